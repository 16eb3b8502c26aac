/*
 * Applies pixel-level effects to VCL bitmaps: grayscale, vertical and horizontal flips, rotation
 * by any angle, alpha blending, inversion and brightness shifts. Most effects walk a rectangle of
 * the source through scanline pointers, stepping 3 or 4 bytes per pixel as reported by int_GetGap.
 * They write into a target at a given point after setting the target's pixel format to match the
 * source. Unsupported formats fall back to copying the source with Assign, and only
 * LMDBMPBrightness limits the work to the target's size. Rotation instead handles 8 to 32-bit
 * pixels, sizes the destination itself and samples each destination pixel back from the source.
 */
using System;
using System.Runtime.InteropServices;

using static Borland.Vcl.Classes.Unit;
using static Borland.Vcl.Graphics.Unit;
using static Borland.Vcl.Math.Unit;
using static Borland.Vcl.SysUtils.Unit;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.WinUtils.Unit;

using TRGBTriple = Borland.Vcl.Windows.tagRGBTRIPLE;
using TDIBSection = Borland.Vcl.Windows.tagDIBSECTION;

using static ZALNETOR.Vcl.Units.ZALNETORProcs;
using static ZALNETOR.Vcl.Units.ZALNETORTypes;

using Borland.Vcl;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl.Units {
    public sealed class ZALNETORBmp {
        /// <summary>
        /// The class holds only static members; its static constructor runs InitializeUnit before
        /// any member is used.
        /// </summary>
        static ZALNETORBmp() {
            InitializeUnit();
        }

        #region offset
        /// <summary>
        /// Moves an address by A bytes through a 32-bit integer; a negative A steps backwards,
        /// which the horizontal flip uses to walk from the right edge.
        /// </summary>
        internal static IntPtr IncAddr(IntPtr P, int A) {
            IntPtr result;
            result = new IntPtr(P.ToInt32() + A);
            return result;
        }
        #endregion

        #region Move data from Memory to buffer
        /// <summary>
        /// Copies Len bytes from unmanaged memory into the start of Buf, so Buf must hold at least
        /// Len bytes.
        /// </summary>
        internal static void PtrToBuf(IntPtr P, ref byte[] Buf, int Len) {
            Marshal.Copy(P, Buf, 0, Len);
        }
        #endregion

        #region Move data from Buffer to Memory
        /// <summary>
        /// Copies the first Len bytes of Buf to unmanaged memory at P; the flips use it with
        /// PtrToBuf to move whole rows or single pixels.
        /// </summary>
        internal static void BufToPtr([In] byte[] Buf, IntPtr P, int Len) {
            Marshal.Copy(Buf, 0, P, Len);
        }
        #endregion

        #region Convert bitmap to valid PixelFormat
        /// <summary>
        /// Produces a 24-bit copy of any bitmap, so the result has a layout that int_GetGap and
        /// checkPF accept.
        /// </summary>
        internal static void CopyBMPtoValidFormat(TBitmap Src, TBitmap Dst) {
            // Empties Dst before resizing, so none of its old image or format carries into the new
            // 24-bit surface.
            Dst.Assign((MarshalByRefObject) null);
            Dst.Width = Src.Width;
            Dst.Height = Src.Height;
            Dst.PixelFormat = TPixelFormat.pf24bit;
            // Drawing onto the 24-bit canvas lets GDI convert the source pixels from whatever
            // format Src uses.
            Dst.Canvas.Draw(0, 0, Src);
        }
        #endregion

        #region Check for proper PixelFormat
        /// <summary>
        /// Accepts only formats that lie from pf24bit to pf32bit in enum order. Anything else
        /// throws ELMDWrongPixelFormat with s naming the bitmap, so the method never returns false.
        /// </summary>
        internal static bool checkPF(TBitmap b, String s) {
            bool result;
            result = b.PixelFormat >= TPixelFormat.pf24bit && b.PixelFormat <= TPixelFormat.pf32bit;
            if (!result) {
                throw new ELMDWrongPixelFormat("Wrong PixelFormat in " + s + " bitmap!");
            }

            return result;
        }
        #endregion

        #region Get gap
        /// <summary>
        /// Reports bytes per pixel in Gap: 3 for pf24bit, 4 for pf32bit and 0 for any other format.
        /// </summary>
        internal static bool int_GetGap(TBitmap BMP, ref int Gap) {
            switch (BMP.PixelFormat) {
            case TPixelFormat.pf24bit:
                Gap = 3;
                break;
            case TPixelFormat.pf32bit:
                Gap = 4;
                break;
            default:
                Gap = 0;
                break;
            }
            // A zero gap marks an unsupported format, and callers then copy the source with Assign
            // instead of processing pixels.
            bool result = Gap != 0;
            return result;
        }
        #endregion

        #region Bound value
        /// <summary>
        /// Clamps a channel sum into a byte; for example 250 + 20 = 270 becomes 255, and 10 - 30 =
        /// -20 becomes 0.
        /// </summary>
        internal static int CBounds(int V) {
            // 0 <= V <= 255
            int result;
            if (V < 0) {
                result = 0;
            } else if (V > 255) {
                result = 255;
            } else {
                result = V;
            }
            return result;
        }
        #endregion

        #region Convert to grayscale image
        /// <summary>
        /// Writes a grey version of the bmpRect area of bmp into target, starting at targetPt, with
        /// no clipping against either bitmap's size.
        /// </summary>
        public static void ZALNETORBmpGrayScale(TBitmap bmp, [In] TRect bmpRect, TBitmap target, [In] TPoint targetPt) {
            int Tmp, i, j;

            byte[] RArr = new byte[256], GArr = new byte[256], BArr = new byte[256];

            int HGap = default(int);
            // For formats other than 24 or 32 bit the target simply becomes a copy of the source.
            if (!int_GetGap(bmp, ref HGap)) {
                target.Assign(bmp);
                return;
            }

            // Matching formats gives both bitmaps the same bytes per pixel, so one HGap steps
            // through source and target alike.
            if (target.PixelFormat != bmp.PixelFormat) {
                target.PixelFormat = bmp.PixelFormat;
            }

            // Make Table
            j = 0;
            // Precomputes weighted channel values so each pixel needs three lookups and no
            // multiplications. With the default midpoint-to-even rounding, white gives 76 + 150 +
            // 28 = 254, so the sum always fits in a byte.
            do {
                RArr[j] = (byte) (Math.Round(j * (0.30)));
                GArr[j] = (byte) (Math.Round(j * (0.59)));
                BArr[j] = (byte) (Math.Round(j * (0.11)));
                j++;
            } while (j != 256);

            // Row i of the source rectangle maps to row targetPt.Y + i of the target, and column
            // offsets are scaled by HGap bytes.
            for (i = 0; i < bmpRect.Bottom - bmpRect.Top; i++) {
                IntPtr sPtr = IncAddr(bmp.get_ScanLine(bmpRect.Top + i), HGap * bmpRect.Left);
                IntPtr dPtr = IncAddr(target.get_ScanLine(targetPt.Y + i), HGap * targetPt.X);

                for (j = 0; j < bmpRect.Right - bmpRect.Left; j++) {
                    // Reads the channel struct at the current pixel; each pixel is read, turned
                    // grey and written back before both pointers advance by HGap.
                    TLMDStepRGB WorkRgb = (TLMDStepRGB) Marshal.PtrToStructure(sPtr, typeof(TLMDStepRGB));

                    // calculate gray from rgb
                    Tmp = RArr[WorkRgb.r] + GArr[WorkRgb.g] + BArr[WorkRgb.b];

                    // copy result to buffer
                    WorkRgb.r = (byte) Tmp;
                    // All three channels take the same weighted sum, which gives the grey tone.
                    WorkRgb.g = (byte) Tmp;
                    WorkRgb.b = (byte) Tmp;

                    // copy result out
                    Marshal.StructureToPtr(WorkRgb, dPtr, false);

                    // Advancing by HGap rather than the struct size keeps the 4-byte step in
                    // 32-bit bitmaps.
                    sPtr = IncAddr(sPtr, HGap);
                    dPtr = IncAddr(dPtr, HGap);
                }
            }
        }
        #endregion

        #region Flip vertical
        /// <summary>
        /// Flips the whole bitmap. Bottom is passed as Height + 1 because the general overload
        /// subtracts 2, which leaves Bottom at the last row index, Height - 1.
        /// </summary>
        public static void ZALNETORBmpFlipVertical(TBitmap ASource, TBitmap ATarget) {
            ZALNETORBmpFlipVertical(ASource, Rect(0, 0, ASource.Width, ASource.Height + 1), ATarget, 
                Point(0, 0));
        }

        /// <summary>
        /// Mirrors the rows of the bmpRect area top to bottom into target at targetPt. The general
        /// overload treats bmpRect.Bottom - 2 as the index of the last row it processes.
        /// </summary>
        public static void ZALNETORBmpFlipVertical(TBitmap bmp, TRect bmpRect, TBitmap target, [In] TPoint targetPt) {
            byte[] FirstRow = null;
            byte[] LastRow = null;

            int HGap = default(int);
            if (!int_GetGap(bmp, ref HGap)) {
                target.Assign(bmp);
                return;
            }

            if (target.PixelFormat != bmp.PixelFormat) {
                target.PixelFormat = bmp.PixelFormat;
            }

            // Bottom becomes a row index instead of an exclusive limit, so height below counts row
            // steps between the first and last row, not rows.
            bmpRect.Bottom = bmpRect.Bottom - 2;

            int width = bmpRect.Right - bmpRect.Left;
            int height = bmpRect.Bottom - bmpRect.Top;

            // Bytes per row segment; Math.Max below keeps a negative width from sizing the buffers
            // below zero.
            int len = width * HGap;

            FirstRow = new byte[Math.Max(len, 0)];
            LastRow = new byte[Math.Max(len, 0)];

            // Pairs row i with row height - i and stops at the middle. With height 4 (five rows),
            // i runs 0 to 2 and the middle row is copied onto itself; with height 3, the pairs are
            // (0,3) and (1,2).
            for (int i = 0; i <= height / 2; i++) {
                IntPtr srcPtrS = IncAddr(bmp.get_ScanLine(bmpRect.Top + i),
                    bmpRect.Left * HGap);
                IntPtr srcPtrE = IncAddr(bmp.get_ScanLine(bmpRect.Bottom - i),
                    bmpRect.Left * HGap);

                IntPtr dstPtrS = IncAddr(target.get_ScanLine(targetPt.Y + i),
                    targetPt.X * HGap);
                IntPtr dstPtrE = IncAddr(target.get_ScanLine(targetPt.Y + height - i),
                    targetPt.X * HGap);

                // Both rows are buffered before either is written, so the flip also works in place
                // when bmp and target are the same bitmap.
                PtrToBuf(srcPtrS, ref FirstRow, len);
                PtrToBuf(srcPtrE, ref LastRow, len);
                BufToPtr(FirstRow, dstPtrE, len);
                BufToPtr(LastRow, dstPtrS, len);
            }
        }
        #endregion

        #region Flip horizontal
        /// <summary>
        /// Flips the whole bitmap; Right is the width, so the last column index is Width - 1.
        /// </summary>
        public static void ZALNETORBmpFlipHorizontal(TBitmap ASource, TBitmap ATarget) {
            ZALNETORBmpFlipHorizontal(ASource, Rect(0, 0, ASource.Width, ASource.Height), 
                ATarget, Point(0, 0));
        }

        /// <summary>
        /// Mirrors each row of the bmpRect area left to right into target at targetPt, one pixel
        /// pair at a time.
        /// </summary>
        public static void ZALNETORBmpFlipHorizontal(TBitmap bmp, [In] TRect bmpRect, TBitmap target, [In] TPoint targetPt) {
            byte[] LeftPart = null, RightPart = null;

            int HGap = default(int);
            if (!int_GetGap(bmp, ref HGap)) {
                target.Assign(bmp);
                return;
            }

            if (target.PixelFormat != bmp.PixelFormat) {
                target.PixelFormat = bmp.PixelFormat;
            }

            // One-pixel buffers, sized by the gap so they hold 3 or 4 bytes.
            LeftPart = new byte[HGap];
            RightPart = new byte[HGap];

            for (int i = 0; i < bmpRect.Bottom - bmpRect.Top; i++) {
                IntPtr srcPtrL = IncAddr(bmp.get_ScanLine(bmpRect.Top + i),
                    bmpRect.Left * HGap);
                IntPtr srcPtrR = IncAddr(bmp.get_ScanLine(bmpRect.Top + i),
                    (bmpRect.Right - 1) * HGap);

                IntPtr dstPtrL = IncAddr(target.get_ScanLine(targetPt.Y + i),
                    targetPt.X * HGap);
                // The destination's right pointer starts at the last column of the target area:
                // targetPt.X plus the width minus 1.
                IntPtr dstPtrR = IncAddr(target.get_ScanLine(targetPt.Y + i),
                    (targetPt.X + (bmpRect.Right - bmpRect.Left) - 1) * HGap);

                // Walks in from both ends to the middle. With an odd width the middle pixel is
                // swapped with itself, so it is copied as well.
                for (int j = 0; j < (bmpRect.Right - bmpRect.Left + 1) / 2; j++) {
                    // Both pixels are read before either write, so a swap in the same bitmap does
                    // not overwrite a pixel it still needs.
                    PtrToBuf(srcPtrL, ref LeftPart, HGap);
                    PtrToBuf(srcPtrR, ref RightPart, HGap);
                    BufToPtr(LeftPart, dstPtrR, HGap);
                    BufToPtr(RightPart, dstPtrL, HGap);
                    srcPtrL = IncAddr(srcPtrL, HGap);
                    srcPtrR = IncAddr(srcPtrR, -HGap);
                    dstPtrL = IncAddr(dstPtrL, HGap);
                    dstPtrR = IncAddr(dstPtrR, -HGap);
                }
            }
        }
        #endregion

        #region Rotate a bitmap.
        // pass a bitmap to be rotated, AAngle is the angle in radians.
        // ADest will contain the rotated bitmap.
        // Only pixels with a valid source pixel are translated; all other destination
        // pixels get a fill pixel taken from the source bitmap.
        public static void ZALNETORBmpRotate([In] TBitmap ASource, ref TBitmap ADest, double AAngle) {
            // Rotates about the source centre; the new centre position is computed into a local
            // and dropped.
            TPoint c = default(TPoint);
            ZALNETORBmpRotate(ASource, ref ADest, AAngle, 
                Point(ASource.Width / 2, ASource.Height / 2), ref c);
        }
        // Overloaded version of ZALNETORBmpRotate. Pass the bitmap to rotate.
        // AAngle is the angle of rotation in radians. AOldCenter is a point in the
        // source bitmap; in ANewCenter its position in the rotated bitmap is returned.
        public static void ZALNETORBmpRotate([In] TBitmap ASource, ref TBitmap ADest, double AAngle,
            [In] TPoint AOldCenter, ref TPoint ANewCenter) {
            // sin and cos of AAngle are computed once and used for the destination size, for every
            // sampled pixel and for the new centre.
            double sin = default(double), cos = default(double);
            // fill values for destination pixels without a source pixel
            byte t8Val = default(byte);
            ushort t16Val = default(ushort);
            TRGBTriple t24Val = default(TRGBTriple);
            uint t32Val = default(uint);
            // needed to query the source pixelformat
            var dibProps = new TDIBSection();
            dibProps.__Initialize__();

            int WidthMinus1, HeightMinus1, BWidth, LeftOver, BHeight;
            double ox, oy, nx, ny, px, Denom, dirX;
            int hglp, hglp2, sX, sY;

            // Byte accessors over scanline memory. OffsetSize is set to the pixel size for the 16
            // and 32-bit cases, and those cases pass pixel indices, while the 24-bit case
            // multiplies its indices by 3 itself.
            var ScanLnPtr = new TLMDRawMemory();
            var RawPtr1 = new TLMDRawMemory(); // 8 bit
            var RawPtr2 = new TLMDRawMemory(); // 16 bit
            RawPtr2.OffsetSize = 2;
            var RawPtr3 = new TLMDRawMemory(); // 24 bit
            var RawPtr4 = new TLMDRawMemory(); // 32 bit
            RawPtr4.OffsetSize = 4;
            try {
                int tmp = default(int);
                // LeftOver becomes bytes per pixel. Zero stands for 1 or 4-bit sources, or a
                // device format reporting 0 bits, which are converted to 8 bit below.
                switch (ASource.PixelFormat) {
                case TPixelFormat.pfDevice:
                    // A device depth that is not a whole number of bytes returns at once, and then
                    // ADest and ANewCenter are left unchanged.
                    tmp = GetDeviceCaps(ASource.Canvas.Handle, BITSPIXEL);
                    if (tmp > 0 && tmp % 8 != 0) {
                        return;
                    }
                    LeftOver = tmp / 8;
                    break;
                case TPixelFormat.pf1bit:
                    LeftOver = 0;
                    break;
                case TPixelFormat.pf4bit:
                    LeftOver = 0;
                    break;
                case TPixelFormat.pf8bit:
                    LeftOver = 1;
                    break;
                case TPixelFormat.pf15bit:
                    LeftOver = 2;
                    break;
                case TPixelFormat.pf16bit:
                    LeftOver = 2;
                    break;
                case TPixelFormat.pf24bit:
                    LeftOver = 3;
                    break;
                case TPixelFormat.pf32bit:
                    LeftOver = 4;
                    break;
                case TPixelFormat.pfCustom:
                    // For a custom format, the bit count is read from the DIB section header of
                    // the bitmap handle.
                    GetObject(ASource.Handle, 
                        Marshal.SizeOf(dibProps.GetType()), out dibProps);
                    tmp = (int) dibProps.dsBmih.biBitCount;
                    if (tmp > 0 && tmp % 8 != 0) {
                        return;
                    }
                    LeftOver = tmp / 8;
                    break;
                default:
                    // Any other pixel format also returns without touching ADest.
                    return;
                }

                // The conversion changes the caller's source bitmap, not a copy, so it stays 8 bit
                // after the call.
                if (LeftOver == 0) {
                    // pixel format 1 bit, 4 bit, or device
                    ASource.PixelFormat = TPixelFormat.pf8bit;
                }

                // ADest starts as a copy of the source, so it takes the source's pixel format. If
                // the angle is too small to rotate, it stays an exact copy.
                ADest.Assign(ASource);
                SinCos(AAngle, ref sin, ref cos);

                // calculate destination bitmap extent by rotation sourcebitmap corners.
                BWidth = ( int ) (Math.Abs(Math.Round(ASource.Height * sin))
                    + Math.Abs(Math.Round(ASource.Width * cos)));
                // Size of the box around the rotated corners. For a 100x50 source at a right angle
                // (sin 1, cos about 0), BWidth is 50 and BHeight is 100.
                BHeight = ( int ) (Math.Abs(Math.Round(ASource.Width * sin))
                    + Math.Abs(Math.Round(ASource.Height * cos)));

                // only do the rotation if there's actually anything to rotate
                if (Math.Abs(AAngle) * Max(ASource.Width, ASource.Height) > 1f) {
                    // set resulting size and bounds
                    ADest.Width = BWidth;
                    // This branch runs only when the angle times the longer side exceeds 1. For
                    // example, 0.005 rad on a 100-pixel side gives 0.5, so no resampling is done.
                    ADest.Height = BHeight;
                    WidthMinus1 = BWidth - 1;
                    HeightMinus1 = BHeight - 1;
                    ox = ASource.Width - 1;
                    oy = ASource.Height - 1;

                    // Only the 16 and 32-bit cases read the source through pixel indices, so only
                    // they need OffsetSize on the sampling accessor.
                    switch (LeftOver) {
                    case 2:
                    case 4:
                        ScanLnPtr.OffsetSize = LeftOver;
                        break;
                    }

                    // copy first pixel of the last source row as fill value
                    ScanLnPtr.Memory = ASource.get_ScanLine(( int ) oy);
                    // The fill value is read in the destination's own pixel size, so it can be
                    // written with the same accessor as sampled pixels.
                    switch (LeftOver) {
                    case 0:
                    case 1:
                        t8Val = ScanLnPtr.get_Byte(0);
                        break;
                    case 2:
                        t16Val = ScanLnPtr.get_Word(0);
                        break;
                    case 3:
                        t24Val.rgbtBlue = ScanLnPtr.get_Byte(0);
                        t24Val.rgbtGreen = ScanLnPtr.get_Byte(1);
                        t24Val.rgbtRed = ScanLnPtr.get_Byte(2);
                        break;
                    case 4:
                        t32Val = ScanLnPtr.get_DWord(0);
                        break;
                    }

                    // Rows are filled from the bottom up, and each row's pointer is chosen by
                    // pixel size before its columns are visited.
                    int hgln = HeightMinus1;
                    if (hgln >= 0) {
                        do {
                            switch (LeftOver) {
                            case 0:
                            case 1:
                                RawPtr1.Memory = ADest.get_ScanLine(hgln);
                                break;
                            case 2:
                                RawPtr2.Memory = ADest.get_ScanLine(hgln);
                                break;
                            case 3:
                                RawPtr3.Memory = ADest.get_ScanLine(hgln);
                                break;
                            case 4:
                                RawPtr4.Memory = ADest.get_ScanLine(hgln);
                                break;
                            }
                            // nx is the doubled row offset from the destination centre, which
                            // keeps half-pixel centres whole. With BHeight 50, row 0 gives -49 and
                            // row 49 gives 49.
                            nx = 2 * hgln - BHeight + 1;

                            hglp = WidthMinus1;
                            if (hglp >= 0) {
                                do {
                                    // ny is the doubled column offset. At angle 0, with BWidth
                                    // equal to the source width W, the source column below works
                                    // out as (2*hglp - W + 1 - 1 + W) / 2 = hglp, an identity
                                    // copy.
                                    ny = 2 * hglp - BWidth + 1;
                                    // calculate source x position
                                    sX = ( int ) ((Math.Round(ny * cos - nx * sin) - 1 + ASource.Width) / 2);
                                    // calculate source y position
                                    sY = ( int ) ((Math.Round(ny * sin + nx * cos) - 1 + ASource.Height) / 2);

                                    // check if source pixel is within the bounds
                                    if (sX >= 0 && sX <= ox && sY >= 0 && sY <= oy) {
                                        // get memory location of currently sampled pixel
                                        ScanLnPtr.Memory = ASource.get_ScanLine(sY);
                                        // Each destination pixel is pulled from the inversely
                                        // rotated source position, so every destination pixel is
                                        // written exactly once.
                                        switch (LeftOver) {
                                        case 0:
                                        case 1:
                                            RawPtr1.set_Byte(hglp, ScanLnPtr.get_Byte(sX));
                                            break;
                                        case 2:
                                            RawPtr2.set_Word(hglp, ScanLnPtr.get_Word(sX));
                                            break;
                                        case 3:
                                            // sY is reused as the byte offset sX * 3. The source
                                            // row pointer is already set, and sY is recomputed in
                                            // the next iteration.
                                            hglp2 = hglp * 3;
                                            sY = sX * 3;
                                            RawPtr3.set_Byte(hglp2, ScanLnPtr.get_Byte(sY));
                                            RawPtr3.set_Byte(hglp2 + 1, ScanLnPtr.get_Byte(sY + 1));
                                            RawPtr3.set_Byte(hglp2 + 2, ScanLnPtr.get_Byte(sY + 2));
                                            break;
                                        case 4:
                                            RawPtr4.set_DWord(hglp, ScanLnPtr.get_DWord(sX));
                                            break;
                                        }
                                    } else {
                                        // copy fill pixel for pixels outside bounds
                                        switch (LeftOver) {
                                        // Destination pixels whose source lies outside the bitmap
                                        // take the fill value read earlier.
                                        case 0:
                                        case 1:
                                            RawPtr1.set_Byte(hglp, t8Val);
                                            break;
                                        case 2:
                                            RawPtr2.set_Word(hglp, t16Val);
                                            break;
                                        case 3:
                                            hglp2 = hglp * 3;
                                            RawPtr3.set_Byte(hglp2, t24Val.rgbtBlue);
                                            RawPtr3.set_Byte(hglp2 + 1, t24Val.rgbtGreen);
                                            RawPtr3.set_Byte(hglp2 + 2, t24Val.rgbtRed);
                                            break;
                                        case 4:
                                            RawPtr4.set_DWord(hglp, t32Val);
                                            break;
                                        }
                                    }

                                    // Columns are walked from right to left until the index passes
                                    // 0.
                                    hglp--;
                                } while (hglp != -1);
                            }

                            hgln = hgln - 1;
                        } while (hgln != -1);
                    }
                }

                // calculate resulting new center coordinates
                ox = AOldCenter.X - (ASource.Width / 2);
                oy = AOldCenter.Y - (ASource.Height / 2);
                // px is the offset's length; Denom and dirX below become the offset's sine and
                // cosine.
                px = Hypot(ox, oy);
                // An offset shorter than one pixel counts as the centre, which maps to the centre
                // of the destination.
                if (Math.Abs(px) < 1f) {
                    Denom = 0;
                    dirX = 1;
                } else {
                    Denom = oy / px;
                    dirX = ox / px;
                }

                // The offset is rotated and then added to the destination centre, both measured
                // with rows growing downwards. For example, at angle 0 an offset of (10, 0)
                // on a 100x50 source gives (60, 25).
                ANewCenter.X = ( int ) (BWidth / 2
                    + Math.Round(px * (cos * dirX + sin * Denom)));
                ANewCenter.Y = ( int ) (BHeight / 2
                    + Math.Round(px * (cos * Denom - sin * dirX)));

            } finally {
                // free raw memory accessors
                ScanLnPtr.Free();
                // These run on every exit, including the early returns for unsupported pixel
                // depths.
                RawPtr1.Free();
                RawPtr2.Free();
                RawPtr3.Free();
                RawPtr4.Free();
            }
        }
        #endregion

        #region Alpha blending
        /// <summary>
        /// Blends the bmpRect area of bmp1 with bmp2 from bmp2Pt into target at targetPt. Strength
        /// 1 gives bmp1, 0 gives bmp2, and values between mix the two linearly.
        /// </summary>
        public static void ZALNETORBmpAlphaBlend(TBitmap bmp1, TBitmap bmp2,
            [In] TRect bmpRect, [In] TPoint bmp2Pt, TBitmap target,
            float Strength, [In] TPoint targetPt) {
            int i, j;
            Type ty;
            TLMDStepRGB p1RGB, p2RGB, dRGB;
            IntPtr p1Ptr, p2Ptr, dPtr;

            // One entry for each channel difference from -255 to 255, indexed by the difference
            // plus 255.
            int[] BlendArr = new int[511];

            int bg = default(int);
            int bg2 = default(int);
            // checkPF throws for any format other than 24 or 32 bit, so all three bitmaps must be
            // in one of those formats on entry.
            if (!checkPF(bmp1, "Source 1") ||
                !checkPF(bmp2, "Source 2") ||
                !checkPF(target, "Target")) {
                return;
            }

            if (!int_GetGap(bmp1, ref bg)) {
                bmp2.Assign(bmp1);
                return;
            }
            ty = typeof(TLMDStepRGB);
            // bmp2 may differ in format from bmp1 and is stepped by its own gap, while the target
            // takes bmp1's format and gap.
            int_GetGap(bmp2, ref bg2);
            if (target.PixelFormat != bmp1.PixelFormat) {
                target.PixelFormat = bmp1.PixelFormat;
            }

            // Make Table
            i = -255;
            // Entry = round(Strength * difference). With Strength 0.25, a red of 200 in bmp1 over
            // 100 in bmp2 looks up 25 and yields 125.
            do {
                BlendArr[i + 255] = ( int ) (Math.Round((double) Strength * i));
                i++;
            } while (i != 256);

            // Three pointers advance together: the bmp1 rectangle, bmp2 from bmp2Pt and the target
            // from targetPt, all for the same number of rows and columns.
            for (i = 0; i < bmpRect.Bottom - bmpRect.Top; i++) {
                p1Ptr = IncAddr(bmp1.get_ScanLine(bmpRect.Top + i), bmpRect.Left * bg);
                p2Ptr = IncAddr(bmp2.get_ScanLine(bmp2Pt.Y + i), bmp2Pt.X * bg2);
                dPtr = IncAddr(target.get_ScanLine(targetPt.Y + i), targetPt.X * bg);

                for (j = 0; j < bmpRect.Right - bmpRect.Left; j++) {
                    p1RGB = (TLMDStepRGB) Marshal.PtrToStructure(p1Ptr, ty);
                    p2RGB = (TLMDStepRGB) Marshal.PtrToStructure(p2Ptr, ty);

                    // blend
                    dRGB.r = (byte) (BlendArr[p1RGB.r - p2RGB.r + 255] + p2RGB.r);
                    dRGB.g = (byte) (BlendArr[p1RGB.g - p2RGB.g + 255] + p2RGB.g);
                    dRGB.b = (byte) (BlendArr[p1RGB.b - p2RGB.b + 255] + p2RGB.b);

                    // copy result out
                    Marshal.StructureToPtr(dRGB, dPtr, false);

                    p1Ptr = IncAddr(p1Ptr, bg);
                    p2Ptr = IncAddr(p2Ptr, bg2);
                    dPtr = IncAddr(dPtr, bg);
                }
            }
        }
        #endregion

        #region Invert
        /// <summary>
        /// Writes the colour negative of the bmpRect area to target at targetPt, without clipping.
        /// </summary>
        public static void ZALNETORBmpInvert(TBitmap bmp, [In] TRect bmpRect,
            TBitmap target, [In] TPoint targetPt) {
            int i, j;
            Type ty;
            TLMDStepRGB rgb_byte, r_byte;
            IntPtr sPtr, dPtr;

            int bg = default(int);
            if (!int_GetGap(bmp, ref bg)) {
                target.Assign(bmp);
                return;
            }

            if (target.PixelFormat != bmp.PixelFormat) {
                target.PixelFormat = bmp.PixelFormat;
            }

            ty = typeof(TLMDStepRGB);

            for (i = 0; i < bmpRect.Bottom - bmpRect.Top; i++) {
                sPtr = IncAddr(bmp.get_ScanLine(i + bmpRect.Top), bmpRect.Left * bg);
                dPtr = IncAddr(target.get_ScanLine(i + targetPt.Y), targetPt.X * bg);

                for (j = 0; j < bmpRect.Right - bmpRect.Left; j++) {
                    rgb_byte = (TLMDStepRGB) Marshal.PtrToStructure(sPtr, ty);
                    // Each channel is replaced by 255 minus itself; for example (10, 200, 255)
                    // becomes (245, 55, 0).
                    r_byte.r = (byte) (255 - rgb_byte.r);
                    r_byte.g = (byte) (255 - rgb_byte.g);
                    r_byte.b = (byte) (255 - rgb_byte.b);
                    // copy result out
                    Marshal.StructureToPtr(r_byte, dPtr, false);

                    sPtr = IncAddr(sPtr, bg);
                    dPtr = IncAddr(dPtr, bg);
                }
            }
        }
        #endregion

        #region Brightness
        /// <summary>
        /// Adds brightness to every channel of the bmpRect area and writes the clamped result into
        /// target at targetPt.
        /// </summary>
        public static void LMDBMPBrightness(TBitmap bmp, [In] TRect bmpRect,
            TBitmap target, [In] TPoint targetPt, TLMDBrightness brightness) {
            int k, n;
            Type ty;
            TLMDStepRGB rgb_byte, r_byte;
            IntPtr sPtr, dPtr;
            int i, j;

            int bg = default(int);
            if (!int_GetGap(bmp, ref bg)) {
                target.Assign(bmp);
                return;
            }

            if (target.PixelFormat != bmp.PixelFormat) {
                target.PixelFormat = bmp.PixelFormat;
            }

            ty = typeof(TLMDStepRGB);
            // Rows are limited to what fits below targetPt.Y. For example, a 100-row target with
            // targetPt.Y 80 takes only 20 of a 50-row rectangle.
            i = bmpRect.Bottom - bmpRect.Top;
            if (i > target.Height - targetPt.Y) {
                i = target.Height - targetPt.Y;
            }

            // Columns are limited the same way against the target width; the source side is not
            // checked.
            j = bmpRect.Right - bmpRect.Left;
            if (j > target.Width - targetPt.X) {
                j = target.Width - targetPt.X;
            }

            for (k = 0; k < i; k++) {
                sPtr = IncAddr(bmp.get_ScanLine(k + bmpRect.Top), bmpRect.Left * bg);
                dPtr = IncAddr(target.get_ScanLine(k + targetPt.Y), targetPt.X * bg);

                for (n = 0; n < j; n++) {
                    // Each channel is shifted by the same signed amount and clamped; with
                    // brightness -40, a channel of 30 becomes 0.
                    rgb_byte = (TLMDStepRGB) Marshal.PtrToStructure(sPtr, ty);
                    // bound(s) -255..255, and b -255..255
                    r_byte.r = ( byte ) CBounds(rgb_byte.r + ( short ) brightness);
                    r_byte.g = ( byte ) CBounds(rgb_byte.g + ( short ) brightness);
                    r_byte.b = ( byte ) CBounds(rgb_byte.b + ( short ) brightness);
                    // copy result out
                    Marshal.StructureToPtr(r_byte, dPtr, false);

                    sPtr = IncAddr(sPtr, bg);
                    dPtr = IncAddr(dPtr, bg);
                }
            }
        }
        #endregion

        #region Brightness ignore color
        /// <summary>
        /// Like LMDBMPBrightness, but pixels whose colour equals ec are skipped, and the rectangle
        /// is not limited to the target size.
        /// </summary>
        public static void ZALNETORBmpBrightnessEC(TBitmap bmp, [In] TRect bmpRect,
            TBitmap target, [In] TPoint targetPt, TLMDBrightness brightness,
            TColor ec) {
            TLMDStepRGB r_byte;
            Type ty;
            int i, k;
            TLMDRGB ecRGB = default(TLMDRGB);
            ecRGB.__Initialize__();
            TLMDStepRGB ecWorkRGB;
            IntPtr sPtr, dPtr;

            int bg = default(int);
            if (!int_GetGap(bmp, ref bg)) {
                target.Assign(bmp);
                return;
            }

            if (target.PixelFormat != bmp.PixelFormat) {
                target.PixelFormat = bmp.PixelFormat;
            }

            ty = typeof(TLMDStepRGB);
            // ColorToRGB turns system colour values into plain RGB before the channels are split
            // for comparison.
            ecRGB.All = ColorToRGB(ec);
            ecWorkRGB.r = ecRGB.R;
            ecWorkRGB.b = ecRGB.B;
            ecWorkRGB.g = ecRGB.G;

            for (i = 0; i < bmpRect.Bottom - bmpRect.Top; i++) {
                sPtr = IncAddr(bmp.get_ScanLine(i + bmpRect.Top), bmpRect.Left * bg);
                dPtr = IncAddr(target.get_ScanLine(i + targetPt.Y), targetPt.X * bg);

                for (k = 0; k < bmpRect.Right - bmpRect.Left; k++) {
                    TLMDStepRGB WorkRgb = (TLMDStepRGB) Marshal.PtrToStructure(sPtr, ty);

                    // A matching pixel is not written at all, so the target keeps whatever it held
                    // there; when target is a different bitmap, that is its earlier content, not
                    // the source pixel.
                    if (ecWorkRGB.r != WorkRgb.r ||
                        ecWorkRGB.b != WorkRgb.b ||
                        ecWorkRGB.g != WorkRgb.g) {
                        // bound(s) -255..255, and b -255..255 
                        r_byte.r = ( byte ) CBounds(WorkRgb.r + ( short ) brightness);
                        r_byte.g = ( byte ) CBounds(WorkRgb.g + ( short ) brightness);
                        r_byte.b = ( byte ) CBounds(WorkRgb.b + ( short ) brightness);
                        // copy result out
                        Marshal.StructureToPtr(r_byte, dPtr, false);
                    }

                    // Pointers advance even for skipped pixels, so source and target stay aligned.
                    sPtr = IncAddr(sPtr, bg);
                    dPtr = IncAddr(dPtr, bg);
                }
            }
        }
        #endregion

        /// <summary>
        /// Copies three bytes from P into data.Buf, then compares them with data.BufP over three
        /// bytes using ZALNETORCompareBuffer.
        /// </summary>
        internal static bool MatchesBufferedPixel([In] ref d data, IntPtr P) {

            PtrToBuf(P, ref data.Buf, 3);
            bool result = ZALNETORCompareBuffer(data.Buf, data.BufP, 3);
            return result;
        }

        /// <summary>
        /// Called once from the static constructor; it has no body.
        /// </summary>
        public static void InitializeUnit() {
        }
    }
}
