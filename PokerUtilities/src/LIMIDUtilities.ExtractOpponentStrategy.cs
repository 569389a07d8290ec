/*
 * Writes the values held in the tables of four nodes, named OA1 to OA4, from each of two domains
 * into one text file, with one line per history and card combination. Both domains are compiled
 * first. The first domain's tables are then written with a leading "2:" and the second domain's
 * with "1:", in the order OA1, OA2, OA3, OA4. Each line has the form
 * prefix:history:card:card:{v1:v2:v3}, where the cards come from GetCardStringByState and each
 * value is either FormatDouble of a fixed offset into the flat table array or a formatted literal
 * 0. A run writes 936 lines in all.
 */
using System;
using SOLRIFEN;

public static partial class LIMIDUtilities
{
	/// <summary>
	/// Both domains must contain nodes named OA1 to OA4 whose tables reach the largest indices used
	/// below. A shorter array throws IndexOutOfRangeException partway through, and the lines
	/// written before it stay in the file.
	/// </summary>
	public static void ExtractOpponentStrategyToFile(Domain playerFirstLIMID, Domain playerSecondLIMID, 
		string opponentStrategyFileName)
	{
		// Each domain's compilation is tried on its own, and any exception is caught and dropped.
		// A failure on the first domain does not stop the second from compiling, and the export
		// runs either way.
		try
		{
			playerFirstLIMID.Compile();
		}
		catch (Exception)
		{
		}

		try
		{
			playerSecondLIMID.Compile();
		}
		catch (Exception)
		{
		}
		
		// StreamWriter(string) creates or overwrites the file. The using block disposes it, which
		// flushes the lines already written, even if an exception is thrown while indexing the
		// tables.
		using (System.IO.StreamWriter oppStratFile = new System.IO.StreamWriter(opponentStrategyFileName))
		{
			// These four variables first hold the first domain's nodes and are later reassigned to
			// the second domain's nodes. Each table is fetched just before the loop that indexes
			// it.
			LabelledDCNode OA1;
			LabelledDCNode OA2;
			LabelledDCNode OA3;
			LabelledDCNode OA4;
		
			// The cast throws InvalidCastException if the node found under this name is not a
			// LabelledDCNode.
			OA1 = (LabelledDCNode)playerFirstLIMID.GetNodeByName("OA1");
			OA2 = (LabelledDCNode)playerFirstLIMID.GetNodeByName("OA2");
			OA3 = (LabelledDCNode)playerFirstLIMID.GetNodeByName("OA3");
			OA4 = (LabelledDCNode)playerFirstLIMID.GetNodeByName("OA4");
			// OA1 is read with a stride of 6 per card state i: offsets 0 to 2 feed the "k" line
			// and offsets 3 to 5 the "b" line. For i = 2 that is indices 12 to 14 and 15 to 17.
			double[] discretePotDistribution = OA1.GetTable().GetData();

			// i runs over six card states. Single-card lines leave the second card field empty,
			// which is why "::" follows the card.
			for (int i = 0; i < 6; i++)
			{
				oppStratFile.WriteLine("2:k:" + GetCardStringByState(i) + "::{" + 
					LIMIDUtilities.FormatDouble(discretePotDistribution[i * 6]) + ":" + 
					LIMIDUtilities.FormatDouble(discretePotDistribution[i * 6 + 1]) + ":" + 
					LIMIDUtilities.FormatDouble(discretePotDistribution[i * 6 + 2]) + "}");
				oppStratFile.WriteLine("2:b:" + GetCardStringByState(i) + "::{" +
					LIMIDUtilities.FormatDouble(discretePotDistribution[i * 6 + 3]) + ":" + 
					LIMIDUtilities.FormatDouble(discretePotDistribution[i * 6 + 4]) + ":" + 
					LIMIDUtilities.FormatDouble(discretePotDistribution[i * 6 + 5]) + "}");
			}

			// OA2 has a stride of 32 per card state, and only offsets 20 and 21 are read. The
			// third slot is a formatted literal 0 rather than a table entry. For i = 1 the line
			// reads indices 52 and 53.
			discretePotDistribution = OA2.GetTable().GetData();
			for (int i = 0; i < 6; i++)
			{
				oppStratFile.WriteLine("2:kbr:" + GetCardStringByState(i) + "::{" +
					LIMIDUtilities.FormatDouble(discretePotDistribution[i * 32 + 20]) + ":" + 
					LIMIDUtilities.FormatDouble(discretePotDistribution[i * 32 + 20 + 1]) + ":" + 
					LIMIDUtilities.FormatDouble(0) + "}");
			}

			// OA3 is indexed by two card states as i*336 + j*56, where 336 = 6*56, so each (i, j)
			// pair owns a 56-entry block. Ten lines read three entries each at offsets 16, 20, …,
			// 52, so entries 0 to 15 and every fourth entry are not read. For i = 1, j = 0 the
			// block starts at 336, and the kk_k line reads 352 to 354.
			discretePotDistribution = OA3.GetTable().GetData();
			for (int i = 0; i < 6; i++)
				for (int j = 0; j < 6; j++)
				{
					// Pairs with equal card states are skipped, so 30 of the 36 pairs are written,
					// giving 300 lines from this table.
					if (i != j)
					{
						// The card fields are written i then j, matching the order of the index
						// terms i*336 and j*56.
						oppStratFile.WriteLine("2:kk_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 16]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 16 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 16 + 2]) + "}");
						oppStratFile.WriteLine("2:kk_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 20]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 20 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 20 + 2]) + "}");
						// Offsets grow by 4 from one line to the next while each line reads 3
						// values. The offset and the history string must stay paired when lines
						// are added or reordered.
						oppStratFile.WriteLine("2:kbc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 24]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 24 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 24 + 2]) + "}");
						oppStratFile.WriteLine("2:kbc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 28]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 28 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 28 + 2]) + "}");
						oppStratFile.WriteLine("2:kbrc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 32]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 32 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 32 + 2]) + "}");
						oppStratFile.WriteLine("2:kbrc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 36]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 36 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 36 + 2]) + "}");
						oppStratFile.WriteLine("2:bc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 40]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 40 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 40 + 2]) + "}");
						oppStratFile.WriteLine("2:bc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 44]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 44 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 44 + 2]) + "}");
						oppStratFile.WriteLine("2:brc_k:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 48]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 48 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 48 + 2]) + "}");
						// This is the highest group in the block: entries 52 to 54 are read and
						// entry 55 is not. Across the table, i = 5 and j = 4 reach 1680 + 224 + 54
						// = 1958, so OA3 needs at least 1959 entries.
						oppStratFile.WriteLine("2:brc_b:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 52]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 52 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 336 + j * 56 + 52 + 2]) + "}");
					}
				}

			// OA4 gives each (i, j) pair a 60-entry block within 360 per i. Five lines read two
			// entries each at offsets 45, 48, 51, 54 and 57, and the third slot is a literal 0.
			// For i = 0, j = 1 the block starts at 60, so kk_kbr reads 105 and 106.
			discretePotDistribution = OA4.GetTable().GetData();
			for (int i = 0; i < 6; i++)
				for (int j = 0; j < 6; j++)
				{
					// Only distinct card states are written, so 30 pairs times 5 lines gives 150
					// lines. That brings the first domain's total to 12 + 6 + 300 + 150 = 468.
					if (i != j)
					{
						oppStratFile.WriteLine("2:kk_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 45]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 45 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(0) + "}");
						oppStratFile.WriteLine("2:kbc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 48]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 48 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(0) + "}");
						oppStratFile.WriteLine("2:kbrc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 51]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 51 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(0) + "}");
						oppStratFile.WriteLine("2:bc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 54]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 54 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(0) + "}");
						// Offset 57 reads entries 57 and 58, leaving entry 59 of each block
						// unread.
						oppStratFile.WriteLine("2:brc_kbr:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 57]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 360 + j * 60 + 57 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(0)  + "}");
					}
				}


			// Reassigning the same variables moves every following read to the second domain, and
			// from here the lines carry the prefix "1:" instead of "2:".
			OA1 = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA1");
			OA2 = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA2");
			OA3 = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA3");
			OA4 = (LabelledDCNode)playerSecondLIMID.GetNodeByName("OA4");
			// The second domain's OA1 has a stride of 2 per card state. Its two entries fill the
			// second and third slots, after a literal 0 in the first. For i = 3 that is indices 6
			// and 7.
			discretePotDistribution = OA1.GetTable().GetData();

			for (int i = 0; i < 6; i++)
			{

				// The history field is empty here, so the line starts "1::" before the card.
				oppStratFile.WriteLine("1::" + GetCardStringByState(i) + "::{" + LIMIDUtilities.FormatDouble(0) + ":" +
				                       LIMIDUtilities.FormatDouble(discretePotDistribution[i * 2]) + ":" +
				                       LIMIDUtilities.FormatDouble(discretePotDistribution[i * 2 + 1]) + "}");
			}

			// OA2 has a stride of 25 per card state. The "kb" line reads offsets 10 to 12 and the
			// "br" line offsets 20 to 22, so for i = 1 those are 35 to 37 and 45 to 47.
			discretePotDistribution = OA2.GetTable().GetData();
			for (int i = 0; i < 6; i++)
			{
				oppStratFile.WriteLine("1:kb:" + GetCardStringByState(i) + "::{" +
					LIMIDUtilities.FormatDouble((discretePotDistribution[i * 25 + 10])) + ":" + 
					LIMIDUtilities.FormatDouble((discretePotDistribution[i * 25 + 10 + 1])) + ":" +
				                       LIMIDUtilities.FormatDouble((discretePotDistribution[i * 25 + 10 + 2])) + "}");
				oppStratFile.WriteLine("1:br:" + GetCardStringByState(i) + "::{" + 
					LIMIDUtilities.FormatDouble((discretePotDistribution[i * 25 + 20])) + ":" +
					LIMIDUtilities.FormatDouble((discretePotDistribution[i * 25 + 20 + 1])) + ":" +
				                       LIMIDUtilities.FormatDouble((discretePotDistribution[i * 25 + 20 + 2])) + "}");
			}

			// OA3 here gives 27 entries to each (i, j) pair and 162 = 6*27 to each i. Five lines
			// read two entries each at offsets 12, 15, 18, 21 and 24, after a literal 0. For i =
			// 0, j = 2 the block starts at 54, so the kk_ line reads 66 and 67.
			discretePotDistribution = OA3.GetTable().GetData();
			for (int i = 0; i < 6; i++)
				for (int j = 0; j < 6; j++)
				{
					// Equal card states are skipped, so 30 pairs times 5 lines gives 150 lines.
					if (i != j)
					{
						oppStratFile.WriteLine("1:kk_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" +
						                       LIMIDUtilities.FormatDouble(0) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 12]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 12 + 1]) + "}");
						oppStratFile.WriteLine("1:kbc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" +
						                       LIMIDUtilities.FormatDouble(0) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 15]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 15 + 1]) + "}");
						oppStratFile.WriteLine("1:kbrc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(0) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 18]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 18 + 1]) + "}");
						oppStratFile.WriteLine("1:bc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) + ":{" +
						                       LIMIDUtilities.FormatDouble(0) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 21]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 21 + 1]) + "}");
						oppStratFile.WriteLine("1:brc_:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(0) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 24]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 162 + j * 27 + 24 + 1]) + "}");

					}
				}

			// OA4 gives 80 entries to each (i, j) pair and 480 = 6*80 to each i. Ten lines read
			// three entries each at offsets 40, 44, …, 76. For i = 2, j = 0 the block starts at
			// 960, so kk_kb reads 1000 to 1002.
			discretePotDistribution = OA4.GetTable().GetData();
			for (int i = 0; i < 6; i++)
				for (int j = 0; j < 6; j++)
				{
					// Thirty distinct pairs times 10 lines gives 300 lines. That brings the second
					// domain's total to 6 + 12 + 150 + 300 = 468, the same as the first domain's.
					if (i != j)
					{
						oppStratFile.WriteLine("1:kk_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 40]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 40 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 40 + 2]) + "}");
						oppStratFile.WriteLine("1:kk_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 44]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 44 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 44 + 2]) + "}");
						oppStratFile.WriteLine("1:kbc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 48]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 48 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 48 + 2]) + "}");
						oppStratFile.WriteLine("1:kbc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 52]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 52 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 52 + 2]) + "}");
						oppStratFile.WriteLine("1:kbrc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 56]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 56 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 56 + 2]) + "}");
						oppStratFile.WriteLine("1:kbrc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 60]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 60 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 60 + 2]) + "}");
						oppStratFile.WriteLine("1:bc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 64]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 64 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 64 + 2]) + "}");
						oppStratFile.WriteLine("1:bc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 68]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 68 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 68 + 2]) + "}");
						oppStratFile.WriteLine("1:brc_kb:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 72]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 72 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 72 + 2]) + "}");
						// This is the highest index read from this table: i = 5 and j = 4 give
						// 2400 + 320 + 78 = 2798, so OA4 needs at least 2799 entries.
						oppStratFile.WriteLine("1:brc_br:" + GetCardStringByState(i) + ":" + GetCardStringByState(j) +
						                       ":{" + LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 76]) + ":" + 
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 76 + 1]) + ":" +
						                       LIMIDUtilities.FormatDouble(
							                       discretePotDistribution[i * 480 + j * 80 + 76 + 2]) + "}");

					}
				}
		}
	}
}
