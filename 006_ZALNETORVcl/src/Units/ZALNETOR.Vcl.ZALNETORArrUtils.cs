/*
 * Index-checked array helpers in two styles: generic routines that reach an array only through a
 * TLMDArrayFunc callback (size query, resize, assign, compare, swap), and concrete routines for
 * char and int arrays. Delete and insert are built on the copy routines, which shift the tail left
 * or right. The callback versions resize through aoSetSize, while the int versions replace the ref
 * array with a newly allocated one. Bound searches return indices, and the int binary search is a
 * lower-bound search plus an equality test. Index or count violations throw the exception built by
 * ExceptionHelper.CreateFmt with the SLMDIndexOutOfBounds or SLMDInvalidCount message.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Math;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// Stateless static holder: every routine works on its arguments only, and the only shared step
    /// is the static constructor's start-up chain.
    /// </summary>
    public sealed class ZALNETORArrayUtils
    {
		/// <summary>
		/// Validates copying ACount items from AStart in a source of length ASrcLn to ADstStart in
		/// a destination of length ADstLn. Each start index is checked against the bounds 0 and
		/// length - 1, and each end (start + ACount) against 0 and length, so a copy may end
		/// exactly at the array's end; length 5, start 3, count 2 gives end 5 and passes.
		/// </summary>
		internal static void CheckArrCopy(int ASrcLn, int AStart, int ADstLn, int ADstStart, int ACount)
		{
			if (!ZALNETORProcs.ZALNETORInRange(AStart, 0, ASrcLn - 1))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AStart });
			}
			// A negative ACount is rejected as well, because a negative count can still leave
			// AStart + ACount inside the range.
			if (!ZALNETORProcs.ZALNETORInRange(AStart + ACount, 0, ASrcLn) || ACount < 0)
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidCount"), new object[] { ACount });
			}
			// The destination goes through the same two checks, reporting ADstStart or ACount.
			if (!ZALNETORProcs.ZALNETORInRange(ADstStart, 0, ADstLn - 1))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { ADstStart });
			}
			if (!ZALNETORProcs.ZALNETORInRange(ADstStart + ACount, 0, ADstLn) || ACount < 0)
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidCount"), new object[] { ACount });
			}
		}

		/// <summary>
		/// Uses the same start and end checks as CheckArrCopy for removing ACount of ArrCount items
		/// at AIdx. Deleting 2 at index 3 of 5 ends at 5 and passes; deleting 2 at index 4 ends at
		/// 6 and fails.
		/// </summary>
		internal static void CheckArrDelete(int AIdx, int ACount, int ArrCount)
		{
			if (!ZALNETORProcs.ZALNETORInRange(AIdx, 0, ArrCount - 1))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AIdx });
			}
			if (!ZALNETORProcs.ZALNETORInRange(AIdx + ACount, 0, ArrCount) || ACount < 0)
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidCount"), new object[] { ACount });
			}
		}

        /// <summary>
        /// Forces the listed units' static initialisers to run in this order before
        /// InitializeArrayUtils, so the message lookup and ZALNETORProcs used by the checks are
        /// initialised before any routine here runs.
        /// </summary>
        static ZALNETORArrayUtils()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORArrayUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDRTLConst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            InitializeArrayUtils();
        }

		/// <summary>
		/// A zero count returns before any check, so null arrays and any indices are then accepted.
		/// Otherwise a null array counts as length 0. Array.Copy copes with ASrc and ADst being one
		/// array with overlapping ranges.
		/// </summary>
		public static void ZALNETORCharArrayCopy(ref char[] ASrc, int AStart, ref char[] ADst, int ADstStart, int ACount)
		{
			if (ACount == 0)
			{
				return;
			}
			CheckArrCopy(ASrc != null ? ASrc.Length : 0, AStart, ADst != null ? ADst.Length : 0, ADstStart, ACount);
			Array.Copy(ASrc, AStart, ADst, ADstStart, ACount);
		}

		/// <summary>
		/// AStart is 1-based here, as a Delphi string index, and is lowered by one for both the
		/// check and string.CopyTo; AStart 1 with ACount 3 copies the first three characters.
		/// </summary>
		public static void ZALNETORCharArrayCopy([In][TLMDString] string ASrc, int AStart, ref char[] ADst, int ADstStart, int ACount)
		{
			if (ACount == 0)
			{
				return;
			}
			CheckArrCopy(ASrc != null ? ASrc.Length : 0, AStart - 1, ADst != null ? ADst.Length : 0, ADstStart, ACount);
			ASrc.CopyTo(AStart - 1, ADst, ADstStart, ACount);
		}

		/// <summary>
		/// Moves ALength items from AStart to ADstStart through aoAssign, called as (destination,
		/// source). No bounds are checked, and a zero or negative length does nothing.
		/// </summary>
		public static void ZALNETORArrayCopy(int AStart, int ADstStart, int ALength, TLMDArrayFunc AOps)
		{
			if (ALength == 0)
			{
				return;
			}
			// When the destination starts inside the source range, the copy runs from the last
			// item back so each source item is read before it is overwritten. AStart 2, ADstStart
			// 4, ALength 3 assigns 6 from 4, then 5 from 3, then 4 from 2; a forward pass would
			// overwrite 4 before reading it.
			if (ZALNETORProcs.ZALNETORInRange(ADstStart, AStart, AStart + ALength))
			{
				int num = ALength - 1;
				if (num >= 0)
				{
					do
					{
						AOps.Invoke(ADstStart + num, AStart + num, TLMDArrayOperation.aoAssign);
						num--;
					}
					while (num != -1);
				}
			}
			else
			{
				// A destination before or beyond the source range can be filled front to back,
				// which is the case when delete moves items left.
				int num2 = 0;
				int num3 = ALength - 1;
				if (num3 >= num2)
				{
					// Makes the end exclusive so the loop stops after offset ALength - 1.
					num3++;
					do
					{
						AOps.Invoke(ADstStart + num2, AStart + num2, TLMDArrayOperation.aoAssign);
						num2++;
					}
					while (num2 != num3);
				}
			}
		}

		/// <summary>
		/// Removes ACount items at AIdx by shifting the tail left, then shrinks through aoSetSize,
		/// which takes the new size as its first index argument. Size 10, AIdx 3, ACount 2 copies
		/// items 5..9 to 3..7 and sets size 8.
		/// </summary>
		public static void ZALNETORArrayDelete(int AIdx, int ACount, TLMDArrayFunc AOps)
		{
			int num = 0;
			num = AOps.Invoke(-1, -1, TLMDArrayOperation.aoGetSize);
			CheckArrDelete(AIdx, ACount, num);
			// Unlike ZALNETORIntArrayDelete, the range check runs before the zero-count exit, so a
			// zero count with an invalid index still throws.
			if (ACount == 0)
			{
				return;
			}
			ZALNETORArrayCopy(AIdx + ACount, AIdx, num - (AIdx + ACount), AOps);
			AOps.Invoke(num - ACount, -1, TLMDArrayOperation.aoSetSize);
		}

		/// <summary>
		/// Selection sort of AStart..AEnd inclusive through the callback, taking aoCompare(a, b)
		/// &gt; 0 as a sorting after b. Each pass finds the greatest item, swaps it into AEnd and
		/// shrinks the range by one, leaving it ascending. Both bounds must lie within 0 and size -
		/// 1; if AEnd is not above AStart, nothing happens.
		/// </summary>
		public static void ZALNETORArrayShortSort(int AStart, int AEnd, TLMDArrayFunc AOps)
		{
			int num = AOps.Invoke(-1, -1, TLMDArrayOperation.aoGetSize);
			if (!ZALNETORProcs.ZALNETORInRange(AStart, 0, num - 1))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AStart });
			}
			if (!ZALNETORProcs.ZALNETORInRange(AEnd, 0, num - 1))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AEnd });
			}
			while (AEnd > AStart)
			{
				int num2 = AStart;
				int num3 = AStart;
				int num4 = AEnd;
				int num5 = num3;
				if (num4 >= num5)
				{
					num4++;
					do
					{
						// The strict comparison keeps the earliest of equal maxima and moves it to
						// the back, so equal items end up in reversed order and the sort is not
						// stable.
						if (AOps.Invoke(num5, num2, TLMDArrayOperation.aoCompare) > 0)
						{
							num2 = num5;
						}
						num5++;
					}
					while (num5 != num4);
				}
				// The swap is issued even when both indices are equal.
				AOps.Invoke(num2, AEnd, TLMDArrayOperation.aoSwap);
				AEnd--;
			}
		}

		/// <summary>
		/// Opens a gap of ACount items at AIdx, which may equal the size to append. Size 5, AIdx 2,
		/// ACount 3 grows to 8, then moves items 2..4 to 5..7 with a backward copy, because
		/// destination 5 falls within the source range.
		/// </summary>
		public static void ZALNETORArrayInsert(int AIdx, int ACount, TLMDArrayFunc AOps)
		{
			int num = AOps.Invoke(-1, -1, TLMDArrayOperation.aoGetSize);
			if (!ZALNETORProcs.ZALNETORInRange(AIdx, 0, num))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AIdx });
			}
			// Grows first so the backward copy in ZALNETORArrayCopy has room; the new slots at AIdx
			// keep whatever assignment left there.
			AOps.Invoke(num + ACount, -1, TLMDArrayOperation.aoSetSize);
			num += ACount;
			ZALNETORArrayCopy(AIdx, AIdx + ACount, num - AIdx - ACount, AOps);
		}

		/// <summary>
		/// Binary search over AStart..AEnd using aoCompare(mid, -1), which compares the item at mid
		/// with whatever the callback pairs with index -1. Both bounds may range from -1 to size.
		/// It searches only when the size is positive and AStart differs from AEnd; otherwise
		/// AStart is returned unchanged.
		/// </summary>
		internal static int ArrayFindBound(int AStart, int AEnd, bool ALower, TLMDArrayFunc AOps)
		{
			int num = AOps.Invoke(-1, -1, TLMDArrayOperation.aoGetSize);
			if (!ZALNETORProcs.ZALNETORInRange(AStart, -1, num))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AStart });
			}
			if (!ZALNETORProcs.ZALNETORInRange(AEnd, -1, num))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AEnd });
			}
			int num2;
			if (num > 0 && AStart != AEnd)
			{
				do
				{
					int num3;
					// Upper mode rounds the midpoint down and lower mode rounds it up. Lower mode
					// may set AStart to the midpoint itself, so rounding down would stall when
					// AEnd is AStart + 1.
					if (!ALower)
					{
						num3 = AStart + (AEnd - AStart) / 2;
					}
					else
					{
						num3 = AEnd - (AEnd - AStart) / 2;
					}
					num2 = AOps.Invoke(num3, -1, TLMDArrayOperation.aoCompare);
					if (!ALower)
					{
						// Upper mode narrows to the first item that compares greater. On 1,3,5,7
						// with value 5 over 0..3, it tests 3 at 1, then 5 at 2, and returns 3; if
						// no item is greater, the result is AEnd.
						if (num2 > 0)
						{
							AEnd = num3;
						}
						else
						{
							AStart = num3 + 1;
						}
					}
					else if (num2 < 0)
					{
						AStart = num3;
					}
					else
					{
						AEnd = num3 - 1;
					}
				}
				while (AStart != AEnd);
			}
			return AStart;
		}

		/// <summary>
		/// Searches the whole array; an empty array yields the range 0..0 through Max and returns 0
		/// without any comparison.
		/// </summary>
		internal static int ArrayFindBound(bool ALower, TLMDArrayFunc AOps)
		{
			int num = 0;
			num = AOps.Invoke(-1, -1, TLMDArrayOperation.aoGetSize);
			return ArrayFindBound(0, Borland.Vcl.Math.Unit.Max(0, num - 1), ALower, AOps);
		}

		/// <summary>
		/// These four wrappers only fix ALower: true for the lower bound, false for the upper
		/// bound.
		/// </summary>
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

		//IntArr

		internal static void IntArraySwap(int I1, int I2, int[] Arr)
		{
			int num = Arr[I1];
			Arr[I1] = Arr[I2];
			Arr[I2] = num;
		}

		/// <summary>
		/// Same contract as the char[] overload: a zero count skips all checks, and overlapping
		/// ranges in one array are handled by Array.Copy, which the int delete and insert routines
		/// depend on.
		/// </summary>
		public static void ZALNETORIntArrayCopy(ref int[] ASrc, int AStart, ref int[] ADst, int ADstStart, int ACount)
		{
			if (ACount == 0)
			{
				return;
			}
			CheckArrCopy(ASrc != null ? ASrc.Length : 0, AStart, ADst != null ? ADst.Length : 0, ADstStart, ACount);
			Array.Copy(ASrc, AStart, ADst, ADstStart, ACount);
		}

		/// <summary>
		/// Removes ACount items at AIdx and replaces Arr with a new array of the remaining length;
		/// a zero count returns before the range check. a,b,c,d,e with AIdx 1, ACount 2 becomes
		/// a,d,e,d,e after the shift, then a,d,e after truncation.
		/// </summary>
		public static void ZALNETORIntArrayDelete(int AIdx, int ACount, ref int[] Arr)
		{
			int num = 0;
			if (ACount == 0)
			{
				return;
			}
			num = Arr != null ? Arr.Length : 0;
			CheckArrDelete(AIdx, ACount, num);
			// When the deleted range reaches the end, the copy count is 0, so ZALNETORIntArrayCopy
			// returns before its checks, which would otherwise see a source start equal to the
			// length.
			ZALNETORIntArrayCopy(ref Arr, AIdx + ACount, ref Arr, AIdx, num - (AIdx + ACount));
			int[] dst;
            // A result length of zero gets an empty array rather than null.
            if (num - ACount <= 0)
			{
                dst = new int[0];
			}
			else
			{
                // Copies the first num - ACount items, which after the shift are exactly the kept
                // ones.
                int Len1 = num - ACount;
                int Len2 = Arr.Length;
                dst = new int[Len1];
                if (Len1 > 0 && Arr != null)
                {
                    if (Len2 > Len1)
                    {
                        Len2 = Len1;
                    }
                    if (Len2 > 0)
                    {
                        Array.Copy(Arr, dst, Len2);
                    }
                }
			}
            Arr = dst;
		}

		/// <summary>
		/// Inserts the single value AIns at AIdx, where AIdx may equal the length to append; a null
		/// Arr counts as empty, so AIdx 0 gives a one-item array. 10,20,30 with AIdx 1 and AIns 15
		/// grows to 10,20,30,0, shifts to 10,20,20,30, then gets 15 at index 1.
		/// </summary>
		public static void ZALNETORIntArrayInsertOne(int AIdx, int AIns, ref int[] Arr)
		{
			int num = 0;
			num = Arr != null ? Arr.Length : 0;
			if (!ZALNETORProcs.ZALNETORInRange(AIdx, 0, num))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AIdx });
			}
            int[] dst;
            int Len1 = num + 1;
            int Len2 = Arr != null ? Arr.Length : 0;
            dst = new int[Len1];
            if (Len1 > 0 && Arr != null)
            {
                if (Len2 > Len1)
                {
                    Len2 = Len1;
                }
                if (Len2 > 0)
                {
                    Array.Copy(Arr, dst, Len2);
                }
            }
            Arr = dst;
			// When appending, the count is zero, so this copy returns early without checks.
			ZALNETORIntArrayCopy(ref Arr, AIdx, ref Arr, AIdx + 1, num - AIdx);
			// Both branches write at AIdx, since the first applies only when AIdx equals num.
			if (AIdx == num)
			{
				Arr[num] = AIns;
			}
			else
			{
				Arr[AIdx] = AIns;
			}
		}

		/// <summary>
		/// Opens a gap of ACount at AIdx in a newly allocated array without clearing it. 1,2,3 with
		/// AIdx 1, ACount 2 becomes 1,2,3,0,0, then 1,2,3,2,3, so slots 1 and 2 keep copies of the
		/// moved items; only an append leaves zeros.
		/// </summary>
		public static void ZALNETORIntArrayInsert(int AIdx, int ACount, ref int[] Arr)
		{
			int num = 0;
			num = Arr != null ? Arr.Length : 0;
			if (!ZALNETORProcs.ZALNETORInRange(AIdx, 0, num))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AIdx });
			}
			int[] dst;
            int Len1 = num + ACount;
            int Len2 = Arr != null ? Arr.Length : 0;
            // A negative total length is clamped to an empty array.
            dst = new int[Len1 < 0 ? 0 : Len1];
            if (Len1 > 0 && Arr != null)
            {
                if (Len2 > Len1)
                {
                    Len2 = Len1;
                }
                if (Len2 > 0)
                {
                    Array.Copy(Arr, dst, Len2);
                }
            }
            Arr = dst;
			num += ACount;
			ZALNETORIntArrayCopy(ref Arr, AIdx, ref Arr, AIdx + ACount, num - AIdx - ACount);
		}

		/// <summary>
		/// Binary search on the sign of Arr[mid] - AVal. Unlike ArrayFindBound, both bounds must
		/// lie within 0 and length - 1, and an empty or null array gives the bounds 0 and -1. Lower
		/// mode returns the first index whose item is at least AVal, upper mode the first whose
		/// item exceeds AVal; either returns AEnd when no item qualifies.
		/// </summary>
		internal static int IntArrayFindBound(int AStart, int AEnd, int AVal, [In] int[] Arr, bool ALower)
		{
			int num = Arr != null ? Arr.Length : 0;
			if (!ZALNETORProcs.ZALNETORInRange(AStart, 0, num - 1))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AStart });
			}
			if (!ZALNETORProcs.ZALNETORInRange(AEnd, 0, num - 1))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AEnd });
			}
			if (AStart < AEnd)
			{
				do
				{
					// The midpoint rounds down, and Min and Max keep both ends inside
					// AStart..AEnd. On 1,3,5,7 with AVal 5, lower mode returns 2 and upper mode
					// returns 3.
					int num2 = (AStart + AEnd) / 2;
					int num3 = Arr[num2] - AVal;
					if (!ALower)
					{
						if (num3 > 0)
						{
                            AEnd = Borland.Vcl.Math.Unit.Max(AStart, num2);
						}
						else
						{
                            AStart = Borland.Vcl.Math.Unit.Min(AEnd, num2 + 1);
						}
					}
					else if (num3 < 0)
					{
                        AStart = Borland.Vcl.Math.Unit.Min(AEnd, num2 + 1);
					}
					else
					{
                        AEnd = Borland.Vcl.Math.Unit.Max(AStart, num2);
					}
				}
				while (AStart < AEnd);
			}
			return AStart;
		}

		/// <summary>
		/// Covers the whole array; for an empty or null array, AEnd becomes -1.
		/// </summary>
		internal static int IntArrayFindBound(int AVal, [In] int[] Arr, bool ALower)
		{
            return IntArrayFindBound(0, (Arr != null ? Arr.Length : 0) - 1, AVal, Arr, ALower);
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
		/// Returns the lower-bound index only when its item equals AVal, otherwise -1. The equality
		/// test also catches the fallback to AEnd when every item is smaller.
		/// </summary>
		public static int ZALNETORIntArrayBinarySearch(int AStart, int AEnd, int AVal, [In] int[] Arr)
		{
			int num = ZALNETORIntArrayLowerBound(AStart, AEnd, AVal, Arr);
			if (Arr[num] != AVal)
			{
				num = -1;
			}
			return num;
		}

		/// <summary>
		/// Returns -1 for an empty or null array without reaching the range checks.
		/// </summary>
		public static int ZALNETORIntArrayBinarySearch(int AVal, [In] int[] Arr)
		{
			int num;
			if ((Arr != null ? Arr.Length : 0) > 0)
			{
				num = ZALNETORIntArrayBinarySearch(0, (Arr != null ? Arr.Length : 0) - 1, AVal, Arr);
			}
			else
			{
				num = -1;
			}
			return num;
		}

		/// <summary>
		/// Same selection sort as ZALNETORArrayShortSort, comparing the int values directly.
		/// </summary>
		public static void ZALNETORIntArrayShortSort(int AStart, int AEnd, int[] Arr)
		{
			// A null array counts as length 0 for the range checks.
			int num = Arr != null ? Arr.Length : 0;
			if (!ZALNETORProcs.ZALNETORInRange(AStart, 0, num - 1))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AStart });
			}
			if (!ZALNETORProcs.ZALNETORInRange(AEnd, 0, num - 1))
			{
				throw ExceptionHelper.CreateFmt(EInvalidArgument.__n54c279808e3554130091cc44.__nb235c1e93c71e7796b98d39c, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds"), new object[] { AEnd });
			}
			while (AEnd > AStart)
			{
				int num2 = AStart;
				int num3 = AStart;
				int num4 = AEnd;
				int num5 = num3;
				if (num4 >= num5)
				{
					num4++;
					do
					{
						if (Arr[num5] > Arr[num2])
						{
							num2 = num5;
						}
						num5++;
					}
					while (num5 != num4);
				}
				IntArraySwap(num2, AEnd, Arr);
				AEnd--;
			}
		}

        /// <summary>
        /// Empty; the static constructor calls it as its last step, and further calls do nothing.
        /// </summary>
        public static void InitializeArrayUtils()
        {
        }
    }
}
