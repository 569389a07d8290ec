/*
 * Writes a strategy table to a text file, one entry per line, and blends several tables into one
 * by weighted averaging.
 */
using System.Collections.Generic;
using System.IO;

public static partial class StrategyUtilities
{
    public static void SaveStrategyToFile(Dictionary<string, double[]> lookupStrategy, string filename)
    {
        using (StreamWriter sw = new StreamWriter(filename))
        {
            foreach (KeyValuePair<string, double[]> kvp in lookupStrategy)
            {
                // Each line reads key{raise:call:fold}. Lines come out in the dictionary's
                // enumeration order.
                sw.WriteLine(kvp.Key + "{" + LIMIDUtilities.FormatDouble(kvp.Value[0]) + ":" + LIMIDUtilities.FormatDouble(kvp.Value[1]) + ":" + LIMIDUtilities.FormatDouble(kvp.Value[2]) + "}");
            }
        }
    }

    public static Dictionary<string, double[]> MixStrategies(Dictionary<string, double[]>[] lookupStrategies, double[] mixDistribution)
    {
        Dictionary<string, double[]> mixedStrategy = new Dictionary<string, double[]>();
        double[] mixedAction;
        // Keys come from the first table, so every other table must hold each of them, and
        // mixDistribution needs one weight per table. Example: weights 0.25 and 0.75 applied to
        // raise values 0.4 and 0.8 give a mixed raise of 0.7.
        foreach (string key in lookupStrategies[0].Keys)
        {
            mixedAction = new double[3];
            for (int k = 0; k < lookupStrategies.Length; k++)
            {
                mixedAction[0] += mixDistribution[k] * lookupStrategies[k][key][0];
                mixedAction[1] += mixDistribution[k] * lookupStrategies[k][key][1];
                mixedAction[2] += mixDistribution[k] * lookupStrategies[k][key][2];
            }
            mixedStrategy.Add(key, new double[3] { mixedAction[0], mixedAction[1], mixedAction[2] });
        }
        return mixedStrategy;
    }
}
