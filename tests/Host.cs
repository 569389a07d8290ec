using System;
using System.Linq;
using System.Reflection;
using Xunit;

// The battle tests change the working directory, as the host does, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
    /// <summary>The host's build output, which holds agents/&lt;Name&gt;/.</summary>
    public static readonly string Dir = typeof(Host).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
        .First(a => a.Key == "HostDir").Value;

    /// <summary>Loads two agents the way the host does and plays a battle.</summary>
    public static BattleInformation Battle(string north, string south, int rounds)
    {
        Environment.CurrentDirectory = Dir;
        BattleInformation battle = new BattleInformation("test", BattleHandler.LoadBot(north), BattleHandler.LoadBot(south),
            north, south, 0, 0, rounds, 1, true, true);
        BattleHandler.Battle(battle, null);
        return battle;
    }
}
