// STAND-IN for the IXSAZO engine's inference (not in the repo): exact variable elimination over the
// tables of a domain. Chance tables and the tables of decisions not yet made (read as policies) are
// used with each column normalised, a column of zeros as uniform; evidence enters as indicator
// factors; nodes that are not ancestors of what a query asks about are left out, since they sum to
// one.
using System;
using System.Collections.Generic;
using IxsazoInterop.Enums;

namespace IxsazoStandIn
{
    internal sealed class Factor
    {
        internal List<EngineNode> Variables;
        internal double[] Values;

        internal Factor(List<EngineNode> variables, double[] values)
        {
            Variables = variables;
            Values = values;
        }

        /// <summary>A node's table as a factor, its columns normalised unless it is a utility.</summary>
        internal static Factor OfNode(EngineNode node)
        {
            double[] values = (double[])node.Table.Data.Clone();
            int states = node.Cardinality;
            if (node.Category != EngineNode.Utility)
                for (int column = 0; column < values.Length; column += states)
                {
                    double sum = 0;
                    for (int i = 0; i < states; i++) sum += values[column + i];
                    for (int i = 0; i < states; i++) values[column + i] = sum > 0 ? values[column + i] / sum : 1.0 / states;
                }
            return new Factor(node.TableVariables, values);
        }

        internal static Factor OfEvidence(EngineNode node)
        {
            double[] values = new double[node.Cardinality];
            values[node.Evidence] = 1;
            return new Factor(new List<EngineNode> { node }, values);
        }

        /// <summary>Multiplies the factors and sums out the variable eliminate (null for none); the
        /// result runs over the remaining variables in the given order, fastest first.</summary>
        internal static Factor MultiplySum(List<Factor> factors, EngineNode eliminate, List<EngineNode> order)
        {
            List<EngineNode> union = new List<EngineNode>(order);
            if (eliminate != null && !union.Contains(eliminate)) union.Add(eliminate);
            foreach (Factor factor in factors)
                foreach (EngineNode variable in factor.Variables)
                    if (!union.Contains(variable)) union.Add(variable);
            int n = union.Count, count = factors.Count;
            int[] cards = new int[n];
            int[,] strides = new int[count, n];
            int[] resultStrides = new int[n];
            int total = 1, resultSize = 1;
            for (int u = 0; u < n; u++)
            {
                cards[u] = union[u].Cardinality;
                total *= cards[u];
                if (u < order.Count)
                {
                    resultStrides[u] = resultSize;
                    resultSize *= cards[u];
                }
            }
            for (int f = 0; f < count; f++)
            {
                int stride = 1;
                foreach (EngineNode variable in factors[f].Variables)
                {
                    strides[f, union.IndexOf(variable)] = stride;
                    stride *= variable.Cardinality;
                }
            }
            double[] result = new double[resultSize];
            int[] counter = new int[n], index = new int[count];
            int resultIndex = 0;
            for (int t = 0; t < total; t++)
            {
                double product = 1;
                for (int f = 0; f < count && product != 0; f++) product *= factors[f].Values[index[f]];
                result[resultIndex] += product;
                for (int u = 0; u < n; u++)
                {
                    counter[u]++;
                    for (int f = 0; f < count; f++) index[f] += strides[f, u];
                    resultIndex += resultStrides[u];
                    if (counter[u] < cards[u]) break;
                    for (int f = 0; f < count; f++) index[f] -= strides[f, u] * cards[u];
                    resultIndex -= resultStrides[u] * cards[u];
                    counter[u] = 0;
                }
            }
            return new Factor(new List<EngineNode>(order), result);
        }
    }

    internal static class Inference
    {
        /// <summary>The node and all its ancestors, added to the set.</summary>
        private static void AddAncestors(EngineNode node, HashSet<EngineNode> set)
        {
            if (!set.Add(node)) return;
            foreach (EngineNode parent in node.Parents) AddAncestors(parent, set);
        }

        /// <summary>The joint factor over target (fastest first) of the evidence, the chance tables,
        /// the policies of the decisions but free, and the utility node's table if one is given.</summary>
        internal static Factor Query(EngineDomain domain, List<EngineNode> target, EngineNode free, EngineNode utility)
        {
            HashSet<EngineNode> relevant = new HashSet<EngineNode>();
            foreach (EngineNode node in target) AddAncestors(node, relevant);
            foreach (EngineNode node in domain.Nodes)
                if (node.Evidence >= 0) AddAncestors(node, relevant);
            if (utility != null) AddAncestors(utility, relevant);
            List<Factor> factors = new List<Factor>();
            foreach (EngineNode node in domain.Nodes)
            {
                if (!relevant.Contains(node)) continue;
                // A decision with evidence has been made: its policy no longer counts.
                if (node.Category == EngineNode.Chance || (node.Category == EngineNode.Decision && node != free && node.Evidence < 0))
                    factors.Add(Factor.OfNode(node));
                if (node.Evidence >= 0) factors.Add(Factor.OfEvidence(node));
            }
            if (utility != null) factors.Add(Factor.OfNode(utility));
            relevant.Remove(utility);
            List<EngineNode> eliminate = new List<EngineNode>();
            foreach (EngineNode node in relevant)
                if (!target.Contains(node)) eliminate.Add(node);
            while (eliminate.Count > 0)
            {
                // Greedy order: the variable whose elimination touches the smallest table.
                EngineNode best = null;
                double bestSize = double.MaxValue;
                foreach (EngineNode variable in eliminate)
                {
                    HashSet<EngineNode> scope = new HashSet<EngineNode>();
                    foreach (Factor factor in factors)
                        if (factor.Variables.Contains(variable)) scope.UnionWith(factor.Variables);
                    double size = 1;
                    foreach (EngineNode node in scope) size *= node.Cardinality;
                    if (size < bestSize)
                    {
                        bestSize = size;
                        best = variable;
                    }
                }
                List<Factor> touching = factors.FindAll(factor => factor.Variables.Contains(best));
                factors.RemoveAll(factor => factor.Variables.Contains(best));
                HashSet<EngineNode> rest = new HashSet<EngineNode>();
                foreach (Factor factor in touching) rest.UnionWith(factor.Variables);
                rest.Remove(best);
                factors.Add(Factor.MultiplySum(touching, best, new List<EngineNode>(rest)));
                eliminate.Remove(best);
            }
            return Factor.MultiplySum(factors, null, target);
        }

