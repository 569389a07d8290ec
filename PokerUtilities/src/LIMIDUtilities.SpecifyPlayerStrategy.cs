/*
 * Writes fixed numbers and file-read strategy values into the flat tables of named action nodes in
 * two model domains. Card states 0 to 5 map to two-letter card strings. Each table is a flat array
 * indexed by one or two card states, then a sub-block, then an entry.
 * SpecifyPlayerStrategyFromFile reads the whole strategy file into two dictionaries before
 * touching any table. It then fills the "PA" tables of playerSecondLIMID and applies that domain's
 * constraints, then does the same for playerFirstLIMID. Every table is read with GetData, patched
 * at computed offsets and written back with SetData.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SOLRIFEN;
using System.IO;

public static partial class LIMIDUtilities
{
    /// <summary>
    /// Sets the fixed entries of the opponent's action nodes when Player goes first.
    /// </summary>
    private static void SpecifyConstraintsInOpponentActionNodesPlayerFirst(Domain playerFirstLIMID)
    {
        // The four opponent action nodes are each patched the same way: read the whole table,
        // overwrite fixed offsets, and write the array back with SetData.
        LabelledDCNode opponentAction1Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("OA1");
        LabelledDCNode opponentAction2Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("OA2");
        LabelledDCNode opponentAction3Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("OA3");
        LabelledDCNode opponentAction4Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("OA4");

        // OA1 uses a block of six entries per card state i, and only the first entry of each block
        // is set to zero. For example, i = 2 clears index 12, and indices 13 to 17 keep their
        // current values.
        double[] data = opponentAction1Node.GetTable().GetData();
        
        for (int i = 0; i < 6; i++)
            data[i * 6] = 0;
        opponentAction1Node.GetTable().SetData(data);


        data = opponentAction2Node.GetTable().GetData();

        // OA2 uses 32 entries per card state i, split into eight blocks j of four entries, so the
        // offset is i * 32 + j * 4. For example, i = 1 and j = 5 starts at 52.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 8; j++)
            {
                // Blocks 0 to 2 are forced to put all weight on the fourth entry. The continue
                // keeps the later rules from touching them.
                if (j < 3)
                {
                    data[i * 32 + j * 4] = 0;
                    data[i * 32 + j * 4 + 1] = 0;
                    data[i * 32 + j * 4 + 2] = 0;
                    data[i * 32 + j * 4 + 3] = 1;

                    continue;
                }

                //never bet after bet
                if (j == 5)
                {
                    // In block 5 only entries 2 and 3 are zeroed. Entries 0 and 1 keep whatever
                    // the table already held.
                    data[i * 32 + j * 4 + 2] = 0;
                    data[i * 32 + j * 4 + 3] = 0;
                    continue;
                }

                // The remaining blocks (j = 3, 4, 6, 7) are forced onto the third entry alone.
                data[i * 32 + j * 4] = 0;
                data[i * 32 + j * 4 + 1] = 0;
                data[i * 32 + j * 4 + 2] = 1;
                data[i * 32 + j * 4 + 3] = 0;

            }
        opponentAction2Node.GetTable().SetData(data);


        data = opponentAction3Node.GetTable().GetData();

        // OA3 is indexed by two card states and 14 blocks x of four entries: 336 = 6 * 56 and 56 =
        // 14 * 4. For example, i = 1, j = 2, x = 5 gives 336 + 112 + 20 = 468.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
                for (int x = 0; x < 14; x++)
                {
                    // When both card indices are equal, every entry of every block is set to 1,
                    // and no other rule applies to that pair.
                    if (i == j)
                    {
                        data[i * 336 + j * 56 + x * 4] = 1;
                        data[i * 336 + j * 56 + x * 4 + 1] = 1;
                        data[i * 336 + j * 56 + x * 4 + 2] = 1;
                        data[i * 336 + j * 56 + x * 4 + 3] = 1;
                        continue;
                    }

                    // Blocks 0 to 3 are forced onto the fourth entry.
                    if (x < 4)
                    {
                        data[i * 336 + j * 56 + x * 4] = 0;
                        data[i * 336 + j * 56 + x * 4 + 1] = 0;
                        data[i * 336 + j * 56 + x * 4 + 2] = 0;
                        data[i * 336 + j * 56 + x * 4 + 3] = 1;

                        continue;
                    }

                    // The even blocks 4 to 12 zero only the first and last entries, so entries 1
                    // and 2 keep their existing values.
                    if (x == 4 || x == 6 || x == 8 || x == 10 || x == 12)
                    {
                        data[i * 336 + j * 56 + x * 4] = 0;
                        data[i * 336 + j * 56 + x * 4 + 3] = 0;

                        continue;
                    }

                    // The odd blocks 5 to 13 reach this point. The six listed (i, j) pairs are the
                    // states that GetCardStringByState gives the same first letter: kh/ks, qh/qs
                    // and jh/js. Only for those pairs is the first entry zeroed.
                    if (i == 0 && j == 3 ||
                        i == 3 && j == 0 ||
                        i == 1 && j == 4 ||
                        i == 4 && j == 1 ||
                        i == 2 && j == 5 ||
                        i == 5 && j == 2)
                        data[i * 336 + j * 56 + x * 4] = 0;

                    // For every unequal pair in an odd block, the fourth entry is zeroed, whether
                    // or not the pair matched above.
                    data[i * 336 + j * 56 + x * 4 + 3] = 0;

                }
        opponentAction3Node.GetTable().SetData(data);

        data = opponentAction4Node.GetTable().GetData();

        // OA4 uses 20 blocks of three entries per card pair: 360 = 6 * 60 and 60 = 20 * 3. For
        // example, i = 0, j = 3, x = 16 gives 0 + 180 + 48 = 228.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
                for (int x = 0; x < 20; x++)
                {
                    // As in OA3, equal card indices get 1 in all entries and skip the remaining
                    // rules.
                    if (i == j)
                    {
                        data[i * 360 + j * 60 + x * 3] = 1;
                        data[i * 360 + j * 60 + x * 3 + 1] = 1;
                        data[i * 360 + j * 60 + x * 3 + 2] = 1;

                        continue;
                    }

                    // Blocks 0 to 14 are forced onto the third entry.
                    if (x < 15)
                    {
                        data[i * 360 + j * 60 + x * 3] = 0;
                        data[i * 360 + j * 60 + x * 3 + 1] = 0;
                        data[i * 360 + j * 60 + x * 3 + 2] = 1;

                        continue;
                    }

                    // Blocks 15 to 19 zero the first entry only for the same-letter pairs (kh/ks,
                    // qh/qs, jh/js). The third entry is zeroed for every unequal pair.
                    if (i == 0 && j == 3 ||
                        i == 3 && j == 0 ||
                        i == 1 && j == 4 ||
                        i == 4 && j == 1 ||
                        i == 2 && j == 5 ||
                        i == 5 && j == 2)
                        data[i * 360 + j * 60 + x * 3] = 0;

                    data[i * 360 + j * 60 + x * 3 + 2] = 0;


                }
        opponentAction4Node.GetTable().SetData(data);

        return;
    }

    /// <summary>
    /// Converts a state calue to a string that represents a card.
    /// </summary>
    /// <param name="state">An integer to be converted.</param>
    /// <returns>A string representation of state.</returns>
    private static string GetCardStringByState(int state)
    {
        // States 0 to 5 map to the six card strings. Any other value matches no case and returns
        // the empty initial string, so keys built from it match nothing in the strategy
        // dictionaries.
        string returned = "";

        switch (state)
        {
            case 0:
                returned = "kh";
                break;
            case 1:
                returned = "qh";
                break;
            case 2:
                returned = "jh";
                break;
            case 3:
                returned = "ks";
                break;
            case 4:
                returned = "qs";
                break;
            case 5:
                returned = "js";
                break;
        }

        return returned;
    }

    /// <summary>
    /// Converts a string that represents a card to a an integer that represents its state.
    /// </summary>
    /// <param name="cardString">An string to be converted.</param>
    /// <returns>An integer representation of state.</returns>
    public static int GetCardStateByString(string cardString)
    {
        // This is the inverse of GetCardStringByState. The switch compares exact, case-sensitive
        // text, so any string other than the six listed, such as "KH", returns -1.
        int returned = -1;

        switch (cardString)
        {
            case "kh":
                returned = 0;
                break;
            case "qh":
                returned = 1;
                break;
            case "jh":
                returned = 2;
                break;
            case "ks":
                returned = 3;
                break;
            case "qs":
                returned = 4;
                break;
            case "js":
                returned = 5;
                break;
        }

        return returned;
    }

    /// <summary>
    /// Rounds a double to 12 decimal points.
    /// </summary>
    /// <param name="number">A number to be rounded.</param>
    /// <returns>A string representation of the rounded number.</returns>
    public static string FormatDouble(double number)
    {
        // This always gives twelve decimal places, for example 0.5 becomes "0.500000000000". The
        // decimal separator is always '.', as the strategy files are read with the invariant culture.
        return string.Format(CultureInfo.InvariantCulture, "{0:0.000000000000}", Math.Round(number, 12));
    }

    /// <summary>
    /// Specifies the piecewise local strategies of the Player.
    /// </summary>
    /// <param name="playerFirstLIMID">A LIMID that models the game when Player goes first.</param>
    /// <param name="playerSecondLIMID">A LIMID that models the game when Player goes second.</param>
    /// <param name="opponentStrategyFileName">A file contaaining the opponent's strategy.</param>
    public static void SpecifyPlayerStrategyFromFile(Domain playerFirstLIMID, Domain playerSecondLIMID, string opponentStrategyFileName)
    {
        // Both dictionaries map a history-and-cards key, such as "k:kh:", to exactly three parsed
        // numbers. Each is filled completely before any table is written.
        Dictionary<string, double[]> playerFirstStrategy = new Dictionary<string, double[]>();
        Dictionary<string, double[]> playerSecondStrategy = new Dictionary<string, double[]>();

        //Reading from file
        using (StreamReader reader = new StreamReader(opponentStrategyFileName))
        {
            // Each line is parsed independently. A line without '{' makes the key Substring get a
            // negative length and throw. A line whose first character is not a digit makes
            // int.Parse throw.
            while (!reader.EndOfStream)
            {
                string line = reader.ReadLine();

                // For the line "2 k:kh: {0.1:0.2:0.7}", '{' is at 8, so index is 7 and key =
                // Substring(2, 5) = "k:kh:". The characters at position 1 and just before '{' are
                // skipped whatever they are.
                int index = line.IndexOf('{') - 1;
                string role = line.Substring(0, 1);
                string key = line.Substring(2, index - 2);
                // After this step index points just past '{'. The length expression drops the
                // line's last character, which in the example gives "0.1:0.2:0.7".
                index += 2;
                string values = line.Substring(index, line.Length - index - 1);

                // At least three ':'-separated numbers are needed, or the indexing below throws.
                // Pieces after the third are ignored.
                string[] valuesDouble = values.Split(':');

                // double.Parse uses the invariant culture, so the file's decimal separator must be
                // '.'.
                int roleInt = int.Parse(role);
                double one = double.Parse(valuesDouble[0], CultureInfo.InvariantCulture);
                double two = double.Parse(valuesDouble[1], CultureInfo.InvariantCulture);
                double three = double.Parse(valuesDouble[2], CultureInfo.InvariantCulture);

                // Role 2 goes to playerFirstStrategy and every other role goes to
                // playerSecondStrategy. Dictionary.Add throws if the same key appears twice within
                // one role.
                if (roleInt == 2)
                    playerFirstStrategy.Add(key, new double[] { one, two, three });
                else
                    playerSecondStrategy.Add(key, new double[] { one, two, three });

            }
        }

        //Player second
        LabelledDCNode opponentAction1Node = (LabelledDCNode)playerSecondLIMID.GetNodeByName("PA1");
        // These variables hold the PA nodes of playerSecondLIMID, and they are filled only from
        // playerFirstStrategy, the role-2 entries.
        LabelledDCNode opponentAction2Node = (LabelledDCNode)playerSecondLIMID.GetNodeByName("PA2");
        LabelledDCNode opponentAction3Node = (LabelledDCNode)playerSecondLIMID.GetNodeByName("PA3");
        LabelledDCNode opponentAction4Node = (LabelledDCNode)playerSecondLIMID.GetNodeByName("PA4");


        double[] data = opponentAction1Node.GetTable().GetData();

        // PA1 has six entries per card state. The "k:" key fills entries 0 to 2 and the "b:" key
        // fills 3 to 5. For i = 3, "k:ks:" writes 18 to 20 and "b:ks:" writes 21 to 23.
        for (int i = 0; i < 6; i++)
        {
            string card = "k:" + GetCardStringByState(i) + ":";

            // A key missing from the file is skipped, and those entries keep whatever the table
            // held before.
            if (playerFirstStrategy.ContainsKey(card))
            {
                data[i * 6] = playerFirstStrategy[card][0];
                data[i * 6 + 1] = playerFirstStrategy[card][1];
                data[i * 6 + 2] = playerFirstStrategy[card][2];
            }

            card = "b:" + GetCardStringByState(i) + ":";

            if (playerFirstStrategy.ContainsKey(card))
            {
                data[i * 6 + 3] = playerFirstStrategy[card][0];
                data[i * 6 + 4] = playerFirstStrategy[card][1];
                data[i * 6 + 5] = playerFirstStrategy[card][2];
            }
        }

        opponentAction1Node.GetTable().SetData(data);


        data = opponentAction2Node.GetTable().GetData();


        // Only block 5 (offset 20) of each 32-entry card row is written. The three values fill its
        // first three of four entries, for example 52 to 54 for i = 1.
        for (int i = 0; i < 6; i++)
        {
            string card = "kbr:" + GetCardStringByState(i) + ":";

            if (playerFirstStrategy.ContainsKey(card))
            {
                data[i * 32 + 20] = playerFirstStrategy[card][0];
                data[i * 32 + 20 + 1] = playerFirstStrategy[card][1];
                data[i * 32 + 20 + 2] = playerFirstStrategy[card][2];
            }
        }

        opponentAction2Node.GetTable().SetData(data);


        data = opponentAction3Node.GetTable().GetData();

        // PA3 uses the same 336/56/4 layout as OA3. The ten history keys fill blocks 4 to 13 in
        // order, through the offset n * 4 + 16.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
            {
                // Equal card pairs are skipped, so their entries are left as they were.
                if (i == j)
                    continue;

                // Keys in this table are "history:cardI:cardJ" with no trailing colon, unlike the
                // one-card keys of PA1 and PA2.
                string card = "kk_k" + ":" 
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    // For example, i = 0, j = 1 and "kk_k:kh:qh" writes indices 56 + 16 = 72 to
                    // 74, which are the first three entries of block 4.
                    data[i * 336 + j * 56 + 0 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 0 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 0 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }


                card = "kk_b" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 336 + j * 56 + 1 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 1 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 1 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }

                card = "kbc_k" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 336 + j * 56 + 2 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 2 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 2 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }

                card = "kbc_b" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 336 + j * 56 + 3 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 3 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 3 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }

                card = "kbrc_k" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 336 + j * 56 + 4 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 4 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 4 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }

                card = "kbrc_b" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 336 + j * 56 + 5 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 5 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 5 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }

                card = "bc_k" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 336 + j * 56 + 6 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 6 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 6 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }

                card = "bc_b" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 336 + j * 56 + 7 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 7 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 7 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }

                card = "brc_k" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 336 + j * 56 + 8 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 8 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 8 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }

                card = "brc_b" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 336 + j * 56 + 9 * 4 + 16] = playerFirstStrategy[card][0];
                    data[i * 336 + j * 56 + 9 * 4 + 16 + 1] = playerFirstStrategy[card][1];
                    data[i * 336 + j * 56 + 9 * 4 + 16 + 2] = playerFirstStrategy[card][2];
                }
            }

        opponentAction3Node.GetTable().SetData(data);

        data = opponentAction4Node.GetTable().GetData();

        // PA4 uses the 360/60/3 layout. The five "_kbr" history keys fill blocks 15 to 19 through
        // n * 3 + 45, using all three entries of each block.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
            {
                if (i == j)
                    continue;

                string card = "kk_kbr" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);


                if (playerFirstStrategy.ContainsKey(card))
                {
                    // For example, i = 1, j = 0 and "kk_kbr:qh:kh" writes 360 + 45 = 405 to 407.
                    data[i * 360 + j * 60 + 0 * 3 + 45] = playerFirstStrategy[card][0];
                    data[i * 360 + j * 60 + 0 * 3 + 45 + 1] = playerFirstStrategy[card][1];
                    data[i * 360 + j * 60 + 0 * 3 + 45 + 2] = playerFirstStrategy[card][2];
                }

                card = "kbc_kbr" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 360 + j * 60 + 1 * 3 + 45] = playerFirstStrategy[card][0];
                    data[i * 360 + j * 60 + 1 * 3 + 45 + 1] = playerFirstStrategy[card][1];
                    data[i * 360 + j * 60 + 1 * 3 + 45 + 2] = playerFirstStrategy[card][2];
                }

                card = "kbrc_kbr" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 360 + j * 60 + 2 * 3 + 45] = playerFirstStrategy[card][0];
                    data[i * 360 + j * 60 + 2 * 3 + 45 + 1] = playerFirstStrategy[card][1];
                    data[i * 360 + j * 60 + 2 * 3 + 45 + 2] = playerFirstStrategy[card][2];
                }


                card = "bc_kbr" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 360 + j * 60 + 3 * 3 + 45] = playerFirstStrategy[card][0];
                    data[i * 360 + j * 60 + 3 * 3 + 45 + 1] = playerFirstStrategy[card][1];
                    data[i * 360 + j * 60 + 3 * 3 + 45 + 2] = playerFirstStrategy[card][2];
                }

                card = "brc_kbr" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerFirstStrategy.ContainsKey(card))
                {
                    data[i * 360 + j * 60 + 4 * 3 + 45] = playerFirstStrategy[card][0];
                    data[i * 360 + j * 60 + 4 * 3 + 45 + 1] = playerFirstStrategy[card][1];
                    data[i * 360 + j * 60 + 4 * 3 + 45 + 2] = playerFirstStrategy[card][2];
                }
            }
        opponentAction4Node.GetTable().SetData(data);

        // This call runs after all four tables of this domain are written, so anything it sets at
        // the same offsets replaces the file values.
        SpecifyConstraintsInPlayerActionNodesPlayerSecond(playerSecondLIMID);

        //Player first
        LabelledDCNode action1Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("PA1");
        // The PA nodes of playerFirstLIMID are filled from playerSecondStrategy, the entries whose
        // role is not 2.
        LabelledDCNode action2Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("PA2");
        LabelledDCNode action3Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("PA3");
        LabelledDCNode action4Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("PA4");


        data = action1Node.GetTable().GetData();

        // PA1 here has two entries per card state. Only the second and third file values are used,
        // and the first is dropped. For i = 4, ":qs:" writes indices 8 and 9.
        for (int i = 0; i < 6; i++)
        {
            string card = ":" + GetCardStringByState(i) + ":";

            if (playerSecondStrategy.ContainsKey(card))
            {
                data[i * 2] = playerSecondStrategy[card][1];
                data[i * 2 + 1] = playerSecondStrategy[card][2];
            }            
        }

        action1Node.GetTable().SetData(data);


        data = action2Node.GetTable().GetData();

        // PA2 has 25 entries per card state, in five blocks of five. "kb:" fills the first three
        // entries of block 2 (offset 10), and "br:" fills those of block 4 (offset 20).
        for (int i = 0; i < 6; i++)
        {
            string card = "kb:" + GetCardStringByState(i) + ":";

            if (playerSecondStrategy.ContainsKey(card))
            {
                data[i * 25 + 10] = playerSecondStrategy[card][0];
                data[i * 25 + 10 + 1] = playerSecondStrategy[card][1];
                data[i * 25 + 10 + 2] = playerSecondStrategy[card][2];
            }

            card = "br:" + GetCardStringByState(i) + ":";

            if (playerSecondStrategy.ContainsKey(card))
            {
                // The constraint pass at the end of this method zeroes entries 2 to 4 of block 4.
                // Because it runs later, the third "br:" value written at offset 22 ends up as 0.
                data[i * 25 + 20] = playerSecondStrategy[card][0];
                data[i * 25 + 20 + 1] = playerSecondStrategy[card][1];
                data[i * 25 + 20 + 2] = playerSecondStrategy[card][2];
            }
        }


        action2Node.GetTable().SetData(data);


        data = action3Node.GetTable().GetData();

        // PA3 has 27 entries per card pair (162 = 6 * 27), in nine blocks of three. The five
        // history keys fill blocks 4 to 8 through n * 3 + 12.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
            {
                if (i == j)
                    continue;

                string card = "kk_:" + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    // As in PA1, only file values 1 and 2 are stored, into the block's first two
                    // entries. For example, i = 0, j = 1 and "kk_:kh:qh" writes 27 + 12 = 39 and
                    // 40.
                    data[i * 162 + j * 27 + 0 * 3 + 12] = playerSecondStrategy[card][1];
                    data[i * 162 + j * 27 + 0 * 3 + 12 + 1] = playerSecondStrategy[card][2];
                }


                card = "kbc_:" + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 162 + j * 27 + 1 * 3 + 12] = playerSecondStrategy[card][1];
                    data[i * 162 + j * 27 + 1 * 3 + 12 + 1] = playerSecondStrategy[card][2];
                }

                card = "kbrc_:" + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 162 + j * 27 + 2 * 3 + 12] = playerSecondStrategy[card][1];
                    data[i * 162 + j * 27 + 2 * 3 + 12 + 1] = playerSecondStrategy[card][2];
                }

                card = "bc_" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 162 + j * 27 + 3 * 3 + 12] = playerSecondStrategy[card][1];
                    data[i * 162 + j * 27 + 3 * 3 + 12 + 1] = playerSecondStrategy[card][2];
                }

                card = "brc_" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 162 + j * 27 + 4 * 3 + 12] = playerSecondStrategy[card][1];
                    data[i * 162 + j * 27 + 4 * 3 + 12 + 1] = playerSecondStrategy[card][2];
                }
            }

        action3Node.GetTable().SetData(data);

        data = action4Node.GetTable().GetData();

        // PA4 has 80 entries per card pair (480 = 6 * 80), in twenty blocks of four. The ten
        // history keys fill blocks 10 to 19 through n * 4 + 40.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
            {
                if (i == j)
                    continue;

                string card = "kk_kb" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    // For example, i = 0, j = 2 and "kk_kb:kh:jh" writes 160 + 40 = 200 to 202.
                    // The fourth entry of each block is never read from the file.
                    data[i * 480 + j * 80 + 0 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 0 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 0 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }

                card = "kk_br" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 480 + j * 80 + 1 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 1 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 1 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }

                card = "kbc_kb" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 480 + j * 80 + 2 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 2 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 2 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }


                card = "kbc_br" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 480 + j * 80 + 3 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 3 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 3 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }

                card = "kbrc_kb" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 480 + j * 80 + 4 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 4 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 4 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }

                card = "kbrc_br" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 480 + j * 80 + 5 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 5 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 5 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }

                card = "bc_kb" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 480 + j * 80 + 6 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 6 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 6 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }


                card = "bc_br" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 480 + j * 80 + 7 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 7 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 7 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }

                card = "brc_kb" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 480 + j * 80 + 8 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 8 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 8 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }

                card = "brc_br" + ":"
                              + GetCardStringByState(i) + ":"
                              + GetCardStringByState(j);

                if (playerSecondStrategy.ContainsKey(card))
                {
                    data[i * 480 + j * 80 + 9 * 4 + 40] = playerSecondStrategy[card][0];
                    data[i * 480 + j * 80 + 9 * 4 + 40 + 1] = playerSecondStrategy[card][1];
                    data[i * 480 + j * 80 + 9 * 4 + 40 + 2] = playerSecondStrategy[card][2];
                }
            }


        action4Node.GetTable().SetData(data);

        // These constraints run last for this domain, so they override any file value written at
        // the same offset, for example the third entry of odd PA4 blocks.
        SpecifyConstraintsInPlayerActionNodesPlayerFirst(playerFirstLIMID);
    }

    /// <summary>
    /// Sets the fixed entries of the Player's action nodes when Player goes first.
    /// </summary>
    private static void SpecifyConstraintsInPlayerActionNodesPlayerFirst(Domain playerFirstLIMID)
    {
        // This method sets the fixed entries of the PA2, PA3 and PA4 tables of the player-first
        // domain.
        LabelledDCNode action1Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("PA1");
        LabelledDCNode action2Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("PA2");
        LabelledDCNode action3Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("PA3");
        LabelledDCNode action4Node = (LabelledDCNode)playerFirstLIMID.GetNodeByName("PA4");

        double[] data = action2Node.GetTable().GetData();

        // PA2 uses the 25-entry row per card state, split into five blocks j of five entries at
        // offset i * 25 + j * 5.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 5; j++)
            {
                //player passing
                if (j == 0)
                {
                    // Block 0 is forced onto the fifth entry.
                    data[i * 25 + j * 5] = 0;
                    data[i * 25 + j * 5 + 1] = 0;
                    data[i * 25 + j * 5 + 2] = 0;
                    data[i * 25 + j * 5 + 3] = 0;
                    data[i * 25 + j * 5 + 4] = 1;
                    continue;
                }

                //player betting
                if (j == 1 || j == 3)
                {
                    // Blocks 1 and 3 are forced onto the fourth entry.
                    data[i * 25 + j * 5] = 0;
                    data[i * 25 + j * 5 + 1] = 0;
                    data[i * 25 + j * 5 + 2] = 0;
                    data[i * 25 + j * 5 + 3] = 1;
                    data[i * 25 + j * 5 + 4] = 0;
                    continue;
                }

                if (j == 4)
                {
                    // Block 4 zeroes entries 2 to 4 and leaves entries 0 and 1, which hold the
                    // first two "br:" values, untouched.
                    data[i * 25 + j * 5 + 2] = 0;
                    data[i * 25 + j * 5 + 3] = 0;
                    data[i * 25 + j * 5 + 4] = 0;
                    continue;
                }

                // Only block 2 reaches this point. Its entries 3 and 4 are zeroed, and entries 0
                // to 2, filled from "kb:", are kept.
                data[i * 25 + j * 5 + 3] = 0;
                data[i * 25 + j * 5 + 4] = 0;
            }
        action2Node.GetTable().SetData(data);
        


        data = action3Node.GetTable().GetData();

        // PA3 uses 27 entries per card pair (i * 27 * 6 = i * 162), in nine blocks of three.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
                for (int k = 0; k < 9; k++)
                {
                    //if i == j
                    if (i == j)
                    {
                        // Equal card indices get 1 in every entry of every block and skip the
                        // remaining rules.
                        data[i * 27 * 6 + j * 27 + k * 3] = 1;
                        data[i * 27 * 6 + j * 27 + k * 3 + 1] = 1;
                        data[i * 27 * 6 + j * 27 + k * 3 + 2] = 1;

                        continue;
                    }

                    //passing
                    if (k < 4)
                    {
                        // Blocks 0 to 3 are forced onto the third entry.
                        data[i * 27 * 6 + j * 27 + k * 3 + 0] = 0;
                        data[i * 27 * 6 + j * 27 + k * 3 + 1] = 0;
                        data[i * 27 * 6 + j * 27 + k * 3 + 2] = 1;
                        continue;
                    }

                    // In blocks 4 to 8 only the third entry is zeroed, so the two file values in
                    // entries 0 and 1 survive.
                    data[i * 27 * 6 + j * 27 + k * 3 + 2] = 0;
                }

        action3Node.GetTable().SetData(data);


        data = action4Node.GetTable().GetData();

        // PA4 uses 80 entries per card pair, in twenty blocks of four, matching the offsets used
        // when the file values were written.
        for (int i = 0; i < 6; i++)
            for (int j = 0; j < 6; j++)
                for (int k = 0; k < 20; k++)
                {
                    //if i == j
                    if (i == j)
                    {
                        // Equal card indices get all ones and skip the remaining rules.
                        data[i * 480 + j * 80 + k * 4] = 1;
                        data[i * 480 + j * 80 + k * 4 + 1] = 1;
                        data[i * 480 + j * 80 + k * 4 + 2] = 1;
                        data[i * 480 + j * 80 + k * 4 + 3] = 1;

                        continue;
                    }

                    //passing
                    if (k < 10)
                    {
                        // Blocks 0 to 9 are forced onto the fourth entry.
                        data[i * 480 + j * 80 + k * 4 + 0] = 0;
                        data[i * 480 + j * 80 + k * 4 + 1] = 0;
                        data[i * 480 + j * 80 + k * 4 + 2] = 0;
                        data[i * 480 + j * 80 + k * 4 + 3] = 1;
                        continue;
                    }

                    if (k == 11 || k == 13 || k == 15 || k == 17 || k == 19)
                    {
                        // In odd blocks 11 to 19, the same-letter pairs (kh/ks, qh/qs, jh/js) also
                        // lose entry 0. Every unequal pair loses entries 2 and 3, leaving at most
                        // entries 0 and 1.
                        if (i == 0 && j == 3 ||
                            i == 3 && j == 0 ||
                            i == 1 && j == 4 ||
                            i == 4 && j == 1 ||
                            i == 2 && j == 5 ||
                            i == 5 && j == 2)
                            data[i * 480 + j * 80 + k * 4 + 0] = 0;

                        data[i * 480 + j * 80 + k * 4 + 2] = 0;
                        data[i * 480 + j * 80 + k * 4 + 3] = 0;

                        continue;
                    }

                    // The even blocks 10 to 18 land here. The same-letter pairs zero entry 0 and
                    // every unequal pair zeroes entry 3, so entries 1 and 2 from the file are
                    // kept.
                    if (i == 0 && j == 3 ||
                        i == 3 && j == 0 ||
                        i == 1 && j == 4 ||
                        i == 4 && j == 1 ||
                        i == 2 && j == 5 ||
                        i == 5 && j == 2)
                        data[i * 480 + j * 80 + k * 4 + 0] = 0;

                    data[i * 480 + j * 80 + k * 4 + 3] = 0;
                }

        action4Node.GetTable().SetData(data);

        return;
    }
}
