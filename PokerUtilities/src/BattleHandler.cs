/*
 * Plays a series of heads-up games between two agents and keeps the score in the shared
 * BattleInformation. Each game runs in a fixed order: both agents pay an ante and get one hole
 * card, then a first betting round, then one community card and a second betting round at twice
 * the bet size, then a showdown or fold settlement. PerformBettingRound changes the bankroll
 * dictionary and the pot directly, and reports fold flags back through ref parameters. The dealer
 * role starts at random and swaps after every game. Once all rounds are done, bankroll graphs are
 * built from the recorded histories, and LoadBot creates agents from DLLs on disk.
 */
using System;
using System.Collections.Generic;
using GraphMaker;
using System.IO;
using System.Reflection;

public static class BattleHandler
{
    /// <summary>
    /// Called after each finished game, with the zero-based index of that game.
    /// </summary>
    public delegate void UpdateProcessBarDelegate(int round);
    //
    private static void PerformBettingRound(IPokerAgent dealerBot, IPokerAgent nonDealerBot,
        Dictionary<int, int> bankRolls, ref int pot, int betSizeInAntes, ref bool dealerBotFolded,
        ref bool nonDealerBotFolded, List<BotAction> botsActions, bool saveGameInformation)
    {
        // The non-dealer always acts first, and each action is passed to the opponent through
        // PostOpponentAction before play goes on. A round holds at most one bet and one raise, and
        // a Check that answers a wager is settled as a call. Example with betSizeInAntes 2:
        // non-dealer bets 2, dealer raises for 4, non-dealer calls for 2, so the pot grows by 8
        // and each bankroll falls by 4. Any action value other than Fold, Check or Raise takes no
        // branch and ends the round with nothing paid.
        int action = nonDealerBot.GetAction();
        dealerBot.PostOpponentAction(action);
        // A fold by the first actor ends the round at once, and the caller sees the flag and skips
        // later betting.
        if (action == (int)PokerUtilities.ActionEnum.Fold)
        {
            if (saveGameInformation)
                botsActions.Add(new BotAction(nonDealerBot.GetHashCode(), BotAction.ActionEnum.Fold));
            nonDealerBotFolded = true;
        }
        else if (action == (int)PokerUtilities.ActionEnum.Check)
        {
            if (saveGameInformation)
                botsActions.Add(new BotAction(nonDealerBot.GetHashCode(), BotAction.ActionEnum.Check));
            // After a check, the dealer may check as well, which closes the round for free, or bet
            // or fold.
            int dealerBotAction = dealerBot.GetAction();
            nonDealerBot.PostOpponentAction(dealerBotAction);
            if (dealerBotAction == (int)PokerUtilities.ActionEnum.Fold)
            {
                if (saveGameInformation)
                    botsActions.Add(new BotAction(dealerBot.GetHashCode(), BotAction.ActionEnum.Fold));
                dealerBotFolded = true;
            }
            else if (dealerBotAction == (int)PokerUtilities.ActionEnum.Check)
            {
                if (saveGameInformation)
                    botsActions.Add(new BotAction(dealerBot.GetHashCode(), BotAction.ActionEnum.Check));
            }
            else if (dealerBotAction == (int)PokerUtilities.ActionEnum.Raise)
            {
                if (saveGameInformation)
                    botsActions.Add(new BotAction(dealerBot.GetHashCode(), BotAction.ActionEnum.Bet));
                // Dealer bot bets '1'
                bankRolls[dealerBot.GetHashCode()] = bankRolls[dealerBot.GetHashCode()] - betSizeInAntes;
                pot += betSizeInAntes;
                // The dealer has bet, so the non-dealer may fold, call by answering Check, or
                // raise.
                int nonDealerBotAction = nonDealerBot.GetAction();
                dealerBot.PostOpponentAction(nonDealerBotAction);
                if (nonDealerBotAction == (int)PokerUtilities.ActionEnum.Fold)
                {
                    if (saveGameInformation)
                        botsActions.Add(new BotAction(nonDealerBot.GetHashCode(), BotAction.ActionEnum.Fold));
                    nonDealerBotFolded = true;
                }
                else if (nonDealerBotAction == (int)PokerUtilities.ActionEnum.Check)
                {
                    if (saveGameInformation)
                        botsActions.Add(new BotAction(nonDealerBot.GetHashCode(), BotAction.ActionEnum.Call));
                    bankRolls[nonDealerBot.GetHashCode()] = bankRolls[nonDealerBot.GetHashCode()] - betSizeInAntes;
                    pot += betSizeInAntes;
                }
                else if (nonDealerBotAction == (int)PokerUtilities.ActionEnum.Raise)
                {
                    if (saveGameInformation)
                        botsActions.Add(new BotAction(nonDealerBot.GetHashCode(), BotAction.ActionEnum.Raise));
                    // A raise pays the open bet plus one more, so twice the bet size: 4 when the
                    // size is 2.
                    bankRolls[nonDealerBot.GetHashCode()] = bankRolls[nonDealerBot.GetHashCode()] - 2 * betSizeInAntes;
                    pot += 2 * betSizeInAntes;
                    int dealerBotActionB = dealerBot.GetAction();
                    // A second raise is turned into Check, so it is settled as a call. The
                    // converted value is what gets posted to the non-dealer.
                    if (dealerBotActionB == (int)PokerUtilities.ActionEnum.Raise)
                        dealerBotActionB = (int)PokerUtilities.ActionEnum.Check; // Only allow single raise
                    nonDealerBot.PostOpponentAction(dealerBotActionB);
                    if (dealerBotActionB == (int)PokerUtilities.ActionEnum.Fold)
                    {
                        if (saveGameInformation)
                            botsActions.Add(new BotAction(dealerBot.GetHashCode(), BotAction.ActionEnum.Fold));
                        dealerBotFolded = true;
                    }
                    else if (dealerBotActionB == (int)PokerUtilities.ActionEnum.Check)
                    {
                        if (saveGameInformation)
                            botsActions.Add(new BotAction(dealerBot.GetHashCode(), BotAction.ActionEnum.Call));
                        bankRolls[dealerBot.GetHashCode()] = bankRolls[dealerBot.GetHashCode()] - betSizeInAntes;
                        pot += betSizeInAntes;
                    }
                }
            }
        }
        else if (action == (int)PokerUtilities.ActionEnum.Raise)
        {
            if (saveGameInformation)
                botsActions.Add(new BotAction(nonDealerBot.GetHashCode(), BotAction.ActionEnum.Bet));
            // Non-dealer bot bets '1'
            bankRolls[nonDealerBot.GetHashCode()] = bankRolls[nonDealerBot.GetHashCode()] - betSizeInAntes;
            pot += betSizeInAntes;
            // The non-dealer has bet, and the dealer now answers it as a fold, a call (Check) or a
            // raise.
            int dealerBotAction = dealerBot.GetAction();
            nonDealerBot.PostOpponentAction(dealerBotAction);
            if (dealerBotAction == (int)PokerUtilities.ActionEnum.Fold)
            {
                if (saveGameInformation)
                    botsActions.Add(new BotAction(dealerBot.GetHashCode(), BotAction.ActionEnum.Fold));
                dealerBotFolded = true;
            }
            else if (dealerBotAction == (int)PokerUtilities.ActionEnum.Check)
            {
                if (saveGameInformation)
                    botsActions.Add(new BotAction(dealerBot.GetHashCode(), BotAction.ActionEnum.Call));
                bankRolls[dealerBot.GetHashCode()] = bankRolls[dealerBot.GetHashCode()] - betSizeInAntes;
                pot += betSizeInAntes;
            }
            else if (dealerBotAction == (int)PokerUtilities.ActionEnum.Raise)
            {
                if (saveGameInformation)
                    botsActions.Add(new BotAction(dealerBot.GetHashCode(), BotAction.ActionEnum.Raise));
                // The dealer's raise costs twice the bet size, which matches the open bet and adds
                // one more.
                bankRolls[dealerBot.GetHashCode()] = bankRolls[dealerBot.GetHashCode()] - 2 * betSizeInAntes;
                pot += 2 * betSizeInAntes;
                int nonDealerBotActionB = nonDealerBot.GetAction();
                // A re-raise by the non-dealer becomes a call, and the dealer is told of the
                // converted action.
                if (nonDealerBotActionB == (int)PokerUtilities.ActionEnum.Raise)
                    nonDealerBotActionB = (int)PokerUtilities.ActionEnum.Check; // Only allow single raise
                dealerBot.PostOpponentAction(nonDealerBotActionB);
                if (nonDealerBotActionB == (int)PokerUtilities.ActionEnum.Fold)
                {
                    if (saveGameInformation)
                        botsActions.Add(new BotAction(nonDealerBot.GetHashCode(), BotAction.ActionEnum.Fold));
                    nonDealerBotFolded = true;
                }
                else if (nonDealerBotActionB == (int)PokerUtilities.ActionEnum.Check)
                {
                    if (saveGameInformation)
                        botsActions.Add(new BotAction(nonDealerBot.GetHashCode(), BotAction.ActionEnum.Call));
                    bankRolls[nonDealerBot.GetHashCode()] = bankRolls[nonDealerBot.GetHashCode()] - betSizeInAntes;
                    pot += betSizeInAntes;
                }
            }
        }
    }
    //
    public static void Battle(BattleInformation battleInformation, UpdateProcessBarDelegate updateProcessBarDelegate)
    {
        // The seed comes only from the millisecond part of the clock, so it is one of 1000 values.
        Random random = new Random(DateTime.Now.Millisecond);
        // North deals unless the coin flip below swaps the two roles.
        IPokerAgent dealerBot = battleInformation.BotNorth;
        IPokerAgent nonDealerBot = battleInformation.BotSouth;

        // Random dealer
        if (random.Next(0, 2) == 1)
        {
            dealerBot = battleInformation.BotSouth;
            nonDealerBot = battleInformation.BotNorth;
        }
        // One deck serves the whole battle. The cards drawn for a game go back into it at the end
        // of that game.
        Deck deck = new Deck();
        int pot, dealerBotPreBankRoll, nonDealerBotPreBankRoll;
        bool dealerBotFolded, nonDealerBotFolded;
        // These strings are declared outside the loop, so under fair play an odd round reuses the
        // cards of the round before. Because the dealer swaps each game, the two bots trade hands:
        // if A dealt and got X while B got Y in round 0, then in round 1 B deals and gets X, and A
        // gets Y.
        string dealerBotHoleCardString = "", nonDealerBotHoleCardString = "", communityCardString = "";
        for (int round = 0; round < battleInformation.Rounds; round++)
        {
            GameInformation gameInformation = new GameInformation();
            pot = 0;
            // The bankrolls before the game are kept so each GameOver call can report the net
            // change for this game alone.
            dealerBotPreBankRoll = battleInformation.BankRolls[dealerBot.GetHashCode()];
            nonDealerBotPreBankRoll = battleInformation.BankRolls[nonDealerBot.GetHashCode()];
            dealerBotFolded = false;
            nonDealerBotFolded = false;
            // Deal hole cards (only on even rounds)
            if (!battleInformation.FairPlayEnabled || round % 2 != 1)
            {
                dealerBotHoleCardString = deck.GetRandomCards(1);
                nonDealerBotHoleCardString = deck.GetRandomCards(1);
            }
            // Deal community cards (only on even rounds)
            if (!battleInformation.FairPlayEnabled || round % 2 != 1)
                communityCardString = deck.GetRandomCards(1);
            // Start of new game
            dealerBot.NewGame(true, battleInformation.SizeOfAnte);
            nonDealerBot.NewGame(false, battleInformation.SizeOfAnte);
            // Dealer pays 1 in ante
            battleInformation.BankRolls[dealerBot.GetHashCode()]--;
            pot++;
            dealerBot.PayAnte();
            if (battleInformation.SaveGameInformation)
                gameInformation.BotsActionsPre.Add(new BotAction(dealerBot.GetHashCode(), BotAction.ActionEnum.PayAnte));
            battleInformation.BankRolls[nonDealerBot.GetHashCode()]--;
            pot++;
            nonDealerBot.PayAnte();
            if (battleInformation.SaveGameInformation)
                gameInformation.BotsActionsPre.Add(new BotAction(nonDealerBot.GetHashCode(), BotAction.ActionEnum.PayAnte));
            dealerBot.DealHoleCard(dealerBotHoleCardString);
            nonDealerBot.DealHoleCard(nonDealerBotHoleCardString);
            if (battleInformation.SaveGameInformation)
                gameInformation.HoleCardStrings.Add(dealerBot.GetHashCode(), dealerBotHoleCardString);
            if (battleInformation.SaveGameInformation)
                gameInformation.HoleCardStrings.Add(nonDealerBot.GetHashCode(), nonDealerBotHoleCardString);
            // Round 1
            PerformBettingRound(dealerBot, nonDealerBot, battleInformation.BankRolls, ref pot,
                2, ref dealerBotFolded, ref nonDealerBotFolded, gameInformation.BotsActionsPre, battleInformation.SaveGameInformation);
            // The community card is shown, and the second round is played, only if nobody folded
            // in the first round. The bet size doubles to 4.
            if (!dealerBotFolded && !nonDealerBotFolded)
            {
                dealerBot.PostCommunityCard(communityCardString);
                nonDealerBot.PostCommunityCard(communityCardString);
                if (battleInformation.SaveGameInformation)
                    gameInformation.CommunityCardString = communityCardString;
                // Round 2
                PerformBettingRound(dealerBot, nonDealerBot, battleInformation.BankRolls, ref pot,
                    4, ref dealerBotFolded, ref nonDealerBotFolded, gameInformation.BotsActionsPost, battleInformation.SaveGameInformation);
            }
            // The pot is recorded before settlement, so it holds the full amount won.
            if (battleInformation.SaveGameInformation)
                gameInformation.Pot = pot;
            // Showdown
            if (!dealerBotFolded && !nonDealerBotFolded)
            {
                // Each bot's hand for ranking is its hole card joined to the shared community card
                // by one space.
                string dealerBotFiveCardString = dealerBotHoleCardString + " " + communityCardString;
                string nonDealerBotFiveCardString = nonDealerBotHoleCardString + " " + communityCardString;
                HandRank dealerBotBestRankedHand = HandRanker.RankHand(dealerBotFiveCardString);
                HandRank nonDealerBotBestRankedHand = HandRanker.RankHand(nonDealerBotFiveCardString);
                if (battleInformation.SaveGameInformation)
                {
                    gameInformation.BestRankedHands.Add(dealerBot.GetHashCode(), dealerBotBestRankedHand);
                    gameInformation.BestRankedHands.Add(nonDealerBot.GetHashCode(), nonDealerBotBestRankedHand);
                }
                // The lower RankValue wins.
                if (dealerBotBestRankedHand.RankValue < nonDealerBotBestRankedHand.RankValue) // Dealer bot wins
                {
                    battleInformation.BankRolls[dealerBot.GetHashCode()] += pot;
                    // GameOver gets 0 for a win, 1 for a loss and 2 for a tie, then the net change
                    // for this game and the opponent's hole card. Example: a bankroll of 100
                    // before the game pays 5 and wins a pot of 10, ending at 105, so the net is
                    // +5.
                    dealerBot.GameOver(0, battleInformation.BankRolls[dealerBot.GetHashCode()] - dealerBotPreBankRoll, nonDealerBotHoleCardString);
                    nonDealerBot.GameOver(1, battleInformation.BankRolls[nonDealerBot.GetHashCode()] - nonDealerBotPreBankRoll, dealerBotHoleCardString);
                    if (battleInformation.SaveGameInformation)
                        gameInformation.WinnerBotID = dealerBot.GetHashCode();
                }
                else if (dealerBotBestRankedHand.RankValue > nonDealerBotBestRankedHand.RankValue)
                {
                    battleInformation.BankRolls[nonDealerBot.GetHashCode()] += pot;
                    nonDealerBot.GameOver(0, battleInformation.BankRolls[nonDealerBot.GetHashCode()] - nonDealerBotPreBankRoll, dealerBotHoleCardString);
                    dealerBot.GameOver(1, battleInformation.BankRolls[dealerBot.GetHashCode()] - dealerBotPreBankRoll, nonDealerBotHoleCardString);
                    if (battleInformation.SaveGameInformation)
                        gameInformation.WinnerBotID = nonDealerBot.GetHashCode();
                }
                else
                {
                    // At showdown both bots have put in the same amount, so the pot is even and
                    // the two halves add up to it.
                    battleInformation.BankRolls[dealerBot.GetHashCode()] += pot / 2;
                    dealerBot.GameOver(2, battleInformation.BankRolls[dealerBot.GetHashCode()] - dealerBotPreBankRoll, nonDealerBotHoleCardString);
                    battleInformation.BankRolls[nonDealerBot.GetHashCode()] += pot / 2;
                    nonDealerBot.GameOver(2, battleInformation.BankRolls[nonDealerBot.GetHashCode()] - nonDealerBotPreBankRoll, dealerBotHoleCardString);
                    if (battleInformation.SaveGameInformation)
                        gameInformation.WinnerBotID = 0; // Tie
                }
            }
            else
            {
                if (dealerBotFolded)
                {
                    battleInformation.BankRolls[nonDealerBot.GetHashCode()] += pot;
                    // After a fold no hole card is shown, so null is passed instead.
                    nonDealerBot.GameOver(0, battleInformation.BankRolls[nonDealerBot.GetHashCode()] - nonDealerBotPreBankRoll, null);
                    dealerBot.GameOver(1, battleInformation.BankRolls[dealerBot.GetHashCode()] - dealerBotPreBankRoll, null);
                    if (battleInformation.SaveGameInformation)
                        gameInformation.WinnerBotID = nonDealerBot.GetHashCode();
                }
                else
                {
                    battleInformation.BankRolls[dealerBot.GetHashCode()] += pot;
                    dealerBot.GameOver(0, battleInformation.BankRolls[dealerBot.GetHashCode()] - dealerBotPreBankRoll, null);
                    nonDealerBot.GameOver(1, battleInformation.BankRolls[nonDealerBot.GetHashCode()] - nonDealerBotPreBankRoll, null);
                    if (battleInformation.SaveGameInformation)
                        gameInformation.WinnerBotID = dealerBot.GetHashCode();
                }
            }
            // The bankroll of each bot is recorded for this round after settlement.
            battleInformation.UpdateBankRollHistories(round);
            // Return (only on even rounds in case of fairplay)
            if (!battleInformation.FairPlayEnabled || round % 2 != 1)
            {
                deck.ReturnCards(dealerBotHoleCardString);
                deck.ReturnCards(nonDealerBotHoleCardString);
                if (communityCardString != "")
                    deck.ReturnCards(communityCardString);
            }
            //
            IPokerAgent tempSwapAgent = dealerBot;
            dealerBot = nonDealerBot;
            nonDealerBot = tempSwapAgent;
            //
            battleInformation.GameInformation.Add(gameInformation);
            if (updateProcessBarDelegate != null)
                updateProcessBarDelegate.Invoke(round);
        }
        // The local variables have been swapped, but between them they still hold both agents, so
        // each agent gets BattleOver exactly once.
        dealerBot.BattleOver();
        nonDealerBot.BattleOver();

        // Each graph starts with a point at 0, followed by one point per round taken from the
        // recorded bankroll. Graph bitmaps are stored under each bot's ID.
        Graph northBankRollGraph = new Graph("Bankroll graph for " + battleInformation.BotsNames[battleInformation.BotNorthID]);
        Graph southBankRollGraph = new Graph("Bankroll graph for " + battleInformation.BotsNames[battleInformation.BotSouthID]);
        northBankRollGraph.AddValue(0d);
        southBankRollGraph.AddValue(0d);
        for (int i = 0; i < battleInformation.Rounds; i++)
        {
            northBankRollGraph.AddValue((double)battleInformation.BankRollHistories[battleInformation.BotNorthID][i]);
            southBankRollGraph.AddValue((double)battleInformation.BankRollHistories[battleInformation.BotSouthID][i]);
        }
        battleInformation.Graphs[battleInformation.BotNorthID] = northBankRollGraph.GetGraphAsBitmap(200, 200, true);
        battleInformation.Graphs[battleInformation.BotSouthID] = southBankRollGraph.GetGraphAsBitmap(200, 200, true);
    }
    //
    public static IPokerAgent LoadBot(string botName)
    {
        // The path is relative to the current working directory. A missing folder makes GetFiles
        // throw, and a folder with no DLL makes the [0] index throw.
        DirectoryInfo directoryInfo = new DirectoryInfo("agents/" + botName + "/");
        FileInfo[] dllFiles = directoryInfo.GetFiles("*.dll");
        Assembly assembly = Assembly.LoadFile(dllFiles[0].FullName);                // Only demands one dll
        string iName = "";
        // Every type assignable to IPokerAgent overwrites iName, so if there are several, the last
        // one listed is the one created.
        foreach (Type t in assembly.GetTypes())     // Find IPoker class
        {
            if (typeof(IPokerAgent).IsAssignableFrom(t))
                iName = t.ToString();           // Finds namespace plus class name
        }
        // CreateInstance uses the full type name and needs a public parameterless constructor.
        IPokerAgent pokerBot = (IPokerAgent)assembly.CreateInstance(iName);     // Create instance from namespace + interface
        return pokerBot;
    }
}
