internal partial class Module1
{
    /// <summary>
    /// Removes zero entries from the domain's tables and returns the size from cje afterwards
    /// divided by the size before, so an old size of 1000 and a new one of 600 gives 0.6. A failed
    /// precondition or allocation returns -1.0 with the error code stored through hhh9075.
    /// </summary>
    internal unsafe static double hhh8754(NativeDomain* domain)
    {
        h_error_t status;
        // Requires the counters at 568 and 580 to be equal and the list at 604 to be empty;
        // anything else records error 1. CloneNode raises 568 for every node it copies and 580 for
        // each copy of kind 7.
        if (domain != null && *(int*)((nint)domain + 568) == *(int*)((nint)domain + 580) && *(int*)((nint)domain + 604) == 0)
        {
            status = (h_error_t)0;
        }
        else
        {
            status = (h_error_t)1;
        }
        // hhh9075 stores the code and returns it, so this records 0 on success and leaves on
        // error.
        if (Module1.hhh9075(status) != 0)
        {
            return -1.0;
        }
        // Field 652 is set by cko while ckp runs and cleared again when ckp fails; with it zero
        // the call stops with error 14.
        if (*(int*)((nint)domain + 652) == 0 && Module1.hhh9075((h_error_t)14) != 0)
        {
            return -1.0;
        }
        // Any junction tree whose field 48 is 10 stops the operation with error 18.
        for (NativeJunctionTree* instance = (NativeJunctionTree*)(*(int*)((nint)domain + 20)); instance != null; instance = (NativeJunctionTree*)(*(int*)((nint)instance + 8)))
        {
            if (*(int*)((nint)instance + 48) == 10 && Module1.hhh9075((h_error_t)18) != 0)
            {
                return -1.0;
            }
        }
        // Taken before any table changes; it is the denominator of the returned ratio.
        uint oldSize = Module1.cje(domain);
        // One 8-byte slot per table, indexed by the table's number in its first field, counted
        // from 1. Bytes number*8-8 hold the table's new entry count and bytes number*8-4 hold its
        // index map from ciz, so table 3 uses bytes 16 to 23. The slot count comes from field 8 of
        // the domain.
        hhh7328* sizes = (hhh7328*)Module1.hhh10560(Module1.hhh9284(8U, (uint)(*(int*)((nint)domain + 8))));
        if (sizes == null)
        {
            return -1.0;
        }
        // Each map slot is cleared first so the cleanup loops can free every slot whether or not
        // ciz filled it. Kinds 2 and 3 shrink to their number of non-zero entries; other kinds
        // keep the count in field 32.
        for (NativeTable* table = (NativeTable*)(*(int*)((nint)domain + 24)); table != null; table = (NativeTable*)(*(int*)((nint)table + 64)))
        {
            *(int*)(*(int*)table * 8 + (nint)sizes - 4) = 0;
            int kind = *(int*)((nint)table + 16);
            if (kind == 2 || kind == 3)
            {
                *(int*)(*(int*)table * 8 + (nint)sizes - 8) = (int)Module1.ciy(table);
            }
            else
            {
                *(int*)(*(int*)table * 8 + (nint)sizes - 8) = *(int*)((nint)table + 32);
            }
            // Every kind except 2 must end with at most 65535 entries, otherwise error 26. Kind 3
            // entries are renumbered in ciz's ushort map, where 65535 marks a dropped entry; with
            // 65535 entries the largest index, 65534, stays distinct from that marker.
            if (*(int*)((nint)table + 16) != 2 && (uint)(*(int*)(*(int*)table * 8 + (nint)sizes - 8)) > 65535U)
            {
                // No map has been allocated yet at this point, so only the slot array is released.
                free((void*)sizes);
                Module1.hhh9075((h_error_t)26);
                return -1.0;
            }
        }
        // On failure some map slots may still be zero; the loop below passes them to free together
        // with the maps that were allocated.
        if (Module1.ciz(domain, sizes) != 0)
        {
            for (NativeTable* table = (NativeTable*)(*(int*)((nint)domain + 24)); table != null; table = (NativeTable*)(*(int*)((nint)table + 64)))
            {
                free((void*)(*(int*)(*(int*)table * 8 + (nint)sizes - 4)));
            }
            free((void*)sizes);
            return -1.0;
        }
        // Field 680 selects how the control list at 28 (linked through 52) is handled. When it is
        // set, cjd is applied to each control with the slot array. When it is clear, cja runs once
        // for the whole domain and field 680 is set afterwards, so later calls take the cjd path.
        if (*(int*)((nint)domain + 680) != 0)
        {
            for (hhh6764* control = (hhh6764*)(*(int*)((nint)domain + 28)); control != null; control = (hhh6764*)(*(int*)((nint)control + 52)))
            {
                Module1.cjd(control, sizes);
            }
        }
        else
        {
            // If cja fails, each control's buffer at 48 is freed and zeroed, and all maps and the
            // slot array are released, before returning -1.0.
            if (Module1.cja(domain, sizes) != 0)
            {
                for (hhh6764* control = (hhh6764*)(*(int*)((nint)domain + 28)); control != null; control = (hhh6764*)(*(int*)((nint)control + 52)))
                {
                    uint buffer = (uint)(*(int*)((nint)control + 48));
                    if (buffer != 0U)
                    {
                        free((void*)buffer);
                        *(int*)((nint)control + 48) = 0;
                    }
                }
                for (NativeTable* table = (NativeTable*)(*(int*)((nint)domain + 24)); table != null; table = (NativeTable*)(*(int*)((nint)table + 64)))
                {
                    free((void*)(*(int*)(*(int*)table * 8 + (nint)sizes - 4)));
                }
                free((void*)sizes);
                return -1.0;
            }
            // After cja succeeds, the buffer at 24 is released for every control that now holds a
            // buffer at 48.
            for (hhh6764* control = (hhh6764*)(*(int*)((nint)domain + 28)); control != null; control = (hhh6764*)(*(int*)((nint)control + 52)))
            {
                if (*(int*)((nint)control + 48) != 0)
                {
                    uint buffer = (uint)(*(int*)((nint)control + 24));
                    if (buffer != 0U)
                    {
                        free((void*)buffer);
                        *(int*)((nint)control + 24) = 0;
                    }
                }
            }
            *(int*)((nint)domain + 680) = 1;
        }
        // Compacts the data of each table whose count changes, keeping the non-zero doubles in
        // order at the front of the same array. Field 32 still holds the old count here and is
        // replaced only after every table is done. For example, [0.2, 0, 0, 0.5] becomes [0.2,
        // 0.5] and the count goes from 4 to 2.
        for (NativeTable* table = (NativeTable*)(*(int*)((nint)domain + 24)); table != null; table = (NativeTable*)(*(int*)((nint)table + 64)))
        {
            uint count = (uint)(*(int*)((nint)table + 32));
            if ((int)count != *(int*)(*(int*)table * 8 + (nint)sizes - 8))
            {
                NativeTable* dataField = (NativeTable*)((nint)table + 44);
                // With field 28 zero the table has only its value array. Otherwise each value owns
                // a block of field-36 doubles in the array at 48, and the block moves with its
                // value.
                if (*(int*)((nint)table + 28) == 0)
                {
                    uint remaining = count;
                    double* source = (double*)(*(int*)dataField);
                    double* target = source;
                    while (remaining > 0U)
                    {
                        double value = *source;
                        if (value != 0.0)
                        {
                            *target = value;
                            target++;
                        }
                        remaining -= 1U;
                        source++;
                    }
                }
                else
                {
                    uint remaining = count;
                    double* source = (double*)(*(int*)dataField);
                    double* target = source;
                    double* sourceBlock = (double*)(*(int*)((nint)table + 48));
                    double* targetBlock = sourceBlock;
                    uint blockSize = (uint)(*(int*)((nint)table + 36));
                    while (remaining > 0U)
                    {
                        if (*source != 0.0)
                        {
                            // Until the first zero is passed, source and target coincide and the
                            // copy is skipped. Once they differ, target trails source by at least
                            // one whole block, so memcpy never gets overlapping ranges.
                            if (source != target)
                            {
                                *target = *source;
                                memcpy((void*)targetBlock, (void*)sourceBlock, blockSize * 8U);
                            }
                            target++;
                            targetBlock += blockSize;
                        }
                        remaining -= 1U;
                        source++;
                        sourceBlock += blockSize;
                    }
                }
                // Both arrays are resized with hhh9791 to the new count: the value array to
                // newCount doubles, the block array to newCount times field 36 doubles. The
                // results replace the old pointers.
                uint newCount = (uint)(*(int*)(*(int*)table * 8 + (nint)sizes - 8));
                *(int*)dataField = (int)Module1.hhh9791((void*)(*(int*)dataField), Module1.hhh9284(8U, newCount));
                if ((uint)(*(int*)((nint)table + 28)) > 0U)
                {
                    *(int*)((nint)table + 48) = (int)Module1.hhh9791((void*)(*(int*)((nint)table + 48)), Module1.hhh9284(8U, (uint)(*(int*)((nint)table + 36)) * newCount));
                }
            }
        }
        // Only now are the counts in field 32 replaced by the new ones taken from the slots.
        for (NativeTable* table = (NativeTable*)(*(int*)((nint)domain + 24)); table != null; table = (NativeTable*)(*(int*)((nint)table + 64)))
        {
            *(int*)((nint)table + 32) = *(int*)(*(int*)table * 8 + (nint)sizes - 8);
        }
        for (NativeTable* table = (NativeTable*)(*(int*)((nint)domain + 24)); table != null; table = (NativeTable*)(*(int*)((nint)table + 64)))
        {
            free((void*)(*(int*)(*(int*)table * 8 + (nint)sizes - 4)));
        }
        free((void*)sizes);
        // hhh12241 runs on the compacted domain before cje measures the new size.
        Module1.hhh12241(domain);
        return (double)Module1.cje(domain) / (double)oldSize;
    }

