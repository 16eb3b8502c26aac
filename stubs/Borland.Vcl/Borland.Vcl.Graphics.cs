// Stand-in for Borland's unit Borland.Vcl.Graphics (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Graphics
{
    public partial class EInvalidGraphicOperation : global::System.Exception { public EInvalidGraphicOperation() { } public EInvalidGraphicOperation(string Msg) : base(Msg) { } }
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
        private int FPixelsPerInch = 96;
        public string Name { get { return FName; } set { if (FName != value) { FName = value; Changed(); } } }
        public int Size { get { return FSize; } set { if (FSize != value) { FSize = value; Changed(); } } }
        /// <summary>The font height in pixels; negative, as Delphi gives it (character height without internal leading).</summary>
        public int Height { get { return -(FSize * FPixelsPerInch + 36) / 72; } set { Size = -(value * 72 - (value < 0 ? -FPixelsPerInch / 2 : FPixelsPerInch / 2)) / FPixelsPerInch; } }
        public TColor Color { get { return FColor; } set { if (FColor != value) { FColor = value; Changed(); } } }
        public TFontStyles Style { get { return FStyle; } set { if (FStyle != value) { FStyle = value; Changed(); } } }
        public TFontCharset Charset { get { return FCharset; } set { if (FCharset.Value != value.Value) { FCharset = value; Changed(); } } }
        public TFontPitch Pitch { get { return FPitch; } set { if (FPitch != value) { FPitch = value; Changed(); } } }
        public int PixelsPerInch { get { return FPixelsPerInch; } set { FPixelsPerInch = value; } }
        public override void Assign(global::Borland.Vcl.Classes.TPersistent Source)
        {
            TFont f = Source as TFont;
            if (f == null) { base.Assign(Source); return; }
            FName = f.FName; FSize = f.FSize; FColor = f.FColor; FStyle = f.FStyle; FCharset = f.FCharset; FPitch = f.FPitch;
            Changed();
        }
    }

    public partial class TBrush : TGraphicsObject
    {
        private TColor FColor = TColor.clWhite;
        private TBrushStyle FStyle;
        private TBitmap FBitmap;
        public TColor Color { get { return FColor; } set { if (FColor != value) { FColor = value; if (FStyle == TBrushStyle.bsClear) FStyle = TBrushStyle.bsSolid; Changed(); } } }
        public TBrushStyle Style { get { return FStyle; } set { if (FStyle != value) { FStyle = value; Changed(); } } }
        public TBitmap Bitmap { get { return FBitmap; } set { FBitmap = value; Changed(); } }
        public override void Assign(global::Borland.Vcl.Classes.TPersistent Source)
        {
            TBrush b = Source as TBrush;
            if (b == null) { base.Assign(Source); return; }
            FColor = b.FColor; FStyle = b.FStyle; FBitmap = b.FBitmap; Changed();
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
        public TPenStyle Style { get { return FStyle; } set { if (FStyle != value) { FStyle = value; Changed(); } } }
        public TPenMode Mode { get { return FMode; } set { if (FMode != value) { FMode = value; Changed(); } } }
        public override void Assign(global::Borland.Vcl.Classes.TPersistent Source)
        {
            TPen p = Source as TPen;
            if (p == null) { base.Assign(Source); return; }
            FColor = p.FColor; FWidth = p.FWidth; FStyle = p.FStyle; FMode = p.FMode; Changed();
        }
    }

    /// <summary>
    /// A drawing surface. Plain: nothing is drawn on a screen; it keeps its font, brush, pen and pen position,
    /// and fires OnChanging/OnChange around each drawing call. Text is measured with the machine's fonts.
    /// </summary>
    public partial class TCanvas : global::Borland.Vcl.Classes.TPersistent
    {
        private readonly TFont FFont = new TFont();
        private readonly TBrush FBrush = new TBrush();
        private readonly TPen FPen = new TPen();
        private global::Borland.Vcl.Types.TPoint FPenPos;
        private global::System.IntPtr FHandle;
        private int FLockCount;
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange;
        public global::Borland.Vcl.Classes.TNotifyEvent OnChanging;
        public TFont Font { get { return FFont; } set { FFont.Assign(value); } }
        public TBrush Brush { get { return FBrush; } set { FBrush.Assign(value); } }
        public TPen Pen { get { return FPen; } set { FPen.Assign(value); } }
        public global::Borland.Vcl.Types.TPoint PenPos { get { return FPenPos; } set { FPenPos = value; } }
        public global::System.IntPtr Handle { get { return FHandle; } set { FHandle = value; } }
        public bool HandleAllocated() { return FHandle != global::System.IntPtr.Zero; }
        public int LockCount { get { return FLockCount; } }
        public void Lock() { FLockCount++; }
        public void Unlock() { FLockCount--; }
        protected internal virtual void Changing() { if (OnChanging != null) OnChanging(this); }
        protected internal virtual void Changed() { if (OnChange != null) OnChange(this); }
        private void Drawn() { Changing(); Changed(); }
        public void MoveTo(int X, int Y) { FPenPos = new global::Borland.Vcl.Types.TPoint(X, Y); }
        public void LineTo(int X, int Y) { Drawn(); FPenPos = new global::Borland.Vcl.Types.TPoint(X, Y); }
        public void FillRect(global::Borland.Vcl.Types.TRect Rect) { Drawn(); }
        public void FrameRect(global::Borland.Vcl.Types.TRect Rect) { Drawn(); }
        public void Rectangle(int X1, int Y1, int X2, int Y2) { Drawn(); }
        public void Rectangle(global::Borland.Vcl.Types.TRect Rect) { Drawn(); }
        public void RoundRect(int X1, int Y1, int X2, int Y2, int X3, int Y3) { Drawn(); }
        public void Ellipse(int X1, int Y1, int X2, int Y2) { Drawn(); }
        public void Ellipse(global::Borland.Vcl.Types.TRect Rect) { Drawn(); }
        public void Polygon(global::Borland.Vcl.Types.TPoint[] Points) { Drawn(); }
        public void Polyline(global::Borland.Vcl.Types.TPoint[] Points) { Drawn(); if (Points != null && Points.Length > 0) FPenPos = Points[Points.Length - 1]; }
        public void Draw(int X, int Y, TGraphic Graphic) { Drawn(); }
        public void StretchDraw(global::Borland.Vcl.Types.TRect Rect, TGraphic Graphic) { Drawn(); }
        public void CopyRect(global::Borland.Vcl.Types.TRect Dest, TCanvas Canvas, global::Borland.Vcl.Types.TRect Source) { Drawn(); }
        public void TextOut(int X, int Y, string Text) { Drawn(); FPenPos = new global::Borland.Vcl.Types.TPoint(X + TextWidth(Text), Y); }
        public void TextRect(global::Borland.Vcl.Types.TRect Rect, int X, int Y, string Text) { Drawn(); }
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
                using (global::System.Drawing.Font f = NetFont())
                    return (int)global::System.Math.Ceiling(g.MeasureString(s, f, global::System.Drawing.PointF.Empty, global::System.Drawing.StringFormat.GenericTypographic).Width);
            }
            catch (global::System.Exception) { return (s.Length * FFont.Size * 96 / 72 + 1) / 2; }
        }
        private int TextHeightOf(string s)
        {
            try { using (global::System.Drawing.Font f = NetFont()) return f.Height; }
            catch (global::System.Exception) { return FFont.Size * 96 / 72 + 3; }
        }
        private global::System.Drawing.Font NetFont()
        {
            global::System.Drawing.FontStyle st = global::System.Drawing.FontStyle.Regular;
            if ((FFont.Style & TFontStyles.fsBold) != 0) st |= global::System.Drawing.FontStyle.Bold;
            if ((FFont.Style & TFontStyles.fsItalic) != 0) st |= global::System.Drawing.FontStyle.Italic;
            if ((FFont.Style & TFontStyles.fsUnderline) != 0) st |= global::System.Drawing.FontStyle.Underline;
            if ((FFont.Style & TFontStyles.fsStrikeOut) != 0) st |= global::System.Drawing.FontStyle.Strikeout;
            return new global::System.Drawing.Font(FFont.Name, FFont.Size, st, global::System.Drawing.GraphicsUnit.Point);
        }
    }

    /// <summary>The base of pictures: size, emptiness, transparency and OnChange.</summary>
    public partial class TGraphic : global::Borland.Vcl.Classes.TPersistent
    {
        protected int FWidth, FHeight;
        private bool FTransparent, FModified;
        public global::Borland.Vcl.Classes.TNotifyEvent OnChange;
        public virtual int Width { get { return FWidth; } set { if (FWidth != value) { FWidth = value; Changed(this); } } }
        public virtual int Height { get { return FHeight; } set { if (FHeight != value) { FHeight = value; Changed(this); } } }
        public virtual bool Empty { get { return FWidth == 0 || FHeight == 0; } }
        public virtual bool Transparent { get { return FTransparent; } set { if (FTransparent != value) { FTransparent = value; Changed(this); } } }
        public bool Modified { get { return FModified; } set { FModified = value; } }
        protected internal virtual void Changed(object Sender) { FModified = true; if (OnChange != null) OnChange(this); }
    }

    /// <summary>A bitmap: keeps its size, pixel format and transparency, and has a canvas.</summary>
    public partial class TBitmap : TGraphic
    {
        private TCanvas FCanvas;
        private TPixelFormat FPixelFormat = TPixelFormat.pfDevice;
        private TColor FTransparentColor = TColor.clDefault;
        private TTransparentMode FTransparentMode;
        private global::System.IntPtr FHandle;
        public TBitmap() { }
        public TBitmap(int AWidth, int AHeight) { FWidth = AWidth; FHeight = AHeight; }
        public TCanvas Canvas { get { if (FCanvas == null) FCanvas = new TCanvas(); return FCanvas; } }
        public TPixelFormat PixelFormat { get { return FPixelFormat; } set { if (FPixelFormat != value) { FPixelFormat = value; Changed(this); } } }
        public TColor TransparentColor { get { return FTransparentColor; } set { FTransparentColor = value; FTransparentMode = TTransparentMode.tmFixed; } }
        public TTransparentMode TransparentMode { get { return FTransparentMode; } set { FTransparentMode = value; } }
        public global::System.IntPtr Handle { get { return FHandle; } set { FHandle = value; } }
        public void SetSize(int AWidth, int AHeight) { if (FWidth != AWidth || FHeight != AHeight) { FWidth = AWidth; FHeight = AHeight; Changed(this); } }
        public override void Assign(global::Borland.Vcl.Classes.TPersistent Source)
        {
            TBitmap b = Source as TBitmap;
            if (Source == null) { FWidth = 0; FHeight = 0; Changed(this); return; }
            if (b == null) { base.Assign(Source); return; }
            FWidth = b.FWidth; FHeight = b.FHeight; FPixelFormat = b.FPixelFormat; FTransparentColor = b.FTransparentColor; FTransparentMode = b.FTransparentMode;
            Transparent = b.Transparent;
            Changed(this);
        }
    }


    // Nested metaclasses and option types, under the names the callers give them.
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
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
