/*
 * Holds only a placeholder enum whose single member, gsuUnused, is 0.
 */
namespace ZALNETOR.Vcl.ZALNETORGlyphs {
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
public enum TLMDGlyphsUnused : byte {
	gsuUnused = 0
}
} // namespace ZALNETOR.Vcl.ZALNETORGlyphs
