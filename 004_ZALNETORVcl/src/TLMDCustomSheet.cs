/*
 * Defines a panel-based page that belongs to a sheet control and keeps that control's page list in
 * step with its own state. Assigning SheetControl removes the sheet from its old control and
 * inserts it into the new one, and PageIndex reads and moves its position in the control's FPages
 * list. Changing Included either signals the control or asks it for another active sheet, but only
 * at run time. The theme flag FXP is copied from the owning control after loading and on theme
 * changes. Most other members re-expose inherited properties and handlers to set their designer
 * visibility and defaults.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;

namespace ZALNETOR.Vcl
{
  [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomSheetControl")]
  public class TLMDCustomSheet : TLMDCustomPanelFill
  {

    /// <summary>
    /// Message id that DoThemeChanged passes to NotifyControls so that child controls also react to
    /// the theme change.
    /// </summary>
    private const ushort CM_THEMECHANGED = 45270;

    /// <summary>
    /// Owning sheet control, or null while the sheet is detached. Set only through SetSheetControl
    /// so that the control's page list and this field agree.
    /// </summary>
    internal TLMDCustomSheetControl FSheetControl;
    /// <summary>
    /// Starts true in the constructor. When false at run time, the sheet gives up active status
    /// through SetInclude.
    /// </summary>
    internal bool FInclude;
    /// <summary>
    /// Each of these fields holds at most one handler, because the event add accessors below
    /// overwrite it.
    /// </summary>
    internal TNotifyEvent FOnBeforeShowPage;
    internal TNotifyEvent FOnAfterShowPage;
    internal TLMDStandardEvent FOnNextPage;
    internal string FDescription;

    /// <summary>
    /// Re-assigning the same control does nothing. Otherwise the sheet is removed from the old
    /// control and then inserted into the new one, and only after that is the field updated.
    /// Passing null just detaches the sheet.
    /// </summary>
    internal void SetSheetControl(TLMDCustomSheetControl aValue) {
      if (!(Object.Equals(FSheetControl, aValue))) {
        if ((FSheetControl != null)) {
          FSheetControl.RemovePage(this);
        }
        if ((aValue != null)) {
          aValue.InsertPage(this, true);
        }
        FSheetControl = aValue;
      }
    }

    /// <summary>
    /// Only a real change of value has any effect, and at design time or without a control only the
    /// field is stored.
    /// </summary>
    internal void SetInclude(bool aValue) {
      if ((FInclude != aValue)) {
        FInclude = aValue;
        if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) 
                    && ((FSheetControl != null))) {
          // Re-including a sheet only asks the control to refresh through DoChange. The sheet does
          // not become active by itself.
          if (FInclude) {
            FSheetControl.DoChange();
          }
          else if (((Object.Equals(FSheetControl.ActiveSheet, this) && !FInclude))) {
            FSheetControl.ActiveSheet = FSheetControl.FindNewActiveSheet(this);
          }
        }
      }
    }

    /// <summary>
    /// Hands the current and target positions to the control's MovePage. On a detached sheet the
    /// new value is silently ignored.
    /// </summary>
    internal void SetPageIndex(int aValue) {
      if ((FSheetControl != null)) {
        FSheetControl.MovePage(this.PageIndex, aValue);
      }
    }

    /// <summary>
    /// Returns -1 when there is no sheet control. Otherwise it returns the sheet's position in the
    /// control's FPages list.
    /// </summary>
    internal int GetPageIndex() {
      int result = -1;
      if ((FSheetControl != null)) {
        result = FSheetControl.FPages.IndexOf(this);
      }
      return result;
    }

    /// <summary>
    /// The XP flag is copied from the control before CheckOpaqueState runs, so the opacity check
    /// sees the control's current theme setting. Without a control, the sheet keeps its existing
    /// FXP.
    /// </summary>
    protected internal override void DoThemeChanged() {
      if ((FSheetControl != null)) {
        this.FXP = FSheetControl.CtlXP;
      }
      CheckOpaqueState();
      NotifyControls(CM_THEMECHANGED);
    }

    protected internal override bool ControlSupportsXP() {
      bool result = true;
      return result;
    }

    /// <summary>
    /// Copies the control's CtlXP only after base loading has finished, so a theme flag read from
    /// the stream is replaced by the owning control's flag.
    /// </summary>
    protected internal override void Loaded() {
      base.Loaded();
      if ((FSheetControl != null)) {
        this.FXP = FSheetControl.CtlXP;
      }
    }

    /// <summary>
    /// When the stream parent is a sheet control, the sheet attaches itself through the
    /// SheetControl setter, so a loaded page is inserted into that control's page list.
    /// </summary>
    protected internal override void ReadState(TReader Reader) {
      base.ReadState(Reader);
      if ((Reader.Parent is TLMDCustomSheetControl)) {
        this.SheetControl = (Reader.Parent as TLMDCustomSheetControl);
      }
    }

    [SpecialName()]
    protected internal bool get_Visible() {
      bool result = this.Visible;
      return result;
    }

    [SpecialName()]
    protected internal void set_Visible(bool Value) {
      this.Visible = Value;
    }

    protected internal bool stored_Visible() {
      bool result = base.stored_Visible();
      return result;
    }

    /// <summary>
    /// Sets the sheet up to host child controls and take double clicks, marks it csNoDesignVisible,
    /// fills its parent's client area and counts it as included. It starts hidden.
    /// </summary>
    public TLMDCustomSheet(Component AOwner)
                : base(AOwner) {
      this.ControlStyle = (this.ControlStyle | TControlStyle.csAcceptsControls | TControlStyle.csDoubleClicks | TControlStyle.csNoDesignVisible);
      this.Align = TAlign.alClient;
      FInclude = true;
      base.Visible = false;
    }

    /// <summary>
    /// Detaching first removes the sheet from its control's page list before base teardown. The
    /// Disposed_ flag makes any later call do nothing.
    /// </summary>
    public override void Destroy() {
      if (!(Disposed_)) {
        this.SheetControl = null;
        base.Destroy();
        Disposed_ = true;
      }
    }

    [Browsable(false)]
    public TLMDCustomSheetControl SheetControl {
      get {
        TLMDCustomSheetControl result = FSheetControl;
        return result;
      }
      // Routes through SetSheetControl, so the assignment also updates both controls' page lists.
      set {
        SetSheetControl(value);
      }
    }

    [Browsable(false)]
    public new TAlign Align {
      [SpecialName()]
      get {
        TAlign result = base.Align;
        return result;
      }
      [SpecialName()]
      set {
        base.Align = value;
      }
    }

    /// <summary>
    /// Reading this returns the stored flag. Setting it may change the control's active sheet, as
    /// described in SetInclude.
    /// </summary>
    [Browsable(false)]
    public bool Included {
      get {
        bool result = FInclude;
        return result;
      }
      set {
        SetInclude(value);
      }
    }

    [SpecialName()]
    public string About {
      [return: ZALNETOR.Vcl.TLMDAboutVarAttribute()]
      get {
        string result = base.About;
        return result;
      }
      [SpecialName()]
      [param: ZALNETOR.Vcl.TLMDAboutVarAttribute()]
      set {
        base.About = value;
      }
    }

    public bool stored_About() {
      bool result = base.stored_About();
      return result;
    }

    [BrowsableAttribute(true)]
    public new TLMDBevel Bevel {
      get {
        TLMDBevel result = base.Bevel;
        return result;
      }
      set {
        base.Bevel = value;
      }
    }

    [SpecialName()]
    [BrowsableAttribute(true)]
    public new string Caption {
      [return: TCaptionAttribute()]
      get {
        string result = base.Caption;
        return result;
      }
      [SpecialName()]
      [param: TCaptionAttribute()]
      set {
        base.Caption = value;
      }
    }

    public bool stored_Caption() {
      bool result = base.stored_Caption();
      return result;
    }

    /// <summary>
    /// Plain text storage. Setting it triggers no repaint or notification.
    /// </summary>
    [BrowsableAttribute(true)]
    public string Description {
      get {
        string result = FDescription;
        return result;
      }
      set {
        FDescription = value;
      }
    }

    /// <summary>
    /// Derived on each read rather than stored, so it tracks moves made through the control as
    /// well.
    /// </summary>
    [SpecialName()]
    public int PageIndex {
      get {
        int result = this.GetPageIndex();
        return result;
      }
      [SpecialName()]
      set {
        this.SetPageIndex(value);
      }
    }

    /// <summary>
    /// Always false, so the index is never written when the sheet is saved. The value read back
    /// comes from the sheet's place in the control's page list.
    /// </summary>
    public bool stored_PageIndex() {
      bool result = false;
      return result;
    }

    /// <summary>
    /// Like the other Synchronized accessors, this locks on the instance while it reads or writes
    /// the handler field.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnBeforeShowPage() {
      TNotifyEvent result = FOnBeforeShowPage;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnBeforeShowPage(TNotifyEvent Value) {
      FOnBeforeShowPage = Value;
    }

    /// <summary>
    /// Adding a handler replaces any previous one instead of chaining it. Removing clears the field
    /// only when the given handler is the one stored, so removing any other handler has no effect.
    /// </summary>
    public event TNotifyEvent OnBeforeShowPage {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        set_OnBeforeShowPage(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        if (Object.Equals(FOnBeforeShowPage, value)) {
          set_OnBeforeShowPage(null);
        }
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnAfterShowPage() {
      TNotifyEvent result = FOnAfterShowPage;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnAfterShowPage(TNotifyEvent Value) {
      FOnAfterShowPage = Value;
    }

    /// <summary>
    /// Follows the same single-handler rule as OnBeforeShowPage: the last handler added wins, and
    /// removal clears the field only when it matches.
    /// </summary>
    public event TNotifyEvent OnAfterShowPage {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        set_OnAfterShowPage(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        if (Object.Equals(FOnAfterShowPage, value)) {
          set_OnAfterShowPage(null);
        }
      }
    }

    /// <summary>
    /// Like the other re-declared properties, this one only forwards to the inherited member. The
    /// attributes it carries set its Browsable state and, for some members, its DefaultValue.
    /// </summary>
    [SpecialName()]
    [BrowsableAttribute(true)]
    public new TColor Color {
      get {
        TColor result = base.Color;
        return result;
      }
      [SpecialName()]
      set {
        base.Color = value;
      }
    }

    public bool stored_Color() {
      bool result = base.stored_Color();
      return result;
    }

    /// <summary>
    /// The DefaultValue attribute lets the designer leave the default value out of the stream. The
    /// getter and setter themselves add no logic.
    /// </summary>
    [BrowsableAttribute(true), 
    DefaultValue((short)(-12))]
    public new TCursor DragCursor {
      get {
        TCursor result = base.DragCursor;
        return result;
      }
      set {
        base.DragCursor = value;
      }
    }

    [DefaultValue((short)0), 
    BrowsableAttribute(true)]
    public new TDragMode DragMode {
      get {
        TDragMode result = base.DragMode;
        return result;
      }
      set {
        base.DragMode = value;
      }
    }

    [SpecialName()]
    [BrowsableAttribute(true)]
    public new bool Enabled {
      [SpecialName()]
      get {
        bool result = base.Enabled;
        return result;
      }
      [SpecialName()]
      set {
        base.Enabled = value;
      }
    }

    public bool stored_Enabled() {
      bool result = base.stored_Enabled();
      return result;
    }

    [BrowsableAttribute(true)]
    [SpecialName()]
    public new TFont Font {
      get {
        TFont result = base.Font;
        return result;
      }
      set {
        base.Font = value;
      }
    }

    public bool stored_Font() {
      bool result = base.stored_Font();
      return result;
    }

    [BrowsableAttribute(true), 
    DefaultValue((short)(-1))]
    public new bool ParentBackground {
      get {
        bool result = base.ParentBackground;
        return result;
      }
      set {
        base.ParentBackground = value;
      }
    }

    [BrowsableAttribute(true), 
    DefaultValue((short)0)]
    public new bool ParentColor {
      get {
        bool result = base.ParentColor;
        return result;
      }
      set {
        base.ParentColor = value;
      }
    }

    [DefaultValue((short)(-1)), 
    BrowsableAttribute(true)]
    public new bool ParentFont {
      get {
        bool result = base.ParentFont;
        return result;
      }
      set {
        base.ParentFont = value;
      }
    }

    [BrowsableAttribute(true), 
    DefaultValue((short)(-1))]
    public new bool ParentShowHint {
      get {
        bool result = base.ParentShowHint;
        return result;
      }
      set {
        base.ParentShowHint = value;
      }
    }

    [BrowsableAttribute(true)]
    public new TPopupMenu PopupMenu {
      get {
        TPopupMenu result = base.PopupMenu;
        return result;
      }
      set {
        base.PopupMenu = value;
      }
    }

    [SpecialName()]
    [BrowsableAttribute(true)]
    public new bool ShowHint {
      [SpecialName()]
      get {
        bool result = base.ShowHint;
        return result;
      }
      [SpecialName()]
      set {
        base.ShowHint = value;
      }
    }

    public bool stored_ShowHint() {
      bool result = base.stored_ShowHint();
      return result;
    }

    /// <summary>
    /// These accessor pairs forward to the inherited handler properties. They add instance locking
    /// through the Synchronized attribute and nothing more.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnClick() {
      TNotifyEvent result = base.OnClick;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnClick(TNotifyEvent Value) {
      base.OnClick = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new bool stored_OnClick() {
      bool result = base.stored_OnClick();
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnDblClick() {
      TNotifyEvent result = base.OnDblClick;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnDblClick(TNotifyEvent Value) {
      base.OnDblClick = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TDragDropEvent get_OnDragDrop() {
      TDragDropEvent result = base.OnDragDrop;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnDragDrop(TDragDropEvent Value) {
      base.OnDragDrop = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TDragOverEvent get_OnDragOver() {
      TDragOverEvent result = base.OnDragOver;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnDragOver(TDragOverEvent Value) {
      base.OnDragOver = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TEndDragEvent get_OnEndDrag() {
      TEndDragEvent result = base.OnEndDrag;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnEndDrag(TEndDragEvent Value) {
      base.OnEndDrag = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnEnter() {
      TNotifyEvent result = base.OnEnter;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnEnter(TNotifyEvent Value) {
      base.OnEnter = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnExit() {
      TNotifyEvent result = base.OnExit;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnExit(TNotifyEvent Value) {
      base.OnExit = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TMouseEvent get_OnMouseDown() {
      TMouseEvent result = base.OnMouseDown;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnMouseDown(TMouseEvent Value) {
      base.OnMouseDown = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TMouseMoveEvent get_OnMouseMove() {
      TMouseMoveEvent result = base.OnMouseMove;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnMouseMove(TMouseMoveEvent Value) {
      base.OnMouseMove = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TMouseEvent get_OnMouseUp() {
      TMouseEvent result = base.OnMouseUp;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnMouseUp(TMouseEvent Value) {
      base.OnMouseUp = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TStartDragEvent get_OnStartDrag() {
      TStartDragEvent result = base.OnStartDrag;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnStartDrag(TStartDragEvent Value) {
      base.OnStartDrag = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TContextPopupEvent get_OnContextPopup() {
      TContextPopupEvent result = base.OnContextPopup;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnContextPopup(TContextPopupEvent Value) {
      base.OnContextPopup = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TMouseActivateEvent get_OnMouseActivate() {
      TMouseActivateEvent result = base.OnMouseActivate;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnMouseActivate(TMouseActivateEvent Value) {
      base.OnMouseActivate = Value;
    }

    /// <summary>
    /// Forces the class constructor of the ZALNETORCustomSheetControl unit type to run before this
    /// class is first used.
    /// </summary>
    static TLMDCustomSheet() {
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomSheetControl).TypeHandle);
    }

    [BrowsableAttribute(true), 
    DefaultValue((short)0)]
    public new TDragKind DragKind {
      get {
        TDragKind result = base.DragKind;
        return result;
      }
      set {
        base.DragKind = value;
      }
    }

    [SpecialName()]
    [BrowsableAttribute(true)]
    public new TBiDiMode BiDiMode {
      [SpecialName()]
      get {
        TBiDiMode result = base.BiDiMode;
        return result;
      }
      [SpecialName()]
      set {
        base.BiDiMode = value;
      }
    }

    /// <summary>
    /// Defers to the base decision about whether BiDiMode is written when the sheet is saved.
    /// </summary>
    public bool stored_BiDiMode() {
      bool result = base.stored_BiDiMode();
      return result;
    }

    [BrowsableAttribute(true), 
    DefaultValue((short)(-1))]
    public new bool ParentBiDiMode {
      get {
        bool result = base.ParentBiDiMode;
        return result;
      }
      set {
        base.ParentBiDiMode = value;
      }
    }

    /// <summary>
    /// These dock handler accessors forward to the inherited properties while holding the instance
    /// lock.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TEndDragEvent get_OnEndDock() {
      TEndDragEvent result = base.OnEndDock;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnEndDock(TEndDragEvent Value) {
      base.OnEndDock = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TStartDockEvent get_OnStartDock() {
      TStartDockEvent result = base.OnStartDock;
      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnStartDock(TStartDockEvent Value) {
      base.OnStartDock = Value;
    }
  }
}
