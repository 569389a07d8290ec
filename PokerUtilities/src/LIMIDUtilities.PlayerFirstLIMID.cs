/*
 * Builds and returns a domain for a two-player hand dealt from six cards (K, Q and J in hearts and
 * spades). PA1–PA4 are the player's choices, OA1–OA4 the opponent's replies, and BS1–BS8 form a
 * chain of history nodes, each combining the previous history with the latest action. All nodes
 * are created first, then parents are attached, and only then are tables fetched, since a table's
 * length is the product of the state counts of the node and its parents. Card tables keep dealt
 * cards apart, BH compares two rank pairs, W pays out from BS8's final history and BH, and U1–U3
 * put a -1000 cost on chosen pairs of a player action and the history before it. The finished
 * domain passes through SpecifyConstraintsInOpponentActionNodesPlayerFirst before it is returned.
 */
using SOLRIFEN;
using System.Drawing;

public static partial class LIMIDUtilities
{

    /// <summary>
    /// Takes no input and builds a fresh Domain on every call, so callers never share nodes or
    /// tables between calls.
    /// </summary>
    public static Domain ConstructPlayerFirstLIMID()
    {
        // Every node below is constructed with d, which makes it part of this domain; the same d
        // is what gets returned.
        Domain d = new Domain();
        d.SetNodeSize(new System.Drawing.Size(50, 50));
        // Card states run Kh, Qh, Jh, Ks, Qs, Js, and OH1 and CC reuse that order, so in the hand
        // tables below indices 0 and 3 are kings, 1 and 4 queens, and 2 and 5 jacks.
        LabelledDCNode playerHand1 = new LabelledDCNode(d);
        playerHand1.SetLabel("H"); playerHand1.SetName("PH1");
        playerHand1.SetPosition(new Point(0, 0));
        playerHand1.SetNumberOfStates(6); playerHand1.SetStateLabel(0, "Kh"); playerHand1.SetStateLabel(1, "Qh");
        playerHand1.SetStateLabel(2, "Jh"); playerHand1.SetStateLabel(3, "Ks"); playerHand1.SetStateLabel(4, "Qs"); playerHand1.SetStateLabel(5, "Js");
        // Nine states: the three pairs KK, QQ, JJ, then six ordered rank pairs in which KQ and QK
        // are separate states. The first letter comes from the outer index i and the second from j
        // in the table filled further down.
        LabelledDCNode opponentHand1 = new LabelledDCNode(d);
        opponentHand1.SetLabel("H'"); opponentHand1.SetName("PH2");
        opponentHand1.SetPosition(new Point(600, 400));
        opponentHand1.SetNumberOfStates(9); opponentHand1.SetStateLabel(0, "KK"); opponentHand1.SetStateLabel(1, "QQ");
        opponentHand1.SetStateLabel(2, "JJ"); opponentHand1.SetStateLabel(3, "KQ"); opponentHand1.SetStateLabel(4, "QK"); opponentHand1.SetStateLabel(5, "KJ");
        opponentHand1.SetStateLabel(6, "JK"); opponentHand1.SetStateLabel(7, "QJ"); opponentHand1.SetStateLabel(8, "JQ");
        // OH1 and OH2 repeat the state lists of PH1 and PH2 so that the same card-index rules and
        // the same pair-mapping code apply to them.
        LabelledDCNode forecastPlayerHand = new LabelledDCNode(d);
        forecastPlayerHand.SetLabel("OH"); forecastPlayerHand.SetName("OH1"); forecastPlayerHand.SetPosition(new Point(0, 500)); forecastPlayerHand.SetNumberOfStates(6);
        forecastPlayerHand.SetStateLabel(0, "Kh"); forecastPlayerHand.SetStateLabel(1, "Qh"); forecastPlayerHand.SetStateLabel(2, "Jh"); forecastPlayerHand.SetStateLabel(3, "Ks");
        forecastPlayerHand.SetStateLabel(4, "Qs"); forecastPlayerHand.SetStateLabel(5, "Js");
        LabelledDCNode forecastOpponentHand = new LabelledDCNode(d);
        forecastOpponentHand.SetLabel("OH'"); forecastOpponentHand.SetName("OH2"); forecastOpponentHand.SetPosition(new Point(600, 500));
        forecastOpponentHand.SetNumberOfStates(9); forecastOpponentHand.SetStateLabel(0, "KK"); forecastOpponentHand.SetStateLabel(1, "QQ");
        forecastOpponentHand.SetStateLabel(2, "JJ"); forecastOpponentHand.SetStateLabel(3, "KQ"); forecastOpponentHand.SetStateLabel(4, "QK"); forecastOpponentHand.SetStateLabel(5, "KJ");
        forecastOpponentHand.SetStateLabel(6, "JK"); forecastOpponentHand.SetStateLabel(7, "QJ"); forecastOpponentHand.SetStateLabel(8, "JQ");
        // Later player nodes add states such as Fold, Round Over and Hand Over, so an action node
        // can still take a value once the history before it has ended; U1–U3 decide which of those
        // values are penalized.
        LabelledDDNode firstPlayerAct = new LabelledDDNode(d);
        firstPlayerAct.SetNumberOfStates(2); firstPlayerAct.SetStateLabel(0, "Check/Call"); firstPlayerAct.SetStateLabel(1, "Bet/Raise"); firstPlayerAct.SetLabel("D1"); firstPlayerAct.SetName("PA1"); firstPlayerAct.SetPosition(new Point(100, 150));
        LabelledDDNode secondPlayerAct = new LabelledDDNode(d);
        secondPlayerAct.SetNumberOfStates(5); secondPlayerAct.SetStateLabel(0, "Fold"); secondPlayerAct.SetStateLabel(1, "Check/Call"); secondPlayerAct.SetStateLabel(2, "Bet/Raise"); secondPlayerAct.SetStateLabel(3, "Round Over");
        secondPlayerAct.SetStateLabel(4, "Hand Over"); secondPlayerAct.SetLabel("D2"); secondPlayerAct.SetName("PA2"); secondPlayerAct.SetPosition(new Point(300, 150));
        LabelledDDNode thirdPlayerAct = new LabelledDDNode(d);
        thirdPlayerAct.SetNumberOfStates(3); thirdPlayerAct.SetStateLabel(0, "Check/Call"); thirdPlayerAct.SetStateLabel(1, "Bet/Raise"); thirdPlayerAct.SetStateLabel(2, "Hand Over");
        thirdPlayerAct.SetLabel("D3"); thirdPlayerAct.SetName("PA3"); thirdPlayerAct.SetPosition(new Point(650, 150));
        LabelledDDNode fourthPlayerAct = new LabelledDDNode(d);
        fourthPlayerAct.SetNumberOfStates(4); fourthPlayerAct.SetStateLabel(0, "Fold"); fourthPlayerAct.SetStateLabel(1, "Check/Call"); fourthPlayerAct.SetStateLabel(2, "Bet/Raise");
        fourthPlayerAct.SetStateLabel(3, "Hand Over"); fourthPlayerAct.SetLabel("D4"); fourthPlayerAct.SetName("PA4"); fourthPlayerAct.SetPosition(new Point(850, 150));
        // The OA tables are not filled anywhere in this method; they stay as created until the
        // final call on d.
        LabelledDCNode firstOpponentDiscardAct = new LabelledDCNode(d);
        firstOpponentDiscardAct.SetNumberOfStates(3); firstOpponentDiscardAct.SetStateLabel(0, "Fold"); firstOpponentDiscardAct.SetStateLabel(1, "Check/Call");
        firstOpponentDiscardAct.SetStateLabel(2, "Bet/Raise"); firstOpponentDiscardAct.SetLabel("OD1"); firstOpponentDiscardAct.SetName("OA1"); firstOpponentDiscardAct.SetPosition(new Point(250, 350));
        LabelledDCNode secondOpponentDiscardAct = new LabelledDCNode(d);
        secondOpponentDiscardAct.SetNumberOfStates(4); secondOpponentDiscardAct.SetStateLabel(0, "Fold"); secondOpponentDiscardAct.SetStateLabel(1, "Check/Call");
        secondOpponentDiscardAct.SetStateLabel(2, "Round Over"); secondOpponentDiscardAct.SetStateLabel(3, "Hand Over"); secondOpponentDiscardAct.SetLabel("OD2"); secondOpponentDiscardAct.SetName("OA2");
        secondOpponentDiscardAct.SetPosition(new Point(450, 350));
        LabelledDCNode thirdOpponentDiscardAct = new LabelledDCNode(d);
        thirdOpponentDiscardAct.SetNumberOfStates(4); thirdOpponentDiscardAct.SetStateLabel(0, "Fold"); thirdOpponentDiscardAct.SetStateLabel(1, "Check/Call");
        thirdOpponentDiscardAct.SetStateLabel(2, "Bet/Raise"); thirdOpponentDiscardAct.SetStateLabel(3, "Hand Over"); thirdOpponentDiscardAct.SetLabel("OD3"); thirdOpponentDiscardAct.SetName("OA3");
        thirdOpponentDiscardAct.SetPosition(new Point(800, 350));
        LabelledDCNode fourthOpponentDiscardAct = new LabelledDCNode(d);
        fourthOpponentDiscardAct.SetNumberOfStates(3); fourthOpponentDiscardAct.SetStateLabel(0, "Fold"); fourthOpponentDiscardAct.SetStateLabel(1, "Check/Call");
        fourthOpponentDiscardAct.SetStateLabel(2, "Hand Over"); fourthOpponentDiscardAct.SetLabel("OD4"); fourthOpponentDiscardAct.SetName("OA4"); fourthOpponentDiscardAct.SetPosition(new Point(1000, 350));
        // BS1–BS8 record the action sequence in their state labels. In labels such as P_Fold_3,
        // O_Fold_5 and Hand_Over_7, the numeric suffix is the amount W later pays on that history.
        LabelledDCNode bet1Size = new LabelledDCNode(d);
        bet1Size.SetNumberOfStates(2); bet1Size.SetStateLabel(0, "K"); bet1Size.SetStateLabel(1, "B"); bet1Size.SetLabel("BS1"); bet1Size.SetName("BS1");
        bet1Size.SetPosition(new Point(175, 250));
        LabelledDCNode bet2Size = new LabelledDCNode(d);
        bet2Size.SetNumberOfStates(5); bet2Size.SetStateLabel(0, "O_Fold_1");
        bet2Size.SetStateLabel(1, "Kk"); bet2Size.SetStateLabel(2, "Kb"); bet2Size.SetStateLabel(3, "Bc"); bet2Size.SetStateLabel(4, "Br"); bet2Size.SetLabel("BS2"); bet2Size.SetName("BS2");
        bet2Size.SetPosition(new Point(275, 250));
        LabelledDCNode bet3Size = new LabelledDCNode(d);
        bet3Size.SetNumberOfStates(8); bet3Size.SetStateLabel(0, "P_Fold_1");
        bet3Size.SetStateLabel(1, "P_Fold_3"); bet3Size.SetStateLabel(2, "O_Fold_1"); bet3Size.SetStateLabel(3, "Kk"); bet3Size.SetStateLabel(4, "KbC"); bet3Size.SetStateLabel(5, "KbR"); bet3Size.SetStateLabel(6, "Bc"); bet3Size.SetStateLabel(7, "BrC"); bet3Size.SetLabel("BS3"); bet3Size.SetName("BS3");
        bet3Size.SetPosition(new Point(375, 250));
        LabelledDCNode bet4Size = new LabelledDCNode(d);
        bet4Size.SetNumberOfStates(9); bet4Size.SetStateLabel(0, "P_Fold_1");
        bet4Size.SetStateLabel(1, "P_Fold_3"); bet4Size.SetStateLabel(2, "O_Fold_1"); bet4Size.SetStateLabel(3, "O_Fold_3"); bet4Size.SetStateLabel(4, "Kk"); bet4Size.SetStateLabel(5, "KbC"); bet4Size.SetStateLabel(6, "KbRc"); bet4Size.SetStateLabel(7, "Bc"); bet4Size.SetStateLabel(8, "BrC"); bet4Size.SetLabel("BS4"); bet4Size.SetName("BS4");
        bet4Size.SetPosition(new Point(550, 250));
        LabelledDCNode bet5Size = new LabelledDCNode(d);
        // BS5 splits each of BS4's five continuing histories into _K and _B variants and keeps
        // BS4's first four fold states under the same numbers 0–3, which the BS5 table relies on.
        bet5Size.SetNumberOfStates(14); bet5Size.SetStateLabel(0, "P_Fold_1");
        bet5Size.SetStateLabel(1, "P_Fold_3"); bet5Size.SetStateLabel(2, "O_Fold_1"); bet5Size.SetStateLabel(3, "O_Fold_3"); bet5Size.SetStateLabel(4, "Kk_K"); bet5Size.SetStateLabel(5, "Kk_B"); bet5Size.SetStateLabel(6, "KbC_K"); bet5Size.SetStateLabel(7, "KbC_B"); bet5Size.SetStateLabel(8, "KbRc_K"); bet5Size.SetStateLabel(9, "KbRc_B"); bet5Size.SetStateLabel(10, "Bc_K"); bet5Size.SetStateLabel(11, "Bc_B"); bet5Size.SetStateLabel(12, "BrC_K"); bet5Size.SetStateLabel(13, "BrC_B"); bet5Size.SetLabel("BS5"); bet5Size.SetName("BS5");
        bet5Size.SetPosition(new Point(730, 250));
        LabelledDCNode bet6Size = new LabelledDCNode(d);
        // States 0–3 again carry BS5's labels at the same indices, which lets the BS6 table copy
        // them with i as the state number.
        bet6Size.SetNumberOfStates(20); bet6Size.SetStateLabel(0, "P_Fold_1");
        bet6Size.SetStateLabel(1, "P_Fold_3"); bet6Size.SetStateLabel(2, "O_Fold_1"); bet6Size.SetStateLabel(3, "O_Fold_3"); bet6Size.SetStateLabel(4, "O_Fold_5"); bet6Size.SetStateLabel(5, "Hand_Over_1"); bet6Size.SetStateLabel(6, "Hand_Over_3"); bet6Size.SetStateLabel(7, "Hand_Over_5"); bet6Size.SetStateLabel(8, "Hand_Over_7"); bet6Size.SetStateLabel(9, "Hand_Over_9"); bet6Size.SetStateLabel(10, "Kk_Kb"); bet6Size.SetStateLabel(11, "Kk_Br"); bet6Size.SetStateLabel(12, "KbC_Kb"); bet6Size.SetStateLabel(13, "KbC_Br"); bet6Size.SetStateLabel(14, "KbRc_Kb"); bet6Size.SetStateLabel(15, "KbRc_Br"); bet6Size.SetStateLabel(16, "Bc_Kb"); bet6Size.SetStateLabel(17, "Bc_Br"); bet6Size.SetStateLabel(18, "BrC_Kb"); bet6Size.SetStateLabel(19, "BrC_Br"); bet6Size.SetLabel("BS6"); bet6Size.SetName("BS6");
        bet6Size.SetPosition(new Point(825, 250));
        LabelledDCNode bet7Size = new LabelledDCNode(d);
        // BS7 inserts P_Fold_5, P_Fold_7 and P_Fold_9 before O_Fold_1, which shifts BS6's later
        // fold and Hand_Over states up by three in the BS7 table.
        bet7Size.SetNumberOfStates(20); bet7Size.SetStateLabel(0, "P_Fold_1");
        bet7Size.SetStateLabel(1, "P_Fold_3"); bet7Size.SetStateLabel(2, "P_Fold_5"); bet7Size.SetStateLabel(3, "P_Fold_7"); bet7Size.SetStateLabel(4, "P_Fold_9"); bet7Size.SetStateLabel(5, "O_Fold_1"); bet7Size.SetStateLabel(6, "O_Fold_3"); bet7Size.SetStateLabel(7, "O_Fold_5"); bet7Size.SetStateLabel(8, "Hand_Over_1"); bet7Size.SetStateLabel(9, "Hand_Over_3"); bet7Size.SetStateLabel(10, "Hand_Over_5");
        bet7Size.SetStateLabel(11, "Hand_Over_7"); bet7Size.SetStateLabel(12, "Hand_Over_9"); bet7Size.SetStateLabel(13, "Hand_Over_11"); bet7Size.SetStateLabel(14, "Hand_Over_13"); bet7Size.SetStateLabel(15, "Kk_KbR"); bet7Size.SetStateLabel(16, "KbC_KbR");
        bet7Size.SetStateLabel(17, "KbRc_KbR"); bet7Size.SetStateLabel(18, "Bc_KbR"); bet7Size.SetStateLabel(19, "BrC_KbR"); bet7Size.SetLabel("BS7"); bet7Size.SetName("BS7");
        bet7Size.SetPosition(new Point(930, 250));
        LabelledDCNode bet8Size = new LabelledDCNode(d);
        // BS8 has no continuing histories left: 17 states, all of them P_Fold, O_Fold or
        // Hand_Over, so W can price every BS8 state directly.
        bet8Size.SetNumberOfStates(17); bet8Size.SetStateLabel(0, "P_Fold_1");
        bet8Size.SetStateLabel(1, "P_Fold_3"); bet8Size.SetStateLabel(2, "P_Fold_5"); bet8Size.SetStateLabel(3, "P_Fold_7"); bet8Size.SetStateLabel(4, "P_Fold_9"); bet8Size.SetStateLabel(5, "O_Fold_1"); bet8Size.SetStateLabel(6, "O_Fold_3"); bet8Size.SetStateLabel(7, "O_Fold_5"); bet8Size.SetStateLabel(8, "O_Fold_7"); bet8Size.SetStateLabel(9, "O_Fold_9"); bet8Size.SetStateLabel(10, "Hand_Over_1");
        bet8Size.SetStateLabel(11, "Hand_Over_3"); bet8Size.SetStateLabel(12, "Hand_Over_5"); bet8Size.SetStateLabel(13, "Hand_Over_7"); bet8Size.SetStateLabel(14, "Hand_Over_9"); bet8Size.SetStateLabel(15, "Hand_Over_11"); bet8Size.SetStateLabel(16, "Hand_Over_13"); bet8Size.SetLabel("BS8"); bet8Size.SetName("BS8");
        bet8Size.SetPosition(new Point(1025, 250));
        LabelledDCNode candidateCard = new LabelledDCNode(d);
        candidateCard.SetNumberOfStates(6); candidateCard.SetStateLabel(0, "Kh"); candidateCard.SetStateLabel(1, "Qh"); candidateCard.SetStateLabel(2, "Jh"); candidateCard.SetStateLabel(3, "Ks"); candidateCard.SetStateLabel(4, "Qs"); candidateCard.SetStateLabel(5, "Js");
        candidateCard.SetLabel("CC"); candidateCard.SetName("CC"); candidateCard.SetPosition(new Point(540, 430));
        // BH's three states are indexed 0 = Player, 1 = Opponent, 2 = Neither by both the BH table
        // and W.
        LabelledDCNode winner = new LabelledDCNode(d);
        winner.SetNumberOfStates(3); winner.SetStateLabel(0, "Player"); winner.SetStateLabel(1, "Opponent"); winner.SetStateLabel(2, "Neither"); winner.SetLabel("BH"); winner.SetName("BH"); winner.SetPosition(new Point(1120, 450));
        UtilityNode utility = new UtilityNode(d); utility.SetLabel("W"); utility.SetName("W"); utility.SetPosition(new Point(1120, 250));
        UtilityNode cost1 = new UtilityNode(d); cost1.SetLabel("C1"); cost1.SetName("U1"); cost1.SetPosition(new Point(230, 150));
        UtilityNode cost2 = new UtilityNode(d); cost2.SetLabel("C2"); cost2.SetName("U2"); cost2.SetPosition(new Point(580, 150));
        UtilityNode cost3 = new UtilityNode(d); cost3.SetLabel("C3"); cost3.SetName("U3"); cost3.SetPosition(new Point(780, 150));
        // The index arithmetic below treats the parent added last as the slowest-moving index and
        // the node's own state as the fastest. Reordering these AddParent calls would therefore
        // misalign every table written by hand.
        forecastPlayerHand.AddParent(playerHand1); forecastOpponentHand.AddParent(candidateCard); forecastOpponentHand.AddParent(forecastPlayerHand);
        opponentHand1.AddParent(candidateCard); opponentHand1.AddParent(playerHand1);
        firstOpponentDiscardAct.AddParent(bet1Size); firstOpponentDiscardAct.AddParent(forecastPlayerHand);
        secondOpponentDiscardAct.AddParent(bet3Size); secondOpponentDiscardAct.AddParent(forecastPlayerHand);
        thirdOpponentDiscardAct.AddParent(bet5Size); thirdOpponentDiscardAct.AddParent(candidateCard); thirdOpponentDiscardAct.AddParent(forecastPlayerHand);
        fourthOpponentDiscardAct.AddParent(bet7Size); fourthOpponentDiscardAct.AddParent(candidateCard); fourthOpponentDiscardAct.AddParent(forecastPlayerHand);
        // Each BSn takes the previous BS node and the action at that step as parents, so BS8
        // summarises the whole sequence and is the single history input to W.
        bet1Size.AddParent(firstPlayerAct); bet2Size.AddParent(firstOpponentDiscardAct); bet2Size.AddParent(bet1Size);
        bet3Size.AddParent(secondPlayerAct); bet3Size.AddParent(bet2Size); bet4Size.AddParent(secondOpponentDiscardAct); bet4Size.AddParent(bet3Size);
        bet5Size.AddParent(thirdPlayerAct); bet5Size.AddParent(bet4Size); bet6Size.AddParent(thirdOpponentDiscardAct); bet6Size.AddParent(bet5Size);
        bet7Size.AddParent(fourthPlayerAct); bet7Size.AddParent(bet6Size); bet8Size.AddParent(fourthOpponentDiscardAct); bet8Size.AddParent(bet7Size);
        // The player's actions see PH1 and the latest history; PA3 and PA4 also see CC.
        firstPlayerAct.AddParent(playerHand1);
        secondPlayerAct.AddParent(bet2Size); secondPlayerAct.AddParent(playerHand1);
        thirdPlayerAct.AddParent(bet4Size); thirdPlayerAct.AddParent(candidateCard); thirdPlayerAct.AddParent(playerHand1);
        fourthPlayerAct.AddParent(bet6Size); fourthPlayerAct.AddParent(candidateCard); fourthPlayerAct.AddParent(playerHand1);
        candidateCard.AddParent(forecastPlayerHand); candidateCard.AddParent(playerHand1);
        winner.AddParent(opponentHand1); winner.AddParent(forecastOpponentHand);
        // Parents are attached before GetTable so the array has one entry per combination: 17 BS8
        // states × 3 BH states = 51 entries, indexed 3 × BS8 + BH.
        utility.AddParent(winner); utility.AddParent(bet8Size);
        Table p = utility.GetTable();
        double[] data = p.GetData();
        // Entries 0–29 cover BS8 states 0–9, the P_Fold and O_Fold histories, and give the same
        // value for all three BH outcomes. For example, data[9..11] is BS8 state 3 (P_Fold_7) and
        // gets -7; data[18..20] is state 6 (O_Fold_3) and gets +3.
        for (int i = 0; i < 3; i++) data[i] = -1;
        for (int i = 3; i < 6; i++) data[i] = -3;
        for (int i = 6; i < 9; i++) data[i] = -5;
        for (int i = 9; i < 12; i++) data[i] = -7;
        for (int i = 12; i < 15; i++) data[i] = -9;
        for (int i = 15; i < 18; i++) data[i] = 1;
        for (int i = 18; i < 21; i++) data[i] = 3;
        for (int i = 21; i < 24; i++) data[i] = 5;
        for (int i = 24; i < 27; i++) data[i] = 7;
        for (int i = 27; i < 30; i++) data[i] = 9;
        // From index 30 come the Hand_Over states: Player +N, Opponent -N, Neither 0, where N is
        // the label's suffix. For example, data[36..38] is BS8 state 12 (Hand_Over_5) and gets 5,
        // -5, 0.
        data[30+0] = 1; data[30+1] = -1; data[30+2] = 0;
        data[30+3] = 3; data[30+4] = -3; data[30+5] = 0;
        data[30+6] = 5; data[30+7] = -5; data[30+8] = 0;
        data[30+9] = 7; data[30+10] = -7; data[30+11] = 0;
        data[30+12] = 9; data[30+13] = -9; data[30+14] = 0;
        data[30+15] = 11; data[30+16] = -11; data[30+17] = 0;
        data[30+18] = 13; data[30+19] = -13; data[30+20] = 0;
        p.SetData(data);
        // U1 has 5 × 5 = 25 entries, indexed 5 × BS2 + PA2, and entries not listed keep whatever
        // the table already held. For example, data[4] (O_Fold_1 with Hand Over) is left alone,
        // while data[3] (O_Fold_1 with Round Over) gets -1000.
        cost1.AddParent(secondPlayerAct); cost1.AddParent(bet2Size);
        data = cost1.GetTable().GetData();
        data[0] = -1000; data[1] = -1000; data[2] = -1000; data[3] = -1000; data[5] = -1000; data[6] = -1000;
        data[7] = -1000; data[9] = -1000; data[13] = -1000; data[14] = -1000; data[15] = -1000; data[16] = -1000;
        data[17] = -1000; data[19] = -1000; data[22] = -1000; data[23] = -1000; data[24] = -1000;
        cost1.GetTable().SetData(data);
        // U2 has 27 entries, indexed 3 × BS4 + PA3. For BS4's fold states 0–3, only the Hand Over
        // entries (2, 5, 8, 11) are left unpenalized. For the continuing states 4–8, Hand Over is
        // penalized, for example 14 = 4 × 3 + 2 (Kk with Hand Over).
        cost2.AddParent(thirdPlayerAct); cost2.AddParent(bet4Size);
        data = cost2.GetTable().GetData();
        data[0] = -1000; data[1] = -1000; data[3] = -1000; data[4] = -1000; data[6] = -1000; data[7] = -1000; data[9] = -1000;
        data[10] = -1000; data[14] = -1000; data[17] = -1000; data[20] = -1000; data[23] = -1000; data[26] = -1000;
        cost2.GetTable().SetData(data);
        // U3 has 80 entries, indexed 4 × BS6 + PA4.
        cost3.AddParent(fourthPlayerAct); cost3.AddParent(bet6Size);
        data = cost3.GetTable().GetData();
        // Covers BS6 states 0–9 (indices 0–39) and penalizes every PA4 value except Hand Over,
        // which is remainder 3. Stopping before 39 loses nothing, since 39 % 4 is 3.
        for (int i = 0; i < 39; i++)
            if (i % 4 != 3) data[i] = -1000;
        // For BS6 states 10–19, Hand Over is penalized. The odd states, whose labels end in _Br,
        // also penalize Bet/Raise: 46 = 11 × 4 + 2 is Kk_Br with Bet/Raise.
        data[43] = -1000; data[46] = -1000; data[47] = -1000; data[51] = -1000; data[54] = -1000; data[55] = -1000;
        data[59] = -1000; data[62] = -1000; data[63] = -1000; data[67] = -1000; data[70] = -1000; data[71] = -1000;
        data[75] = -1000; data[78] = -1000; data[79] = -1000;
        cost3.GetTable().SetData(data);
        // BS1 copies PA1: data[0] maps Check/Call to K and data[3] maps Bet/Raise to B. Zeroing
        // first ensures that only the entries chosen here are 1.
        p = bet1Size.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        data[0] = 1; data[3] = 1;
        p.SetData(data);
        // Read as 15 × BS1 + 5 × OA1 + state. K with Fold (data[0..4]) puts 1 in all five states.
        // data[6] sends K with Check/Call to Kk, and data[29] = 15 + 10 + 4 sends B with Bet/Raise
        // to Br.
        p = bet2Size.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        data[0] = 1; data[1] = 1; data[2] = 1; data[3] = 1; data[4] = 1; data[6] = 1; data[12] = 1; data[15] = 1; data[23] = 1; data[29] = 1;
        p.SetData(data);
        p = bet3Size.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        // Here i is the BS2 state (stride 40) and j the PA2 state (stride 8), and each pair gets
        // exactly one state. For example, i = 2 (Kb) with j = 1 (Check/Call) sets data[88], state
        // 4, KbC. Unlisted pairs fall to state 0, P_Fold_1.
        for (int i = 0; i < 5; i++)
            for (int j = 0; j < 5; j++)
            {
                if (i == 0 && j == 4) data[i * 40 + j * 8 + 2] = 1;
                else if (i == 1 && j == 3) data[i * 40 + j * 8 + 3] = 1;
                else if (i == 2 && j == 1) data[i * 40 + j * 8 + 4] = 1;
                else if (i == 2 && j == 2) data[i * 40 + j * 8 + 5] = 1;
                else if (i == 3 && j == 3) data[i * 40 + j * 8 + 6] = 1;
                else if (i == 4 && j == 0) data[i * 40 + j * 8 + 1] = 1;
                else if (i == 4 && j == 1) data[i * 40 + j * 8 + 7] = 1;
                else data[i * 40 + j * 8 + 0] = 1;
            }
        p.SetData(data);
        p = bet4Size.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        // Here i runs over the 8 BS3 states (stride 36) and j over the 4 OA2 states (stride 9).
        // BS3's fold states 0–2 carry over under Hand Over. For example, i = 5 (KbR) with j = 0
        // (Fold) sets data[183], state 3, O_Fold_3.
        for (int i = 0; i < 8; i++)
            for (int j = 0; j < 4; j++)
            {
                if (i == 0 && j == 3) data[i * 36 + j * 9 + 0] = 1;
                else if (i == 1 && j == 3) data[i * 36 + j * 9 + 1] = 1;
                else if (i == 2 && j == 3) data[i * 36 + j * 9 + 2] = 1;
                else if (i == 3 && j == 2) data[i * 36 + j * 9 + 4] = 1;
                else if (i == 4 && j == 2) data[i * 36 + j * 9 + 5] = 1;
                else if (i == 5 && j == 0) data[i * 36 + j * 9 + 3] = 1;
                else if (i == 5 && j == 1) data[i * 36 + j * 9 + 6] = 1;
                else if (i == 6 && j == 2) data[i * 36 + j * 9 + 7] = 1;
                else if (i == 7 && j == 2) data[i * 36 + j * 9 + 8] = 1;
                else
                    for (int k = 0; k < 9; k++) data[i * 36 + j * 9 + k] = 1;
            }
        p.SetData(data);
        p = bet5Size.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        // Here i is the BS4 state (stride 42) and j the PA3 state (stride 14). Fold states 1–3
        // carry over under Hand Over, and continuing states 4–8 gain _K or _B. For example, i = 6
        // (KbRc) with j = 1 sets data[275], KbRc_B. Everything else, including i = 0 with any j,
        // falls to state 0.
        for (int i = 0; i < 9; i++)
            for (int j = 0; j < 3; j++)
            {
                if (i == 1 && j == 2) data[i * 42 + j * 14 + 1] = 1;
                else if (i == 2 && j == 2) data[i * 42 + j * 14 + 2] = 1;
                else if (i == 3 && j == 2) data[i * 42 + j * 14 + 3] = 1;
                else if (i == 4 && j == 0) data[i * 42 + j * 14 + 4] = 1; else if (i == 4 && j == 1) data[i * 42 + j * 14 + 5] = 1;
                else if (i == 5 && j == 0) data[i * 42 + j * 14 + 6] = 1; else if (i == 5 && j == 1) data[i * 42 + j * 14 + 7] = 1;
                else if (i == 6 && j == 0) data[i * 42 + j * 14 + 8] = 1; else if (i == 6 && j == 1) data[i * 42 + j * 14 + 9] = 1;
                else if (i == 7 && j == 0) data[i * 42 + j * 14 + 10] = 1; else if (i == 7 && j == 1) data[i * 42 + j * 14 + 11] = 1;
                else if (i == 8 && j == 0) data[i * 42 + j * 14 + 12] = 1; else if (i == 8 && j == 1) data[i * 42 + j * 14 + 13] = 1;
                else data[i * 42 + j * 14 + 0] = 1;
            }
        p.SetData(data);
        p = bet6Size.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        // Here i is the BS5 state (stride 80) and j the OA3 state (stride 20). For i < 4 with Hand
        // Over, the same state number is kept. For example, i = 5 (Kk_B) with j = 2 sets
        // data[451], state 11, Kk_Br.
        for (int i = 0; i < 14; i++)
            for (int j = 0; j < 4; j++)
            {
                if (i < 4 && j == 3) data[i * 80 + j * 20 + i] = 1;
                else if (i == 4 && j == 1) data[i * 80 + j * 20 + 5] = 1; else if (i == 4 && j == 2) data[i * 80 + j * 20 + 10] = 1;
                else if (i == 5 && j == 0) data[i * 80 + j * 20 + 2] = 1; else if (i == 5 && j == 1) data[i * 80 + j * 20 + 7] = 1; else if (i == 5 && j == 2) data[i * 80 + j * 20 + 11] = 1;
                else if (i == 6 && j == 1) data[i * 80 + j * 20 + 6] = 1; else if (i == 6 && j == 2) data[i * 80 + j * 20 + 12] = 1;
                else if (i == 7 && j == 0) data[i * 80 + j * 20 + 3] = 1; else if (i == 7 && j == 1) data[i * 80 + j * 20 + 8] = 1; else if (i == 7 && j == 2) data[i * 80 + j * 20 + 13] = 1;
                else if (i == 8 && j == 1) data[i * 80 + j * 20 + 7] = 1; else if (i == 8 && j == 2) data[i * 80 + j * 20 + 14] = 1;
                else if (i == 9 && j == 0) data[i * 80 + j * 20 + 4] = 1; else if (i == 9 && j == 1) data[i * 80 + j * 20 + 9] = 1; else if (i == 9 && j == 2) data[i * 80 + j * 20 + 15] = 1;
                else if (i == 10 && j == 1) data[i * 80 + j * 20 + 6] = 1; else if (i == 10 && j == 2) data[i * 80 + j * 20 + 16] = 1;
                else if (i == 11 && j == 0) data[i * 80 + j * 20 + 3] = 1; else if (i == 11 && j == 1) data[i * 80 + j * 20 + 8] = 1; else if (i == 11 && j == 2) data[i * 80 + j * 20 + 17] = 1;
                else if (i == 12 && j == 1) data[i * 80 + j * 20 + 7] = 1; else if (i == 12 && j == 2) data[i * 80 + j * 20 + 18] = 1;
                else if (i == 13 && j == 0) data[i * 80 + j * 20 + 4] = 1; else if (i == 13 && j == 1) data[i * 80 + j * 20 + 9] = 1; else if (i == 13 && j == 2) data[i * 80 + j * 20 + 19] = 1;
                else
                    for (int k = 0; k < 20; k++) data[i * 80 + j * 20 + k] = 1;
            }
        p.SetData(data);
        p = bet7Size.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        // Here i is the BS6 state and j the PA4 state. i = 0 with Hand Over needs no branch,
        // because the default state 0 is P_Fold_1, the same label as BS6 state 0.
        for (int i = 0; i < 20; i++)
            for (int j = 0; j < 4; j++)
            {
                if (i == 1 && j == 3) data[i * 80 + j * 20 + 1] = 1;
                else if (i >= 2 && i <= 9 && j == 3) data[i * 80 + j * 20 + i + 3] = 1;
                else if (i == 10 && j == 1) data[i * 80 + j * 20 + 10] = 1; else if (i == 10 && j == 2) data[i * 80 + j * 20 + 15] = 1;
                else if (i == 11 && j == 0) data[i * 80 + j * 20 + 2] = 1; else if (i == 11 && j == 1) data[i * 80 + j * 20 + 12] = 1;
                else if (i == 12 && j == 0) data[i * 80 + j * 20 + 1] = 1; else if (i == 12 && j == 1) data[i * 80 + j * 20 + 11] = 1; else if (i == 12 && j == 2) data[i * 80 + j * 20 + 16] = 1;
                else if (i == 13 && j == 0) data[i * 80 + j * 20 + 3] = 1; else if (i == 13 && j == 1) data[i * 80 + j * 20 + 13] = 1;
                else if (i == 14 && j == 0) data[i * 80 + j * 20 + 2] = 1; else if (i == 14 && j == 1) data[i * 80 + j * 20 + 12] = 1; else if (i == 14 && j == 2) data[i * 80 + j * 20 + 17] = 1;
                else if (i == 15 && j == 0) data[i * 80 + j * 20 + 4] = 1; else if (i == 15 && j == 1) data[i * 80 + j * 20 + 14] = 1;
                else if (i == 16 && j == 0) data[i * 80 + j * 20 + 1] = 1; else if (i == 16 && j == 1) data[i * 80 + j * 20 + 11] = 1; else if (i == 16 && j == 2) data[i * 80 + j * 20 + 18] = 1;
                else if (i == 17 && j == 0) data[i * 80 + j * 20 + 3] = 1; else if (i == 17 && j == 1) data[i * 80 + j * 20 + 13] = 1;
                else if (i == 18 && j == 0) data[i * 80 + j * 20 + 2] = 1; else if (i == 18 && j == 1) data[i * 80 + j * 20 + 12] = 1; else if (i == 18 && j == 2) data[i * 80 + j * 20 + 19] = 1;
                else if (i == 19 && j == 0) data[i * 80 + j * 20 + 4] = 1; else if (i == 19 && j == 1) data[i * 80 + j * 20 + 14] = 1;
                else data[i * 80 + j * 20 + 0] = 1;
            }
        p.SetData(data);
        p = bet8Size.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        // Here i is the BS7 state (stride 51) and j the OA4 state (stride 17). i < 8 under Hand
        // Over keeps its number, and 8–14 shift by 2 past the inserted O_Fold_7 and O_Fold_9. The
        // i < 15 test relies on i < 8 being handled first. For example, i = 15 (Kk_KbR) with Fold
        // sets data[772], state 7, O_Fold_5.
        for (int i = 0; i < 20; i++)
            for (int j = 0; j < 3; j++)
            {
                if (i < 8 && j == 2) data[i * 51 + j * 17 + i] = 1;
                else if (i < 15 && j == 2) data[i * 51 + j * 17 + i + 2] = 1;
                else if (i == 15 && j == 0) data[i * 51 + j * 17 + 7] = 1; else if (i == 15 && j == 1) data[i * 51 + j * 17 + 14] = 1;
                else if (i == 16 && j == 0) data[i * 51 + j * 17 + 8] = 1; else if (i == 16 && j == 1) data[i * 51 + j * 17 + 15] = 1;
                else if (i == 17 && j == 0) data[i * 51 + j * 17 + 9] = 1; else if (i == 17 && j == 1) data[i * 51 + j * 17 + 16] = 1;
                else if (i == 18 && j == 0) data[i * 51 + j * 17 + 8] = 1; else if (i == 18 && j == 1) data[i * 51 + j * 17 + 15] = 1;
                else if (i == 19 && j == 0) data[i * 51 + j * 17 + 9] = 1; else if (i == 19 && j == 1) data[i * 51 + j * 17 + 16] = 1;
                else
                    for (int k = 0; k < 17; k++) data[i * 51 + j * 17 + k] = 1;
            }
        p.SetData(data);
        p = forecastPlayerHand.GetTable(); data = p.GetData();
        // The table is 6 × 6 and data[i * 7] = 6i + i is the diagonal, so OH1 can never equal PH1;
        // for PH1 = Qh that is data[7]. Other entries keep their existing values.
        for (int i = 0; i < 6; i++) data[i * 7] = 0;
        p.SetData(data);
        // OH2 has 6 × 6 × 9 = 324 entries, indexed 54i + 9j + state.
        p = forecastOpponentHand.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
            {
                // Equal card indices do not form a hand, so they get 1 across all nine states
                // rather than a single pair.
                if (i == j)
                {
                    data[i * 54 + j * 9 + 0] = 1; data[i * 54 + j * 9 + 1] = 1; data[i * 54 + j * 9 + 2] = 1; data[i * 54 + j * 9 + 3] = 1; data[i * 54 + j * 9 + 4] = 1;
                    data[i * 54 + j * 9 + 5] = 1; data[i * 54 + j * 9 + 6] = 1; data[i * 54 + j * 9 + 7] = 1; data[i * 54 + j * 9 + 8] = 1;
                }
                else
                {
                    // The rank of i gives the first letter and the rank of j the second. For
                    // example, i = 3 (Ks) with j = 1 (Qh) fails the three same-rank tests and
                    // selects KQ at 3 × 54 + 9 + 3 = 174.
                    if ((i == 0 && j == 3) || (i == 3 && j == 0)) data[i * 54 + j * 9 + 0] = 1;
                    else if ((i == 1 && j == 4) || (i == 4 && j == 1)) data[i * 54 + j * 9 + 1] = 1;
                    else if ((i == 2 && j == 5) || (i == 5 && j == 2)) data[i * 54 + j * 9 + 2] = 1;
                    else if ((i == 0 || i == 3) && (j == 1 || j == 4)) data[i * 54 + j * 9 + 3] = 1;
                    else if ((i == 1 || i == 4) && (j == 0 || j == 3)) data[i * 54 + j * 9 + 4] = 1;
                    else if ((i == 0 || i == 3) && (j == 2 || j == 5)) data[i * 54 + j * 9 + 5] = 1;
                    else if ((i == 2 || i == 5) && (j == 0 || j == 3)) data[i * 54 + j * 9 + 6] = 1;
                    else if ((i == 1 || i == 4) && (j == 2 || j == 5)) data[i * 54 + j * 9 + 7] = 1;
                    else if ((i == 2 || i == 5) && (j == 1 || j == 4)) data[i * 54 + j * 9 + 8] = 1;
                }
            }
        p.SetData(data);
        // Fills PH2 with the same pair mapping used for OH2, here over the parents CC and PH1.
        p = opponentHand1.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
            {
                if (i == j)
                {
                    data[i * 54 + j * 9 + 0] = 1; data[i * 54 + j * 9 + 1] = 1; data[i * 54 + j * 9 + 2] = 1; data[i * 54 + j * 9 + 3] = 1; data[i * 54 + j * 9 + 4] = 1;
                    data[i * 54 + j * 9 + 5] = 1; data[i * 54 + j * 9 + 6] = 1; data[i * 54 + j * 9 + 7] = 1; data[i * 54 + j * 9 + 8] = 1;
                    // Skips the rank tests, since none of them matches when i equals j.
                    continue;
                }
                if (((i == 0 && j == 3) || (i == 3 && j == 0))) data[i * 54 + j * 9 + 0] = 1;
                else if (((i == 1 && j == 4) || (i == 4 && j == 1))) data[i * 54 + j * 9 + 1] = 1;
                else if (((i == 2 && j == 5) || (i == 5 && j == 2))) data[i * 54 + j * 9 + 2] = 1;
                else if (((i == 0 || i == 3) && (j == 1 || j == 4))) data[i * 54 + j * 9 + 3] = 1;
                else if (((i == 1 || i == 4) && (j == 0 || j == 3))) data[i * 54 + j * 9 + 4] = 1;
                else if (((i == 0 || i == 3) && (j == 2 || j == 5))) data[i * 54 + j * 9 + 5] = 1;
                else if (((i == 2 || i == 5) && (j == 0 || j == 3))) data[i * 54 + j * 9 + 6] = 1;
                else if (((i == 1 || i == 4) && (j == 2 || j == 5))) data[i * 54 + j * 9 + 7] = 1;
                else if (((i == 2 || i == 5) && (j == 1 || j == 4))) data[i * 54 + j * 9 + 8] = 1;
            }
        p.SetData(data);
        // CC has 6 × 6 × 6 = 216 entries, indexed 36a + 6b + c. For every pair of distinct parent
        // cards a and b, the list zeroes the two CC states equal to a or b. For example, 12 and 14
        // are a = 0, b = 2 with c = 0 and c = 2. Pairs with a equal to b are not touched.
        p = candidateCard.GetTable(); data = p.GetData();
        foreach (int index in new int[] {
            6, 7, 12, 14, 18, 21, 24, 28, 30, 35,
            36, 37, 49, 50, 55, 57, 61, 64, 67, 71,
            72, 74, 79, 80, 92, 93, 98, 100, 104, 107,
            108, 111, 115, 117, 122, 123, 135, 136, 141, 143,
            144, 148, 151, 154, 158, 160, 165, 166, 178, 179,
            180, 185, 187, 191, 194, 197, 201, 203, 208, 209 })
            data[index] = 0;
        p.SetData(data);
        // BH has 9 × 9 × 3 = 243 entries, indexed 27i + 3j + outcome. As in the other tables, i is
        // read as the OH2 state and j as the PH2 state.
        p = winner.GetTable(); data = p.GetData();
        for (int i = 0; i < data.Length; i++) data[i] = 0;
        for (int i = 0; i < 9; i++)
            for (int j = 0; j < 9; j++)
            {
                bool compatible;
                // The listed j values are those whose labels end in the same letter as i's label,
                // leaving out KK with KK, QQ with QQ and JJ with JJ. For example, KQ (3) pairs
                // with QQ, KQ and JQ.
                if (i == 0) compatible = j == 4 || j == 6;
                else if (i == 1) compatible = j == 3 || j == 8;
                else if (i == 2) compatible = j == 5 || j == 7;
                else if (i == 3 || i == 8) compatible = j == 1 || j == 3 || j == 8;
                else if (i == 4 || i == 6) compatible = j == 0 || j == 4 || j == 6;
                else compatible = j == 2 || j == 5 || j == 7;
                // Incompatible pairs get 1 in all three outcomes. Among compatible pairs, the
                // lower index wins: i = 0 (KK) against j = 4 (QK) sets data[13], Opponent, and
                // equal indices give Neither.
                if (!compatible)
                {
                    data[i * 27 + j * 3 + 0] = 1; data[i * 27 + j * 3 + 1] = 1; data[i * 27 + j * 3 + 2] = 1;
                }
                else if (i < j) data[i * 27 + j * 3 + 1] = 1;
                else if (i > j) data[i * 27 + j * 3 + 0] = 1;
                else data[i * 27 + j * 3 + 2] = 1;
            }
        p.SetData(data);
        // Runs only after every table above is set. The opponent action nodes OA1–OA4, whose
        // tables this method leaves as created, reach this call through d.
        SpecifyConstraintsInOpponentActionNodesPlayerFirst(d);
        return d;
    }
}
