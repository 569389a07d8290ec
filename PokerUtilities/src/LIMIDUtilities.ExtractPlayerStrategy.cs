/*
 * Writes a player's action probabilities, read from a LeducLIMID built over two SOLRIFEN domains,
 * to a text file, and edits the probability tables of opponent action nodes in a second-stage
 * domain. The writer asks the LeducLIMID for a probability triple for each betting string and card
 * string. It writes one line per query in the form digit:betting:card:card:{p0:p1:p2}, with each
 * value passed through FormatDouble. The constraint method reads each node table with GetData,
 * overwrites chosen entries by flat index and writes the array back with SetData. Its index
 * arithmetic depends on the order and sizes of each node's parents, and the two methods share no
 * state.
 */
using SOLRIFEN;
using System.IO;

//! Utilities for extracting the strategy of a player in a LIMID
public static partial class LIMIDUtilities
{
    //! Extract the strategy of the player with limid playerFirstLIMID when playing
    //! the first stage and the player with limid playerSecondLIMID when playing the
    //! second stage
    public static void ExtractPlayerStrategyToFile(Domain playerFirstLIMID, Domain playerSecondLIMID, string playerStrategyFileName)
    {
        // Both domains are passed in along with the fixed arguments false, false, 0 and 0; every
        // probability written below comes from this one object.
        LeducLIMID l = new LeducLIMID(playerFirstLIMID, playerSecondLIMID, false, false, 0, 0);
        // StreamWriter with a path creates the file or overwrites an existing one. The using block
        // closes it even if a query throws partway, so a failure leaves only the lines already
        // written.
        using (StreamWriter sw = new StreamWriter(playerStrategyFileName))
        {
            // Each query string is betting:card1:card2, and each output line is the same text with
            // a leading digit and the triple appended. Here the betting sequence is empty and the
            // second card slot is blank, so state i gives a line shaped 1::X::{a:b:c}, where X is
            // the string for state i.
            for (int i = 0; i < 6; i++)
            {
                double[] actionProbabilities = l.GetActionProbabilityTripleByBettingString(":" + GetCardStringByState(i) + ":");
                // Only indices 0 to 2 of the returned array are read, so any further entries are
                // ignored and an array shorter than three throws IndexOutOfRangeException.
                sw.WriteLine("1::" + GetCardStringByState(i) + "::{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
            }
            // Still the first round with one card: the sequences kb and br each add one line per
            // state, 12 lines in all.
            for (int i = 0; i < 6; i++)
            {
                double[] actionProbabilities = l.GetActionProbabilityTripleByBettingString("kb:" + GetCardStringByState(i) + ":");
                sw.WriteLine("1:kb:" + GetCardStringByState(i) + "::{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                actionProbabilities = l.GetActionProbabilityTripleByBettingString("br:" + GetCardStringByState(i) + ":");
                sw.WriteLine("1:br:" + GetCardStringByState(i) + "::{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
            }
            // From here each betting string holds an underscore and both card slots are filled. i
            // picks the first card string and j the second, and i == j is skipped, so each block
            // covers 6*5 = 30 ordered pairs. In this block the five prefixes end right at the
            // underscore, giving 150 lines.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (i != j)
                    {
                        double[] actionProbabilities = l.GetActionProbabilityTripleByBettingString("kk_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:kk_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:kbc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbrc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:kbrc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("bc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:bc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("brc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:brc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                    }
                }
            }
            // The same five prefixes are each followed by kb or br, giving ten lines per pair and
            // 300 lines in this block.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (i != j)
                    {
                        double[] actionProbabilities = l.GetActionProbabilityTripleByBettingString("kk_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:kk_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kk_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:kk_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:kbc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:kbc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbrc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:kbrc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbrc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:kbrc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("bc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:bc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("bc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:bc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("brc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:brc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("brc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("1:brc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                    }
                }
            }
            // Lines with leading digit 2 start here. Across the groups, digit 1 goes with zero or
            // two actions in the current round (empty, kb, br) and digit 2 with one or three (k,
            // b, kbr). This group gives k and b per state, 12 lines.
            for (int i = 0; i < 6; i++)
            {
                double[] actionProbabilities = l.GetActionProbabilityTripleByBettingString("k:" + GetCardStringByState(i) + ":");
                sw.WriteLine("2:k:" + GetCardStringByState(i) + "::{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                actionProbabilities = l.GetActionProbabilityTripleByBettingString("b:" + GetCardStringByState(i) + ":");
                sw.WriteLine("2:b:" + GetCardStringByState(i) + "::{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
            }
            // Only kbr is asked for each single card, adding 6 lines.
            for (int i = 0; i < 6; i++)
            {
                double[] actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbr:" + GetCardStringByState(i) + ":");
                sw.WriteLine("2:kbr:" + GetCardStringByState(i) + "::{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
            }
            // Each of the five prefixes is followed by k or b, ten lines per ordered pair, 300
            // lines in all.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (i != j)
                    {
                        double[] actionProbabilities = l.GetActionProbabilityTripleByBettingString("kk_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:kk_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kk_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:kk_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:kbc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:kbc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbrc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:kbrc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbrc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:kbrc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("bc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:bc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("bc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:bc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("brc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:brc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("brc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:brc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                    }
                }
            }
            // Each prefix is followed by kbr, 150 lines. The file therefore always holds
            // 6+12+150+300+12+6+300+150 = 936 lines, in this fixed order.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (i != j)
                    {
                        double[] actionProbabilities = l.GetActionProbabilityTripleByBettingString("kk_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:kk_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:kbc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("kbrc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:kbrc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("bc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:bc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                        actionProbabilities = l.GetActionProbabilityTripleByBettingString("brc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j));
                        sw.WriteLine("2:brc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" + FormatDouble(actionProbabilities[0]) + ":" + FormatDouble(actionProbabilities[1]) + ":" + FormatDouble(actionProbabilities[2]) + "}");
                    }
                }
            }
        }
    }

    //! Specify the constraints defining the strategy of the network model in
    //! the LIMID playerSecondLIMID when playing the second stage of leduc holdem
    private static void SpecifyConstraintsInOpponentActionNodesPlayerSecond(Domain playerSecondLIMID)
    {
        // All four lookups are cast to LabelledDCNode before any table is read, so a node of
        // another type throws InvalidCastException with no table changed.
        LabelledDCNode n = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA1");
        LabelledDCNode m = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA2");
        LabelledDCNode l = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA3");
        LabelledDCNode k = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA4");

        //specifying m-node
        double[] m_constrainedData = m.GetTable().GetData();
        // The flat index i*25 + j*5 + s reads m's table as 6 Q4 states by 5 bs states by 5 states
        // of m, with the last varying fastest, so the array needs at least 150 entries. For i = 2
        // and j = 1 the row starts at 55, and entries 55 to 59 become 0,0,0,1,0.
        for (int i = 0; i < 6; i++)//Q4 state
        {
            for (int j = 0; j < 5; j++)//bs state
            {
                // bs state 0 puts all mass on m's state 4.
                if (j == 0)
                {
                    m_constrainedData[i * 5 * 5 + j * 5 + 0] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 1] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 2] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 3] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 4] = 1;
                }
                else if (j == 1 || j == 3)
                {
                    // bs states 1 and 3 put all mass on m's state 3.
                    m_constrainedData[i * 5 * 5 + j * 5 + 0] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 1] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 2] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 3] = 1;
                    m_constrainedData[i * 5 * 5 + j * 5 + 4] = 0;
                }
                else if (j == 4)//bbc
                {
                    // Only states 2 to 4 are zeroed. States 0 and 1 keep whatever the table
                    // already held, and the row is not rescaled to sum to one.
                    m_constrainedData[i * 5 * 5 + j * 5 + 2] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 3] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 4] = 0;
                }
                else//bs
                {
                    // Reached only for bs state 2: states 3 and 4 are zeroed and states 0 to 2 are
                    // left as they were.
                    m_constrainedData[i * 5 * 5 + j * 5 + 3] = 0;
                    m_constrainedData[i * 5 * 5 + j * 5 + 4] = 0;
                }
            }
        }
        m.GetTable().SetData(m_constrainedData);

