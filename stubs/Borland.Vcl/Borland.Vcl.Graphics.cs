// Stand-in for Borland's unit Borland.Vcl.Graphics (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Graphics
{
    public partial class EInvalidGraphicOperation : global::System.Exception { public EInvalidGraphicOperation() { } public EInvalidGraphicOperation(string Msg) : base(Msg) { } }
    public partial class EInvalidGraphic : global::System.Exception { public EInvalidGraphic() { } public EInvalidGraphic(string Msg) : base(Msg) { } }
    public enum TBrushStyle { bsSolid, bsClear, bsHorizontal, bsVertical, bsFDiagonal, bsBDiagonal, bsCross, bsDiagCross }
    public enum TColor : int { clScrollBar = -16777216, clBackground = -16777215, clActiveCaption = -16777214, clInactiveCaption = -16777213, clMenu = -16777212, clWindow = -16777211, clWindowFrame = -16777210, clMenuText = -16777209, clWindowText = -16777208, clCaptionText = -16777207, clActiveBorder = -16777206, clInactiveBorder = -16777205, clAppWorkSpace = -16777204, clHighlight = -16777203, clHighlightText = -16777202, clBtnFace = -16777201, clBtnShadow = -16777200, clGrayText = -16777199, clBtnText = -16777198, clInactiveCaptionText = -16777197, clBtnHighlight = -16777196, cl3DDkShadow = -16777195, cl3DLight = -16777194, clInfoText = -16777193, clInfoBk = -16777192, clHotLight = -16777190, clGradientActiveCaption = -16777189, clGradientInactiveCaption = -16777188, clMenuHighlight = -16777187, clMenuBar = -16777186, clBlack = 0, clMaroon = 128, clGreen = 32768, clOlive = 32896, clNavy = 8388608, clPurple = 8388736, clTeal = 8421376, clGray = 8421504, clSilver = 12632256, clRed = 255, clLime = 65280, clYellow = 65535, clBlue = 16711680, clFuchsia = 16711935, clAqua = 16776960, clLtGray = 12632256, clDkGray = 8421504, clWhite = 16777215, clMoneyGreen = 12639424, clSkyBlue = 15780518, clCream = 15793151, clMedGray = 10789024, clNone = 536870911, clDefault = 536870912 }
    public enum TFillStyle { fsSurface, fsBorder }
    public partial struct TFontCharset {
        public byte Value;
        public static implicit operator TFontCharset(int v) { TFontCharset r; r.Value = (byte)v; return r; }
        public static implicit operator int(TFontCharset v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public enum TFontPitch { fpDefault, fpVariable, fpFixed }
    public enum TFontStyle { fsBold, fsItalic, fsUnderline, fsStrikeOut }
    [global::System.Flags] public enum TFontStyles { fsBold = 0x1, fsItalic = 0x2, fsUnderline = 0x4, fsStrikeOut = 0x8 }
    public partial class TIcon : TGraphic { }
    public partial class TMetafile : TGraphic { }
    public enum TPenMode { pmBlack, pmWhite, pmNop, pmNot, pmCopy, pmNotCopy, pmMergePenNot, pmMaskPenNot, pmMergeNotPen, pmMaskNotPen, pmMerge, pmNotMerge, pmMask, pmNotMask, pmXor, pmNotXor }
    public enum TPenStyle { psSolid, psDash, psDot, psDashDot, psDashDotDot, psClear, psInsideFrame, psUserStyle, psAlternate }
    public partial class TPicture : global::Borland.Vcl.Classes.TPersistent { }
    public enum TPixelFormat { pfDevice, pf1bit, pf4bit, pf8bit, pf15bit, pf16bit, pf24bit, pf32bit, pfCustom }
    public enum TTransparentMode { tmAuto, tmFixed }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TFontNameAttribute : global::System.Attribute { public TFontNameAttribute() { } public TFontNameAttribute(params object[] args) { } }
    // --- Fonts, brushes, pens and canvases keep their state and fire OnChange; bitmaps keep their size -----------

    /// <summary>The base of TFont, TBrush and TPen: Changed fires OnChange.</summary>
    public partial class TGraphicsObject : global::Borland.Vcl.Classes.TPersistent
    {
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange;
        protected internal virtual void Changed() { if (OnChange != null) OnChange(this); }
    }

    public partial class TFont : TGraphicsObject
    {
        private string FName = "Tahoma";
        private int FSize = 8;
        private TColor FColor = TColor.clWindowText;
        private TFontStyles FStyle;
        private TFontCharset FCharset = 1;
        private TFontPitch FPitch;
        private int FOrientation;
        private int FPixelsPerInch = 96;
        public string Name { get { return FName; } set { if (FName != value) { FName = value; Changed(); } } }
        public int Size { get { return FSize; } set { if (FSize != value) { FSize = value; Changed(); } } }
        /// <summary>The font height in pixels; negative, as Delphi gives it (character height without internal leading).</summary>
        public int Height { get { return -(FSize * FPixelsPerInch + 36) / 72; } set { Size = -(value * 72 + (value < 0 ? -FPixelsPerInch / 2 : FPixelsPerInch / 2)) / FPixelsPerInch; } }
        public TColor Color { get { return FColor; } set { if (FColor != value) { FColor = value; Changed(); } } }
        public TFontStyles Style { get { return FStyle; } set { if (FStyle != value) { FStyle = value; Changed(); } } }
        public TFontCharset Charset { get { return FCharset; } set { if (FCharset.Value != value.Value) { FCharset = value; Changed(); } } }
        public TFontPitch Pitch { get { return FPitch; } set { if (FPitch != value) { FPitch = value; Changed(); } } }
        /// <summary>Angle of the text in tenths of a degree.</summary>
        public int Orientation { get { return FOrientation; } set { if (FOrientation != value) { FOrientation = value; Changed(); } } }
        [global::System.ComponentModel.Browsable(false)]
        public int PixelsPerInch { get { return FPixelsPerInch; } set { FPixelsPerInch = value; } }
        /// <summary>A GDI font handle for this font (an entry of the Windows stand-in's GDI table).</summary>
        private byte FQuality;
        /// <summary>Setting it takes the face, size, style and quality of the given font handle.</summary>
        [global::System.ComponentModel.Browsable(false)]
        public uint Handle
        {
            get { return global::Borland.Vcl.Windows.Unit.GdiNewFont(NetFont(), FQuality, FOrientation); }
            set
            {
                global::System.Drawing.Font f; byte q;
                if (!global::Borland.Vcl.Windows.Unit.GdiFontOf(value, out f, out q)) return;
                FName = f.Name; FSize = (int)global::System.Math.Round(f.SizeInPoints); FQuality = q;
                FStyle = (f.Bold ? TFontStyles.fsBold : 0) | (f.Italic ? TFontStyles.fsItalic : 0) | (f.Underline ? TFontStyles.fsUnderline : 0) | (f.Strikeout ? TFontStyles.fsStrikeOut : 0);
                Changed();
            }
        }
        public override void Assign(global::System.MarshalByRefObject Source)
        {
            TFont f = Source as TFont;
            if (f == null) { base.Assign(Source); return; }
            FName = f.FName; FSize = f.FSize; FColor = f.FColor; FStyle = f.FStyle; FCharset = f.FCharset; FPitch = f.FPitch; FOrientation = f.FOrientation; FQuality = f.FQuality;
            Changed();
        }
        /// <summary>This font as System.Drawing draws and measures it.</summary>
        public global::System.Drawing.Font NetFont()
        {
            global::System.Drawing.FontStyle st = global::System.Drawing.FontStyle.Regular;
            if ((FStyle & TFontStyles.fsBold) != 0) st |= global::System.Drawing.FontStyle.Bold;
            if ((FStyle & TFontStyles.fsItalic) != 0) st |= global::System.Drawing.FontStyle.Italic;
            if ((FStyle & TFontStyles.fsUnderline) != 0) st |= global::System.Drawing.FontStyle.Underline;
            if ((FStyle & TFontStyles.fsStrikeOut) != 0) st |= global::System.Drawing.FontStyle.Strikeout;
            return new global::System.Drawing.Font(FName, global::System.Math.Max(1, FSize), st, global::System.Drawing.GraphicsUnit.Point);
        }
    }

    public partial class TBrush : TGraphicsObject
    {
        private TColor FColor = TColor.clWhite;
        private TBrushStyle FStyle;
        private TBitmap FBitmap;
        private uint FPatternHandle;
        public TColor Color { get { return FColor; } set { if (FColor != value) { FColor = value; if (FStyle == TBrushStyle.bsClear) FStyle = TBrushStyle.bsSolid; Changed(); } } }
        public TBrushStyle Style { get { return FStyle; } set { if (FStyle != value) { FStyle = value; Changed(); } } }
        [global::System.ComponentModel.Browsable(false)]
        public TBitmap Bitmap { get { return FBitmap; } set { FBitmap = value; FPatternHandle = 0; Changed(); } }
        /// <summary>A GDI brush of this color (hatched for the hatch styles); a hollow one for bsClear; a pattern brush of the bitmap where it has one.</summary>
        [global::System.ComponentModel.Browsable(false)]
        public uint Handle
        {
            get
            {
                if (FBitmap != null && !FBitmap.Empty) { if (FPatternHandle == 0) FPatternHandle = global::Borland.Vcl.Windows.Unit.CreatePatternBrush(FBitmap.Handle); return FPatternHandle; }
                return global::Borland.Vcl.Windows.Unit.GdiNewBrush(FStyle == TBrushStyle.bsClear ? -1 : Unit.ColorToRGB(FColor), FStyle >= TBrushStyle.bsHorizontal ? FStyle - TBrushStyle.bsHorizontal : -1);
            }
        }
        public override void Assign(global::System.MarshalByRefObject Source)
        {
            TBrush b = Source as TBrush;
            if (b == null) { base.Assign(Source); return; }
            FColor = b.FColor; FStyle = b.FStyle; FBitmap = b.FBitmap; FPatternHandle = 0; Changed();
        }
    }

    public partial class TPen : TGraphicsObject
    {
        private TColor FColor = TColor.clBlack;
        private int FWidth = 1;
        private TPenStyle FStyle;
        private TPenMode FMode = TPenMode.pmCopy;
        public TColor Color { get { return FColor; } set { if (FColor != value) { FColor = value; Changed(); } } }
        public int Width { get { return FWidth; } set { if (FWidth != value) { FWidth = value; Changed(); } } }
        /// <summary>
        /// The pen's Handle passes no part of Style to GdiNewPen except psClear. A VCL pen handle
        /// is made with its style, so dashes and dots come from it.
        /// </summary>
        public TPenStyle Style { get { return FStyle; } set { if (FStyle != value) { FStyle = value; Changed(); } } }
        public TPenMode Mode { get { return FMode; } set { if (FMode != value) { FMode = value; Changed(); } } }
        /// <summary>A GDI pen of this color and width; a null pen for psClear.</summary>
        [global::System.ComponentModel.Browsable(false)]
        public uint Handle { get { return global::Borland.Vcl.Windows.Unit.GdiNewPen(FStyle == TPenStyle.psClear ? -1 : Unit.ColorToRGB(FColor), FWidth); } }
        public override void Assign(global::System.MarshalByRefObject Source)
        {
            TPen p = Source as TPen;
            if (p == null) { base.Assign(Source); return; }
            FColor = p.FColor; FWidth = p.FWidth; FStyle = p.FStyle; FMode = p.FMode; Changed();
        }
    }

    /// <summary>
    /// A drawing surface. It keeps its font, brush, pen and pen position, and fires OnChanging/OnChange
    /// around each drawing call. A bitmap's canvas draws into the bitmap's pixels (with System.Drawing);
    /// any other canvas draws nowhere, as no screen is there. Text is measured with the machine's fonts.
    /// Handle is a device context of the Windows stand-in's GDI table, bound to the same pixels.
    /// </summary>
    public partial class TCanvas : global::Borland.Vcl.Classes.TPersistent
    {
        private readonly TFont FFont = new TFont();
        private readonly TBrush FBrush = new TBrush();
        private readonly TPen FPen = new TPen();
        private uint FHandle;
        private int FLockCount;
        private int FCopyMode = (int)global::Borland.Vcl.Windows.Unit.SRCCOPY;
        internal TBitmap FBitmap;
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange;
        public global::Borland.Vcl.Classes.TNotifyEvent OnChanging;
        public TCanvas() { }
        internal TCanvas(TBitmap Bitmap) { FBitmap = Bitmap; }
        public TFont Font { get { return FFont; } set { FFont.Assign(value); } }
        public TBrush Brush { get { return FBrush; } set { FBrush.Assign(value); } }
        public TPen Pen { get { return FPen; } set { FPen.Assign(value); } }
        public int CopyMode { get { return FCopyMode; } set { FCopyMode = value; } }
        public global::Borland.Vcl.Types.TPoint PenPos { get { return global::Borland.Vcl.Windows.Unit.GdiPenPos(Handle); } set { MoveTo(value.X, value.Y); } }
        /// <summary>The device context; the canvas's brush, pen and font are selected into it on each use.</summary>
        public uint Handle
        {
            get
            {
                if (FHandle == 0) FHandle = global::Borland.Vcl.Windows.Unit.GdiNewDC(this);
                global::Borland.Vcl.Windows.Unit.GdiSelectCanvasState(FHandle, this);
                return FHandle;
            }
            set { FHandle = value; }
        }
        public bool HandleAllocated() { return FHandle != 0; }
        public int LockCount { get { return FLockCount; } }
        /// <summary>
        /// Lock and Unlock only count here. In VCL, Lock also enters the canvas's critical section,
        /// so a Lock on another thread waits until Unlock.
        /// </summary>
        public void Lock() { FLockCount++; }
        public void Unlock() { FLockCount--; }
        /// <summary>The pixels drawn on: the bitmap's, those of the device context given to the canvas (as in WM_PAINT), or null.</summary>
        public global::System.Drawing.Bitmap Surface { get { return FBitmap != null ? FBitmap.Surface : FHandle == 0 ? null : global::Borland.Vcl.Windows.Unit.GdiDCSurface(FHandle, this); } }
        /// <summary>
        /// A canvas without a bitmap gives an empty rectangle here. VCL asks the device context for
        /// its clip box instead.
        /// </summary>
        public global::Borland.Vcl.Types.TRect ClipRect
        {
            get { return FBitmap == null ? new global::Borland.Vcl.Types.TRect() : new global::Borland.Vcl.Types.TRect(0, 0, FBitmap.Width, FBitmap.Height); }
        }
        protected internal virtual void Changing() { if (OnChanging != null) OnChanging(this); }
        protected internal virtual void Changed() { if (FBitmap != null) FBitmap.PixelsChanged(); if (OnChange != null) OnChange(this); }
        private uint DC() { Changing(); return Handle; }
        public TColor get_Pixels(int X, int Y) { return (TColor)global::Borland.Vcl.Windows.Unit.GetPixel(Handle, X, Y); }
        public void set_Pixels(int X, int Y, TColor Value) { global::Borland.Vcl.Windows.Unit.SetPixel(DC(), X, Y, (uint)Unit.ColorToRGB(Value)); Changed(); }
        public void MoveTo(int X, int Y) { global::Borland.Vcl.Windows.Unit.MoveToEx(Handle, X, Y, global::System.IntPtr.Zero); }
        public void LineTo(int X, int Y) { global::Borland.Vcl.Windows.Unit.LineTo(DC(), X, Y); Changed(); }
        /// <summary>Draws the focus frame (the dotted inverted rectangle) on the canvas.</summary>
        public void DrawFocusRect(global::Borland.Vcl.Types.TRect Rect) { uint dc = DC(); global::Borland.Vcl.Windows.Unit.DrawFocusRect(dc, ref Rect); Changed(); }
        public void FillRect(global::Borland.Vcl.Types.TRect Rect) { uint dc = DC(); global::Borland.Vcl.Windows.Unit.FillRect(dc, ref Rect, FBrush.Handle); Changed(); }
        public void FrameRect(global::Borland.Vcl.Types.TRect Rect) { uint dc = DC(); global::Borland.Vcl.Windows.Unit.FrameRect(dc, ref Rect, FBrush.Handle); Changed(); }
        public void Rectangle(int X1, int Y1, int X2, int Y2) { global::Borland.Vcl.Windows.Unit.Rectangle(DC(), X1, Y1, X2, Y2); Changed(); }
        public void Rectangle(global::Borland.Vcl.Types.TRect Rect) { Rectangle(Rect.Left, Rect.Top, Rect.Right, Rect.Bottom); }
        /// <summary>Fills the area around (X, Y) bounded by (fsBorder) or made of (fsSurface) Color with the brush: plain here, the canvas only notes the change.</summary>
        public void FloodFill(int X, int Y, TColor Color, TFillStyle FillStyle) { Changed(); }
        /// <summary>
        /// This draws a plain rectangle and ignores X3 and Y3. VCL rounds the corners with an
        /// ellipse of width X3 and height Y3.
        /// </summary>
        public void RoundRect(int X1, int Y1, int X2, int Y2, int X3, int Y3) { global::Borland.Vcl.Windows.Unit.Rectangle(DC(), X1, Y1, X2, Y2); Changed(); }
        public void Ellipse(int X1, int Y1, int X2, int Y2) { global::Borland.Vcl.Windows.Unit.Ellipse(DC(), X1, Y1, X2, Y2); Changed(); }
        public void Ellipse(global::Borland.Vcl.Types.TRect Rect) { Ellipse(Rect.Left, Rect.Top, Rect.Right, Rect.Bottom); }
        public void Polygon(global::Borland.Vcl.Types.TPoint[] Points) { global::Borland.Vcl.Windows.Unit.GdiPolygon(DC(), Points, true); Changed(); }
        public void Polyline(global::Borland.Vcl.Types.TPoint[] Points) { global::Borland.Vcl.Windows.Unit.GdiPolygon(DC(), Points, false); Changed(); }
        public void Draw(int X, int Y, TGraphic Graphic)
        {
            if (Graphic == null || Graphic.Empty) return;
            Changing(); Graphic.Draw(this, new global::Borland.Vcl.Types.TRect(X, Y, X + Graphic.Width, Y + Graphic.Height)); Changed();
        }
        public void StretchDraw(global::Borland.Vcl.Types.TRect Rect, TGraphic Graphic)
        {
            if (Graphic == null || Graphic.Empty) return;
            Changing(); Graphic.Draw(this, Rect); Changed();
        }
        /// <summary>Copies Source of Canvas onto Dest of this canvas (stretching), with CopyMode as raster operation.</summary>
        public void CopyRect(global::Borland.Vcl.Types.TRect Dest, TCanvas Canvas, global::Borland.Vcl.Types.TRect Source)
        {
            global::Borland.Vcl.Windows.Unit.StretchBlt(DC(), Dest.Left, Dest.Top, Dest.Right - Dest.Left, Dest.Bottom - Dest.Top,
                Canvas.Handle, Source.Left, Source.Top, Source.Right - Source.Left, Source.Bottom - Source.Top, (uint)FCopyMode);
            Changed();
        }
        /// <summary>Copies Source of Bitmap onto Dest; the bitmap's pixels of Color take the brush's color.</summary>
        public void BrushCopy(global::Borland.Vcl.Types.TRect Dest, TBitmap Bitmap, global::Borland.Vcl.Types.TRect Source, TColor Color)
        {
            uint dc = DC();
            global::Borland.Vcl.Windows.Unit.GdiBrushCopy(dc, Dest, Bitmap.Canvas.Handle, Source, Unit.ColorToRGB(Color), Unit.ColorToRGB(FBrush.Color));
            Changed();
        }
        public void TextOut(int X, int Y, string Text)
        {
            global::Borland.Vcl.Windows.Unit.GdiTextOut(DC(), X, Y, Text, FFont, FBrush.Style != TBrushStyle.bsClear);
            Changed();
            MoveTo(X + TextWidth(Text), Y);
        }
        /// <summary>
        /// Rect is ignored here, so the text is neither clipped to Rect nor backed by a fill of it.
        /// VCL clips the text to Rect and, for a brush that is not bsClear, fills Rect behind it.
        /// </summary>
        public void TextRect(global::Borland.Vcl.Types.TRect Rect, int X, int Y, string Text)
        {
            global::Borland.Vcl.Windows.Unit.GdiTextOut(DC(), X, Y, Text, FFont, FBrush.Style != TBrushStyle.bsClear);
            Changed();
        }
        public global::Borland.Vcl.Types.TSize TextExtent(string Text)
        {
            if (string.IsNullOrEmpty(Text)) return new global::Borland.Vcl.Types.TSize(0, TextHeightOf("Wg"));
            return new global::Borland.Vcl.Types.TSize(TextWidthOf(Text), TextHeightOf(Text));
        }
        public int TextWidth(string Text) { return TextExtent(Text).cx; }
        public int TextHeight(string Text) { return TextExtent(Text).cy; }
        private int TextWidthOf(string s)
        {
            try
            {
                using (global::System.Drawing.Bitmap b = new global::System.Drawing.Bitmap(1, 1))
                using (global::System.Drawing.Graphics g = global::System.Drawing.Graphics.FromImage(b))
                using (global::System.Drawing.Font f = FFont.NetFont())
                    return (int)global::System.Math.Ceiling(g.MeasureString(s, f, global::System.Drawing.PointF.Empty, global::System.Drawing.StringFormat.GenericTypographic).Width);
            }
            catch (global::System.Exception) { return (s.Length * FFont.Size * 96 / 72 + 1) / 2; }
        }
        private int TextHeightOf(string s)
        {
            try { using (global::System.Drawing.Font f = FFont.NetFont()) return f.Height; }
            catch (global::System.Exception) { return FFont.Size * 96 / 72 + 3; }
        }
    }

    /// <summary>The base of pictures: size, emptiness, transparency, streaming and OnChange.</summary>
    public partial class TGraphic : global::Borland.Vcl.Classes.TPersistent, global::System.IDisposable
    {
        /// <summary>A using block frees the graphic at its end.</summary>
        public void Dispose() { Free(); }
        protected int FWidth, FHeight;
        private bool FTransparent, FModified;
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange;
        public virtual int Width { get { return FWidth; } set { if (FWidth != value) { FWidth = value; Changed(this); } } }
        public virtual int Height { get { return FHeight; } set { if (FHeight != value) { FHeight = value; Changed(this); } } }
        public virtual bool Empty { get { return FWidth == 0 || FHeight == 0; } }
        public virtual bool Transparent { get { return FTransparent; } set { if (FTransparent != value) { FTransparent = value; Changed(this); } } }
        public bool Modified { get { return FModified; } set { FModified = value; } }
        protected internal virtual void Changed(object Sender) { FModified = true; if (OnChange != null) OnChange(this); }
        /// <summary>Draws the picture stretched into Rect of ACanvas.</summary>
        protected internal virtual void Draw(TCanvas ACanvas, global::Borland.Vcl.Types.TRect Rect) { }
        public virtual void LoadFromStream(global::Borland.Vcl.Classes.TStream Stream) { }
        public virtual void SaveToStream(global::Borland.Vcl.Classes.TStream Stream) { }
        /// <summary>The graphic in a component stream (a picture's Data): as SaveToStream writes it.</summary>
        protected internal virtual void ReadData(global::Borland.Vcl.Classes.TStream Stream) { LoadFromStream(Stream); }
        protected internal virtual void WriteData(global::Borland.Vcl.Classes.TStream Stream) { SaveToStream(Stream); }
        public virtual void LoadFromFile(string FileName)
        {
            using (global::System.IO.FileStream f = global::System.IO.File.OpenRead(FileName)) LoadFromBytes(ReadAll(f));
        }
        public virtual void SaveToFile(string FileName)
        {
            byte[] data = SaveToBytes();
            global::System.IO.File.WriteAllBytes(FileName, data ?? new byte[0]);
        }
        /// <summary>The picture from the bytes of its file.</summary>
        public virtual void LoadFromBytes(byte[] Data) { }
        /// <summary>The bytes of the picture's file; null when there is nothing to write.</summary>
        public virtual byte[] SaveToBytes() { return null; }
        /// <summary>The rest of Stream, from its position to its end.</summary>
        internal static byte[] ReadRest(global::Borland.Vcl.Classes.TStream Stream)
        {
            byte[] data = new byte[(int)(Stream.Size - Stream.Position)];
            Stream.ReadBuffer(data, data.Length);
            return data;
        }
        internal static byte[] ReadAll(global::System.IO.Stream s)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) { s.CopyTo(ms); return ms.ToArray(); }
        }
    }

    /// <summary>
    /// A bitmap: keeps its size, pixel format and transparency, has a canvas, and keeps its pixels, so
    /// what is drawn on its canvas can be read back. The pixels stand in one pinned buffer, rows top
    /// down, 3 bytes a pixel (blue, green, red) for pf24bit and 4 for any other format, which
    /// ScanLine hands out; System.Drawing draws on the same buffer. New pixels are white. It streams
    /// as a Windows bitmap file.
    /// </summary>
    public partial class TBitmap : TGraphic
    {
        private TCanvas FCanvas;
        private TPixelFormat FPixelFormat = TPixelFormat.pfDevice;
        private TColor FTransparentColor = TColor.clDefault;
        private TTransparentMode FTransparentMode;
        private bool FMonochrome;
        private uint FHandle;
        private uint FPalette;
        private global::System.Drawing.Bitmap FSurface;
        private byte[] FBits;
        private global::System.Runtime.InteropServices.GCHandle FPin;
        private int FStride;
        private byte[] FBits24;
        private global::System.Runtime.InteropServices.GCHandle FPin24;
        private int FStride24;
        private bool FScan24Out;
        public TBitmap() { }
        public TBitmap(int AWidth, int AHeight) { SetSize(AWidth, AHeight); }
        ~TBitmap() { if (FPin.IsAllocated) FPin.Free(); if (FPin24.IsAllocated) FPin24.Free(); }
        public TCanvas Canvas { get { if (FCanvas == null) FCanvas = new TCanvas(this); return FCanvas; } }
        /// <summary>The pixels; null while the bitmap is empty.</summary>
        public global::System.Drawing.Bitmap Surface { get { Flush24(); return FSurface; } }
        public override int Width { get { return FWidth; } set { SetSize(value, FHeight); } }
        public override int Height { get { return FHeight; } set { SetSize(FWidth, value); } }
        /// <summary>Changing it keeps the picture; scan lines are then laid out for the new format.</summary>
        public TPixelFormat PixelFormat { get { return FPixelFormat; } set { if (FPixelFormat != value) { Flush24(); FPixelFormat = value; Changed(this); } } }
        public bool Monochrome { get { return FMonochrome; } set { if (FMonochrome != value) { FMonochrome = value; Changed(this); } } }
        /// <summary>In tmAuto mode the color of the bottom-left pixel, as VCL takes it.</summary>
        public TColor TransparentColor
        {
            get
            {
                if (FTransparentMode == TTransparentMode.tmFixed) return FTransparentColor;
                if (Surface == null) return TColor.clDefault;
                return (TColor)(global::Borland.Vcl.Windows.Unit.GdiColorRef(FSurface.GetPixel(0, FHeight - 1)) | 0x02000000);
            }
            set { FTransparentColor = value; FTransparentMode = TTransparentMode.tmFixed; }
        }
        public TTransparentMode TransparentMode { get { return FTransparentMode; } set { FTransparentMode = value; } }
        /// <summary>An HBITMAP bound to these pixels; setting it copies that bitmap's pixels.</summary>
        public uint Handle
        {
            get { Flush24(); if (FHandle == 0) FHandle = global::Borland.Vcl.Windows.Unit.GdiNewBitmap(this); return FHandle; }
            set { global::Borland.Vcl.Windows.Unit.GdiCopyBitmap(value, this); }
        }
        public bool HandleAllocated() { return FHandle != 0; }
        public uint ReleaseHandle() { uint h = Handle; FHandle = 0; return h; }
        public uint Palette { get { return FPalette; } set { FPalette = value; } }
        /// <summary>
        /// Dormant and FreeImage do nothing here. In VCL, Dormant gives up the GDI bitmap handle
        /// and keeps the image as a DIB.
        /// </summary>
        public void Dormant() { }
        public void FreeImage() { }
        /// <summary>
        /// The address of row Row's first pixel: 3 bytes a pixel (blue, green, red) for pf24bit, 4 for
        /// any other format, rows top down. What is written there shows in the bitmap from its next use.
        /// </summary>
        public global::System.IntPtr get_ScanLine(int Row)
        {
            if (FSurface == null || Row < 0 || Row >= FHeight) throw new EInvalidGraphicOperation("Scan line index out of range");
            if (FPixelFormat != TPixelFormat.pf24bit)
            {
                Flush24();
                return new global::System.IntPtr(FPin.AddrOfPinnedObject().ToInt64() + (long)Row * FStride);
            }
            if (!FScan24Out)
            {
                // The 24-bit rows are taken from the pixels now, and stay out until the bitmap is used again.
                for (int y = 0; y < FHeight; y++)
                    for (int x = 0; x < FWidth; x++)
                    {
                        int s = y * FStride + x * 4, d = y * FStride24 + x * 3;
                        FBits24[d] = FBits[s]; FBits24[d + 1] = FBits[s + 1]; FBits24[d + 2] = FBits[s + 2];
                    }
                FScan24Out = true;
            }
            return new global::System.IntPtr(FPin24.AddrOfPinnedObject().ToInt64() + (long)Row * FStride24);
        }
        /// <summary>What was written through 24-bit scan lines goes back into the pixels.</summary>
        private void Flush24()
        {
            if (!FScan24Out) return;
            FScan24Out = false;
            for (int y = 0; y < FHeight; y++)
                for (int x = 0; x < FWidth; x++)
                {
                    int s = y * FStride24 + x * 3, d = y * FStride + x * 4;
                    FBits[d] = FBits24[s]; FBits[d + 1] = FBits24[s + 1]; FBits[d + 2] = FBits24[s + 2]; FBits[d + 3] = 255;
                }
        }
        /// <summary>Keeps the pixels that still fit; the new ones are white.</summary>
        public virtual void SetSize(int AWidth, int AHeight)
        {
            if (AWidth < 0) AWidth = 0;
            if (AHeight < 0) AHeight = 0;
            if (FWidth == AWidth && FHeight == AHeight) return;
            Flush24();
            Rebuild(AWidth, AHeight, FSurface);
            Changed(this);
        }
        private void Rebuild(int AWidth, int AHeight, global::System.Drawing.Bitmap Old)
        {
            global::System.Runtime.InteropServices.GCHandle oldPin = FPin, oldPin24 = FPin24;
            FWidth = AWidth; FHeight = AHeight;
            FSurface = null; FBits = null; FBits24 = null; FScan24Out = false;
            FPin = default(global::System.Runtime.InteropServices.GCHandle); FPin24 = default(global::System.Runtime.InteropServices.GCHandle);
            if (AWidth > 0 && AHeight > 0)
            {
                FStride = AWidth * 4;
                FBits = new byte[FStride * AHeight];
                FPin = global::System.Runtime.InteropServices.GCHandle.Alloc(FBits, global::System.Runtime.InteropServices.GCHandleType.Pinned);
                FStride24 = ((AWidth * 3) + 3) & ~3;
                FBits24 = new byte[FStride24 * AHeight];
                FPin24 = global::System.Runtime.InteropServices.GCHandle.Alloc(FBits24, global::System.Runtime.InteropServices.GCHandleType.Pinned);
                FSurface = new global::System.Drawing.Bitmap(AWidth, AHeight, FStride, global::System.Drawing.Imaging.PixelFormat.Format32bppRgb, FPin.AddrOfPinnedObject());
                using (global::System.Drawing.Graphics g = global::System.Drawing.Graphics.FromImage(FSurface))
                {
                    g.Clear(global::System.Drawing.Color.White);
                    if (Old != null)
                    {
                        g.CompositingMode = global::System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                        g.DrawImage(Old, new global::System.Drawing.Rectangle(0, 0, Old.Width, Old.Height), 0, 0, Old.Width, Old.Height, global::System.Drawing.GraphicsUnit.Pixel);
                    }
                }
            }
            if (Old != null) Old.Dispose();
            if (oldPin.IsAllocated) oldPin.Free();
            if (oldPin24.IsAllocated) oldPin24.Free();
            global::Borland.Vcl.Windows.Unit.GdiRebind(FHandle, FSurface);
        }
        internal void PixelsChanged() { Changed(this); }
        /// <summary>Turns the pixels of TransparentColor white and all others black, as a mask.</summary>
        public void Mask(TColor TransparentColor)
        {
            if (Surface == null) return;
            int key = Unit.ColorToRGB(TransparentColor);
            for (int y = 0; y < FHeight; y++)
                for (int x = 0; x < FWidth; x++)
                    FSurface.SetPixel(x, y, global::Borland.Vcl.Windows.Unit.GdiColorRef(FSurface.GetPixel(x, y)) == key ? global::System.Drawing.Color.White : global::System.Drawing.Color.Black);
            FMonochrome = true;
            Changed(this);
        }
        public override void Assign(global::System.MarshalByRefObject Source)
        {
            TBitmap b = Source as TBitmap;
            if (Source == null) { SetSize(0, 0); return; }
            if (b == null)
            {
                TGraphic g = Source as TGraphic;
                if (g == null) { base.Assign(Source); return; }
                SetSize(0, 0); SetSize(g.Width, g.Height); Canvas.Draw(0, 0, g); return;
            }
            FPixelFormat = b.FPixelFormat; FTransparentColor = b.FTransparentColor; FTransparentMode = b.FTransparentMode; FMonochrome = b.FMonochrome;
            global::System.Drawing.Bitmap copy = b.Surface == null ? null : new global::System.Drawing.Bitmap(b.FSurface);
            Rebuild(0, 0, Surface);
            Rebuild(b.FWidth, b.FHeight, copy);
            Transparent = b.Transparent;
            Changed(this);
        }
        protected internal override void Draw(TCanvas ACanvas, global::Borland.Vcl.Types.TRect Rect)
        {
            global::System.Drawing.Bitmap dst = ACanvas.Surface;
            if (Surface == null || dst == null) return;
            using (global::System.Drawing.Graphics g = global::System.Drawing.Graphics.FromImage(dst))
            {
                g.InterpolationMode = global::System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = global::System.Drawing.Drawing2D.PixelOffsetMode.Half;
                global::System.Drawing.Rectangle r = new global::System.Drawing.Rectangle(Rect.Left, Rect.Top, Rect.Right - Rect.Left, Rect.Bottom - Rect.Top);
                global::System.Drawing.Imaging.ImageAttributes ia = new global::System.Drawing.Imaging.ImageAttributes();
                if (Transparent)
                {
                    global::System.Drawing.Color key = global::Borland.Vcl.Windows.Unit.GdiColor(Unit.ColorToRGB(TransparentColor));
                    ia.SetColorKey(key, key);
                }
                g.DrawImage(FSurface, r, 0, 0, FWidth, FHeight, global::System.Drawing.GraphicsUnit.Pixel, ia);
            }
        }
        public override void LoadFromStream(global::Borland.Vcl.Classes.TStream Stream) { LoadFromBytes(ReadRest(Stream)); }
        public override void SaveToStream(global::Borland.Vcl.Classes.TStream Stream)
        {
            byte[] data = SaveToBytes();
            if (data != null) Stream.WriteBuffer(data, data.Length);
        }
        /// <summary>In a stream the bitmap's file goes after its size (4 bytes); size 0 for an empty bitmap.</summary>
        protected internal override void ReadData(global::Borland.Vcl.Classes.TStream Stream)
        {
            int n = 0; Stream.ReadBuffer(ref n, 4);
            byte[] data = new byte[n]; Stream.ReadBuffer(data, n);
            if (n > 0) LoadFromBytes(data); else SetSize(0, 0);
        }
        protected internal override void WriteData(global::Borland.Vcl.Classes.TStream Stream)
        {
            byte[] data = SaveToBytes() ?? new byte[0];
            Stream.WriteBuffer(data.Length, 4); Stream.WriteBuffer(data, data.Length);
        }
        /// <summary>Reads a Windows bitmap file (or another picture file System.Drawing reads); 24-bit files stay pf24bit.</summary>
        public override void LoadFromBytes(byte[] Data)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(Data))
            using (global::System.Drawing.Bitmap img = new global::System.Drawing.Bitmap(ms))
            {
                switch (img.PixelFormat)
                {
                    case global::System.Drawing.Imaging.PixelFormat.Format1bppIndexed: FPixelFormat = TPixelFormat.pf1bit; break;
                    case global::System.Drawing.Imaging.PixelFormat.Format4bppIndexed: FPixelFormat = TPixelFormat.pf4bit; break;
                    case global::System.Drawing.Imaging.PixelFormat.Format8bppIndexed: FPixelFormat = TPixelFormat.pf8bit; break;
                    case global::System.Drawing.Imaging.PixelFormat.Format24bppRgb: FPixelFormat = TPixelFormat.pf24bit; break;
                    case global::System.Drawing.Imaging.PixelFormat.Format32bppArgb:
                    case global::System.Drawing.Imaging.PixelFormat.Format32bppRgb: FPixelFormat = TPixelFormat.pf32bit; break;
                    default: FPixelFormat = TPixelFormat.pfDevice; break;
                }
                // A Windows bitmap file names its bit count in its header (some readers widen it).
                if (Data.Length > 30 && Data[0] == (byte)'B' && Data[1] == (byte)'M')
                    switch (global::System.BitConverter.ToUInt16(Data, 28))
                    {
                        case 1: FPixelFormat = TPixelFormat.pf1bit; break;
                        case 4: FPixelFormat = TPixelFormat.pf4bit; break;
                        case 8: FPixelFormat = TPixelFormat.pf8bit; break;
                        case 16: FPixelFormat = TPixelFormat.pf16bit; break;
                        case 24: FPixelFormat = TPixelFormat.pf24bit; break;
                        case 32: FPixelFormat = TPixelFormat.pf32bit; break;
                    }
                Rebuild(0, 0, Surface);
                Rebuild(img.Width, img.Height, new global::System.Drawing.Bitmap(img));
            }
            Changed(this);
        }
        /// <summary>The bitmap as a Windows bitmap file: 24 bits a pixel for pf24bit, 32 otherwise.</summary>
        public override byte[] SaveToBytes()
        {
            if (Surface == null) return null;
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                if (FPixelFormat == TPixelFormat.pf24bit)
                {
                    // Written here: file header, BITMAPINFOHEADER, then the rows bottom up, 3 bytes a pixel.
                    int row = ((FWidth * 3) + 3) & ~3, size = 54 + row * FHeight;
                    global::System.IO.BinaryWriter w = new global::System.IO.BinaryWriter(ms);
                    w.Write((byte)'B'); w.Write((byte)'M'); w.Write(size); w.Write(0); w.Write(54);
                    w.Write(40); w.Write(FWidth); w.Write(FHeight); w.Write((short)1); w.Write((short)24); w.Write(0); w.Write(row * FHeight); w.Write(3780); w.Write(3780); w.Write(0); w.Write(0);
                    byte[] line = new byte[row];
                    for (int y = FHeight - 1; y >= 0; y--)
                    {
                        for (int x = 0; x < FWidth; x++) { int o = y * FStride + x * 4; line[x * 3] = FBits[o]; line[x * 3 + 1] = FBits[o + 1]; line[x * 3 + 2] = FBits[o + 2]; }
                        w.Write(line);
                    }
                    w.Flush();
                }
                else
                    FSurface.Save(ms, global::System.Drawing.Imaging.ImageFormat.Bmp);
                return ms.ToArray();
            }
        }
    }

    /// <summary>An icon: its image and its handle.</summary>
    public partial class TIcon : TGraphic
    {
        private global::System.Drawing.Bitmap FImage;
        private uint FHandle;
        public uint Handle { get { return FHandle; } set { FHandle = value; Changed(this); } }
        public override void Assign(global::System.MarshalByRefObject Source)
        {
            TIcon i = Source as TIcon;
            if (i == null) { base.Assign(Source); return; }
            FImage = i.FImage == null ? null : (global::System.Drawing.Bitmap)i.FImage.Clone();
            FWidth = i.FWidth; FHeight = i.FHeight; FHandle = i.FHandle;
            Changed(this);
        }
        /// <summary>
        /// TIcon has no SaveToStream or SaveToBytes here, so saving an icon writes nothing and
        /// SaveToFile leaves an empty file. VCL writes the icon.
        /// </summary>
        public override void LoadFromStream(global::Borland.Vcl.Classes.TStream Stream) { LoadFromBytes(ReadRest(Stream)); }
        public override void LoadFromBytes(byte[] Data)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(Data))
            using (global::System.Drawing.Icon ico = new global::System.Drawing.Icon(ms))
                FImage = ico.ToBitmap();
            FWidth = FImage.Width; FHeight = FImage.Height;
            Changed(this);
        }
        protected internal override void Draw(TCanvas ACanvas, global::Borland.Vcl.Types.TRect Rect)
        {
            global::System.Drawing.Bitmap dst = ACanvas.Surface;
            if (FImage == null || dst == null) return;
            using (global::System.Drawing.Graphics g = global::System.Drawing.Graphics.FromImage(dst))
                g.DrawImage(FImage, new global::System.Drawing.Rectangle(Rect.Left, Rect.Top, Rect.Right - Rect.Left, Rect.Bottom - Rect.Top));
        }
    }

    /// <summary>A picture holds one graphic (a copy of what it is given) and fires OnChange when it changes.</summary>
    public partial class TPicture : global::Borland.Vcl.Classes.TPersistent
    {
        private TGraphic FGraphic;
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange;
        private void GraphicChanged(object Sender) { if (OnChange != null) OnChange(this); }
        private void Take(TGraphic g) { FGraphic = g; if (g != null) g.OnChange += GraphicChanged; GraphicChanged(this); }
        [global::System.ComponentModel.Browsable(false)] public TGraphic Graphic
        {
            get { return FGraphic; }
            set
            {
                if (value == null) { Take(null); return; }
                TGraphic g = (TGraphic)global::System.Activator.CreateInstance(value.GetType());
                g.Assign(value);
                Take(g);
            }
        }
        [global::System.ComponentModel.Browsable(false)] public TBitmap Bitmap { get { if (!(FGraphic is TBitmap)) Take(new TBitmap()); return (TBitmap)FGraphic; } set { Graphic = value; } }
        [global::System.ComponentModel.Browsable(false)] public TIcon Icon { get { if (!(FGraphic is TIcon)) Take(new TIcon()); return (TIcon)FGraphic; } set { Graphic = value; } }
        [global::System.ComponentModel.Browsable(false)] public int Width { get { return FGraphic == null ? 0 : FGraphic.Width; } }
        [global::System.ComponentModel.Browsable(false)] public int Height { get { return FGraphic == null ? 0 : FGraphic.Height; } }
        public override void Assign(global::System.MarshalByRefObject Source)
        {
            if (Source == null) Graphic = null;
            else if (Source is TPicture) Graphic = ((TPicture)Source).FGraphic;
            else if (Source is TGraphic) Graphic = (TGraphic)Source;
            else base.Assign(Source);
        }
        public void LoadFromFile(string FileName)
        {
            // Every extension but .ico loads as a bitmap here, .emf and .wmf included. VCL picks
            // the class registered for the extension and raises EInvalidGraphic for one it does
            // not know.
            TGraphic g = global::System.IO.Path.GetExtension(FileName).ToLowerInvariant() == ".ico" ? (TGraphic)new TIcon() : new TBitmap();
            g.LoadFromFile(FileName);
            Take(g);
        }
        public void SaveToFile(string FileName) { if (FGraphic != null) FGraphic.SaveToFile(FileName); }
        /// <summary>In a component stream the picture is its Data: the graphic's class name (a short string), then the graphic's data.</summary>
        protected internal override void DefineProperties(global::Borland.Vcl.Classes.TFiler Filer) { Filer.DefineBinaryProperty("Data", ReadData, WriteData, FGraphic != null); }
        private void ReadData(global::Borland.Vcl.Classes.TStream Stream)
        {
            byte n = 0; Stream.ReadBuffer(ref n, 1);
            byte[] b = new byte[n]; Stream.ReadBuffer(b, n);
            string name = global::System.Text.Encoding.ASCII.GetString(b);
            global::Borland.Delphi.System.TClass c = global::Borland.Vcl.Classes.Unit.GetClass(name);
            global::System.Type t = c != null ? c.InstanceType : global::System.Array.Find(new[] { typeof(TBitmap), typeof(TIcon), typeof(TMetafile) }, x => x.Name == name);
            if (t == null) throw new EInvalidGraphic(string.Format("Unknown picture file extension ({0})", name));
            TGraphic g = (TGraphic)global::System.Activator.CreateInstance(t);
            g.ReadData(Stream);
            Take(g);
        }
        private void WriteData(global::Borland.Vcl.Classes.TStream Stream)
        {
            byte[] b = global::System.Text.Encoding.ASCII.GetBytes(FGraphic == null ? "" : FGraphic.GetType().Name);
            Stream.WriteBuffer((byte)b.Length, 1); Stream.WriteBuffer(b, b.Length);
            if (FGraphic != null) FGraphic.WriteData(Stream);
        }
    }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TBitmap
    {
        /// <summary>The metaclass of TBitmap.</summary>
        public partial class MetaTBitmap : global::Borland.Delphi.System.TClass
        {
            public MetaTBitmap() { FInstanceTypeHandle = typeof(TBitmap).TypeHandle; }
            public static MetaTBitmap Instance = new MetaTBitmap();
        }
    }
    public partial class TFont
    {
        /// <summary>The metaclass of TFont.</summary>
        public partial class MetaClass : global::Borland.Delphi.System.TClass
        {
            public MetaClass() { FInstanceTypeHandle = typeof(TFont).TypeHandle; }
            public static MetaClass Instance = new MetaClass();
        }
        /// <summary>The metaclass of TFont.</summary>
        public partial class MetaTFont : global::Borland.Delphi.System.TClass
        {
            public MetaTFont() { FInstanceTypeHandle = typeof(TFont).TypeHandle; }
            public static MetaTFont Instance = new MetaTFont();
        }
        /// <summary>The metaclass of TFont.</summary>
        public partial class __nb539674dc4bf9c96fa2d5bf7 : global::Borland.Delphi.System.TClass
        {
            public __nb539674dc4bf9c96fa2d5bf7() { FInstanceTypeHandle = typeof(TFont).TypeHandle; }
            public static __nb539674dc4bf9c96fa2d5bf7 __nb235c1e93c71e7796b98d39c = new __nb539674dc4bf9c96fa2d5bf7();
        }
    }
    public partial class TGraphic
    {
        /// <summary>The metaclass of TGraphic.</summary>
        public partial class __n74807abc91a3f6f35d8a4ebf : global::Borland.Delphi.System.TClass
        {
            public __n74807abc91a3f6f35d8a4ebf() { FInstanceTypeHandle = typeof(TGraphic).TypeHandle; }
            public static __n74807abc91a3f6f35d8a4ebf __nb235c1e93c71e7796b98d39c = new __n74807abc91a3f6f35d8a4ebf();
        }
    }
    public partial class TBitmap
    {
        /// <summary>The metaclass of TBitmap.</summary>
        public partial class __n9f8f9c3004f0a7bd20f55826 : global::Borland.Delphi.System.TClass
        {
            public __n9f8f9c3004f0a7bd20f55826() { FInstanceTypeHandle = typeof(TBitmap).TypeHandle; }
            public static __n9f8f9c3004f0a7bd20f55826 __nb235c1e93c71e7796b98d39c = new __n9f8f9c3004f0a7bd20f55826();
        }
    }

    public static partial class Unit
    {
        /// <summary>The colour's name (clRed, clBtnFace, ...) when it has one, else $00BBGGRR in hex.</summary>
        public static string ColorToString(TColor Color)
        {
            if (global::System.Enum.IsDefined(typeof(TColor), Color))
                return global::System.Enum.GetName(typeof(TColor), Color);
            return "$" + ((int)Color).ToString("X8");
        }
        /// <summary>Compares two font names as Windows does, ignoring case: 0 when they name the same font.</summary>
        public static int CompareFontName(string S1, string S2) { return string.Compare(S1 ?? "", S2 ?? "", global::System.StringComparison.OrdinalIgnoreCase); }
        /// <summary>Calls Proc with the name of each named colour: the standard colours, then the system colours.</summary>
        public static void GetColorValues(global::Borland.Vcl.Classes.TGetStrProc Proc)
        {
            string[] names = { "clBlack", "clMaroon", "clGreen", "clOlive", "clNavy", "clPurple", "clTeal", "clGray", "clSilver", "clRed", "clLime", "clYellow", "clBlue", "clFuchsia", "clAqua", "clWhite", "clMoneyGreen", "clSkyBlue", "clCream", "clMedGray" };
            foreach (string n in names) Proc(n);
            for (int c = (int)TColor.clScrollBar; c <= (int)TColor.clMenuBar; c++)
                if (global::System.Enum.IsDefined(typeof(TColor), c)) Proc(global::System.Enum.GetName(typeof(TColor), (TColor)c));
        }
        /// <summary>A colour name (case ignored), or a number (decimal, or hex after $).</summary>
        public static TColor StringToColor(string S)
        {
            foreach (string n in global::System.Enum.GetNames(typeof(TColor)))
                if (string.Equals(n, S, global::System.StringComparison.OrdinalIgnoreCase)) return (TColor)global::System.Enum.Parse(typeof(TColor), n);
            string s = (S ?? "").Trim();
            if (s.StartsWith("$")) return (TColor)global::System.Convert.ToInt32(s.Substring(1), 16);
            if (s.StartsWith("0x", global::System.StringComparison.OrdinalIgnoreCase)) return (TColor)global::System.Convert.ToInt32(s.Substring(2), 16);
            int v;
            if (int.TryParse(s, out v)) return (TColor)v;
            throw new global::Borland.Delphi.System.EConvertError("'" + S + "' is not a valid integer value");
        }

        public const TColor clScrollBar = TColor.clScrollBar;
        public const TColor clBackground = TColor.clBackground;
        public const TColor clActiveCaption = TColor.clActiveCaption;
        public const TColor clInactiveCaption = TColor.clInactiveCaption;
        public const TColor clMenu = TColor.clMenu;
        public const TColor clWindow = TColor.clWindow;
        public const TColor clWindowFrame = TColor.clWindowFrame;
        public const TColor clMenuText = TColor.clMenuText;
        public const TColor clWindowText = TColor.clWindowText;
        public const TColor clCaptionText = TColor.clCaptionText;
        public const TColor clActiveBorder = TColor.clActiveBorder;
        public const TColor clInactiveBorder = TColor.clInactiveBorder;
        public const TColor clAppWorkSpace = TColor.clAppWorkSpace;
        public const TColor clHighlight = TColor.clHighlight;
        public const TColor clHighlightText = TColor.clHighlightText;
        public const TColor clBtnFace = TColor.clBtnFace;
        public const TColor clBtnShadow = TColor.clBtnShadow;
        public const TColor clGrayText = TColor.clGrayText;
        public const TColor clBtnText = TColor.clBtnText;
        public const TColor clInactiveCaptionText = TColor.clInactiveCaptionText;
        public const TColor clBtnHighlight = TColor.clBtnHighlight;
        public const TColor cl3DDkShadow = TColor.cl3DDkShadow;
        public const TColor cl3DLight = TColor.cl3DLight;
        public const TColor clInfoText = TColor.clInfoText;
        public const TColor clInfoBk = TColor.clInfoBk;
        public const TColor clHotLight = TColor.clHotLight;
        public const TColor clGradientActiveCaption = TColor.clGradientActiveCaption;
        public const TColor clGradientInactiveCaption = TColor.clGradientInactiveCaption;
        public const TColor clMenuHighlight = TColor.clMenuHighlight;
        public const TColor clMenuBar = TColor.clMenuBar;
        public const TColor clBlack = TColor.clBlack;
        public const TColor clMaroon = TColor.clMaroon;
        public const TColor clGreen = TColor.clGreen;
        public const TColor clOlive = TColor.clOlive;
        public const TColor clNavy = TColor.clNavy;
        public const TColor clPurple = TColor.clPurple;
        public const TColor clTeal = TColor.clTeal;
        public const TColor clGray = TColor.clGray;
        public const TColor clSilver = TColor.clSilver;
        public const TColor clRed = TColor.clRed;
        public const TColor clLime = TColor.clLime;
        public const TColor clYellow = TColor.clYellow;
        public const TColor clBlue = TColor.clBlue;
        public const TColor clFuchsia = TColor.clFuchsia;
        public const TColor clAqua = TColor.clAqua;
        public const TColor clLtGray = TColor.clLtGray;
        public const TColor clDkGray = TColor.clDkGray;
        public const TColor clWhite = TColor.clWhite;
        public const TColor clMoneyGreen = TColor.clMoneyGreen;
        public const TColor clSkyBlue = TColor.clSkyBlue;
        public const TColor clCream = TColor.clCream;
        public const TColor clMedGray = TColor.clMedGray;
        public const TColor clNone = TColor.clNone;
        public const TColor clDefault = TColor.clDefault;
        /// <summary>A system color (negative) becomes this machine's RGB value for it; any other keeps its RGB bytes.</summary>
        public static int ColorToRGB(TColor Color)
        {
            int c = (int)Color;
            if (c < 0) return (int)global::Borland.Vcl.Windows.Unit.GetSysColor(c & 0xFF);
            // Non-negative colours lose their top byte here, unlike VCL, which returns them
            // unchanged. So clNone (0x1FFFFFFF) comes out as 0xFFFFFF (white), and clDefault
            // (0x20000000) comes out as 0 (black).
            return c & 0xFFFFFF;
        }
        /// <summary>True, with the color's value, when Ident names a TColor constant (clRed ...).</summary>
        public static bool IdentToColor(string Ident, ref int Color)
        {
            TColor c;
            if (Ident == null || !Ident.StartsWith("cl", global::System.StringComparison.OrdinalIgnoreCase) || !global::System.Enum.TryParse<TColor>(Ident, true, out c)) return false;
            Color = (int)c;
            return true;
        }
        /// <summary>
        /// This gives back the same handle. VCL makes a new palette with the same entries, which
        /// the caller then owns.
        /// </summary>
        public static uint CopyPalette(uint Palette) { return Palette; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

// Members the design-time editors use (part 005).
namespace Borland.Vcl.Graphics
{
    public partial class TBitmap
    {
        /// <summary>The picture format the bitmap is read from and written in (a VCL for .NET bitmap is a System.Drawing image).</summary>
        public global::System.Drawing.Imaging.ImageFormat ImageFormat { get; set; } = global::System.Drawing.Imaging.ImageFormat.Bmp;
        /// <summary>
        /// Loads the picture named ResName from the resources BaseName of Asm (BaseName.resources).
        /// Raises EResNotFound where the assembly holds no such resource.
        /// </summary>
        public void LoadFromResourceName(string ResName, string BaseName, global::System.Reflection.Assembly Asm, global::System.Globalization.CultureInfo Culture = null)
        {
            object data = null;
            foreach (string name in Asm.GetManifestResourceNames())
                if (name == BaseName + ".resources" || name.EndsWith("." + BaseName + ".resources"))
                {
                    data = new global::System.Resources.ResourceManager(name.Substring(0, name.Length - ".resources".Length), Asm).GetObject(ResName, Culture);
                    break;
                }
            if (data is byte[]) { LoadFromBytes((byte[])data); return; }
            if (data is global::System.Drawing.Image)
            {
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                {
                    ((global::System.Drawing.Image)data).Save(ms, global::System.Drawing.Imaging.ImageFormat.Png);
                    LoadFromBytes(ms.ToArray());
                }
                return;
            }
            throw new global::Borland.Vcl.Classes.EResNotFound(string.Format("Resource {0} not found", ResName));
        }
        /// <summary>
        /// Loads the bitmap resource ResID of the module Instance. A .NET module carries no Win32 bitmap
        /// resources here, so this raises EResNotFound as the VCL does for a missing resource.
        /// </summary>
        public void LoadFromResourceID(int Instance, int ResID)
        {
            throw new global::Borland.Vcl.Classes.EResNotFound(string.Format("Resource {0} not found", ResID));
        }
    }
}

// Routines the list editor dialogs use (part 003): the graphic file formats (the VCL's own: bitmaps, icons, metafiles).
namespace Borland.Vcl.Graphics
{
    public static partial class Unit
    {
        private static readonly string[][] FFileFormats =
        {
            new[] { "bmp", "Bitmaps" }, new[] { "ico", "Icons" }, new[] { "emf", "Enhanced Metafiles" }, new[] { "wmf", "Metafiles" },
        };
        private static readonly global::System.Type[] FFileFormatClasses = { typeof(TBitmap), typeof(TIcon), typeof(TMetafile), typeof(TMetafile) };
        /// <summary>The file formats of GraphicClass (and its descendants), in the order they were registered.</summary>
        private static global::System.Collections.Generic.List<string[]> FileFormats(global::Borland.Delphi.System.TClass GraphicClass)
        {
            global::System.Collections.Generic.List<string[]> r = new global::System.Collections.Generic.List<string[]>();
            for (int i = 0; i < FFileFormats.Length; i++)
                if (GraphicClass.InstanceType.IsAssignableFrom(FFileFormatClasses[i])) r.Add(FFileFormats[i]);
            return r;
        }
        /// <summary>An open/save dialog filter for GraphicClass's formats: "All (*.bmp)|*.bmp|Bitmaps (*.bmp)|*.bmp".</summary>
        public static string GraphicFilter(global::Borland.Delphi.System.TClass GraphicClass)
        {
            global::System.Collections.Generic.List<string[]> f = FileFormats(GraphicClass);
            string all = string.Join(";", f.ConvertAll(x => "*." + x[0]).ToArray());
            string r = "All (" + all + ")|" + all;
            foreach (string[] x in f) r += "|" + x[1] + " (*." + x[0] + ")|*." + x[0];
            return r;
        }
        /// <summary>The extension of GraphicClass's first format ("bmp" for bitmaps); "" where it has none.</summary>
        public static string GraphicExtension(global::Borland.Delphi.System.TClass GraphicClass)
        {
            global::System.Collections.Generic.List<string[]> f = FileFormats(GraphicClass);
            return f.Count > 0 ? f[0][0] : "";
        }
        public static string GraphicFilter(global::System.Type GraphicClass) { return GraphicFilter(global::Borland.Delphi.System.TClass.Of(GraphicClass)); }
        public static string GraphicExtension(global::System.Type GraphicClass) { return GraphicExtension(global::Borland.Delphi.System.TClass.Of(GraphicClass)); }
    }
}
