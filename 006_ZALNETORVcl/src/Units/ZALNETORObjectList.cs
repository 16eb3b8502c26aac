/*
 * Gives a thrower for bad list indexes and two in-place quicksorts that differ only in the
 * comparer delegate type. Each sort works on an inclusive L..R range and passes Cargo unchanged to
 * every comparison. Loading the class starts its dependencies, then calls the empty
 * InitObjectList.
 */
using System;
namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORObjectList
	{
		#region constants generation

		/// <summary>
		/// Buffer size for the list
		/// </summary>
		public const System.UInt16 AlignMem = 1280; //{ Buffer size }
		#endregion


		#region methods generation

		static ZALNETORObjectList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObjectList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDRTLConst).TypeHandle);
			ZALNETORObjectList.InitObjectList();
		}

		/// <summary>
		/// Raises an index out of bounds exception
		/// </summary>
		internal static void RaiseOutOfBoundsError(int Ind)
		{
			// The format text comes from Unit.__n1ed976cf218efd4876055e6d, given LMDRTLConst and
			// the SLMDListIndexOutOfBounds key, and Ind is its one argument. The method always
			// throws, so control never returns to the caller.
			throw ZalnetorException.CreateFmt(ZalnetorException.ZalnetorExceptionFactory.nq, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:SLMDListIndexOutOfBounds"), new object[] { Ind });
		}


		/// <summary>
		/// Sort function
		/// </summary>
		internal static void QuickSortC(object[] SortList, int L, int R, TLMDListSortCompareEx SCompare, [System.Runtime.InteropServices.In] object Cargo)
		{
			//* Recursive "Extended Argument" QuickSort procedure
			int i, j;
			object C;
			do
			{
				i = L;
				j = R;
				// The pivot is the middle element of L..R. Callers must pass L <= R: with L = 0
				// and R = -1 the index (0 + -1) >> 1 is -1, and the array access throws.
				C = SortList[(L + R) >> 1];
				do
				{
					// Both scans are stopped by the pivot itself, so SCompare must return 0 when
					// an element is compared with itself; otherwise i or j can run past the range.
					while (SCompare(SortList[i], C, Cargo) < 0)
						i = i + 1;
					while (SCompare(SortList[j], C, Cargo) > 0)
						j = j - 1;
					if (i <= j)
					{
						if (i != j)
						{
							object T = SortList[i];
							SortList[i] = SortList[j];
							SortList[j] = T;
						}
						i = i + 1;
						j = j - 1;
					}
				}
				while (!(i > j));
				// Only the left part recurses; the right part, from i to R, is sorted by the outer
				// loop with L = i. Example with [3,1,2], L=0, R=2: pivot 1, one swap gives
				// [1,3,2], i=1, j=0. Next, L=1 with pivot 3 swaps to [1,2,3] with i=2, and the
				// loop ends because i >= R.
				if (L < j)
					QuickSortC(SortList, L, j, SCompare, Cargo);
				L = i;
			}
			while (!(i >= R));
		}


		/// <summary>
		/// Sort function
		/// </summary>
		internal static void QuickSort(object[] SortList, int L, int R, TLMDListSortCompare SCompare, [System.Runtime.InteropServices.In] object Cargo)
		{
			//* Recursive "Extended Argument" QuickSort procedure
			int i, j;
			object C;
			do
			{
				i = L;
				j = R;
				C = SortList[(L + R) >> 1];
				do
				{
					while (SCompare(SortList[i], C, Cargo) < 0)
						i = i + 1;
					while (SCompare(SortList[j], C, Cargo) > 0)
						j = j - 1;
					if (i <= j)
					{
						if (i != j)
						{
							object T = SortList[i];
							SortList[i] = SortList[j];
							SortList[j] = T;
						}
						i = i + 1;
						j = j - 1;
					}
				}
				while (!(i > j));
				if (L < j)
					QuickSort(SortList, L, j, SCompare, Cargo);
				L = i;
			}
			while (!(i >= R));
		}


		public static void InitObjectList()
		{
		}

		#endregion

	}
}
