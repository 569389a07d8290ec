/*
 * Holds the outcome of ranking a hand: its numeric rank, a text description and the card string
 * that was ranked.
 */
using System;

[Serializable()]
public class HandRank
{
    private int rankValue;
    private string rankDescription;
    private string cardsString;

    public HandRank(int rankValue, string rankDescription, string cardsString)
    {
        this.rankValue = rankValue;
        this.rankDescription = rankDescription;
        this.cardsString = cardsString;
    }

    public int RankValue
    {
        get { return rankValue; }
    }

    public string RankDescription
    {
        get { return rankDescription; }
        // The description is the only value that can change after construction.
        set { rankDescription = value; }
    }

    public string CardsString
    {
        get { return cardsString; }
    }
}
