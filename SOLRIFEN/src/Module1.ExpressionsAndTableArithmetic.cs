internal partial class Module1 {
    /// <summary>
    /// Walks an expression tree in place and rewrites every node leaf (tag 111) that points at old
    /// so it points at w_new. Tags 109, 110 and 112 are leaves with nothing to rewrite. Any other
    /// tag is a composite whose operands sit in a null-terminated pointer array referenced from
    /// offset 16. A null expr does nothing.
    /// </summary>
    internal unsafe static void ctn(NativeExpression* expr, NativeNode* old, NativeNode* w_new) {
        if (expr != null) {
            switch((int)(*(int*)expr)) {
                default:
                    {
                        // The operand array ends at its first null slot, so an empty list stops
                        // before the first recursive call.
                        NativeExpression** current_op = *(NativeExpression***)((byte*)expr + 16);
                        NativeExpression* op = *current_op;
                        if (op != null)
                        do
                        {
                            ctn(op, old, w_new);
                            current_op = current_op + 1;
                            op = *current_op;
                        } while (op != null);
                    }
                    break;
                case 109:
                case 110:
                case 112:
                    break;
                case 111:
                    // Only the stored pointer changes, so the node leaf stays shared with anything
                    // else that holds it.
                    if (*(NativeNode* *)((byte*)expr + 16) == old) *(NativeNode* *)((byte*)expr + 16) = w_new;
                    break;
            }
        }
    }
    
    /// <summary>
    /// Sets bcz to positive infinity. ctp copies whatever bcz holds when it runs, so it must come
    /// after this call for bdb to receive infinity too.
    /// </summary>
    internal unsafe static void cto() {
        bcz = double.PositiveInfinity;
        return;
    }
    
    internal unsafe static void ctp() {
        bdb = bcz;
        return;
    }
    
    /// <summary>
    /// Decrements the counter at offset 8, which every constructor here starts at zero, then hands
    /// the expression to hhh7337. A null pointer is skipped entirely.
    /// </summary>
    internal unsafe static void hhh8682(NativeExpression* expr) {
        if (expr != null) {
            *(int*)((byte*)expr + 8) = (*(int*)((byte*)expr + 8)) - 1;
            hhh7337(expr);
        }
    }
    
    /// <summary>
    /// Returns 1 only if every node leaf in the tree either is node itself or passes hhh9692
    /// against parents. It returns 0 at the first leaf that fails, without visiting the rest. e
    /// must be non-null, because its tag is read without a check.
    /// </summary>
    internal unsafe static int ctq(NativeExpression* e, NativeNode* node, NativeNode** parents) {
        switch((int)(*(int*)e)) {
            default:
                {
                    NativeExpression** current_op = *(NativeExpression***)((byte*)e + 16);
                    NativeExpression* op = *current_op;
                    if (op != null)
                    do
                    {
                        // A zero result from any operand ends the whole walk at once.
                        if (ctq(op, node, parents) == 0)
                        return 0;
                        current_op = current_op + 1;
                        op = *current_op;
                    } while (op != null);
                }
                break;
            case 109:
            case 110:
            case 112:
                break;
            case 111:
                {
                    uint temp = *(uint*)((byte*)e + 16);
                    // Pointers are compared as 32-bit values here, matching the 4-byte pointer
                    // slots used throughout this layout.
                    if ((temp != (uint)node) && (hhh9692(temp, parents) == 0)) return 0;
                }
                break;
        }
        return 1;
    }
    
    internal unsafe static void ctr() {
        bdd = double.PositiveInfinity;
        return;
    }
    
    internal unsafe static void cts() {
        bdf = bdd;
        return;
    }
    
    /// <summary>
    /// Makes sure the scratch buffer at offset 616 of the table's domain holds at least table size
    /// (offset 32) times the factor bytes, with its capacity kept at offset 620. The buffer only
    /// grows, and growing discards the old contents. Example: size 10 with factor 16 needs 160
    /// bytes; a stored capacity of 200 returns at once, while a capacity of 100 gets a fresh
    /// 160-byte buffer.
    /// </summary>
    internal unsafe static h_error_t ctt(NativeTable* __unnamed000, uint __unnamed001) {
        NativeDomain* partitioned_potential = *(NativeDomain**)((byte*)__unnamed000 + 4);
        uint number = (*(uint*)((byte*)__unnamed000 + 32)) * __unnamed001;
        if (number <= (*(uint*)((byte*)partitioned_potential + 620))) return(hhh9075((h_error_t)0));
        else {
            // The old buffer is freed before the new one is allocated, so a failed allocation
            // leaves no buffer at all.
            free(*(void**)((byte*)partitioned_potential + 616));
            void *pointer = hhh10560(hhh9284(1u, number));
            *(void**)((byte*)partitioned_potential + 616) = pointer;
            if (pointer == null) {
                *(uint*)((byte*)partitioned_potential + 620) = 0u;
                return(GetErrorCode());
            }
            *(uint*)((byte*)partitioned_potential + 620) = number;
        }
        return((h_error_t)0);
    }
    
    /// <summary>
    /// Maps an unordered pair (i, j) to a packed index, so (i, j) and (j, i) give the same value.
    /// Row i starts at (i+3)*i/2+1, which gives 1, 3 and 6 for rows 0, 1 and 2. Example: (2,1)
    /// gives 1 + 5*2/2 + 1 = 7, and (1,1) gives 4.
    /// </summary>
    internal unsafe static uint ctv(NativeTable* table, uint i, uint j) {
        return((j > i) ? (i + ((j + 3u) * j) / 2u + 1u) : (j + ((i + 3u) * i) / 2u + 1u));
    }
    
    /// <summary>
    /// Picks one of four routines. A nonzero flag at offset 12 of control wins over both modes.
    /// Next comes evidence mode 0x15, then equilibrium 0xB, and cty handles everything else.
    /// </summary>
    internal unsafe static h_error_t hhh13501(hhh6764* control, Equilibrium equilibrium, EvidenceMode evidence_mode, int use_findings) {
        if (*(int*)((byte*)control + 12) != 0)
        return(cvb(control, use_findings));
        else if (evidence_mode == (EvidenceMode)0x15)
        return(cuu(control, equilibrium));
        else if (equilibrium == (Equilibrium)0xB)
        return(hhh10381(control, use_findings));
        else return(cty(control, use_findings));
    }
    
    /// <summary>
    /// Sums a strided multi-level block. Each level has a 12-byte record: a count at +0, a stride
    /// in doubles at +4, a weight pointer at +8 (unused here), and the next level's record directly
    /// after it. Level 0 adds count elements spaced stride apart; higher levels add the sums of
    /// their sub-blocks. Each count must be at least 1, because the first element seeds the sum.
    /// Example: count 3, stride 2 gives A[0]+A[2]+A[4].
    /// </summary>
    internal unsafe static double cua(double* A, hhh10404* control_data, uint level) {
        uint size2, i;
        double sum;
        size2 = *(uint*)((byte*)control_data + 4);
        i = (*(uint*)control_data) - 1;
        if (level == 0u) {
            sum = *A;
            if (i > 0u)
            do {
                A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                sum = (*(double*)A) + sum;
            } while (--i > 0u);
            return(sum);
        } else {
            sum = cua(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u);
            if (i > 0u)
            do {
                A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                sum = cua(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u) + sum;
            } while (--i > 0u);
            return(sum);
        }
    }
    
    /// <summary>
    /// For every position at the outer levels, adds a contiguous run of length doubles from A into
    /// B element by element. B is never advanced, so all runs pile up in the same length-long
    /// buffer. Example: count 2, stride 4, length 2 makes B[0] += A[0]+A[4] and B[1] += A[1]+A[5].
    /// A count of zero or a length of zero adds nothing.
    /// </summary>
    internal unsafe static void cub(double* A, double* B, uint length, hhh10404* control_data, uint level) {
        uint size2, i, j;
        double* b;
        long diff;
        size2 = *(uint*)((byte*)control_data + 4);
        i = *(uint*)control_data;
        if (level == 0u) {
            if (i > 0u)
            do {
                if (0u < length) {
                    b = B;
                    // The byte distance between A and B lets a single moving pointer b address
                    // both arrays at the same element index.
                    diff = ((byte*)A - (byte*)B);
                    j = length;
                    do {
                        *b = (*(double*)(diff + (byte*)b)) + (*b);
                        b = b + 1;
                    } while (--j > 0u);
                }
                --i;
                A = ((double*)(((byte*)A) + (((int)size2) * 8)));
            } while (i > 0u);
        } else if (i > 0u) {
            uint subtract1 = level - 1u;
            hhh10404* subdata = (hhh10404*)((byte*)control_data + 12);
            int size3 = ((int)size2) * 8;
            do {
                cub(A, B, length, subdata, subtract1);
                --i;
                A = ((double*)(((byte*)A) + size3));
            } while (i > 0u);
        }
    }
    
    /// <summary>
    /// Same traversal as cua, but keeps the largest value instead of the sum. Each count must be at
    /// least 1, because the first element seeds the maximum.
    /// </summary>
    internal unsafe static double cud(double* A, hhh10404* control_data, uint level) {
        uint size2, i;
        double maximum, current;
        size2 = *(uint*)((byte*)control_data + 4);
        i = (*(uint*)control_data) - 1;
        if (level == 0u) {
            maximum = *A;
            if (i > 0u)
            do {
                A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                // Because a strict less-than comparison is used, a NaN seed is never replaced.
                if (maximum < (current = *A)) maximum = current;
            } while (--i > 0u);
            return(maximum);
        } else {
            maximum = cud(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u);
            if (i > 0u)
            do {
                A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                if (maximum < (current = cud(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u)))
                maximum = current;
            } while (--i > 0u);
            return(maximum);
        }
    }
    
    /// <summary>
    /// Gathers a strided multi-level block into contiguous storage at B, in traversal order, and
    /// returns the pointer just past the last value written. Recursive calls chain through that
    /// returned pointer. A count of zero writes nothing.
    /// </summary>
    internal unsafe static double* cue(double* B, double* A, hhh10404* control_data, uint level) {
        uint size1, size2;
        size1 = *(uint*)control_data;
        size2 = *(uint*)((byte*)control_data + 4);
        if (level == 0u) {
            if (size1 > 0u)
            do {
                *B = *A;
                B = B + 1;
                --size1;
                A = ((double*)(((byte*)A) + (((int)size2) * 8)));
            } while (size1 > 0u);
            return(B);
        } else if (size1 > 0u) {
            hhh10404* subdata;
            uint subtract1;
            int size3;
            subtract1 = level - 1u;
            subdata = (hhh10404*)((byte*)control_data + 12);
            size3 = ((int)size2) * 8;
            do {
                B = cue(B, A, subdata, subtract1);
                --size1;
                A = ((double*)(((byte*)A) + size3));
            } while (size1 > 0u);
        }
        return(B);
    }
    
    /// <summary>
    /// Performs the same gather as cue: strided values from A are copied contiguously into B, and
    /// the end pointer is returned.
    /// </summary>
    internal unsafe static double* cuf(double* B, double* A, hhh10404* control_data, uint level) {
        uint size1, size2;
        size1 = *(uint*)control_data;
        size2 = *(uint*)((byte*)control_data + 4);
        if (level == 0u) {
            if (size1 > 0u)
            do {
                *B = *A;
                B = B + 1;
                --size1;
                A = ((double*)(((byte*)A) + (((int)size2) * 8)));
            } while (size1 > 0u);
            return(B);
        } else if (size1 > 0u) {
            hhh10404* subdata;
            uint subtract1;
            int size3;
            subtract1 = level - 1u;
            subdata = (hhh10404*)((byte*)control_data + 12);
            size3 = ((int)size2) * 8;
            do {
                B = cuf(B, A, subdata, subtract1);
                --size1;
                A = ((double*)(((byte*)A) + size3));
            } while (size1 > 0u);
        }
        return(B);
    }
    
    /// <summary>
    /// Weighted version of cua. If a level's record has a non-null weight array at +8, each
    /// position's value (or sub-block sum) is multiplied by the matching weight. A null weight
    /// array means a plain sum at that level. Example: level 0, count 2, stride 1, weights {0.5, 2}
    /// gives 0.5*A[0] + 2*A[1].
    /// </summary>
    internal unsafe static double cuw(double* A, hhh10404* control_data, uint level) {
        uint size2, i;
        double sum;
        double* B;
        B = *(double**)((byte*)control_data + 8);
        size2 = *(uint*)((byte*)control_data + 4);
        i = (*(uint*)control_data) - 1;
        if (level == 0u) {
            if (B != null) {
                sum = (*B) * (*A);
                if (i > 0u)
                do {
                    A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                    // The weight pointer moves one double per position, while A moves stride
                    // doubles, so weights are stored contiguously.
                    B = B + 1;
                    sum = ((*B) * (*A)) + sum;
                } while (--i > 0u);
                return(sum);
            } else {
                sum = *A;
                if (i > 0u)
                do {
                    A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                    sum = (*(double*)A) + sum;
                } while (--i > 0u);
                return(sum);
            }
        } else {
            if (B != null) {
                sum = cuw(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u) * (*B);
                if (i > 0u)
                do {
                    A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                    B = B + 1;
                    sum = (cuw(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u) * (*B)) + sum;
                } while (--i > 0u);
                return(sum);
            } else {
                sum = cuw(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u);
                if (i > 0u)
                do {
                    A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                    sum = cuw(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u) + sum;
                } while (--i > 0u);
                return(sum);
            }
        }
    }
    
    /// <summary>
    /// Weighted maximum: like cuw, but each level keeps the largest weighted value instead of
    /// adding. With a negative weight, the maximum comes from the smallest underlying value.
    /// </summary>
    internal unsafe static double cuy(double* A, hhh10404* control_data, uint level) {
        uint size2, i;
        double maximum, subresult;
        double* B;
        B = *(double**)((byte*)control_data + 8);
        size2 = *(uint*)((byte*)control_data + 4);
        i = (*(uint*)control_data) - 1;
        if (level == 0u) {
            if (B != null) {
                maximum = (*B) * (*A);
                if (i > 0u)
                do {
                    A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                    B = B + 1;
                    if (maximum < (subresult = (*B) * (*A)))
                    maximum = subresult;
                } while (--i > 0u);
                return(maximum);
            } else {
                maximum = *A;
                if (i > 0u)
                do {
                    A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                    if (maximum < (subresult = *A))
                    maximum = subresult;
                } while (--i > 0u);
                return(maximum);
            }
        } else {
            if (B != null) {
                maximum = cuy(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u) * (*B);
                if (i > 0u)
                do {
                    A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                    B = B + 1;
                    if (maximum < (subresult = (cuy(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u) * (*B))))
                    maximum = subresult;
                } while (--i > 0u);
                return(maximum);
            } else {
                maximum = cuy(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u);
                if (i > 0u)
                do {
                    A = ((double*)(((byte*)A) + (((int)size2) * 8)));
                    if (maximum < (subresult = cuy(A, ((hhh10404*)(((byte*)control_data) + 12)), level - 1u)))
                    maximum = subresult;
                } while (--i > 0u);
                return(maximum);
            }
        }
    }
    
    /// <summary>
    /// Returns a table over nodes derived from table, or null on any failure. If hhh8214 accepts
    /// the table's node set (offset 20) against nodes, the result comes from hhh11492(table), is
    /// flagged at offset 16, and passed to hhh11341. Otherwise a new table is built over the same
    /// domain and filled by hhh6246.
    /// </summary>
    internal unsafe static NativeTable* hhh13644(NativeTable* table, NativeNode* *nodes, Equilibrium equilibrium, EvidenceMode evidence_mode, int use_findings) {
        NativeTable* table1;
        if (hhh8214(*(int*)((byte*)table + 20), nodes) != 0) {
            NativeTable* current;
            if ((current = hhh11492(table)) == null) return(null);
            else {
                *(int*)((byte*)current + 16) = 1;
                hhh11341(current);
                return(current);
            }
        }
        // A failed fill releases the new table through hhh7136 before returning null, so a
        // half-filled table never reaches the caller.
        if (!((table1 = hhh10538(*(NativeDomain**)((byte*)table + 4), nodes, (hhh10481)0, (hhh9260)1, 1)) == null)) {
            if (!(hhh6246(table, table1, equilibrium, evidence_mode, use_findings) != 0)) {
                hhh11341(table1);
                return(table1);
            } else {
                hhh7136(table1);
            }
        }
        return(null);
    }
    
    /// <summary>
    /// Prepares the scratch buffer, runs hhh11496 with cvc as the callback, and pairs hhh11623 with
    /// hhh7294 around that run. If the buffer cannot be grown, it returns before hhh11623, so
    /// nothing needs undoing.
    /// </summary>
    internal unsafe static h_error_t hhh9355(hhh6764* control, int use_findings) {
        NativeTable* clique;
        NativeDomain* p_partition;
        double* SS;
        h_error_t result;
        p_partition = *(NativeDomain**)((byte*)control + 4);
        clique = *(NativeTable**)((byte*)control + 16);
        // A factor of 16 bytes gives two doubles per table entry; SS below points at the second
        // half.
        if ((ctt(clique, 16u)) != ((h_error_t)0))
        return(GetErrorCode());
        hhh11623(control, use_findings);
        // SS begins size doubles into the buffer. Example: for a 10-entry clique the buffer is 160
        // bytes and SS starts at byte 80.
        SS = ((double*)(((*(uint*)((byte*)clique + 32)) * 8) + (byte*)*(double**)((byte*)p_partition + 616)));
        result = hhh11496(control, &cvc, 0, SS, 0u, 0u);
        hhh7294(control);
        return(result);
    }
    
    /// <summary>
    /// Walks level1 outer levels of two arrays with the same layout, stepping A1 and A2 together.
    /// At each position it writes the cve product-sum of the remaining level2 levels into
    /// contiguous B. It returns the pointer past the last value written.
    /// </summary>
    internal unsafe static double* cvd(double* B, double* A1, double* A2, hhh10404* control_data, uint level1, uint level2) {
        uint size1, size2;
        size1 = *(uint*)control_data;
        size2 = *(uint*)((byte*)control_data + 4);
        if (level1 == 0u) {
            if (size1 > 0u)
            do {
                *B = cve(A1, A2, ((hhh10404*)(((byte*)control_data) + 12)), level2);
                B = B + 1;
                --size1;
                A1 = ((double*)(((byte*)A1) + (((int)size2) * 8)));
                A2 = ((double*)(((byte*)A2) + (((int)size2) * 8)));
            } while (size1 > 0u);
            return(B);
        } else if (size1 > 0u) {
            uint subtract1;
            hhh10404* subdata;
            int size3;
            subtract1 = level1 - 1u;
            subdata = (hhh10404*)((byte*)control_data + 12);
            size3 = ((int)size2) * 8;
            do {
                B = cvd(B, A1, A2, subdata, subtract1, level2);
                --size1;
                A1 = ((double*)(((byte*)A1) + size3));
                A2 = ((double*)(((byte*)A2) + size3));
            } while (size1 > 0u);
        }
        return(B);
    }
    
    /// <summary>
    /// Sum of elementwise products of two strided arrays sharing one layout, recursing through
    /// level nested records. The sum starts at 0.0, so a count of zero yields 0.0 instead of
    /// reading an element.
    /// </summary>
    internal unsafe static double cve(double* A1, double* A2, hhh10404* control_data, uint level) {
        uint size1, size2;
        double sum;
        sum = 0.0;
        size1 = *(uint*)control_data;
        size2 = *(uint*)((byte*)control_data + 4);
        if (level == 0u) {
            if (size1 > 0u)
            do {
                sum = ((*A1) * (*A2)) + sum;
                --size1;
                A1 = ((double*)(((byte*)A1) + (((int)size2) * 8)));
                A2 = ((double*)(((byte*)A2) + (((int)size2) * 8)));
            } while (size1 > 0u);
        } else if (size1 > 0u) {
            uint subtract1;
            hhh10404* subdata;
            int size3;
            subtract1 = level - 1u;
            subdata = (hhh10404*)((byte*)control_data + 12);
            size3 = ((int)size2) * 8;
            do {
                sum = cve(A1, A2, subdata, subtract1) + sum;
                --size1;
                A1 = ((double*)(((byte*)A1) + size3));
                A2 = ((double*)(((byte*)A2) + size3));
            } while (size1 > 0u);
        }
        return(sum);
    }
    
    /// <summary>
    /// Writes the elementwise products of two strided arrays contiguously into B and returns the
    /// pointer past the last product. A1 and A2 advance by the same stride at every level.
    /// </summary>
    internal unsafe static double* cvf(double* B, double* A1, double* A2, hhh10404* control_data, uint level) {
        uint size1, size2;
        size1 = *(uint*)control_data;
        size2 = *(uint*)((byte*)control_data + 4);
        if (level == 0u) {
            if (size1 > 0u)
            do {
                *B = (*A1) * (*A2);
                B = B + 1;
                --size1;
                A1 = ((double*)(((byte*)A1) + (((int)size2) * 8)));
                A2 = ((double*)(((byte*)A2) + (((int)size2) * 8)));
            } while (size1 > 0u);
        } else if (size1 > 0u) {
            uint subtract1;
            hhh10404* subdata;
            subtract1 = level - 1u;
            subdata = (hhh10404*)((byte*)control_data + 12);
            do {
                B = cvf(B, A1, A2, subdata, subtract1);
                --size1;
                A1 = ((double*)(((byte*)A1) + (((int)size2) * 8)));
                A2 = ((double*)(((byte*)A2) + (((int)size2) * 8)));
            } while (size1 > 0u);
        }
        return(B);
    }
    
    /// <summary>
    /// Sets bdh to positive infinity; cvh copies bdh into bdj, so the order of the two calls
    /// decides what bdj gets.
    /// </summary>
    internal unsafe static void cvg() {
        bdh = double.PositiveInfinity;
        return;
    }
    
    internal unsafe static void cvh() {
        bdj = bdh;
        return;
    }
    
    /// <summary>
    /// Counts the entries before the terminating null. An empty list gives 0, and the terminator
    /// itself is not counted.
    /// </summary>
    internal unsafe static uint hhh10100(NativeExpression* *list) {
        NativeExpression* *current = list;
        while (*current != null) current = current + 1;
        return (uint)(current - list);
    }
    
    /// <summary>
    /// Builds a 24-byte number leaf: tag 109 at +0, kind 1 at +4, counter 0 at +8 and the double at
    /// +16. The label, node and boolean constructors use the same layout with tag/kind pairs 110/2,
    /// 111/4 and 112/3. Returns null if allocation fails.
    /// </summary>
    internal unsafe static NativeExpression* hhh9717(double num) {
        NativeExpression* expr = (NativeExpression*) hhh10560(hhh9284(24u, 1u));
        if (expr == null) return null;
        *(int*)((byte*)expr + 8) = 0;
        *(int*)expr = 109;
        *(int*)((byte*)expr + 4) = 1;
        *(double*)((byte*)expr + 16) = num;
        return expr;
    }
    
    internal unsafe static NativeExpression* NewBooleanExpression(int bool_val) {
        NativeExpression* expr = (NativeExpression*) hhh10560(hhh9284(24u, 1u));
        if (expr == null) return null;
        *(int*)((byte*)expr + 8) = 0;
        *(int*)expr = 112;
        *(int*)((byte*)expr + 4) = 3;
        *(int*)((byte*)expr + 16) = (bool_val == 0) ? 0 : 1;
        return expr;
    }
    
    internal unsafe static NativeExpression* NewLabelExpression(sbyte* label) {
        // A null label makes hhh9075 return nonzero, and the function returns null before
        // allocating.
        if (hhh9075((h_error_t)((label == null) ? 1 : 0)) != 0) return null;
        NativeExpression* expr = (NativeExpression*) hhh10560(hhh9284(24u, 1u));
        if (expr == null) return null;
        *(int*)((byte*)expr + 8) = 0;
        *(int*)expr = 110;
        *(int*)((byte*)expr + 4) = 2;
        // The leaf stores the result of hhh13489, not label itself. If that result is null, the
        // half-built expression is freed.
        sbyte* new_label = hhh13489(label);
        *(sbyte**)((byte*)expr + 16) = new_label;
        if (new_label == null) {
            free(expr);
            return null;
        }
        return expr;
    }
    
    /// <summary>
    /// The node pointer is stored as given, so later ctn rewrites or node removals affect this leaf
    /// directly.
    /// </summary>
    internal unsafe static NativeExpression* hhh13712(NativeNode* n) {
        if (hhh9075((h_error_t)((n == null) ? 1 : 0)) != 0) return null;
        NativeExpression* expr = (NativeExpression*) hhh10560(hhh9284(24u, 1u));
        if (expr == null) return null;
        *(int*)((byte*)expr + 8) = 0;
        *(int*)expr = 111;
        *(int*)((byte*)expr + 4) = 4;
        *(NativeNode* *)((byte*)expr + 16) = n;
        return expr;
    }
    
    /// <summary>
    /// Copies the null-terminated operand list into a new array that hhh6927 takes over. The
    /// operand expressions themselves are shared, not duplicated. Example: two operands copy 2*4+4
    /// = 12 bytes, which includes the terminating null.
    /// </summary>
    internal unsafe static NativeExpression* NewCompositeExpression(Operator op, NativeExpression* *arg_list) {
        if (hhh9075((h_error_t)((arg_list == null) ? 1 : 0)) != 0) return null;
        uint _size = hhh10100(arg_list);
        NativeExpression* *new_arg_list = (NativeExpression* *) hhh10560(hhh9284(4u, _size + 1));
        if (new_arg_list == null) return null;
        memcpy(new_arg_list, arg_list, _size * 4 + 4);
        NativeExpression* expr = hhh6927(op, new_arg_list);
        // If hhh6927 fails, only the new array is freed; the operands still belong to the caller.
        if (expr == null) {
            free(new_arg_list);
            return null;
        }
        return expr;
    }
    
    internal unsafe static int IsCompositeExpression(NativeExpression* e) {
        if (hhh9075((h_error_t)((e == null) ? 1 : 0)) != 0) return -1;
        // Tags below 109 are operators, so this returns 1 for composites, 0 for leaves and -1 for
        // null.
        return (*(int*)(e) < 109) ? 1 : 0;
    }
    
    internal unsafe static Operator GetExpressionOperator(NativeExpression* e) {
        // 113 is returned for null because no constructor here ever stores that tag.
        if (hhh9075((h_error_t)((e == null) ? 1 : 0)) != 0) return (Operator) 113;
        return (Operator) (*(int*)(e));
    }
    
    internal unsafe static NativeExpression* *GetExpressionOperands(NativeExpression* e) {
        // Only composites (tag 108 or below) have an operand array. The internal null-terminated
        // array is returned directly, not a copy.
        if (hhh9075((h_error_t)(((e == null)||(*(int*)(e) > 108)) ? 1 : 0)) != 0) return null;
        return *(NativeExpression* **)(((byte*)e) + 16);
    }
    
    internal unsafe static NativeNode* GetExpressionNode(NativeExpression* e) {
        if (hhh9075((h_error_t)(((e == null)||(*(int*)(e) != 111)) ? 1 : 0)) != 0) return null;
        return *(NativeNode* *)(((byte*)e) + 16);
    }
    
    internal unsafe static double GetExpressionNumber(NativeExpression* e) {
        // A null or non-number expression yields -1.0, which cannot be told apart from a stored
        // -1.0 by the return value alone.
        if (hhh9075((h_error_t)(((e == null)||(*(int*)(e) != 109)) ? 1 : 0)) != 0) return -1.0;
        return *(double*)(((byte*)e) + 16);
    }
    
    internal unsafe static sbyte* GetExpressionLabel(NativeExpression* e) {
        if (hhh9075((h_error_t)(((e == null)||(*(int*)(e) != 110)) ? 1 : 0)) != 0) return null;
        return *(sbyte* *)(((byte*)e) + 16);
    }
    
    internal unsafe static int GetExpressionBoolean(NativeExpression* e) {
        if (hhh9075((h_error_t)(((e == null)||(*(int*)(e) != 112)) ? 1 : 0)) != 0) return -1;
        return *(int*)(((byte*)e) + 16);
    }
    
    /// <summary>
    /// Deep copy. Leaves are rebuilt through their constructors; label text goes through hhh13489
    /// again, but node leaves keep pointing at the same node. Composites copy each operand
    /// recursively into a new null-terminated array and wrap it with hhh6927. If any step fails,
    /// every copy made so far is released with hhh7337 and null is returned.
    /// </summary>
    internal unsafe static NativeExpression* hhh13395(NativeExpression* expr) {
        if (hhh9075((h_error_t)((expr == null) ? 1 : 0)) != 0) return null;
        NativeExpression* new_expr;
        switch(*(int*)expr) {
            case 0x6D: return hhh9717(*(double*)((byte*)expr + 16));
            case 0x6E: return NewLabelExpression(*(sbyte**)((byte*)expr + 16));
            case 0x6F: return hhh13712(*(NativeNode**)((byte*)expr + 16));
            case 0x70: return NewBooleanExpression(*(int*)((byte*)expr + 16));
            default: {
                NativeExpression**      arg_list      = *(NativeExpression* **)((byte*)expr + 16);
                NativeExpression*       *new_arg_list = (NativeExpression* *) hhh10560(hhh9284(4u, hhh10100(arg_list) + 1));
                if (new_arg_list == null) return null;
                NativeExpression**      current       = new_arg_list;
                NativeExpression**      old           = arg_list;
                if ((*old) != null) {
                    do {
                        // A failed copy writes null into the current slot, which stops the cleanup
                        // scan just before it. Only the operands already copied get released.
                        if (((*current) = hhh13395(*old)) == null) {
                            current = new_arg_list;
                            while ((*current) != null) {
                                hhh7337(*current);
                                ++current;
                            }
                            free(new_arg_list);
                            return null;
                        }
                        ++current;
                        ++old;
                    } while ((*old) != null);
                }
                *current = null;
                new_expr = hhh6927((Operator) *(int*)expr, new_arg_list);
                if (new_expr == null) {
                    current = new_arg_list;
                    while ((*current) != null) {
                        hhh7337(*current);
                        ++current;
                    }
                    free(new_arg_list);
                    return null;
                }
                return new_expr;
            }
        }
    }
    
    internal unsafe static void cvi() {
        bdm = double.PositiveInfinity;
        return;
    }
    
    internal unsafe static void cvj() {
        bdo = bdm;
        return;
    }
    
    /// <summary>
    /// Applies locale under category 0 and then frees it, so the caller hands over ownership of the
    /// string.
    /// </summary>
    internal unsafe static void hhh10589(sbyte* locale) {
        setlocale(0, locale);
        free(locale);
    }
    
    internal unsafe static void cvk() {
        bdr = double.PositiveInfinity;
        return;
    }
    
    internal unsafe static void cvl() {
        bdt = bdr;
        return;
    }
    
    /// <summary>
    /// Reads count items of size bytes from the gzip stream whose handle is at P+0. The read is
    /// split into chunks of at most 2147483647 bytes, because gzread returns an int. If the flag at
    /// P+4 is set, each item is then byte-reversed in place. Sizes 1, 2, 4 and 8 are supported and
    /// other sizes return 44; a short read returns 2. A count of zero succeeds without reading.
    /// </summary>
    internal unsafe static h_error_t cvm(hhh8555* P, void* address, uint size, uint count) {
        if (count != 0u) {
            uint bytes_left;
            sbyte* target;
            bytes_left = size * count;
            target = (sbyte*)address;
            while (bytes_left > 2147483647u) {
                if ((gzread(*(int*)P, target, 2147483647u)) != 2147483647)
                return(hhh9075((h_error_t)2));
                bytes_left = bytes_left - 2147483647u;
                target = target + 2147483647;
            }
            if ((gzread(*(int*)P, target, bytes_left)) != (int)bytes_left)
            return(hhh9075((h_error_t)2));
            if ((*(int*)((byte*)P + 4)) != 0) {
                // Switching on size-1 maps sizes 1, 2, 4 and 8 to cases 0, 1, 3 and 7.
                switch(size - 1u) {
                    case 0u:
                        return(hhh9075((h_error_t)0));
                    case 1u:
                        {
                            sbyte* byte_pointer;
                            sbyte temp;
                            byte_pointer = ((sbyte*)address);
                            do {
                                temp = *byte_pointer;
                                *byte_pointer = *(((sbyte*)byte_pointer) + 1);
                                *(((sbyte*)byte_pointer) + 1) = temp;
                                --count;
                                byte_pointer = ((sbyte*)byte_pointer + 2);
                            } while (count > 0u);
                        }
                        return(hhh9075((h_error_t)0));
                    case 3u:
                        {
                            sbyte* integer_pointer;
                            sbyte temp2;
                            sbyte temp3;
                            // Swaps the outer pair of bytes, then the inner pair. Example: bytes
                            // 01 02 03 04 become 04 03 02 01.
                            integer_pointer = ((sbyte*)address) + 1;
                            do {
                                temp2 = *(integer_pointer - 1);
                                *(integer_pointer - 1) = *(integer_pointer + 2);
                                *(integer_pointer + 2) = temp2;
                                temp3 = *integer_pointer;
                                *integer_pointer = *(integer_pointer + 1);
                                *(integer_pointer + 1) = temp3;
                                --count;
                                integer_pointer = integer_pointer + 4;
                            } while (count > 0u);
                        }
                        return(hhh9075((h_error_t)0));
                    case 7u:
                        {
                            sbyte* temp6;
                            sbyte temp9;
                            sbyte temp10;
                            sbyte temp11;
                            sbyte temp12;
                            // Swaps four mirrored byte pairs around the middle of each 8-byte
                            // item, so byte k trades places with byte 7-k.
                            temp6 = ((sbyte*)address) + 1;
                            do {
                                temp12 = *(temp6 - 1);
                                *(temp6 - 1) = *(temp6 + 6);
                                *(temp6 + 6) = temp12;
                                temp11 = *temp6;
                                *temp6 = *(temp6 + 5);
                                *(temp6 + 5) = temp11;
                                temp10 = *(temp6 + 1);
                                *(temp6 + 1) = *(temp6 + 4);
                                *(temp6 + 4) = temp10;
                                temp9 = *(temp6 + 2);
                                *(temp6 + 2) = *(temp6 + 3);
                                *(temp6 + 3) = temp9;
                                --count;
                                temp6 = temp6 + 8;
                            } while (count > 0u);
                        }
                        return(hhh9075((h_error_t)0));
                }
                return(hhh9075((h_error_t)44));
            }
        }
        return(hhh9075((h_error_t)0));
    }
    
    /// <summary>
    /// Reads one byte into *c. gzgetc's -1 (end of stream or error) maps to 2, a value from 0 to
    /// 255 succeeds, and anything else maps to 13.
    /// </summary>
    internal unsafe static h_error_t cvn(hhh8555* P, int* c) {
        if (((*c) = (gzgetc(*(int*)P))) == -1)
        return(hhh9075((h_error_t)2));
        if (((*c) > -1) && ((*c) <= 255))
        return(hhh9075((h_error_t)0));
        return(hhh9075((h_error_t)13));
    }
    
    internal unsafe static h_error_t cvu(hhh8555* P, hhh13198* T) {
        // Reads two tables into the slots at T+0 and T+4. The && skips the second read if the
        // first fails.
        if (((cvp(P, ((NativeTable* *) T)))==((h_error_t)0))&&((cvp(P, ((NativeTable* *)(((byte*)T) + 4))))==((h_error_t)0)))
        return(hhh9075((h_error_t)0));
        return(GetErrorCode());
    }
    
    /// <summary>
    /// Reverses a singly linked list in place through the next pointer at +8 and returns the new
    /// head. Example: a→b→c becomes c→b→a. A null list returns null.
    /// </summary>
    internal unsafe static NativeAttribute* cvy(NativeAttribute* a) {
        NativeAttribute* b = (NativeAttribute*) 0;
        NativeAttribute* c;
        if (a != null) {
            do {
                c = *(NativeAttribute* *)((byte*)a + 8);
                *(NativeAttribute* *)((byte*)a + 8) = b;
                b = a;
                a = c;
            } while (c != null);
        }
        return(b);
    }
    
    internal static h_error_t cwb() {
        h_error_t error;
        error = GetErrorCode();
        // Reports error 1 as 13 and passes every other code through unchanged.
        return((error == ((h_error_t)1)) ? (hhh9075((h_error_t)13)) : (error));
    }

    /// <summary>
    /// Creates a domain, stores the result of hhh8193(file_name) at +556 and loads it through cwf
    /// with password. A null file name returns null before anything is allocated.
    /// </summary>
    internal unsafe static NativeDomain* hhh12315(sbyte* file_name, sbyte* password) {
        if (hhh9075((h_error_t)((file_name == null) ? 1 : 0)) != 0) return null;
        NativeDomain* new_partition;
        if ((new_partition = hhh11081()) == null) return null;
        sbyte* new_filename = hhh8193(file_name);
        *(sbyte* *)((byte*)new_partition + 556) = new_filename;
        if ((new_filename != null) && (cwf(new_partition, password) == ((h_error_t)0)))
            return new_partition;
        // The error code is saved before hhh10638 and hhh8245 tear down the partial domain. It is
        // re-applied afterwards, so the caller sees the failure from the load rather than anything
        // left by cleanup.
        h_error_t old_error = GetErrorCode();
        hhh10638(new_partition);
        hhh8245(new_partition);
        hhh9075(old_error);
        return null;
    }
    
    /// <summary>
    /// Sets bdv to positive infinity; cwh copies bdv into bdx, so it must run after this call for
    /// bdx to be infinite.
    /// </summary>
    internal unsafe static void cwg() {
        bdv = double.PositiveInfinity;
        return;
    }
    
    internal unsafe static void cwh() {
        bdx = bdv;
        return;
    }
    
    /// <summary>
    /// Backs up the data arrays (+44) of the two tables at clique+16 and clique+20 into one new
    /// buffer, first table first. Example: sizes 3 and 5 give an 8-double buffer with the second
    /// table's data starting at index 3. The caller owns the buffer, and cwk restores from that
    /// same layout.
    /// </summary>
    internal unsafe static double* cwj(NativeClique* clique) {
        double* cliques;
        NativeTable* a_sep;
        NativeTable* b_sep;
        cliques = ((double*) (hhh10560(hhh9284(8u, (*(uint*)((byte*)(a_sep = *(NativeTable* *)((byte*)clique + 16)) + 32)) + (*(uint*)((byte*)(b_sep = *(NativeTable* *)((byte*)clique + 20)) + 32))))));
        if (cliques == null) return null;
        memcpy(cliques, *(double* *)((byte*)a_sep + 44), ((*(uint*)((byte*)a_sep + 32)) << 3));
        memcpy(((void*)(((*(uint*)((byte*)a_sep + 32)) * 8) + (byte*)cliques)), *(double* *)((byte*)b_sep + 44), ((*(uint*)((byte*)b_sep + 32)) << 3));
        return(cliques);
    }
    
    /// <summary>
    /// Copies a cwj backup into the two tables' data arrays. It relies on both tables keeping the
    /// sizes they had when cwj made the backup.
    /// </summary>
    internal unsafe static void cwk(NativeClique* clique, double* backup) {
        NativeTable* a_sep;
        NativeTable* b_sep;
        memcpy(*(double* *)((byte*)(a_sep = *(NativeTable* *)((byte*)clique + 16)) + 44), backup, ((*(uint*)((byte*)a_sep + 32)) << 3));
        memcpy(*(double* *)((byte*)(b_sep = *(NativeTable* *)((byte*)clique + 20)) + 44), ((void*)(((*(uint*)((byte*)a_sep + 32)) * 8) + (byte*)backup)), ((*(uint*)((byte*)b_sep + 32)) << 3));
        return;
    }
    
    /// <summary>
    /// Post-order walk of the clique tree from self. Each neighbor entry holds a clique at +0, a
    /// destination at +4 and the next entry at +8. Every neighbor except parent is processed first,
    /// with self as its parent. Then, unless the flag at self+24 is set, hhh6553 runs for self
    /// using the destination its entry toward parent carries. The first failure stops the walk.
    /// </summary>
    internal unsafe static h_error_t cwp(NativeClique* self, NativeClique* parent, hhh6764* destination) {
        neighbor_structure* current;
        uint temp;
        hhh6764* parents_dest = null;
        if ((current = *((neighbor_structure* *)((byte*)self + 12))) != null) {
            do {
                // The entry pointing back at parent is not recursed into; it only supplies
                // parents_dest. parents_dest stays null if no entry points at parent.
                if ((temp = ((uint)(*(neighbor_structure* *)current))) == ((uint)parent))
                parents_dest = *(hhh6764* *)((byte*)current + 4);
                else if ((cwp(((NativeClique*)temp), self, *(hhh6764* *)((byte*)current + 4))) != ((h_error_t)0))
                return(GetErrorCode());
                current = *(neighbor_structure* *)((byte*)current + 8);
            } while (current != null);
        }
        // Children are handled before this call, so hhh6553 for self always sees results from its
        // whole subtree.
        return((((*(int*)((byte*)self + 24)) == 0)&&((hhh6553(self, parent, parents_dest, destination, (Equilibrium) 0x0B, (EvidenceMode) 0x14, 1, 1))!=((h_error_t)0)))?(GetErrorCode()):(hhh9075((h_error_t)0)));
    }
}
