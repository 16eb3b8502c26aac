/*
 * Declares the types shared by an HTML-style text parser and its users. These are the kinds of
 * laid-out item, handler types for link clicks, link hovering and image requests, a byte set of
 * font styles, and structs that bundle a parse step's working values. The ap struct is the current
 * font. TAssignDataVars keeps one ap beside a TLMDStack, the current data and item, and a list
 * level.
 */
namespace ZALNETOR.Vcl.LMDHTMLUnit {
using System;
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORStack;
public enum TLMDHTMLItemType : byte
{
 hitChar = 0, //single character
 hitSoftBreak = 1, //Space-Break
 hitBreak = 2, //<BR> Break
 hitPara = 3, //<P> Paragraph
 hitBitmap = 4, //<IMAGE> Bitmap
 hitHR = 5, //<HR>
 hitLI = 6, //<LI>
 hitUL = 7, //<UL>
 hitOL = 8, //<OL>
 hitIndent = 9
}

public delegate void TLMDHTMLLinkClickEvent(object Sender, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string HRef);

/// <summary>
/// Image is passed by ref, so the handler can replace it and the caller sees the new TPicture;
/// TElHTMLImageNeededEvent works the same way with a TBitmap.
/// </summary>
public delegate void TLMDHTMLImageNeededEvent(object Sender, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string SourceName, ref TPicture Image);

public delegate void TElHTMLImageNeededEvent(object Sender, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string Src, ref TBitmap Image);

public delegate void TElHTMLLinkClickEvent(object Sender, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string HRef);

public delegate void TElHTMLLinkOverEvent(object Sender, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string HRef, int X, int Y);
 

/// <summary>
/// Each bit is 1 shifted left by the member's position, so fsStrikeOut, the fourth member, is 1 shl
/// 3 = 8; the attribute names TFontStyle as the element type.
/// </summary>
[Serializable]
[Flags]
[TSetElementType(typeof(TFontStyle))]
public enum TLMDHTMLFontStylesLocal : byte {
	fsBold = 1,
	fsItalic = 2,
	fsUnderline = 4,
	fsStrikeOut = 8
}

/// <summary>
/// The parser's current font: face, height and colours. Pushed on FStack by value.
/// </summary>
struct ap
{
	public string FontName;
	public int Height;
	public TColor Color;
	public TColor BgColor;
}

struct TAssignDataVars
{
  public int LCurPos;
  public string Text;
  public ap FCurFont;
  public TLMDHTMLData CurData;
  public int h;
  public TLMDHTMLItem CurPrp;
  public int LListLevel;
  public TLMDStack FStack;
}

struct TReadHTMLVars
{
	public TStringList SL;
	public string S;
	public int c;
	public TLMDHTMLItem APrp;
	public bool b;
}

struct TParseDataVars
{
  public TLMDHTMLData FCurData;
}

} // namespace ZALNETOR.Vcl.LMDHTMLUnit
