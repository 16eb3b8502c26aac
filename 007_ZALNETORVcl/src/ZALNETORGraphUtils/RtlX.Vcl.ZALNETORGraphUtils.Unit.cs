/*
 * Drawing helpers that work on a VCL canvas or a raw device context: button faces, small arrows,
 * 3D text measurement, solid fills and antialiased lines. ZALNETORDrawBtnFace uses
 * ZALNETORDrawBtnIsFlat to map the button style to a frame scheme, fills the background for the
 * button's state, draws the frame and focus rectangle, and hands the inner content area back
 * through dRect. The text measurement methods borrow the screen DC and restore its font and
 * spacing before releasing it. od loads msimg32.dll and records whether AlphaBlend and
 * TransparentBlt exist, and Finalization frees that library, so od must run before Finalization
 * has anything to free.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;


namespace ZALNETOR.Vcl.ZALNETORGraphUtils
{
    public partial class Unit
	{
	/// <summary>
	/// Draws a 3D border around a control.
	/// </summary>
	/// <param name="aCanvas">Canvas on which drawing should occur</param>
	/// <param name="MouseIsOver">Indicates wether mouse is currently in the client area of a control</param>
	/// <param name="dRect">Input/Output rect with the bounds of the control</param>
	/// <param name="Style">Style to be drawn</param>
	/// <param name="State">State to be drawn</param>
	/// <param name="flags">Flags, which contains information if control is focused (flag = 2) or hot (flag = 4) or default (flag=32) or is a toolbar (flag = 8) and so on</param>
	/// <param name="aColor">Background color of control</param>
	/// <returns>true for success.</returns>	
	public static bool ZALNETORDrawBtnFace(Borland.Vcl.Graphics.TCanvas aCanvas, bool MouseIsOver, ref Borland.Vcl.Types.TRect dRect, ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle Style, ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState State, ushort flags, Borland.Vcl.Graphics.TColor aColor)
{
  // local carries the style and canvas together and is passed by ref to DrawBorder in the Win31
  // and case 1 paths.
  TButtonDisplayVars local = default(TButtonDisplayVars);
  local.Style = Style;
  local.aCanvas = aCanvas;
  // DefFlags picks the frame scheme for the switch below. It starts at the style's ordinal plus
  // one and is then remapped in this order. Ordinal 2 gives 3, which becomes 5 on the next line.
  // Ordinal 1 gives 2, and with bit 4 (hot) clear in flags it becomes 3, which stays 3 because the
  // 3-to-5 step has already run. A flat style then overrides any of these to 4, and 11 folds into
  // 10.
  byte DefFlags =  (byte) (  (byte) ( ((byte)local.Style) + 1));
  if (DefFlags == 3) DefFlags = 5;
  if ((DefFlags == 2) && ((4 & flags) != 4)) DefFlags = 3;
  if (ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawBtnIsFlat(local.Style)) DefFlags = 4; // FLAT
  if (DefFlags == 11)
    DefFlags = 10;
  local.aCanvas.get_Pixels(0,0);
  // aDC is the canvas's device context, used by the Win32 DrawEdge and Rectangle calls that go
  // around the canvas methods.
  uint aDC = local.aCanvas.Handle;
  // Result records whether the button is drawn pressed, meaning option set or active. Every later
  // step uses it to choose between a sunken and a raised variant.
  bool Result = true;
  bool IsOptionSet = State == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsOptionSet;
  // Active covers bsDown plus the checked range from bsDropDownOpen to bsDisabledDown, so this
  // comparison depends on the enum order of TLMDButtonState.
  bool IsActive = (State == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown) || ((State >= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDropDownOpen) && (State <= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledDown));
  // The background is filled before any frame is drawn, so frame lines land on top of the fill.
  if (IsOptionSet)
  {
    //draw background
    Result = true;
    ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle arg_155_0 =  local.Style;
    // ubsFlat and ubsFlatUnColored skip every background fill here, so their existing background stays
    // visible.
    if (!( (arg_155_0 >= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsFlat)& (arg_155_0  <= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsFlatUnColored) ))
    {
       // A hovered button in the flat scheme gets a solid aColor fill. Every other option-set
       // button is filled with the brush bitmap that ZALNETORApplication.GetBrushBitmap returns
       // for aColor.
       if ((DefFlags == 4) && MouseIsOver)
         local.aCanvas.Brush.Color = aColor; else
         local.aCanvas.Brush.Bitmap = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.GetBrushBitmap (aColor); 
      
      local.aCanvas.FillRect( dRect );
    };
  } else
  {
    if(IsActive)
    {
      Result = true;
      ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle arg_1A6_0 =  local.Style;
      if (!((arg_1A6_0 >= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsFlat)& (arg_1A6_0 <= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsFlatUnColored)))
      {
        local.aCanvas.Brush.Color = aColor;
        local.aCanvas.FillRect( dRect );
      };
    } else
    {
      // Neither option set nor active, so the button is drawn raised, but non-flat styles still
      // get a solid aColor background.
      Result = false;
      ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle arg_1D6_0 = local.Style;
      if (!((arg_1D6_0 >= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsFlat)& (arg_1D6_0 <= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsFlatUnColored)))
      {
        local.aCanvas.Brush.Color = aColor;
        local.aCanvas.FillRect ( dRect );
      };
    };
  };
  
  // Only a raised button gets the outer default rectangle, and only when flags has bit 2 (focus)
  // or bit 32 (default) set.
  if(!Result)
    if (((2 & flags) == 2) | ((32 & flags) == 32)) // draw default rectangle
    {
      local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) unchecked((int)0xFF000006);
      local.aCanvas.Pen.Width = 1;
      // With the brush cleared, Rectangle draws only the outline and leaves the background filled
      // above intact.
      local.aCanvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
      local.aCanvas.Rectangle ( dRect.Left, dRect.Top, dRect.Right, dRect.Bottom );
      // Bit 1 is cleared after DrawBorder runs for ubsWin31, so case 1 below does not run it a second
      // time.
      if (( local.Style == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsWin31) & ((  1 & flags) == 1 ) )
      {
        DrawBorder(ref local, dRect);
        flags = (ushort) (flags ^ 1);
      };
      // Shrinking dRect by one keeps the style frame drawn below inside the one-pixel default
      // rectangle.
      Borland.Vcl.Windows.Unit.InflateRect( ref dRect, -1, -1 );
    };
  // ItemRect snapshots the frame bounds before any style frame is drawn. Both the focus rectangle
  // and the returned content area are computed from it.
  Borland.Vcl.Types.TRect ItemRect = dRect;
  // A DefFlags value without a case here draws no frame.
  switch(DefFlags)
  {
    // Draws two outer edges, then DrawBorder when bit 1 of flags is still set. After a one-pixel
    // inset it draws either one pressed edge or the raised edge twice. ItemRect also shrinks by
    // one, so the content area allows for the thicker frame.
    case 1:
      Borland.Vcl.Windows.Unit.DrawEdge ( aDC, ref dRect, 2u, 4099u );
      Borland.Vcl.Windows.Unit.DrawEdge ( aDC, ref dRect, 1u, 12u );
      if((1 & flags) == 1) DrawBorder(ref local, dRect);
      Borland.Vcl.Windows.Unit.InflateRect( ref dRect, -1, -1 );
      if (Result) Borland.Vcl.Windows.Unit.DrawEdge ( aDC, ref dRect, 8u, 3u );
      else
      {
        Borland.Vcl.Windows.Unit.DrawEdge( aDC, ref dRect, 4u, 8207u );
        Borland.Vcl.Windows.Unit.DrawEdge( aDC, ref dRect, 4u, 8207u );
      };
      Borland.Vcl.Windows.Unit.InflateRect ( ref ItemRect, -1, -1 );
        break;
    // A raised button gets the standard lsRaisedspb frame. A pressed one gets a DrawEdge frame
    // when bit 8 (toolbar) is set in flags, and the standard lowered frame otherwise.
    case 2:
     if (!Result)
      ZALNETORDrawStdFrame (local.aCanvas, ref dRect, ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsRaisedspb, 0x0F );
     else
      if ((8 & flags) == 8)
        Borland.Vcl.Windows.Unit.DrawEdge( aDC, ref dRect, 10u, 15u ); else
        ZALNETORDrawStdFrame (local.aCanvas, ref dRect, ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsLowered, 0x0F );
          break;
    // A pressed button gets an outline plus a second outline one pixel inside it; dRect and the
    // pen colour are then put back so later steps see the original bounds. A raised button gets
    // two edges when bit 2 (focus) is set and the standard raised frame otherwise.
    case 3:
      if (Result)
      {
        local.aCanvas.Pen.Style = Borland.Vcl.Graphics.TPenStyle.psSolid;
        local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) 0; // clBlack
        local.aCanvas.Rectangle( dRect.Left, dRect.Top, dRect.Right, dRect.Bottom );
        Borland.Vcl.Windows.Unit.InflateRect ( ref dRect, -1, -1 );
        local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) 0x808080;
        local.aCanvas.Rectangle ( dRect.Left, dRect.Top, dRect.Right, dRect.Bottom );
        Borland.Vcl.Windows.Unit.InflateRect ( ref dRect, 1, 1 );
        local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) 0;
      } else
      if ((2 & flags) == 2)
      {
        Borland.Vcl.Windows.Unit.DrawEdge( aDC, ref dRect, 1u, 12303u );
        Borland.Vcl.Windows.Unit.DrawEdge( aDC, ref dRect, 4u, 8204u );
      } else ZALNETORDrawStdFrame (local.aCanvas, ref dRect, ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsRaisedspb, 0x0F );
        break;
    case 4: // FLAT
      // ubsNavigator and ubsDelphiFlat get a plain outline and a one-pixel inset only when pressed
      // or hovered. The edge step after this block is a separate statement and runs for every
      // style in this scheme.
      if (( local.Style == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsNavigator ) | ( local.Style == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsDelphiFlat) )
        if(Result | MouseIsOver) {
        Borland.Vcl.Windows.Unit.Rectangle( aDC, dRect.Left, dRect.Top, dRect.Right, dRect.Bottom );
        Borland.Vcl.Windows.Unit.InflateRect ( ref dRect, -1, -1 );
      }
      // Pressed and hovered buttons get different edges. An idle button here gets no edge, only an
      // aColor fill when its style lies outside ubsFlat to ubsFlatUnColored.
      if (Result) Borland.Vcl.Windows.Unit.DrawEdge( aDC, ref dRect, 2u, 8207u ); else
      if (MouseIsOver) Borland.Vcl.Windows.Unit.DrawEdge( aDC, ref dRect, 4u, 8207u ); else
      {
        ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle arg_64A_0 =  local.Style;
        if (!((arg_64A_0 >= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsFlat)& (arg_64A_0 <= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsFlatUnColored)))
        {
          local.aCanvas.Brush.Color = aColor;
          local.aCanvas.FillRect ( dRect );
        };
      };
        break;
    // Every state gets a black outline. Pressed adds lines along the top and left one pixel inside
    // it, while raised draws an edge one pixel in and then restores dRect to the outline bounds.
    case 5:
      local.aCanvas.Pen.Style = Borland.Vcl.Graphics.TPenStyle.psSolid;
      local.aCanvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
      local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) 0; // clBlack
      local.aCanvas.Rectangle( dRect.Left, dRect.Top, dRect.Right, dRect.Bottom );
      if (Result)
      {
        local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) 0x808080;
        // LineTo stops short of its end point, so each line ends just before the outline's right
        // or bottom pixel.
        local.aCanvas.MoveTo ( dRect.Left + 1, dRect.Top + 1 );
        local.aCanvas.LineTo ( dRect.Right - 1, dRect.Top + 1);
        local.aCanvas.MoveTo ( dRect.Left + 1, dRect.Top + 1);
        local.aCanvas.LineTo ( dRect.Left + 1, dRect.Bottom - 1 );
      } else
      {
        Borland.Vcl.Windows.Unit.InflateRect ( ref dRect, -1, -1 );
        Borland.Vcl.Windows.Unit.DrawEdge ( aDC, ref dRect, 4u, 8207u );
        Borland.Vcl.Windows.Unit.InflateRect ( ref dRect, 1, 1 );
      };
        break;
    // A pressed button gets a single outline. A raised one gets a layered frame: a black outline,
    // a clBtnFace line over its top and left, an inner rectangle one pixel in, and a right and
    // bottom line two pixels in.
    case 10:
      if (Result)
      {
        local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) 0x808080;
        local.aCanvas.Rectangle ( dRect.Left, dRect.Top, dRect.Right, dRect.Bottom ); 
      } else
      {
        local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) 0; // clBlack
        local.aCanvas.Rectangle( dRect.Left, dRect.Top, dRect.Right, dRect.Bottom );
        local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) unchecked((int)0xFF00000F); // clBtnFace
        local.aCanvas.MoveTo ( dRect.Right - 2, dRect.Top );
        local.aCanvas.LineTo (dRect.Left, dRect.Top );
        local.aCanvas.LineTo (dRect.Left, dRect.Bottom - 1 );
        local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) 0xFFFFFF;
        local.aCanvas.Rectangle ( dRect.Left + 1, dRect.Top + 1, dRect.Right - 1, dRect.Bottom - 1 );
        local.aCanvas.Pen.Color = (Borland.Vcl.Graphics.TColor) 0x808080;
        local.aCanvas.MoveTo ( dRect.Right - 2, dRect.Top + 1 );
        local.aCanvas.LineTo ( dRect.Right - 2, dRect.Bottom - 2 );
        local.aCanvas.LineTo ( dRect.Left, dRect.Bottom - 2 );
      };
        break;
    // A pressed button gets a DrawEdge frame, a hovered one the standard raised frame, and an idle
    // one a different DrawEdge frame.
    case 14:
      if (Result) Borland.Vcl.Windows.Unit.DrawEdge( aDC, ref dRect, 10u, 15u ); else
      if (MouseIsOver) ZALNETORDrawStdFrame ( local.aCanvas, ref dRect, ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsRaisedspb, 0x0F); else
        Borland.Vcl.Windows.Unit.DrawEdge( aDC, ref dRect, 4u, 8207u );
        break;
  };
  

  if ((2 & flags) == 2) // bf_Focus
  {
    // The focus rectangle starts from the snapshot, not from dRect, which the frame code may have
    // moved. It sits 4 pixels in when pressed and 3 when raised.
    dRect = ItemRect;
    if (Result) Borland.Vcl.Windows.Unit.InflateRect ( ref dRect, -4, -4 ); else Borland.Vcl.Windows.Unit.InflateRect ( ref dRect, -3, -3);
    local.aCanvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
    // The DC text colour is set to 0 only for the DrawFocusRect call and restored afterwards, so
    // the caller's text colour is kept.
    Borland.Vcl.Graphics.TColor OldTextColor = (Borland.Vcl.Graphics.TColor) (int) Borland.Vcl.Windows.Unit.GetTextColor(  local.aCanvas.Handle );
    Borland.Vcl.Windows.Unit.SetTextColor ( local.aCanvas.Handle, 0 );
    Borland.Vcl.Windows.Unit.DrawFocusRect ( local.aCanvas.Handle,  ref dRect);
    Borland.Vcl.Windows.Unit.SetTextColor ( local.aCanvas.Handle, (uint) (int) OldTextColor );
  };

  // The content area returned through dRect is ItemRect inset by 3 and, when pressed, shifted one
  // pixel right and down. ItemRect (0,0,75,25) gives (3,3,72,22) raised and (4,4,73,23) pressed.
  Borland.Vcl.Windows.Unit.InflateRect(ref ItemRect,  -3, -3);
  if (Result) Borland.Vcl.Types.Unit.OffsetRect ( ref ItemRect, 1, 1 );

  dRect =  ItemRect;

  // The return value is always true; callers get the drawing outcome only through dRect.
  return (true);
}
// -----------------------------------------------------------------------------

/// <summary>
/// Utility function to decide if a button style can be flat.
/// </summary>
/// <param name="Style">Style to be checked</param>
/// <returns>true for success.</returns>	
public static  bool ZALNETORDrawBtnIsFlat ( ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle Style)
{
  bool Result;
  // Only the styles from ubsDelphiFlat up to, but not including, ubsIntegrated count as flat,
  // so this depends on the enum order.
  if (((Style < ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsDelphiFlat) |
    (Style >= ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle.ubsIntegrated)) )
    Result = false; else
      Result = true;
  return Result;
}
// -----------------------------------------------------------------------------
/// <summary>
/// Utility method to calculate 3D text width.
/// </summary>
/// <param name="aFont">Font to measure</param>
/// <param name="aString">Text to measure</param>
/// <param name="Effects">Effects to consider</param>
/// <returns>Width of the text</returns>	
public static  int ZALNETORGet3DTextWidth ([In] string aString, ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Effects, Borland.Vcl.Graphics.TFont aFont)
{
   // Returns 0 when Effects is null. When GetTextExtentPoint fails, the width stays 0 but the
   // effect depths are still added.
   int Result = default( int );
   uint DC;
   uint oldHandle;
   int OldExtra;
   Borland.Vcl.Types.TSize Size = new Borland.Vcl.Types.TSize();
  Result = 0;
  // GetDC(0) borrows the screen DC, so measuring needs no canvas, and the finally block hands it
  // back with ReleaseDC even if measuring throws.
  DC  = Borland.Vcl.Windows.Unit.GetDC(0);
  try
  {
    if(Effects != null)
    {
      // The font is selected and Effects.Tracing is set as extra spacing per character before
      // measuring. Both are put back afterwards in reverse order.
      oldHandle = Borland.Vcl.Windows.Unit.SelectObject ( DC, aFont.Handle );
      OldExtra = Borland.Vcl.Windows.Unit.SetTextCharacterExtra(DC, Effects.Tracing);
      // A null aString is measured as zero characters.
      if(Borland.Vcl.Windows.Unit.GetTextExtentPoint (
        DC, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(aString), aString?.Length ?? 0, out Size) 
        != ((Borland.Delphi.System.LongBool) 0 ))
         Result = Size.cx;
      // The effect depth adds to the width; a style with no case here adds nothing. For example, a
      // width of 50 with LightDepth 2 and ShadowDepth 3 gives 55 for tdSunkenShadow.
      switch(Effects.Style)
      {
         case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdSunken:
         case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdRaised:
                 Result = Result + Effects.LightDepth;
                 break;
         case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdSunkenShadow:
         case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdRaisedShadow:
         case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdPColorSunken:
         case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdPColorRaised:
                 Result = Result + Effects.LightDepth + Effects.ShadowDepth;
                   break;
           case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdShadow:
                   Result = Result + Effects.ShadowDepth;
                   break;
      };
      Borland.Vcl.Windows.Unit.SetTextCharacterExtra(DC, OldExtra);
      Borland.Vcl.Windows.Unit.SelectObject(DC, oldHandle);
    };
  } finally
  {
    Borland.Vcl.Windows.Unit.ReleaseDC(0,  DC);
  };

   return Result;
}
// -----------------------------------------------------------------------------

/// <summary>
/// Utility method to calculate 3D text height.
/// </summary>
/// <param name="aFont">Font to measure</param>
/// <param name="Effects">Effects to consider</param>
/// <returns>Height of the text</returns>	
public static  int ZALNETORGet3DTextHeight (ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Effects, Borland.Vcl.Graphics.TFont aFont)
{
   // Unlike the width method, Effects is read without a null check, so callers must pass one.
   int Result;
   uint DC;
   uint oldHandle;
   Borland.Vcl.Types.TSize Size = new Borland.Vcl.Types.TSize();
  Result = 0;
  DC  = Borland.Vcl.Windows.Unit.GetDC(0);
  try
  {
    oldHandle = Borland.Vcl.Windows.Unit.SelectObject ( DC, aFont.Handle );
    // The height comes from the single character W, so it depends only on the font and not on any
    // text. A measured height of 16 with tdRaised and LightDepth 2 gives 18.
    if(Borland.Vcl.Windows.Unit.GetTextExtentPoint (
      DC, "W", 1, out Size) 
      != ((Borland.Delphi.System.LongBool) 0 ))
       Result = Size.cy;
    switch(Effects.Style)
    {
       case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdSunken:
       case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdRaised:
               Result = Result + Effects.LightDepth;
               break;
       case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdSunkenShadow:
       case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdRaisedShadow:
       case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdPColorSunken:
       case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdPColorRaised:
               Result = Result + Effects.LightDepth + Effects.ShadowDepth;
                 break;
         case ZALNETOR.Vcl.ZALNETORGraph.TLMDThreeDStyle.tdShadow:
                 Result = Result + Effects.ShadowDepth;
                 break;
    };
    Borland.Vcl.Windows.Unit.SelectObject(DC, oldHandle);
  } finally
  {
    Borland.Vcl.Windows.Unit.ReleaseDC(0,  DC);
  }

   return Result;
}
// -----------------------------------------------------------------------------

/// <summary>
/// Utility method to fill a DC with a specific color.
/// </summary>
/// <param name="DC">Device context</param>
/// <param name="Rect">Bounds of the rect</param>
/// <param name="Color">Color to be filled</param>
public static  void ZALNETORFillSolidRect ([Borland.Vcl.Windows.HDC] uint DC, Borland.Vcl.Types.TRect Rect, Borland.Vcl.Graphics.TColor Color)
{
   uint OldColor;
  // The previous background colour is saved, ExtTextOut runs with zero characters over Rect using
  // the new colour, and the old colour is then restored, so the DC's background setting is
  // unchanged afterwards.
  OldColor = Borland.Vcl.Windows.Unit.GetBkColor(DC);
  Borland.Vcl.Windows.Unit.SetBkColor(DC,  (uint)(int)Color);
  Borland.Vcl.Windows.Unit.ExtTextOut(DC, 0, 0, 2, ref  Rect, System.IntPtr.Zero, 0, System.IntPtr.Zero);
  Borland.Vcl.Windows.Unit.SetBkColor(DC, OldColor);
}
// -----------------------------------------------------------------------------

/// <summary>
/// Utility method to fill a DC with a specific color.
/// </summary>
/// <param name="DC">Device context</param>
/// <param name="x">Left of the rect</param>
/// <param name="y">Top of the rect</param>
/// <param name="cx">Width of the rect</param>
/// <param name="cy">Height of the rect</param>
/// <param name="Color">Color to be filled</param>
public static  void ZALNETORFillSolidRect ([Borland.Vcl.Windows.HDC] uint DC, int x, int y, int cx, int cy, Borland.Vcl.Graphics.TColor Color)
{
   uint OldColor;
   Borland.Vcl.Types.TRect Rect = default(Borland.Vcl.Types.TRect);
  OldColor = Borland.Vcl.Windows.Unit.GetBkColor(DC);
  Borland.Vcl.Windows.Unit.SetBkColor(DC,  (uint)(int)Color);
  // cx and cy are a width and height, so x 10, y 5, cx 20, cy 8 give the rect (10,5,30,13).
  Rect = Borland.Vcl.Types.Unit.Rect(x, y, x + cx, y + cy);
  Borland.Vcl.Windows.Unit.ExtTextOut(DC, 0, 0, 2, ref  Rect, System.IntPtr.Zero, 0, System.IntPtr.Zero);
  Borland.Vcl.Windows.Unit.SetBkColor(DC, OldColor);
}
// -----------------------------------------------------------------------------

/// <summary>
/// Utility method to draw a small arrow into canvas.
/// </summary>
/// <param name="Canvas">Canvas to draw</param>
/// <param name="Dir">Direction of arrow</param>
/// <param name="R">Bounds of the arrow</param>
/// <param name="Color">Color of the arrow</param>
/// <param name="Enabled">Indicates wether arrow should be enabled or disabled</param>
public static  void ZALNETORDrawArrow (Borland.Vcl.Graphics.TCanvas Canvas, ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDArrowDir Dir, Borland.Vcl.Types.TRect R, Borland.Vcl.Graphics.TColor Color, bool Enabled)
{
  Borland.Vcl.Types.TRect P = new Borland.Vcl.Types.TRect();  Borland.Vcl.Graphics.TColor OldColor;
  // The pen colour is saved here and restored at the end. A disabled arrow is drawn in
  // clBtnHighlight first and in clBtnShadow on a second pass.
  OldColor = Canvas.Pen.Color;
  if(Enabled) Canvas.Pen.Color = Color; else Canvas.Pen.Color = (Borland.Vcl.Graphics.TColor) unchecked((int) 0xFF000014); // clBtnHighlight

  // Dir values other than the four handled here draw nothing.
  switch(Dir)
  {
     case ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDArrowDir.eadRight:
             // A rect too small for the arrow makes the method return with nothing drawn.
             if((R.Right-R.Left < 3) | (R.Bottom-R.Top < 6)) return;
             // The arrow box is 4 wide and 7 high for right and left, and 7 by 4 for up and down.
             // ZALNETORCenterRects fills P from that box size and R's size, and OffsetRect then
             // moves it to R's position.
             ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCenterRects(4, R.Right-R.Left, 7, R.Bottom-R.Top, ref P); 

             // A disabled arrow is drawn first one pixel right and down, then again at the normal
             // spot after OffsetRect by -1,-1, which gives an embossed look.
             if(!Enabled) Borland.Vcl.Types.Unit.OffsetRect(ref P, R.Left + 1, R.Top + 1 );
             else Borland.Vcl.Types.Unit.OffsetRect( ref P, R.Left, R.Top);

             // Because LineTo excludes its end point, four vertical lines of 7, 5, 3 and 1 pixels
             // stack into a triangle pointing right.
             Canvas.MoveTo(P.Left, P.Top);
             Canvas.LineTo(P.Left, P.Top + 7);
             Canvas.MoveTo(P.Left + 1, P.Top + 1);
             Canvas.LineTo(P.Left + 1, P.Top + 6);
             Canvas.MoveTo(P.Left + 2, P.Top + 2 );
             Canvas.LineTo(P.Left + 2, P.Top + 5);
             Canvas.MoveTo(P.Left + 3, P.Top + 3 );
             Canvas.LineTo(P.Left + 3, P.Top + 4 );

             if(!Enabled)
             {
                Canvas.Pen.Color = (Borland.Vcl.Graphics.TColor) unchecked((int) 0xFF000010); // clBtnShadow
                Borland.Vcl.Types.Unit.OffsetRect(ref P, -1, -1);
                Canvas.MoveTo(P.Left, P.Top);
                Canvas.LineTo(P.Left, P.Top + 7);
                Canvas.MoveTo(P.Left + 1, P.Top + 1);
                Canvas.LineTo(P.Left + 1, P.Top + 6);
                Canvas.MoveTo(P.Left + 2, P.Top + 2 );
                Canvas.LineTo(P.Left + 2, P.Top + 5);
                Canvas.MoveTo(P.Left + 3, P.Top + 3 );
                Canvas.LineTo(P.Left + 3, P.Top + 4 );
             };  
               break;
     case ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDArrowDir.eadUp:
             if((R.Right-R.Left < 6) | (R.Bottom-R.Top < 3)) return;
             ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCenterRects(7, R.Right-R.Left, 4, R.Bottom-R.Top, ref P);

             if(!Enabled) Borland.Vcl.Types.Unit.OffsetRect( ref P, R.Left + 1, R.Top + 1);
             else Borland.Vcl.Types.Unit.OffsetRect( ref P, R.Left, R.Top);
             // Rows of 7, 5, 3 and 1 pixels, from bottom to top, form a triangle pointing up.
             Canvas.MoveTo(P.Left, P.Top + 3);
             Canvas.LineTo(P.Left + 7, P.Top + 3);
             Canvas.MoveTo(P.Left + 1, P.Top + 2);
             Canvas.LineTo(P.Left + 6, P.Top + 2);
             Canvas.MoveTo(P.Left + 2, P.Top + 1);
             Canvas.LineTo(P.Left + 5, P.Top + 1);
             Canvas.MoveTo(P.Left + 3, P.Top );
             Canvas.LineTo(P.Left + 4, P.Top );

             if(!Enabled)
             {
                Canvas.Pen.Color = (Borland.Vcl.Graphics.TColor) unchecked((int) 0xFF000010); // clBtnShadow
                Borland.Vcl.Types.Unit.OffsetRect(ref P, -1, -1);
                Canvas.MoveTo(P.Left, P.Top + 3);
                Canvas.LineTo(P.Left + 7, P.Top + 3);
                Canvas.MoveTo(P.Left + 1, P.Top + 2);
                Canvas.LineTo(P.Left + 6, P.Top + 2);
                Canvas.MoveTo(P.Left + 2, P.Top + 1);
                Canvas.LineTo(P.Left + 5, P.Top + 1);
                Canvas.MoveTo(P.Left + 3, P.Top );
                Canvas.LineTo(P.Left + 4, P.Top );
             };  
               break;
     case ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDArrowDir.eadLeft:
             if((R.Right-R.Left < 3) | (R.Bottom-R.Top < 6)) return;
             ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCenterRects(4, R.Right-R.Left, 7, R.Bottom-R.Top, ref P);

             if(!Enabled) Borland.Vcl.Types.Unit.OffsetRect( ref P, R.Left + 1, R.Top + 1);
             else Borland.Vcl.Types.Unit.OffsetRect( ref P, R.Left, R.Top);
             // This mirrors the right arrow: the longest column is at the right, so the tip points
             // left.
             Canvas.MoveTo(P.Left + 3, P.Top);
             Canvas.LineTo(P.Left + 3, P.Top + 7);
             Canvas.MoveTo(P.Left + 2, P.Top + 1);
             Canvas.LineTo(P.Left + 2, P.Top + 6);
             Canvas.MoveTo(P.Left + 1, P.Top + 2 );
             Canvas.LineTo(P.Left + 1, P.Top + 5);
             Canvas.MoveTo(P.Left, P.Top + 3 );
             Canvas.LineTo(P.Left, P.Top + 4 );

             if(!Enabled)
             {
                Canvas.Pen.Color = (Borland.Vcl.Graphics.TColor) unchecked((int) 0xFF000010); // clBtnShadow
                Borland.Vcl.Types.Unit.OffsetRect(ref P, -1, -1);
                Canvas.MoveTo(P.Left + 3, P.Top);
                Canvas.LineTo(P.Left + 3, P.Top + 7);
                Canvas.MoveTo(P.Left + 2, P.Top + 1);
                Canvas.LineTo(P.Left + 2, P.Top + 6);
                Canvas.MoveTo(P.Left + 1, P.Top + 2 );
                Canvas.LineTo(P.Left + 1, P.Top + 5);
                Canvas.MoveTo(P.Left, P.Top + 3 );
                Canvas.LineTo(P.Left, P.Top + 4 );
             };  
               break;
     case ZALNETOR.Vcl.ZALNETORGraphUtils.TLMDArrowDir.eadDown:
             if((R.Right-R.Left < 6) | (R.Bottom-R.Top < 3)) return;
             ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCenterRects(7, R.Right-R.Left, 4, R.Bottom-R.Top, ref P);

             if(!Enabled) Borland.Vcl.Types.Unit.OffsetRect( ref P, R.Left + 1, R.Top + 1);
             else Borland.Vcl.Types.Unit.OffsetRect( ref P, R.Left, R.Top);
             // Rows of 7, 5, 3 and 1 pixels, from top to bottom, form a triangle pointing down.
             Canvas.MoveTo(P.Left, P.Top);
             Canvas.LineTo(P.Left + 7, P.Top);
             Canvas.MoveTo(P.Left + 1, P.Top + 1);
             Canvas.LineTo(P.Left + 6, P.Top + 1);
             Canvas.MoveTo(P.Left + 2, P.Top + 2 );
             Canvas.LineTo(P.Left + 5, P.Top + 2);
             Canvas.MoveTo(P.Left + 3, P.Top + 3 );
             Canvas.LineTo(P.Left + 4, P.Top + 3 );

             if(!Enabled)
             {
                Canvas.Pen.Color = (Borland.Vcl.Graphics.TColor) unchecked((int) 0xFF000010); // clBtnShadow
                Borland.Vcl.Types.Unit.OffsetRect(ref P, -1, -1);
                Canvas.MoveTo(P.Left, P.Top);
                Canvas.LineTo(P.Left + 7, P.Top);
                Canvas.MoveTo(P.Left + 1, P.Top + 1);
                Canvas.LineTo(P.Left + 6, P.Top + 1);
                Canvas.MoveTo(P.Left + 2, P.Top + 2 );
                Canvas.LineTo(P.Left + 5, P.Top + 2);
                Canvas.MoveTo(P.Left + 3, P.Top + 3 );
                Canvas.LineTo(P.Left + 4, P.Top + 3 );
             };
               break;
  }; 



  Canvas.Pen.Color = OldColor;
}
// -----------------------------------------------------------------------------

/// <summary>
/// Utility method to retrieve an average char size.
/// </summary>
/// <param name="Canvas">Canvas to calculate</param>
/// <returns>Point with x/y Width Height</returns>
public static  Borland.Vcl.Types.TPoint ZALNETORGetAveCharSize (Borland.Vcl.Graphics.TCanvas Canvas)
{
  // Buffer holds the 26 upper-case letters (codes 65 onward) followed by the 26 lower-case ones
  // (97 onward).
  Borland.Vcl.Types.TPoint Result = new Borland.Vcl.Types.TPoint (); System.Char[] Buffer = new char[52]; int I;
  I = 0;
  do
  {
    Buffer[I] = (char) (I + 65);
    I = I + 1;
  } while(I != 26);
  I = 0;
  do
  {
    Buffer[I + 26] = (char) (I + 97);
    I = I + 1;
  } while(I != 26);
  Borland.Vcl.Types.TSize TextMetric = new Borland.Vcl.Types.TSize();
  Borland.Vcl.Windows.Unit.GetTextExtentPoint( Canvas.Handle, Borland.Delphi.System.Unit.StaticStrLPWSTR(Buffer, 0, 52 ), 52, out TextMetric );
  // Integer division truncates, so a total width of 315 gives X = 6. Y is the height of the whole
  // string.
  Result.X =  TextMetric.cx / 52;
  Result.Y =  TextMetric.cy;

  return Result;
}
// -----------------------------------------------------------------------------

public static  Borland.Vcl.Graphics.TColor ZALNETORAlphaPixel (Borland.Vcl.Graphics.TColor ASrcColor, Borland.Vcl.Graphics.TColor ADstColor, double AAlphaLevel)
{
  return (Borland.Vcl.Graphics.TColor) 0x1FFFFFFF;
}
// -----------------------------------------------------------------------------
/// <summary>
/// Internal method to draw smooth lines.
/// </summary>
/// <param name="ABitmap">Bitmap to draw on.</param>
/// <param name="AX1">Starting point x coordinate.</param>
/// <param name="AY1">Starting point y coordinate.</param>
/// <param name="AX2">Ending point x coordinate.</param>
/// <param name="AY2">Ending point y coordinate.</param>
/// <param name="AColor">Color of the line.</param>
public static  void ZALNETORDrawSmoothLine (Borland.Vcl.Graphics.TBitmap ABitmap, int AX1, int AY1, int AX2, int AY2, Borland.Vcl.Graphics.TColor AColor)
{
  // A GDI+ Graphics is wrapped around the bitmap canvas's DC so the line can be drawn with
  // antialiasing.
  System.Drawing.Graphics g = System.Drawing.Graphics.FromHdc ((IntPtr) (int) ABitmap.Canvas.Handle);
  g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

  // ColorToRGB turns the TColor into a plain RGB value before its channels are split, so system
  // colours resolve to real colours. FromArgb with three arguments gives an opaque colour.
  uint ccColor = (uint)(int)Borland.Vcl.Graphics.Unit.ColorToRGB(AColor);
  System.Drawing.Pen pen = new System.Drawing.Pen (System.Drawing.Color.FromArgb (
    (int)Borland.Vcl.Windows.Unit.GetRValue(ccColor), 
    (int)Borland.Vcl.Windows.Unit.GetGValue(ccColor),
    (int)Borland.Vcl.Windows.Unit.GetBValue(ccColor) ));

  g.DrawLine ( pen, AX1, AY1, AX2, AY2);

  Borland.Delphi.System.TObjectHelper.Free ( g);
}
// -----------------------------------------------------------------------------
/// <summary>
/// Finalizes the unit.
/// </summary>
static public  void Finalization()
{
  try
  {
    // hMSILib is set by od. A zero handle means nothing was loaded, so nothing is freed.
    if(hMSILib != 0) Borland.Vcl.Windows.Unit.FreeLibrary(hMSILib);
  } finally
  {
  };
}
// -----------------------------------------------------------------------------
/// <summary>
/// Internal method to initialize the unit.
/// </summary>
static public void od()
{
  // CanAlphaBlend and CanTransparentBlt are assigned only when the library loads; if loading
  // fails, they keep whatever value they had.
  hMSILib = Borland.Vcl.Windows.Unit.LoadLibrary("msimg32.dll");
  if(hMSILib != 0)
  {
    // Each flag is true when GetProcAddress finds an export with that name.
    CanAlphaBlend    =  (nint) Borland.Vcl.Windows.Unit.GetProcAddress(hMSILib, "AlphaBlend")      != (nint) System.IntPtr.Zero;
    CanTransparentBlt =  (nint) Borland.Vcl.Windows.Unit.GetProcAddress(hMSILib, "TransparentBlt") != (nint) System.IntPtr.Zero ;
  };

}
	}
}
