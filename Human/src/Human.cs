using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Agent that hands every decision to a person through GameForm; the dealing side calls these
/// methods in game order.
/// </summary>
public class Human : IPokerAgent
{
	private GameForm gameForm;

	public Human()
	{
		// Cards are loaded from the folder holding this assembly; the path is cut after its last
		// directory separator, so the trailing separator is kept.
		gameForm = new GameForm(Assembly.GetExecutingAssembly().Location.Substring(0,Assembly.GetExecutingAssembly().Location.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1));
		gameForm.Show();
	}

	public void NewGame(bool isDealer, int anteSize)
	{
		gameForm.NewGame(isDealer, anteSize);
	}

	public void PayAnte()
	{
		/*Do nothing*/
	}

	public void DealHoleCard(string holeCardString)
	{
		gameForm.HoleCardString = holeCardString;
	}

	public int GetAction()
	{
		return gameForm.GetAction;
	}

	public void PostOpponentAction(int opponentAction)
	{
		gameForm.PostOpponentAction(opponentAction);
	}

	public void PostCommunityCard(string communityCardString)
	{
		gameForm.CommunityCardString = communityCardString;
	}

	public void GameOver(int gameStatus, int winningsInAntes, string opponentCardString)
	{
		gameForm.GameOver(gameStatus, winningsInAntes, opponentCardString);
		// The result is set first and the opponent card next; each redraws the form.
		gameForm.OpponentCardString = opponentCardString;
		for (int i = 0; i < 400000000; i++) ;
	}

	public void BattleOver()
	{
		gameForm.BattleOver();
	}
}
