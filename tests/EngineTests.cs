/*
 * Builds small domains with the SOLRIFEN classes and checks four behaviours, each test on its own
 * domain. UpdatePolicies picks the option of higher expected utility. Adapt moves a conditional
 * table toward a seen case, weighted by experience and fading. A saved domain loads back
 * unchanged, and a bad line reaches the parse listener. A LeducLIMID built from the two
 * LIMIDUtilities models gives a pure, legal triple for every key of the StrategyUtilities table.
 * The node-building helper sets the state count before the labels, and the tests set tables before
 * Compile and Propagate.
 */
using System.Collections.Generic;
using System.IO;
using SOLRIFEN;
using Xunit;

/// <summary>The LIMID machinery through the SOLRIFEN wrapper, as LeducLIMID and LIMIDUtilities call it.</summary>
public class EngineTests
{
    /// <summary>
    /// Keeps only the line numbers of parse errors and drops the messages, so a test can check
    /// which line was rejected and how often.
    /// </summary>
    private class Listener : ParseListener
    {
        public List<uint> Lines = new List<uint>();
        public void ParseError(uint line, string msg) { Lines.Add(line); }
    }

    /// <summary>
    /// Gives the node one state per label, in argument order; the count is set first so every index
    /// passed to SetStateLabel names an existing state.
    /// </summary>
    private static LabelledDCNode Chance(Domain domain, string name, params string[] states)
    {
        LabelledDCNode node = new LabelledDCNode(domain);
        node.SetName(name);
        node.SetNumberOfStates((uint)states.Length);
        for (uint i = 0; i < states.Length; i++) node.SetStateLabel(i, states[i]);
        return node;
    }

    [Fact]
    public void UpdatePoliciesPicksTheOptionOfHigherExpectedUtility()
    {
        Domain domain = new Domain();
        LabelledDCNode weather = Chance(domain, "Weather", "Dry", "Wet");
        weather.GetTable().SetData(new double[] { 0.8, 0.2 });
        LabelledDDNode choice = new LabelledDDNode(domain);
        choice.SetName("Choice");
        choice.SetNumberOfStates(2);
        UtilityNode payoff = new UtilityNode(domain);
        payoff.AddParent(choice);
        payoff.AddParent(weather);
        // Layout: the parent added last (Weather) varies slowest.
        payoff.GetTable().SetData(new double[] { 10, 0, 0, 20 });
        domain.Compile();
        // The decision starts with equal weight on both options; UpdatePolicies then overwrites
        // this table with the chosen 0/1 policy.
        choice.GetTable().SetData(new double[] { 1, 1 });
        domain.Propagate(Domain.Equilibrium.H_EQUILIBRIUM_SUM, Domain.EvidenceMode.H_EVIDENCE_MODE_NORMAL);
        // Worked example: Choice 0 earns 0.8 * 10 = 8 and Choice 1 earns 0.2 * 20 = 4, so the
        // policy becomes {1, 0}.
        domain.UpdatePolicies();
        Assert.Equal(new double[] { 1, 0 }, choice.GetTable().GetData());
        // Seen wet weather makes the other option better.
        weather.SelectState(1);
        // With Wet selected, Choice 0 earns 0 and Choice 1 earns 20, so the policy flips to {0,
        // 1}.
        domain.UpdatePolicies();
        Assert.Equal(new double[] { 0, 1 }, choice.GetTable().GetData());
        // A decision made against a certain fact is impossible evidence.
        weather.GetTable().SetData(new double[] { 1, 0 });
        // Wet is still selected but now has prior 0, so the evidence has probability zero and
        // Propagate throws instead of returning.
        Assert.Throws<ExceptionInconsistencyOrUnderflow>(() =>
            domain.Propagate(Domain.Equilibrium.H_EQUILIBRIUM_SUM, Domain.EvidenceMode.H_EVIDENCE_MODE_NORMAL));
        // Deleting the domain also ends the nodes it holds, so both report not alive.
        domain.Delete();
        Assert.False(domain.IsAlive());
        Assert.False(choice.IsAlive());
    }

