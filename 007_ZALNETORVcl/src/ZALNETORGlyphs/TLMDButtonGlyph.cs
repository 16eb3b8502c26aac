/*
 * Draws a button's glyph and caption onto a VCL canvas, and works out how much room they need. The
 * glyph can come from an image list, a PNG bitmap, an icon, or a horizontal strip bitmap that
 * holds one frame per button state. DrawButtonGlyph checks these sources in the order image list,
 * PNG, icon, strip, while the measuring methods test the icon before the PNG. Strip frames are cut
 * out only when first needed and cached in a list taken from the shared GlyphCache, and FIndexs
 * maps each state to its cached image. Draw must run CalcButtonLayout first, because that call
 * sets FStretched, FStrW and FStrH, which DrawButtonGlyph then reads. Changes to a glyph source go
 * through Repaint, which drops every cached frame, and several setters then raise the single
 * OnChange handler.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Buttons;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORGlyphs;
using ZALNETOR.Vcl.LMDHTMLUnit;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.LMDXPStyles;

namespace ZALNETOR.Vcl.ZALNETORGlyphs
{
    public class TLMDButtonGlyph : IDisposable
    {
        /// <summary>
        /// Colour values in TColor integer form. ColorNone is also cast to uint and passed to
        /// ImageList_DrawEx as a colour argument. ColorOlive is only the starting transparent
        /// colour set by the constructor.
        /// </summary>
        private const int ColorNone = 0x1FFFFFFF;
        private const int ColorDefault = 0x20000000;
        private const int ColorBtnFace = unchecked((int)0xFF00000F);
        private const int ColorBtnShadow = unchecked((int)0xFF000010);
        private const int ColorBtnHighlight = unchecked((int)0xFF000014);
        private const int ColorOlive = 0x008080;

        /// <summary>
        /// DrawText alignment and prefix flags that DrawButtonText and the measuring methods OR
        /// into their format words.
        /// </summary>
        private const int DT_LEFT = 0x0;
        private const int DT_CENTER = 0x1;
        private const int DT_RIGHT = 0x2;
        private const int DT_VCENTER = 0x4;
        private const int DT_NOPREFIX = 0x800;

        /// <summary>
        /// FImageList is used as the glyph source only while FUseImageList is also true. Both must
        /// hold, because a list that is set but not switched on is ignored by every drawing and
        /// measuring method.
        /// </summary>
        protected internal TCustomImageList FImageList;
        /// <summary>
        /// Optional second list. An entry at ImageIndex in it supplies a 32-bit per-pixel alpha
        /// bitmap that is blended over the colour image taken from FImageList.
        /// </summary>
        protected internal TCustomImageList FAlphaImageList;
        protected internal int FImageIndex;
        protected internal bool FUseImageList;
        protected internal TIcon FIcon;
        protected internal bool FUseIcon;
        protected internal TBitmap FOriginal;
        protected internal TLMDGlyphList FGlyphList;
        /// <summary>
        /// One slot per TLMDExButtonState ordinal. Each slot holds the index of that state's frame
        /// in FGlyphList, or -1 while the frame has not been built; Repaint resets all slots to -1
        /// and releases FGlyphList at the same time.
        /// </summary>
        protected internal int[] FIndexs;
        protected internal TColor FTransparentColor;
        protected internal TNumGlyphs FNumGlyphs;
        protected internal TNotifyEvent FOnChange;
        /// <summary>
        /// Set by CalcButtonLayout, GetPaintGlyphSize or CalcButtonWidth when the glyph had to
        /// shrink to fit. While it is true, DrawButtonGlyph draws into an FStrW by FStrH rectangle
        /// instead of at natural size.
        /// </summary>
        protected internal bool FStretched;
        protected internal int FStrW;
        protected internal int FStrH;
        protected internal TBitmap FPngGlyph;
        protected internal bool FUsePng;
        /// <summary>
        /// Guards Dispose so that the bitmaps and the cache are released only once.
        /// </summary>
        protected internal bool Disposed_;

        /// <summary>
        /// Only flips the flag: it neither drops cached frames nor raises OnChange, so the caller
        /// has to repaint.
        /// </summary>
        protected internal void SetUsePng([In] bool Value) => FUsePng = Value;

        /// <summary>
        /// Cached frames are dropped before the new image is copied in, and the transparent colour
        /// follows the new bitmap unless Value is null.
        /// </summary>
        protected internal void SetPngGlyph([In] TBitmap Value)
        {
            Repaint();
            FPngGlyph.Assign(Value);
            if (Value != null)
                FTransparentColor = Value.TransparentColor;
        }

        /// <summary>
        /// Does nothing when the same list is assigned again; otherwise it stores the list, drops
        /// cached frames and notifies the OnChange handler.
        /// </summary>
        protected internal virtual void SetImageList(TCustomImageList NewValue)
        {
            if (!Equals(FImageList, NewValue))
            {
                FImageList = NewValue;
                Repaint();
                if (FOnChange != null)
                    FOnChange(this);
            }
        }

        /// <summary>
        /// Same pattern as SetImageList, applied to the alpha list used in DrawButtonGlyph.
        /// </summary>
        protected internal virtual void SetAlphaImageList(TCustomImageList NewValue)
        {
            if (!Equals(FAlphaImageList, NewValue))
            {
                FAlphaImageList = NewValue;
                Repaint();
                if (FOnChange != null)
                    FOnChange(this);
            }
        }

        /// <summary>
        /// An index of -1 makes DrawButtonGlyph draw nothing from the image list and makes the
        /// measuring methods treat the glyph as zero-sized.
        /// </summary>
        protected internal void SetImageIndex(int NewValue)
        {
            if (FImageIndex != NewValue)
            {
                FImageIndex = NewValue;
                Repaint();
                if (FOnChange != null)
                    FOnChange(this);
            }
        }

        /// <summary>
        /// OnChange handler of FOriginal, wired in the constructor. Events from any other sender
        /// are ignored.
        /// </summary>
        protected internal void GlyphChanged(object Sender)
        {
            if (Equals(Sender, FOriginal))
            {
                FTransparentColor = FOriginal.TransparentColor;
                // Re-derives the frame count from the new bitmap's proportions before the cache is
                // cleared and listeners are told.
                ResetNumGlyphs();
                Repaint();
                if (FOnChange != null)
                    FOnChange(this);
            }
        }

        /// <summary>
        /// OnChange handler of FPngGlyph. It reruns the same reset sequence as GlyphChanged,
        /// including ResetNumGlyphs, which works on FOriginal.
        /// </summary>
        protected internal void PngChanged(object Sender)
        {
            if (Equals(Sender, FPngGlyph))
            {
                FTransparentColor = FOriginal.TransparentColor;
                ResetNumGlyphs();
                Repaint();
                if (FOnChange != null)
                    FOnChange(this);
            }
        }

        /// <summary>
        /// OnChange handler of FIcon. An icon that has become empty switches UseIcon off through
        /// its setter, so drawing falls back to the other sources.
        /// </summary>
        protected internal void IconChanged(object Sender)
        {
            if (FIcon.Empty)
                UseIcon = false;
            Repaint();
            if (FOnChange != null)
                FOnChange(this);
        }

        /// <summary>
        /// Repaint runs before Assign. FOriginal's OnChange is wired to GlyphChanged, so a change
        /// raised by the copy recomputes the frame count on a clean cache.
        /// </summary>
        protected internal void SetGlyph(TBitmap Value)
        {
            Repaint();
            FOriginal.Assign(Value);
            if (Value != null)
                FTransparentColor = Value.TransparentColor;
        }

        /// <summary>
        /// Zero and unchanged values are ignored. FNumGlyphs is stored before GlyphChanged runs, so
        /// the ResetNumGlyphs that it triggers finds the count already set, and its own
        /// SetNumGlyphs call returns at once without recursing.
        /// </summary>
        protected internal void SetNumGlyphs(TNumGlyphs Value)
        {
            if (Value != FNumGlyphs && (byte)Value > 0)
            {
                Repaint();
                FNumGlyphs = Value;
                GlyphChanged(Glyph);
                FNumGlyphs = Value;
            }
        }

        /// <summary>
        /// Deletes every built frame from FGlyphList, marks each slot as -1, hands the list to
        /// GlyphCache.ReturnList and forgets it. The next CreateButtonGlyph then borrows a list
        /// again. This keeps the rule that slots other than -1 exist only while FGlyphList is
        /// non-null.
        /// </summary>
        protected internal void Repaint()
        {
            for (var I = 0; I < FIndexs.Length; I++)
            {
                if (FIndexs[I] != -1)
                    FGlyphList.Delete(FIndexs[I]);
                FIndexs[I] = -1;
            }
            if (ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache != null)
                ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache.ReturnList(FGlyphList);
            FGlyphList = null;
        }

        /// <summary>
        /// Returns the FGlyphList index for State and builds the frame on first request. State's
        /// ordinal must be below 5, the length of FIndexs.
        /// </summary>
        protected internal virtual int CreateButtonGlyph(TLMDExButtonState State)
        {
            // With fewer than three frames the strip has no pressed image, so the down state
            // reuses the up frame and its cache slot.
            if (State == TLMDExButtonState.ebsDown && (byte)NumGlyphs < 3)
                State = TLMDExButtonState.ebsUp;

            TBitmap B;
            int i;
            int w;
            TLMDExButtonState J;
            var Result = FIndexs[(byte)State];
            // An empty strip leaves Result at -1. A cached slot is returned without touching the
            // bitmap.
            if (Result == -1 && FOriginal.Width != 0 && FOriginal.Height != 0)
            {
                // i is one frame's width and w the strip height. Example: a 64×16 strip with
                // NumGlyphs 4 gives 16×16 frames.
                i = FOriginal.Width / (int)FNumGlyphs;
                w = FOriginal.Height;
                // The list is borrowed from the shared cache keyed on frame size, so it has to
                // match i by w. The cache itself is created here if Dispose has freed it.
                if (FGlyphList == null)
                {
                    if (ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache == null)
                        ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache = new TLMDGlyphCache();
                    FGlyphList = ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache.GetList(i, w);
                }

                B = new TBitmap();
                try
                {
                    B.Width = i;
                    B.Height = w;
                    var R = Borland.Vcl.Types.Unit.Rect(0, 0, i, w);
                    // The BtnFace brush colour is set before any copy, and the frame bitmap takes
                    // the strip's pixel format and a copy of its palette so the copied pixels keep
                    // their colours.
                    B.Canvas.Brush.Color = (TColor)ColorBtnFace;
                    if (FOriginal.PixelFormat != TPixelFormat.pfCustom)
                        B.PixelFormat = FOriginal.PixelFormat;
                    B.Palette = Borland.Vcl.Graphics.Unit.CopyPalette(FOriginal.Palette);
                    J = State;
                    // States whose ordinal has no frame in the strip use frame 0 (ebsUp). Example:
                    // ordinal 2 in a 64×16 strip of 4 frames copies Rect(32,0,48,16); with only 2
                    // frames it copies Rect(0,0,16,16).
                    if ((byte)J >= (byte)NumGlyphs)
                        J = TLMDExButtonState.ebsUp;
                    var Source = Borland.Vcl.Types.Unit.Rect((byte)J * i, 0, ((byte)J + 1) * i, w);
                    switch (State)
                    {
                        case TLMDExButtonState.ebsUp:
                        case TLMDExButtonState.ebsDown:
                        case TLMDExButtonState.ebsArrDown:
                        case TLMDExButtonState.ebsExclusive:
                            B.Canvas.CopyRect(R, FOriginal.Canvas, Source);
                            // A fixed transparent mode masks out FTransparentColor; otherwise
                            // ColorDefault is passed to AddMasked.
                            if (FOriginal.TransparentMode == TTransparentMode.tmFixed)
                                FIndexs[(byte)State] = FGlyphList.AddMasked(B, FTransparentColor);
                            else
                                FIndexs[(byte)State] = FGlyphList.AddMasked(B, (TColor)ColorDefault);
                            break;
                        case TLMDExButtonState.ebsDisabled:
                            B.Canvas.CopyRect(R, FOriginal.Canvas, Source);
                            // The bottom-left pixel of the frame is treated as its background
                            // colour, and it also serves as the mask colour when the frame is
                            // added.
                            B.Canvas.Brush.Color = B.Canvas.get_Pixels(0, B.Height - 1);
                            // A strip with only one frame has no disabled image of its own, so the
                            // copied up frame is turned grey instead.
                            if ((byte)NumGlyphs < 2)
                                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORSetGrayscaleDisabled(B);
                            FIndexs[(byte)State] = FGlyphList.AddMasked(B, B.Canvas.get_Pixels(0, B.Height - 1));
                            break;
                    }
                }
                finally
                {
                    // The temporary frame is freed even if a copy fails. FOriginal.Dormant runs
                    // only after the frame has been built.
                    B.Free();
                }

                Result = FIndexs[(byte)State];
                FOriginal.Dormant();
            }
            return Result;
        }

        /// <summary>
        /// Draws the glyph for State with its top-left corner at GlyphPos. Transparent,
        /// ebsExclusive or a ColorNone background skip any fill colour; otherwise Color is passed
        /// to ImageList_DrawEx as the background, except where ColorBtnFace is used as noted below.
        /// </summary>
        protected internal void DrawButtonGlyph(TCanvas Canvas, [In] TPoint GlyphPos, TLMDExButtonState State, bool Transparent, TColor Color, bool AlphaBlended)
        {
            TBitmap G;
            int Index;
            TColor C;
            int h;
            TColor C2;
            TBrushStyle St;
            int w;
            _ICONINFO II;
            tagBITMAP BI = default;
            if (FUseImageList && FImageList != null)
            {
                if (ImageIndex != -1)
                {
                    // The caller's AlphaBlended value is replaced here: blending happens exactly
                    // when the alpha list has an entry at ImageIndex.
                    var HasAlphaImage = FAlphaImageList != null && ImageIndex < FAlphaImageList.Count;
                    AlphaBlended = HasAlphaImage;
                    TBitmap B;
                    // Stretched and disabled images cannot be drawn straight from the list, so
                    // they are first rendered into a 24-bit bitmap G the size of the list. The
                    // non-transparent case fills it with ColorBtnFace.
                    if (FStretched || State == TLMDExButtonState.ebsDisabled)
                    {
                        G = new TBitmap();
                        G.PixelFormat = TPixelFormat.pf24bit;
                        if (FStretched)
                        {
                            G.Width = FImageList.Width;
                            G.Height = FImageList.Height;
                        }
                        else
                        {
                            G.Width = FImageList.Width;
                            G.Height = FImageList.Height;
                        }
                        if (Transparent || State == TLMDExButtonState.ebsExclusive || Color == (TColor)ColorNone)
                            Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FImageList.Handle, ImageIndex, G.Canvas.Handle, 0, 0, 0, 0, (uint)ColorNone, (uint)ColorNone, 1);
                        else
                            Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FImageList.Handle, ImageIndex, G.Canvas.Handle, 0, 0, 0, 0, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB((TColor)ColorBtnFace), (uint)ColorNone, 0);
                        // The canvas brush style and colour are saved and restored afterwards,
                        // because BrushCopy and the transparent draw below take their key colour
                        // from the brush.
                        St = Canvas.Brush.Style;
                        // The bottom-left pixel of the rendered image is taken as the colour to
                        // treat as transparent.
                        C = G.Canvas.get_Pixels(0, G.Height - 1);
                        C2 = Canvas.Brush.Color;
                        Canvas.Brush.Color = C;
                        // A stretched image is drawn into the FStrW by FStrH rectangle that the
                        // layout computed. It is either alpha-copied, using the 32-bit alpha-list
                        // image when there is one, or brush-copied with C as the transparent
                        // colour.
                        if (FStretched)
                        {
                            Canvas.Brush.Style = TBrushStyle.bsClear;
                            if (AlphaBlended)
                                if (HasAlphaImage)
                                {
                                    B = new TBitmap();
                                    B.Width = FAlphaImageList.Width;
                                    B.Height = FAlphaImageList.Height;
                                    B.PixelFormat = TPixelFormat.pf32bit;
                                    Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FAlphaImageList.Handle, ImageIndex, B.Canvas.Handle, 0, 0, 0, 0, (uint)ColorNone, (uint)ColorNone, 0);
                                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlphaCopyRect2(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), G.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, G.Width, G.Height), B, 255);
                                    B.Free();
                                }
                                else
                                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlphaCopyRect(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), G.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, G.Width, G.Height), 255, false);
                            else
                                Canvas.BrushCopy(Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), G, Borland.Vcl.Types.Unit.Rect(0, 0, G.Width, G.Height), C);
                        }
                        else
                        {
                            // Disabled and unstretched: G is turned into its disabled look, the
                            // corner colour is sampled again because that step may change it, and
                            // G is drawn at natural size with that colour left out.
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORSetDisabled(G);
                            C = G.Canvas.get_Pixels(0, G.Height - 1);
                            Canvas.Brush.Color = C;
                            Canvas.Brush.Style = TBrushStyle.bsClear;
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTransparentBitmapEx(Canvas.Handle, G, GlyphPos.X, GlyphPos.Y, Borland.Vcl.Types.Unit.Rect(0, 0, G.Width, G.Height), C);
                        }
                        Canvas.Brush.Color = C2;
                        Canvas.Brush.Style = St;
                        G.Free();
                    }
                    else if (AlphaBlended)
                    {
                        // Unstretched alpha case: the colour image goes into G. With an alpha-list
                        // entry, its 32-bit image in B is passed along so ZALNETORAlphaCopyRect2
                        // can blend the two at full opacity (255).
                        G = new TBitmap();
                        G.Width = FImageList.Width;
                        G.Height = FImageList.Height;
                        Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FImageList.Handle, ImageIndex, G.Canvas.Handle, 0, 0, 0, 0, (uint)ColorNone, (uint)ColorNone, 0);
                        if (HasAlphaImage)
                        {
                            B = new TBitmap();
                            B.Width = FAlphaImageList.Width;
                            B.Height = FAlphaImageList.Height;
                            B.PixelFormat = TPixelFormat.pf32bit;
                            Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FAlphaImageList.Handle, ImageIndex, B.Canvas.Handle, 0, 0, 0, 0, (uint)ColorNone, (uint)ColorNone, 0);
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlphaCopyRect2(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, G.Width + GlyphPos.X, G.Height + GlyphPos.Y), G.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, G.Width, G.Height), B, 255);
                            B.Free();
                        }
                        else
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlphaCopyRect(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, G.Width + GlyphPos.X, G.Height + GlyphPos.Y), G.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, G.Width, G.Height), 255, false);
                        G.Free();
                    }
                    else if (Transparent || State == TLMDExButtonState.ebsExclusive || Color == (TColor)ColorNone)
                        Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FImageList.Handle, ImageIndex, Canvas.Handle, GlyphPos.X, GlyphPos.Y, 0, 0, (uint)ColorNone, (uint)ColorNone, 1);
                    else
                        Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FImageList.Handle, ImageIndex, Canvas.Handle, GlyphPos.X, GlyphPos.Y, 0, 0, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB(Color), (uint)ColorNone, 0);
                }
            }
            else if (FUsePng)
            {
                // PNG branch: w holds the bitmap height and h its width. Outside a stretch the
                // image is drawn at its own size.
                w = FPngGlyph.Height;
                h = FPngGlyph.Width;
                if (FStretched)
                    Canvas.StretchDraw(Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, GlyphPos.X + FStrW, GlyphPos.Y + FStrH), FPngGlyph);
                else
                    Canvas.StretchDraw(Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, GlyphPos.X + h, GlyphPos.Y + w), FPngGlyph);
            }
            else if (FUseIcon)
            {
                // GetIconInfo creates colour and mask bitmaps that the caller must delete. The
                // colour bitmap is read only for its size, and both are deleted before drawing.
                Borland.Vcl.Windows.Unit.GetIconInfo(Icon.Handle, out II);
                Borland.Vcl.Windows.Unit.GetObject(II.hbmColor, Marshal.SizeOf(BI.GetType()), ref BI);
                w = BI.bmHeight;
                h = BI.bmWidth;
                Borland.Vcl.Windows.Unit.DeleteObject(II.hbmColor);
                Borland.Vcl.Windows.Unit.DeleteObject(II.hbmMask);
                if (FStretched)
                    Borland.Vcl.Windows.Unit.DrawIconEx(Canvas.Handle, GlyphPos.X, GlyphPos.Y, FIcon.Handle, FStrW, FStrH, 0, 0, 3);
                else
                    Borland.Vcl.Windows.Unit.DrawIconEx(Canvas.Handle, GlyphPos.X, GlyphPos.Y, FIcon.Handle, h, w, 0, 0, 3);
            }
            else if (FOriginal != null && FOriginal.Width != 0 && FOriginal.Height != 0)
            {
                // Strip branch: the state's frame is built or fetched first, so FGlyphList is
                // non-null for the draws below. Alpha blending is chosen when ZALNETORIsAlphaEmpty
                // reports that the whole strip has alpha data.
                Index = CreateButtonGlyph(State);
                AlphaBlended = !ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORIsAlphaEmpty(FOriginal);
                if (FStretched)
                {
                    G = new TBitmap();
                    // The stretched path renders one frame into a 32-bit bitmap of frame size.
                    // That bitmap is then scaled into FStrW by FStrH with either an alpha copy or
                    // a brush copy keyed on its bottom-left pixel.
                    G.Width = FOriginal.Width / (int)FNumGlyphs;
                    G.Height = FOriginal.Height;
                    G.PixelFormat = TPixelFormat.pf32bit;
                    if (Transparent || State == TLMDExButtonState.ebsExclusive)
                        Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FGlyphList.Handle, Index, G.Canvas.Handle, 0, 0, 0, 0, (uint)ColorNone, (uint)ColorNone, 1);
                    else
                        Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FGlyphList.Handle, Index, G.Canvas.Handle, 0, 0, 0, 0, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB((TColor)ColorBtnFace), (uint)ColorNone, 0);
                    St = Canvas.Brush.Style;
                    C = G.Canvas.get_Pixels(0, G.Height - 1);
                    C2 = Canvas.Brush.Color;
                    Canvas.Brush.Color = C;
                    Canvas.Brush.Style = TBrushStyle.bsClear;
                    if (AlphaBlended)
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlphaCopyRect(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), G.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, G.Width, G.Height), 255, false);
                    else
                        Canvas.BrushCopy(Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, FStrW + GlyphPos.X, FStrH + GlyphPos.Y), G, Borland.Vcl.Types.Unit.Rect(0, 0, G.Width, G.Height), C);
                    Canvas.Brush.Color = C2;
                    Canvas.Brush.Style = St;
                    G.Free();
                }
                else if (AlphaBlended)
                {
                    G = new TBitmap();
                    // The unstretched alpha path sizes the temporary bitmap to the cached list's
                    // frame size and alpha-copies it at full opacity.
                    G.Width = FGlyphList.Width;
                    G.Height = FGlyphList.Height;
                    G.PixelFormat = TPixelFormat.pf32bit;
                    Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FGlyphList.Handle, Index, G.Canvas.Handle, 0, 0, 0, 0, (uint)ColorNone, (uint)ColorNone, 0);
                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlphaCopyRect(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(GlyphPos.X, GlyphPos.Y, G.Width + GlyphPos.X, G.Height + GlyphPos.Y), G.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, G.Width, G.Height), 255, false);
                    G.Free();
                }
                else if (Transparent || State == TLMDExButtonState.ebsExclusive || Color == (TColor)ColorNone)
                    Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FGlyphList.Handle, Index, Canvas.Handle, GlyphPos.X, GlyphPos.Y, 0, 0, (uint)ColorNone, (uint)ColorNone, 1);
                else
                    Borland.Vcl.CommCtrl.Unit.ImageList_DrawEx(FGlyphList.Handle, Index, Canvas.Handle, GlyphPos.X, GlyphPos.Y, 0, 0, (uint)Borland.Vcl.Graphics.Unit.ColorToRGB(Color), (uint)ColorNone, 0);
            }
        }

        /// <summary>
        /// Draws Caption inside TextBounds. The rectangle is expected to come from
        /// CalcButtonLayout, which has already placed it on the canvas.
        /// </summary>
        protected internal void DrawButtonText(TCanvas Canvas, [In] [TLMDString] string Caption, TRect TextBounds, TLMDExButtonState State, bool Multiline, TAlignment Alignment, bool Active, bool Transparent, TLMDTextDrawType TextDrawType, bool UseThemesForText, int Theme, int ThemePart, int ThemeState, bool ShowAccelChar, bool IsHTML, TLMDHTMLRender HTMLRender, bool ChangeDisabledText)
        {
            // HTML captions are drawn by HTMLRender with its own text data. Caption is not read on
            // this path.
            if (IsHTML)
                HTMLRender.DrawText(Canvas, Borland.Vcl.Types.Unit.Point(0, 0), TextBounds, (TColor)ColorNone);
            else
            {
                // A null caption counts as length 0 for the draw calls.
                var C = Caption?.Length ?? 0;
                int N;
                if (Theme != 0 && UseThemesForText)
                {
                    // Themed text: a single line uses a fixed flag set. Multi-line text maps the
                    // alignment to DT_LEFT, DT_RIGHT or DT_CENTER and ORs in DT_VCENTER; for
                    // example, right-justified gives 0x2|0x4 = 0x6.
                    if (!Multiline)
                        N = 37;
                    else
                    {
                        N = 0;
                        switch (Alignment)
                        {
                            case TAlignment.taLeftJustify:
                                N = DT_LEFT;
                                break;
                            case TAlignment.taRightJustify:
                                N = DT_RIGHT;
                                break;
                            case TAlignment.taCenter:
                                N = DT_CENTER;
                                break;
                        }
                        N = N | DT_VCENTER;
                    }
                    // Hiding the accelerator adds DT_NOPREFIX (0x800) to either path.
                    if (!ShowAccelChar)
                        N = N | DT_NOPREFIX;
                    Canvas.Brush.Style = TBrushStyle.bsClear;
                    ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeText(Theme, Canvas.Handle, ThemePart, ThemeState, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(Caption), C, (uint)N, 0, TextBounds);
                }
                else
                {
                    Canvas.Brush.Style = TBrushStyle.bsClear;
                    // Disabled text with ChangeDisabledText is drawn twice. First a
                    // highlight-coloured copy goes one pixel right and down, then the rectangle is
                    // moved back and a shadow-coloured copy goes on top at the original place.
                    if (State == TLMDExButtonState.ebsDisabled && ChangeDisabledText)
                    {
                        Borland.Vcl.Types.Unit.OffsetRect(ref TextBounds, 1, 1);
                        if (!Multiline)
                            N = 32805;
                        else
                            N = 32773;
                        if (!ShowAccelChar)
                            N = N | DT_NOPREFIX;
                        Canvas.Font.Color = (TColor)ColorBtnHighlight;
                        // The brush is already bsClear at this point, so the Transparent test
                        // leaves it unchanged.
                        if (Transparent)
                            Canvas.Brush.Style = TBrushStyle.bsClear;
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(Canvas.Handle, Caption, C, ref TextBounds, (uint)N);
                        Borland.Vcl.Types.Unit.OffsetRect(ref TextBounds, -1, -1);
                        Canvas.Font.Color = (TColor)ColorBtnShadow;
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(Canvas.Handle, Caption, C, ref TextBounds, (uint)N);
                    }
                    else
                    {
                        if (!Multiline)
                            N = 32805;
                        else
                            N = 32773;
                        if (!ShowAccelChar)
                            N = N | DT_NOPREFIX;
                        if (Transparent)
                            Canvas.Brush.Style = TBrushStyle.bsClear;
                        // Normal text goes through ZALNETORDrawTypedTextW, which receives
                        // TextDrawType. Afterwards the brush is reset to bsSolid.
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTypedTextW(Canvas, TextBounds, Caption, N, TextDrawType);
                        Canvas.Brush.Style = TBrushStyle.bsSolid;
                        // The rectangle is grown by 1, 3 or 2 pixels for the normal, shadowed and
                        // raised draw types.
                        switch (TextDrawType)
                        {
                            case TLMDTextDrawType.tdtNormal:
                                Borland.Vcl.Windows.Unit.InflateRect(ref TextBounds, 1, 1);
                                break;
                            case TLMDTextDrawType.tdtShadowed:
                                Borland.Vcl.Windows.Unit.InflateRect(ref TextBounds, 3, 3);
                                break;
                            case TLMDTextDrawType.tdtRaised:
                                Borland.Vcl.Windows.Unit.InflateRect(ref TextBounds, 2, 2);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works out where the glyph (GlyphPos) and the caption rectangle (TextBounds) go within
        /// Client. It also sets FStretched, FStrW and FStrH for DrawButtonGlyph. Margin and Spacing
        /// of -1 ask for automatic values.
        /// </summary>
        protected internal void CalcButtonLayout(TCanvas Canvas, [In] TRect Client, [In] TPoint Offset, [In] [TLMDString] string Caption, TButtonLayout Layout, int Margin, int Spacing, ref TPoint GlyphPos, ref TRect TextBounds, bool ShowGlyph, bool ShowText, bool MultiLine, int ArrowWidth, bool UseThemesForText, int Theme, int ThemePart, int ThemeState, bool ShowAccelChar, bool IsHTML, TLMDHTMLRender HTMLRender, TAlignment Alignments)
        {
            TBitmap B = default;
            TPoint TxtSize, GlyphSize;
            TPoint TotalSize = default;
            TPoint TextPos = default;
            int Width, Height;
            int DT;
            tagBITMAP BI = default;
            TGraphic G;
            // ArrowWidth is taken off the usable width, so the glyph and text are laid out to the
            // left of any arrow area.
            var ClSize = Borland.Vcl.Types.Unit.Point(Client.Right - Client.Left - ArrowWidth, Client.Bottom - Client.Top);
            // FStretched is cleared at the start, so each layout decides stretching afresh.
            FStretched = false;
            int w = default;
            int h = default;
            if (UseImageList && FImageList != null)
            {
                // For an image list, a temporary bitmap stands in for the glyph so that its size
                // can be read like any other graphic. With ImageIndex -1 it keeps zero size; it is
                // freed at the end of the method.
                B = new TBitmap();
                if (FImageIndex != -1)
                {
                    B.Height = ImageList.Height;
                    B.Width = ImageList.Width;
                }
                G = B;
            }
            else if (UseIcon)
            {
                _ICONINFO II;
                // An icon's size comes from its colour bitmap. Both bitmaps made by GetIconInfo
                // are deleted at once.
                Borland.Vcl.Windows.Unit.GetIconInfo(Icon.Handle, out II);
                Borland.Vcl.Windows.Unit.GetObject(II.hbmColor, Marshal.SizeOf(BI.GetType()), ref BI);
                h = BI.bmHeight;
                w = BI.bmWidth;
                Borland.Vcl.Windows.Unit.DeleteObject(II.hbmColor);
                Borland.Vcl.Windows.Unit.DeleteObject(II.hbmMask);
                G = FIcon;
            }
            else if (FUsePng)
                G = FPngGlyph;
            else
                G = FOriginal;

            if (G != null && ShowGlyph != false)
            {
                if (UseIcon)
                {
                    Width = w;
                    Height = h;
                }
                else if (Equals(G, B))
                {
                    Width = G.Width;
                    Height = G.Height;
                }
                else
                {
                    if (FUsePng)
                        Width = G.Width;
                    else
                        Width = G.Width / (int)FNumGlyphs;
                    Height = G.Height;
                }
                // A glyph taller than the client is scaled to the client height minus 2, keeping
                // its proportions. Example: a 32×32 glyph in a 60×20 area becomes MulDiv(32,18,32)
                // = 18, so 18×18, and is marked stretched.
                if (Height > ClSize.Y)
                {
                    Width = Borland.Vcl.Windows.Unit.MulDiv(Width, ClSize.Y - 2, Height);
                    Height = ClSize.Y - 2;
                    FStretched = true;
                }
                // A glyph wider than the client is then scaled on its width. Example: a 40×10
                // glyph in a 24-wide area gets height MulDiv(10,20,40) = 5 and width 22.
                if (Width > ClSize.X)
                {
                    Height = Borland.Vcl.Windows.Unit.MulDiv(Height, ClSize.X - 4, Width);
                    Width = ClSize.X - 2;
                    FStretched = true;
                }
                if (FStretched)
                {
                    FStrW = Width;
                    FStrH = Height;
                }
                GlyphSize = Borland.Vcl.Types.Unit.Point(Width, Height);
            }
            else
                GlyphSize = Borland.Vcl.Types.Unit.Point(0, 0);

            // The caption is measured only when it is non-empty and ShowText is set; otherwise the
            // text size and bounds are zero.
            if ((Caption?.Length ?? 0) > 0 && ShowText != false)
            {
                if (IsHTML)
                {
                    // HTML text takes its size from HTMLRender.Data.TextSize after PrepareText.
                    HTMLRender.PrepareText(Caption, 0, false);
                    TextBounds = Borland.Vcl.Types.Unit.Rect(0, 0, HTMLRender.Data.TextSize.cx, HTMLRender.Data.TextSize.cy);
                    var HtmlSize = HTMLRender.Data.TextSize;
                    TxtSize = Borland.Vcl.Types.Unit.Point(HtmlSize.cx, HtmlSize.cy);
                }
                else if (Theme != 0 & UseThemesForText)
                {
                    // Themed and plain text are both measured in a rectangle that starts at the
                    // client width and zero height, with the accelerator prefix turned off when
                    // ShowAccelChar is false.
                    TextBounds = Borland.Vcl.Types.Unit.Rect(0, 0, ClSize.X, 0);
                    if (MultiLine)
                        DT = 1024;
                    else
                        DT = 1056;
                    if (!ShowAccelChar)
                        DT = DT | DT_NOPREFIX;
                    ZALNETOR.Vcl.LMDXPStyles.Unit.GetThemeTextExtent(Theme, Canvas.Handle, ThemePart, ThemeState, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(Caption), Caption?.Length ?? 0, (uint)DT, Client, ref TextBounds);
                    // The themed extent is moved to the origin, so TextBounds holds only a size
                    // until the final offset places it.
                    Borland.Vcl.Types.Unit.OffsetRect(ref TextBounds, -TextBounds.Left, -TextBounds.Top);
                    TxtSize = Borland.Vcl.Types.Unit.Point(TextBounds.Right - TextBounds.Left, TextBounds.Bottom - TextBounds.Top);
                }
                else
                {
                    TextBounds = Borland.Vcl.Types.Unit.Rect(0, 0, ClSize.X, 0);
                    if (MultiLine)
                        DT = 1024;
                    else
                        DT = 1056;
                    if (!ShowAccelChar)
                        DT = DT | DT_NOPREFIX;
                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(Canvas.Handle, Caption, Caption?.Length ?? 0, ref TextBounds, (uint)DT);
                    TxtSize = Borland.Vcl.Types.Unit.Point(TextBounds.Right - TextBounds.Left, TextBounds.Bottom - TextBounds.Top);
                }
            }
            else
            {
                TextBounds = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
                TxtSize = Borland.Vcl.Types.Unit.Point(0, 0);
            }
            // Without either text or glyph there is nothing to separate, so Spacing becomes 0.
            if (TxtSize.X == 0 || GlyphSize.X == 0)
                Spacing = 0;
            // Both automatic: horizontal layouts split the free width into three equal parts.
            // Example: client width 100, glyph 16, text 40 gives Margin = Spacing = (100-56)/3 =
            // 14. Vertical layouts get 0 for both.
            if (Margin == -1)
                if (Spacing == -1)
                {
                    TotalSize = Borland.Vcl.Types.Unit.Point(GlyphSize.X + TxtSize.X, GlyphSize.Y + TxtSize.Y);
                    if ((byte)Layout < 2)
                        Margin = (ClSize.X - TotalSize.X) / 3;
                    else
                        Margin = 0;
                    Spacing = Margin;
                }
                else
                {
                    // Only the margin is automatic: the block of glyph, spacing and text is
                    // centred. Example: width 100, glyph 16, spacing 4, text 40 gives Margin =
                    // (100-60)/2 = 20.
                    TotalSize = Borland.Vcl.Types.Unit.Point(GlyphSize.X + Spacing + TxtSize.X, GlyphSize.Y + Spacing + TxtSize.Y);
                    if ((byte)Layout < 2)
                        Margin = (ClSize.X - TotalSize.X) / 2;
                    else
                        Margin = 0;
                }
            else
            {
                // Fixed margin with automatic spacing: TotalSize becomes the room left after the
                // margin and glyph, and half of what the text leaves is used as spacing. Example:
                // width 100, Margin 4, glyph 16, text 40 gives TotalSize.X 80 and Spacing
                // (80-40)/2 = 20.
                if (Spacing != -1)
                    TotalSize = Borland.Vcl.Types.Unit.Point(GlyphSize.X + Spacing + TxtSize.X, GlyphSize.Y + Spacing + TxtSize.Y);
                if (Spacing == -1)
                {
                    TotalSize = Borland.Vcl.Types.Unit.Point(ClSize.X - (Margin + GlyphSize.X), ClSize.Y - (Margin + GlyphSize.Y));
                    if ((byte)Layout < 2)
                        Spacing = (TotalSize.X - TxtSize.X) / 2;
                    else
                        Spacing = 0;
                }
            }
            // Ordinals 0 and 1 are the glyph-left and glyph-right layouts. There the glyph and
            // text are each centred vertically and only their X positions are set below; the top
            // and bottom layouts set X from Alignments here.
            if ((byte)Layout < 2)
            {
                GlyphPos.Y = (ClSize.Y - GlyphSize.Y) / 2;
                TextPos.Y = (ClSize.Y - TxtSize.Y) / 2;
            }
            else
            {
                switch (Alignments)
                {
                    case TAlignment.taLeftJustify:
                        GlyphPos.X = Client.Left;
                        TextPos.X = Client.Left;
                        break;
                    case TAlignment.taRightJustify:
                        GlyphPos.X = Client.Right - GlyphSize.X;
                        TextPos.X = Client.Right - TxtSize.X;
                        break;
                    default:
                        GlyphPos.X = (ClSize.X - GlyphSize.X) / 2 + Client.Left;
                        TextPos.X = (ClSize.X - TxtSize.X) / 2 + Client.Left;
                        break;
                }
            }
            // Main placement step: horizontal layouts fix X by Alignments and put the text beside
            // the glyph, with Spacing between them. Vertical layouts fix Y with the margin and put
            // the text above or below the glyph with non-negative spacing.
            switch (Layout)
            {
                case TButtonLayout.blGlyphLeft:
                    switch (Alignments)
                    {
                        case TAlignment.taLeftJustify:
                            GlyphPos.X = Margin + Client.Left;
                            break;
                        case TAlignment.taRightJustify:
                            GlyphPos.X = Client.Right - TotalSize.X;
                            break;
                        default:
                            GlyphPos.X = (ClSize.X - TotalSize.X) / 2 + Client.Left;
                            break;
                    }

                    TextPos.X = GlyphPos.X + GlyphSize.X + Spacing;
                    break;
                case TButtonLayout.blGlyphRight:
                    switch (Alignments)
                    {
                        case TAlignment.taLeftJustify:
                            GlyphPos.X = Client.Left + TxtSize.X + Margin + Spacing;
                            break;
                        case TAlignment.taRightJustify:
                            GlyphPos.X = Client.Right - Margin - GlyphSize.X;
                            break;
                        default:
                            // Centred glyph-right: the glyph sits half the free width in from the
                            // right edge, and Max keeps that gap from going negative when the
                            // content is wider than the client.
                            GlyphPos.X = Client.Right - Borland.Vcl.Math.Unit.Max(0, (ClSize.X - TotalSize.X) / 2) - GlyphSize.X;
                            break;
                    }

                    TextPos.X = GlyphPos.X - Spacing - TxtSize.X;
                    break;
                case TButtonLayout.blGlyphTop:
                    GlyphPos.Y = (ClSize.Y - TotalSize.Y) / 2 + Margin;
                    TextPos.Y = GlyphPos.Y + GlyphSize.Y + Borland.Vcl.Math.Unit.Max(Spacing, 0);
                    break;
                case TButtonLayout.blGlyphBottom:
                    TextPos.Y = (ClSize.Y - TotalSize.Y) / 2 + Margin;
                    GlyphPos.Y = TextPos.Y + Borland.Vcl.Math.Unit.Max(Spacing, 0) + TxtSize.Y;
                    break;
            }
            // Until now the values are relative to the client. Offset is added to both, and
            // Client.Top to Y. Client.Left is already part of the X values worked out above.
            GlyphPos.X = GlyphPos.X + Offset.X;
            GlyphPos.Y = GlyphPos.Y + (Client.Top + Offset.Y);
            Borland.Vcl.Types.Unit.OffsetRect(ref TextBounds, TextPos.X + Offset.X, TextPos.Y + Client.Top + Offset.Y);
            if (UseImageList && FImageList != null)
                B.Free();
        }

        /// <summary>
        /// Size of one glyph image: the image-list size, the icon's bitmap size, or one strip
        /// frame. Example: a 48×16 strip with NumGlyphs 3 gives Rect(0,0,16,16). FUsePng is not
        /// checked here.
        /// </summary>
        protected internal TRect GetGlyphSize()
        {
            TRect Result;
            _ICONINFO II;
            tagBITMAP BI = default;
            if (FUseImageList && FImageList != null)
                Result = Borland.Vcl.Types.Unit.Rect(0, 0, FImageList.Width, FImageList.Height);
            else if (UseIcon)
            {
                Borland.Vcl.Windows.Unit.GetIconInfo(Icon.Handle, out II);
                Borland.Vcl.Windows.Unit.GetObject(II.hbmColor, Marshal.SizeOf(BI.GetType()), ref BI);
                Result = Borland.Vcl.Types.Unit.Rect(0, 0, BI.bmWidth, BI.bmHeight);
                Borland.Vcl.Windows.Unit.DeleteObject(II.hbmColor);
                Borland.Vcl.Windows.Unit.DeleteObject(II.hbmMask);
            }
            else
                Result = Borland.Vcl.Types.Unit.Rect(0, 0, FOriginal.Width / (int)FNumGlyphs, FOriginal.Height);
            return Result;
        }

        /// <summary>
        /// Switching the icon source drops the cached strip frames but does not raise OnChange.
        /// </summary>
        protected internal void SetUseIcon(bool NewValue)
        {
            if (NewValue != FUseIcon)
            {
                FUseIcon = NewValue;
                Repaint();
            }
        }

        /// <summary>
        /// Setting ImageList, AlphaImageList or ImageIndex goes through the setters above, so an
        /// actual change drops cached frames and notifies the OnChange handler. Setting
        /// UseImageList stores the flag only.
        /// </summary>
        protected internal TCustomImageList ImageList
        {
            get => FImageList;
            set => SetImageList(value);
        }

        protected internal TCustomImageList AlphaImageList
        {
            get => FAlphaImageList;
            set => SetAlphaImageList(value);
        }

        protected internal int ImageIndex
        {
            get => FImageIndex;
            set => SetImageIndex(value);
        }

        protected internal bool UseImageList
        {
            get => FUseImageList;
            set => FUseImageList = value;
        }
        /// <summary>
        /// Starts with an empty strip of one frame, every state slot unbuilt, no image-list index
        /// and olive as the transparent colour. It also wires the change handlers of the strip,
        /// icon and PNG bitmaps.
        /// </summary>
        public TLMDButtonGlyph() : base()
        {
            FIndexs = new int[5];
            FOriginal = new TBitmap();
            FOriginal.OnChange = GlyphChanged;
            FTransparentColor = (TColor)ColorOlive;
            FNumGlyphs = (TNumGlyphs)1;
            for (var I = 0; I < FIndexs.Length; I++)
                FIndexs[I] = -1;
            // Creates the shared glyph cache if no other instance has done so yet.
            // CreateButtonGlyph and Dispose also check it for null.
            if (ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache == null)
                ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache = new TLMDGlyphCache();
            FIcon = new TIcon();
            FIcon.OnChange = IconChanged;
            FPngGlyph = new TBitmap();
            FPngGlyph.OnChange = PngChanged;
            FImageIndex = -1;
        }

        /// <summary>
        /// Returns this instance's glyph list to the cache through Repaint. The shared cache is
        /// freed and cleared only when it reports Empty(), so other live instances keep theirs.
        /// </summary>
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                FOriginal.Free();
                Repaint();
                if (ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache != null && ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache.Empty())
                {
                    ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache.Free();
                    ZALNETOR.Vcl.ZALNETORGlyphs.Unit.GlyphCache = null;
                }
                FIcon.Free();
                FPngGlyph.Free();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Works out the frame count from the strip's proportions, allowing one frame per square.
        /// Example: 64×16 gives 4. 80×16 would give 5, more than 4, so it becomes 1. A 50×16 strip
        /// is not an exact multiple and keeps its current count.
        /// </summary>
        public void ResetNumGlyphs()
        {
            var Bitmap = FOriginal;
            if (Bitmap != null && Bitmap.Height > 0)
            {
                FTransparentColor = Bitmap.TransparentColor;
                if (Bitmap.Width % Bitmap.Height == 0)
                {
                    var i = Bitmap.Width / Bitmap.Height;
                    if (i > 4)
                        i = 1;
                    SetNumGlyphs((TNumGlyphs)(byte)i);
                }
            }
            // An empty or missing bitmap falls back to one frame. A zero-width bitmap gives a
            // count of 0 above, which SetNumGlyphs ignores.
            if (!(Bitmap != null && Bitmap.Empty == false))
                SetNumGlyphs((TNumGlyphs)1);
        }

        /// <summary>
        /// Entry point for painting. It runs the layout first, then the glyph in GlyphState and the
        /// text in State, each only when asked for, and returns the text rectangle on the canvas.
        /// </summary>
        public TRect Draw(TCanvas Canvas, [In] TRect Client, [In] TPoint Offset, [In] [TLMDString] string Caption, TButtonLayout Layout, int Margin, int Spacing, TLMDExButtonState State, TLMDExButtonState GlyphState, TAlignment Alignment, bool Transparent, bool Multiline, bool Active, bool ShowGlyph, bool ShowText, int ArrowWidth, TLMDTextDrawType TextDrawType, TColor Color, bool UseThemesForText, int Theme, int ThemePart, int ThemeState, bool ShowAccelChar, bool ImageIsAlphaBlended, bool IsHTML, TLMDHTMLRender HTMLRender, bool ChangeDisabledText)
        {
            // An automatic margin always centres the content, whatever alignment was passed in.
            if (Margin == -1)
                Alignment = TAlignment.taCenter;
            TRect TextBounds = default;
            TPoint P = default;
            CalcButtonLayout(Canvas, Client, Offset, Caption, Layout, Margin, Spacing, ref P, ref TextBounds, ShowGlyph, ShowText, Multiline, ArrowWidth, UseThemesForText, Theme, ThemePart, ThemeState, ShowAccelChar, IsHTML, HTMLRender, Alignment);
            if (ShowGlyph)
                DrawButtonGlyph(Canvas, P, GlyphState, Transparent, Color, ImageIsAlphaBlended);
            if (ShowText)
                DrawButtonText(Canvas, Caption, TextBounds, State, Multiline, Alignment, Active, Transparent, TextDrawType, UseThemesForText, Theme, ThemePart, ThemeState, ShowAccelChar, IsHTML, HTMLRender, ChangeDisabledText);
            return TextBounds;
        }

        /// <summary>
        /// Fits the current glyph into R using the same shrink rules as CalcButtonLayout and
        /// returns the size in Size. This method only ever sets FStretched; clearing it is left to
        /// CalcButtonLayout.
        /// </summary>
        public void GetPaintGlyphSize(TRect R, ref TPoint Size)
        {
            TGraphic SM = null;
            int Width;
            int Height;
            TBitmap B = default;
            TPoint Sz;
            Sz.X = R.Right - R.Left;
            Sz.Y = R.Bottom - R.Top;
            int W = default;
            int H = default;
            _ICONINFO II;
            tagBITMAP BI = default;
            if (UseImageList && FImageList != null)
            {
                B = new TBitmap();
                if (FImageIndex != -1)
                {
                    B.Height = ImageList.Height;
                    B.Width = ImageList.Width;
                    SM = B;
                }
            }
            else if (UseIcon)
            {
                Borland.Vcl.Windows.Unit.GetIconInfo(Icon.Handle, out II);
                Borland.Vcl.Windows.Unit.GetObject(II.hbmColor, Marshal.SizeOf(BI.GetType()), ref BI);
                H = BI.bmHeight;
                W = BI.bmWidth;
                Borland.Vcl.Windows.Unit.DeleteObject(II.hbmColor);
                Borland.Vcl.Windows.Unit.DeleteObject(II.hbmMask);
                SM = FIcon;
            }
            else
                SM = FOriginal;
            if (SM != null)
            {
                if (UseIcon)
                {
                    Width = W;
                    Height = H;
                }
                else
                {
                    Width = SM.Width / (int)FNumGlyphs;
                    Height = SM.Height;
                }
                if (Height > Sz.Y)
                {
                    Width = Borland.Vcl.Windows.Unit.MulDiv(Width, Sz.Y - 2, Height);
                    Height = Sz.Y - 2;
                    FStretched = true;
                }
                if (Width > Sz.X)
                {
                    Height = Borland.Vcl.Windows.Unit.MulDiv(Height, Sz.X - 2 * 2, Width);
                    Width = Sz.X - 2;
                    FStretched = true;
                }
                if (FStretched)
                {
                    FStrW = Width;
                    FStrH = Height;
                }
                Size = Borland.Vcl.Types.Unit.Point(Width, Height);
            }
            else
                Size = Borland.Vcl.Types.Unit.Point(0, 0);
            if (UseImageList && FImageList != null)
                B.Free();
        }

        /// <summary>
        /// Returns the button width needed for the glyph, caption, margins, spacing and ArrowWidth.
        /// MaxHeight works both ways: a non-zero value caps the glyph height, and a zero value is
        /// replaced with the height the content needs.
        /// </summary>
        public int CalcButtonWidth(TCanvas Canvas, ref int MaxHeight, [In] TPoint Offset, [In] [TLMDString] string Caption, TButtonLayout Layout, int Margin, int Spacing, bool ShowGlyph, bool ShowText, bool MultiLine, int ArrowWidth, bool UseThemesForText, int Theme, int ThemePart, int ThemeState, bool ShowAccelChar, bool IsHTML, TLMDHTMLRender HTMLRender)
        {
            TGraphic SM;
            int Width;
            int Height;
            int W = default;
            int H = default;
            _ICONINFO II;
            tagBITMAP BI = default;
            TBitmap B = default;
            // With ShowGlyph off no source is measured, and the glyph takes no space.
            if (ShowGlyph)
                if (UseImageList && FImageList != null)
                {
                    B = new TBitmap();
                    if (FImageIndex != -1)
                    {
                        B.Height = ImageList.Height;
                        B.Width = ImageList.Width;
                    }
                    SM = B;
                }
                else if (UseIcon)
                {
                    Borland.Vcl.Windows.Unit.GetIconInfo(Icon.Handle, out II);
                    Borland.Vcl.Windows.Unit.GetObject(II.hbmColor, Marshal.SizeOf(BI.GetType()), ref BI);
                    H = BI.bmHeight;
                    W = BI.bmWidth;
                    Borland.Vcl.Windows.Unit.DeleteObject(II.hbmColor);
                    Borland.Vcl.Windows.Unit.DeleteObject(II.hbmMask);
                    SM = FIcon;
                }
                else
                    SM = FOriginal;
            else
                SM = null;
            TPoint GlyphSz, TxtSize;
            if (SM != null)
            {
                if (UseIcon)
                {
                    Width = W;
                    Height = H;
                }
                else if (Equals(SM, B))
                {
                    Width = SM.Width;
                    Height = SM.Height;
                }
                else
                {
                    Width = SM.Width / (int)FNumGlyphs;
                    Height = SM.Height;
                }
                // A glyph taller than MaxHeight is cut to MaxHeight-2, and its width is scaled by
                // the same ratio. Example: 32×32 with MaxHeight 24 gives height 22 and width
                // MulDiv(32,22,24) = 29.
                if (MaxHeight != 0 && Height > MaxHeight)
                {
                    Height = MaxHeight - 2;
                    Width = Borland.Vcl.Windows.Unit.MulDiv(Width, Height, MaxHeight);
                    FStretched = true;
                }
                if (FStretched)
                {
                    FStrW = Width;
                    FStrH = Height;
                }
                GlyphSz = Borland.Vcl.Types.Unit.Point(Width, Height);
            }
            else
                GlyphSz = Borland.Vcl.Types.Unit.Point(0, 0);
            TRect TextBounds;
            if ((Caption?.Length ?? 0) > 0 && ShowText != false)
            {
                int DT;
                if (IsHTML)
                {
                    HTMLRender.PrepareText(Caption, 0, false);
                    TextBounds = Borland.Vcl.Types.Unit.Rect(0, 0, HTMLRender.Data.TextSize.cx, HTMLRender.Data.TextSize.cy);
                    var HtmlSize = HTMLRender.Data.TextSize;
                    TxtSize = Borland.Vcl.Types.Unit.Point(HtmlSize.cx, HtmlSize.cy);
                }
                else if (Theme != 0 && UseThemesForText != false)
                {
                    TRect EmptyRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
                    // The text is measured in a 10000×10000 rectangle so that the client size does
                    // not constrain it.
                    TextBounds = Borland.Vcl.Types.Unit.Rect(0, 0, 10000, 10000);
                    if (MultiLine)
                        DT = 0;
                    else
                        DT = 32;
                    ZALNETOR.Vcl.LMDXPStyles.Unit.GetThemeTextExtent(Theme, Canvas.Handle, ThemePart, ThemeState, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_RefW(Caption), Caption?.Length ?? 0, (uint)DT, EmptyRect, ref TextBounds);
                    TxtSize = Borland.Vcl.Types.Unit.Point(TextBounds.Right - TextBounds.Left, TextBounds.Bottom - TextBounds.Top);
                }
                else
                {
                    TextBounds = Borland.Vcl.Types.Unit.Rect(0, 0, 10000, 10000);
                    if (MultiLine)
                        DT = 1024;
                    else
                        DT = 1056;
                    if (!ShowAccelChar)
                        DT = DT | DT_NOPREFIX;
                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawText(Canvas.Handle, Caption, Caption?.Length ?? 0, ref TextBounds, (uint)DT);
                    TxtSize = Borland.Vcl.Types.Unit.Point(TextBounds.Right - TextBounds.Left, TextBounds.Bottom - TextBounds.Top);
                }
            }
            else
            {
                TextBounds = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
                TxtSize = Borland.Vcl.Types.Unit.Point(0, 0);
            }
            // Default spacing and margin are 2 pixels each, but the spacing is 0 when either the
            // text or the glyph is missing.
            if (TxtSize.X == 0 || GlyphSz.X == 0)
                Spacing = 0;
            else if (Spacing == -1)
                Spacing = 2;
            if (Margin == -1)
                Margin = 2;
            // Side by side: width = text + glyph + two margins + spacing. Example: text 40×13,
            // glyph 16×16, margins and spacing 2 gives 62, plus ArrowWidth, and MaxHeight 16+4 =
            // 20 when it was 0. Stacked layouts take the wider part for the width and sum the
            // heights instead.
            if ((byte)Layout < 2)
            {
                Width = TxtSize.X + GlyphSz.X + Margin * 2 + Spacing;
                if (MaxHeight == 0)
                    MaxHeight = Borland.Vcl.Math.Unit.Max(TxtSize.Y, GlyphSz.Y) + Margin * 2;
            }
            else
            {
                Width = Borland.Vcl.Math.Unit.Max(TxtSize.X, GlyphSz.X) + Margin * 2;
                if (MaxHeight == 0)
                    MaxHeight = TxtSize.Y + GlyphSz.Y + Margin * 2 + Spacing;
            }
            Width = Width + ArrowWidth;
            if (ShowGlyph && UseImageList && FImageList != null)
                B.Free();
            return Width;
        }
        [BrowsableAttribute(false)]
        public bool UseIcon
        {
            get => FUseIcon;
            set => SetUseIcon(value);
        }

        [BrowsableAttribute(false)]
        public TIcon Icon => FIcon;

        [BrowsableAttribute(false)]
        public bool UsePng
        {
            get => FUsePng;
            [param: In]
            set => SetUsePng(value);
        }

        [BrowsableAttribute(false)]
        public TBitmap PngGlyph
        {
            get => FPngGlyph;
            [param: In]
            set => SetPngGlyph(value);
        }

        [BrowsableAttribute(false)]
        public TBitmap Glyph
        {
            get => FOriginal;
            set => SetGlyph(value);
        }

        [BrowsableAttribute(false)]
        public TNumGlyphs NumGlyphs
        {
            get => FNumGlyphs;
            set => SetNumGlyphs(value);
        }

        [BrowsableAttribute(false)]
        public TRect GlyphSize => GetGlyphSize();
        /// <summary>
        /// OnChange keeps a single handler. add replaces any existing one, and remove clears the
        /// field only when it holds the same delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnChange() { return FOnChange; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnChange(TNotifyEvent Value) { FOnChange = Value; }
        [BrowsableAttribute(false)]
        public event TNotifyEvent OnChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnChange(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnChange() == value) set_OnChange(null); }
        }

        /// <summary>
        /// Free, FieldAddress and Dispatch pass this instance to the matching TObjectHelper
        /// routines.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
        /// <summary>
        /// Runs the type initializer of the Unit class that holds GlyphCache before this class is
        /// first used, so that the static state is set up when the constructor reads it.
        /// </summary>
        static TLMDButtonGlyph()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGlyphs.Unit).TypeHandle);
        }
    }
}
