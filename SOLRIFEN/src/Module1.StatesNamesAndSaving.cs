/*
 * Works on native structures by reading fields at fixed byte offsets, with 32-bit pointers. Status
 * values from native helpers are compared with StatusOk, and a failure is passed on as
 * GetErrorCode(). Recursive walks over clique neighbor links collect or multiply per-link tables,
 * and negative doubles mark failure. Other parts change state counts and roll back if that fails,
 * check names, write length-prefixed data through gzwrite, marshal UTF-8 strings, and keep
 * null-terminated pointer lists sorted by address. Each InitInfinityNN sets a static to positive
 * infinity, and the matching CopyInfinityNN copies that static into another.
 */
using System.Collections.Generic;
using System.Text;

internal partial class Module1
{
	/// <summary>
	/// StatusOk, which is zero, is the only value treated as success. Every other constant is a
	/// fixed nonzero code, returned directly or passed through hhh9075.
	/// </summary>
	private const h_error_t StatusOk = (h_error_t)0;
	private const h_error_t StatusUsageError = (h_error_t)1;
	private const h_error_t StatusIoError = (h_error_t)2;
	private const h_error_t StatusNameTaken = (h_error_t)5;
	private const h_error_t StatusInvalidName = (h_error_t)6;
	private const h_error_t StatusNotCompiled = (h_error_t)14;
	private const h_error_t StatusNegativeValue = (h_error_t)15;

	/// <summary>
	/// Multiplies values across the subtree hanging below self when it is reached from parent. The
	/// root call passes a null source, so the product starts at 1.0. Any negative factor is
	/// returned at once as a failure, without multiplying.
	/// </summary>
	internal static unsafe double ComputeTreeProduct(NativeClique* self, NativeClique* parent, hhh6764* source)
	{
		double product = 1.0;
		if (source != null)
		{
			// Each neighbor link holds the neighbor clique at offset 0, its table at 4 and the
			// next link at 8. This loop expects the link back to parent to exist.
			neighbor_structure* link = *(neighbor_structure**)((byte*)self + 12);
			while (*(NativeClique**)link != parent)
			{
				link = *(neighbor_structure**)((byte*)link + 8);
			}
			product = dfq(source, *(hhh6764**)((byte*)link + 4));
			if (product < 0.0)
			{
				return product;
			}
		}
		for (neighbor_structure* link = *(neighbor_structure**)((byte*)self + 12); link != null; link = *(neighbor_structure**)((byte*)link + 8))
		{
			NativeClique* neighbor = *(NativeClique**)link;
			if (neighbor == parent)
			{
				continue;
			}
			// The recursion passes self as the new parent, so each neighbor skips the link it was
			// reached through. The tree is therefore walked without revisiting any clique.
			double factor = ComputeTreeProduct(neighbor, self, *(hhh6764**)((byte*)link + 4));
			if (factor < 0.0)
			{
				return factor;
			}
			product = factor * product;
		}
		return product;
	}

