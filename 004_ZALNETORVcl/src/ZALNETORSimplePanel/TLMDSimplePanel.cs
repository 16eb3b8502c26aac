/*
 * Republishes the members of a bevel panel for the designer and adds a one-pixel XP-style window
 * frame. The frame applies when Bevel.Mode is bmWindows and UseXP holds. WM_NCCALCSIZE then takes
 * one pixel off each side of the client area, WM_NCPAINT paints that ring through the window DC
 * with BevelXP, and WM_SIZE forces the ring to repaint after a resize. A Ctl3D change under
 * new-style controls rebuilds the window instead. Most of the other members forward to the
 * inherited member of the same name and change only designer attributes.
 */
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORFaceController;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using System.ComponentModel;
using System.Drawing;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.ZALNETORSimplePanel
{
  #region TLMDSimplePanel
  public partial class TLMDSimplePanel : ZALNETOR.Vcl.ZALNETORCustomBevelPanel.TLMDCustomBevelPanel
  {
   
    [MessageMethod(Borland.Vcl.Controls.Unit.CM_CTL3DCHANGED)]
    new public virtual void CMCtl3DChanged(ref TMessage Message)
    {
    	// With new-style controls and a bmWindows bevel, the handle is recreated instead of
    	// running the inherited handler, so the window frame is set up again for the new Ctl3D
    	// state. In every other case the inherited handling runs unchanged.
    	if (Borland.Vcl.Controls.Unit.NewStyleControls &&
    			(Bevel.Mode == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmWindows))
    		RecreateWnd();
    	else
    		base.CMCtl3DChanged(ref Message);
    }


	[MessageMethod(Borland.Vcl.Messages.Unit.WM_NCCALCSIZE)]
    new public virtual void WMNCCalcSize(ref TWMNCCalcSize Message)
    {
      // Inherited sizing runs first, so the XP inset below is applied to whatever client rectangle
      // it produced.
      base.WMNCCalcSize(ref Message);
      if ((Bevel.Mode == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmWindows) && UseXP)
      {
        // The parameters are edited in a local and assigned back through CalcSize_Params so the
        // change reaches the message. Insetting rgrc0 by one pixel on every side leaves the ring
        // that WMNCPaint draws: a proposed client rectangle (10,10,110,60) becomes (11,11,109,59).
        tagNCCALCSIZE_PARAMS aValue = Message.CalcSize_Params;
        aValue.rgrc0 = Borland.Vcl.Types.Unit.Rect(aValue.rgrc0.Left + 1, aValue.rgrc0.Top + 1,
          aValue.rgrc0.Right - 1, aValue.rgrc0.Bottom - 1);
        Message.CalcSize_Params = aValue;
      }
    }
    

	[MessageMethod(Borland.Vcl.Messages.Unit.WM_NCPAINT)]
    new public virtual void WMNCPaint(ref TWMNCPaint Msg)
    {

      // The XP frame is drawn only when four things hold: a bmWindows bevel, UseXP, loading
      // finished and the window visible. Otherwise only the inherited non-client painting runs.
      if ((ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmWindows == Bevel.Mode) && UseXP &&
      	((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) &&
      	(Borland.Vcl.Windows.Unit.IsWindowVisible((uint)Handle) != false))
      {
        // The inherited non-client painting runs before the overlay, so the XP frame ends up drawn
        // on top of it.
        base.WMNCPaint(ref Msg);
        // GetWindowDC covers the whole window including its non-client area, so (0,0) here is the
        // outer window corner, not the client origin. If no DC is returned, the overlay is
        // skipped.
        uint aDC = Borland.Vcl.Windows.Unit.GetWindowDC((uint)Handle);
        if (aDC != 0)
        {
          try
          {
          	// Locking the canvas keeps other threads off it while its handle temporarily points at
          	// the window DC.
          	Canvas.Lock();
          	try
          	{
          		Canvas.Handle = aDC;
          		// aRgn is the whole window and cRgn the same box inset by one pixel. Clipping to
          		// aRgn and then subtracting cRgn leaves only the outer ring. For a 100 by 40
          		// panel, pixels inside (1,1)-(99,39) are excluded, so BevelXP's full-rectangle
          		// drawing lands only on the ring that WMNCCalcSize reserved.
          		uint aRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, Width, Height);
          		uint cRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(1, 1, Width - 1, Height - 1);
          		Borland.Vcl.Windows.Unit.SelectClipRgn(aDC, aRgn);
          		try
         		{
          		  Borland.Vcl.Windows.Unit.ExtSelectClipRgn(aDC, cRgn, Borland.Vcl.Windows.Unit.RGN_DIFF);
          		  BevelXP(Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height));
          		}
          		finally
          		{
          		  // On every path both regions are deleted and clipping is cleared. Canvas.Handle
          		  // is then set to 0 so the canvas stops referring to the window DC before that DC
          		  // is released below.
          		  Borland.Vcl.Windows.Unit.DeleteObject(aRgn);
          		  Borland.Vcl.Windows.Unit.DeleteObject(cRgn);
          		  Borland.Vcl.Windows.Unit.SelectClipRgn(Canvas.Handle, 0);
          		  Canvas.Handle = 0;
          		}
          	}
          	finally
          	{
          	  // Unlocking sits outside the inner finally, so the canvas is detached from the DC
          	  // before other threads may use it again.
          	  Canvas.Unlock();
          	}
          }
          finally
          {
            // The outermost finally releases the DC obtained from GetWindowDC even if locking or
            // drawing throws.
            Borland.Vcl.Windows.Unit.ReleaseDC((uint)Handle, aDC);
          }
        }
      }
      else base.WMNCPaint(ref Msg);
    }

    
	[MessageMethod(Borland.Vcl.Messages.Unit.WM_SIZE)]
    new public virtual void WMSIZE(ref TWMSize Message)
    {
      // After the inherited resize handling, WM_NCPAINT is sent through Perform so the one-pixel
      // ring is repainted for the new Width and Height. This only happens under the same
      // bevel-mode and UseXP test used above.
      base.WMSize(ref Message);
      if ((Bevel.Mode == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmWindows) && UseXP)
        Perform(Borland.Vcl.Messages.Unit.WM_NCPAINT, 0, 0);
    }

    
    // methods    
    
    #region method AlignControls
    protected internal override void AlignControls(TControl AControl,
      ref TRect Rect)
    {
      // With a size grip, the bottom 16 pixels are withheld from alignment. A client rect with
      // Bottom 200 is passed on with Bottom 184, so bottom-aligned children sit above the grip.
      if (SizeGrip)
        Rect.Bottom = Rect.Bottom - 16;
      base.AlignControls(AControl, ref Rect);
    }
    #endregion AlignControls

    #region method ControlSupportsXP
    protected internal override bool ControlSupportsXP()
    {
      // XP support is reported for every instance of this panel, whatever its property values.
      return true;
    }
    #endregion ControlSupportsXP

    #region method Create
    public TLMDSimplePanel(System.ComponentModel.Component AOwner)
      : base (AOwner)
    {
      // Adds csOpaque and clears csParentBackground, so by default the panel paints its own
      // background instead of showing the parent's. This matches ParentBackground's
      // DefaultValue(false) below.
      ControlStyle = (ControlStyle | TControlStyle.csOpaque) & ~TControlStyle.csParentBackground;
    }
    #endregion Create
    
    //properties
    
    
    [Browsable(false)]
    public IDockManager DockManager
    {
    	// DockManager is hidden from the designer by Browsable(false) but still forwards to the
    	// inherited manager at run time.
    	get { return base.DockManager; }
    	set { base.DockManager = value; }
    }
    
	#region ParentBackground property
    [DefaultValue(false)]
    [Browsable(true)]
    public bool ParentBackground
    {
    	// From here on, members republish inherited ones. The attributes only tell the designer
    	// which value counts as the default and whether to list the property.
    	get { return base.ParentBackground; }
    	set { base.ParentBackground = value; }
    }
	#endregion ParentBackground property

    #region NoHandleUpdate property
    [Browsable(true)]
    [DefaultValue(false)]
    public bool NoHandleUpdate
    {
    	get	{ return base.NoHandleUpdate; }
    	set { base.NoHandleUpdate = value; }
    }
    #endregion NoHandleUpdate property

    #region AllowMoving property
    [Browsable(true)]
    [DefaultValue(false)]
    public bool AllowMoving
    {
    	get { return base.AllowMoving; }
    	set { base.AllowMoving = value; }
    }
    #endregion AllowMoving property

     #region AllowSizing property
    [Browsable(true)]
    [DefaultValue(false)]
    public bool AllowSizing
    {
    	get { return base.AllowSizing; }
    	set { base.AllowSizing = value; }
    }
    #endregion AllowSizing property

    #region ControlLocked property
    [DefaultValue(false)]
    [Browsable(true)]
    public bool ControlLocked
    {
    	get { return base.ControlLocked; }
    	set { base.ControlLocked = value; }
    }
    #endregion ControlLocked property

    #region SizeGrip property
    [Browsable(true)]
    [DefaultValue(false)]
    public bool SizeGrip
    {
    	// AlignControls above reads SizeGrip: while it is true, aligned children lose the bottom
    	// 16 pixels on the next alignment pass.
    	get { return base.SizeGrip; }
    	set { base.SizeGrip = value; }
    }
    #endregion SizeGrip property

    #region CtlXP property
    [DefaultValue(true)]
    [Browsable(true)]
    public bool CtlXP
    {
    	// Listed with a default of true. The message handlers above test UseXP and Bevel.Mode
    	// rather than reading CtlXP themselves.
    	get { return base.CtlXP; }
    	set { base.CtlXP = value; }
    }
    #endregion CtlXP property

    #region OnMove property
    public TNotifyEvent OnMove
    {
    	get { return base.OnMove; }
    	set { base.OnMove = value; }
    }
    #endregion OnMove property
    
    
    #region Anchors property
    public TAnchors Anchors
    {
    	get { return base.Anchors; }
    	set { base.Anchors = value; }
    }
    public bool stored_Anchors()
    {
    	// Each stored_ method returns the inherited stored_ result for the same property,
    	// unchanged.
    	return base.stored_Anchors();
    }
    #endregion Anchors property

    #region AutoSize property
    [DefaultValue(false)]
    [Browsable(true)]
    public bool AutoSize
    {
    	get { return base.AutoSize; }
    	set { base.AutoSize = value; }
    }
    #endregion AutoSize property

    #region Constraints property
    [Browsable(true)]
    public TSizeConstraints Constraints
    {
    	get { return base.Constraints; }
    	set { base.Constraints = value; }
    }
    #endregion Constraints property

    #region UseDockManager property
    [Browsable(true)]
    [DefaultValue(false)]
    public bool UseDockManager
    {
    	// UseDockManager and DockSite both default to false, so the panel is not a dock site
    	// unless a designer or code turns it on.
    	get { return base.UseDockManager; }
    	set { base.UseDockManager = value; }
    }
    #endregion UseDockManager property

    #region DockSite property
    [Browsable(true)]
    [DefaultValue(false)]
    public bool DockSite
    {
    	get { return base.DockSite; }
    	set { base.DockSite = value; }
    }
    #endregion DockSite property

    #region DragKind property
    [DefaultValue(TDragKind.dkDrag)]
    [Browsable(true)]
    public TDragKind DragKind
    {
    	// Dragging defaults to dkDrag, the ordinary drag kind, rather than docking.
    	get { return base.DragKind; }
    	set { base.DragKind = value; }
    }
    #endregion DragKind property
    #region BiDiMode property
	#region Simplified BiDiMode property
    public TBiDiMode BiDiMode
    {
    get { return base.BiDiMode; }
    set { base.BiDiMode = value; }
    }
    public bool stored_BiDiMode()
    {
    // BiDiMode has no designer attributes here, so its storage decision comes only from the
    // inherited stored_BiDiMode.
    return base.stored_BiDiMode();
    }
    #endregion
    #endregion BiDiMode property
    #region ParentBiDiMode property
    [Browsable(true)]
    [DefaultValue(true)]
    public bool ParentBiDiMode
    {
    	get { return base.ParentBiDiMode; }
    	set { base.ParentBiDiMode = value; }
    }
    #endregion ParentBiDiMode property

    #region OnCanResize property
    
    public TCanResizeEvent OnCanResize
    {
    	get { return base.OnCanResize; }
    	set { base.OnCanResize = value; }
    }
    #endregion OnCanResize property

    #region OnConstrainedResize property

    public TConstrainedResizeEvent OnConstrainedResize
    {
    	get { return base.OnConstrainedResize; }
    	set { base.OnConstrainedResize = value; }
    }
    #endregion OnConstrainedResize property

    #region OnDockDrop property

    public TDockDropEvent OnDockDrop
    {
    	// The docking events from OnDockDrop to OnUnDock only forward to the inherited handlers.
    	// They fire only when the docking settings above make the panel take part in docking.
    	get { return base.OnDockDrop; }
    	set { base.OnDockDrop = value; }
    }
    #endregion OnDockDrop property

    #region OnDockOver property

    public TDockOverEvent OnDockOver
    {
    	get { return base.OnDockOver; }
    	set { base.OnDockOver = value; }
    }
    #endregion OnDockOver property

    #region OnEndDock property

    public TEndDragEvent OnEndDock
    {
    	get { return base.OnEndDock; }
    	set { base.OnEndDock = value; }
    }
    #endregion OnEndDock property

    #region OnGetSiteInfo property

    public TGetSiteInfoEvent OnGetSiteInfo
    {
    	get { return base.OnGetSiteInfo; }
    	set { base.OnGetSiteInfo = value; }
    }
    #endregion OnGetSiteInfo property

    #region OnStartDock property

    public TStartDockEvent OnStartDock
    {
    	get { return base.OnStartDock; }
    	set { base.OnStartDock = value; }
    }
    #endregion OnStartDock property

    #region OnUnDock property

    public TUnDockEvent OnUnDock
    {
    	get { return base.OnUnDock; }
    	set { base.OnUnDock = value; }
    }
    #endregion OnUnDock property

    #region FaceController property
    [Browsable(true)]
    public TLMDFaceController FaceController
    {
    	get { return base.FaceController; }
    	set { base.FaceController = value; }
    }
    #endregion FaceController property

    #region property About
    [Browsable(true)]
    public string About
    {
    	get { return base.About; }
    	set	{ base.About = value; }
    }
    public bool stored_About()
    {
    	return base.stored_About();
    }
    
    #endregion property About

    #region property Align
    [Browsable(true)]
    [DefaultValue(0)]
    public TAlign Align
    {
    	get { return base.Align; }
    	set { base.Align = value; }
    }
    #endregion property Align

    #region property Bevel
    [Browsable(true)]
    public ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel
    {
    	// Setting Bevel.Mode to bmWindows, together with UseXP, switches the message handlers
    	// above to the one-pixel XP frame.
    	get	{ return base.Bevel; }
    	set { base.Bevel = value; }
    }
    #endregion property Bevel

    #region property Color
    public TColor Color
    {
    	get { return base.Color; }
    	set { base.Color = value; }
    }
    public bool stored_Color()
    {
    	return base.stored_Color();
    }
    #endregion property Color

    #region property Ctl3D
    public bool Ctl3D
    {
    	get { return base.Ctl3D; }
    	set { base.Ctl3D = value; }
    }
    public bool stored_Ctl3D()
    {
    	return base.stored_Ctl3D();
    }
    #endregion property Ctl3D

    #region property DragCursor
    [Browsable(true)]
    [DefaultValue(TCursor.crDrag)]
    public TCursor DragCursor
    {
    	get { return base.DragCursor; }
    	set { base.DragCursor = value; }
    }
    #endregion property DragCursor

    #region property DragMode
    [Browsable(true)]
    [DefaultValue(TDragMode.dmManual)]
    public TDragMode DragMode
    {
    	get { return base.DragMode; }
    	set { base.DragMode = value; }
    }
    #endregion property DragMode

    #region property Enabled
    public bool Enabled
    {
    	get { return base.Enabled; }
    	set { base.Enabled = value; }
    }
    public bool stored_Enabled()
    {
    	return base.stored_Enabled();
    }
    #endregion property Enabled

    #region property Font
    public TFont Font
    {
    	get { return base.Font; }
    	set { base.Font = value; }
    }
    public bool stored_Font()
    {
    	return base.stored_Font();
    }
    #endregion property Font

    #region property Locked
    [Browsable(true)]
    [DefaultValue(false)]
    public bool Locked
    {
    	get { return base.Locked; }
    	set { base.Locked = value; }
    }
    #endregion property Locked

    #region property ParentColor
    [DefaultValue(false)]
    [Browsable(true)]
    public bool ParentColor
    {
    	get { return base.ParentColor; }
    	set { base.ParentColor = value; }
    }
    #endregion property ParentColor

    #region property ParentCtl3D
    [Browsable(true)]
    [DefaultValue(true)]
    public bool ParentCtl3D
    {
    	get { return base.ParentCtl3D; }
    	set { base.ParentCtl3D = value; }
    }
    #endregion property ParentCtl3D

    #region property ParentFont
    [Browsable(true)]
    [DefaultValue(true)]
    public bool ParentFont
    {
    	get { return base.ParentFont; }
    	set { base.ParentFont = value; }
    }
    #endregion property ParentFont

    #region property ParentShowHint
    [Browsable(true)]
    [DefaultValue(true)]
    public bool ParentShowHint
    {
    	get { return base.ParentShowHint; }
    	set { base.ParentShowHint = value; }
    }
    #endregion property ParentShowHint

    #region property PopupMenu
    [Browsable(true)]
    public TPopupMenu PopupMenu
    {
    	get { return base.PopupMenu; }
    	set { base.PopupMenu = value; }
    }
    #endregion property PopupMenu

    #region property ShowHint
    public bool ShowHint
    {
    	get { return base.ShowHint; }
    	set { base.ShowHint = value; }
    }
    public bool stored_ShowHint()
    {
    	return base.stored_ShowHint();
    }
    #endregion property ShowHint

    #region property TabOrder
    [DefaultValue(-1)]
    [Browsable(true)]
    public TTabOrder TabOrder
    {
    	// The designer treats a TabOrder of -1 as the default value.
    	get { return base.TabOrder; }
    	set { base.TabOrder = value; }
    }
    #endregion property TabOrder

    #region property TabStop
    [Browsable(true)]
    [DefaultValue(false)]
    public bool TabStop
    {
    	get { return base.TabStop; }
    	set { base.TabStop = value; }
    }
    #endregion property TabStop

    #region property Transparent
    [DefaultValue(false)]
    [Browsable(true)]
    public bool Transparent
    {
    	// Transparent defaults to false, in line with the csOpaque style set in the constructor.
    	get { return base.Transparent; }
    	set { base.Transparent = value; }
    }
    #endregion property Transparent

    #region property Visible
    public bool Visible
    {
    	get { return base.Visible; }
    	set { base.Visible = value; }
    }
    public bool stored_Visible()
    {
    	return base.stored_Visible();
    }
    #endregion property Visible

    #region property OnClick
    public TNotifyEvent OnClick
    {
    	get { return base.OnClick; }
    	set { base.OnClick = value; }
    }
    public bool stored_OnClick()
    {
    	return base.stored_OnClick();
    }
    #endregion property OnClick
   
    #region property OnDblClick
    public TNotifyEvent OnDblClick
    {
    	get { return base.OnDblClick; }
    	set { base.OnDblClick = value; }
    }
    #endregion property OnDblClick

    #region property OnDragDrop
    public TDragDropEvent OnDragDrop
    {
    	get { return base.OnDragDrop; }
    	set { base.OnDragDrop = value; }
    }
    #endregion property OnDragDrop
    
    #region property OnDragOver
    public TDragOverEvent OnDragOver
    {
    	get { return base.OnDragOver; }
    	set { base.OnDragOver = value; }
    }
    #endregion property OnDragOver

    #region property OnEndDrag
    public TEndDragEvent OnEndDrag
    {
    	get { return base.OnEndDrag; }
    	set { base.OnEndDrag = value; }
    }
    #endregion property OnEndDrag

    #region property OnEnter
    public TNotifyEvent OnEnter
    {
    	get { return base.OnEnter; }
    	set { base.OnEnter = value; }
    }
    #endregion property OnEnter

    #region property OnExit
    public TNotifyEvent OnExit
    {
    	get { return base.OnExit; }
    	set { base.OnExit = value; }
    }
    #endregion property OnExit
    
    #region property OnMouseDown
    public TMouseEvent OnMouseDown
    {
    	get { return base.OnMouseDown; }
    	set { base.OnMouseDown = value; }
    }
    #endregion property OnMouseDown

    #region property OnMouseMove
    public TMouseMoveEvent OnMouseMove
    {
    	get { return base.OnMouseMove; }
    	set { base.OnMouseMove = value; }
    }
    #endregion property OnMouseMove

    #region property OnMouseEnter
    public TNotifyEvent OnMouseEnter
    {
    	// Unlike the neighbouring events, OnMouseEnter and OnMouseExit read and write the
    	// FOnMouseEnter and FOnMouseExit fields directly, not an inherited property.
    	get { return FOnMouseEnter; }
    	set { FOnMouseEnter = value; }
    }
    #endregion property OnMouseEnter

    #region property OnMouseExit
    public TNotifyEvent OnMouseExit
    {
    	get { return FOnMouseExit; }
    	set { FOnMouseExit = value; }
    }
    #endregion property OnMouseExit

    #region property OnMouseUp
    public TMouseEvent OnMouseUp
    {
    	get { return base.OnMouseUp; }
    	set { base.OnMouseUp = value; }
    }
    #endregion property OnMouseUp

    #region property OnResize
    public TNotifyEvent OnResize
    {
    	get { return base.OnResize; }
    	set { base.OnResize = value; }
    }
    #endregion property OnResize
    
    #region property OnStartDrag
    public TStartDragEvent OnStartDrag
    {
    	get { return base.OnStartDrag; }
    	set { base.OnStartDrag = value; }
    }
    #endregion property OnStartDrag


    #region Dot.Net Events

    #region property OnContextPopup
    public TContextPopupEvent OnContextPopup
    {
        // OnContextPopup forwards to the inherited event like the mouse and drag events above,
        // with no designer attributes of its own.
        get { return base.OnContextPopup; }
        set { base.OnContextPopup = value; }
    }
    #endregion property OnContextPopup

    #endregion Dot.Net Events
  }
  #endregion TLMDSimplePanel
}
