/*
 * After a short battle, the LIMIDAdaptationBot's saved models are loaded from its agent folder,
 * with adaptation turned on, and one hand is played from them.
 */
using System.IO;
using Xunit;

public class LIMIDBattleTests
{
    [Fact]
    public void LIMIDAdaptationBotPlaysSavesItsModelsAndPlaysOnFromThem()
    {
        BattleInformation battle = Host.Battle("LIMIDAdaptationBot", "LookupStrategyBot", 6);
        Assert.Equal(0, battle.BankRolls[battle.BotNorthID] + battle.BankRolls[battle.BotSouthID]);
        string folder = Path.Combine(Host.Dir, "agents", "LIMIDAdaptationBot") + Path.DirectorySeparatorChar;
        // Reads the two files the battle left in the agent folder, so this test depends on the
        // battle above having run first.
        LeducLIMID limid = new LeducLIMID(folder + "LIMID_FIRST_TO_ACT.net", folder + "LIMID_SECOND_TO_ACT.net", true, true, 1, 0.8);
        // The loaded opponent model carries the experience it was saved with.
        Assert.Contains(((SOLRIFEN.LabelledDCNode)limid.DomainPlayerFirst.GetNodeByName("OA1")).GetExperienceTable().GetData(), value => value != 1);
        limid.NewGame(true);
        limid.DealHoleCard("qs");
        limid.PostOpponentAction(2);
        int action = limid.GetAction();
        limid.PerformAction(action);
        limid.GameOver(action == 0 ? null : "kh");
        limid.Delete();
    }

    [Fact]
    public void LIMIDRecursiveAdaptationBotPlaysAFewHands()
    {
        BattleInformation battle = Host.Battle("LIMIDRecursiveAdaptationBot", "LookupStrategyBot", 3);
        Assert.Equal(3, battle.GameInformation.Count);
        Assert.Equal(0, battle.BankRolls[battle.BotNorthID] + battle.BankRolls[battle.BotSouthID]);
    }
}
