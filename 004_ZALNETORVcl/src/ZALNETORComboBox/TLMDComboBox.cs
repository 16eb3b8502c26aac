/*
 * Exposes a combo-box control in which every property, stored_ query and event passes straight
 * through to the member of the same name on TLMDCustomComboBox. The class declares no fields, so
 * all state lives in the base. Members are redeclared with new, and many carry Browsable and
 * DefaultValue attributes, so component designers list them and compare their current values with
 * the stated defaults. Several properties that have no DefaultValue are paired with a stored_
 * method that returns the base's answer. Event add and remove accessors call the base event, so
 * handlers attached through either type end up in the same base storage.
 */
using System.ComponentModel;
using Borland.Vcl;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORCustomComboBox;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Variants;

namespace ZALNETOR.Vcl.ZALNETORComboBox
{
  // ***********************************************************************
  /// <summary>
  ///    standard TComboBox with a little bit more Properties/Behavior.
  /// </summary>
  /// <seealso cref="TLMDCustomComboBox.TLMDCustomComboBox"/>
  public partial class TLMDComboBox : TLMDCustomComboBox
  {

    /// <summary>
    /// Passes the owner to the base constructor and does nothing else. Every initial value,
    /// including those the DefaultValue attributes below describe, is whatever the base constructor
    /// assigns.
    /// </summary>
    public TLMDComboBox(Component aOwner)
      : base(aOwner)
    {
    }

    // ***********************************************************************
    [TLMDAboutVar]
    public new string About { get { return base.About; }
      // About is redeclared with new rather than overridden. Code that holds a TLMDCustomComboBox
      // reference binds to the base property, and code that holds a TLMDComboBox reference binds
      // here. Both reach the same value, because this setter only forwards.
      set { base.About = value; } }

    // ***********************************************************************
    public new bool stored_About() { return base.stored_About(); }

    // ***********************************************************************
    public new TColor Color { get { return base.Color; }
      // Color has no DefaultValue attribute. Instead, the stored_Color method below returns
      // whatever the base reports for it.
      set { base.Color = value; } }

    // ***********************************************************************
    public new bool stored_Color() { return base.stored_Color(); }

    // ***********************************************************************
    public new bool Ctl3D { get { return base.Ctl3D; }
      // Ctl3D and ParentCtl3D, further down, are separate forwards. Any coupling between them,
      // such as one setting the other, happens inside the base setters and not here.
      set { base.Ctl3D = value; } }

    // ***********************************************************************
    public new bool stored_Ctl3D() { return base.stored_Ctl3D(); }

    // ***********************************************************************
    [DefaultValue(true)]
    [Browsable(true)]
    public new bool CtlXP { get { return base.CtlXP; } set { base.CtlXP = value; } }

    // ***********************************************************************
    [DefaultValue((short)0)]
    [Browsable(true)]
		public new TCursor Cursor { get { return base.Cursor; } set { base.Cursor = value; } }


    // ***********************************************************************
    [DefaultValue((short)(-12))]
    [Browsable(true)]
		public new TCursor DragCursor { get { return base.DragCursor; } set { base.DragCursor = value; } }


    // ***********************************************************************
    [DefaultValue(TDragMode.dmManual)]
    [Browsable(true)]
		public new TDragMode DragMode { get { return base.DragMode; } set { base.DragMode = value; } }

    // ***********************************************************************
    [DefaultValue(8)]
    [Browsable(true)]
    public new int DropDownCount { get { return base.DropDownCount; } set { base.DropDownCount = value; } }

    // ***********************************************************************
    [DefaultValue(0)]
    [Browsable(true)]
    public new int DropDownWidth { get { return base.DropDownWidth; } set { base.DropDownWidth = value; } }

    // ***********************************************************************
    public new bool Enabled { get { return base.Enabled; } set { base.Enabled = value; } }

    // ***********************************************************************
    public new bool stored_Enabled() { return base.stored_Enabled(); }

    // ***********************************************************************
    [Browsable(true)]
    [DefaultValue(false)]
    public new bool Flat { get { return base.Flat; } set { base.Flat = value; } }

    // ***********************************************************************
    [Browsable(true)]
    public new TWinControl FocusControl { get { return base.FocusControl; } set { base.FocusControl = value; } }

    // ***********************************************************************
    public new TFont Font { get { return base.Font; } set { base.Font = value; } }

    // ***********************************************************************
    public new bool stored_Font() { return base.stored_Font(); }

    // ***********************************************************************
    [Browsable(true)]
    public new int Height { get { return base.Height; } set { base.Height = value; } }

    // ***********************************************************************
    public new THelpContext HelpContext { get { return base.HelpContext; } set { base.HelpContext = value; } }