    [Fact]
    public void AdaptMovesTheTableTowardWhatWasSeen()
    {
        Domain domain = new Domain();
        LabelledDCNode card = Chance(domain, "Card", "King", "Jack");
        LabelledDCNode action = Chance(domain, "Action", "Check", "Bet");
        action.AddParent(card);
        action.GetTable().SetData(new double[] { 0.5, 0.5, 0.9, 0.1 });
        // The experience table has one entry per parent configuration, one each for King and Jack,
        // and starts at zero.
        Assert.Equal(new double[] { 0, 0 }, action.GetExperienceTable().GetData());
        action.GetExperienceTable().SetData(new double[] { 1, 1 });
        // Per configuration, King's experience is halved before new counts are added, while Jack's
        // is kept whole.
        action.GetFadingTable().SetData(new double[] { 0.5, 1 });
        domain.Compile();
        card.SelectState(0);
        action.SelectState(1);
        domain.Propagate(Domain.Equilibrium.H_EQUILIBRIUM_SUM, Domain.EvidenceMode.H_EVIDENCE_MODE_NORMAL);
        domain.Adapt();
        // King: experience 0.5 * 1 + 1; column (0.5 * old + seen) / 1.5. Jack was not seen.
        double[] table = action.GetTable().GetData();
        // Check: 0.5 * 0.5 + 0 = 0.25 over 1.5, about 0.167; Bet: 0.25 + 1 = 1.25 over 1.5, about
        // 0.833; the column still sums to 1.
        Assert.Equal(0.25 / 1.5, table[0], 12);
        Assert.Equal(1.25 / 1.5, table[1], 12);
        Assert.Equal(new double[] { 0.9, 0.1 }, new[] { table[2], table[3] });
        Assert.Equal(new double[] { 1.5, 1 }, action.GetExperienceTable().GetData());
    }

    [Fact]
    public void SavedDomainLoadsBackEqualAndParseErrorsReachTheListener()
    {
        Domain domain = new Domain();
        LabelledDCNode card = Chance(domain, "Card", "King", "Jack");
        LabelledDCNode action = Chance(domain, "Action", "Check/Call", "Bet Raise");
        action.SetLabel("Opponent action");
        action.AddParent(card);
        // Thirds have no exact decimal form, so the exact comparison after loading holds only if
        // saving keeps every bit of each double.
        action.GetTable().SetData(new double[] { 0.25, 0.75, 1.0 / 3, 2.0 / 3 });
        action.GetExperienceTable().SetData(new double[] { 2.5, 0 });
        string file = Path.GetTempFileName();
        domain.SaveAsNet(file);
        // The listener is passed but hears nothing, because this file is well formed.
        Domain loaded = new Domain(file, new Listener());
        LabelledDCNode loadedAction = (LabelledDCNode)loaded.GetNodeByName("Action");
        Assert.Equal(action.GetTable().GetData(), loadedAction.GetTable().GetData());
        Assert.Equal(new double[] { 2.5, 0 }, loadedAction.GetExperienceTable().GetData());
        // Saved again, the loaded domain gives the same file: names, labels, states, parents, tables.
        string again = Path.GetTempFileName();
        loaded.SaveAsNet(again);
        Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
        File.Delete(again);
        string[] lines = File.ReadAllLines(file);
        // The fourth line becomes a parents record that names an unknown node, so loading must
        // fail on it.
        lines[3] = "parents\tAction\tNoSuchNode";
        File.WriteAllLines(file, lines);
        Listener listener = new Listener();
        Assert.Throws<ExceptionParse>(() => new Domain(file, listener));
        // Line numbers count from 1, so the replaced fourth line is reported once, as 4.
        Assert.Equal(new List<uint> { 4 }, listener.Lines);
        File.Delete(file);
    }

    [Fact]
    public void LeducLIMIDAnswersALegalActionForEveryBettingHistory()
    {
        LeducLIMID limid = new LeducLIMID(LIMIDUtilities.ConstructPlayerFirstLIMID(), LIMIDUtilities.ConstructPlayerSecondLIMID(), false, false, 0, 0);
        // The table of StrategyUtilities holds a key for every history and card pair of a hand.
        foreach (string key in StrategyUtilities.ConstructStrategy(0, 0).Keys)
        {
            // Strips the first two characters and the last one, e.g. "2:kbrc_k:kh:qs:" becomes
            // "kbrc_k:kh:qs", whose first field is the betting history.
            string situation = key.Substring(2, key.Length - 3);
            double[] action = limid.GetActionProbabilityTripleByBettingString(situation);
            Assert.Equal(1, action[0] + action[1] + action[2]);
            // The entries sum to 1 and one of them is 1, so the answer is a pure choice of a
            // single action.
            Assert.Contains(1.0, action);
            if (situation.Split(':')[0].EndsWith("br"))
                Assert.Equal(0, action[2]);
        }
        limid.Delete();
    }
}
