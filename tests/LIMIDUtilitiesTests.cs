/*
 * Builds the two LIMID models, one for each seat, and fills their opponent tables from a table
 * file written by StrategyUtilities. The tests check the strategy files extracted from these
 * models, the round trip of an opponent strategy, and copying solved policies into the chance-node
 * versions and between LeducLIMIDs. A last test reads the log of a BanditBot battle.
 */
using System.IO;
using System.Linq;
using SOLRIFEN;
using Xunit;

public class LIMIDUtilitiesTests
{
    /// <summary>
    /// The suffixes of the four action nodes in each model, so "1" names the tables "PA1" and
    /// "OA1".
    /// </summary>
    private static readonly string[] Actions = { "1", "2", "3", "4" };

    private static double[] Table(Domain domain, string name)
    {
        return ((DiscreteNode)domain.GetNodeByName(name)).GetTable().GetData();
    }

    /// <summary>The two models with the opponent playing the given table of StrategyUtilities.</summary>
    private static Domain[] AgainstTable(int aggressiveness, int tightness)
    {
        // The temporary file lives only until both models have read it.
        string file = Path.GetTempFileName();
        StrategyUtilities.ConstructStrategy(aggressiveness, tightness, file);
        Domain[] models = { LIMIDUtilities.ConstructPlayerFirstLIMID(), LIMIDUtilities.ConstructPlayerSecondLIMID() };
        LIMIDUtilities.SpecifyOpponentStrategyFromFile(models[0], models[1], file);
        File.Delete(file);
        return models;
    }

    [Fact]
    public void BestResponseNeverFoldsWhereItCouldCheck()
    {
        Domain[] models = AgainstTable(3, 0);
        string file = Path.GetTempFileName();
        LIMIDUtilities.ExtractPlayerStrategyToFile(models[0], models[1], file);
        string[] lines = File.ReadAllLines(file);
        Assert.Equal(936, lines.Length);
        foreach (string line in lines)
        {
            // The second field is the betting history and the text after its last "_" is the
            // current round, e.g. "kbrc_k" gives "k".
            string round = line.Split(':')[1].Split('_').Last();
            // Where the round is empty or ends in a check, the first probability after "{" must
            // print as zero.
            if (round == "" || round.EndsWith("k"))
                Assert.StartsWith("{0.000000000000:", line.Substring(line.IndexOf('{')));
        }
        File.Delete(file);
    }

    [Fact]
    public void OpponentStrategyExtractedAndSpecifiedBackGivesTheSameTables()
    {
        Domain[] models = AgainstTable(1, 1);
        string file = Path.GetTempFileName();
        LIMIDUtilities.ExtractOpponentStrategyToFile(models[0], models[1], file);
        Domain[] copies = { LIMIDUtilities.ConstructPlayerFirstLIMID(), LIMIDUtilities.ConstructPlayerSecondLIMID() };
        // Fresh models that take the extracted file must end with the same opponent tables as the
        // models it came from.
        LIMIDUtilities.SpecifyOpponentStrategyFromFile(copies[0], copies[1], file);
        for (int seat = 0; seat < 2; seat++)
            foreach (string action in Actions)
                Assert.Equal(Table(models[seat], "OA" + action), Table(copies[seat], "OA" + action));
        File.Delete(file);
    }

    [Fact]
    public void ImplementPlayerStrategyAsChanceNodesLeavesTheSolvedPolicies()
    {
        Domain[] models = AgainstTable(2, 0);
        Domain[] chanceModels = { LIMIDUtilities.ConstructPlayerFirstLIMIDWithDecisionNodesAsChanceNodes(),
            LIMIDUtilities.ConstructPlayerSecondLIMIDWithDecisionNodesAsChanceNodes() };
        LIMIDUtilities.ImplementPlayerStrategyAsChanceNodes(models[0], models[1], chanceModels[0], chanceModels[1]);
        for (int seat = 0; seat < 2; seat++)
            foreach (string action in Actions)
            {
                double[] policy = Table(models[seat], "PA" + action);
                // At least one entry is not 1, so the equality below cannot pass on two tables
                // that were never changed.
                Assert.Contains(policy, value => value != 1);
                Assert.Equal(policy, Table(chanceModels[seat], "PA" + action));
            }
    }

    [Fact]
    public void OpponentStrategyIsTakenFromTheGivenLeducLIMID()
    {
        Domain[] mine = AgainstTable(0, 2), theirs = AgainstTable(3, 0);
        LeducLIMID limid = new LeducLIMID(mine[0], mine[1], false, false, 0, 0);
        LeducLIMID other = new LeducLIMID(theirs[0], theirs[1], false, false, 0, 0);
        // The two player tables differ, so the copy below can be told apart from a table that was
        // never copied.
        Assert.NotEqual(Table(mine[1], "PA1"), Table(theirs[1], "PA1"));
        limid.SpecifyOpponentStrategyFromPlayerStrategyFromLeducLIMID(other);
        Assert.Equal(Table(theirs[1], "PA1"), Table(mine[0], "OA1"));
        // Only the leading entries are compared: OA1 of the second-seat model is longer than PA1
        // of the first-seat model.
        Assert.Equal(Table(theirs[0], "PA1"), Table(mine[1], "OA1").Take(Table(theirs[0], "PA1").Length));
    }

    [Fact]
    public void BanditBotExploresThenExploitsPastGame200()
    {
        BattleInformation battle = Host.Battle("BanditBot", "LookupStrategyBot", 210);
        Assert.Equal(0, battle.BankRolls[battle.BotNorthID] + battle.BankRolls[battle.BotSouthID]);
        string log = File.ReadAllText(Path.Combine(Host.Dir, "agents", "BanditBot", "log.txt"));
        Assert.Contains("Results of exploration phase:", log);
        Assert.Contains("Agent9BR", log);
        // After game 200 only the best strategy of the exploration is left.
        string exploitation = log.Substring(log.IndexOf("Results of exploitation phase:"));
        Assert.Equal(1, exploitation.Split('\n').Count(line => line.StartsWith("Agent")));
    }
}
