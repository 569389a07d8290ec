/*
 * Works on native domains, junction trees, nodes and tables through raw int offsets into their
 * memory, using 4-byte pointers throughout. Domain-wide steps walk the junction-tree chain
 * starting at domain offset 20 and stop at the first failing tree, passing its error code on
 * through hhh9075. Node orderings (cwr, cwu, cwv) share the marker byte at node offset 28: a
 * marked node is skipped, so hhh9811 has to clear the markers before a fresh traversal. Node lists
 * are zero-terminated pointer arrays, handled by the counting, copying, comparing and removal
 * helpers. Table code keeps a packed per-row layout whose indices come from cyc/czm and which
 * hhh6476 compacts when a node is removed; the rest covers parser state setup, hex digits,
 * discrete value lookup and freeing attribute lists.
 */
using System;

internal unsafe partial class Module1 {
	
	/// <summary>
	/// A null domain fails with 1, and a zero int at offset 652 fails with 14. The compile step
	/// runs only if hhh9366 is nonzero and both hhh6470 and hhh11900 are zero; otherwise code 1 is
	/// passed on. When the count at offset 588 is nonzero, cwq runs on each junction tree in turn.
	/// On the first failure its error code is saved before hhh13007 is called on that tree, so that
	/// call cannot overwrite the code that is returned.
	/// </summary>
	internal static unsafe h_error_t hhh8518(NativeDomain* domain) { if (hhh9075((h_error_t)((domain == null) ? 1 : 0)) != (h_error_t)0) { return (h_error_t)1; } if (*(int*)((ulong)domain + 652UL) == 0 && hhh9075((h_error_t)14) != (h_error_t)0) { return (h_error_t)14; } if (hhh9366(domain) != 0 && hhh6470(domain) == 0 && hhh11900(domain) == 0) { if ((uint)(*(int*)((ulong)domain + 588UL)) > 0u) { for (NativeJunctionTree* jt = (NativeJunctionTree*)(*(int*)((ulong)domain + 20UL)); jt != null; jt = (NativeJunctionTree*)(*(int*)((ulong)jt + 8UL))) { if (cwq(jt) != (h_error_t)0) { h_error_t error = GetErrorCode(); hhh13007(jt, 0, 1, 1); return hhh9075(error); } } } return (h_error_t)0; } return hhh9075((h_error_t)1); }
	
	/// <summary>
	/// Preorder walk through the zero-terminated node array at offset 24. A node whose int at
	/// offset 4 is 8 is written to list before its descendants are visited. Nodes already marked at
	/// offset 28 are skipped, so each node is written at most once until the markers are cleared.
	/// The advanced write pointer is returned; the caller must supply room for the results and
	/// write the terminator.
	/// </summary>
	internal static unsafe NativeNode** cwr(NativeNode* node, NativeNode** list) { if (*(byte*)((ulong)node + 28UL) == 0) { *(sbyte*)((ulong)node + 28UL) = 1; if (*(int*)((ulong)node + 4UL) == 8) { *(int*)list = (int)node; list = (NativeNode**)((ulong)list + 4UL); } uint num = (uint)(*(int*)((ulong)node + 24UL)); if (num != 0u) { NativeNode** ptr = (NativeNode**)((ulong)num); uint num2 = (uint)(*(int*)ptr); if (num2 != 0u) { do { list = cwr((NativeNode*)num2, list); ptr = (NativeNode**)((ulong)ptr + 4UL); num2 = (uint)(*(int*)ptr); } while (num2 != 0u); } } } return list; }
	
	/// <summary>
	/// For each node in the domain chain (head at 564, next at 256) whose int at offset 4 is 8, an
	/// array with room for the count at domain offset 584 is stored at offset 124 and filled by
	/// cwr. The node marks itself first so that it is never collected into its own list. After the
	/// zero terminator is written, the array is shrunk to the written entries plus one. Example:
	/// three nodes collected put ptr2 12 bytes past the base, 12&gt;&gt;2 = 3, so 4 slots are kept.
	/// </summary>
	internal static unsafe h_error_t cwu(NativeDomain* domain) { NativeNode* ptr = (NativeNode*)(*(int*)((ulong)domain + 564UL)); while (ptr != null) { if (*(int*)((ulong)ptr + 4UL) == 8) { NativeNode** ptr2 = (NativeNode**)hhh10560(hhh9284(4u, (uint)(*(int*)((ulong)domain + 584UL)))); *(int*)((ulong)ptr + 124UL) = (int)ptr2; if (ptr2 == null) { return GetErrorCode(); } uint num = (uint)(*(int*)((ulong)ptr + 24UL)); if (num != 0u) { NativeNode** ptr3 = (NativeNode**)((ulong)num); *(sbyte*)((ulong)ptr + 28UL) = 1; uint num2 = (uint)(*(int*)ptr3); if (num2 != 0u) { do { ptr2 = cwr((NativeNode*)num2, ptr2); ptr3 = (NativeNode**)((ulong)ptr3 + 4UL); num2 = (uint)(*(int*)ptr3); } while (num2 != 0u); } cwt(ptr); } *(int*)ptr2 = 0; *(int*)((ulong)ptr + 124UL) = (int)hhh9791((void*)(*(int*)((ulong)ptr + 124UL)), hhh9284(4u, (uint)((((int)ptr2 - *(int*)((ulong)ptr + 124UL)) >> 2) + 1))); } ptr = (NativeNode*)(*(int*)((ulong)ptr + 256UL)); } return (h_error_t)0; }
	
