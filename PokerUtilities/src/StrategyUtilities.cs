/*
 * Fills a lookup dictionary whose keys join a betting string with an ordered two-card hand, such
 * as bettingString plus ":kh:qs:", and whose values are three-element probability arrays. The
 * three private helpers each write one shared triple under every key of a group of hands drawn
 * from hearts and spades, in both card orders, so a lookup succeeds whichever card comes first.
 * Callers pass the dictionary in, and each helper adds to it. The public method builds a whole
 * table through the two-argument overload of ConstructStrategy and hands it to SaveStrategyToFile
 * with the file name.
 */
using System.Collections.Generic;

/* This is a class of static methods that support the construction of hand strategies
 * for the poker agents. */
public static partial class StrategyUtilities
{
    /* KK, QQ, JJ share the same probability triple. */
    private static void AddProbabilityTriple_KK_QQ_JJ(Dictionary<string, double[]> lookupStrategy, string bettingString,
        double[] probabilityTriple)
    {
        // Only the first three entries of probabilityTriple are read, and they go into a fresh
        // array for each key, so later edits to one key's array leave the other keys and the
        // caller's array alone; a triple shorter than three throws IndexOutOfRangeException. With
        // bettingString "cr" this key is "cr:kh:ks:".
        lookupStrategy.Add(bettingString + ":kh:ks:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":qh:qs:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":jh:js:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        // The reversed card orders are separate keys, so each pair takes two entries, six in all;
        // Dictionary.Add throws ArgumentException on an existing key, so this helper can run only
        // once per betting string on a given dictionary.
        lookupStrategy.Add(bettingString + ":ks:kh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":qs:qh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":js:jh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
    }
    /* KQ, QK, KJ */
    private static void AddProbabilityTriple_KQ_QK_KJ(Dictionary<string, double[]> lookupStrategy, string bettingString,
        double[] probabilityTriple)
    {
        // Each rank order gets all four heart/spade combinations, giving twelve keys per call:
        // four KQ, four QK and four KJ.
        lookupStrategy.Add(bettingString + ":kh:qh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":kh:qs:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":ks:qh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":ks:qs:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        // The QK keys reverse the KQ keys above, so a king-queen hand finds the same triple in
        // either order.
        lookupStrategy.Add(bettingString + ":qh:kh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":qh:ks:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":qs:kh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":qs:ks:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        // Only king-first orders of K and J are written here; the jack-first keys come from
        // AddProbabilityTriple_JK_QJ_JQ, so both helpers are needed to cover every K-J key.
        lookupStrategy.Add(bettingString + ":kh:jh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":kh:js:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":ks:jh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":ks:js:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
    }
    /* JK, QJ, JQ */
    private static void AddProbabilityTriple_JK_QJ_JQ(Dictionary<string, double[]> lookupStrategy, string bettingString,
        double[] probabilityTriple)
    {
        // These JK keys complete the K-J pairs started in AddProbabilityTriple_KQ_QK_KJ, and since
        // they come from a separate call they can carry a different triple than the KJ keys.
        lookupStrategy.Add(bettingString + ":jh:kh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":jh:ks:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":js:kh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":js:ks:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        // QJ and JQ both live in this helper, so a queen-jack hand gets one triple in either
        // order; a second call with the same bettingString throws on the first duplicate key.
        lookupStrategy.Add(bettingString + ":qh:jh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":qh:js:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":qs:jh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":qs:js:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":jh:qh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":jh:qs:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":js:qh:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
        lookupStrategy.Add(bettingString + ":js:qs:", new double[3] { probabilityTriple[0], probabilityTriple[1], probabilityTriple[2] });
    }

    /* This constructs a strategy table for a given aggressiveness and tightness parameter
     * and saves it to the given file. */
    public static void ConstructStrategy(int aggressiveness, int tightness, string filename)
    {
        // The table returned by the two-argument overload is passed straight to SaveStrategyToFile
        // and not kept after this method returns.
        SaveStrategyToFile(StrategyUtilities.ConstructStrategy(aggressiveness, tightness), filename);
    }
}
