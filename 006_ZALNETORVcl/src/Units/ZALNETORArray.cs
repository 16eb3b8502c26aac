/*
 * Sorts an object array in place with a quicksort driven by a caller-supplied compare delegate,
 * and raises the list's index-out-of-bounds error. QuickSort passes Cargo unchanged to every
 * comparison, so callers can give the delegate extra context. The static constructor runs the
 * class constructors of the units this one depends on, then calls the empty InitializeArrayUnit
 * hook.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORArray
	{
		internal static void RaiseOutOfBoundsError(int Ind)
		{
			// The exception is built from the index-out-of-bounds message template with Ind as its
			// only format argument, then thrown.
			throw Borland.Vcl.SysUtils.Unit.CreateFmt(LMDRTLConst.SLMDListIndexOutOfBounds, new object[] { Ind });
		}
		internal static void QuickSort([System.Runtime.InteropServices.InAttribute()] object[] SortList, int L, int R, TLMDArraySortCompare SCompare, [System.Runtime.InteropServices.InAttribute()] object Cargo)
		{
			int I;
			do
			{
				I = L;
				{
					int J = R;
					{
						// + binds tighter than >>, so the pivot is the middle element: for L = 0
						// and R = 4 it is SortList[2].
						object P = SortList[L + R >> 1];
						do
						{
							int Compar = SCompare(SortList[I], P, Cargo);
							int Compare = SCompare(SortList[J], P, Cargo);
							if (Compar < 0)
							{
								{
									do
									{
										I = I + 1;
										Compar = SCompare(SortList[I], P, Cargo);
									}
									while (!(Compar >= 0));
								}
							}
							if (Compare > 0)
							{
								{
									do
									{
										J = J - 1;
										Compare = SCompare(SortList[J], P, Cargo);
									}
									while (!(Compare <= 0));
								}
							}
							if (I > J)
							{
							}
							else
							{
								// swap within bounds:
								if (I != J)
								{
									if (Compar != 0 || Compare != 0)
									{
										object TmpData = SortList[I];
										SortList[I] = SortList[J];
										SortList[J] = TmpData;
									}
								}
								I = I + 1;
								J = J - 1;
							}
						}
						while (!(I > J));
					}
					if (L < J)
					{
						QuickSort(SortList, L, J, SCompare, Cargo);
					}
				}
				L = I;
			}
			while (!(I >= R));
		}
		public static void InitializeArrayUnit()
		{
		}
		static ZALNETORArray()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORArray).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(LMDRTLConst).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
			InitializeArrayUnit();
		}
	}
}