    // ***********************************************************************
    public new bool stored_HelpContext() { return base.stored_HelpContext(); }

    // ***********************************************************************
    public new string Hint { get { return base.Hint; } set { base.Hint = value; } }

    // ***********************************************************************
    public new bool stored_Hint() { return base.stored_Hint(); }

    // ***********************************************************************
    [DefaultValue(TImeMode.imDontCare)]
    [Browsable(true)]
		public new TImeMode ImeMode { get { return base.ImeMode; } set { base.ImeMode = value; } }

    // ***********************************************************************
    [Browsable(true)]
    [TImeName]
		public new string ImeName { get { return base.ImeName; } set { base.ImeName = value; } }

    // ***********************************************************************
    [Browsable(true)]
    public new int ItemHeight { get { return base.ItemHeight; } set { base.ItemHeight = value; } }

    // ***********************************************************************
    [Browsable(true)]
    public new TStrings Items { get { return base.Items; } set { base.Items = value; } }

    // ***********************************************************************
    [DefaultValue(1500)]
    [Browsable(true)]
    public new int Interval { get { return base.Interval; } set { base.Interval = value; } }

    // ***********************************************************************
    [Browsable(true)]
    public new int Left { get { return base.Left; } set { base.Left = value; } }

    // ***********************************************************************
    [DefaultValue(0)]
    [Browsable(true)]
    public new int MaxLength { get { return base.MaxLength; } set { base.MaxLength = value; } }

    // ***********************************************************************
    [DefaultValue(false)]
    [Browsable(true)]
    public new bool MRUList { get { return base.MRUList; } set { base.MRUList = value; } }

    // ***********************************************************************
    [DefaultValue(5)]
    [Browsable(true)]
    public new int MRUMax { get { return base.MRUMax; } set { base.MRUMax = value; } }

    // ***********************************************************************
    public new string Name { get { return base.Name; }
      // Nothing here checks the new name. Rejecting an empty, invalid or duplicate name is left
      // entirely to the base setter.
      set { base.Name = value; } }

    // ***********************************************************************
    public new bool stored_Name() { return base.stored_Name(); }

    // ***********************************************************************
    [DefaultValue(false)]
    [Browsable(true)]
    public new bool ParentColor { get { return base.ParentColor; }
      // Designers compare ParentColor against the false in the attribute above. A true value
      // counts as changed from the default, whatever value the base constructor actually set.
      set { base.ParentColor = value; } }

    // ***********************************************************************
    [DefaultValue(true)]
    [Browsable(true)]
    public new bool ParentCtl3D { get { return base.ParentCtl3D; }
      set { base.ParentCtl3D = value; } }

    // ***********************************************************************
    [DefaultValue(true)]
    [Browsable(true)]
    public new bool ParentFont { get { return base.ParentFont; }
      // ParentFont, like ParentCtl3D and ParentShowHint, states true as its default, so only an
      // explicit false shows as non-default. The related Font property has no attribute and relies
      // on stored_Font instead.
      set { base.ParentFont = value; } }

    // ***********************************************************************
    [DefaultValue(true)]
    [Browsable(true)]
    public new bool ParentShowHint { get { return base.ParentShowHint; }
      // ParentShowHint sits beside ShowHint below. ShowHint has a stored_ShowHint forward, and
      // neither forward changes the other here.
      set { base.ParentShowHint = value; } }

    // ***********************************************************************
    [Browsable(true)]
    public new TPopupMenu PopupMenu { get { return base.PopupMenu; } set { base.PopupMenu = value; } }

    // ***********************************************************************
    [DefaultValue(false)]
    [Browsable(true)]
    public new bool Search { get { return base.Search; } set { base.Search = value; } }

    // ***********************************************************************
    public new bool ShowHint { get { return base.ShowHint; }
      // Like Enabled, Hint and Visible, ShowHint has no DefaultValue and has a matching stored_
      // forward to the base.
      set { base.ShowHint = value; } }

    // ***********************************************************************
    public new bool stored_ShowHint() { return base.stored_ShowHint(); }

    // ***********************************************************************
    [DefaultValue(false)]
    [Browsable(true)]
    public new bool Sorted { get { return base.Sorted; } set { base.Sorted = value; } }

    // ***********************************************************************
    [DefaultValue(TComboBoxStyle.csDropDown)]
    [Browsable(true)]
		public new TComboBoxStyle Style { get { return base.Style; } set { base.Style = value; } }

    // ***********************************************************************
    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public new TTabOrder TabOrder { get { return base.TabOrder; } set { base.TabOrder = value; } }

    // ***********************************************************************
    [DefaultValue(true)]
    [Browsable(true)]
    public new bool TabStop { get { return base.TabStop; } set { base.TabStop = value; } }