	/// <summary>
	/// Postorder walk over the arrays that cwu stored at offset 124, so every node reached must
	/// have one. A node is appended only after every node reachable through its array, which gives
	/// an order in which those nodes come before it. The marker is set just before appending, and
	/// the advanced write pointer is returned.
	/// </summary>
	internal static unsafe NativeNode** cwv(NativeNode* node, NativeNode** list) { if (*(byte*)((ulong)node + 28UL) == 0) { NativeNode** ptr = (NativeNode**)(*(int*)((ulong)node + 124UL)); uint num2 = (uint)(*(int*)ptr); if (num2 != 0u) { do { list = cwv((NativeNode*)num2, list); ptr = (NativeNode**)((ulong)ptr + 4UL); num2 = (uint)(*(int*)ptr); } while (num2 != 0u); } *(sbyte*)((ulong)node + 28UL) = 1; *(int*)list = (int)node; list = (NativeNode**)((ulong)list + 4UL); } return list; }
	
	/// <summary>
	/// Each of these paired helpers sets one static to positive infinity, and its partner copies
	/// that static into another. Calling the copy first would copy whatever value the static held
	/// before.
	/// </summary>
	internal static void cww() { bdz = double.PositiveInfinity; }
	
	/// <summary>
	/// Copies bdz, so cww has to run first for beb to be infinite.
	/// </summary>
	internal static void cwx() { beb = bdz; }
	
	/// <summary>
	/// On a null tree, code 1 is passed to hhh9075 and null is returned; otherwise the pointer at
	/// offset 12 is returned. GetJunctionTreeCliques below does the same for offset 16.
	/// </summary>
	internal static unsafe NativeClique* GetJunctionTreeRoot(NativeJunctionTree* jt) { if (hhh9075((h_error_t)((jt == null) ? 1 : 0)) != (h_error_t)0) { return null; } return (NativeClique*)(*(int*)((ulong)jt + 12UL)); }
	
	internal static unsafe NativeClique** GetJunctionTreeCliques(NativeJunctionTree* jt) { if (hhh9075((h_error_t)((jt == null) ? 1 : 0)) != (h_error_t)0) { return null; } return (NativeClique**)(*(int*)((ulong)jt + 16UL)); }
	
	/// <summary>
	/// cwy and then cxb run on each tree before hhh10486 runs on the whole domain. If one tree
	/// fails, the trees before it have already been processed and are not rolled back.
	/// </summary>
	internal static unsafe h_error_t hhh8600(NativeDomain* domain) { NativeJunctionTree* ptr = (NativeJunctionTree*)(*(int*)((ulong)domain + 20UL)); while (ptr != null) { if (cwy(ptr) != (h_error_t)0) { return GetErrorCode(); } cxb(ptr); ptr = (NativeJunctionTree*)(*(int*)((ulong)ptr + 8UL)); } if (hhh10486(domain) != (h_error_t)0) { return GetErrorCode(); } return hhh9075((h_error_t)0); }
	
	/// <summary>
	/// Stores parent at offset 32 and then recurses into every neighbour except parent, so a tree
	/// of cliques gets parent links pointing toward the first clique. Example: for chain A-B-C
	/// started as cwz(A, null), A gets null, B gets A and C gets B. Recursion depth equals tree
	/// depth.
	/// </summary>
	internal static unsafe void cwz(NativeClique* self, NativeClique* parent) { *(int*)((ulong)self + 32UL) = (int)parent; for (neighbor_structure* ptr = (neighbor_structure*)(*(int*)((ulong)self + 12UL)); ptr != null; ptr = (neighbor_structure*)(*(int*)((ulong)ptr + 8UL))) { uint num = (uint)(*(int*)((ulong)ptr + 0UL)); uint num2 = num; uint num3 = (uint)(int)parent; if (num2 != num3) { cwz((NativeClique*)num, self); } } }
	
	internal static void cxc() { bed = double.PositiveInfinity; }
	
	internal static void cxd() { bef = bed; }
	
	internal static void cxe() { beh = double.PositiveInfinity; }
	
	internal static void cxf() { bej = beh; }
	
	internal static void cxi() { bel = double.PositiveInfinity; }
	
	internal static void cxj() { ben = bel; }
	
	/// <summary>
	/// Returns null and passes 1 when the domain is null or has no junction tree, so a null result
	/// is always reported.
	/// </summary>
	internal static unsafe NativeJunctionTree* hhh6585(NativeDomain* domain) { if (hhh9075((domain != null && *(int*)((ulong)domain + 20UL) != 0) ? (h_error_t)0 : (h_error_t)1) != (h_error_t)0) { return null; } return (NativeJunctionTree*)(*(int*)((ulong)domain + 20UL)); }
	
