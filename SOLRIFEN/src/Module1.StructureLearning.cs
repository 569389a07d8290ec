internal unsafe partial class Module1
{
    /// <summary>
    /// Status codes and enum values shared by the checks below: each public accessor builds a
    /// status, passes it through hhh9075, and reads the node or domain only when that call returns
    /// StatusOk.
    /// </summary>
    private const h_error_t StatusOk = 0;
    private const h_error_t StatusError = (h_error_t)1;
    private const NodeKind KindError = (NodeKind)2;
    private const NodeSubtype SubtypeLabel = (NodeSubtype)30;
    private const NodeSubtype SubtypeNumber = (NodeSubtype)32;
    private const NodeSubtype SubtypeInterval = (NodeSubtype)33;

    /// <summary>
    /// Reads the kind at offset 8 only for nodes whose category at offset 4 is 7 or 8. A null node
    /// or any other category yields KindError.
    /// </summary>
    internal static NodeKind GetNodeKind(NativeNode * node)
    {
        h_error_t status = StatusError;
        if (node != null)
        {
            int category = *(int *)((byte *)node + 4);
            if (category == 7 || category == 8)
            {
                status = StatusOk;
            }
        }
        if (hhh9075(status) != StatusOk)
        {
            return KindError;
        }
        return *(NodeKind*)((byte*)node + 8);
    }
    internal static void dbu()
    {
        // Dividing 1.0 by 0.0 in double arithmetic gives positive infinity, so this field starts
        // out at infinity; the companion method copies it into a second field.
        bop = 1.0 / 0.0;
    }
    internal static void dbv()
    {
        bor = bop;
    }
    /// <summary>
    /// Returns the head of the domain's node list stored at offset 564, or null when the domain is
    /// null. Combined with GetNextNode it walks every node in list order.
    /// </summary>
    internal static NativeNode * GetFirstNode(NativeDomain * domain)
    {
        h_error_t status;
        if (domain == null)
        {
            status = StatusError;
        }
        else
        {
            status = StatusOk;
        }
        if (hhh9075(status) != StatusOk)
        {
            return null;
        }
        return *(NativeNode **)((byte *)domain + 564);
    }
    /// <summary>
    /// Follows the link stored at offset 256 of a node. The same link is used by ddd, ddk and ddm
    /// to walk the domain's nodes, and a null link ends the walk.
    /// </summary>
    internal static NativeNode * GetNextNode(NativeNode * node)
    {
        h_error_t status;
        if (node == null)
        {
            status = StatusError;
        }
        else
        {
            status = StatusOk;
        }
        if (hhh9075(status) != StatusOk)
        {
            return null;
        }
        return *(NativeNode **)((byte *)node + 256);
    }
    internal static void dbw()
    {
        bot = 1.0 / 0.0;
    }
    internal static void dbx()
    {
        bov = bot;
    }
    /// <summary>
    /// Linear search of a null-terminated node array, returning the position by pointer difference.
    /// For example, if node is the third entry, cursor - nodes is 2. Returns -1 when either
    /// argument is null or the node is absent.
    /// </summary>
    internal static int hhh12072(NativeNode * node, NativeNode ** nodes)
    {
        if (node != null && nodes != null)
        {
            NativeNode** cursor = nodes;
            NativeNode* current = *nodes;
            while (current != null)
            {
                if (current == node)
                {
                    return (int)(cursor - nodes);
                }
                cursor = cursor + 1;
                current = *cursor;
            }
        }
        return -1;
    }
    /// <summary>
    /// Turns the position from hhh12072 into a 0/1 membership flag, so a null array counts as
    /// containing nothing.
    /// </summary>
    internal static int hhh9692(NativeNode * node, NativeNode ** nodes)
    {
        int found;
        if (hhh12072(node, nodes) < 0)
        {
            found = 0;
        }
        else
        {
            found = 1;
        }
        return found;
    }
    /// <summary>
    /// Subset test over null-terminated arrays: returns 0 at the first S1 node missing from S2,
    /// else 1. A null or empty S1 is a subset of anything, and a non-empty S1 is never a subset of
    /// a null S2.
    /// </summary>
    internal static int hhh8447(NativeNode ** S1, NativeNode ** S2)
    {
        if (S1 != null)
        {
            NativeNode* node = *S1;
            while (node != null)
            {
                if (hhh9692(node, S2) == 0)
                {
                    return 0;
                }
                S1 = S1 + 1;
                node = *S1;
            }
        }
        return 1;
    }
    internal static void dby()
    {
        box = 1.0 / 0.0;
    }
    internal static void dbz()
    {
        boz = box;
    }
    /// <summary>
    /// hhh11858 signals failure with uint.MaxValue, so that value doubles as this wrapper's error
    /// result for null arguments as well.
    /// </summary>
    internal static uint hhh6150(NativeTable * table, uint * configuration)
    {
        uint result = 0;
        h_error_t status = StatusError;
        if (table != null && configuration != null)
        {
            result = hhh11858(table, configuration);
            if (result != uint.MaxValue)
            {
                status = StatusOk;
            }
        }
        if (hhh9075(status) != StatusOk)
        {
            return uint.MaxValue;
        }
        return result;
    }
    internal static h_error_t hhh12412(NativeTable * table, uint * configuration, uint index)
    {
        h_error_t status;
        // The index must be below the count held at offset 32 of the table before hhh8285 is
        // allowed to act on it.
        if (table != null && configuration != null && index < *(uint *)((byte *)table + 32))
        {
            status = StatusOk;
        }
        else
        {
            status = StatusError;
        }
        if (hhh9075(status) != StatusOk)
        {
            return StatusError;
        }
        hhh8285(table, configuration, index);
        return StatusOk;
    }
    internal static void dca()
    {
        bpb = 1.0 / 0.0;
    }
    internal static void dcb()
    {
        bpd = bpb;
    }
    /// <summary>
    /// Structural equality of two nodes, returning 1 or 0. Category and kind must match. Nodes of a
    /// nonzero kind are equal on that alone, while kind-0 nodes must also share state count and
    /// subtype.
    /// </summary>
    internal static int hhh12860(NativeNode * n1, NativeNode * n2)
    {
        if (*(int *)((byte *)n1 + 4) == *(int *)((byte *)n2 + 4))
        {
            int kind = *(int *)((byte *)n1 + 8);
            if (kind == *(int *)((byte *)n2 + 8))
            {
                if (kind == 0)
                {
                    uint stateCount = *(uint *)((byte *)n1 + 208);
                    NodeSubtype subtype = *(NodeSubtype *)((byte *)n1 + 248);
                    if (*(uint *)((byte *)n2 + 208) == stateCount && *(NodeSubtype *)((byte *)n2 + 248) == subtype)
                    {
                        switch (subtype)
                        {
                            // Label nodes compare state labels pairwise with strcmp; the first
                            // mismatch makes the nodes unequal.
                            case SubtypeLabel:
                                for (uint state = 0u; state < stateCount; state++)
                                {
                                    if (strcmp(hhh8919(n1, state), hhh8919(n2, state)) != 0)
                                    {
                                        return 0;
                                    }
                                }
                                return 1;
                            case SubtypeNumber:
                                break;
                            default:
                                // Subtypes other than label, number and interval need no further
                                // comparison. Interval nodes carry one more value than they have
                                // states, so the value at index stateCount is checked here before
                                // the shared per-state loop.
                                if (subtype != SubtypeInterval)
                                {
                                    return 1;
                                }
                                if (hhh5646(n1, stateCount) != hhh5646(n2, stateCount))
                                {
                                    return 0;
                                }
                                break;
                        }
                        // Reached by number and interval nodes: every state value must be exactly
                        // equal.
                        for (uint state = 0u; state < stateCount; state++)
                        {
                            if (hhh5646(n1, state) != hhh5646(n2, state))
                            {
                                return 0;
                            }
                        }
                        return 1;
                    }
                    return 0;
                }
                return 1;
            }
        }
        return 0;
    }
    internal static void dcd()
    {
        bpf = 1.0 / 0.0;
    }
    internal static void dce()
    {
        bph = bpf;
    }
    /// <summary>
    /// Depth-first pass over the clique's neighbour list, where each neighbour record holds the
    /// clique at offset 0 and the next record at offset 8. Passing self as the parent keeps the
    /// recursion from walking back along the edge it came from.
    /// </summary>
    internal static int hhh10345(NativeClique * self, NativeClique * parent)
    {
        neighbor_structure* neighbor = *(neighbor_structure**)((byte*)self + 12);
        while (neighbor != null)
        {
            NativeClique* clique = *(NativeClique**)neighbor;
            // A flag at offset 24 is set when any subtree below returns nonzero, so marks
            // propagate toward the starting clique. This code only sets the flag and never clears
            // it.
            if (clique != parent && hhh10345(clique, self) != 0)
            {
                *(int *)((byte *)self + 24) = 1;
            }
            neighbor = *(neighbor_structure**)((byte*)neighbor + 8);
        }
        return *(int *)((byte *)self + 24);
    }
    /// <summary>
    /// Gets a clique from the list at offset 12 through dcg. When hhh7392 on the object at offset
    /// 20 returns 0, dcf handles the clique directly. Otherwise the marks are first propagated with
    /// hhh10345 from that clique, and dch runs over the clique list.
    /// </summary>
    internal static NativeClique * dcj(NativeJunctionTree * jt)
    {
        NativeClique* root = dcg(*(NativeClique* *)((byte*)jt + 12), 0, 0);
        if (root != null)
        {
            if (hhh7392(*(hhh26809 **)((byte *)jt + 20)) == 0)
            {
                return dcf(root, 0);
            }
            _ = hhh10345(root, null);
            return dch(*(NativeClique* *)((byte*)jt + 12), 0);
        }
        return null;
    }
    /// <summary>
    /// For a non-empty null-terminated node array, obtains a clique (dcm creates one when dcg finds
    /// none) and sets offset 24 of the record dcl returns for each node. dcj runs in every case,
    /// including an empty or null array.
    /// </summary>
    internal static NativeClique * hhh12545(NativeJunctionTree * jt, NativeNode ** nodes)
    {
        if (nodes != null && *nodes != null)
        {
            NativeClique* clique = dcg(*(NativeClique* *)((byte*)jt + 12), 0, 0);
            if (clique == null)
            {
                clique = dcm(jt, nodes);
            }
            NativeNode* node = *nodes;
            while (node != null)
            {
                neighbor_structure* neighbor = dcl(clique, 0, node);
                *(int *)((byte *)neighbor + 24) = 1;
                nodes = nodes + 1;
                node = *nodes;
            }
        }
        return dcj(jt);
    }
    internal static void dcn()
    {
        bpj = 1.0 / 0.0;
    }
    internal static void dco()
    {
        bpl = bpj;
    }
    internal static void dcs()
    {
        bqn = 1.0 / 0.0;
    }
    internal static void dct()
    {
        bqp = bqn;
    }
    /// <summary>
    /// Score of a candidate z for the pair x, y: the sum of the dcy values of z with each end of
    /// the pair.
    /// </summary>
    internal static double dcz(NativeNode * x, NativeNode * y, NativeNode * z)
    {
        return dcy(x, z) + dcy(y, z);
    }
    /// <summary>
    /// Records one conditional independence test between x and y given the null-terminated set z.
    /// On first use it allocates a triangular table of 24-byte entries, one per unordered node
    /// pair, at offset 696 with its size at 700.
    /// </summary>
    internal static h_error_t dda(NativeNode * x, NativeNode * y, NativeNode ** z, double test_statistic, uint degreesOfFreedom)
    {
        NativeDomain* domain = *(NativeDomain* *)x;
        if (*(int *)((byte *)domain + 696) == 0)
        {
            uint nodeCount = *(uint *)((byte *)domain + 568);
            // For n nodes there are n(n-1)/2 pairs, for example 10 for n = 5.
            uint pairCount = (nodeCount - 1) * nodeCount >> 1;
            hhh9236* pair = (hhh9236*)hhh10560(hhh9284(24u, pairCount));
            if (pair == null)
            {
                return GetErrorCode();
            }
            *(hhh9236* *)((byte *)domain + 696) = pair;
            *(int *)((byte *)domain + 700) = (int)pairCount;
            // Each entry starts with statistic 0, no tests, zero independent count, and the value
            // 100 at offset 20.
            while (pairCount > 0u)
            {
                *(double *)pair = 0.0;
                *(int *)((byte *)pair + 8) = 0;
                *(int *)((byte *)pair + 16) = 0;
                *(int *)((byte *)pair + 12) = 0;
                *(int *)((byte *)pair + 20) = 100;
                pairCount = pairCount - 1u;
                pair = (hhh9236*)((byte*)pair + 24);
            }
        }
        // Node numbers at offset 12 are 1-based. With the larger index i and the smaller index j,
        // the entry is i(i-1)/2 + j. For example, i = 3 and j = 1 give entry 4, which is byte
        // offset 96.
        uint xIndex = (uint)(*(int *)((byte *)x + 12) - 1);
        uint yIndex = (uint)(*(int *)((byte *)y + 12) - 1);
        uint offset;
        if (xIndex > yIndex)
        {
            offset = ((((xIndex - 1) * xIndex) >> 1) + yIndex) * 24;
        }
        else
        {
            offset = ((((yIndex - 1) * yIndex) >> 1) + xIndex) * 24;
        }
        hhh9236* entry = (hhh9236*)((byte*)(*(hhh9236* *)((byte*)domain + 696)) + offset);
        // ddb returns nonzero when an earlier test already found independence with a smaller
        // conditioning set, and then nothing is recorded.
        if (ddb(entry, hhh7349(z)) == 0)
        {
            uint testCount = *(uint *)((byte *)entry + 12);
            // Each test record is 32 bytes: separator at 0, degrees of freedom at 4, statistic at
            // 8, p-value at 16 and independence flag at 24. The array is resized to hold one more
            // record before it is filled.
            hhh10979* tests = (hhh10979*)hhh7523(*(hhh10979* *)((byte *)entry + 8), hhh9284(32u, testCount + 1));
            if (tests == null)
            {
                return GetErrorCode();
            }
            *(hhh10979* *)((byte *)entry + 8) = tests;
            hhh10979* test = (hhh10979*)((byte*)tests + testCount * 32);
            *(double *)((byte *)test + 8) = test_statistic;
            *(int *)((byte *)test + 4) = (int)degreesOfFreedom;
            double* pValue = (double*)((byte*)test + 16);
            // With zero degrees of freedom the p-value is fixed at 1.0. Otherwise hhh13361
            // computes it, and a negative result is treated as failure.
            if (degreesOfFreedom == 0)
            {
                *pValue = 1.0;
            }
            else
            {
                double probability = hhh13361(test_statistic, degreesOfFreedom);
                *pValue = probability;
                if (probability < 0.0)
                {
                    return GetErrorCode();
                }
            }
            // The first test for a pair stores no separator and keeps its statistic in the entry
            // itself. Later tests keep their own copy of z from hhh8254.
            if (testCount == 0)
            {
                *(int *)test = 0;
                *(double *)entry = test_statistic;
            }
            else
            {
                NativeNode** separator = hhh8254(z);
                *(NativeNode** *)test = separator;
                if (separator == null)
                {
                    return GetErrorCode();
                }
            }
            // The pair counts as independent when the p-value reaches the threshold at offset 712,
            // which hhh11340 sets. For example, with a threshold of 0.05, a p-value of 0.2 sets
            // the flag and raises the independent count at offset 16.
            int independent = (*pValue >= *(double *)((byte *)domain + 712)) ? 1 : 0;
            *(int *)((byte *)test + 24) = independent;
            if (independent != 0)
            {
                *(int *)((byte *)entry + 16) = *(int *)((byte *)entry + 16) + 1;
            }
            *(int *)((byte *)entry + 12) = (int)testCount + 1;
        }
        return StatusOk;
    }
    /// <summary>
    /// Scans the pair's test records and returns 1 when any record marked independent has a
    /// separator with fewer than s nodes.
    /// </summary>
    internal static int ddb(hhh9236 * p, uint s)
    {
        hhh10979 * test = *(hhh10979 * *)((byte *)p + 8);
        uint remaining = *(uint *)((byte *)p + 12);
        while (remaining > 0u)
        {
            if (*(int *)((byte *)test + 24) != 0 && hhh7349(*(NativeNode***)test) < s)
            {
                return 1;
            }
            remaining = remaining - 1u;
            test = (hhh10979*)((byte*)test + 32);
        }
        return 0;
    }
    /// <summary>
    /// Walks the node list and caches ddc(node) at offset 132 of every node.
    /// </summary>
    internal static void ddd(NativeDomain * domain)
    {
        NativeNode* node = *(NativeNode* *)((byte*)domain + 564);
        while (node != null)
        {
            *(int *)((byte *)node + 132) = ddc(node);
            node = *(NativeNode* *)((byte*)node + 256);
        }
    }
    /// <summary>
    /// The buffer holds setSize conditioning nodes, the two pair nodes and a null terminator, which
    /// is why it has setSize + 3 slots. The dds pass runs only when the ddr pass returns 0, and the
    /// buffer is freed on both paths.
    /// </summary>
    internal static h_error_t ddi(NativeDomain * domain, uint setSize)
    {
        NativeNode** nodes = (NativeNode**)hhh10560(hhh9284(4u, setSize + 3));
        if (nodes == null)
        {
            return GetErrorCode();
        }
        nodes[setSize + 2] = null;
        if ((int)ddj(domain, nodes, setSize, &ddr) == 0 && (int)ddj(domain, nodes, setSize, &dds) == 0)
        {
            free(nodes);
            return StatusOk;
        }
        free(nodes);
        return GetErrorCode();
    }
    internal static h_error_t ddj(NativeDomain * domain, NativeNode ** nodes, uint setSize, delegate*<NativeNode**, uint, int> predicate)
    {
        // Room for one candidate per domain node. ddm writes the eligible ones plus a null
        // terminator, so this relies on at least one node, the pair itself, never being a
        // candidate.
        NativeNode** candidates = (NativeNode**)hhh10560(hhh9284(4u, *(uint *)((byte *)domain + 568)));
        if (candidates != null)
        {
            edge_t* edges = ddk(domain);
            if (edges != null)
            {
                uint next = setSize + 1;
                int* testAll = (int*)((byte*)domain + 704);
                edge_t* edge = edges;
                // Edges come from ddk sorted by descending weight, and a zero first word marks the
                // end. Each edge is tested again through dcu unless the flag at offset 704 asks
                // for all pairs, so earlier tests in this loop can cause later edges to be
                // skipped.
                while (*(int *)edge != 0)
                {
                    if (*testAll != 0 || dcu(*(NativeNode* *)edge, *(NativeNode* *)((byte*)edge + 4)) != 0)
                    {
                        // The pair occupies slots setSize and setSize + 1, just after the
                        // conditioning positions that ddp fills.
                        nodes[setSize] = *(NativeNode* *)edge;
                        nodes[next] = *(NativeNode* *)((byte*)edge + 4);
                        ddm(domain, edge, candidates);
                        if (ddp(nodes, setSize, setSize, candidates, predicate) < 0)
                        {
                            free(edges);
                            free(candidates);
                            return GetErrorCode();
                        }
                    }
                    edge = (edge_t*)((byte*)edge + 16);
                }
                free(edges);
                free(candidates);
                return StatusOk;
            }
        }
        free(candidates);
        return GetErrorCode();
    }
    /// <summary>
    /// Builds the candidate edge list: 16-byte records of two nodes and a dcy weight. Both nodes
    /// need a nonzero flag at offset 240 and more than one state. The pair must pass dcu (or the
    /// flag at 704 must be set) and dcx must return 0.
    /// </summary>
    internal static edge_t * ddk(NativeDomain * domain)
    {
        // Capacity is the pair count at offset 700 plus one terminator record, which bounds the
        // number of unordered pairs the nested loop can emit.
        edge_t* edges = (edge_t*)hhh10560(hhh9284(16u, (uint)(*(int *)((byte *)domain + 700) + 1)));
        edge_t* cursor = edges;
        if (edges == null)
        {
            return null;
        }
        NativeNode* first = *(NativeNode* *)((byte*)domain + 564);
        while (first != null)
        {
            if (*(int *)((byte *)first + 240) != 0 && *(uint *)((byte *)first + 208) > 1u)
            {
                // Starting the inner walk at the node after first visits each unordered pair once.
                NativeNode* second = *(NativeNode* *)((byte*)first + 256);
                while (second != null)
                {
                    if (*(int *)((byte *)second + 240) != 0 && *(uint *)((byte *)second + 208) > 1u && (*(int *)((byte *)domain + 704) != 0 || dcu(first, second) != 0) && dcx(first, second) == 0)
                    {
                        *(NativeNode* *)cursor = first;
                        *(NativeNode* *)((byte *)cursor + 4) = second;
                        *(double *)((byte *)cursor + 8) = dcy(first, second);
                        cursor = (edge_t*)((byte*)cursor + 16);
                    }
                    second = *(NativeNode* *)((byte*)second + 256);
                }
            }
            first = *(NativeNode* *)((byte*)first + 256);
        }
        *(int *)((byte *)cursor + 4) = 0;
        *(int *)cursor = 0;
        // The record count is the byte span divided by 16; the terminator is excluded, so it stays
        // last after sorting.
        qsort(edges, (uint)(((byte*)cursor - (byte*)edges) >> 4), 16u, &ddl);
        return edges;
    }
    /// <summary>
    /// qsort comparator that puts larger weights first. Equal weights, and any comparison involving
    /// NaN, return 0.
    /// </summary>
    internal static int ddl(void* a, void* b)
    {
        if (*(double *)((byte *)a + 8) > *(double *)((byte *)b + 8))
        {
            return -1;
        }
        if (*(double *)((byte *)a + 8) < *(double *)((byte *)b + 8))
        {
            return 1;
        }
        return 0;
    }
    /// <summary>
    /// Collects every other eligible node (flag at 240, more than one state) that dcu links to
    /// either end of the edge. Its dcz score is stored at offset 168 before the null-terminated
    /// list is sorted with ddn.
    /// </summary>
    internal static void ddm(NativeDomain * domain, edge_t * p, NativeNode ** candidates)
    {
        NativeNode** cursor = candidates;
        NativeNode* node = *(NativeNode* *)((byte*)domain + 564);
        while (node != null)
        {
            NativeNode* first = *(NativeNode* *)p;
            if (node != first)
            {
                NativeNode* second = *(NativeNode* *)((byte *)p + 4);
                if (node != second && *(int *)((byte *)node + 240) != 0 && *(uint *)((byte *)node + 208) > 1u && (dcu(node, first) != 0 || dcu(node, second) != 0))
                {
                    *(double *)((byte *)node + 168) = dcz(first, second, node);
                    *cursor = node;
                    cursor = cursor + 1;
                }
            }
            node = *(NativeNode* *)((byte*)node + 256);
        }
        *cursor = null;
        qsort(candidates, (uint)(((byte*)cursor - (byte*)candidates) >> 2), 4u, &ddn);
    }
    /// <summary>
    /// Strict predicate: with x conditioning nodes before the pair, returns 1 only when every one
    /// of them passes dcu with both pair nodes. For x = 0 it returns 1.
    /// </summary>
    internal static int ddr(NativeNode ** nodes, uint x)
    {
        int firstAdjacent = 1;
        int secondAdjacent = 1;
        if (0u < x)
        {
            NativeNode* first = nodes[x];
            NativeNode* second = nodes[x + 1];
            for (uint index = 0u; index < x; index++)
            {
                NativeNode* node = nodes[index];
                if (dcu(node, first) == 0)
                {
                    firstAdjacent = 0;
                }
                if (dcu(node, second) == 0)
                {
                    secondAdjacent = 0;
                }
            }
            if (firstAdjacent == 0 || secondAdjacent == 0)
            {
                return 0;
            }
        }
        return 1;
    }
    /// <summary>
    /// Looser predicate: returns 0 only when some conditioning node fails dcu with the first pair
    /// node and some node, possibly a different one, fails with the second. For example, if every
    /// node passes with the second node, it returns 1 even when all fail with the first.
    /// </summary>
    internal static int dds(NativeNode ** nodes, uint x)
    {
        int firstAdjacent = 1;
        int secondAdjacent = 1;
        if (0u < x)
        {
            NativeNode* first = nodes[x];
            NativeNode* second = nodes[x + 1];
            for (uint index = 0u; index < x; index++)
            {
                NativeNode* node = nodes[index];
                if (dcu(node, first) == 0)
                {
                    firstAdjacent = 0;
                }
                if (dcu(node, second) == 0)
                {
                    secondAdjacent = 0;
                }
            }
            if (firstAdjacent == 0 && secondAdjacent == 0)
            {
                return 0;
            }
        }
        return 1;
    }
    /// <summary>
    /// Gives ddu a null-terminated scratch separator of count slots and frees it afterwards.
    /// Returns -1 when the allocation fails, otherwise ddu's result.
    /// </summary>
    internal static int ddt(NativeTable * table, NativeNode * x, NativeNode * y, NativeNode ** all_nodes, uint count)
    {
        NativeNode** separator = (NativeNode**)hhh10560(hhh9284(4u, count + 1));
        if (separator == null)
        {
            return -1;
        }
        separator[count] = null;
        int result = ddu(table, x, y, separator, all_nodes, count, count);
        free(separator);
        return result;
    }
    /// <summary>
    /// Cyclic block scheme: each of the V shifts adds shift to every block element modulo V and
    /// keeps indices below nodeCount. For example, V = 7, block {0,1,3} and shift 5 give 5, 6 and
    /// 1; with nodeCount 6, index 6 is dropped. node_set needs K + 1 slots.
    /// </summary>
    internal static h_error_t ddx(NativeNode ** nodes, uint nodeCount, NativeNode ** node_set, uint V, uint K, uint * block)
    {
        for (uint shift = 0u; shift < V; shift++)
        {
            NativeNode** cursor = node_set;
            for (uint position = 0u; position < K; position++)
            {
                uint index = (block[position] + shift) % V;
                if (index < nodeCount)
                {
                    *cursor = nodes[index];
                    cursor = cursor + 1;
                }
            }
            *cursor = null;
            if ((int)ddy(node_set) != 0)
            {
                return GetErrorCode();
            }
        }
        return StatusOk;
    }
    internal static h_error_t ddy(NativeNode ** nodes)
    {
        // Sets with fewer than two nodes are skipped. Otherwise dde builds a table for the set,
        // ddv processes it, and hhh7136 releases it whether or not ddv succeeded.
        if (hhh7349(nodes) >= 2)
        {
            NativeTable* table = dde(nodes);
            if (table != null && (int)ddv(table) == 0)
            {
                hhh7136(table);
            }
            else
            {
                hhh7136(table);
                return GetErrorCode();
            }
        }
        return hhh9075(StatusOk);
    }
    /// <summary>
    /// Applies def with the edge's endpoints in stored order and then reversed, returning the first
    /// nonzero result. deh, dek and den follow the same pattern with dei, del and deo.
    /// </summary>
    internal static int dee(hhh5731 * graph, hhh12027 * edge)
    {
        hhh12591 * first = *(hhh12591* *)edge;
        hhh12591* second = *(hhh12591* *)((byte*)edge + 4);
        int result = def(graph, edge, first, second);
        if (result != 0)
        {
            return result;
        }
        return def(graph, edge, second, first);
    }
    internal static int deh(hhh5731 * graph, hhh12027 * edge)
    {
        hhh12591 * first = *(hhh12591* *)edge;
        hhh12591* second = *(hhh12591* *)((byte*)edge + 4);
        int result = dei(graph, edge, first, second);
        if (result != 0)
        {
            return result;
        }
        return dei(graph, edge, second, first);
    }
    /// <summary>
    /// Returns 1 when the edge a-b has 0 at offset 8 and the edge b-c has 1 there with b stored as
    /// its first endpoint. A missing edge gives 0.
    /// </summary>
    internal static int dej(hhh5731 * g, hhh12591 * a, hhh12591 * b, hhh12591 * c)
    {
        hhh12027* first = hhh7889(g, a, b);
        hhh12027* second = hhh7889(g, b, c);
        int result;
        if (first != null && second != null && *(int *)((byte *)first + 8) == 0 && *(int *)((byte *)second + 8) == 1 && *(hhh12591**)second == b)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }
    internal static int dek(hhh5731 * graph, hhh12027 * edge)
    {
        hhh12591 * first = *(hhh12591* *)edge;
        hhh12591* second = *(hhh12591* *)((byte*)edge + 4);
        int result = del(graph, edge, first, second);
        if (result != 0)
        {
            return result;
        }
        return del(graph, edge, second, first);
    }
    /// <summary>
    /// Returns 1 only when both edges have 1 at offset 8, a-b is stored starting at a and b-c is
    /// stored starting at b, so the stored endpoint order follows a, b, c.
    /// </summary>
    internal static int dem(hhh5731 * g, hhh12591 * a, hhh12591 * b, hhh12591 * c)
    {
        hhh12027* first = hhh7889(g, a, b);
        hhh12027* second = hhh7889(g, b, c);
        int result;
        if (first != null && second != null && *(int *)((byte *)first + 8) == 1 && *(int *)((byte *)second + 8) == 1 && *(hhh12591**)first == a && *(hhh12591**)second == b)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }
    internal static int den(hhh5731 * graph, hhh12027 * edge)
    {
        hhh12591 * first = *(hhh12591* *)edge;
        hhh12591* second = *(hhh12591* *)((byte*)edge + 4);
        int result = deo(graph, edge, first, second);
        if (result != 0)
        {
            return result;
        }
        return deo(graph, edge, second, first);
    }
    /// <summary>
    /// Sets the threshold at offset 712 that dda compares p-values against. Only values strictly
    /// between 0 and 1 are accepted.
    /// </summary>
    internal static h_error_t hhh11340(NativeDomain * domain, double probability)
    {
        h_error_t status;
        if (domain != null && probability > 0.0 && probability < 1.0)
        {
            status = StatusOk;
        }
        else
        {
            status = StatusError;
        }
        if (hhh9075(status) != StatusOk)
        {
            return StatusError;
        }
        *(double *)((byte *)domain + 712) = probability;
        return StatusOk;
    }
    internal static double hhh8716(NativeDomain * domain)
    {
        h_error_t status;
        if (domain == null)
        {
            status = StatusError;
        }
        else
        {
            status = StatusOk;
        }
        if (hhh9075(status) != StatusOk)
        {
            return -1.0;
        }
        return *(double *)((byte *)domain + 712);
    }
    internal static void dez()
    {
        bqr = 1.0 / 0.0;
    }
    internal static void dfa()
    {
        bqt = bqr;
    }
    /// <summary>
    /// Validates a state index for value lookup. Number nodes allow s below the state count.
    /// Interval nodes also allow s equal to it, because they store one more bound than states:
    /// three intervals have four values, at indices 0 to 3.
    /// </summary>
    internal static int dfb(NativeNode * node, uint s)
    {
        if (node != null)
        {
            int category = *(int *)((byte *)node + 4);
            if (category == 7 || category == 8)
            {
                if (*(int *)((byte *)node + 8) == 0)
                {
                    NodeSubtype subtype = *(NodeSubtype *)((byte *)node + 248);
                    if (subtype == SubtypeNumber)
                    {
                        return (s < *(uint *)((byte *)node + 208)) ? 1 : 0;
                    }
                    if (subtype == SubtypeInterval)
                    {
                        return (s > *(uint *)((byte *)node + 208)) ? 0 : 1;
                    }
                }
            }
        }
        return 0;
    }
    internal static double GetNodeStateValue(NativeNode * node, uint s)
    {
        h_error_t status;
        if (dfb(node, s) != 0)
        {
            status = StatusOk;
        }
        else
        {
            status = StatusError;
        }
        if (hhh9075(status) != StatusOk)
        {
            return -1.0;
        }
        return hhh5646(node, s);
    }
    /// <summary>
    /// Checks that the value array is strictly increasing. For interval nodes this includes the
    /// extra upper bound, so values {0, 1, 1} for two intervals fail. Returns 0 when no array is
    /// attached.
    /// </summary>
    internal static int hhh11853(NativeNode * node)
    {
        double* values = *(double* *)((byte*)node + 252);
        uint stateCount = *(uint *)((byte *)node + 208);
        if (values == null)
        {
            return 0;
        }
        if (*(NodeSubtype *)((byte *)node + 248) == SubtypeInterval && values[stateCount - 1] >= values[stateCount])
        {
            return 0;
        }
        uint index = stateCount - 1u;
        while (index > 0u)
        {
            if (values[index - 1] >= values[index])
            {
                return 0;
            }
            index = index - 1u;
        }
        return 1;
    }
    internal static void dfc()
    {
        bqv = 1.0 / 0.0;
    }
    internal static void dfd()
    {
        bqx = bqv;
    }
    internal static sbyte* GetNodeStateLabel(NativeNode * node, uint s)
    {
        h_error_t status = StatusError;
        if (node != null)
        {
            int category = *(int *)((byte *)node + 4);
            if (category == 7 || category == 8)
            {
                if (*(int *)((byte *)node + 8) == 0 && s < *(uint *)((byte *)node + 208))
                {
                    status = StatusOk;
                }
            }
        }
        if (hhh9075(status) != StatusOk)
        {
            return null;
        }
        return hhh8919(node, s);
    }
    /// <summary>
    /// Returns the state whose label matches, but only when exactly one does. A second match, or
    /// none, gives -1.
    /// </summary>
    internal static int hhh9257(NativeNode * node, sbyte * label)
    {
        int result = -1;
        uint stateCount = *(uint *)((byte *)node + 208);
        for (uint state = 0u; state < stateCount; state++)
        {
            if (strcmp(hhh8919(node, state), label) == 0)
            {
                if (result >= 0)
                {
                    return -1;
                }
                result = (int)state;
            }
        }
        return result;
    }
    internal static int GetNodeStateIndex(NativeNode * node, sbyte * label)
    {
        h_error_t status = StatusError;
        if (node != null)
        {
            int category = *(int *)((byte *)node + 4);
            if (category == 7 || category == 8)
            {
                if (*(int *)((byte *)node + 8) == 0 && label != null)
                {
                    status = StatusOk;
                }
            }
        }
        if (hhh9075(status) != StatusOk)
        {
            return -1;
        }
        return hhh9257(node, label);
    }
    /// <summary>
    /// Value-to-state lookup is allowed only for number nodes, or for interval nodes whose bounds
    /// pass hhh11853.
    /// </summary>
    internal static int GetNodeStateIndexFromValue(NativeNode * node, double value)
    {
        h_error_t status = StatusError;
        if (node != null)
        {
            int category = *(int *)((byte *)node + 4);
            if (category == 7 || category == 8)
            {
                if (*(int *)((byte *)node + 8) == 0 && *(double **)((byte *)node + 252) != null)
                {
                    NodeSubtype subtype = *(NodeSubtype *)((byte *)node + 248);
                    if (subtype == SubtypeNumber || (subtype == SubtypeInterval && hhh11853(node) != 0))
                    {
                        status = StatusOk;
                    }
                }
            }
        }
        if (hhh9075(status) != StatusOk)
        {
            return -1;
        }
        return hhh6187(node, value);
    }
    internal static void dfe()
    {
        bqz = 1.0 / 0.0;
    }
    internal static void dff()
    {
        brb = bqz;
    }
    internal static void dfg()
    {
        brd = 1.0 / 0.0;
    }
    internal static void dfh()
    {
        brf = brd;
    }
    /// <summary>
    /// Advances the 100-value generator state stored from offset 760 with lags 37 and 100. The
    /// first loop updates slots 0 to 36 from slots 63 to 99, and the second updates slots 37 to 99
    /// from values already refreshed 37 slots earlier.
    /// </summary>
    internal static void dfi(NativeDomain * domain)
    {
        double* state = (double*)((byte*)domain + 760);
        double* later = state + 63;
        uint count = 37u;
        do
        {
            // Subtracting the truncated integer part keeps only the fraction, so sums of two
            // values from [0,1) stay in [0,1).
            double sum = *later + *state;
            *state = sum - (int)sum;
            count = count - 1u;
            state = state + 1;
            later = later + 1;
        }
        while (count > 0u);
        double* earlier = state - 37;
        count = 63u;
        do
        {
            double sum = *earlier + *state;
            *state = sum - (int)sum;
            count = count - 1u;
            state = state + 1;
            earlier = earlier + 1;
        }
        while (count > 0u);
    }
    /// <summary>
    /// Moves the read position at offset 1560 forward by count values, refilling the whole block
    /// once per 100 values passed. For example, position 30 and count 250 give index 280: two
    /// refills and a new position of 80.
    /// </summary>
    internal static void dfj(NativeDomain * domain, uint count)
    {
        double* position = *(double **)((byte *)domain + 1560);
        uint index = (uint)((position - (double *)((byte *)domain + 760)) + count);
        if (index >= 100)
        {
            uint rounds = index / 100u;
            do
            {
                dfi(domain);
                index = index - 100u;
                rounds = rounds - 1u;
            }
            while (rounds > 0);
        }
        *(double **)((byte *)domain + 1560) = (double *)((byte *)domain + 760) + index;
        *(int *)((byte *)domain + 1564) = 100;
    }
    internal static double hhh12797(NativeDomain * domain)
    {
        h_error_t status;
        if (domain == null)
        {
            status = StatusError;
        }
        else
        {
            status = StatusOk;
        }
        if (hhh9075(status) != StatusOk)
        {
            return -1.0;
        }
        return dfk(domain);
    }
    /// <summary>
    /// A variance of zero returns the mean without drawing. Otherwise pairs of uniform draws are
    /// rejected until sample squared is at most -4 ln(uniform). A zero uniform is skipped because
    /// its logarithm is undefined.
    /// </summary>
    internal static double dfl(NativeDomain * domain, double mu, double variance)
    {
        if (variance == 0.0)
        {
            return mu;
        }
        double deviation = sqrt(variance);
        double sample;
        while (true)
        {
            double uniform = dfk(domain);
            if (uniform > 0.0)
            {
                sample = (dfk(domain) - 0.5) * 1.7155277699214135 / uniform;
                if (sample * sample <= log(uniform) * -4.0)
                {
                    break;
                }
            }
        }
        // The accepted unit sample is scaled by the standard deviation and shifted by the mean.
        return sample * deviation + mu;
    }
    internal static double hhh6078(NativeDomain * domain, double mean, double variance)
    {
        h_error_t status;
        if (domain != null && variance >= 0.0)
        {
            status = StatusOk;
        }
        else
        {
            status = StatusError;
        }
        if (hhh9075(status) != StatusOk)
        {
            return -1.0;
        }
        return dfl(domain, mean, variance);
    }
    internal static int GetNodeSampledState(NativeNode * node)
    {
        h_error_t status = StatusError;
        if (node != null)
        {
            int category = *(int *)((byte *)node + 4);
            if (category == 7 || category == 8)
            {
                // A negative state at offset 244 means no sampled state is available for this
                // kind-0 node.
                if (*(int *)((byte *)node + 8) == 0 && *(int *)((byte *)node + 244) >= 0)
                {
                    status = StatusOk;
                }
            }
        }
        if (hhh9075(status) != StatusOk)
        {
            return -1;
        }
        return *(int *)((byte *)node + 244);
    }
    internal static double GetNodeSampledValue(NativeNode * node)
    {
        h_error_t status = StatusError;
        if (node != null)
        {
            int category = *(int *)((byte *)node + 4);
            if (category == 7 || category == 8)
            {
                // Sampled values exist only for kind-1 nodes whose flag at offset 240 is set; for
                // these nodes the double at offset 248 holds the value.
                if (*(int *)((byte *)node + 8) == 1 && *(int *)((byte *)node + 240) != 0)
                {
                    status = StatusOk;
                }
            }
        }
        if (hhh9075(status) != StatusOk)
        {
            return -1.0;
        }
        return *(double *)((byte *)node + 248);
    }
    /// <summary>
    /// Picks an index from weights p with total sum. A threshold is drawn from [0, sum/2), then a
    /// second uniform chooses whether to accumulate from the front or the back until the running
    /// total exceeds the threshold. For example, p = {0.2, 0.3, 0.5} with threshold 0.3 gives 1
    /// from the front and 2 from the back.
    /// </summary>
    internal static uint dfn(NativeDomain * domain, double * p, uint n, double sum)
    {
        uint index;
        double threshold = dfk(domain) * (sum * 0.5);
        if (dfk(domain) < 0.5)
        {
            index = 0u;
            double total = *p;
            while (total <= threshold)
            {
                index = index + 1u;
                total = p[index] + total;
            }
        }
        else
        {
            index = n - 1u;
            double total = p[index];
            while (total <= threshold)
            {
                index = index - 1u;
                total = p[index] + total;
            }
        }
        return index;
    }
}
