/*
 * Draws 3D frames, button borders, shadowed frames and standard edge styles on VCL canvases and
 * raw device contexts, and builds or draws derived bitmaps: adaptive grayscale copies, color-keyed
 * masks, clipped blits and transparent blits. ZALNETORDrawFrame3D and ZALNETORDrawFrameShadow take
 * the rectangle by ref and shrink it to the area left inside what they drew, so a caller can paint
 * content there next. ZALNETORDrawButtonFrame picks a color set from the button state and hands it
 * to nw, which draws one or two nested rings through Draw3dRectEx. ZALNETORBmpCreateMasks and
 * ZALNETORBmpClipDraw fill in a whole-bitmap source rectangle and forward to their Ext variants.
 * ZALNETORBmpCreateGrayscale reads and overwrites the shared static Brightness field for each
 * pixel it processes.
 */
namespace ZALNETOR.Vcl.ZALNETORGraphUtils {
    // Types from ZALNETORGraphUtils
    public partial class Unit {
        /// <summary>
        /// Sentinel used as the default for ZALNETORBmpCreateFromRect's fill color; passing exactly
        /// this value resizes the bitmap but skips the fill. The code only compares against this
        /// value and never paints with it.
        /// </summary>
        private const global::Borland.Vcl.Graphics.TColor NoneColor = (global::Borland.Vcl.Graphics.TColor)536870911;

        /// <summary>
        /// Draws an outer ring with nColor1/nColor2 over the whole rectangle. Unless Thin is set,
        /// it then draws a second ring with nColor3/nColor4, one pixel inside on each side selected
        /// in BorderSides. Example: rc (0,0,20,10) with all four sides and Thin false gives a first
        /// call at 0,0 with size 20x10 and a second at 1,1 with size 18x8. Sides not selected do
        /// not move, so those edges of the inner ring line up with the outer ring.
        /// </summary>
        internal static void nw(uint DC, global::Borland.Vcl.Types.TRect rc, global::Borland.Vcl.Graphics.TColor nColor1, global::Borland.Vcl.Graphics.TColor nColor2, global::Borland.Vcl.Graphics.TColor nColor3, global::Borland.Vcl.Graphics.TColor nColor4, bool Thin, global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides BorderSides) {
            // b is always 0 here, so the widths and heights passed to Draw3dRectEx are the exact
            // rectangle extents.
            int b = 0;
            global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Draw3dRectEx(DC, rc.Left, rc.Top, (rc.Right - rc.Left) - b, (rc.Bottom - rc.Top) - b, (uint)nColor1, (uint)nColor2, BorderSides);

            // Each side moves inward only if that side is in BorderSides.
            if (!Thin) {
                if ((BorderSides & global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsTop) != 0) {
                    rc.Top = rc.Top + 1;
                }

                if ((BorderSides & global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsBottom) != 0) {
                    rc.Bottom = rc.Bottom - 1;
                }

                if ((BorderSides & global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsLeft) != 0) {
                    rc.Left = rc.Left + 1;
                }

                if ((BorderSides & global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides.ebsRight) != 0) {
                    rc.Right = rc.Right - 1;
                }

                global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Draw3dRectEx(DC, rc.Left, rc.Top, (rc.Right - rc.Left) - b, (rc.Bottom - rc.Top) - b, (uint)nColor3, (uint)nColor4, BorderSides);
            }
        }

        /// <summary>
        /// Chooses the four ring colors from the button state and passes them to nw. Pushed takes
        /// priority: a pushed button gets shadow/highlight outside and dark shadow/face inside,
        /// whatever Focused says. An unpushed focused button gets highlight/dark shadow outside and
        /// face/shadow inside. An unpushed unfocused button uses shadow instead of dark shadow
        /// outside and face for both inner colors.
        /// </summary>
        public static void ZALNETORDrawButtonFrame(uint DC, global::Borland.Vcl.Types.TRect rc, bool Focused, bool Pushed, global::Borland.Vcl.Graphics.TColor ButtonColor, bool Thin, global::Borland.Vcl.Graphics.TColor clrHighlight, global::Borland.Vcl.Graphics.TColor clrDkShadow, global::Borland.Vcl.Graphics.TColor clrFace, global::Borland.Vcl.Graphics.TColor clrShadow, global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderSides BorderSides) {
            global::Borland.Vcl.Graphics.TColor LightButtonColor;
            global::Borland.Vcl.Graphics.TColor FaceColor;
            global::Borland.Vcl.Graphics.TColor DkShadowColor;
            global::Borland.Vcl.Graphics.TColor ShadowColor;
            LightButtonColor = clrHighlight;
            DkShadowColor = clrDkShadow;
            FaceColor = clrFace;
            ShadowColor = clrShadow;

            if (!Pushed) {
                if (Focused) {
                    global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.nw(DC, rc, LightButtonColor, DkShadowColor, FaceColor, ShadowColor, Thin, BorderSides);
                } else {
                    global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.nw(DC, rc, LightButtonColor, ShadowColor, FaceColor, FaceColor, Thin, BorderSides);
                }
            } else {
                global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.nw(DC, rc, ShadowColor, LightButtonColor, DkShadowColor, FaceColor, Thin, BorderSides);
            }
        }

