/*
 * Plays Leduc poker with two LIMID models. LIMID picks this bot's actions. LIMIDRecursive follows
 * the same game from the opponent's seat, so this bot's actions reach it as opponent actions and
 * the opponent's actions reach it as its own. At each NewGame, the opponent strategy held by
 * LIMIDRecursive passes through two strategy files into fresh domains, and the result becomes the
 * opponent model of a newly built LIMID.
 */
using System;
using System.Reflection;
using PokerUtilities;
using SOLRIFEN;

public class LIMIDRecursiveAdaptationBot : IPokerAgent
{
    private LeducLIMID LIMID;
    /// <summary>
    /// Built once with a true flag and nonzero parameters and kept across games, while LIMID is
    /// replaced at every NewGame.
    /// </summary>
    private LeducLIMID LIMIDRecursive;
    private string holeCardString;

   
    public LIMIDRecursiveAdaptationBot()
    {
        LIMID = new LeducLIMID(LIMIDUtilities.ConstructPlayerFirstLIMID(), LIMIDUtilities.ConstructPlayerSecondLIMID(), false, false, 0.0, 0.0);
        LIMIDRecursive = new LeducLIMID(LIMIDUtilities.ConstructPlayerFirstLIMID(), LIMIDUtilities.ConstructPlayerSecondLIMID(), true, false, 1.0, 0.8);
        // no permanent files updated
    }

    public void NewGame(bool isDealer, int anteSize)
    {
        // Started in the seat opposite this bot, before its networks are saved and its opponent
        // strategy is extracted below.
        LIMIDRecursive.NewGame(!isDealer);
        string directoryPath = Assembly.GetExecutingAssembly().Location;
        // Keeps the trailing separator so file names can be appended directly.
        directoryPath = directoryPath.Substring(0, directoryPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
        LIMIDRecursive.Save(directoryPath+"LIMID_FIRST_TO_ACT.net",directoryPath+"LIMID_SECOND_TO_ACT.net");
        LIMIDUtilities.ExtractOpponentStrategyToFile(LIMIDRecursive.DomainPlayerFirst, LIMIDRecursive.DomainPlayerSecond, directoryPath + "strategy1.txt");
        // construct new domains
        Domain domainPlayerFirst = LIMIDUtilities.ConstructPlayerFirstLIMID();
        Domain domainPlayerSecond = LIMIDUtilities.ConstructPlayerSecondLIMID();
        // construct new LIMIDs from existing LIMIDs
        LIMIDUtilities.SpecifyOpponentStrategyFromFile(domainPlayerFirst, domainPlayerSecond, directoryPath + "strategy1.txt");
        // strategy2 holds the player strategy of domains whose opponent strategy came from
        // LIMIDRecursive. Only this file outlives the intermediate domains, which are deleted
        // next.
        LIMIDUtilities.ExtractPlayerStrategyToFile(domainPlayerFirst, domainPlayerSecond, directoryPath + "strategy2.txt");
        ((NetworkModel)domainPlayerFirst).Delete();
        ((NetworkModel)domainPlayerSecond).Delete();

        domainPlayerFirst = LIMIDUtilities.ConstructPlayerFirstLIMID();
        domainPlayerSecond = LIMIDUtilities.ConstructPlayerSecondLIMID();
        LIMIDUtilities.SpecifyOpponentStrategyFromFile(domainPlayerFirst, domainPlayerSecond, directoryPath + "strategy2.txt");
        // delete old LIMIDs
        LIMID.Delete();
        // Replaces the LIMID instance, so the NewGame call at the end goes to this new object.
        LIMID = new LeducLIMID(domainPlayerFirst, domainPlayerSecond, false, false, 0.0, 0.0);
        // delete strategy files
        System.IO.FileInfo file = new System.IO.FileInfo(directoryPath + "strategy1.txt");
        file.Delete();
        file = new System.IO.FileInfo(directoryPath + "strategy2.txt");
        file.Delete();
        
        LIMID.NewGame(isDealer);
    }

    public void PayAnte()
    {
        // No permanent files updated
    }

    public void DealHoleCard(string holeCardString)
    {
        // LIMIDRecursive gets no card here, because from its seat this card belongs to the hidden
        // opponent. The stored copy is passed to it only at GameOver.
        LIMIDRecursive.ResetLIMID();
        this.holeCardString = holeCardString;
        LIMID.DealHoleCard(holeCardString);
        // No permanent files updated
    }

    public int GetAction()
    {
        int action = LIMID.GetAction();
        LIMID.PerformAction(action);
        // No permanent files updated
        LIMIDRecursive.PostOpponentAction(action);
        return action;
    }

    public void PostOpponentAction(int opponentAction)
    {
        LIMID.PostOpponentAction(opponentAction);
        // No permanent files updated
        LIMIDRecursive.PerformAction(opponentAction);
    }

    public void PostCommunityCard(string communityCardString)
    {
        LIMID.PostCommunityCard(communityCardString);
        // No permanent files updated
        LIMIDRecursive.PostCommunityCard(communityCardString);
    }

    // Called when a game is over
    public void GameOver(int gameStatus, int winningsInAntes, string opponentHoleCardString)
    {
        LIMID.GameOver(opponentHoleCardString);
        // No permanent files updated
        if (opponentHoleCardString != null)
        {
            // At showdown the opponent's card becomes LIMIDRecursive's own hole card, and this
            // bot's stored card is passed as its opponent's card.
            LIMIDRecursive.InstantiateHoleCard(opponentHoleCardString);
            LIMIDRecursive.GameOver(holeCardString);
        }
        else
        {
            LIMIDRecursive.GameOver(opponentHoleCardString);
        }
        
    }

    // Called at the end of a battle
    public void BattleOver()
    {
        LIMID.Delete();
        LIMIDRecursive.Delete();
    }

}
