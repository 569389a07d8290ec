/*
 * Builds and returns one Domain for a two-sided card game over six cards, where every action node,
 * the player's included, is a LabelledDCNode rather than a decision node. The method creates all
 * nodes and links their parents. It then fills one payoff utility table, three penalty utility
 * tables, and the probability tables of the status, hand, community-card and showdown nodes,
 * mostly with 0/1 entries. Last, it passes the domain to
 * SpecifyConstraintsInOpponentActionNodesPlayerSecond. Each table is read only after its node's
 * parents are all added, because every index formula below assumes the final parent set. The
 * action nodes' own tables are never written by this method.
 */
using System;
using SOLRIFEN;

/// <summary>
/// Set of static utilities for working with LIMIDs:
/// (1) Construction of player_second LIMID from IHigherLevelAgent instance.
/// </summary>
public static partial class LIMIDUtilities
{
    /// <summary>
    /// Constructs a player_second LIMID in which the decision nodes are modelled as chance nodes.
    /// </summary>
    public static Domain ConstructPlayerSecondLIMIDWithDecisionNodesAsChanceNodes()
    {
        // The new domain starts empty and is filled step by step: nodes first, then links, then
        // tables. The SetNodeSize and SetPosition calls only set drawing geometry; no table, link
        // or index below depends on them.
        Domain limid = new Domain();
        limid.SetNodeSize(new System.Drawing.Size(50, 50));
        // Player hand node:
        var playerHand = new LabelledDCNode(limid);
        // PH1 is the player's card. As with every node here, label and name get the same short
        // string. This method never looks a node up by either one; it keeps the node objects in
        // local variables instead.
        playerHand.SetLabel("PH1");
        playerHand.SetName("PH1");
        playerHand.SetPosition(new System.Drawing.Point(0, 500));
        // The number of states must be set before state labels are assigned, because SetStateLabel
        // addresses states by index.
        playerHand.SetNumberOfStates(6);
        // The order Kh, Qh, Jh, Ks, Qs, Js is shared with OH1 and CC, and the tables below depend
        // on it. Indices k and k+3 carry the same letter, so two cards share a letter exactly when
        // their indices differ by 3.
        playerHand.SetStateLabel(0, "Kh");
        playerHand.SetStateLabel(1, "Qh");
        playerHand.SetStateLabel(2, "Jh");
        playerHand.SetStateLabel(3, "Ks");
        playerHand.SetStateLabel(4, "Qs");
        playerHand.SetStateLabel(5, "Js");
        // Player flop node:
        var playerHFlop = new LabelledDCNode(limid);
        // PH2 combines PH1 with CC. Its table, filled near the end, picks the state whose first
        // letter is PH1's letter and whose second letter is CC's. For example, PH1 = Qs with CC =
        // Kh gives QK.
        playerHFlop.SetLabel("PH2");
        playerHFlop.SetName("PH2");
        playerHFlop.SetPosition(new System.Drawing.Point(600, 500));
        // The order of the nine states matters beyond labelling. The three pairs come first, then
        // the six mixed orders. The BH table decides a showdown by comparing PH2 and OH2 state
        // indices, and the lower index wins.
        playerHFlop.SetNumberOfStates(9);
        playerHFlop.SetStateLabel(0, "KK");
        playerHFlop.SetStateLabel(1, "QQ");
        playerHFlop.SetStateLabel(2, "JJ");
        playerHFlop.SetStateLabel(3, "KQ");
        playerHFlop.SetStateLabel(4, "QK");
        playerHFlop.SetStateLabel(5, "KJ");
        playerHFlop.SetStateLabel(6, "JK");
        playerHFlop.SetStateLabel(7, "QJ");
        playerHFlop.SetStateLabel(8, "JQ");
        // Opponent hand node:
        var opponentHand = new LabelledDCNode(limid);
        // OH1 is the opponent's card, with the same six states in the same order as PH1. Sharing
        // the order lets the diagonal of OH1's table, where both nodes take the same index, be
        // zeroed with a fixed stride of 7.
        opponentHand.SetLabel("OH1");
        opponentHand.SetName("OH1");
        opponentHand.SetPosition(new System.Drawing.Point(0, 0));
        opponentHand.SetNumberOfStates(6);
        opponentHand.SetStateLabel(0, "Kh");
        opponentHand.SetStateLabel(1, "Qh");
        opponentHand.SetStateLabel(2, "Jh");
        opponentHand.SetStateLabel(3, "Ks");
        opponentHand.SetStateLabel(4, "Qs");
        opponentHand.SetStateLabel(5, "Js");
        // Opponent flop node:
        var opponentFlop = new LabelledDCNode(limid);
        // OH2 mirrors PH2 for the opponent, with the same nine states in the same order. BH
        // compares the two indices directly, so reordering either node alone would change who wins
        // a showdown.
        opponentFlop.SetLabel("OH2");
        opponentFlop.SetName("OH2");
        opponentFlop.SetPosition(new System.Drawing.Point(600, 400));
        opponentFlop.SetNumberOfStates(9);
        opponentFlop.SetStateLabel(0, "KK");
        opponentFlop.SetStateLabel(1, "QQ");
        opponentFlop.SetStateLabel(2, "JJ");
        opponentFlop.SetStateLabel(3, "KQ");
        opponentFlop.SetStateLabel(4, "QK");
        opponentFlop.SetStateLabel(5, "KJ");
        opponentFlop.SetStateLabel(6, "JK");
        opponentFlop.SetStateLabel(7, "QJ");
        opponentFlop.SetStateLabel(8, "JQ");
        // Opponent action node (round 1):
        var opponentActionRound1 = new LabelledDCNode(limid);
        // OA1 has only Check/Call and Bet/Raise; it is the one action node here with no Fold
        // state. Its sole parent is OH1, and BS1 copies its state one-to-one into K or B.
        opponentActionRound1.SetNumberOfStates(2);
        opponentActionRound1.SetStateLabel(0, "Check/Call");
        opponentActionRound1.SetStateLabel(1, "Bet/Raise");
        opponentActionRound1.SetLabel("OA1");
        opponentActionRound1.SetName("OA1");
        opponentActionRound1.SetPosition(new System.Drawing.Point(100, 150));
        // Opponent action node (round 2):
        var opponentActionRound2 = new LabelledDCNode(limid);
        // Besides the three moves, OA2 has Round Over and Hand Over. In BS3's table, the Kk and Bc
        // rows lead to a named state only through Round Over, and the P_Fold_1 row only through
        // Hand Over. Any other OA2 state on those rows gives a flat row.
        opponentActionRound2.SetNumberOfStates(5);
        opponentActionRound2.SetStateLabel(0, "Fold");
        opponentActionRound2.SetStateLabel(1, "Check/Call");
        opponentActionRound2.SetStateLabel(2, "Bet/Raise");
        opponentActionRound2.SetStateLabel(3, "Round Over");
        opponentActionRound2.SetStateLabel(4, "Hand Over");
        opponentActionRound2.SetLabel("OA2");
        opponentActionRound2.SetName("OA2");
        opponentActionRound2.SetPosition(new System.Drawing.Point(300, 150));
        // Opponent action node (round 3):
        var opponentActionRound3 = new LabelledDCNode(limid);
        // OA3 has no Fold. In BS5's table, Hand Over is the only state that keeps BS4's four fold
        // states. Check/Call and Bet/Raise turn each other BS4 state into its _K or _B copy.
        opponentActionRound3.SetNumberOfStates(3);
        opponentActionRound3.SetStateLabel(0, "Check/Call");
        opponentActionRound3.SetStateLabel(1, "Bet/Raise");
        opponentActionRound3.SetStateLabel(2, "Hand Over");
        opponentActionRound3.SetLabel("OA3");
        opponentActionRound3.SetName("OA3");
        opponentActionRound3.SetPosition(new System.Drawing.Point(650, 150));
        // Opponent action node (round 4):
        var opponentActionRound4 = new LabelledDCNode(limid);
        // OA4 brings Fold back. BS7 reads it together with BS6: Hand Over carries the fold and
        // Hand_Over states forward, while Fold, Check/Call and Bet/Raise resolve the BS6 states
        // ending in _Kb or _Br.
        opponentActionRound4.SetNumberOfStates(4);
        opponentActionRound4.SetStateLabel(0, "Fold");
        opponentActionRound4.SetStateLabel(1, "Check/Call");
        opponentActionRound4.SetStateLabel(2, "Bet/Raise");
        opponentActionRound4.SetStateLabel(3, "Hand Over");
        opponentActionRound4.SetLabel("OA4");
        opponentActionRound4.SetName("OA4");
        opponentActionRound4.SetPosition(new System.Drawing.Point(850, 150));
        // Player action node (round 1):
        var playerActionRound1 = new LabelledDCNode(limid);
        // PA1, like every player action node here, is a LabelledDCNode. It therefore carries a
        // probability table rather than a policy, and this method never writes that table. Its
        // parents are BS1 and PH1.
        playerActionRound1.SetNumberOfStates(3);
        playerActionRound1.SetStateLabel(0, "Fold");
        playerActionRound1.SetStateLabel(1, "Check/Call");
        playerActionRound1.SetStateLabel(2, "Bet/Raise");
        playerActionRound1.SetLabel("PA1");
        playerActionRound1.SetName("PA1");
        playerActionRound1.SetPosition(new System.Drawing.Point(250, 350));
        // Player action node (round 2):
        var playerActionRound2 = new LabelledDCNode(limid);
        // PA2 has no Bet/Raise. U1 penalises every PA2 state except the ones its BS3 row allows.
        // BS4 turns PA2 together with BS3 into one of nine states.
        playerActionRound2.SetNumberOfStates(4);
        playerActionRound2.SetStateLabel(0, "Fold");
        playerActionRound2.SetStateLabel(1, "Check/Call");
        playerActionRound2.SetStateLabel(2, "Round Over");
        playerActionRound2.SetStateLabel(3, "Hand Over");
        playerActionRound2.SetLabel("PA2");
        playerActionRound2.SetName("PA2");
        playerActionRound2.SetPosition(new System.Drawing.Point(450, 350));
        // Player action node (round 3):
        var playerActionRound3 = new LabelledDCNode(limid);
        // PA3 offers Fold, Check/Call, Bet/Raise and Hand Over. U2 allows only Hand Over on the
        // four fold rows of BS5, and anything but Hand Over on its other ten rows.
        playerActionRound3.SetNumberOfStates(4);
        playerActionRound3.SetStateLabel(0, "Fold");
        playerActionRound3.SetStateLabel(1, "Check/Call");
        playerActionRound3.SetStateLabel(2, "Bet/Raise");
        playerActionRound3.SetStateLabel(3, "Hand Over");
        playerActionRound3.SetLabel("PA3");
        playerActionRound3.SetName("PA3");
        playerActionRound3.SetPosition(new System.Drawing.Point(800, 350));
        // Player action node (round 4):
        var playerActionRound4 = new LabelledDCNode(limid);
        // PA4 has no Bet/Raise and ends the sequence. BS8 combines it with BS7 into one of the
        // seventeen end states on which W pays out.
        playerActionRound4.SetNumberOfStates(3);
        playerActionRound4.SetStateLabel(0, "Fold");
        playerActionRound4.SetStateLabel(1, "Check/Call");
        playerActionRound4.SetStateLabel(2, "Hand Over");
        playerActionRound4.SetLabel("PA4");
        playerActionRound4.SetName("PA4");
        playerActionRound4.SetPosition(new System.Drawing.Point(1000, 350));
        // Button status node (round 2):
        var buttonStatusNodeRound2 = new LabelledDCNode(limid);
        // BS1 is the first status node. Its only parent is OA1, and its table copies OA1
        // deterministically: Check/Call gives K and Bet/Raise gives B.
        buttonStatusNodeRound2.SetNumberOfStates(2);
        buttonStatusNodeRound2.SetStateLabel(0, "K");
        buttonStatusNodeRound2.SetStateLabel(1, "B");
        buttonStatusNodeRound2.SetLabel("BS1");
        buttonStatusNodeRound2.SetName("BS1");
        buttonStatusNodeRound2.SetPosition(new System.Drawing.Point(175, 250));
        // Button status node (round 3):
        var buttonStatusNodeRound3 = new LabelledDCNode(limid);
        // BS2 combines BS1 with PA1. Fold on either BS1 state gives P_Fold_1. The other four
        // states pair the BS1 letter with the PA1 move, as its table sets below.
        buttonStatusNodeRound3.SetNumberOfStates(5);
        buttonStatusNodeRound3.SetStateLabel(0, "P_Fold_1");
        buttonStatusNodeRound3.SetStateLabel(1, "Kk");
        buttonStatusNodeRound3.SetStateLabel(2, "Kb");
        buttonStatusNodeRound3.SetStateLabel(3, "Bc");
        buttonStatusNodeRound3.SetStateLabel(4, "Br");
        buttonStatusNodeRound3.SetLabel("BS2");
        buttonStatusNodeRound3.SetName("BS2");
        buttonStatusNodeRound3.SetPosition(new System.Drawing.Point(275, 250));
        // Button status node (round 4):
        var buttonStatusNodeRound4 = new LabelledDCNode(limid);
        // BS3 has eight states. Its fold states carry suffix numbers that pass through every later
        // status node unchanged, as long as each later action is Hand Over. They end in BS8's
        // state of the same label, which W pays by that number.
        buttonStatusNodeRound4.SetNumberOfStates(8);
        buttonStatusNodeRound4.SetStateLabel(0, "O_Fold_1");
        buttonStatusNodeRound4.SetStateLabel(1, "O_Fold_3");
        buttonStatusNodeRound4.SetStateLabel(2, "P_Fold_1");
        buttonStatusNodeRound4.SetStateLabel(3, "Kk");
        buttonStatusNodeRound4.SetStateLabel(4, "KbC");
        buttonStatusNodeRound4.SetStateLabel(5, "KbR");
        buttonStatusNodeRound4.SetStateLabel(6, "Bc");
        buttonStatusNodeRound4.SetStateLabel(7, "BrC");
        buttonStatusNodeRound4.SetLabel("BS3");
        buttonStatusNodeRound4.SetName("BS3");
        buttonStatusNodeRound4.SetPosition(new System.Drawing.Point(375, 250));
        // Button status node (round end 1):
        var buttonStatusNodeRound1End = new LabelledDCNode(limid);
        // BS4 is the status after PA2. Unlike BS3, BS5, BS7 and BS8, every row of its table puts
        // all weight on one state. Rows that match no listed case go to state 0, O_Fold_1.
        buttonStatusNodeRound1End.SetNumberOfStates(9);
        buttonStatusNodeRound1End.SetStateLabel(0, "O_Fold_1");
        buttonStatusNodeRound1End.SetStateLabel(1, "O_Fold_3");
        buttonStatusNodeRound1End.SetStateLabel(2, "P_Fold_1");
        buttonStatusNodeRound1End.SetStateLabel(3, "P_Fold_3");
        buttonStatusNodeRound1End.SetStateLabel(4, "Kk");
        buttonStatusNodeRound1End.SetStateLabel(5, "KbC");
        buttonStatusNodeRound1End.SetStateLabel(6, "KbRc");
        buttonStatusNodeRound1End.SetStateLabel(7, "Bc");
        buttonStatusNodeRound1End.SetStateLabel(8, "BrC");
        buttonStatusNodeRound1End.SetLabel("BS4");
        buttonStatusNodeRound1End.SetName("BS4");
        buttonStatusNodeRound1End.SetPosition(new System.Drawing.Point(550, 250));
        // Button status node (round 1 other player action):
        var buttonStatusNodeRound1Other = new LabelledDCNode(limid);
        // BS5 has fourteen states. The first four are BS4's fold states. Then each of BS4's five
        // remaining states gets an _K copy followed by a _B copy, so those occupy indices 4 +
        // 2*(BS4 index - 4) + OA3 index.
        buttonStatusNodeRound1Other.SetNumberOfStates(14);
        buttonStatusNodeRound1Other.SetStateLabel(0, "O_Fold_1");
        buttonStatusNodeRound1Other.SetStateLabel(1, "O_Fold_3");
        buttonStatusNodeRound1Other.SetStateLabel(2, "P_Fold_1");
        buttonStatusNodeRound1Other.SetStateLabel(3, "P_Fold_3");
        buttonStatusNodeRound1Other.SetStateLabel(4, "Kk_K");
        buttonStatusNodeRound1Other.SetStateLabel(5, "Kk_B");
        buttonStatusNodeRound1Other.SetStateLabel(6, "KbC_K");
        buttonStatusNodeRound1Other.SetStateLabel(7, "KbC_B");
        buttonStatusNodeRound1Other.SetStateLabel(8, "KbRc_K");
        buttonStatusNodeRound1Other.SetStateLabel(9, "KbRc_B");
        buttonStatusNodeRound1Other.SetStateLabel(10, "Bc_K");
        buttonStatusNodeRound1Other.SetStateLabel(11, "Bc_B");
        buttonStatusNodeRound1Other.SetStateLabel(12, "BrC_K");
        buttonStatusNodeRound1Other.SetStateLabel(13, "BrC_B");
        buttonStatusNodeRound1Other.SetLabel("BS5");
        buttonStatusNodeRound1Other.SetName("BS5");
        buttonStatusNodeRound1Other.SetPosition(new System.Drawing.Point(730, 250));
        // Button status node (round 1 end):
        var buttonStatusNodeEnd = new LabelledDCNode(limid);
        // BS6 has twenty states. Indices 0 to 4 are fold states and 5 to 9 are Hand_Over_1 to
        // Hand_Over_9. Indices 10 to 19 pair each _K or _B state of BS5 with Kb or Br, so BS5
        // state s (4 to 13) maps to s + 6 when PA3 is Bet/Raise.
        buttonStatusNodeEnd.SetNumberOfStates(20);
        buttonStatusNodeEnd.SetStateLabel(0, "O_Fold_1");
        buttonStatusNodeEnd.SetStateLabel(1, "O_Fold_3");
        buttonStatusNodeEnd.SetStateLabel(2, "P_Fold_1");
        buttonStatusNodeEnd.SetStateLabel(3, "P_Fold_3");
        buttonStatusNodeEnd.SetStateLabel(4, "P_Fold_5");
        buttonStatusNodeEnd.SetStateLabel(5, "Hand_Over_1");
        buttonStatusNodeEnd.SetStateLabel(6, "Hand_Over_3");
        buttonStatusNodeEnd.SetStateLabel(7, "Hand_Over_5");
        buttonStatusNodeEnd.SetStateLabel(8, "Hand_Over_7");
        buttonStatusNodeEnd.SetStateLabel(9, "Hand_Over_9");
        buttonStatusNodeEnd.SetStateLabel(10, "Kk_Kb");
        buttonStatusNodeEnd.SetStateLabel(11, "Kk_Br");
        buttonStatusNodeEnd.SetStateLabel(12, "KbC_Kb");
        buttonStatusNodeEnd.SetStateLabel(13, "KbC_Br");
        buttonStatusNodeEnd.SetStateLabel(14, "KbRc_Kb");
        buttonStatusNodeEnd.SetStateLabel(15, "KbRc_Br");
        buttonStatusNodeEnd.SetStateLabel(16, "Bc_Kb");
        buttonStatusNodeEnd.SetStateLabel(17, "Bc_Br");
        buttonStatusNodeEnd.SetStateLabel(18, "BrC_Kb");
        buttonStatusNodeEnd.SetStateLabel(19, "BrC_Br");
        buttonStatusNodeEnd.SetLabel("BS6");
        buttonStatusNodeEnd.SetName("BS6");
        buttonStatusNodeEnd.SetPosition(new System.Drawing.Point(825, 250));
        // Button status node (round 1 player action):
        var buttonStatusNodeRound1Player = new LabelledDCNode(limid);
        // BS7 has twenty states: five O_Fold, three P_Fold, seven Hand_Over and five ending in
        // _KbR. A _KbR state is reached only from a BS6 state ending in _Kb when OA4 is Bet/Raise.
        buttonStatusNodeRound1Player.SetNumberOfStates(20);
        buttonStatusNodeRound1Player.SetStateLabel(0, "O_Fold_1");
        buttonStatusNodeRound1Player.SetStateLabel(1, "O_Fold_3");
        buttonStatusNodeRound1Player.SetStateLabel(2, "O_Fold_5");
        buttonStatusNodeRound1Player.SetStateLabel(3, "O_Fold_7");
        buttonStatusNodeRound1Player.SetStateLabel(4, "O_Fold_9");
        buttonStatusNodeRound1Player.SetStateLabel(5, "P_Fold_1");
        buttonStatusNodeRound1Player.SetStateLabel(6, "P_Fold_3");
        buttonStatusNodeRound1Player.SetStateLabel(7, "P_Fold_5");
        buttonStatusNodeRound1Player.SetStateLabel(8, "Hand_Over_1");
        buttonStatusNodeRound1Player.SetStateLabel(9, "Hand_Over_3");
        buttonStatusNodeRound1Player.SetStateLabel(10, "Hand_Over_5");
        buttonStatusNodeRound1Player.SetStateLabel(11, "Hand_Over_7");
        buttonStatusNodeRound1Player.SetStateLabel(12, "Hand_Over_9");
        buttonStatusNodeRound1Player.SetStateLabel(13, "Hand_Over_11");
        buttonStatusNodeRound1Player.SetStateLabel(14, "Hand_Over_13");
        buttonStatusNodeRound1Player.SetStateLabel(15, "Kk_KbR");
        buttonStatusNodeRound1Player.SetStateLabel(16, "KbC_KbR");
        buttonStatusNodeRound1Player.SetStateLabel(17, "KbRc_KbR");
        buttonStatusNodeRound1Player.SetStateLabel(18, "Bc_KbR");
        buttonStatusNodeRound1Player.SetStateLabel(19, "BrC_KbR");
        buttonStatusNodeRound1Player.SetLabel("BS7");
        buttonStatusNodeRound1Player.SetName("BS7");
        buttonStatusNodeRound1Player.SetPosition(new System.Drawing.Point(930, 250));
        // Button status node (round 2 player action):
        var buttonStatusNodeRound2Player = new LabelledDCNode(limid);
        // BS8 is the final status and a parent of W. Its seventeen states are five O_Fold, five
        // P_Fold and seven Hand_Over labels. W pays the suffix number for O_Fold and its negative
        // for P_Fold; for Hand_Over, BH chooses the sign.
        buttonStatusNodeRound2Player.SetNumberOfStates(17);
        buttonStatusNodeRound2Player.SetStateLabel(0, "O_Fold_1");
        buttonStatusNodeRound2Player.SetStateLabel(1, "O_Fold_3");
        buttonStatusNodeRound2Player.SetStateLabel(2, "O_Fold_5");
        buttonStatusNodeRound2Player.SetStateLabel(3, "O_Fold_7");
        buttonStatusNodeRound2Player.SetStateLabel(4, "O_Fold_9");
        buttonStatusNodeRound2Player.SetStateLabel(5, "P_Fold_1");
        buttonStatusNodeRound2Player.SetStateLabel(6, "P_Fold_3");
        buttonStatusNodeRound2Player.SetStateLabel(7, "P_Fold_5");
        buttonStatusNodeRound2Player.SetStateLabel(8, "P_Fold_7");
        buttonStatusNodeRound2Player.SetStateLabel(9, "P_Fold_9");
        buttonStatusNodeRound2Player.SetStateLabel(10, "Hand_Over_1");
        buttonStatusNodeRound2Player.SetStateLabel(11, "Hand_Over_3");
        buttonStatusNodeRound2Player.SetStateLabel(12, "Hand_Over_5");
        buttonStatusNodeRound2Player.SetStateLabel(13, "Hand_Over_7");
        buttonStatusNodeRound2Player.SetStateLabel(14, "Hand_Over_9");
        buttonStatusNodeRound2Player.SetStateLabel(15, "Hand_Over_11");
        buttonStatusNodeRound2Player.SetStateLabel(16, "Hand_Over_13");
        buttonStatusNodeRound2Player.SetLabel("BS8");
        buttonStatusNodeRound2Player.SetName("BS8");
        buttonStatusNodeRound2Player.SetPosition(new System.Drawing.Point(1025, 250));
        // Community cards node (turn):
        var communityCardsNode = new LabelledDCNode(limid);
        // CC is the shared card, with PH1 and OH1 as parents so its table can rule out both hands'
        // cards. Its six labels repeat PH1's order, which the PH2, OH2 and CC tables all rely on.
        communityCardsNode.SetNumberOfStates(6);
        communityCardsNode.SetStateLabel(0, "Kh");
        communityCardsNode.SetStateLabel(1, "Qh");
        communityCardsNode.SetStateLabel(2, "Jh");
        communityCardsNode.SetStateLabel(3, "Ks");
        communityCardsNode.SetStateLabel(4, "Qs");
        communityCardsNode.SetStateLabel(5, "Js");
        communityCardsNode.SetLabel("CC");
        communityCardsNode.SetName("CC");
        communityCardsNode.SetPosition(new System.Drawing.Point(540, 430));
        // Action involving money node:
        var moneyPot = new LabelledDCNode(limid);
        // BH settles a showdown from PH2 and OH2. State 0 (Player) and state 1 (Opponent) set the
        // sign of W's Hand_Over payouts, and state 2 (Neither) makes them zero. Fold outcomes in W
        // ignore BH.
        moneyPot.SetNumberOfStates(3);
        moneyPot.SetStateLabel(0, "Player");
        moneyPot.SetStateLabel(1, "Opponent");
        moneyPot.SetStateLabel(2, "Neither");
        moneyPot.SetLabel("BH");
        moneyPot.SetName("BH");
        moneyPot.SetPosition(new System.Drawing.Point(1120, 450));
        // Total winnings node:
        var totalWinnings = new UtilityNode(limid);
        // W is the payoff utility node. A utility table has no dimension of its own, so W holds
        // one value per (BS8, BH) pair: 17 × 3 = 51 entries, filled below.
        totalWinnings.SetLabel("W");
        totalWinnings.SetName("W");
        totalWinnings.SetPosition(new System.Drawing.Point(1120, 250));
        // Immediate winnings node (round 1):
        var immediateWinningsRound1 = new UtilityNode(limid);
        // U1 is a penalty utility node. Its parents are added just before its table is filled
        // further down, not in the link block.
        immediateWinningsRound1.SetLabel("U1");
        immediateWinningsRound1.SetName("U1");
        immediateWinningsRound1.SetPosition(new System.Drawing.Point(380, 350));
        // Immediate winnings node (round 2):
        var immediateWinningsRound2 = new UtilityNode(limid);
        // U2 follows the same pattern as U1, one decision round later, over PA3 and BS5.
        immediateWinningsRound2.SetLabel("U2");
        immediateWinningsRound2.SetName("U2");
        immediateWinningsRound2.SetPosition(new System.Drawing.Point(730, 350));
        //Immediate winnings node (round 3):
        var immediateWinningsRound3 = new UtilityNode(limid);
        // U3 covers the last player round, over PA4 and BS7.
        immediateWinningsRound3.SetLabel("U3");
        immediateWinningsRound3.SetName("U3");
        immediateWinningsRound3.SetPosition(new System.Drawing.Point(930, 350));
        // Set node links:
        opponentHand.AddParent(playerHand);
        // Link order matters for every table below. The index arithmetic treats the parent added
        // last as the outermost, slowest dimension, the parent added before it as the next, and
        // the node's own state as innermost. For example, BS4 adds PA2 (4 states) and then BS3
        // (8), so its entry is BS3*36 + PA2*9 + own state. Swapping two AddParent calls would
        // change which loop variable must walk which parent.
        opponentFlop.AddParent(communityCardsNode);
        opponentFlop.AddParent(opponentHand);
        // PH2 gets the same two parents in the same order as OH2, so one loop shape, with the hand
        // card outer and CC inner, fills both tables.
        playerHFlop.AddParent(communityCardsNode);
        playerHFlop.AddParent(playerHand);
        // Each player action node depends on the status node just before it and on PH1; PA3 and
        // PA4 also see CC. None of them has OH1, OH2 or any opponent action as a direct parent.
        playerActionRound1.AddParent(buttonStatusNodeRound2);
        playerActionRound1.AddParent(playerHand);
        playerActionRound2.AddParent(buttonStatusNodeRound4);
        playerActionRound2.AddParent(playerHand);
        playerActionRound3.AddParent(buttonStatusNodeRound1Other);
        playerActionRound3.AddParent(communityCardsNode);
        playerActionRound3.AddParent(playerHand);
        playerActionRound4.AddParent(buttonStatusNodeRound1Player);
        playerActionRound4.AddParent(communityCardsNode);
        playerActionRound4.AddParent(playerHand);
        // The opponent side mirrors this with OH1. OA1 has only OH1, OA2 adds BS2, and OA3 and OA4
        // add the preceding status node and CC.
        opponentActionRound1.AddParent(opponentHand);
        opponentActionRound2.AddParent(buttonStatusNodeRound3);
        opponentActionRound2.AddParent(opponentHand);
        opponentActionRound3.AddParent(buttonStatusNodeRound1End);
        opponentActionRound3.AddParent(communityCardsNode);
        opponentActionRound3.AddParent(opponentHand);
        opponentActionRound4.AddParent(buttonStatusNodeEnd);
        opponentActionRound4.AddParent(communityCardsNode);
        opponentActionRound4.AddParent(opponentHand);
        // The status nodes form one chain, BS1 through BS8, fed by actions in the order OA1, PA1,
        // OA2, PA2, OA3, PA3, OA4, PA4. From BS2 on, each adds the action first and the previous
        // status second. The previous status is therefore always the outer loop variable ii in the
        // status tables.
        buttonStatusNodeRound2.AddParent(opponentActionRound1);
        buttonStatusNodeRound3.AddParent(playerActionRound1);
        buttonStatusNodeRound3.AddParent(buttonStatusNodeRound2);
        buttonStatusNodeRound4.AddParent(opponentActionRound2);
        buttonStatusNodeRound4.AddParent(buttonStatusNodeRound3);
        buttonStatusNodeRound1End.AddParent(playerActionRound2);
        buttonStatusNodeRound1End.AddParent(buttonStatusNodeRound4);
        buttonStatusNodeRound1Other.AddParent(opponentActionRound3);
        buttonStatusNodeRound1Other.AddParent(buttonStatusNodeRound1End);
        buttonStatusNodeEnd.AddParent(playerActionRound3);
        buttonStatusNodeEnd.AddParent(buttonStatusNodeRound1Other);
        buttonStatusNodeRound1Player.AddParent(opponentActionRound4);
        buttonStatusNodeRound1Player.AddParent(buttonStatusNodeEnd);
        buttonStatusNodeRound2Player.AddParent(playerActionRound4);
        buttonStatusNodeRound2Player.AddParent(buttonStatusNodeRound1Player);
        // CC adds OH1 and then PH1, so PH1 is outermost in its table: entry = PH1*36 + OH1*6 + CC,
        // 216 entries in all.
        communityCardsNode.AddParent(opponentHand);
        communityCardsNode.AddParent(playerHand);
        // BH adds PH2 and then OH2, so its entry is OH2*27 + PH2*3 + own state.
        moneyPot.AddParent(playerHFlop);
        moneyPot.AddParent(opponentFlop);
        // W adds BH and then BS8, so its entry is BS8*3 + BH.
        totalWinnings.AddParent(moneyPot);
        totalWinnings.AddParent(buttonStatusNodeRound2Player);
        // Define utility functions:
        var table = totalWinnings.GetTable();
        double[] data = table.GetData();
        // BS8 states 0 to 4 (O_Fold_1 to O_Fold_9) pay +1, +3, +5, +7 and +9 whatever BH holds.
        // Each loop fills one three-entry row.
        for (int ii = 0; ii < 3; ii++)
            data[ii] = 1;
        for (int ii = 3; ii < 6; ii++)
            data[ii] = 3;
        for (int ii = 6; ii < 9; ii++)
            data[ii] = 5;
        for (int ii = 9; ii < 12; ii++)
            data[ii] = 7;
        for (int ii = 12; ii < 15; ii++)
            data[ii] = 9;
        // States 5 to 9 (P_Fold_1 to P_Fold_9) pay the negatives, -1 to -9, again independent of
        // BH.
        for (int ii = 15; ii < 18; ii++)
            data[ii] = -1;
        for (int ii = 18; ii < 21; ii++)
            data[ii] = -3;
        for (int ii = 21; ii < 24; ii++)
            data[ii] = -5;
        for (int ii = 24; ii < 27; ii++)
            data[ii] = -7;
        for (int ii = 27; ii < 30; ii++)
            data[ii] = -9;
        // States 10 to 16 (Hand_Over_1 to Hand_Over_13) depend on BH: +n for Player, -n for
        // Opponent, 0 for Neither. For example, BS8 = Hand_Over_5 (state 12) with BH = Opponent
        // (1) reads entry 12*3 + 1 = 37, which holds -5.
        data[30] = 1; data[31] = -1; data[32] = 0;
        data[33] = 3; data[34] = -3; data[35] = 0;
        data[36] = 5; data[37] = -5; data[38] = 0;
        data[39] = 7; data[40] = -7; data[41] = 0;
        data[42] = 9; data[43] = -9; data[44] = 0;
        data[45] = 11; data[46] = -11; data[47] = 0;
        data[48] = 13; data[49] = -13; data[50] = 0;
        totalWinnings.GetTable().SetData(data);
        // U1's parents are PA2 and then BS3, giving 8 × 4 = 32 entries laid out as BS3*4 + PA2.
        immediateWinningsRound1.AddParent(playerActionRound2);
        immediateWinningsRound1.AddParent(buttonStatusNodeRound4);
        data = immediateWinningsRound1.GetTable().GetData();
        // Only the listed entries are set; the rest keep whatever the table already holds. On each
        // BS3 row, the unmarked PA2 states are: Hand Over for O_Fold_1, O_Fold_3 and P_Fold_1;
        // Round Over for Kk, KbC, Bc and BrC; Fold and Check/Call for KbR. For example, KbR (5)
        // leaves entries 20 and 21 alone and marks 22 and 23. A -1000 entry far outweighs W, whose
        // values span -13 to 13.
        data[0] = data[1] = data[2] = data[4] = data[5] = data[6] = data[8] = data[9] = data[10] = data[12] =
            data[13] = data[15] = data[16] = data[17] = data[19] = data[22] = data[23] = data[24] = data[25] = data[27] = data[28] = data[29] = data[31] = -1000;
        immediateWinningsRound1.GetTable().SetData(data);
        // U2 takes PA3 and then BS5, giving 14 × 4 = 56 entries laid out as BS5*4 + PA3.
        immediateWinningsRound2.AddParent(playerActionRound3);
        immediateWinningsRound2.AddParent(buttonStatusNodeRound1Other);
        data = immediateWinningsRound2.GetTable().GetData();
        // For BS5 states 0 to 3, the fold states, every PA3 move except Hand Over is marked
        // (entries 0-2, 4-6, 8-10, 12-14). For states 4 to 13, only Hand Over is marked, at 4s +
        // 3: entry 19 for s = 4 and 55 for s = 13.
        data[0] = data[1] = data[2] = data[4] = data[5] = data[6] = data[8] = data[9] = data[10] = data[12] =
            data[13] = data[14] = data[19] = data[23] = data[27] = data[31] = data[35] = data[39] =
                data[43] = data[47] = data[51] = data[55] = -1000;
        immediateWinningsRound2.GetTable().SetData(data);
        // U3 takes PA4 and then BS7, giving 20 × 3 = 60 entries laid out as BS7*3 + PA4.
        immediateWinningsRound3.AddParent(playerActionRound4);
        immediateWinningsRound3.AddParent(buttonStatusNodeRound1Player);
        data = immediateWinningsRound3.GetTable().GetData();
        // For BS7 states 0 to 14, the fold and Hand_Over states, Fold and Check/Call are marked,
        // leaving Hand Over. For the five _KbR states, 15 to 19, only Hand Over is marked, at 3s +
        // 2, for example entry 47 for s = 15.
        data[0] = data[1] = data[3] = data[4] = data[6] = data[7] = data[9] = data[10] =
            data[12] = data[13] = data[15] = data[16] = data[18] = data[19] = data[21] =
                data[22] = data[24] = data[25] = data[27] = data[28] = data[30] = data[31] =
                    data[33] = data[34] = data[36] = data[37] = data[39] = data[40] =
                        data[42] = data[43] = data[47] = data[50] = data[53] = data[56] = data[59] = -1000;
        immediateWinningsRound3.GetTable().SetData(data);
        // Specify probabilities:
        // ButtonStatus_2:
        data = buttonStatusNodeRound2.GetTable().GetData();
        // Each probability table below is first cleared to zero so that only the entries set to 1
        // afterwards carry weight. Without the clear, values the table already held would mix in.
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // BS1's entry is OA1*2 + own state. Entry 0 is Check/Call→K and entry 3 is Bet/Raise→B, so
        // each OA1 row holds exactly one 1.
        data[0] = 1;
        data[3] = 1;
        buttonStatusNodeRound2.GetTable().SetData(data);
        // ButtonStatus_3:
        data = buttonStatusNodeRound3.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // BS2's entry is BS1*15 + PA1*5 + own state. The K row sets 0 (Fold→P_Fold_1), 6
        // (Check/Call→Kk) and 12 (Bet/Raise→Kb). The B row sets 15 (Fold→P_Fold_1), 23
        // (Check/Call→Bc) and 29 (Bet/Raise→Br). For example, 23 = 1*15 + 1*5 + 3.
        data[0] = 1; data[6] = 1;
        data[12] = 1; data[15] = 1;
        data[23] = 1; data[29] = 1;
        buttonStatusNodeRound3.GetTable().SetData(data);
        // ButtonStatus_4:
        data = buttonStatusNodeRound4.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // BS3's entry is BS2*40 + OA2*8 + own state. Here ii walks BS2 and jj walks OA2; both have
        // five states.
        for (int ii = 0; ii < 5; ii++)
            for (int jj = 0; jj < 5; jj++)
            {
                // On each BS2 row, only the listed OA2 states lead to a single BS3 state. Any
                // other OA2 state sets all eight entries to 1, a flat row that favours no state.
                if (ii == 0)
                {
                    // P_Fold_1 carries forward only through OA2 = Hand Over (jj = 4), to BS3 state
                    // 2, P_Fold_1.
                    if (jj == 4) data[ii * 40 + jj * 8 + 2] = 1;
                    else data[ii * 40 + jj * 8 + 0] = data[ii * 40 + jj * 8 + 1] = data[ii * 40 + jj * 8 + 2] =
                     data[ii * 40 + jj * 8 + 3] = data[ii * 40 + jj * 8 + 4] = data[ii * 40 + jj * 8 + 5] =
                      data[ii * 40 + jj * 8 + 6] = data[ii * 40 + jj * 8 + 7] = 1;
                }
                else if (ii == 1)
                {
                    // Kk reaches BS3's Kk (state 3) only through Round Over (jj = 3).
                    if (jj == 3) data[ii * 40 + jj * 8 + 3] = 1;
                    else data[ii * 40 + jj * 8 + 0] = data[ii * 40 + jj * 8 + 1] = data[ii * 40 + jj * 8 + 2] =
                     data[ii * 40 + jj * 8 + 3] = data[ii * 40 + jj * 8 + 4] = data[ii * 40 + jj * 8 + 5] =
                      data[ii * 40 + jj * 8 + 6] = data[ii * 40 + jj * 8 + 7] = 1;
                }
                else if (ii == 2)
                {
                    // Kb is resolved by the opponent's move: Fold→O_Fold_1, Check/Call→KbC,
                    // Bet/Raise→KbR. For example, Kb with Check/Call sets entry 2*40 + 1*8 + 4 =
                    // 84.
                    if (jj == 0) data[ii * 40 + jj * 8 + 0] = 1;
                    else if (jj == 1) data[ii * 40 + jj * 8 + 4] = 1;
                    else if (jj == 2) data[ii * 40 + jj * 8 + 5] = 1;
                    else data[ii * 40 + jj * 8 + 0] = data[ii * 40 + jj * 8 + 1] = data[ii * 40 + jj * 8 + 2] =
                     data[ii * 40 + jj * 8 + 3] = data[ii * 40 + jj * 8 + 4] = data[ii * 40 + jj * 8 + 5] =
                      data[ii * 40 + jj * 8 + 6] = data[ii * 40 + jj * 8 + 7] = 1;
                }
                else if (ii == 3)
                {
                    // Bc reaches BS3's Bc (state 6) only through Round Over.
                    if (jj == 3) data[ii * 40 + jj * 8 + 6] = 1;
                    else data[ii * 40 + jj * 8 + 0] = data[ii * 40 + jj * 8 + 1] = data[ii * 40 + jj * 8 + 2] =
                     data[ii * 40 + jj * 8 + 3] = data[ii * 40 + jj * 8 + 4] = data[ii * 40 + jj * 8 + 5] =
                      data[ii * 40 + jj * 8 + 6] = data[ii * 40 + jj * 8 + 7] = 1;
                }
                else if (ii == 4)
                {
                    // Br gives O_Fold_3 on Fold and BrC on Check/Call. Bet/Raise, Round Over and
                    // Hand Over give a flat row.
                    if (jj == 0) data[ii * 40 + jj * 8 + 1] = 1;
                    else if (jj == 1) data[ii * 40 + jj * 8 + 7] = 1;
                    else data[ii * 40 + jj * 8 + 0] = data[ii * 40 + jj * 8 + 1] = data[ii * 40 + jj * 8 + 2] =
                     data[ii * 40 + jj * 8 + 3] = data[ii * 40 + jj * 8 + 4] = data[ii * 40 + jj * 8 + 5] =
                      data[ii * 40 + jj * 8 + 6] = data[ii * 40 + jj * 8 + 7] = 1;
                }
            }
        buttonStatusNodeRound4.GetTable().SetData(data);
        // ButtonStatus_END:
        data = buttonStatusNodeRound1End.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // BS4's entry is BS3*36 + PA2*9 + own state. Every row gets exactly one 1: listed PA2
        // states map to a named state, and all others go to state 0 rather than to a flat row as
        // in BS3.
        for (int ii = 0; ii < 8; ii++)
            for (int jj = 0; jj < 4; jj++)
            {
                // O_Fold_1 stays O_Fold_1 for every PA2 state.
                if (ii == 0)
                {
                    data[ii * 36 + jj * 9 + 0] = 1;
                }
                else if (ii == 1)
                {
                    // O_Fold_3 and, in the next branch, P_Fold_1 carry forward only on Hand Over
                    // (jj = 3), keeping their names as BS4 states 1 and 2.
                    if (jj == 3) data[ii * 36 + jj * 9 + 1] = 1;
                    else data[ii * 36 + jj * 9 + 0] = 1;
                }
                else if (ii == 2)
                {
                    if (jj == 3) data[ii * 36 + jj * 9 + 2] = 1;
                    else data[ii * 36 + jj * 9 + 0] = 1;
                }
                else if (ii == 3)
                {
                    // Kk, KbC, Bc and BrC carry forward on Round Over (jj = 2), to BS4 states 4,
                    // 5, 7 and 8 respectively.
                    if (jj == 2) data[ii * 36 + jj * 9 + 4] = 1;
                    else data[ii * 36 + jj * 9 + 0] = 1;
                }
                else if (ii == 4)
                {
                    if (jj == 2) data[ii * 36 + jj * 9 + 5] = 1;
                    else data[ii * 36 + jj * 9 + 0] = 1;
                }
                else if (ii == 5)
                {
                    // KbR is the one BS3 state the player resolves here: Fold→P_Fold_3 and
                    // Check/Call→KbRc. For example, KbR with Check/Call sets entry 5*36 + 1*9 + 6
                    // = 195.
                    if (jj == 0) data[ii * 36 + jj * 9 + 3] = 1;
                    else if (jj == 1) data[ii * 36 + jj * 9 + 6] = 1;
                    else data[ii * 36 + jj * 9 + 0] = 1;
                }
                else if (ii == 6)
                {
                    if (jj == 2) data[ii * 36 + jj * 9 + 7] = 1;
                    else data[ii * 36 + jj * 9 + 0] = 1;
                }
                else if (ii == 7)
                {
                    if (jj == 2) data[ii * 36 + jj * 9 + 8] = 1;
                    else data[ii * 36 + jj * 9 + 0] = 1;
                }
            }
        buttonStatusNodeRound1End.GetTable().SetData(data);
        // ButtonStatus_Other:
        data = buttonStatusNodeRound1Other.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // BS5's entry is BS4*42 + OA3*14 + own state. Unlisted combinations give a flat row of
        // fourteen ones.
        for (int ii = 0; ii < 9; ii++)
            for (int jj = 0; jj < 3; jj++)
            {
                // For the four fold rows (ii 0 to 3), only OA3 = Hand Over (jj = 2) keeps the same
                // state index. Check/Call or Bet/Raise on those rows gives a flat row.
                if (ii == 0)
                {
                    if (jj == 2) data[ii * 42 + jj * 14] = 1;
                    else data[ii * 42 + jj * 14] = data[ii * 42 + jj * 14 + 1] = data[ii * 42 + jj * 14 + 2] =
                     data[ii * 42 + jj * 14 + 3] = data[ii * 42 + jj * 14 + 4] = data[ii * 42 + jj * 14 + 5] =
                      data[ii * 42 + jj * 14 + 6] = data[ii * 42 + jj * 14 + 7] = data[ii * 42 + jj * 14 + 8] =
                       data[ii * 42 + jj * 14 + 9] = data[ii * 42 + jj * 14 + 10] = data[ii * 42 + jj * 14 + 11] =
                        data[ii * 42 + jj * 14 + 12] = data[ii * 42 + jj * 14 + 13] = 1;
                }
                else if (ii == 1)
                {
                    if (jj == 2) data[ii * 42 + jj * 14 + 1] = 1;
                    else data[ii * 42 + jj * 14] = data[ii * 42 + jj * 14 + 1] = data[ii * 42 + jj * 14 + 2] =
                     data[ii * 42 + jj * 14 + 3] = data[ii * 42 + jj * 14 + 4] = data[ii * 42 + jj * 14 + 5] =
                      data[ii * 42 + jj * 14 + 6] = data[ii * 42 + jj * 14 + 7] = data[ii * 42 + jj * 14 + 8] =
                       data[ii * 42 + jj * 14 + 9] = data[ii * 42 + jj * 14 + 10] = data[ii * 42 + jj * 14 + 11] =
                        data[ii * 42 + jj * 14 + 12] = data[ii * 42 + jj * 14 + 13] = 1;
                }
                else if (ii == 2)
                {
                    if (jj == 2) data[ii * 42 + jj * 14 + 2] = 1;
                    else data[ii * 42 + jj * 14] = data[ii * 42 + jj * 14 + 1] = data[ii * 42 + jj * 14 + 2] =
                     data[ii * 42 + jj * 14 + 3] = data[ii * 42 + jj * 14 + 4] = data[ii * 42 + jj * 14 + 5] =
                      data[ii * 42 + jj * 14 + 6] = data[ii * 42 + jj * 14 + 7] = data[ii * 42 + jj * 14 + 8] =
                       data[ii * 42 + jj * 14 + 9] = data[ii * 42 + jj * 14 + 10] = data[ii * 42 + jj * 14 + 11] =
                        data[ii * 42 + jj * 14 + 12] = data[ii * 42 + jj * 14 + 13] = 1;
                }
                else if (ii == 3)
                {
                    if (jj == 2) data[ii * 42 + jj * 14 + 3] = 1;
                    else data[ii * 42 + jj * 14] = data[ii * 42 + jj * 14 + 1] = data[ii * 42 + jj * 14 + 2] =
                     data[ii * 42 + jj * 14 + 3] = data[ii * 42 + jj * 14 + 4] = data[ii * 42 + jj * 14 + 5] =
                      data[ii * 42 + jj * 14 + 6] = data[ii * 42 + jj * 14 + 7] = data[ii * 42 + jj * 14 + 8] =
                       data[ii * 42 + jj * 14 + 9] = data[ii * 42 + jj * 14 + 10] = data[ii * 42 + jj * 14 + 11] =
                        data[ii * 42 + jj * 14 + 12] = data[ii * 42 + jj * 14 + 13] = 1;
                }
                else if (ii == 4)
                {
                    // From Kk onward (ii 4 to 8), Check/Call maps to the _K copy and Bet/Raise to
                    // the _B copy, state 4 + 2*(ii - 4) + jj; Hand Over gives a flat row. For
                    // example, Bc (7) with Bet/Raise sets 7*42 + 14 + 11 = 319, Bc_B.
                    if (jj == 0) data[ii * 42 + jj * 14 + 4] = 1;
                    else if (jj == 1) data[ii * 42 + jj * 14 + 5] = 1;
                    else data[ii * 42 + jj * 14] = data[ii * 42 + jj * 14 + 1] = data[ii * 42 + jj * 14 + 2] =
                     data[ii * 42 + jj * 14 + 3] = data[ii * 42 + jj * 14 + 4] = data[ii * 42 + jj * 14 + 5] =
                      data[ii * 42 + jj * 14 + 6] = data[ii * 42 + jj * 14 + 7] = data[ii * 42 + jj * 14 + 8] =
                       data[ii * 42 + jj * 14 + 9] = data[ii * 42 + jj * 14 + 10] = data[ii * 42 + jj * 14 + 11] =
                        data[ii * 42 + jj * 14 + 12] = data[ii * 42 + jj * 14 + 13] = 1;
                }
                else if (ii == 5)
                {
                    if (jj == 0) data[ii * 42 + jj * 14 + 6] = 1;
                    else if (jj == 1) data[ii * 42 + jj * 14 + 7] = 1;
                    else data[ii * 42 + jj * 14] = data[ii * 42 + jj * 14 + 1] = data[ii * 42 + jj * 14 + 2] =
                     data[ii * 42 + jj * 14 + 3] = data[ii * 42 + jj * 14 + 4] = data[ii * 42 + jj * 14 + 5] =
                      data[ii * 42 + jj * 14 + 6] = data[ii * 42 + jj * 14 + 7] = data[ii * 42 + jj * 14 + 8] =
                       data[ii * 42 + jj * 14 + 9] = data[ii * 42 + jj * 14 + 10] = data[ii * 42 + jj * 14 + 11] =
                        data[ii * 42 + jj * 14 + 12] = data[ii * 42 + jj * 14 + 13] = 1;
                }
                else if (ii == 6)
                {
                    if (jj == 0) data[ii * 42 + jj * 14 + 8] = 1;
                    else if (jj == 1) data[ii * 42 + jj * 14 + 9] = 1;
                    else data[ii * 42 + jj * 14] = data[ii * 42 + jj * 14 + 1] = data[ii * 42 + jj * 14 + 2] =
                     data[ii * 42 + jj * 14 + 3] = data[ii * 42 + jj * 14 + 4] = data[ii * 42 + jj * 14 + 5] =
                      data[ii * 42 + jj * 14 + 6] = data[ii * 42 + jj * 14 + 7] = data[ii * 42 + jj * 14 + 8] =
                       data[ii * 42 + jj * 14 + 9] = data[ii * 42 + jj * 14 + 10] = data[ii * 42 + jj * 14 + 11] =
                        data[ii * 42 + jj * 14 + 12] = data[ii * 42 + jj * 14 + 13] = 1;
                }
                else if (ii == 7)
                {
                    if (jj == 0) data[ii * 42 + jj * 14 + 10] = 1;
                    else if (jj == 1) data[ii * 42 + jj * 14 + 11] = 1;
                    else data[ii * 42 + jj * 14] = data[ii * 42 + jj * 14 + 1] = data[ii * 42 + jj * 14 + 2] =
                     data[ii * 42 + jj * 14 + 3] = data[ii * 42 + jj * 14 + 4] = data[ii * 42 + jj * 14 + 5] =
                      data[ii * 42 + jj * 14 + 6] = data[ii * 42 + jj * 14 + 7] = data[ii * 42 + jj * 14 + 8] =
                       data[ii * 42 + jj * 14 + 9] = data[ii * 42 + jj * 14 + 10] = data[ii * 42 + jj * 14 + 11] =
                        data[ii * 42 + jj * 14 + 12] = data[ii * 42 + jj * 14 + 13] = 1;
                }
                else if (ii == 8)
                {
                    if (jj == 0) data[ii * 42 + jj * 14 + 12] = 1;
                    else if (jj == 1) data[ii * 42 + jj * 14 + 13] = 1;
                    else data[ii * 42 + jj * 14] = data[ii * 42 + jj * 14 + 1] = data[ii * 42 + jj * 14 + 2] =
                     data[ii * 42 + jj * 14 + 3] = data[ii * 42 + jj * 14 + 4] = data[ii * 42 + jj * 14 + 5] =
                      data[ii * 42 + jj * 14 + 6] = data[ii * 42 + jj * 14 + 7] = data[ii * 42 + jj * 14 + 8] =
                       data[ii * 42 + jj * 14 + 9] = data[ii * 42 + jj * 14 + 10] = data[ii * 42 + jj * 14 + 11] =
                        data[ii * 42 + jj * 14 + 12] = data[ii * 42 + jj * 14 + 13] = 1;
                }
            }
        buttonStatusNodeRound1Other.GetTable().SetData(data);
        // ButtonStatus_End:
        data = buttonStatusNodeEnd.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // BS6's entry is BS5*80 + PA3*20 + own state. As in BS4, every row gets exactly one 1, and
        // unlisted combinations go to state 0, O_Fold_1.
        for (int ii = 0; ii < 14; ii++)
            for (int jj = 0; jj < 4; jj++)
            {
                // O_Fold_1 is kept for every PA3 state. O_Fold_3, P_Fold_1 and P_Fold_3 (ii 1 to
                // 3) keep their index only on Hand Over.
                if (ii == 0)
                {
                    data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 1)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 1] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 2)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 2] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 3)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 3] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 4)
                {
                    // On the ten _K and _B rows, Fold gives a P_Fold state, Check/Call a Hand_Over
                    // state, and Bet/Raise the matching _Kb or _Br state at ii + 6; Hand Over
                    // gives state 0. Kk_K and Kk_B both fold to P_Fold_1, calling to Hand_Over_1
                    // and Hand_Over_5 respectively.
                    if (jj == 0) data[ii * 80 + jj * 20 + 2] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 5] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 10] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 5)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 2] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 7] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 11] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 6)
                {
                    // KbC_K and KbC_B fold to P_Fold_3 and call to Hand_Over_3 and Hand_Over_7.
                    // For example, KbC_B (7) with Check/Call sets 7*80 + 20 + 8 = 588,
                    // Hand_Over_7.
                    if (jj == 0) data[ii * 80 + jj * 20 + 3] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 6] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 12] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 7)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 3] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 8] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 13] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 8)
                {
                    // KbRc_K and KbRc_B fold to P_Fold_5 and call to Hand_Over_5 and Hand_Over_9.
                    if (jj == 0) data[ii * 80 + jj * 20 + 4] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 7] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 14] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 9)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 4] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 9] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 15] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 10)
                {
                    // The Bc rows repeat the KbC targets for Fold and Check/Call, and the BrC rows
                    // repeat the KbRc targets. Only the Bet/Raise state differs, running 16 to 19.
                    if (jj == 0) data[ii * 80 + jj * 20 + 3] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 6] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 16] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 11)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 3] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 8] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 17] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 12)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 4] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 7] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 18] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
                else if (ii == 13)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 4] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 9] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 19] = 1;
                    else data[ii * 80 + jj * 20 + 0] = 1;
                }
            }
        buttonStatusNodeEnd.GetTable().SetData(data);
        // ButtonStatus_Player:
        data = buttonStatusNodeRound1Player.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // BS7's entry is BS6*80 + OA4*20 + own state. As in BS3 and BS5, unlisted combinations
        // give a flat row of twenty ones.
        for (int ii = 0; ii < 20; ii++)
            for (int jj = 0; jj < 4; jj++)
            {
                // BS6's ten fold and Hand_Over rows (ii 0 to 9) carry forward only on OA4 = Hand
                // Over (jj = 3). Their target index shifts because BS7 lists five O_Fold states
                // first: O_Fold_1→0, O_Fold_3→1, P_Fold_1→5, P_Fold_3→6, P_Fold_5→7, and
                // Hand_Over_1 to Hand_Over_9→8 to 12.
                if (ii == 0)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 0] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 1)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 1] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 2)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 5] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 3)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 6] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 4)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 7] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 5)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 8] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 6)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 9] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 7)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 10] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 8)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 11] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 9)
                {
                    if (jj == 3) data[ii * 80 + jj * 20 + 12] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 10)
                {
                    // Rows 10 to 19 are the _Kb and _Br states. Fold gives an O_Fold state and
                    // Check/Call a Hand_Over state. Only the _Kb rows (even ii) accept Bet/Raise,
                    // which leads to the matching _KbR state; for example, Kk_Kb (10) with
                    // Bet/Raise sets 10*80 + 40 + 15 = 855.
                    if (jj == 0) data[ii * 80 + jj * 20 + 0] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 10] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 15] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 11)
                {
                    // The _Br rows (odd ii) have no Bet/Raise case, so OA4 = Bet/Raise there falls
                    // to the flat row, as Hand Over does. For example, Kk_Br (11) with Check/Call
                    // sets 11*80 + 20 + 12 = 912, Hand_Over_9.
                    if (jj == 0) data[ii * 80 + jj * 20 + 2] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 12] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 12)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 1] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 11] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 16] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 13)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 3] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 13] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 14)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 2] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 12] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 17] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 15)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 4] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 14] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 16)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 1] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 11] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 18] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 17)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 3] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 13] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 18)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 2] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 12] = 1;
                    else if (jj == 2) data[ii * 80 + jj * 20 + 19] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
                else if (ii == 19)
                {
                    if (jj == 0) data[ii * 80 + jj * 20 + 4] = 1;
                    else if (jj == 1) data[ii * 80 + jj * 20 + 14] = 1;
                    else data[ii * 80 + jj * 20 + 0] = data[ii * 80 + jj * 20 + 1] = data[ii * 80 + jj * 20 + 2] =
                     data[ii * 80 + jj * 20 + 3] = data[ii * 80 + jj * 20 + 4] = data[ii * 80 + jj * 20 + 5] =
                      data[ii * 80 + jj * 20 + 6] = data[ii * 80 + jj * 20 + 7] = data[ii * 80 + jj * 20 + 8] =
                       data[ii * 80 + jj * 20 + 9] = data[ii * 80 + jj * 20 + 10] = data[ii * 80 + jj * 20 + 11] =
                        data[ii * 80 + jj * 20 + 12] = data[ii * 80 + jj * 20 + 13] = data[ii * 80 + jj * 20 + 14] =
                         data[ii * 80 + jj * 20 + 15] = data[ii * 80 + jj * 20 + 16] = data[ii * 80 + jj * 20 + 17] =
                          data[ii * 80 + jj * 20 + 18] = data[ii * 80 + jj * 20 + 19] = 1;
                }
            }
        buttonStatusNodeRound1Player.GetTable().SetData(data);
        // ButtonStatus_End:
        data = buttonStatusNodeRound2Player.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // BS8's entry is BS7*51 + PA4*17 + own state. Unlisted combinations give a flat row of
        // seventeen ones.
        for (int ii = 0; ii < 20; ii++)
            for (int jj = 0; jj < 3; jj++)
            {
                // Rows 0 to 14, the fold and Hand_Over states of BS7, carry forward only on PA4 =
                // Hand Over (jj = 2). Rows 0 to 7 keep their index, because both nodes list O_Fold
                // states and then P_Fold states in the same order up to P_Fold_5.
                if (ii == 0)
                {
                    if (jj == 2) data[ii * 51 + jj * 17] = 1;
                    else data[ii * 51 + jj * 17] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 1)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 1] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 2)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 2] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] = 
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] = 
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] = 
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] = 
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] = 
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 3)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 3] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 4)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 4] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 5)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 5] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 6)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 6] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 7)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 7] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 8)
                {
                    // From Hand_Over_1 on, the target is ii + 2, because BS8 inserts P_Fold_7 and
                    // P_Fold_9 before its Hand_Over states: Hand_Over_1 (8)→10, up to Hand_Over_13
                    // (14)→16.
                    if (jj == 2) data[ii * 51 + jj * 17 + 10] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 9)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 11] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 10)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 12] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 11)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 13] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 12)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 14] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 13)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 15] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 14)
                {
                    if (jj == 2) data[ii * 51 + jj * 17 + 16] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 15)
                {
                    // The player resolves the five _KbR rows. Fold gives P_Fold_5, P_Fold_7 or
                    // P_Fold_9, Check/Call gives Hand_Over_9, 11 or 13, and Hand Over gives a flat
                    // row. For example, KbC_KbR (16) with Check/Call sets 16*51 + 17 + 15 = 848,
                    // Hand_Over_11, which W pays as +11, -11 or 0 depending on BH.
                    if (jj == 0) data[ii * 51 + jj * 17 + 7] = 1;
                    else if (jj == 1) data[ii * 51 + jj * 17 + 14] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 16)
                {
                    if (jj == 0) data[ii * 51 + jj * 17 + 8] = 1;
                    else if (jj == 1) data[ii * 51 + jj * 17 + 15] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 17)
                {
                    if (jj == 0) data[ii * 51 + jj * 17 + 9] = 1;
                    else if (jj == 1) data[ii * 51 + jj * 17 + 16] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 18)
                {
                    if (jj == 0) data[ii * 51 + jj * 17 + 8] = 1;
                    else if (jj == 1) data[ii * 51 + jj * 17 + 15] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
                else if (ii == 19)
                {
                    if (jj == 0) data[ii * 51 + jj * 17 + 9] = 1;
                    else if (jj == 1) data[ii * 51 + jj * 17 + 16] = 1;
                    else data[ii * 51 + jj * 17 + 0] = data[ii * 51 + jj * 17 + 1] = data[ii * 51 + jj * 17 + 2] =
                     data[ii * 51 + jj * 17 + 3] = data[ii * 51 + jj * 17 + 4] = data[ii * 51 + jj * 17 + 5] =
                      data[ii * 51 + jj * 17 + 6] = data[ii * 51 + jj * 17 + 7] = data[ii * 51 + jj * 17 + 8] =
                       data[ii * 51 + jj * 17 + 9] = data[ii * 51 + jj * 17 + 10] = data[ii * 51 + jj * 17 + 11] =
                        data[ii * 51 + jj * 17 + 12] = data[ii * 51 + jj * 17 + 13] = data[ii * 51 + jj * 17 + 14] =
                         data[ii * 51 + jj * 17 + 15] = data[ii * 51 + jj * 17 + 16] = 1;
                }
            }
        buttonStatusNodeRound2Player.GetTable().SetData(data);
        // opponentHand:
        data = opponentHand.GetTable().GetData();
        // OH1's entry is PH1*6 + OH1. Entries 0, 7, 14, 21, 28 and 35 are the six cells where both
        // nodes take the same state, so zeroing them rules out the opponent holding the player's
        // card. No other entry is cleared; each keeps the value the table already held.
        data[0] = data[7] = data[14] = data[21] = data[28] = data[35] = 0;
        opponentHand.GetTable().SetData(data);
        // opponentFlop:
        data = opponentFlop.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // OH2's entry is OH1*54 + CC*9 + own state, with ii = OH1 and jj = CC.
        for (int ii = 0; ii < 6; ii++)
            for (int jj = 0; jj < 6; jj++)
                if (ii == jj)
                {
                    // When OH1 equals CC, which the CC table zeroes wherever PH1 differs from OH1,
                    // all nine entries are set to 1, giving a flat row.
                    data[ii * 54 + jj * 9] = data[ii * 54 + jj * 9 + 1] = data[ii * 54 + jj * 9 + 2] =
                     data[ii * 54 + jj * 9 + 3] = data[ii * 54 + jj * 9 + 4] = data[ii * 54 + jj * 9 + 5] =
                      data[ii * 54 + jj * 9 + 6] = data[ii * 54 + jj * 9 + 7] = data[ii * 54 + jj * 9 + 8] = 1f;
                }
                else
                {
                    // Otherwise exactly one state gets a 1. Same-letter cells (indices 3 apart)
                    // give the pair KK, QQ or JJ, and the rest give the state whose first letter
                    // is OH1's and second letter is CC's. For example, OH1 = Qs (4) with CC = Jh
                    // (2) sets entry 4*54 + 2*9 + 7 = 241, QJ.
                    if (ii == 0 && jj == 3 ||
                        ii == 3 && jj == 0) { data[ii * 54 + jj * 9] = 1f; }
                    else if (ii == 1 && jj == 4 ||
                             ii == 4 && jj == 1) { data[ii * 54 + jj * 9 + 1] = 1f; }
                    else if (ii == 2 && jj == 5 ||
                             ii == 5 && jj == 2) { data[ii * 54 + jj * 9 + 2] = 1f; }
                    else if ((ii == 0 || ii == 3) &&
                             (jj == 1 || jj == 4)) { data[ii * 54 + jj * 9 + 3] = 1f; }
                    else if ((ii == 1 || ii == 4) &&
                             (jj == 0 || jj == 3)) { data[ii * 54 + jj * 9 + 4] = 1f; }
                    else if ((ii == 0 || ii == 3) &&
                             (jj == 2 || jj == 5)) { data[ii * 54 + jj * 9 + 5] = 1f; }
                    else if ((ii == 2 || ii == 5) &&
                             (jj == 0 || jj == 3)) { data[ii * 54 + jj * 9 + 6] = 1f; }
                    else if ((ii == 1 || ii == 4) &&
                             (jj == 2 || jj == 5)) { data[ii * 54 + jj * 9 + 7] = 1f; }
                    else if ((ii == 2 || ii == 5) &&
                             (jj == 1 || jj == 4)) { data[ii * 54 + jj * 9 + 8] = 1f; }
                }
        opponentFlop.GetTable().SetData(data);
        // playerFlop:
        data = playerHFlop.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // PH2 has the same parent order as OH2 (CC, then the hand card), so the identical loop
        // fills it with PH1 in place of OH1. The two blocks must be kept alike if either state
        // order changes.
        for (int ii = 0; ii < 6; ii++)
            for (int jj = 0; jj < 6; jj++)
                if (ii == jj)
                {
                    data[ii * 54 + jj * 9] = data[ii * 54 + jj * 9 + 1] = data[ii * 54 + jj * 9 + 2] =
                     data[ii * 54 + jj * 9 + 3] = data[ii * 54 + jj * 9 + 4] = data[ii * 54 + jj * 9 + 5] =
                      data[ii * 54 + jj * 9 + 6] = data[ii * 54 + jj * 9 + 7] = data[ii * 54 + jj * 9 + 8] = 1f;
                }
                else
                {
                    if (ii == 0 && jj == 3 ||
                        ii == 3 && jj == 0) { data[ii * 54 + jj * 9] = 1f; }
                    else if (ii == 1 && jj == 4 ||
                             ii == 4 && jj == 1) { data[ii * 54 + jj * 9 + 1] = 1f; }
                    else if (ii == 2 && jj == 5 ||
                             ii == 5 && jj == 2) { data[ii * 54 + jj * 9 + 2] = 1f; }
                    else if ((ii == 0 || ii == 3) &&
                             (jj == 1 || jj == 4)) { data[ii * 54 + jj * 9 + 3] = 1f; }
                    else if ((ii == 1 || ii == 4) &&
                             (jj == 0 || jj == 3)) { data[ii * 54 + jj * 9 + 4] = 1f; }
                    else if ((ii == 0 || ii == 3) &&
                             (jj == 2 || jj == 5)) { data[ii * 54 + jj * 9 + 5] = 1f; }
                    else if ((ii == 2 || ii == 5) &&
                             (jj == 0 || jj == 3)) { data[ii * 54 + jj * 9 + 6] = 1f; }
                    else if ((ii == 1 || ii == 4) &&
                             (jj == 2 || jj == 5)) { data[ii * 54 + jj * 9 + 7] = 1f; }
                    else if ((ii == 2 || ii == 5) &&
                             (jj == 1 || jj == 4)) { data[ii * 54 + jj * 9 + 8] = 1f; }
                }
        playerHFlop.GetTable().SetData(data);
        // communityCards:
        data = communityCardsNode.GetTable().GetData();
        // CC's entry is PH1*36 + OH1*6 + CC. Each statement zeroes, for one PH1 value, the CC
        // states equal to PH1 or OH1, skipping the blocks where PH1 equals OH1. For example, PH1 =
        // Qh (1) with OH1 = Jh (2) spans entries 48 to 53, where 49 (Qh) and 50 (Jh) are zeroed.
        // No other entry is cleared.
        data[6] = data[7] = data[12] = data[14] = data[18] = data[21] = data[24] = data[28] = data[30] = data[35] = 0;
        data[36] = data[37] = data[49] = data[50] = data[55] = data[57] = data[61] = data[64] = data[67] = data[71] = 0;
        data[72] = data[74] = data[79] = data[80] = data[92] = data[93] = data[98] = data[100] = data[104] = data[107] = 0;
        data[108] = data[111] = data[115] = data[117] = data[122] = data[123] = data[135] = data[136] = data[141] = data[143] = 0;
        data[144] = data[148] = data[151] = data[154] = data[158] = data[160] = data[165] = data[166] = data[178] = data[179] = 0;
        data[180] = data[185] = data[187] = data[191] = data[194] = data[197] = data[201] = data[203] = data[208] = data[209] = 0;
        communityCardsNode.GetTable().SetData(data);
        // moneyPot:
        data = moneyPot.GetTable().GetData();
        for (int ii = 0; ii < data.Length; ii++)
            data[ii] = 0;
        // BH's entry is OH2*27 + PH2*3 + own state, with ii = OH2 and jj = PH2. For each OH2
        // value, the condition lists the PH2 values it can meet: those with the same second letter
        // that need no third card of one letter. For example, OH2 = KK allows only QK (4) and JK
        // (6).
        for (int ii = 0; ii < 9; ii++)
            for (int jj = 0; jj < 9; jj++)
                if (!((ii != 0 || jj == 4 || jj == 6) &&
                      (ii != 1 || jj == 3 || jj == 8) &&
                      (ii != 2 || jj == 5 || jj == 7) &&
                      (ii != 3 || jj == 1 || jj == 3 || jj == 8) &&
                      (ii != 4 || jj == 0 || jj == 4 || jj == 6) &&
                      (ii != 5 || jj == 2 || jj == 5 || jj == 7) &&
                      (ii != 6 || jj == 0 || jj == 4 || jj == 6) &&
                      (ii != 7 || jj == 2 || jj == 5 || jj == 7) &&
                      (ii != 8 || jj == 1 || jj == 3 || jj == 8)))
                {
                    // A PH2 value outside OH2's list gets a flat row over Player, Opponent and
                    // Neither.
                    data[ii * 27 + jj * 3] = data[ii * 27 + jj * 3 + 1] = data[ii * 27 + jj * 3 + 2] = 1;
                }
                else
                {
                    // A listed pair is decided by state index, and the lower index in the shared
                    // nine-state order wins. A lower OH2 gives Opponent, a lower PH2 gives Player,
                    // and equal gives Neither. For example, OH2 = KK (0) with PH2 = QK (4) sets
                    // entry 0*27 + 4*3 + 1 = 13, Opponent; OH2 = PH2 = KQ (3) sets 3*27 + 9 + 2 =
                    // 92, Neither.
                    if (ii < jj) data[ii * 27 + jj * 3 + 1] = 1;
                    else if (ii > jj) data[ii * 27 + jj * 3] = 1;
                    else data[ii * 27 + jj * 3 + 2] = 1;
                }
        moneyPot.GetTable().SetData(data);
        // Set constraints in opponent action nodes:
        SpecifyConstraintsInOpponentActionNodesPlayerSecond(limid);
        // The domain is returned only after SpecifyConstraintsInOpponentActionNodesPlayerSecond
        // has received it, with every link and table above already in place.
        return limid;
    }
}
