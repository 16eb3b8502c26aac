/*
 * TLMDComboBox is a thin layer over TLMDCustomComboBox: every property, event and method it
 * declares hides the base member with new and forwards straight to it, so behaviour stays in the
 * base and only the attributes differ. Browsable and DefaultValue decide which members a
 * designer's property grid lists and which values it treats as default. The members marked
 * Browsable(false), plus Name, Anchors and BiDiMode, come with a stored_ method that returns the
 * base's answer. Event accessors are Synchronized, so they lock the component instance while
 * reading or swapping a handler, and the static constructor initializes the
 * ZALNETOR.Vcl.Units.ZALNETORComboBox unit before first use.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Variants;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl {
	#region TLMDComboBox

	/// <summary>
	/// Members are hidden with new rather than overridden, so code holding this control as a
	/// TLMDCustomComboBox calls the base members directly and skips these wrappers; the results
	/// match, since each wrapper only forwards.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORComboBox")]
	public class TLMDComboBox : TLMDCustomComboBox {

		#region Base Properties


		/// <summary>
		/// About is kept out of the property grid. The TLMDAboutVar attributes are repeated on the
		/// getter's return value and the setter's parameter because a new declaration does not pick
		/// up attributes from the base member it hides.
		/// </summary>
		[Browsable(false)]
		[DefaultValue("")]
		public new string About {
			[return: TLMDAboutVar]
			get { return base.About;}
			[param: TLMDAboutVar]
			set { base.About = value;}
		}

		/// <summary>
		/// The stored_ method returns the base's decision on whether About is persisted, so hiding
		/// the property from the grid leaves its persistence unchanged.
		/// </summary>
		public new bool stored_About() { return base.stored_About();}

		/// <summary>
		/// Color, Ctl3D, Enabled, Font, HelpContext, Hint, ShowHint and Visible follow the same
		/// pattern as About: hidden from the grid, still readable and writable in code, each paired
		/// with a forwarding stored_ method.
		/// </summary>
		[Browsable(false)]
		public new TColor Color {
			get { return base.Color;}
			set { base.Color = value;}
		}

		public new bool stored_Color() { return base.stored_Color();}

		[Browsable(false)]
		public new bool Ctl3D {
			get { return base.Ctl3D;}
			set { base.Ctl3D = value;}
		}

		public new bool stored_Ctl3D() { return base.stored_Ctl3D();}


		/// <summary>
		/// From here most properties are republished with Browsable(true) so the grid lists them,
		/// and many carry a DefaultValue that the designer compares against. Each accessor reads or
		/// writes the base member and does nothing else.
		/// </summary>
		[DefaultValue(-1)]
		[Browsable(true)]
		new public bool CtlXP {
			get {
				bool result = base.CtlXP;
				return result;
			}
			set {
				base.CtlXP = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		new public TCursor Cursor {
			get {
				TCursor result = base.Cursor;
				return result;
			}
			set {
				base.Cursor = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-12))]
		new public TCursor DragCursor {
			get {
				TCursor result = base.DragCursor;
				return result;
			}
			set {
				base.DragCursor = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(TDragMode.dmManual)]
		new public TDragMode DragMode {
			get {
				TDragMode result = base.DragMode;
				return result;
			}
			set {
				base.DragMode = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(8)]
		new public int DropDownCount {
			get {
				int result = base.DropDownCount;
				return result;
			}
			set {
				base.DropDownCount = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(0)]
		new public int DropDownWidth {
			get {
				int result = base.DropDownWidth;
				return result;
			}
			set {
				base.DropDownWidth = value;
			}
		}

		[Browsable(false)]
		public new bool Enabled {
			get { return base.Enabled;}
			set { base.Enabled = value;}
		}
		public new bool stored_Enabled() { return base.stored_Enabled();}

		[Browsable(true)]
		[DefaultValue(false)]
		new public bool Flat {
			get {
				bool result = base.Flat;
				return result;
			}
			set {
				base.Flat = value;
			}
		}

		[Browsable(true)]
		new public TWinControl FocusControl {
			get {
				TWinControl result = base.FocusControl;
				return result;
			}
			set {
				base.FocusControl = value;
			}
		}

		[Browsable(false)]
		public new TFont Font {
			get { return base.Font;}
			set { base.Font = value;}
		}
		public new bool stored_Font() { return base.stored_Font();}

		/// <summary>
		/// Height, Left, Top and Width are listed in the grid without a DefaultValue attribute, so
		/// none of their values is marked as the default.
		/// </summary>
		[Browsable(true)]
		new public int Height {
			get {
				int result = base.Height;
				return result;
			}
			set {
				base.Height = value;
			}
		}

		[Browsable(false)]
		public new THelpContext HelpContext {
			get { return base.HelpContext;}
			set { base.HelpContext = value;}
		}
		public new bool stored_HelpContext() { return base.stored_HelpContext();}

		[Browsable(false)]
		public new string Hint {
			get { return base.Hint;}
			set { base.Hint = value;}
		}
		public new bool stored_Hint() { return base.stored_Hint();}

		[DefaultValue(TImeMode.imDontCare)]
		[Browsable(true)]
		new public TImeMode ImeMode {
			get {
				TImeMode result = base.ImeMode;
				return result;
			}
			set {
				base.ImeMode = value;
			}
		}

		/// <summary>
		/// TImeName is placed on the property, the getter's return value and the setter's
		/// parameter, so reflection finds it on all three parts of this redeclared member.
		/// </summary>
		[TImeName]
		[Browsable(true)]
		new public string ImeName {
			[return: TImeName]
			get {
				string result = base.ImeName;
				return result;
			}
			[param: TImeName]
			set {
				base.ImeName = value;
			}
		}

		[Browsable(true)]
		new public int ItemHeight {
			get {
				int result = base.ItemHeight;
				return result;
			}
			set {
				base.ItemHeight = value;
			}
		}

		[Browsable(true)]
		new public TStrings Items {
			get {
				TStrings result = base.Items;
				return result;
			}
			set {
				base.Items = value;
			}
		}

		[DefaultValue(1500)]
		[Browsable(true)]
		new public int Interval {
			get {
				int result = base.Interval;
				return result;
			}
			set {
				base.Interval = value;
			}
		}

		[Browsable(true)]
		new public int Left {
			get {
				int result = base.Left;
				return result;
			}
			set {
				base.Left = value;
			}
		}

		[DefaultValue(0)]
		[Browsable(true)]
		new public int MaxLength {
			get {
				int result = base.MaxLength;
				return result;
			}
			set {
				base.MaxLength = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(false)]
		new public bool MRUList {
			get {
				bool result = base.MRUList;
				return result;
			}
			set {
				base.MRUList = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(5)]
		new public int MRUMax {
			get {
				int result = base.MRUMax;
				return result;
			}
			set {
				base.MRUMax = value;
			}
		}


		/// <summary>
		/// Name has neither Browsable nor DefaultValue. Its only added metadata is the
		/// TComponentName marker on the getter's return and the setter's parameter, and its stored_
		/// method forwards like those of the hidden properties above.
		/// </summary>
		new public string Name {
			[return: TComponentName]
			get { return base.Name;}
			[param: TComponentName]
			set { base.Name = value;}
		}
		public new bool stored_Name() { return base.stored_Name();}

		[Browsable(true)]
		[DefaultValue(false)]
		new public bool ParentColor {
			get {
				bool result = base.ParentColor;
				return result;
			}
			set {
				base.ParentColor = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(-1)]
		new public bool ParentCtl3D {
			get {
				bool result = base.ParentCtl3D;
				return result;
			}
			set {
				base.ParentCtl3D = value;
			}
		}

		[DefaultValue(-1)]
		[Browsable(true)]
		new public bool ParentFont {
			get {
				bool result = base.ParentFont;
				return result;
			}
			set {
				base.ParentFont = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(-1)]
		new public bool ParentShowHint {
			get {
				bool result = base.ParentShowHint;
				return result;
			}
			set {
				base.ParentShowHint = value;
			}
		}

		[Browsable(true)]
		new public TPopupMenu PopupMenu {
			get {
				TPopupMenu result = base.PopupMenu;
				return result;
			}
			set {
				base.PopupMenu = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(false)]
		new public bool Search {
			get {
				bool result = base.Search;
				return result;
			}
			set {
				base.Search = value;
			}
		}

		[Browsable(false)]
		public new bool ShowHint {
			get { return base.ShowHint;}
			set { base.ShowHint = value;}
		}
		public new bool stored_ShowHint() { return base.stored_ShowHint();}

		[Browsable(true)]
		[DefaultValue(false)]
		new public bool Sorted {
			get {
				bool result = base.Sorted;
				return result;
			}
			set {
				base.Sorted = value;
			}
		}

		[DefaultValue(TComboBoxStyle.csDropDown)]
		[Browsable(true)]
		new public TComboBoxStyle Style {
			get {
				TComboBoxStyle result = base.Style;
				return result;
			}
			set {
				base.Style = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(-1)]
		new public TTabOrder TabOrder {
			get {
				TTabOrder result = base.TabOrder;
				return result;
			}
			set {
				base.TabOrder = value;
			}
		}

		[DefaultValue(-1)]
		[Browsable(true)]
		new public bool TabStop {
			get {
				bool result = base.TabStop;
				return result;
			}
			set {
				base.TabStop = value;
			}
		}

		/// <summary>
		/// Tag is typed object and marked Variant on the property and both accessors. This wrapper
		/// hands any value to the base as it is.
		/// </summary>
		[Variant]
		[Browsable(true)]
		new public object Tag {
			[return: Variant]
			get {
				object result = base.Tag;
				return result;
			}
			[param: Variant]
			set {
				base.Tag = value;
			}
		}

		[TCaption]
		[Browsable(true)]
		new public string Text {
			[return: TCaption]
			get {
				string result = base.Text;
				return result;
			}
			[param: TCaption]
			set {
				base.Text = value;
			}
		}

		[Browsable(true)]
		new public int Top {
			get {
				int result = base.Top;
				return result;
			}
			set {
				base.Top = value;
			}
		}

		[DefaultValue(false)]
		[Browsable(true)]
		new public bool UseGlobalTimer {
			get {
				bool result = base.UseGlobalTimer;
				return result;
			}
			set {
				base.UseGlobalTimer = value;
			}
		}

		[Browsable(false)]
		public new bool Visible {
			get { return base.Visible;}
			set { base.Visible = value;}
		}

		public new bool stored_Visible() { return base.stored_Visible();}

		[Browsable(true)]
		new public int Width {
			get {
				int result = base.Width;
				return result;
			}
			set {
				base.Width = value;
			}
		}
		#endregion

		#region Base Events


		/// <summary>
		/// Synchronized on an instance accessor takes the lock on this component, and every
		/// Synchronized member here uses that same lock, so reads and writes of handlers on one
		/// control run one at a time. Callers going through a TLMDCustomComboBox reference reach
		/// the base accessors without this lock.
		/// </summary>
		new public TNotifyEvent OnChange {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TNotifyEvent result = base.OnChange;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnChange = value;
			}
		}

		new public TNotifyEvent OnClick {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TNotifyEvent result = base.OnClick;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnClick = value;
			}
		}
		/// <summary>
		/// This is the only Synchronized stored_ method in the class, so asking whether OnClick is
		/// persisted takes the same instance lock as reading or changing that handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick() {
			bool result = base.stored_OnClick();
			return result;
		}

		new public TContextPopupEvent OnContextPopup {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TContextPopupEvent result = base.OnContextPopup;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnContextPopup = value;
			}
		}

		new public TNotifyEvent OnCloseUp {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TNotifyEvent result = base.OnCloseUp;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnCloseUp = value;
			}
		}

		new public TNotifyEvent OnDblClick {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TNotifyEvent result = base.OnDblClick;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnDblClick = value;
			}
		}

		new public TDragDropEvent OnDragDrop {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TDragDropEvent result = base.OnDragDrop;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnDragDrop = value;
			}
		}

		new public TDragOverEvent OnDragOver {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TDragOverEvent result = base.OnDragOver;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnDragOver = value;
			}
		}

		new public TDrawItemEvent OnDrawItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TDrawItemEvent result = base.OnDrawItem;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnDrawItem = value;
			}
		}

		/// <summary>
		/// OnDropDown, OnEditClick and OnSelect are declared as C# events rather than handler
		/// properties. Their add and remove accessors forward += and -= to the base event while
		/// holding the instance lock.
		/// </summary>
		new public event TNotifyEvent OnDropDown {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { base.OnDropDown += value;	}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { base.OnDropDown -= value; }
		}
		/// <summary>
		/// The explicit get_ and set_ methods expose the event's handler delegate as a value, not
		/// just add and remove. set_ passes its argument to base.set_OnDropDown under the same lock
		/// as add and remove.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public TNotifyEvent get_OnDropDown() { return base.get_OnDropDown();}
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnDropDown(TNotifyEvent Value) { base.set_OnDropDown(Value);}

		new public event TNotifyEvent OnEditClick {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { base.OnEditClick += value;	}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { base.OnEditClick -= value; }
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public TNotifyEvent get_OnEditClick() { return base.get_OnEditClick();}
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnEditClick(TNotifyEvent Value) { base.set_OnEditClick(Value);}

		new public TEndDragEvent OnEndDrag {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TEndDragEvent result = base.OnEndDrag;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnEndDrag = value;
			}
		}

		new public TNotifyEvent OnEnter {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TNotifyEvent result = base.OnEnter;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnEnter = value;
			}
		}

		new public TNotifyEvent OnExit {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TNotifyEvent result = base.OnExit;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnExit = value;
			}
		}

		new public TKeyEvent OnKeyDown {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TKeyEvent result = base.OnKeyDown;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnKeyDown = value;
			}
		}

		new public TKeyPressEvent OnKeyPress {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TKeyPressEvent result = base.OnKeyPress;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnKeyPress = value;
			}
		}

		new public TKeyEvent OnKeyUp {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TKeyEvent result = base.OnKeyUp;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnKeyUp = value;
			}
		}

		new public TMeasureItemEvent OnMeasureItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TMeasureItemEvent result = base.OnMeasureItem;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnMeasureItem = value;
			}
		}

		new public TMouseEvent OnMouseDown {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TMouseEvent result = base.OnMouseDown;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnMouseDown = value;
			}
		}

		new public TMouseMoveEvent OnMouseMove {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TMouseMoveEvent result = base.OnMouseMove;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnMouseMove = value;
			}
		}

		new public TMouseEvent OnMouseUp {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TMouseEvent result = base.OnMouseUp;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnMouseUp = value;
			}
		}

		new public event TNotifyEvent OnSelect {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add { base.OnSelect += value;	}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove { base.OnSelect -= value; }
		}
		/// <summary>
		/// As with OnDropDown, these accessors and the add/remove pair all lock the same instance,
		/// so a set_ call and a += on one control never interleave.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public TNotifyEvent get_OnSelect() { return base.get_OnSelect();}
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnSelect(TNotifyEvent Value) { base.set_OnSelect(Value);}

		new public TStartDragEvent OnStartDrag {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TStartDragEvent result = base.OnStartDrag;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnStartDrag = value;
			}
		}
		#endregion

		#region Constraints Properties


		/// <summary>
		/// Anchors has no Browsable attribute of its own and keeps a forwarding stored_ method,
		/// while Constraints and DragKind next to it are published with Browsable(true).
		/// </summary>
		public new TAnchors Anchors {
			get { return base.Anchors;}
			set { base.Anchors = value;}
		}

		public new bool stored_Anchors() { return base.stored_Anchors();}

		[Browsable(true)]
		new public TSizeConstraints Constraints {
			get {
				TSizeConstraints result = base.Constraints;
				return result;
			}
			set {
				base.Constraints = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(TDragKind.dkDrag)]
		new public TDragKind DragKind {
			get {
				TDragKind result = base.DragKind;
				return result;
			}
			set {
				base.DragKind = value;
			}
		}
		#endregion

		#region Restored Properties

		/// <summary>
		/// BiDiMode mirrors Anchors: no Browsable attribute, with a forwarding stored_ method,
		/// while ParentBiDiMode below is published with a DefaultValue.
		/// </summary>
		public new TBiDiMode BiDiMode {
			get { return base.BiDiMode;}
			set { base.BiDiMode = value;}
		}

		public new bool stored_BiDiMode() { return base.stored_BiDiMode();}

		[Browsable(true)]
		[DefaultValue(-1)]
		new public bool ParentBiDiMode {
			get {
				bool result = base.ParentBiDiMode;
				return result;
			}
			set {
				base.ParentBiDiMode = value;
			}
		}
		#endregion
		#region Restored Events

		/// <summary>
		/// OnEndDock uses the same TEndDragEvent delegate type as OnEndDrag, so one handler method
		/// can be assigned to both.
		/// </summary>
		new public TEndDragEvent OnEndDock {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TEndDragEvent result = base.OnEndDock;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnEndDock = value;
			}
		}

		new public TStartDockEvent OnStartDock {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				TStartDockEvent result = base.OnStartDock;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				base.OnStartDock = value;
			}
		}
		#endregion

		/// <summary>
		/// Makes the class constructor of ZALNETOR.Vcl.Units.ZALNETORComboBox run before this type
		/// is first used. The runtime runs a type initializer at most once, so later calls return
		/// without running it again.
		/// </summary>
		static TLMDComboBox() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORComboBox).TypeHandle);
		}
	
		/// <summary>
		/// The owner is passed on unchanged and no property is set here, so a new control starts
		/// with whatever values the base constructor gives it.
		/// </summary>
		public TLMDComboBox(Component aOwner) : base(aOwner) {}
	}

	#endregion
}
