/*
 * Extends the owner form's window frame into its client area by four margin widths through the
 * desktop window manager, and paints the margin band. Each margin setter and SetEnabled call
 * GlassRectChanged. That method sends the margins, or all zeros when the component is disabled or
 * composition is off, and then invalidates the form. WndProc lets the base handle WM_PAINT first;
 * then, under the same two conditions, GlassPaint fills only the band between the client edge and
 * the inner rectangle.
 */
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;
using ZALNETOR.Vcl.ZALNETORDwmApi;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.ZALNETORGraphUtils;

namespace ZALNETOR.Vcl.ZALNETORFormVista
{
  public partial class TLMDFormGlass
  : TLMDWndProcComponent
  {
    /// <summary>
    /// Margin widths measured from each client edge; they are stored even when the form has no
    /// handle and are sent by the next GlassRectChanged that finds one.
    /// </summary>
    internal int FRight;
    internal int FBottom;
    internal int FTop;
    internal int FLeft;
    internal void  SetBottom([In]int Value)
    {
      FBottom = Value;
      GlassRectChanged(  );
    }
    internal void  SetLeft([In]int Value)
    {
      FLeft = Value;
      GlassRectChanged(  );
    }
    internal void  SetRight([In]int Value)
    {
      FRight = Value;
      GlassRectChanged(  );
    }
    internal void  SetTop([In]int Value)
    {
      FTop = Value;
      GlassRectChanged(  );
    }
    protected internal void  GlassRectChanged(  )
    {
      // Nothing is sent before the form's handle exists; the margins stay in the fields until a
      // later call.
      if( this.GetOwnerForm(  ).HandleAllocated(  ) ) {
        TMargins Margins;
        if( (!Enabled) || (!ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORDwmEnabled) ) {
          Margins.cxLeftWidth = 0;
          Margins.cxRightWidth = 0;
          Margins.cyTopHeight = 0;
          Margins.cyBottomHeight = 0;
        }
        else {
          Margins.cxLeftWidth = FLeft;
          Margins.cxRightWidth = FRight;
          Margins.cyTopHeight = FTop;
          Margins.cyBottomHeight = FBottom;
        }
        // The margins are sent first and Invalidate follows, so the next WM_PAINT runs GlassPaint
        // with the new margins.
        ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORDwmExtendFrameIntoClientArea( (int)this.GetOwnerHandle(  ), Margins );
        (this.GetOwnerForm(  )).Invalidate(  );
      }
    }
    protected internal void  GlassPaint(  )
    {
      TForm AForm = base.GetOwnerForm(  );
      // SaveDC and RestoreDC keep the clip change local, so later drawing on the canvas is not
      // clipped.
      int SaveIndex = Borland.Vcl.Windows.Unit.SaveDC( (AForm.Canvas).Handle );
      try {
        TRect Rect = (AForm).ClientRect;
        // Example: with a 400 x 300 client area and all margins set to 10, the excluded rectangle
        // is (10, 10, 390, 290), and only the 10-pixel band around it is filled.
        Borland.Vcl.Windows.Unit.ExcludeClipRect( (AForm.Canvas).Handle, FLeft,
          FTop, ( Rect.Right - FRight ),( Rect.Bottom - FBottom ) );
        // The fill covers the whole client rectangle, but only the part left outside the excluded
        // rectangle is drawn.
        Borland.Vcl.Windows.Unit.FillRect( (AForm.Canvas).Handle, ref Rect, Borland.Vcl.Windows.Unit.GetStockObject( 4 ) );
      }
      finally {
        Borland.Vcl.Windows.Unit.RestoreDC( (AForm.Canvas).Handle, SaveIndex );
      }
    }
    protected internal override void  WndProc(ref TMessage Message)
    {
      // The base runs first, so the band is drawn over whatever the form has already painted.
      base.WndProc(ref Message);
      switch (Message.Msg){
        case Borland.Vcl.Messages.Unit.WM_PAINT  :
          {
            if( Enabled && ZALNETOR.Vcl.ZALNETORDwmApi.Unit.ZALNETORDwmEnabled )
              GlassPaint(  );
            break;
          }
      }
    }
    // Handles enable state;
    protected internal override void  SetEnabled(bool aValue)
    {
      // The margins are sent again, so switching the component off resets the frame to zero
      // margins at once.
      base.SetEnabled(aValue);
      GlassRectChanged(  );
    }
    public TLMDFormGlass(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
      Init(  );
    }
    [return: TLMDAboutVar]
    public string get_About()
    {
      return base.About;
    }
    
    public void set_About([TLMDAboutVar]string Value)
    {
      base.About = Value;
    }
    
    public bool stored_About()
    {
      return base.stored_About();
    }
    
  [System.ComponentModel.BrowsableAttribute(true), System.ComponentModel.DefaultValueAttribute((short)(-1))]
    public bool Enabled
    {
      get { return base.Enabled; }
      set { base.Enabled = value; }
    }
    [System.ComponentModel.BrowsableAttribute(true)]
    public int TopMargin
    {
      get { return FTop; }
      set { SetTop( value ); }
    }
    [System.ComponentModel.BrowsableAttribute(true)]
    public int LeftMargin
    {
      get { return FLeft; }
      set { SetLeft( value ); }
    }
    [System.ComponentModel.BrowsableAttribute(true)]
    public int BottomMargin
    {
      get { return FBottom; }
      set { SetBottom( value ); }
    }
    [System.ComponentModel.BrowsableAttribute(true)]
    public int RightMargin
    {
      get { return FRight; }
      set { SetRight( value ); }
    }
  }
}
