/*
 * Declares Module1 members that run over pointer-addressed native records: node arrays and edge
 * lists ended by a null entry, a domain's hash buckets, node and domain fields reached by fixed
 * byte offsets, and flat tables of doubles. Most accessors first build a status that is hhh9829
 * unless the arguments pass their checks, hand it to hhh9075, and return a sentinel when hhh9075
 * gives nonzero. CreateNode keeps per-domain counters by category and kind, and those counters
 * decide which later nodes may be created. The table helpers walk strided blocks of doubles
 * through a chain of 12-byte control records, one record per level. The paired Init methods must
 * run in order, because each copy reads the infinity its partner stores.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;
using Microsoft.VisualC;

internal partial class Module1
{
    /// <summary>
    /// Kind codes read from a node's word at offset 8. InsertNode, CreateNode and the discrete-only
    /// checks compare against 0 (discrete) and 1 (continuous).
    /// </summary>
    private const NodeKind KindDiscrete = 0;

    private const NodeKind KindContinuous = (NodeKind)1;

    /// <summary>
    /// Returned by GetNodeCategory for a null node, so callers can tell it apart from every stored
    /// category code.
    /// </summary>
    private const NodeCategory CategoryError = (NodeCategory)(-1);

    /// <summary>
    /// Categories 6 to 9 are consecutive. CreateNode subtracts 6 from the stored category to choose
    /// which domain counter to bump, so these values must stay contiguous.
    /// </summary>
    private const NodeCategory CategoryNone = (NodeCategory)6;

    private const NodeCategory CategoryChance = (NodeCategory)7;

    private const NodeCategory CategoryDecision = (NodeCategory)8;

    private const NodeCategory CategoryUtility = (NodeCategory)9;

    private const NodeSubtype SubtypeLabel = (NodeSubtype)30;

    private const NodeSubtype SubtypeBoolean = (NodeSubtype)31;

    private const NodeSubtype SubtypeError = (NodeSubtype)34;

    /// <summary>
    /// Keeps discrete nodes ahead of continuous ones in a null-terminated array. Discrete nodes go
    /// to the front and continuous nodes are appended, so the array must have room for one more
    /// entry plus the terminator.
    /// </summary>
    internal unsafe static void InsertNode(NativeNode** nodes, NativeNode* node)
    {
        // The word at offset 8 is the kind, and 0 is KindDiscrete.
        if (*(int*)((int)node + 8) == 0)
        {
            // The loop starts at the terminator's new slot and copies each entry one place up.
            // Example: [X, Y, null] with a count of 2 copies null to index 3, Y to 2 and X to 1,
            // then stores the node at 0, giving [node, X, Y, null].
            for (NativeNode** slot = nodes + hhh7349(nodes) + 1; slot > nodes; slot--)
            {
                *slot = *(slot - 1);
            }
            *nodes = node;
        }
        else
        {
            AppendNode(nodes, node);
        }
    }

    /// <summary>
    /// Stores the node at the index hhh7349 returns and writes a fresh null after it. The caller
    /// must have room for two more slots than that index.
    /// </summary>
    internal unsafe static void AppendNode(NativeNode** nodes, NativeNode* node)
    {
        uint count = hhh7349(nodes);
        nodes[count] = node;
        // Rewriting the terminator keeps the array null-ended, which InsertNode and hhh7349 depend
        // on.
        nodes[count + 1] = null;
    }

    /// <summary>
    /// Each Init pair works the same way: the first stores positive infinity and the second copies
    /// it. If the copy runs first, it picks up whatever the field held before.
    /// </summary>
    internal static void InitAxx()
    {
        axx = double.PositiveInfinity;
    }

    /// <summary>
    /// Reads axx, so it is only meaningful after InitAxx has run.
    /// </summary>
    internal static void InitAxz()
    {
        axz = axx;
    }

    internal static void InitAye()
    {
        aye = double.PositiveInfinity;
    }

    internal static void InitAyg()
    {
        ayg = aye;
    }

    internal static void InitAyi()
    {
        ayi = double.PositiveInfinity;
    }

    internal static void InitAyk()
    {
        ayk = ayi;
    }

    /// <summary>
    /// Returns GetErrorCode() as soon as hhh13482 reports nonzero. Otherwise it calls hhh11937 on
    /// the domain and returns hhh9828.
    /// </summary>
    internal unsafe static h_error_t RefreshDomain(NativeDomain* domain)
    {
        if (hhh13482(domain) != 0)
        {
            return GetErrorCode();
        }
        hhh11937(domain);
        return h_error_t.hhh9828;
    }

    internal static void InitAym()
    {
        aym = double.PositiveInfinity;
    }

    internal static void InitAyo()
    {
        ayo = aym;
    }

    /// <summary>
    /// Folds a null-terminated string into the range 0 to hash_size-1 by doubling the running
    /// value, adding the byte and taking the remainder. Example: "ab" with size 7 gives (0*2+97)%7
    /// = 6, then (6*2+98)%7 = 110%7 = 5. An empty string hashes to 0.
    /// </summary>
    internal unsafe static uint HashString(sbyte* s, uint hash_size)
    {
        sbyte c = 0;
        uint hash = 0u;
        c = *s;
        if (c != 0)
        {
            do
            {
                // The byte is cast to unsigned, so characters above 127 add 128 to 255 rather than
                // a negative amount. The remainder is taken on every step, so the value stays
                // below hash_size.
                hash = ((hash * 2 + (byte)c) % hash_size);
                s = (sbyte*)((int)s + 1);
                c = *s;
            }
            while (c != 0);
        }
        return hash;
    }

    /// <summary>
    /// Tears down the domain's hash table. Offset 596 holds the bucket array and offset 600 holds
    /// the bucket count. Each bucket is a singly linked chain, and the entries are freed before the
    /// array. Both fields are zeroed at the end, so a second call does nothing.
    /// </summary>
    internal unsafe static void FreeDomainTable(NativeDomain* domain)
    {
        if (domain != null)
        {
            // A zero table pointer means nothing was allocated, so the bucket count is left as it
            // is.
            uint table = (uint)*(int*)((int)domain + 596);
            if (table != 0)
            {
                uint size = (uint)*(int*)((int)domain + 600);
                for (hhh11907** bucket = (hhh11907**)table; size != 0u; size--)
                {
                    for (hhh11907* entry = *bucket; entry != null;)
                    {
                        hhh11907* current = entry;
                        // The next link, at offset 4, is read before the current entry is freed,
                        // because it cannot be read afterwards.
                        entry = (hhh11907*)*(int*)((int)entry + 4);
                        free(current);
                    }
                    bucket = (hhh11907**)((int)bucket + 4);
                }
                // The array pointer is read again from the domain field, which is the one that
                // gets cleared.
                uint storage = (uint)*(int*)((int)domain + 596);
                if (storage != 0)
                {
                    free((void*)storage);
                    *(int*)((int)domain + 596) = 0;
                }
                *(int*)((int)domain + 600) = 0;
            }
        }
    }

    internal static void InitAyq()
    {
        ayq = double.PositiveInfinity;
    }

    internal static void InitAys()
    {
        ays = ayq;
    }

    /// <summary>
    /// Counts the entries before the first null in an edge array. A null array and an array whose
    /// first slot is null both give 0. Example: [e1, e2, null] stops end at index 2 and returns 2.
    /// </summary>
    internal unsafe static uint CountEdges(hhh12027** edges)
    {
        if (edges == null)
        {
            return 0u;
        }
        hhh12027** end = edges;
        if (*edges != null)
        {
            do
            {
                end++;
            }
            while (*end != null);
        }
        // The pointer difference is counted in elements, not bytes.
        return (uint)(end - edges);
    }

    /// <summary>
    /// Reallocates the list that *edges points to, making room for the current entries, one new
    /// entry and the terminator (count+2 slots, sized with hhh9284). On failure it returns
    /// GetErrorCode() and leaves *edges unchanged, so the old list is still owned by the caller.
    /// </summary>
    internal unsafe static h_error_t GrowEdgeList(void** edges)
    {
        uint count = CountEdges((hhh12027**)(*edges));
        // Example: 3 existing edges give hhh9284(4, 5), enough for the 3 entries, one added edge
        // and the null.
        uint size = hhh9284(4u, count + 2u);
        hhh12027** list = (hhh12027**)hhh7523(*edges, size);
        if (list == null)
        {
            return GetErrorCode();
        }
        // Writes the terminator at its old index again so the list is null-ended after
        // reallocation. This leaves the extra slot for PrependEdge to fill.
        list[count] = null;
        *edges = list;
        return h_error_t.hhh9828;
    }

    /// <summary>
    /// Shifts every entry and the terminator one slot toward the end, then stores the edge at the
    /// front. The spare slot from GrowEdgeList must exist before this call.
    /// </summary>
    internal unsafe static void PrependEdge(hhh12027** edges, hhh12027* edge)
    {
        for (hhh12027** slot = edges + CountEdges(edges) + 1; slot > edges; slot--)
        {
            *slot = *(slot - 1);
        }
        *edges = edge;
    }

    /// <summary>
    /// Frees each edge in the null-terminated list at graph offset 32, then the list itself, and
    /// clears that field. The words at offsets 24 and 20 are zeroed even when no list was present.
    /// </summary>
    internal unsafe static void FreeGraphEdges(hhh5731* graph)
    {
        if (graph != null)
        {
            hhh12027** edges = (hhh12027**)*(int*)((int)graph + 32);
            if (edges != null)
            {
                uint edge;
                // The loop reads the slot through the moving cursor, so it stops at the first null
                // entry.
                for (edge = (uint)*(int*)edges; edge != 0; edge = (uint)*(int*)edges)
                {
                    free((void*)edge);
                    edges = (hhh12027**)((int)edges + 4);
                }
                // The list pointer is taken from the graph field again, because the cursor has
                // moved past the start.
                int list = *(int*)((int)graph + 32);
                if (list != 0)
                {
                    free((void*)list);
                    *(int*)((int)graph + 32) = 0;
                }
            }
            *(int*)((int)graph + 24) = 0;
            *(int*)((int)graph + 20) = 0;
        }
    }

    internal static void InitAyu()
    {
        ayu = double.PositiveInfinity;
    }

    internal static void InitAyw()
    {
        ayw = ayu;
    }

    /// <summary>
    /// Stores width and height in the domain words at offsets 548 and 552. The only argument check
    /// is that the domain is non-null.
    /// </summary>
    internal unsafe static h_error_t SetNodeSize(NativeDomain* domain, uint w, uint h)
    {
        h_error_t status = h_error_t.hhh9829;
        if (domain != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return h_error_t.hhh9829;
        }
        *(uint*)((int)domain + 548) = w;
        *(uint*)((int)domain + 552) = h;
        return h_error_t.hhh9828;
    }

    internal unsafe static h_error_t GetNodeSize(NativeDomain* domain, uint* w, uint* h)
    {
        h_error_t status = h_error_t.hhh9829;
        // The two out pointers must differ. If they were the same, the second write would
        // overwrite the first value.
        if (domain != null && w != null && h != null && w != h)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return h_error_t.hhh9829;
        }
        *w = *(uint*)((int)domain + 548);
        *h = *(uint*)((int)domain + 552);
        return h_error_t.hhh9828;
    }

    /// <summary>
    /// Replaces the label pointer at node offset 40 with a copy of the given string. Both arguments
    /// must be non-null.
    /// </summary>
    internal unsafe static h_error_t SetNodeLabel(NativeNode* node, sbyte* label)
    {
        h_error_t status = h_error_t.hhh9829;
        if (node != null && label != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return h_error_t.hhh9829;
        }
        // The copy is made before the old label is freed. If copying fails, the node keeps its
        // previous label, and a label that points into the old buffer is still readable while it
        // is copied.
        sbyte* copy = hhh13489(label);
        if (copy == null)
        {
            return GetErrorCode();
        }
        // The old pointer may be zero on a node that never had a label, because CreateNode clears
        // this field.
        free((void*)*(int*)((int)node + 40));
        *(int*)((int)node + 40) = (int)copy;
        return h_error_t.hhh9828;
    }

    /// <summary>
    /// Reads the position stored at node offsets 44 (x) and 48 (y). As with GetNodeSize, the two
    /// out pointers must be distinct.
    /// </summary>
    internal unsafe static h_error_t GetNodePosition(NativeNode* node, int* x, int* y)
    {
        h_error_t status = h_error_t.hhh9829;
        if (node != null && x != null && y != null && x != y)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return h_error_t.hhh9829;
        }
        *x = *(int*)((int)node + 44);
        *y = *(int*)((int)node + 48);
        return h_error_t.hhh9828;
    }

    /// <summary>
    /// Writes x and y to the same offsets that GetNodePosition reads. CreateNode starts both at 0.
    /// </summary>
    internal unsafe static h_error_t SetNodePosition(NativeNode* node, int x, int y)
    {
        h_error_t status = h_error_t.hhh9829;
        if (node != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return h_error_t.hhh9829;
        }
        *(int*)((int)node + 44) = x;
        *(int*)((int)node + 48) = y;
        return h_error_t.hhh9828;
    }

    internal static void InitAyy()
    {
        ayy = double.PositiveInfinity;
    }

    internal static void InitAza()
    {
        aza = ayy;
    }

    /// <summary>
    /// Returns the array stored at node offset 200. A zero field counts as an error, the same as a
    /// null node: hhh9075 receives hhh9829 and the result is null.
    /// </summary>
    internal unsafe static NativeNode** GetNodeList(NativeNode* node)
    {
        h_error_t status = h_error_t.hhh9829;
        if (node != null && *(int*)((int)node + 200) != 0)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return null;
        }
        return (NativeNode**)*(int*)((int)node + 200);
    }

    internal static void InitAzc()
    {
        azc = double.PositiveInfinity;
    }

    internal static void InitAze()
    {
        aze = azc;
    }

    /// <summary>
    /// Returns the array cached at node offset 20, creating it with hhh11434 on first use. If
    /// hhh11434 yields null, the field stays zero and the next call tries again.
    /// </summary>
    internal unsafe static NativeNode** GetOrCreateNodeList(NativeNode* node)
    {
        h_error_t status = h_error_t.hhh9829;
        if (node != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return null;
        }
        NativeNode** list = (NativeNode**)*(int*)((int)node + 20);
        if (list != null)
        {
            return list;
        }
        // The new array is stored before it is returned, so later calls reuse it.
        list = (NativeNode**)hhh11434();
        *(int*)((int)node + 20) = (int)list;
        return list;
    }

    internal static void InitAzg()
    {
        azg = double.PositiveInfinity;
    }

    internal static void InitAzi()
    {
        azi = azg;
    }

    internal static void InitAzk()
    {
        azk = double.PositiveInfinity;
    }

    internal static void InitAzm()
    {
        azm = azk;
    }

    /// <summary>
    /// Multiplies the doubles at offset 64 of every tree in the chain that starts at domain offset
    /// 20. Example: two trees holding 0.5 and 0.2 give 0.1. On failed checks it returns -1.0.
    /// </summary>
    internal unsafe static double GetNormalizationConstant(NativeDomain* domain)
    {
        h_error_t status = h_error_t.hhh9829;
        if (domain != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return -1.0;
        }
        // A zero word at domain offset 652 is reported as hhh9842. The method only returns early
        // when hhh9075 answers nonzero for that code.
        if (*(int*)((int)domain + 652) == 0 && hhh9075(h_error_t.hhh9842) != 0)
        {
            return -1.0;
        }
        // Any tree whose word at offset 48 equals 10 is reported as hhh9846 before any value is
        // combined.
        for (NativeJunctionTree* tree = (NativeJunctionTree*)*(int*)((int)domain + 20); tree != null; tree = (NativeJunctionTree*)*(int*)((int)tree + 8))
        {
            if (*(int*)((int)tree + 48) == 10 && hhh9075(h_error_t.hhh9846) != 0)
            {
                return -1.0;
            }
        }
        // The product starts from the first tree's value, so the chain at offset 20 is read
        // without a null check.
        NativeJunctionTree* current = (NativeJunctionTree*)*(int*)((int)domain + 20);
        double product = *(double*)((int)current + 64);
        for (current = (NativeJunctionTree*)*(int*)((int)current + 8); current != null; current = (NativeJunctionTree*)*(int*)((int)current + 8))
        {
            product = *(double*)((int)current + 64) * product;
        }
        return product;
    }

    /// <summary>
    /// Works like GetNormalizationConstant but adds the doubles at offset 80 instead of multiplying
    /// those at 64. Example: values -0.7 and -1.6 give -2.3. Every early exit returns 1.0, not
    /// -1.0.
    /// </summary>
    internal unsafe static double GetLogNormalizationConstant(NativeDomain* domain)
    {
        h_error_t status = h_error_t.hhh9829;
        if (domain != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return 1.0;
        }
        if (*(int*)((int)domain + 652) == 0 && hhh9075(h_error_t.hhh9842) != 0)
        {
            return 1.0;
        }
        for (NativeJunctionTree* tree = (NativeJunctionTree*)*(int*)((int)domain + 20); tree != null; tree = (NativeJunctionTree*)*(int*)((int)tree + 8))
        {
            if (*(int*)((int)tree + 48) == 10 && hhh9075(h_error_t.hhh9846) != 0)
            {
                return 1.0;
            }
        }
        // The sum starts from the first tree's value and then adds each later tree along the
        // offset-8 links.
        NativeJunctionTree* current = (NativeJunctionTree*)*(int*)((int)domain + 20);
        double sum = *(double*)((int)current + 80);
        for (current = (NativeJunctionTree*)*(int*)((int)current + 8); current != null; current = (NativeJunctionTree*)*(int*)((int)current + 8))
        {
            sum = *(double*)((int)current + 80) + sum;
        }
        return sum;
    }

    internal static void InitAzo()
    {
        azo = double.PositiveInfinity;
    }

    internal static void InitAzq()
    {
        azq = azo;
    }

    /// <summary>
    /// Returns the subtype word at offset 248. The subtype is only accepted for discrete chance or
    /// decision nodes, and every other case returns SubtypeError.
    /// </summary>
    internal unsafe static NodeSubtype GetNodeSubtype(NativeNode* node)
    {
        h_error_t status = h_error_t.hhh9829;
        if (node != null)
        {
            NodeCategory category = (NodeCategory)(*(int*)((int)node + 4));
            if ((category == CategoryChance || category == CategoryDecision) && *(int*)((int)node + 8) == 0)
            {
                status = h_error_t.hhh9828;
            }
        }
        if (hhh9075(status) != 0)
        {
            return SubtypeError;
        }
        return (NodeSubtype)(*(int*)((int)node + 248));
    }

    internal static void InitAzx()
    {
        azx = double.PositiveInfinity;
    }

    internal static void InitAzz()
    {
        azz = azx;
    }

    internal static void InitBab()
    {
        bab = double.PositiveInfinity;
    }

    internal static void InitBad()
    {
        bad = bab;
    }

    /// <summary>
    /// Trial division by odd numbers up to the square root. Example: for 15 the limit is 3, and 15
    /// % 3 == 0 returns 0. For 13 the limit is 3, and 13 % 3 != 0 returns 1. Even numbers other
    /// than 2 return 0 right away.
    /// </summary>
    internal static int IsPrime(uint n)
    {
        if (n == 2)
        {
            return 1;
        }
        if ((n & 1) == 0)
        {
            return 0;
        }
        uint limit = (uint)Math.Sqrt(n);
        for (uint divisor = 3u; divisor <= limit; divisor += 2)
        {
            if (n % divisor == 0)
            {
                return 0;
            }
        }
        return 1;
    }

    /// <summary>
    /// Same rule as HashString: double the running value, add the unsigned byte, and take the
    /// remainder modulo hash_size after each character.
    /// </summary>
    internal unsafe static uint HashKey(sbyte* s, uint hash_size)
    {
        sbyte c = 0;
        uint hash = 0u;
        c = *s;
        if (c != 0)
        {
            do
            {
                hash = ((hash * 2 + (byte)c) % hash_size);
                s = (sbyte*)((int)s + 1);
                c = *s;
            }
            while (c != 0);
        }
        return hash;
    }

    /// <summary>
    /// Reinterprets the class pointer as a domain pointer and forwards it to GetNodeByName, so
    /// lookup uses the domain field layout at the same addresses.
    /// </summary>
    internal unsafe static NativeNode* GetClassNodeByName(NativeClass* w_class, sbyte* name)
    {
        return GetNodeByName((NativeDomain*)w_class, name);
    }

    internal static void InitBaf()
    {
        baf = double.PositiveInfinity;
    }

    internal static void InitBah()
    {
        bah = baf;
    }

    internal static void InitBaj()
    {
        baj = double.PositiveInfinity;
    }

    internal static void InitBal()
    {
        bal = baj;
    }

    /// <summary>
    /// Returns the model pointer at node offset 160. The word at offset 180 must be zero, and the
    /// node must be a discrete chance or decision node, or a utility node of either kind.
    /// </summary>
    internal unsafe static NativeModel* GetNodeModel(NativeNode* node)
    {
        h_error_t status = h_error_t.hhh9829;
        if (node != null && *(int*)((int)node + 180) == 0)
        {
            NodeCategory category = (NodeCategory)(*(int*)((int)node + 4));
            // && binds tighter than ||, so the discrete-only test applies to chance and decision
            // nodes but not to utility nodes.
            if ((category == CategoryChance || category == CategoryDecision) && *(int*)((int)node + 8) == 0 || category == CategoryUtility)
            {
                status = h_error_t.hhh9828;
            }
        }
        if (hhh9075(status) != 0)
        {
            return null;
        }
        return (NativeModel*)*(int*)((int)node + 160);
    }

    internal unsafe static NativeNode** GetModelNodes(NativeModel* model)
    {
        h_error_t status = h_error_t.hhh9829;
        if (model != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return null;
        }
        return (NativeNode**)*(int*)model;
    }

    /// <summary>
    /// Returns the count stored at model offset 8 after hhh11409 has succeeded. Null models and
    /// failures from hhh11409 give uint.MaxValue.
    /// </summary>
    internal unsafe static uint GetModelSize(NativeModel* model)
    {
        h_error_t status = h_error_t.hhh9829;
        if (model != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return uint.MaxValue;
        }
        if (hhh11409(model) != 0)
        {
            return uint.MaxValue;
        }
        // A stored -1 is reported as hhh9836. It then converts to uint.MaxValue, which is the same
        // value the error paths return.
        if (*(int*)((int)model + 8) == -1)
        {
            hhh9075(h_error_t.hhh9836);
        }
        return (uint)*(int*)((int)model + 8);
    }

    internal static void InitBan()
    {
        ban = double.PositiveInfinity;
    }

    internal static void InitBap()
    {
        bap = ban;
    }

    /// <summary>
    /// Walks a chain of tables linked through offset 64, testing the word at offset 20 of each with
    /// hhh9692. It returns 1 on the first match and 0 if the chain ends first or is null.
    /// </summary>
    internal unsafe static int ListContainsNode(NativeNode* node, NativeTable* list)
    {
        while (list != null)
        {
            if (hhh9692(node, *(int*)((int)list + 20)) != 0)
            {
                return 1;
            }
            list = (NativeTable*)*(int*)((int)list + 64);
        }
        return 0;
    }

    internal static void InitBar()
    {
        bar = double.PositiveInfinity;
    }

    internal static void InitBat()
    {
        bat = bar;
    }

    internal static void InitBav()
    {
        bav = double.PositiveInfinity;
    }

    internal static void InitBax()
    {
        bax = bav;
    }

    /// <summary>
    /// Returns the name pointer stored at domain offset 556 without copying it, or null for a null
    /// domain.
    /// </summary>
    internal unsafe static sbyte* GetDomainName(NativeDomain* domain)
    {
        h_error_t status = h_error_t.hhh9829;
        if (domain != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return null;
        }
        return (sbyte*)*(int*)((int)domain + 556);
    }

    internal static void InitBaz()
    {
        baz = double.PositiveInfinity;
    }

    internal static void InitBbb()
    {
        bbb = baz;
    }

    internal static void InitBbd()
    {
        bbd = double.PositiveInfinity;
    }

    internal static void InitBbf()
    {
        bbf = bbd;
    }

    internal static void InitBbh()
    {
        bbh = double.PositiveInfinity;
    }

    internal static void InitBbj()
    {
        bbj = bbh;
    }

    internal static void InitBbl()
    {
        bbl = double.PositiveInfinity;
    }

    internal static void InitBbn()
    {
        bbn = bbl;
    }

    internal static void InitBbp()
    {
        bbp = double.PositiveInfinity;
    }

    internal static void InitBbr()
    {
        bbr = bbp;
    }

    /// <summary>
    /// Reads the state count at offset 208 under the same discrete chance-or-decision rule as
    /// GetNodeSubtype. Any other node, or null, returns -1.
    /// </summary>
    internal unsafe static int GetNodeStateCount(NativeNode* node)
    {
        h_error_t status = h_error_t.hhh9829;
        if (node != null)
        {
            NodeCategory category = (NodeCategory)(*(int*)((int)node + 4));
            if ((category == CategoryChance || category == CategoryDecision) && *(int*)((int)node + 8) == 0)
            {
                status = h_error_t.hhh9828;
            }
        }
        if (hhh9075(status) != 0)
        {
            return -1;
        }
        return *(int*)((int)node + 208);
    }

    internal static void InitBbt()
    {
        bbt = double.PositiveInfinity;
    }

    internal static void InitBbv()
    {
        bbv = bbt;
    }

    internal static void InitBbx()
    {
        bbx = double.PositiveInfinity;
    }

    internal static void InitBbz()
    {
        bbz = bbx;
    }

    /// <summary>
    /// Returns the raw category word at offset 4, which CreateNode writes, or CategoryError for
    /// null.
    /// </summary>
    internal unsafe static NodeCategory GetNodeCategory(NativeNode* node)
    {
        h_error_t status = h_error_t.hhh9829;
        if (node != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return CategoryError;
        }
        return (NodeCategory)(*(int*)((int)node + 4));
    }

    internal static void InitBcb()
    {
        bcb = double.PositiveInfinity;
    }

    internal static void InitBcd()
    {
        bcd = bcb;
    }

    /// <summary>
    /// Grows the array at the first word, with its capacity in the second word, to exactly size
    /// slots when the capacity is smaller. If reallocation fails, both words keep their old values
    /// and GetErrorCode() is returned.
    /// </summary>
    internal unsafe static h_error_t ReserveArray(hhh6725* array, uint size)
    {
        if ((uint)*(int*)((int)array + 4) < size)
        {
            uint bytes = hhh9284(4u, size);
            NativeNode** items = (NativeNode**)hhh7523((void*)*(int*)array, bytes);
            if (items == null)
            {
                return GetErrorCode();
            }
            *(int*)array = (int)items;
            *(int*)((int)array + 4) = (int)size;
        }
        return hhh9075(h_error_t.hhh9828);
    }

    internal static void InitBcf()
    {
        bcf = double.PositiveInfinity;
    }

    internal static void InitBch()
    {
        bch = bcf;
    }

    /// <summary>
    /// Accepts only chance, decision or utility nodes of discrete or continuous kind. It then
    /// creates the node as SubtypeLabel, which gives discrete nodes a starting state count of 1.
    /// </summary>
    internal unsafe static NativeNode* NewNode(NativeDomain* home, NodeCategory category, NodeKind kind)
    {
        h_error_t status = h_error_t.hhh9829;
        if (home != null && (category == CategoryChance || category == CategoryDecision || category == CategoryUtility) && (kind == KindDiscrete || kind == KindContinuous))
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return null;
        }
        return CreateNode(home, category, kind, SubtypeLabel, 0);
    }

    /// <summary>
    /// Allocates and zero-fills a 264-byte node, gives it the next ID from the domain, bumps the
    /// domain's category and kind counters, and links it to the front of the domain's node chain.
    /// If the domain's counters forbid the node, it reports hhh9832 and returns null.
    /// </summary>
    internal unsafe static NativeNode* CreateNode(NativeDomain* home, NodeCategory category, NodeKind kind, NodeSubtype subtype, int options)
    {
        // Only discrete nodes store this count. Boolean discrete nodes start with 2 states and
        // other discrete nodes with 1.
        int stateCount = 2;
        if (kind == KindDiscrete && subtype != SubtypeBoolean)
        {
            stateCount = 1;
        }
        // Domain offsets 584 and 588 count decision and utility nodes, and offset 576 counts
        // continuous nodes (see the switches below). So a chance node needs a domain without
        // decision or utility nodes, or a discrete node needs one without continuous nodes.
        // Category-None nodes are always allowed.
        if (category == CategoryNone || (category == CategoryChance && (uint)(*(int*)((int)home + 588) + *(int*)((int)home + 584)) == 0u) || (kind == KindDiscrete && *(int*)((int)home + 576) == 0))
        {
            // The memory comes from hhh10560. Every field is then set one by one, so nothing
            // relies on the allocator clearing it.
            NativeNode* node = (NativeNode*)hhh10560(hhh9284(264u, 1u));
            if (node == null)
            {
                return null;
            }
            hhh9856(home);
            *(int*)node = (int)home;
            *(int*)((int)node + 4) = (int)category;
            *(int*)((int)node + 8) = (int)kind;
            *(int*)((int)node + 16) = 0;
            *(int*)((int)node + 24) = 0;
            *(int*)((int)node + 20) = 0;
            *(sbyte*)((int)node + 28) = 0;
            *(int*)((int)node + 32) = 0;
            *(int*)((int)node + 36) = 0;
            *(int*)((int)node + 40) = 0;
            *(int*)((int)node + 48) = 0;
            *(int*)((int)node + 44) = 0;
            *(int*)((int)node + 52) = 0;
            *(int*)((int)node + 56) = 0;
            *(int*)((int)node + 60) = 0;
            *(int*)((int)node + 64) = 0;
            *(int*)((int)node + 68) = 0;
            *(int*)((int)node + 72) = 0;
            *(int*)((int)node + 76) = 0;
            *(int*)((int)node + 80) = 0;
            *(int*)((int)node + 84) = 0;
            *(int*)((int)node + 88) = 0;
            *(int*)((int)node + 92) = 0;
            *(int*)((int)node + 96) = 0;
            *(int*)((int)node + 104) = 0;
            *(int*)((int)node + 100) = 0;
            *(double*)((int)node + 112) = 0.0;
            *(int*)((int)node + 120) = 0;
            *(int*)((int)node + 124) = 0;
            *(int*)((int)node + 128) = 0;
            *(int*)((int)node + 132) = 0;
            *(int*)((int)node + 140) = 0;
            *(int*)((int)node + 136) = 0;
            *(int*)((int)node + 148) = 0;
            *(int*)((int)node + 144) = 0;
            *(int*)((int)node + 152) = 0;
            *(int*)((int)node + 156) = 0;
            *(int*)((int)node + 160) = 0;
            *(int*)((int)node + 164) = 0;
            *(double*)((int)node + 168) = 0.0;
            *(int*)((int)node + 176) = 0;
            *(int*)((int)node + 184) = 0;
            *(int*)((int)node + 180) = 0;
            *(int*)((int)node + 188) = 0;
            *(int*)((int)node + 192) = 0;
            *(int*)((int)node + 196) = 0;
            *(int*)((int)node + 200) = 0;
            *(int*)((int)node + 204) = -1;
            // Offsets 232 and 244 start at -1 for discrete nodes. For continuous nodes, 232 is
            // zeroed instead, and 244 and 248 are left as allocated.
            if (kind == KindDiscrete)
            {
                *(int*)((int)node + 208) = stateCount;
                *(int*)((int)node + 212) = 0;
                *(int*)((int)node + 216) = 0;
                *(int*)((int)node + 220) = 0;
                *(int*)((int)node + 224) = 0;
                *(int*)((int)node + 228) = 0;
                *(int*)((int)node + 232) = -1;
                *(int*)((int)node + 236) = 0;
                *(int*)((int)node + 240) = 0;
                *(int*)((int)node + 244) = -1;
                *(int*)((int)node + 248) = (int)subtype;
                *(int*)((int)node + 252) = 0;
            }
            else if (kind == KindContinuous)
            {
                *(int*)((int)node + 212) = 0;
                *(int*)((int)node + 208) = 0;
                *(int*)((int)node + 232) = 0;
                *(int*)((int)node + 236) = 0;
                *(int*)((int)node + 240) = 0;
            }
            (*(int*)((int)home + 568))++;
            *(int*)((int)node + 12) = *(int*)((int)home + 568);
            // The category minus 6 picks the counter: None uses 592, Chance 580, Decision 584 and
            // Utility 588. The IDs written just above come from incrementing offset 568 first, so
            // the first node in a domain gets ID 1.
            switch (*(int*)((int)node + 4) - 6)
            {
                case 0:
                    (*(int*)((int)home + 592))++;
                    break;
                case 1:
                    (*(int*)((int)home + 580))++;
                    break;
                case 2:
                    (*(int*)((int)home + 584))++;
                    break;
                case 3:
                    (*(int*)((int)home + 588))++;
                    break;
            }
            // Discrete nodes are counted at offset 572 and continuous nodes at 576, which is the
            // counter the next CreateNode call checks.
            switch (*(int*)((int)node + 8))
            {
                case 0:
                    (*(int*)((int)home + 572))++;
                    break;
                case 1:
                    (*(int*)((int)home + 576))++;
                    break;
            }
            *(int*)((int)node + 256) = *(int*)((int)home + 564);
            *(int*)((int)home + 564) = (int)node;
            // The node's offset 256 now holds the domain's previous head from offset 564, and the
            // domain points to the new node, so the chain lists the newest node first.
            return node;
        }
        hhh9075(h_error_t.hhh9832);
        return null;
    }

    internal static void InitBcj()
    {
        bcj = double.PositiveInfinity;
    }

    internal static void InitBcl()
    {
        bcl = bcj;
    }

    /// <summary>
    /// Maps an unordered pair (i, j) to a slot, taking the larger index as the row. Example: (2, 1)
    /// and (1, 2) both give 1 + ((5*2)&gt;&gt;1) + 1 = 7. (0, 0) gives 1, so slot 0 is never
    /// produced. The table argument is not read.
    /// </summary>
    internal unsafe static uint TableIndex(NativeTable* table, uint i, uint j)
    {
        if (j > i)
        {
            return i + (((j + 3) * j >> 1) + 1);
        }
        return j + (((i + 3) * i >> 1) + 1);
    }

    /// <summary>
    /// Adds vector[i] times the packed entry for (i, j) to x0 for each index i listed in H1, while
    /// also summing absolute values. If the result is tiny compared with that magnitude, it is
    /// treated as cancellation and 0.0 is returned.
    /// </summary>
    internal unsafe static double SumTableProducts(NativeTable* table, double* c_data, uint j, double* vector, uint* H1, uint n, double x0)
    {
        double sum = x0;
        double magnitude = Math.Abs(x0);
        for (uint k = 0u; k < n; k++)
        {
            uint i = H1[k];
            uint index = TableIndex(table, i, j);
            double term = vector[i] * c_data[index];
            sum = term + sum;
            magnitude = Math.Abs(term) + magnitude;
        }
        // Example: x0 = 1 with one term of -1 gives sum 0 and magnitude 2, so the result is 0. A
        // leftover of 1e-15 against a magnitude of 2 is also below 2 × 4.996e-14 and becomes 0.
        return (Math.Abs(sum) < magnitude * 4.9960036108132044E-14) ? 0.0 : sum;
    }

    /// <summary>
    /// Multiplies every cell that the control chain addresses by B. Each 12-byte record holds a
    /// count and a stride in doubles. At level 0 it steps through count cells; higher levels
    /// recurse into the next record at each step. Example: outer record {2, 3} and inner record {3,
    /// 1} at level 1 scale A[0..2] and A[3..5].
    /// </summary>
    internal unsafe static void ScaleTable(double* A, double B, hhh10404* control_data, uint level)
    {
        uint count = (uint)*(int*)control_data;
        uint stride = (uint)*(int*)((int)control_data + 4);
        int step;
        if (level == 0)
        {
            if (count > 0)
            {
                int innerStep = (int)stride * 8;
                do
                {
                    *A *= B;
                    count--;
                    A = (double*)((int)A + innerStep);
                }
                while (count > 0);
            }
        }
        else if (count > 0)
        {
            uint nextLevel = level - 1;
            hhh10404* nextControl = (hhh10404*)((int)control_data + 12);
            step = (int)stride * 8;
            do
            {
                ScaleTable(A, B, nextControl, nextLevel);
                count--;
                A = (double*)((int)A + step);
            }
            while (count > 0);
        }
    }

    /// <summary>
    /// Uses the same control-chain walk as ScaleTable, but each level-0 position multiplies
    /// `length` consecutive doubles of A, element by element, by the first `length` doubles of B. B
    /// is never advanced, so the same block of B is applied at every position.
    /// </summary>
    internal unsafe static void MultiplyTable(double* A, double* B, uint length, hhh10404* control_data, uint level)
    {
        uint count = (uint)*(int*)control_data;
        double* cell = null;
        uint remaining = 0u;
        uint stride = (uint)*(int*)((int)control_data + 4);
        int offset;
        if (level == 0)
        {
            if (count > 0)
            {
                int step = (int)stride * 8;
                do
                {
                    if (length > 0)
                    {
                        cell = A;
                        // The byte distance from the current cell to B is fixed for the inner
                        // loop, so each cell of A is paired with the matching cell of B.
                        offset = (int)((int)B - (int)A);
                        remaining = length;
                        do
                        {
                            *cell = *(double*)((int)cell + offset) * *cell;
                            cell = (double*)((int)cell + 8);
                            remaining--;
                        }
                        while (remaining > 0);
                    }
                    count--;
                    A = (double*)((int)A + step);
                }
                while (count > 0);
            }
        }
        else if (count > 0)
        {
            uint nextLevel = level - 1;
            hhh10404* nextControl = (hhh10404*)((int)control_data + 12);
            offset = (int)stride * 8;
            do
            {
                MultiplyTable(A, B, length, nextControl, nextLevel);
                count--;
                A = (double*)((int)A + offset);
            }
            while (count > 0);
        }
    }

    /// <summary>
    /// Adds B to every cell the control chain addresses. The walk is the same as in ScaleTable,
    /// with addition in place of multiplication.
    /// </summary>
    internal unsafe static void AddToTable(double* A, double B, hhh10404* control_data, uint level)
    {
        uint count = (uint)*(int*)control_data;
        uint stride = (uint)*(int*)((int)control_data + 4);
        int step;
        if (level == 0)
        {
            if (count > 0)
            {
                int innerStep = (int)stride * 8;
                do
                {
                    *A += B;
                    count--;
                    A = (double*)((int)A + innerStep);
                }
                while (count > 0);
            }
        }
        else if (count > 0)
        {
            uint nextLevel = level - 1;
            hhh10404* nextControl = (hhh10404*)((int)control_data + 12);
            step = (int)stride * 8;
            do
            {
                AddToTable(A, B, nextControl, nextLevel);
                count--;
                A = (double*)((int)A + step);
            }
            while (count > 0);
        }
    }

    /// <summary>
    /// Returns hhh9075(hhh9828) straight away when control offset 20 is null. Otherwise it calls
    /// hhh11623, then hhh11496 with csz and the word at offset 44 of that table, and then hhh7294,
    /// and returns hhh11496's status.
    /// </summary>
    internal unsafe static h_error_t PrepareControl(hhh6764* control)
    {
        NativeTable* freeVariables = (NativeTable*)*(int*)((int)control + 20);
        if (freeVariables == null)
        {
            return hhh9075(h_error_t.hhh9828);
        }
        hhh11623(control, 0);
        h_error_t status = hhh11496(control, &csz, (uint)*(int*)((int)freeVariables + 44), 0, 0u, 0u);
        // hhh7294 runs even when hhh11496 failed, so the step opened by hhh11623 is always closed.
        hhh7294(control);
        return status;
    }

    /// <summary>
    /// Prepares the control, then runs csv and cte unless the word at control offset 16 is zero. A
    /// zero word finishes early with hhh9828.
    /// </summary>
    internal unsafe static h_error_t RunControl(hhh6764* control, int use_findings)
    {
        if (PrepareControl(control) != 0)
        {
            return GetErrorCode();
        }
        if (*(int*)((int)control + 16) == 0)
        {
            return h_error_t.hhh9828;
        }
        // Short-circuit evaluation means cte runs only when csv returned 0. A nonzero result from
        // either one ends in GetErrorCode().
        if (csv(control, use_findings) == 0 && cte(control) == 0)
        {
            return h_error_t.hhh9828;
        }
        return GetErrorCode();
    }

    /// <summary>
    /// Builds a control for the two tables, runs it without findings, and always releases it with
    /// hhh9742 before passing the status through hhh9075.
    /// </summary>
    internal unsafe static h_error_t ProcessTables(NativeTable* A, NativeTable* B)
    {
        // A nonzero word at table offset 12 moves A and B into the second and fourth argument
        // positions of hhh12603. Otherwise they go first and third.
        hhh6764* control = (*(int*)((int)A + 12) != 0) ? hhh12603(null, A, null, B) : hhh12603(A, null, B, null);
        if (control == null)
        {
            return GetErrorCode();
        }
        h_error_t status = RunControl(control, 0);
        hhh9742(control);
        return hhh9075(status);
    }

    /// <summary>
    /// Skips PrepareControl and csv and runs only cte on a control built with A and B in the first
    /// and third positions.
    /// </summary>
    internal unsafe static h_error_t ProcessTablesDirect(NativeTable* A, NativeTable* B)
    {
        hhh6764* control = hhh12603(A, null, B, null);
        if (control == null)
        {
            return GetErrorCode();
        }
        h_error_t status = cte(control);
        hhh9742(control);
        return hhh9075(status);
    }

    /// <summary>
    /// Derives the control from c with hhh6255 and releases it with hhh8503. Unlike ProcessTables,
    /// the result is returned without passing through hhh9075.
    /// </summary>
    internal unsafe static h_error_t ProcessTablesWithControl(NativeTable* A, NativeTable* B, hhh6764* c)
    {
        hhh6764* control = hhh6255(c, A, B);
        if (control == null)
        {
            return GetErrorCode();
        }
        h_error_t result = RunControl(control, 0);
        hhh8503(control);
        return result;
    }

    /// <summary>
    /// Same as ProcessTablesWithControl but calls only cte, skipping preparation and csv.
    /// </summary>
    internal unsafe static h_error_t ProcessTablesDirectWithControl(NativeTable* A, NativeTable* B, hhh6764* c)
    {
        hhh6764* control = hhh6255(c, A, B);
        if (control == null)
        {
            return GetErrorCode();
        }
        h_error_t result = cte(control);
        hhh8503(control);
        return result;
    }

    internal static void InitBcn()
    {
        bcn = double.PositiveInfinity;
    }

    internal static void InitBcp()
    {
        bcp = bcn;
    }

    internal static void InitBcr()
    {
        bcr = double.PositiveInfinity;
    }

    internal static void InitBct()
    {
        bct = bcr;
    }

    /// <summary>
    /// Rejects a zero count. It stores the count at model offset 24, then calls hhh5864 on the word
    /// at offset 12.
    /// </summary>
    internal unsafe static h_error_t SetModelCount(NativeModel* model, uint count)
    {
        h_error_t status = h_error_t.hhh9829;
        if (model != null && count > 0)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return h_error_t.hhh9829;
        }
        *(int*)((int)model + 24) = (int)count;
        hhh5864(*(int*)((int)model + 12));
        return h_error_t.hhh9828;
    }

    /// <summary>
    /// Returns the count stored by SetModelCount, or -1 for a null model.
    /// </summary>
    internal unsafe static int GetModelCount(NativeModel* model)
    {
        h_error_t status = h_error_t.hhh9829;
        if (model != null)
        {
            status = h_error_t.hhh9828;
        }
        if (hhh9075(status) != 0)
        {
            return -1;
        }
        return *(int*)((int)model + 24);
    }

    internal static void InitBcv()
    {
        bcv = double.PositiveInfinity;
    }

    /// <summary>
    /// The last copy step of the Init pairs. It reads bcv, so it must run after InitBcv.
    /// </summary>
    internal static void InitBcx()
    {
        bcx = bcv;
    }
}