        private static double Sum(double[] values)
        {
            double sum = 0;
            foreach (double value in values) sum += value;
            return sum;
        }

        /// <summary>Checks the network: acyclic and discrete.</summary>
        internal static h_error_t Compile(EngineDomain domain)
        {
            Dictionary<EngineNode, int> state = new Dictionary<EngineNode, int>();
            foreach (EngineNode node in domain.Nodes)
            {
                if (node.Kind != 0) return h_error_t.h_error_CG_LIMID;
                if (HasCycle(node, state)) return h_error_t.h_error_cycle_1;
            }
            domain.Compiled = true;
            return h_error_t.h_no_error;
        }

        private static bool HasCycle(EngineNode node, Dictionary<EngineNode, int> state)
        {
            int mark;
            if (state.TryGetValue(node, out mark)) return mark == 1;
            state[node] = 1;
            foreach (EngineNode parent in node.Parents)
                if (HasCycle(parent, state)) return true;
            state[node] = 2;
            return false;
        }

        /// <summary>The probability of the evidence, with the decision tables as policies.</summary>
        internal static double ProbabilityOfEvidence(EngineDomain domain)
        {
            return Sum(Query(domain, new List<EngineNode>(), null, null).Values);
        }

        /// <summary>Sequential learning from the evidence for each chance node with an experience table.</summary>
        internal static h_error_t Adapt(EngineDomain domain)
        {
            foreach (EngineNode node in domain.Nodes)
            {
                if (node.Category != EngineNode.Chance || node.Experience == null) continue;
                double[] family = Query(domain, node.TableVariables, null, null).Values;
                double evidence = Sum(family);
                if (evidence <= 0) return h_error_t.h_error_inconsistency;
                double[] old = Factor.OfNode(node).Values;
                int states = node.Cardinality;
                for (int configuration = 0; configuration < node.Experience.Data.Length; configuration++)
                {
                    double experience = node.Experience.Data[configuration];
                    if (experience <= 0) continue;
                    double faded = (node.Fading == null ? 1 : node.Fading.Data[configuration]) * experience, seen = 0;
                    for (int i = 0; i < states; i++) seen += family[configuration * states + i] / evidence;
                    double updated = faded + seen;
                    for (int i = 0; i < states; i++)
                        node.Table.Data[configuration * states + i] =
                            (faded * old[configuration * states + i] + family[configuration * states + i] / evidence) / updated;
                    node.Experience.Data[configuration] = updated;
                }
            }
            return h_error_t.h_no_error;
        }

        /// <summary>Single policy updating: each decision in turn, latest first, gets for every
        /// configuration of its parents the options of highest expected utility (ties share
        /// equally), with the other decisions' tables as their policies; repeated until no table
        /// changes.</summary>
        internal static void UpdatePolicies(EngineDomain domain)
        {
            List<EngineNode> decisions = domain.Nodes.FindAll(node => node.Category == EngineNode.Decision);
            List<EngineNode> utilities = domain.Nodes.FindAll(node => node.Category == EngineNode.Utility);
            decisions.Reverse();
            bool changed = true;
            for (int sweep = 0; changed && sweep < 50; sweep++)
            {
                changed = false;
                foreach (EngineNode decision in decisions)
                {
                    List<EngineNode> target = decision.TableVariables;
                    double[] expected = new double[decision.Table.Data.Length];
                    foreach (EngineNode utility in utilities)
                    {
                        double[] part = Query(domain, target, decision, utility).Values;
                        for (int i = 0; i < expected.Length; i++) expected[i] += part[i];
                    }
                    int states = decision.Cardinality;
                    for (int column = 0; column < expected.Length; column += states)
                    {
                        double best = double.MinValue;
                        for (int i = 0; i < states; i++) best = Math.Max(best, expected[column + i]);
                        double tolerance = 1e-9 * Math.Max(1, Math.Abs(best));
                        int ties = 0;
                        for (int i = 0; i < states; i++) if (expected[column + i] >= best - tolerance) ties++;
                        for (int i = 0; i < states; i++)
                        {
                            double policy = expected[column + i] >= best - tolerance ? 1.0 / ties : 0;
                            if (Math.Abs(decision.Table.Data[column + i] - policy) > 1e-12) changed = true;
                            decision.Table.Data[column + i] = policy;
                        }
                    }
                }
            }
        }
    }
}
