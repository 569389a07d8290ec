/*
 * Picks one of nine lookup strategies, loaded from text files next to the assembly, for each game
 * and plays that strategy's actions while keeping the other strategies in step. NewGame turns each
 * strategy's score into a selection probability and draws one strategy. DealHoleCard,
 * PostOpponentAction and PostCommunityCard pass events to every strategy whose match probability
 * is still above zero. GetAction plays the chosen strategy's action and lowers each strategy's
 * match probability by how likely it was to pick that action. GameOver then adds the reward to
 * each strategy's score in proportion to its match probability. Calls must come in the order
 * NewGame, DealHoleCard, actions and events, then GameOver; in two-phase mode only the best scorer
 * is kept from game 200 on.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

/// <summary>
/// This is the class that selects one of the lookup strategies.
/// </summary>
public class BanditMaster
{
    /// <summary>
    /// When true, the first 200 games use all strategies, and NewGame then cuts the list down to
    /// the highest scorer for the rest of the battle.
    /// </summary>
    private bool twoPhased = true;
    /// <summary>
    /// In two-phase mode this is replaced by a one-element list at game 200, so every loop over it
    /// must use its current Count.
    /// </summary>
    private List<LookupStrategyInfo> lookupStrategyInfos;
    /// <summary>
    /// The strategy drawn in NewGame; GetAction asks only this one for a decision.
    /// </summary>
    private LookupStrategy currentLookupStrategy;
    /// <summary>
    /// learningRate sets the base of the exponential weight (1 + learningRate)^Score;
    /// explorationRate is the share of selection probability spread evenly over all strategies.
    /// </summary>
    private double learningRate, explorationRate;
    private Random random;
    private String holeCardString;
    /// <summary>
    /// Counts NewGame calls from 0; it is the index stored in SelectedInHands and the counter that
    /// triggers the phase switch.
    /// </summary>
    private int currentGame;

    /// <summary>
    /// Constructs a new BanditMaster.
    /// </summary>
    /// <param name="learningRate">the learning rate. Should be between 0 and 1</param>
    /// <param name="explorationRate">the exploration rate. Should be between 0 and 1</param>
    public BanditMaster(double learningRate, double explorationRate)
    {
        this.learningRate = learningRate;
        this.explorationRate = explorationRate;

        lookupStrategyInfos = new List<LookupStrategyInfo>();

        // Files are looked up next to the executing assembly, cut at the last directory separator.
        String path = Assembly.GetExecutingAssembly().Location;
        // Keeps the trailing separator, so the path ends in the assembly's directory.
        path = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar) + 1);

        lookupStrategyInfos.Add(new LookupStrategyInfo(
            new LookupStrategy(path + "/agents/Agent1BR.txt"), 0, "Agent1BR"));
        lookupStrategyInfos.Add(new LookupStrategyInfo(
            new LookupStrategy(path + "/agents/Agent2BR.txt"), 0, "Agent2BR"));
        lookupStrategyInfos.Add(new LookupStrategyInfo(
            new LookupStrategy(path + "/agents/Agent3BR.txt"), 0, "Agent3BR"));
        lookupStrategyInfos.Add(new LookupStrategyInfo(
            new LookupStrategy(path + "/agents/Agent4BR.txt"), 0, "Agent4BR"));
        lookupStrategyInfos.Add(new LookupStrategyInfo(
            new LookupStrategy(path + "/agents/Agent5BR.txt"), 0, "Agent5BR"));
        lookupStrategyInfos.Add(new LookupStrategyInfo(
            new LookupStrategy(path + "/agents/Agent6BR.txt"), 0, "Agent6BR"));
        lookupStrategyInfos.Add(new LookupStrategyInfo(
           new LookupStrategy(path + "/agents/Agent7BR.txt"), 0, "Agent7BR"));
        lookupStrategyInfos.Add(new LookupStrategyInfo(
            new LookupStrategy(path + "/agents/Agent8BR.txt"), 0, "Agent8BR"));
        lookupStrategyInfos.Add(new LookupStrategyInfo(
            new LookupStrategy(path + "/agents/Agent9BR.txt"), 0, "Agent9BR"));

        // Seeded from the current millisecond (0 to 999), so runs started at the same millisecond
        // draw the same sequence.
        random = new Random(DateTime.Now.Millisecond);

        // Opening with append set to false creates or empties log.txt; the empty block only clears
        // the log of an earlier run, and later writes append to it.
        using (StreamWriter sw = new StreamWriter(Assembly.GetExecutingAssembly().Location.Substring(0,
            Assembly.GetExecutingAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar) + 1) + "log.txt", false))
        {
        }
    }

    /// <summary>
    /// Call this method when a new game starts.
    /// </summary>
    /// <param name="isDealer">is this agent the dealer.</param>
    public void NewGame(bool isDealer)
    {
        /*
         * Decide which of the lookup strategies will be used for this game.
         */

        if (twoPhased && currentGame == 200)
        {
            // Appends the exploration table before the list is replaced, because the scores are
            // gone afterwards.
            using (StreamWriter sw = new StreamWriter(Assembly.GetExecutingAssembly().Location.Substring(0,
                Assembly.GetExecutingAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar) + 1) + "log.txt", true))
            {
                sw.WriteLine("Results of exploration phase:");
                sw.WriteLine("Strategy   \tProbability\tScore\tSelections");
                for (int i = 0; i < lookupStrategyInfos.Count; i++)
                {
                    sw.WriteLine(lookupStrategyInfos[i].StrategyName + "   \t" +
                        Math.Round(lookupStrategyInfos[i].SelectionProbability, 2) + "\t\t"
                        + Math.Round(lookupStrategyInfos[i].Score, 2) + "\t"
                        + lookupStrategyInfos[i].SelectedInHands.Count);
                }
                sw.WriteLine();
            }

            // The strict comparison keeps the earliest strategy on a tie, e.g. equal top scores
            // for Agent2BR and Agent5BR keep Agent2BR.
            double highestScore = Double.MinValue;
            String bestAI = "";

            for (int i = 0; i < lookupStrategyInfos.Count; i++)
            {
                if (lookupStrategyInfos[i].Score > highestScore)
                {
                    highestScore = lookupStrategyInfos[i].Score;
                    bestAI = lookupStrategyInfos[i].StrategyName;
                }
            }

            // The winner is loaded again from its file with score 0, so scoring starts fresh in
            // the exploitation phase; with one entry its selection probability is (1 -
            // explorationRate) * 1 + explorationRate / 1 = 1.
            lookupStrategyInfos = new List<LookupStrategyInfo>();

            String path = Assembly.GetExecutingAssembly().Location;
            path = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar) + 1);

            if (bestAI == "Agent1BR") lookupStrategyInfos.Add(new LookupStrategyInfo(
                new LookupStrategy(path + "/agents/Agent1BR.txt"), 0, "Agent1BR"));
            else if (bestAI == "Agent2BR") lookupStrategyInfos.Add(new LookupStrategyInfo(
                new LookupStrategy(path + "/agents/Agent2BR.txt"), 0, "Agent2BR"));
            else if (bestAI == "Agent3BR") lookupStrategyInfos.Add(new LookupStrategyInfo(
                new LookupStrategy(path + "/agents/Agent3BR.txt"), 0, "Agent3BR"));
            else if (bestAI == "Agent4BR") lookupStrategyInfos.Add(new LookupStrategyInfo(
                new LookupStrategy(path + "/agents/Agent4BR.txt"), 0, "Agent4BR"));
            else if (bestAI == "Agent5BR") lookupStrategyInfos.Add(new LookupStrategyInfo(
                new LookupStrategy(path + "/agents/Agent5BR.txt"), 0, "Agent5BR"));
            else if (bestAI == "Agent6BR") lookupStrategyInfos.Add(new LookupStrategyInfo(
                new LookupStrategy(path + "/agents/Agent6BR.txt"), 0, "Agent6BR"));
            else if (bestAI == "Agent7BR") lookupStrategyInfos.Add(new LookupStrategyInfo(
               new LookupStrategy(path + "/agents/Agent7BR.txt"), 0, "Agent7BR"));
            else if (bestAI == "Agent8BR") lookupStrategyInfos.Add(new LookupStrategyInfo(
                new LookupStrategy(path + "/agents/Agent8BR.txt"), 0, "Agent8BR"));
            else if (bestAI == "Agent9BR") lookupStrategyInfos.Add(new LookupStrategyInfo(
                new LookupStrategy(path + "/agents/Agent9BR.txt"), 0, "Agent9BR"));
        }

        int count = lookupStrategyInfos.Count;
        double[] probabilities = new double[count];

        for (int i = 0; i < count; i++)
        {
            // Exponential weight: with learningRate 1, scores 0, 1 and 3 give weights 1, 2 and 8.
            probabilities[i] = Math.Pow(1 + learningRate, lookupStrategyInfos[i].Score);
        }

        double totalProbability = 0;

        for (int i = 0; i < count; i++)
        {
            totalProbability += probabilities[i];
        }

        // Mixes the normalised weight with an even share, and the results add up to 1. Example
        // with weights 1 and 3 and explorationRate 0.2: 0.8 * 0.25 + 0.1 = 0.3 and 0.8 * 0.75 +
        // 0.1 = 0.7.
        for (int i = 0; i < count; i++)
        {
            // This formula is takes 2 things into account:
            // 1) Higher scored lookup strategies should have a higher probability to be selected for later games.
            // 2) New lookup strategies shouldn't be disregarded completely because they scored badly in previous games.
            lookupStrategyInfos[i].SelectionProbability =
                ((1 - explorationRate) * (probabilities[i] / totalProbability)) + (explorationRate / count);
        }

        int selectedLookupStrategy = -1;
        // Roulette-wheel draw: the chosen index is the first one whose running sum of
        // probabilities exceeds the uniform number in [0, 1). With 0.3 and 0.7, a draw of 0.45
        // picks index 1.
        double random = this.random.NextDouble();
        for (int i = 0; i < count; i++)
        {
            double sum = 0;
            for (int j = 0; j <= i; j++)
            {
                sum += lookupStrategyInfos[j].SelectionProbability;
            }
            if (random < sum)
            {
                selectedLookupStrategy = i;
                break;
            }
        }

        currentLookupStrategy = lookupStrategyInfos[selectedLookupStrategy].LookupStrategy;
        // Stores the game index; the number of entries is logged as Selections.
        lookupStrategyInfos[selectedLookupStrategy].SelectedInHands.Add(currentGame);

        // Each strategy starts the game fully consistent with play; GetAction lowers this value
        // after each action.
        for (int i = 0; i < lookupStrategyInfos.Count; i++)
        {
            lookupStrategyInfos[i].MatchProbability = 1;
        }

        for (int i = 0; i < lookupStrategyInfos.Count; i++)
        {
            // Every strategy starts the game, not only the selected one, so each can follow the
            // play and be scored.
            lookupStrategyInfos[i].LookupStrategy.NewGame(isDealer);
        }

        currentGame++;
    }

    /// <summary>
    /// Tells the bots what hole card the BanditBot has been dealt.
    /// Should only be called once per game.
    /// </summary>
    /// <param name="holeCardString">the hole card of the BanditBot.</param>
    public void DealHoleCard(String holeCardString)
    {
        this.holeCardString = holeCardString;

        // Right after NewGame every match probability is 1, so all strategies receive the card.
        for (int i = 0; i < lookupStrategyInfos.Count; i++)
        {
            if (lookupStrategyInfos[i].MatchProbability != 0)
                lookupStrategyInfos[i].LookupStrategy.DealHoleCard(holeCardString);
        }
    }

    /// <summary>
    /// Returns the action chosen by the current lookup strategy.
    /// </summary>
    /// <returns>the selected action.</returns>
    public int GetAction()
    {
        // Only the strategy drawn for this game decides the action.
        int selectedAction = currentLookupStrategy.GetAction();

        // Each match probability becomes the product of the strategy's probabilities for every
        // action actually played, e.g. 0.5 then 0.4 gives 0.2. A strategy that gives the played
        // action probability 0 drops to 0 and stays there for the rest of the game.
        for (int i = 0; i < lookupStrategyInfos.Count; i++)
        {
            if (lookupStrategyInfos[i].MatchProbability != 0)
                lookupStrategyInfos[i].MatchProbability *=
                    lookupStrategyInfos[i].LookupStrategy.GetActionProbabilityTriple()[selectedAction];
        }

        // Strategies at 0 are no longer told of actions here or of events in the other methods
        // until the next game; the rest get the action so their state follows the game.
        for (int i = 0; i < lookupStrategyInfos.Count; i++)
        {
            if (lookupStrategyInfos[i].MatchProbability != 0)
                lookupStrategyInfos[i].LookupStrategy.PerformAction(selectedAction);
        }

        return selectedAction;
    }

    public void PostOpponentAction(int opponentAction)
    {
        // Uses the same non-zero filter as GetAction, so only strategies still consistent with the
        // game see the opponent's move.
        for (int i = 0; i < lookupStrategyInfos.Count; i++)
        {
            if (lookupStrategyInfos[i].MatchProbability != 0)
                lookupStrategyInfos[i].LookupStrategy.PostOpponentAction(opponentAction);
        }
    }

    public void PostCommunityCard(String communityCardString)
    {
        for (int i = 0; i < lookupStrategyInfos.Count; i++)
        {
            if (lookupStrategyInfos[i].MatchProbability != 0)
                lookupStrategyInfos[i].LookupStrategy.PostCommunityCard(communityCardString);
        }
    }

    /// <summary>
    /// Tells the BanditMaster which was the outcome of the game just played.
    /// This will update the scores of all lookup strategies.
    /// </summary>
    /// <param name="winningsInAntes">the ammount won or lost in antes.</param>
    public void GameOver(int winningsInAntes)
    {
        // Divides winnings by 13: winning 26 antes gives a reward of 2, and losing 13 gives -1.
        double rewardF = winningsInAntes / 13.0;
        double probSum = 0;

        // probSum is the chance that the whole mix, drawing by SelectionProbability, would have
        // produced this game's actions.
        for (int i = 0; i < lookupStrategyInfos.Count; i++)
        {
            probSum += (lookupStrategyInfos[i].SelectionProbability
                * lookupStrategyInfos[i].MatchProbability);
        }

        // Each score rises by MatchProbability * reward / probSum, so strategies that were not
        // selected but match the play also gain. Example: nine strategies at 1/9 each, one with
        // match 1 and the rest 0, reward 1: probSum is 1/9, so that one gains 9 and the others
        // gain nothing.
        for (int i = 0; i < lookupStrategyInfos.Count; i++)
        {
            lookupStrategyInfos[i].Score =
                lookupStrategyInfos[i].Score
                + (lookupStrategyInfos[i].MatchProbability * (rewardF / probSum));
        }
    }

    public void BattleOver()
    {
        // Appends the final table after the exploration table from game 200, or as the only table
        // when twoPhased is false.
        using (StreamWriter sw = new StreamWriter(Assembly.GetExecutingAssembly().Location.Substring(0,
            Assembly.GetExecutingAssembly().Location.LastIndexOf(Path.DirectorySeparatorChar) + 1) + "log.txt", true))
        {
            if (twoPhased) sw.WriteLine("Results of exploitation phase:");
            else sw.WriteLine("Results:");
            sw.WriteLine("Strategy   \tProbability\tScore\tSelections");
            for (int i = 0; i < lookupStrategyInfos.Count; i++)
            {
                sw.WriteLine(lookupStrategyInfos[i].StrategyName + "   \t" +
                    Math.Round(lookupStrategyInfos[i].SelectionProbability, 2) + "\t\t"
                    + Math.Round(lookupStrategyInfos[i].Score, 2) + "\t"
                    + lookupStrategyInfos[i].SelectedInHands.Count);
            }
        }
    }
}
