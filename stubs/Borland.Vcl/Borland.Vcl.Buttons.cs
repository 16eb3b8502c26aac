// Stand-in for Borland's unit Borland.Vcl.Buttons (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Buttons
{
    public enum TButtonLayout { blGlyphLeft, blGlyphRight, blGlyphTop, blGlyphBottom }
    public partial struct TNumGlyphs {
        public int Value;
        public static implicit operator TNumGlyphs(int v) { TNumGlyphs r; r.Value = (int)v; return r; }
        public static implicit operator int(TNumGlyphs v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public partial class TSpeedButton : global::Borland.Vcl.Controls.TGraphicControl
    {
        public TSpeedButton() : this(null) { }
        /// <summary>A speed button starts 23 by 22 pixels, as in the VCL.</summary>
        public TSpeedButton(global::System.ComponentModel.Component AOwner) : base(AOwner) { SetBounds(0, 0, 23, 22); }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

// Members 007's wave dialogs use.
namespace Borland.Vcl.Buttons
{
    public partial class TSpeedButton
    {
        private global::Borland.Vcl.Graphics.TBitmap FGlyph;
        /// <summary>The button's image (NumGlyphs images side by side: up, disabled, ...).</summary>
        public global::Borland.Vcl.Graphics.TBitmap Glyph { get { if (FGlyph == null) FGlyph = new global::Borland.Vcl.Graphics.TBitmap(); return FGlyph; } set { Glyph.Assign(value); } }
        public int NumGlyphs { get; set; } = 1;
    }
}
