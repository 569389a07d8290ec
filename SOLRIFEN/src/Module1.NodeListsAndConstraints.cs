/*
 * Allocates and fills native records by writing 32-bit fields at fixed byte offsets. It covers
 * models, instance nodes, control records that are chained into a domain, and class collections.
 * It also keeps a zero-terminated list of 8-byte (partner node, constraint) entries on each node,
 * where every stored pair is written on both nodes with mirrored values. Other methods rewrite
 * node names into identifiers accepted by SetNodeName and answer small questions about a node's
 * array of doubles. Failures are reported through hhh9075 and GetErrorCode, with a null or status
 * return. The paired methods with short names set a static double to positive infinity and copy it
 * into another static.
 */
using System;

internal unsafe partial class Module1
    {
    /// <summary>
    /// Builds a 32-byte record whose offset 0 holds hhh8254's copy of the node array and whose
    /// offset 12 holds the owner. Offsets 4, 8 and 16 start at zero, offset 24 at 25 and offset 28
    /// at -1. It returns null if either allocation fails.
    /// </summary>
    internal static unsafe NativeModel* hhh8098(NativeNode* owner, NativeNode** nodes)
        {
        NativeModel* conditional;
        conditional = (NativeModel*)hhh10560(hhh9284(32u, 1u));
        if (conditional == null)
            {
            return null;
            }
        NativeNode** nodeCopy = hhh8254(nodes);
        *(int*)conditional = (int)nodeCopy;
        // If copying the node array fails, the record already allocated is freed before returning
        // null, so a failed call keeps no memory.
        if (nodeCopy == null)
            {
            free((void*)conditional);
            return null;
            }
        *(int*)(unchecked((nint)conditional + (nint)4)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)8)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)12)) = (int)owner;
        *(int*)(unchecked((nint)conditional + (nint)16)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)24)) = 25;
        *(int*)(unchecked((nint)conditional + (nint)28)) = -1;
        return conditional;
        }

    /// <summary>
    /// chr sets ahn to positive infinity. chs copies whatever ahn holds at the time into ahp, so
    /// ahp is infinity only if chr ran first. Each of the other pairs in this file follows the same
    /// pattern with its own fields.
    /// </summary>
    internal static void chr()
        {
        ahn = double.PositiveInfinity;
        }

    internal static void chs()
        {
        ahp = ahn;
        }

    /// <summary>
    /// Creates a node (category 6, subtype 30) that records C2 at offset 176 and joins C2's list at
    /// offset 1592. It then receives one input through hhh9513 for each entry in C2's
    /// zero-terminated array at offset 1588. C1 and C2 must both be non-null and hold the same
    /// value at offset 1576; otherwise status 1 is raised and null is returned.
    /// </summary>
    internal static unsafe NativeNode* NewInstanceNode(NativeClass* C1, NativeClass* C2)
        {
        NativeNode* instance;
        NativeNode** inputs;
        uint input;
        NativeClass* listSlot;
        h_error_t status;
        if (C1 != null && C2 != null && *(int*)(unchecked((nint)C1 + (nint)1576)) == *(int*)(unchecked((nint)C2 + (nint)1576)))
            {
            status = (h_error_t)0u;
            }
        else
            {
            status = (h_error_t)1u;
            }
        if ((int)hhh9075(status) != 0)
            {
            return null;
            }
        // A nonzero result from hhh10624 for this pair is reported as status 39, and no node is
        // created.
        if (hhh10624((NativeDomain*)C1, C2) != 0)
            {
            hhh9075((h_error_t)39u);
            return null;
            }
        // The list field inside C2 is passed by address, so hhh6181 can prepare the list in place
        // before anything is appended to it.
        listSlot = (NativeClass*)((nint)C2 + 1592);
        if ((int)hhh6181((NativeNode***)listSlot) != 0)
            {
            return null;
            }
        instance = CreateNode((NativeDomain*)C1, (NodeCategory)6u, (NodeKind)0u, (NodeSubtype)30u, 0);
        if (instance == null)
            {
            return null;
            }
        *(int*)(unchecked((nint)instance + (nint)176)) = (int)C2;
        // The new instance is registered in C2's list before its inputs are added. A failure later
        // on disposes of it through DeleteNode.
        hhh6434(*(int*)listSlot, instance);
        // The walk stops at the first zero entry. A null array leaves the instance with no inputs,
        // and it is still returned.
        inputs = (NativeNode**)(*(int*)(unchecked((nint)C2 + (nint)1588)));
        if (inputs != null)
            {
            input = (uint)(*(int*)inputs);
            while (input != 0u)
                {
                if (hhh9513(instance, input) == null)
                    {
                    // The error is saved before cleanup so that DeleteNode cannot replace it. The
                    // same pattern appears in NewClass.
                    h_error_t error = GetErrorCode();
                    DeleteNode(instance);
                    hhh9075(error);
                    return null;
                    }
                inputs = (NativeNode**)(unchecked((nint)inputs + (nint)4));
                input = (uint)(*(int*)inputs);
                }
            }
        return instance;
        }

    internal static void chu()
        {
        ahv = double.PositiveInfinity;
        }

    internal static void chv()
        {
        ahx = ahv;
        }

    internal static void chw()
        {
        aib = double.PositiveInfinity;
        }

    internal static void chx()
        {
        aid = aib;
        }

    /// <summary>
    /// Allocates a 56-byte control record, zeroes its data fields and stores home at offset 4. It
    /// then pushes the record onto the front of home's chain at offset 28, using offset 52 as the
    /// link to the previous head.
    /// </summary>
    internal static unsafe hhh6764* hhh7004(NativeDomain* home)
        {
        hhh6764* conditional;
        conditional = (hhh6764*)hhh10560(hhh9284(56u, 1u));
        if (conditional == null)
            {
            return null;
            }
        *(int*)(unchecked((nint)conditional + (nint)12)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)8)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)20)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)16)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)24)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)44)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)40)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)36)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)28)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)48)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)32)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)4)) = (int)home;
        *(int*)(unchecked((nint)conditional + (nint)52)) = *(int*)(unchecked((nint)home + (nint)28));
        *(int*)(unchecked((nint)home + (nint)28)) = (int)conditional;
        *(int*)(unchecked((nint)home + (nint)12)) = *(int*)(unchecked((nint)home + (nint)12)) + 1;
        // The record's id at offset 0 is home's counter after the increment. If the counter was 3,
        // this record gets 4 and the counter stays at 4.
        uint value = (uint)(*(int*)(unchecked((nint)home + (nint)12)));
        *(int*)conditional = (int)value;
        return conditional;
        }

    /// <summary>
    /// Recomputes the control's split between source and target tables and shifts its 12-byte
    /// blocks. Offset 36 receives the target's count at offset 24, or 0 when there is no target.
    /// Offset 40 receives the source count minus that, and offset 44 is cleared.
    /// </summary>
    internal static unsafe void hhh7294(hhh6764* control)
        {
        uint value;
        hhh10404* block;
        NativeTable* target;
        NativeTable* source;
        uint targetAddress;
        uint blockSize;
        uint bufferAddress;
        // Offset 8 takes precedence over offset 12 for the source, just as offset 16 takes
        // precedence over offset 20 for the target below.
        uint sourceAddress = (uint)(*(int*)(unchecked((nint)control + (nint)8)));
        if (sourceAddress != 0)
            {
            source = (NativeTable*)sourceAddress;
            }
        else
            {
            source = (NativeTable*)(*(int*)(unchecked((nint)control + (nint)12)));
            }
        targetAddress = (uint)(*(int*)(unchecked((nint)control + (nint)16)));
        if (targetAddress != 0)
            {
            target = (NativeTable*)targetAddress;
            }
        else
            {
            target = (NativeTable*)(*(int*)(unchecked((nint)control + (nint)20)));
            }
        int count = *(int*)(unchecked((nint)source + (nint)24));
        bufferAddress = (uint)(*(int*)(unchecked((nint)control + (nint)24)));
        if (bufferAddress != 0)
            {
            // The working block starts offset-28 entries of 12 bytes into the buffer. With offset
            // 28 equal to 4, it starts 48 bytes in.
            block = (hhh10404*)(unchecked((nint)((nint)bufferAddress) + (nint)((nint)(*(int*)(unchecked((nint)control + (nint)28))) * 12L)));
            }
        else
            {
            block = null;
            }
        blockSize = (uint)(count * 12);
        // Copies count*12 bytes from the run right after the block onto the block. With count 2,
        // bytes 24 to 47 past the block land on bytes 0 to 23.
        memcpy((void*)block, (void*)(unchecked((nint)((nint)blockSize) + (nint)block)), blockSize);
        if (target != null)
            {
            // Worked case: a source count of 5 and a target count of 2 give 2 at offset 36 and 3
            // at offset 40.
            value = (uint)(*(int*)(unchecked((nint)target + (nint)24)));
            }
        else
            {
            value = 0u;
            }
        *(int*)(unchecked((nint)control + (nint)36)) = (int)value;
        *(int*)(unchecked((nint)control + (nint)40)) = *(int*)(unchecked((nint)source + (nint)24)) - (int)value;
        *(int*)(unchecked((nint)control + (nint)44)) = 0;
        }

    /// <summary>
    /// Runs in a fixed order: the split and shift, then cib only when use_findings is nonzero, then
    /// cia.
    /// </summary>
    internal static unsafe void hhh11623(hhh6764* control, int use_findings)
        {
        hhh7294(control);
        if (use_findings != 0)
            {
            cib(control, 0);
            }
        cia(control);
        }

    /// <summary>
    /// Creates a control record through hhh7004 and gives it a buffer requested as hhh9284(12,
    /// data_length*3), matching the 12-byte stride used in hhh7294. If the buffer cannot be
    /// obtained, the record is released through hhh9742 and null is returned.
    /// </summary>
    internal static unsafe hhh6764* hhh10832(NativeDomain* domain, uint data_length)
        {
        hhh6764* control;
        control = hhh7004(domain);
        if (control == null)
            {
            return null;
            }
        *(int*)(unchecked((nint)control + (nint)28)) = (int)data_length;
        void* value = hhh10560(hhh9284(12u, unchecked(data_length * 3u)));
        *(int*)(unchecked((nint)control + (nint)24)) = (int)value;
        if (value != null)
            {
            return control;
            }
        hhh9742(control);
        return null;
        }

    /// <summary>
    /// Makes A the preferred source at offset 8, runs chy, then runs the full update with cib
    /// enabled.
    /// </summary>
    internal static unsafe void hhh7592(hhh6764* control, NativeTable* A)
        {
        *(int*)(unchecked((nint)control + (nint)8)) = (int)A;
        chy(control);
        hhh11623(control, 1);
        }

    /// <summary>
    /// Returns a newly allocated array with one uint per entry of B's count at offset 28. Each
    /// value is hhh12072 applied to one of B's node words and to A's matching address. Null is
    /// returned if the array cannot be allocated.
    /// </summary>
    internal static unsafe uint* cic(NativeTable* A, NativeTable* B)
        {
        uint* result;
        uint* target;
        uint index;
        // The address is B's base at offset 20 plus four bytes per entry of B's offset-24 value.
        // If offset 24 holds 3, reading starts at the fourth word. A's second argument is formed
        // the same way.
        int sourceNodes = *(int*)(unchecked((nint)B + (nint)24)) * 4 + *(int*)(unchecked((nint)B + (nint)20));
        result = (uint*)hhh10560(hhh9284(4u, (uint)(*(int*)(unchecked((nint)B + (nint)28)))));
        if (result == null)
            {
            return null;
            }
        index = 0u;
        if (0u < ((uint)(*(int*)(unchecked((nint)B + (nint)28)))))
            {
            target = result;
            do
                {
                *(int*)target = (int)hhh12072(*(int*)(unchecked((nint)sourceNodes + (nint)(index * 4u))), *(int*)(unchecked((nint)A + (nint)24)) * 4 + *(int*)(unchecked((nint)A + (nint)20)));
                index++;
                target = (uint*)(unchecked((nint)target + (nint)4));
                }
            while (index < ((uint)(*(int*)(unchecked((nint)B + (nint)28)))));
            }
        return result;
        }

    /// <summary>
    /// Makes a new control record in the same domain as control, with A as source and B as target.
    /// It copies the buffer address and offsets 28 and 36 to 48 from control, so both records point
    /// at the same buffer. The table from cic is added only when B's count is positive. If cic
    /// fails, the new record is disposed of through hhh8503 and null is returned.
    /// </summary>
    internal static unsafe hhh6764* hhh6255(hhh6764* control, NativeTable* A, NativeTable* B)
        {
        hhh6764* conditional;
        conditional = hhh7004((NativeDomain*)(*(int*)(unchecked((nint)control + (nint)4))));
        if (conditional == null)
            {
            return null;
            }
        *(int*)(unchecked((nint)conditional + (nint)8)) = (int)A;
        *(int*)(unchecked((nint)conditional + (nint)16)) = (int)B;
        *(int*)(unchecked((nint)conditional + (nint)24)) = *(int*)(unchecked((nint)control + (nint)24));
        *(int*)(unchecked((nint)conditional + (nint)28)) = *(int*)(unchecked((nint)control + (nint)28));
        *(int*)(unchecked((nint)conditional + (nint)36)) = *(int*)(unchecked((nint)control + (nint)36));
        *(int*)(unchecked((nint)conditional + (nint)40)) = *(int*)(unchecked((nint)control + (nint)40));
        *(int*)(unchecked((nint)conditional + (nint)44)) = *(int*)(unchecked((nint)control + (nint)44));
        *(int*)(unchecked((nint)conditional + (nint)48)) = *(int*)(unchecked((nint)control + (nint)48));
        if (((uint)(*(int*)(unchecked((nint)B + (nint)28)))) > 0u)
            {
            uint* value = cic(A, B);
            *(int*)(unchecked((nint)conditional + (nint)32)) = (int)value;
            if (value == null)
                {
                hhh8503(conditional);
                return null;
                }
            }
        return conditional;
        }

    /// <summary>
    /// Works like hhh6255 but takes its domain from A's offset 4 and copies nothing from an
    /// existing control. If the cic table cannot be built, the record is released through hhh9742.
    /// </summary>
    internal static unsafe hhh6764* hhh9401(NativeTable* A, NativeTable* B)
        {
        hhh6764* conditional;
        conditional = hhh7004((NativeDomain*)(*(int*)(unchecked((nint)A + (nint)4))));
        if (conditional == null)
            {
            return null;
            }
        *(int*)(unchecked((nint)conditional + (nint)8)) = (int)A;
        *(int*)(unchecked((nint)conditional + (nint)16)) = (int)B;
        if (((uint)(*(int*)(unchecked((nint)B + (nint)28)))) > 0u)
            {
            uint* value = cic(A, B);
            *(int*)(unchecked((nint)conditional + (nint)32)) = (int)value;
            if (value == null)
                {
                hhh9742(conditional);
                return null;
                }
            }
        return conditional;
        }

    internal static void cid()
        {
        aif = double.PositiveInfinity;
        }

    internal static void cie()
        {
        aih = aif;
        }

    /// <summary>
    /// A null collection raises status 1. Otherwise a new domain from hhh11081 is added to cc
    /// through hhh9669 and then returned as the class. If adding it fails, the domain is disposed
    /// of by hhh8245 and the saved error is raised again.
    /// </summary>
    internal static unsafe NativeClass* NewClass(NativeClassCollection* cc)
        {
        NativeDomain* domain;
        h_error_t status;
        if ((nint)cc == 0)
            {
            status = (h_error_t)1u;
            }
        else
            {
            status = (h_error_t)0u;
            }
        if ((int)hhh9075(status) != 0)
            {
            return null;
            }
        domain = hhh11081();
        if (domain == null)
            {
            return null;
            }
        if ((int)hhh9669(cc, domain) != 0)
            {
            h_error_t error = GetErrorCode();
            hhh8245(domain);
            hhh9075(error);
            return null;
            }
        return (NativeClass*)domain;
        }

    internal static void cif()
        {
        aij = double.PositiveInfinity;
        }

    internal static void cig()
        {
        ail = aij;
        }

    /// <summary>
    /// Allocates a 16-byte collection whose first three words are zero and whose word at offset 12
    /// is -1.
    /// </summary>
    internal static unsafe NativeClassCollection* NewClassCollection()
        {
        NativeClassCollection* conditional;
        conditional = (NativeClassCollection*)hhh10560(hhh9284(16u, 1u));
        if (conditional == null)
            {
            return null;
            }
        *(int*)conditional = 0;
        *(int*)(unchecked((nint)conditional + (nint)4)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)8)) = 0;
        *(int*)(unchecked((nint)conditional + (nint)12)) = -1;
        return conditional;
        }

    internal static void cih()
        {
        ain = double.PositiveInfinity;
        }

    internal static void cii()
        {
        aip = ain;
        }

    internal static void cij()
        {
        air = double.PositiveInfinity;
        }

    internal static void cik()
        {
        ait = air;
        }

    internal static void cil()
        {
        aiv = double.PositiveInfinity;
        }

    internal static void cim()
        {
        aix = aiv;
        }

    /// <summary>
    /// Rewrites each node's name into an identifier and stores it back through SetNodeName. One scratch
    /// buffer is reused for every node, starts at 64 bytes and is freed on every exit path.
    /// </summary>
    internal static unsafe h_error_t hhh12091(NativeDomain* domain)
        {
        sbyte* buffer;
        uint length;
        uint newSize;
        // Nodes are visited from the domain's list head at offset 564 through the link at offset
        // 256. Nodes with no name pointer at offset 16 are skipped.
        NativeNode* node = (NativeNode*)(*(int*)(unchecked((nint)domain + (nint)564)));
        sbyte* cursor;
        uint size = 64u;
        buffer = (sbyte*)hhh10560(hhh9284(1u, 64u));
        if (buffer == null)
            {
            return GetErrorCode();
            }
        while (node != null)
            {
            uint name = (uint)(*(int*)(unchecked((nint)node + (nint)16)));
            if (name != 0u)
                {
                length = strlen((sbyte*)name);
                // The size doubles until it exceeds the length, so the terminating zero also fits.
                // With size 64 and a name of 64 characters, the buffer grows to 128, and a name of
                // 200 characters grows it to 256.
                if (length >= size)
                    {
                    newSize = size;
                    do
                        {
                        newSize <<= 1;
                        }
                    while (length >= newSize);
                    sbyte* grown = (sbyte*)hhh7523((void*)buffer, hhh9284(1u, newSize));
                    if (grown == null)
                        {
                        free((void*)buffer);
                        return GetErrorCode();
                        }
                    buffer = grown;
                    size = newSize;
                    }
                strcpy(buffer, (sbyte*)(*(int*)(unchecked((nint)node + (nint)16))));
                // A first character that is not a letter becomes '_', and every later character
                // that is not a letter or digit also becomes '_'. "9a b" becomes "_a_b".
                if (isalpha((byte)(*buffer)) == 0)
                    {
                    *buffer = 95;
                    }
                cursor = (sbyte*)(unchecked((nint)buffer + (nint)1));
                while (*cursor != 0)
                    {
                    if (isalnum((byte)(*cursor)) == 0)
                        {
                        *cursor = 95;
                        }
                    cursor = (sbyte*)(unchecked((nint)cursor + (nint)1));
                    }
                // Status 5 from SetNodeName makes the loop append one more '_' and retry until the
                // name is accepted. Each retry lengthens the name by one character, which can
                // trigger the same growth as above.
                while (SetNodeName(node, buffer) == (h_error_t)5u)
                    {
                    // Length now counts the added '_'. After one retry "_a_b" becomes "_a_b_",
                    // written at index length-1 with the terminator at index length.
                    length += 1u;
                    if (length >= size)
                        {
                        newSize = size;
                        do
                            {
                            newSize <<= 1;
                            }
                        while (length >= newSize);
                        sbyte* grown = (sbyte*)hhh7523((void*)buffer, hhh9284(1u, newSize));
                        if (grown == null)
                            {
                            free((void*)buffer);
                            return GetErrorCode();
                            }
                        buffer = grown;
                        size = newSize;
                        }
                    buffer[length - 1u] = 95;
                    buffer[length] = 0;
                    }
                // Any other failure from SetNodeName leaves the loop as a nonzero last error. It is
                // checked here so that the loop stops at the first node that fails.
                if ((int)GetErrorCode() != 0)
                    {
                    free((void*)buffer);
                    return GetErrorCode();
                    }
                }
            node = (NativeNode*)(*(int*)(unchecked((nint)node + (nint)256)));
            }
        free((void*)buffer);
        return (h_error_t)0;
        }

    internal static void cin()
        {
        aiz = double.PositiveInfinity;
        }

    internal static void cio()
        {
        ajb = aiz;
        }

    /// <summary>
    /// Counts the 8-byte entries before the first entry whose first word is zero. A null list
    /// counts as 0. With two entries the cursor stops 16 bytes in, and 16 &gt;&gt; 3 gives 2.
    /// </summary>
    internal static unsafe uint cip(hhh10284* list)
        {
        hhh10284* entry;
        entry = list;
        if (list == null)
            {
            return 0u;
            }
        if (*(int*)list != 0)
            {
            do
                {
                entry = (hhh10284*)(unchecked((nint)entry + (nint)8));
                }
            while (*(int*)entry != 0);
            }
        return ((uint)((unchecked((nint)entry - (nint)list) >> 3)));
        }

    /// <summary>
    /// Grows node's list at offset 128 to count+2 entries and zeroes the first word of the last
    /// two. The first of these is then free for the next append and the second stays as the
    /// terminator. The node's field is replaced only when the resize succeeds.
    /// </summary>
    internal static unsafe h_error_t ciq(NativeNode* node)
        {
        hhh10284* conditional;
        uint length = cip((hhh10284*)(*(int*)(unchecked((nint)node + (nint)128))));
        conditional = (hhh10284*)hhh7523((void*)(*(int*)(unchecked((nint)node + (nint)128))), hhh9284(8u, unchecked(length + 2u)));
        if (conditional == null)
            {
            return GetErrorCode();
            }
        *(int*)(unchecked((nint)conditional + unchecked(((nint)(unchecked(length * 8u))))))
        	= 0;
        *(int*)(unchecked((nint)conditional + unchecked(((nint)(unchecked(length * 8u))) + (nint)8)))
        	= 0;
        *(int*)(unchecked((nint)node + (nint)128)) = (int)conditional;
        return (h_error_t)0;
        }

    /// <summary>
    /// Linear search of node1's list for the entry whose partner word equals node2. It returns that
    /// entry, or null when the list is missing or has no such entry.
    /// </summary>
    internal static unsafe hhh10284* cir(NativeNode* node1, NativeNode* node2)
        {
        hhh10284* entry;
        uint other;
        entry = (hhh10284*)(*(int*)(unchecked((nint)node1 + (nint)128)));
        if (entry != null)
            {
            other = (uint)(*(int*)entry);
            while (other != 0u)
                {
                if ((nint)(int)other == (nint)node2)
                    {
                    return entry;
                    }
                entry = (hhh10284*)(unchecked((nint)entry + (nint)8));
                other = (uint)(*(int*)entry);
                }
            }
        return null;
        }

    /// <summary>
    /// Stores constraint on node1's entry for node2 and its mirror on node2's entry for node1,
    /// adding both entries if the pair is new. The nodes must be distinct, non-null and share the
    /// same first word, and the constraint must be 100 to 106.
    /// </summary>
    internal static unsafe h_error_t SetNodeEdgeConstraint(NativeNode* node1, NativeNode* node2, Constraint constraint)
        {
        hhh10284* reverse;
        hhh10284* forward;
        int list2;
        int list1;
        h_error_t status;
        // The unsigned subtraction also rejects values below 100: for 99, the result wraps to a
        // huge number, which fails the check against 6.
        if (node1 != null && node2 != null && node1 != node2 && *(int*)node1 == *(int*)node2 && (uint)((int)constraint - 100) <= 6u)
            {
            status = (h_error_t)0u;
            }
        else
            {
            status = (h_error_t)1u;
            }
        if ((int)hhh9075(status) != 0)
            {
            return (h_error_t)1u;
            }
        // Value 100 is never stored. Both orders are handed to hhh10930 instead, and
        // GetNodeEdgeConstraint reports 100 for a pair with no entry.
        if (constraint == (Constraint)100)
            {
            hhh10930(node1, node2);
            hhh10930(node2, node1);
            return 0;
            }
        forward = cir(node1, node2);
        reverse = cir(node2, node1);
        // Entries are always created in pairs, so when the forward entry exists the reverse entry
        // is taken as existing too. New entries are appended at each list's current count.
        if (forward == null)
            {
            if ((int)ciq(node1) != 0 || (int)ciq(node2) != 0)
                {
                return GetErrorCode();
                }
            list1 = *(int*)(unchecked((nint)node1 + (nint)128));
            forward = (hhh10284*)((int)(cip((hhh10284*)list1) * 8u) + list1);
            *(int*)forward = (int)node2;
            list2 = *(int*)(unchecked((nint)node2 + (nint)128));
            reverse = (hhh10284*)((int)(cip((hhh10284*)list2) * 8u) + list2);
            *(int*)reverse = (int)node1;
            }
        *(int*)(unchecked((nint)forward + (nint)4)) = (int)constraint;
        // 101 and 104 are written unchanged on the reverse entry, 102 and 103 swap, and 105 and
        // 106 swap. Setting (a, b, 102) leaves 102 on a's entry and 103 on b's.
        switch ((int)constraint - 101)
            {
            case 0:
            case 3:
                *(int*)(unchecked((nint)reverse + (nint)4)) = (int)constraint;
                break;
            case 1:
                *(int*)(unchecked((nint)reverse + (nint)4)) = 103;
                break;
            case 2:
                *(int*)(unchecked((nint)reverse + (nint)4)) = 102;
                break;
            case 4:
                *(int*)(unchecked((nint)reverse + (nint)4)) = 106;
                break;
            case 5:
                *(int*)(unchecked((nint)reverse + (nint)4)) = 105;
                break;
            }
        return (h_error_t)0;
        }

    /// <summary>
    /// Returns 107, a value SetNodeEdgeConstraint rejects, when the pair fails the same checks as
    /// there. Otherwise it returns the stored value, or 100 when the nodes have no entry.
    /// </summary>
    internal static unsafe Constraint GetNodeEdgeConstraint(NativeNode* node1, NativeNode* node2)
        {
        hhh10284* entry;
        Constraint result;
        if ((int)hhh9075((node1 != null && node2 != null && node1 != node2 && *(int*)node1 == *(int*)node2) ? (h_error_t)0u : (h_error_t)1u) != 0)
            {
            return (Constraint)107;
            }
        entry = cir(node1, node2);
        if (entry != null)
            {
            result = (Constraint)(*(int*)(unchecked((nint)entry + (nint)4)));
            }
        else
            {
            result = (Constraint)100;
            }
        return result;
        }

    internal static void cis()
        {
        ajd = double.PositiveInfinity;
        }

    internal static void cit()
        {
        ajf = ajd;
        }

    /// <summary>
    /// When offset 8 is zero, returns 1 if any of the offset-208 count of doubles at offset 224
    /// differs from 1.0. It returns 0 if all equal 1.0 or the array is null, so [1.0, 0.5] gives 1.
    /// Otherwise it returns the word at offset 208 itself.
    /// </summary>
    internal static unsafe int hhh13208(NativeNode* node)
        {
        double* values;
        uint remaining;
        if (*(int*)(unchecked((nint)node + (nint)8)) == 0)
            {
            values = (double*)(*(int*)(unchecked((nint)node + (nint)224)));
            if (values != null)
                {
                remaining = (uint)(*(int*)(unchecked((nint)node + (nint)208)));
                while (remaining > 0u)
                    {
                    if (*values != 1.0)
                        {
                        return 1;
                        }
                    remaining -= 1u;
                    values = (double*)(unchecked((nint)values + (nint)8));
                    }
                }
            return 0;
            }
        return *(int*)(unchecked((nint)node + (nint)208));
        }

    /// <summary>
    /// When offset 8 is zero, returns 1 if the word at offset 232 is zero or positive and 0 if it
    /// is negative. Otherwise it returns the word at offset 212.
    /// </summary>
    internal static unsafe int hhh12731(NativeNode* node)
        {
        int result;
        if (*(int*)(unchecked((nint)node + (nint)8)) == 0)
            {
            int value;
            if (*(int*)(unchecked((nint)node + (nint)232)) < 0)
                {
                value = 0;
                }
            else
                {
                value = 1;
                }
            result = value;
            }
        else
            {
            result = *(int*)(unchecked((nint)node + (nint)212));
            }
        return result;
        }

    /// <summary>
    /// When offset 8 is zero, returns 1 if hhh13412 finds a single positive entry and 0 if not.
    /// Otherwise it returns the count at offset 208.
    /// </summary>
    internal static unsafe int hhh9679(NativeNode* node)
        {
        int result;
        if (*(int*)(unchecked((nint)node + (nint)8)) == 0)
            {
            int value;
            if (hhh13412(node) < 0)
                {
                value = 0;
                }
            else
                {
                value = 1;
                }
            result = value;
            }
        else
            {
            result = *(int*)(unchecked((nint)node + (nint)208));
            }
        return result;
        }

    /// <summary>
    /// Returns the index of the only value greater than zero among the doubles. It returns -1 when
    /// no value or more than one value is positive: [0, 0.3, 0] gives 1 and [0.2, 0.5] gives -1.
    /// </summary>
    internal static unsafe int hhh13412(NativeNode* node)
        {
        double* values;
        uint count;
        uint index;
        int result;
        values = (double*)(*(int*)(unchecked((nint)node + (nint)224)));
        result = -1;
        count = (uint)(*(int*)(unchecked((nint)node + (nint)208)));
        // With no array, a count of 0 or 1 yields ~(-1), which is 0, and a larger count yields -1.
        if (values == null)
            {
            int state = -1;
            if (count <= 1u)
                {
                state = ~state;
                }
            return state;
            }
        for (index = 0u; index < count; index++)
            {
            if (*(double*)(unchecked((nint)values + (nint)(index * 8u))) > 0.0)
                {
                if (result >= 0)
                    {
                    return -1;
                    }
                result = (int)index;
                }
            }
        return result;
        }

    /// <summary>
    /// Ignores its argument and always returns 0.
    /// </summary>
    internal static unsafe int hhh6470(NativeJunctionTree* domain_trees_unused_placeholder_never) => 0;
    }