	internal static unsafe NativeJunctionTree* GetNextJunctionTree(NativeJunctionTree* jt) { if (hhh9075((h_error_t)((jt == null) ? 1 : 0)) != (h_error_t)0) { return null; } return (NativeJunctionTree*)(*(int*)((ulong)jt + 8UL)); }
	
	internal static void cxk() { bfd = double.PositiveInfinity; }
	
	internal static void cxl() { bff = bfd; }
	
	internal static void cxn() { bfh = double.PositiveInfinity; }
	
	internal static void cxo() { bfj = bfh; }
	
	/// <summary>
	/// Code 1 is returned unless node is non-null and hhh9692 finds parent in the node array at
	/// offset 20. Only then is the removal handed to cxp.
	/// </summary>
	internal static unsafe h_error_t RemoveNodeParent(NativeNode* node, NativeNode* parent) { if (hhh9075((node != null && hhh9692(parent, (NativeNode**)(*(int*)((ulong)node + 20UL))) != 0) ? (h_error_t)0 : (h_error_t)1) != (h_error_t)0) { return (h_error_t)1; } return cxp(node, parent, 0u); }
	
	internal static void cxq() { bfl = double.PositiveInfinity; }
	
	internal static void cxr() { bfn = bfl; }
	
	internal static void cxs() { bfp = double.PositiveInfinity; }
	
	internal static void cxt() { bfr = bfp; }
	
	/// <summary>
	/// A null node does nothing. The int at node offset 8 chooses between hhh5805, which takes the
	/// state, and removal through hhh6476.
	/// </summary>
	internal static unsafe void hhh7287(NativeTable* table, NativeNode* node, uint state) { if (node != null) { if (*(int*)((ulong)node + 8UL) == 0) { hhh5805(table, node, state); } else { hhh6476(table, node); } } }
	
	internal static void cxu() { bft = double.PositiveInfinity; }
	
	internal static void cxv() { bfv = bft; }
	
	internal static void cxw() { bfx = double.PositiveInfinity; }
	
	internal static void cxx() { bfz = bfx; }
	
	internal static void cxy() { bgb = double.PositiveInfinity; }
	
	internal static void cxz() { bgd = bgb; }
	
	/// <summary>
	/// The node is looked up in the node array after the first (offset 24) entries. When packed
	/// data exists (offset 44), each of the rows at offset 32 holds, for variable i, a block of i+2
	/// doubles: a leading entry, then entries for j = 0..i. A row therefore holds (n+3)n/2 doubles.
	/// Removing variable index keeps earlier blocks, drops that variable's block and drops entry
	/// j=index from each later block. Memmove handles the first copy because it compacts within the
	/// same buffer.
	/// </summary>
	internal static unsafe void hhh6476(NativeTable* table, NativeNode* node) { if (table != null) { int index = hhh12072(node, (NativeNode**)(*(int*)((ulong)table + 24UL) * 4 + *(int*)((ulong)table + 20UL))); if (index >= 0) { int* count = (int*)((ulong)table + 28UL); if (*(int*)((ulong)table + 44UL) != 0) { uint num = (uint)(*count); if (num == 1u) { uint data = (uint)(*(int*)((ulong)table + 48UL)); if (data != 0u) { free((void*)data); *(int*)((ulong)table + 48UL) = 0; } uint flags = (uint)(*(int*)((ulong)table + 40UL)); if (flags != 0u) { free((void*)flags); *(int*)((ulong)table + 40UL) = 0; } *(int*)((ulong)table + 36UL) = 0; } else { uint block = (uint)((index + 3) * index) >> 1; uint rows = (uint)(*(int*)((ulong)table + 32UL)); double* dst = (double*)(*(int*)((ulong)table + 48UL)); double* src = dst; *(int*)((ulong)table + 36UL) = *(int*)((ulong)table + 36UL) + (-1 - (int)num); if (rows > 0u) { int skip = ((int)block + index) * 8 + 16; uint rest = num - (uint)index; do { memmove((void*)dst, (void*)src, block * 8u); dst = (double*)((ulong)dst + block * 8u); src = (double*)((long)src + skip); uint k = 1u; if (1u < rest) { int step = index * 8 + 16; do { memcpy((void*)dst, (void*)src, (uint)(index * 8 + 8)); dst = (double*)((long)dst + (index * 8 + 8)); src = (double*)((long)src + step); memcpy((void*)dst, (void*)src, k * 8u); dst = (double*)((ulong)dst + k * 8u); src = (double*)((ulong)src + k * 8u); k += 1u; } while (k < rest); } rows -= 1u; } while (rows > 0u); } *(int*)((ulong)table + 48UL) = (int)hhh9791((void*)(*(int*)((ulong)table + 48UL)), hhh9284(8u, (uint)(*(int*)((ulong)table + 32UL) * *(int*)((ulong)table + 36UL)))); sbyte* flag = (sbyte*)(*(int*)((ulong)table + 40UL) + index); memmove((void*)flag, (void*)(flag + 1), (uint)(*count - index - 1)); *(int*)((ulong)table + 40UL) = (int)hhh9791((void*)(*(int*)((ulong)table + 40UL)), hhh9284(1u, (uint)(*count - 1))); } } else { uint size = (uint)(*count - 1); *(int*)((ulong)table + 36UL) = (int)((uint)(((int)size + 3) * (int)size) >> 1); } hhh11810((NativeNode**)(*(int*)((ulong)table + 20UL)), (uint)(*(int*)((ulong)table + 24UL) + index)); *(int*)((ulong)table + 20UL) = (int)hhh9791((void*)(*(int*)((ulong)table + 20UL)), hhh9284(4u, (uint)(*count + *(int*)((ulong)table + 24UL)))); *count = *count - 1; } } }
	
