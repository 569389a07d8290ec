/*
 * Builds a fixed table of three-element probability vectors for a small card game, chosen by two
 * integer arguments. ConstructStrategy fills a new Dictionary section by section. Each key is a
 * colon-separated string made of a leading digit, an action-history string and one of six card
 * codes: kh, ks, qh, qs, jh and js. Some sections add these keys directly; others pass a history
 * prefix and a vector to the three AddProbabilityTriple_ helpers. Every vector written here has a
 * single 1 at index 0, 1 or 2. Raising aggressiveness moves more card groups from index 1 to index
 * 2, raising tightness moves more groups to index 0, and a new dictionary is built on each call.
 */
using System.Collections.Generic;

public static partial class StrategyUtilities
{

    // Basic strategies we can construct
   
    // Aggressiveness = 0 for fold, 1 for check/call, 2 for bet/raise, 3 for all in (mostly doesn't matter)
    // Tightness = 0 for all 3, 1 for top two, 2 for top one. (3-card groups)
    public static Dictionary<string, double[]> ConstructStrategy(int aggressiveness, int tightness)
    {
        // The dictionary starts empty and goes back to the caller unchanged in form. If tightness
        // is outside 0 to 2, no section matches and the result is empty; nothing here validates
        // either argument or throws for it. If tightness is valid but aggressiveness is outside 0
        // to 3, only the two sections that test tightness alone run. Every literal entry goes
        // through Dictionary.Add, so a key repeated by a later edit raises ArgumentException
        // rather than replacing the earlier vector.
        Dictionary<string, double[]> strategy = new Dictionary<string, double[]>();

        // Pre-flop
        if (tightness == 0)
        {
            // With tightness 0, no preflop entry puts weight on index 0, so every card code stays
            // at index 1 or 2. Aggressiveness then moves one card group per step from index 1 to
            // index 2: none at 0, the k-cards at 1, k and q at 2, and all three groups at 3. At
            // aggressiveness 0, all twelve entries below get index 1.
            if (aggressiveness == 0)
            {
                // Each card code appears under the two history strings k and b, with its two suit
                // variants side by side. Every preflop branch adds this same set of twelve keys
                // and changes only the vectors. A lookup for any of them therefore succeeds
                // whenever tightness is 0 to 2 and aggressiveness is 0 to 3.
                strategy.Add("2:k:kh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:ks::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:kh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:ks::", new double[] { 0, 1, 0 });
                // The q-card keys keep index 1 under both histories, so at aggressiveness 0 the
                // table treats k-, q- and j-cards identically. That changes only in the branches
                // below.
                strategy.Add("2:k:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:qs::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:qs::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:js::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Aggressiveness 1 moves only the k-cards to index 2, under both histories. The
                // q-cards and j-cards stay at index 1 exactly as in the aggressiveness-0 branch.
                // For example, ConstructStrategy(1, 0) maps "2:b:ks::" to {0, 0, 1} but maps
                // "2:b:qs::" to {0, 1, 0}.
                strategy.Add("2:k:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:qs::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:qs::", new double[] { 0, 1, 0 });
                // The j-card entries are identical to those of the aggressiveness-0 branch. This
                // branch differs from the previous one only in the four k-card keys.
                strategy.Add("2:k:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:js::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 2)
            {
                // Aggressiveness 2 adds the q-cards to the index-2 group, so eight of the twelve
                // keys now carry {0, 0, 1}. For example, ConstructStrategy(2, 0) gives {0, 0, 1}
                // for "2:k:qh::" and {0, 1, 0} for "2:k:jh::".
                strategy.Add("2:k:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:qh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:qs::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:qh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:qs::", new double[] { 0, 0, 1 });
                // The j-cards are the only group still at index 1 here. Only aggressiveness 3
                // moves them in this tightness.
                strategy.Add("2:k:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:js::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 3)
            {
                // Aggressiveness 3 sends all twelve keys to index 2, so under this branch the
                // table no longer depends on the card or on whether the history is k or b. Only
                // under tightness 0 does the value 3 produce a table different from the value 2.
                // The tightness-1 and tightness-2 branches fold 3 into a shared branch.
                strategy.Add("2:k:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:qh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:qs::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:qh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:qs::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:jh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:js::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:jh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:js::", new double[] { 0, 0, 1 });

            }
        }
        else if (tightness == 1)
        {
            // Tightness 1 introduces index 0, but only for the j-cards and only under history b.
            // Under history k the same cards keep index 1. Tracing ConstructStrategy(0, 1):
            // "2:k:jh::" gives {0, 1, 0}, while "2:b:jh::" gives {1, 0, 0}.
            if (aggressiveness == 0)
            {
                strategy.Add("2:k:kh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:ks::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:kh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:ks::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:qs::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:qs::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:js::", new double[] { 0, 1, 0 });
                // These two j-card entries under b are the only index-0 vectors in this branch.
                // They stay at index 0 in every tightness-1 branch, so no aggressiveness value
                // overrides the tightness rule for them.
                strategy.Add("2:b:jh::", new double[] { 1, 0, 0 });
                strategy.Add("2:b:js::", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Apart from the two j-card entries under b, this branch writes the same vectors
                // as the tightness-0, aggressiveness-1 branch: k-cards at index 2, and q-cards and
                // j-cards under k at index 1.
                strategy.Add("2:k:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:qs::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:qs::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:js::", new double[] { 0, 1, 0 });
                // Here the index-0 entries sit next to index-2 entries for the k-cards. Within one
                // table, aggressiveness and tightness act on different card groups rather than
                // competing for the same keys.
                strategy.Add("2:b:jh::", new double[] { 1, 0, 0 });
                strategy.Add("2:b:js::", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 2 || aggressiveness == 3)
            {
                strategy.Add("2:k:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:qh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:qs::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:qh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:qs::", new double[] { 0, 0, 1 });
                // Even at the highest aggressiveness, the j-cards under history k stay at index 1,
                // never at index 2. Tightness 1 therefore caps the index-2 group at the k-cards
                // and q-cards.
                strategy.Add("2:k:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:js::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:jh::", new double[] { 1, 0, 0 });
                strategy.Add("2:b:js::", new double[] { 1, 0, 0 });
            }
        }
        else if (tightness == 2)
        {
            // Tightness 2 extends index 0 to the q-cards under history b, so only the k-cards
            // avoid index 0 under b. Under history k every card still gets index 1.
            // ConstructStrategy(0, 2) therefore maps "2:b:qh::" to {1, 0, 0} and "2:k:qh::" to {0,
            // 1, 0}.
            if (aggressiveness == 0)
            {
                strategy.Add("2:k:kh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:ks::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:kh::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:ks::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:qs::", new double[] { 0, 1, 0 });
                // Four of the twelve keys now carry {1, 0, 0}: both q-cards and both j-cards, all
                // under b. History k never receives index 0 in any preflop branch.
                strategy.Add("2:b:qh::", new double[] { 1, 0, 0 });
                strategy.Add("2:b:qs::", new double[] { 1, 0, 0 });
                strategy.Add("2:k:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:js::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:jh::", new double[] { 1, 0, 0 });
                strategy.Add("2:b:js::", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 1 || aggressiveness == 2 || aggressiveness == 3)
            {
                strategy.Add("2:k:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:k:ks::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:kh::", new double[] { 0, 0, 1 });
                strategy.Add("2:b:ks::", new double[] { 0, 0, 1 });
                // The q-cards and j-cards under history k stay at index 1 even at aggressiveness
                // 3. In this branch, only a k-card reaches index 2.
                strategy.Add("2:k:qh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:qs::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:qh::", new double[] { 1, 0, 0 });
                strategy.Add("2:b:qs::", new double[] { 1, 0, 0 });
                strategy.Add("2:k:jh::", new double[] { 0, 1, 0 });
                strategy.Add("2:k:js::", new double[] { 0, 1, 0 });
                strategy.Add("2:b:jh::", new double[] { 1, 0, 0 });
                strategy.Add("2:b:js::", new double[] { 1, 0, 0 });
            }
        }


        // Flop with no action
        if (tightness == 0)
        {
            // This section reads only tightness and never tests aggressiveness. Even an
            // out-of-range aggressiveness, such as 7 with tightness 0, still produces these six
            // "2:kbr:" entries. No vector here uses index 2, and at tightness 0 all six card codes
            // get index 1.
            strategy.Add("2:kbr:kh::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:ks::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:qh::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:qs::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:jh::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:js::", new double[] { 0, 1, 0 });
        }
        else if (tightness == 1)
        {
            // At tightness 1 the j-cards drop to index 0 after history kbr. This matches the
            // preflop pattern in which tightness 1 removes only the j group, while k-cards and
            // q-cards keep index 1.
            strategy.Add("2:kbr:kh::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:ks::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:qh::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:qs::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:jh::", new double[] { 1, 0, 0 });
            strategy.Add("2:kbr:js::", new double[] { 1, 0, 0 });
        }
        else if (tightness == 2)
        {
            // Only the two k-cards keep index 1, and the four q-card and j-card entries go to
            // index 0. Every tightness value fills the same six keys, so this section's key set
            // does not change as long as tightness is 0, 1 or 2.
            strategy.Add("2:kbr:kh::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:ks::", new double[] { 0, 1, 0 });
            strategy.Add("2:kbr:qh::", new double[] { 1, 0, 0 });
            strategy.Add("2:kbr:qs::", new double[] { 1, 0, 0 });
            strategy.Add("2:kbr:jh::", new double[] { 1, 0, 0 });
            strategy.Add("2:kbr:js::", new double[] { 1, 0, 0 });
        }


        // Flop with check/bet
        if (tightness == 0)
        {
            // Each history prefix in this section gets three helper calls, one per helper, each
            // with its own vector. The prefixes form two blocks of five, ending in _k and _b, over
            // the same leading histories kk, kbc, kbrc, bc and brc. At tightness 0 and
            // aggressiveness 0, all thirty calls pass {0, 1, 0}.
            if (aggressiveness == 0)
            {
                // The helpers are always called in the same order: KK_QQ_JJ, then KQ_QK_KJ, then
                // JK_QJ_JQ. Across this section's branches, the first helper is the first to
                // receive {0, 0, 1} as aggressiveness rises. It is also the one that never
                // receives {1, 0, 0} as tightness rises.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });

                // Histories starting with b (bc and brc) receive the same vectors as those
                // starting with k in every branch of this section. Only the _k or _b suffix and
                // the helper position ever change the vector chosen.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_k", new double[] { 0, 1, 0 });

                // The _b block repeats the _k block's five histories. Under tightness 0 both
                // blocks always receive identical vectors, so the suffix matters only once
                // tightness is 1 or 2.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_b", new double[] { 0, 1, 0 });

            }
            else if (aggressiveness == 1)
            {
                // Aggressiveness 1 raises only the first helper's vector to index 2, for all ten
                // prefixes. KQ_QK_KJ and JK_QJ_JQ keep index 1. This is the same one-group step
                // seen in the preflop aggressiveness-1 branch, applied helper by helper.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_k", new double[] { 0, 1, 0 });

                // From here on, the _b prefixes repeat the _k prefixes' vectors call for call. A
                // change to one half of this branch that is not copied to the other would make the
                // suffix significant at tightness 0.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_b", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 2)
            {
                // Aggressiveness 2 raises the first two helpers to index 2 and leaves JK_QJ_JQ at
                // index 1 for all ten prefixes. For example, after ConstructStrategy(2, 0), the
                // "2:kbc_k" calls receive {0, 0, 1}, {0, 0, 1} and {0, 1, 0} in helper order.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_k", new double[] { 0, 1, 0 });

                // The _b prefixes get exactly the vectors given to the _k prefixes above. At
                // tightness 0, the third helper still sits at index 1 on both halves.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_b", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_b", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 3)
            {
                // Aggressiveness 3 passes {0, 0, 1} to all thirty calls, so this branch makes no
                // distinction among helpers, prefixes or suffixes. Together with the other
                // tightness-0 branches, the index-2 group grows from zero helpers to three as
                // aggressiveness goes from 0 to 3.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_k", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_k", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_k", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_b", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_b", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
            }
        }
        else if (tightness == 1)
        {
            // Under tightness 1 the _k prefixes still receive only {0, 1, 0}, but each _b prefix
            // passes {1, 0, 0} to JK_QJ_JQ. As a result, ConstructStrategy(0, 1) gives that
            // helper's group index 0 after "2:kk_b" but index 1 after "2:kk_k".
            if (aggressiveness == 0)
            {
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_b", new double[] { 0, 1, 0 });
                // This is the first {1, 0, 0} in this branch, and it appears on all five _b
                // prefixes in the third-helper slot. The first two helpers on _b prefixes keep
                // index 1.
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_b", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 1)
            {
                // With aggressiveness 1 and tightness 1, the first helper gets index 2 on all ten
                // prefixes. The second helper stays at index 1 everywhere, and the third stays at
                // index 1 on _k and index 0 on _b. This combines the aggressiveness-1 step with
                // the tightness-1 rule without either overriding the other.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_b", new double[] { 0, 1, 0 });
                // Even with aggressiveness 1, the third helper's vector on the _b prefixes stays
                // at index 0. Tightness sets the index-0 entries, and aggressiveness only shifts
                // the remaining entries between index 1 and index 2.
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_b", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 2 and 3 share this branch under tightness 1. The first two
                // helpers get index 2 on every prefix, while JK_QJ_JQ gets index 1 on _k and index
                // 0 on _b. For example, ConstructStrategy(3, 1) passes {0, 0, 1}, {0, 0, 1} and
                // {1, 0, 0} for "2:kk_b".
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_b", new double[] { 0, 0, 1 });
                // Within one prefix, this branch uses all three vector kinds: two index-2 vectors
                // and one index-0 vector. No call in this branch passes index 1 on a _b prefix.
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_b", new double[] { 1, 0, 0 });
            }
        }
        else if (tightness == 2)
        {
            // Tightness 2 adds the second helper to the index-0 set on the _b prefixes, leaving
            // only KK_QQ_JJ at index 1 there. On the _k prefixes all three helpers still get index
            // 1, so the suffix alone decides between index 0 and index 1 for two of the three
            // helpers.
            if (aggressiveness == 0)
            {
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_b", new double[] { 0, 1, 0 });
                // This branch is the first to pass {1, 0, 0} to KQ_QK_KJ. It does so on all five
                // _b prefixes, matching how tightness 2 extended index 0 to the q-cards preflop.
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_b", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_b", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 1 || aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 1, 2 and 3 are indistinguishable under tightness 2. The first
                // helper gets index 2 on every prefix. The other two get index 1 on _k and index 0
                // on _b, so each _b prefix pairs one index-2 call with two index-0 calls.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_k", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_k", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_k", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_b", new double[] { 0, 0, 1 });
                // On the _b prefixes the second and third helpers stay at index 0 whatever the
                // aggressiveness. This is the strongest tightness effect in this section.
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_b", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_b", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_b", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_b", new double[] { 1, 0, 0 });
            }
        }


        // Flop after check/check or bet/call
        if (tightness == 0)
        {
            // Like the no-action flop section, this one branches on tightness only, so its fifteen
            // helper calls run for any aggressiveness value. It never passes a vector with index
            // 2. At tightness 0, every prefix ending in _kbr gets {0, 1, 0} from all three
            // helpers.
            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_kbr", new double[] { 0, 1, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_kbr", new double[] { 0, 1, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_kbr", new double[] { 0, 1, 0 });

            // The five prefixes here are the five leading histories of the previous section
            // followed by _kbr. They are the same across all three tightness branches, and only
            // the vectors differ.
            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_kbr", new double[] { 0, 1, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_kbr", new double[] { 0, 1, 0 });
        }
        else if (tightness == 1)
        {
            // Tightness 1 sends JK_QJ_JQ to index 0 after every _kbr prefix and keeps the other
            // two helpers at index 1. This is the same split the _b prefixes used in the
            // tightness-1, aggressiveness-0 branch above.
            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_kbr", new double[] { 1, 0, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_kbr", new double[] { 1, 0, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_kbr", new double[] { 1, 0, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_kbr", new double[] { 1, 0, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_kbr", new double[] { 1, 0, 0 });
        }
        else if (tightness == 2)
        {
            // Tightness 2 sends both KQ_QK_KJ and JK_QJ_JQ to index 0 and leaves only KK_QQ_JJ at
            // index 1. For example, ConstructStrategy(9, 2) still runs this branch and passes {0,
            // 1, 0}, {1, 0, 0} and {1, 0, 0} for "2:brc_kbr".
            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kk_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kk_kbr", new double[] { 1, 0, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kk_kbr", new double[] { 1, 0, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbc_kbr", new double[] { 1, 0, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbc_kbr", new double[] { 1, 0, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:kbrc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:kbrc_kbr", new double[] { 1, 0, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:kbrc_kbr", new double[] { 1, 0, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:bc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:bc_kbr", new double[] { 1, 0, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:bc_kbr", new double[] { 1, 0, 0 });

            AddProbabilityTriple_KK_QQ_JJ(strategy, "2:brc_kbr", new double[] { 0, 1, 0 });
            AddProbabilityTriple_KQ_QK_KJ(strategy, "2:brc_kbr", new double[] { 1, 0, 0 });
            AddProbabilityTriple_JK_QJ_JQ(strategy, "2:brc_kbr", new double[] { 1, 0, 0 });
        }

        // Flop after play other than pre-flop
        if (tightness == 0)
        {
            // These six keys have an empty history field. No branch of this section ever uses
            // index 0, at any tightness. Tightness only caps how many groups reach index 2: up to
            // all three at tightness 0, up to two at tightness 1, and one at tightness 2. At
            // aggressiveness 0, all six stay at index 1.
            if (aggressiveness == 0)
            {
                strategy.Add("1::kh::", new double[] { 0, 1, 0 });
                strategy.Add("1::ks::", new double[] { 0, 1, 0 });
                strategy.Add("1::qh::", new double[] { 0, 1, 0 });
                strategy.Add("1::qs::", new double[] { 0, 1, 0 });
                strategy.Add("1::jh::", new double[] { 0, 1, 0 });
                strategy.Add("1::js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Aggressiveness 1 moves the k-cards to index 2 and leaves the q-cards and j-cards
                // at index 1. The later tightness-1 aggressiveness-1 branch and the tightness-2
                // aggressiveness 1-to-3 branch write exactly these vectors.
                strategy.Add("1::kh::", new double[] { 0, 0, 1 });
                strategy.Add("1::ks::", new double[] { 0, 0, 1 });
                strategy.Add("1::qh::", new double[] { 0, 1, 0 });
                strategy.Add("1::qs::", new double[] { 0, 1, 0 });
                strategy.Add("1::jh::", new double[] { 0, 1, 0 });
                strategy.Add("1::js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 2)
            {
                // Aggressiveness 2 moves the k-cards and q-cards to index 2. For example,
                // ConstructStrategy(2, 0) maps "1::qs::" to {0, 0, 1} and "1::js::" to {0, 1, 0}.
                strategy.Add("1::kh::", new double[] { 0, 0, 1 });
                strategy.Add("1::ks::", new double[] { 0, 0, 1 });
                strategy.Add("1::qh::", new double[] { 0, 0, 1 });
                strategy.Add("1::qs::", new double[] { 0, 0, 1 });
                strategy.Add("1::jh::", new double[] { 0, 1, 0 });
                strategy.Add("1::js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 3)
            {
                // At aggressiveness 3 all six keys carry {0, 0, 1}. Only tightness 0 reaches this
                // uniform table, because the other tightness values group 3 with lower
                // aggressiveness values.
                strategy.Add("1::kh::", new double[] { 0, 0, 1 });
                strategy.Add("1::ks::", new double[] { 0, 0, 1 });
                strategy.Add("1::qh::", new double[] { 0, 0, 1 });
                strategy.Add("1::qs::", new double[] { 0, 0, 1 });
                strategy.Add("1::jh::", new double[] { 0, 0, 1 });
                strategy.Add("1::js::", new double[] { 0, 0, 1 });
            }
        }
        else if (tightness == 1)
        {
            // Although tightness is 1, no card gets index 0 here. The vectors match the
            // tightness-0, aggressiveness-0 branch exactly, so for these keys tightness 1 changes
            // nothing at aggressiveness 0.
            if (aggressiveness == 0)
            {
                strategy.Add("1::kh::", new double[] { 0, 1, 0 });
                strategy.Add("1::ks::", new double[] { 0, 1, 0 });
                strategy.Add("1::qh::", new double[] { 0, 1, 0 });
                strategy.Add("1::qs::", new double[] { 0, 1, 0 });
                strategy.Add("1::jh::", new double[] { 0, 1, 0 });
                strategy.Add("1::js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Same vectors as the tightness-0, aggressiveness-1 branch: only the k-cards reach
                // index 2.
                strategy.Add("1::kh::", new double[] { 0, 0, 1 });
                strategy.Add("1::ks::", new double[] { 0, 0, 1 });
                strategy.Add("1::qh::", new double[] { 0, 1, 0 });
                strategy.Add("1::qs::", new double[] { 0, 1, 0 });
                strategy.Add("1::jh::", new double[] { 0, 1, 0 });
                strategy.Add("1::js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 2 and 3 share this branch, and both give the vectors of the
                // tightness-0, aggressiveness-2 branch. As a result, ConstructStrategy(3, 1)
                // leaves "1::jh::" at {0, 1, 0}, while ConstructStrategy(3, 0) maps it to {0, 0,
                // 1}.
                strategy.Add("1::kh::", new double[] { 0, 0, 1 });
                strategy.Add("1::ks::", new double[] { 0, 0, 1 });
                strategy.Add("1::qh::", new double[] { 0, 0, 1 });
                strategy.Add("1::qs::", new double[] { 0, 0, 1 });
                strategy.Add("1::jh::", new double[] { 0, 1, 0 });
                strategy.Add("1::js::", new double[] { 0, 1, 0 });
            }
        }
        else if (tightness == 2)
        {
            // At tightness 2 and aggressiveness 0 every key still gets index 1. The "1::" keys are
            // unaffected by tightness unless aggressiveness is positive.
            if (aggressiveness == 0)
            {
                strategy.Add("1::kh::", new double[] { 0, 1, 0 });
                strategy.Add("1::ks::", new double[] { 0, 1, 0 });
                strategy.Add("1::qh::", new double[] { 0, 1, 0 });
                strategy.Add("1::qs::", new double[] { 0, 1, 0 });
                strategy.Add("1::jh::", new double[] { 0, 1, 0 });
                strategy.Add("1::js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 1 || aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 1, 2 and 3 all give just the k-cards at index 2. This caps the
                // index-2 group at one card group regardless of how high aggressiveness goes.
                strategy.Add("1::kh::", new double[] { 0, 0, 1 });
                strategy.Add("1::ks::", new double[] { 0, 0, 1 });
                strategy.Add("1::qh::", new double[] { 0, 1, 0 });
                strategy.Add("1::qs::", new double[] { 0, 1, 0 });
                strategy.Add("1::jh::", new double[] { 0, 1, 0 });
                strategy.Add("1::js::", new double[] { 0, 1, 0 });
            }
        }


        // Turn/River with no action
        if (tightness == 0)
        {
            // The keys here carry history kb or br. In every branch of this section the br entries
            // get {0, 1, 0} unless tightness sends them to index 0, so only the kb entries respond
            // to aggressiveness. At tightness 0 and aggressiveness 0, all twelve get index 1.
            if (aggressiveness == 0)
            {
                strategy.Add("1:kb:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:jh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:js::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:jh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Aggressiveness 1 moves only the k-cards under kb to index 2. The k-cards under
                // br stay at index 1, so ConstructStrategy(1, 0) maps "1:kb:kh::" to {0, 0, 1} and
                // "1:br:kh::" to {0, 1, 0}.
                strategy.Add("1:kb:kh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:ks::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:jh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:js::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:jh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 2)
            {
                // Aggressiveness 2 moves the k-cards and q-cards under kb to index 2. The br
                // entries for the same cards keep index 1, and the j-cards keep index 1 under both
                // histories.
                strategy.Add("1:kb:kh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:ks::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:qs::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:jh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:js::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:jh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:js::", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 3)
            {
                // Even at aggressiveness 3 only the six kb keys reach index 2, and the six br keys
                // stay at {0, 1, 0}. This differs from the preflop aggressiveness-3 branch, which
                // made every key uniform.
                strategy.Add("1:kb:kh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:ks::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:qs::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:jh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:js::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:jh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:js::", new double[] { 0, 1, 0 });
            }
        }
        else if (tightness == 1)
        {
            // Unlike preflop, where tightness 1 affected only history b, here the j-cards go to
            // index 0 under both kb and br. ConstructStrategy(0, 1) maps both "1:kb:js::" and
            // "1:br:js::" to {1, 0, 0}.
            if (aggressiveness == 0)
            {
                strategy.Add("1:kb:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:kb:js::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:js::", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Aggressiveness 1 adds index 2 for the k-cards under kb only. The four j-card
                // keys stay at index 0, so three vector kinds appear in this branch.
                strategy.Add("1:kb:kh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:ks::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:kb:js::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:js::", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 2 and 3 share this branch. The k-cards and q-cards under kb get
                // index 2, their br counterparts keep index 1, and all four j-card keys keep index
                // 0.
                strategy.Add("1:kb:kh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:ks::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:qs::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:qh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:qs::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:kb:js::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:js::", new double[] { 1, 0, 0 });
            }
        }
        else if (tightness == 2)
        {
            // Tightness 2 sends the q-cards and j-cards to index 0 under both histories, so eight
            // of the twelve keys carry {1, 0, 0}. Only the k-cards keep index 1.
            if (aggressiveness == 0)
            {
                strategy.Add("1:kb:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qh::", new double[] { 1, 0, 0 });
                strategy.Add("1:kb:qs::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:qh::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:qs::", new double[] { 1, 0, 0 });
                strategy.Add("1:kb:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:kb:js::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:js::", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 1 || aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 1 to 3 change only the two k-cards under kb, to index 2. The
                // k-cards under br keep index 1, and the other eight keys remain at index 0.
                strategy.Add("1:kb:kh::", new double[] { 0, 0, 1 });
                strategy.Add("1:kb:ks::", new double[] { 0, 0, 1 });
                strategy.Add("1:br:kh::", new double[] { 0, 1, 0 });
                strategy.Add("1:br:ks::", new double[] { 0, 1, 0 });
                strategy.Add("1:kb:qh::", new double[] { 1, 0, 0 });
                strategy.Add("1:kb:qs::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:qh::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:qs::", new double[] { 1, 0, 0 });
                strategy.Add("1:kb:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:kb:js::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:jh::", new double[] { 1, 0, 0 });
                strategy.Add("1:br:js::", new double[] { 1, 0, 0 });
            }
        }


        // Turn/River with check/bet
        if (tightness == 0)
        {
            // The prefixes here end in a bare underscore. No branch of this section passes {1, 0,
            // 0} at any tightness, so as with the "1::" keys, tightness only changes how
            // aggressiveness values are grouped. At tightness 0 and aggressiveness 0 all fifteen
            // calls pass index 1.
            if (aggressiveness == 0)
            {
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });

                // The five prefixes are the same leading histories used in the flop sections, here
                // under digit 1 with only the trailing underscore.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Aggressiveness 1 raises only KK_QQ_JJ to index 2 on all five prefixes. This is
                // the same one-group step as in the matching flop branch, but without any _k or _b
                // split.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 2)
            {
                // Aggressiveness 2 raises the first two helpers to index 2 and keeps JK_QJ_JQ at
                // index 1. For example, ConstructStrategy(2, 0) passes {0, 0, 1}, {0, 0, 1} and
                // {0, 1, 0} for "1:bc_".
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 3)
            {
                // At aggressiveness 3 every call passes {0, 0, 1}. Only tightness 0 reaches this
                // uniform result for the bare-underscore prefixes.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_", new double[] { 0, 0, 1 });
            }
        }
        else if (tightness == 1)
        {
            // Although tightness is 1, all fifteen calls pass index 1, identical to the
            // tightness-0, aggressiveness-0 branch. No index 0 appears for these prefixes.
            if (aggressiveness == 0)
            {
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Same vectors as the tightness-0, aggressiveness-1 branch: only the first helper
                // reaches index 2.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 2 and 3 share this branch and match the tightness-0,
                // aggressiveness-2 vectors. Therefore ConstructStrategy(3, 1) keeps JK_QJ_JQ at
                // index 1, while ConstructStrategy(3, 0) sends it to index 2.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_", new double[] { 0, 1, 0 });
            }
        }
        else if (tightness == 2)
        {
            // At tightness 2 and aggressiveness 0 all calls still pass {0, 1, 0}. This section's
            // output equals the tightness-0 and tightness-1 output for aggressiveness 0.
            if (aggressiveness == 0)
            {
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 1 || aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 1 to 3 all raise only KK_QQ_JJ to index 2. Tightness 2 therefore
                // caps the index-2 group at one helper for these prefixes.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_", new double[] { 0, 1, 0 });
            }
        }


        // Turn/River after check/check or bet/call
        if (tightness == 0)
        {
            // There are ten prefixes here, five ending in _kb and five in _br. Across every branch
            // the _br prefixes never receive index 2; it goes only to _kb prefixes, as with the kb
            // and br keys in the no-action section. At tightness 0 and aggressiveness 0, all
            // thirty calls pass index 1.
            if (aggressiveness == 0)
            {
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });

                // The _br half starts here. In this branch it receives the same vectors as the _kb
                // half, and only positive aggressiveness separates the two halves.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Aggressiveness 1 raises KK_QQ_JJ to index 2 on the five _kb prefixes only. For
                // example, ConstructStrategy(1, 0) passes {0, 0, 1} to that helper for "1:kk_kb"
                // but {0, 1, 0} for "1:kk_br".
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });

                // Every _br call in this branch passes index 1, the same as at aggressiveness 0.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 2)
            {
                // Aggressiveness 2 raises the first two helpers to index 2 on the _kb prefixes and
                // leaves JK_QJ_JQ at index 1. The _br prefixes still receive only {0, 1, 0}.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });

                // The _br half is again all index 1. In this section aggressiveness has no effect
                // on _br prefixes at any value.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
            }
            else if (aggressiveness == 3)
            {
                // At aggressiveness 3 all fifteen _kb calls pass {0, 0, 1}. The fifteen _br calls
                // below still pass {0, 1, 0}, so even the most aggressive table keeps this split.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });

                // These _br vectors are unchanged from aggressiveness 0, which confirms that index
                // 2 never reaches a _br prefix here.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_br", new double[] { 0, 1, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
            }
        }
        else if (tightness == 1)
        {
            // Under tightness 1, JK_QJ_JQ gets index 0 on all ten prefixes, on both _kb and _br,
            // and the other two helpers keep index 1. This matches how the no-action section
            // applied tightness 1 to both kb and br keys.
            if (aggressiveness == 0)
            {
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_kb", new double[] { 1, 0, 0 });

                // The _br half repeats the _kb half exactly in this branch: first two helpers at
                // index 1, third at index 0.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_br", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 1)
            {
                // Aggressiveness 1 raises KK_QQ_JJ to index 2 on the _kb prefixes only, while
                // JK_QJ_JQ stays at index 0 everywhere. Each _kb prefix therefore gets vectors {0,
                // 0, 1}, {0, 1, 0} and {1, 0, 0} in helper order.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_kb", new double[] { 1, 0, 0 });

                // On the _br prefixes, the first two helpers keep index 1 and the third keeps
                // index 0, the same as at aggressiveness 0.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_br", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 2 and 3 share this branch. The first two helpers reach index 2 on
                // the _kb prefixes, and JK_QJ_JQ stays at index 0 on all ten prefixes. For
                // example, ConstructStrategy(3, 1) passes {0, 0, 1}, {0, 0, 1} and {1, 0, 0} for
                // "1:bc_kb".
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_kb", new double[] { 1, 0, 0 });

                // The _br prefixes still use index 1 for the first two helpers. Index 2 stays
                // confined to _kb prefixes under every tightness.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_br", new double[] { 1, 0, 0 });
            }
        }
        else if (tightness == 2)
        {
            // Tightness 2 sends KQ_QK_KJ and JK_QJ_JQ to index 0 on all ten prefixes and leaves
            // only KK_QQ_JJ at index 1. With aggressiveness 0, the _kb and _br halves are
            // identical.
            if (aggressiveness == 0)
            {
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_kb", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_kb", new double[] { 1, 0, 0 });

                // The _br half repeats the _kb vectors exactly: one index-1 call followed by two
                // index-0 calls per prefix.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_br", new double[] { 1, 0, 0 });
            }
            else if (aggressiveness == 1 || aggressiveness == 2 || aggressiveness == 3)
            {
                // Aggressiveness 1 to 3 all raise only KK_QQ_JJ on the _kb prefixes, and the other
                // two helpers stay at index 0. For example, ConstructStrategy(2, 2) passes {0, 0,
                // 1}, {1, 0, 0} and {1, 0, 0} for "1:kbrc_kb".
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_kb", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_kb", new double[] { 0, 0, 1 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_kb", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_kb", new double[] { 1, 0, 0 });

                // On the _br prefixes KK_QQ_JJ keeps index 1 even at aggressiveness 3, and the
                // other two helpers keep index 0, the same as the tightness-2, aggressiveness-0
                // branch.
                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kk_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kk_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kk_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbc_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:kbrc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:kbrc_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:kbrc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:bc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:bc_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:bc_br", new double[] { 1, 0, 0 });

                AddProbabilityTriple_KK_QQ_JJ(strategy, "1:brc_br", new double[] { 0, 1, 0 });
                AddProbabilityTriple_KQ_QK_KJ(strategy, "1:brc_br", new double[] { 1, 0, 0 });
                AddProbabilityTriple_JK_QJ_JQ(strategy, "1:brc_br", new double[] { 1, 0, 0 });
            }
        }

        // The caller receives this dictionary itself. With tightness 0 to 2 and aggressiveness 0
        // to 3, the method makes thirty-six literal Add calls and ninety helper calls. With
        // tightness in range but aggressiveness out of range, only six literal entries and fifteen
        // helper calls run. With tightness out of range, the dictionary is empty.
        return strategy;
    }

}
