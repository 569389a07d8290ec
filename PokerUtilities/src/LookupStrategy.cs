/*
 * Loads a behaviour strategy from a text file into two tables, one per seat, and then plays from
 * it. During a game it builds a betting string from the actions it sees. It combines that string
 * with the hole and community cards into a node key, and samples raise, call or fold from the
 * probability triple stored under that key. NewGame must be called before each game to reset the
 * tracked state.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

public class LookupStrategy
{
    private Random random;
    private Dictionary<string, double[]> strategyPlayerFirst;
    private Dictionary<string, double[]> strategyPlayerSecond;
    private bool isDealer;
    private string holeCardString;
    private string communityCardString;
    private string bettingString;
    //
    public LookupStrategy(string fileName)
    {
        random = new Random(DateTime.Now.Millisecond);
        strategyPlayerFirst = new Dictionary<string, double[]>();
        strategyPlayerSecond = new Dictionary<string, double[]>();
        using (StreamReader sr = new StreamReader(fileName))
        {
            string line;
            int nodeBracketStart;
            string playerID;
            string nodeID;
            string node;
            string[] distributionInfo;
            int playerNumber;
            double raiseProb, callProb, foldProb;
            while (!sr.EndOfStream)
            {
                line = sr.ReadLine();
                // A line "1 kb {0.2:0.5:0.3}" parses as follows. The '{' sits at index 5, so
                // nodeBracketStart is 4, the player is 1 and the node ID is Substring(2, 2) =
                // "kb". After adding 2, the start is 6, and the inside of the braces,
                // "0.2:0.5:0.3", is cut out.
                nodeBracketStart = line.IndexOf('{') - 1;
                playerID = line.Substring(0, 1);
                nodeID = line.Substring(2, nodeBracketStart - 2);
                nodeBracketStart += 2;
                node = line.Substring(nodeBracketStart, line.Length - nodeBracketStart - 1);
                distributionInfo = node.Split(':');
                playerNumber = int.Parse(playerID);
                raiseProb = double.Parse(distributionInfo[0], CultureInfo.InvariantCulture);
                callProb = double.Parse(distributionInfo[1], CultureInfo.InvariantCulture);
                foldProb = double.Parse(distributionInfo[2], CultureInfo.InvariantCulture);
                // Player 2's entries make up the table used when this agent is the dealer. A
                // repeated node ID throws on Add.
                if (playerNumber == 2)
                    strategyPlayerFirst.Add(nodeID, new double[] { raiseProb, callProb, foldProb });
                else
                    strategyPlayerSecond.Add(nodeID, new double[] { raiseProb, callProb, foldProb });
            }
        }
    }
    public void NewGame(bool isDealer)
    {
        this.isDealer = isDealer;
        holeCardString = "";
        communityCardString = "";
        bettingString = "";
    }
    public void DealHoleCard(string holeCardString)
    {
        this.holeCardString = holeCardString;
    }
    public void PostOpponentAction(int opponentAction)
    {
        if (opponentAction == (int)BotAction.ActionEnum.PayAnte)
        {
        }
        else if (opponentAction == (int)BotAction.ActionEnum.Check)
        {
            // A check that opens a round or follows a check is written "k"; after a wager it is
            // written "c". Every other value except PayAnte is written "b" after "", "_" or "k",
            // and "r" otherwise.
            if (bettingString == "" || bettingString.EndsWith("_") || bettingString.EndsWith("k"))
                bettingString += "k";
            else
                bettingString += "c"; // Called
        }
        else
        {
            if (bettingString == "" || bettingString.EndsWith("_") || bettingString.EndsWith("k"))
                bettingString += "b";
            else
                bettingString += "r"; // Raised
        }
    }
    public void PostCommunityCard(string communityCardString)
    {
        // Update bet for start of new round
        bettingString += "_";
        this.communityCardString = communityCardString;
    }
    //
    public double[] GetActionProbabilityTriple()
    {
        double[] actions;
        string nodeID;
        // The key is betting string, hole card and community card joined by ':'. A key missing
        // from the table throws KeyNotFoundException.
        nodeID = (bettingString + ":" + holeCardString + ":" + communityCardString);
        if (isDealer)
            actions = strategyPlayerFirst[nodeID];
        else
            actions = strategyPlayerSecond[nodeID];
        return actions;
    }
    public int GetAction()
    {
        double[] probs = GetActionProbabilityTriple();
        int retVal = -1;
        double randomDouble = random.NextDouble();
        // Draws one uniform number against the cumulative triple. With {0.2, 0.5, 0.3} and a draw
        // of 0.6, it returns 1, since 0.6 is at least 0.2 but below 0.7. The return value follows
        // the file order: 0 raise, 1 call, 2 fold.
        if (randomDouble < probs[0]) retVal = 0;
        else if (randomDouble < probs[0] + probs[1]) retVal = 1;
        else retVal = 2;
        return retVal;
    }
    public void PerformAction(int action)
    {
        if (action == (int)BotAction.ActionEnum.PayAnte)
        {
        }
        else if (action == (int)BotAction.ActionEnum.Check)
        {
            // This uses the same encoding as PostOpponentAction, so the agent's own moves and the
            // opponent's moves build one shared history string.
            if (bettingString == "" || bettingString.EndsWith("_") || bettingString.EndsWith("k"))
                bettingString += "k";
            else
                bettingString += "c"; // Called
        }
        else
        {
            if (bettingString == "" || bettingString.EndsWith("_") || bettingString.EndsWith("k"))
                bettingString += "b";
            else
                bettingString += "r"; // Raised
        }
    }
}
