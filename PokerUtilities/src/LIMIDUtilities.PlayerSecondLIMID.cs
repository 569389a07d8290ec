/*
 * Builds and returns one SOLRIFEN Domain for a single hand. In it, the opponent's actions (chance
 * nodes OD1 to OD4) alternate with the player's decisions (D1 to D4), and each step is folded into
 * the sequence nodes BS1 to BS8. The method creates the nodes with labels and positions, links
 * them, and then fills each table by fetching its array, editing it and handing it back with
 * SetData. PH1, OH1 and CC draw from six labelled cards, PH2 and OH2 turn a hole card plus CC into
 * a nine-state combined hand, and BH compares the two combined hands. W pays out from the final
 * BS8 state and BH, while C1 to C3 put -1000 on player choices that do not fit the sequence so
 * far. Every index below follows one layout, borne out by the loop bounds and strides: the node's
 * own state varies fastest and the parent added last varies slowest.
 */
using System;
using SOLRIFEN;
using System.Drawing;

using Boolean = System.Boolean;
using Double  = System.Double;

public static partial class LIMIDUtilities
{
	/// <summary>
	/// Takes no input and uses no field: each call builds a new Domain with all of its nodes, links
	/// and tables, so separate calls give separate models.
	/// </summary>
	public static Domain ConstructPlayerSecondLIMID()
	{
        // Every node constructor below takes this Domain, and that argument is the only place the
        // code ties a node to the model.
        Domain aNetworkModel = new Domain();

        aNetworkModel.SetNodeSize(new Size(50, 50)); //This is used to make the node bigger than the default size.

        //******** Nodes
        //****** H
        LabelledDCNode pHNode1 = new LabelledDCNode(aNetworkModel);//To add an LDC node in the network model.
        pHNode1.SetLabel("H"); //This is used to make the label of the node to be the same.
        pHNode1.SetName("PH1");//To name the node.
        pHNode1.SetPosition(new Point (0, 500)); //To decide where the node is displayed.
        // The card order set here (Kh 0, Qh 1, Jh 2, Ks 3, Qs 4, Js 5) is the index order of every
        // card table below; indices i and i + 3 hold the same rank, which is how the OH2 and PH2
        // loops spot pairs.
        pHNode1.SetNumberOfStates(6);
        pHNode1.SetStateLabel(0, "Kh");
        pHNode1.SetStateLabel(1, "Qh");
        pHNode1.SetStateLabel(2, "Jh");
        pHNode1.SetStateLabel(3, "Ks");
        pHNode1.SetStateLabel(4, "Qs");
        pHNode1.SetStateLabel(5, "Js");

        //****** H'
        LabelledDCNode pHNode2 = new LabelledDCNode(aNetworkModel);
        pHNode2.SetLabel("H'");
        pHNode2.SetName("PH2");
        pHNode2.SetPosition(new Point (600, 500));
        // Three pairs come first, then the six mixed ranks as ordered pairs; the PH2 and OH2
        // tables put the hole card's rank first and CC's rank second, and BH treats a lower index
        // in this list as the winning hand.
        pHNode2.SetNumberOfStates(9);
        pHNode2.SetStateLabel(0, "KK");
        pHNode2.SetStateLabel(1, "QQ");
        pHNode2.SetStateLabel(2, "JJ");
        pHNode2.SetStateLabel(3, "KQ");
        pHNode2.SetStateLabel(4, "QK");
        pHNode2.SetStateLabel(5, "KJ");
        pHNode2.SetStateLabel(6, "JK");
        pHNode2.SetStateLabel(7, "QJ");
        pHNode2.SetStateLabel(8, "JQ");

        //****** OH
        LabelledDCNode oHNode1 = new LabelledDCNode(aNetworkModel);
        oHNode1.SetLabel("OH");
        oHNode1.SetName("OH1");
        oHNode1.SetPosition(new Point(0, 0));
        // Same labels in the same order as PH1, so one index names the same card in PH1, OH1 and
        // CC.
        oHNode1.SetNumberOfStates(6);
        oHNode1.SetStateLabel(0, "Kh");
        oHNode1.SetStateLabel(1, "Qh");
        oHNode1.SetStateLabel(2, "Jh");
        oHNode1.SetStateLabel(3, "Ks");
        oHNode1.SetStateLabel(4, "Qs");
        oHNode1.SetStateLabel(5, "Js");

        //****** OH'
        LabelledDCNode oHNode2 = new LabelledDCNode(aNetworkModel);
        oHNode2.SetLabel("OH'");
        oHNode2.SetName("OH2");
        oHNode2.SetPosition(new Point(600, 400));
        // Must keep PH2's order, because BH compares OH2 and PH2 indices directly.
        oHNode2.SetNumberOfStates(9);
        oHNode2.SetStateLabel(0, "KK");
        oHNode2.SetStateLabel(1, "QQ");
        oHNode2.SetStateLabel(2, "JJ");
        oHNode2.SetStateLabel(3, "KQ");
        oHNode2.SetStateLabel(4, "QK");
        oHNode2.SetStateLabel(5, "KJ");
        oHNode2.SetStateLabel(6, "JK");
        oHNode2.SetStateLabel(7, "QJ");
        oHNode2.SetStateLabel(8, "JQ");

        //****** OD1
        LabelledDCNode oDNode1 = new LabelledDCNode(aNetworkModel);
        // Opponent actions are LabelledDCNode chance nodes, whereas the player's D1 to D4 are
        // LabelledDDNode decisions; OD1 has no Fold, so BS1 has only two outcomes.
        oDNode1.SetNumberOfStates(2);
        oDNode1.SetStateLabel(0, "Check/Call");
        oDNode1.SetStateLabel(1, "Bet/Raise");
        oDNode1.SetLabel("OD1");
        oDNode1.SetName("OA1");
        oDNode1.SetPosition(new Point(100, 150));

        //****** OD2
        LabelledDCNode oDNode2 = new LabelledDCNode(aNetworkModel);
        // Besides real actions, Round Over and Hand Over act as pass-through values: the BS3 table
        // uses Hand Over to carry P_Fold_1 forward and Round Over to close Kk and Bc.
        oDNode2.SetNumberOfStates(5);
        oDNode2.SetStateLabel(0, "Fold");
        oDNode2.SetStateLabel(1, "Check/Call");
        oDNode2.SetStateLabel(2, "Bet/Raise");
        oDNode2.SetStateLabel(3, "Round Over");
        oDNode2.SetStateLabel(4, "Hand Over");
        oDNode2.SetLabel("OD2");
        oDNode2.SetName("OA2");
        oDNode2.SetPosition(new Point(300, 150));

        //****** OD3
        LabelledDCNode oDNode3 = new LabelledDCNode(aNetworkModel);
        // With no Fold state, OD3 can only extend a live sequence by Check/Call or Bet/Raise, or
        // pass a finished one on through Hand Over; that is how the BS5 table reads it.
        oDNode3.SetNumberOfStates(3);
        oDNode3.SetStateLabel(0, "Check/Call");
        oDNode3.SetStateLabel(1, "Bet/Raise");
        oDNode3.SetStateLabel(2, "Hand Over");
        oDNode3.SetLabel("OD3");
        oDNode3.SetName("OA3");
        oDNode3.SetPosition(new Point(650, 150));

        //****** OD4
        LabelledDCNode oDNode4 = new LabelledDCNode(aNetworkModel);
        // A Fold here becomes one of the opponent outcomes O_Fold_1 to O_Fold_9 in BS7, with the
        // number set by the BS6 state it follows.
        oDNode4.SetNumberOfStates(4);
        oDNode4.SetStateLabel(0, "Fold");
        oDNode4.SetStateLabel(1, "Check/Call");
        oDNode4.SetStateLabel(2, "Bet/Raise");
        oDNode4.SetStateLabel(3, "Hand Over");
        oDNode4.SetLabel("OD4");
        oDNode4.SetName("OA4");
        oDNode4.SetPosition(new Point(850, 150));

        //****** D1
        LabelledDDNode pDNode1 = new LabelledDDNode(aNetworkModel);
        // D1 is the player's first choice and, unlike OD1, includes Fold, which the BS2 table
        // turns into P_Fold_1.
        pDNode1.SetNumberOfStates(3);
        pDNode1.SetStateLabel(0, "Fold");
        pDNode1.SetStateLabel(1, "Check/Call");
        pDNode1.SetStateLabel(2, "Bet/Raise");
        pDNode1.SetLabel("D1");
        pDNode1.SetName("PA1");
        pDNode1.SetPosition(new Point(250, 350));

        //****** D2
        LabelledDDNode pDNode2 = new LabelledDDNode(aNetworkModel);
        // D2 has no Bet/Raise. C1 leaves Hand Over as the only unpenalised value after a fold,
        // Round Over after Kk, KbC, Bc or BrC, and Fold or Check/Call after KbR.
        pDNode2.SetNumberOfStates(4);
        pDNode2.SetStateLabel(0, "Fold");
        pDNode2.SetStateLabel(1, "Check/Call");
        pDNode2.SetStateLabel(2, "Round Over");
        pDNode2.SetStateLabel(3, "Hand Over");
        pDNode2.SetLabel("D2");
        pDNode2.SetName("PA2");
        pDNode2.SetPosition(new Point(450, 350));

        //****** D3
        LabelledDDNode pDNode3 = new LabelledDDNode(aNetworkModel);
        // C2 leaves Hand Over as the only unpenalised D3 value after a BS5 fold state and
        // penalises it after any live BS5 state.
        pDNode3.SetNumberOfStates(4);
        pDNode3.SetStateLabel(0, "Fold");
        pDNode3.SetStateLabel(1, "Check/Call");
        pDNode3.SetStateLabel(2, "Bet/Raise");
        pDNode3.SetStateLabel(3, "Hand Over");
        pDNode3.SetLabel("D3");
        pDNode3.SetName("PA3");
        pDNode3.SetPosition(new Point(800, 350));

        //****** D4
        LabelledDDNode pDNode4 = new LabelledDDNode(aNetworkModel);
        // With no Bet/Raise, every live BS7 state ends in BS8 as a P_Fold or a Hand_Over outcome,
        // so BS8 has no live states.
        pDNode4.SetNumberOfStates(3);
        pDNode4.SetStateLabel(0, "Fold");
        pDNode4.SetStateLabel(1, "Check/Call");
        pDNode4.SetStateLabel(2, "Hand Over");
        pDNode4.SetLabel("D4");
        pDNode4.SetName("PA4");
        pDNode4.SetPosition(new Point(1000, 350));

        //****** BS1
        LabelledDCNode bsNode1 = new LabelledDCNode(aNetworkModel);
        // BS1 copies OD1 one to one, as its table below sets: K for Check/Call and B for
        // Bet/Raise.
        bsNode1.SetNumberOfStates(2);
        bsNode1.SetStateLabel(0, "K");
        bsNode1.SetStateLabel(1, "B");
        bsNode1.SetLabel("BS1");
        bsNode1.SetName("BS1");
        bsNode1.SetPosition(new Point(175, 250));

        //****** BS2
        LabelledDCNode bsNode2 = new LabelledDCNode(aNetworkModel);
        // P_Fold_1 is the player folding at D1; the other four states pair BS1's letter with D1's
        // reply, as the BS2 table maps them.
        bsNode2.SetNumberOfStates(5);
        bsNode2.SetStateLabel(0, "P_Fold_1");
        bsNode2.SetStateLabel(1, "Kk");
        bsNode2.SetStateLabel(2, "Kb");
        bsNode2.SetStateLabel(3, "Bc");
        bsNode2.SetStateLabel(4, "Br");
        bsNode2.SetLabel("BS2");
        bsNode2.SetName("BS2");
        bsNode2.SetPosition(new Point(275, 250));

        //****** BS3
        LabelledDCNode bsNode3 = new LabelledDCNode(aNetworkModel);
        // Adds OD2's reply to BS2. O_Fold_1 and O_Fold_3 come from Fold after Kb and after Br, KbC
        // and KbR answer Kb, BrC answers Br, and Kk, Bc and P_Fold_1 pass through unchanged.
        bsNode3.SetNumberOfStates(8);
        bsNode3.SetStateLabel(0, "O_Fold_1");
        bsNode3.SetStateLabel(1, "O_Fold_3");
        bsNode3.SetStateLabel(2, "P_Fold_1");
        bsNode3.SetStateLabel(3, "Kk");
        bsNode3.SetStateLabel(4, "KbC");
        bsNode3.SetStateLabel(5, "KbR");
        bsNode3.SetStateLabel(6, "Bc");
        bsNode3.SetStateLabel(7, "BrC");
        bsNode3.SetLabel("BS3");
        bsNode3.SetName("BS3");
        bsNode3.SetPosition(new Point(375, 250));

        //****** BS4
        LabelledDCNode bsNode4 = new LabelledDCNode(aNetworkModel);
        // Holds the three fold outcomes from BS3, plus P_Fold_3 (reached when D2 folds after KbR)
        // and the five live sequences that closed the first round, with KbR turned into KbRc.
        bsNode4.SetNumberOfStates(9);
        bsNode4.SetStateLabel(0, "O_Fold_1");
        bsNode4.SetStateLabel(1, "O_Fold_3");
        bsNode4.SetStateLabel(2, "P_Fold_1");
        bsNode4.SetStateLabel(3, "P_Fold_3");
        bsNode4.SetStateLabel(4, "Kk");
        bsNode4.SetStateLabel(5, "KbC");
        bsNode4.SetStateLabel(6, "KbRc");
        bsNode4.SetStateLabel(7, "Bc");
        bsNode4.SetStateLabel(8, "BrC");
        bsNode4.SetLabel("BS4");
        bsNode4.SetName("BS4");
        bsNode4.SetPosition(new Point(550, 250));

        //****** BS5
        LabelledDCNode bsNode5 = new LabelledDCNode(aNetworkModel);
        // Each of the five live BS4 sequences splits by OD3 into _K (Check/Call) and _B
        // (Bet/Raise), after the four fold states: 4 + 10 = 14.
        bsNode5.SetNumberOfStates(14);
        bsNode5.SetStateLabel(0, "O_Fold_1");
        bsNode5.SetStateLabel(1, "O_Fold_3");
        bsNode5.SetStateLabel(2, "P_Fold_1");
        bsNode5.SetStateLabel(3, "P_Fold_3");
        bsNode5.SetStateLabel(4, "Kk_K");
        bsNode5.SetStateLabel(5, "Kk_B");
        bsNode5.SetStateLabel(6, "KbC_K");
        bsNode5.SetStateLabel(7, "KbC_B");
        bsNode5.SetStateLabel(8, "KbRc_K");
        bsNode5.SetStateLabel(9, "KbRc_B");
        bsNode5.SetStateLabel(10, "Bc_K");
        bsNode5.SetStateLabel(11, "Bc_B");
        bsNode5.SetStateLabel(12, "BrC_K");
        bsNode5.SetStateLabel(13, "BrC_B");
        bsNode5.SetLabel("BS5");
        bsNode5.SetName("BS5");
        bsNode5.SetPosition(new Point(730, 250));

        //****** BS6
        LabelledDCNode bsNode6 = new LabelledDCNode(aNetworkModel);
        // The first ten states are finished folds and Hand_Over outcomes whose number W later
        // pays. The last ten are live, arise when D3 bets, and each sits at the index of the BS5
        // state it came from plus six.
        bsNode6.SetNumberOfStates(20);
        bsNode6.SetStateLabel(0, "O_Fold_1");
        bsNode6.SetStateLabel(1, "O_Fold_3");
        bsNode6.SetStateLabel(2, "P_Fold_1");
        bsNode6.SetStateLabel(3, "P_Fold_3");
        bsNode6.SetStateLabel(4, "P_Fold_5");
        bsNode6.SetStateLabel(5, "Hand_Over_1");
        bsNode6.SetStateLabel(6, "Hand_Over_3");
        bsNode6.SetStateLabel(7, "Hand_Over_5");
        bsNode6.SetStateLabel(8, "Hand_Over_7");
        bsNode6.SetStateLabel(9, "Hand_Over_9");
        bsNode6.SetStateLabel(10, "Kk_Kb");
        bsNode6.SetStateLabel(11, "Kk_Br");
        bsNode6.SetStateLabel(12, "KbC_Kb");
        bsNode6.SetStateLabel(13, "KbC_Br");
        bsNode6.SetStateLabel(14, "KbRc_Kb");
        bsNode6.SetStateLabel(15, "KbRc_Br");
        bsNode6.SetStateLabel(16, "Bc_Kb");
        bsNode6.SetStateLabel(17, "Bc_Br");
        bsNode6.SetStateLabel(18, "BrC_Kb");
        bsNode6.SetStateLabel(19, "BrC_Br");
        bsNode6.SetLabel("BS6");
        bsNode6.SetName("BS6");
        bsNode6.SetPosition(new Point(825, 250));

        //****** BS7
        LabelledDCNode bsNode7 = new LabelledDCNode(aNetworkModel);
        // Fifteen finished outcomes come first and five live _KbR states last; the live ones arise
        // only when OD4 answers a _Kb state of BS6 with Bet/Raise.
        bsNode7.SetNumberOfStates(20);
        bsNode7.SetStateLabel(0, "O_Fold_1");
        bsNode7.SetStateLabel(1, "O_Fold_3");
        bsNode7.SetStateLabel(2, "O_Fold_5");
        bsNode7.SetStateLabel(3, "O_Fold_7");
        bsNode7.SetStateLabel(4, "O_Fold_9");
        bsNode7.SetStateLabel(5, "P_Fold_1");
        bsNode7.SetStateLabel(6, "P_Fold_3");
        bsNode7.SetStateLabel(7, "P_Fold_5");
        bsNode7.SetStateLabel(8, "Hand_Over_1");
        bsNode7.SetStateLabel(9, "Hand_Over_3");
        bsNode7.SetStateLabel(10, "Hand_Over_5");
        bsNode7.SetStateLabel(11, "Hand_Over_7");
        bsNode7.SetStateLabel(12, "Hand_Over_9");
        bsNode7.SetStateLabel(13, "Hand_Over_11");
        bsNode7.SetStateLabel(14, "Hand_Over_13");
        bsNode7.SetStateLabel(15, "Kk_KbR");
        bsNode7.SetStateLabel(16, "KbC_KbR");
        bsNode7.SetStateLabel(17, "KbRc_KbR");
        bsNode7.SetStateLabel(18, "Bc_KbR");
        bsNode7.SetStateLabel(19, "BrC_KbR");
        bsNode7.SetLabel("BS7");
        bsNode7.SetName("BS7");
        bsNode7.SetPosition(new Point(930, 250));

        //****** BS8
        LabelledDCNode bsNode8 = new LabelledDCNode(aNetworkModel);
        // Every BS8 state is finished, and the number in each label is the amount W pays: plus for
        // O_Fold, minus for P_Fold, and signed by BH for Hand_Over.
        bsNode8.SetNumberOfStates(17);
        bsNode8.SetStateLabel(0, "O_Fold_1");
        bsNode8.SetStateLabel(1, "O_Fold_3");
        bsNode8.SetStateLabel(2, "O_Fold_5");
        bsNode8.SetStateLabel(3, "O_Fold_7");
        bsNode8.SetStateLabel(4, "O_Fold_9");
        bsNode8.SetStateLabel(5, "P_Fold_1");
        bsNode8.SetStateLabel(6, "P_Fold_3");
        bsNode8.SetStateLabel(7, "P_Fold_5");
        bsNode8.SetStateLabel(8, "P_Fold_7");
        bsNode8.SetStateLabel(9, "P_Fold_9");
        bsNode8.SetStateLabel(10, "Hand_Over_1");
        bsNode8.SetStateLabel(11, "Hand_Over_3");
        bsNode8.SetStateLabel(12, "Hand_Over_5");
        bsNode8.SetStateLabel(13, "Hand_Over_7");
        bsNode8.SetStateLabel(14, "Hand_Over_9");
        bsNode8.SetStateLabel(15, "Hand_Over_11");
        bsNode8.SetStateLabel(16, "Hand_Over_13");
        bsNode8.SetLabel("BS8");
        bsNode8.SetName("BS8");
        bsNode8.SetPosition(new Point(1025, 250));

        //****** CC
        LabelledDCNode ccNode = new LabelledDCNode(aNetworkModel);
        // Same card order as PH1 and OH1; CC's table zeroes any card that either of them already
        // holds.
        ccNode.SetNumberOfStates(6);
        ccNode.SetStateLabel(0, "Kh");
        ccNode.SetStateLabel(1, "Qh");
        ccNode.SetStateLabel(2, "Jh");
        ccNode.SetStateLabel(3, "Ks");
        ccNode.SetStateLabel(4, "Qs");
        ccNode.SetStateLabel(5, "Js");
        ccNode.SetLabel("CC");
        ccNode.SetName("CC");
        ccNode.SetPosition(new Point(540, 430));

        //****** BH
        LabelledDCNode bHNode = new LabelledDCNode(aNetworkModel);
        // The state order matters to W: on a Hand_Over_k outcome it pays +k for Player, -k for
        // Opponent and 0 for Neither.
        bHNode.SetNumberOfStates(3);
        bHNode.SetStateLabel(0, "Player");
        bHNode.SetStateLabel(1, "Opponent");
        bHNode.SetStateLabel(2, "Neither");
        bHNode.SetLabel("BH");
        bHNode.SetName("BH");
        bHNode.SetPosition(new Point(1120, 450));

        //****** W
        UtilityNode uNode1 = new UtilityNode(aNetworkModel);
        uNode1.SetLabel("W");
        uNode1.SetName("W");
        uNode1.SetPosition(new Point(1120, 250));

        //****** C1
        UtilityNode uNode2 = new UtilityNode(aNetworkModel);
        // C1 to C3 get their parents only in the table section, just before their arrays are
        // fetched.
        uNode2.SetLabel("C1");
        uNode2.SetName("U1");
        uNode2.SetPosition(new Point(380, 350));

        //****** C2
        UtilityNode uNode3 = new UtilityNode(aNetworkModel);
        uNode3.SetLabel("C2");
        uNode3.SetName("U2");
        uNode3.SetPosition(new Point(730, 350));

        //****** C3
        UtilityNode uNode4 = new UtilityNode(aNetworkModel);
        uNode4.SetLabel("C3");
        uNode4.SetName("U3");
        uNode4.SetPosition(new Point(930, 350));



        //******* SETTING LINKS
        //LINKS OH1
        oHNode1.AddParent(pHNode1); //PH1
        //LINKS OH2
        oHNode2.AddParent(ccNode); //CC
        // CC is added first and OH1 second, so in OH2's table OH1 is the slow index, the i stepped
        // by 54 in the loops below.
        oHNode2.AddParent(oHNode1); //OH1
        //LINKS PH2
        pHNode2.AddParent(ccNode); //CC
        // Same parent order as OH2, so PH2's table is filled by the same nested loops, with i
        // meaning PH1.
        pHNode2.AddParent(pHNode1); //PH1

        //LINKS D1
        pDNode1.AddParent(bsNode1); //BS1
        // D1 sees only the player's own card and BS1, not OH1 or CC.
        pDNode1.AddParent(pHNode1); //PH1
        //LINKS D2
        pDNode2.AddParent(bsNode3); //BS3
        // D2 sees BS3, which already summarises OD1, D1 and OD2 through the BS chain, so no
        // earlier action node is a parent.
        pDNode2.AddParent(pHNode1); //PH1
        //LINKS D3
        pDNode3.AddParent(bsNode5); //BS5
        pDNode3.AddParent(ccNode); //CC
        // From D3 on, the player also sees CC.
        pDNode3.AddParent(pHNode1); //PH1
        //LINKS D4
        pDNode4.AddParent(bsNode7); //BS7
        pDNode4.AddParent(ccNode); //CC
        // D4 mirrors D3 one step later, reading BS7 instead of BS5.
        pDNode4.AddParent(pHNode1); //PH1

        //LINKS OD1
        oDNode1.AddParent(oHNode1); //OH1
        //LINKS OD2
        oDNode2.AddParent(bsNode2); //BS2
        // Each opponent action mirrors the player's: it sees OH1 and the latest sequence node, and
        // from OD3 on it also sees CC.
        oDNode2.AddParent(oHNode1); //OH1
        //LINKS OD3
        oDNode3.AddParent(bsNode4); //BS4
        oDNode3.AddParent(ccNode); //CC
        // OD3 reads BS4, the state after D2, so it is the first action the second round adds.
        oDNode3.AddParent(oHNode1); //OH1
        //LINKS OD4
        oDNode4.AddParent(bsNode6); //BS6
        oDNode4.AddParent(ccNode); //CC
        oDNode4.AddParent(oHNode1); //OH1

        //LINKS BS1
        bsNode1.AddParent(oDNode1); //OD1
        //LINKS BS2
        bsNode2.AddParent(pDNode1); //D1
        // Each BS node has two parents, the newest action and the previous BS node, so BS1 to BS8
        // form one chain carrying the whole history. In BS2's table, BS1 is the slow index,
        // stepped by 15.
        bsNode2.AddParent(bsNode1); //BS1
        //LINKS BS3
        bsNode3.AddParent(oDNode2); //OD2
        // In BS3's table, BS2 (added last) is stepped by 40 and OD2 by 8.
        bsNode3.AddParent(bsNode2); //BS2
        //LINKS BS4
        bsNode4.AddParent(pDNode2); //D2
        // BS3, added last, is the stride-36 index of BS4's table and D2 is the stride-9 index.
        bsNode4.AddParent(bsNode3); //BS3
        //LINKS BS5
        bsNode5.AddParent(oDNode3); //OD3
        // BS4 gives BS5's table its stride of 42, and OD3 steps by 14.
        bsNode5.AddParent(bsNode4); //BS4
        //LINKS BS6
        bsNode6.AddParent(pDNode3); //D3
        // BS5 steps by 80 in BS6's table and D3 by 20.
        bsNode6.AddParent(bsNode5); //BS5
        //LINKS BS7
        bsNode7.AddParent(oDNode4); //OD4
        // BS6 steps by 80 in BS7's table and OD4 by 20.
        bsNode7.AddParent(bsNode6); //BS6
        //LINKS BS8
        bsNode8.AddParent(pDNode4); //D4
        // BS7 steps by 51 in BS8's table and D4 by 17.
        bsNode8.AddParent(bsNode7); //BS7

        //LINKS CC
        ccNode.AddParent(oHNode1); //OH1
        // PH1, added last, is the slowest index of CC's table: PH1 * 36 + OH1 * 6 + CC.
        ccNode.AddParent(pHNode1); //PH1
        //LINKS BH
        bHNode.AddParent(pHNode2); //PH2
        // OH2 goes in last, so it is the i stepped by 27 in the BH loops.
        bHNode.AddParent(oHNode2); //OH2
        //LINKS W
        uNode1.AddParent(bHNode); //BH
        // Adding BS8 after BH makes W's index BS8 * 3 + BH, so each run of three entries is
        // Player, Opponent, Neither for one BS8 state.
        uNode1.AddParent(bsNode8); //BS8




        //************************** DEFINE CPTS

        //******** BASE
        double [] x1 = uNode1.GetTable().GetData();
        //W
        for (int i = 0; i <= 2; i++) { x1[i] = 1; }
        // BS8 states 0 to 4 (O_Fold_1 to O_Fold_9) pay the label's number whatever BH is; for
        // example BS8 = 1 (O_Fold_3) fills indices 3, 4 and 5 with 3.
        for (int i = 3; i <= 5; i++) { x1[i] = 3; }
        for (int i = 6; i <= 8; i++) { x1[i] = 5; }
        for (int i = 9; i <= 11; i++) { x1[i] = 7; }
        for (int i = 12; i <= 14; i++) { x1[i] = 9; }
        //
        for (int i = 15; i <= 17; i++) { x1[i] = -1; }
        // BS8 states 5 to 9 (P_Fold_1 to P_Fold_9) fill indices 15 to 29 with -1 to -9, again
        // ignoring BH.
        for (int i = 18; i <= 20; i++) { x1[i] = -3; }
        for (int i = 21; i <= 23; i++) { x1[i] = -5; }
        for (int i = 24; i <= 26; i++) { x1[i] = -7; }
        for (int i = 27; i <= 29; i++) { x1[i] = -9; }
        //
        x1[30] = 1; x1[31] = -1; x1[32] = 0;
        // For Hand_Over states BH picks the sign: Player gets +k, Opponent -k and Neither 0. For
        // example BS8 = 11 (Hand_Over_3) gives indices 33, 34 and 35 the values 3, -3 and 0.
        x1[33] = 3; x1[34] = -3; x1[35] = 0;
        x1[36] = 5; x1[37] = -5; x1[38] = 0;
        x1[39] = 7; x1[40] = -7; x1[41] = 0;
        x1[42] = 9; x1[43] = -9; x1[44] = 0;
        x1[45] = 11; x1[46] = -11; x1[47] = 0;
        // Hand_Over_13 is BS8 state 16, and 16 * 3 + 2 = 50 is the last of W's 51 entries.
        x1[48] = 13; x1[49] = -13; x1[50] = 0;

        uNode1.GetTable().SetData(x1);

        //************ L1 MAX
        //****** C1
        uNode2.AddParent(pDNode2);
        // D2 goes in first and BS3 second, so C1's index is BS3 * 4 + D2 over 4 × 8 = 32 entries,
        // and the array fetched next is sized by both parents.
        uNode2.AddParent(bsNode3);
        // The chained assignment puts -1000 only on the listed pairs and leaves every other entry
        // as fetched. After BS3 states 0 to 2 every D2 value but Hand Over is hit; after Kk, KbC,
        // Bc or BrC every value but Round Over; after KbR only Round Over and Hand Over. Example:
        // BS3 = 5 (KbR), D2 = 2 gives 5 * 4 + 2 = 22.
        double [] x2 = uNode2.GetTable().GetData();

        //P1 Fold
        x2[0] = x2[1] = x2[2] = x2[4] = x2[5] = x2[6] = x2[8] = x2[9] = x2[10] = x2[12] = x2[13] = x2[15] = x2[16] = x2[17] = x2[19] = x2[22] = x2[23] = x2[24] = x2[25] = x2[27] = x2[28] = x2[29] = x2[31] = -1000;
        uNode2.GetTable().SetData(x2);
    
        //******* C2
        uNode3.AddParent(pDNode3);
        // C2's index is BS5 * 4 + D3 over 14 × 4 = 56 entries.
        uNode3.AddParent(bsNode5);
        // The -1000 entries are 0 to 14 except 3, 7 and 11, which hits every D3 value but Hand
        // Over after BS5 states 0 to 3. They also include 19, 23, …, 55 (each live BS5 state times
        // 4 plus 3), which hits Hand Over after every live state; 22 entries in all.
        double [] x3 = uNode3.GetTable().GetData();

        //P2 Fold
        x3[0] = x3[1] = x3[2] = x3[4] = x3[5] = x3[6] = x3[8] = x3[9] = x3[10] = x3[12] = x3[13] = x3[14] = x3[19] = x3[23] = x3[27] = x3[31] = x3[35] = x3[39] = x3[43] = x3[47] = x3[51] = x3[55] = -1000;   
        uNode3.GetTable().SetData(x3);

        //******** C3
        uNode4.AddParent(pDNode4);
        // C3's index is BS7 * 3 + D4 over 20 × 3 = 60 entries.
        uNode4.AddParent(bsNode7);
        // After the fifteen finished BS7 states (indices 0 to 44), Fold and Check/Call get -1000,
        // so only Hand Over is free. After the five live _KbR states, Hand Over gets -1000 at 47,
        // 50, 53, 56 and 59; 35 entries in all.
        double [] x4 = uNode4.GetTable().GetData();

        //P3 Fold
        x4[0] = x4[1] = x4[3] = x4[4] = x4[6] = x4[7] = x4[9] = x4[10] = x4[12] = x4[13] = x4[15] = x4[16] = x4[18] = x4[19] = x4[21] = x4[22] = x4[24] = x4[25] = x4[27] = x4[28] = x4[30] = x4[31] = x4[33] = x4[34] = x4[36] = x4[37] = x4[39] = x4[40] = x4[42] = x4[43] = x4[47] = x4[50] = x4[53] = x4[56] = x4[59] = -1000;
        uNode4.GetTable().SetData(x4);




        //****************************** CHANCE
        double [] x5 = bsNode1.GetTable().GetData();
        // BS1's table is OD1 * 2 + BS1 over four entries; it starts at zero so that the two ones
        // set next, at 0 (Check/Call to K) and 3 (Bet/Raise to B), make BS1 a copy of OD1.
        for(int i = 0; i < x5.Length; i++)
        {
            x5[i] = 0;
        }
        //*** BS1
        x5[0] = x5[3] = 1;
        bsNode1.GetTable().SetData(x5);

        // BS2's index is BS1 * 15 + D1 * 5 + BS2. After zeroing, ones go to 0, 6, 12, 15, 23 and
        // 29, one per parent pair; for example 23 = 15 + 5 + 3 is BS1 B with D1 Check/Call, giving
        // Bc.
        double [] x3a = bsNode2.GetTable().GetData();
        for(int i = 0; i < x3a.Length; i++)
        {
            x3a[i] = 0;
        }
        //*** BS2
        x3a[0] = x3a[6] = x3a[12] = x3a[15] = x3a[23] = x3a[29] = 1;
        bsNode2.GetTable().SetData(x3a);




        //******* BS3
        double[] x6 = bsNode3.GetTable().GetData();
        // Every sequence table is zeroed first, so each row holds only the ones its branch sets.
        for (int i = 0; i < x6.Length; i++)
        {
            x6[i] = 0;
        }

        int OA2;
        int BS2;
        // Stepped by 40, the outer variable OA2 walks BS2's five states, and BS2 walks OD2's five
        // actions at 8 per step, as the label pairs in the branches confirm; 5 × 5 × 8 = 200
        // entries.
        for (OA2 = 0; OA2 < 5; OA2++)
            for (BS2 = 0; BS2 < 5; BS2++)
            {
                // Start of the row for one parent pair; for example OA2 = 2 (Kb) and BS2 = 1
                // (Check/Call) give 80 + 8 = 88, and the branch below sets 88 + 4 = 92, KbC.
                int baseIndex = OA2 * 40 + BS2 * 8;
                // After P_Fold_1 only OD2 Hand Over (inner value 4) has a single outcome, P_Fold_1
                // at column 2.
                if (OA2 == 0)
                {
                    // Pairs no branch maps get a 1 in all eight columns, the same rule every
                    // sequence table below uses for such rows.
                    if (BS2 == 4) x6[baseIndex + 2] = 1;
                    else { for (int k = 0; k < 8; k++) x6[baseIndex + k] = 1; }
                }
                else if (OA2 == 1)
                {
                    // Kk closes with Round Over and stays Kk (column 3).
                    if (BS2 == 3) x6[baseIndex + 3] = 1;
                    else { for (int k = 0; k < 8; k++) x6[baseIndex + k] = 1; }
                }
                else if (OA2 == 2)
                {
                    // After Kb, Fold gives O_Fold_1, Check/Call gives KbC (4) and Bet/Raise gives
                    // KbR (5).
                    if (BS2 == 0) x6[baseIndex] = 1;
                    else if (BS2 == 1) x6[baseIndex + 4] = 1;
                    else if (BS2 == 2) x6[baseIndex + 5] = 1;
                    else { for (int k = 0; k < 8; k++) x6[baseIndex + k] = 1; }
                }
                else if (OA2 == 3)
                {
                    // Bc closes with Round Over and stays Bc (column 6).
                    if (BS2 == 3) x6[baseIndex + 6] = 1;
                    else { for (int k = 0; k < 8; k++) x6[baseIndex + k] = 1; }
                }
                else if (OA2 == 4)
                {
                    // After Br, Fold gives O_Fold_3 (1) and Check/Call gives BrC (7).
                    if (BS2 == 0) x6[baseIndex + 1] = 1;
                    else if (BS2 == 1) x6[baseIndex + 7] = 1;
                    else { for (int k = 0; k < 8; k++) x6[baseIndex + k] = 1; }
                }
            }
        bsNode3.GetTable().SetData(x6);


        //******* BS4
        double[] x4a = bsNode4.GetTable().GetData();
        for (int i = 0; i < bsNode4.GetTable().GetData().Length; i++)
        {
            x4a[i] = 0;
        }
        int PH;
        int PA2;
        // PH walks BS3's eight states with stride 36 = 4 × 9, and PA2 walks D2's four actions with
        // stride 9; 288 entries.
        for (PH = 0; PH < 8; PH++)
            for (PA2 = 0; PA2 < 4; PA2++)
            {
                // Every row gets exactly one 1. O_Fold_1 stays O_Fold_1 for any D2. O_Fold_3 and
                // P_Fold_1 carry over only with Hand Over, and Kk, KbC, Bc and BrC go to columns
                // 4, 5, 7 and 8 only with Round Over. KbR gives P_Fold_3 on Fold and KbRc on
                // Check/Call, and any other pair falls to column 0. Example: PH = 5, PA2 = 1 gives
                // 180 + 9 + 6 = 195, KbRc.
                if (PH == 0)
                    x4a[PH * 36 + PA2 * 9] = 1;
                else if (PH == 1)
                    if (PA2 == 3) x4a[PH * 36 + PA2 * 9 + 1] = 1;
                    else x4a[PH * 36 + PA2 * 9] = 1;
                else if (PH == 2)
                    if (PA2 == 3) x4a[PH * 36 + PA2 * 9 + 2] = 1;
                    else x4a[PH * 36 + PA2 * 9] = 1;
                else if (PH == 3)
                    if (PA2 == 2) x4a[PH * 36 + PA2 * 9 + 4] = 1;
                    else x4a[PH * 36 + PA2 * 9] = 1;
                else if (PH == 4)
                    if (PA2 == 2) x4a[PH * 36 + PA2 * 9 + 5] = 1;
                    else x4a[PH * 36 + PA2 * 9] = 1;
                else if (PH == 5)
                    if (PA2 == 0) x4a[PH * 36 + PA2 * 9 + 3] = 1;
                    else if (PA2 == 1) x4a[PH * 36 + PA2 * 9 + 6] = 1;
                    else x4a[PH * 36 + PA2 * 9] = 1;
                else if (PH == 6)
                    if (PA2 == 2) x4a[PH * 36 + PA2 * 9 + 7] = 1;
                    else x4a[PH * 36 + PA2 * 9] = 1;
                else if (PH == 7)
                    if (PA2 == 2) x4a[PH * 36 + PA2 * 9 + 8] = 1;
                    else x4a[PH * 36 + PA2 * 9] = 1;
            }
        bsNode4.GetTable().SetData(x4a);


        //BS5
        double[] x5a = bsNode5.GetTable().GetData();
        for (int i = 0; i < bsNode5.GetTable().GetData().Length; i++)
        {
            x5a[i] = 0;
        }

        int PA3;
        // PH walks BS4's nine states with stride 42 = 3 × 14, and PA3 walks OD3's three actions
        // with stride 14; 378 entries.
        for (PH = 0; PH < 9; PH++)
            for (PA3 = 0; PA3 < 3; PA3++)
            {
                // BS4 states 0 to 3 are finished: only Hand Over (PA3 = 2) carries the same label
                // into BS5, while Check/Call or Bet/Raise rows get a 1 in all fourteen columns.
                if (PH == 0)
                {
                    // Example: PH = 0, PA3 = 2 gives 0 + 28 = 28, which is O_Fold_1 of the first
                    // row.
                    if (PA3 == 2) x5a[PH * 42 + PA3 * 14] = 1;
                    else { x5a[PH * 42 + PA3 * 14] = x5a[PH * 42 + PA3 * 14 + 1] = x5a[PH * 42 + PA3 * 14 + 2] = x5a[PH * 42 + PA3 * 14 + 3] = x5a[PH * 42 + PA3 * 14 + 4] = x5a[PH * 42 + PA3 * 14 + 5] = x5a[PH * 42 + PA3 * 14 + 6] = x5a[PH * 42 + PA3 * 14 + 7] = x5a[PH * 42 + PA3 * 14 + 8] = x5a[PH * 42 + PA3 * 14 + 9] = x5a[PH * 42 + PA3 * 14 + 10] = x5a[PH * 42 + PA3 * 14 + 11] = x5a[PH * 42 + PA3 * 14 + 12] = x5a[PH * 42 + PA3 * 14 + 13] = 1; }
                }
                else if (PH == 1)
                {
                    // O_Fold_3 carries over to column 1.
                    if (PA3 == 2) x5a[PH * 42 + PA3 * 14 + 1] = 1;
                    else x5a[PH * 42 + PA3 * 14] = x5a[PH * 42 + PA3 * 14 + 1] = x5a[PH * 42 + PA3 * 14 + 2] = x5a[PH * 42 + PA3 * 14 + 3] = x5a[PH * 42 + PA3 * 14 + 4] = x5a[PH * 42 + PA3 * 14 + 5] = x5a[PH * 42 + PA3 * 14 + 6] = x5a[PH * 42 + PA3 * 14 + 7] = x5a[PH * 42 + PA3 * 14 + 8] = x5a[PH * 42 + PA3 * 14 + 9] = x5a[PH * 42 + PA3 * 14 + 10] = x5a[PH * 42 + PA3 * 14 + 11] = x5a[PH * 42 + PA3 * 14 + 12] = x5a[PH * 42 + PA3 * 14 + 13] = 1;
                }
                else if (PH == 2)
                {
                    // P_Fold_1 carries over to column 2.
                    if (PA3 == 2) x5a[PH * 42 + PA3 * 14 + 2] = 1;
                    else x5a[PH * 42 + PA3 * 14] = x5a[PH * 42 + PA3 * 14 + 1] = x5a[PH * 42 + PA3 * 14 + 2] = x5a[PH * 42 + PA3 * 14 + 3] = x5a[PH * 42 + PA3 * 14 + 4] = x5a[PH * 42 + PA3 * 14 + 5] = x5a[PH * 42 + PA3 * 14 + 6] = x5a[PH * 42 + PA3 * 14 + 7] = x5a[PH * 42 + PA3 * 14 + 8] = x5a[PH * 42 + PA3 * 14 + 9] = x5a[PH * 42 + PA3 * 14 + 10] = x5a[PH * 42 + PA3 * 14 + 11] = x5a[PH * 42 + PA3 * 14 + 12] = x5a[PH * 42 + PA3 * 14 + 13] = 1;
                }
                else if (PH == 3)
                {
                    // P_Fold_3 carries over to column 3.
                    if (PA3 == 2) x5a[PH * 42 + PA3 * 14 + 3] = 1;
                    else x5a[PH * 42 + PA3 * 14] = x5a[PH * 42 + PA3 * 14 + 1] = x5a[PH * 42 + PA3 * 14 + 2] = x5a[PH * 42 + PA3 * 14 + 3] = x5a[PH * 42 + PA3 * 14 + 4] = x5a[PH * 42 + PA3 * 14 + 5] = x5a[PH * 42 + PA3 * 14 + 6] = x5a[PH * 42 + PA3 * 14 + 7] = x5a[PH * 42 + PA3 * 14 + 8] = x5a[PH * 42 + PA3 * 14 + 9] = x5a[PH * 42 + PA3 * 14 + 10] = x5a[PH * 42 + PA3 * 14 + 11] = x5a[PH * 42 + PA3 * 14 + 12] = x5a[PH * 42 + PA3 * 14 + 13] = 1;
                }
                else if (PH == 4)
                {
                    // From the live states on, Check/Call appends _K and Bet/Raise _B, and a Hand
                    // Over row is all ones; for example PH = 4 (Kk) and PA3 = 0 give 168 + 4 =
                    // 172, Kk_K.
                    if (PA3 == 0) x5a[PH * 42 + PA3 * 14 + 4] = 1;
                    else if (PA3 == 1) x5a[PH * 42 + PA3 * 14 + 5] = 1;
                    else x5a[PH * 42 + PA3 * 14] = x5a[PH * 42 + PA3 * 14 + 1] = x5a[PH * 42 + PA3 * 14 + 2] = x5a[PH * 42 + PA3 * 14 + 3] = x5a[PH * 42 + PA3 * 14 + 4] = x5a[PH * 42 + PA3 * 14 + 5] = x5a[PH * 42 + PA3 * 14 + 6] = x5a[PH * 42 + PA3 * 14 + 7] = x5a[PH * 42 + PA3 * 14 + 8] = x5a[PH * 42 + PA3 * 14 + 9] = x5a[PH * 42 + PA3 * 14 + 10] = x5a[PH * 42 + PA3 * 14 + 11] = x5a[PH * 42 + PA3 * 14 + 12] = x5a[PH * 42 + PA3 * 14 + 13] = 1;
                }
                else if (PH == 5)
                {
                    // KbC becomes KbC_K (6) or KbC_B (7).
                    if (PA3 == 0) x5a[PH * 42 + PA3 * 14 + 6] = 1;
                    else if (PA3 == 1) x5a[PH * 42 + PA3 * 14 + 7] = 1;
                    else x5a[PH * 42 + PA3 * 14] = x5a[PH * 42 + PA3 * 14 + 1] = x5a[PH * 42 + PA3 * 14 + 2] = x5a[PH * 42 + PA3 * 14 + 3] = x5a[PH * 42 + PA3 * 14 + 4] = x5a[PH * 42 + PA3 * 14 + 5] = x5a[PH * 42 + PA3 * 14 + 6] = x5a[PH * 42 + PA3 * 14 + 7] = x5a[PH * 42 + PA3 * 14 + 8] = x5a[PH * 42 + PA3 * 14 + 9] = x5a[PH * 42 + PA3 * 14 + 10] = x5a[PH * 42 + PA3 * 14 + 11] = x5a[PH * 42 + PA3 * 14 + 12] = x5a[PH * 42 + PA3 * 14 + 13] = 1;
                }
                else if (PH == 6)
                {
                    // KbRc becomes KbRc_K (8) or KbRc_B (9).
                    if (PA3 == 0) x5a[PH * 42 + PA3 * 14 + 8] = 1;
                    else if (PA3 == 1) x5a[PH * 42 + PA3 * 14 + 9] = 1;
                    else x5a[PH * 42 + PA3 * 14] = x5a[PH * 42 + PA3 * 14 + 1] = x5a[PH * 42 + PA3 * 14 + 2] = x5a[PH * 42 + PA3 * 14 + 3] = x5a[PH * 42 + PA3 * 14 + 4] = x5a[PH * 42 + PA3 * 14 + 5] = x5a[PH * 42 + PA3 * 14 + 6] = x5a[PH * 42 + PA3 * 14 + 7] = x5a[PH * 42 + PA3 * 14 + 8] = x5a[PH * 42 + PA3 * 14 + 9] = x5a[PH * 42 + PA3 * 14 + 10] = x5a[PH * 42 + PA3 * 14 + 11] = x5a[PH * 42 + PA3 * 14 + 12] = x5a[PH * 42 + PA3 * 14 + 13] = 1;
                }
                else if (PH == 7)
                {
                    // Bc becomes Bc_K (10) or Bc_B (11).
                    if (PA3 == 0) x5a[PH * 42 + PA3 * 14 + 10] = 1;
                    else if (PA3 == 1) x5a[PH * 42 + PA3 * 14 + 11] = 1;
                    else x5a[PH * 42 + PA3 * 14] = x5a[PH * 42 + PA3 * 14 + 1] = x5a[PH * 42 + PA3 * 14 + 2] = x5a[PH * 42 + PA3 * 14 + 3] = x5a[PH * 42 + PA3 * 14 + 4] = x5a[PH * 42 + PA3 * 14 + 5] = x5a[PH * 42 + PA3 * 14 + 6] = x5a[PH * 42 + PA3 * 14 + 7] = x5a[PH * 42 + PA3 * 14 + 8] = x5a[PH * 42 + PA3 * 14 + 9] = x5a[PH * 42 + PA3 * 14 + 10] = x5a[PH * 42 + PA3 * 14 + 11] = x5a[PH * 42 + PA3 * 14 + 12] = x5a[PH * 42 + PA3 * 14 + 13] = 1;
                }
                else if (PH == 8)
                {
                    // BrC becomes BrC_K (12) or BrC_B (13).
                    if (PA3 == 0) x5a[PH * 42 + PA3 * 14 + 12] = 1;
                    else if (PA3 == 1) x5a[PH * 42 + PA3 * 14 + 13] = 1;
                    else x5a[PH * 42 + PA3 * 14] = x5a[PH * 42 + PA3 * 14 + 1] = x5a[PH * 42 + PA3 * 14 + 2] = x5a[PH * 42 + PA3 * 14 + 3] = x5a[PH * 42 + PA3 * 14 + 4] = x5a[PH * 42 + PA3 * 14 + 5] = x5a[PH * 42 + PA3 * 14 + 6] = x5a[PH * 42 + PA3 * 14 + 7] = x5a[PH * 42 + PA3 * 14 + 8] = x5a[PH * 42 + PA3 * 14 + 9] = x5a[PH * 42 + PA3 * 14 + 10] = x5a[PH * 42 + PA3 * 14 + 11] = x5a[PH * 42 + PA3 * 14 + 12] = x5a[PH * 42 + PA3 * 14 + 13] = 1;
                }
            }
        bsNode5.GetTable().SetData(x5a);

        //BS6
        double [] x6a = bsNode6.GetTable().GetData();
        for (int i = 0; i < bsNode6.GetTable().GetData().Length; i++)
        {
            x6a[i] = 0;
        }
        int BS4;
        int PA4;
        // BS4 here walks BS5's fourteen states with stride 80 = 4 × 20, and PA4 walks D3's four
        // actions with stride 20; 1120 entries.
        for (BS4 = 0; BS4 < 14; BS4 ++)
            for (PA4 = 0; PA4 < 4; PA4 ++)
            {
                    // O_Fold_1 maps to column 0 for any D3, and O_Fold_3, P_Fold_1 and P_Fold_3
                    // keep their label only with Hand Over. In live rows Fold gives P_Fold_1 after
                    // Kk_, P_Fold_3 after KbC_ or Bc_ and P_Fold_5 after KbRc_ or BrC_. Check/Call
                    // gives a Hand_Over whose number is four higher after _B than after _K,
                    // Bet/Raise gives column row + 6, and Hand Over gives column 0. Example: BS4 =
                    // 7, PA4 = 1 gives 588, Hand_Over_7.
                    if (BS4 == 0) { x6a[BS4 * 80 + PA4 * 20] = 1; }
                    else if (BS4 == 1) { if (PA4 == 3) { x6a[BS4 * 80 + PA4 * 20 + 1] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 2) { if (PA4 == 3) { x6a[BS4 * 80 + PA4 * 20 + 2] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 3) { if (PA4 == 3) { x6a[BS4 * 80 + PA4 * 20 + 3] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 4) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 2] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 5] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 10] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 5) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 2] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 7] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 11] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 6) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 3] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 6] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 12] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 7) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 3] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 8] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 13] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 8) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 4] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 7] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 14] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 9) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 4] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 9] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 15] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 10) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 3] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 6] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 16] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 11) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 3] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 8] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 17] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 12) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 4] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 7] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 18] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
                    else if (BS4 == 13) { if (PA4 == 0) { x6a[BS4 * 80 + PA4 * 20 + 4] = 1; } else if (PA4 == 1) { x6a[BS4 * 80 + PA4 * 20 + 9] = 1; } else if (PA4 == 2) { x6a[BS4 * 80 + PA4 * 20 + 19] = 1; } else { x6a[BS4 * 80 + PA4 * 20] = 1; } }
            }
        bsNode6.GetTable().SetData(x6a);
           
        
        //BS7
        double [] x7   = bsNode7.GetTable().GetData();
        for (int i = 0; i < bsNode7.GetTable().GetData().Length; i++)
        {
            x7[i] = 0;
        }

        // BS4 now walks BS6's twenty states and PA4 walks OD4's four actions, with strides 80 and
        // 20; 1600 entries.
        for (BS4 = 0; BS4 < 20; BS4++)
            for (PA4 = 0; PA4 < 4; PA4++)
            {
                // Rows 0 to 9 are finished BS6 outcomes, which carry over only when OD4 is Hand
                // Over (PA4 = 3); any other OD4 value gives a row of twenty ones.
                if (BS4 == 0)
                {
                    // Example: BS4 = 0, PA4 = 3 gives 60, O_Fold_1 in BS7.
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 1)
                {
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20 + 1] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 2)
                {
                    // BS6 rows 2 to 9 land three columns later in BS7, because BS7 lists five
                    // O_Fold states before P_Fold_1; P_Fold_1 goes to 5.
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20 + 5] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 3)
                {
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20 + 6] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 4)
                {
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20 + 7] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 5)
                {
                    // Hand_Over_1 (row 5) goes to column 8, the same shift of three.
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20 + 8] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 6)
                {
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20 + 9] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 7)
                {
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20 + 10] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 8)
                {
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20 + 11] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 9)
                {
                    // Hand_Over_9 (row 9) goes to column 12, the last of the shifted rows.
                    if (PA4 == 3) { x7[BS4 * 80 + PA4 * 20 + 12] = 1; }
                    else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 10)
                {
                    // Kk_Kb: Fold gives O_Fold_1, Check/Call gives Hand_Over_5 (10) and Bet/Raise
                    // gives Kk_KbR (15); a Hand Over row is all ones. Example: 800 + 20 + 10 =
                    // 830.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 10] = 1; } else if (PA4 == 2) { x7[BS4 * 80 + PA4 * 20 + 15] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 11)
                {
                    // Kk_Br has no Bet/Raise branch, so both Bet/Raise and Hand Over rows are all
                    // ones; Fold gives O_Fold_5 and Check/Call gives Hand_Over_9.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20 + 2] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 12] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 12)
                {
                    // KbC_Kb: O_Fold_3, Hand_Over_7 or KbC_KbR.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20 + 1] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 11] = 1; } else if (PA4 == 2) { x7[BS4 * 80 + PA4 * 20 + 16] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 13)
                {
                    // KbC_Br: O_Fold_7 or Hand_Over_11.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20 + 3] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 13] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 14)
                {
                    // KbRc_Kb: O_Fold_5, Hand_Over_9 or KbRc_KbR.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20 + 2] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 12] = 1; } else if (PA4 == 2) { x7[BS4 * 80 + PA4 * 20 + 17] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 15)
                {
                    // KbRc_Br: O_Fold_9 or Hand_Over_13.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20 + 4] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 14] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 16)
                {
                    // Bc_Kb: O_Fold_3, Hand_Over_7 or Bc_KbR.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20 + 1] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 11] = 1; } else if (PA4 == 2) { x7[BS4 * 80 + PA4 * 20 + 18] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 17)
                {
                    // Bc_Br: O_Fold_7 or Hand_Over_11.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20 + 3] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 13] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else if (BS4 == 18)
                {
                    // BrC_Kb: O_Fold_5, Hand_Over_9 or BrC_KbR.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20 + 2] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 12] = 1; } else if (PA4 == 2) { x7[BS4 * 80 + PA4 * 20 + 19] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
                else
                {
                    // The loop stops below 20, so this branch covers only row 19, BrC_Br, giving
                    // O_Fold_9 or Hand_Over_13.
                    if (PA4 == 0) { x7[BS4 * 80 + PA4 * 20 + 4] = 1; } else if (PA4 == 1) { x7[BS4 * 80 + PA4 * 20 + 14] = 1; } else { x7[BS4 * 80 + PA4 * 20] = x7[BS4 * 80 + PA4 * 20 + 1] = x7[BS4 * 80 + PA4 * 20 + 2] 
                              = x7[BS4 * 80 + PA4 * 20 + 3] = x7[BS4 * 80 + PA4 * 20 + 4] = x7[BS4 * 80 + PA4 * 20 + 5] 
                              = x7[BS4 * 80 + PA4 * 20 + 6] = x7[BS4 * 80 + PA4 * 20 + 7] = x7[BS4 * 80 + PA4 * 20 + 8] 
                              = x7[BS4 * 80 + PA4 * 20 + 9] = x7[BS4 * 80 + PA4 * 20 + 10] = x7[BS4 * 80 + PA4 * 20 + 11] 
                              = x7[BS4 * 80 + PA4 * 20 + 12] = x7[BS4 * 80 + PA4 * 20 + 13]  = x7[BS4 * 80 + PA4 * 20 + 14] 
                              = x7[BS4 * 80 + PA4 * 20 + 15] = x7[BS4 * 80 + PA4 * 20 + 16] = x7[BS4 * 80 + PA4 * 20 + 17] 
                              = x7[BS4 * 80 + PA4 * 20 + 18] = x7[BS4 * 80 + PA4 * 20 + 19] = 1; }
                }
            }
        bsNode7.GetTable().SetData(x7);


        //BS8
        double [] x8  = bsNode8.GetTable().GetData();
        for (int i = 0; i < bsNode8.GetTable().GetData().Length; i++)
        {
            x8[i] = 0;
        }
        // BS4 walks BS7's twenty states with stride 51 = 3 × 17, and PA4 walks D4's three actions
        // with stride 17; 1020 entries.
        for (BS4 = 0; BS4 < 20; BS4++)
            for (PA4 = 0; PA4 < 3; PA4++)
            {
                // Finished BS7 states carry over only with D4 Hand Over (PA4 = 2), while Fold or
                // Check/Call rows are all ones.
                if (BS4 == 0)
                {
                    // Example: BS4 = 0, PA4 = 2 gives 34, O_Fold_1 in BS8.
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 1)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 1] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 2)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 2] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 3)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 3] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 4)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 4] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 5)
                {
                    // Rows 0 to 7 keep their column, since BS8 lists O_Fold and P_Fold in the same
                    // order as BS7; P_Fold_1 stays at 5.
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 5] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 6)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 6] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 7)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 7] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 8)
                {
                    // The Hand_Over rows 8 to 14 move two columns later, because BS8 inserts
                    // P_Fold_7 and P_Fold_9; Hand_Over_1 goes to 10.
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 10] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 9)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 11] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 10)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 12] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 11)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 13] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 12)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 14] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 13)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 15] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 14)
                {
                    if (PA4 == 2) { x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 15)
                {
                    // Kk_KbR: Fold gives P_Fold_5 (7) and Check/Call gives Hand_Over_9 (14); a
                    // Hand Over row is all ones. Example: 765 + 17 + 14 = 796.
                    if (PA4 == 0) { x8[BS4 * 51 + PA4 * 17 + 7] = 1; }
                    else if (PA4 == 1) { x8[BS4 * 51 + PA4 * 17 + 14] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 16)
                {
                    // KbC_KbR: P_Fold_7 or Hand_Over_11, the only rows that reach P_Fold_7
                    // together with row 18.
                    if (PA4 == 0) { x8[BS4 * 51 + PA4 * 17 + 8] = 1; }
                    else if (PA4 == 1) { x8[BS4 * 51 + PA4 * 17 + 15] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 17)
                {
                    // KbRc_KbR: P_Fold_9 or Hand_Over_13.
                    if (PA4 == 0) { x8[BS4 * 51 + PA4 * 17 + 9] = 1; }
                    else if (PA4 == 1) { x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else if (BS4 == 18)
                {
                    // Bc_KbR maps like KbC_KbR.
                    if (PA4 == 0) { x8[BS4 * 51 + PA4 * 17 + 8] = 1; }
                    else if (PA4 == 1) { x8[BS4 * 51 + PA4 * 17 + 15] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
                else
                {
                    // Only row 19, BrC_KbR, reaches this branch; it maps like KbRc_KbR.
                    if (PA4 == 0) { x8[BS4 * 51 + PA4 * 17 + 9] = 1; }
                    else if (PA4 == 1) { x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                    else { x8[BS4 * 51 + PA4 * 17] = x8[BS4 * 51 + PA4 * 17 + 1] = x8[BS4 * 51 + PA4 * 17 + 2] = x8[BS4 * 51 + PA4 * 17 + 3] = x8[BS4 * 51 + PA4 * 17 + 4] = x8[BS4 * 51 + PA4 * 17 + 5] = x8[BS4 * 51 + PA4 * 17 + 6] = x8[BS4 * 51 + PA4 * 17 + 7] = x8[BS4 * 51 + PA4 * 17 + 8] = x8[BS4 * 51 + PA4 * 17 + 9] = x8[BS4 * 51 + PA4 * 17 + 10] = x8[BS4 * 51 + PA4 * 17 + 11] = x8[BS4 * 51 + PA4 * 17 + 12] = x8[BS4 * 51 + PA4 * 17 + 13] = x8[BS4 * 51 + PA4 * 17 + 14] = x8[BS4 * 51 + PA4 * 17 + 15] = x8[BS4 * 51 + PA4 * 17 + 16] = 1; }
                }
            }
        bsNode8.GetTable().SetData(x8);




        //******** OH1
        double [] y1 = oHNode1.GetTable().GetData();
        // OH1's index is PH1 * 6 + OH1, so these six are the diagonal where both hold the same
        // card; only they are zeroed, and the other 30 entries keep the values fetched.
        y1[0] = y1[7] = y1[14] = y1[21] = y1[28] = y1[35] = 0;
        oHNode1.GetTable().SetData(y1);


        //********* OH2
        double[] y2 = oHNode2.GetTable().GetData();
        for (int i = 0; i < y2.Length; i++)
        {
            y2[i] = 0;
        }
        // i is OH1 (stride 54 = 6 × 9) and j is CC (stride 9), giving 324 entries that start from
        // zero.
        for (int i = 0; i < 6; i++)
        {
            for (int j = 0; j < 6; j++)
            {
                // The same card cannot be both OH1 and CC, so this row gets a 1 in all nine
                // columns.
                if ( i == j)
                {
                    y2[i * 54 + j * 9] = 
                     y2[i * 54 + j * 9 + 1] = 
                     y2[i * 54 + j * 9 + 2] = 
                     y2[i * 54 + j * 9 + 3] = 
                     y2[i * 54 + j * 9 + 4] = 
                     y2[i * 54 + j * 9 + 5] = 
                     y2[i * 54 + j * 9 + 6] = 
                     y2[i * 54 + j * 9 + 7] = 
                     y2[i * 54 + j * 9 + 8] = 1.0;
                }
                else
                {
                    // Cards of equal rank map to KK, QQ or JJ; otherwise the first letter comes
                    // from i's rank and the second from j's. Example: i = 4 (Qs), j = 0 (Kh) gives
                    // 216 + 0 + 4 = 220, QK.
                    if((i == 0 && j == 3) || (i == 3 && j == 0)) y2[i*54 + j*9] = 1.0;
                    else if((i == 1 && j == 4) || (i == 4 && j == 1)) y2[i*54 + j*9 + 1] = 1.0;
                    else if((i == 2 && j == 5) || (i == 5 && j == 2)) y2[i*54 + j*9 + 2] = 1.0;
                    else if((i == 0 || i == 3) && (j == 1 || j == 4)) y2[i*54 + j*9 + 3] = 1.0;
                    else if((i == 1 || i == 4) && (j == 0 || j == 3)) y2[i*54 + j*9 + 4] = 1.0;
                    else if((i == 0 || i == 3) && (j == 2 || j == 5)) y2[i*54 + j*9 + 5] = 1.0;
                    else if((i == 2 || i == 5) && (j == 0 || j == 3)) y2[i*54 + j*9 + 6] = 1.0;
                    else if((i == 1 || i == 4) && (j == 2 || j == 5)) y2[i*54 + j*9 + 7] = 1.0;
                    else if((i == 2 || i == 5) && (j == 1 || j == 4)) y2[i*54 + j*9 + 8] = 1.0;
                }
            }
        }
        oHNode2.GetTable().SetData(y2);

        //********* PH2 - Identical to OH2

        double [] y4 = pHNode2.GetTable().GetData();
        for (int i = 0; i < pHNode2.GetTable().GetData().Length; i++)
        {
            y4[i] = 0;
        }
        // Same loops as OH2, with i meaning PH1, since PH1 was added after CC.
        for (int i = 0; i < 6; i++)
        {
            for (int j = 0; j < 6; j++)
            {
                if ( i == j)
                {
                    y4[i * 54 + j * 9] = 
                     y4[i * 54 + j * 9 + 1] = 
                     y4[i * 54 + j * 9 + 2] = 
                     y4[i * 54 + j * 9 + 3] = 
                     y4[i * 54 + j * 9 + 4] = 
                     y4[i * 54 + j * 9 + 5] = 
                     y4[i * 54 + j * 9 + 6] = 
                     y4[i * 54 + j * 9 + 7] = 
                     y4[i * 54 + j * 9 + 8] = 1.0;
                }
                else
                {
                    if((i == 0 && j == 3) || (i == 3 && j == 0)) y4[i*54 + j*9] = 1.0;
                    else if((i == 1 && j == 4) || (i == 4 && j == 1)) y4[i*54 + j*9 + 1] = 1.0;
                    else if((i == 2 && j == 5) || (i == 5 && j == 2)) y4[i*54 + j*9 + 2] = 1.0;
                    else if((i == 0 || i == 3) && (j == 1 || j == 4)) y4[i*54 + j*9 + 3] = 1.0;
                    else if((i == 1 || i == 4) && (j == 0 || j == 3)) y4[i*54 + j*9 + 4] = 1.0;
                    else if((i == 0 || i == 3) && (j == 2 || j == 5)) y4[i*54 + j*9 + 5] = 1.0;
                    else if((i == 2 || i == 5) && (j == 0 || j == 3)) y4[i*54 + j*9 + 6] = 1.0;
                    else if((i == 1 || i == 4) && (j == 2 || j == 5)) y4[i*54 + j*9 + 7] = 1.0;
                    else if((i == 2 || i == 5) && (j == 1 || j == 4)) y4[i*54 + j*9 + 8] = 1.0;
                }
            }
        }
        pHNode2.GetTable().SetData(y4);

        //************************ T BASE

        //********* CC
        double [] y3 = ccNode.GetTable().GetData();
        // CC's index is PH1 * 36 + OH1 * 6 + CC, and each line handles one PH1 value. For each OH1
        // that differs from PH1, the CC states equal to either hole card are zeroed; for example
        // PH1 = Kh, OH1 = Qh zeroes 6 and 7. Rows with OH1 = PH1 and all other entries are left as
        // fetched.
        y3[6] = y3[7] = y3[12] = y3[14] = y3[18] = y3[21] = y3[24] = y3[28] = y3[30] = y3[35] = 0;
        // PH1 = Qh: for example 49 and 50 are OH1 = Jh with CC Qh and CC Jh.
        y3[36] = y3[37] = y3[49] = y3[50] = y3[55] = y3[57] = y3[61] = y3[64] = y3[67] = y3[71] = 0;
        y3[72] = y3[74] = y3[79] = y3[80] = y3[92] = y3[93] = y3[98] = y3[100] = y3[104] = y3[107] = 0;
        y3[108] = y3[111] = y3[115] = y3[117] = y3[122] = y3[123] = y3[135] = y3[136] = y3[141] = y3[143] = 0;
        y3[144] = y3[148] = y3[151] = y3[154] = y3[158] = y3[160] = y3[165] = y3[166] = y3[178] = y3[179] = 0;
        // PH1 = Js closes the 216 entries; for example 208 and 209 are OH1 = Qs with CC Qs and CC
        // Js.
        y3[180] = y3[185] = y3[187] = y3[191] = y3[194] = y3[197] = y3[201] = y3[203] = y3[208] = y3[209] = 0;
        ccNode.GetTable().SetData(y3);

        //******* BH
        double[] y = bHNode.GetTable().GetData();
        for (int i = 0; i < y.Length; i++)
        {
            y[i] = 0;
        }
        // i is OH2 (stride 27 = 9 × 3) and j is PH2 (stride 3); 243 entries.
        for (int i = 0; i < 9; ++i)
        {
            for (int j = 0; j < 9; ++j)
            {
                // The listed pairs are those whose combined hands end in the same CC rank and
                // together need no more than the two cards of any rank; for example OH2 = KK pairs
                // only with QK or JK.
                if (
                    ((i == 0) && (j == 4 || j == 6)) ||
                    ((i == 1) && (j == 3 || j == 8)) ||
                    ((i == 2) && (j == 5 || j == 7)) ||
                    ((i == 3) && (j == 1 || j == 3 || j == 8)) ||
                    ((i == 4) && (j == 0 || j == 4 || j == 6)) ||
                    ((i == 5) && (j == 2 || j == 5 || j == 7)) ||
                    ((i == 6) && (j == 0 || j == 4 || j == 6)) ||
                    ((i == 7) && (j == 2 || j == 5 || j == 7)) ||
                    (i == 8 && (j == 1 || j == 3 || j == 8))
                    )
                {
                    // A lower index wins: i < j gives Opponent, i > j gives Player, and a tie
                    // gives Neither. Examples: i = 0, j = 4 sets 13 (Opponent); i = j = 3 sets 92
                    // (Neither).
                    if (i < j) y[i * 27 + j * 3 + 1] = 1.0;
                    else if (i > j) y[i * 27 + j * 3 + 0] = 1.0;
                    else y[i * 27 + j * 3 + 2] = 1.0;
                }
                else
                {
                    // Pairs that cannot occur together get a 1 for all three BH states.
                    y[i * 27 + j * 3 + 0] = y[i * 27 + j * 3 + 1] = y[i * 27 + j * 3 + 2] = 1.0;
                }
            }
        }
        bHNode.GetTable().SetData(y);

        // Runs last, after every link and table above has been set, on the same Domain that is
        // returned.
        SpecifyConstraintsInOpponentActionNodesPlayerSecond(aNetworkModel);

        return aNetworkModel;
	}
}