    /// <summary>
    /// Counts the entries of the value array at 44, field 32 long, that compare unequal to 0.0.
    /// Negative zero counts as zero and NaN counts as non-zero.
    /// </summary>
    internal unsafe static uint ciy(NativeTable* table)
    {
        uint remaining = (uint)(*(int*)((nint)table + 32));
        double* data = (double*)(*(int*)((nint)table + 44));
        uint nonZero = 0U;
        while (remaining > 0U)
        {
            if (*data != 0.0)
            {
                nonZero += 1U;
            }
            remaining -= 1U;
            data++;
        }
        return nonZero;
    }

    /// <summary>
    /// For each kind-3 table that is about to shrink, builds a map from old entry index to new
    /// index. Non-zero entries get 0, 1, 2 in order and zero entries get 65535, so [0.1, 0, 0.3]
    /// maps to [0, 65535, 1]. Tables that keep their count get no map, and their slot stays 0.
    /// </summary>
    internal unsafe static h_error_t ciz(NativeDomain* domain, hhh7328* P)
    {
        for (NativeTable* table = (NativeTable*)(*(int*)((nint)domain + 24)); table != null; table = (NativeTable*)(*(int*)((nint)table + 64)))
        {
            if (*(int*)((nint)table + 16) == 3)
            {
                uint count = (uint)(*(int*)((nint)table + 32));
                if (count > (uint)(*(int*)(*(int*)table * 8 + (nint)P - 8)))
                {
                    uint remaining = count;
                    double* data = (double*)(*(int*)((nint)table + 44));
                    ushort nextIndex = 0;
                    ushort* map = (ushort*)Module1.hhh10560(Module1.hhh9284(2U, remaining));
                    *(int*)(*(int*)table * 8 + (nint)P - 4) = (int)map;
                    if (map == null)
                    {
                        return Module1.GetErrorCode();
                    }
                    while (remaining > 0U)
                    {
                        ushort entry;
                        if (*data != 0.0)
                        {
                            entry = nextIndex;
                            nextIndex = (ushort)(nextIndex + 1);
                        }
                        else
                        {
                            entry = 65535;
                        }
                        *map = entry;
                        remaining -= 1U;
                        data++;
                        map++;
                    }
                }
            }
        }
        // Success resets the stored error code to 0.
        return Module1.hhh9075(0);
    }

