/*
 * Fills the probability tables of named action nodes in two LIMID domains, one for each player
 * seat. One routine copies each player's policy tables, PA1 to PA4, into matching chance nodes in
 * a second pair of domains. The others fill the opponent nodes OA1 to OA4, either with random
 * weights or with triples read from a strategy file. Each edit reads a table with
 * GetTable().GetData(), changes entries in the array, and writes it back with SetData. Node names
 * and table offsets are fixed in the code, so the domains must contain these nodes with exactly
 * the table sizes the index arithmetic assumes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using SOLRIFEN;

public static partial class LIMIDUtilities {
    
    /// <summary>
    /// The first two domains hold PA1 to PA4 as decision nodes. The last two hold nodes of the same
    /// names as chance nodes, whose tables must have the same entry order, because the copy step
    /// matches entries by index alone.
    /// </summary>
    public static void ImplementPlayerStrategyAsChanceNodes
        (Domain playerFirstLIMID,
         Domain playerSecondLIMID,
         Domain playerFirstLIMIDDecisionNodesAsChanceNodes,
         Domain playerSecondLIMIDDecisionNodesAsChanceNodes) {
        // Any exception from Compile is caught and dropped, so the method always goes on to edit
        // the tables. Any failure will only show up later, in Propagate or UpdatePolicies.
        try {
            playerFirstLIMID.Compile();
        } catch (Exception) { }

        try {
            playerSecondLIMID.Compile();
        } catch (Exception) { }

        // Each cast throws InvalidCastException if a node of that name exists but is not a
        // decision node.
        LabelledDDNode playerFirstLIMIDActionNodeA1 = (LabelledDDNode) playerFirstLIMID.GetNodeByName("PA1");
        LabelledDDNode playerFirstLIMIDActionNodeA2 = (LabelledDDNode) playerFirstLIMID.GetNodeByName("PA2");
        LabelledDDNode playerFirstLIMIDActionNodeA3 = (LabelledDDNode) playerFirstLIMID.GetNodeByName("PA3");
        LabelledDDNode playerFirstLIMIDActionNodeA4 = (LabelledDDNode) playerFirstLIMID.GetNodeByName("PA4");

        // Every entry of each PA table becomes 1, so whatever the table held before is discarded
        // and all entries start equal. The modified array only takes effect once it is written
        // back with SetData.
        double[] tableData = playerFirstLIMIDActionNodeA1.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = 1;
        playerFirstLIMIDActionNodeA1.GetTable().SetData(tableData);

        tableData = playerFirstLIMIDActionNodeA2.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = 1;
        playerFirstLIMIDActionNodeA2.GetTable().SetData(tableData);

        tableData = playerFirstLIMIDActionNodeA3.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = 1;
        playerFirstLIMIDActionNodeA3.GetTable().SetData(tableData);

        tableData = playerFirstLIMIDActionNodeA4.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = 1;
        playerFirstLIMIDActionNodeA4.GetTable().SetData(tableData);

        // Propagate and then UpdatePolicies run only after all four PA tables of this domain have
        // been written back. The PA tables read in the copy step below are therefore the ones left
        // by UpdatePolicies, not the tables of ones.
        playerFirstLIMID.Propagate(Domain.Equilibrium.H_EQUILIBRIUM_MAX, Domain.EvidenceMode.H_EVIDENCE_MODE_NORMAL);
        playerFirstLIMID.UpdatePolicies();

        // The second domain gets the same reset and update as the first. The two domains are
        // handled independently, and nothing from one is read while the other is processed.
        LabelledDDNode playerSecondLIMIDActionNodeA1 = (LabelledDDNode) playerSecondLIMID.GetNodeByName("PA1");
        LabelledDDNode playerSecondLIMIDActionNodeA2 = (LabelledDDNode) playerSecondLIMID.GetNodeByName("PA2");
        LabelledDDNode playerSecondLIMIDActionNodeA3 = (LabelledDDNode) playerSecondLIMID.GetNodeByName("PA3");
        LabelledDDNode playerSecondLIMIDActionNodeA4 = (LabelledDDNode) playerSecondLIMID.GetNodeByName("PA4");

        // As for the first domain, all four PA tables are overwritten with 1 before this domain's
        // Propagate call.
        tableData = playerSecondLIMIDActionNodeA1.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = 1;
        playerSecondLIMIDActionNodeA1.GetTable().SetData(tableData);

        tableData = playerSecondLIMIDActionNodeA2.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = 1;
        playerSecondLIMIDActionNodeA2.GetTable().SetData(tableData);

        tableData = playerSecondLIMIDActionNodeA3.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = 1;
        playerSecondLIMIDActionNodeA3.GetTable().SetData(tableData);

        tableData = playerSecondLIMIDActionNodeA4.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = 1;
        playerSecondLIMIDActionNodeA4.GetTable().SetData(tableData);

        // This must finish before the copy steps below, because they read the PA tables from both
        // solved domains.
        playerSecondLIMID.Propagate(Domain.Equilibrium.H_EQUILIBRIUM_MAX, Domain.EvidenceMode.H_EVIDENCE_MODE_NORMAL);
        playerSecondLIMID.UpdatePolicies();


        // These lookups cast to the chance node type. The target domain must name its nodes PA1 to
        // PA4 exactly as the source domain does.
        LabelledDCNode playerFirstLIMIDDecisionNodesAsChanceNodesA1 = (LabelledDCNode) playerFirstLIMIDDecisionNodesAsChanceNodes.GetNodeByName("PA1");
        LabelledDCNode playerFirstLIMIDDecisionNodesAsChanceNodesA2 = (LabelledDCNode) playerFirstLIMIDDecisionNodesAsChanceNodes.GetNodeByName("PA2");
        LabelledDCNode playerFirstLIMIDDecisionNodesAsChanceNodesA3 = (LabelledDCNode) playerFirstLIMIDDecisionNodesAsChanceNodes.GetNodeByName("PA3");
        LabelledDCNode playerFirstLIMIDDecisionNodesAsChanceNodesA4 = (LabelledDCNode) playerFirstLIMIDDecisionNodesAsChanceNodes.GetNodeByName("PA4");

        // The loop bound comes from the target chance table, and the source decision table is
        // indexed with the same i. The source table must therefore be at least as long as the
        // target, or an IndexOutOfRangeException is thrown. For example, a target of 36 entries
        // copies source entries 0 to 35 unchanged.
        tableData = playerFirstLIMIDDecisionNodesAsChanceNodesA1.GetTable().GetData();
        // GetData is called again on every pass, but the source is only read, so each pass returns
        // the same values from the table left by UpdatePolicies.
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = playerFirstLIMIDActionNodeA1.GetTable().GetData()[i];
        playerFirstLIMIDDecisionNodesAsChanceNodesA1.GetTable().SetData(tableData);
        
        tableData = playerFirstLIMIDDecisionNodesAsChanceNodesA2.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = playerFirstLIMIDActionNodeA2.GetTable().GetData()[i];
        playerFirstLIMIDDecisionNodesAsChanceNodesA2.GetTable().SetData(tableData);
        
        tableData = playerFirstLIMIDDecisionNodesAsChanceNodesA3.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = playerFirstLIMIDActionNodeA3.GetTable().GetData()[i];
        playerFirstLIMIDDecisionNodesAsChanceNodesA3.GetTable().SetData(tableData);
        
        tableData = playerFirstLIMIDDecisionNodesAsChanceNodesA4.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = playerFirstLIMIDActionNodeA4.GetTable().GetData()[i];
        playerFirstLIMIDDecisionNodesAsChanceNodesA4.GetTable().SetData(tableData);

        // The second player's policies go into the second chance-node domain in the same way.
        // Nothing crosses between seats: the first domain feeds only the first target, and the
        // second only the second.
        LabelledDCNode playerSecondLIMIDDecisionNodesAsChanceNodesA1 = (LabelledDCNode) playerSecondLIMIDDecisionNodesAsChanceNodes.GetNodeByName("PA1");
        LabelledDCNode playerSecondLIMIDDecisionNodesAsChanceNodesA2 = (LabelledDCNode) playerSecondLIMIDDecisionNodesAsChanceNodes.GetNodeByName("PA2");
        LabelledDCNode playerSecondLIMIDDecisionNodesAsChanceNodesA3 = (LabelledDCNode) playerSecondLIMIDDecisionNodesAsChanceNodes.GetNodeByName("PA3");
        LabelledDCNode playerSecondLIMIDDecisionNodesAsChanceNodesA4 = (LabelledDCNode) playerSecondLIMIDDecisionNodesAsChanceNodes.GetNodeByName("PA4");

        // The same length rule holds here: the target length drives the loop, so the source PA
        // table must not be shorter.
        tableData = playerSecondLIMIDDecisionNodesAsChanceNodesA1.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = playerSecondLIMIDActionNodeA1.GetTable().GetData()[i];
        playerSecondLIMIDDecisionNodesAsChanceNodesA1.GetTable().SetData(tableData);
        
        tableData = playerSecondLIMIDDecisionNodesAsChanceNodesA2.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = playerSecondLIMIDActionNodeA2.GetTable().GetData()[i];
        playerSecondLIMIDDecisionNodesAsChanceNodesA2.GetTable().SetData(tableData);
        
        tableData = playerSecondLIMIDDecisionNodesAsChanceNodesA3.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = playerSecondLIMIDActionNodeA3.GetTable().GetData()[i];
        playerSecondLIMIDDecisionNodesAsChanceNodesA3.GetTable().SetData(tableData);
        
        tableData = playerSecondLIMIDDecisionNodesAsChanceNodesA4.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = playerSecondLIMIDActionNodeA4.GetTable().GetData()[i];
        playerSecondLIMIDDecisionNodesAsChanceNodesA4.GetTable().SetData(tableData);
    }

    /// <summary>
    /// Overwrites every entry of OA1 to OA4 in both domains with random integer weights. Each
    /// seat's constraint method runs once that seat's four tables are set.
    /// </summary>
    public static void SpecifyRandomOpponentStrategy
        (Domain playerFirstLIMID, Domain playerSecondLIMID) {
        // Seeding with DateTime.Now.Millisecond gives only 1000 possible seeds. Two calls in the
        // same millisecond of different seconds produce identical tables. The one Random instance
        // is shared, so the second domain continues the sequence the first domain used.
        Random random = new Random(DateTime.Now.Millisecond);
        // These casts fail with InvalidCastException if an OA node is not a chance node.
        LabelledDCNode playerFirstLIMIDOpponentActionNodeOA1 = (LabelledDCNode) playerFirstLIMID.GetNodeByName("OA1");
        LabelledDCNode playerFirstLIMIDOpponentActionNodeOA2 = (LabelledDCNode) playerFirstLIMID.GetNodeByName("OA2");
        LabelledDCNode playerFirstLIMIDOpponentActionNodeOA3 = (LabelledDCNode) playerFirstLIMID.GetNodeByName("OA3");
        LabelledDCNode playerFirstLIMIDOpponentActionNodeOA4 = (LabelledDCNode) playerFirstLIMID.GetNodeByName("OA4");

        double[] tableData = playerFirstLIMIDOpponentActionNodeOA1.GetTable().GetData();
        // Random.Next(1, 100) returns integers from 1 to 99, because the upper bound is exclusive.
        // Every entry is therefore nonzero, and the entries are raw weights that do not sum to any
        // fixed total.
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = random.Next(1, 100);
        playerFirstLIMIDOpponentActionNodeOA1.GetTable().SetData(tableData);

        tableData = playerFirstLIMIDOpponentActionNodeOA2.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = random.Next(1, 100);
        playerFirstLIMIDOpponentActionNodeOA2.GetTable().SetData(tableData);
        
        tableData = playerFirstLIMIDOpponentActionNodeOA3.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = random.Next(1, 100);
        playerFirstLIMIDOpponentActionNodeOA3.GetTable().SetData(tableData);

       tableData = playerFirstLIMIDOpponentActionNodeOA4.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = random.Next(1, 100);
        playerFirstLIMIDOpponentActionNodeOA4.GetTable().SetData(tableData);

        // This runs after all four first-seat tables are written back, so anything it sets in
        // these tables is not overwritten by the random values.
        SpecifyConstraintsInOpponentActionNodesPlayerFirst(playerFirstLIMID);

        // The second seat is filled from the same Random sequence, continuing after the last value
        // drawn for OA4 of the first domain.
        LabelledDCNode playerSecondLIMIDOpponentActionNodeOA1 = (LabelledDCNode) playerSecondLIMID.GetNodeByName("OA1");
        LabelledDCNode playerSecondLIMIDOpponentActionNodeOA2 = (LabelledDCNode) playerSecondLIMID.GetNodeByName("OA2");
        LabelledDCNode playerSecondLIMIDOpponentActionNodeOA3 = (LabelledDCNode) playerSecondLIMID.GetNodeByName("OA3");
        LabelledDCNode playerSecondLIMIDOpponentActionNodeOA4 = (LabelledDCNode) playerSecondLIMID.GetNodeByName("OA4");

        // As before, every entry of the table is replaced, whatever it held.
        tableData = playerSecondLIMIDOpponentActionNodeOA1.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = random.Next(1, 100);
        playerSecondLIMIDOpponentActionNodeOA1.GetTable().SetData(tableData);

        tableData = playerSecondLIMIDOpponentActionNodeOA2.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = random.Next(1, 100);
        playerSecondLIMIDOpponentActionNodeOA2.GetTable().SetData(tableData);
        
        tableData = playerSecondLIMIDOpponentActionNodeOA3.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = random.Next(1, 100);
        playerSecondLIMIDOpponentActionNodeOA3.GetTable().SetData(tableData);

        tableData = playerSecondLIMIDOpponentActionNodeOA4.GetTable().GetData();
        for (int i = 0; i < tableData.Length; ++i) tableData[i] = random.Next(1, 100);
        playerSecondLIMIDOpponentActionNodeOA4.GetTable().SetData(tableData);

        // This is called last, after the second seat's four tables are written back, matching the
        // order used for the first seat.
        SpecifyConstraintsInOpponentActionNodesPlayerSecond(playerSecondLIMID);
    }

    /// <summary>
    /// This delegates with bayesianSpecification false and epsilon 0.0, so zero probabilities read
    /// from the file reach the tables unchanged.
    /// </summary>
    public static void SpecifyOpponentStrategyFromFile
        (Domain playerFirstLIMID, 
        Domain playerSecondLIMID, 
        string opponentStrategyFileName) {
        SpecifyOpponentStrategyFromFile(playerFirstLIMID, playerSecondLIMID, opponentStrategyFileName, false, 0.0);
    }

    /// <summary>
    /// The strategy file is read into two dictionaries keyed by information-set string. Matching
    /// triples are then written into fixed positions of the OA1 to OA4 tables of each domain, and
    /// each seat's constraint method runs at the end. Entries with no key in the file keep the
    /// values the tables already held.
    /// </summary>
    public static void SpecifyOpponentStrategyFromFile
        (Domain playerFirstLIMID,
        Domain playerSecondLIMID,
        string opponentStrategyFileName,
        bool bayesianSpecification,
        double epsilon) {
        // Lines whose action digit is 2 go to the first dictionary, which fills the first domain.
        // Every other line goes to the second, which fills the second domain.
        Dictionary<string, double[]> playerFirstOpponentStrategy = new Dictionary<string, double[]>();
        Dictionary<string, double[]> playerSecondOpponentStrategy = new Dictionary<string, double[]>();

        // The file is read line by line until the end, and the reader is disposed by the using
        // block even if parsing throws.
        using (StreamReader streamReader = new StreamReader(opponentStrategyFileName)) {
            while (!streamReader.EndOfStream) {
                string line = streamReader.ReadLine();
                // index points at the character just before '{'. For example, if '{' is at
                // position 7, index is 6, so infoSet is Substring(2, 4), covering positions 2 to
                // 5. Position 1 and the character just before '{' are skipped.
                int index = line.IndexOf('{') - 1;
                // Only the first character is taken as the action number, so a value with two
                // digits would not parse as intended.
                string actionNode = line.Substring(0, 1);
                string infoSet = line.Substring(2, index - 2);
                index = index + 2;
                // After index + 2, this points just past '{'. The length drops the final character
                // of the line, so the line must end with one closing character right after the
                // third number. With '{' at 7 in a line of 20 characters, this takes positions 8
                // to 18.
                string distribution = line.Substring(index, line.Length - index - 1);
                // At least three colon-separated parts are needed, or indexing distributionParts
                // throws IndexOutOfRangeException. Any extra parts are ignored.
                string[] distributionParts = distribution.Split(':');
                // int.Parse throws FormatException if the first character of the line is not a
                // digit.
                int actionNodeNumber = int.Parse(actionNode);
                // double.Parse uses the invariant culture, so the decimal separator in the file must
                // be '.'.
                double first = double.Parse(distributionParts[0], CultureInfo.InvariantCulture);
                double second = double.Parse(distributionParts[1], CultureInfo.InvariantCulture);
                double third = double.Parse(distributionParts[2], CultureInfo.InvariantCulture);
                // Dictionary.Add throws ArgumentException if the same information-set string
                // appears twice for the same seat, so every key must be unique within its group.
                if (actionNodeNumber == 2) {
                    playerFirstOpponentStrategy.Add(infoSet, new double[] { first, second, third});
                } else {
                    playerSecondOpponentStrategy.Add(infoSet, new double[] { first, second, third });
                }
            } // end while
        } // end using

        // Only values exactly equal to 0.0 are replaced, and the triple is not rescaled
        // afterwards. For example, {0, 0.4, 0.6} with epsilon 0.01 becomes {0.01, 0.4, 0.6}, which
        // sums to 1.01.
        if (bayesianSpecification) {
            foreach (KeyValuePair<string, double[]> keyValue in playerFirstOpponentStrategy) {
                // The arrays are changed in place through the dictionary value. This is allowed
                // inside foreach because no keys are added or removed.
                if (keyValue.Value[0] == 0.0) keyValue.Value[0] = epsilon;
                if (keyValue.Value[1] == 0.0) keyValue.Value[1] = epsilon;
                if (keyValue.Value[2] == 0.0) keyValue.Value[2] = epsilon;
            }
            foreach (KeyValuePair<string, double[]> keyValue in playerSecondOpponentStrategy) {
                if (keyValue.Value[0] == 0.0) keyValue.Value[0] = epsilon;
                if (keyValue.Value[1] == 0.0) keyValue.Value[1] = epsilon;
                if (keyValue.Value[2] == 0.0) keyValue.Value[2] = epsilon;
            }
        }

        // From here the tables are written from the parsed dictionaries. The fixed offsets below
        // assume each node's table has exactly the layout these strides describe.
        LabelledDCNode playerFirstLimidOpponentActionNodeOA1 = (LabelledDCNode) playerFirstLIMID.GetNodeByName("OA1");
        LabelledDCNode playerFirstLimidOpponentActionNodeOA2 = (LabelledDCNode) playerFirstLIMID.GetNodeByName("OA2");
        LabelledDCNode playerFirstLimidOpponentActionNodeOA3 = (LabelledDCNode) playerFirstLIMID.GetNodeByName("OA3");
        LabelledDCNode playerFirstLimidOpponentActionNodeOA4 = (LabelledDCNode) playerFirstLIMID.GetNodeByName("OA4");

        // OA1 of the first domain is laid out as card state times 2 histories times 3 entries.
        // Entry (i*2+h)*3+a uses h=0 for keys starting with "k:" and h=1 for keys starting with
        // "b:". For example, card state 4 with "b:" writes entries 27, 28 and 29.
        double[] tableData = playerFirstLimidOpponentActionNodeOA1.GetTable().GetData();
        // Card states run from 0 to 5, and each is turned into text by GetCardStringByState to
        // build the key.
        for (int i = 0; i < 6; ++i) {
            string key = string.Format("k:{0}:", GetCardStringByState(i));
            if (playerFirstOpponentStrategy.ContainsKey(key)) {
                // All three values of the triple go to consecutive entries, in the order they
                // appear in the file.
                tableData[(i * 2 + 0) * 3 + 0] = playerFirstOpponentStrategy[key][0];
                tableData[(i * 2 + 0) * 3 + 1] = playerFirstOpponentStrategy[key][1];
                tableData[(i * 2 + 0) * 3 + 2] = playerFirstOpponentStrategy[key][2];
            }
            key = string.Format("b:{0}:", GetCardStringByState(i));
            if (playerFirstOpponentStrategy.ContainsKey(key)) {
                tableData[(i * 2 + 1) * 3 + 0] = playerFirstOpponentStrategy[key][0];
                tableData[(i * 2 + 1) * 3 + 1] = playerFirstOpponentStrategy[key][1];
                tableData[(i * 2 + 1) * 3 + 2] = playerFirstOpponentStrategy[key][2];
            }
        }
        // Cards whose key is absent from the file leave these entries as GetData returned them.
        playerFirstLimidOpponentActionNodeOA1.GetTable().SetData(tableData);

        // Each card state owns a block of 32 entries, and only offsets 20 to 22 in each block are
        // written, from the "kbr:" key. For example, card state 2 writes entries 84, 85 and 86.
        tableData = playerFirstLimidOpponentActionNodeOA2.GetTable().GetData();
        for (int i = 0; i < 6; ++i) {
            string key = string.Format("kbr:{0}:", GetCardStringByState(i));
            if (playerFirstOpponentStrategy.ContainsKey(key)) {
                tableData[i * 32 + 20 + 0] = playerFirstOpponentStrategy[key][0];
                tableData[i * 32 + 20 + 1] = playerFirstOpponentStrategy[key][1];
                tableData[i * 32 + 20 + 2] = playerFirstOpponentStrategy[key][2];
            }
        }
        playerFirstLimidOpponentActionNodeOA2.GetTable().SetData(tableData);

        // The blocks are 336 entries per card0 and 56 per card1. Each history key writes 3 entries
        // at offsets 16 to 52 in steps of 4, so the fourth slot of each step is never written.
        tableData = playerFirstLimidOpponentActionNodeOA3.GetTable().GetData();
        for (int card0 = 0; card0 < 6; ++card0) {
            for (int card1 = 0; card1 < 6; ++card1) {
                // Pairs where both cards are the same state are skipped, so their entries keep
                // their prior values.
                if (card0 != card1) {
                    string key = string.Format("kk_k:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        // For example, card0 1 and card1 3 give a base of 336 + 168 = 504. The
                        // "kk_k" key then writes entries 520 to 522, and "bc_b" writes entries 548
                        // to 550.
                        tableData[card0 * 336 + card1 * 56 + 16 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 16 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 16 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("kk_b:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 336 + card1 * 56 + 20 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 20 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 20 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("kbc_k:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 336 + card1 * 56 + 24 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 24 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 24 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("kbc_b:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 336 + card1 * 56 + 28 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 28 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 28 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("kbrc_k:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 336 + card1 * 56 + 32 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 32 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 32 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("kbrc_b:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 336 + card1 * 56 + 36 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 36 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 36 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("bc_k:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 336 + card1 * 56 + 40 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 40 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 40 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("bc_b:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 336 + card1 * 56 + 44 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 44 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 44 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("brc_k:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 336 + card1 * 56 + 48 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 48 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 48 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("brc_b:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 336 + card1 * 56 + 52 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 336 + card1 * 56 + 52 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 336 + card1 * 56 + 52 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                }
            }
        }
        // The table is written back once, after all card pairs and all nine history keys have been
        // placed.
        playerFirstLimidOpponentActionNodeOA3.GetTable().SetData(tableData);

        // The blocks are 360 entries per card0 and 60 per card1, with five keys at offsets 45, 48,
        // 51, 54 and 57. These are packed in steps of 3, so they fill entries 45 to 59 of each
        // block with no gaps.
        tableData = playerFirstLimidOpponentActionNodeOA4.GetTable().GetData();
        for (int card0 = 0; card0 < 6; ++card0) {
            for (int card1 = 0; card1 < 6; ++card1) {
                if (card0 != card1) {
                    string key = string.Format("kk_kbr:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        // For example, card0 0 and card1 5 give a base of 300. Here "kk_kbr" fills
                        // entries 345 to 347, and "brc_kbr" fills entries 357 to 359.
                        tableData[card0 * 360 + card1 * 60 + 45 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 360 + card1 * 60 + 45 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 360 + card1 * 60 + 45 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("kbc_kbr:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 360 + card1 * 60 + 48 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 360 + card1 * 60 + 48 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 360 + card1 * 60 + 48 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("kbrc_kbr:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 360 + card1 * 60 + 51 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 360 + card1 * 60 + 51 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 360 + card1 * 60 + 51 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("bc_kbr:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 360 + card1 * 60 + 54 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 360 + card1 * 60 + 54 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 360 + card1 * 60 + 54 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                    key = string.Format("brc_kbr:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerFirstOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 360 + card1 * 60 + 57 + 0] = playerFirstOpponentStrategy[key][0];
                        tableData[card0 * 360 + card1 * 60 + 57 + 1] = playerFirstOpponentStrategy[key][1];
                        tableData[card0 * 360 + card1 * 60 + 57 + 2] = playerFirstOpponentStrategy[key][2];
                    }
                }
            }
        }
        playerFirstLimidOpponentActionNodeOA4.GetTable().SetData(tableData);

        // This runs only after all four first-seat tables are written back, in the same order as
        // in the random version.
        SpecifyConstraintsInOpponentActionNodesPlayerFirst(playerFirstLIMID);

        // The second domain's tables use different strides and different keys, built from the
        // second dictionary.
        LabelledDCNode playerSecondLimidOpponentActionNodeOA1 = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA1");
        LabelledDCNode playerSecondLimidOpponentActionNodeOA2 = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA2");
        LabelledDCNode playerSecondLimidOpponentActionNodeOA3 = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA3");
        LabelledDCNode playerSecondLimidOpponentActionNodeOA4 = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA4");

        // OA1 here has 2 entries per card state, read from keys with an empty history (":card:").
        tableData = playerSecondLimidOpponentActionNodeOA1.GetTable().GetData();
        for (int i = 0; i < 6; ++i) {
            string key = string.Format(":{0}:", GetCardStringByState(i));
            if (playerSecondOpponentStrategy.ContainsKey(key)) {
                // Only the second and third values of the triple are used, and the first is
                // dropped. For example, card state 3 writes entries 6 and 7.
                tableData[i * 2 + 0] = playerSecondOpponentStrategy[key][1];
                tableData[i * 2 + 1] = playerSecondOpponentStrategy[key][2];
            }
        }
        playerSecondLimidOpponentActionNodeOA1.GetTable().SetData(tableData);

        // Each card state owns a block of 25 entries: "kb:" writes offsets 10 to 12 and "br:"
        // writes offsets 20 to 22. For example, card state 1 writes entries 35 to 37 and 45 to 47.
        tableData = playerSecondLimidOpponentActionNodeOA2.GetTable().GetData();
        for (int i = 0; i < 6; ++i) {
            string key = string.Format("kb:{0}:", GetCardStringByState(i));
            if (playerSecondOpponentStrategy.ContainsKey(key)) {
                tableData[i * 25 + 10 + 0] = playerSecondOpponentStrategy[key][0];
                tableData[i * 25 + 10 + 1] = playerSecondOpponentStrategy[key][1];
                tableData[i * 25 + 10 + 2] = playerSecondOpponentStrategy[key][2];
            }
            key = string.Format("br:{0}:", GetCardStringByState(i));
            if (playerSecondOpponentStrategy.ContainsKey(key)) {
                tableData[i * 25 + 20 + 0] = playerSecondOpponentStrategy[key][0];
                tableData[i * 25 + 20 + 1] = playerSecondOpponentStrategy[key][1];
                tableData[i * 25 + 20 + 2] = playerSecondOpponentStrategy[key][2];
            }
        }
        playerSecondLimidOpponentActionNodeOA2.GetTable().SetData(tableData);

        // The blocks are 162 entries per card0 and 27 per card1, with five keys at offsets 12 to
        // 24 in steps of 3. Like OA1 of this domain, each key writes only values [1] and [2], so
        // one entry of every step of 3 stays untouched.
        tableData = playerSecondLimidOpponentActionNodeOA3.GetTable().GetData();
        for (int card0 = 0; card0 < 6; ++card0) {
            for (int card1 = 0; card1 < 6; ++card1) {
                if (card0 != card1) {
                    string key = string.Format("kk_:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        // For example, card0 2 and card1 0 give a base of 324. Here "kk_" writes
                        // entries 336 and 337, and "bc_" writes entries 345 and 346.
                        tableData[card0 * 162 + card1 * 27 + 12 + 0] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 162 + card1 * 27 + 12 + 1] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("kbc_:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 162 + card1 * 27 + 15 + 0] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 162 + card1 * 27 + 15 + 1] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("kbrc_:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 162 + card1 * 27 + 18 + 0] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 162 + card1 * 27 + 18 + 1] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("bc_:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 162 + card1 * 27 + 21 + 0] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 162 + card1 * 27 + 21 + 1] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("brc_:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 162 + card1 * 27 + 24 + 0] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 162 + card1 * 27 + 24 + 1] = playerSecondOpponentStrategy[key][2];
                    }
                }
            }
        }
        // The write-back covers the whole array, including the entries that came back unchanged
        // from GetData.
        playerSecondLimidOpponentActionNodeOA3.GetTable().SetData(tableData);

        // The blocks are 480 entries per card0 and 80 per card1, with ten keys at offsets 40 to 76
        // in steps of 4. Each writes all three values, leaving the fourth slot of every step as it
        // was.
        tableData = playerSecondLimidOpponentActionNodeOA4.GetTable().GetData();
        for (int card0 = 0; card0 < 6; ++card0) {
            for (int card1 = 0; card1 < 6; ++card1) {
                if (card0 != card1) {
                    string key = string.Format("kk_kb:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        // For example, card0 1 and card1 2 give a base of 480 + 160 = 640. Here
                        // "kk_kb" writes entries 680 to 682, and "brc_br" writes entries 716 to
                        // 718.
                        tableData[card0 * 480 + card1 * 80 + 40 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 40 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 40 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("kk_br:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 480 + card1 * 80 + 44 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 44 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 44 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("kbc_kb:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 480 + card1 * 80 + 48 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 48 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 48 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("kbc_br:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 480 + card1 * 80 + 52 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 52 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 52 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("kbrc_kb:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 480 + card1 * 80 + 56 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 56 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 56 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("kbrc_br:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 480 + card1 * 80 + 60 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 60 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 60 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("bc_kb:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 480 + card1 * 80 + 64 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 64 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 64 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("bc_br:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 480 + card1 * 80 + 68 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 68 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 68 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("brc_kb:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 480 + card1 * 80 + 72 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 72 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 72 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                    key = string.Format("brc_br:{0}:{1}", GetCardStringByState(card0), GetCardStringByState(card1));
                    if (playerSecondOpponentStrategy.ContainsKey(key)) {
                        tableData[card0 * 480 + card1 * 80 + 76 + 0] = playerSecondOpponentStrategy[key][0];
                        tableData[card0 * 480 + card1 * 80 + 76 + 1] = playerSecondOpponentStrategy[key][1];
                        tableData[card0 * 480 + card1 * 80 + 76 + 2] = playerSecondOpponentStrategy[key][2];
                    }
                }
            }
        }
        // All second-seat tables are now set. Any of them with no matching keys in the file is
        // written back with its earlier contents.
        playerSecondLimidOpponentActionNodeOA4.GetTable().SetData(tableData);

        // This runs last, on the fully written second-seat tables, mirroring the first-seat call
        // above.
        SpecifyConstraintsInOpponentActionNodesPlayerSecond(playerSecondLIMID);
    }

} // end class LIMIDUtilities
