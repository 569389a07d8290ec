using System;
using System.Reflection;

// LookupStrategy: Execute the strategy in the file strategy.txt.

public class LookupStrategyBot : IPokerAgent
{
    private LookupStrategy lookupStrategy;

    public LookupStrategyBot()
    {
        string directory =
             Assembly.GetExecutingAssembly().Location;
        // Keeps everything up to and including the last directory separator, so the result ends
        // in a separator and "strategy.txt" can be appended directly.
        directory =
          directory.Substring(0,
          directory.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
        // The table is loaded once per bot instance, not per game.
        lookupStrategy = new LookupStrategy(
          directory + "strategy.txt");
    }

    public void NewGame(bool isDealer, int anteSize)
    {
        lookupStrategy.NewGame(isDealer);
    }

    public void PayAnte()
    {
    }

    /* holeCardString: Local player's new hole card in the form: <suit><pips> */
    public void DealHoleCard(string holeCardString)
    {
        lookupStrategy.DealHoleCard(holeCardString);
    }

    /* Return the action chosen: ACTION_x */
    public int GetAction()
    {
        int action = lookupStrategy.GetAction();
        // The chosen action is recorded in the strategy before being returned, so its own history
        // matches what is actually played.
        lookupStrategy.PerformAction(action);
        return action;
    }

    /* All actions taken by the opponent this round, provided to the local player */
    public void PostOpponentAction(int opponentAction)
    {
        lookupStrategy.PostOpponentAction(opponentAction);
    }

    /* communityCardString: Just-revealed card in the form: <suit><pips> */
    public void PostCommunityCard(string communityCardString)
    {
        lookupStrategy.PostCommunityCard(communityCardString);
    }

    /* The game's results are provided to a player.
    gameStatus indicates its status from LOSS to WIN. */
    public void GameOver(int gameStatus, int winningsInAntes,
      string opponentCardString)
    {
    }

    public void BattleOver()
    {
    }
}