    internal unsafe static void cjf()
    {
        Module1.ajp = double.PositiveInfinity;
    }

    internal unsafe static void cjg()
    {
        Module1.ajr = Module1.ajp;
    }

    /// <summary>
    /// Maps an unordered pair (i, j) to one index in packed triangular storage; the larger value
    /// picks the row, so (1, 2) and (2, 1) give the same result. Row r starts at r(r+3)/2 + 1. This
    /// gives (0,0) → 1, (1,0) → 3, (1,1) → 4 and (2,1) → 1 + 5 + 1 = 7. Indices 0, 2, 5 and 9 are
    /// never returned.
    /// </summary>
    internal unsafe static uint cjh(NativeTable* table, uint i, uint j)
    {
        if (j > i)
        {
            return i + ((j + 3U) * j >> 1) + 1U;
        }
        return j + ((i + 3U) * i >> 1) + 1U;
    }

    internal unsafe static void cji()
    {
        Module1.akt = double.PositiveInfinity;
    }

    internal unsafe static void cjj()
    {
        Module1.akv = Module1.akt;
    }

    /// <summary>
    /// Returns 1 when hhh9692 accepts v with u's field 92, or when v appears in u's link list at
    /// 68; otherwise returns 0.
    /// </summary>
    internal unsafe static int cjk(NativeNode* u, NativeNode* v)
    {
        if (Module1.hhh9692(v, *(int*)((nint)u + 92)) != 0)
        {
            return 1;
        }
        for (hhh11907* link = (hhh11907*)(*(int*)((nint)u + 68)); link != null; link = (hhh11907*)(*(int*)((nint)link + 4)))
        {
            if (*(int*)link == (nint)v)
            {
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Allocates one 8-byte link holding node, with the given list as its successor, and returns it
    /// as the new head, or null if allocation fails.
    /// </summary>
    internal unsafe static hhh11907* cjm(NativeNode* node, hhh11907* links)
    {
        hhh11907* link = (hhh11907*)Module1.hhh10560(Module1.hhh9284(8U, 1U));
        if (link == null)
        {
            return null;
        }
        *(int*)link = (int)node;
        *(int*)((nint)link + 4) = (int)links;
        return link;
    }

    /// <summary>
    /// Links u and v both ways by prepending each to the other's list at 68. Both links are
    /// allocated before either list changes, so if the second allocation fails the first link is
    /// freed and neither node is altered. Existing links are not checked, so a repeated call adds a
    /// second pair.
    /// </summary>
    internal unsafe static h_error_t cjn(NativeNode* u, NativeNode* v)
    {
        hhh11907* linkToV = Module1.cjm(v, (hhh11907*)(*(int*)((nint)u + 68)));
        if (linkToV == null)
        {
            return Module1.GetErrorCode();
        }
        hhh11907* linkToU = Module1.cjm(u, (hhh11907*)(*(int*)((nint)v + 68)));
        if (linkToU == null)
        {
            free((void*)linkToV);
            return Module1.GetErrorCode();
        }
        *(int*)((nint)u + 68) = (int)linkToV;
        *(int*)((nint)v + 68) = (int)linkToU;
        return 0;
    }

    /// <summary>
    /// Runs seven steps in fixed order and stops at the first that returns non-zero. On failure the
    /// code is read before hhh10638 runs and stored again afterwards, so the returned and recorded
    /// code is the failing step's. The log at 560 is flushed on both paths; a failed flush after
    /// success also calls hhh10638 and gives error 2.
    /// </summary>
    internal unsafe static h_error_t hhh9266(NativeDomain* domain)
    {
        if (Module1.cjx(domain) == 0 && Module1.ckd(domain) == 0 && Module1.cka(domain) == 0 && Module1.ckf(domain) == 0 && Module1.cki(domain) == 0 && Module1.ckl(domain) == 0 && Module1.ckj(domain) == 0)
        {
            uint logFile = (uint)(*(int*)((nint)domain + 560));
            if (logFile != 0U && Module1.fflush(logFile) != 0)
            {
                Module1.hhh10638(domain);
                return Module1.hhh9075((h_error_t)2);
            }
            return 0;
        }
        else
        {
            h_error_t value = Module1.GetErrorCode();
            Module1.hhh10638(domain);
            uint logFile = (uint)(*(int*)((nint)domain + 560));
            if (logFile != 0U)
            {
                Module1.fflush(logFile);
            }
            return Module1.hhh9075(value);
        }
    }

    /// <summary>
    /// Allocates a 64-byte clique, sets its factor at 40 to 1.0 and its field 52 to -1, and pushes
    /// it onto the front of home's list at 16, with the next pointer at 56. It then increments
    /// home's count at 0 and gives the clique that count as its number, so the first clique made is
    /// numbered 1. On allocation failure it returns null and home is not touched.
    /// </summary>
    internal unsafe static NativeClique* hhh12838(NativeDomain* home)
    {
        NativeClique* clique = (NativeClique*)Module1.hhh10560(Module1.hhh9284(64U, 1U));
        if (clique == null)
        {
            return null;
        }
        *(int*)((nint)clique + 28) = 0;
        *(int*)((nint)clique + 4) = (int)home;
        *(int*)((nint)clique + 8) = 0;
        *(int*)((nint)clique + 12) = 0;
        *(int*)((nint)clique + 20) = 0;
        *(int*)((nint)clique + 16) = 0;
        *(int*)((nint)clique + 24) = 0;
        *(int*)((nint)clique + 32) = 0;
        *(double*)((nint)clique + 40) = 1.0;
        *(int*)((nint)clique + 48) = 0;
        *(int*)((nint)clique + 52) = -1;
        *(int*)((nint)clique + 56) = *(int*)((nint)home + 16);
        *(int*)((nint)home + 16) = (int)clique;
        *(int*)home += 1;
        uint number = (uint)(*(int*)home);
        *(int*)clique = (int)number;
        return clique;
    }

    /// <summary>
    /// Creates a clique over the null-terminated members and gives it a table at 16. A second
    /// table, built with the other first option, goes in 20 only when field 588 is non-zero;
    /// CloneNode raises that field for kind-9 nodes. A clique whose table cannot be built stays on
    /// the domain's list.
    /// </summary>
    internal unsafe static h_error_t hhh13340(NativeDomain* domain, NativeNode** members)
    {
        NativeClique* clique = Module1.hhh12838(domain);
        if (clique != null)
        {
            NativeTable* table = Module1.hhh10538(domain, members, (hhh10481)0, (hhh9260)2, 0);
            *(int*)((nint)clique + 16) = (int)table;
            if (table != null)
            {
                if ((uint)(*(int*)((nint)domain + 588)) > 0U)
                {
                    NativeTable* utilityTable = Module1.hhh10538(domain, members, (hhh10481)1, (hhh9260)2, 0);
                    *(int*)((nint)clique + 20) = (int)utilityTable;
                    if (utilityTable == null)
                    {
                        return Module1.GetErrorCode();
                    }
                }
                return 0;
            }
        }
        return Module1.GetErrorCode();
    }

    /// <summary>
    /// Prepends a 20-byte entry naming neighbor and control to clique's neighbor list at 12, with
    /// the next pointer at 8. Only clique's list changes; neighbor gets no reverse entry here.
    /// </summary>
    internal unsafe static h_error_t hhh13103(NativeClique* clique, NativeClique* neighbor, hhh6764* control)
    {
        neighbor_structure* entry = (neighbor_structure*)Module1.hhh10560(Module1.hhh9284(20U, 1U));
        if (entry == null)
        {
            return Module1.GetErrorCode();
        }
        *(int*)entry = (int)neighbor;
        *(int*)((nint)entry + 4) = (int)control;
        *(int*)((nint)entry + 8) = *(int*)((nint)clique + 12);
        *(int*)((nint)clique + 12) = (int)entry;
        return 0;
    }

    /// <summary>
    /// Returns 1 when every node of the null-terminated L1 appears in the null-terminated L2 in the
    /// same relative order, scanning L2 only forward. With L2 = {a, b, c}, L1 = {a, c} gives 1,
    /// while L1 = {c, a} gives 0 because the scan has already passed a. An empty L1 gives 1.
    /// </summary>
    internal unsafe static int cjq(NativeNode** L1, NativeNode** L2)
    {
        for (uint item = (uint)(*(int*)L1); item != 0U; item = (uint)(*(int*)L1))
        {
            uint candidate = (uint)(*(int*)L2);
            while (candidate != item)
            {
                if (candidate == 0U)
                {
                    return 0;
                }
                L2 = (NativeNode**)((nint)L2 + 4);
                candidate = (uint)(*(int*)L2);
            }
            L1 = (NativeNode**)((nint)L1 + 4);
            L2 = (NativeNode**)((nint)L2 + 4);
        }
        return 1;
    }

    /// <summary>
    /// Walks the clique list from clique through the next pointers at 56 up to end_clique, which is
    /// excluded. Starting from null, it merges through cjs each clique for which cjr(nodes, clique)
    /// is non-zero.
    /// </summary>
    internal unsafe static NativeClique* cjt(NativeClique* clique, NativeNode** nodes, NativeClique* end_clique)
    {
        NativeClique* result = null;
        while (clique != end_clique)
        {
            if (Module1.cjr(nodes, clique) != 0)
            {
                result = Module1.cjs(result, clique);
            }
            clique = (NativeClique*)(*(int*)((nint)clique + 56));
        }
        return result;
    }

    /// <summary>
    /// Passes the table's field 4, its count at 32 and the result of hhh9284 on the count and field
    /// 36 to cjy.
    /// </summary>
    internal unsafe static h_error_t cjz(NativeTable* table)
    {
        return Module1.cjy(*(int*)((nint)table + 4), (uint)(*(int*)((nint)table + 32)), Module1.hhh9284((uint)(*(int*)((nint)table + 32)), (uint)(*(int*)((nint)table + 36))));
    }

    /// <summary>
    /// Searches the neighbor graph depth-first from self, merging self and the results from each
    /// neighbor, other than parent, that passes cjr(nodes, neighbor) through cjs. Only the edge
    /// back to parent is excluded, so the recursion ends only if the neighbor links form no cycle.
    /// </summary>
    internal unsafe static NativeClique* ckg(NativeClique* self, NativeClique* parent, NativeNode** nodes)
    {
        NativeClique* result = self;
        for (neighbor_structure* entry = (neighbor_structure*)(*(int*)((nint)self + 12)); entry != null; entry = (neighbor_structure*)(*(int*)((nint)entry + 8)))
        {
            uint neighbor = (uint)(*(int*)entry);
            if ((int)neighbor != (nint)parent && Module1.cjr(nodes, (NativeClique*)neighbor) != 0)
            {
                result = Module1.cjs(result, Module1.ckg((NativeClique*)(*(int*)entry), self, nodes));
            }
        }
        return result;
    }

    /// <summary>
    /// For each constraint in the list at 604 (next at 24), collects the nodes accepted by ckk into
    /// a null-terminated array and builds the constraint's table at 20 from it. Nodes whose field 8
    /// is 0 fill the array from the front in list order, and the others fill it from the back in
    /// reverse. So A(0), B(1), C(0), D(1) gives [A, C, D, B, null].
    /// </summary>
    internal unsafe static h_error_t ckl(NativeDomain* domain)
    {
        for (hhh10613* constraint = (hhh10613*)(*(int*)((nint)domain + 604)); constraint != null; constraint = (hhh10613*)(*(int*)((nint)constraint + 24)))
        {
            uint count = 0U;
            for (NativeNode* node = (NativeNode*)(*(int*)((nint)domain + 564)); node != null; node = (NativeNode*)(*(int*)((nint)node + 256)))
            {
                if (Module1.ckk(node, constraint) != 0)
                {
                    count += 1U;
                }
            }
            // The first pass over the node list counts matches so that the array is sized exactly,
            // with one extra slot for the terminator.
            NativeNode** members = (NativeNode**)Module1.hhh10560(Module1.hhh9284(4U, count + 1U));
            if (members == null)
            {
                return Module1.GetErrorCode();
            }
            NativeNode** front = members;
            NativeNode** back = (NativeNode**)((int)(count * 4U) + (nint)members);
            *(int*)back = 0;
            for (NativeNode* node = (NativeNode*)(*(int*)((nint)domain + 564)); node != null; node = (NativeNode*)(*(int*)((nint)node + 256)))
            {
                if (Module1.ckk(node, constraint) != 0)
                {
                    if (*(int*)((nint)node + 8) == 0)
                    {
                        *(int*)front = (int)node;
                        front = (NativeNode**)((nint)front + 4);
                    }
                    else
                    {
                        back = (NativeNode**)((nint)back - 4);
                        *(int*)back = (int)node;
                    }
                }
            }
            *(int*)((nint)constraint + 20) = (int)Module1.hhh10538(domain, members, (hhh10481)0, (hhh9260)1, 0);
            // The array is freed whether or not table creation succeeded; success is judged from
            // the pointer stored in the constraint.
            free((void*)members);
            if (*(int*)((nint)constraint + 20) == 0)
            {
                return Module1.GetErrorCode();
            }
        }
        return Module1.hhh9075(0);
    }

    internal unsafe static void ckm()
    {
        Module1.ald = double.PositiveInfinity;
    }

    internal unsafe static void ckn()
    {
        Module1.alf = Module1.ald;
    }

    /// <summary>
    /// Requires a domain with field 652 clear and at least one node counted at 580 or 584, which
    /// CloneNode raises for kinds 7 and 8; otherwise error 1. If the domain has no junction trees
    /// yet, hhh6277 builds them first with method 18, and hadInstances records which case applies.
    /// </summary>
    internal unsafe static h_error_t hhh6708(NativeDomain* domain)
    {
        int hadInstances;
        h_error_t status;
        if (domain != null && *(int*)((nint)domain + 652) == 0 && (uint)(*(int*)((nint)domain + 584) + *(int*)((nint)domain + 580)) > 0U)
        {
            status = (h_error_t)0;
        }
        else
        {
            status = (h_error_t)1;
        }
        if (Module1.hhh9075(status) != 0)
        {
            return (h_error_t)1;
        }
        if (*(int*)((nint)domain + 20) != 0)
        {
            hadInstances = 1;
        }
        else
        {
            hadInstances = 0;
            if (Module1.hhh6277(domain, (h_triangulation_method_t)18) != 0)
            {
                return Module1.GetErrorCode();
            }
        }
        // When cko fails on junction trees that already existed, only the code is returned. When
        // they were built here, hhh10638 runs, the log is flushed and the code saved beforehand is
        // stored again.
        if (Module1.cko(domain) != 0)
        {
            if (hadInstances != 0)
            {
                return Module1.GetErrorCode();
            }
            h_error_t value = Module1.GetErrorCode();
            Module1.hhh10638(domain);
            uint logFile = (uint)(*(int*)((nint)domain + 560));
            if (logFile != 0U)
            {
                Module1.fflush(logFile);
            }
            return Module1.hhh9075(value);
        }
        return 0;
    }

    /// <summary>
    /// Sets field 652 while ckp runs and leaves it set on success; hhh8754 and hhh7196 require that
    /// flag. On failure the data, block and field-40 buffers of every table whose kind is not 0 are
    /// freed and zeroed, the log is flushed, and field 652 is cleared again.
    /// </summary>
    internal unsafe static h_error_t cko(NativeDomain* domain)
    {
        *(int*)((nint)domain + 652) = 1;
        if (Module1.ckp(domain) != 0)
        {
            for (NativeTable* table = (NativeTable*)(*(int*)((nint)domain + 24)); table != null; table = (NativeTable*)(*(int*)((nint)table + 64)))
            {
                if (*(int*)((nint)table + 16) != 0)
                {
                    uint data = (uint)(*(int*)((nint)table + 44));
                    if (data != 0U)
                    {
                        free((void*)data);
                        *(int*)((nint)table + 44) = 0;
                    }
                    uint blocks = (uint)(*(int*)((nint)table + 48));
                    if (blocks != 0U)
                    {
                        free((void*)blocks);
                        *(int*)((nint)table + 48) = 0;
                    }
                    uint extra = (uint)(*(int*)((nint)table + 40));
                    if (extra != 0U)
                    {
                        free((void*)extra);
                        *(int*)((nint)table + 40) = 0;
                    }
                }
            }
            uint logFile = (uint)(*(int*)((nint)domain + 560));
            if (logFile != 0U)
            {
                Module1.fflush(logFile);
            }
            *(int*)((nint)domain + 652) = 0;
            return Module1.GetErrorCode();
        }
        return 0;
    }

    /// <summary>
    /// Runs hhh13660 on every table whose kind is not 0, then ckt if a log is open. It then marks
    /// every junction tree through field 44, calls hhh7380, and calls hhh10124 if a log is open.
    /// Any failure returns the stored code at once, and a failed flush gives error 2.
    /// </summary>
    internal unsafe static h_error_t ckp(NativeDomain* domain)
    {
        for (NativeTable* table = (NativeTable*)(*(int*)((nint)domain + 24)); table != null; table = (NativeTable*)(*(int*)((nint)table + 64)))
        {
            if (*(int*)((nint)table + 16) != 0 && Module1.hhh13660(table) != 0)
            {
                return Module1.GetErrorCode();
            }
        }
        if (*(int*)((nint)domain + 560) != 0 && Module1.ckt(domain) != 0)
        {
            return Module1.GetErrorCode();
        }
        for (NativeJunctionTree* instance = (NativeJunctionTree*)(*(int*)((nint)domain + 20)); instance != null; instance = (NativeJunctionTree*)(*(int*)((nint)instance + 8)))
        {
            *(int*)((nint)instance + 44) = 1;
        }
        if (Module1.hhh7380(domain, (Equilibrium)11, (EvidenceMode)20) != 0)
        {
            return Module1.GetErrorCode();
        }
        if (*(int*)((nint)domain + 560) != 0 && Module1.hhh10124(domain) != 0)
        {
            return Module1.GetErrorCode();
        }
        uint logFile = (uint)(*(int*)((nint)domain + 560));
        if (logFile != 0U && Module1.fflush(logFile) != 0)
        {
            return Module1.hhh9075((h_error_t)2);
        }
        return 0;
    }

    internal unsafe static void cku()
    {
        Module1.alh = double.PositiveInfinity;
    }

    internal unsafe static void ckv()
    {
        Module1.alj = Module1.alh;
    }

    /// <summary>
    /// Deep-copies a chain of attributes, each holding a name, a value and a next pointer, by
    /// duplicating both strings with hhh13489 and recursing on next; the recursion depth equals the
    /// chain length. If any allocation at this level or a later one fails, this level frees its
    /// strings and node and returns null. Each deeper level has already done the same for its own
    /// node.
    /// </summary>
    internal unsafe static NativeAttribute* ckw(NativeAttribute* a)
    {
        NativeAttribute* copy = Module1.hhh11444(null, 0);
        if (copy == null)
        {
            return null;
        }
        sbyte* name = Module1.hhh13489(*(int*)a);
        *(int*)copy = (int)name;
        if (name != null)
        {
            sbyte* value = Module1.hhh13489(*(int*)((nint)a + 4));
            *(int*)((nint)copy + 4) = (int)value;
            if (value != null)
            {
                uint next = (uint)(*(int*)((nint)a + 8));
                if (next == 0U)
                {
                    return copy;
                }
                NativeAttribute* nextCopy = Module1.ckw((NativeAttribute*)next);
                *(int*)((nint)copy + 8) = (int)nextCopy;
                if (nextCopy != null)
                {
                    return copy;
                }
            }
        }
        free((void*)(*(int*)((nint)copy + 4)));
        free((void*)(*(int*)copy));
        free((void*)copy);
        return null;
    }

    /// <summary>
    /// Nodes of kind 6 are cloned through NewInstanceNode with their own copy of the state array at 192,
    /// which holds field 196 entries.
    /// </summary>
    internal unsafe static NativeNode* CloneNode(NativeNode* node)
    {
        h_error_t status;
        if (node == null)
        {
            status = (h_error_t)1;
        }
        else
        {
            status = (h_error_t)0;
        }
        if (Module1.hhh9075(status) != 0)
        {
            return null;
        }
        // For kind 6, the state array at 192 (field 196 entries of 4 bytes) is copied, and the
        // clone is built by NewInstanceNode from the owner and field 176. This path does not touch
        // the owner's counters or node list itself.
        if (*(int*)((nint)node + 4) == 6)
        {
            NativeNode** states = null;
            if (*(int*)((nint)node + 192) != 0)
            {
                states = (NativeNode**)Module1.hhh10560(Module1.hhh9284(4U, (uint)(*(int*)((nint)node + 196))));
                if (states == null)
                {
                    return null;
                }
                memcpy((void*)states, (void*)(*(int*)((nint)node + 192)), (uint)(*(int*)((nint)node + 196) << 2));
            }
            // If clone creation fails the copied state array is freed; states is null here when
            // the original had none.
            NativeNode* clone = Module1.NewInstanceNode(*(int*)node, *(int*)((nint)node + 176));
            if (clone == null)
            {
                free((void*)states);
                return null;
            }
            *(int*)((nint)clone + 192) = (int)states;
            *(int*)((nint)clone + 196) = *(int*)((nint)node + 196);
            return clone;
        }
        // For other kinds, cla fills a 264-byte node. On failure, the parts at 52, 160, 144 and
        // 148 are released before the node itself is freed.
        NativeNode* copy = (NativeNode*)Module1.hhh10560(Module1.hhh9284(264U, 1U));
        if (copy == null)
        {
            return null;
        }
        if (Module1.cla(node, copy) != 0)
        {
            Module1.hhh7136(*(int*)((nint)copy + 52));
            *(int*)((nint)copy + 52) = 0;
            Module1.hhh9765(*(int*)((nint)copy + 160));
            Module1.hhh7136(*(int*)((nint)copy + 144));
            *(int*)((nint)copy + 144) = 0;
            Module1.hhh7136(*(int*)((nint)copy + 148));
            *(int*)((nint)copy + 148) = 0;
            free((void*)copy);
            return null;
        }
        // The copy joins the original's owner. The owner's node count at 568 is raised and becomes
        // the copy's number at 12, and the copy is pushed onto the front of the node list at 564.
        // A kind of 6 to 9 raises its per-kind counter, and a field-8 value of 0 or 1 raises its
        // own counter; other values raise neither.
        NativeDomain* owner = (NativeDomain*)(*(int*)node);
        *(int*)((nint)owner + 568) += 1;
        uint number = (uint)(*(int*)((nint)owner + 568));
        *(int*)((nint)copy + 12) = (int)number;
        switch (*(int*)((nint)copy + 4))
        {
            case 6:
                *(int*)((nint)owner + 592) += 1;
                break;
            case 7:
                *(int*)((nint)owner + 580) += 1;
                break;
            case 8:
                *(int*)((nint)owner + 584) += 1;
                break;
            case 9:
                *(int*)((nint)owner + 588) += 1;
                break;
        }
        switch (*(int*)((nint)copy + 8))
        {
            case 0:
                *(int*)((nint)owner + 572) += 1;
                break;
            case 1:
                *(int*)((nint)owner + 576) += 1;
                break;
        }
        *(int*)((nint)copy + 256) = *(int*)((nint)owner + 564);
        *(int*)((nint)owner + 564) = (int)copy;
        Module1.hhh13583(copy);
        return copy;
    }

    internal unsafe static void clb()
    {
        Module1.all = double.PositiveInfinity;
    }

    internal unsafe static void clc()
    {
        Module1.aln = Module1.all;
    }

    /// <summary>
    /// Creates a domain with hhh6996 and copies the contents with cle. If copying fails, the copy
    /// is deleted through hhh8245 and the code read before that call is stored again. On success,
    /// each copied node's buffer at 200 is freed and zeroed.
    /// </summary>
    internal unsafe static NativeDomain* hhh13174(NativeDomain* domain)
    {
        NativeDomain* copy = Module1.hhh6996((NativeClass*)domain);
        if (copy == null)
        {
            return null;
        }
        if (Module1.cle(domain, copy) != 0)
        {
            h_error_t value = Module1.GetErrorCode();
            Module1.hhh8245(copy);
            Module1.hhh9075(value);
            return null;
        }
        for (NativeNode* node = (NativeNode*)(*(int*)((nint)copy + 564)); node != null; node = (NativeNode*)(*(int*)((nint)node + 256)))
        {
            uint buffer = (uint)(*(int*)((nint)node + 200));
            if (buffer != 0U)
            {
                free((void*)buffer);
                *(int*)((nint)node + 200) = 0;
            }
        }
        return copy;
    }

    internal unsafe static void clf()
    {
        Module1.alp = double.PositiveInfinity;
    }

    internal unsafe static void clg()
    {
        Module1.alr = Module1.alp;
    }

    /// <summary>
    /// Returns 1 when hhh6282 is non-zero for every junction tree, including when there are none;
    /// returns 0 at the first tree that fails.
    /// </summary>
    internal unsafe static int hhh6443(NativeDomain* domain)
    {
        for (NativeJunctionTree* instance = (NativeJunctionTree*)(*(int*)((nint)domain + 20)); instance != null; instance = (NativeJunctionTree*)(*(int*)((nint)instance + 8)))
        {
            if (Module1.hhh6282(instance) == 0)
            {
                return 0;
            }
        }
        return 1;
    }

    /// <summary>
    /// Returns 1 when hhh13208 accepts the node, or when field 8 is 0 and field 208 is 1.
    /// </summary>
    internal unsafe static int clh(NativeNode* decision)
    {
        if (Module1.hhh13208(decision) != 0)
        {
            return 1;
        }
        int result;
        if (*(int*)((nint)decision + 8) == 0 && *(int*)((nint)decision + 208) == 1)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// The node passes when field 8 is set or there is no value array at 224. Otherwise every
    /// positive value must be exactly 1.0, and either exactly one entry or every entry is 1.0. [0,
    /// 1, 0] and [1, 1, 1] give 1, while [1, 1, 0], [0.5, 0.5] and [0, 0] give 0. Negative values
    /// are skipped, and a count of 0 gives 1.
    /// </summary>
    internal unsafe static int cli(NativeNode* decision)
    {
        if (*(int*)((nint)decision + 8) != 0)
        {
            return 1;
        }
        uint address = (uint)(*(int*)((nint)decision + 224));
        if (address == 0U)
        {
            return 1;
        }
        double* values = (double*)address;
        uint count = (uint)(*(int*)((nint)decision + 208));
        uint ones = 0U;
        for (uint index = 0U; index < count; index++)
        {
            double value = values[index];
            if (value > 0.0)
            {
                if (value != 1.0)
                {
                    return 0;
                }
                ones += 1U;
            }
        }
        if (ones != 1U)
        {
            return (ones == count) ? 1 : 0;
        }
        return 1;
    }

    internal unsafe static void clk()
    {
        Module1.api = double.PositiveInfinity;
    }

    internal unsafe static void cll()
    {
        Module1.apk = Module1.api;
    }

    /// <summary>
    /// Records e as the last error and returns it, so callers set and test a code in one
    /// expression; hhh9075(0) clears an earlier error.
    /// </summary>
    internal unsafe static h_error_t hhh9075(h_error_t e)
    {
        IxsazoInterop.ObjectStore.LastError = (int)e;
        return e;
    }

    internal unsafe static h_error_t GetErrorCode()
    {
        return (h_error_t)IxsazoInterop.ObjectStore.LastError;
    }

    internal unsafe static void cln()
    {
        Module1.apo = double.PositiveInfinity;
    }

    internal unsafe static void clo()
    {
        Module1.apq = Module1.apo;
    }

    internal unsafe static void clp()
    {
        Module1.apy = double.PositiveInfinity;
    }

    internal unsafe static void clq()
    {
        Module1.aqa = Module1.apy;
    }

    /// <summary>
    /// A pending error code is returned at once and nothing is written. Otherwise, if a log is open
    /// at 560, the value is written with fprintf, and a negative result records and returns error
    /// 2.
    /// </summary>
    internal unsafe static h_error_t clr(NativeDomain* domain, sbyte* format, double value)
    {
        if (Module1.GetErrorCode() != 0)
        {
            return Module1.GetErrorCode();
        }
        uint logFile = (uint)(*(int*)((nint)domain + 560));
        if (logFile != 0U && Module1.fprintf(logFile, format, value) < 0)
        {
            h_error_t error = Module1.hhh9075((h_error_t)2);
            if (error != 0)
            {
                return error;
            }
        }
        return 0;
    }

    /// <summary>
    /// Always returns 1, so the check in hhh7196 that uses it always passes.
    /// </summary>
    internal unsafe static int clt(NativeDomain* domain)
    {
        return 1;
    }

    /// <summary>
    /// Stores a tolerance at 728. A null domain or a negative tolerance records error 1 and leaves
    /// the value unchanged; NaN also fails the &gt;= test and is rejected.
    /// </summary>
    internal unsafe static h_error_t hhh13594(NativeDomain* domain, double tolerance)
    {
        h_error_t status;
        if (domain != null && tolerance >= 0.0)
        {
            status = (h_error_t)0;
        }
        else
        {
            status = (h_error_t)1;
        }
        if (Module1.hhh9075(status) != 0)
        {
            return (h_error_t)1;
        }
        *(double*)((nint)domain + 728) = tolerance;
        return 0;
    }

    /// <summary>
    /// Returns the tolerance at 728, or -1.0 with error 1 for a null domain.
    /// </summary>
    internal unsafe static double hhh11672(NativeDomain* domain)
    {
        int invalid;
        if (domain == null)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t e = (h_error_t)invalid;
        if (Module1.hhh9075(e) != 0)
        {
            return -1.0;
        }
        return *(double*)((nint)domain + 728);
    }

    /// <summary>
    /// Stores count at 736; a null domain gives error 1 and no change. hhh7774 reads the value back
    /// as int, so a count above int.MaxValue comes back negative.
    /// </summary>
    internal unsafe static h_error_t hhh5739(NativeDomain* domain, uint count)
    {
        int invalid;
        if (domain == null)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t e = (h_error_t)invalid;
        if (Module1.hhh9075(e) != 0)
        {
            return (h_error_t)1;
        }
        *(int*)((nint)domain + 736) = (int)count;
        return 0;
    }

    /// <summary>
    /// Returns the value at 736, or -1 with error 1 for a null domain; -1 can also be a stored
    /// value.
    /// </summary>
    internal unsafe static int hhh7774(NativeDomain* domain)
    {
        int invalid;
        if (domain == null)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t e = (h_error_t)invalid;
        if (Module1.hhh9075(e) != 0)
        {
            return -1;
        }
        return *(int*)((nint)domain + 736);
    }

    /// <summary>
    /// Returns 0 whenever the domain counts any node with field 8 equal to 1 at 576. Otherwise it
    /// returns 1 only if hhh10754 accepts case_index for every kind-7 node.
    /// </summary>
    internal unsafe static int clz(NativeDomain* domain, uint case_index)
    {
        if ((uint)(*(int*)((nint)domain + 576)) > 0U)
        {
            return 0;
        }
        for (NativeNode* node = (NativeNode*)(*(int*)((nint)domain + 564)); node != null; node = (NativeNode*)(*(int*)((nint)node + 256)))
        {
            if (*(int*)((nint)node + 4) == 7 && Module1.hhh10754(node, case_index) == 0)
            {
                return 0;
            }
        }
        return 1;
    }

    /// <summary>
    /// Sums cly over all cases counted at 684 and caches the sum at 744, so later calls return it
    /// without recomputing while the flag at 752 stays set. Errors return 1.0, not a negative
    /// value: a null domain or a non-empty list at 604 (error 1), field 652 clear (error 14), or a
    /// failing cly or hhh9440.
    /// </summary>
    internal unsafe static double hhh7196(NativeDomain* domain)
    {
        h_error_t status;
        if (domain != null && *(int*)((nint)domain + 604) == 0)
        {
            status = (h_error_t)0;
        }
        else
        {
            status = (h_error_t)1;
        }
        if (Module1.hhh9075(status) != 0)
        {
            return 1.0;
        }
        if (*(int*)((nint)domain + 752) != 0)
        {
            return *(double*)((nint)domain + 744);
        }
        int invalid;
        if (Module1.clt(domain) == 0)
        {
            invalid = 1;
        }
        else
        {
            invalid = 0;
        }
        h_error_t valid = (h_error_t)invalid;
        if (Module1.hhh9075(valid) != 0)
        {
            return 1.0;
        }
        if (*(int*)((nint)domain + 652) == 0 && Module1.hhh9075((h_error_t)14) != 0)
        {
            return 1.0;
        }
        uint caseCount = (uint)(*(int*)((nint)domain + 684));
        // With no cases the result is 0.0 and nothing is cached.
        if (caseCount == 0U)
        {
            return 0.0;
        }
        double total = 0.0;
        // The hhh9075 call just before leaves the stored code at 0 when this loop is reached, so a
        // non-zero code after cly comes from that call.
        for (uint index = 0U; index < (uint)(*(int*)((nint)domain + 684)); index++)
        {
            double value = Module1.cly(domain, index);
            if (Module1.GetErrorCode() != 0)
            {
                return 1.0;
            }
            total = value + total;
        }
        // The sum is cached only after hhh9440 succeeds.
        if (Module1.hhh9440(domain) != 0)
        {
            return 1.0;
        }
        *(double*)((nint)domain + 744) = total;
        *(int*)((nint)domain + 752) = 1;
        return *(double*)((nint)domain + 744);
    }
}
