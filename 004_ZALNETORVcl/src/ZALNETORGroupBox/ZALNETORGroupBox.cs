/*
 * Publishes a group-box component whose members come from TLMDCustomGroupBox. Each property,
 * get_/set_ pair, stored_ check and event accessor is redeclared with new and forwards straight to
 * the base member, adding only designer metadata such as Browsable and DefaultValue. All state
 * therefore lives in the base class, so reading or writing through this type or through the base
 * type reaches the same values. The static constructor makes sure the shared Unit class is
 * initialized before the type is used, and the instance constructor only hands the owner to the
 * base.
 */
namespace ZALNETOR.Vcl.ZALNETORGroupBox;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORCustomGroupBox;
using ZALNETOR.Vcl.ZALNETORGroupBox;
using ZALNETOR.Vcl.ZALNETORTypes;

public partial class TLMDGroupBox : TLMDCustomGroupBox {
    /// <summary>
    /// Anchors is exposed as a get_/set_ method pair that reads and writes base.Anchors. Because
    /// these are declared with new rather than override, a call through a TLMDCustomGroupBox
    /// reference runs the base members instead. Both routes still touch the same underlying
    /// property.
    /// </summary>
    [SpecialName]
    public new TAnchors get_Anchors() {
        return base.Anchors;
    }
    
    [SpecialName]
    public new void set_Anchors(TAnchors Value) {
        base.Anchors = Value;
    }
    
    /// <summary>
    /// Returns whatever the base stored_Anchors check reports, so the rule for this control stays
    /// defined in one place, the base.
    /// </summary>
    public new bool stored_Anchors() {
        return base.stored_Anchors();
    }
    
    /// <summary>
    /// Browsable(true) makes the designer list AutoSize for this type. DefaultValue is metadata the
    /// designer compares the current value against; the setter never applies it, so the starting
    /// AutoSize still comes from the base.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short) 0)]
    public new bool AutoSize {
        get { return base.AutoSize; }
        set { base.AutoSize = value; }
    }
    
    /// <summary>
    /// The setter passes the caller's TSizeConstraints reference on to the base setter. The In
    /// attribute on its parameter is interop metadata and does not change what the setter does.
    /// </summary>
    [Browsable(true)]
    public new TSizeConstraints Constraints {
        get { return base.Constraints; }
        [param: In]
        set { base.Constraints = value; }
    }
    