	/// <summary>
	/// Shifts every entry after index one slot left until the terminator has been copied. The array
	/// must be zero-terminated and index must lie inside it. Example: [a,b,c,0] with index 1
	/// becomes [a,c,0,0].
	/// </summary>
	internal static unsafe void hhh11810(NativeNode** nodes, uint index) { nodes = (NativeNode**)((uint)(index * 4u) + (ulong)nodes); NativeNode** ptr = (NativeNode**)((ulong)nodes + 4UL); int num = *(int*)((ulong)ptr + 0UL); *(int*)((ulong)nodes + 0UL) = (int)num; if (num != 0) { int num2; do { nodes = ptr; ptr = (NativeNode**)((ulong)nodes + 4UL); num2 = *(int*)((ulong)ptr + 0UL); *(int*)((ulong)nodes + 0UL) = (int)num2; } while (num2 != 0); } }
	
	/// <summary>
	/// A node that is not found, shown by a negative index, leaves the array untouched.
	/// </summary>
	internal static unsafe void hhh9339(NativeNode** nodes, NativeNode* node) { int num = hhh12072(node, nodes); if (num >= 0) { hhh11810(nodes, (uint)num); } }
	
	internal static void cya() { bgf = double.PositiveInfinity; }
	
	internal static void cyb() { bgh = bgf; }
	
	/// <summary>
	/// Maps (i,j) and (j,i) to the same position in the packed layout that hhh6476 compacts. The
	/// larger index picks the variable block starting at (m+3)m/2, and the smaller one is offset by
	/// one past its leading entry. Example: (1,0) and (0,1) both give 3, and (2,2) gives 2+5+1 = 8.
	/// </summary>
	internal static unsafe uint cyc(NativeTable* table, uint i, uint j) { return (uint)((j > i) ? (i + ((j + 3u) * j >> 1) + 1u) : (j + ((i + 3u) * i >> 1) + 1u)); }
	
	/// <summary>
	/// Links the node to the clique at offset 120 and multiplies the clique's double at offset 40
	/// by cyg(node).
	/// </summary>
	internal static unsafe void cyh(NativeClique* clique, NativeNode* node) { *(int*)((ulong)node + 120UL) = (int)clique; *(double*)((ulong)clique + 40UL) = cyg(node) * *(double*)((ulong)clique + 40UL); }
	
	internal static void cyo() { bgl = double.PositiveInfinity; }
	
	internal static void cyp() { bgn = bgl; }
	
	/// <summary>
	/// Runs only when the int at clique offset 24 is nonzero. Every neighbour except parent is
	/// processed first, with the separator of that link as its destination. The separator leading
	/// back to parent is kept for the final hhh6553 call. Children therefore finish before their
	/// parent, and the first clique, started with a null parent, makes no call of its own.
	/// </summary>
	internal static unsafe h_error_t hhh6102(NativeClique* self, NativeClique* parent, hhh6764* destination, Equilibrium equilibrium, EvidenceMode evidence_mode) { if (*(int*)((ulong)self + 24UL) != 0) { hhh6764* ptr = null; for (neighbor_structure* ptr2 = (neighbor_structure*)(*(int*)((ulong)self + 12UL)); ptr2 != null; ptr2 = (neighbor_structure*)(*(int*)((ulong)ptr2 + 8UL))) { uint num = (uint)(*(int*)((ulong)ptr2 + 0UL)); hhh6764* separator = (hhh6764*)(*(int*)((ulong)ptr2 + 4UL)); uint num2 = num; uint num3 = (uint)(int)parent; if (num2 == num3) { ptr = separator; } else { h_error_t self2 = hhh6102((NativeClique*)num, self, separator, equilibrium, evidence_mode); if (self2 != (h_error_t)0) { return GetErrorCode(); } } } if (parent != null && hhh6553(self, parent, ptr, destination, equilibrium, evidence_mode, 1, 1) != 0) { return GetErrorCode(); } } return hhh9075((h_error_t)0); }
	
