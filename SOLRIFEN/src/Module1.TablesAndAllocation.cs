/*
 * Works on native records reached through raw byte offsets. It covers attribute chains of 12-byte
 * key/value/next records, node-name checks, overflow-guarded size arithmetic with malloc/realloc
 * wrappers, and table creation, copying, swapping, storage allocation and pruning, plus several
 * domain-wide numeric queries. Most entry points fold their argument checks into a 0/1 code and
 * hand it to hhh9075; a nonzero reply makes them return null, -1 or code 1. Sizes are computed by
 * hhh9284 or hhh8907, whose all-ones overflow result hhh10560 and hhh7523 refuse before
 * allocating. The tiny paired methods set one static field to positive infinity and copy it into
 * another, so each copier sees infinity only after its partner has run.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Returns the sum of the double at offset 112 over the domain's nodes (list head at 564, next
    /// link at 256) whose kind word at offset 4 equals 9, or -1 when any check fails.
    /// </summary>
    internal static unsafe double hhh11525(NativeDomain* domain)
    {
        int invalid;
        if ((nint)domain == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        unsafe
        {
            NativeNode* node;
            NativeJunctionTree* tree;
            double total;
            h_error_t status;
            h_error_t check = (h_error_t)invalid;
            if ((int)hhh9075(check) != 0)
            {
                return -1d;
            }

            // A zero word at offset 652 sends code 14 through hhh9075, and a nonzero reply aborts
            // with -1.
            if (*(int*)((nint)domain + 652) == 0
                && (int)hhh9075((h_error_t)14) != 0)
            {
                return -1d;
            }

            // Every junction tree in the chain from offset 20 is visited. A tree whose word at 48
            // equals 10 raises code 18, which aborts the whole query if hhh9075 answers nonzero.
            tree = *(NativeJunctionTree**)((nint)domain + 20);
            while (tree != null)
            {
                if (*(int*)((nint)tree + 48) == 10
                    && (int)hhh9075((h_error_t)18) != 0)
                {
                    return -1d;
                }

                tree = *(NativeJunctionTree**)((nint)tree + 8);
            }

            // When the flag at 588 is zero, hhh9366 is called; a zero result becomes code 1 and
            // may abort.
            if (*(int*)((nint)domain + 588) == 0)
            {
                int notReady;
                if (hhh9366(domain) == 0)
                {
                    notReady = 1;
                }
                else
                {
                    notReady = 0;
                }
                status = (h_error_t)notReady;
                if ((int)hhh9075(status) != 0)
                {
                    return -1d;
                }
            }

            total = 0d;
            node = *(NativeNode**)((nint)domain + 564);
            // The flag at 588 is read again after hhh9366, and the sum is taken only if it is now
            // nonzero; otherwise 0 is returned. Example: two kind-9 nodes holding 0.25 and 0.5
            // give 0.75.
            if ((uint)(*(int*)((nint)domain + 588)) > 0u
                && node != null)
            {
                do
                {
                    if (*(int*)((nint)node + 4) == 9)
                    {
                        total = *(double*)((nint)node + 112) + total;
                    }

                    node = *(NativeNode**)((nint)node + 256);
                } while (node != null);
            }

            return total;
        }
    }
    /// <summary>
    /// Sets afg to positive infinity. cfp copies afg into afi, so calling cfp first leaves afi with
    /// whatever afg held before.
    /// </summary>
    internal static void cfo()
    {
        afg = double.PositiveInfinity;
    }
    internal static void cfp()
    {
        afi = afg;
    }
    /// <summary>
    /// Allocates a 12-byte attribute record (12 * 1 via hhh9284) and stores the key pointer, the
    /// value pointer and a null next link as three 32-bit words. The strings are stored as given,
    /// not copied, and hhh7686 later frees both, so they must come from the same heap. Returns null
    /// if allocation fails.
    /// </summary>
    internal static unsafe NativeAttribute* hhh11444(sbyte* key, sbyte* value)
    {
        NativeAttribute* attribute = (NativeAttribute*)hhh10560(hhh9284(12u, 1u));
        if (attribute == null)
        {
            return null;
        }

        unsafe
        {
            *((int*)attribute + 0) = (int)(key);
            *((int*)attribute + 1) = (int)(value);
            *((int*)attribute + 2) = (int)0;
            return attribute;
        }
    }
    /// <summary>
    /// Frees a whole attribute chain. For each record the next link at offset 8 is read before the
    /// key, the value and the record are freed, because the record cannot be read afterwards. A
    /// null list does nothing.
    /// </summary>
    internal static unsafe void hhh7686(NativeAttribute* list)
    {
        unsafe
        {
            if (list != null)
            {
                NativeAttribute* next;
                do
                {
                    next = *(NativeAttribute**)((nint)list + 8);
                    free(*(sbyte**)list);
                    free(*(sbyte**)((nint)list + 4));
                    free((void*)list);
                    list = next;
                } while (next != null);
            }
        }
    }
    /// <summary>
    /// Linear search of an attribute chain, comparing key with each record's key by strcmp. Returns
    /// the first match or null, so with duplicate keys the earlier record wins. key must be a
    /// NUL-terminated string.
    /// </summary>
    internal static unsafe NativeAttribute* cfq(NativeAttribute* list, sbyte* key)
    {
        unsafe
        {
            while (list != null)
            {
                if (strcmp(key, *(sbyte**)list) == 0)
                {
                    return list;
                }

                list = *(NativeAttribute**)((nint)list + 8);
            }

            return null;
        }
    }
    /// <summary>
    /// Returns 1 when name is one identifier (a letter or underscore, then letters, digits or
    /// underscores), or, if allowDots is nonzero, several such identifiers joined by single dots;
    /// otherwise 0. Examples: "a_1" gives 1, "a.b" gives 1 only with allowDots, and "1a" and ""
    /// give 0.
    /// </summary>
    internal static unsafe int cfr(sbyte* name, int allowDots)
    {
        unsafe
        {
            sbyte* cursor = name;
            while (isalpha((byte)(*cursor)) != 0
                || *cursor == 95)
            {
                cursor = (sbyte*)((nint)cursor + 1);
                while (isalnum((byte)(*cursor)) != 0
                    || *cursor == 95)
                {
                    cursor = (sbyte*)((nint)cursor + 1);
                }

                // Without dots allowed, or at any character other than '.', the identifier must
                // end here, so the result is 1 only when the cursor sits on the terminating NUL.
                if (allowDots == 0
                    || *cursor != 46)
                {
                    return *cursor == 0 ? 1 : 0;
                }

                // Skips the dot. The loop test then requires the next segment to start with a
                // letter or underscore, so "a." and "a..b" yield 0.
                cursor = (sbyte*)((nint)cursor + 1);
            }

            return 0;
        }
    }
    /// <summary>
    /// Checks the domain, then calls hhh8995 with the address of the list head at offset 1572, so
    /// that call can replace the head itself. A null domain returns code 1.
    /// </summary>
    internal static unsafe h_error_t SetDomainAttribute(NativeDomain* domain, sbyte* key, sbyte* value)
    {
        int invalid;
        if ((nint)domain == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t check = (h_error_t)invalid;
        if ((int)hhh9075(check) != 0)
        {
            return (h_error_t)1;
        }

        unsafe
        {
            return hhh8995((NativeAttribute**)((nint)domain + 1572), key, value, 1);
        }
    }
    /// <summary>
    /// Looks the key up in the domain's chain at offset 1572 with cfq and returns the stored value
    /// pointer at offset 4, not a copy. The result is null when domain or key is null or when the
    /// key is absent.
    /// </summary>
    internal static unsafe sbyte* GetDomainAttribute(NativeDomain* domain, sbyte* key)
    {
        NativeAttribute* attribute;
        h_error_t check;
        unsafe
        {
            if (domain != null
                && key != null)
            {
                check = (h_error_t)0;
            }
            else
            {
                check = (h_error_t)1;
            }

            if ((int)hhh9075(check) != 0)
            {
                return null;
            }

            attribute = cfq(*(NativeAttribute**)((nint)domain + 1572), key);
            sbyte* result;
            if (attribute != null)
            {
                result = *(sbyte**)((nint)attribute + 4);
            }
            else
            {
                result = null;
            }

            return result;
        }
    }
    /// <summary>
    /// Same as SetDomainAttribute, but on the node's chain head at offset 156.
    /// </summary>
    internal static unsafe h_error_t SetNodeAttribute(NativeNode* node, sbyte* key, sbyte* value)
    {
        int invalid;
        if ((nint)node == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t check = (h_error_t)invalid;
        if ((int)hhh9075(check) != 0)
        {
            return (h_error_t)1;
        }

        unsafe
        {
            return hhh8995((NativeAttribute**)((nint)node + 156), key, value, 1);
        }
    }
    /// <summary>
    /// Node counterpart of GetDomainAttribute, searching the chain at offset 156 and returning the
    /// stored value pointer itself.
    /// </summary>
    internal static unsafe sbyte* GetNodeAttribute(NativeNode* node, sbyte* key)
    {
        NativeAttribute* attribute;
        h_error_t check;
        unsafe
        {
            if (node != null
                && key != null)
            {
                check = (h_error_t)0;
            }
            else
            {
                check = (h_error_t)1;
            }

            if ((int)hhh9075(check) != 0)
            {
                return null;
            }

            attribute = cfq(*(NativeAttribute**)((nint)node + 156), key);
            sbyte* result;
            if (attribute != null)
            {
                result = *(sbyte**)((nint)attribute + 4);
            }
            else
            {
                result = null;
            }

            return result;
        }
    }
    /// <summary>
    /// Returns the live head of the domain's chain at offset 1572, not a copy, for walking with
    /// GetNextAttribute, GetAttributeKey and GetAttributeValue.
    /// </summary>
    internal static unsafe NativeAttribute* GetDomainAttributes(NativeDomain* domain)
    {
        int invalid;
        if ((nint)domain == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t check = (h_error_t)invalid;
        if ((int)hhh9075(check) != 0)
        {
            return null;
        }

        unsafe
        {
            return *(NativeAttribute**)((nint)domain + 1572);
        }
    }
    /// <summary>
    /// Returns the live head of the node's chain at offset 156.
    /// </summary>
    internal static unsafe NativeAttribute* GetNodeAttributes(NativeNode* node)
    {
        int invalid;
        if ((nint)node == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t check = (h_error_t)invalid;
        if ((int)hhh9075(check) != 0)
        {
            return null;
        }

        unsafe
        {
            return *(NativeAttribute**)((nint)node + 156);
        }
    }
    /// <summary>
    /// Reads the next link at offset 8, where null ends a walk. A null argument also returns null
    /// after code 1 goes through hhh9075, so the result alone does not tell the two apart.
    /// </summary>
    internal static unsafe NativeAttribute* GetNextAttribute(NativeAttribute* attribute)
    {
        int invalid;
        if ((nint)attribute == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t check = (h_error_t)invalid;
        if ((int)hhh9075(check) != 0)
        {
            return null;
        }

        unsafe
        {
            return *(NativeAttribute**)((nint)attribute + 8);
        }
    }
    /// <summary>
    /// Returns the key pointer stored in the record's first word.
    /// </summary>
    internal static unsafe sbyte* GetAttributeKey(NativeAttribute* attribute)
    {
        int invalid;
        if ((nint)attribute == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t check = (h_error_t)invalid;
        if ((int)hhh9075(check) != 0)
        {
            return null;
        }

        unsafe
        {
            return *(sbyte**)attribute;
        }
    }
    /// <summary>
    /// Returns the value pointer stored at offset 4.
    /// </summary>
    internal static unsafe sbyte* GetAttributeValue(NativeAttribute* attribute)
    {
        int invalid;
        if ((nint)attribute == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t check = (h_error_t)invalid;
        if ((int)hhh9075(check) != 0)
        {
            return null;
        }

        unsafe
        {
            return *(sbyte**)((nint)attribute + 4);
        }
    }
    /// <summary>
    /// Same pattern as cfo and cfp, for afk and then afm.
    /// </summary>
    internal static void cfs()
    {
        afk = double.PositiveInfinity;
    }
    internal static void cft()
    {
        afm = afk;
    }
    /// <summary>
    /// Scans the count (offset 32) of doubles starting at the data pointer (offset 44). It reports
    /// code 15 through hhh9075 at the first negative entry, and code 0 otherwise. NaN entries pass,
    /// since NaN &lt; 0 is false, and a zero count reports 0 without reading data.
    /// </summary>
    internal static unsafe h_error_t cfu(NativeTable* table)
    {
        uint count;
        double* data;
        unsafe
        {
            count = (uint)(*(int*)((nint)table + 32));
            data = *(double**)((nint)table + 44);
            if (count > 0u)
            {
                do
                {
                    if (*data < 0d)
                    {
                        return hhh9075((h_error_t)15);
                    }

                    count = count - 1u;
                    data = data + 1;
                } while (count > 0u);
            }

            return hhh9075((h_error_t)0);
        }
    }
    /// <summary>
    /// Links node and parent both ways. hhh6181 gets the address of the node's array slot (offset
    /// 20) and then of the parent's slot (offset 24). hhh12449 is called with each array and the
    /// other node only when both calls return 0; otherwise nothing is added and GetErrorCode's
    /// result is returned.
    /// </summary>
    internal static unsafe h_error_t cfw(NativeNode* node, NativeNode* parent)
    {
        NativeNode*** children;
        unsafe
        {
            NativeNode*** parents = (NativeNode***)((nint)node + 20);
            if ((int)hhh6181(parents) == 0)
            {
                children = (NativeNode***)((nint)parent + 24);
                if ((int)hhh6181(children) == 0)
                {
                    // The arrays are read back through the slots here rather than before, so any
                    // array hhh6181 stored in a slot is the one used.
                    hhh12449(*parents, parent);
                    hhh12449(*children, node);
                    return (h_error_t)0;
                }
            }
        }

        return GetErrorCode();
    }
    /// <summary>
    /// Calls hhh9339 on the parent's array at offset 24 with node, then on the node's array at
    /// offset 20 with parent. Neither pointer is checked, so both must be valid.
    /// </summary>
    internal static unsafe void cfx(NativeNode* node, NativeNode* parent)
    {
        unsafe
        {
            hhh9339(*(NativeNode***)((nint)parent + 24), node);
            hhh9339(*(NativeNode***)((nint)node + 20), parent);
        }
    }
    internal static void cfy()
    {
        afo = double.PositiveInfinity;
    }
    internal static void cfz()
    {
        afq = afo;
    }
    /// <summary>
    /// Sums the table entries strictly below delta; entries equal to delta are left out. Example:
    /// data {0.1, 0.3, 0.6} with delta 0.3 gives 0.1.
    /// </summary>
    internal static unsafe double cga(NativeTable* table, double delta)
    {
        uint count;
        double sum;
        double* data;
        unsafe
        {
            count = (uint)(*(int*)((nint)table + 32));
            data = *(double**)((nint)table + 44);
            sum = 0d;
            if (count > 0u)
            {
                do
                {
                    double value = *data;
                    if (value < delta)
                    {
                        sum = value + sum;
                    }

                    count = count - 1u;
                    data = data + 1;
                } while (count > 0u);
            }

            return sum;
        }
    }
    /// <summary>
    /// Finds a cut-off by halving epsilon at least once, then until the entries below the cut-off
    /// add up to less than epsilon. Example: data {0.01, 0.02, 0.97} with epsilon 0.05 first tries
    /// 0.025, whose sum 0.03 is below 0.05, so 0.025 is returned. For non-negative data it stops at
    /// the latest once the cut-off falls below the smallest positive entry.
    /// </summary>
    internal static unsafe double cgb(NativeTable* table, double epsilon)
    {
        double threshold = epsilon;
        do
        {
            threshold = threshold * 0.5;
        } while (cga(table, threshold) >= epsilon);
        return threshold;
    }
    /// <summary>
    /// Zeroes every entry below the cgb cut-off, so the total removed is less than epsilon.
    /// Continuing the example, 0.01 and 0.02 become 0 and 0.97 stays. The remaining entries are not
    /// rescaled here.
    /// </summary>
    internal static unsafe void cgc(NativeTable* table, double epsilon)
    {
        double* data;
        uint count;
        unsafe
        {
            count = (uint)(*(int*)((nint)table + 32));
            data = *(double**)((nint)table + 44);
            double threshold = cgb(table, epsilon);
            if (count > 0u)
            {
                do
                {
                    if (*data < threshold)
                    {
                        *data = 0d;
                    }

                    count = count - 1u;
                    data = data + 1;
                } while (count > 0u);
            }
        }
    }
    /// <summary>
    /// Returns the product of the double at offset 96 over the junction-tree chain at domain offset
    /// 20, or -1 if a check fails. The first tree is read before any null test, so the chain must
    /// be non-empty. Example: values 0.5 and 0.2 give 0.1.
    /// </summary>
    internal static unsafe double hhh7531(NativeDomain* domain)
    {
        int invalid;
        if ((nint)domain == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        unsafe
        {
            NativeJunctionTree* tree;
            double product;
            h_error_t check = (h_error_t)invalid;
            if ((int)hhh9075(check) != 0)
            {
                return -1d;
            }

            if (*(int*)((nint)domain + 652) == 0
                && (int)hhh9075((h_error_t)14) != 0)
            {
                return -1d;
            }

            tree = *(NativeJunctionTree**)((nint)domain + 20);
            product = *(double*)((nint)tree + 96);
            tree = *(NativeJunctionTree**)((nint)tree + 8);
            if (tree != null)
            {
                do
                {
                    product = *(double*)((nint)tree + 96) * product;
                    tree = *(NativeJunctionTree**)((nint)tree + 8);
                } while (tree != null);
            }

            return product;
        }
    }
    /// <summary>
    /// Prunes every clique table with cgc, reruns hhh8163 on each junction tree, rescales each
    /// tree's value at 96 and returns the product from hhh7531. It needs a non-null domain whose
    /// words at 568 and 580 are equal and epsilon &gt; 0, then the word at 652, hhh6470 returning 0
    /// and hhh9366 nonzero. Each failure returns -1.
    /// </summary>
    internal static unsafe double hhh12150(NativeDomain* domain, double epsilon)
    {
        h_error_t status;
        unsafe
        {
            NativeJunctionTree* tree;
            NativeClique* clique;
            double previous;
            h_error_t check;
            if (domain != null
                && *(int*)((nint)domain + 568) == *(int*)((nint)domain + 580)
                && epsilon > 0d)
            {
                check = (h_error_t)0;
            }
            else
            {
                check = (h_error_t)1;
            }

            if ((int)hhh9075(check) != 0)
            {
                return -1d;
            }

            if (*(int*)((nint)domain + 652) == 0
                && (int)hhh9075((h_error_t)14) != 0)
            {
                return -1d;
            }

            // Both conditions must hold: hhh6470 must return 0 and hhh9366 nonzero, otherwise code
            // 1 goes through hhh9075.
            if (hhh6470(domain) == 0
                && hhh9366(domain) != 0)
            {
                status = (h_error_t)0;
            }
            else
            {
                status = (h_error_t)1;
            }

            if ((int)hhh9075(status) != 0)
            {
                return -1d;
            }

            // Each clique's table at offset 16 is pruned, and the clique's word at 24 is set to 1
            // before moving on via offset 56.
            clique = *(NativeClique**)((nint)domain + 16);
            if (clique != null)
            {
                do
                {
                    cgc(*(NativeTable**)((nint)clique + 16), epsilon);
                    *(int*)((nint)clique + 24) = (int)1;
                    clique = *(NativeClique**)((nint)clique + 56);
                } while (clique != null);
            }

            tree = *(NativeJunctionTree**)((nint)domain + 20);
            while (tree != null)
            {
                // The tree's value at 64 is saved, and 56 and 72 are reset to 1 and 0 before
                // hhh8163 runs. The value at 96 is then scaled by new/old 64. Example: 64 going
                // from 0.8 to 0.6 scales 96 by 0.75.
                previous = *(double*)((nint)tree + 64);
                *(double*)((nint)tree + 56) = 1d;
                *(double*)((nint)tree + 72) = 0d;
                // A nonzero result from hhh8163 returns -1 at once. Cliques already pruned and
                // trees already processed keep their new values.
                if ((int)hhh8163(tree, 0, *(int*)((nint)tree + 20), (Equilibrium)11, (EvidenceMode)20) != 0)
                {
                    return -1d;
                }

                *(double*)((nint)tree + 96) = *(double*)((nint)tree + 64) / previous
 * *(double*)((nint)tree + 96);
                tree = *(NativeJunctionTree**)((nint)tree + 8);
            }

            return hhh7531(domain);
        }
    }
    internal static void cgd()
    {
        afs = double.PositiveInfinity;
    }
    internal static void cge()
    {
        afu = afs;
    }
    /// <summary>
    /// Multiplies two sizes and returns all ones (-1 cast back to uint) when the product would
    /// exceed 32 bits. s1 must be nonzero because it is used as a divisor. Example: 8 * 100 gives
    /// 800, while 8 * 0x20000000 overflows. hhh10560 and hhh7523 refuse the all-ones value, so an
    /// exact product of 0xFFFFFFFF is refused as well.
    /// </summary>
    internal static unsafe uint hhh9284(uint s1, uint s2)
    {
        int result;
        if (s2 > 4294967295u / s1)
        {
            result = -1;
        }
        else
        {
            result = (int)(s1 * s2);
        }

        return (uint)result;
    }
    /// <summary>
    /// Adds two sizes with the same all-ones overflow result as hhh9284. Example: 0xFFFFFFF0 + 0x20
    /// overflows.
    /// </summary>
    internal static unsafe uint hhh8907(uint s1, uint s2)
    {
        int result;
        if (s2 > 4294967295u - s1)
        {
            result = -1;
        }
        else
        {
            result = (int)(s1 + s2);
        }

        return (uint)result;
    }
    /// <summary>
    /// Allocates size bytes, refusing the all-ones overflow marker with code 3 before malloc is
    /// reached. It then reports code 3 when malloc returns null and code 0 otherwise.
    /// </summary>
    internal static unsafe void* hhh10560(uint size)
    {
        if (size == 4294967295u)
        {
            hhh9075((h_error_t)3);
            return null;
        }

        unsafe
        {
            void* memory = malloc(size);
            if (memory == null)
            {
                hhh9075((h_error_t)3);
            }
            else
            {
                hhh9075((h_error_t)0);
            }

            return memory;
        }
    }
    /// <summary>
    /// Resizes through realloc, or allocates fresh with hhh10560 when pointer is null. On failure
    /// it returns null with code 3 while the old block stays allocated, so callers must keep their
    /// old pointer until the result is checked.
    /// </summary>
    internal static unsafe void* hhh7523(void* pointer, uint size)
    {
        unsafe
        {
            if (pointer == null)
            {
                return hhh10560(size);
            }

            if (size == 4294967295u)
            {
                hhh9075((h_error_t)3);
                return null;
            }

            void* memory = realloc(pointer, size);
            if (memory == null)
            {
                hhh9075((h_error_t)3);
            }
            else
            {
                hhh9075((h_error_t)0);
            }

            return memory;
        }
    }
    /// <summary>
    /// Resizes without reporting any code. A null pointer stays null, size 0 frees the block and
    /// returns null, and a failed realloc returns the original block, which is still valid.
    /// </summary>
    internal static unsafe void* hhh9791(void* pointer, uint size)
    {
        unsafe
        {
            if (pointer == null)
            {
                return null;
            }

            if (size == 0u)
            {
                free(pointer);
                return null;
            }

            void* memory = realloc(pointer, size);
            void* result;
            if (memory != null)
            {
                result = memory;
            }
            else
            {
                result = pointer;
            }

            return result;
        }
    }
    /// <summary>
    /// Duplicates a NUL-terminated string into a new block of strlen + 1 bytes, returning null if
    /// allocation fails.
    /// </summary>
    internal static unsafe sbyte* hhh13489(sbyte* s)
    {
        sbyte* copy = (sbyte*)hhh10560(hhh9284(1u, strlen(s) + 1u));
        unsafe
        {
            if (copy == null)
            {
                return null;
            }

            return strcpy(copy, s);
        }
    }
    /// <summary>
    /// Returns a new copy of the file name made by hhh13489, or null if allocation fails.
    /// </summary>
    internal static unsafe sbyte* hhh8193(sbyte* file_name)
    {
        return hhh13489(file_name);
    }
    internal static void cgf()
    {
        afw = double.PositiveInfinity;
    }
    internal static void cgg()
    {
        afy = afw;
    }
    internal static void cgh()
    {
        aga = double.PositiveInfinity;
    }
    internal static void cgi()
    {
        agc = aga;
    }
    internal static void cgj()
    {
        age = double.PositiveInfinity;
    }
    internal static void cgk()
    {
        agg = age;
    }
    internal static void cgl()
    {
        agi = double.PositiveInfinity;
    }
    internal static void cgm()
    {
        agk = agi;
    }
    /// <summary>
    /// Adds domain to a class collection that holds a pointer array at offset 0 and a count at
    /// offset 4, keeping the array null-terminated. It refuses null arguments, a domain whose word
    /// at 604 is nonzero, and any node name containing a dot, all with code 1.
    /// </summary>
    internal static unsafe h_error_t hhh9669(NativeClassCollection* cc, NativeDomain* domain)
    {
        unsafe
        {
            NativeNode* node;
            NativeClass** domains;
            sbyte* name;
            h_error_t check;
            if (cc != null
                && domain != null
                && *(int*)((nint)domain + 604) == 0)
            {
                check = (h_error_t)0;
            }
            else
            {
                check = (h_error_t)1;
            }

            if ((int)hhh9075(check) != 0)
            {
                return (h_error_t)1;
            }

            node = *(NativeNode**)((nint)domain + 564);
            while (node != null)
            {
                name = *(sbyte**)((nint)node + 16);
                if (name != null
                    && strchr(name, 46) != null)
                {
                    return hhh9075((h_error_t)1);
                }

                node = *(NativeNode**)((nint)node + 256);
            }

            // Grows the array to count + 2 four-byte slots, one for the new domain and one for the
            // terminator. Example: with 3 domains, 5 slots are requested; the domain goes to slot
            // 3 and null to slot 4.
            domains = (NativeClass**)hhh7523(*(void**)cc, hhh9284(4u, (uint)(*(int*)((nint)cc + 4) + 2)));
            // On failure the old array is still allocated and still stored in the collection,
            // because hhh7523 leaves it untouched.
            if (domains == null)
            {
                return GetErrorCode();
            }

            *((int*)cc) = (int)(domains);
            *((int*)((nint)domains + *(int*)((nint)cc + 4) * 4)) = (int)(domain);
            *((int*)((nint)cc + 4)) = *(int*)((nint)cc + 4) + 1;
            *((int*)((nint)domains + *(int*)((nint)cc + 4) * 4)) = (int)(0);
            *((int*)((nint)domain + 1576)) = (int)(cc);
            // hhh9856 and hhh7503 run only after the domain is stored, the count raised and the
            // back-pointer at 1576 set.
            hhh9856(domain);
            hhh7503(domain);
            return (h_error_t)0;
        }
    }
    internal static void cgn()
    {
        agm = double.PositiveInfinity;
    }
    internal static void cgo()
    {
        ago = agm;
    }
    /// <summary>
    /// Returns the node's table at offset 144, creating it with cgp (kind 2) on first use. The node
    /// must have kind 7 and zero words at 8 and 180. If cgp returns null, offset 144 stays null and
    /// the next call tries again.
    /// </summary>
    internal static unsafe NativeTable* GetExperienceTable(NativeNode* node)
    {
        h_error_t check;
        unsafe
        {
            if (node != null
                && *(int*)((nint)node + 4) == 7
                && *(int*)((nint)node + 8) == 0
                && *(int*)((nint)node + 180) == 0)
            {
                check = (h_error_t)0;
            }
            else
            {
                check = (h_error_t)1;
            }

            if ((int)hhh9075(check) != 0)
            {
                return null;
            }

            if (*(int*)((nint)node + 144) == 0)
            {
                *(NativeTable**)((nint)node + 144) = cgp(node, (hhh10481)2);
            }

            return *(NativeTable**)((nint)node + 144);
        }
    }
    /// <summary>
    /// Unlike GetExperienceTable, this skips the offset-180 check and never creates a table. It
    /// returns 1 if the table is present, 0 if absent and -1 for an invalid node.
    /// </summary>
    internal static unsafe int NodeHasExperienceTable(NativeNode* node)
    {
        h_error_t check;
        unsafe
        {
            if (node != null
                && *(int*)((nint)node + 4) == 7
                && *(int*)((nint)node + 8) == 0)
            {
                check = (h_error_t)0;
            }
            else
            {
                check = (h_error_t)1;
            }

            if ((int)hhh9075(check) != 0)
            {
                return -1;
            }

            int result;
            if (*(int*)((nint)node + 144) == 0)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }

            return result;
        }
    }
    /// <summary>
    /// Same as GetExperienceTable for the table at offset 148, created by cgp with kind 3.
    /// </summary>
    internal static unsafe NativeTable* GetFadingTable(NativeNode* node)
    {
        h_error_t check;
        unsafe
        {
            if (node != null
                && *(int*)((nint)node + 4) == 7
                && *(int*)((nint)node + 8) == 0
                && *(int*)((nint)node + 180) == 0)
            {
                check = (h_error_t)0;
            }
            else
            {
                check = (h_error_t)1;
            }

            if ((int)hhh9075(check) != 0)
            {
                return null;
            }

            if (*(int*)((nint)node + 148) == 0)
            {
                *(NativeTable**)((nint)node + 148) = cgp(node, (hhh10481)3);
            }

            return *(NativeTable**)((nint)node + 148);
        }
    }
    /// <summary>
    /// Returns 1, 0 or -1 for the table at offset 148, with the same checks as
    /// NodeHasExperienceTable.
    /// </summary>
    internal static unsafe int NodeHasFadingTable(NativeNode* node)
    {
        h_error_t check;
        unsafe
        {
            if (node != null
                && *(int*)((nint)node + 4) == 7
                && *(int*)((nint)node + 8) == 0)
            {
                check = (h_error_t)0;
            }
            else
            {
                check = (h_error_t)1;
            }

            if ((int)hhh9075(check) != 0)
            {
                return -1;
            }

            int result;
            if (*(int*)((nint)node + 148) == 0)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }

            return result;
        }
    }
    /// <summary>
    /// Runs cgr on each node in list order (head 564, next 256) and stops at the first nonzero
    /// result, returning GetErrorCode's result. Before that it returns 1 for a null domain, 14 when
    /// the word at 652 is zero, and 1 unless hhh11900 returns 0 and hhh9366 nonzero.
    /// </summary>
    internal static unsafe h_error_t hhh13288(NativeDomain* domain)
    {
        int invalid;
        if ((nint)domain == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        unsafe
        {
            NativeNode* node;
            h_error_t status;
            h_error_t check = (h_error_t)invalid;
            if ((int)hhh9075(check) != 0)
            {
                return (h_error_t)1;
            }

            if (*(int*)((nint)domain + 652) == 0
                && (int)hhh9075((h_error_t)14) != 0)
            {
                return (h_error_t)14;
            }

            if (hhh11900(domain) == 0
                && hhh9366(domain) != 0)
            {
                status = (h_error_t)0;
            }
            else
            {
                status = (h_error_t)1;
            }

            if ((int)hhh9075(status) != 0)
            {
                return (h_error_t)1;
            }

            node = *(NativeNode**)((nint)domain + 564);
            while (node != null)
            {
                if ((int)cgr(node) != 0)
                {
                    return GetErrorCode();
                }

                node = *(NativeNode**)((nint)node + 256);
            }

            return (h_error_t)0;
        }
    }
    /// <summary>
    /// Updates count probabilities in cp toward a mixed target and rescales the sample-size value
    /// in *ess. weight is (fading * q + one_minus_q) * *ess, mixed is old * one_minus_q + base, and
    /// each entry becomes (old * weight + mixed) / (weight + 1). Example: weight 4, old 0.2, base
    /// 0.1, one_minus_q 0.5 give mixed 0.2 and new (0.8 + 0.2) / 5 = 0.2.
    /// </summary>
    internal static unsafe void cgs(uint count, double* ess, double fading, double* p_base, double* cp, double q, double one_minus_q)
    {
        double restOld;
        double oldValue;
        double* baseCursor;
        double restBase;
        double newValue;
        double* scan;
        double restMixed;
        double mixed;
        uint remaining;
        double denominator;
        unsafe
        {
            double weight = (fading * q + one_minus_q) * *ess;
            denominator = weight + 1d;
            baseCursor = p_base;
            uint scanCount;
            uint restCount;
            double* restCursor;
            uint left;
            double prefix;
            double sumMixedOld;
            double sumOldNew;
            double sumMixed;
            double sumNew = 0d;
            sumMixed = 0d;
            sumOldNew = 0d;
            sumMixedOld = 0d;
            prefix = 0d;
            double norm;
            if (count > 0u)
            {
                remaining = count - 1u;
                left = count;
                do
                {
                    oldValue = *cp;
                    mixed = oldValue * one_minus_q + *baseCursor;
                    newValue = (oldValue * weight + mixed) / denominator;
                    *cp = newValue;
                    // restOld is the old mass of all other entries. Up to 0.5 it is 1 - old. Above
                    // that it is summed directly from prefix (earlier old values) and the later
                    // entries, which are not yet overwritten; this keeps precision that 1 - old
                    // loses when old is near 1.
                    if (oldValue <= 0.5)
                    {
                        restOld = 1d - oldValue;
                    }
                    else
                    {
                        restCursor = cp + 1;
                        restCount = remaining;
                        restOld = prefix;
                        if (remaining > 0u)
                        {
                            do
                            {
                                restOld = *restCursor + restOld;
                                restCursor = restCursor + 1;
                                restCount = restCount - 1u;
                            } while (restCount > 0u);
                        }
                    }

                    prefix = oldValue + prefix;
                    // restMixed is the mixed mass of the other entries. Above 0.5 it is restOld *
                    // one_minus_q plus the rest of the base, taken as q minus this base entry
                    // unless that difference is smaller than the entry, in which case the other
                    // base entries are summed one by one.
                    if (mixed <= 0.5)
                    {
                        restMixed = 1d - mixed;
                    }
                    else
                    {
                        restBase = q - *baseCursor;
                        if (restBase < *baseCursor)
                        {
                            scanCount = count;
                            scan = p_base;
                            restBase = 0d;
                            do
                            {
                                if (scan != baseCursor)
                                {
                                    restBase = *scan + restBase;
                                }

                                scanCount = scanCount - 1u;
                                scan = scan + 1;
                            } while (scanCount > 0u);
                        }

                        restMixed = restOld * one_minus_q + restBase;
                    }

                    double restNew;
                    // Above 0.5, restNew applies the same weighted update to restOld and restMixed
                    // instead of subtracting from 1.
                    if (newValue <= 0.5)
                    {
                        restNew = 1d - newValue;
                    }
                    else
                    {
                        restNew = (restOld * weight + restMixed) / denominator;
                    }

                    // The four accumulators gather products of each entry with the rest mass of
                    // the distributions involved; they feed the *ess rescaling below.
                    sumNew = restNew * newValue + sumNew;
                    sumMixed = restMixed * mixed + sumMixed;
                    sumOldNew = restOld * newValue + sumOldNew;
                    sumMixedOld = restMixed * oldValue + sumMixedOld;
                    remaining = remaining - 1u;
                    baseCursor = baseCursor + 1;
                    cp = cp + 1;
                    left = left - 1u;
                } while (left > 0u);
            }

            // The new *ess is weight * (sumMixedOld / denominator + sumOldNew) / (sumMixed /
            // denominator + sumNew). If that divisor is not positive, as with count 0, *ess is
            // left unchanged.
            norm = sumMixed / denominator + sumNew;
            if (norm > 0d)
            {
                *ess = (sumMixedOld / denominator + sumOldNew) / norm * weight;
            }
        }
    }
    internal static void cgt()
    {
        agq = double.PositiveInfinity;
    }
    internal static void cgu()
    {
        ags = agq;
    }
    /// <summary>
    /// Sums k doubles; k = 0 gives 0.
    /// </summary>
    internal static unsafe double cgw(double* p, uint k)
    {
        double sum = 0d;
        unsafe
        {
            if (k > 0u)
            {
                do
                {
                    sum = *p + sum;
                    k = k - 1u;
                    p = p + 1;
                } while (k > 0u);
            }

            return sum;
        }
    }
    /// <summary>
    /// Returns the largest of k doubles and reads the first one unconditionally, so k must be at
    /// least 1. A NaN anywhere makes the result NaN: a NaN entry replaces the running maximum, and
    /// once the maximum is NaN every later comparison fails, so it is never replaced.
    /// </summary>
    internal static unsafe double cgx(double* p, uint k)
    {
        double max = default(double);
        double* cursor = default(double*);
        unsafe
        {
            max = *p;
            k = k - 1u;
            cursor = p + 1;
            if (k > 0u)
            {
                do
                {
                    double value = *cursor;
                    if (max < value
                        || value != value)
                    {
                        max = value;
                    }

                    k = k - 1u;
                    cursor = cursor + 1;
                } while (k > 0u);
            }

            return max;
        }
    }
    /// <summary>
    /// Classifies a factor. Values from the smallest normal double up to just below the largest
    /// finite double report code 0. Non-negative values below that range, including 0, report code
    /// 21. The largest finite value, infinity and NaN (which fails every comparison) report code
    /// 22. A negative factor returns GetErrorCode's result without reporting a new code.
    /// </summary>
    internal static h_error_t hhh12278(double factor)
    {
        if (factor >= 2.22507385850720144E-308 && factor < 1.79769313486231571E+308)
        {
            return hhh9075((h_error_t)0);
        }
        if (factor < 0d)
        {
            return GetErrorCode();
        }
        if (factor < 2.22507385850720144E-308)
        {
            return hhh9075((h_error_t)21);
        }
        return hhh9075((h_error_t)22);
    }
    internal static void cha()
    {
        agx = double.PositiveInfinity;
    }
    internal static void chb()
    {
        agz = agx;
    }
    internal static void chc()
    {
        ahb = double.PositiveInfinity;
    }
    internal static void chd()
    {
        ahd = ahb;
    }
    /// <summary>
    /// Allocates a 68-byte table record for home. It stores the domain pointer in word 1, 1 in word
    /// 8 (the entry count at offset 32 read by cfu, cga and the copy routines), -1 in words 13 and
    /// 15, and zero in the other words.
    /// </summary>
    internal static unsafe NativeTable* che(NativeDomain* home)
    {
        unsafe
        {
            NativeTable* table = (NativeTable*)hhh10560(hhh9284(68u, 1u));
            if (table == null)
            {
                return null;
            }

            unsafe
            {
                *((int*)table + 1) = (int)(home);
                *((int*)table + 2) = (int)0;
                *((int*)table + 5) = (int)0;
                *((int*)table + 7) = (int)0;
                *((int*)table + 6) = (int)0;
                *((int*)table + 3) = (int)0;
                *((int*)table + 4) = (int)0;
                *((int*)table + 8) = (int)1;
                *((int*)table + 9) = (int)0;
                *((int*)table + 11) = (int)0;
                *((int*)table + 12) = (int)0;
                *((int*)table + 10) = (int)0;
                *((int*)table + 13) = (int)-1;
                *((int*)table + 14) = (int)0;
                *((int*)table + 15) = (int)-1;
                *((int*)home + 2) = *(int*)((nint)home + 8) + 1;
                // The domain counter at offset 8, just incremented, is stored in word 0. Word 16
                // takes the old value at domain offset 24, which then points at this table, so the
                // domain's chain through offset 24 starts with the new table.
                uint count = (uint)(*(int*)((nint)home + 8));
                *((int*)table + 0) = (int)count;
                *((int*)table + 16) = *(int*)((nint)home + 24);
                *((int*)home + 6) = (int)(table);
            }

            return table;
        }
    }
    /// <summary>
    /// Copies a table onto the same domain. che makes the record, words 12 to 36 are copied and
    /// hhh8254 duplicates the node array at 20; storage is allocated and filled only when the
    /// source has data at offset 44. Any failure passes the partial copy to hhh7136 and returns
    /// null.
    /// </summary>
    internal static unsafe NativeTable* hhh11492(NativeTable* table)
    {
        unsafe
        {
            NativeTable* copy = che(*(NativeDomain**)((nint)table + 4));
            if (copy == null)
            {
                return null;
            }

            unsafe
            {
                *((int*)copy + 3) = *(int*)((nint)table + 12);
                *((int*)copy + 4) = *(int*)((nint)table + 16);
                *((int*)copy + 6) = *(int*)((nint)table + 24);
                *((int*)copy + 7) = *(int*)((nint)table + 28);
                *((int*)copy + 8) = *(int*)((nint)table + 32);
                *((int*)copy + 9) = *(int*)((nint)table + 36);
                NativeNode** nodes = hhh8254(*(NativeNode***)((nint)table + 20));
                *((int*)copy + 5) = (int)(nodes);
                if (nodes == null)
                {
                    hhh7136(copy);
                    return null;
                }

                // hhh13660 sizes the copy's storage from the count words just copied, and only
                // then can hhh11358 fill it from the source.
                if (*(int*)((nint)table + 44) != 0)
                {
                    if ((int)hhh13660(copy) != 0)
                    {
                        hhh7136(copy);
                        return null;
                    }

                    hhh11358(copy, table);
                }
            }

            return copy;
        }
    }
    /// <summary>
    /// Copies count (offset 32) * 8 bytes of data. When the word at 28 is nonzero, it also copies
    /// count * word36 doubles of the block at 48 and word-28 bytes at 40. Both tables must already
    /// hold blocks of those sizes. Example: count 6 and word36 2 copy 48 and 96 bytes. Copying a
    /// table onto itself does nothing.
    /// </summary>
    internal static unsafe void hhh11358(NativeTable* to, NativeTable* from)
    {
        unsafe
        {
            if (to != from)
            {
                memcpy(*(void**)((nint)to + 44), *(void**)((nint)from + 44), (uint)(
                    *(int*)((nint)from + 32) << 3));
                if ((uint)(*(int*)((nint)from + 28)) > 0u)
                {
                    memcpy(*(void**)((nint)to + 48), *(void**)((nint)from + 48), (uint)(*(int*)((nint)from + 36) * *(int*)((nint)from + 32) << 3));
                    memcpy(*(void**)((nint)to + 40), *(void**)((nint)from + 40), (uint)(
                        *(int*)((nint)from + 28)));
                }
            }
        }
    }
    /// <summary>
    /// Swaps two tables' node arrays, words 24 to 36 and the three block pointers at 40, 44 and 48.
    /// Words 0 to 4 and 13 to 16, including the domain pointer and the chain link, stay with their
    /// own record, so each record keeps its place while the storage changes hands.
    /// </summary>
    internal static unsafe void hhh7819(NativeTable* t1, NativeTable* t2)
    {
        double* extra;
        double* data;
        sbyte* flags;
        uint extraSize;
        uint size;
        uint flagSize;
        uint field24;
        NativeNode** nodes;
        unsafe
        {
            nodes = *(NativeNode***)((nint)t1 + 20);
            field24 = (uint)(*(int*)((nint)t1 + 24));
            flagSize = (uint)(*(int*)((nint)t1 + 28));
            size = (uint)(*(int*)((nint)t1 + 32));
            extraSize = (uint)(*(int*)((nint)t1 + 36));
            flags = *(sbyte**)((nint)t1 + 40);
            data = *(double**)((nint)t1 + 44);
            extra = *(double**)((nint)t1 + 48);
            *(NativeNode***)((nint)t1 + 20) = *(NativeNode***)((nint)t2 + 20);
            *(NativeNode***)((nint)t2 + 20) = nodes;
            *((int*)t1 + 6) = *(int*)((nint)t2 + 24);
            *((int*)t2 + 6) = (int)field24;
            *((int*)t1 + 7) = *(int*)((nint)t2 + 28);
            *((int*)t2 + 7) = (int)flagSize;
            *((int*)t1 + 8) = *(int*)((nint)t2 + 32);
            *((int*)t2 + 8) = (int)size;
            *((int*)t1 + 9) = *(int*)((nint)t2 + 36);
            *((int*)t2 + 9) = (int)extraSize;
            *(sbyte**)((nint)t1 + 40) = *(sbyte**)((nint)t2 + 40);
            *(sbyte**)((nint)t2 + 40) = flags;
            *(double**)((nint)t1 + 44) = *(double**)((nint)t2 + 44);
            *(double**)((nint)t2 + 44) = data;
            *(double**)((nint)t1 + 48) = *(double**)((nint)t2 + 48);
            *(double**)((nint)t2 + 48) = extra;
        }
    }
    /// <summary>
    /// Allocates storage only for a table without data, reporting code 0 at once otherwise. It
    /// allocates count doubles and, when word 36 is nonzero, count * word36 doubles plus word-28
    /// flag bytes. Example: count 6 and word36 3 request 48 and 144 bytes. On success hhh10890 runs
    /// on the table.
    /// </summary>
    internal static unsafe h_error_t hhh13660(NativeTable* table)
    {
        unsafe
        {
            if (*(int*)((nint)table + 44) != 0)
            {
                return hhh9075((h_error_t)0);
            }

            void* extraToFree;
            void* dataToFree;
            void* flags;
            void* extra;
            void* data;
            uint extraSize;
            uint size;
            unsafe
            {
                size = (uint)(*(int*)((nint)table + 32));
                extraSize = (uint)(*(int*)((nint)table + 36));
                data = hhh10560(hhh9284(8u, size));
                *((int*)table + 11) = (int)(data);
                if (data == null)
                {
                    return GetErrorCode();
                }

                if (extraSize > 0u)
                {
                    flags = null;
                    extra = hhh10560(hhh9284(8u, hhh9284(size, extraSize)));
                    *((int*)table + 12) = (int)(extra);
                    if (extra != null)
                    {
                        flags = hhh10560(hhh9284(1u, (uint)(*(int*)((nint)table + 28))));
                        *((int*)table + 10) = (int)(flags);
                    }

                    // A failure of either later block frees the data and extra blocks and clears
                    // their pointers, so the table is back to having no data and a later call can
                    // try again.
                    if (flags == null)
                    {
                        dataToFree = *(void**)((nint)table + 44);
                        if (dataToFree != null)
                        {
                            free(dataToFree);
                            *((int*)table + 11) = (int)0;
                        }

                        extraToFree = *(void**)((nint)table + 48);
                        if (extraToFree != null)
                        {
                            free(extraToFree);
                            *((int*)table + 12) = (int)0;
                        }

                        return GetErrorCode();
                    }
                }

                hhh10890(table);
                return (h_error_t)0;
            }
        }
    }
    internal static void chf()
    {
        ahf = double.PositiveInfinity;
    }
    internal static void chg()
    {
        ahh = ahf;
    }
    /// <summary>
    /// Copies an attribute chain recursively, duplicating key and value strings and then the rest
    /// of the chain, one call level per record. On failure each level frees only its own record and
    /// strings and returns null; the level above then frees its own, so the whole partial copy is
    /// released. The source must be non-null.
    /// </summary>
    internal static unsafe NativeAttribute* chh(NativeAttribute* source)
    {
        NativeAttribute* copy = hhh11444(null, null);
        if (copy == null)
        {
            return null;
        }

        unsafe
        {
            NativeAttribute* nextCopy;
            NativeAttribute* next;
            sbyte* value;
            sbyte* key = hhh13489(*(sbyte**)source);
            *((int*)copy) = (int)(key);
            if (key != null)
            {
                value = hhh13489(*(sbyte**)((nint)source + 4));
                *((int*)copy + 1) = (int)(value);
                if (value != null)
                {
                    next = *(NativeAttribute**)((nint)source + 8);
                    if (next == null)
                    {
                        return copy;
                    }

                    nextCopy = chh(next);
                    *((int*)copy + 2) = (int)(nextCopy);
                    if (nextCopy != null)
                    {
                        return copy;
                    }
                }
            }

            free(*(sbyte**)((nint)copy + 4));
            free(*(sbyte**)copy);
            free((void*)copy);
            return null;
        }
    }
    /// <summary>
    /// Creates a domain from a class with chj and then runs cho on it. If cho fails, its error code
    /// is saved before hhh8245 is called on the domain and reported again afterwards, so whatever
    /// hhh8245 reports does not replace it.
    /// </summary>
    internal static unsafe NativeDomain* hhh6996(NativeClass* w_class)
    {
        int invalid;
        unsafe
        {
            if ((nint)w_class == 0)
            {
                invalid = 1;
            }
            else
            {
                invalid = 0;
            }

            NativeDomain* domain;
            h_error_t check = (h_error_t)invalid;
            if ((int)hhh9075(check) != 0)
            {
                return null;
            }

            domain = chj(w_class, 0u, 0, 0);
            if (domain == null)
            {
                return null;
            }

            if ((int)cho(domain) != 0)
            {
                h_error_t error = GetErrorCode();
                hhh8245(domain);
                hhh9075(error);
                return null;
            }

            return domain;
        }
    }
    /// <summary>
    /// Returns the bytes needed to store every name in a null-terminated node array, each with its
    /// terminator. Example: names "A" and "BC" give 2 + 3 = 5. A node without a name yields 0, the
    /// same result as an empty array.
    /// </summary>
    internal static unsafe uint chn(NativeNode** source_list)
    {
        NativeNode** cursor;
        uint total = 0u;
        unsafe
        {
            cursor = source_list;
            while (*cursor != null)
            {
                sbyte* name = GetNodeName(*cursor);
                if (name == null)
                {
                    return 0u;
                }

                total = strlen(name) + total + 1u;
                cursor = cursor + 1;
            }

            return total;
        }
    }
    internal static void chp()
    {
        ahj = double.PositiveInfinity;
    }
    internal static void chq()
    {
        ahl = ahj;
    }
    /// <summary>
    /// Builds a model for node over tab_nodes with hhh8098 and installs it at offset 160. The node
    /// needs a zero word at 180 and either kind 7 or 8 with a zero word at 8, or kind 9, where word
    /// 8 is not checked. tab_nodes must be non-null and pass hhh8535 and hhh8447, the latter
    /// checked against the node's array at 20.
    /// </summary>
    internal static unsafe NativeModel* NewModel(NativeNode* node, NativeNode** tab_nodes)
    {
        NativeModel* table;
        int category;
        h_error_t check;
        unsafe
        {
            check = (h_error_t)1;
            if (node != null
                && *(int*)((nint)node + 180) == 0)
            {
                category = *(int*)((nint)node + 4);
                if ((category == 7
                    || category == 8)
                    && *(int*)((nint)node + 8) == 0
                    || category == 9)
                {
                    if (tab_nodes != null
                        && hhh8535(*(int*)node, tab_nodes) != 0
                        && hhh8447(tab_nodes, *(NativeNode***)((nint)node + 20)) != 0)
                    {
                        check = (h_error_t)0;
                    }
                }
            }

            if ((int)hhh9075(check) != 0)
            {
                return null;
            }

            table = hhh8098(node, tab_nodes);
            if (table == null)
            {
                return null;
            }

            // The old model goes to hhh9765 only after the new one is built, so a failed build
            // leaves the old model in place. hhh5864 then runs on the node.
            hhh9765(*(NativeModel**)((nint)node + 160));
            *(NativeModel**)((nint)node + 160) = table;
            hhh5864(node);
            return table;
        }
    }
}
