/*
 * Builds and returns a Domain for a small two-player card game over six cards, K, Q and J in two
 * suits. Each player gets one private card and there is one community card. A chain of action
 * nodes and history nodes BS1 to BS8 follows, whose state labels spell out the betting so far and
 * end in fold or hand-over states. The method creates every node first, then wires parents with
 * AddParent, then fills each table by index arithmetic on the array from GetData and writes it
 * back with SetData. The index formulas therefore depend on the parent order set in the wiring.
 * The history tables map each history and action pair to a next history, U1 to U3 put -1000 on
 * pairs the histories rule out, and W pays by fold or showdown outcome. Last, the domain is passed
 * to SpecifyConstraintsInOpponentActionNodesPlayerFirst and returned.
 */
using System.Drawing;
using SOLRIFEN;

    public static partial class LIMIDUtilities {
        #region opponentFirst
		#region three rounds
        /// <summary>
        /// Builds a fresh Domain on each call, with no state shared between calls. The node names
        /// set below (PH1, OA3, BS5 and so on) are the handles the domain itself carries; the C#
        /// variable names are local only, which is how playerActionRound3 can carry the name OA1.
        /// The action nodes are created as LabelledDCNode, the same type as the card nodes, and
        /// only W and U1 to U3 are UtilityNode.
        /// </summary>
        public static Domain ConstructPlayerFirstLIMIDWithDecisionNodesAsChanceNodes() {
		    Domain pokerLIMID = new Domain();
		    // Drawing size for every node; the SetPosition points throughout are layout
		    // coordinates only and take no part in any table below.
		    pokerLIMID.SetNodeSize(new Size(50,50));

            #region Nature's Hands
            /* Player Hand */
            LabelledDCNode playerHandInitialNature = new LabelledDCNode(pokerLIMID);
            playerHandInitialNature.SetLabel("PH1");			// L
            playerHandInitialNature.SetName("PH1");			// I
            playerHandInitialNature.SetPosition(new Point(0, 0));	// P
            // Six card states in the order Kh, Qh, Jh, Ks, Qs, Js, so each rank sits at index r
            // and r + 3; the PH2 and OH2 tables take the rank as index % 3 and rely on this order.
            playerHandInitialNature.SetNumberOfStates(6);	// C
            playerHandInitialNature.SetStateLabel(0, "Kh");	// S
            playerHandInitialNature.SetStateLabel(1, "Qh");	//
            playerHandInitialNature.SetStateLabel(2, "Jh");	//
            playerHandInitialNature.SetStateLabel(3, "Ks");	//
            playerHandInitialNature.SetStateLabel(4, "Qs");	//
            playerHandInitialNature.SetStateLabel(5, "Js");	//

            // PH2 folds the player's card and the community card into nine ordered rank pairs: the
            // three pairs KK, QQ, JJ first, then mixed pairs with the private card's rank written
            // first. BH compares these indices directly, so the order doubles as a strength
            // ranking.
            LabelledDCNode playerHandPostflopNature = new LabelledDCNode(pokerLIMID);
            playerHandPostflopNature.SetLabel("PH2");			    // L
            playerHandPostflopNature.SetName("PH2");			    // I
            playerHandPostflopNature.SetPosition(new Point(600, 400));	// P
            // Nine states, one for every ordered pair of ranks; the PH2 table below sets exactly
            // one of them per pair of distinct cards.
            playerHandPostflopNature.SetNumberOfStates(9);	// C
            playerHandPostflopNature.SetStateLabel(0, "KK");	// S
            playerHandPostflopNature.SetStateLabel(1, "QQ");	//
            playerHandPostflopNature.SetStateLabel(2, "JJ");	//
            playerHandPostflopNature.SetStateLabel(3, "KQ");	//
            playerHandPostflopNature.SetStateLabel(4, "QK");	//
            playerHandPostflopNature.SetStateLabel(5, "KJ");	//
            playerHandPostflopNature.SetStateLabel(6, "JK");	//
            playerHandPostflopNature.SetStateLabel(7, "QJ");	//
            playerHandPostflopNature.SetStateLabel(8, "JQ");	//

            /* Opponent Hand */
            LabelledDCNode opponentHandInitialNature = new LabelledDCNode(pokerLIMID);
            opponentHandInitialNature.SetLabel("OH1");			// L
            opponentHandInitialNature.SetName("OH1");			// I
            opponentHandInitialNature.SetPosition(new Point(0, 500));	// P
            // Same six labels in the same order as PH1; its table below is conditioned on PH1 so
            // that both players cannot be dealt one card.
            opponentHandInitialNature.SetNumberOfStates(6);	// C
            opponentHandInitialNature.SetStateLabel(0, "Kh");	// S
            opponentHandInitialNature.SetStateLabel(1, "Qh");	//
            opponentHandInitialNature.SetStateLabel(2, "Jh");	//
            opponentHandInitialNature.SetStateLabel(3, "Ks");	//
            opponentHandInitialNature.SetStateLabel(4, "Qs");	//
            opponentHandInitialNature.SetStateLabel(5, "Js");	//

            // OH2 must keep the same nine labels and order as PH2, because BH compares an OH2
            // index with a PH2 index as plain numbers.
            LabelledDCNode opponentHandPostflopNature = new LabelledDCNode(pokerLIMID);
            opponentHandPostflopNature.SetLabel("OH2");			    // L
            opponentHandPostflopNature.SetName("OH2");			    // I
            opponentHandPostflopNature.SetPosition(new Point(600, 500));	// P
            opponentHandPostflopNature.SetNumberOfStates(9);	// C
            opponentHandPostflopNature.SetStateLabel(0, "KK");	// S
            opponentHandPostflopNature.SetStateLabel(1, "QQ");	//
            opponentHandPostflopNature.SetStateLabel(2, "JJ");	//
            opponentHandPostflopNature.SetStateLabel(3, "KQ");	//
            opponentHandPostflopNature.SetStateLabel(4, "QK");	//
            opponentHandPostflopNature.SetStateLabel(5, "KJ");	//
            opponentHandPostflopNature.SetStateLabel(6, "JK");	//
            opponentHandPostflopNature.SetStateLabel(7, "QJ");	//
            opponentHandPostflopNature.SetStateLabel(8, "JQ");	//
		    #endregion
		    
		    #region Poker Action Nodes
            /* Round 1 */
            LabelledDCNode playerActionRound1 = new LabelledDCNode(pokerLIMID);
            // PA1 has only two moves and no fold; its sole parent, added below, is PH1, and BS1
            // copies its state.
            playerActionRound1.SetNumberOfStates(2);
            playerActionRound1.SetStateLabel(0, "Check/Call");
            playerActionRound1.SetStateLabel(1, "Bet/Raise");
            playerActionRound1.SetLabel("PA1");
            playerActionRound1.SetName("PA1");
            playerActionRound1.SetPosition(new Point(100, 150));

            LabelledDCNode opponentActionRound1 = new LabelledDCNode(pokerLIMID);
            // Five states: beside the three betting moves, Round Over (3) and Hand Over (4) are
            // outcomes that the BS3 table and U1 look up by these exact indices.
            opponentActionRound1.SetNumberOfStates(5);
            opponentActionRound1.SetStateLabel(0, "Fold");
            opponentActionRound1.SetStateLabel(1, "Check/Call");
            opponentActionRound1.SetStateLabel(2, "Bet/Raise");
            opponentActionRound1.SetStateLabel(3, "Round Over");
            opponentActionRound1.SetStateLabel(4, "Hand Over");
            opponentActionRound1.SetLabel("PA2");
            opponentActionRound1.SetName("PA2");
            opponentActionRound1.SetPosition(new Point(300, 150));

            /* Round 2 */
            LabelledDCNode playerActionRound2 = new LabelledDCNode(pokerLIMID);
            // PA3 sees BS4, CC and PH1; Hand Over (2) is the only move U2 leaves unpenalised after
            // a terminal history.
            playerActionRound2.SetNumberOfStates(3);
            playerActionRound2.SetStateLabel(0, "Check/Call");
            playerActionRound2.SetStateLabel(1, "Bet/Raise");
            playerActionRound2.SetStateLabel(2, "Hand Over");
            playerActionRound2.SetLabel("PA3");
            playerActionRound2.SetName("PA3");
            playerActionRound2.SetPosition(new Point(650, 150));

            LabelledDCNode opponentActionRound2 = new LabelledDCNode(pokerLIMID);
            // PA4 sees BS6, CC and PH1; BS7 carries terminal BS6 states forward only when PA4 is
            // Hand Over (3).
            opponentActionRound2.SetNumberOfStates(4);
            opponentActionRound2.SetStateLabel(0, "Fold");
            opponentActionRound2.SetStateLabel(1, "Check/Call");
            opponentActionRound2.SetStateLabel(2, "Bet/Raise");
            opponentActionRound2.SetStateLabel(3, "Hand Over");
            opponentActionRound2.SetLabel("PA4");
            opponentActionRound2.SetName("PA4");
            opponentActionRound2.SetPosition(new Point(850, 150));

            // [States: Fold | Check/Call | Bet/Raise]
            LabelledDCNode playerActionRound3 = new LabelledDCNode(pokerLIMID);
	        // OA1 sees BS1 and OH1 only; BS2 reads its Fold, Check/Call and Bet/Raise as indices
	        // 0, 1 and 2.
	        playerActionRound3.SetNumberOfStates(3);
	        playerActionRound3.SetStateLabel(0, "Fold");
	        playerActionRound3.SetStateLabel(1, "Check/Call");
	        playerActionRound3.SetStateLabel(2, "Bet/Raise");
            playerActionRound3.SetLabel("OA1");
            playerActionRound3.SetName("OA1");
            playerActionRound3.SetPosition(new Point(250, 350));

            // [States: Fold | Check/Call | Round Over | Hand Over]
            LabelledDCNode opponentActionRound3 = new LabelledDCNode(pokerLIMID);
	        // OA2 sees BS3 and OH1; BS4 advances continuing histories on Round Over (2) and copies
	        // terminal ones on Hand Over (3).
	        opponentActionRound3.SetNumberOfStates(4);
	        opponentActionRound3.SetStateLabel(0, "Fold");
	        opponentActionRound3.SetStateLabel(1, "Check/Call");
	        opponentActionRound3.SetStateLabel(2, "Round Over");
	        opponentActionRound3.SetStateLabel(3, "Hand Over");
            opponentActionRound3.SetLabel("OA2");
            opponentActionRound3.SetName("OA2");
            opponentActionRound3.SetPosition(new Point(450, 350));

            // [States: Fold | Check/Call | Bet/Raise | Hand Over]
            LabelledDCNode playerActionRound4 = new LabelledDCNode(pokerLIMID);
	        // OA3 sees BS5, CC and OH1; BS6 copies terminal histories on Hand Over (3) and
	        // branches the rest on the other three moves.
	        playerActionRound4.SetNumberOfStates(4);
            playerActionRound4.SetStateLabel(0, "Fold");
            playerActionRound4.SetStateLabel(1, "Check/Call");
            playerActionRound4.SetStateLabel(2, "Bet/Raise");
            playerActionRound4.SetStateLabel(3, "Hand Over");
            playerActionRound4.SetLabel("OA3");
            playerActionRound4.SetName("OA3");
            playerActionRound4.SetPosition(new Point(800, 350));

            // [States: Fold | Check/Call | Hand Over]
            LabelledDCNode opponentActionRound4 = new LabelledDCNode(pokerLIMID);
	        // OA4 sees BS7, CC and OH1; BS8 copies terminal BS7 states when OA4 is Hand Over (2).
	        opponentActionRound4.SetNumberOfStates(3);
	        opponentActionRound4.SetStateLabel(0, "Fold");
	        opponentActionRound4.SetStateLabel(1, "Check/Call");
	        opponentActionRound4.SetStateLabel(2, "Hand Over");
            opponentActionRound4.SetLabel("OA4");
            opponentActionRound4.SetName("OA4");
            opponentActionRound4.SetPosition(new Point(1000, 350));
		    #endregion
		    
		    #region Circumstance Nodes
		    /* Player Circumstance Nodes */
            LabelledDCNode playerCircumstance2 = new LabelledDCNode(pokerLIMID);
            // BS1 has PA1 as its only parent and its table copies it: Check/Call gives K and
            // Bet/Raise gives B.
            playerCircumstance2.SetNumberOfStates(2);
            playerCircumstance2.SetStateLabel(0, "K");
            playerCircumstance2.SetStateLabel(1, "B");
            playerCircumstance2.SetLabel("BS1");
            playerCircumstance2.SetName("BS1");
            playerCircumstance2.SetPosition(new Point(175, 250));


            LabelledDCNode playerCircumstance3 = new LabelledDCNode(pokerLIMID);
            // BS2 is set from BS1 and OA1; its states 1 to 4 spell the two moves so far, and state
            // 0 is the only fold.
            playerCircumstance3.SetNumberOfStates(5);
            playerCircumstance3.SetStateLabel(0, "O_Fold_1");
            playerCircumstance3.SetStateLabel(1, "Kk");
            playerCircumstance3.SetStateLabel(2, "Kb");
            playerCircumstance3.SetStateLabel(3, "Bc");
            playerCircumstance3.SetStateLabel(4, "Br");
            playerCircumstance3.SetLabel("BS2");
            playerCircumstance3.SetName("BS2");
            playerCircumstance3.SetPosition(new Point(275, 250));


            LabelledDCNode playerCircumstance4 = new LabelledDCNode(pokerLIMID);
            // BS3 extends BS2 with PA2's move; indices 0 and 1 are player folds, 2 an opponent
            // fold, 3 to 7 continuing histories.
            playerCircumstance4.SetNumberOfStates(8);
            playerCircumstance4.SetStateLabel(0, "P_Fold_1");
            playerCircumstance4.SetStateLabel(1, "P_Fold_3");
            playerCircumstance4.SetStateLabel(2, "O_Fold_1");
            playerCircumstance4.SetStateLabel(3, "Kk");
            playerCircumstance4.SetStateLabel(4, "KbC");
            playerCircumstance4.SetStateLabel(5, "KbR");
            playerCircumstance4.SetStateLabel(6, "Bc");
            playerCircumstance4.SetStateLabel(7, "BrC");
            playerCircumstance4.SetLabel("BS3");
            playerCircumstance4.SetName("BS3");
            playerCircumstance4.SetPosition(new Point(375, 250));

            
            // Size of 9, a lot are impossible, so there must be a lot of zero probability numbers
            LabelledDCNode playerCircumstance5 = new LabelledDCNode(pokerLIMID);
            // BS4 extends BS3 with OA2; states 0 to 3 are folds and 4 to 8 are the histories that
            // go on to PA3.
            playerCircumstance5.SetNumberOfStates(9);
            playerCircumstance5.SetStateLabel(0, "P_Fold_1");
            playerCircumstance5.SetStateLabel(1, "P_Fold_3");
            playerCircumstance5.SetStateLabel(2, "O_Fold_1");
            playerCircumstance5.SetStateLabel(3, "O_Fold_3");
            playerCircumstance5.SetStateLabel(4, "Kk");
            playerCircumstance5.SetStateLabel(5, "KbC");
            playerCircumstance5.SetStateLabel(6, "KbRc");
            playerCircumstance5.SetStateLabel(7, "Bc");
            playerCircumstance5.SetStateLabel(8, "BrC");
            playerCircumstance5.SetLabel("BS4");
            playerCircumstance5.SetName("BS4");
            playerCircumstance5.SetPosition(new Point(550, 250));

            
            // Size of 14, there are a lot of impossibilities
            LabelledDCNode playerCircumstance6 = new LabelledDCNode(pokerLIMID);
            // BS5 splits each continuing BS4 history by PA3: an _K suffix for Check/Call, _B for
            // Bet/Raise.
            playerCircumstance6.SetNumberOfStates(14);
            playerCircumstance6.SetStateLabel(0, "P_Fold_1");
            playerCircumstance6.SetStateLabel(1, "P_Fold_3");
            playerCircumstance6.SetStateLabel(2, "O_Fold_1");
            playerCircumstance6.SetStateLabel(3, "O_Fold_3");
            playerCircumstance6.SetStateLabel(4, "Kk_K");
            playerCircumstance6.SetStateLabel(5, "Kk_B");
            playerCircumstance6.SetStateLabel(6, "KbC_K");
            playerCircumstance6.SetStateLabel(7, "KbC_B");
            playerCircumstance6.SetStateLabel(8, "KbRc_K");
            playerCircumstance6.SetStateLabel(9, "KbRc_B");
            playerCircumstance6.SetStateLabel(10, "Bc_K");
            playerCircumstance6.SetStateLabel(11, "Bc_B");
            playerCircumstance6.SetStateLabel(12, "BrC_K");
            playerCircumstance6.SetStateLabel(13, "BrC_B");
            playerCircumstance6.SetLabel("BS5");
            playerCircumstance6.SetName("BS5");
            playerCircumstance6.SetPosition(new Point(730, 250));


            // Size of 20, there are a lot of impossibilities
            LabelledDCNode playerCircumstance7 = new LabelledDCNode(pokerLIMID);
            // BS6 holds terminal states 0 to 9 and, from 10 on, each BS5 history extended by OA3's
            // move.
            playerCircumstance7.SetNumberOfStates(20);
            playerCircumstance7.SetStateLabel(0, "P_Fold_1");
            playerCircumstance7.SetStateLabel(1, "P_Fold_3");
            playerCircumstance7.SetStateLabel(2, "O_Fold_1");
            playerCircumstance7.SetStateLabel(3, "O_Fold_3");
            playerCircumstance7.SetStateLabel(4, "O_Fold_5");
            playerCircumstance7.SetStateLabel(5, "Hand_Over_1");
            playerCircumstance7.SetStateLabel(6, "Hand_Over_3");
            playerCircumstance7.SetStateLabel(7, "Hand_Over_5");
            playerCircumstance7.SetStateLabel(8, "Hand_Over_7");
            playerCircumstance7.SetStateLabel(9, "Hand_Over_9");
            playerCircumstance7.SetStateLabel(10, "Kk_Kb");
            playerCircumstance7.SetStateLabel(11, "Kk_Br");
            playerCircumstance7.SetStateLabel(12, "KbC_Kb");
            playerCircumstance7.SetStateLabel(13, "KbC_Br");
            playerCircumstance7.SetStateLabel(14, "KbRc_Kb");
            playerCircumstance7.SetStateLabel(15, "KbRc_Br");
            playerCircumstance7.SetStateLabel(16, "Bc_Kb");
            playerCircumstance7.SetStateLabel(17, "Bc_Br");
            playerCircumstance7.SetStateLabel(18, "BrC_Kb");
            playerCircumstance7.SetStateLabel(19, "BrC_Br");
            playerCircumstance7.SetLabel("BS6");
            playerCircumstance7.SetName("BS6");
            playerCircumstance7.SetPosition(new Point(825, 250));


            // Size of 20, there are a lot of impossibilities
            LabelledDCNode playerCircumstance8 = new LabelledDCNode(pokerLIMID);
            // BS7 holds terminal states 0 to 14 and five continuing histories ending in KbR, all
            // from a Kb history followed by a bet from PA4.
            playerCircumstance8.SetNumberOfStates(20);
            playerCircumstance8.SetStateLabel(0, "P_Fold_1");
            playerCircumstance8.SetStateLabel(1, "P_Fold_3");
            playerCircumstance8.SetStateLabel(2, "P_Fold_5");
            playerCircumstance8.SetStateLabel(3, "P_Fold_7");
            playerCircumstance8.SetStateLabel(4, "P_Fold_9");
            playerCircumstance8.SetStateLabel(5, "O_Fold_1");
            playerCircumstance8.SetStateLabel(6, "O_Fold_3");
            playerCircumstance8.SetStateLabel(7, "O_Fold_5");
            playerCircumstance8.SetStateLabel(8, "Hand_Over_1");
            playerCircumstance8.SetStateLabel(9, "Hand_Over_3");
            playerCircumstance8.SetStateLabel(10, "Hand_Over_5");
            playerCircumstance8.SetStateLabel(11, "Hand_Over_7");
            playerCircumstance8.SetStateLabel(12, "Hand_Over_9");
            playerCircumstance8.SetStateLabel(13, "Hand_Over_11");
            playerCircumstance8.SetStateLabel(14, "Hand_Over_13");
            playerCircumstance8.SetStateLabel(15, "Kk_KbR");
            playerCircumstance8.SetStateLabel(16, "KbC_KbR");
            playerCircumstance8.SetStateLabel(17, "KbRc_KbR");
            playerCircumstance8.SetStateLabel(18, "Bc_KbR");
            playerCircumstance8.SetStateLabel(19, "BrC_KbR");
            playerCircumstance8.SetLabel("BS7");
            playerCircumstance8.SetName("BS7");
            playerCircumstance8.SetPosition(new Point(930, 250));


            /* Note that some of these states will have 0 probability, as not all are possible */
            LabelledDCNode playerCircumstance9 = new LabelledDCNode(pokerLIMID);
            // BS8 has only terminal states, folds 0 to 9 and hand-overs 10 to 16, and it is the
            // history W pays on.
            playerCircumstance9.SetNumberOfStates(17);
            playerCircumstance9.SetStateLabel(0, "P_Fold_1");
            playerCircumstance9.SetStateLabel(1, "P_Fold_3");
            playerCircumstance9.SetStateLabel(2, "P_Fold_5");
            playerCircumstance9.SetStateLabel(3, "P_Fold_7");
            playerCircumstance9.SetStateLabel(4, "P_Fold_9");
            playerCircumstance9.SetStateLabel(5, "O_Fold_1");
            playerCircumstance9.SetStateLabel(6, "O_Fold_3");
            playerCircumstance9.SetStateLabel(7, "O_Fold_5");
            playerCircumstance9.SetStateLabel(8, "O_Fold_7");
            playerCircumstance9.SetStateLabel(9, "O_Fold_9");
            playerCircumstance9.SetStateLabel(10, "Hand_Over_1");
            playerCircumstance9.SetStateLabel(11, "Hand_Over_3");
            playerCircumstance9.SetStateLabel(12, "Hand_Over_5");
            playerCircumstance9.SetStateLabel(13, "Hand_Over_7");
            playerCircumstance9.SetStateLabel(14, "Hand_Over_9");
            playerCircumstance9.SetStateLabel(15, "Hand_Over_11");
            playerCircumstance9.SetStateLabel(16, "Hand_Over_13");
            playerCircumstance9.SetLabel("BS8");
            playerCircumstance9.SetName("BS8");
            playerCircumstance9.SetPosition(new Point(1025, 250));


            // CC, the community card, uses the six card labels in the same order and depends on
            // both dealt cards.
            LabelledDCNode hostCards = new LabelledDCNode(pokerLIMID);
            hostCards.SetNumberOfStates(6);
            hostCards.SetStateLabel(0, "Kh");
            hostCards.SetStateLabel(1, "Qh");
            hostCards.SetStateLabel(2, "Jh");
            hostCards.SetStateLabel(3, "Ks");
            hostCards.SetStateLabel(4, "Qs");
            hostCards.SetStateLabel(5, "Js");
            hostCards.SetLabel("CC");
            hostCards.SetName("CC");
            hostCards.SetPosition(new Point(540, 430));

            // BH, the showdown result, depends on PH2 and OH2 and has a Neither state for equal
            // hands and for rows that cannot occur.
            LabelledDCNode winner = new LabelledDCNode(pokerLIMID);
            winner.SetNumberOfStates(3);
            winner.SetStateLabel(0, "Player");
            winner.SetStateLabel(1, "Opponent");
            winner.SetStateLabel(2, "Neither");
            winner.SetLabel("BH");
            winner.SetName("BH");
            winner.SetPosition(new Point(1120, 450));
		    #endregion
		    
		    #region Utility Nodes
		    /*** Utility Nodes ***/

		    UtilityNode utilityWinner = new UtilityNode(pokerLIMID);
            // W, the final payoff, gets BH and BS8 as parents below; its 51 entries are written
            // explicitly.
            utilityWinner.SetLabel("W");
            utilityWinner.SetName("W");
            utilityWinner.SetPosition(new Point(1120, 250));

            /** Player R1 Actions Utility **/
            UtilityNode player1CostUtility = new UtilityNode(pokerLIMID);
            // U1 is the utility paired with round-one play; it gets PA2 and BS2 as parents below.
            player1CostUtility.SetLabel("U1");
            player1CostUtility.SetName("U1");
            player1CostUtility.SetPosition(new Point(230, 150));

            /** Player R2 Actions Utility **/
            UtilityNode player2CostUtility = new UtilityNode(pokerLIMID);
            // U2 gets PA3 and BS4 as parents below.
            player2CostUtility.SetLabel("U2");
            player2CostUtility.SetName("U2");
            player2CostUtility.SetPosition(new Point(580, 150));

            /** Player R3 Actions Utility **/
            UtilityNode player3CostUtility = new UtilityNode(pokerLIMID);
            // U3 gets PA4 and BS6 as parents below.
            player3CostUtility.SetLabel("U3");
            player3CostUtility.SetName("U3");
            player3CostUtility.SetPosition(new Point(780, 150));
		    #endregion
            // Every AddParent must run before the table writes, and the order of calls on one node
            // fixes its table layout; swapping two calls would move every index the formulas below
            // compute.
            opponentHandInitialNature.AddParent(playerHandInitialNature);
            opponentHandPostflopNature.AddParent(hostCards);
            opponentHandPostflopNature.AddParent(opponentHandInitialNature);
            playerHandPostflopNature.AddParent(hostCards);
            playerHandPostflopNature.AddParent(playerHandInitialNature);
            // Nodes labelled OA see OH1, and CC from OA3 on, but never PH1, PH2 or OH2; each also
            // sees the latest history node.
            playerActionRound3.AddParent(playerCircumstance2);
            playerActionRound3.AddParent(opponentHandInitialNature);
            opponentActionRound3.AddParent(playerCircumstance4);
            opponentActionRound3.AddParent(opponentHandInitialNature);
            playerActionRound4.AddParent(playerCircumstance6);
            playerActionRound4.AddParent(hostCards);
            playerActionRound4.AddParent(opponentHandInitialNature);
            opponentActionRound4.AddParent(playerCircumstance8);
            opponentActionRound4.AddParent(hostCards);
            opponentActionRound4.AddParent(opponentHandInitialNature);
            // The history chain: each BS node takes the latest action first and the previous BS
            // node second, so the previous history is the slowest index in its table.
            playerCircumstance2.AddParent(playerActionRound1);
            playerCircumstance3.AddParent(playerActionRound3);
            playerCircumstance3.AddParent(playerCircumstance2);
            playerCircumstance4.AddParent(opponentActionRound1);
            playerCircumstance4.AddParent(playerCircumstance3);
            playerCircumstance5.AddParent(opponentActionRound3);
            playerCircumstance5.AddParent(playerCircumstance4);
            playerCircumstance6.AddParent(playerActionRound2);
            playerCircumstance6.AddParent(playerCircumstance5);
            playerCircumstance7.AddParent(playerActionRound4);
            playerCircumstance7.AddParent(playerCircumstance6);
            playerCircumstance8.AddParent(opponentActionRound2);
            playerCircumstance8.AddParent(playerCircumstance7);
            playerCircumstance9.AddParent(opponentActionRound4);
            playerCircumstance9.AddParent(playerCircumstance8);
            // Nodes labelled PA see PH1 and, from PA3 on, CC, plus the latest history node; PA2
            // and PA4 are wired the same way.
            playerActionRound1.AddParent(playerHandInitialNature);
            opponentActionRound1.AddParent(playerCircumstance3);
            opponentActionRound1.AddParent(playerHandInitialNature);
            playerActionRound2.AddParent(playerCircumstance5);
            playerActionRound2.AddParent(hostCards);
            playerActionRound2.AddParent(playerHandInitialNature);
            opponentActionRound2.AddParent(playerCircumstance7);
            opponentActionRound2.AddParent(hostCards);
            opponentActionRound2.AddParent(playerHandInitialNature);
            // OH1 is added before PH1, so PH1 is the slowest index in CC's table.
            hostCards.AddParent(opponentHandInitialNature);
            hostCards.AddParent(playerHandInitialNature);
            winner.AddParent(playerHandPostflopNature);
            winner.AddParent(opponentHandPostflopNature);
            // With BH added first and BS8 second, W's index is BS8 * 3 + BH.
            utilityWinner.AddParent(winner);
            utilityWinner.AddParent(playerCircumstance9);
            // Layout of W's 51 entries: indices 0 to 14 are BS8's five P_Fold states, 15 to 29 its
            // five O_Fold states, and 30 to 50 its seven Hand_Over states, each times the three BH
            // outcomes.
            double[] winnerTableData = ((Node) utilityWinner).GetTable().GetData();
            // A P_Fold state pays the same for all three BH outcomes, so the showdown result has
            // no effect once the player has folded; the suffix 1, 3, 5, 7 or 9 on each label
            // matches the loss written here.
            for (int wi = 0; wi < 3; wi++) { winnerTableData[wi] = -1; }
            for (int wi = 3; wi < 6; wi++) { winnerTableData[wi] = -3; }
            for (int wi = 6; wi < 9; wi++) { winnerTableData[wi] = -5; }
            for (int wi = 9; wi < 12; wi++) { winnerTableData[wi] = -7; }
            for (int wi = 12; wi < 15; wi++) { winnerTableData[wi] = -9; }
	        // O_Fold states mirror the P_Fold rows with a positive payoff; for example index 20 is
	        // BS8 6, O_Fold_3, and pays 3 whatever BH says.
	        for (int wi = 15; wi < 18; wi++) { winnerTableData[wi] = 1; }
	        for (int wi = 18; wi < 21; wi++) { winnerTableData[wi] = 3; }
	        for (int wi = 21; wi < 24; wi++) { winnerTableData[wi] = 5; }
	        for (int wi = 24; wi < 27; wi++) { winnerTableData[wi] = 7; }
	        for (int wi = 27; wi < 30; wi++) { winnerTableData[wi] = 9; }
	        // Hand_Over rows pay by BH: Player gets +n, Opponent −n, Neither 0, where n is the
	        // label's suffix.
	        winnerTableData[30] = 1;
	        winnerTableData[31] = -1;
	        winnerTableData[32] = 0;
	        winnerTableData[33] = 3;
	        winnerTableData[34] = -3;
	        winnerTableData[35] = 0;
	        winnerTableData[36] = 5;
	        winnerTableData[37] = -5;
	        winnerTableData[38] = 0;
	        winnerTableData[39] = 7;
	        winnerTableData[40] = -7;
	        winnerTableData[41] = 0;
	        winnerTableData[42] = 9;
	        winnerTableData[43] = -9;
	        winnerTableData[44] = 0;
	        // Index 45 is BS8 15 (Hand_Over_11) × 3 + Player (0), paying 11; index 46 is the same
	        // history when Opponent wins.
	        winnerTableData[45] = 11;
	        winnerTableData[46] = -11;
	        winnerTableData[47] = 0;
	        winnerTableData[48] = 13;
	        winnerTableData[49] = -13;
	        winnerTableData[50] = 0;

            ((Node)utilityWinner).GetTable().SetData(winnerTableData);
	        ((Node)player1CostUtility).AddParent(opponentActionRound1);
	        ((Node)player1CostUtility).AddParent(playerCircumstance3);
	        // U1's index is BS2 * 5 + PA2, giving 25 entries; only the listed ones are written,
	        // and the rest keep whatever GetData returned.
	        double[] player1CostUtilityTableData = ((Node) player1CostUtility).GetTable().GetData();
            // The entries left alone are 4, 8, 10, 11, 12, 18, 20 and 21. For example 8 is BS2 Kk
            // (1) × 5 + PA2 Round Over (3), and 4 is O_Fold_1 with Hand Over.
            int[] player1ImpossibleIndices = { 0, 1, 2, 3, 5, 6, 7, 9, 13, 14, 15, 16, 17, 19, 22, 23, 24 };
            // -1000 marks each pair of opponent move and history that the histories rule out.
            foreach (int index in player1ImpossibleIndices) { player1CostUtilityTableData[index] = -1000; }
            ((Node)player1CostUtility).GetTable().SetData(player1CostUtilityTableData);

	        ((Node)player2CostUtility).AddParent(playerActionRound2);
	        ((Node)player2CostUtility).AddParent(playerCircumstance5);
	        // U2's index is BS4 * 3 + PA3, giving 27 entries.
	        double[] player2CostUtilityTableData = ((Node) player2CostUtility).GetTable().GetData();
            // The entries left alone are 2, 5, 8 and 11, where one of the four fold histories
            // meets Hand Over, plus Check/Call and Bet/Raise after each of the five continuing
            // histories, such as 15 and 16 after KbC.
            int[] player2ImpossibleIndices = { 0, 1, 3, 4, 6, 7, 9, 10, 14, 17, 20, 23, 26 };
            foreach (int index in player2ImpossibleIndices) { player2CostUtilityTableData[index] = -1000; }
            ((Node)player2CostUtility).GetTable().SetData(player2CostUtilityTableData);

	        ((Node)player3CostUtility).AddParent(opponentActionRound2);
	        ((Node)player3CostUtility).AddParent(playerCircumstance7);
	        // U3's index is BS6 * 4 + PA4, giving 80 entries.
	        double[] player3CostUtilityTableData = ((Node) player3CostUtility).GetTable().GetData();
            // For BS6 states 0 to 9 (entries 0 to 39) only Hand Over, index 3 mod 4, is left
            // alone. From 40 on, rows ending in _Kb lose only Hand Over (43, 51, ...), and rows
            // ending in _Br lose Bet/Raise and Hand Over (46 and 47, ...).
            int[] player3ImpossibleIndices = {
                0, 1, 2, 4, 5, 6, 8, 9, 10, 12, 13, 14, 16, 17, 18, 20, 21, 22, 24, 25, 26, 28, 29, 30,
                32, 33, 34, 36, 37, 38, 43, 46, 47, 51, 54, 55, 59, 62, 63, 67, 70, 71, 75, 78, 79 };
            foreach (int index in player3ImpossibleIndices) { player3CostUtilityTableData[index] = -1000; }
            ((Node)player3CostUtility).GetTable().SetData(player3CostUtilityTableData);

	        // BS1's index is PA1 * 2 + BS1, giving 4 entries; 1 at 0 and 3 makes BS1 copy PA1
	        // exactly.
	        double[] pcs2Data = ((Node) playerCircumstance2).GetTable().GetData();
            // Zero-filling first means that only the entries set to 1 afterwards carry weight;
            // every history table below starts the same way.
            for (int pcsi = 0; pcsi < pcs2Data.Length; pcsi++) { pcs2Data[pcsi] = 0; }
	        pcs2Data[0] = 1;
	        pcs2Data[3] = 1;
	        ((Node)playerCircumstance2).GetTable().SetData(pcs2Data);
	        
	        // BS2's index is BS1 * 15 + OA1 * 5 + state, giving 30 entries.
	        double[] pcs3Data = ((Node) playerCircumstance3).GetTable().GetData();
            for (int pcsi = 0; pcsi < pcs3Data.Length; pcsi++) { pcs3Data[pcsi] = 0; }
            // Entries 0 to 4 give every state to BS1 K with OA1 Fold. Then 6 is K with Check/Call
            // to Kk and 12 is K with Bet/Raise to Kb. With BS1 B, 15 is Fold to O_Fold_1, 23 is
            // Check/Call to Bc and 29 is Bet/Raise to Br.
            int[] pcs3PossibleIndices = { 0, 1, 2, 3, 4, 6, 12, 15, 23, 29 };
            foreach (int index in pcs3PossibleIndices) { pcs3Data[index] = 1; }
	        ((Node)playerCircumstance3).GetTable().SetData(pcs3Data);

	        // BS3's index is BS2 * 40 + PA2 * 8 + state, giving 200 entries, with exactly one
	        // state set per parent pair.
	        double[] pcs4Data = ((Node)playerCircumstance4).GetTable().GetData();
            for (int pcsi = 0; pcsi < pcs4Data.Length; pcsi++) { pcs4Data[pcsi] = 0; }
	        // Going by the strides, card walks BS2 (stride 40) and pact walks PA2 (stride 8),
	        // whatever their names suggest.
	        for (int card = 0; card < 5; card++) {
	            for (int pact = 0; pact < 5; pact++) {
	                if (card == 0) {
	                    // After BS2 O_Fold_1 only Hand Over carries on to O_Fold_1. Any other PA2
	                    // move, like any pair no branch below matches, falls back to state 0,
	                    // P_Fold_1.
	                    if (pact == 4) { pcs4Data[card * 5 * 8 + pact * 8 + 2] = 1; } else { pcs4Data[card * 5 * 8 + pact * 8 + 0] = 1; }
	                } else if (card == 1) {
	                    // Kk with Round Over stays Kk, for example at 1 * 40 + 3 * 8 + 3 = 67.
	                    if (pact == 3) { pcs4Data[card * 5 * 8 + pact * 8 + 3] = 1; } else { pcs4Data[card * 5 * 8 + pact * 8 + 0] = 1; }
	                } else if (card == 2) {
	                    // After Kb, PA2's Check/Call gives KbC and Bet/Raise gives KbR.
	                    if (pact == 1) { pcs4Data[card * 5 * 8 + pact * 8 + 4] = 1; } else if (pact == 2) { pcs4Data[card * 5 * 8 + pact * 8 + 5] = 1; } else { pcs4Data[card * 5 * 8 + pact * 8 + 0] = 1; }
	                } else if (card == 3) {
	                    if (pact == 3) { pcs4Data[card * 5 * 8 + pact * 8 + 6] = 1; } else { pcs4Data[card * 5 * 8 + pact * 8 + 0] = 1; }
	                } else if (card == 4) {
	                    // After Br, PA2's Fold gives P_Fold_3 and Check/Call gives BrC.
	                    if (pact == 0) { pcs4Data[card * 5 * 8 + pact * 8 + 1] = 1; } else if (pact == 1) { pcs4Data[card * 5 * 8 + pact * 8 + 7] = 1; } else { pcs4Data[card * 5 * 8 + pact * 8 + 0] = 1; }
	                }
	            }
	        }
	        ((Node)playerCircumstance4).GetTable().SetData(pcs4Data);

	        // BS4's index is BS3 * 36 + OA2 * 9 + state, giving 288 entries.
	        double[] pcs5Data = ((Node)playerCircumstance5).GetTable().GetData();
            for (int pcsi = 0; pcsi < pcs5Data.Length; pcsi++) { pcs5Data[pcsi] = 0; }
	        // oact walks BS3 (stride 36) and card walks OA2 (stride 9).
	        for (int oact = 0; oact < 8; oact++) {
	            for (int card = 0; card < 4; card++) {
	                if (oact == 0) {
	                    // A terminal BS3 history is copied to its own label when OA2 is Hand Over.
	                    // Unmatched pairs here set all nine states to 1 instead of falling back to
	                    // state 0 as in BS3.
	                    if (card == 3) { pcs5Data[oact * 4 * 9 + card * 9 + 0] = 1; } else { pcs5Data[oact * 4 * 9 + card * 9 + 0] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 1] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 2] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 3] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 4] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 5] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 6] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 7] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 8] = 1; }
	                } else if (oact == 1) {
	                    if (card == 3) { pcs5Data[oact * 4 * 9 + card * 9 + 1] = 1; } else { pcs5Data[oact * 4 * 9 + card * 9 + 0] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 1] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 2] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 3] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 4] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 5] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 6] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 7] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 8] = 1; }
	                } else if (oact == 2) {
	                    if (card == 3) { pcs5Data[oact * 4 * 9 + card * 9 + 2] = 1; } else { pcs5Data[oact * 4 * 9 + card * 9 + 0] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 1] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 2] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 3] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 4] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 5] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 6] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 7] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 8] = 1; }
	                } else if (oact == 3) {
	                    // Continuing histories advance only on OA2 Round Over (index 2): Kk goes
	                    // to BS4 Kk (4).
	                    if (card == 2) { pcs5Data[oact * 4 * 9 + card * 9 + 4] = 1; } else { pcs5Data[oact * 4 * 9 + card * 9 + 0] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 1] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 2] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 3] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 4] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 5] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 6] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 7] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 8] = 1; }
	                } else if (oact == 4) {
	                    if (card == 2) { pcs5Data[oact * 4 * 9 + card * 9 + 5] = 1; } else { pcs5Data[oact * 4 * 9 + card * 9 + 0] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 1] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 2] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 3] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 4] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 5] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 6] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 7] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 8] = 1; }
	                } else if (oact == 5) {
	                    // KbR is the one history where OA2 still acts: Fold gives O_Fold_3 and
	                    // Check/Call gives KbRc, for example at 5 * 36 + 1 * 9 + 6 = 195.
	                    if (card == 0) { pcs5Data[oact * 4 * 9 + card * 9 + 3] = 1; } else if (card == 1) { pcs5Data[oact * 4 * 9 + card * 9 + 6] = 1; } else { pcs5Data[oact * 4 * 9 + card * 9 + 0] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 1] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 2] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 3] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 4] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 5] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 6] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 7] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 8] = 1; }
	                } else if (oact == 6) {
	                    if (card == 2) { pcs5Data[oact * 4 * 9 + card * 9 + 7] = 1; } else { pcs5Data[oact * 4 * 9 + card * 9 + 0] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 1] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 2] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 3] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 4] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 5] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 6] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 7] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 8] = 1; }
	                } else if (oact == 7) {
	                    // BrC with Round Over gives BrC (8), at 7 * 36 + 2 * 9 + 8 = 278.
	                    if (card == 2) { pcs5Data[oact * 4 * 9 + card * 9 + 8] = 1; } else { pcs5Data[oact * 4 * 9 + card * 9 + 0] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 1] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 2] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 3] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 4] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 5] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 6] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 7] = 1; pcs5Data[oact * 4 * 9 + card * 9 + 8] = 1; }
	                }
	            }
	        }
	        ((Node)playerCircumstance5).GetTable().SetData(pcs5Data);

	        // BS5's index is BS4 * 42 + PA3 * 14 + state, giving 378 entries; pact walks BS4 and
	        // cact walks PA3.
	        double[] pcs6Data = ((Node)playerCircumstance6).GetTable().GetData();
            for (int pcsi = 0; pcsi < pcs6Data.Length; pcsi++) { pcs6Data[pcsi] = 0; }
	        for (int pact = 0; pact < 9; pact++) {
	            for (int cact = 0; cact < 3; cact++) {
	                if (pact == 0) {
	                    // P_Fold_1 maps to state 0 for every PA3 move.
	                    pcs6Data[pact * 42 + cact * 14 + 0] = 1;
	                } else if (pact == 1) {
	                    // The fold states 1 to 3 keep their index when PA3 is Hand Over; otherwise
	                    // they fall back to state 0.
	                    if (cact == 2) { pcs6Data[pact * 42 + cact * 14 + 1] = 1; } else { pcs6Data[pact * 42 + cact * 14 + 0] = 1; }
	                } else if (pact == 2) {
	                    if (cact == 2) { pcs6Data[pact * 42 + cact * 14 + 2] = 1; } else { pcs6Data[pact * 42 + cact * 14 + 0] = 1; }
	                } else if (pact == 3) {
	                    if (cact == 2) { pcs6Data[pact * 42 + cact * 14 + 3] = 1; } else { pcs6Data[pact * 42 + cact * 14 + 0] = 1; }
	                } else if (pact == 4) {
	                    // Continuing history h (4 to 8) goes to 2h − 4 on Check/Call and 2h − 3 on
	                    // Bet/Raise; Hand Over falls back to state 0.
	                    if (cact == 0) { pcs6Data[pact * 42 + cact * 14 + 4] = 1; } else if (cact == 1) { pcs6Data[pact * 42 + cact * 14 + 5] = 1; } else { pcs6Data[pact * 42 + cact * 14 + 0] = 1; }
	                } else if (pact == 5) {
	                    // KbC with Bet/Raise gives KbC_B at 5 * 42 + 1 * 14 + 7 = 231.
	                    if (cact == 0) { pcs6Data[pact * 42 + cact * 14 + 6] = 1; } else if (cact == 1) { pcs6Data[pact * 42 + cact * 14 + 7] = 1; } else { pcs6Data[pact * 42 + cact * 14 + 0] = 1; }
	                } else if (pact == 6) {
	                    if (cact == 0) { pcs6Data[pact * 42 + cact * 14 + 8] = 1; } else if (cact == 1) { pcs6Data[pact * 42 + cact * 14 + 9] = 1; } else { pcs6Data[pact * 42 + cact * 14 + 0] = 1; }
	                } else if (pact == 7) {
	                    if (cact == 0) { pcs6Data[pact * 42 + cact * 14 + 10] = 1; } else if (cact == 1) { pcs6Data[pact * 42 + cact * 14 + 11] = 1; } else { pcs6Data[pact * 42 + cact * 14 + 0] = 1; }
	                } else if (pact == 8) {
	                    // BrC gives BrC_K or BrC_B, the last two of the 14 states.
	                    if (cact == 0) { pcs6Data[pact * 42 + cact * 14 + 12] = 1; } else if (cact == 1) { pcs6Data[pact * 42 + cact * 14 + 13] = 1; } else { pcs6Data[pact * 42 + cact * 14 + 0] = 1; }
	                }
	            }
	        }
	        ((Node)playerCircumstance6).GetTable().SetData(pcs6Data);

            // BS6's index is BS5 * 80 + OA3 * 20 + state, giving 1120 entries; pact walks BS5 and
            // cact walks OA3.
            double[] pcs7Data = ((Node)playerCircumstance7).GetTable().GetData();
            for (int pcsi = 0; pcsi < pcs7Data.Length; pcsi++) { pcs7Data[pcsi] = 0; }
	        for (int pact = 0; pact < 14; pact++) {
	            for (int cact = 0; cact < 4; cact++) {
	                // pcs7Base is the start of the 20-state row for this pair of BS5 history and
	                // OA3 move.
	                int pcs7Base = pact * 80 + cact * 20;
	                if (pact == 0) {
	                    // The four fold histories are copied on OA3 Hand Over; any pair not listed
	                    // here or below sets all 20 states to 1.
	                    if (cact == 3) { pcs7Data[pcs7Base + 0] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 1) {
	                    if (cact == 3) { pcs7Data[pcs7Base + 1] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 2) {
	                    if (cact == 3) { pcs7Data[pcs7Base + 2] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 3) {
	                    if (cact == 3) { pcs7Data[pcs7Base + 3] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 4) {
	                    // Rows ending in _K have no Fold branch: Kk_K with Check/Call gives
	                    // Hand_Over_1 and with Bet/Raise gives Kk_Kb.
	                    if (cact == 1) { pcs7Data[pcs7Base + 5] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 10] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 5) {
	                    // Rows ending in _B also map Fold: Kk_B gives O_Fold_1 on Fold,
	                    // Hand_Over_5 on Check/Call and Kk_Br on Bet/Raise.
	                    if (cact == 0) { pcs7Data[pcs7Base + 2] = 1; } else if (cact == 1) { pcs7Data[pcs7Base + 7] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 11] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 6) {
	                    if (cact == 1) { pcs7Data[pcs7Base + 6] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 12] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 7) {
	                    // KbC_B gives O_Fold_3, Hand_Over_7 or KbC_Br; on Check/Call the entry is
	                    // 7 * 80 + 1 * 20 + 8 = 588.
	                    if (cact == 0) { pcs7Data[pcs7Base + 3] = 1; } else if (cact == 1) { pcs7Data[pcs7Base + 8] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 13] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 8) {
	                    if (cact == 1) { pcs7Data[pcs7Base + 7] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 14] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 9) {
	                    // KbRc_B gives O_Fold_5, Hand_Over_9 or KbRc_Br.
	                    if (cact == 0) { pcs7Data[pcs7Base + 4] = 1; } else if (cact == 1) { pcs7Data[pcs7Base + 9] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 15] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 10) {
	                    if (cact == 1) { pcs7Data[pcs7Base + 6] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 16] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 11) {
	                    if (cact == 0) { pcs7Data[pcs7Base + 3] = 1; } else if (cact == 1) { pcs7Data[pcs7Base + 8] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 17] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 12) {
	                    if (cact == 1) { pcs7Data[pcs7Base + 7] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 18] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                } else if (pact == 13) {
	                    // BrC_B is the last row and matches KbRc_B apart from its own Bet/Raise
	                    // target, BrC_Br (19).
	                    if (cact == 0) { pcs7Data[pcs7Base + 4] = 1; } else if (cact == 1) { pcs7Data[pcs7Base + 9] = 1; } else if (cact == 2) { pcs7Data[pcs7Base + 19] = 1; } else { for (int pcsj = 0; pcsj < 20; pcsj++) { pcs7Data[pcs7Base + pcsj] = 1; } }
	                }
	            }
	        }
	        ((Node)playerCircumstance7).GetTable().SetData(pcs7Data);

	        // BS7's index is BS6 * 80 + PA4 * 20 + state, giving 1600 entries; oact walks BS6 and
	        // cact walks PA4.
	        double[] pcs8Data = ((Node)playerCircumstance8).GetTable().GetData();
            for (int pcsi = 0; pcsi < pcs8Data.Length; pcsi++) { pcs8Data[pcsi] = 0; }
	        for (int oact = 0; oact < 20; oact++) {
	            for (int cact = 0; cact < 4; cact++) {
	                int pcs8Base = oact * 80 + cact * 20;
	                if (oact == 0) {
	                    // P_Fold_1 maps to state 0 for every PA4 move.
	                    pcs8Data[pcs8Base + 0] = 1;
	                } else if (oact >= 1 && oact <= 9) {
	                    // Maps each terminal BS6 index 1 to 9 to the BS7 index with the same
	                    // label; slot 0 is never read because oact 0 is handled above.
	                    int[] roundOverStates = { 0, 1, 5, 6, 7, 8, 9, 10, 11, 12 };
	                    // For example oact 6 (Hand_Over_3) with Hand Over goes to 9 (Hand_Over_3);
	                    // any other PA4 move falls back to state 0, as do all unmatched pairs
	                    // below.
	                    if (cact == 3) { pcs8Data[pcs8Base + roundOverStates[oact]] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 10) {
	                    // Kk_Kb with Check/Call gives Hand_Over_5 and with Bet/Raise gives Kk_KbR;
	                    // Fold falls back to state 0.
	                    if (cact == 1) { pcs8Data[pcs8Base + 10] = 1; } else if (cact == 2) { pcs8Data[pcs8Base + 15] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 11) {
	                    // Rows ending in _Br have no Bet/Raise branch: Kk_Br gives P_Fold_5 on
	                    // Fold and Hand_Over_9 on Check/Call.
	                    if (cact == 0) { pcs8Data[pcs8Base + 2] = 1; } else if (cact == 1) { pcs8Data[pcs8Base + 12] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 12) {
	                    // KbC_Kb gives P_Fold_3, Hand_Over_7 or KbC_KbR; the pattern repeats for
	                    // KbRc, Bc and BrC with their own indices.
	                    if (cact == 0) { pcs8Data[pcs8Base + 1] = 1; } else if (cact == 1) { pcs8Data[pcs8Base + 11] = 1; } else if (cact == 2) { pcs8Data[pcs8Base + 16] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 13) {
	                    if (cact == 0) { pcs8Data[pcs8Base + 3] = 1; } else if (cact == 1) { pcs8Data[pcs8Base + 13] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 14) {
	                    if (cact == 0) { pcs8Data[pcs8Base + 2] = 1; } else if (cact == 1) { pcs8Data[pcs8Base + 12] = 1; } else if (cact == 2) { pcs8Data[pcs8Base + 17] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 15) {
	                    if (cact == 0) { pcs8Data[pcs8Base + 4] = 1; } else if (cact == 1) { pcs8Data[pcs8Base + 14] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 16) {
	                    if (cact == 0) { pcs8Data[pcs8Base + 1] = 1; } else if (cact == 1) { pcs8Data[pcs8Base + 11] = 1; } else if (cact == 2) { pcs8Data[pcs8Base + 18] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 17) {
	                    if (cact == 0) { pcs8Data[pcs8Base + 3] = 1; } else if (cact == 1) { pcs8Data[pcs8Base + 13] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 18) {
	                    if (cact == 0) { pcs8Data[pcs8Base + 2] = 1; } else if (cact == 1) { pcs8Data[pcs8Base + 12] = 1; } else if (cact == 2) { pcs8Data[pcs8Base + 19] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                } else if (oact == 19) {
	                    // BrC_Br gives P_Fold_9 or Hand_Over_13, the same targets as KbC_Br,
	                    // KbRc_Br and Bc_Br... wait, KbRc_Br gives P_Fold_9 too; only KbC_Br and
	                    // Bc_Br give P_Fold_7.
	                    if (cact == 0) { pcs8Data[pcs8Base + 4] = 1; } else if (cact == 1) { pcs8Data[pcs8Base + 14] = 1; } else { pcs8Data[pcs8Base + 0] = 1; }
	                }
	            }
	        }
	        ((Node)playerCircumstance8).GetTable().SetData(pcs8Data);

	        // BS8's index is BS7 * 51 + OA4 * 17 + state, giving 1020 entries; pact walks BS7 and
	        // cact walks OA4.
	        double[] pcs9Data = ((Node) playerCircumstance9).GetTable().GetData();
            for (int pcsi = 0; pcsi < pcs9Data.Length; pcsi++) { pcs9Data[pcsi] = 0; }
	        for (int pact = 0; pact < 20; pact++) {
	            for (int cact = 0; cact < 3; cact++) {
	                int pcs9Base = pact * 17 * 3 + cact * 17;
	                if (pact <= 14) {
	                    // Maps terminal BS7 index 0 to 14 to the BS8 index with the same label.
	                    // The jump from 7 to 10 skips O_Fold_7 and O_Fold_9, which BS7 does not
	                    // have.
	                    int[] handOverStates = { 0, 1, 2, 3, 4, 5, 6, 7, 10, 11, 12, 13, 14, 15, 16 };
	                    // Terminal histories are copied on OA4 Hand Over; on any other move all 17
	                    // states are set.
	                    if (cact == 2) { pcs9Data[pcs9Base + handOverStates[pact]] = 1; } else { for (int pcsj = 0; pcsj < 17; pcsj++) { pcs9Data[pcs9Base + pcsj] = 1; } }
	                } else if (pact == 15) {
	                    // Kk_KbR gives O_Fold_5 on Fold and Hand_Over_9 on Check/Call.
	                    if (cact == 0) { pcs9Data[pcs9Base + 7] = 1; } else if (cact == 1) { pcs9Data[pcs9Base + 14] = 1; } else { for (int pcsj = 0; pcsj < 17; pcsj++) { pcs9Data[pcs9Base + pcsj] = 1; } }
	                } else if (pact == 16 || pact == 18) {
	                    // KbC_KbR and Bc_KbR share targets, O_Fold_7 and Hand_Over_11; for pact 16
	                    // with Check/Call that is 16 * 51 + 17 + 15 = 848.
	                    if (cact == 0) { pcs9Data[pcs9Base + 8] = 1; } else if (cact == 1) { pcs9Data[pcs9Base + 15] = 1; } else { for (int pcsj = 0; pcsj < 17; pcsj++) { pcs9Data[pcs9Base + pcsj] = 1; } }
	                } else if (pact == 17 || pact == 19) {
	                    // KbRc_KbR and BrC_KbR share O_Fold_9 and Hand_Over_13.
	                    if (cact == 0) { pcs9Data[pcs9Base + 9] = 1; } else if (cact == 1) { pcs9Data[pcs9Base + 16] = 1; } else { for (int pcsj = 0; pcsj < 17; pcsj++) { pcs9Data[pcs9Base + pcsj] = 1; } }
	                }
	            }
	        }
            ((Node) playerCircumstance9).GetTable().SetData(pcs9Data);

            /* A player cannot hold the same card as the one the other player was dealt */
            double[] opponentHandInitialData = ((Node) opponentHandInitialNature).GetTable().GetData();
            // OH1's index is PH1 * 6 + OH1, so card * 7 hits the diagonal entries 0, 7, ..., 35.
            // The other 30 entries keep whatever GetData returned.
            for (int card = 0; card < 6; card++) { opponentHandInitialData[card * 7] = 0; }
            ((Node) opponentHandInitialNature).GetTable().SetData(opponentHandInitialData);

            // OH2's index is OH1 * 54 + CC * 9 + state, giving 324 entries; pcOne walks OH1 and
            // pcTwo walks CC.
            double[] opponentHandPostflopData = ((Node) opponentHandPostflopNature).GetTable().GetData();
            for (int ohi = 0; ohi < opponentHandPostflopData.Length; ohi++) { opponentHandPostflopData[ohi] = 0; }
	        for (int pcOne = 0; pcOne < 6; pcOne++) {
				for (int pcTwo = 0; pcTwo < 6; pcTwo++) {
				    // When the private card and the community card are the same card, every state
				    // is set; CC's table below gives such pairs no weight when the two dealt cards
				    // differ.
				    if (pcOne == pcTwo) {
				        for (int state = 0; state < 9; state++) { opponentHandPostflopData[pcOne * 54 + pcTwo * 9 + state] = 1; }
				    } else {
				        int rankOne = pcOne % 3;	// 0 = K, 1 = Q, 2 = J
				        int rankTwo = pcTwo % 3;
				        int hand;
				        // For example Qs (4) with Kh (0) gives ranks 1 and 0, so hand 4, QK,
				        // written at 4 * 54 + 0 * 9 + 4 = 220.
				        if (rankOne == rankTwo) { hand = rankOne; }
				        else if (rankOne == 0 && rankTwo == 1) { hand = 3; }
				        else if (rankOne == 1 && rankTwo == 0) { hand = 4; }
				        else if (rankOne == 0 && rankTwo == 2) { hand = 5; }
				        else if (rankOne == 2 && rankTwo == 0) { hand = 6; }
				        else if (rankOne == 1 && rankTwo == 2) { hand = 7; }
				        else { hand = 8; }
				        opponentHandPostflopData[pcOne * 54 + pcTwo * 9 + hand] = 1;
				    }
				}
		    }
            ((Node) opponentHandPostflopNature).GetTable().SetData(opponentHandPostflopData);

            // Same construction as OH2, with PH1 as the slow index and CC as the middle one.
            double[] playerHandPostflopData = ((Node) playerHandPostflopNature).GetTable().GetData();
            for (int phi = 0; phi < playerHandPostflopData.Length; phi++) { playerHandPostflopData[phi] = 0; }
	        for (int pcOne = 0; pcOne < 6; pcOne++) {
				for (int pcTwo = 0; pcTwo < 6; pcTwo++) {
				    if (pcOne == pcTwo) {
				        for (int state = 0; state < 9; state++) { playerHandPostflopData[pcOne * 54 + pcTwo * 9 + state] = 1; }
				    } else {
				        int rankOne = pcOne % 3;	// 0 = K, 1 = Q, 2 = J
				        int rankTwo = pcTwo % 3;
				        int hand;
				        if (rankOne == rankTwo) { hand = rankOne; }
				        else if (rankOne == 0 && rankTwo == 1) { hand = 3; }
				        else if (rankOne == 1 && rankTwo == 0) { hand = 4; }
				        else if (rankOne == 0 && rankTwo == 2) { hand = 5; }
				        else if (rankOne == 2 && rankTwo == 0) { hand = 6; }
				        else if (rankOne == 1 && rankTwo == 2) { hand = 7; }
				        else { hand = 8; }
				        playerHandPostflopData[pcOne * 54 + pcTwo * 9 + hand] = 1;
				    }
				}
		    }
            ((Node) playerHandPostflopNature).GetTable().SetData(playerHandPostflopData);

        	// CC's index is PH1 * 36 + OH1 * 6 + CC, giving 216 entries.
        	double[] cardCardTableData = ((Node) hostCards).GetTable().GetData();
            // Two entries for each of the 30 ordered pairs of distinct dealt cards, where CC
            // equals either card, giving 60 in all. Entries 6 and 7 are PH1 Kh, OH1 Qh with CC Kh
            // or Qh. Rows where PH1 and OH1 are the same card are not in the list.
            int[] impossibleHostCardIndices = {
                6, 7, 12, 14, 18, 21, 24, 28, 30, 35,
                36, 37, 49, 50, 55, 57, 61, 64, 67, 71,
                72, 74, 79, 80, 92, 93, 98, 100, 104, 107,
                108, 111, 115, 117, 122, 123, 135, 136, 141, 143,
                144, 148, 151, 154, 158, 160, 165, 166, 178, 179,
                180, 185, 187, 191, 194, 197, 201, 203, 208, 209 };
            // Only these 60 entries are zeroed; the rest keep whatever GetData returned.
            foreach (int index in impossibleHostCardIndices) { cardCardTableData[index] = 0; }
            ((Node)hostCards).GetTable().SetData(cardCardTableData);

    	    // BH has 9 * 9 * 3 = 243 entries.
    	    double[] pcw10Data = ((Node) winner).GetTable().GetData();
            for (int pcwi = 0; pcwi < pcw10Data.Length; pcwi++) { pcw10Data[pcwi] = 0; }
	        // OH2 was added to BH last, so it varies slowest: the index is OH2*27 + PH2*3 + outcome,
	        // and playerHand below walks OH2. A lower hand index is the stronger hand. Equal
	        // indices give Neither.
	        for (int playerHand = 0; playerHand < 9; playerHand++) {
	            for (int opponentHand = 0; opponentHand < 9; opponentHand++) {
	                // A pair can occur only if both hands share the community rank, their second
	                // letter, and not both pair it. So KK can meet only QK or JK, since just two
	                // Ks exist.
	                bool possible;
	                if (playerHand == 0) { possible = opponentHand == 4 || opponentHand == 6; }
	                else if (playerHand == 1) { possible = opponentHand == 3 || opponentHand == 8; }
	                else if (playerHand == 2) { possible = opponentHand == 5 || opponentHand == 7; }
	                else if (playerHand == 3 || playerHand == 8) { possible = opponentHand == 1 || opponentHand == 3 || opponentHand == 8; }
	                else if (playerHand == 4 || playerHand == 6) { possible = opponentHand == 0 || opponentHand == 4 || opponentHand == 6; }
	                else { possible = opponentHand == 2 || opponentHand == 5 || opponentHand == 7; }

	                // Pairs that cannot occur set all three outcomes.
	                if (!possible) {
	                    pcw10Data[playerHand * 27 + opponentHand * 3 + 0] = 1;
	                    pcw10Data[playerHand * 27 + opponentHand * 3 + 1] = 1;
	                    pcw10Data[playerHand * 27 + opponentHand * 3 + 2] = 1;
	                } else if (playerHand < opponentHand) {
	                    pcw10Data[playerHand * 27 + opponentHand * 3 + 1] = 1;
	                } else if (playerHand > opponentHand) {
	                    pcw10Data[playerHand * 27 + opponentHand * 3 + 0] = 1;
	                } else {
	                    // Equal indices, such as both players holding a K with a Q on board, give
	                    // Neither.
	                    pcw10Data[playerHand * 27 + opponentHand * 3 + 2] = 1;
	                }
	            }
	        }
            ((Node) winner).GetTable().SetData(pcw10Data);
	        // Runs only after every table above is written, so it receives the fully wired and
	        // filled domain.
	        SpecifyConstraintsInOpponentActionNodesPlayerFirst(pokerLIMID);
	        // The caller receives the same Domain instance that the constraint call worked on.
	        return pokerLIMID;
	    }
		#endregion
		#endregion
    }