	/// <summary>
	/// Only equilibrium 11 or 12 with evidence mode 20 or 21 is accepted. Any combination other
	/// than 11 with 20 also requires the counts at offsets 572 and 580 to be at least the count at
	/// 568. Mode 21 additionally fails with 25 when the int at offset 680 is nonzero. If a tree
	/// fails, hhh13482 runs on the domain after its code has been saved.
	/// </summary>
	internal static unsafe h_error_t hhh7380(NativeDomain* domain, Equilibrium equilibrium, EvidenceMode evidence_mode) { if (hhh9075((domain != null && (equilibrium == (Equilibrium)11 || equilibrium == (Equilibrium)12) && (evidence_mode == (EvidenceMode)20 || evidence_mode == (EvidenceMode)21)) ? (h_error_t)0 : (h_error_t)1) != (h_error_t)0) { return (h_error_t)1; } if (*(int*)((ulong)domain + 652UL) == 0 && hhh9075((h_error_t)14) != (h_error_t)0) { return (h_error_t)14; } if (equilibrium != (Equilibrium)11 || evidence_mode != (EvidenceMode)20) { uint num = (uint)(*(int*)((ulong)domain + 568UL)); if ((uint)(*(int*)((ulong)domain + 572UL)) < num || (uint)(*(int*)((ulong)domain + 580UL)) < num) { return hhh9075((h_error_t)1); } if (evidence_mode == (EvidenceMode)21 && *(int*)((ulong)domain + 680UL) != 0 && hhh9075((h_error_t)25) != (h_error_t)0) { return (h_error_t)25; } } if (hhh6443(domain) == 0) { return hhh9075((h_error_t)27); } for (NativeJunctionTree* ptr = (NativeJunctionTree*)(*(int*)((ulong)domain + 20UL)); ptr != null; ptr = (NativeJunctionTree*)(*(int*)((ulong)ptr + 8UL))) { if (hhh10845(ptr, 0, equilibrium, evidence_mode) == (h_error_t)0) { continue; } h_error_t self = GetErrorCode(); hhh13482(domain); return hhh9075(self); } return (h_error_t)0; }
	
	/// <summary>
	/// control_data is a chain of 12-byte entries with a count at +0 and a stride at +4, one entry
	/// per level. The recursion visits count positions per level, moving A by stride doubles each
	/// time. At level 0 it zeroes every double from start up to A, keeps the double at A and
	/// returns the slot after it. The doubles between the kept positions are thus cleared in
	/// address order.
	/// </summary>
	internal static unsafe double* cyk(double* start, double* A, uint level, hhh10404* control_data) { if (level == 0u) { double* ptr = start; if (ptr < A) { do { *ptr = 0.0; ptr = (double*)((ulong)ptr + 8UL); } while (ptr < A); } return (double*)((ulong)A + 8UL); } uint num = (uint)(*(int*)((ulong)control_data + 0UL)); if (num > 0u) { hhh10404* ptr2 = (hhh10404*)((ulong)control_data + 12UL); uint level2 = level - 1u; int num2 = (int)*(uint*)((ulong)control_data + 4UL) * 8; do { start = cyk(start, A, level2, ptr2); num -= 1u; A = (double*)((long)A + num2); } while (num > 0u); } return start; }
	
	/// <summary>
	/// Same as cyk, except that at level 0 it keeps a run of doubles at A whose length is the count
	/// of the current entry, and the returned pointer follows that run.
	/// </summary>
	internal static unsafe double* cyl(double* start, double* A, uint level, hhh10404* control_data) { if (level == 0u) { double* ptr = start; if (ptr < A) { do { *ptr = 0.0; ptr = (double*)((ulong)ptr + 8UL); } while (ptr < A); } return (double*)((long)A + *(int*)((ulong)control_data + 0UL) * 8); } uint num = (uint)(*(int*)((ulong)control_data + 0UL)); if (num > 0u) { hhh10404* ptr2 = (hhh10404*)((ulong)control_data + 12UL); uint level2 = level - 1u; int num2 = (int)*(uint*)((ulong)control_data + 4UL) * 8; do { start = cyl(start, A, level2, ptr2); num -= 1u; A = (double*)((long)A + num2); } while (num > 0u); } return start; }
	
	/// <summary>
	/// After hhh7592, every double in the table (count at offset 32) is zeroed except the positions
	/// described by the scratch entry chain, which begins at offset 44 of the data. If the
	/// innermost entry's stride is 1, cyl treats that level as one contiguous run. The final loop
	/// clears whatever lies past the last kept position.
	/// </summary>
	internal static unsafe void cym(hhh6764* scratch, NativeTable* table) { hhh7592(scratch, table); uint offset = (uint)(*(int*)((ulong)scratch + 24UL)); hhh10404* ptr = (offset != 0u) ? (hhh10404*)(*(int*)((ulong)scratch + 28UL) * 12 + (int)offset) : null; double* data = (double*)(*(int*)((ulong)table + 44UL)); double* ptr2 = data + *(int*)((ulong)table + 32UL); uint num = (uint)(*(int*)((ulong)scratch + 40UL)); double* ptr3; if (num > 0u && *(int*)((long)ptr + (int)(num * 12u) - 8) == 1) { ptr3 = cyl(data, data + *(int*)((ulong)scratch + 44UL), num - 1u, ptr); } else { ptr3 = cyk(data, data + *(int*)((ulong)scratch + 44UL), num, ptr); } if (ptr3 < ptr2) { do { *ptr3 = 0.0; ptr3 = (double*)((ulong)ptr3 + 8UL); } while (ptr3 < ptr2); } }
	