        //specifying l-node
        double[] l_constrainedData = l.GetTable().GetData();
        // The index i*162 + j*27 + t1*3 + s reads l's table as 6 Q1 by 6 Q4 by 9 bs states by 3
        // states of l, 972 entries. For i = 1, j = 2, t1 = 5 the row starts at 162 + 54 + 15 =
        // 231, and since i != j and t1 >= 4, only entry 233 is set to 0.
        for (int i = 0; i < 6; i++)//Q1
        {
            for (int j = 0; j < 6; j++)//Q4
            {
                for (int t1 = 0; t1 < 9; t1++)//bs
                {
                    // When Q1 and Q4 share a state, all three entries become 1 for every bs state,
                    // replacing whatever was there.
                    if (i == j)
                    {
                        l_constrainedData[i * 6 * 9 * 3 + j * 9 * 3 + t1 * 3 + 0] = 1;
                        l_constrainedData[i * 6 * 9 * 3 + j * 9 * 3 + t1 * 3 + 1] = 1;
                        l_constrainedData[i * 6 * 9 * 3 + j * 9 * 3 + t1 * 3 + 2] = 1;
                    }
                    else if (t1 < 4)
                    {
                        // With i != j, bs states 0 to 3 put all mass on l's state 2.
                        l_constrainedData[i * 6 * 9 * 3 + j * 9 * 3 + t1 * 3 + 0] = 0;
                        l_constrainedData[i * 6 * 9 * 3 + j * 9 * 3 + t1 * 3 + 1] = 0;
                        l_constrainedData[i * 6 * 9 * 3 + j * 9 * 3 + t1 * 3 + 2] = 1;
                    }
                    else
                    {
                        // bs states 4 to 8 only zero state 2, leaving states 0 and 1 unchanged and
                        // the row unscaled.
                        l_constrainedData[i * 6 * 9 * 3 + j * 9 * 3 + t1 * 3 + 2] = 0;
                    }
                }
            }
        }
        l.GetTable().SetData(l_constrainedData);

