/*
 * Provides list helpers. RaiseOutOfBoundsError throws an ELMDListError for a bad index. QuickSort
 * and QuickSortC sort a slice of an object array in place with a caller-supplied comparison
 * delegate, passing an opaque Cargo value to every comparison. The two sorts use one algorithm and
 * differ only in the delegate type they accept.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Math;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.LMDRTLConst;

namespace ZALNETOR.Vcl.ZALNETORObjectList
{
    public class Unit
    {

        public const ushort AlignMem = 1280;

        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
            Unit.Initialization();
        }

        internal static void RaiseOutOfBoundsError(int Ind)
        {
            // The message format is looked up under the key
            // "ZALNETOR.Vcl.LMDRTLConst:SLMDListIndexOutOfBounds" and formatted with Ind as its
            // only argument, and the method throws on every call.
            throw ELMDListError.CreateFmt(ELMDListError.cm.jt, Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDListIndexOutOfBounds"), new object[] { Ind });
        }

        /// <summary>
        /// Hoare-style quicksort on SortList[L..R] inclusive. L and R must be valid indexes, and
        /// the comparer must be consistent, because each inner scan stops only at the pivot or at
        /// an element on its far side. For example, with [3,1,2], L=0 and R=2, the pivot is 1 and
        /// swapping indexes 0 and 1 gives [1,3,2]; L then becomes 1, the pivot is 3, swapping
        /// indexes 1 and 2 gives [1,2,3], and the loop ends when I=2 is no longer below R.
        /// </summary>
        internal static void QuickSortC(object[] SortList, int L, int R, TLMDListSortCompareEx SCompare, [In] object Cargo)
        {
            int I;
            do
            {
                I = L;
                int J = R;
                // The pivot is the middle element, (L+R)>>1, so L=0 and R=2 pick index 1; P holds
                // the object itself, so later swaps that move it do not change what is compared
                // against.
                object P = SortList[(L + R) >> 1];

                do
                {
                    while (SCompare(SortList[I], P, Cargo) < 0)
                        I++;

                    while (SCompare(SortList[J], P, Cargo) > 0)
                        J--;

                    if (I <= J)
                    {
                        if (I != J)
                        {
                            object T = SortList[I];
                            SortList[I] = SortList[J];
                            SortList[J] = T;
                        }

                        I++;
                        J--;
                    }
                }
                while (I <= J);

                if (L < J)
                    QuickSortC(SortList, L, J, SCompare, Cargo);

                L = I;
            }

            while (I < R);
        }

        /// <summary>
        /// Same partition and loop as QuickSortC, but with a TLMDListSortCompare instead of a
        /// TLMDListSortCompareEx.
        /// </summary>
        internal static void QuickSort(object[] SortList, int L, int R, TLMDListSortCompare SCompare, [In] object Cargo)
        {
            int I;
            do
            {
                I = L;
                int J = R;
                object P = SortList[(L + R) >> 1];

                do
                {
                    while (SCompare(SortList[I], P, Cargo) < 0)
                        I++;

                    while (SCompare(SortList[J], P, Cargo) > 0)
                        J--;

                    if (I <= J)
                    {
                        if (I != J)
                        {
                            object T = SortList[I];
                            SortList[I] = SortList[J];
                            SortList[J] = T;
                        }

                        I++;
                        J--;
                    }
                }
                while (I <= J);

                if (L < J)
                    QuickSort(SortList, L, J, SCompare, Cargo);

                L = I;
            }

            while (I < R);
        }

        public static void Initialization()
        {

        }
    }
}
