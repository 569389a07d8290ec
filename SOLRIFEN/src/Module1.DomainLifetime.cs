/*
 * Tears down a native domain and its attached structures, and provides small accessors over the
 * same raw memory, reading every field at a fixed byte offset from a base pointer. Most entry
 * points turn a precondition into an error code (1 for a null argument) and pass it to hhh9075,
 * returning early with 1, -1 or null when that yields nonzero. hhh8245 drives full destruction: it
 * first calls hhh9856, which runs hhh10638 over junction-tree, clique and per-node buffers while
 * the node and table lists are still intact, then empties those lists and frees the domain itself.
 * Many short methods only set one static double to positive infinity or copy it into another.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Sums a size figure over the domain's node list, which starts at offset 564 and links through
    /// offset 256. Only nodes whose kind field at offset 4 equals 7 contribute; every other node
    /// adds nothing. An empty list returns 0.0.
    /// </summary>
    internal static unsafe double cmc(NativeDomain* domain)
    {
        NativeNode* a;
        double b = 0.0;
        a = *(int*)((nint)domain + 564);
        if (a != null)
        {
            do
            {
                if (*(int*)((nint)a + 4) == 7)
                {
                    // The table reached from offset 52 supplies the counts used below.
                    NativeTable* c = *(int*)((nint)a + 52);
                    // The node's field at offset 8 chooses the formula: 0 subtracts a share of the
                    // table count, and any other value multiplies two table fields.
                    if (*(int*)((nint)a + 8) == 0)
                    {
                        int d = *(int*)((nint)c + 32);
                        // The division is unsigned. Example: with a table count of 12 and a
                        // divisor of 4 at node offset 208, the node adds 12 - 3 = 9.
                        b = (uint)(d - (int)((uint)d / (uint)(*(int*)((nint)a + 208)))) + b;
                    }
                    else
                    {
                        // Example: with 2 at table offset 28 and 5 at offset 32, the node adds (2
                        // + 1) * 5 = 15. Each term is cast to uint before it is added to the
                        // double sum.
                        b = (uint)((*(int*)((nint)c + 28) + 1) * *(int*)((nint)c + 32)) + b;
                    }
                }
                // The next node pointer is read after the node is handled, so a null link ends the
                // walk.
                a = *(int*)((nint)a + 256);
            } while (a != null);
        }
        return b;
    }

    /// <summary>
    /// Returns hhh7196 minus the cmc sum. When hhh7196 is positive and GetErrorCode reports an error,
    /// 1.0 is returned in place of the difference.
    /// </summary>
    internal static unsafe double hhh12179(NativeDomain* domain)
    {
        double a = hhh7196(domain);
        if (a > 0.0 && (int)GetErrorCode() != 0)
        {
            return 1.0;
        }
        // With hhh7196 returning 100 and a cmc sum of 24, the result is 76.
        return a - cmc(domain);
    }

    /// <summary>
    /// Like hhh12179, but it subtracts only half the cmc sum, scaled by log of the unsigned count
    /// at domain offset 684. Example: if hhh7196 gives 100, cmc gives 10 and log gives 2, the
    /// result is 100 - 2 * 5 = 90. A positive hhh7196 with a pending error still returns 1.0.
    /// </summary>
    internal static unsafe double hhh6981(NativeDomain* domain)
    {
        double a = hhh7196(domain);
        if (a > 0.0 && (int)GetErrorCode() != 0)
        {
            return 1.0;
        }
        return a - log((uint)(*(int*)((nint)domain + 684))) * (cmc(domain) * 0.5);
    }

    /// <summary>
    /// Resets aqc to positive infinity. cmf copies aqc into aqe, so cmf run after cme leaves aqe
    /// infinite as well. The other one-line pairs below follow the same set-then-copy pattern with
    /// their own fields.
    /// </summary>
    internal static void cme()
    {
        aqc = double.PositiveInfinity;
    }

    internal static void cmf()
    {
        aqe = aqc;
    }

    /// <summary>
    /// Stores a caller pointer in the domain's 32-bit field at offset 1568. hhh10774 reads it back.
    /// A null domain stores nothing and returns 1.
    /// </summary>
    internal static unsafe h_error_t hhh10964(NativeDomain* domain, void* data)
    {
        int b;
        if ((nint)domain == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        // The null test becomes error code 1 or 0, and hhh9075 decides whether the call continues.
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return (h_error_t)1;
        }
        *(int*)((nint)domain + 1568) = (int)data;
        return (h_error_t)0;
    }

    internal static unsafe void* hhh10774(NativeDomain* domain)
    {
        int b;
        if ((nint)domain == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return null;
        }
        // Returns whatever was last stored by hhh10964, widened from the 32-bit field back to a
        // pointer. A null domain yields null.
        return (void*)*(int*)((nint)domain + 1568);
    }

    internal static void cmg()
    {
        aqg = double.PositiveInfinity;
    }

    internal static void cmh()
    {
        aqi = aqg;
    }

    /// <summary>
    /// Returns -1 for a null domain. Otherwise it returns 1 when the junction-tree list head at
    /// offset 20 is set and 0 when it is empty. hhh10638 clears that head, so after a teardown this
    /// returns 0.
    /// </summary>
    internal static unsafe int hhh5929(NativeDomain* domain)
    {
        int b;
        if ((nint)domain == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return -1;
        }
        int c;
        if (*(int*)((nint)domain + 20) == 0)
        {
            c = 0;
        }
        else
        {
            c = 1;
        }
        return c;
    }

    internal static void cmi()
    {
        aqk = double.PositiveInfinity;
    }

    internal static void cmj()
    {
        aqm = aqk;
    }

    /// <summary>
    /// Returns the domain field at offset 680, or -1 for a null domain. hhh10638 zeroes this field,
    /// so it reads 0 after a teardown.
    /// </summary>
    internal static unsafe int hhh7594(NativeDomain* domain)
    {
        int b;
        if ((nint)domain == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return -1;
        }
        return *(int*)((nint)domain + 680);
    }

    internal static void cmk()
    {
        aqo = double.PositiveInfinity;
    }

    internal static void cml()
    {
        aqq = aqo;
    }

    /// <summary>
    /// Returns the domain field at offset 652, or -1 for a null domain. hhh10638 also resets this
    /// field to 0.
    /// </summary>
    internal static unsafe int hhh5717(NativeDomain* domain)
    {
        int b;
        if ((nint)domain == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return -1;
        }
        return *(int*)((nint)domain + 652);
    }

    internal static void cmm()
    {
        aqs = double.PositiveInfinity;
    }

    internal static void cmn()
    {
        aqu = aqs;
    }

    /// <summary>
    /// Divides elements of a strided multi-dimensional array of doubles by B. Each control record
    /// holds an element count at offset 0 and a stride, in doubles, at offset 4. The record for the
    /// next inner level starts at offset 12. A count of 0 at any level skips that subtree.
    /// </summary>
    internal static unsafe void cmo(double* A, double B, hhh10404* control_data, uint level)
    {
        uint a = *(uint*)((nint)control_data + 0);
        uint b = *(uint*)((nint)control_data + 4);

        // Innermost level. Example: count 3 and stride 2 divide A[0], A[2] and A[4] by B in place.
        if (level == 0u)
        {
            if (a > 0u)
            {
                // The stride is turned into a byte step, since a double is 8 bytes.
                int f = (int)b * 8;
                do
                {
                    *A = *A / B;
                    a = a - 1u;
                    A = (double*)(f + (nint)A);
                }
                while (a > 0u);
            }
        }
        else if (a > 0u)
        {
            // Outer levels recurse once per block with level minus one, moving A by this level's
            // stride between blocks. The nested control records must therefore go at least level
            // deep.
            uint e = level - 1u;
            hhh10404* d = (hhh10404*)((nint)control_data + 12);
            int c = (int)b * 8;
            do
            {
                cmo(A, B, d, e);
                a = a - 1u;
                A = (double*)(c + (nint)A);
            }
            while (a > 0u);
        }
    }

    /// <summary>
    /// Builds a control object from tables A and B, runs cms on it and always releases it with
    /// hhh9742, even when cms fails. The result of cms is returned. If the build fails, the pending
    /// code from GetErrorCode is returned and nothing is released.
    /// </summary>
    internal static unsafe h_error_t hhh7178(NativeTable* A, NativeTable* B)
    {
        hhh6764* a = hhh12603(A, 0, B, 0);
        if (a == null)
        {
            return GetErrorCode();
        }
        h_error_t b = cms(a);
        hhh9742(a);
        return b;
    }

    internal static void cmt()
    {
        aqw = double.PositiveInfinity;
    }

    internal static void cmu()
    {
        aqy = aqw;
    }

    /// <summary>
    /// Frees the two-level array whose base is at domain offset 696 and whose entry count is at
    /// offset 700. Entries are 24 bytes apart and begin 8 bytes into the block. Each entry holds a
    /// pointer to 32-byte records and that record count at offset 4.
    /// </summary>
    internal static unsafe void hhh7503(NativeDomain* domain)
    {
        hhh9236* a;
        uint b;
        hhh10979* c;
        uint d;
        int e;

        hhh9236* f = *(int*)((nint)domain + 696);
        if (f != null)
        {
            d = *(uint*)((nint)domain + 700);
            if (d > 0u)
            {
                a = (hhh9236*)((nint)f + 8);
                do
                {
                    // An entry with a null record pointer is skipped, and its count is not read.
                    c = *(int*)a;
                    if (c != null)
                    {
                        b = *(uint*)((nint)a + 4);
                        if (b > 0u)
                        {
                            do
                            {
                                // Only the first word of each 32-byte record is freed; then the
                                // record array itself goes.
                                free(*(int*)c);
                                b = b - 1u;
                                c = (hhh10979*)((nint)c + 32);
                            }
                            while (b > 0u);
                        }
                        free(*(int*)a);
                    }
                    d = d - 1u;
                    a = (hhh9236*)((nint)a + 24);
                }
                while (d > 0u);
            }

            // The base block is freed and the field zeroed even when the count was 0, so a second
            // call finds null and does nothing.
            e = *(int*)((nint)domain + 696);
            if (e != 0)
            {
                free((void*)e);
                *(int*)((nint)domain + 696) = 0;
            }
        }
    }

    internal static void cmv()
    {
        ara = double.PositiveInfinity;
    }

    internal static void cmw()
    {
        arc = ara;
    }

    /// <summary>
    /// Frees an array of 16-byte records: first the buffer in each record's first word, then the
    /// array. A null array does nothing, and a size of 0 frees only the array. The caller must
    /// clear its own pointer afterwards, as hhh10638 does.
    /// </summary>
    internal static unsafe void hhh12202(hhh10622* data, uint size)
    {
        if ((nint)data != 0)
        {
            if (0u < size)
            {
                uint a;
                hhh10622* b = data;
                a = size;
                do
                {
                    free(*(int*)b);
                    b = (hhh10622*)((nint)b + 16);
                    a = a - 1u;
                }
                while (a > 0u);
            }
            free((void*)data);
        }
    }

    internal static void cmx()
    {
        are = double.PositiveInfinity;
    }

    internal static void cmy()
    {
        arg = are;
    }

    /// <summary>
    /// A node is accepted only when it is non-null and its fields at offsets 180 and 56 are both
    /// zero. Otherwise error 1 goes to hhh9075 and 1 is returned without calling hhh9410.
    /// </summary>
    internal static unsafe h_error_t DeleteNode(NativeNode* node)
    {
        h_error_t a;
        if ((nint)node != 0 && *(int*)((nint)node + 180) == 0 && *(int*)((nint)node + 56) == 0)
        {
            a = (h_error_t)0;
        }
        else
        {
            a = (h_error_t)1;
        }
        if ((int)hhh9075(a) != 0)
        {
            return (h_error_t)1;
        }
        return hhh9410(node);
    }

    internal static void cmz()
    {
        ari = double.PositiveInfinity;
    }

    internal static void cna()
    {
        ark = ari;
    }

    /// <summary>
    /// Releases each expression in the model's array at offset 4 (count at offset 8) through
    /// hhh8682, then frees the array and nulls its field. The count at offset 8 is left unchanged.
    /// A null model or null array does nothing.
    /// </summary>
    internal static unsafe void hhh10924(NativeModel* model)
    {
        if ((nint)model != 0)
        {
            uint a;
            NativeExpression** b = *(int*)((nint)model + 4);
            if ((nint)b != 0)
            {
                a = *(uint*)((nint)model + 8);
                if (a > 0u)
                {
                    do
                    {
                        hhh8682(*(int*)b);
                        a = a - 1u;
                        b = (NativeExpression**)((nint)b + 4);
                    }
                    while (a > 0u);
                }
                int c = *(int*)((nint)model + 4);
                if (c != 0)
                {
                    free((void*)c);
                    *(int*)((nint)model + 4) = 0;
                }
            }
        }
    }

    /// <summary>
    /// Rejects a null model with error 1. Otherwise it hands the model to hhh9765 and always
    /// reports 0.
    /// </summary>
    internal static unsafe h_error_t DeleteModel(NativeModel* model)
    {
        int b;
        if ((nint)model == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return (h_error_t)1;
        }
        hhh9765(model);
        return (h_error_t)0;
    }

    /// <summary>
    /// Returns 1 if the expression tree refers to node anywhere, and 0 otherwise, including for a
    /// null expression. The tag at offset 0 selects the case.
    /// </summary>
    internal static unsafe int cnb(NativeExpression* expr, NativeNode* node)
    {
        if ((nint)expr == 0)
        {
            return 0;
        }

        switch (*(int*)expr)
        {
            // These tags are leaves that can never refer to a node.
            case 109:
            case 110:
            case 112:
                return 0;
            case 111:
                // Tag 111 holds a node pointer at offset 16, which is compared by identity with
                // the node.
                return *(int*)((nint)expr + 16) == (nint)node ? 1 : 0;
            default:
            {
                uint a;
                // Every other tag keeps a zero-terminated array of child expressions at offset 16,
                // and the array is searched depth-first. The first match returns at once, so the
                // remaining children are not visited.
                NativeExpression** b = *(int*)((nint)expr + 16);
                a = *(uint*)b;
                while (a != 0u)
                {
                    if (cnb((NativeExpression*)*(int*)b, node) != 0)
                    {
                        return 1;
                    }
                    b = (NativeExpression**)((nint)b + 4);
                    a = *(uint*)b;
                }
                return 0;
            }
        }
    }

    /// <summary>
    /// Removes a node's influence from a model. If hhh9692 reports a match between the node and the
    /// model's first field, the whole model goes to hhh9765. Otherwise only the expressions that
    /// mention the node are released.
    /// </summary>
    internal static unsafe void hhh11775(NativeModel* model, NativeNode* node)
    {
        if ((nint)model != 0)
        {
            if (hhh9692(node, *(int*)model) != 0)
            {
                hhh9765(model);
            }
            else
            {
                NativeExpression** a = *(int*)((nint)model + 4);
                if ((nint)a != 0)
                {
                    uint b = *(uint*)((nint)model + 8);
                    if (b > 0u)
                    {
                        do
                        {
                            int c = *(int*)a;
                            if (cnb((NativeExpression*)c, node) != 0)
                            {
                                // The slot is nulled after release, so later walks and hhh10924
                                // skip it. hhh5864 is called once per removed expression with the
                                // model field at offset 12.
                                hhh8682(c);
                                *(int*)a = 0;
                                hhh5864(*(int*)((nint)model + 12));
                            }
                            b = b - 1u;
                            a = (NativeExpression**)((nint)a + 4);
                        }
                        while (b > 0u);
                    }
                }
            }
        }
    }

    internal static void cnc()
    {
        arm = double.PositiveInfinity;
    }

    internal static void cnd()
    {
        aro = arm;
    }

    /// <summary>
    /// Rejects a null expression with error 1. Otherwise it passes it to hhh7337 and reports 0.
    /// </summary>
    internal static unsafe h_error_t DeleteExpression(NativeExpression* expr)
    {
        int b;
        if ((nint)expr == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return (h_error_t)1;
        }
        hhh7337(expr);
        return (h_error_t)0;
    }

    internal static void cne()
    {
        arq = double.PositiveInfinity;
    }

    internal static void cnf()
    {
        ars = arq;
    }

    /// <summary>
    /// Destroys a whole domain and frees its memory, so the pointer must not be used afterwards. A
    /// null domain returns 1 and nothing is touched.
    /// </summary>
    internal static unsafe h_error_t hhh8245(NativeDomain* domain)
    {
        int d;
        if ((nint)domain == 0)
        {
            d = 1;
        }
        else
        {
            d = 0;
        }
        uint a;
        int b;
        h_error_t c = (h_error_t)d;
        if ((int)hhh9075(c) != 0)
        {
            return (h_error_t)1;
        }
        // Runs first, so that hhh10638 can still walk the node list at 564 and the table list at
        // 24 before they are emptied below.
        hhh9856(domain);
        free(*(int*)((nint)domain + 556));
        if (*(int*)((nint)domain + 564) != 0)
        {
            do
            {
                // The head is re-read on each pass, so this loop ends only once hhh13583 has
                // changed the head to zero. The lists at 604 and 24 below rely on the same
                // head-advancing contract.
                hhh13583(*(int*)((nint)domain + 564));
            }
            while (*(int*)((nint)domain + 564) != 0);
        }
        hhh6147(domain);
        if (*(int*)((nint)domain + 604) != 0)
        {
            do
            {
                hhh13446(*(int*)((nint)domain + 604));
            }
            while (*(int*)((nint)domain + 604) != 0);
        }
        if (*(int*)((nint)domain + 24) != 0)
        {
            do
            {
                hhh7136(*(int*)((nint)domain + 24));
            }
            while (*(int*)((nint)domain + 24) != 0);
        }
        free(*(int*)((nint)domain + 616));
        free(*(int*)((nint)domain + 624));
        free(*(int*)((nint)domain + 632));
        free(*(int*)((nint)domain + 692));
        // Frees the two-level array at offset 696 before the remaining fields are released.
        hhh7503(domain);
        hhh7686(*(int*)((nint)domain + 1572));
        free(*(int*)((nint)domain + 1580));
        free(*(int*)((nint)domain + 1584));
        free(*(int*)((nint)domain + 1588));
        free(*(int*)((nint)domain + 1592));
        b = *(int*)((nint)domain + 1600);
        // A stored index of -1 means there is no entry to release through Release.
        if (b != -1)
        {
            IxsazoInterop.ObjectStore.Release(b);
            *(int*)((nint)domain + 1600) = -1;
        }
        // The handle at 560 is closed only if still set. CloseDomainLogFile zeroes it, so a file
        // it already closed is not closed again here.
        a = *(uint*)((nint)domain + 560);
        if (a != 0u)
        {
            fclose(a);
        }
        free((void*)domain);
        return (h_error_t)0;
    }

    /// <summary>
    /// Runs hhh10638 only when the junction-tree head at offset 20 is set, so a domain without
    /// junction trees is left untouched. Any non-null domain gets 0.
    /// </summary>
    internal static unsafe h_error_t hhh9856(NativeDomain* domain)
    {
        int b;
        if ((nint)domain == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return (h_error_t)1;
        }
        if (*(int*)((nint)domain + 20) != 0)
        {
            hhh10638(domain);
        }
        return (h_error_t)0;
    }

    /// <summary>
    /// Clears every structure built on top of the domain's nodes and tables while leaving the nodes
    /// and tables themselves in place. It frees the clique and junction-tree lists, drains the list
    /// at offset 28, calls hhh7136 on some tables, resets per-node buffers and counters, and frees
    /// several domain arrays. Each field is zeroed after its free, so the domain ends in the same
    /// state as one that never had junction trees.
    /// </summary>
    internal static unsafe void hhh10638(NativeDomain* domain)
    {
        NativeNode* a;
        NativeJunctionTree* b;
        NativeClique* c = *(int*)((nint)domain + 16);
        hhh10613* d, e;
        NativeTable* f;
        neighbor_structure* g;
        hhh11907* h;
        uint i, j, k, l, m, n;
        int p;
        uint q, r;
        hhh11907* s;
        uint t, u;
        NativeTable* v;
        int w;
        NativeJunctionTree* x;
        if ((nint)c != 0)
        {
            int y;
            NativeClique* z;
            do
            {
                // The next clique is saved before the current one is freed. Using it as the loop
                // condition ends the walk at the last clique.
                z = *(int*)((nint)c + 56);
                free(*(int*)((nint)c + 28));
                g = *(int*)((nint)c + 12);
                if ((nint)g != 0)
                {
                    // Each neighbor record links to the next at offset 8. The link is read before
                    // the record is freed.
                    do
                    {
                        neighbor_structure* ab = g;
                        g = *(int*)((nint)g + 8);
                        free((void*)ab);
                    }
                    while ((nint)g != 0);
                }
                y = *(int*)((nint)c + 52);
                // A slot of -1 means no ObjectStore entry; the slot is reset to -1 after release.
                if (y != -1)
                {
                    IxsazoInterop.ObjectStore.Release(y);
                    *(int*)((nint)c + 52) = -1;
                }
                free((void*)c);
                c = z;
            }
            while ((nint)z != 0);
        }
        *(int*)((nint)domain + 16) = 0;
        *(int*)((nint)domain + 0) = 0;
        b = *(int*)((nint)domain + 20);
        if ((nint)b != 0)
        {
            do
            {
                // Junction trees link through offset 8. They release their own buffers and
                // ObjectStore slot just like cliques do.
                x = *(int*)((nint)b + 8);
                free(*(int*)((nint)b + 16));
                free(*(int*)((nint)b + 20));
                free(*(int*)((nint)b + 104));
                w = *(int*)((nint)b + 124);
                if (w != -1)
                {
                    IxsazoInterop.ObjectStore.Release(w);
                    *(int*)((nint)b + 124) = -1;
                }
                free((void*)b);
                b = x;
            }
            while ((nint)x != 0);
        }
        *(int*)((nint)domain + 20) = 0;
        *(int*)((nint)domain + 4) = 0;
        if (*(int*)((nint)domain + 28) != 0)
        {
            do
            {
                // Re-reads the head each pass, so it depends on hhh9742 moving the head at offset
                // 28 forward.
                hhh9742((hhh6764*)*(int*)((nint)domain + 28));
            }
            while (*(int*)((nint)domain + 28) != 0);
        }
        f = *(int*)((nint)domain + 24);
        if ((nint)f != 0)
        {
            do
            {
                // Tables link through offset 64. The next pointer is read before hhh7136 runs, so
                // the walk does not read the table after hhh7136 is done with it. Only tables
                // whose field at offset 16 is nonzero are passed to hhh7136.
                v = *(int*)((nint)f + 64);
                if (*(int*)((nint)f + 16) != 0)
                {
                    hhh7136(f);
                }
                f = v;
            }
            while ((nint)v != 0);
        }
        a = *(int*)((nint)domain + 564);
        if ((nint)a != 0)
        {
            do
            {
                // Per-node buffers at 60, 64, 92 and 124 are freed and nulled, and the list at 68
                // (next at offset 4) is freed record by record.
                u = *(uint*)((nint)a + 60);
                if (u != 0u)
                {
                    free(u);
                    *(int*)((nint)a + 60) = 0;
                }
                t = *(uint*)((nint)a + 64);
                if (t != 0u)
                {
                    free(t);
                    *(int*)((nint)a + 64) = 0;
                }
                h = *(int*)((nint)a + 68);
                if ((nint)h != 0)
                {
                    do
                    {
                        s = *(int*)((nint)h + 4);
                        free((void*)h);
                        h = s;
                    }
                    while ((nint)s != 0);
                }
                *(int*)((nint)a + 68) = 0;
                *(int*)((nint)a + 72) = 0;
                *(int*)((nint)a + 76) = 0;
                *(int*)((nint)a + 80) = 0;
                *(int*)((nint)a + 84) = 0;
                *(int*)((nint)a + 88) = 0;
                r = *(uint*)((nint)a + 92);
                if (r != 0u)
                {
                    free(r);
                    *(int*)((nint)a + 92) = 0;
                }
                *(int*)((nint)a + 96) = 0;
                *(int*)((nint)a + 104) = 0;
                *(int*)((nint)a + 100) = 0;
                *(int*)((nint)a + 120) = 0;
                q = *(uint*)((nint)a + 124);
                if (q != 0u)
                {
                    free(q);
                    *(int*)((nint)a + 124) = 0;
                }
                // The node's field at offset 8 selects which extra fields are reset: 0 clears
                // offsets 216, 220 and 228 and sets 232 to -1; 1 clears 212; any other value keeps
                // them.
                p = *(int*)((nint)a + 8);
                if (p != 0)
                {
                    if (p == 1)
                    {
                        *(int*)((nint)a + 212) = 0;
                    }
                }
                else
                {
                    *(int*)((nint)a + 216) = 0;
                    *(int*)((nint)a + 220) = 0;
                    *(int*)((nint)a + 228) = 0;
                    *(int*)((nint)a + 232) = -1;
                }
                a = *(int*)((nint)a + 256);
            }
            while ((nint)a != 0);
        }
        *(int*)((nint)domain + 640) = 0;
        // Frees the record array together with its count, then clears the pointer, the count and
        // the field at 652.
        hhh12202((hhh10622*)*(int*)((nint)domain + 644), *(uint*)((nint)domain + 648));
        *(int*)((nint)domain + 644) = 0;
        *(int*)((nint)domain + 648) = 0;
        *(int*)((nint)domain + 652) = 0;
        // Records at 604 link through offset 24. This pass clears offset 12 and frees the buffer
        // at offset 16; the next pass clears offset 20.
        d = *(int*)((nint)domain + 604);
        if ((nint)d != 0)
        {
            do
            {
                *(int*)((nint)d + 12) = 0;
                n = *(uint*)((nint)d + 16);
                if (n != 0u)
                {
                    free(n);
                    *(int*)((nint)d + 16) = 0;
                }
                d = *(int*)((nint)d + 24);
            }
            while ((nint)d != 0);
        }
        e = *(int*)((nint)domain + 604);
        if ((nint)e != 0)
        {
            do
            {
                *(int*)((nint)e + 20) = 0;
                e = *(int*)((nint)e + 24);
            }
            while ((nint)e != 0);
        }
        // The remaining domain buffers are freed one by one, and the fields at 680 and 752 are
        // reset to 0.
        m = *(uint*)((nint)domain + 656);
        if (m != 0u)
        {
            free(m);
            *(int*)((nint)domain + 656) = 0;
        }
        l = *(uint*)((nint)domain + 664);
        if (l != 0u)
        {
            free(l);
            *(int*)((nint)domain + 664) = 0;
        }
        k = *(uint*)((nint)domain + 668);
        if (k != 0u)
        {
            free(k);
            *(int*)((nint)domain + 668) = 0;
        }
        j = *(uint*)((nint)domain + 672);
        if (j != 0u)
        {
            free(j);
            *(int*)((nint)domain + 672) = 0;
        }
        i = *(uint*)((nint)domain + 676);
        if (i != 0u)
        {
            free(i);
            *(int*)((nint)domain + 676) = 0;
        }
        *(int*)((nint)domain + 680) = 0;
        *(int*)((nint)domain + 752) = 0;
    }

    internal static void cng()
    {
        aru = double.PositiveInfinity;
    }

    internal static void cnh()
    {
        arw = aru;
    }

    /// <summary>
    /// Releases a control object: cni first, then the buffers at offsets 24, 48 and 32, and the
    /// object itself. A null control is ignored.
    /// </summary>
    internal static unsafe void hhh9742(hhh6764* control)
    {
        if ((nint)control != 0)
        {
            cni(control);
            free(*(int*)((nint)control + 24));
            free(*(int*)((nint)control + 48));
            free(*(int*)((nint)control + 32));
            free((void*)control);
        }
    }

    /// <summary>
    /// Like hhh9742, but it frees only the buffer at offset 32 besides the object, so the buffers
    /// at 24 and 48 are not freed here.
    /// </summary>
    internal static unsafe void hhh8503(hhh6764* control)
    {
        if ((nint)control != 0)
        {
            cni(control);
            free(*(int*)((nint)control + 32));
            free((void*)control);
        }
    }

    internal static void cnj()
    {
        ary = double.PositiveInfinity;
    }

    internal static void cnk()
    {
        asa = ary;
    }

    internal static void cnl()
    {
        asc = double.PositiveInfinity;
    }

    internal static void cnm()
    {
        ase = asc;
    }

    internal static void cnn()
    {
        asg = double.PositiveInfinity;
    }

    internal static void cno()
    {
        asi = asg;
    }

    /// <summary>
    /// Returns a zero-terminated list of domain nodes, sorted by the mark that cnu leaves in the
    /// sign bit of each node's byte at offset 28. A nonzero hhh8980 selects marked nodes and 0
    /// selects unmarked ones. The list lives in the domain buffer at offset 624, so the next call
    /// overwrites it and callers must not free it.
    /// </summary>
    internal static unsafe NativeNode** cnv(NativeDomain* domain, NativeNode** source, NativeNode** hard, NativeNode** soft, int hhh8980)
    {
        NativeNode* a, b;
        NativeNode** c;
        int d;
        h_error_t e, f;
        // All three node arrays must be non-null and accepted by hhh8535, or the call fails with
        // error 1.
        if ((nint)domain != 0 && (nint)source != 0 && hhh8535(domain, source) != 0 && (nint)hard != 0 && hhh8535(domain, hard) != 0 && (nint)soft != 0 && hhh8535(domain, soft) != 0)
        {
            f = (h_error_t)0;
        }
        else
        {
            f = (h_error_t)1;
        }
        if ((int)hhh9075(f) != 0)
        {
            return 0;
        }
        // When the domain count at offset 588 is positive, hhh7238 must report zero for category 9
        // on source, hard and soft alike. Otherwise the call fails.
        if (*(uint*)((nint)domain + 588) > 0u)
        {
            int h;
            if (hhh7238(source, (NodeCategory)9) != 0u)
            {
                h = 1;
            }
            else
            {
                h = 0;
            }
            h_error_t g = (h_error_t)h;
            if ((int)hhh9075(g) != 0)
            {
                return 0;
            }
            if (hhh7238(hard, (NodeCategory)9) == 0u && hhh7238(soft, (NodeCategory)9) == 0u)
            {
                e = (h_error_t)0;
            }
            else
            {
                e = (h_error_t)1;
            }
            if ((int)hhh9075(e) != 0)
            {
                return 0;
            }
        }
        // Sizes the buffer to the node count at offset 568 plus one, leaving room for the
        // terminating zero.
        if ((int)hhh13431((hhh6725*)((nint)domain + 624), *(uint*)((nint)domain + 568) + 1u) != 0)
        {
            return 0;
        }
        // cnu is always passed 1 here, whichever set hhh8980 selects.
        d = cnu(domain, source, hard, soft, 1);
        a = *(int*)((nint)domain + 564);
        c = *(int*)((nint)domain + 624);
        if ((nint)a != 0)
        {
            do
            {
                // The mark byte is reset for every node visited, so each call starts from clean
                // marks. This happens even when cnu failed.
                b = (NativeNode*)((nint)a + 28);
                bool marked = *(sbyte*)b < 0;
                // Example: with node N1 marked and N2 unmarked, hhh7073 yields [N1, 0] and
                // hhh10408 yields [N2, 0].
                if (hhh8980 != 0 ? marked : !marked)
                {
                    *(int*)c = a;
                    c = (NativeNode**)((nint)c + 4);
                }
                *(sbyte*)b = 0;
                a = *(int*)((nint)a + 256);
            }
            while ((nint)a != 0);
        }
        *(int*)c = 0;
        // A zero from cnu reports error 27 and returns null, although the buffer has already been
        // filled and terminated.
        if (d == 0)
        {
            hhh9075((h_error_t)27);
            return 0;
        }
        return *(int*)((nint)domain + 624);
    }

    internal static unsafe NativeNode** hhh7073(NativeDomain* domain, NativeNode** source, NativeNode** hard, NativeNode** soft)
    {
        return cnv(domain, source, hard, soft, 1);
    }

    internal static unsafe NativeNode** hhh10408(NativeDomain* domain, NativeNode** source, NativeNode** hard, NativeNode** soft)
    {
        return cnv(domain, source, hard, soft, 0);
    }

    /// <summary>
    /// Prepares a buffer in a structure reached through the junction tree's field at offset 4 (at
    /// offset 632 within it) using hhh13017, then passes hhh6831 the list and the address just past
    /// its zero terminator.
    /// </summary>
    internal static unsafe h_error_t hhh10031(NativeJunctionTree* jt, NativeNode** source)
    {
        NativeNode** a;
        hhh6725* b = *(int*)((nint)jt + 4) + 632;
        if ((int)hhh13017(jt, b) != 0)
        {
            return GetErrorCode();
        }
        a = *(int*)b;
        // hhh7349 gives the entry count. Example: with 3 entries, c points to a + 16, one past the
        // zero at index 3.
        NativeNode** c = (NativeNode**)((int)(hhh7349(a) * 4u) + (nint)a + 4);
        hhh6831(jt, source, a, c);
        return (h_error_t)0;
    }

    internal static void cnw()
    {
        ask = double.PositiveInfinity;
    }

    internal static void cnx()
    {
        asm = ask;
    }

    /// <summary>
    /// Clears the handle field before closing it, so hhh8245 and hhh10073 see no file afterwards
    /// and do not close or flush it again. Calling this with no open file does nothing.
    /// </summary>
    internal static unsafe void CloseDomainLogFile(NativeDomain* dom)
    {
        uint a = *(uint*)((nint)dom + 560);
        if (a != 0u)
        {
            uint b = a;
            *(int*)((nint)dom + 560) = 0;
            fclose(b);
        }
    }

    internal static unsafe void SetClassCollectionSlot(NativeClassCollection* cc, int index)
    {
        *(int*)((nint)cc + 12) = index;
    }

    internal static unsafe int GetClassCollectionSlot(NativeClassCollection* cc)
    {
        return *(int*)((nint)cc + 12);
    }

    /// <summary>
    /// Stores the ObjectStore index for the domain. hhh8245 treats -1 as no entry and releases any
    /// other value.
    /// </summary>
    internal static unsafe void SetDomainSlot(NativeDomain* dom, int index)
    {
        *(int*)((nint)dom + 1600) = index;
    }

    internal static unsafe int GetDomainSlot(NativeDomain* dom)
    {
        return *(int*)((nint)dom + 1600);
    }

    internal static unsafe void SetNodeSlot(NativeNode* node, int index)
    {
        *(int*)((nint)node + 204) = index;
    }

    internal static unsafe int GetNodeSlot(NativeNode* node)
    {
        return *(int*)((nint)node + 204);
    }

    /// <summary>
    /// Offset 124 is the slot that hhh10638 releases when it is not -1, and then resets to -1.
    /// </summary>
    internal static unsafe void SetJunctionTreeSlot(NativeJunctionTree* jt, int index)
    {
        *(int*)((nint)jt + 124) = index;
    }

    internal static unsafe int GetJunctionTreeSlot(NativeJunctionTree* jt)
    {
        return *(int*)((nint)jt + 124);
    }

    internal static unsafe void SetTableSlot(NativeTable* table, int index)
    {
        *(int*)((nint)table + 60) = index;
    }

    internal static unsafe int GetTableSlot(NativeTable* table)
    {
        return *(int*)((nint)table + 60);
    }

    /// <summary>
    /// Offset 52 is the clique slot that hhh10638 releases when it is not -1.
    /// </summary>
    internal static unsafe void SetCliqueSlot(NativeClique* clique, int index)
    {
        *(int*)((nint)clique + 52) = index;
    }

    internal static unsafe int GetCliqueSlot(NativeClique* clique)
    {
        return *(int*)((nint)clique + 52);
    }

    internal static unsafe void SetModelSlot(NativeModel* model, int index)
    {
        *(int*)((nint)model + 28) = index;
    }

    internal static unsafe int GetModelSlot(NativeModel* model)
    {
        return *(int*)((nint)model + 28);
    }

    internal static void cny()
    {
        aso = double.PositiveInfinity;
    }

    internal static void cnz()
    {
        asq = aso;
    }

    internal static void coa()
    {
        ass = double.PositiveInfinity;
    }

    internal static void cob()
    {
        asu = ass;
    }

    /// <summary>
    /// Counts the clique's neighbor records by following the link at offset 8. It returns 0 for an
    /// empty list and -1 for a null clique.
    /// </summary>
    internal static unsafe int hhh7613(NativeClique* clique)
    {
        int d;
        if ((nint)clique == 0)
        {
            d = 1;
        }
        else
        {
            d = 0;
        }
        neighbor_structure* a;
        uint b;
        h_error_t c = (h_error_t)d;
        if ((int)hhh9075(c) != 0)
        {
            return -1;
        }
        a = *(int*)((nint)clique + 12);
        b = 0u;
        if ((nint)a != 0)
        {
            do
            {
                b = b + 1u;
                a = *(int*)((nint)a + 8);
            }
            while ((nint)a != 0);
        }
        return (int)b;
    }

    internal static void coc()
    {
        asw = double.PositiveInfinity;
    }

    internal static void cod()
    {
        asy = asw;
    }

    internal static void coe()
    {
        ata = double.PositiveInfinity;
    }

    internal static void cof()
    {
        atc = ata;
    }

    internal static void cog()
    {
        ate = double.PositiveInfinity;
    }

    internal static void coh()
    {
        atg = ate;
    }

    /// <summary>
    /// Returns the pointer at clique offset 8, or null for a null clique.
    /// </summary>
    internal static unsafe NativeJunctionTree* GetCliqueJunctionTree(NativeClique* clique)
    {
        int b;
        if ((nint)clique == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return 0;
        }
        return *(int*)((nint)clique + 8);
    }

    internal static void coi()
    {
        ati = double.PositiveInfinity;
    }

    internal static void coj()
    {
        atk = ati;
    }

    internal static void cok()
    {
        atm = double.PositiveInfinity;
    }

    internal static void col()
    {
        ato = atm;
    }

    /// <summary>
    /// Returns the class's cached node list at offset 1588, creating it with hhh11434 on first use.
    /// If creation yields null, null is both cached and returned, so a later call tries again.
    /// </summary>
    internal static unsafe NativeNode** GetClassOutputs(NativeClass* w_class)
    {
        int d;
        if ((nint)w_class == 0)
        {
            d = 1;
        }
        else
        {
            d = 0;
        }
        NativeNode** a;
        uint b;
        h_error_t c = (h_error_t)d;
        if ((int)hhh9075(c) != 0)
        {
            return 0;
        }
        b = *(uint*)((nint)w_class + 1588);
        if (b != 0u)
        {
            return (NativeNode**)b;
        }
        a = hhh11434();
        *(int*)((nint)w_class + 1588) = (int)a;
        return a;
    }

    internal static void com()
    {
        atr = double.PositiveInfinity;
    }

    internal static void con()
    {
        att = atr;
    }

    internal static void coo()
    {
        atv = double.PositiveInfinity;
    }

    internal static void cop()
    {
        atx = atv;
    }

    /// <summary>
    /// Works like GetClassOutputs, with the cache at offset 1592.
    /// </summary>
    internal static unsafe NativeNode** GetClassInstances(NativeClass* w_class)
    {
        int d;
        if ((nint)w_class == 0)
        {
            d = 1;
        }
        else
        {
            d = 0;
        }
        NativeNode** a;
        uint b;
        h_error_t c = (h_error_t)d;
        if ((int)hhh9075(c) != 0)
        {
            return 0;
        }
        b = *(uint*)((nint)w_class + 1592);
        if (b != 0u)
        {
            return (NativeNode**)b;
        }
        a = hhh11434();
        *(int*)((nint)w_class + 1592) = (int)a;
        return a;
    }

    internal static void coq()
    {
        atz = double.PositiveInfinity;
    }

    internal static void cor()
    {
        aub = atz;
    }

    /// <summary>
    /// Works like GetClassOutputs, with the cache at offset 1584.
    /// </summary>
    internal static unsafe NativeNode** GetClassInputs(NativeClass* w_class)
    {
        int d;
        if ((nint)w_class == 0)
        {
            d = 1;
        }
        else
        {
            d = 0;
        }
        NativeNode** a;
        uint b;
        h_error_t c = (h_error_t)d;
        if ((int)hhh9075(c) != 0)
        {
            return 0;
        }
        b = *(uint*)((nint)w_class + 1584);
        if (b != 0u)
        {
            return (NativeNode**)b;
        }
        a = hhh11434();
        *(int*)((nint)w_class + 1584) = (int)a;
        return a;
    }

    internal static void cot()
    {
        aud = double.PositiveInfinity;
    }

    internal static void cou()
    {
        auf = aud;
    }

    /// <summary>
    /// Returns the pointer at class offset 1576, or null for a null class.
    /// </summary>
    internal static unsafe NativeClassCollection* GetClassCollection(NativeClass* w_class)
    {
        int b;
        if ((nint)w_class == 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        h_error_t a = (h_error_t)b;
        if ((int)hhh9075(a) != 0)
        {
            return 0;
        }
        return *(int*)((nint)w_class + 1576);
    }

    internal static void cov()
    {
        auh = double.PositiveInfinity;
    }

    internal static void cow()
    {
        auj = auh;
    }

    internal static void cox()
    {
        aul = double.PositiveInfinity;
    }

    internal static void coy()
    {
        aun = aul;
    }

    /// <summary>
    /// Accepts only a node whose kind field at offset 4 equals 6. Any other node, or null, fails
    /// with error 1 and returns null. Otherwise it returns the class pointer at offset 176.
    /// </summary>
    internal static unsafe NativeClass* GetNodeInstanceClass(NativeNode* instance)
    {
        h_error_t a;
        if ((nint)instance != 0 && *(int*)((nint)instance + 4) == 6)
        {
            a = (h_error_t)0;
        }
        else
        {
            a = (h_error_t)1;
        }
        if ((int)hhh9075(a) != 0)
        {
            return 0;
        }
        return *(int*)((nint)instance + 176);
    }

    internal static void coz()
    {
        aup = double.PositiveInfinity;
    }

    internal static void cpa()
    {
        aur = aup;
    }

    /// <summary>
    /// Lazily creates and caches the node list at offset 24 through hhh11434. A null result leaves
    /// the field null, so creation is retried on the next call.
    /// </summary>
    internal static unsafe NativeNode** GetNodeChildren(NativeNode* node)
    {
        int d;
        if ((nint)node == 0)
        {
            d = 1;
        }
        else
        {
            d = 0;
        }
        NativeNode** a;
        uint b;
        h_error_t c = (h_error_t)d;
        if ((int)hhh9075(c) != 0)
        {
            return 0;
        }
        b = *(uint*)((nint)node + 24);
        if (b != 0u)
        {
            return (NativeNode**)b;
        }
        a = hhh11434();
        *(int*)((nint)node + 24) = (int)a;
        return a;
    }

    internal static void cpb()
    {
        aut = double.PositiveInfinity;
    }

    internal static void cpc()
    {
        auv = aut;
    }

    /// <summary>
    /// On first use it allocates a block sized by hhh9284(4u, 1u) and writes zero into its first
    /// entry, giving an empty zero-terminated list. The pointer is stored before the null check, so
    /// a failed allocation leaves the field null and a later call retries.
    /// </summary>
    internal static unsafe NativeClass** GetClassCollectionMembers(NativeClassCollection* cc)
    {
        int c;
        if ((nint)cc == 0)
        {
            c = 1;
        }
        else
        {
            c = 0;
        }
        void* a;
        h_error_t b = (h_error_t)c;
        if ((int)hhh9075(b) != 0)
        {
            return 0;
        }
        if (*(int*)cc == 0)
        {
            a = hhh10560(hhh9284(4u, 1u));
            *(int*)cc = (int)a;
            if (a == null)
            {
                return 0;
            }
            *(int*)a = 0;
        }
        return (NativeClass**)*(int*)cc;
    }

    internal static void cpd()
    {
        aux = double.PositiveInfinity;
    }

    internal static void cpe()
    {
        auz = aux;
    }

    internal static void cpf()
    {
        avb = double.PositiveInfinity;
    }

    internal static void cpg()
    {
        avd = avb;
    }

    /// <summary>
    /// Flushes the domain's log file if one is open. An fflush failure reports error 2 through
    /// hhh9075. No open file, or a successful flush, reports 0.
    /// </summary>
    internal static unsafe h_error_t hhh10073(NativeDomain* domain)
    {
        uint a = *(uint*)((nint)domain + 560);
        if (a != 0u && fflush(a) != 0)
        {
            return hhh9075((h_error_t)2);
        }
        return hhh9075((h_error_t)0);
    }

    internal static void cph()
    {
        avf = double.PositiveInfinity;
    }

    internal static void cpi()
    {
        avh = avf;
    }

    internal static void cpj()
    {
        avj = double.PositiveInfinity;
    }

    internal static void cpk()
    {
        avl = avj;
    }

    /// <summary>
    /// Grows a zero-terminated node list by one slot in place. Example: with 3 entries it
    /// reallocates for 5 pointers, which covers the existing 3, one new entry and the terminator.
    /// It writes zero at index 3 and stores the new base back through nodes.
    /// </summary>
    internal static unsafe h_error_t hhh6181(NativeNode*** nodes)
    {
        NativeNode** a;
        uint b = hhh7349(*(int*)nodes);
        a = (NativeNode**)hhh7523(*(int*)nodes, hhh9284(4u, b + 2u));
        // On failure the caller's list pointer is left unchanged, and the pending error from
        // GetErrorCode is returned.
        if (a == null)
        {
            return GetErrorCode();
        }
        *(int*)((int)(b * 4u) + (nint)a) = 0;
        *(int*)nodes = (int)a;
        return (h_error_t)0;
    }
}
