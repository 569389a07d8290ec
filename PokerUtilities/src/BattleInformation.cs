/*
 * Holds the records of one battle: one BotAction per action taken, one GameInformation per game,
 * and one BattleInformation for the whole battle. All three are serializable. The agent references
 * are excluded, so a stored battle keeps only IDs, names, bankrolls, histories, game records and
 * graphs. Each bot is known by the GetHashCode value read at construction, and every dictionary
 * here is keyed by that value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

/// <summary>
/// Records one action by one bot. The bot is named by its hash-code ID.
/// </summary>
[Serializable]
public class BotAction
{
    public enum ActionEnum { PayAnte, Check, Call, Bet, Raise, Fold };
    //
    private int iPokerBotID;
    private ActionEnum action;
    public BotAction(int iPokerBotID, ActionEnum action)
    {
        this.iPokerBotID = iPokerBotID;
        this.action = action;
    }
    public int IPokerBotID { get { return iPokerBotID; } }
    public ActionEnum Action { get { return action; } }
}

[Serializable]
public class GameInformation
{
    /// <summary>
    /// Each dictionary here is keyed by the bot's hash-code ID, and each holds two entries once
    /// filled.
    /// </summary>
    private Dictionary<int, string> holeCardStrings; // For each game, IPokerBotID is mapped to a hole card string
    private List<BotAction> botsActionsPre;
    private List<BotAction> botsActionsPost;
    private string communityCardString;
    private int pot;
    private int winnerBotID;
    /// <summary>
    /// This is filled only for games that reach a showdown, and stays empty when a bot folds.
    /// </summary>
    private Dictionary<int, HandRank> bestRankedHands;
    //
    public GameInformation()
    {
        holeCardStrings = new Dictionary<int, string>();
        botsActionsPre = new List<BotAction>();
        botsActionsPost = new List<BotAction>();
        bestRankedHands = new Dictionary<int, HandRank>();
    }
    public Dictionary<int, string> HoleCardStrings { get { return holeCardStrings; } }
    public List<BotAction> BotsActionsPre { get { return botsActionsPre; } }
    public List<BotAction> BotsActionsPost { get { return botsActionsPost; } }
    public string CommunityCardString { get { return communityCardString; } set { communityCardString = value; } }
    public int Pot { get { return pot; } set { pot = value; } }
    public int WinnerBotID { get { return winnerBotID; } set { winnerBotID = value; } }
    public Dictionary<int, HandRank> BestRankedHands { get { return bestRankedHands; } }
}

[Serializable]
public class BattleInformation
{
    private string battleName;
    /// <summary>
    /// The agent fields are not serialized, so BotNorth and BotSouth are null after
    /// deserialization, while the IDs stay.
    /// </summary>
    [NonSerialized]
    private IPokerAgent botNorth;
    [NonSerialized]
    private IPokerAgent botSouth;
    private int botNorthID;
    private int botSouthID;
    private Dictionary<int, string> botsNames;
    private int rounds;
    private int sizeOfAnte;
    private Dictionary<int, int> bankRolls; // Current bankroll for each IPokerBot'id
    private Dictionary<int, int[]> bankRollHistories; // Bankroll history
    private bool saveGameInformation;
    private List<GameInformation> gameInformation; // One entry for each game
    private List<string> battleReport;
    private Dictionary<int, Bitmap> graphs;
    private bool enableFairPlay;
    private TimeSpan battleDuration;
    //
    public BattleInformation(string battleName, IPokerAgent botNorth, IPokerAgent botSouth, string botNorthName, string botSouthName,
        int botNorthBankRoll, int botSouthBankRoll, int rounds, int sizeOfAnte, bool saveGameInformation, bool enableFairPlay)
    {
        this.battleName = battleName;
        //
        this.botNorth = botNorth;
        this.botSouth = botSouth;
        // The IDs are fixed from the hash codes here. If both agents share a hash code, the second
        // Add throws on the duplicate key.
        botNorthID = this.botNorth.GetHashCode();
        botSouthID = this.botSouth.GetHashCode();
        botsNames = new Dictionary<int, string>();
        botsNames.Add(botNorthID, botNorthName);
        botsNames.Add(botSouthID, botSouthName);
        this.rounds = rounds;
        this.sizeOfAnte = sizeOfAnte;
        bankRolls = new Dictionary<int, int>();
        bankRolls.Add(botNorthID, botNorthBankRoll);
        bankRolls.Add(botSouthID, botSouthBankRoll);
        bankRollHistories = new Dictionary<int, int[]>();
        // One slot per round, so a round index passed to UpdateBankRollHistories must lie in
        // 0..rounds-1.
        bankRollHistories.Add(botNorthID, new int[this.rounds]);
        bankRollHistories.Add(botSouthID, new int[this.rounds]);
        this.saveGameInformation = saveGameInformation;
        gameInformation = new List<GameInformation>();
        graphs = new Dictionary<int, Bitmap>();
        this.enableFairPlay = enableFairPlay;
    }
    /// <summary>
    /// Copies the current bankroll of each bot into that round's slot of its history.
    /// </summary>
    public void UpdateBankRollHistories(int round)
    {
        foreach (KeyValuePair<int, int> kvp in bankRolls)
            bankRollHistories[kvp.Key][round] = kvp.Value;
    }
    //
    public string BattleName { get { return battleName; } }
    public IPokerAgent BotNorth { get { return botNorth; } }
    public IPokerAgent BotSouth { get { return botSouth; } }
    public int BotNorthID { get { return botNorthID; } }
    public int BotSouthID { get { return botSouthID; } }
    public Dictionary<int, string> BotsNames { get { return botsNames; } }
    public int Rounds { get { return rounds; } }
    public int SizeOfAnte { get { return sizeOfAnte; } }
    public Dictionary<int, int> BankRolls { get { return bankRolls; } }
    public Dictionary<int, int[]> BankRollHistories { get { return bankRollHistories; } }
    public bool SaveGameInformation { get { return saveGameInformation; } }
    public List<GameInformation> GameInformation { get { return gameInformation; } }
    /// <summary>
    /// The report and the duration are not set by the constructor. The report stays null until it
    /// is assigned.
    /// </summary>
    public List<string> BattleReport { get { return battleReport; } set { battleReport = value; } }
    public Dictionary<int, Bitmap> Graphs { get { return graphs; } }
    public bool FairPlayEnabled { get { return enableFairPlay; } }
    public TimeSpan BattleDuration { get { return battleDuration; } set { battleDuration = value; } }
}