    // ***********************************************************************
    [Browsable(true)]
    [Variant]
    public new object Tag { get { return base.Tag; } set { base.Tag = (int)value; } }

    // ***********************************************************************
    [Browsable(true)]
    [TCaption]
    public new string Text { get { return base.Text; } set { base.Text = value; } }

    // ***********************************************************************
    [Browsable(true)]
    public new int Top { get { return base.Top; } set { base.Top = value; } }

    // ***********************************************************************
    [DefaultValue(false)]
    [Browsable(true)]
    public new bool UseGlobalTimer { get { return base.UseGlobalTimer; } set { base.UseGlobalTimer = value; } }

    // ***********************************************************************
    public new bool Visible { get { return base.Visible; }
      // Showing or hiding the control is whatever the base setter does with the value. The
      // stored_Visible method below repeats the base's own answer.
      set { base.Visible = value; } }

    // ***********************************************************************
    public new bool stored_Visible() { return base.stored_Visible(); }

    // ***********************************************************************
    [Browsable(true)]
    public new int Width { get { return base.Width; } set { base.Width = value; } }

    // ***********************************************************************
    public event TNotifyEvent OnChange
    {
      // The handler is added through the base's OnChange. Its storage, and the moment it fires,
      // are decided by the base, and a handler added through a TLMDCustomComboBox reference lands
      // in the same place.
      add { base.OnChange += value; }
      // Removal also goes through the base event. A handler attached through either type can
      // therefore be detached through either.
      remove { base.OnChange -= value; }
    }

    // ***********************************************************************
    public event TNotifyEvent OnClick
    {
      // Of the events in this class, only OnClick is paired with a stored_ forward,
      // stored_OnClick, just below the event.
      add { base.OnClick += value; }
      remove { base.OnClick -= value; }
    }

    // ***********************************************************************
    public new bool stored_OnClick() { return base.stored_OnClick(); }

    // ***********************************************************************
    public event TContextPopupEvent OnContextPopup
    {
      // The handler type is TContextPopupEvent. A delegate of any other event type declared here
      // cannot be added to it.
      add { base.OnContextPopup += value; }
      remove { base.OnContextPopup -= value; }
    }

    // ***********************************************************************
    public event TNotifyEvent OnCloseUp
    {
      // OnCloseUp forwards like the rest. When it is raised relative to OnDropDown or OnSelect
      // depends only on the base.
      add { base.OnCloseUp += value; }
      remove { base.OnCloseUp -= value; }
    }

    // ***********************************************************************
    public event TNotifyEvent OnDblClick
    {
      add { base.OnDblClick += value; }
      remove { base.OnDblClick -= value; }
    }

    // ***********************************************************************
    public event TDragDropEvent OnDragDrop
    {
      // OnDragDrop and OnDragOver use different delegate types, TDragDropEvent and TDragOverEvent.
      // A single handler method can serve both only if its signature fits each type.
      add { base.OnDragDrop += value; }
      remove { base.OnDragDrop -= value; }
    }

    // ***********************************************************************
    public event TDragOverEvent OnDragOver
    {
      add { base.OnDragOver += value; }
      remove { base.OnDragOver -= value; }
    }

    // ***********************************************************************
    public event TDrawItemEvent OnDrawItem
    {
      // OnDrawItem and OnMeasureItem below only forward. Whether the base ever raises them is not
      // decided in this class.
      add { base.OnDrawItem += value; }
      remove { base.OnDrawItem -= value; }
    }

    // ***********************************************************************
    public new event TNotifyEvent OnDropDown
    {
      // The new modifier on OnDropDown, OnEditClick and OnSelect only suppresses the compiler's
      // hiding warning. The events declared without it hide their base members just the same and
      // behave identically.
      add { base.OnDropDown += value; }
      remove { base.OnDropDown -= value; }
    }

    // ***********************************************************************
    public new event TNotifyEvent OnEditClick
    {
      // A handler attached here is the same delegate object the base holds for OnEditClick.
      // Removing it through the base type also detaches it from here.
      add { base.OnEditClick += value; }
      remove { base.OnEditClick -= value; }
    }

    // ***********************************************************************
    public event TEndDragEvent OnEndDrag
    {
      // TEndDragEvent is also the handler type of OnEndDock further down. One handler delegate can
      // therefore be attached to both events.
      add { base.OnEndDrag += value; }
      remove { base.OnEndDrag -= value; }
    }

    // ***********************************************************************
    public event TNotifyEvent OnEnter
    {
      add { base.OnEnter += value; }
      remove { base.OnEnter -= value; }
    }

    // ***********************************************************************
    public event TNotifyEvent OnExit
    {
      add { base.OnExit += value; }
      remove { base.OnExit -= value; }
    }

