/*
 * Republishes members of TLMDCustomStatusBar on a concrete status bar, marking them browsable and
 * giving many of them designer defaults. Each property only reads and writes the matching base
 * member through a new declaration, and each stored_ method returns the base answer unchanged, so
 * all behaviour stays in the base class. The event accessors, and stored_OnClick, take the
 * instance lock while they forward. A static constructor ensures that the unit class
 * ZALNETOR.Vcl.Units.ZALNETORStatusBar is initialized before this type is used.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;


namespace ZALNETOR.Vcl
{
  #region Unit ZALNETOR.Vcl.ZALNETORStatusBar
  [TUnitName("ZALNETOR.Vcl.ZALNETORStatusBar")]
  #region TLMDStatusBar
  public class TLMDStatusBar: TLMDCustomStatusBar
  {
    
    /// <summary>
    /// These members hide the base members rather than override them. Code that holds the bar as
    /// TLMDCustomStatusBar reaches the base members directly, and both routes read and write the
    /// same base property because the accessors here only forward.
    /// </summary>
    [DefaultValue((short)0), Browsable(true)]
    public new TLMDAlignment Alignment
    {
      get { return base.Alignment;  }
      set { base.Alignment = value;  }
    }
    
    [Browsable(true)]
    public new TLMD3DCaption Font3D
    {
      get { return base.Font3D;  }
      set { base.Font3D = value;  }
    }
    
    [Browsable(true)]
    public new string SimpleText
    {
      get { return base.SimpleText;  }
      set { base.SimpleText = value;  }
    }
    
    [DefaultValue((short)0), Browsable(true)]
    public new bool SimplePanel
    {
      get { return base.SimplePanel;  }
      set { base.SimplePanel = value;  }
    }
    
    /// <summary>
    /// The default for this bool is recorded as the short -1, the same form used by OldStyle,
    /// AutoSizeLastPanel, CtlXP, ParentFont and ParentBiDiMode.
    /// </summary>
    [DefaultValue((short)(-1)), Browsable(true)]
    public new bool SizeGrip
    {
      get { return base.SizeGrip;  }
      // The In attribute on the setter's value parameter affects only interop marshaling, so
      // managed callers see a plain assignment. HelpContext and Constraints use it the same way.
      [param: In]
      set { base.SizeGrip = value;  }
    }

    [DefaultValue((short)(-1)), Browsable(true)]
    public new bool OldStyle
    {
      get { return base.OldStyle;  }
      set { base.OldStyle = value;  }
    }
    
    [DefaultValue((short)(-1)), Browsable(true)]
    public new bool AutoSizeLastPanel
    {
      get { return base.AutoSizeLastPanel;  }
      set { base.AutoSizeLastPanel = value;  }
    }
    
    /// <summary>
    /// This default is an int 0, while the neighbouring defaults are given as shorts.
    /// </summary>
    [DefaultValue(0), Browsable(true)]
    public new int ControlGap
    {
      get { return base.ControlGap;  }
      set { base.ControlGap = value;  }
    }
    
    /// <summary>
    /// The setter hands the collection straight to the base property. How it is taken over or
    /// copied is decided there.
    /// </summary>
    [Browsable(true)]
    public new TLMDStatusPanels Panels
    {
      get { return base.Panels;  }
      set { base.Panels = value;  }
    }
    
    /// <summary>
    /// Synchronized makes each accessor hold the lock on this instance while it forwards, so reads
    /// and writes of the handler made through this property run one at a time. Every event property
    /// in this class follows the same pattern.
    /// </summary>
    public new TLMDOwnerDrawPanel OnOwnerDrawPanel
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnOwnerDrawPanel;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnOwnerDrawPanel = value;  }
    }
    
    public new TLMDOnPanelClick OnPanelClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnPanelClick;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnPanelClick = value;  }
    }
    
    /// <summary>
    /// Carries no DefaultValue, like Bevel, Font3D, SimpleText and Panels.
    /// </summary>
    [Browsable(true)]
    public new int ValidationPanelNumber
    {
      get { return base.ValidationPanelNumber;  }
      set { base.ValidationPanelNumber = value;  }
    }

    [Browsable(true)]
    public new ZALNETOR.Vcl.TLMDBevel Bevel
    {
      get { return base.Bevel;  }
      set { base.Bevel = value;  }
    }
    
    [DefaultValue((short)(-1)), Browsable(true)]
    public new bool CtlXP
    {
      get { return base.CtlXP;  }
      set { base.CtlXP = value;  }
    }
    
    [DefaultValue((short)0), Browsable(true)]
    public new Borland.Vcl.Controls.TAlign Align
    {
      get { return base.Align;  }
      set { base.Align = value;  }
    }
    
    /// <summary>
    /// Color, Font, HelpContext, Hint, ShowHint, Visible, Anchors and BiDiMode have no
    /// DefaultValue. Each is paired with a stored_ method that gives back whatever the base class
    /// answers.
    /// </summary>
    public new Borland.Vcl.Graphics.TColor Color
    {
      get { return base.Color;  }
      set { base.Color = value;  }
    }
    
    /// <summary>
    /// This method hides the base stored_Color. A call through a base-typed reference goes straight
    /// to the base version, which gives the same result because this one only delegates.
    /// </summary>
    public new bool stored_Color() { return base.stored_Color();  }
    
    [DefaultValue((short)0), Browsable(true)]
    public new Borland.Vcl.Controls.TCursor Cursor
    {
      get { return base.Cursor;  }
      set { base.Cursor = value;  }
    }
    
    [DefaultValue((short)0), Browsable(true)]
    public new Borland.Vcl.Controls.TDragMode DragMode
    {
      get { return base.DragMode;  }
      set { base.DragMode = value;  }
    }

    /// <summary>
    /// The drag cursor default is recorded as the short -12.
    /// </summary>
    [DefaultValue((short)(-12)), Browsable(true)]
    public new Borland.Vcl.Controls.TCursor DragCursor
    {
      get { return base.DragCursor;  }
      set { base.DragCursor = value;  }
    }
    
    public new Borland.Vcl.Graphics.TFont Font
    {
      get { return base.Font;  }
      set { base.Font = value;  }
    }
    
    public new bool stored_Font() { return base.stored_Font();  }
    
    /// <summary>
    /// Height, Left, Top and Width are browsable here and have no stored_ method in this class, so
    /// their storage is left wholly to the base class.
    /// </summary>
    [Browsable(true)]
    public new int Height
    {
      get { return base.Height;  }
      set { base.Height = value;  }
    }
    
    public new Borland.Vcl.Classes.THelpContext HelpContext
    {
      get { return base.HelpContext;  }
      [param: In]
      set { base.HelpContext = value;  }
    }
    
    public new bool stored_HelpContext() { return base.stored_HelpContext();  }
    
    public new string Hint
    {
      get { return base.Hint;  }
      set { base.Hint = value;  }
    }
    
    public new bool stored_Hint() { return base.stored_Hint();  }
    
    [Browsable(true)]
    public new int Left
    {
      get { return base.Left;  }
      set { base.Left = value;  }
    }
    
    /// <summary>
    /// Unlike ParentFont and ParentBiDiMode, this default is the short 0.
    /// </summary>
    [DefaultValue((short)0), Browsable(true)]
    public new bool ParentColor
    {
      get { return base.ParentColor;  }
      set { base.ParentColor = value;  }
    }
    
    [DefaultValue((short)(-1)), Browsable(true)]
    public new bool ParentFont
    {
      get { return base.ParentFont;  }
      set { base.ParentFont = value;  }
    }

    [Browsable(true)]
    public new Borland.Vcl.Menus.TPopupMenu PopupMenu
    {
      get { return base.PopupMenu;  }
      set { base.PopupMenu = value;  }
    }
    
    public new bool ShowHint
    {
      get { return base.ShowHint;  }
      set { base.ShowHint = value;  }
    }
    
    public new bool stored_ShowHint() { return base.stored_ShowHint();  }
    
    [Browsable(true)]
    public new int Top
    {
      get { return base.Top;  }
      set { base.Top = value;  }
    }
    
    public new bool Visible
    {
      get { return base.Visible;  }
      set { base.Visible = value;  }
    }
    
    public new bool stored_Visible() { return base.stored_Visible();  }
    
    [Browsable(true)]
    public new int Width
    {
      get { return base.Width;  }
      set { base.Width = value;  }
    }
    
    public new Borland.Vcl.Classes.TNotifyEvent OnClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnClick;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnClick = value;  }
    }
    
    /// <summary>
    /// This is the only stored_ method in the class marked Synchronized, so it takes the same
    /// instance lock as the OnClick accessors.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new bool stored_OnClick() { return base.stored_OnClick();  }
    
    public new Borland.Vcl.Classes.TNotifyEvent OnDblClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnDblClick;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnDblClick = value;  }
    }

    public new Borland.Vcl.Controls.TDragDropEvent OnDragDrop
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnDragDrop;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnDragDrop = value;  }
    }

    public new Borland.Vcl.Controls.TDragOverEvent OnDragOver
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnDragOver;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnDragOver = value;  }
    }
    
    public new Borland.Vcl.Controls.TEndDragEvent OnEndDrag
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnEndDrag;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnEndDrag = value;  }
    }
    
    public new Borland.Vcl.Controls.TMouseEvent OnMouseDown
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnMouseDown;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseDown = value;  }
    }

    public new Borland.Vcl.Controls.TMouseMoveEvent OnMouseMove
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnMouseMove;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseMove = value;  }
    }

    public new Borland.Vcl.Controls.TMouseEvent OnMouseUp
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnMouseUp;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseUp = value;  }
    }

    public new Borland.Vcl.Classes.TNotifyEvent OnResize
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnResize;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnResize = value;  }
    }

    public new Borland.Vcl.Controls.TStartDragEvent OnStartDrag
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnStartDrag;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnStartDrag = value;  }
    }
    
    public new Borland.Vcl.Controls.TAnchors Anchors
    {
      get { return base.Anchors;  }
      set { base.Anchors = value;  }
    }
    
    public new bool stored_Anchors() { return base.stored_Anchors();  }

    [Browsable(true)]
    public new Borland.Vcl.Controls.TSizeConstraints Constraints
    {
      get { return base.Constraints;  }
      [param: In]
      set { base.Constraints = value;  }
    }
    
    [DefaultValue((short)0), Browsable(true)]
    public new Borland.Vcl.Controls.TDragKind DragKind
    {
      get { return base.DragKind;  }
      set { base.DragKind = value;  }
    }
    
    public new Borland.Vcl.Classes.TBiDiMode BiDiMode
    {
      get { return base.BiDiMode;  }
      set { base.BiDiMode = value;  }
    }
    
    public new bool stored_BiDiMode() { return base.stored_BiDiMode();  }
    
    [DefaultValue((short)(-1)), Browsable(true)]
    public new bool ParentBiDiMode
    {
      get { return base.ParentBiDiMode;  }
      set { base.ParentBiDiMode = value;  }
    }

    /// <summary>
    /// OnEndDock uses TEndDragEvent, the same delegate type as OnEndDrag.
    /// </summary>
    public new Borland.Vcl.Controls.TEndDragEvent OnEndDock
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnEndDock;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnEndDock = value;  }
    }
    
    public new Borland.Vcl.Controls.TStartDockEvent OnStartDock
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnStartDock;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnStartDock = value;  }
    }
    
    public new Borland.Vcl.Controls.TContextPopupEvent OnContextPopup
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnContextPopup;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnContextPopup = value;  }
    }
    
    public new Borland.Vcl.Controls.TMouseActivateEvent OnMouseActivate
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { return base.OnMouseActivate;  }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseActivate = value;  }
    }

    static TLMDStatusBar()
    {
      // Forces the static constructor of ZALNETOR.Vcl.Units.ZALNETORStatusBar to run before this
      // type is first used.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORStatusBar).TypeHandle);
    }
    
    #region Create
    /// <summary>
    /// Adds nothing to the base construction, so every initial value comes from
    /// TLMDCustomStatusBar.
    /// </summary>
    public TLMDStatusBar(Component aOwner): base(aOwner)
    {}
    #endregion

  }
  #endregion


  #endregion

}
