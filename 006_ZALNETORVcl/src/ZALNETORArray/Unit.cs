/*
 * Sorts object arrays in place with a comparison supplied by the caller, and raises the shared
 * out-of-range error for list indexes. QuickSort recurses on the left partition and loops on the
 * right one, passing Cargo unchanged to every comparison. The static constructor runs the listed
 * units' class constructors before the empty Initialize.
 */
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.Graphics;
using Borland.Delphi;
using Borland.Vcl.SysUtils;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.LMDRTLConst;
namespace ZALNETOR.Vcl.ZALNETORArray
{
	public class Unit
	{
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			Initialize();
		}
		/// <summary>
		/// Puts the bad index into the format arguments of an error message that is fetched by
		/// resource name, then throws, so it never returns.
		/// </summary>
		internal static void RaiseOutOfBoundsError(int Ind)
		{
			object[] parms;
			parms = new object[] { Ind } ;
			throw ELMDArrayError.CreateFmt(ELMDArrayError.bz.jh, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDListIndexOutOfBounds"), parms);
		}
		/// <summary>
		/// Sorts SortList[L..R] inclusive, and L and R must be valid indexes. Trace for [3,1,2]
		/// with L=0 and R=2: the pivot is 1 and a swap gives [1,3,2]. Then L=1, the pivot is 3 and
		/// a swap gives [1,2,3], and the loop ends when L reaches R.
		/// </summary>
		internal static void QuickSort([System.Runtime.InteropServices.In] object[] SortList, int L, int R, TLMDArraySortCompare SCompare, [System.Runtime.InteropServices.In] object Cargo)
		{
			int I = 0;
			int J = 0;
			object P = null;
			do
			{
				I = L;
				J = R;
				// The pivot is copied out as a value, so later swaps do not change it, and both
				// scans below stop at any element equal to it.
				P = SortList[((L + R) >> 1)];
				do
				{
					var CompareI = SCompare(SortList[I], P, Cargo);
					var CompareJ = SCompare(SortList[J], P, Cargo);
					if (CompareI < 0)
						do
						{
							I = I + 1;
							CompareI = SCompare(SortList[I], P, Cargo);
						}
						while (CompareI < 0);
					if (CompareJ > 0)
						do
						{
							J = J - 1;
							CompareJ = SCompare(SortList[J], P, Cargo);
						}
						while (CompareJ > 0);
					if (I <= J)
					{
						if (I != J)
						{
							// When both elements compare equal to the pivot, they are left in
							// place, because swapping them would not change the order.
							if ((CompareI != 0) || (CompareJ != 0))
							{
								var T = SortList[I];
								SortList[I] = SortList[J];
								SortList[J] = T;
							}
						}
						I = I + 1;
						J = J - 1;
					}
				}
				while (!(I > J));
				if (L < J)
					QuickSort(SortList, L, J, SCompare, Cargo);
				L = I;
			}
			while (!(I >= R));
		}
		public static void Initialize()
		{
		}
	}
}