        /// <summary>
        /// Draws a beveled frame of Depth pixels at the edges of dRect and, when it draws, moves
        /// dRect inward to the area left inside the frame. Returns true only when something was
        /// drawn. Depth 0, bvNone, bvShadow, or any style the second switch does not name all
        /// return false and leave dRect unchanged. Pen and brush settings changed here stay on the
        /// canvas.
        /// </summary>
        public static bool ZALNETORDrawFrame3D(global::Borland.Vcl.Graphics.TCanvas aCanvas, ref global::Borland.Vcl.Types.TRect dRect, global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle Style, global::Borland.Vcl.Graphics.TColor LightColor, global::Borland.Vcl.Graphics.TColor ShadowColor, int Depth) {
            int limit;
            int offset;
            global::Borland.Vcl.Graphics.TColor BottomRightColor;
            global::Borland.Vcl.Graphics.TColor TopLeftColor;
            bool r;
            r = false;

            if (((Depth != 0) && (Style != global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvNone)) && (Style != global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvShadow)) {
                // Lowered styles swap the two colors so the light edge lands on the bottom-right.
                // bvNormal uses 0 for both colors. Every other style gets the light color top-left
                // and the shadow color bottom-right.
                switch (Style) {
                    case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvLowered:
                    case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvFrameLowered:
                        BottomRightColor = LightColor;
                        TopLeftColor = ShadowColor;
                        break;
                    case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvNormal:
                        BottomRightColor = 0;
                        TopLeftColor = 0;
                        break;
                    default:
                        BottomRightColor = ShadowColor;
                        TopLeftColor = LightColor;
                        break;
                }

                switch (Style) {
                    case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvRaised:
                    case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvLowered:
                    case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvNormal:
                        // Bottom, and Right in both branches below, is pulled in by one so the
                        // drawn shapes stay inside the rectangle. Both are raised by one again
                        // after drawing, so the net result is an inset of Depth on every side.
                        dRect.Bottom = dRect.Bottom - 1;
                        global::Borland.Vcl.Types.TRect sRect;

                        // Depth 1 example: dRect (0,0,10,10) becomes (0,0,9,9). The top-left line
                        // runs (0,9)-(0,0)-(9,0) and the bottom-right line runs (9,0)-(9,9)-(0,9).
                        // InflateRect then gives (1,1,8,8), and the final +1 yields (1,1,9,9).
                        if (Depth == 1) {
                            dRect.Right = dRect.Right - 1;
                            aCanvas.Pen.Width = 1;
                            aCanvas.Pen.Style = global::Borland.Vcl.Graphics.TPenStyle.psSolid;
                            aCanvas.Pen.Color = TopLeftColor;
                            aCanvas.Polyline(new global::Borland.Vcl.Types.TPoint[] {
                                global::Borland.Vcl.Types.Unit.Point(dRect.Left, dRect.Bottom), global::Borland.Vcl.Types.Unit.Point(dRect.Left, dRect.Top), global::Borland.Vcl.Types.Unit.Point(dRect.Right, dRect.Top)
                            });
                            aCanvas.Pen.Color = BottomRightColor;
                            aCanvas.Polyline(new global::Borland.Vcl.Types.TPoint[] {
                                global::Borland.Vcl.Types.Unit.Point(dRect.Right, dRect.Top), global::Borland.Vcl.Types.Unit.Point(dRect.Right, dRect.Bottom), global::Borland.Vcl.Types.Unit.Point(dRect.Left, dRect.Bottom)
                            });
                            global::Borland.Vcl.Windows.Unit.InflateRect(ref dRect, -1, -1);
                        } else {
                            // Deeper bevels are drawn as two filled polygons with the pen cleared,
                            // so only the brush paints. Example: Depth 3 with dRect (0,0,20,19)
                            // after the bottom decrement gives sRect (3,3,17,16). The bottom-right
                            // polygon then covers the band between the outer right and bottom
                            // edges and sRect.
                            sRect = global::Borland.Vcl.Types.Unit.Rect(dRect.Left + Depth, dRect.Top + Depth, dRect.Right - Depth, dRect.Bottom - Depth);
                            aCanvas.Pen.Style = global::Borland.Vcl.Graphics.TPenStyle.psClear;
                            aCanvas.Brush.Style = global::Borland.Vcl.Graphics.TBrushStyle.bsSolid;
                            aCanvas.Brush.Color = BottomRightColor;
                            aCanvas.Polygon(new global::Borland.Vcl.Types.TPoint[] {
                                global::Borland.Vcl.Types.Unit.Point(dRect.Left, dRect.Bottom + 1), global::Borland.Vcl.Types.Unit.Point(sRect.Left, sRect.Bottom), global::Borland.Vcl.Types.Unit.Point(sRect.Right, sRect.Bottom), global::Borland.Vcl.Types.Unit.Point(sRect.Right, sRect.Top), global::Borland.Vcl.Types.Unit.Point(dRect.Right, dRect.Top), global::Borland.Vcl.Types.Unit.Point(dRect.Right, dRect.Bottom + 1)
                            });
                            // The top-left polygon uses sRect.Right reduced by one and dRect.Right
                            // - 1. Its right end therefore stops one pixel left of the corner
                            // points the bottom-right polygon used.
                            aCanvas.Brush.Color = TopLeftColor;
                            sRect.Right = sRect.Right - 1;
                            aCanvas.Polygon(new global::Borland.Vcl.Types.TPoint[] {
                                global::Borland.Vcl.Types.Unit.Point(dRect.Left, dRect.Bottom), global::Borland.Vcl.Types.Unit.Point(sRect.Left, sRect.Bottom), global::Borland.Vcl.Types.Unit.Point(sRect.Left, sRect.Top), global::Borland.Vcl.Types.Unit.Point(sRect.Right, sRect.Top), global::Borland.Vcl.Types.Unit.Point(dRect.Right - 1, dRect.Top), global::Borland.Vcl.Types.Unit.Point(dRect.Left, dRect.Top)
                            });
                            // In the Depth 3 example, InflateRect gives (3,3,17,16) and Right
                            // becomes 16. The shared +1 below then ends at (3,3,17,17), an inset
                            // of exactly Depth on each side.
                            global::Borland.Vcl.Windows.Unit.InflateRect(ref dRect, -Depth, -Depth);
                            dRect.Right = dRect.Right - 1;
                        }

                        dRect.Right = dRect.Right + 1;
                        dRect.Bottom = dRect.Bottom + 1;
                        r = true;
                        break;
                    case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvFrameRaised:
                    case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvFrameLowered:
                        // Frame styles draw Depth nested pairs of one-pixel FrameRect outlines,
                        // with offset running from 0 to Depth - 1. In each pair the bottom-right
                        // outline is drawn first and the top-left outline over it. Example: Depth
                        // 1 with dRect (0,0,10,10) draws a bottom-right frame at (1,1,10,10) and a
                        // top-left frame at (0,0,9,9).
                        offset = 0;
                        limit = Depth - 1;

                        // The loop runs only when Depth is at least 1. limit is raised back to
                        // Depth so the do-while stops after offset Depth - 1.
                        if (limit >= offset) {
                            limit++;

                            do {
                                aCanvas.Brush.Color = BottomRightColor;
                                aCanvas.FrameRect(global::Borland.Vcl.Types.Unit.Rect(dRect.Left + offset + 1, dRect.Top + offset + 1, dRect.Right, dRect.Bottom));
                                aCanvas.Brush.Color = TopLeftColor;
                                aCanvas.FrameRect(global::Borland.Vcl.Types.Unit.Rect(dRect.Left, dRect.Top, (dRect.Right - offset) - 1, (dRect.Bottom - offset) - 1));
                                offset++;
                            } while (!(offset == limit));
                        }

                        // The result is inset by Depth + 1 on each side, one pixel more than the
                        // bevel styles. In the Depth 1 example dRect becomes (2,2,8,8).
                        dRect = global::Borland.Vcl.Types.Unit.Rect((dRect.Left + Depth) + 1, (dRect.Top + Depth) + 1, (dRect.Right - Depth) - 1, (dRect.Bottom - Depth) - 1);
                        r = true;
                        break;
                }
            }

            return r;
        }