	/// <summary>
	/// Multiplies by the reciprocal once instead of dividing each of the offset-32 entries.
	/// </summary>
	internal static unsafe void hhh11142(NativeTable* table, double value) { uint num = (uint)(*(int*)((ulong)table + 32UL)); double* ptr = (double*)((ulong)(*(int*)((ulong)table + 44UL))); double num2 = 1.0 / value; if (num > 0u) { do { *ptr *= num2; num -= 1u; ptr = (double*)((ulong)ptr + 8UL); } while (num > 0u); } }
	
	/// <summary>
	/// Normalizes only when the hhh8851 result is at least the smallest normal double. Smaller
	/// non-negative results pass code 24, and every failure returns -1.
	/// </summary>
	internal static unsafe double hhh7410(NativeTable* table, Equilibrium equilibrium) { double num = hhh8851(table, equilibrium, (EvidenceMode)20, 0); if (num >= 2.2250738585072014E-308) { hhh11142(table, num); return num; } if (num >= 0.0) { hhh9075((h_error_t)24); } return -1.0; }
	
	internal static void cyq() { bnd = double.PositiveInfinity; }
	
	internal static void cyr() { bnf = bnd; }
	
	/// <summary>
	/// Because cyv resets offset 32 to 0, that field counts the cys calls made through this helper.
	/// </summary>
	internal static unsafe void cyt(hhh13048* P, sbyte* message) { cys(P, message); *(int*)((ulong)P + 32UL) = *(int*)((ulong)P + 32UL) + 1; }
	
	/// <summary>
	/// Both the current and start string positions (offsets 20 and 24) begin at the string. The
	/// field at 28 starts at 1, and czz copies it into new node records. Offset 60 points back into
	/// the same structure at offset 52, and a 64-byte buffer is allocated whose size is recorded at
	/// offset 4. Offset 44 is zeroed, so czz needs it set before use. Allocation failure returns
	/// the code from GetErrorCode.
	/// </summary>
	internal static unsafe h_error_t cyv(hhh13048* P, _iobuf* file, sbyte* @string, delegate*<uint, sbyte*, void*, void> error_handler, void* data) { *(int*)((ulong)P + 16UL) = (int)file; *(int*)((ulong)P + 24UL) = (int)@string; *(int*)((ulong)P + 20UL) = (int)@string; *(int*)((ulong)P + 36UL) = (int)error_handler; *(int*)((ulong)P + 40UL) = (int)data; *(int*)((ulong)P + 28UL) = 1; *(int*)((ulong)P + 32UL) = 0; *(int*)((ulong)P + 44UL) = 0; *(int*)((ulong)P + 48UL) = (int)(void*)(delegate*<hhh13048*, int>)&cyw; *(int*)((ulong)P + 60UL) = (int)((ulong)P + 52UL); *(int*)((ulong)P + 4UL) = 64; void* ptr = hhh10560(hhh9284(1u, 64u)); *(int*)((ulong)P + 0UL) = (int)ptr; return (ptr != null) ? (h_error_t)0 : GetErrorCode(); }
	
	/// <summary>
	/// Converts an ASCII hex digit: c-48 gives 0–9 for '0'–'9', 17–22 for 'A'–'F' and 49–54 for
	/// 'a'–'f'. Example: 'b' is 98, which gives 50 and returns 11. Any other character returns -1.
	/// </summary>
	internal static int czb(int c) { int num = c - 48; switch (num) { case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: return num; case 17: case 49: return 10; case 18: case 50: return 11; case 19: case 51: return 12; case 20: case 52: return 13; case 21: case 53: return 14; case 22: case 54: return 15; } return -1; }
	
	/// <summary>
	/// Reverses the chain linked at offset 8 in place and returns the new head. Example: A→B→C
	/// becomes C→B→A; null returns null.
	/// </summary>
	internal static unsafe NativeAttribute* czf(NativeAttribute* a) { NativeAttribute* ptr = null; if (a != null) { NativeAttribute* ptr2; do { ptr2 = (NativeAttribute*)(*(int*)((ulong)a + 8UL)); *(int*)((ulong)a + 8UL) = (int)ptr; ptr = a; a = ptr2; } while (ptr2 != null); } return ptr; }
	
	internal static unsafe uint czm(NativeTable* table, uint i, uint j) { return (uint)((j > i) ? (i + ((j + 3u) * j >> 1) + 1u) : (j + ((i + 3u) * i >> 1) + 1u)); }
	
