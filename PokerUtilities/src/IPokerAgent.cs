/// <summary>
/// A poker agent as BattleHandler drives it through a match. Actions are the codes of
/// PokerUtilities.ActionEnum: 0 fold, 1 check/call, 2 bet/raise.
/// </summary>
public interface IPokerAgent
{
    void NewGame(bool isDealer, int anteSize);
    void PayAnte();
    void DealHoleCard(string holeCardString);
    int GetAction();
    void PostOpponentAction(int opponentAction);
    void PostCommunityCard(string communityCardString);
    /// <summary>gameStatus: 0 win, 1 loss, 2 tie; opponentCardString is null after a fold.</summary>
    void GameOver(int gameStatus, int winningsInAntes, string opponentCardString);
    void BattleOver();
}
