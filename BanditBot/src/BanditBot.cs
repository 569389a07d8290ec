using System;

/// <summary>
/// BanditBot class.
/// The BanditBot uses a bandit masster to choose between 9 different lookup strategies.
/// </summary>
public class BanditBot : IPokerAgent
{
    private BanditMaster banditMaster;

    /// <summary>
    /// Constructs a new BanditBot.
    /// </summary>
    public BanditBot()
    {
        // A learning rate of 1 and exploration rate of 1 make every selection uniform during
        // exploration, so scores only matter when picking the best strategy.
        banditMaster = new BanditMaster(1, 1);
    }

    /// <summary>
    /// This method is called when a new game is about to begin.
    /// </summary>
    /// <param name="isDealer">is this agent the dealer.</param>
    /// <param name="anteSize">the ante size of this game.</param>
    public void NewGame(bool isDealer, int anteSize)
    {
        banditMaster.NewGame(isDealer);
    }

    /// <summary>
    /// This method is called when the agent has to pay the ante.
    /// </summary>
    public void PayAnte()
    {

    }

    /// <summary>
    /// This method is called when the agent is to recieve its holecard.
    /// </summary>
    /// <param name="holeCardString">the given holecard.</param>
    public void DealHoleCard(String holeCardString)
    {
        banditMaster.DealHoleCard(holeCardString);
    }

    /// <summary>
    /// This method is called when the agent is asked for its next action
    /// (eg. when its the agents turn or when the agent is the dealer after dealing out cards).
    /// </summary>
    /// <returns>the decided action.</returns>
    public int GetAction()
    {
        return banditMaster.GetAction();
    }

    /// <summary>
    /// This method is called when the opponent has done something worth noting (eg. fold, 
    /// call, raise, or a stronghand).
    /// </summary>
    /// <param name="opponentAction">the action the opponent has taken.</param>
    public void PostOpponentAction(int opponentAction)
    {
        banditMaster.PostOpponentAction(opponentAction);
    }

    /// <summary>
    /// This method is called after a community card is dealt.
    /// </summary>
    /// <param name="communityCardString">the community card that was dealt.</param>
    public void PostCommunityCard(String communityCardString)
    {
        banditMaster.PostCommunityCard(communityCardString);
    }

    /// <summary>
    /// This method is called when the game is over.
    /// </summary>
    /// <param name="gameStatus">the reason the game is over (1 if opponent folded, 
    /// 2 if opponent is bankrupt, 3 if deck is empty).</param>
    /// <param name="winningsInAntes">the ammount of chips won or lost in this game.</param>
    /// <param name="opponentCardString">the hole card of the opponent.</param>
    public void GameOver(int gameStatus, int winningsInAntes, String opponentCardString)
    {
        banditMaster.GameOver(winningsInAntes);
    }

    /// <summary>
    /// This method is called when the battle is over.
    /// </summary>
    public void BattleOver()
    {
        banditMaster.BattleOver();
    }
}
