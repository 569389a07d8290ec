using System;
using System.Collections.Generic;

/// <summary>
/// This class represents one of the lookup strategies for the bandit strategy.
/// </summary>
public class LookupStrategyInfo
{
    private LookupStrategy lookupStrategy;
    private double score;
    private double selectionProbability;
    private double matchProbability;
    private String strategyName;
    private List<int> selectedInHands;
    private Dictionary<String, double> holeCardScores, holeCardCounts;

    /// <summary>
    /// Constructs a new LookupStrategyInfo.
    /// </summary>
    /// <param name="lookupStrategy">the lookup strategy this LookupStrategyInfo represents.</param>
    /// <param name="score">the initial score.</param>
    /// <param name="strategyName">the name of the lookup strategy this LookupStrategyInfo represents.</param>
    public LookupStrategyInfo(LookupStrategy lookupStrategy, double score, String strategyName)
    {
        this.lookupStrategy = lookupStrategy;
        this.score = score;
        this.strategyName = strategyName;

        // Holds the game numbers in which this strategy was the one picked, so its Count is the
        // number of selections.
        selectedInHands = new List<int>();

        // One entry per hole card the code expects; each starts at a score of zero.
        holeCardScores = new Dictionary<String, double>();
        holeCardScores.Add("kh", 0);
        holeCardScores.Add("qh", 0);
        holeCardScores.Add("jh", 0);
        holeCardScores.Add("ks", 0);
        holeCardScores.Add("qs", 0);
        holeCardScores.Add("js", 0);

        // Counts start at 1, not 0, so dividing a score by its count never divides by zero.
        holeCardCounts = new Dictionary<String, double>();
        holeCardCounts.Add("kh", 1);
        holeCardCounts.Add("qh", 1);
        holeCardCounts.Add("jh", 1);
        holeCardCounts.Add("ks", 1);
        holeCardCounts.Add("qs", 1);
        holeCardCounts.Add("js", 1);
    }

    /// <summary>
    /// Returns the lookup strategy this LookupStrategyInfo represent.
    /// </summary>
    public LookupStrategy LookupStrategy
    {
        get { return lookupStrategy; }
    }

    /// <summary>
    /// A property for getting and setting the score.
    /// </summary>
    public double Score
    {
        get { return score; }
        set { score = value; }
    }

    /// <summary>
    /// A property for getting and setting the selection probability.
    /// </summary>
    public double SelectionProbability
    {
        get { return selectionProbability; }
        set { selectionProbability = value; }
    }

    /// <summary>
    /// A property for getting and setting the match probability.
    /// </summary>
    public double MatchProbability
    {
        get { return matchProbability; }
        set { matchProbability = value; }
    }

    public String StrategyName
    {
        get { return strategyName; }
    }

    public List<int> SelectedInHands
    {
        get { return selectedInHands; }
    }

    public Dictionary<String, double> HoleCardScores
    {
        get { return holeCardScores; }
    }

    public Dictionary<String, double> HoleCardCounts
    {
        get { return holeCardCounts; }
    }
}
