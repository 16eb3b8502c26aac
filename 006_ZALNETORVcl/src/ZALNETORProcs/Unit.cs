/*
 * Gathers static helpers in the partial class Unit: horizontal layout of rectangle groups,
 * rectangle and point geometry, bit and integer utilities, marshaling between structures, bytes
 * and unmanaged memory, reflection access by member name, an LZ-style block compressor with a
 * length-prefixed stream format, and Windows shell, menu and keyboard helpers. ZALNETORAlignRects
 * groups entries into per-alignment TLists, places each group, writes the rectangles back by
 * original index and frees the lists. Saving cuts a stream into chunks for LMDLZRWCompress, which
 * probes FindLZMatch; loading reverses this through LMDLZRWDecompress. The private Copy and Delete
 * follow 1-based, range-clamped string rules.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORTypes;
using Windows = Borland.Vcl.Windows.Unit;
using ShellAPI = Borland.Vcl.ShellAPI.Unit;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.ShellAPI;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
namespace ZALNETOR.Vcl.ZALNETORProcs
{
    
    public partial class Unit
    {
        public const ushort MaxBufferSize = 32767;
        /// <summary>
        /// Both compressed-stream routines allocate MaxBufferIndex + 1 bytes per work buffer, and
        /// saving reads at most MaxBufferIndex source bytes per block, so the stored fallback of
        /// LMDLZRWCompress, which writes SourceSize + 1 bytes, still fits in Dest.
        /// </summary>
        public const ushort MaxBufferIndex = 32781;
        /// <summary>
        /// Runs InitUnits once, before the first member of Unit is used.
        /// </summary>
        static Unit()
        {
            InitUnits();
        }
        #region Helper procedures

        /// <summary>
        /// Sort comparer that orders AlignItems ascending by the alignRect.index field of the
        /// rectangle, not by the array position kept in AlignItem.index; the sign of the difference
        /// is what TList.Sort reads.
        /// </summary>
        internal static int CompareAlignRects(object Item1, object Item2)
        {
            return ((AlignItem)Item1).alignRect.index - ((AlignItem)Item2).alignRect.index;
        }
        /// <summary>
        /// Wraps a rectangle together with its position in the caller's array, so
        /// WriteBackAlignRects can return it to the same slot; alignIndex selects the group list,
        /// which must already exist in frame.list.
        /// </summary>
        internal static void AddAlignRectItem(ref RectListFrame frame, int alignIndex, TLMDAlignRect anItem, int index)
        {
            TList list = frame.list[alignIndex] as TList;
            AlignItem item = new AlignItem();
            item.alignRect = anItem;
            item.index = index;
            list.Add(item);
        }
        internal static void SortAlignRects(TList l)
        {
            l.Sort(CompareAlignRects);
        }

        /// <summary>
        /// The widest rectangle of the list.
        /// </summary>
        internal static int MaxWidth(TList l)
        {
            // Starting at 0 means an empty list reports width 0 and a rectangle with negative
            // width never becomes the maximum.
            int W = 0;
            for (int i = 0; i < l.Count; i++)
            {
                TLMDAlignRect r = ((AlignItem)l[i]).alignRect;
                if (r.rect.Right - r.rect.Left > W)
                    W = r.rect.Right - r.rect.Left;
            }
            return W;
        }

        /// <summary>
        /// Moves every rectangle of the list to start at x, keeping its width, so the list forms one
        /// column.
        /// </summary>
        internal static void PlaceVert(int x, TList l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                AlignItem item = (AlignItem)l[i];
                // The width is measured before Left is overwritten; taking it afterwards would
                // measure from the new Left.
                int W = item.alignRect.rect.Right - item.alignRect.rect.Left;
                item.alignRect.rect.Left = x;
                item.alignRect.rect.Right = x + W;
            }
        }

        /// <summary>
        /// Every rectangle in the group gets the same Left, taken from the widest one. Example:
        /// inRect.Right 200, widths 50 and 30, so both start at 150; the 50-wide one ends at 200
        /// and the 30-wide one at 180.
        /// </summary>
        internal static void AlignRectsRight(ref RectListFrame frame, TList l)
        {
            int W = MaxWidth(l);
            PlaceVert(frame.inRect.Right - W, l);
        }

        internal static void AlignRectsCenter(ref RectListFrame frame, TList l)
        {
            // Example: inRect from 0 to 200 and widest width 50 give a Left of 0 + (200 - 50) / 2
            // = 75; a 30-wide member of the same group also starts at 75, so only the widest is
            // exactly centred.
            int W = MaxWidth(l);
            // The offset is half the space left over, measured from inRect.Left.
            W = frame.inRect.Left + (frame.inRect.Right - frame.inRect.Left - W) / 2;
            PlaceVert(W, l);
        }

        /// <summary>
        /// Copies each item's rectangle into the array slot recorded by AddAlignRectItem, so the
        /// array keeps its original order whatever order the list was sorted in. An empty list
        /// leaves the array untouched.
        /// </summary>
        internal static void WriteBackAlignRects(ref TLMDAlignRect[] a, TList l)
        {
            int last = default;
            int i = default;
            i = 0;
            last = l.Count - 1;
            if (last >= i)
            {
                last++;
                do
                {
                    a[((AlignItem)l[i]).index] = ((AlignItem)l[i]).alignRect;
                    i = i + 1;
                }
                while (i != last);
            }
        }

        /// <summary>
        /// Frees every AlignItem and then the group list itself; the slot in frame.list still
        /// refers to the freed list afterwards, so it must not be read again.
        /// </summary>
        internal static void FreeAlignList(ref RectListFrame frame, int alignIndex)
        {
            int last = default;
            int i = default;
            TList l = frame.list[alignIndex] as TList;
            i = 0;
            last = l.Count - 1;
            if (last >= i)
            {
                last++;
                do
                {
                    TObjectHelper.Free(l[i]);
                    i = i + 1;
                }
                while (i != last);
            }
            l.Free();
        }

        /// <summary>
        /// Delphi-style 1-based substring: an Index below 1 counts as 1, Count is cut to the
        /// characters that remain, and a null string, Count of 0 or less, or Index past the end
        /// give "". Example: Copy("abcdef", 3, 10) returns "cdef".
        /// </summary>
        private static string Copy(string S, int Index, int Count)
        {
            int len = S != null ? S.Length : 0;
            if (Index < 1)
                Index = 1;
            if (Count <= 0 || Index > len)
                return "";
            if (Count > len - Index + 1)
                Count = len - Index + 1;
            return S.Substring(Index - 1, Count);
        }

        /// <summary>
        /// Delphi-style 1-based removal: an Index outside the string or a Count of 0 or less leaves
        /// S as it is, and Count is cut to what remains. Example: Delete("abcdef", 5, 10) leaves
        /// "abcd".
        /// </summary>
        private static void Delete(ref string S, int Index, int Count)
        {
            int len = S != null ? S.Length : 0;
            if (Index < 1 || Index > len || Count <= 0)
                return;
            if (Count > len - Index + 1)
                Count = len - Index + 1;
            S = S.Remove(Index - 1, Count);
        }

        #endregion Helper procedures

        #region Alignment procedures

        /// <summary>
        /// Lays out the rectangles of a horizontally inside inRect according to each entry's align
        /// value: left-aligned ones start at inRect.Left, right-aligned ones end at inRect.Right by
        /// the group's widest width, centred ones are centred by that width. Only Left and Right
        /// change; Top and Bottom keep their values, and each result goes back into its own array
        /// slot.
        /// </summary>
        public static void ZALNETORAlignRects(TRect inRect, ref TLMDAlignRect[] a)
        {
            RectListFrame frame = new RectListFrame();
            TLMDRectAlignment align = default;
            int i = default;
            int last = default;
            frame.inRect = inRect;
            frame.list = new TList();
            try
            {
                // One TList per alignment value from raLeft to raRight, added in enum order, so
                // frame.list is indexed by the integer value of the alignment; AddAlignRectItem
                // and the placement calls below rely on that.
                for (align = TLMDRectAlignment.raLeft; align <= TLMDRectAlignment.raRight; align++)
                    frame.list.Add(new TList());
                i = 0;
                // A null or empty array gives last = -1, so no items are added and the placement
                // steps work on empty lists.
                last = (a != null ? a.Length : 0) - 1;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        AddAlignRectItem(ref frame, (int)a[i].align, a[i], i);
                        i = i + 1;
                    }
                    while (i != last);
                }
                for (align = TLMDRectAlignment.raLeft; align <= TLMDRectAlignment.raRight; align++)
                    SortAlignRects(frame.list[(int)align] as TList);
                PlaceVert(frame.inRect.Left, frame.list[(int)TLMDRectAlignment.raLeft] as TList);
                AlignRectsRight(ref frame, frame.list[(int)TLMDRectAlignment.raRight] as TList);
                AlignRectsCenter(ref frame, frame.list[(int)TLMDRectAlignment.raCenter] as TList);
                // Write-back must come before FreeAlignList for each group, because freeing
                // destroys the AlignItems that hold the placed rectangles.
                for (align = TLMDRectAlignment.raLeft; align <= TLMDRectAlignment.raRight; align++)
                {
                    WriteBackAlignRects(ref a, frame.list[(int)align] as TList);
                    FreeAlignList(ref frame, (int)align);
                }
            }
            finally
            {
                // The outer list is freed even if placement throws.
                frame.list.Free();
            }
        }

        /// <summary>
        /// Replaces each rectangle that IsRectEmpty reports as empty (zero or negative width or
        /// height) with the 1 by 1 rectangle at the origin; non-empty rectangles stay unchanged and
        /// a null array is skipped.
        /// </summary>
        public static void ZALNETORCheckRects(ref TLMDAlignRect[] a)
        {
            int i = default;
            int last = default;
            i = 0;
            last = (a != null ? a.Length : 0) - 1;
            if (last >= i)
            {
                last++;
                do
                {
                    if (Borland.Vcl.Types.Unit.IsRectEmpty(a[i].rect))
                        a[i].rect = Borland.Vcl.Types.Unit.Rect(0, 0, 1, 1);
                    i = i + 1;
                }
                while (i != last);
            }
        }

        /// <summary>
        /// Grows the rectangle by aValue on every side. Example: (10, 10, 20, 20) with aValue 2
        /// becomes (8, 8, 22, 22); a negative aValue shrinks it.
        /// </summary>
        public static TRect ZALNETORExpandRect(TRect aRect, int aValue)
        {
            TRect rect = aRect;
            Unit.ZALNETORAdjustRectExt(ref rect, -aValue, -aValue, aValue, aValue);
            return rect;
        }

        /// <summary>
        /// Moves only the right and bottom edges, so the rectangle is resized while its top-left
        /// corner stays put.
        /// </summary>
        public static void ZALNETORAdjustRect(ref TRect aRect, int dx, int dy)
        {
            aRect.Right = aRect.Right + dx;
            aRect.Bottom = aRect.Bottom + dy;
        }

        /// <summary>
        /// Shifts each edge by its own amount; ZALNETORExpandRect passes negative values for the
        /// left and top edges to push them outwards.
        /// </summary>
        public static void ZALNETORAdjustRectExt(ref TRect aRect, int dx, int dy, int dx1, int dy1)
        {
            aRect.Left = aRect.Left + dx;
            aRect.Top = aRect.Top + dy;
            aRect.Right = aRect.Right + dx1;
            aRect.Bottom = aRect.Bottom + dy1;
        }

        /// <summary>
        /// Scales srcRect to the largest size that fits destRect while keeping its aspect ratio,
        /// and places it at the top-left of destRect. Example: a 100 by 50 source and a 200 by 200
        /// destination give ratio min(2, 4) = 2, so the result is 200 by 100 at destRect.Left,
        /// destRect.Top.
        /// </summary>
        public static TRect ZALNETORAffineRect(TRect srcRect, TRect destRect)
        {
            int srcW = srcRect.Right - srcRect.Left;
            int srcH = srcRect.Bottom - srcRect.Top;
            double ratio = default;
            int destW = destRect.Right - destRect.Left;
            int destH = destRect.Bottom - destRect.Top;
            // A zero source width makes its ratio infinite (with a positive destination width), so
            // the height ratio decides; the same holds the other way round.
            ratio = ZALNETORMinR((double)destW / (double)srcW, (double)destH / (double)srcH);
            TRect rect = default;
            // The checked conversion throws OverflowException if a scaled size is NaN or does not
            // fit an int.
            Windows.SetRect(out rect, 0, 0, checked((int)System.Math.Round(srcW * ratio)), checked((int)System.Math.Round(srcH * ratio)));
            Borland.Vcl.Types.Unit.OffsetRect(ref rect, destRect.Left, destRect.Top);
            return rect;
        }

        /// <summary>
        /// True only when both the top-left and bottom-right corners lie in second. PtInRect
        /// excludes the right and bottom edges, so a rectangle equal to second is not reported as
        /// inside.
        /// </summary>
        public static bool ZALNETORRectinRect(TRect first, TRect second)
        {
            bool isInside = default;
            isInside = false;
            if ((Borland.Vcl.Types.Unit.PtInRect(second, first.TopLeft)) && Borland.Vcl.Types.Unit.PtInRect(second, first.BottomRight))
            {
                isInside = true;
            }
            return isInside;
        }

        /// <summary>
        /// Centres a WS by HS box in a WT by HT area, starting at 0,0 of that area. Example: WS 50
        /// and WT 200 give Left 75 and Right 125. When the box is larger, Left is clamped to 0 and
        /// Right to WT, so WS 300 and WT 200 give 0 to 200.
        /// </summary>
        public static void ZALNETORCenterRects(int WS, int WT, int HS, int HT, ref TRect R)
        {
            R.Left = System.Math.Max(WT / 2 - WS / 2, 0);
            R.Right = System.Math.Min(R.Left + WS, WT + R.Left);
            R.Top = System.Math.Max(HT / 2 - HS / 2, 0);
            R.Bottom = System.Math.Min(R.Top + HS, HT + R.Top);
        }

        public static int ZALNETORRectWidth(TRect ARect)
        {
            return ARect.Right - ARect.Left;
        }

        public static int ZALNETORRectHeight(TRect ARect)
        {
            return ARect.Bottom - ARect.Top;
        }

        public static void ZALNETORGetRectWH(TRect srcRect, ref int w, ref int h)
        {
            w = srcRect.Right - srcRect.Left;
            h = srcRect.Bottom - srcRect.Top;
        }

        public static bool ZALNETORRectEquals(TRect R1, TRect R2)
        {
            return !((R1.Left != R2.Left) || R1.Right != R2.Right || R1.Top != R2.Top || R1.Bottom != R2.Bottom);
        }

        public static void ZALNETORCalcRotRect(ref TRect aRect, int anAngle)
        {
            int X1 = default;
            int Y1 = default;
            double angle = default;
            double sinus = default;
            double cosinus = default;
            int a = default;
            int b = default;
            int px1 = default;
            int px2 = default;
            int px3 = default;
            int px4 = default;
            int py1 = default;
            int py2 = default;
            int py3 = default;
            int py4 = default;
            //Calculates a new rectangle which can put a anAngle rotated copy of aRect into smallest possible size.
            //anAngle - angle of rotation (given in degree between 0 and 360)
            if (anAngle != 0)
            {
                // The four corners are rotated about the centre (X1, Y1) with half-width a and
                // half-height b; integer halving drops an odd pixel. Example: 100 by 50 at 90
                // degrees gives a = 50, b = 25, x offsets of plus or minus 25 and y offsets of
                // plus or minus 50, so the box is 50 by 100.
                angle = anAngle * (System.Math.PI / 180.00);
                a = (aRect.Right - aRect.Left) / 2;
                b = (aRect.Bottom - aRect.Top) / 2;
                X1 = aRect.Left + a;
                Y1 = aRect.Top + b;
                sinus = Borland.Delphi.System.Unit.Sin(angle);
                cosinus = Borland.Delphi.System.Unit.Cos(angle);
                px1 = (int)(X1 - checked((long)System.Math.Round(a * cosinus - b * sinus)));
                px2 = (int)(X1 - checked((long)System.Math.Round(a * cosinus + b * sinus)));
                px3 = (int)(X1 + checked((long)System.Math.Round(a * cosinus + b * sinus)));
                px4 = (int)(X1 + checked((long)System.Math.Round(a * cosinus - b * sinus)));
                py1 = (int)(Y1 + checked((long)System.Math.Round(a * sinus - b * cosinus)));
                py2 = (int)(Y1 + checked((long)System.Math.Round(a * sinus + b * cosinus)));
                py3 = (int)(Y1 - checked((long)System.Math.Round(a * sinus + b * cosinus)));
                py4 = (int)(Y1 - checked((long)System.Math.Round(a * sinus - b * cosinus)));
                aRect.Left = Unit.ZALNETORMin(px1, px2, px3, px4);
                aRect.Right = Unit.ZALNETORMax(px1, px2, px3, px4);
                aRect.Top = Unit.ZALNETORMin(py1, py2, py3, py4);
                aRect.Bottom = Unit.ZALNETORMax(py1, py2, py3, py4);
                // Moving the bounding box to the origin keeps only its size; with anAngle 0 the
                // branch is skipped and the rectangle keeps its position too.
                Borland.Vcl.Types.Unit.OffsetRect(ref aRect, -aRect.Left, -aRect.Top);
            }
        }

        /// <summary>
        /// Picks a base by quadrant of Anangle and then adds AHeight times the sine of the angle.
        /// Example: 90 gives base 0 plus AHeight; 180 gives base round(AWidth * sin 90) = AWidth
        /// plus 0. Angles from 0 to 90, and any outside 0 to 359, keep base 0.
        /// </summary>
        public static int ZALNETORRotatedXPos(int Anangle, int AWidth, int AHeight)
        {
            int xPos = default;
            double angle = default;
            xPos = 0;
            angle = Borland.Delphi.System.Unit.Sin(Anangle * System.Math.PI / 180.00);
            switch (Anangle)
            {
                case int case0 when 91 <= case0 && case0 <= 180:
                    xPos = (int)checked((long)System.Math.Round(AWidth * Borland.Delphi.System.Unit.Sin((Anangle - 90) * System.Math.PI / 180.00)));
                    break;
                case int case1 when 181 <= case1 && case1 <= 270:
                    xPos = AWidth;
                    break;
                case int case2 when 271 <= case2 && case2 <= 359:
                    xPos = (int)(AWidth + checked((long)System.Math.Round(AWidth * Borland.Delphi.System.Unit.Sin((Anangle - 90) * System.Math.PI / 180.00))));
                    break;
            }
            xPos = (int)checked((long)System.Math.Round(xPos + AHeight * angle));
            return xPos;
        }

        /// <summary>
        /// Picks a base by quadrant and then adds AHeight times the cosine of the angle. Example: 0
        /// gives base 0 plus AHeight; 180 gives base AHeight plus AHeight * -1, so 0. Angles from
        /// 271 to 359, and any outside 0 to 359, keep base 0.
        /// </summary>
        public static int ZALNETORRotatedYPos(int Anangle, int AWidth, int AHeight)
        {
            int yPos = default;
            double angle = default;
            yPos = 0;
            angle = Borland.Delphi.System.Unit.Cos(Anangle * System.Math.PI / 180.00);
            switch (Anangle)
            {
                case int case3 when 0 <= case3 && case3 <= 90:
                    yPos = (int)checked((long)System.Math.Round(AHeight * Borland.Delphi.System.Unit.Sin(Anangle * System.Math.PI / 180.00)));
                    break;
                case int case4 when 91 <= case4 && case4 <= 180:
                    yPos = AHeight;
                    break;
                case int case5 when 181 <= case5 && case5 <= 270:
                    yPos = (int)(AHeight + checked((long)System.Math.Round(AHeight * Borland.Delphi.System.Unit.Sin(Anangle * System.Math.PI / 180.00))));
                    break;
            }
            yPos = (int)checked((long)System.Math.Round(yPos + AHeight * angle));
            return yPos;
        }

        #endregion Alignment procedures

        /// <summary>
        /// Sums the X and Y of all points except the last one and divides each sum by that count
        /// with integer division. Example: (0,0), (10,20), (0,0) gives Mid (5, 10). An array of
        /// exactly one point leaves Mid unchanged.
        /// </summary>
        public static void ZALNETORMidpoint(TPoint[] X, ref TPoint Mid)
        {
            int i = default;
            int x1 = default;
            int x2 = default;
            int last = default;
            if ((X != null ? X.Length : 0) - 1 != 0)
            {
                x1 = 0;
                x2 = 0;
                i = 0;
                last = (X != null ? X.Length : 0) - 1 - 1;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        x1 = x1 + X[i].X;
                        x2 = x2 + X[i].Y;
                        i = i + 1;
                    }
                    while (i != last);
                }
                Mid.X = x1 / ((X != null ? X.Length : 0) - 1);
                Mid.Y = x2 / ((X != null ? X.Length : 0) - 1);
            }
        }

        /// <summary>
        /// Moves every point by dx, dy in place; a null or empty array is left alone.
        /// </summary>
        public static void ZALNETOROffsetPoints(ref TPoint[] X, int dx, int dy)
        {
            int a = default;
            int last = default;
            a = 0;
            last = (X != null ? X.Length : 0) - 1;
            if (last >= a)
            {
                last++;
                do
                {
                    X[a].X = X[a].X + dx;
                    X[a].Y = X[a].Y + dy;
                    a = a + 1;
                }
                while (a != last);
            }
        }

        /// <summary>
        /// Sets every point to (0, 0) in place; a null or empty array is left alone.
        /// </summary>
        public static void ZALNETORNullPoints(ref TPoint[] X)
        {
            int i = default;
            int last = default;
            i = 0;
            last = (X != null ? X.Length : 0) - 1;
            if (last >= i)
            {
                last++;
                do
                {
                    X[i].X = 0;
                    X[i].Y = 0;
                    i = i + 1;
                }
                while (i != last);
            }
        }

        /// <summary>
        /// Returns the largest argument by scanning from index 1 against X[0], so at least one
        /// argument is required; an empty array throws IndexOutOfRangeException.
        /// </summary>
        public static int ZALNETORMax(params int[] X)
        {
            int max = default;
            int i = default;
            int last = default;
            max = X[0];
            if (IntPtr.Size > 1)
            {
                i = 1;
                last = X.GetLength(0) - 1;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        if (X[i] > max)
                            max = X[i];
                        i = i + 1;
                    }
                    while (i != last);
                }
            }
            return max;
        }

        /// <summary>
        /// Returns the smallest argument by the same scan as ZALNETORMax, with the same need for at
        /// least one argument.
        /// </summary>
        public static int ZALNETORMin(params int[] X)
        {
            int min = default;
            int i = default;
            int last = default;
            min = X[0];
            if (IntPtr.Size > 1)
            {
                i = 1;
                last = X.GetLength(0) - 1;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        if (X[i] < min)
                            min = X[i];
                        i = i + 1;
                    }
                    while (i != last);
                }
            }
            return min;
        }

        /// <summary>
        /// Integer division truncates toward zero: (3, 4) gives 3 and (-3, -4) gives -3.
        /// </summary>
        public static int ZALNETORMidI(int x, int y)
        {
            return (x + y) / 2;
        }

        /// <summary>
        /// Floating-point version of ZALNETORMax; at least one argument is required.
        /// </summary>
        [return: Extended()]
        public static double ZALNETORMaxR(params double[] X)
        {
            double max = default;
            int i = default;
            int last = default;
            max = X[0];
            if (IntPtr.Size > 1)
            {
                i = 1;
                last = X.GetLength(0) - 1;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        if (X[i] > max)
                            max = X[i];
                        i = i + 1;
                    }
                    while (i != last);
                }
            }
            return max;
        }

        /// <summary>
        /// Floating-point version of ZALNETORMin; ZALNETORAffineRect uses it to choose the smaller
        /// scale ratio.
        /// </summary>
        [return: Extended()]
        public static double ZALNETORMinR(params double[] X)
        {
            double min = default;
            int i = default;
            int last = default;
            min = X[0];
            if (IntPtr.Size > 1)
            {
                i = 1;
                last = X.GetLength(0) - 1;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        if (X[i] < min)
                            min = X[i];
                        i = i + 1;
                    }
                    while (i != last);
                }
            }
            return min;
        }

        public static void ZALNETORSwapInt(ref int x, ref int y)
        {
            int temp = default;
            temp = x;
            x = y;
            y = temp;
        }

        public static void ZALNETORSwapString(ref string x, ref string y)
        {
            string temp = default;
            temp = x;
            x = y;
            y = temp;
        }

        /// <summary>
        /// Maps aPosition within aMinValue to aMaxValue onto 0 to 100, clamping values outside the
        /// range. Example: position 25 of 0 to 200 is 12.5, which Math.Round takes to the even 12.
        /// Equal bounds give an infinite or NaN quotient, and the checked conversion then throws.
        /// </summary>
        public static TLMDPercent ZALNETORGetPercentValue(long aPosition, long aMaxValue,
                                                     long aMinValue = 0)
        {
            long percent = default;
            percent = checked((long)System.Math.Round(((double)(aPosition - aMinValue) / (double)(aMaxValue - aMinValue)) * 100.00));
            if (percent < 0)
                percent = 0;
            if (percent > 100)
                percent = 100;
            return (TLMDPercent)(byte)percent;
        }

        /// <summary>
        /// Swaps the two bytes: 0x1234 becomes 0x3412; the shifted bits above 16 are dropped by the
        /// ushort cast.
        /// </summary>
        public static ushort ZALNETORSwapInt16(ushort w)
        {
            return (ushort)(w << 8 | w >> 8);
        }

        /// <summary>
        /// Reverses the byte order: 0x12345678 becomes 0x78563412. The uint cast makes the first
        /// shift logical, so the top byte comes down without copies of the sign bit.
        /// </summary>
        public static int ZALNETORSwapInt32(int i)
        {
            int v = Convert.ToInt32(i);
            return (int)((uint)v >> 24) | (v & 16711680) >> 16 << 8 | (v & 65280) >> 8 << 16 | (v & 255) << 24;
        }

        public static int ZALNETORSign(int a)
        {
            int sign = default;
            if (a < 0)
                sign = -1;
            else
                if (a > 0)
                    sign = 1;
                else
                    sign = 0;
            return sign;
        }

        /// <summary>
        /// Sets or clears one bit of holder without touching the others; a bit number above 7
        /// shifts outside the byte, so the value does not change.
        /// </summary>
        public static void ZALNETORSetBit(ref byte holder, byte bit, bool aValue)
        {
            if (aValue)
                holder = (byte)(holder | 1 << bit);
            else
                holder = (byte)(holder & ~(1 << bit));
        }

        /// <summary>
        /// Sets bits 0 through upTo inclusive and never clears any. Example: upTo 3 ORs 0x0F into
        /// Holder.
        /// </summary>
        public static void ZALNETORSetBitUpTo(ref byte Holder, byte upTo)
        {
            int i = default;
            int j = default;
            i = 0;
            j = upTo;
            if (j >= i)
            {
                j++;
                do
                {
                    Unit.ZALNETORSetBit(ref Holder, (byte)i, true);
                    i = i + 1;
                }
                while (i != j);
            }
        }

        /// <summary>
        /// True when the given bit of holder is 1.
        /// </summary>
        public static bool ZALNETORGetBit(byte holder, byte bit)
        {
            return (1 << bit & holder) == 1 << bit;
        }

        /// <summary>
        /// Multiplies ABase by itself AExp times; an AExp of 0 or less returns 1. Example: (2, 10)
        /// gives 1024.
        /// </summary>
        public static long ZALNETORExp(int ABase, int AExp)
        {
            long power = default;
            int i = default;
            int j = default;
            power = 1;
            i = 1;
            j = AExp;
            if (j >= i)
            {
                j = j - i + 1;
                do
                {
                    power = power * ABase;
                    j = j - 1;
                }
                while (0 != j);
            }
            return power;
        }

        public static string int_Ref(string Str)
        {
            return Str;
        }

        /// <summary>
        /// Turns an int value into an IntPtr holding the same number; nothing is allocated.
        /// </summary>
        public static IntPtr int_Ref(int V)
        {
            return (IntPtr)V;
        }

        /// <summary>
        /// Copies Str into a new unmanaged ANSI buffer and returns its address both as the result
        /// and through APtr; a null or empty string gives IntPtr.Zero. The buffer stays allocated
        /// until int_Free releases it.
        /// </summary>
        public static IntPtr int_RefA(string Str, ref IntPtr APtr)
        {
            IntPtr ptr = default;
            if (string.IsNullOrEmpty(Str))
                ptr = IntPtr.Zero;
            else
                ptr = Marshal.StringToHGlobalAnsi(Str);
            APtr = ptr;
            return ptr;
        }

        /// <summary>
        /// Same as the two-argument form without the out copy; the caller still owns the returned
        /// buffer.
        /// </summary>
        public static IntPtr int_RefA(string Str)
        {
            IntPtr ptr = default;
            Unit.int_RefA(Str, ref ptr);
            return ptr;
        }

        public static string int_RefW(string Str)
        {
            return Str;
        }

        /// <summary>
        /// Unicode counterpart of int_RefA: allocates an unmanaged copy of Str, or returns
        /// IntPtr.Zero for a null or empty string; release it with int_Free.
        /// </summary>
        public static IntPtr int_RefWI(string Str)
        {
            IntPtr ptr = default;
            if (!string.IsNullOrEmpty(Str))
                ptr = Marshal.StringToHGlobalUni(Str);
            else
                ptr = IntPtr.Zero;
            return ptr;
        }

        /// <summary>
        /// Releases each buffer from int_RefA or int_RefWI with FreeHGlobal, skipping IntPtr.Zero
        /// entries so empty-string results can be passed along with the rest.
        /// </summary>
        public static void int_Free(params IntPtr[] Lst)
        {
            int i = default;
            int last = default;
            i = 0;
            last = (Lst != null ? Lst.Length : 0) - 1;
            if (last >= i)
            {
                last++;
                do
                {
                    if (Lst[i] != IntPtr.Zero)
                        Marshal.FreeHGlobal(Lst[i]);
                    i = i + 1;
                }
                while (i != last);
            }
        }

        /// <summary>
        /// Copies the first Marshal.SizeOf(AType) bytes into a temporary unmanaged block and reads
        /// a structure of AType from it; Bytes must hold at least that many bytes. The block is
        /// freed in finally even if reading fails.
        /// </summary>
        public static object ZALNETORBytesToStructure(byte[] Bytes, Type AType)
        {
            object structure = default;
            int Size = Marshal.SizeOf(AType);
            IntPtr P = Marshal.AllocHGlobal(Size);
            try
            {
                Marshal.Copy(Bytes, 0, P, Size);
                structure = Marshal.PtrToStructure(P, AType);
            }
            finally
            {
                Marshal.FreeHGlobal(P);
            }
            return structure;
        }

        /// <summary>
        /// Returns "" for a null pointer, otherwise the string read with PtrToStringAuto with
        /// surrounding whitespace trimmed.
        /// </summary>
        public static string ZALNETORPtrToText(IntPtr APtr)
        {
            string text = default;
            if (APtr == IntPtr.Zero)
                text = "";
            else
                text = Borland.Vcl.SysUtils.Unit.Trim(Marshal.PtrToStringAuto(APtr));
            return text;
        }

        /// <summary>
        /// Serializes Struct to bytes and writes them one by one from address Ptr; a Ptr of 0
        /// writes nothing. The memory at Ptr must hold the whole byte array.
        /// </summary>
        public static void ZALNETORCopyStructToPtr(object Struct, int Ptr)
        {
            int i = default;
            byte[] B = default;
            int last = default;
            if (Ptr != 0)
            {
                B = Borland.Vcl.WinUtils.Unit.StructureToBytes(Struct);
                IntPtr P = (IntPtr)Ptr;
                i = 0;
                last = (B != null ? B.Length : 0) - 1;
                if (last >= i)
                {
                    last++;
                    do
                    {
                        Marshal.WriteByte(P, i, B[i]);
                        i = i + 1;
                    }
                    while (i != last);
                }
            }
        }

        /// <summary>
        /// True only when the first size bytes of both arrays match; the scan stops at the first
        /// difference. A size of 0 or less returns false, because isEqual starts false and the loop
        /// never runs.
        /// </summary>
        public static bool ZALNETORCompareBuffer(byte[] p1, byte[] p2, int size)
        {
            bool isEqual = default;
            int i = default;
            int last = default;
            isEqual = false;
            i = 0;
            last = size - 1;
            if (last >= i)
            {
                last++;
                do
                {
                    isEqual = p1[i] == p2[i];
                    if (!isEqual)
                        break;
                    i = i + 1;
                }
                while (i != last);
            }
            return isEqual;
        }

        /// <summary>
        /// Unmanaged version of the byte comparison with the same rules, including false for a size
        /// of 0 or less.
        /// </summary>
        public static bool ZALNETORCompareBuffer(IntPtr p1, IntPtr p2, int size)
        {
            bool isEqual = default;
            int i = default;
            int last = default;
            isEqual = false;
            i = 0;
            last = size - 1;
            if (last >= i)
            {
                last++;
                do
                {
                    isEqual = Marshal.ReadByte(p1, i) == Marshal.ReadByte(p2, i);
                    if (!isEqual)
                        break;
                    i = i + 1;
                }
                while (i != last);
            }
            return isEqual;
        }

        /// <summary>
        /// iOffset is zero-based and is turned into the 1-based index Copy expects. Example:
        /// "abcdef" with iLength 3 and iOffset 2 gives "cde"; lengths past the end are cut short.
        /// </summary>
        public static string ZALNETORWebBufToStr(string Buf, int iLength, int iOffset = 0)
        {
            return Copy(Buf, iOffset + 1, iLength);
        }

        public static Guid LMDGUIDFromString(string psz)
        {
            Guid guid = default;
            if (string.IsNullOrEmpty(psz))
                guid = Borland.Vcl.SysUtils.Unit.StringToGUID("00000000-0000-0000-0000-000000000000");
            else
                if (psz[0] == '{')
                guid = Borland.Vcl.SysUtils.Unit.StringToGUID(Copy(psz, 2, psz.Length - 2));
            else
                guid = Borland.Vcl.SysUtils.Unit.StringToGUID(psz);
            return guid;
        }

        /// <summary>
        /// Returns the number of bytes Stream.Write reports for the serialized structure, or 0 when
        /// Stream is null.
        /// </summary>
        public static int ZALNETORWriteStructToStream(TStream Stream, object Struct)
        {
            int written = default;
            if (Stream != null)
            {

                byte[] B = Borland.Vcl.WinUtils.Unit.StructureToBytes(Struct);

                written = Stream.Write(B, B != null ? B.Length : 0);
            }
            else
                written = 0;
            return written;
        }

        /// <summary>
        /// Reads Marshal.SizeOf(AType) bytes from the current stream position and turns them into a
        /// structure through ZALNETORBytesToStructure.
        /// </summary>
        public static object ZALNETORReadStructFromStream(TStream Stream, Type AType)
        {

            byte[] B = default;
            int Size = Marshal.SizeOf(AType);
            B = new byte[Size < 0 ? 0 : Size];
            Stream.Read(ref B, B.Length);
            return Unit.ZALNETORBytesToStructure(B, AType);
        }

        /// <summary>
        /// Returns the marshaled (unmanaged) size of the instance's runtime type, which can differ
        /// from its managed size.
        /// </summary>
        public static int ZALNETORSizeOfStruct(object Struct)
        {
            return Marshal.SizeOf(Struct.GetType());
        }

        public static int ZALNETORSizeOfStruct(Type AType)
        {
            return Marshal.SizeOf(AType);
        }

        /// <summary>
        /// Looks the property up on the runtime type of AInstance, including non-public instance
        /// properties. An unknown name leaves myPropInfo null, so the following call throws
        /// NullReferenceException.
        /// </summary>
        public static object ZALNETORGetProperty(object AInstance, string PropName)
        {
            Type MyType = default;
            PropertyInfo myPropInfo = default;
            MyType = AInstance.GetType();
            myPropInfo = MyType.GetProperty(PropName,
                                            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return myPropInfo.GetValue(AInstance, null);
        }

        /// <summary>
        /// Searches only the properties declared on APropClass itself (DeclaredOnly), which reaches
        /// members of a base class that the runtime type's lookup would not find or would resolve
        /// differently; the value is read from AInstance.
        /// </summary>
        public static object ZALNETORGetPropertyEx(object AInstance, [TAliasType(typeof(ClassReference))] ClassReference APropClass, string PropName)
        {
            PropertyInfo myPropInfo = default;
            myPropInfo = TObjectHelper.ClassInfo(APropClass).GetProperty(PropName,
                                                                         BindingFlags.Public | BindingFlags.NonPublic |
                                                                         BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return myPropInfo.GetValue(AInstance, null);
        }

        /// <summary>
        /// Writes the property found on the runtime type, public or not; an unknown name throws
        /// NullReferenceException at SetValue.
        /// </summary>
        public static void ZALNETORSetProperty(object AInstance, string PropName, object aValue)
        {
            PropertyInfo myPropInfo = default;
            myPropInfo = AInstance.GetType().GetProperty(PropName,
                                                         BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            myPropInfo.SetValue(AInstance, aValue, null);
        }

        /// <summary>
        /// Writes a property declared on APropClass itself, read back from AInstance; same lookup
        /// rules as ZALNETORGetPropertyEx.
        /// </summary>
        public static void ZALNETORSetPropertyEx(object AInstance, [TAliasType(typeof(ClassReference))] ClassReference APropClass, string PropName, object aValue)
        {
            PropertyInfo myPropInfo = default;
            myPropInfo = TObjectHelper.ClassInfo(APropClass).GetProperty(PropName,
                                                                         BindingFlags.Public | BindingFlags.NonPublic |
                                                                         BindingFlags.Instance | BindingFlags.DeclaredOnly);
            myPropInfo.SetValue(AInstance, aValue, null);
        }

        /// <summary>
        /// Reads an instance field of the runtime type, public or not; an unknown name throws
        /// NullReferenceException.
        /// </summary>
        public static object ZALNETORGetField(object AInstance, string FieldName)
        {
            Type MyType = default;
            FieldInfo myFieldInfo = default;
            MyType = AInstance.GetType();
            myFieldInfo = MyType.GetField(FieldName,
                                          BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return myFieldInfo.GetValue(AInstance);
        }

        /// <summary>
        /// Reads a field declared on APropClass itself, so a private field of a base class can be
        /// reached through a derived instance.
        /// </summary>
        public static object ZALNETORGetFieldEx(object AInstance, [TAliasType(typeof(ClassReference))] ClassReference APropClass, string FieldName)
        {
            FieldInfo myFieldInfo = default;
            myFieldInfo = TObjectHelper.ClassInfo(APropClass).GetField(FieldName,
                                                                       BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance |
                                                                       BindingFlags.DeclaredOnly);
            return myFieldInfo.GetValue(AInstance);
        }

        /// <summary>
        /// Writes an instance field of the runtime type, public or not.
        /// </summary>
        public static void ZALNETORSetField(object aInstance, string FieldName, object aValue)
        {
            FieldInfo myFieldInfo = default;
            myFieldInfo = aInstance.GetType().GetField(FieldName,
                                                       BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            myFieldInfo.SetValue(aInstance, aValue);
        }

        /// <summary>
        /// Writes a field declared on AFieldClass itself, with the same DeclaredOnly lookup as
        /// ZALNETORGetFieldEx.
        /// </summary>
        public static void ZALNETORSetFieldEx(object AInstance, [TAliasType(typeof(ClassReference))] ClassReference AFieldClass, string FieldName, object aValue)
        {
            FieldInfo myFieldInfo = default;
            myFieldInfo = TObjectHelper.ClassInfo(AFieldClass).GetField(FieldName,
                                                                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance |
                                                                        BindingFlags.DeclaredOnly);
            myFieldInfo.SetValue(AInstance, aValue);
        }

        /// <summary>
        /// Rebuilds AHandler as a delegate of the event's own handler type, bound to the same
        /// target and method name, because the passed delegate's type can differ from the event's;
        /// GetAddMethod(true) lets non-public add accessors be used as well.
        /// </summary>
        public static void ZALNETORSetEvent(object AInstance, string AEventName, MulticastDelegate AHandler)
        {
            Type MyType = default;
            Delegate MethodDelegate = default;
            EventInfo myEventInfo = default;
            MyType = AInstance.GetType();
            myEventInfo = MyType.GetEvent(AEventName,
                                          BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            MethodDelegate = Delegate.CreateDelegate(myEventInfo.EventHandlerType, AHandler.Target,
                                                     AHandler.Method.Name);
            myEventInfo.GetAddMethod(true).Invoke(AInstance, new object[] {MethodDelegate});
        }

        /// <summary>
        /// Same as ZALNETORSetEvent, but the event is looked up only among those declared on
        /// AEventClass.
        /// </summary>
        public static void ZALNETORSetEventEx(object AInstance, [TAliasType(typeof(ClassReference))] ClassReference AEventClass, string AEventName,
                                         MulticastDelegate AHandler)
        {
            Delegate MethodDelegate = default;
            EventInfo myEventInfo = default;
            myEventInfo = TObjectHelper.ClassInfo(AEventClass).GetEvent(AEventName,
                                                                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance |
                                                                        BindingFlags.DeclaredOnly);
            MethodDelegate = Delegate.CreateDelegate(myEventInfo.EventHandlerType, AHandler.Target,
                                                     AHandler.Method.Name);
            myEventInfo.GetAddMethod(true).Invoke(AInstance, new object[] {MethodDelegate});
        }

        /// <summary>
        /// Calls an instance method by name on the runtime type; GetMethod throws
        /// AmbiguousMatchException when the name is overloaded, and an unknown name throws
        /// NullReferenceException.
        /// </summary>
        public static object ZALNETORInvokeMethod(object AInstance, string AMethodName, params object[] AParams)
        {
            Type MyType = default;
            MethodInfo myMethodInfo = default;
            MyType = AInstance.GetType();
            myMethodInfo = MyType.GetMethod(AMethodName,
                                            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return myMethodInfo.Invoke(AInstance, AParams);
        }

        /// <summary>
        /// Invoke writes by-reference arguments back into the AParams array, so handing that array
        /// out as AResults exposes ref and out values after the call.
        /// </summary>
        public static object ZALNETORInvokeMethod(object AInstance, string AMethodName, object[] AParams,
                                             ref object[] AResults)
        {
            Type MyType = default;
            MethodInfo myMethodInfo = default;
            object methodResult = default;
            MyType = AInstance.GetType();
            myMethodInfo = MyType.GetMethod(AMethodName,
                                            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            methodResult = myMethodInfo.Invoke(AInstance, AParams);
            AResults = AParams;
            return methodResult;
        }

        /// <summary>
        /// Calls a method declared on AMethodClass itself, found with DeclaredOnly, on AInstance.
        /// </summary>
        public static object ZALNETORInvokeMethodEx(object AInstance, [TAliasType(typeof(ClassReference))] TClass AMethodClass, string AMethodName,
                                               params object[] AParams)
        {
            MethodInfo myMethodInfo = default;
            myMethodInfo = TObjectHelper.ClassInfo(AMethodClass).GetMethod(AMethodName,
                                                                           BindingFlags.Public | BindingFlags.NonPublic |
                                                                           BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return myMethodInfo.Invoke(AInstance, AParams);
        }

        /// <summary>
        /// Marshals AObject into a temporary unmanaged block and copies that block into a new byte
        /// array of the marshaled size; the block is freed in finally.
        /// </summary>
        public static byte[] ZALNETORObjectToBytes(object AObject)
        {
            byte[] bytes = default;
            int AObjSize = Marshal.SizeOf(AObject.GetType());
            IntPtr PObj = Marshal.AllocHGlobal(AObjSize);
            try
            {
                Marshal.StructureToPtr(AObject, PObj, false);
                bytes = new byte[AObjSize];
                Marshal.Copy(PObj, bytes, 0, bytes.Length);
            }
            finally
            {
                Marshal.FreeHGlobal(PObj);
            }
            return bytes;
        }

        /// <summary>
        /// Inverse of ZALNETORObjectToBytes, working the same way as ZALNETORBytesToStructure;
        /// ABytes must hold at least Marshal.SizeOf(AType) bytes.
        /// </summary>
        public static object ZALNETORBytesToObject(byte[] ABytes, Type AType)
        {
            object structure = default;
            int Size = Marshal.SizeOf(AType);
            IntPtr P = Marshal.AllocHGlobal(Size);
            try
            {
                Marshal.Copy(ABytes, 0, P, Size);
                structure = Marshal.PtrToStructure(P, AType);
            }
            finally
            {
                Marshal.FreeHGlobal(P);
            }
            return structure;
        }

        /// <summary>
        /// Array move
        /// </summary>
        public static void SysArrayMove(Array SysArray, int FromPos, int ToPos, int Count)
        {
            if ((FromPos == ToPos) || Count < 1)
                return;
            // Array.Copy copies overlapping ranges within one array correctly in either direction.
            Array.Copy(SysArray, FromPos, SysArray, ToPos, Count);
            // The source range is cleared only when the two ranges do not overlap. Example:
            // FromPos 5, ToPos 2, Count 3 clears slots 5 to 7; FromPos 3, ToPos 2, Count 3
            // overlaps, so nothing is cleared and the old values remain past the moved block.
            if (ToPos < FromPos)
            {
                if (FromPos - ToPos + 1 > Count)
                    Array.Clear(SysArray, FromPos, Count);
            }
            else if (ToPos > FromPos)
            {
                if (ToPos - FromPos + 1 > Count)
                    Array.Clear(SysArray, FromPos, Count);
            }
        }

        /// <summary>
        /// Buffer.BlockCopy takes byte offsets and a byte count, not element indices, and only
        /// accepts arrays of primitive types; a null array on either side makes the call do
        /// nothing.
        /// </summary>
        public static void ZALNETORMove(Array Src, int SrcOffset, Array Dst, int DstOffset, int Size)
        {
            if (Src == null || Dst == null)
                return;
            Buffer.BlockCopy(Src, SrcOffset, Dst, DstOffset, Size);
        }

        /// <summary>
        /// Returns a new array with Count bytes of Src starting at byte Offset.
        /// </summary>
        public static byte[] ZALNETORArrayCopy(byte[] Src, int Offset, int Count)
        {
            byte[] bytes = default;
            bytes = new byte[Count < 0 ? 0 : Count];
            Unit.ZALNETORMove(Src, Offset, bytes, 0, Count);
            return bytes;
        }

        /// <summary>
        /// Copies through a managed buffer: the whole source is read before anything is written, so
        /// overlapping source and destination regions still come out correct.
        /// </summary>
        public static void ZALNETORMoveMemory(IntPtr Dst, IntPtr Src, uint Size)
        {
            byte[] B = default;
            B = new byte[(int)Size < 0 ? 0 : (int)Size];
            Marshal.Copy(Src, B, 0, (int)Size);
            Marshal.Copy(B, 0, Dst, (int)Size);
        }

        public static object BoxingInteger(int Value)
        {
            return Value;
        }

        public static object BoxingWString(string Value)
        {
            return Value;
        }

        public static object BoxingPointer(IntPtr Value)
        {
            return Value;
        }

        /// <summary>
        /// A null object gives 0; any object other than a boxed int throws InvalidCastException.
        /// </summary>
        public static int UnboxingInteger(object O)
        {
            int value = default;
            if (O != null)
                value = (int)O;
            else
                value = 0;
            return value;
        }

        /// <summary>
        /// A null object gives ""; a non-string object gives null through the as cast.
        /// </summary>
        public static string UnBoxingWString(object O)
        {
            string value = default;
            if (O != null)
                value = O as string;
            else
                value = "";
            return value;
        }

        /// <summary>
        /// A null object gives IntPtr.Zero; any object other than a boxed IntPtr throws
        /// InvalidCastException.
        /// </summary>
        public static IntPtr UnBoxingPointer(object O)
        {
            IntPtr value = default;
            if (O != null)
                value = (IntPtr)O;
            else
                value = IntPtr.Zero;
            return value;
        }

        /// <summary>
        /// Allocates a normal GCHandle and returns its value as an int; the handle keeps Value
        /// reachable until it is released with GCHandle.Free, and ZALNETORUnPackObject turns the
        /// number back into the object.
        /// </summary>
        public static int ZALNETORPackObject(object Value)
        {
            GCHandle P = GCHandle.Alloc(Value);
            return ((IntPtr)P).ToInt32();
        }

        public static object ZALNETORUnPackObject(int Value)
        {
            // Value must come from ZALNETORPackObject; any other number is not a valid handle.
            GCHandle P = (GCHandle)(IntPtr)Value;
            // Reading Target does not release the handle.
            return P.Target;
        }

        /// <summary>
        /// Directory of the running executable with its trailing backslash, as ExtractFilePath
        /// keeps it. Example: C:\Apps\Tool.exe gives C:\Apps\.
        /// </summary>
        public static string ZALNETORAppPath()
        {
            return Borland.Vcl.SysUtils.Unit.ExtractFilePath(Borland.Delphi.System.Unit.ParamStr(0));
        }

        /// <summary>
        /// Builds a key path from the executable's file name without its extension. Example:
        /// C:\Apps\Tool.exe gives SOFTWARE\Tool.
        /// </summary>
        public static string ZALNETORAppIniName()
        {
            return "SOFTWARE\\" + Borland.Vcl.SysUtils.Unit.ChangeFileExt(Borland.Vcl.SysUtils.Unit.ExtractFileName(Borland.Delphi.System.Unit.ParamStr(0)), "");
        }

        /// <summary>
        /// Strips both the directory and the extension. Example: C:\Data\report.txt gives report.
        /// </summary>
        public static string ZALNETORExtractFileName(string FileName)
        {
            return Borland.Vcl.SysUtils.Unit.ChangeFileExt(Borland.Vcl.SysUtils.Unit.ExtractFileName(FileName), "");
        }

        /// <summary>
        /// Returns the Windows, system or program directory for the three known prefixes, with a
        /// trailing backslash added or removed as Slash asks; any other value returns "" without
        /// slash handling.
        /// </summary>
        public static string ZALNETORCreatePathPrefix(TLMDPathPrefix aValue, bool Slash)
        {
            string path = default;
            path = "";
            switch (aValue)
            {
                case TLMDPathPrefix.ppWindows:
                    path = Unit.ZALNETORWindowsDirectory();
                    break;
                case TLMDPathPrefix.ppSystem:
                    path = Unit.ZALNETORSystemDirectory();
                    break;
                case TLMDPathPrefix.ppProgram:
                    path = Unit.ZALNETORAppPath();
                    break;
            }
            if (aValue == TLMDPathPrefix.ppWindows || aValue == TLMDPathPrefix.ppSystem || aValue == TLMDPathPrefix.ppProgram)
            {
                if (Slash)
                    path = ZALNETORStrings.Unit.ZALNETORAnsiSlashAdd(path);
                else
                    path = ZALNETORStrings.Unit.ZALNETORAnsiSlashRemove(path);
            }
            return path;
        }

        /// <summary>
        /// Reads the system directory into a 260-character buffer.
        /// </summary>
        public static string ZALNETORSystemDirectory()
        {
            StringBuilder Buf = default;
            Buf = new StringBuilder(260);
            Windows.GetSystemDirectory(Buf, 260);
            return Buf.ToString();
        }

        /// <summary>
        /// Reads the Windows directory into a 260-character buffer.
        /// </summary>
        public static string ZALNETORWindowsDirectory()
        {
            StringBuilder Buf = default;
            Buf = new StringBuilder(260);
            Windows.GetWindowsDirectory(Buf, 260);
            return Buf.ToString();
        }

        /// <summary>
        /// Replaces the first directory of a path part with an ellipsis, keeping any leading
        /// backslash; a leading "." is taken to be an earlier ellipsis and its four characters are
        /// removed first. Example: \a\b\ becomes \...\b\, and \...\b\ becomes \...\. S must not be
        /// empty, since S[0] is read.
        /// </summary>
        internal static void ShortenPathPart(ref string S)
        {
            int I = default;
            bool LeadingBackslash = default;
            if (S == "\\")
                S = "";
            else
            {
                if (S[0] == '\\')
                {
                    LeadingBackslash = true;
                    Delete(ref S, 1, 1);
                }
                else
                    LeadingBackslash = false;
                if (S[0] == '.')
                    Delete(ref S, 1, 4);
                I = Borland.Delphi.System.Unit.Pos("\\", S);
                if (I != 0)
                {
                    Delete(ref S, 1, I);
                    S = "...\\" + S;
                }
                else
                    S = "";
                if (LeadingBackslash)
                    S = "\\" + S;
            }
        }

        /// <summary>
        /// Shortens the directory part step by step until the name fits MaxLen or nothing is left
        /// to shorten; the file name itself is never cut. Example: C:\aaaa\bbbb\file.txt (21
        /// characters) with MaxLen 18 becomes C:\...\bbbb\file.txt (20), then C:\...\file.txt (15).
        /// </summary>
        public static string ZALNETORShrunkFileName(string Filename, int MaxLen)
        {
            string shortName = default;
            string FDrive = default;
            string FPath = default;
            string FFileName = default;
            shortName = Filename;
            FPath = Borland.Vcl.SysUtils.Unit.ExtractFilePath(shortName);
            FFileName = Borland.Vcl.SysUtils.Unit.ExtractFileName(shortName);
            // A second character of ':' marks a drive such as C:, which is split off so
            // ShortenPathPart only sees the directories.
            if ((FPath?.Length ?? 0) >= 2 && FPath[1] == ':')
            {
                FDrive = Copy(FPath, 1, 2);
                Delete(ref FPath, 1, 2);
            }
            else
                FDrive = "";
            while ((!string.IsNullOrEmpty(FPath) || !string.IsNullOrEmpty(FDrive)) && (shortName?.Length ?? 0) > MaxLen)
            {
                // Once the path is down to \...\, the drive is dropped as well and the path
                // becomes ...\ without a leading backslash.
                if (FPath == "\\...\\")
                {
                    FDrive = "";
                    FPath = "...\\";
                }
                else
                    if (string.IsNullOrEmpty(FPath))
                    FDrive = "";
                else
                    Unit.ShortenPathPart(ref FPath);
                shortName = FDrive + FPath + FFileName;
            }
            return shortName;
        }

        /// <summary>
        /// Busy-waits by polling GetTickCount until ms milliseconds have passed; the thread spins
        /// the whole time and processes no messages.
        /// </summary>
        public static void ZALNETORDelay(uint ms)
        {
            uint T = default;
            if (ms > 0)
            {
                T = Windows.GetTickCount() + ms;
                do
                {
                } while (Windows.GetTickCount() <= T);
            }
        }

        /// <summary>
        /// Looks for an earlier occurrence of the three bytes at X through a hash table of last
        /// positions. A match counts only if it lies less than 4096 bytes back, so the distance
        /// fits 12 bits, and is at least 3 bytes long; iSize stops at 18 so iSize - 3 fits 4 bits.
        /// </summary>
        internal static bool FindLZMatch(ref byte[] ASource, TBufferIndex X, TBufferSize SourceSize, 
                                     ref short[] AHash, ref ushort iSize,
                                     ref TBufferIndex Pos)
        {
            bool found = default;
            short prevPos = default;
            ushort hash = default;
            if ((ushort)X + 2 > (ushort)SourceSize)
                found = false;
            else
            {
                // Mixes the three bytes at X into one of 4096 buckets (the & 4095 mask).
                hash = (ushort)(40543 * ((ASource[(ushort)X] << 4 ^ ASource[(ushort)X + 1]) << 4 ^ ASource[(ushort)X + 2]) >> 4 & 4095);
                found = false;
                prevPos = AHash[hash];
                if (prevPos != -1 && (ushort)X - prevPos < 4096)
                {
                    Pos = (TBufferIndex)(ushort)prevPos;
                    iSize = 0;
                    while (iSize < 18 && (ASource[(ushort)X + iSize] == ASource[(ushort)Pos + iSize] && (ushort)X + iSize < (ushort)SourceSize))
                        iSize = (ushort)(iSize + 1);
                    found = iSize >= 3;
                }
                // Every probed position replaces the bucket entry, whether or not a match was
                // found, so later probes compare against the most recent position.
                AHash[hash] = (short)(ushort)X;
            }
            return found;
        }

        /// <summary>
        /// Compresses one block into Dest. Dest[0] is 64 for compressed data and 128 for a stored
        /// copy. After it come 16-bit control words, high byte first, each followed by up to 16
        /// items: a 1 bit marks a run or back-reference, a 0 bit a literal byte. The first control
        /// word sits at Dest[1] and Dest[2]; output data starts at 3.
        /// </summary>
        public static TBufferSize LMDLZRWCompress(ref byte[] Source, ref byte[] Dest, TBufferSize SourceSize)
        {
            TBufferSize compressedSize = default;
            short[] hash = default;
            TBufferIndex source_ptr = default;
            TBufferIndex dest_ptr = default;
            ushort p = default;
            ushort i = default;
            TBufferIndex group_ptr = default;
            ushort control = default;
            ushort control_bits = default;
            TSafeWord lZRWHelperClass = default;
            ushort sublen = default;
            TBufferIndex pos = default;
            // -1 marks an empty bucket, which FindLZMatch checks before trusting a stored
            // position.
            hash = new short[4096];
            i = 0;
            do
            {
                hash[i] = -1;
                i++;
            }
            while (i != 4096);
            lZRWHelperClass = new TSafeWord();
            try
            {
                Dest[0] = 64;
                source_ptr = TBufferIndex.MinValue;
                dest_ptr = (TBufferIndex)3;
                group_ptr = (TBufferIndex)1;
                control_bits = 0;
                control = 0;
                // Encoding stops once the output passes SourceSize, because then compression no
                // longer saves space and the stored fallback below takes over.
                while ((ushort)source_ptr < (ushort)SourceSize && (ushort)dest_ptr <= (ushort)SourceSize)
                {
                    // After 16 items the finished control word goes into the two bytes reserved
                    // for it, and two new bytes are reserved at the current output position for
                    // the next one.
                    if (control_bits > 15)
                    {
                        lZRWHelperClass.Value = control;
                        Dest[(ushort)group_ptr] = lZRWHelperClass.Hi;
                        Dest[(ushort)group_ptr + 1] = lZRWHelperClass.Lo;
                        group_ptr = dest_ptr;
                        control_bits = 0;
                        dest_ptr = (TBufferIndex)(ushort)((ushort)dest_ptr + 2);
                    }
                    sublen = 1;
                    // Counts how many bytes in a row equal the current one, up to 4095.
                    while (Source[(ushort)source_ptr] == Source[(ushort)source_ptr + sublen] && sublen < 4095 && (ushort)source_ptr + sublen < (ushort)SourceSize)
                        sublen++;
                    // Runs of 16 or more become 4 bytes: 0, the high and low bytes of length - 16,
                    // and the repeated byte. Example: 20 bytes of one value give 00 00 04 and that
                    // value; the zero high nibble tells the decompressor this is a run.
                    if (sublen >= 16)
                    {
                        Dest[(ushort)dest_ptr] = 0;
                        lZRWHelperClass.Value = (ushort)(sublen - 16);
                        Dest[(ushort)dest_ptr + 1] = lZRWHelperClass.Hi;
                        Dest[(ushort)dest_ptr + 2] = lZRWHelperClass.Lo;
                        Dest[(ushort)dest_ptr + 3] = Source[(ushort)source_ptr];
                        dest_ptr = (TBufferIndex)(ushort)((ushort)dest_ptr + 4);
                        source_ptr = (TBufferIndex)(ushort)((ushort)source_ptr + sublen);
                        control = (ushort)((control << 1) + 1);
                    }
                    else
                        if (FindLZMatch(ref Source, source_ptr, SourceSize, ref hash, ref sublen, ref pos))
                    {
                        // A back-reference is packed as distance << 4 plus length - 3 in two
                        // bytes. Example: distance 100 and length 5 give 1602, written as 0x06
                        // 0x42.
                        p = (ushort)((((ushort)source_ptr - (ushort)pos) << 4) + (sublen - 3));
                        lZRWHelperClass.Value = p;
                        Dest[(ushort)dest_ptr] = lZRWHelperClass.Hi;
                        Dest[(ushort)dest_ptr + 1] = lZRWHelperClass.Lo;
                        dest_ptr = (TBufferIndex)(ushort)((ushort)dest_ptr + 2);
                        source_ptr = (TBufferIndex)(ushort)((ushort)source_ptr + sublen);
                        control = (ushort)((control << 1) + 1);
                    }
                    else
                    {
                        // No run or match: the byte is copied as is and a 0 bit goes into the
                        // control word.
                        Dest[(ushort)dest_ptr] = Source[(ushort)source_ptr];
                        dest_ptr = (TBufferIndex)(ushort)((ushort)dest_ptr + 1);
                        source_ptr = (TBufferIndex)(ushort)((ushort)source_ptr + 1);
                        control = (ushort)(control << 1);
                    }
                    control_bits++;
                }
                // Shifts the last, partly filled control word so its first bit sits at bit 15,
                // where the decompressor reads. Example: 5 items used gives a shift of 11.
                control = (ushort)(control << 16 - control_bits);
                lZRWHelperClass.Value = control;
                Dest[(ushort)group_ptr] = lZRWHelperClass.Hi;
                Dest[(ushort)group_ptr + 1] = lZRWHelperClass.Lo;
                // Stored fallback: the source is copied after a header byte of 128, so the result
                // is SourceSize + 1 bytes.
                if ((ushort)dest_ptr > (ushort)SourceSize)
                {
                    i = 1;
                    p = (ushort)SourceSize;
                    if (p >= i)
                    {
                        p++;
                        do
                        {
                            Dest[i] = Source[i - 1];
                            i++;
                        }
                        while (i != p);
                    }
                    Dest[0] = 128;
                    dest_ptr = (TBufferIndex)(ushort)((ushort)SourceSize + 1);
                }
                compressedSize = (TBufferSize)dest_ptr;
            }
            finally
            {
                lZRWHelperClass.Free();
            }
            return compressedSize;
        }

        /// <summary>
        /// Reverses LMDLZRWCompress and returns the number of bytes written to Dest; Size is the
        /// length of the compressed block.
        /// </summary>
        public static TBufferSize LMDLZRWDecompress(ref byte[] Source, ref byte[] Dest, TBufferSize Size)
        {
            TBufferIndex source_ptr = default;
            TBufferIndex dest_ptr = default;
            ushort p = default;
            ushort sublen = default;
            TBufferIndex group_ptr = TBufferIndex.MinValue;
            TBufferIndex pos = default;
            ushort control = default;
            byte flag_count = default;
            // Stored block: bytes 1 to Size - 1 are copied to the start of Dest. group_ptr ends on
            // the last index copied, which equals the count. Example: Size 11 copies 10 bytes and
            // returns 10.
            if (Source[0] == 128)
            {
                p = 1;
                dest_ptr = (TBufferIndex)(ushort)((ushort)Size - 1);
                source_ptr = (TBufferIndex)p;
                if ((ushort)dest_ptr >= (ushort)source_ptr)
                {
                    dest_ptr = (TBufferIndex)(ushort)((ushort)dest_ptr + 1);
                    do
                    {
                        Dest[(ushort)source_ptr - 1] = Source[(ushort)source_ptr];
                        group_ptr = source_ptr;
                        source_ptr = (TBufferIndex)(ushort)((ushort)source_ptr + 1);
                    }
                    while (source_ptr != dest_ptr);
                }
                source_ptr = group_ptr;
            }
            else
            {
                // In this branch dest_ptr walks the compressed input in Source and source_ptr the
                // output in Dest, which is the reverse of what the names suggest.
                source_ptr = TBufferIndex.MinValue;
                dest_ptr = (TBufferIndex)3;
                control = (ushort)((Source[1] << 8) + Source[2]);
                flag_count = 16;
                if ((ushort)dest_ptr < (ushort)Size)
                {
                    do
                    {
                        // After 16 items the next control word is read from the input, matching
                        // where the compressor reserved it.
                        if (flag_count == 0)
                        {
                            control = (ushort)((Source[(ushort)dest_ptr] << 8) + Source[(ushort)dest_ptr + 1]);
                            flag_count = 16;
                            dest_ptr = (TBufferIndex)(ushort)((ushort)dest_ptr + 2);
                        }
                        if ((control & 32768) == 0)
                        {
                            Dest[(ushort)source_ptr] = Source[(ushort)dest_ptr];
                            dest_ptr = (TBufferIndex)(ushort)((ushort)dest_ptr + 1);
                            source_ptr = (TBufferIndex)(ushort)((ushort)source_ptr + 1);
                        }
                        else
                        {
                            // The top 12 bits of the two bytes give the distance; a distance of 0
                            // can only come from a run, whose first byte is 0 and whose length
                            // high byte is below 16.
                            pos = (TBufferIndex)(ushort)((Source[(ushort)dest_ptr] << 4) + (Source[(ushort)dest_ptr + 1] >> 4));
                            if ((ushort)pos == 0)
                            {
                                // The stored value is length - 16; adding 15 gives length - 1, and
                                // the loop from 0 to sublen inclusive writes length bytes.
                                // Example: stored 4 gives sublen 19 and 20 bytes.
                                sublen = (ushort)((Source[(ushort)dest_ptr + 1] << 8) + Source[(ushort)dest_ptr + 2] + 15);
                                // Malformed input that would write past Dest throws
                                // FormatException instead.
                                if ((ushort)source_ptr + sublen >= Dest.Length)
                                    throw new FormatException("Invalid compressed data");
                                for (p = 0; p <= sublen; p++) { Dest[(ushort)source_ptr + p] = Source[(ushort)dest_ptr + 3]; }
                                dest_ptr = (TBufferIndex)(ushort)((ushort)dest_ptr + 4);
                                source_ptr = (TBufferIndex)(ushort)((ushort)source_ptr + (ushort)(sublen + 1));
                            }
                            else
                            {
                                // The low nibble holds length - 3; adding 2 gives length - 1 for
                                // the inclusive loop. Example: 0x06 0x42 gives distance 100 and 5
                                // bytes copied from 100 bytes back.
                                sublen = (ushort)((Source[(ushort)dest_ptr + 1] & 15) + 2);
                                // A distance reaching before the start of the output, or a copy
                                // past the end of Dest, throws FormatException.
                                if ((ushort)pos > (ushort)source_ptr || (ushort)source_ptr + sublen >= Dest.Length)
                                    throw new FormatException("Invalid compressed data");
                                // Copying byte by byte lets a reference overlap the bytes it is
                                // producing, so a short pattern can repeat.
                                for (p = 0; p <= sublen; p++) { Dest[(ushort)source_ptr + p] = Dest[(ushort)source_ptr - (ushort)pos + p]; }
                                dest_ptr = (TBufferIndex)(ushort)((ushort)dest_ptr + 2);
                                source_ptr = (TBufferIndex)(ushort)((ushort)source_ptr + (ushort)(sublen + 1));
                            }
                        }
                        // Moves the next control bit up to bit 15 for the test above.
                        control <<= 1;
                        flag_count--;
                    } while ((ushort)dest_ptr < (ushort)Size);
                }
            }
            return (TBufferSize)source_ptr;
        }

        /// <summary>
        /// Reads the layout written by ZALNETORSaveCompressedStream: a 4-byte total length, then
        /// blocks each made of a 4-byte size and the compressed bytes.
        /// </summary>
        public static void ZALNETORLoadCompressedStream(TStream src, TStream target)
        {
            int Size = default;
            int L = default;
            int blockLen = default;
            byte[] source = default;
            byte[] Dest = default;
            source = new byte[MaxBufferIndex + 1];
            Dest = new byte[MaxBufferIndex + 1];
            // The leading total counts every block's 4-byte size plus its compressed bytes, so
            // subtracting Size + 4 per block brings it to exactly 0 after the last block written
            // by ZALNETORSaveCompressedStream.
            src.Read(ref L, 4);
            if (L > 0)
            {
                do
                {
                    src.Read(ref Size, 4);
                    // A block size outside the work buffer throws before any bytes are read into
                    // it.
                    if (Size < 0 || Size > source.Length)
                        throw new FormatException("Invalid compressed block size");
                    src.ReadBuffer(source, Size);
                    blockLen = (ushort)Unit.LMDLZRWDecompress(ref source, ref Dest, (TBufferSize)(ushort)Size);
                    target.WriteBuffer(Dest, blockLen);
                    L = L - (Size + 4);
                }
                while (L > 0);
            }
        }

        /// <summary>
        /// Writes the compressed form of up to size bytes of src to target: a 4-byte total, then
        /// for each chunk its 4-byte compressed length and the compressed bytes. target must allow
        /// seeking, since the total is written last at the start.
        /// </summary>
        public static void ZALNETORSaveCompressedStream(TStream src, TStream target, int size)
        {
            int packedLen = default;
            int chunkLen = default;
            int ResultLen = default;
            int endPos = default;
            long P = default;
            byte[] source = default;
            byte[] Dest = default;
            source = new byte[MaxBufferIndex + 1];
            Dest = new byte[MaxBufferIndex + 1];
            ResultLen = 0;
            // The position is kept and 4 bytes are skipped, so the total can be filled in once it
            // is known.
            P = target.Position;
            target.Position = P + 4;
            if (size > 0)
            {
                do
                {
                    // Each chunk is up to MaxBufferIndex bytes; size counts down by what was read,
                    // and the loop also ends when src returns no bytes.
                    chunkLen = src.Read(ref source, MaxBufferIndex);
                    if (chunkLen == 0)
                        break;
                    packedLen = (ushort)Unit.LMDLZRWCompress(ref source, ref Dest, (TBufferSize)(ushort)chunkLen);
                    target.Write(packedLen, 4);
                    target.WriteBuffer(Dest, packedLen);
                    ResultLen = ResultLen + packedLen + 4;
                    size = size - chunkLen;
                }
                while (size > 0);
            }
            // Goes back to write the total, then returns to the end so later writes follow the
            // compressed data.
            endPos = (int)target.Position;
            target.Position = P;
            target.Write(ResultLen, 4);
            target.Position = endPos;
        }

        /// <summary>
        /// Removes from the system menu hMenu the entries that aFlag leaves out (by their SC_
        /// command, so the order of the menu does not matter). aApplication tells the application
        /// window's menu from a form's; both carry the same commands.
        /// </summary>
        public static void ZALNETORCheckSystemMenu(TLMDSysMenuEntries aFlag, int hMenu, bool aApplication)
        {
            // Bit i of aFlag pairs with commands[i]; each command whose bit is clear is deleted
            // with flag 0, which is MF_BYCOMMAND. Example: a flag with only bit 0 set keeps the
            // first command and deletes the other six.
            uint[] commands = { 0xF120, 0xF010, 0xF000, 0xF020, 0xF030, 0xF060, 0xF130 };
            for (int i = 0; i < commands.Length; i++)
                if (((int)aFlag & (1 << i)) == 0)
                    Windows.DeleteMenu((IntPtr)hMenu, commands[i], 0);
        }

        /// <summary>
        /// Deletes the entries at positions aValue and aValue - 1; removing the higher position
        /// first keeps the lower position pointing at the same entry.
        /// </summary>
        internal static void DeleteSysMenuEntries([THandle] IntPtr h, int aValue)
        {
            Windows.DeleteMenu(h, (uint)aValue, Windows.MF_BYPOSITION);
            Windows.DeleteMenu(h, (uint)(aValue - 1), Windows.MF_BYPOSITION);
        }

        /// <summary>
        /// Increments i and returns the new value.
        /// </summary>
        public static int ZALNETORInc(ref int i)
        {
            i = i + 1;
            return i;
        }

        /// <summary>
        /// Decrements i and returns the new value.
        /// </summary>
        public static int ZALNETORDec(ref int i)
        {
            i = i - 1;
            return i;
        }

        /// <summary>
        /// Adds a mailto: prefix unless one already appears anywhere in aAddress, appends the
        /// subject as given, and opens the result with ZALNETORFireURL.
        /// </summary>
        public static void ZALNETORMailTo(string aAddress, string aSubject = "")
        {
            string mail = default;
            mail = "";
            if (Borland.Delphi.System.Unit.Pos("mailto:", aAddress) == 0)
                mail = "mailto:";
            mail = mail + aAddress;
            if (!string.IsNullOrEmpty(aSubject))
                mail = mail + "?subject=" + aSubject;
            Unit.ZALNETORFireURL(mail, false);
        }

        public static bool ZALNETORFireURL(
	               [TLMDString()] string URL,
	               bool ALocal = false)
        {
            bool launched = default;
            _SHELLEXECUTEINFOW execInfoW = default;
            _SHELLEXECUTEINFO execInfo = default;
            string l = URL;
            if (Borland.Delphi.System.Unit.Pos(":", l) == 0)
            {
                if (ZALNETORStrings.Unit.ZALNETORAnsiContainsAt(l, 1, "www"))
                {
                    if (!ALocal)
                        l = "http://" + l;
                }
                else
                    if (ZALNETORStrings.Unit.ZALNETORAnsiContainsAt(l, 1, "ftp"))
                    l = "ftp://" + l;
                else
                    if (Borland.Delphi.System.Unit.Pos("@", l) > 1)
                    l = "mailto:" + l;
            }
            // When LMDSIWindowsNT is true the wide structure and ShellExecuteExW are used,
            // otherwise the ANSI pair.
            if (ZALNETORSysIn.Unit.LMDSIWindowsNT)
            {
                execInfoW.cbSize = (uint)Marshal.SizeOf(typeof(_SHELLEXECUTEINFOW));
                // SEE_MASK_NOCLOSEPROCESS asks for a process handle in hProcess, which is closed
                // right after a successful call; SEE_MASK_FLAG_DDEWAIT makes the call wait for any
                // DDE conversation to finish before returning.
                execInfoW.fMask = ShellAPI.SEE_MASK_NOCLOSEPROCESS | ShellAPI.SEE_MASK_FLAG_DDEWAIT;
                execInfoW.Wnd = 0;
                execInfoW.lpVerb = "Open";
                execInfoW.lpFile = l;
                execInfoW.lpParameters = null;
                execInfoW.lpDirectory = null;
                launched = Convert.ToBoolean(ShellAPI.ShellExecuteExW(ref execInfoW));
                if (launched)
                    Windows.CloseHandle(execInfoW.hProcess);
            }
            else
            {
                execInfo.cbSize = (uint)Marshal.SizeOf(typeof(_SHELLEXECUTEINFO));
                execInfo.fMask = ShellAPI.SEE_MASK_NOCLOSEPROCESS | ShellAPI.SEE_MASK_FLAG_DDEWAIT;
                execInfo.Wnd = 0;
                execInfo.lpVerb = int_Ref("Open");
                execInfo.lpFile = int_Ref(l);
                execInfo.lpParameters = null;
                execInfo.lpDirectory = null;
                launched = Convert.ToBoolean(ShellAPI.ShellExecuteEx(ref execInfo));
                if (launched)
                    Windows.CloseHandle(execInfo.hProcess);
            }
            return launched;
        }

        /// <summary>
        /// GetKeyState returns a negative value while a key is held down, so each negative reading
        /// adds that modifier to the set.
        /// </summary>
        public static TShiftState ZALNETORGetShiftState()
        {
            TShiftState state = default;
            state = 0;
            if (Windows.GetKeyState(Windows.VK_MENU) < 0)
                state = state | TShiftState.ssAlt;
            if (Windows.GetKeyState(Windows.VK_CONTROL) < 0)
                state = state | TShiftState.ssCtrl;
            if (Windows.GetKeyState(Windows.VK_SHIFT) < 0)
                state = state | TShiftState.ssShift;
            return state;
        }

        /// <summary>
        /// Lists the set flags in a fixed order, separated by ", " while set flags remain, which S
        /// tracks by collecting those already written. Example: Shift plus Ctrl gives [ssShift,
        /// ssCtrl]; an empty set gives [].
        /// </summary>
        [return: TLMDString()]
        public static string ZALNETORShiftStateToString(TShiftState AState)
        {
            string text = default;
            TShiftState S = default;
            text = "[";
            S = 0;
            if (((int)AState & 1) != 0)
            {
                text = text + "ssShift";
                S = S | TShiftState.ssShift;
                if (S != AState)
                    text = text + ", ";
            }
            if (((int)AState & 2) != 0)
            {
                text = text + "ssAlt";
                S = S | TShiftState.ssAlt;
                if (S != AState)
                    text = text + ", ";
            }
            if (((int)AState & 4) != 0)
            {
                text = text + "ssCtrl";
                S = S | TShiftState.ssCtrl;
                if (S != AState)
                    text = text + ", ";
            }
            if (((int)AState & 8) != 0)
            {
                text = text + "ssLeft";
                S = S | TShiftState.ssLeft;
                if (S != AState)
                    text = text + ", ";
            }
            if (((int)AState & 16) != 0)
            {
                text = text + "ssRight";
                S = S | TShiftState.ssRight;
                if (S != AState)
                    text = text + ", ";
            }
            if (((int)AState & 32) != 0)
            {
                text = text + "ssMiddle";
                S = S | TShiftState.ssMiddle;
                if (S != AState)
                    text = text + ", ";
            }
            if (((int)AState & 64) != 0)
                text = text + "ssDouble";
            text = text + "]";
            return text;
        }

        /// <summary>
        /// Inclusive on both ends: 5 is in range for 5 to 10.
        /// </summary>
        public static bool ZALNETORInRange(int AVal, int ALower, int AUpper)
        {
            return !(AVal < ALower || AVal > AUpper);
        }

        /// <summary>
        /// Clamps Val to AMax first and then to AMin, so AMin wins when the bounds are reversed.
        /// Example: Val 5, AMin 10, AMax 3 gives 10.
        /// </summary>
        public static int ZALNETORMinMax(int Val, int AMin, int AMax)
        {
            Val = System.Math.Min(Val, AMax);
            return System.Math.Max(Val, AMin);
        }

        /// <summary>
        /// Inclusive floating-point version of ZALNETORInRange.
        /// </summary>
        public static bool ZALNETORInRangeF(double AVal, double ALower, double AUpper)
        {
            return !(AVal < ALower || AVal > AUpper);
        }

        /// <summary>
        /// On the newer systems the result is the virtual screen spanning all monitors, whose
        /// origin can be negative when a monitor lies left of or above the primary one; otherwise
        /// it is the primary screen from 0,0.
        /// </summary>
        public static TRect ZALNETORGetWorkSpaceRect()
        {
            TRect rect = default;
            if (ZALNETORSysIn.Unit.LMDSIWindows98 || ZALNETORSysIn.Unit.LMDSIWindows2000Up)
            {
                rect.Left = 0;
                rect.Top = 0;
                rect.Right = Windows.GetSystemMetrics(Windows.SM_CXVIRTUALSCREEN);
                rect.Bottom = Windows.GetSystemMetrics(Windows.SM_CYVIRTUALSCREEN);
                Borland.Vcl.Types.Unit.OffsetRect(ref rect, Windows.GetSystemMetrics(Windows.SM_XVIRTUALSCREEN), Windows.GetSystemMetrics(Windows.SM_YVIRTUALSCREEN));
            }
            else
            {
                rect.Left = 0;
                rect.Top = 0;
                rect.Right = Windows.GetSystemMetrics(Windows.SM_CXSCREEN);
                rect.Bottom = Windows.GetSystemMetrics(Windows.SM_CYSCREEN);
            }
            return rect;
        }

        /// <summary>
        /// Writes a fixed marker, the length in hex without padding, then each byte as two hex
        /// digits, each followed by a space. Example: bytes 0x0A, 0xFF give "454C 2 0A FF " with a
        /// trailing space.
        /// </summary>
        [return: TLMDString()]
        public static string ZALNETORDataToStr(byte[] Buffer, int BufLen)
        {
            string text = default;
            int i = default;
            int last = default;
            text = "454C " + Borland.Vcl.SysUtils.Unit.IntToHex(BufLen, 1) + " ";
            i = 0;
            last = BufLen - 1;
            if (last >= i)
            {
                last++;
                do
                {
                    text = text + Borland.Vcl.SysUtils.Unit.IntToHex(Buffer[i], 2) + " ";
                    i = i + 1;
                }
                while (i != last);
            }
            return text;
        }

        /// <summary>
        /// Parses the ZALNETORDataToStr format. It succeeds only when the declared number of bytes
        /// is read, and on any failure BufLen stays -1 or the result is false.
        /// </summary>
        public static bool ZALNETORStrToData([TLMDString()] string S, 
	                ref byte[] Buffer,
	                ref int BufLen)
        {
            bool success = default;
            int i = default;
            int c = default;
            int last = default;
            bool lastIter = default;
            string lItem = default;
            success = false;
            BufLen = -1;
            Buffer = null;
            // The marker must start the string; Delete then removes it together with the space
            // after it.
            if (Borland.Delphi.System.Unit.Pos("454C", S) == 1)
            {
                Delete(ref S, 1, 5);
                lItem = ZALNETORStrings.Unit.ZALNETORExtractStr(ref S, 1, Borland.Delphi.System.Unit.Pos(" ", S) - 1);
                Delete(ref S, 1, 1);
                if (!string.IsNullOrEmpty(lItem))
                {
                    try
                    {
                        c = ZALNETORStrings.Unit.LMDH2D(lItem);
                    }
                    catch (Exception)
                    {
                        return success;
                    }
                    // From here on BufLen holds the declared count, so a failure while reading
                    // bytes returns false with BufLen already set.
                    Buffer = new byte[c < 0 ? 0 : c];
                    BufLen = c;
                    try
                    {
                        i = 0;
                        last = c - 1;
                        if (last >= i)
                        {
                            last++;
                            do
                            {
                                // A byte without a following space is taken to be the last one, so
                                // the trailing space written by ZALNETORDataToStr is optional.
                                if (Borland.Delphi.System.Unit.Pos(" ", S) > 0)
                                {
                                    lItem = ZALNETORStrings.Unit.ZALNETORExtractStr(ref S, 1, Borland.Delphi.System.Unit.Pos(" ", S) - 1);
                                    Delete(ref S, 1, 1);
                                    lastIter = false;
                                }
                                else
                                {
                                    lItem = S;
                                    lastIter = true;
                                }
                                Buffer[i] = (byte)ZALNETORStrings.Unit.LMDH2D(lItem);
                                // Running out of items before the declared count ends the loop
                                // early, leaving i below c, so success becomes false.
                                if (lastIter && i < c - 1)
                                    break;
                                i = i + 1;
                            }
                            while (i != last);
                        }
                        // Example: "454C 2 0A FF " reads 0x0A and 0xFF, ends with i = 2 and
                        // succeeds; "454C 3 0A FF" stops at i = 1 and fails.
                        success = i >= c;
                    }
                    catch (Exception)
                    {
                        success = false;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Has no body; the static constructor calls it.
        /// </summary>
        public static void InitUnits()
        {
        }
    }
}
