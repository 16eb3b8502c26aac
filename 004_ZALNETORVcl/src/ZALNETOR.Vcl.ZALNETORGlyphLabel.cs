/*
 * Publishes a glyph label control that adds no state or behaviour of its own. Every listed
 * property, accessor method and event handler is re-declared with `new` and forwards its read or
 * write to the same-named member of TLMDCustomGlyphLabel. The re-declared properties carry
 * Browsable(true) so a designer's property grid lists them, and some also carry DefaultValue
 * attributes. The stored_ methods return the base class's answer on whether each value is
 * persisted. A static constructor runs the unit class's initializer before the type is used, and
 * the event accessors are Synchronized so each one locks on the instance. OnMouseEnter and
 * OnMouseExit are the exceptions: they read and write the FOnMouseEnter and FOnMouseExit fields
 * directly instead of a base property.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Controls;
using System;
using ZALNETOR.Vcl.ZALNETORCustomGlyphLabel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORGlyphLabel {
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGlyphLabel")]
	public partial class TLMDGlyphLabel : TLMDCustomGlyphLabel {
		
		/// <summary>
		/// Forces the class constructor of ZALNETOR.Vcl.ZALNETORGlyphLabel.Unit to run before this
		/// type is first used, so that unit's initialization has already happened when any instance
		/// is created or a static member is read.
		/// </summary>
		static TLMDGlyphLabel() {
			// Passing the TypeHandle runs Unit's type initializer without reading any Unit member.
			// The runtime runs a type initializer at most once, so this call does nothing once
			// Unit is initialized.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGlyphLabel.Unit).TypeHandle);
		}

		/// <summary>
		/// The owner goes straight to the base constructor and no field is set here, so a new label
		/// starts with exactly the state TLMDCustomGlyphLabel gives it.
		/// </summary>
		public TLMDGlyphLabel(System.ComponentModel.Component aOwner) : base(aOwner) {
		}
		
		/// <summary>
		/// SpecialName flags get_About and set_About as specially named methods, so tools can treat
		/// them as an accessor pair rather than plain methods. The TLMDAboutVar attribute on the
		/// return value and on the setter parameter tags both sides of the pair the same way.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[return: TLMDAboutVarAttribute()]
		public new String get_About() {
			return base.About;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_About([TLMDAboutVarAttribute()] String Value) {
			base.About = Value;
		}
		
		/// <summary>
		/// Because this hides the base method with `new`, the caller's static type decides which
		/// one runs. Both return the same answer, since this one only calls the base.
		/// </summary>
		public new bool stored_About() {
			return base.stored_About();
		}
		
		/// <summary>
		/// The DefaultValue of 0 is the value a designer compares against to decide whether Align
		/// differs from its default.
		/// </summary>
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Controls.TAlign Align {
			get { return base.Align; }
			set { base.Align = value; }
		}
		
		[System.ComponentModel.Browsable(true)]
		public new TLMDGlyphTextLayout Alignment {
			get { return base.Alignment; }
			set { base.Alignment = value; }
		}
		
		/// <summary>
		/// AutoSize, ParentColor, ParentFont, ParentShowHint, ShowAccelChar, Transparent and
		/// ParentBiDiMode all declare a short -1 default while their type is bool.
		/// </summary>
		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public new bool AutoSize {
			get { return base.AutoSize; }
			set { base.AutoSize = value; }
		}
		
		[System.ComponentModel.Browsable(true)]
		public new TLMDBevel Bevel {
			get { return base.Bevel; }
			set { base.Bevel = value; }
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		[return: TCaption()]
		public new String get_Caption() {
			return base.Caption;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_Caption([System.Runtime.InteropServices.In()] [TCaption()] String Value) {
			base.Caption = Value;
		}
		
		/// <summary>
		/// Like the other stored_ methods, this returns the base class's answer about persisting
		/// Caption and adds no condition of its own.
		/// </summary>
		public new bool stored_Caption() {
			return base.stored_Caption();
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new Borland.Vcl.Graphics.TColor get_Color() {
			return base.Color;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_Color(Borland.Vcl.Graphics.TColor Value) {
			base.Color = Value;
		}
		
		public new bool stored_Color() {
			return base.stored_Color();
		}
		
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Controls.TCursor Cursor {
			get { return base.Cursor; }
			set { base.Cursor = value; }
		}
		
		/// <summary>
		/// DragCursor declares -12 as its default while Cursor declares 0. The number is only
		/// forwarded to the designer and is not used in this class.
		/// </summary>
		[System.ComponentModel.DefaultValue((short)(-12))]
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Controls.TCursor DragCursor {
			get { return base.DragCursor; }
			set { base.DragCursor = value; }
		}
		
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Controls.TDragMode DragMode {
			get { return base.DragMode; }
			set { base.DragMode = value; }
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new System.Boolean get_Enabled() {
			return base.Enabled;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_Enabled(System.Boolean Value) {
			base.Enabled = Value;
		}
		
		public new bool stored_Enabled() {
			return base.stored_Enabled();
		}
		
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Controls.TWinControl FocusControl {
			get { return base.FocusControl; }
			set { base.FocusControl = value; }
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new Borland.Vcl.Graphics.TFont get_Font() {
			return base.Font;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_Font(Borland.Vcl.Graphics.TFont Value) {
			base.Font = Value;
		}
		
		public new bool stored_Font() {
			return base.stored_Font();
		}
		
		[System.ComponentModel.Browsable(true)]
		public new TLMD3DCaption Font3D {
			get { return base.Font3D; }
			set { base.Font3D = value; }
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new String get_Hint() {
			return base.Hint;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_Hint(String Value) {
			base.Hint = Value;
		}
		
		public new bool stored_Hint() {
			return base.stored_Hint();
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new Borland.Vcl.ImgList.TCustomImageList get_ImageList() {
			return base.ImageList;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_ImageList(Borland.Vcl.ImgList.TCustomImageList aValue) {
			base.ImageList = aValue;
		}
		
		public new bool stored_ImageList() {
			return base.stored_ImageList();
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((int)0)]
		public new Int32 ImageIndex {
			get { return base.ImageIndex; }
			set { base.ImageIndex = value; }
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((int)0)]
		public new Int32 ListIndex {
			get { return base.ListIndex; }
			set { base.ListIndex = value; }
		}
		
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public new System.Boolean MultiLine {
			get { return base.MultiLine; }
			set { base.MultiLine = value; }
		}
		
		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public new bool ParentColor {
			get { return base.ParentColor; }
			set { base.ParentColor = value; }
		}
		
		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public new bool ParentFont {
			get { return base.ParentFont; }
			set { base.ParentFont = value; }
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public new bool ParentShowHint {
			get { return base.ParentShowHint; }
			set { base.ParentShowHint = value; }
		}
		
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Menus.TPopupMenu PopupMenu {
			get { return base.PopupMenu; }
			set { base.PopupMenu = value; }
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public new bool ShowAccelChar {
			get { return base.ShowAccelChar; }
			set { base.ShowAccelChar = value; }
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new System.Boolean get_ShowHint() {
			return base.ShowHint;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_ShowHint(bool Value) {
			base.ShowHint = Value;
		}
		
		public new bool stored_ShowHint() {
			return base.stored_ShowHint();
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public new bool Transparent {
			get { return base.Transparent; }
			set { base.Transparent = value; }
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new System.Boolean get_Visible() {
			return base.Visible;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_Visible(System.Boolean Value) {
			base.Visible = Value;
		}
		
		public new bool stored_Visible() {
			return base.stored_Visible();
		}
		
		/// <summary>
		/// Synchronized on an instance method takes a lock on this object for the duration of the
		/// call. Two threads reading or replacing OnClick on the same label therefore run one after
		/// the other. The lock covers only this single read or write, not the later invocation of
		/// the handler.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnClick() {
			return base.OnClick;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value) {
			base.OnClick = Value;
		}
		
		/// <summary>
		/// stored_OnClick is also Synchronized, so checking whether the handler is persisted waits
		/// for any concurrent get_OnClick or set_OnClick on the same instance to finish.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new bool stored_OnClick() {
			return base.stored_OnClick();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnDblClick() {
			return base.OnDblClick;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value) {
			base.OnDblClick = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop() {
			return base.OnDragDrop;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value) {
			base.OnDragDrop = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TDragOverEvent get_OnDragOver() {
			return base.OnDragOver;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value) {
			base.OnDragOver = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag() {
			return base.OnEndDrag;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value) {
			base.OnEndDrag = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TMouseEvent get_OnMouseDown() {
			return base.OnMouseDown;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseDown(Borland.Vcl.Controls.TMouseEvent Value) {
			base.OnMouseDown = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnMouseEnter() {
			// The handler is read from the FOnMouseEnter field, not from a base OnMouseEnter
			// property. Any logic in such a base accessor is therefore bypassed here.
			return FOnMouseEnter;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseEnter(Borland.Vcl.Classes.TNotifyEvent Value) {
			// Writing the field directly means the assignment takes effect with no notification
			// beyond the stored reference changing. Assigning null clears the handler.
			FOnMouseEnter = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnMouseExit() {
			// OnMouseExit mirrors OnMouseEnter, using the FOnMouseExit field for both the read and
			// the write.
			return FOnMouseExit;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseExit(Borland.Vcl.Classes.TNotifyEvent Value) {
			FOnMouseExit = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove() {
			return base.OnMouseMove;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseMove(Borland.Vcl.Controls.TMouseMoveEvent Value) {
			base.OnMouseMove = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TMouseEvent get_OnMouseUp() {
			return base.OnMouseUp;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseUp(Borland.Vcl.Controls.TMouseEvent Value) {
			base.OnMouseUp = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag() {
			return base.OnStartDrag;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value) {
			base.OnStartDrag = Value;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new Borland.Vcl.Controls.TAnchors get_Anchors() {
			return base.Anchors;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_Anchors(Borland.Vcl.Controls.TAnchors Value) {
			base.Anchors = Value;
		}
		
		public new bool stored_Anchors() {
			return base.stored_Anchors();
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new Borland.Vcl.Classes.TBiDiMode get_BiDiMode() {
			return base.BiDiMode;
		}
		
		[System.Runtime.CompilerServices.SpecialName]
		public new void set_BiDiMode(Borland.Vcl.Classes.TBiDiMode Value) {
			base.BiDiMode = Value;
		}
		
		public new bool stored_BiDiMode() {
			return base.stored_BiDiMode();
		}
		
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Controls.TDragKind DragKind {
			get { return base.DragKind; }
			set { base.DragKind = value; }
		}
		
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Controls.TSizeConstraints Constraints {
			get { return base.Constraints; }
			[param: System.Runtime.InteropServices.In()]
			set { base.Constraints = value; }
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public new bool ParentBiDiMode {
			get { return base.ParentBiDiMode; }
			set { base.ParentBiDiMode = value; }
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TEndDragEvent get_OnEndDock() {
			return base.OnEndDock;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value) {
			base.OnEndDock = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TStartDockEvent get_OnStartDock() {
			return base.OnStartDock;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value) {
			base.OnStartDock = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TContextPopupEvent get_OnContextPopup() {
			return base.OnContextPopup;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnContextPopup(Borland.Vcl.Controls.TContextPopupEvent Value) {
			base.OnContextPopup = Value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TMouseActivateEvent get_OnMouseActivate() {
			return base.OnMouseActivate;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseActivate(Borland.Vcl.Controls.TMouseActivateEvent Value) {
			base.OnMouseActivate = Value;
		}
	}
}