	/// <summary>
	/// An existing node with that name is returned as is. Otherwise a 12-byte record is allocated
	/// and a category 7 node is created. Each failure frees what was already built, and a naming
	/// failure saves its code before DeleteNode so that the code can be passed on afterwards.
	/// </summary>
	internal static unsafe NativeNode* czz(sbyte* name, hhh13048* P) { NativeNode* ptr = GetNodeByName((void*)(*(int*)((ulong)P + 44UL)), name); if (ptr != null) { return ptr; } hhh6978* ptr2 = (hhh6978*)hhh10560(hhh9284(12u, 1u)); if (ptr2 == null) { return null; } *(int*)((ulong)ptr2 + 0UL) = *(int*)((ulong)P + 28UL); *(int*)((ulong)ptr2 + 4UL) = 0; *(int*)((ulong)ptr2 + 8UL) = 0; ptr = hhh6044((void*)(*(int*)((ulong)P + 44UL)), (NodeCategory)7, (NodeKind)0); if (ptr == null) { free((void*)ptr2); return null; } if (hhh13086(ptr, name) != (h_error_t)0) { h_error_t self = GetErrorCode(); DeleteNode(ptr); free((void*)ptr2); hhh9075(self); return null; } *(int*)((ulong)ptr + 152UL) = (int)ptr2; *(int*)((ulong)ptr + 208UL) = 0; return ptr; }
	
	/// <summary>
	/// cze picks the reader: a negative result returns null, zero chooses czx and a positive result
	/// chooses czh.
	/// </summary>
	internal static unsafe NativeDomain* dab(_iobuf* file, sbyte* file_name, sbyte* @string, delegate*<uint, sbyte*, void*, void> error_handler, void* data) { int num = cze(file, @string); if (num < 0) { return null; } return (num == 0) ? czx(file, file_name, @string, error_handler, data) : czh(file, file_name, @string, error_handler, data); }
	
	/// <summary>
	/// A negative case index selects the state on the node itself; zero or more sets the state for
	/// that case.
	/// </summary>
	internal static unsafe h_error_t dad(NativeNode* node, int case_index, uint state_index) { return (case_index >= 0) ? SetNodeCaseState(node, (uint)case_index, state_index) : SelectState(node, state_index); }
	
	/// <summary>
	/// When the int at offset 248 is 33, the offset-252 array holds num+1 interval bounds. A value
	/// is out of range unless the violated bound is double.MinValue or double.MaxValue. Example:
	/// bounds [0,10,20,30] give 1 for 15, 1 for 10 and 2 for 30. Otherwise the first value within
	/// 1e-10·|value| is matched, so a value of 0 needs an exact 0.
	/// </summary>
	internal static unsafe int hhh6187(NativeNode* node, double value) { double* ptr = (double*)((ulong)(*(int*)((ulong)node + 252UL))); uint num = (uint)(*(int*)((ulong)node + 208UL)); if (*(int*)((ulong)node + 248UL) == 33) { if (value < *ptr && *ptr > double.MinValue || value > ptr[num] && ptr[num] < double.MaxValue) { return -1; } for (uint i = 1u; i < num; i++) { if (value < ptr[i]) { return (int)i - 1; } } return (int)num - 1; } double num2 = Math.Abs(value) * 1E-10; for (uint i = 0u; i < num; i++) { if (Math.Abs(value - ptr[i]) <= num2) { return (int)i; } } return -1; }
	
	/// <summary>
	/// The pointer from hhh11283 is handed to hhh10589 after dap, whether or not parsing succeeded.
	/// </summary>
	internal static unsafe NativeExpression* hhh13392(NativeDomain* domain, sbyte* expr, delegate*<uint, sbyte*, void*, void> error_handler, void* data) { h_error_t self = (domain != null && expr != null) ? (h_error_t)0 : (h_error_t)1; if (hhh9075(self) != (h_error_t)0) { return null; } sbyte* ptr = hhh11283(); if (ptr == null) { return null; } NativeExpression* result = dap(domain, expr, error_handler, data); hhh10589(ptr); return result; }
	
	/// <summary>
	/// Frees the pointer held at the start of each 8-byte entry until an entry is zero, then frees
	/// the list itself.
	/// </summary>
	internal static unsafe void das(hhh13008* list) { if (list != null) { uint num = (uint)(*(int*)((ulong)list + 0UL)); uint num2 = 0u; if (num != 0u) { do { free((void*)num); num2 += 1u; num = (uint)(*(int*)((ulong)num2 * 8UL + (ulong)list)); } while (num != 0u); } free((void*)list); } }
	
	internal static unsafe void dat(hhh6407* lists) { if (lists != null) { das((hhh13008*)(*(int*)((ulong)lists + 0UL))); das((hhh13008*)(*(int*)((ulong)lists + 4UL))); free((void*)lists); } }
	
	/// <summary>
	/// Pointers are zeroed after freeing, so a second call finds null lists, which dat ignores.
	/// </summary>
	internal static unsafe void dau(NativeDomain* domain) { NativeNode* ptr = (NativeNode*)(*(int*)((ulong)domain + 564UL)); dat((hhh6407*)(*(int*)((ulong)domain + 1568UL))); *(int*)((ulong)domain + 1568UL) = 0; while (ptr != null) { dat((hhh6407*)(*(int*)((ulong)ptr + 152UL))); *(int*)((ulong)ptr + 152UL) = 0; ptr = (NativeNode*)(*(int*)((ulong)ptr + 256UL)); } }
	
	internal static void dba() { bnj = double.PositiveInfinity; }
	
	internal static void dbb() { bnl = bnj; }
	