    /// <summary>
    /// DockSite, DragKind and the docking event accessors below surface the base docking support
    /// without adding behaviour. Setting DockSite here is the same as setting it on the base.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short) 0)]
    public new bool DockSite {
        get { return base.DockSite; }
        set { base.DockSite = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) 0)]
    public new TDragKind DragKind {
        get { return base.DragKind; }
        set { base.DragKind = value; }
    }
    
    /// <summary>
    /// BiDiMode and ParentBiDiMode both forward to the base, so any interplay between the two is
    /// decided there; this type adds none.
    /// </summary>
    [SpecialName]
    public new TBiDiMode get_BiDiMode() {
        return base.BiDiMode;
    }
    
    [SpecialName]
    public new void set_BiDiMode(TBiDiMode Value) {
        base.BiDiMode = Value;
    }
    
    public new bool stored_BiDiMode() {
        return base.stored_BiDiMode();
    }
    
    [Browsable(true)]
    [DefaultValue((short) - 1)]
    public new bool ParentBiDiMode {
        get { return base.ParentBiDiMode; }
        set { base.ParentBiDiMode = value; }
    }
    
    /// <summary>
    /// MethodImplOptions.Synchronized on an instance method holds a lock on this instance for the
    /// call. As a result, the synchronized event accessors of one group box never run at the same
    /// time on different threads. The lock covers only reading or storing the delegate, not running
    /// the handler.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TDockDropEvent get_OnDockDrop() {
        return base.OnDockDrop;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnDockDrop(TDockDropEvent Value) {
        base.OnDockDrop = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TDockOverEvent get_OnDockOver() {
        return base.OnDockOver;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnDockOver(TDockOverEvent Value) {
        base.OnDockOver = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TEndDragEvent get_OnEndDock() {
        return base.OnEndDock;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnEndDock(TEndDragEvent Value) {
        base.OnEndDock = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TGetSiteInfoEvent get_OnGetSiteInfo() {
        return base.OnGetSiteInfo;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnGetSiteInfo(TGetSiteInfoEvent Value) {
        base.OnGetSiteInfo = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TStartDockEvent get_OnStartDock() {
        return base.OnStartDock;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnStartDock(TStartDockEvent Value) {
        base.OnStartDock = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TUnDockEvent get_OnUnDock() {
        return base.OnUnDock;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnUnDock(TUnDockEvent Value) {
        base.OnUnDock = Value;
    }

    /// <summary>
    /// The TLMDAboutVar attribute on the return value and parameter is metadata only; this code
    /// does not read it and passes the string through in both directions.
    /// </summary>
    [SpecialName]
    [return: TLMDAboutVar]
    public new string get_About() {
        return base.About;
    }
    
    [SpecialName]
    public new void set_About([TLMDAboutVar] string Value) {
        base.About = Value;
    }
    
    public new bool stored_About() {
        return base.stored_About();
    }
    
    [Browsable(true)]
    [DefaultValue((short) 0)]
    public new TAlign Align {
        get { return base.Align; }
        set { base.Align = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) 0)]
    public new TLMDGroupCaptionAlign Alignment {
        get { return base.Alignment; }
        set { base.Alignment = value; }
    }
    
    /// <summary>
    /// BackFX, and Bevel below, hand over object references: the setter gives the caller's object
    /// to the base setter. Whether the base keeps that object or copies its settings is decided
    /// there.
    /// </summary>
    [Browsable(true)]
    public new TLMDBitmapEffectObject BackFX {
        get { return base.BackFX; }
        set { base.BackFX = value; }
    }
    
    [Browsable(true)]
    public new TLMDBevel Bevel {
        get { return base.Bevel; }
        set { base.Bevel = value; }
    }
    
    /// <summary>
    /// The TCaption attributes mark the string for tooling. This code passes the caption through
    /// without altering it.
    /// </summary>
    [SpecialName]
    [return: TCaption]
    public new string get_Caption() {
        return base.Caption;
    }

    [SpecialName]
    public new void set_Caption([In,
                                TCaption] string Value) {
        base.Caption = Value;
    }
    
    public new bool stored_Caption() {
        return base.stored_Caption();
    }
    
    [Browsable(true)]
    public new TFont CaptionFont {
        get { return base.CaptionFont; }
        set { base.CaptionFont = value; }
    }
    
    [Browsable(true)]
    public new TLMD3DCaption CaptionFont3D {
        get { return base.CaptionFont3D; }
        set { base.CaptionFont3D = value; }
    }
    
    /// <summary>
    /// DefaultValue(8) tells the designer that 8 is the default CaptionOffset, so a value of 8
    /// shows as unchanged while 10 shows as changed. The setter does no range check of its own; any
    /// limits on the offset are the base's.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(8)]
    public new int CaptionOffset {
        get { return base.CaptionOffset; }
        set { base.CaptionOffset = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) -1)]
    public new bool CaptionParentFont {
        get { return base.CaptionParentFont; }
        set { base.CaptionParentFont = value; }
    }
    
    /// <summary>
    /// Color, like Enabled, Font, ShowHint and Visible further down, is exposed as explicit
    /// accessor methods plus a stored_ check rather than as a C# property. Each method is a
    /// one-line forward.
    /// </summary>
    [SpecialName]
    public new TColor get_Color() {
        return base.Color;
    }
    
    [SpecialName]
    public new void set_Color(TColor Value) {
        base.Color = Value;
    }
    
    public new bool stored_Color() {
        return base.stored_Color();
    }
    
    [Browsable(true)]
    [DefaultValue((short) - 12)]
    public new TCursor DragCursor {
        get { return base.DragCursor; }
        set { base.DragCursor = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) 0)]
    public new TDragMode DragMode {
        get { return base.DragMode; }
        set { base.DragMode = value; }
    }
    
    [SpecialName]
    public new bool get_Enabled() {
        return base.Enabled;
    }

    [SpecialName]
    public new void set_Enabled(bool Value) {
        base.Enabled = Value;
    }
    
    public new bool stored_Enabled() {
        return base.stored_Enabled();
    }

    [SpecialName]
    public new TFont get_Font() {
        return base.Font;
    }
    
    [SpecialName]
    public new void set_Font(TFont Value) {
        base.Font = Value;
    }
    
    public new bool stored_Font() {
        return base.stored_Font();
    }

    /// <summary>
    /// Unlike the neighbouring pairs, ImageList forwards to the base's own get_ImageList and
    /// set_ImageList methods rather than to a property, so any extra work those methods do also
    /// runs here.
    /// </summary>
    [SpecialName]
    public new TCustomImageList get_ImageList() {
        return base.get_ImageList();
    }
    
    [SpecialName]
    public new void set_ImageList(TCustomImageList aValue) {
        base.set_ImageList(aValue);
    }
    
    public new bool stored_ImageList() {
        return base.stored_ImageList();
    }
    
    /// <summary>
    /// ImageIndex and ListIndex both carry 0 as designer default. Nothing here ties them to the
    /// number of entries in ImageList, so any range handling for them is the base's.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(0)]
    public new int ImageIndex {
        get { return base.ImageIndex; }
        set { base.ImageIndex = value; }
    }
    
    [Browsable(true)]
    [DefaultValue(0)]
    public new int ListIndex {
        get { return base.ListIndex; }
        set { base.ListIndex = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) - 1)]
    public new bool ParentColor {
        get { return base.ParentColor; }
        set { base.ParentColor = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) - 1)]
    public new bool ParentFont {
        get { return base.ParentFont; }
        set { base.ParentFont = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) - 1)]
    public new bool ParentShowHint {
        get { return base.ParentShowHint; }
        set { base.ParentShowHint = value; }
    }
    
    /// <summary>
    /// The menu reference passes straight to the base. This type neither takes ownership of it nor
    /// watches for the menu being freed.
    /// </summary>
    [Browsable(true)]
    public new TPopupMenu PopupMenu {
        get { return base.PopupMenu; }
        set { base.PopupMenu = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) - 1)]
    public new bool ShowAccelChar {
        get { return base.ShowAccelChar; }
        set { base.ShowAccelChar = value; }
    }

    [SpecialName]
    public new bool get_ShowHint() {
        return base.ShowHint;
    }
    
    [SpecialName]
    public new void set_ShowHint(bool Value) {
        base.ShowHint = Value;
    }
    
    public new bool stored_ShowHint() {
        return base.stored_ShowHint();
    }
    
    [Browsable(true)]
    [DefaultValue((short) - 1)]
    public new TTabOrder TabOrder {
        get { return base.TabOrder; }
        set { base.TabOrder = value; }
    }
    
    [Browsable(true)]
    [DefaultValue((short) 0)]
    public new bool TabStop {
        get { return base.TabStop; }
        set { base.TabStop = value; }
    }
    
    /// <summary>
    /// Transparent forwards to the base, so any repaint behaviour when it changes comes from the
    /// base setter.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short) 0)]
    public new bool Transparent {
        get { return base.Transparent; }
        set { base.Transparent = value; }
    }
    
    [SpecialName]
    public new bool get_Visible() {
        return base.Visible;
    }

    [SpecialName]
    public new void set_Visible(bool Value) {
        base.Visible = Value;
    }
    
    public new bool stored_Visible() {
        return base.stored_Visible();
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnClick() {
        return base.OnClick;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnClick(TNotifyEvent Value) {
        base.OnClick = Value;
    }
    
    /// <summary>
    /// This is the only stored_ check that is also Synchronized, so it competes for the same
    /// instance lock as the event accessors around it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new bool stored_OnClick() {
        return base.stored_OnClick();
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnDblClick() {
        return base.OnDblClick;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnDblClick(TNotifyEvent Value) {
        base.OnDblClick = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TDragDropEvent get_OnDragDrop() {
        return base.OnDragDrop;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnDragDrop(TDragDropEvent Value) {
        base.OnDragDrop = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TDragOverEvent get_OnDragOver() {
        return base.OnDragOver;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnDragOver(TDragOverEvent Value) {
        base.OnDragOver = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TEndDragEvent get_OnEndDrag() {
        return base.OnEndDrag;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnEndDrag(TEndDragEvent Value) {
        base.OnEndDrag = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnEnter() {
        return base.OnEnter;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnEnter(TNotifyEvent Value) {
        base.OnEnter = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnExit() {
        return base.OnExit;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnExit(TNotifyEvent Value) {
        base.OnExit = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TMouseEvent get_OnMouseDown() {
        return base.OnMouseDown;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnMouseDown(TMouseEvent Value) {
        base.OnMouseDown = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TMouseMoveEvent get_OnMouseMove() {
        return base.OnMouseMove;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnMouseMove(TMouseMoveEvent Value) {
        base.OnMouseMove = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TMouseEvent get_OnMouseUp() {
        return base.OnMouseUp;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnMouseUp(TMouseEvent Value) {
        base.OnMouseUp = Value;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnResize() {
        return base.OnResize;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnResize(TNotifyEvent Value) {
        base.OnResize = Value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TStartDragEvent get_OnStartDrag() {
        return base.OnStartDrag;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnStartDrag(TStartDragEvent Value) {
        base.OnStartDrag = Value;
    }
    
    /// <summary>
    /// The constructor body adds no setup, so every initial property value seen through this type
    /// comes from the base constructor.
    /// </summary>
    public TLMDGroupBox(Component AOwner) : base(AOwner)
    { }
    
    /// <summary>
    /// RuntimeHelpers.RunClassConstructor runs Unit's static constructor if it has not run yet, and
    /// does nothing on later calls. This ensures any shared state Unit initializes is ready before
    /// this type is first used.
    /// </summary>
    static TLMDGroupBox() {
        RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
}

internal partial class Unit
{}