        //specifying k-node
        double[] k_constrainedData = k.GetTable().GetData();
        // k's table is read as 6 Q1 by 6 Q4 by 20 bs states by 4 states of k, with index i*480 +
        // j*80 + t1*4 + s, so 2880 entries are addressed.
        for (int i = 0; i < 6; i++)//Q1
        {
            for (int j = 0; j < 6; j++)//Q4
            {
                for (int t1 = 0; t1 < 20; t1++)//bs
                {
                    if (i == j)
                    {
                        // When Q1 and Q4 share a state, all four entries become 1 for every bs
                        // state.
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 0] = 1;
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 1] = 1;
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 2] = 1;
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 3] = 1;
                    }
                    else if (t1 < 10)
                    {
                        // With i != j, bs states 0 to 9 put all mass on k's state 3.
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 0] = 0;
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 1] = 0;
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 2] = 0;
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 3] = 1;
                    }
                    else if (t1 != 11 && t1 != 13 && t1 != 15 && t1 != 17 && t1 != 19)//bbs
                    {
                        // This branch takes the even bs states 10 to 18, and the else below takes
                        // the odd ones 11 to 19. Because && binds before ||, the test matches
                        // exactly the six ordered pairs whose states differ by 3, such as (0,3)
                        // and (5,2), and for those state 0 is zeroed too.
                        if (i == 0 && j == 3 || i == 3 && j == 0 || i == 1 && j == 4 || i == 4 && j == 1 || i == 2 && j == 5 || i == 5 && j == 2)
                            k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 0] = 0;
                        // Every even bs state from 10 to 18 zeroes state 3, leaving states 1 and 2
                        // unchanged, and state 0 too unless the pair differs by 3.
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 3] = 0;
                    }
                    else//bbc
                    {
                        // The pair test matches the one above. For i = 4, j = 1, t1 = 13 the base
                        // is 1920 + 80 + 52 = 2052, so entries 2052, 2054 and 2055 are zeroed and
                        // 2053 keeps its value.
                        if (i == 0 && j == 3 || i == 3 && j == 0 || i == 1 && j == 4 || i == 4 && j == 1 || i == 2 && j == 5 || i == 5 && j == 2)
                            k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 0] = 0;
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 2] = 0;
                        k_constrainedData[i * 6 * 20 * 4 + j * 20 * 4 + t1 * 4 + 3] = 0;
                    }
                }
            }
        }
        k.GetTable().SetData(k_constrainedData);
    }
}