    // ***********************************************************************
    public event TKeyEvent OnKeyDown
    {
      // OnKeyDown and OnKeyUp share TKeyEvent, while OnKeyPress uses its own TKeyPressEvent type.
      add { base.OnKeyDown += value; }
      remove { base.OnKeyDown -= value; }
    }

    // ***********************************************************************
    public event TKeyPressEvent OnKeyPress
    {
      add { base.OnKeyPress += value; }
      remove { base.OnKeyPress -= value; }
    }

    // ***********************************************************************
    public event TKeyEvent OnKeyUp
    {
      add { base.OnKeyUp += value; }
      remove { base.OnKeyUp -= value; }
    }

    // ***********************************************************************
    public event TMeasureItemEvent OnMeasureItem
    {
      add { base.OnMeasureItem += value; }
      remove { base.OnMeasureItem -= value; }
    }

    // ***********************************************************************
    public event TMouseEvent OnMouseDown
    {
      // OnMouseDown and OnMouseUp share the TMouseEvent type. OnMouseMove takes TMouseMoveEvent
      // instead.
      add { base.OnMouseDown += value; }
      remove { base.OnMouseDown -= value; }
    }

    // ***********************************************************************
    public event TMouseMoveEvent OnMouseMove
    {
      add { base.OnMouseMove += value; }
      remove { base.OnMouseMove -= value; }
    }

    // ***********************************************************************
    public event TMouseEvent OnMouseUp
    {
      add { base.OnMouseUp += value; }
      remove { base.OnMouseUp -= value; }
    }

    // ***********************************************************************
    public new event TNotifyEvent OnSelect
    {
      // OnSelect is one of the three events declared with new. Its add and remove accessors still
      // forward exactly as the others do.
      add { base.OnSelect += value; }
      remove { base.OnSelect -= value; }
    }

    // ***********************************************************************
    public event TStartDragEvent OnStartDrag
    {
      add { base.OnStartDrag += value; }
      remove { base.OnStartDrag -= value; }
    }

    /// <summary>
    /// Anchors, Constraints, DragKind, BiDiMode and ParentBiDiMode, together with the two dock
    /// events, follow the same pattern without separator comments. Each has a forwarding property,
    /// a stored_ forward only where no fixed default is declared, and DefaultValue only where one
    /// is.
    /// </summary>
    public new TAnchors Anchors { get { return base.Anchors; } set { base.Anchors = value; } }
    /// <summary>
    /// The method returns the base's answer for Anchors unchanged. No extra condition is added
    /// here.
    /// </summary>
    public new bool stored_Anchors() { return base.stored_Anchors(); }

    /// <summary>
    /// The getter returns the base's constraints object, and the setter hands a replacement to the
    /// base. Whether the base keeps the assigned reference or copies its values is decided there.
    /// </summary>
    [Browsable(true)]
    public new TSizeConstraints Constraints { get { return base.Constraints; } set { base.Constraints = value; } }

    /// <summary>
    /// The designer treats dkDrag as the default, so any other drag kind shows as changed.
    /// </summary>
    [DefaultValue(TDragKind.dkDrag)]
    [Browsable(true)]
    public new TDragKind DragKind { get { return base.DragKind; } set { base.DragKind = value; } }

    /// <summary>
    /// BiDiMode has no DefaultValue attribute. Its stored_BiDiMode forward below decides through
    /// the base instead, just as the Parent/child pairs above do.
    /// </summary>
    public new TBiDiMode BiDiMode { get { return base.BiDiMode; } set { base.BiDiMode = value; } }
    public new bool stored_BiDiMode() { return base.stored_BiDiMode(); }

    /// <summary>
    /// ParentBiDiMode states true as its default, matching ParentFont, ParentCtl3D and
    /// ParentShowHint.
    /// </summary>
    [DefaultValue(true)]
    [Browsable(true)]
    public new bool ParentBiDiMode { get { return base.ParentBiDiMode; } set { base.ParentBiDiMode = value; } }

    /// <summary>
    /// OnEndDock is typed TEndDragEvent, the same delegate type as OnEndDrag. Each still forwards
    /// to its own separate base event.
    /// </summary>
    public event TEndDragEvent OnEndDock
    {
      add { base.OnEndDock += value; }
      remove { base.OnEndDock -= value; }
    }

    /// <summary>
    /// OnStartDock uses TStartDockEvent, unlike OnStartDrag's TStartDragEvent. A delegate built for
    /// one cannot be added to the other.
    /// </summary>
    public event TStartDockEvent OnStartDock
    {
      add { base.OnStartDock += value; }
      remove { base.OnStartDock -= value; }
    }

  }
}