	/// <summary>
	/// Zero is rejected with code 1, and so is a null domain. hhh5971 below does the same for
	/// offset 612, and both getters return -1 for a null domain.
	/// </summary>
	internal static unsafe h_error_t hhh6206(NativeDomain* domain, uint size) { if (hhh9075((domain != null && size > 0u) ? (h_error_t)0 : (h_error_t)1) != (h_error_t)0) { return (h_error_t)1; } *(int*)((ulong)domain + 608UL) = (int)size; return (h_error_t)0; }
	
	internal static unsafe int hhh6457(NativeDomain* domain) { if (hhh9075((h_error_t)((domain == null) ? 1 : 0)) != (h_error_t)0) { return -1; } return *(int*)((ulong)domain + 608UL); }
	
	internal static unsafe h_error_t hhh5971(NativeDomain* domain, uint level) { if (hhh9075((domain != null && level > 0u) ? (h_error_t)0 : (h_error_t)1) != (h_error_t)0) { return (h_error_t)1; } *(int*)((ulong)domain + 612UL) = (int)level; return (h_error_t)0; }
	
	internal static unsafe int hhh10933(NativeDomain* domain) { if (hhh9075((h_error_t)((domain == null) ? 1 : 0)) != (h_error_t)0) { return -1; } return *(int*)((ulong)domain + 612UL); }
	
	internal static void dbc() { bnn = double.PositiveInfinity; }
	
	internal static void dbd() { bnp = bnn; }
	
	/// <summary>
	/// Passes 2 when fopen fails and 0 otherwise; the result may be null.
	/// </summary>
	internal static unsafe _iobuf* hhh7088(sbyte* file_name, sbyte* mode) { _iobuf* ptr = fopen(file_name, mode); hhh9075((ptr == null) ? ((h_error_t)2) : ((h_error_t)0)); return ptr; }
	
	internal static void dbe() { bnr = double.PositiveInfinity; }
	
	internal static void dbf() { bnt = bnr; }
	
	internal static void dbg() { bnv = double.PositiveInfinity; }
	
	internal static void dbh() { bnx = bnv; }
	
	internal static void dbi() { bnz = double.PositiveInfinity; }
	
	internal static void dbj() { bob = bnz; }
	
	/// <summary>
	/// Reports whether v's marker byte at offset 28 is set between the dbl(u) and dbn(u) calls.
	/// </summary>
	internal static unsafe int hhh8968(NativeNode* u, NativeNode* v) { dbl(u); int result = (*(byte*)((ulong)v + 28UL) == 0) ? 0 : 1; dbn(u); return result; }
	
	/// <summary>
	/// Clears every marker in the domain chain, which cwr and cwv need because they skip marked
	/// nodes.
	/// </summary>
	internal static unsafe void hhh9811(NativeDomain* domain) { for (NativeNode* ptr = (NativeNode*)(*(int*)((ulong)domain + 564UL)); ptr != null; ptr = (NativeNode*)(*(int*)((ulong)ptr + 256UL))) { *(sbyte*)((ulong)ptr + 28UL) = 0; } }
	
	internal static void dbo() { bod = double.PositiveInfinity; }
	
	internal static void dbp() { bof = bod; }
	
	/// <summary>
	/// Comparison depends on order: [a,b] and [b,a] differ, while two empty lists compare equal
	/// since zero bytes are compared.
	/// </summary>
	internal static unsafe int hhh8214(NativeNode** S1, NativeNode** S2) { uint num = hhh7349(S1); int result = (hhh7349(S2) == num && memcmp((void*)S1, (void*)S2, num * 4u) == 0) ? 1 : 0; return result; }
	
	internal static void dbq() { boh = double.PositiveInfinity; }
	
	internal static void dbr() { boj = boh; }
	
	/// <summary>
	/// Counts entries before the zero terminator; [a,b,0] gives 2 and null gives 0.
	/// </summary>
	internal static unsafe uint hhh7349(NativeNode** nodes) { if (nodes == null) { return 0u; } NativeNode** ptr = nodes; if (*(int*)((ulong)nodes + 0UL) != 0) { do { ptr = (NativeNode**)((ulong)ptr + 4UL); } while (*(int*)((ulong)ptr + 0UL) != 0); } return (uint)((int)((long)ptr - (long)nodes) >> 2); }
	
	/// <summary>
	/// Copies the terminator too, hence num+1 slots. A null input yields a new empty list, and
	/// allocation failure yields null.
	/// </summary>
	internal static unsafe NativeNode** hhh8254(NativeNode** nodes) { if (nodes == null) { return hhh11434(); } uint num = hhh7349(nodes); NativeNode** ptr = (NativeNode**)hhh10560(hhh9284(4u, num + 1u)); if (ptr == null) { return null; } return (NativeNode**)memcpy((void*)ptr, (void*)nodes, num * 4u + 4u); }
	
	internal static unsafe NativeNode** hhh11434() { NativeNode** ptr = (NativeNode**)hhh10560(hhh9284(4u, 1u)); if (ptr == null) { return null; } *(int*)((ulong)ptr + 0UL) = 0; return ptr; }
	
	internal static void dbs() { bol = double.PositiveInfinity; }
	
	internal static void dbt() { bon = bol; }
}
