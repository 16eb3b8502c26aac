/*
 * Declares a placeholder glyph enum, two glyph styles, and a glyph count held to 0 to 5 by its
 * subrange attribute.
 */
namespace ZALNETOR.Vcl.ZALNETORGlyph {
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
public enum TLMDGlyphUnused : byte {
	guUnused = 0
}

public enum TLMDGlyphStyle : byte {
	gsStandard = 0,
	gsExplorer = 1
}

[TUnsignedSubrangeAttribute(0, 5, typeof(byte))]
[TSubrange]
public enum TLMDNumGlyphs : byte {
	MinValue = 0,
	MaxValue = 5
}
} // namespace ZALNETOR.Vcl.ZALNETORGlyph
