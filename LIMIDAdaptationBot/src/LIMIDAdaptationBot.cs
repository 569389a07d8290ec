using System;
using System.Reflection;

public class LIMIDAdaptationBot : IPokerAgent{
	LeducLIMID LIMID;
	public LIMIDAdaptationBot (){
		// One model is built for acting first and one for acting second.
		LIMID = new LeducLIMID (LIMIDUtilities.ConstructPlayerFirstLIMID (), LIMIDUtilities.ConstructPlayerSecondLIMID (), true, false, 1, 0.8);
        
    }

    /*
     * Sets the dealer and bot position for a new game.
     * This function is called every game, before anything else.
     * Notes: isDealer = false means the bot position is small blind
     * 		  anteSize = 1
     */
    public void NewGame(bool isDealer, int anteSize){
		LIMID.NewGame (isDealer);
	}

	//just pay the ante
	public void PayAnte(){ }

	/*
     * Deal a card to the bot (in string format). Called at the beginning of the game if the bot is in position to be
     * dealt a card. 
     * Notes: 0: Jack Spades
	 *        1: Queen Spades
	 * 		  2: King Spades
	 *		  3: Jack Diamonds
	 *		  4: Queen Diamonds
	 *		  5: King Diamonds
     */
    public void DealHoleCard(string holeCardString){
		LIMID.DealHoleCard (holeCardString);
	}

	/* Asks the bot to act. Called every time it is the bot's turn to act.
     * Returns an int representing an action (actions described below).
     */
    public int GetAction(){
		int action = LIMID.GetAction ();
		// The chosen action is passed back to the model before returning, so its record of the
		// hand matches what the bot actually played.
		LIMID.PerformAction (action);
		return action;
	}

	/* Notifies the bot of the opponent's action. Called after the opponent acts.
     * Notes: 0: Fold
	 *        1: Check
	 * 		  2: Raise
     */
    public void PostOpponentAction(int opponentAction) {
		LIMID.PostOpponentAction (opponentAction);
	}

	/*
     * Deal a card to the table (in string format). Called when the table receives the appropriate community card.
     * Notes: 0: Jack Spades
	 *        1: Queen Spades
	 * 		  2: King Spades
	 *		  3: Jack Diamonds
	 *		  4: Queen Diamonds
	 *		  5: King Diamonds
     */
    public void PostCommunityCard(string communityCardString) {
		LIMID.PostCommunityCard (communityCardString);
	}

	/* Notifies the bot that the hand has ended. Called at the end of each hand.
     * Notes: gameStatus 0: There was a showdown
	 *        gameStatus 1: The game ended because the opponent resigned
	 *        gameStatus 2: The game ended because the bot resigned
	 */
    public void GameOver(int gameStatus, int winningsInAntes, string opponentHoleCardString){
		// Only the opponent's card is passed on; gameStatus and winningsInAntes are ignored here.
		LIMID.GameOver (opponentHoleCardString);
	}

	//Saves the LIMIDs to files, then deletes them.
    public void BattleOver(){
		string path = Assembly.GetExecutingAssembly ().Location;
		// The directory is taken up to and including the last directory separator, so the saved
		// files land beside the assembly.
		path = path.Substring(0,path.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1);
		LIMID.Save (path + "LIMID_FIRST_TO_ACT.net", path + "LIMID_SECOND_TO_ACT.net");
		// Delete runs only after Save, since the learned models must be written out before they
		// are released.
		LIMID.Delete ();
	}
}
