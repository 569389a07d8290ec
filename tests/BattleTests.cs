using Xunit;

public class BattleTests
{
    [Fact]
    public void LookupStrategyBotsLoadedFromAgentsPlayAFairBattle()
    {
        BattleInformation battle = Host.Battle("LookupStrategyBot", "LookupStrategyBot", 40);
        int north = battle.BotNorthID, south = battle.BotSouthID;
        Assert.Equal(40, battle.GameInformation.Count);
        for (int round = 0; round < 40; round++)
        {
            // Chips only move between the two agents.
            Assert.Equal(0, battle.BankRollHistories[north][round] + battle.BankRollHistories[south][round]);
            if (round % 2 == 1)
            {
                // Fair play: the odd round deals the even round's cards with the seats swapped, so two
                // agents with the same pure strategy are level after each pair.
                GameInformation first = battle.GameInformation[round - 1], second = battle.GameInformation[round];
                Assert.Equal(first.HoleCardStrings[north], second.HoleCardStrings[south]);
                Assert.Equal(first.HoleCardStrings[south], second.HoleCardStrings[north]);
                Assert.Equal(0, battle.BankRollHistories[north][round]);
            }
        }
        Assert.Equal(battle.BankRolls[north], battle.BankRollHistories[north][39]);
        Assert.Equal(300, battle.Graphs[north].Width);
        Assert.Equal(300, battle.Graphs[south].Height);
    }
}
