/*
 * Edits the conditional tables of the four nodes named PA1 to PA4 in the given domain. Each table
 * is read as a data array, selected entries are overwritten, and the array is written back with
 * SetData. Every table is indexed as nested parent states with the node's own states varying
 * fastest, so each offset comes from the loop counters and fixed strides. Entries that are not
 * written keep the values the table already held, and the four tables are edited independently of
 * one another.
 */
using System.Linq;
using GraphMaker;
using SOLRIFEN;

public static partial class LIMIDUtilities
{

    // Assumes this is player 2's LIMID.  Identifies which nodes are CPTs within observation strategies
    // or action strategies as player 1's moves - they have predetermined values and CPTs that should not
    // change.  Prohibits player 2's nodes from taking actions that player 2 cannot because of constraints,
    // so for example when the game has started, player 2 shouldn't be able to take the action "FoldOrCall".
    private static void SpecifyConstraintsInPlayerActionNodesPlayerSecond(SOLRIFEN.Domain playerSecondLIMID)
    {
        // Each lookup is cast straight to LabelledDCNode, so a node of another kind throws here,
        // before any table is changed.
        LabelledDCNode PA1Node = ((LabelledDCNode)(playerSecondLIMID.GetNodeByName("PA1")));
        LabelledDCNode PA2Node = ((LabelledDCNode)(playerSecondLIMID.GetNodeByName("PA2")));
        LabelledDCNode PA3Node = ((LabelledDCNode)(playerSecondLIMID.GetNodeByName("PA3")));
        LabelledDCNode PA4Node = ((LabelledDCNode)(playerSecondLIMID.GetNodeByName("PA4")));

        double[] data_PA1 = PA1Node.GetTable().GetData();
        // The table is treated as 6 rows of 6 entries. Zeroing offset i*6 clears PA1's first state
        // in every row, for example entry 12 when i = 2, and leaves the other five entries of each
        // row as they were.
        for (int i = 0; i < 6; i++)
            data_PA1[i * 6] = 0.0;
        PA1Node.GetTable().SetData(data_PA1);

        double[] data_PA2 = PA2Node.GetTable().GetData();
        for (int num_P1AS = 0; num_P1AS < 6; num_P1AS++)
        {
            // Each PA2 row holds 4 entries starting at (num_P1AS*8 + num_O)*4, so num_P1AS = 1 and
            // num_O = 5 give a row starting at 52.
            for (int num_O = 0; num_O < 8; num_O++)
            {
                // O states 0 to 2 make the row a point mass on state 3, and states 3, 4, 6 and 7
                // make it a point mass on state 2.
                if (num_O < 3)
                {
                    data_PA2[(num_P1AS * 8 + num_O) * 4] = 0.0;
                    data_PA2[(num_P1AS * 8 + num_O) * 4 + 1] = 0.0;
                    data_PA2[(num_P1AS * 8 + num_O) * 4 + 2] = 0.0;
                    data_PA2[(num_P1AS * 8 + num_O) * 4 + 3] = 1.0;
                }
                else if (num_O == 5)
                {
                    // For O state 5 only states 2 and 3 are ruled out, while states 0 and 1 keep
                    // their prior values.
                    data_PA2[(num_P1AS * 8 + num_O) * 4 + 2] = 0.0;
                    data_PA2[(num_P1AS * 8 + num_O) * 4 + 3] = 0.0;
                }
                else
                {
                    data_PA2[(num_P1AS * 8 + num_O) * 4] = 0.0;
                    data_PA2[(num_P1AS * 8 + num_O) * 4 + 1] = 0.0;
                    data_PA2[(num_P1AS * 8 + num_O) * 4 + 2] = 1.0;
                    data_PA2[(num_P1AS * 8 + num_O) * 4 + 3] = 0.0;
                }
            }
        }
        // The edited array is written back so the PA2 table holds the constraints; PA1, PA3 and
        // PA4 follow the same read, edit and write pattern.
        PA2Node.GetTable().SetData(data_PA2);

        double[] data_PA3 = PA3Node.GetTable().GetData();
        for (int num_P1A1 = 0; num_P1A1 < 6; num_P1A1++)
        {
            for (int num_P1A4 = 0; num_P1A4 < 6; num_P1A4++)
            {
                // Each parent pair spans 14 history rows of 4 entries, a stride of 56. For
                // num_P1A1 = 1, num_P1A4 = 4 and num_h = 5, the row starts at 10*56 + 20 = 580.
                for (int num_h = 0; num_h < 7 * 2; num_h++)
                {
                    // When the two parent states match, all four entries are set to 1.0 whatever
                    // the history.
                    if (num_P1A1 == num_P1A4)
                    {
                        data_PA3[(num_P1A1 * 6 + num_P1A4) * 56 + num_h * 4] = data_PA3[((num_P1A1 * 6 + num_P1A4) * 56) + num_h * 4 + 1] = data_PA3[((num_P1A1 * 6 + num_P1A4) * 56) + num_h * 4 + 2] = data_PA3[((num_P1A1 * 6 + num_P1A4) * 56) + num_h * 4 + 3] = 1.0;
                    }
                    else
                    {
                        // History states 0 to 3 force state 3.
                        if (num_h < 2 * 2)
                        {
                            data_PA3[(num_P1A1 * 6 + num_P1A4) * 56 + num_h * 4] = data_PA3[(num_P1A1 * 6 + num_P1A4) * 56 + num_h * 4 + 1] = data_PA3[(num_P1A1 * 6 + num_P1A4) * 56 + num_h * 4 + 2] = 0.0;
                            data_PA3[(num_P1A1 * 6 + num_P1A4) * 56 + num_h * 4 + 3] = 1.0;
                        }
                        else
                        {
                            // Even histories from 4 to 12 rule out states 0 and 3. Odd histories
                            // from 5 to 13 always rule out state 3, and also state 0 when the two
                            // parent states differ by exactly 3, as in the pairs listed.
                            switch (num_h)
                            {
                                case 2 * 2:
                                case 3 * 2:
                                case 4 * 2:
                                case 5 * 2:
                                case 6 * 2:
                                    data_PA3[(num_P1A1 * 6 + num_P1A4) * 56 + num_h * 4] = 0.0;
                                    data_PA3[(num_P1A1 * 6 + num_P1A4) * 56 + num_h * 4 + 3] = 0.0;
                                    break;
                                default:
                                    if (num_P1A1 == 0 && num_P1A4 == 3 ||
                                        num_P1A1 == 3 && num_P1A4 == 0 ||
                                        num_P1A1 == 1 && num_P1A4 == 4 ||
                                        num_P1A1 == 4 && num_P1A4 == 1 ||
                                        num_P1A1 == 2 && num_P1A4 == 5 ||
                                        num_P1A1 == 5 && num_P1A4 == 2)
                                        data_PA3[((num_P1A1 * 6 + num_P1A4) * 56) + num_h * 4] = 0.0;
                                    data_PA3[(num_P1A1 * 6 + num_P1A4) * 56 + num_h * 4 + 3] = 0.0;
                                    break;
                            }
                        }
                    }
                }
            }
        }
        PA3Node.GetTable().SetData(data_PA3);

        double[] data_PA4 = PA4Node.GetTable().GetData();
        for (int num_P1A2 = 0; num_P1A2 < 6; num_P1A2++)
        {
            for (int num_P1A3 = 0; num_P1A3 < 6; num_P1A3++)
            {
                // Each PA4 row holds 3 entries and each parent pair spans 20 rows, a stride of 60.
                // For num_P1A2 = 0, num_P1A3 = 3 and num_oa = 15, the row starts at 3*60 + 45 =
                // 225.
                for (int num_oa = 0; num_oa < 10 * 2; num_oa++)
                {
                    // Equal parent states give a row of three 1.0 entries for every BS7 state.
                    if (num_P1A2 == num_P1A3)
                    {
                        data_PA4[(num_P1A2 * 6 + num_P1A3) * 60 + num_oa * 3] = 1.0;
                        data_PA4[(num_P1A2 * 6 + num_P1A3) * 60 + num_oa * 3 + 1] = 1.0;
                        data_PA4[(num_P1A2 * 6 + num_P1A3) * 60 + num_oa * 3 + 2] = 1.0;
                    }
                    else
                    {
                        // num_oa is the state of BS7, whose states 0 to 14 are the histories in
                        // which the hand is already over, so they force state 2 (Hand Over).
                        if (num_oa < 5 * 3)
                        {
                            // No action taken on screen
                            data_PA4[(num_P1A2 * 6 + num_P1A3) * 60 + num_oa * 3] = 0.0;
                            data_PA4[(num_P1A2 * 6 + num_P1A3) * 60 + num_oa * 3 + 1] = 0.0;
                            data_PA4[(num_P1A2 * 6 + num_P1A3) * 60 + num_oa * 3 + 2] = 1.0;
                        }
                        else
                        {
                            // For BS7 states 15 to 19, state 2 is ruled out, and state 0 as well
                            // when the parent states differ by exactly 3, such as 0 and 3. State 1
                            // keeps its prior value here.
                            if (num_P1A2 == 0 && num_P1A3 == 3 ||
                                num_P1A2 == 3 && num_P1A3 == 0 ||
                                num_P1A2 == 1 && num_P1A3 == 4 ||
                                num_P1A2 == 4 && num_P1A3 == 1 ||
                                num_P1A2 == 2 && num_P1A3 == 5 ||
                                num_P1A2 == 5 && num_P1A3 == 2)
                                data_PA4[(num_P1A2 * 6 + num_P1A3) * 60 + num_oa * 3] = 0.0;
                            data_PA4[(num_P1A2 * 6 + num_P1A3) * 60 + num_oa * 3 + 2] = 0.0;
                        }
                    }
                }
            }
        }
        PA4Node.GetTable().SetData(data_PA4);
    }
}
