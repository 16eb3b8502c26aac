/*
 * Declares arrow directions, plus structs that gather the canvas, rectangles, sizes, flags and
 * caption effects used when drawing arrows, effects, extended text, buttons and text rectangles.
 */
namespace ZALNETOR.Vcl.ZALNETORGraphUtils {
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using Borland.Vcl.ImgList;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORButtonBase;
/// <summary>
/// The members are listed clockwise from left, so (value + 2) mod 4 reverses the arrow: eadLeft, 0,
/// becomes eadRight, 2.
/// </summary>
public enum TLMDArrowDir : byte {
	eadLeft = 0,
	eadUp = 1,
	eadRight = 2,
	eadDown = 3
}

struct TDrawArrowVars
{
	public TCanvas aCanvas;
	public int bw, bh;
	public TRect srcRect;
}


struct TDrawEffectsVars
{
	public TLMD3DCaption Effects;
}

struct TDrawExtTextVars
{
	public TCanvas aCanvas;
	public byte flag;
	public TRect temp;
	public string aString;
    public int flags;
	public TRect aRect;
}

struct TButtonDisplayVars
{
	public TLMDUserButtonStyle Style;
	public TCanvas aCanvas;
}

struct TCalcTextRectVars
{
  public TRect aRect;
  public ushort flags;
  public TCanvas aCanvas;
}

} // namespace ZALNETOR.Vcl.ZALNETORGraphUtils