        /// <summary>
        /// Draws a drop shadow WidthOuter pixels wide along the right and bottom of aRect, then
        /// WidthInner one-pixel LightColor outlines inside what remains. aRect is left as the area
        /// inside those outlines, and the method always returns true. Example: aRect (0,0,50,30),
        /// WidthOuter 2, WidthInner 1 gives shadow strips (48,2,50,30) and (2,28,50,30). aRect then
        /// becomes (0,0,48,28), is framed, and ends as (1,1,47,27).
        /// </summary>
        public static bool ZALNETORDrawFrameShadow(global::Borland.Vcl.Graphics.TCanvas aCanvas, ref global::Borland.Vcl.Types.TRect aRect, global::Borland.Vcl.Graphics.TColor LightColor, global::Borland.Vcl.Graphics.TColor ShadowColor, global::Borland.Vcl.Graphics.TColor BorderColor, global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth WidthOuter, global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth WidthInner, bool Transparent, System.UInt16 flags) {
            aCanvas.Brush.Style = global::Borland.Vcl.Graphics.TBrushStyle.bsSolid;
            aCanvas.Pen.Style = global::Borland.Vcl.Graphics.TPenStyle.psClear;
            aCanvas.Brush.Color = ShadowColor;
            // The right strip starts WidthOuter below the top and the bottom strip starts
            // WidthOuter right of the left edge. This leaves a WidthOuter square unpainted at the
            // top-right and bottom-left corners.
            aCanvas.FillRect(global::Borland.Vcl.Types.Unit.Rect((aRect.Right - (byte)WidthOuter), (aRect.Top + (byte)WidthOuter), aRect.Right, aRect.Bottom));
            aCanvas.FillRect(global::Borland.Vcl.Types.Unit.Rect((aRect.Left + (byte)WidthOuter), (aRect.Bottom - (byte)WidthOuter), aRect.Right, aRect.Bottom));

            // When Transparent is false, those two corner squares are filled with BorderColor;
            // when true, they are left as they were.
            if (!Transparent) {
                aCanvas.Brush.Color = BorderColor;
                aCanvas.FillRect(global::Borland.Vcl.Types.Unit.Rect((aRect.Right - (byte)WidthOuter), aRect.Top, aRect.Right, (aRect.Top + (byte)WidthOuter)));
                aCanvas.FillRect(global::Borland.Vcl.Types.Unit.Rect(aRect.Left, (aRect.Bottom - (byte)WidthOuter), (aRect.Left + (byte)WidthOuter), aRect.Bottom));
            }

            aRect = global::Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, (aRect.Right - (byte)WidthOuter), (aRect.Bottom - (byte)WidthOuter));
            aCanvas.Brush.Color = LightColor;
            int count;
            // count starts at WidthInner - 1 and is raised back up, so the loop draws exactly
            // WidthInner frames, and none when WidthInner is 0. Each pass frames aRect and then
            // shrinks it by one pixel per side.
            count = ((byte)WidthInner) - 1;