	/// <summary>
	/// Adds entries in order into *s and returns the first entry at which the running sum exceeds
	/// r. The descriptor holds count at 0 and stride at 4 (in doubles), and the descriptor for the
	/// next inner level starts at 12. Example: with entries 0.2, 0.5, 0.3, r = 0.6 and *s = 0, the
	/// sums are 0.2 and then 0.7, so the second entry is returned.
	/// </summary>
	internal static unsafe double* FindCumulativeForward(double* A, hhh10404* control_data, uint level, double r, double* s)
	{
		uint count = *(uint*)control_data;
		uint stride = *(uint*)((byte*)control_data + 4);
		if (level == 0u)
		{
			for (; count > 0u; count--, A += stride)
			{
				*s = *A + *s;
				if (*s > r)
				{
					return A;
				}
			}
			return null;
		}
		hhh10404* inner = (hhh10404*)((byte*)control_data + 12);
		for (; count > 0u; count--, A += stride)
		{
			// *s is shared across recursive calls, so the sum carries on from one inner block to
			// the next. A null result means r was never exceeded.
			double* found = FindCumulativeForward(A, inner, level - 1u, r, s);
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	internal static unsafe double* FindCumulativeBackward(double* A, hhh10404* control_data, uint level, double r, double* s)
	{
		uint count = *(uint*)control_data;
		uint stride = *(uint*)((byte*)control_data + 4);
		// Starts one stride past the last block and steps back before each read. The entries are
		// therefore summed from the end.
		A += stride * count;
		if (level == 0u)
		{
			for (; count > 0u; count--)
			{
				A -= stride;
				*s = *A + *s;
				if (*s > r)
				{
					return A;
				}
			}
			return null;
		}
		hhh10404* inner = (hhh10404*)((byte*)control_data + 12);
		for (; count > 0u; count--)
		{
			A -= stride;
			double* found = FindCumulativeBackward(A, inner, level - 1u, r, s);
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	/// <summary>
	/// CopyInfinity01 reads brh, so it yields infinity only after this has run. The same ordering
	/// holds for every numbered pair below.
	/// </summary>
	internal static void InitInfinity01()
	{
		brh = double.PositiveInfinity;
	}

	internal static void CopyInfinity01()
	{
		brj = brh;
	}

	/// <summary>
	/// The state count is stored at offset 208. If the count is unchanged, nothing is resized.
	/// </summary>
	internal static unsafe h_error_t SetStateCount(NativeNode* node, uint n)
	{
		if (n == *(uint*)((byte*)node + 208))
		{
			return hhh9075(StatusOk);
		}
		if (ResizeNodeTables(node, n) != StatusOk)
		{
			// The error code is read before the rollback, so the status reported is that of the
			// failed resize. The rollback's own result is ignored.
			h_error_t status = GetErrorCode();
			ResizeNodeTables(node, *(uint*)((byte*)node + 208));
			return hhh9075(status);
		}
		*(uint*)((byte*)node + 208) = n;
		return StatusOk;
	}

	/// <summary>
	/// Resizes the node itself, then each child in the null-terminated array at offset 24. The call
	/// stops at the first failure and leaves earlier ones resized, which is why SetStateCount
	/// resizes back to the old count.
	/// </summary>
	internal static unsafe h_error_t ResizeNodeTables(NativeNode* node, uint n)
	{
		if (dgd(node, node, n) != StatusOk)
		{
			return GetErrorCode();
		}
		NativeNode** children = *(NativeNode***)((byte*)node + 24);
		if (children != null)
		{
			for (; *children != null; children++)
			{
				if (dgd(*children, node, n) != StatusOk)
				{
					return GetErrorCode();
				}
			}
		}
		return StatusOk;
	}

	internal static unsafe h_error_t ChangeStateCount(NativeNode* node, uint old_count, uint new_count)
	{
		// If moving to the new count fails, dge is called again with old_count to restore the
		// table. The first error is kept.
		if (dge(node, new_count) != StatusOk)
		{
			h_error_t status = GetErrorCode();
			dge(node, old_count);
			return hhh9075(status);
		}
		return StatusOk;
	}

	internal static void InitInfinity02()
	{
		brl = double.PositiveInfinity;
	}

	internal static void CopyInfinity02()
	{
		brn = brl;
	}

	internal static unsafe h_error_t SetNodeSubtype(NativeNode* node, NodeSubtype subtype)
	{
		// The subtype may change only on a non-null node whose category at offset 4 is 7 or 8 and
		// whose fields at 8 and 180 are both zero.
		h_error_t check = StatusUsageError;
		if (node != null)
		{
			int category = *(int*)((byte*)node + 4);
			if ((category == 7 || category == 8) && *(int*)((byte*)node + 8) == 0 && *(int*)((byte*)node + 180) == 0)
			{
				check = StatusOk;
			}
		}
		if (hhh9075(check) != StatusOk)
		{
			return StatusUsageError;
		}
		// If the same subtype is set again, the call returns early, so hhh7863 and hhh6572 are not
		// rerun.
		if ((int)subtype == *(int*)((byte*)node + 248))
		{
			return StatusOk;
		}
		switch ((int)subtype)
		{
			case 30:
			case 32:
			case 33:
				break;
			// Subtype 31 is accepted only when the state count is exactly 2. Subtypes 30, 32 and
			// 33 have no extra condition.
			case 31:
				if (hhh9075(*(int*)((byte*)node + 208) != 2 ? StatusUsageError : StatusOk) != StatusOk)
				{
					return StatusUsageError;
				}
				break;
			default:
				return hhh9075(StatusUsageError);
		}
		*(int*)((byte*)node + 248) = (int)subtype;
		hhh7863(node);
		hhh6572(node);
		return StatusOk;
	}

	internal static void InitInfinity03()
	{
		brp = double.PositiveInfinity;
	}

	internal static void CopyInfinity03()
	{
		brr = brp;
	}

	/// <summary>
	/// Accepts a letter or underscore followed by letters, digits or underscores. When allow_dots
	/// is nonzero, dot-separated segments are accepted if each segment follows the same rule.
	/// Examples: "a.b" passes only with dots allowed. "a.", "a..b", "1a" and the empty string all
	/// return 0, because every segment must begin with a letter or underscore.
	/// </summary>
	internal static unsafe int IsValidIdentifier(sbyte* name, int allow_dots)
	{
		sbyte* p = name;
		while (isalpha((byte)*p) != 0 || *p == '_')
		{
			p++;
			while (isalnum((byte)*p) != 0 || *p == '_')
			{
				p++;
			}
			if (allow_dots == 0 || *p != '.')
			{
				return *p == 0 ? 1 : 0;
			}
			p++;
		}
		return 0;
	}

	/// <summary>
	/// Example: "ab" with hash_size 7 gives 97 % 7 = 6, then (12 + 98) % 7 = 5. A nonempty string
	/// yields a value below hash_size, and an empty string yields 0.
	/// </summary>
	internal static unsafe uint HashString(sbyte* s, uint hash_size)
	{
		uint hash = 0u;
		for (; *s != 0; s++)
		{
			hash = (hash * 2u + (byte)*s) % hash_size;
		}
		return hash;
	}

	internal static void InitInfinity04()
	{
		brt = double.PositiveInfinity;
	}

	internal static void CopyInfinity04()
	{
		brv = brt;
	}

	/// <summary>
	/// Only the domain is checked. A null log_file is stored as given.
	/// </summary>
	internal static unsafe h_error_t SetDomainLogFile(NativeDomain* domain, _iobuf* log_file)
	{
		if (hhh9075(domain == null ? StatusUsageError : StatusOk) != StatusOk)
		{
			return StatusUsageError;
		}
		*(_iobuf**)((byte*)domain + 560) = log_file;
		return StatusOk;
	}

	internal static void InitInfinity05()
	{
		brx = double.PositiveInfinity;
	}

	internal static void CopyInfinity05()
	{
		brz = brx;
	}

	internal static void InitInfinity06()
	{
		bsb = double.PositiveInfinity;
	}

	internal static void CopyInfinity06()
	{
		bsd = bsb;
	}

	/// <summary>
	/// Same rules as IsValidIdentifier. SetClassName calls it with dots disallowed.
	/// </summary>
	internal static unsafe int IsValidClassIdentifier(sbyte* name, int allow_dots)
	{
		sbyte* p = name;
		while (isalpha((byte)*p) != 0 || *p == '_')
		{
			p++;
			while (isalnum((byte)*p) != 0 || *p == '_')
			{
				p++;
			}
			if (allow_dots == 0 || *p != '.')
			{
				return *p == 0 ? 1 : 0;
			}
			p++;
		}
		return 0;
	}

	internal static unsafe h_error_t SetClassName(NativeClass* w_class, sbyte* name)
	{
		if (hhh9075(w_class != null && name != null ? StatusOk : StatusUsageError) != StatusOk)
		{
			return StatusUsageError;
		}
		// The lookup context is at offset 1576 and the current name at 1580. Renaming a class to
		// its own name succeeds without change, and a name held by another class is refused.
		NativeClass* existing = GetClassByName(*(void**)((byte*)w_class + 1576), name);
		if (existing != null)
		{
			if (existing != w_class)
			{
				return hhh9075(StatusNameTaken);
			}
			return StatusOk;
		}
		sbyte* locale = hhh11283();
		if (GetErrorCode() != StatusOk)
		{
			return GetErrorCode();
		}
		int valid = IsValidClassIdentifier(name, 0);
		// The value from hhh11283 is handed back to hhh10589 straight after validation, before the
		// result is acted on.
		hhh10589(locale);
		if (valid == 0)
		{
			return hhh9075(StatusInvalidName);
		}
		// The copy is made before the old name is freed, so if copying fails the class keeps its
		// old name.
		sbyte* copy = hhh13489(name);
		if (copy == null)
		{
			return GetErrorCode();
		}
		free(*(void**)((byte*)w_class + 1580));
		*(sbyte**)((byte*)w_class + 1580) = copy;
		return StatusOk;
	}

	internal static void InitInfinity07()
	{
		bsf = double.PositiveInfinity;
	}

	internal static void CopyInfinity07()
	{
		bsh = bsf;
	}

	internal static unsafe NativeNode** GetDomainNodes(NativeDomain* domain)
	{
		return hhh6605(domain, 0u);
	}

	/// <summary>
	/// If k is 0, the sum is 0.
	/// </summary>
	internal static unsafe double SumValues(double* p, uint k)
	{
		double sum = 0.0;
		for (; k > 0u; k--, p++)
		{
			sum = *p + sum;
		}
		return sum;
	}

	internal static unsafe h_error_t GetNodeParameters(NativeNode* node, uint index, double* alpha, double* beta, double* gamma, double* delta)
	{
		return hhh5854(node, index, 0u, alpha, beta, gamma, delta);
	}

	internal static void InitInfinity08()
	{
		bsk = double.PositiveInfinity;
	}

	internal static void CopyInfinity08()
	{
		bsm = bsk;
	}

	/// <summary>
	/// Writes size*count bytes in chunks of at most 2147483647, since gzwrite reports its count as
	/// an int. Example: 3,000,000,000 bytes go out as 2147483647 and then 852516353. A chunk
	/// written short gives StatusIoError, and count 0 writes nothing.
	/// </summary>
	internal static unsafe h_error_t WriteBlock(void* @file, void* address, uint size, uint count)
	{
		if (count > 0u)
		{
			uint remaining = size * count;
			sbyte* position = (sbyte*)address;
			while (remaining > 2147483647u)
			{
				if (gzwrite(@file, position, 2147483647u) != int.MaxValue)
				{
					return hhh9075(StatusIoError);
				}
				remaining -= 2147483647u;
				position += int.MaxValue;
			}
			if (gzwrite(@file, position, remaining) != (int)remaining)
			{
				return hhh9075(StatusIoError);
			}
		}
		return hhh9075(StatusOk);
	}

	internal static unsafe h_error_t WriteCharacter(void* @file, int c)
	{
		// gzputc returns the character it wrote, so any other result counts as an I/O failure.
		if (gzputc(@file, c) != c)
		{
			return hhh9075(StatusIoError);
		}
		return hhh9075(StatusOk);
	}

	internal static unsafe h_error_t WriteIdentifier(void* @file, uint identifier)
	{
		return dhc(@file, identifier);
	}

	internal static unsafe h_error_t WriteString(void* @file, sbyte* s)
	{
		// The prefix is strlen + 1, so a null string writes 0 and an empty string writes 1. This
		// lets a reader tell them apart, and the terminator itself is never written. Example:
		// "abc" writes 4 followed by 3 bytes.
		uint length = s == null ? 0u : strlen(s) + 1u;
		if (dhc(@file, length) != StatusOk)
		{
			return GetErrorCode();
		}
		if (length > 1u)
		{
			return WriteBlock(@file, s, 1u, length - 1u);
		}
		return StatusOk;
	}

	/// <summary>
	/// Each attribute has its key at 0, its value at 4 and the next attribute at 8. After all
	/// key/value pairs, a null string (prefix 0) ends the list.
	/// </summary>
	internal static unsafe h_error_t WriteAttributes(void* @file, NativeAttribute* attribute)
	{
		for (; attribute != null; attribute = *(NativeAttribute**)((byte*)attribute + 8))
		{
			if (WriteString(@file, *(sbyte**)attribute) != StatusOk || WriteString(@file, *(sbyte**)((byte*)attribute + 4)) != StatusOk)
			{
				return GetErrorCode();
			}
		}
		return WriteString(@file, null);
	}

	internal static unsafe h_error_t CheckExpression(NativeExpression* e)
	{
		// The tag at offset 0 decides the check. Tags 109, 110 and 112 pass as they are. Tag 111
		// needs a name for the node at offset 16. Any other tag recurses over its null-terminated
		// operand array at offset 16.
		switch (*(int*)e)
		{
			case 109:
			case 110:
			case 112:
				break;
			case 111:
				if (GetNodeName(*(void**)((byte*)e + 16)) == null)
				{
					return GetErrorCode();
				}
				return StatusOk;
			default:
				for (NativeExpression** operands = *(NativeExpression***)((byte*)e + 16); *operands != null; operands++)
				{
					if (CheckExpression(*operands) != StatusOk)
					{
						return GetErrorCode();
					}
				}
				break;
		}
		return hhh9075(StatusOk);
	}

	internal static unsafe h_error_t SaveDomainWithPassword(NativeDomain* domain, sbyte* file_name, sbyte* password)
	{
		return dhn(domain, file_name, password);
	}

	internal static void InitInfinity09()
	{
		bsv = double.PositiveInfinity;
	}

	internal static void CopyInfinity09()
	{
		bsx = bsv;
	}

	internal static void InitInfinity10()
	{
		bsz = double.PositiveInfinity;
	}

	internal static void CopyInfinity10()
	{
		btb = bsz;
	}

	/// <summary>
	/// Table fields: size at 32, width at 36, values at 44 and the extra array (width doubles per
	/// value) at 48. Both arrays are grown, and each of the m outer blocks is widened from
	/// old_count to new_count runs of n values. added is unsigned, so new_count must not be below
	/// old_count. The loops fill m*n*new_count slots from the end, so that product must equal
	/// new_size.
	/// </summary>
	internal static unsafe h_error_t ResizeTableData(NativeTable* table, uint new_size, uint m, uint n, uint old_count, uint new_count)
	{
		if (*(double**)((byte*)table + 44) != null)
		{
			uint added = new_count - old_count;
			uint old_size = *(uint*)((byte*)table + 32);
			double* data = (double*)hhh7523(*(double**)((byte*)table + 44), hhh9284(8u, new_size));
			if (data == null)
			{
				return GetErrorCode();
			}
			*(double**)((byte*)table + 44) = data;
			if (*(double**)((byte*)table + 48) != null)
			{
				double* extra = (double*)hhh7523(*(double**)((byte*)table + 48), hhh9284(8u, hhh9284(new_size, *(uint*)((byte*)table + 36))));
				if (extra == null)
				{
					*(double**)((byte*)table + 44) = (double*)hhh9791(*(double**)((byte*)table + 44), hhh9284(8u, old_size));
					return GetErrorCode();
				}
				*(double**)((byte*)table + 48) = extra;
				uint width = *(uint*)((byte*)table + 36);
				uint block = width * n;
				uint run = block * old_count;
				double* target = extra + width * new_size;
				double* source = extra + width * old_size;
				for (uint k = m; k > 0u; k--)
				{
					source -= run;
					for (uint j = added; j > 0u; j--)
					{
						target -= block;
						memcpy(target, source, block * 8u);
					}
					target -= run;
					memmove(target, source, run * 8u);
				}
			}
			uint values_run = n * old_count;
			double* values = *(double**)((byte*)table + 44);
			double* values_target = values + new_size;
			double* values_source = values + old_size;
			// Blocks move from the last to the first so that no block is overwritten before it
			// moves. The new runs are filled with copies of the block's first run. Example: m=2,
			// n=1, old_count=2, new_count=3 turns [a0 a1 b0 b1] into [a0 a1 a0 b0 b1 b0]. memmove
			// is needed because old and new positions overlap.
			for (uint h = m; h > 0u; h--)
			{
				values_source -= values_run;
				for (uint g = added; g > 0u; g--)
				{
					values_target -= n;
					memcpy(values_target, values_source, n * 8u);
				}
				values_target -= values_run;
				memmove(values_target, values_source, values_run * 8u);
			}
		}
		*(uint*)((byte*)table + 32) = new_size;
		return hhh9075(StatusOk);
	}

	internal static void InitInfinity11()
	{
		btd = double.PositiveInfinity;
	}

	internal static void CopyInfinity11()
	{
		btf = btd;
	}

	/// <summary>
	/// Junction trees form a list starting at domain offset 20, with the next tree at 8 and the
	/// mark at 44.
	/// </summary>
	internal static unsafe int AnyJunctionTreeMarked(NativeDomain* domain)
	{
		for (NativeJunctionTree* tree = *(NativeJunctionTree**)((byte*)domain + 20); tree != null; tree = *(NativeJunctionTree**)((byte*)tree + 8))
		{
			if (*(int*)((byte*)tree + 44) != 0)
			{
				return 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// Returns -1 on failure, apart from 1 (some tree marked) and 0 (none).
	/// </summary>
	internal static unsafe int DomainAnyJunctionTreeMarked(NativeDomain* domain)
	{
		if (hhh9075(domain == null ? StatusUsageError : StatusOk) != StatusOk)
		{
			return -1;
		}
		if (*(int*)((byte*)domain + 652) == 0 && hhh9075(StatusNotCompiled) != StatusOk)
		{
			return -1;
		}
		return AnyJunctionTreeMarked(domain);
	}

	internal static unsafe int JunctionTreeMarked(NativeJunctionTree* jt)
	{
		if (hhh9075(jt == null ? StatusUsageError : StatusOk) != StatusOk)
		{
			return -1;
		}
		return *(int*)((byte*)jt + 44);
	}

	internal static unsafe h_error_t CheckNonNegative(NativeTable* table)
	{
		// The scan stops at the first negative value. NaN is not less than 0.0, so it passes the
		// check.
		uint count = *(uint*)((byte*)table + 32);
		double* values = *(double**)((byte*)table + 44);
		for (; count > 0u; count--, values++)
		{
			if (*values < 0.0)
			{
				return hhh9075(StatusNegativeValue);
			}
		}
		return hhh9075(StatusOk);
	}

	internal static unsafe h_error_t PrepareNodeTables(NativeNode* node, int incorporate_policies, int* used)
	{
		// The node number at offset 12 is 1-based and indexes used. Marking a node done lets a
		// descendant shared by several parents be prepared only once.
		int index = *(int*)((byte*)node + 12) - 1;
		if (used[index] == 0)
		{
			NativeNode** children = *(NativeNode***)((byte*)node + 24);
			if (children != null)
			{
				// Children are prepared before their parent, so tables are prepared bottom-up.
				for (; *children != null; children++)
				{
					if (PrepareNodeTables(*children, incorporate_policies, used) != StatusOk)
					{
						return GetErrorCode();
					}
				}
			}
			int category = *(int*)((byte*)node + 4);
			bool prepare;
			// A category 8 node is prepared only when policies are included: always when
			// incorporate_policies is 2, otherwise when hhh13208 returns 0. Otherwise only
			// categories 7 and 9 are prepared, so category 8 with policies at 0 is skipped.
			if (category == 8 && incorporate_policies > 0)
			{
				prepare = incorporate_policies == 2 || hhh13208(node) == 0;
			}
			else
			{
				prepare = category == 7 || category == 9;
			}
			if (prepare && hhh13635(*(hhh6764**)((byte*)node + 84), 0) != StatusOk)
			{
				return GetErrorCode();
			}
			used[index] = 1;
		}
		return hhh9075(StatusOk);
	}

	internal static unsafe h_error_t ResetJunctionTrees(NativeDomain* domain)
	{
		if (hhh9075(domain == null ? StatusUsageError : StatusOk) != StatusOk)
		{
			return StatusUsageError;
		}
		if (*(int*)((byte*)domain + 652) == 0 && hhh9075(StatusNotCompiled) != StatusOk)
		{
			return StatusNotCompiled;
		}
		h_error_t status = StatusOk;
		for (NativeJunctionTree* tree = *(NativeJunctionTree**)((byte*)domain + 20); tree != null; tree = *(NativeJunctionTree**)((byte*)tree + 8))
		{
			// A tree is reset if it is marked, if its field at 48 is not 11, or if its field at 32
			// is nonzero. All qualifying trees are tried, and only the first failure's code is
			// kept.
			if (*(int*)((byte*)tree + 44) != 0 || *(int*)((byte*)tree + 48) != 11 || *(int*)((byte*)tree + 32) != 0)
			{
				if (hhh13007(tree, 0, 1, 1) != StatusOk && status == StatusOk)
				{
					status = GetErrorCode();
				}
			}
		}
		return hhh9075(status);
	}

	/// <summary>
	/// Post-order: each subtree passes its tables up through the link it hangs from, and then
	/// self's table toward parent goes into destination. The root call (parent null) transfers
	/// nothing.
	/// </summary>
	internal static unsafe h_error_t CollectTables(NativeClique* self, NativeClique* parent, hhh6764* destination)
	{
		hhh6764* parent_table = null;
		for (neighbor_structure* link = *(neighbor_structure**)((byte*)self + 12); link != null; link = *(neighbor_structure**)((byte*)link + 8))
		{
			NativeClique* neighbor = *(NativeClique**)link;
			if (neighbor == parent)
			{
				parent_table = *(hhh6764**)((byte*)link + 4);
			}
			else if (CollectTables(neighbor, self, *(hhh6764**)((byte*)link + 4)) != StatusOk)
			{
				return GetErrorCode();
			}
		}
		if (parent != null && TransferTable(parent_table, destination) != StatusOk)
		{
			return GetErrorCode();
		}
		return hhh9075(StatusOk);
	}

	internal static unsafe h_error_t TransferTable(hhh6764* source, hhh6764* destination)
	{
		// The second step runs only if the first returns StatusOk. A failure in either one returns
		// the current error code.
		if (hhh13501(source, (Equilibrium)11, (EvidenceMode)20, 0) == StatusOk && hhh11665(source) == StatusOk)
		{
			hhh12279(*(hhh13198*)((byte*)source + 16), (Equilibrium)11);
			return hhh13635(destination, 0);
		}
		return GetErrorCode();
	}

	internal static void InitInfinity12()
	{
		bti = double.PositiveInfinity;
	}

	internal static void CopyInfinity12()
	{
		btk = bti;
	}

	internal static unsafe string ToManagedString(sbyte* str)
	{
		if (str == null)
		{
			return null;
		}
		// The bytes up to the terminator are decoded as UTF-8. A null pointer gives null, not an
		// empty string.
		int length = (int)strlen(str);
		return new string(str, 0, length, Encoding.UTF8);
	}

	internal static unsafe NativeNode** ToNodeArray(List<IxsazoInterop.ObjectHandle> nodes)
	{
		// Allocates count+1 four-byte slots, so the list ends with a null entry after the last
		// node.
		NativeNode** array = (NativeNode**)hhh10560(hhh9284(4u, (uint)(nodes.Count + 1)));
		for (int i = 0; i < nodes.Count; i++)
		{
			array[i] = nodes[i].GetNativeObject();
		}
		array[nodes.Count] = null;
		return array;
	}

	internal static unsafe sbyte* ToNativeString(string str)
	{
		Encoding encoding = Encoding.UTF8;
		byte[] bytes = encoding.GetBytes(str);
		int length = encoding.GetByteCount(str);
		// The buffer holds the UTF-8 bytes plus a terminating zero and belongs to the caller.
		// FreeNativeString passes it to free.
		sbyte* buffer = (sbyte*)hhh10560(hhh9284(1u, (uint)(length + 1)));
		for (int i = 0; i < bytes.Length; i++)
		{
			buffer[i] = (sbyte)bytes[i];
		}
		buffer[length] = 0;
		return buffer;
	}

	internal static unsafe void FreeNativeString(sbyte* hstr)
	{
		free(hstr);
	}

	internal static void InitInfinity13()
	{
		bvu = double.PositiveInfinity;
	}

	internal static void CopyInfinity13()
	{
		bvw = bvu;
	}

	internal static unsafe h_error_t SaveDomainAsNet(NativeDomain* domain, _iobuf* net_file)
	{
		if (hhh9075(domain != null && net_file != null ? StatusOk : StatusUsageError) != StatusOk)
		{
			return StatusUsageError;
		}
		// The value from hhh11283 is handed back to hhh10589 after diu writes, whatever diu
		// returned.
		sbyte* locale = hhh11283();
		if (locale == null)
		{
			return GetErrorCode();
		}
		h_error_t status = diu(domain, net_file);
		hhh10589(locale);
		return status;
	}

	internal static unsafe int IsTrivialTable(NativeTable* table)
	{
		// A table is trivial when its count at 24 is 0, or when its count is 1 and its fields at
		// 12 and 28 are both zero.
		uint count = *(uint*)((byte*)table + 24);
		if (count == 0u)
		{
			return 1;
		}
		if (*(int*)((byte*)table + 12) == 0 && count == 1u && *(int*)((byte*)table + 28) == 0)
		{
			return 1;
		}
		return 0;
	}

	internal static unsafe h_error_t SaveDomain(NativeDomain* domain, sbyte* file_name)
	{
		return dje(domain, file_name);
	}

	internal static void InitInfinity14()
	{
		bvy = double.PositiveInfinity;
	}

	internal static void CopyInfinity14()
	{
		bwa = bvy;
	}

	internal static void InitInfinity15()
	{
		bwc = double.PositiveInfinity;
	}

	internal static void CopyInfinity15()
	{
		bwe = bwc;
	}

	internal static void InitInfinity16()
	{
		bwi = double.PositiveInfinity;
	}

	internal static void CopyInfinity16()
	{
		bwk = bwi;
	}

	internal static unsafe int AreLinked(NativeNode* u, NativeNode* v)
	{
		// Checks hhh9692 against u's field at 92 first, then scans u's link list at 68.
		if (hhh9692(v, *(void**)((byte*)u + 92)) != 0)
		{
			return 1;
		}
		for (hhh11907* link = *(hhh11907**)((byte*)u + 68); link != null; link = *(hhh11907**)((byte*)link + 4))
		{
			if (*(NativeNode**)link == v)
			{
				return 1;
			}
		}
		return 0;
	}

	internal static unsafe hhh11907* NewLink(NativeNode* node, hhh11907* links)
	{
		// An 8-byte cell holds the node at 0 and the next cell at 4. The new cell goes on the
		// front of links.
		hhh11907* link = (hhh11907*)hhh10560(hhh9284(8u, 1u));
		if (link == null)
		{
			return null;
		}
		*(NativeNode**)link = node;
		*(hhh11907**)((byte*)link + 4) = links;
		return link;
	}

	internal static unsafe h_error_t AddMutualLink(NativeNode* u, NativeNode* v)
	{
		hhh11907* to_v = NewLink(v, *(hhh11907**)((byte*)u + 68));
		if (to_v == null)
		{
			return GetErrorCode();
		}
		// Both cells exist before either list changes. If the second allocation fails, the first
		// cell is freed and both lists stay as they were.
		hhh11907* to_u = NewLink(u, *(hhh11907**)((byte*)v + 68));
		if (to_u == null)
		{
			free(to_v);
			return GetErrorCode();
		}
		*(hhh11907**)((byte*)u + 68) = to_v;
		*(hhh11907**)((byte*)v + 68) = to_u;
		return StatusOk;
	}

	internal static unsafe h_error_t VisitNodeLinks(NativeNode* node)
	{
		return djp(node, &djs, null);
	}

	internal static void InitInfinity17()
	{
		bxv = double.PositiveInfinity;
	}

	internal static void CopyInfinity17()
	{
		bxx = bxv;
	}

	internal static unsafe h_error_t InitializeNodeKinds(NativeDomain* domain)
	{
		// Nodes form a list from domain offset 564 with next at 256. djw runs on every node first,
		// so a failure returns before any kind is set.
		for (NativeNode* node = *(NativeNode**)((byte*)domain + 564); node != null; node = *(NativeNode**)((byte*)node + 256))
		{
			if (djw(node) != StatusOk)
			{
				return GetErrorCode();
			}
		}
		for (NativeNode* node = *(NativeNode**)((byte*)domain + 564); node != null; node = *(NativeNode**)((byte*)node + 256))
		{
			// The kind at 96 is 3 for category 9. Otherwise it is 2 when the field at 8 is
			// nonzero, and 1 when it is zero.
			if (*(int*)((byte*)node + 4) == 9)
			{
				*(int*)((byte*)node + 96) = 3;
			}
			else
			{
				*(int*)((byte*)node + 96) = *(int*)((byte*)node + 8) != 0 ? 2 : 1;
			}
		}
		return hhh9075(StatusOk);
	}

	/// <summary>
	/// Merges two null-terminated lists sorted by address into L3. A pointer found in both lists is
	/// copied once. Example: {p1,p3} with {p2,p3}, where p1&lt;p2&lt;p3, gives {p1,p2,p3}. L3 needs
	/// room for both lengths plus a terminator.
	/// </summary>
	internal static unsafe void MergeUnion(hhh12591** L1, hhh12591** L2, hhh12591** L3)
	{
		hhh12591* item;
		while (true)
		{
			while (*L1 == *L2)
			{
				*L3 = *L1;
				if (*L1 == null)
				{
					return;
				}
				L1++;
				L2++;
				L3++;
			}
			if (*L1 == null)
			{
				do
				{
					item = *L2++;
					*L3++ = item;
				}
				while (item != null);
				return;
			}
			if (*L2 == null)
			{
				do
				{
					item = *L1++;
					*L3++ = item;
				}
				while (item != null);
				return;
			}
			if (*L1 < *L2)
			{
				*L3 = *L1;
				L1++;
			}
			else
			{
				*L3 = *L2;
				L2++;
			}
			L3++;
		}
	}

	/// <summary>
	/// Keeps only the pointers found in both lists, writing them over L1. output advances only when
	/// L1 advances, so it never passes unread entries.
	/// </summary>
	internal static unsafe void IntersectInPlace(hhh12591** L1, hhh12591** L2)
	{
		hhh12591** output = L1;
		while (true)
		{
			while (*L1 == *L2)
			{
				*output = *L2;
				if (*L2 == null)
				{
					return;
				}
				L1++;
				L2++;
				output++;
			}
			if (*L1 == null || *L2 == null)
			{
				break;
			}
			if (*L1 < *L2)
			{
				L1++;
			}
			else
			{
				L2++;
			}
		}
		*output = null;
	}

	/// <summary>
	/// Moves to the first entry not below v, and returns if v is already there. Otherwise it shifts
	/// the rest one slot right. The array needs room for one more entry plus its terminator.
	/// </summary>
	internal static unsafe void InsertSorted(hhh12591** L, hhh12591* v)
	{
		while (*L != null && v > *L)
		{
			L++;
		}
		if (*L != null && *L == v)
		{
			return;
		}
		hhh12591* displaced;
		do
		{
			displaced = *L;
			*L = v;
			L++;
			v = displaced;
		}
		while (displaced != null);
		*L = null;
	}

	internal static unsafe int ListContains(hhh12591* v, hhh12591** L)
	{
		for (; *L != null; L++)
		{
			if (*L == v)
			{
				return 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// Both lists must be ascending. For each L1 entry, L2 moves forward until it matches, and the
	/// call returns 0 once L2 passes the entry or ends. An empty L1 returns 1.
	/// </summary>
	internal static unsafe int IsSubset(hhh12591** L1, hhh12591** L2)
	{
		for (; *L1 != null; L1++, L2++)
		{
			hhh12591* item = *L1;
			while (*L2 != item)
			{
				if (*L2 == null || item < *L2)
				{
					return 0;
				}
				L2++;
			}
		}
		return 1;
	}

	internal static unsafe uint ListLength(hhh12591** vertices)
	{
		hhh12591** end = vertices;
		while (*end != null)
		{
			end++;
		}
		// This is the number of entries before the null terminator.
		return (uint)(end - vertices);
	}
}
