/*
 * Range-checked copy, delete, insert, sort and binary-search helpers, each in two forms. One form
 * works on plain arrays: char arrays, and int arrays that may be null and are treated as length 0.
 * The other works on any container reached through a TLMDArrayFunc callback, which answers
 * aoGetSize, aoSetSize, aoAssign, aoCompare and aoSwap requests. Delete and insert both rely on
 * ZALNETORArrayCopy (or ZALNETORIntArrayCopy) to shift the tail of the container. Invalid indexes
 * or counts raise EInvalidArgument, with the message built from a resource string in LMDRTLConst.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Math;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.LMDRTLConst;

namespace ZALNETOR.Vcl.ZALNETORArrayUtils
{
	public class Unit
	{
		/// <summary>
		/// Forces the class constructors of the units this code calls to run first, so that their
		/// static state exists before Initialize and before any helper here runs.
		/// </summary>
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Math.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Checks the source range [AStart, AStart + ACount) against ASrcLn and the destination
		/// range [ADstStart, ADstStart + ACount) against ADstLn. Each start must lie in
		/// 0..length-1, each end in 0..length, and ACount must not be negative. For example, ASrcLn
		/// 5, AStart 3, ACount 2 passes because the end is 5, while ACount 3 fails on the count.
		/// </summary>
		internal static void CheckArrCopy(int ASrcLn, int AStart, int ADstLn, int ADstStart, int ACount)
		{
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AStart, 0, ASrcLn - 1))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AStart }));
			}
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AStart + ACount, 0, ASrcLn) || ACount < 0)
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDInvalidCount), new object[1] { ACount }));
			}
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(ADstStart, 0, ADstLn - 1))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { ADstStart }));
			}
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(ADstStart + ACount, 0, ADstLn) || ACount < 0)
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDInvalidCount), new object[1] { ACount }));
			}
		}

		/// <summary>
		/// Checks the same start and end bounds as CheckArrCopy, but for a single range [AIdx, AIdx
		/// + ACount) inside an array of ArrCount items.
		/// </summary>
		internal static void CheckArrDelete(int AIdx, int ACount, int ArrCount)
		{
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AIdx, 0, ArrCount - 1))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AIdx }));
			}
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AIdx + ACount, 0, ArrCount) || ACount < 0)
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDInvalidCount), new object[1] { ACount }));
			}
		}

		public static void ZALNETORCharArrayCopy(ref char[] ASrc, int AStart, ref char[] ADst, int ADstStart, int ACount)
		{
			// A zero count returns before any check, so empty copies are accepted even with
			// out-of-range indexes.
			if (ACount != 0)
			{
				CheckArrCopy(ASrc?.Length ?? 0, AStart, ADst?.Length ?? 0, ADstStart, ACount);
				Array.Copy(ASrc, AStart, ADst, ADstStart, ACount);
			}
		}

		public static void ZALNETORCharArrayCopy([In] [TLMDString] string ASrc, int AStart, ref char[] ADst, int ADstStart, int ACount)
		{
			if (ACount != 0)
			{
				// AStart is 1-based for the string source, so it is shifted to 0-based before both
				// the check and String.CopyTo.
				CheckArrCopy(ASrc?.Length ?? 0, AStart - 1, ADst?.Length ?? 0, ADstStart, ACount);
				ASrc.CopyTo(AStart - 1, ADst, ADstStart, ACount);
			}
		}

		public static void ZALNETORArrayCopy(int AStart, int ADstStart, int ALength, TLMDArrayFunc AOps)
		{
			int i;
			int first;
			int last;

			if (ALength != 0)
			{
				// When the destination starts inside the source range, a forward copy would
				// overwrite source items before reading them. In that case the loop runs from the
				// end: with AStart 2, ADstStart 4 and ALength 5, slot 8 gets item 6 first.
				if (ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(ADstStart, AStart, AStart + ALength))
				{
					for (i = ALength - 1; i >= 0; i--)
					{
						AOps(ADstStart + i, AStart + i, TLMDArrayOperation.aoAssign);
					}
				}
				else
				{
					// Here the destination starts before AStart or after the source range, so a
					// forward copy is used. Delete relies on this path when it shifts the tail
					// down.
					first = 0;
					last = ALength - 1;
					for (i = first; i <= last; i++)
					{
						AOps(ADstStart + i, AStart + i, TLMDArrayOperation.aoAssign);
					}
				}
			}
		}

		public static void ZALNETORArrayDelete(int AIdx, int ACount, TLMDArrayFunc AOps)
		{
			// aoGetSize is called with both indexes set to -1, because only the operation code
			// matters for this request.
			int size = AOps(-1, -1, TLMDArrayOperation.aoGetSize);
			CheckArrDelete(AIdx, ACount, size);
			if (ACount != 0)
			{
				// Shifts the tail down over the deleted range, then shrinks the container. With
				// size 10, AIdx 3 and ACount 2, items 5..9 move to 3..7 and the new size is 8.
				ZALNETORArrayCopy(AIdx + ACount, AIdx, size - (AIdx + ACount), AOps);
				AOps(size - ACount, -1, TLMDArrayOperation.aoSetSize);
			}
		}

		/// <summary>
		/// In-place selection sort of the inclusive range AStart..AEnd, done entirely through
		/// aoCompare and aoSwap. Each pass moves the largest item to AEnd and then shrinks the
		/// range, so [3,1,2] becomes [2,1,3] and then [1,2,3].
		/// </summary>
		public static void ZALNETORArrayShortSort(int AStart, int AEnd, TLMDArrayFunc AOps)
		{
			int i;
			int first;
			int last;
			int maxIdx;

			int size = AOps(-1, -1, TLMDArrayOperation.aoGetSize);
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AStart, 0, size - 1))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AStart }));
			}
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AEnd, 0, size - 1))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AEnd }));
			}
			if (AEnd > AStart)
			{
				do
				{
					maxIdx = AStart;
					first = AStart;
					last = AEnd;
					for (i = first; i <= last; i++)
					{
						// The strict > keeps the earliest of several equal maxima.
						if (AOps(i, maxIdx, TLMDArrayOperation.aoCompare) > 0)
						{
							maxIdx = i;
						}
					}
					AOps(maxIdx, AEnd, TLMDArrayOperation.aoSwap);
					AEnd--;
				}
				while (AEnd > AStart);
			}
		}

		/// <summary>
		/// Grows the container first and then shifts items AIdx..old end up by ACount. With size 5,
		/// AIdx 2 and ACount 3, the size becomes 8 and items 2..4 move to 5..7 through the backward
		/// copy path. Slots 2..4 keep their old values until the caller assigns new ones.
		/// </summary>
		public static void ZALNETORArrayInsert(int AIdx, int ACount, TLMDArrayFunc AOps)
		{
			int size = AOps(-1, -1, TLMDArrayOperation.aoGetSize);
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AIdx, 0, size))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AIdx }));
			}
			AOps(size + ACount, -1, TLMDArrayOperation.aoSetSize);
			size += ACount;
			ZALNETORArrayCopy(AIdx, AIdx + ACount, size - AIdx - ACount, AOps);
		}

		/// <summary>
		/// Binary search over AStart..AEnd, which may lie anywhere in -1..size. aoCompare receives
		/// -1 as its second index, so the value each item is compared against comes from the
		/// callback itself. The loop is skipped and AStart is returned when the container is empty
		/// or the range is a single index.
		/// </summary>
		internal static int ArrayFindBound(int AStart, int AEnd, bool ALower, TLMDArrayFunc AOps)
		{
			int result;
			int middle;
			int Comp;
			int size = AOps(-1, -1, TLMDArrayOperation.aoGetSize);
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AStart, -1, size))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AStart }));
			}

			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AEnd, -1, size))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AEnd }));
			}
			if (size > 0 && AStart != AEnd)
			{
				do
				{
					// The lower search rounds middle up and the upper search rounds it down. Each
					// case pairs with its own update rule, so that every step changes AStart or
					// AEnd and the loop ends.
					middle = ((!ALower) ? (AStart + (AEnd - AStart) / 2) : (AEnd - (AEnd - AStart) / 2));
					Comp = AOps(middle, -1, TLMDArrayOperation.aoCompare);
					// Trace on 0..4 where the comparisons give [<,<,=,>,>]. The upper search goes
					// middle 2 (not >) to AStart 3, then middle 3 (>) to AEnd 3, and returns 3,
					// the first index that compares greater. The lower search goes middle 2 to
					// AEnd 1, then middle 1 (<) to AStart 1, and returns 1, the last index that
					// compares less.
					if (!ALower)
					{
						if (Comp > 0)
						{
							AEnd = middle;
						}
						else
						{
							AStart = middle + 1;
						}
					}
					else if (Comp < 0)
					{
						AStart = middle;
					}
					else
					{
						AEnd = middle - 1;
					}
				}
				while (AStart != AEnd);
			}
			result = AStart;
			return result;
		}

		internal static int ArrayFindBound(bool ALower, TLMDArrayFunc AOps)
		{
			int first;
			int last;
			int size;

			size = AOps(-1, -1, TLMDArrayOperation.aoGetSize);
			first = 0;
			// The Max clamp makes an empty container search 0..0, so the result is 0 without any
			// aoCompare call.
			last = Borland.Vcl.Math.Unit.Max(0, size - 1);
			return ArrayFindBound(first, last, ALower, AOps);
		}

		public static int ZALNETORArrayLowerBound(TLMDArrayFunc AOps)
		{
			return ArrayFindBound(true, AOps);
		}

		public static int ZALNETORArrayLowerBound(int AStart, int AEnd, TLMDArrayFunc AOps)
		{
			return ArrayFindBound(AStart, AEnd, true, AOps);
		}

		public static int ZALNETORArrayUpperBound(TLMDArrayFunc AOps)
		{
			return ArrayFindBound(false, AOps);
		}

		public static int ZALNETORArrayUpperBound(int AStart, int AEnd, TLMDArrayFunc AOps)
		{
			return ArrayFindBound(AStart, AEnd, false, AOps);
		}

		internal static void IntArraySwap(int I1, int I2, int[] Arr)
		{
			int temp = Arr[I1];
			Arr[I1] = Arr[I2];
			Arr[I2] = temp;
		}

		public static void ZALNETORIntArrayCopy(ref int[] ASrc, int AStart, ref int[] ADst, int ADstStart, int ACount)
		{
			if (ACount != 0)
			{
				CheckArrCopy(ASrc?.Length ?? 0, AStart, ADst?.Length ?? 0, ADstStart, ACount);
				Array.Copy(ASrc, AStart, ADst, ADstStart, ACount);
			}
		}

		public static void ZALNETORIntArrayDelete(int AIdx, int ACount, ref int[] Arr)
		{
			int length;

			if (ACount != 0)
			{
				length = Arr?.Length ?? 0;
				CheckArrDelete(AIdx, ACount, length);
				ZALNETORIntArrayCopy(ref Arr, AIdx + ACount, ref Arr, AIdx, length - (AIdx + ACount));
				// Array.Resize truncates the copied-down tail. For [a,b,c,d,e] with AIdx 1 and
				// ACount 2, the copy gives [a,d,e,d,e] and the resize gives [a,d,e].
				Array.Resize(ref Arr, length - ACount);
			}
		}

		public static void ZALNETORIntArrayInsertOne(int AIdx, int AIns, ref int[] Arr)
		{
			int length;
			length = Arr?.Length ?? 0;
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AIdx, 0, length))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AIdx }));
			}
			Array.Resize(ref Arr, length + 1);
			// Array.Copy handles an overlapping copy within the same array. When AIdx equals the
			// old length, the count is 0, so the copy returns at once and the value goes into the
			// new last slot.
			ZALNETORIntArrayCopy(ref Arr, AIdx, ref Arr, AIdx + 1, length - AIdx);
			if (AIdx == length)
			{
				Arr[length] = AIns;
			}
			else
			{
				Arr[AIdx] = AIns;
			}
		}

		public static void ZALNETORIntArrayInsert(int AIdx, int ACount, ref int[] Arr)
		{
			int length;

			length = Arr?.Length ?? 0;
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AIdx, 0, length))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AIdx }));
			}
			// Resize zero-fills the added slots, and the copy then moves the old tail into them.
			// For [1,2,3] with AIdx 1 and ACount 2, the array becomes [1,2,3,0,0] and then
			// [1,2,3,2,3]; slots 1..2 are left for the caller to fill.
			Array.Resize(ref Arr, System.Math.Max(0, length + ACount));
			length += ACount;
			ZALNETORIntArrayCopy(ref Arr, AIdx, ref Arr, AIdx + ACount, length - AIdx - ACount);
		}
		/// <summary>
		/// Binary search for AVal in the ascending int range AStart..AEnd, both of which must lie
		/// within the array. The lower search returns the first index with Arr &gt;= AVal, and the
		/// upper search the first with Arr &gt; AVal; AEnd is returned when no item qualifies. The
		/// Min and Max calls keep both bounds inside the current range.
		/// </summary>
		internal static int IntArrayFindBound(int AStart, int AEnd, int AVal, [In] int[] Arr, bool ALower)
		{
			int middle;
			int diff;

			int length = Arr?.Length ?? 0;
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AStart, 0, length - 1))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AStart }));
			}
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AEnd, 0, length - 1))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AEnd }));
			}
			if (AStart < AEnd)
			{
				do
				{
					// Trace for [1,3,3,5] and AVal 3. The lower search goes middle 1 (diff 0) to
					// AEnd 1, then middle 0 (diff -2) to AStart 1, and returns 1. The upper search
					// goes middle 1 to AStart 2, then middle 2 to AStart 3, and returns 3.
					middle = (AStart + AEnd) / 2;
					diff = Arr[middle] - AVal;
					if (!ALower)
					{
						if (diff > 0)
						{
							AEnd = Borland.Vcl.Math.Unit.Max(AStart, middle);
						}
						else
						{
							AStart = Borland.Vcl.Math.Unit.Min(AEnd, middle + 1);
						}
					}
					else if (diff < 0)
					{
						AStart = Borland.Vcl.Math.Unit.Min(AEnd, middle + 1);
					}
					else
					{
						AEnd = Borland.Vcl.Math.Unit.Max(AStart, middle);
					}
				}
				while (AStart < AEnd);
			}
			return AStart;
		}

		internal static int IntArrayFindBound(int AVal, [In] int[] Arr, bool ALower)
		{
			// Searches the whole array as 0..length-1.
			return IntArrayFindBound(0, (Arr?.Length ?? 0) - 1, AVal, Arr, ALower);
		}

		public static int ZALNETORIntArrayLowerBound(int AStart, int AEnd, int AVal, [In] int[] Arr)
		{
			return IntArrayFindBound(AStart, AEnd, AVal, Arr, true);
		}

		public static int ZALNETORIntArrayUpperBound(int AStart, int AEnd, int AVal, [In] int[] Arr)
		{
			return IntArrayFindBound(AStart, AEnd, AVal, Arr, false);
		}

		public static int ZALNETORIntArrayLowerBound(int AVal, [In] int[] Arr)
		{
			return IntArrayFindBound(AVal, Arr, true);
		}

		public static int ZALNETORIntArrayUpperBound(int AVal, [In] int[] Arr)
		{
			return IntArrayFindBound(AVal, Arr, false);
		}

		/// <summary>
		/// Returns the lower-bound index when it holds AVal, otherwise -1. If AVal exceeds every
		/// item, the bound is AEnd, whose value differs, so the result is also -1.
		/// </summary>
		public static int ZALNETORIntArrayBinarySearch(int AStart, int AEnd, int AVal, [In] int[] Arr)
		{
			int result;
			result = ZALNETORIntArrayLowerBound(AStart, AEnd, AVal, Arr);
			if (Arr[result] != AVal)
			{
				result = -1;
			}
			return result;
		}

		public static int ZALNETORIntArrayBinarySearch(int AVal, [In] int[] Arr)
		{
			int result;
			// An empty or null array returns -1 before any bounds check could reject the range
			// 0..-1.
			if ((Arr?.Length ?? 0) > 0)
			{
				result = ZALNETORIntArrayBinarySearch(0, (Arr?.Length ?? 0) - 1, AVal, Arr);
			}
			else
			{
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Same selection sort as ZALNETORArrayShortSort, applied directly to an int array over the
		/// inclusive range.
		/// </summary>
		public static void ZALNETORIntArrayShortSort(
			int AStart,
			int AEnd,
			int[] Arr
		)
		{
			int i;
			int first;
			int last;
			int maxIdx;

			int lastIdx = (Arr?.Length ?? 0) - 1;
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AStart, 0, lastIdx))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AStart }));
			}
			if (!ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInRange(AEnd, 0, lastIdx))
			{
				throw new EInvalidArgument(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.GetResourceString(typeof(LMDRTLConst.Unit), LMDRTLConst.Unit.SLMDIndexOutOfBounds), new object[1] { AEnd }));
			}
			if (AEnd > AStart)
			{
				do
				{
					maxIdx = AStart;
					first = AStart;
					last = AEnd;
					for (i = first; i <= last; i++)
					{
						// The strict > keeps the earliest of several equal maxima as the one
						// swapped to AEnd.
						if (Arr[i] > Arr[maxIdx])
						{
							maxIdx = i;
						}
					}
					IntArraySwap(maxIdx, AEnd, Arr);
					AEnd--;
				}
				while (AEnd > AStart);
			}
		}

		public static void Initialize()
		{
		}
	}
}