            if (count >= 0) {
                count++;

                do {
                    aCanvas.FrameRect(aRect);
                    global::Borland.Vcl.Windows.Unit.InflateRect(ref aRect, -1, -1);
                    --count;
                } while (!(count == 0));
            }

            // The pen width is set to 1 on return; the brush color and the cleared pen style set
            // above stay on the canvas.
            aCanvas.Pen.Width = 1;
            return true;
        }

        /// <summary>
        /// Returns the border thickness in pixels that ZALNETORDrawStdFrame uses for each style: 0
        /// for none, 1 for single-edge styles, 2 for the rest.
        /// </summary>
        public static int ZALNETORDrawStdFrameExt(global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle Style) {
            int r;

            switch (Style) {
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsNone:
                    r = 0;
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsSingle:
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsSingleRaised:
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsSingleLowered:
                    r = 1;
                    break;
                default:
                    r = 2;
                    break;
            }

            return r;
        }

        /// <summary>
        /// Draws one of the standard edge styles on the canvas's device context with Win32 DrawEdge
        /// and always returns true. lsNone and any unlisted style draw nothing. Most calls combine
        /// the caller's flags with the style's own constant. Some second calls use a fixed value
        /// that leaves the caller's flags out.
        /// </summary>
        public static bool ZALNETORDrawStdFrame(global::Borland.Vcl.Graphics.TCanvas aCanvas, ref global::Borland.Vcl.Types.TRect aRect, global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle Style, System.UInt16 flags) {
            // This bit is added to every call that uses flags. flags is a by-value parameter, so
            // the caller's variable is unchanged.
            flags = (System.UInt16)(flags | 8192);
            uint DC;
            DC = (uint)aCanvas.Handle;

            // aRect is passed to DrawEdge by reference. Within a case, any change DrawEdge makes
            // to it is what the next call and the caller see.
            switch (Style) {
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsSingle:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 2, (uint)(4099 | flags));
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 1, 8204);
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsLowered:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 10, (uint)(4111 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsRaised:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 5, (uint)(4111 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsFrameInset:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 6, (uint)(15 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsFrameOffset:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 4, (uint)(15 | flags));
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 2, (uint)(15 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsRaisedspb:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 1, (uint)(4111 | flags));
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 4, 8204);
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsLoweredspb:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 2, (uint)(15 | flags));
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 8, (uint)(3 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsRaisedExt:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 1, (uint)(4111 | flags));
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 4, 8204);
                    // lsRaisedExt, lsLoweredExt and lsWindowBorder also move the rectangle by one
                    // pixel themselves. RaisedExt moves the top-left corner inward, LoweredExt the
                    // bottom-right corner.
                    aRect.Top = aRect.Top + 1;
                    aRect.Left = aRect.Left + 1;
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsLoweredExt:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 2, (uint)(15 | flags));
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 8, 8195);
                    aRect.Right = aRect.Right - 1;
                    aRect.Bottom = aRect.Bottom - 1;
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsWindowBorder:
                    // The top-left is moved inward between the two DrawEdge calls, so the second
                    // edge is drawn one pixel right of and below the first.
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 1, (uint)(12 | flags));
                    aRect.Top = aRect.Top + 1;
                    aRect.Left = aRect.Left + 1;
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 4, (uint)(15 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsSingleRaised:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 4, (uint)(15 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsSingleLowered:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 2, (uint)(15 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsDoubleRaised:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 4, (uint)(15 | flags));
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 4, (uint)(15 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsDoubleLowered:
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 2, (uint)(15 | flags));
                    global::Borland.Vcl.Windows.Unit.DrawEdge(DC, ref aRect, 2, (uint)(15 | flags));
                    break;
                case global::ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsNone:
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Draws a one-pixel outline in two colors with the canvas pen. ULColor runs from the
        /// bottom-left up and across the top, then LRColor runs down the right side and back along
        /// the bottom. Using Right - 1 and Bottom - 1 keeps the lines inside aBounds. The pen color
        /// is left as LRColor and the pen position at the bottom-left corner.
        /// </summary>
        public static void ZALNETORDrawBorder(global::Borland.Vcl.Graphics.TCanvas aCanvas, global::Borland.Vcl.Types.TRect aBounds, global::Borland.Vcl.Graphics.TColor ULColor, global::Borland.Vcl.Graphics.TColor LRColor) {
            aCanvas.Pen.Color = ULColor;
            aCanvas.MoveTo(aBounds.Left, aBounds.Bottom - 1);
            aCanvas.LineTo(aBounds.Left, aBounds.Top);
            aCanvas.LineTo(aBounds.Right - 1, aBounds.Top);
            aCanvas.Pen.Color = LRColor;
            aCanvas.LineTo(aBounds.Right - 1, aBounds.Bottom - 1);
            aCanvas.LineTo(aBounds.Left, aBounds.Bottom - 1);
        }

        /// <summary>
        /// Returns a control's border width in pixels: 0 for any border style other than bsSingle,
        /// 1 for bsSingle, and 2 when bsSingle comes with aCtl3D true and useXP false. Example:
        /// (true, bsSingle, false) gives 2, while (true, bsSingle, true) gives 1.
        /// </summary>
        public static byte ZALNETORGetCtrlBorderWidth(bool aCtl3D, global::Borland.Vcl.Forms.TBorderStyle aBorderStyle, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool useXP) {
            byte b;
            b = 0;

            if (aBorderStyle == global::Borland.Vcl.Forms.TBorderStyle.bsSingle) {
                ++b;

                if ((aCtl3D) && (!useXP)) {
                    ++b;
                }
            }

            return b;
        }

        /// <summary>
        /// Sizes aValue to the width and height of aRect and, unless fColor equals NoneColor, fills
        /// the whole bitmap with fColor. Example: aRect (10,5,40,25) gives a 30x20 bitmap; only the
        /// rectangle's size is used, not its position. A null bitmap or an empty rectangle makes
        /// the call do nothing.
        /// </summary>
        public static void ZALNETORBmpCreateFromRect(global::Borland.Vcl.Graphics.TBitmap aValue, [global::System.Runtime.InteropServices.InAttribute] global::Borland.Vcl.Types.TRect aRect, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(NoneColor)] global::Borland.Vcl.Graphics.TColor fColor) {
            if ((aValue != null) && (!global::Borland.Vcl.Types.Unit.IsRectEmpty(aRect))) {
                aValue.Width = aRect.Right - aRect.Left;
                aValue.Height = aRect.Bottom - aRect.Top;

                if (fColor != NoneColor) {
                    aValue.Canvas.Brush.Color = fColor;
                    aValue.Canvas.Brush.Style = global::Borland.Vcl.Graphics.TBrushStyle.bsSolid;
                    aValue.Canvas.FillRect(global::Borland.Vcl.Types.Unit.Rect(0, 0, aValue.Width, aValue.Height));
                }
            }
        }

        /// <summary>
        /// Writes into Dest a four-level copy of Src whose thresholds follow the image's average
        /// brightness. The top-left pixel of Src is taken as the background color. Every pixel of
        /// exactly that color is skipped in both passes and keeps the value copied by Dest.Assign.
        /// Neither bitmap is checked for null, so both must be non-null.
        /// </summary>
        public static void ZALNETORBmpCreateGrayscale(global::Borland.Vcl.Graphics.TBitmap Dest, global::Borland.Vcl.Graphics.TBitmap Src) {
            int pixelColor;
            int baseColor;
            int nBrightness;
            int nPasses;
            int nSumBrightness;
            int nBrightnessOffset;
            nBrightness = 0;
            nPasses = 0;
            nSumBrightness = 0;
            nBrightnessOffset = 0;
            // Brightness is a shared static field. It is reset here and overwritten for each
            // non-background pixel, so after the call it holds the last such pixel's sum.
            global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Brightness = 0;
            Dest.Assign(Src);
            // The background pixel goes through ColorToRGB like every other pixel, so the
            // comparisons below are between plain RGB values.
            baseColor = global::Borland.Vcl.Graphics.Unit.ColorToRGB(Src.Canvas.get_Pixels(0, 0));
            nPasses = 0;

            // Pass 0 only measures and pass 1 only writes. Both read from Src, so pass 1 applies
            // its thresholds to the original colors, not to pixels already changed in Dest.
            do {
                int xEnd;
                int x;

                x = 0;
                xEnd = Src.Width - 1;

                // The x and y loops run only when the width and height are at least 1, so an empty
                // Src leaves Dest as a plain copy.
                if (xEnd >= x) {
                    xEnd++;

                    do {
                        int yEnd;
                        int y;

                        y = 0;
                        yEnd = Src.Height - 1;

                        if (yEnd >= y) {
                            yEnd++;

                            do {
                                pixelColor = global::Borland.Vcl.Graphics.Unit.ColorToRGB(Src.Canvas.get_Pixels(x, y));

                                if (pixelColor != baseColor) {
                                    // Brightness here is the sum of red, green and blue, from 0 to
                                    // 765.
                                    global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Brightness = global::Borland.Vcl.Windows.Unit.GetRValue((uint)pixelColor) + global::Borland.Vcl.Windows.Unit.GetGValue((uint)pixelColor) + global::Borland.Vcl.Windows.Unit.GetBValue((uint)pixelColor);

                                    switch (nPasses) {
                                        case 0:
                                            nSumBrightness = nSumBrightness + global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Brightness;
                                            ++nBrightness;
                                            break;
                                        case 1:

                                            // Sums above 550, 250 and 50, each shifted by
                                            // nBrightnessOffset, map to the three fixed colors in
                                            // that order. Anything at or below the lowest
                                            // threshold maps to 0.
                                            if (global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Brightness > 550 + nBrightnessOffset) {
                                                Dest.Canvas.set_Pixels(x, y, (global::Borland.Vcl.Graphics.TColor)16777215);
                                            } else {
                                                if (global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Brightness > 250 + nBrightnessOffset) {
                                                    Dest.Canvas.set_Pixels(x, y, (global::Borland.Vcl.Graphics.TColor)(-16777196));
                                                } else {
                                                    if (global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.Brightness > 50 + nBrightnessOffset) {
                                                        Dest.Canvas.set_Pixels(x, y, (global::Borland.Vcl.Graphics.TColor)(-16777200));
                                                    } else {
                                                        Dest.Canvas.set_Pixels(x, y, (global::Borland.Vcl.Graphics.TColor)0);
                                                    }
                                                }
                                            }

                                            break;
                                    }
                                }

                                ++y;
                            } while (!(yEnd == y));
                        }

                        ++x;
                    } while (!(xEnd == x));
                }

                // After pass 0, the offset is the rounded average sum minus 200, which shifts all
                // thresholds with the image. Example: an average of 300 gives -(Round(200 - 300))
                // = 100, so the thresholds become 650, 350 and 150. Math.Round rounds halves to
                // even, so an average of 250.5 gives Round(-50.5) = -50 and an offset of 50. If no
                // pixel differs from the background, the offset stays 0 and pass 1 writes nothing.
                if ((nPasses == 0) && (nBrightness > 0)) {
                    nBrightnessOffset = (int)(-(long)global::System.Math.Round(200d - (double)nSumBrightness / nBrightness));
                }

                ++nPasses;
            } while (!(nPasses == 2));
        }

        /// <summary>
        /// Builds the mask and the masked image from the whole of srcBmp by passing its full
        /// rectangle to ZALNETORBmpCreateMasksExt. srcBmp must be non-null.
        /// </summary>
        public static void ZALNETORBmpCreateMasks([global::System.Runtime.InteropServices.InAttribute] global::Borland.Vcl.Graphics.TBitmap srcBmp, global::Borland.Vcl.Graphics.TBitmap Mask, global::Borland.Vcl.Graphics.TBitmap NewImage, global::Borland.Vcl.Graphics.TColor MaskColor) {
            global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateMasksExt(
                srcBmp.Canvas, global::Borland.Vcl.Types.Unit.Rect(0, 0, srcBmp.Width, srcBmp.Height), Mask, NewImage, MaskColor);
        }

        /// <summary>
        /// Fills NewImage with a copy of srcRect from srcCanvas and aMask with a mask of the pixels
        /// matching MaskColor, then ANDs the mask into NewImage. Nothing happens when either target
        /// bitmap is null. Both targets are resized to the width and height of srcRect; for
        /// example, (4,4,20,12) gives 16x8.
        /// </summary>
        public static void ZALNETORBmpCreateMasksExt(global::Borland.Vcl.Graphics.TCanvas srcCanvas, global::Borland.Vcl.Types.TRect srcRect, global::Borland.Vcl.Graphics.TBitmap aMask, global::Borland.Vcl.Graphics.TBitmap NewImage, global::Borland.Vcl.Graphics.TColor MaskColor) {
            if ((aMask != null) && (NewImage != null)) {
                // MaskColor is reduced to a plain RGB value before being handed to Mask.
                MaskColor = (global::Borland.Vcl.Graphics.TColor)global::Borland.Vcl.Graphics.Unit.ColorToRGB(MaskColor);

                int w;
                int h;
                w = srcRect.Right - srcRect.Left;
                h = srcRect.Bottom - srcRect.Top;
                NewImage.Width = w;
                NewImage.Height = h;
                global::Borland.Vcl.Windows.Unit.BitBlt(
                    NewImage.Canvas.Handle, 0, 0, w, h, srcCanvas.Handle, srcRect.Left, srcRect.Top, global::Borland.Vcl.Windows.Unit.SRCCOPY);
                aMask.Width = w;
                aMask.Height = h;
                // The mask starts as a color copy of the same region; Mask then turns it into a
                // monochrome mask keyed on MaskColor.
                aMask.Canvas.CopyRect(global::Borland.Vcl.Types.Unit.Rect(0, 0, w, h), srcCanvas, srcRect);
                aMask.Mask(MaskColor);
                // The background and text colors set on NewImage decide which colors the mask's
                // two bit values become when the monochrome mask is blitted onto it. They must be
                // set before the SRCAND blit that follows.
                global::Borland.Vcl.Windows.Unit.SetBkColor(
                    NewImage.Canvas.Handle, 0);
                global::Borland.Vcl.Windows.Unit.SetTextColor(
                    NewImage.Canvas.Handle, 16777215);
                global::Borland.Vcl.Windows.Unit.BitBlt(
                    NewImage.Canvas.Handle, 0, 0, w, h, aMask.Canvas.Handle, 0, 0, global::Borland.Vcl.Windows.Unit.SRCAND);
            }
        }

        /// <summary>
        /// Draws aBitmap into aRect through ZALNETORBmpClipDrawExt, using the whole bitmap as the
        /// source. A bitmap whose canvas pen X position is -1 is not drawn at all.
        /// </summary>
        public static void ZALNETORBmpClipDraw(global::Borland.Vcl.Graphics.TCanvas aCanvas, [global::System.Runtime.InteropServices.In] global::Borland.Vcl.Types.TRect aRect, global::Borland.Vcl.Graphics.TBitmap aBitmap, System.UInt16 flags, System.Int32 pos, global::Borland.Vcl.Graphics.TColor MaskColor) {
            if (aBitmap.Canvas.PenPos.X != -1) {
                // With flag 4096, the bitmap's palette is selected into the target DC and
                // realized. This is skipped only when the lowest bit of
                // ZALNETORApplication.Options is set and LMDSIColorDepth returns less than 9.
                if ((flags & 4096) == 4096) {
                    if ((((uint)(global::ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.Options) & 1u) == 0) || (global::ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIColorDepth() >= 9)) {
                        global::Borland.Vcl.Windows.Unit.SelectPalette(aCanvas.Handle, aBitmap.Palette, (global::Borland.Delphi.System.LongBool)0);
                        global::Borland.Vcl.Windows.Unit.RealizePalette(aCanvas.Handle);
                    }
                }

                // Flag 128 decides how the source reaches the Ext call. With the flag, the bitmap
                // object goes in the last argument and the source canvas is null. Without it, the
                // bitmap's canvas is passed and the last argument is null.
                if ((flags & 128) == 128) {
                    global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpClipDrawExt(aCanvas, aRect, null, global::Borland.Vcl.Types.Unit.Rect(0, 0, aBitmap.Width, aBitmap.Height), flags, pos, MaskColor, aBitmap);
                } else {
                    global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpClipDrawExt(aCanvas, aRect, aBitmap.Canvas, global::Borland.Vcl.Types.Unit.Rect(0, 0, aBitmap.Width, aBitmap.Height), flags, pos, MaskColor, null);
                }
            }
        }

        /// <summary>
        /// Calls ZALNETORBmpDrawExt, first clipping the target canvas to a rectangular region when
        /// flag bit 1 is set.
        /// </summary>
        public static void ZALNETORBmpClipDrawExt(global::Borland.Vcl.Graphics.TCanvas aCanvas, [global::System.Runtime.InteropServices.In] global::Borland.Vcl.Types.TRect aRect, global::Borland.Vcl.Graphics.TCanvas srcCanvas, global::Borland.Vcl.Types.TRect srcRect, System.UInt16 flags, System.Int32 pos, global::Borland.Vcl.Graphics.TColor MaskColor, System.Object Add) {
            if ((1 & flags) == 1) {
                uint rgn;

                // pos 0 clips to aRect itself. Otherwise pos packs an x offset in its low 16 bits
                // and a y offset in its high 16 bits, both read as unsigned, and the region is
                // aRect shifted by them. Example: pos 327683 is 5 * 65536 + 3, so aRect
                // (0,0,10,10) gives the region (3,5,13,15).
                if (pos == 0) {
                    rgn = global::Borland.Vcl.Windows.Unit.CreateRectRgnIndirect(ref aRect);
                } else {
                    rgn = global::Borland.Vcl.Windows.Unit.CreateRectRgn((ushort)pos + aRect.Left, global::Borland.Vcl.Windows.Unit.HiWord((uint)pos) + aRect.Top, (ushort)pos + aRect.Right, global::Borland.Vcl.Windows.Unit.HiWord((uint)pos) + aRect.Bottom);
                }

                // The finally block deletes the region even if drawing throws, and resets the clip
                // to none only when DeleteObject reports success. SelectClipRgn works with its own
                // copy of the region, so deleting the region before resetting the clip is allowed.
                try {
                    global::Borland.Vcl.Windows.Unit.SelectClipRgn(aCanvas.Handle, rgn);
                    global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(aCanvas, aRect, srcCanvas, srcRect, flags, MaskColor, 0, Add);
                } finally {
                    if (global::Borland.Vcl.Windows.Unit.DeleteObject(rgn) != (global::Borland.Delphi.System.LongBool)0) {
                        global::Borland.Vcl.Windows.Unit.SelectClipRgn(aCanvas.Handle, 0);
                    }
                }
            } else {
                global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(aCanvas, aRect, srcCanvas, srcRect, flags, MaskColor, 0, Add);
            }
        }

        /// <summary>
        /// Draws ABitmap at X, Y on ACanvas, leaving every pixel of color AClTransparent
        /// see-through. The result is built in an off-screen bitmap and copied to the canvas in one
        /// blit. The four work bitmaps are freed in the finally block whatever happens.
        /// </summary>
        public static void ZALNETORBmpDrawTransparent(global::Borland.Vcl.Graphics.TCanvas ACanvas, System.Int32 X, System.Int32 Y, global::Borland.Vcl.Graphics.TBitmap ABitmap, global::Borland.Vcl.Graphics.TColor AClTransparent) {
            global::Borland.Vcl.Graphics.TBitmap bmMask;
            global::Borland.Vcl.Graphics.TBitmap bmMask0;
            global::Borland.Vcl.Graphics.TBitmap bmMask1;
            global::Borland.Vcl.Graphics.TBitmap bmMask2;
            bmMask = new global::Borland.Vcl.Graphics.TBitmap();
            bmMask1 = new global::Borland.Vcl.Graphics.TBitmap();
            bmMask2 = new global::Borland.Vcl.Graphics.TBitmap();
            bmMask0 = new global::Borland.Vcl.Graphics.TBitmap();

            try {
                bmMask.Width = ABitmap.Width;
                bmMask.Height = ABitmap.Height;
                bmMask.Monochrome = true;
                int oldBkColor;
                // Blitting a color bitmap into the monochrome bmMask maps pixels equal to the
                // source DC's background color to one bit value and all other pixels to the other.
                // The background color is therefore set to the transparent color for this blit and
                // restored right after.
                oldBkColor = (int)global::Borland.Vcl.Windows.Unit.SetBkColor(ABitmap.Canvas.Handle, (uint)global::Borland.Vcl.Graphics.Unit.ColorToRGB(AClTransparent));
                global::Borland.Vcl.Windows.Unit.BitBlt(bmMask.Canvas.Handle, 0, 0, ABitmap.Width, ABitmap.Height, ABitmap.Canvas.Handle, 0, 0, global::Borland.Vcl.Windows.Unit.SRCCOPY);
                global::Borland.Vcl.Windows.Unit.SetBkColor(ABitmap.Canvas.Handle, (uint)oldBkColor);
                bmMask1.Width = ABitmap.Width;
                bmMask1.Height = ABitmap.Height;
                bmMask1.Monochrome = true;
                // bmMask1 is the inverse of bmMask, marking the opaque pixels instead of the
                // transparent ones.
                global::Borland.Vcl.Windows.Unit.BitBlt(
                    bmMask1.Canvas.Handle, 0, 0, ABitmap.Width, ABitmap.Height, bmMask.Canvas.Handle, 0, 0, global::Borland.Vcl.Windows.Unit.NOTSRCCOPY);
                bmMask2.Width = ABitmap.Width;
                bmMask2.Height = ABitmap.Height;
                // bmMask2 is a copy of the bitmap with the inverted mask ANDed in. It keeps only
                // the opaque pixels with their colors and blanks the transparent ones.
                global::Borland.Vcl.Windows.Unit.BitBlt(
                    bmMask2.Canvas.Handle, 0, 0, ABitmap.Width, ABitmap.Height, ABitmap.Canvas.Handle, 0, 0, global::Borland.Vcl.Windows.Unit.SRCCOPY);
                global::Borland.Vcl.Windows.Unit.BitBlt(
                    bmMask2.Canvas.Handle, 0, 0, ABitmap.Width, ABitmap.Height, bmMask1.Canvas.Handle, 0, 0, global::Borland.Vcl.Windows.Unit.SRCAND);
                bmMask0.Width = ABitmap.Width;
                bmMask0.Height = ABitmap.Height;
                // bmMask0 starts as the destination area under the bitmap. ANDing bmMask clears it
                // where the bitmap is opaque and keeps the background where it is transparent. The
                // XOR with bmMask2 then places the opaque pixels into the cleared spots.
                global::Borland.Vcl.Windows.Unit.BitBlt(
                    bmMask0.Canvas.Handle, 0, 0, ABitmap.Width, ABitmap.Height, ACanvas.Handle, X, Y, global::Borland.Vcl.Windows.Unit.SRCCOPY);
                global::Borland.Vcl.Windows.Unit.BitBlt(
                    bmMask0.Canvas.Handle, 0, 0, ABitmap.Width, ABitmap.Height, bmMask.Canvas.Handle, 0, 0, global::Borland.Vcl.Windows.Unit.SRCAND);
                global::Borland.Vcl.Windows.Unit.BitBlt(
                    bmMask0.Canvas.Handle, 0, 0, ABitmap.Width, ABitmap.Height, bmMask2.Canvas.Handle, 0, 0, global::Borland.Vcl.Windows.Unit.SRCINVERT);
                // Only this final blit touches ACanvas, copying the built area back at X, Y.
                global::Borland.Vcl.Windows.Unit.BitBlt(ACanvas.Handle, X, Y, ABitmap.Width, ABitmap.Height, bmMask0.Canvas.Handle, 0, 0, global::Borland.Vcl.Windows.Unit.SRCCOPY);
            } finally {
                bmMask2.Free();

                bmMask.Free();

                bmMask1.Free();

                bmMask0.Free();
            }
        }
    }
}
