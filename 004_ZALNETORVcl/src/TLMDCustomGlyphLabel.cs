/*
 * Draws a label's caption together with a glyph taken from an image list, inside an optional bevel
 * and with 3D text effects. The constructor creates three owned helper objects for layout, 3D
 * caption and bevel, and wires each one's OnChange to GetChange. Destroy unhooks and frees them.
 * Paint trims the client rect by any status-bar gap and bevel, loads the glyph into a temporary
 * bitmap, and passes everything to ZALNETORDrawTextAndGlyph. CorrectBounds measures the text the
 * same way, then grows the size to fit the glyph, the spacing and the offsets.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl{
[TUnitName("ZALNETOR.Vcl.ZALNETORCustomGlyphLabel")]
public class TLMDCustomGlyphLabel : TLMDBaseLabel
{
internal TLMDGlyphTextLayout FGlyphTextLayout;
internal TLMD3DCaption FFont3D;
internal TLMDBevel FBevel;
#region Setters
// -----------------------------------------------------------------------------
//   SetGlyphText (Setter)
//
internal void SetGlyphText (TLMDGlyphTextLayout aValue)
{
  // Assign copies aValue's settings into the owned instance instead of replacing the reference, so
  // the OnChange hook from the constructor stays attached and aValue stays the caller's.
  this.FGlyphTextLayout.Assign(aValue);
}
// -----------------------------------------------------------------------------
//   SetFont3D (Setter)
//
internal void SetFont3D (TLMD3DCaption aValue)
{
  this.FFont3D.Assign(aValue);
}
// -----------------------------------------------------------------------------
//   SetBevel (Setter)
//
internal void SetBevel (TLMDBevel aValue)
{
  this.FBevel.Assign(aValue);
}
#endregion Setters
#region Destructor Destroy
// -----------------------------------------------------------------------------
//  Protected
//   Destroy (Destructor)
//
public override void Destroy ()
{
  // The Disposed_ guard turns any repeated Destroy call into a no-op.
  if (! this.Disposed_)
  {
    // OnChange is cleared before each Free so that tearing down a helper cannot call GetChange on
    // a control that is being destroyed.
    this.FGlyphTextLayout.OnChange = null;
    this.FGlyphTextLayout.Free();
    this.FBevel.OnChange = null;
    this.FBevel.Free();
    this.FFont3D.OnChange = null;
    this.FFont3D.Free();
    // The base destructor runs only after the owned helpers are released.
    base.Destroy();
    this.Disposed_ = true;
  };
}
#endregion Destructor Destroy
#region Protected methods
// -----------------------------------------------------------------------------
//  Protected
//   GetPalette (GetHandler)
//
[return: THandle]
protected internal override IntPtr GetPalette ()
{
  IntPtr result;
  result = IntPtr.Zero;
  // With no usable image list, IntPtr.Zero is returned to mean no palette.
  if (! this.IMLEmpty())
  {
    result = ZALNETORCont.LMDIMLPalette(this.ImageList, this.ListIndex);
  };
  return result;
}
// -----------------------------------------------------------------------------
//  Protected
//   GetStatusControl (Method)
//
protected internal override bool GetStatusControl ()
{
  bool result;
  // Returns true unconditionally.
  result = true;
  return result;
}
// -----------------------------------------------------------------------------
//  Protected
//   Paint (Method)
//
protected internal override void Paint ()
{
  string Str;
  TLMDDrawTextStyles DTS;
  TRect Rct;
  int DSL;
  TBitmap BM;
  // The bitmap is freed in finally, so it is released even if drawing throws. If the image list is
  // empty, it is passed to the drawing call unfilled.
  BM = new TBitmap();
  try
  {
    Str = GetLabelText();
    // Заполняется фоновым цветом
    if (! this.Transparent)
    {
      this.FillControl();
    };
    Rct = this.GetClientRect();
    if (this.Parent is TLMDCustomStatusBar)
    {
      // Example: client left 0 and a reported gap of 2 make drawing start at x = 2.
      Rct.Left = Rct.Left+(this.Parent as TLMDCustomStatusBar).GetControlGap();
    };
    // Рисуем бэвел
    if (this.Bevel.BevelExtend != TLMDBevelStyle.bvNone)
    {
      // PaintBevel returns the area left inside the border. The flag is true when the border color
      // equals the control color or the label is transparent.
      Rct = this.Bevel.PaintBevel(this.Canvas, Rct, (this.Bevel.BorderColor == this.Color) || this.Transparent);
    };
    // Рисуем картинку
    if (! this.IMLEmpty())
    {
      ZALNETORCont.LMDIMLItemBitmap(this.ImageList, this.ListIndex, this.ImageIndex, BM);
    };
    this.Canvas.Brush.Color = this.Color;
    this.Canvas.Font.Assign(this.Font);
    DSL = 0;
    // DSL holds only the bidi-mode flags, added onto a starting value of zero.
    DSL = this.DrawTextBiDiModeFlags(DSL);
    // Text is always centred both ways. Only the enabled or disabled style varies.
    DTS = ((this.Enabled) ? TLMDDrawTextStyle.dsEnabled: TLMDDrawTextStyle.dsDisabled) | TLMDDrawTextStyle.dsVertCenter | TLMDDrawTextStyle.dsHorzCenter;
    ZALNETORGraphUtils.ZALNETORDrawTextAndGlyph(this.Canvas,
                                                      Str,
                                                      this.Font3D,
                                                      Rct,
                                                      BM,
                                                      null,
                                                      this.FGlyphTextLayout,
                                                      this.MultiLine,
                                                      this.ShowAccelChar,
                                                      this.Transparent,
                                                      DTS,
                                                      DSL);
  }
  finally
  {
    BM.Free();
  };
}
#endregion Protected methods
#region Public methods
// -----------------------------------------------------------------------------
//  Public
//   Create (Constructor)
//
public TLMDCustomGlyphLabel (Component aOwner)
                : base(aOwner)
{
  // The helpers get no owner, so this control alone frees them in Destroy.
  this.FFont3D = new TLMD3DCaption(null);
  this.FFont3D.OnChange = this.GetChange;
  this.FBevel = new TLMDBevel(null);
  this.FBevel.OnChange = this.GetChange;
  this.FGlyphTextLayout = new TLMDGlyphTextLayout(null);
  this.FGlyphTextLayout.OnChange = this.GetChange;
}
// -----------------------------------------------------------------------------
//  Public
//   CorrectBounds (Method)
//
public override void CorrectBounds ()
{
  TRect BT;
  TRect Glyph;
  // Resizing happens only for an unaligned, AutoSize label that is not being loaded from a stream.
  if ((this.Align == TAlign.alNone) && this.AutoSize && ((this.ComponentState & TComponentState.csLoading) == 0))
  {
    BT = this.ClientRect;
    int DSL = 0;
    DSL = this.DrawTextBiDiModeFlags(DSL);
    // BT starts as the client rect and is replaced with the measured extent of the text, 3D effect
    // and bevel.
    ZALNETORGraphUtils.ZALNETORDrawTextCalcExt(this.Canvas, this.GetLabelText(), this.FFont3D, ref BT, this.Font, this.MultiLine, this.ShowAccelChar, this.Bevel.BevelExtend, DSL);
    if (this.Parent is TLMDCustomStatusBar)
    {
      BT.Right = BT.Right+((this.Parent as TLMDCustomStatusBar).GetControlGap());
    };
    if (! this.IMLEmpty())
    {
      Glyph = ZALNETORCont.LMDIMLItemRect(this.ImageList, this.ListIndex, this.ImageIndex);
    }
    else
    {
      // Without an image list the glyph counts as an empty rect, so only spacing and offsets are
      // added below.
      Glyph = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
    };
    switch (this.FGlyphTextLayout.AlignText2Glyph)
    {
      case TLMDTextArrange.taTextLeft:
      case TLMDTextArrange.taTextRight:
      case TLMDTextArrange.taTextLeftTop:
      case TLMDTextArrange.taTextRightTop:
        // Side-by-side layouts add width. Example: text right 60, a glyph 16 wide and spacing 4
        // give right 80. The glyph's top and bottom are applied only when they extend beyond the
        // text.
        BT.Right = BT.Right+(Glyph.Right-Glyph.Left+this.FGlyphTextLayout.Spacing);
        if (BT.Top < Glyph.Top)
        {
          BT.Top = Glyph.Top;
        };
        if (BT.Bottom < Glyph.Bottom)
        {
          BT.Bottom = Glyph.Bottom;
        };
        break;
      case TLMDTextArrange.taTextAbove:
      case TLMDTextArrange.taTextBelow:
      case TLMDTextArrange.taTextAboveLeft:
      case TLMDTextArrange.taTextBelowLeft:
        // Stacked layouts add height. Example: text bottom 13, glyph bottom 16 and spacing 2 give
        // bottom 31. Width grows only if the glyph is wider.
        BT.Bottom = BT.Bottom+(Glyph.Bottom+this.FGlyphTextLayout.Spacing);
        if (BT.Right < Glyph.Right)
        {
          BT.Right = Glyph.Right;
        };
        break;
    };
    // OffsetX and OffsetY are added after the layout case, so they apply to every arrangement.
    BT.Right = BT.Right+this.FGlyphTextLayout.OffsetX;
    BT.Bottom = BT.Bottom+this.FGlyphTextLayout.OffsetY;
    // BT.Right and BT.Bottom are passed as width and height, which treats the measured rect as
    // starting at 0,0. The current Left and Top are kept.
    this.SetBounds(this.Left, this.Top, BT.Right, BT.Bottom);
  };
}
#endregion Public methods
#region Properties definition
// -----------------------------------------------------------------------------
//  Public
//   Alignment (property)
//
[Browsable(false)]
public TLMDGlyphTextLayout Alignment
{
  get
  {
    TLMDGlyphTextLayout result;
    // The getter returns the live layout object, so changes made through it fire GetChange.
    result = this.FGlyphTextLayout;
    return result;
  }
  set
  {
    // Writing the property copies the values through SetGlyphText rather than swapping the
    // instance.
    this.SetGlyphText(value);
  }
}
// -----------------------------------------------------------------------------
//  Public
//   Bevel (property)
//
[Browsable(false)]
public TLMDBevel Bevel
{
  get
  {
    TLMDBevel result;
    result = this.FBevel;
    return result;
  }
  set
  {
    // The bevel is copied through SetBevel, which keeps its OnChange hook intact.
    this.SetBevel(value);
  }
}
// -----------------------------------------------------------------------------
//  Public
//   Font3D (property)
//
[Browsable(false)]
public TLMD3DCaption Font3D
{
  get
  {
    TLMD3DCaption result;
    result = this.FFont3D;
    return result;
  }
  set
  {
    // The 3D caption is copied through SetFont3D in the same way.
    this.SetFont3D(value);
  }
}
#endregion
}
}
