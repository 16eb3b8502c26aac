/*
 * Draws a bevel and then tiles a pattern bitmap over part or all of a graphic control. ShadowColor
 * and Style are stored in FShadowColor and FFillMode, and only SetColor and SetShadowMode change
 * them. Each setter invalidates the control, and SetColor also refills FBrushBitmap, which Paint
 * hands to ZALNETORFillPattern. The control owns that bitmap from construction until Destroy frees
 * it.
 */
using System.ComponentModel;
using System.Drawing;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Variants;
using Borland.Vcl.Graphics;

using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORGraphUtils;

namespace ZALNETOR.Vcl.ZALNETORShadowFill
{
  #region TLMDShadowFill
  public partial class TLMDShadowFill : ZALNETOR.Vcl.ZALNETORGraphicControl.TLMDGraphicControl
  {
    internal TColor FShadowColor;
    /// <summary>
    /// Pattern brush owned by this control. It is created and filled in the constructor, refilled
    /// by SetColor, tiled by Paint and freed in Destroy.
    /// </summary>
    internal TBitmap FBrushBitmap;
    internal TLMDShadowFillStyle FFillMode;

    /// <summary>
    /// Stores a new colour and rebuilds the brush from GetBrushBitmap. White is not kept: setting
    /// clWhite stores clBlack instead. The inequality test uses the value as passed, before that
    /// substitution is made.
    /// </summary>
    internal void SetColor(TColor aColor)
    {
      if (aColor != this.FShadowColor)
      {
        if (aColor == Borland.Vcl.Graphics.Unit.clWhite)
        	aColor = Borland.Vcl.Graphics.Unit.clBlack;
        FShadowColor = aColor;
        FBrushBitmap.Assign(ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.GetBrushBitmap(FShadowColor));
        InvalidateControl();
      };
    }

    internal void SetShadowMode(TLMDShadowFillStyle aValue)
    {
      if (aValue != FFillMode)
      {
      	FFillMode = aValue;
      	InvalidateControl();
      }
    }

    /// <summary>
    /// True only when the bevel has no extent and Style is sfNone, so this control has nothing of
    /// its own to draw. Paint then falls back to the inherited painting.
    /// </summary>
    protected internal override bool GetEmpty()
    {
      return !(Bevel.BevelExtend != 0 || FFillMode != TLMDShadowFillStyle.sfNone);
    }

    protected internal override void Paint()
    {
      if (GetEmpty())
      	base.Paint();
      else
      {
        // PaintBevel draws the frame first and returns the rectangle left inside it. The sfShadow
        // case fills only that inner rectangle.
        TRect aRect = Bevel.PaintBevel(Canvas, this.GetClientRect(), Transparent);
        switch (FFillMode)
        {
          case TLMDShadowFillStyle.sfShadow:
           ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORFillPattern(this.Canvas.Handle, aRect, FBrushBitmap);
           break;
          // sfFullShadow ignores the inner rectangle and tiles from the origin to one pixel past
          // Width and Height, so the pattern also covers the bevel. sfNone reaches here only with
          // a bevel, and only the bevel is drawn.
          case TLMDShadowFillStyle.sfFullShadow:
           ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORFillPattern(this.Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, Width + 1, Height + 1), FBrushBitmap);
           break;
        }
      }
    }

    /// <summary>
    /// Starts black with style sfShadow, matching Style's DefaultValue. The first brush is copied
    /// from the application's PatternBitmap rather than built through SetColor.
    /// </summary>
    public TLMDShadowFill(Component AOwner)
      : base(AOwner)
    {
      this.FShadowColor = Borland.Vcl.Graphics.Unit.clBlack;
      this.FBrushBitmap = new TBitmap();
      this.FBrushBitmap.Assign(ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.PatternBitmap);
      this.FFillMode = TLMDShadowFillStyle.sfShadow;
    }

    public override void Destroy()
    {
      // The Disposed_ flag makes repeated calls harmless: the bitmap is freed and the inherited
      // teardown runs only once.
      if (!Disposed_)
      {
      	FBrushBitmap.Free();
      	base.Destroy();
      	Disposed_ = true;
      }
    }

	//properties
    [DefaultValue(0)]
    [Browsable(true)]
    public TAlign Align
    {
    	get { return base.Align; }
    	set { base.Align = value; }
    }

    [Browsable(true)]
    public ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel
    {
    	get { return base.Bevel; }
    	set { base.Bevel = value; }
    }

    [Browsable(true)]
    [DefaultValue(-1)]
    public bool ParentShowHint
    {
    	get { return base.ParentShowHint; }
    	set { base.ParentShowHint = value; }
    }

    [DefaultValue(0)]
    [Browsable(true)]
    public TColor ShadowColor
    {
    	get { return FShadowColor; }
    	set { SetColor(value); }
    }

    [Browsable(true)]
    public bool ShowHint
    {
    	get { return base.ShowHint; }
    	set { base.ShowHint = value; }
    }
    public bool stored_ShowHint()
    {
    	return base.stored_ShowHint();
    }

    [DefaultValue(TLMDShadowFillStyle.sfShadow)]
    [Browsable(true)]
    public TLMDShadowFillStyle Style
    {
    	get { return FFillMode; }
    	set { SetShadowMode(value); }
    }

    [Browsable(true)]
    public bool Visible
    {
    	get { return base.Visible; }
    	set { base.Visible = value; }
    }
    public bool stored_Visible()
    {
    	return base.stored_Visible();
    }

    [Browsable(true)]
    public TAnchors Anchors
    {
    	get { return base.Anchors; }
    	set { base.Anchors = value; }
    }
    public bool stored_Anchors()
    {
    	return base.stored_Anchors();
    }

    [Browsable(true)]
    public TSizeConstraints Constraints
    {
    	get { return base.Constraints; }
    	set { base.Constraints = value; }
    }

    [Browsable(true)]
    public string About
    {
    	get { return base.About; }
    	set { base.About = value; }
    }
    public bool stored_About()
    {
    	return base.stored_About();
    }

  }
  #endregion
}
