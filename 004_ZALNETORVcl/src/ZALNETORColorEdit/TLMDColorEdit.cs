/*
 * A browse edit that keeps a color as its Text in the string form used by StringToColor and
 * ColorToString. SelectedColor converts Text in both directions, and PaintStyle with ColorBarWidth
 * narrows the text area in ModifyTextRect. The browse button runs DoBrowse. It opens a color
 * dialog set up from Options, CustomColors and the current Text, and on confirmation writes the
 * chosen color back into Text. FCustomColors is created in the constructor and freed in Destroy.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Xml.Serialization;

using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.SysUtils;
using Borland.Delphi.System;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORCustomBrowseEdit;
using ZALNETOR.Vcl.ZALNETORBaseEdit;

namespace ZALNETOR.Vcl.ZALNETORColorEdit
{
  public partial class TLMDColorEdit : TLMDCustomBrowseEdit
  {

    #region Property Internal Declarations

    internal TColorDialogOptions            FOptions;
    internal TStrings                       FCustomColors;
    internal TLMDColorEditPaint             FPaint;
    /// <summary>
    /// Set to -1 by the constructor; this class does not read it anywhere else.
    /// </summary>
    internal int                            FColorBarHeight;
    internal int                            FColorBarWidth;


    /// <summary>
    /// Copies the entries into the owned list rather than keeping the caller's list, so the caller
    /// still owns and frees its own.
    /// </summary>
    internal void SetCustomColors(TStrings aValue) { 	FCustomColors.Assign(aValue); }

    internal void SetPaintStyle(TLMDColorEditPaint aValue)
    {
      if ( aValue != FPaint ) 
      {
        FPaint = aValue;
        // Switching to ceColor forces ReadOnly on, but switching away from ceColor does not turn
        // it off again.
        if ( FPaint == TLMDColorEditPaint.ceColor )
          ReadOnly = true;
        GetChange( null );
      }
    }

    /// <summary>
    /// Index 0 selects ColorBarWidth and 1 selects ColorBarHeight. Any other index is ignored, and
    /// GetChange runs only when the value actually changes.
    /// </summary>
    internal void SetInteger(int index, int aValue)
    {
      switch (index) {
        case 0: if ( aValue != FColorBarWidth ) 
                { 
                  FColorBarWidth = aValue;
                  GetChange( null);
                }
                break;
        case 1: if ( aValue != FColorBarHeight ) 
                { 
                  FColorBarHeight = aValue;
                  GetChange(null);
                }
                break; 
      };
    }

    /// <summary>
    /// Reading the color can change Text. Empty or unparsable text is replaced by "clRed", so for
    /// example "xyz" makes StringToColor throw, and the result is clRed.
    /// </summary>
    internal TColor GetSelColor()
    {
      try { 
	    if ( Text != "" )
          return (TColor)Borland.Vcl.Graphics.Unit.StringToColor( Text );
        else {
          Text = "clRed";
          return TColor.clRed;
        }
      } 
	  catch (Exception) { 
	    Text = "clRed";
	    return TColor.clRed;
      };
    }

    internal void SetColor(TColor aValue)    { Text = Borland.Vcl.Graphics.Unit.ColorToString(aValue); }

    #endregion Property Internal Declarations

    #region Overriden  Methods

    /// <summary>
    /// The dialog is owned by Application and freed in the finally block, even if a handler throws.
    /// </summary>
    protected internal override void DoBrowse()
    {
      TColorDialog  ColorDialog;

      ColorDialog = new TColorDialog(  Borland.Vcl.Forms.Unit.Application );

      try { 
	    ColorDialog.Options = FOptions;
        ColorDialog.CustomColors.Assign(FCustomColors);

        // If the current Text does not parse, the dialog keeps its own starting color.
        try { 
          ColorDialog.Color = (TColor)Borland.Vcl.Graphics.Unit.StringToColor(Text);
	    } catch (Exception) { /*DO NOTHING MAN */ };

        // OnBeforeBrowse gets the dialog before Execute, so it can still change the options or the
        // color.
        if (get_OnBeforeBrowse() != null)
          get_OnBeforeBrowse()(ColorDialog);

        if ( ColorDialog.Execute() ) 
        { 
          Text = Borland.Vcl.Graphics.Unit.ColorToString(ColorDialog.Color);
          if (get_OnDlgChange() != null)
            get_OnDlgChange()(this);
        };

        // OnBrowse fires whether the dialog was confirmed or cancelled, and OnDlgChange fires only
        // on confirmation.
        if (get_OnBrowse() != null)
          get_OnBrowse()((TCommonDialog) ColorDialog);

      } finally { ColorDialog.Free(); };
    }

    /// <summary>
    /// The color bar takes ColorBarWidth pixels from the left side for ceColorText and from the
    /// right side for ceTextColor. For example, width 30 moves Left from 2 to 32. Other styles keep
    /// the rectangle from the base class.
    /// </summary>
    protected internal override void ModifyTextRect()
    {
      base.ModifyTextRect();

      switch (FPaint) {
        case TLMDColorEditPaint.ceColorText:
              FTextRect.Left = FTextRect.Left + FColorBarWidth;
        break;
        case TLMDColorEditPaint.ceTextColor:
              FTextRect.Right = FTextRect.Right - FColorBarWidth;
        break;
      };
	}

    #endregion Overriden Methods

    public TLMDColorEdit(System.ComponentModel.Component aOwner) : base(aOwner)
    {
      // Gives the first custom button the ellipsis glyph, which marks it as the browse button.
      ZALNETOR.Vcl.ZALNETORBase.Unit.ZALNETORGetGlyphKind( CustomButtons[0].Glyph, TLMDGlyphKind.gkEllipsis );

      FCustomColors      = new TStringList();
      FColorBarWidth = 30;
      FColorBarHeight = -1;
      FPaint = TLMDColorEditPaint.ceText;
      ReadOnly = true;
      // Zero cast to the options set means no dialog options are set.
      FOptions = (TColorDialogOptions) 0;
    }

    /// <summary>
    /// The Disposed_ flag makes a second call do nothing, so the list is never freed twice.
    /// </summary>
    public override void Destroy()
    {
      if ( ! Disposed_ )
      {
        FCustomColors.Free();
        base.Destroy();
        Disposed_ = true;
      }
    }

    #region Component properties

    [DefaultValueAttribute((short) 0), BrowsableAttribute(true)]
    public TColorDialogOptions Options
    {
      get { 	return FOptions; }
      set { 	FOptions = value; }
    }

    [BrowsableAttribute(true)]
    public TStrings CustomColors
    {
      get { 	return FCustomColors; }
      set { 	SetCustomColors( value ); }
    }

    [BrowsableAttribute(true), DefaultValueAttribute(30)]
    public int ColorBarWidth
    {
      get { 	return FColorBarWidth; }
      set { 	SetInteger( 0, value); }
    }

    [BrowsableAttribute(true), DefaultValueAttribute( -1 )]
    public int ColorBarHeight
    {
      get { return FColorBarHeight; }
      set { 	SetInteger( 1, value); }
    }

    [BrowsableAttribute(true), DefaultValueAttribute((short)TLMDColorEditPaint.ceText)]
    public TLMDColorEditPaint PaintStyle
    {
      get { 	return FPaint; }
      set { 	SetPaintStyle( value ); }
    }

    [BrowsableAttribute(true)]
    public TColor SelectedColor
    {
      get { 	return GetSelColor(); }
      set { 	SetColor(value); }      
    }

    #endregion //Component Properties
  }
  
}
