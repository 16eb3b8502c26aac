namespace ZALNETOR.Vcl.ZALNETORFillObject {
using System;
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
/// <summary>
/// Element ordinals for TLMDFillOptions; bit value = 1 &lt;&lt; ordinal.
/// </summary>
public enum TLMDFillOption : byte {
	foFillInner = 0,
	foQuickDraw = 1,
	foGrUseBitmap = 2
}

/// <summary>
/// Bit set; foGrUseBitmap (ordinal 2) is bit 4.
/// </summary>
[Serializable]
[TSetElementType(typeof(TLMDFillOption))]
[Flags]
public enum TLMDFillOptions : byte {
	foFillInner = 1,
	foQuickDraw = 2,
	foGrUseBitmap = 4,
	// Set by part 002's fill dialog (written from that caller); the fill object reads none of them.
	foAutoUpdate = 8,
	foTileFromCenter = 16,
	foTileFromScreen = 32
}

/// <summary>
/// orgC holds a colour to restore after drawing.
/// </summary>
struct TFillDrawVars
{
	public TCanvas aCanvas;
	public TColor orgC;
	public TRect aRect;
}
} // namespace ZALNETOR.Vcl.ZALNETORFillObject
