/*
 * Ranks a two-card hand such as "kh qs" by looking it up in a table the static constructor fills
 * once, then wraps the rank and its text in a HandRank.
 */
using System.Collections.Generic;

public static class HandRanker
{
    /// <summary>
    /// Keys are exact card strings, two lowercase cards joined by one space; values are ranks 0 to
    /// 5.
    /// </summary>
    private static Dictionary<string, int> handToRank;

    // static constructor to generate rank dictionary
    static HandRanker()
    {
        handToRank = new Dictionary<string, int>();

        // Pair of K
        handToRank.Add("kh ks", 0);
        // Each hand is added in both card orders because lookup is an exact string match.
        handToRank.Add("ks kh", 0);

        // Pair of Q
        handToRank.Add("qh qs", 1);
        handToRank.Add("qs qh", 1);

        // Pair of J
        handToRank.Add("jh js", 2);
        handToRank.Add("js jh", 2);

        // K high, Queen kicker
        handToRank.Add("kh qh", 3);
        handToRank.Add("kh qs", 3);
        handToRank.Add("ks qh", 3);
        handToRank.Add("ks qs", 3);
        handToRank.Add("qh kh", 3);
        handToRank.Add("qs kh", 3);
        handToRank.Add("qh ks", 3);
        handToRank.Add("qs ks", 3);

        // King high, Jack kicker
        handToRank.Add("kh jh", 4);
        handToRank.Add("kh js", 4);
        handToRank.Add("ks jh", 4);
        handToRank.Add("ks js", 4);
        handToRank.Add("jh kh", 4);
        handToRank.Add("js kh", 4);
        handToRank.Add("jh ks", 4);
        handToRank.Add("js ks", 4);

        // Queen high, Jack kicker
        handToRank.Add("qh jh", 5);
        handToRank.Add("qh js", 5);
        handToRank.Add("qs jh", 5);
        handToRank.Add("qs js", 5);
        handToRank.Add("jh qh", 5);
        handToRank.Add("js qh", 5);
        handToRank.Add("jh qs", 5);
        handToRank.Add("js qs", 5);
    }

    // gets hand rank description of rank index
    private static string GetRankDescription(int rankValue)
    {
        string desc = "";

        // Values outside 0 to 5 return an empty string; RankHand only passes values taken from the
        // table.
        if (rankValue == 0)
            desc = "Pair of Kings";
        else if (rankValue == 1)
            desc = "Pair of Queens";
        else if (rankValue == 2)
            desc = "Pair of Jacks";
        else if (rankValue == 3)
            desc = "King High, Queen kicker";
        else if (rankValue == 4)
            desc = "King High, Jack kicker";
        else if (rankValue == 5)
            desc = "Queen High, Jack kicker";

        return desc;
    }

    public static HandRank RankHand(string cardsString)
    {
        // Any string not in the table, such as "kh kh" or three cards, throws
        // KeyNotFoundException; "qs jh" gives 5 and "Queen High, Jack kicker".
        HandRank hand = new HandRank(handToRank[cardsString],
            GetRankDescription(handToRank[cardsString]), cardsString);
        return hand;
    }
}
