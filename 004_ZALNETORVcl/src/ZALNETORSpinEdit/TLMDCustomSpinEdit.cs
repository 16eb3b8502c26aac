/*
 * Wraps an extended spin-edit control as an integer-valued spin edit. The constructor turns
 * AutoSize and AutoSelect on inside one BeginUpdate/EndUpdate batch. DefineProperties registers a
 * read-only BorderStyle entry that ReadIdent turns into Bevel settings when streamed data is
 * loaded. LineSize, PageSize, MinValue, MaxValue and Value all go through GetInteger and
 * SetInteger, which pick the underlying member by a numeric index and convert between int and the
 * base type's numbers. The remaining members re-declare inherited properties, accessor methods and
 * events with new so they carry designer attributes here, each forwarding straight to the base
 * member.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;

using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit;

namespace ZALNETOR.Vcl.ZALNETORSpinEdit {
	[Serializable()]
	public class TLMDCustomSpinEdit : ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit.TLMDCustomExtSpinEdit {

		/// <summary>
		/// Sets the values that the DefaultValue(true) attributes on AutoSize and AutoSelect below
		/// advertise. DefaultValue only tells the designer which value need not be saved and never
		/// assigns anything, so changing a default here means changing the matching attribute too.
		/// </summary>
		public TLMDCustomSpinEdit(System.ComponentModel.Component AOwner) : base(AOwner) {
			// Both defaults are assigned inside one update batch, and the finally block makes sure
			// EndUpdate matches this BeginUpdate even if a setter throws.
			base.BeginUpdate();
			try {
				AutoSize = true;
				AutoSelect = true;
			} finally {
				EndUpdate(false);
			}
		}

		#region Streaming

		/// <summary>
		/// Reader callback for the streamed BorderStyle entry. It consumes one identifier from the
		/// stream and maps it onto Bevel instead of storing a border style. There are exactly two
		/// outcomes: bsSingle gives Windows bevel mode, while bsNone or any other identifier gives
		/// a custom bevel whose standard style is lsNone.
		/// </summary>
		internal void ReadIdent(Borland.Vcl.Classes.TReader Reader) {
			string b = Reader.ReadIdent();
			// Both Bevel assignments in the else branch happen under one update batch, and the
			// finally runs EndUpdate even when a setter fails.
			Bevel.BeginUpdate();
			try {
				// C# string == is an exact, case-sensitive comparison, so an identifier spelled
				// with different casing falls into the else branch.
				if (b == "bsSingle")
					Bevel.Mode = TLMDBevelMode.bmWindows;
				else {
					Bevel.StandardStyle = TLMDBorderStyle.lsNone;
					Bevel.Mode = TLMDBevelMode.bmCustom;
				}
			} finally {
				Bevel.EndUpdate(false);
			}
		}

		/// <summary>
		/// Hooks BorderStyle data into loading. ReadIdent is the reader, there is no writer, and
		/// HasData is false, so streams that contain BorderStyle still load but saving never writes
		/// the entry back.
		/// </summary>
		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer) {
			// Calling the base first keeps every property it registers; without this call those
			// entries would no longer be read or written.
			base.DefineProperties(Filer);
			Filer.DefineProperty("BorderStyle", new Borland.Vcl.Classes.TReaderProc(ReadIdent), null, false);
		}

		#endregion

		/// <summary>
		/// Re-declared with new only to carry the TLMDAboutVar attribute; getting and setting go
		/// straight to the inherited About.
		/// </summary>
		[ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
		new public string About {
			get { return base.About; }
			set { base.About = value; }
		}

		/// <summary>
		/// Passes through the base decision on whether About is stored, paired with the About
		/// property above.
		/// </summary>
		public bool stored_About() {
			return base.stored_About();
		}

		/// <summary>
		/// Re-exposed as browsable with a default of true, which matches the value the constructor
		/// assigns.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(true)]
		 new public bool AutoSelect {
			get { return base.AutoSelect; }
			set { base.AutoSelect = value; }
		}

		#region Properties

		/// <summary>
		/// Indicates whether TLMDCustomSpinEdit will change its height automatically when its Font changes.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(true)]
		new public bool AutoSize {
			get { return base.AutoSize; }
			set { base.AutoSize = value; }
		}

		/// <summary>
		/// Indicates the justification of text in the TLMDCustomSpinEdit box. 
		/// </summary>
		[Browsable(true)]
		[DefaultValue(TAlignment.taLeftJustify)]
		public new TAlignment Alignment {
			get { return base.Alignment; }
			set { base.Alignment = value; }
		}

		/// <summary>
		/// Adds string at the end of the TLMDCustomSpinEdit value.
		/// </summary>
		[Browsable(true)]
		public new string Suffix {
			get { return base.Suffix; }
			set { base.Suffix = value; }
		}

		/// <summary>
		/// Determines whether edit part of control is visible and accessible.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(true)]
		public new bool EditorEnabled {
			get { return base.EditorEnabled; }
			set { base.EditorEnabled = value; }
		}

		/// <summary>
		/// Indicates whether the user moves to the next control
		/// when they press the ENTER key while editing a TLMDCustomSpinEdit value.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(false)]
		new public bool TabOnEnter {
			get { return base.TabOnEnter; }
			set { base.TabOnEnter = value; }
		}

		#endregion
		#region Integer access

		/// <summary>
		/// Single write path for the integer properties below, selected by index: 0 Step, 1
		/// LargeStep, 2 MinValue, 3 MaxValue, 4 Value. Keep this map in step with GetInteger and
		/// with the indexes the properties pass.
		/// </summary>
		internal void SetInteger(int Index, int aValue) {
			switch (Index) {

				case 0:
					Step = aValue;
					return;
				case 1:
					LargeStep = aValue;
					return;
				case 2:
					// base. is required for MinValue, MaxValue and Value because this class hides
					// those names with int properties whose setters call SetInteger. Writing
					// MinValue here would call this class's own setter again and recurse without
					// end. Step and LargeStep are not hidden, so they need no prefix.
					base.MinValue = aValue;
					return;
				case 3:
					base.MaxValue = aValue;
					return;
				case 4:
					base.Value = aValue;
					return;
				// An unknown index is ignored silently, so a wrong index loses the write without
				// any error.
				default:
					return;
			}

		}

		/// <summary>
		/// Read counterpart of SetInteger, using the same index map. The first four members are cut
		/// to whole numbers with Math.Truncate, which drops the fraction toward zero: a Step of 2.7
		/// reads as 2, and a MinValue of -2.7 reads as -2, not -3.
		/// </summary>
		internal int GetInteger(int Index) {
			switch (Index) {

			case 0:
				return (int)Math.Truncate(Step);
			case 1:
				return (int)Math.Truncate(LargeStep);
			case 2:
				return (int)Math.Truncate(base.MinValue);
			case 3:
				return (int)Math.Truncate(base.MaxValue);
			case 4:
				// Value is read through AsInteger rather than truncation, so its rounding follows
				// that method.
				return this.AsInteger();
			default:
				// An unknown index reads as 0 rather than failing, mirroring the silent skip in
				// SetInteger.
				return 0;
			}


		}

		#endregion
		#region Integer properties

		/// <summary>
		/// Indicates how much TLMDCustomSpinEdit’s value will change when the user clicks on the spin cell's up or down arrows.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(1)]
		public int LineSize {
			// LineSize is an int view of Step (index 0), so a fractional Step set elsewhere is
			// reported truncated.
			get { return this.GetInteger(0); }
			set { this.SetInteger(0, value); }
		}

		/// <summary>
		/// Indicates the amount by which the TLMDSpinEdit value is incremented or decremented when the user presses the PgUp and PgDown keys or clicks on the spin cell outside its up and down arrows
		/// </summary>
		[Browsable(true)]
		[DefaultValue(10)]
		public int PageSize {
			// PageSize is an int view of LargeStep (index 1).
			get { return this.GetInteger(1); }
			set { this.SetInteger(1, value); }
		}

		/// <summary>
		/// Indicates the minimum allowed value for the TLMDSpinEdit.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		public new int MinValue
		{
			// Hides the inherited MinValue with an int version; reads truncate the base value as
			// GetInteger does.
			get { return this.GetInteger(2); }
			set { this.SetInteger(2, value); }
		}

		/// <summary>
		/// Indicates the maximum allowed value for the TLMDSpinEdit. 
		/// </summary>
		[Browsable(true)]
		[DefaultValue(100)]
		public new int MaxValue
		{
			get { return this.GetInteger(3); }
			set { this.SetInteger(3, value); }
		}

		/// <summary>
		/// Indicates the value entered by the user for the TLMDSpinEdit.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		public new int Value
		{
			// Hides the inherited Value; reads go through AsInteger, and writes store the int into
			// base.Value.
			get { return this.GetInteger(4); }
			set { this.SetInteger(4, value); }
		}

		#endregion
		#region Hidden properties

		/// <summary>
		/// The get_, set_ and stored_ methods in this region forward one-to-one to the inherited
		/// Color, Ctl3D, Enabled, Font, ShowHint and Visible members, with no checks or
		/// conversions.
		/// </summary>
		public Borland.Vcl.Graphics.TColor get_Color() {
			return base.Color;
		}

		public void set_Color(Borland.Vcl.Graphics.TColor Value) {
			base.Color = Value;
		}

		public bool stored_Color() {
			return base.stored_Color();
		}

		public bool get_Ctl3D() {
			return base.Ctl3D;
		}

		public void set_Ctl3D(bool Value) {
			base.Ctl3D = Value;
		}

		public bool stored_Ctl3D() {
			return base.stored_Ctl3D();
		}

		/// <summary>
		/// The properties redeclared with new in this region exist to be marked browsable with a
		/// designer default. Because the attribute assigns nothing, each DefaultValue must match
		/// what the base control initialises.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-12))]
		public new Borland.Vcl.Controls.TCursor DragCursor
		{
			get { return base.DragCursor; }
			set { base.DragCursor = value; }
		}

		[Browsable(true)]
		[DefaultValue(TDragMode.dmManual)]
		public new Borland.Vcl.Controls.TDragMode DragMode
		{
			get { return base.DragMode; }
			set { base.DragMode = value; }
		}

		public bool get_Enabled() {
			return base.Enabled;
		}

		public void set_Enabled(bool Value) {
			base.Enabled = Value;
		}

		public bool stored_Enabled() {
			return base.stored_Enabled();
		}

		public Borland.Vcl.Graphics.TFont get_Font() {
			return base.Font;
		}

		public void set_Font(Borland.Vcl.Graphics.TFont Value) {
			base.Font = Value;
		}

		public bool stored_Font() {
			return base.stored_Font();
		}

		[Browsable(true)]
		[DefaultValue(TImeMode.imDontCare)]
		public new Borland.Vcl.Controls.TImeMode ImeMode
		{
			get { return base.ImeMode; }
			set { base.ImeMode = value; }
		}

		[TImeName]
		[Browsable(true)]
		public new string ImeName
		{
			get { return base.ImeName; }
			set { base.ImeName = value; }
		}

		[Browsable(true)]
		[DefaultValue(0)]
		new public int MaxLength
		{
			get { return base.MaxLength; }
			set { base.MaxLength = value; }
		}

		[Browsable(true)]
		[DefaultValue(false)]
		public new bool ParentColor
		{
			get { return base.ParentColor; }
			set { base.ParentColor = value; }
		}

		[Browsable(true)]
		[DefaultValue(true)]
		public new bool ParentCtl3D
		{
			get { return base.ParentCtl3D; }
			set { base.ParentCtl3D = value; }
		}

		[Browsable(true)]
		[DefaultValue(true)]
		public new bool ParentFont
		{
			get { return base.ParentFont; }
			set { base.ParentFont = value; }
		}

		[Browsable(true)]
		[DefaultValue(true)]
		public new bool ParentShowHint
		{
			get { return base.ParentShowHint; }
			set { base.ParentShowHint = value; }
		}

		[Browsable(true)]
		public new Borland.Vcl.Menus.TPopupMenu PopupMenu
		{
			get { return base.PopupMenu; }
			set { base.PopupMenu = value; }
		}

		[Browsable(true)]
		[DefaultValue(false)]
		new public bool ReadOnly
		{
			get { return base.ReadOnly; }
			set { base.ReadOnly = value; }
		}

		public bool get_ShowHint() {
			return base.ShowHint;
		}

		public void set_ShowHint(bool Value) {
			base.ShowHint = Value;
		}

		public bool stored_ShowHint() {
			return base.stored_ShowHint();
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new Borland.Vcl.Controls.TTabOrder TabOrder
		{
			get { return base.TabOrder; }
			set { base.TabOrder = value; }
		}

		[Browsable(true)]
		[DefaultValue(true)]
		new public bool TabStop
		{
			get { return base.TabStop; }
			set { base.TabStop = value; }
		}

		public bool get_Visible() {
			return base.Visible;
		}

		public void set_Visible(bool Value) {
			base.Visible = Value;
		}

		public bool stored_Visible()
		{
			return base.stored_Visible();
		}

		#endregion
		#region Event properties

		/// <summary>
		/// Synchronized makes each accessor in this region lock the control instance while it runs.
		/// Concurrent gets, sets, adds and removes on the same control are therefore serialized.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnChange() {
			return base.get_OnChange();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value) {
			base.set_OnChange(Value);
		}

		/// <summary>
		/// Each event redeclared with new forwards add and remove to the inherited event, so a
		/// handler attached through this type lands on the base handler list.
		/// </summary>
		public new event Borland.Vcl.Classes.TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnChange += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnChange -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnClick() {
			return base.OnClick;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value) {
			base.OnClick = Value;
		}

		/// <summary>
		/// stored_OnClick is the only stored_ method among the event accessors in this region; it
		/// also holds the instance lock while it asks the base.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public bool stored_OnClick() {
			return base.stored_OnClick();
		}

		public new event Borland.Vcl.Classes.TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnClick -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnDblClick() {
			return base.OnDblClick;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value) {
			base.OnDblClick = Value;
		}

		new public event Borland.Vcl.Classes.TNotifyEvent OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnDblClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnDblClick -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop() {
			return base.OnDragDrop;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value) {
			base.OnDragDrop = Value;
		}

		new public event Borland.Vcl.Controls.TDragDropEvent OnDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnDragDrop += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnDragDrop -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TDragOverEvent get_OnDragOver() {
			return base.OnDragOver;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value) {
			base.OnDragOver = Value;
		}

		new public event Borland.Vcl.Controls.TDragOverEvent OnDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnDragOver += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnDragOver -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag() {
			return base.OnEndDrag;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value) {
			base.OnEndDrag = Value;
		}

		new public event Borland.Vcl.Controls.TEndDragEvent OnEndDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnEndDrag += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnEndDrag -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnEnter() {
			return base.OnEnter;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEnter(Borland.Vcl.Classes.TNotifyEvent Value) {
			base.OnEnter = Value;
		}

		new public event Borland.Vcl.Classes.TNotifyEvent OnEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnEnter += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnEnter -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnExit() {
			return base.OnExit;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnExit(Borland.Vcl.Classes.TNotifyEvent Value) {
			base.OnExit = Value;
		}

		new public event Borland.Vcl.Classes.TNotifyEvent OnExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnExit += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnExit -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TKeyEvent get_OnKeyDown() {
			return base.OnKeyDown;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyDown(Borland.Vcl.Controls.TKeyEvent Value) {
			base.OnKeyDown = Value;
		}

		new public event Borland.Vcl.Controls.TKeyEvent OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnKeyDown += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnKeyDown -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TKeyPressEvent get_OnKeyPress() {
			return base.OnKeyPress;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyPress(Borland.Vcl.Controls.TKeyPressEvent Value) {
			base.OnKeyPress = Value;
		}

		new public event Borland.Vcl.Controls.TKeyPressEvent OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnKeyPress += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnKeyPress -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TKeyEvent get_OnKeyUp() {
			return base.OnKeyUp;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyUp(Borland.Vcl.Controls.TKeyEvent Value) {
			base.OnKeyUp = Value;
		}

		new public event Borland.Vcl.Controls.TKeyEvent OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnKeyUp += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnKeyUp -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TMouseEvent get_OnMouseDown() {
			return base.OnMouseDown;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseDown(Borland.Vcl.Controls.TMouseEvent Value) {
			base.OnMouseDown = Value;
		}

		new public event Borland.Vcl.Controls.TMouseEvent OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnMouseDown += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnMouseDown -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove() {
			return base.OnMouseMove;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseMove(Borland.Vcl.Controls.TMouseMoveEvent Value) {
			base.OnMouseMove = Value;
		}

		new public event Borland.Vcl.Controls.TMouseMoveEvent OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnMouseMove += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnMouseMove -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TMouseEvent get_OnMouseUp() {
			return base.OnMouseUp;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseUp(Borland.Vcl.Controls.TMouseEvent Value) {
			base.OnMouseUp = Value;
		}

		new public event Borland.Vcl.Controls.TMouseEvent OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnMouseUp += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnMouseUp -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag() {
			return base.OnStartDrag;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value) {
			base.OnStartDrag = Value;
		}

		new public event Borland.Vcl.Controls.TStartDragEvent OnStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnStartDrag += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnStartDrag -= value;
			}
		}

		#endregion
		#region Hidden technical properties

		/// <summary>
		/// Anchors and stored_Anchors are redeclared without Browsable or DefaultValue attributes,
		/// unlike Constraints and DragKind below.
		/// </summary>
		new public Borland.Vcl.Controls.TAnchors Anchors
		{
			get { return base.Anchors; }
			set { base.Anchors = value; }
		}

		new public bool stored_Anchors() {
			return base.stored_Anchors();
		}

		[Browsable(true)]
		public new Borland.Vcl.Controls.TSizeConstraints Constraints 
		{
			get { return base.Constraints; }
			set { base.Constraints = value; }
		}

		[Browsable(true)]
		[DefaultValue(TDragKind.dkDrag)]
		public new Borland.Vcl.Controls.TDragKind DragKind 
		{
			get { return base.DragKind; }
			set { base.DragKind = value; }
		}
		#endregion
		#region Hidden properties

		/// <summary>
		/// BiDiMode is exposed only as get_, set_ and stored_ methods, while ParentBiDiMode below
		/// is a full browsable property.
		/// </summary>
		new public Borland.Vcl.Classes.TBiDiMode get_BiDiMode() {
			return base.BiDiMode;
		}

		new public void set_BiDiMode(Borland.Vcl.Classes.TBiDiMode Value) {
			base.BiDiMode = Value;
		}

		new public bool stored_BiDiMode() {
			return base.stored_BiDiMode();
		}

		[Browsable(true)]
		[DefaultValue(true)]
		public new bool ParentBiDiMode
		{
			get { return base.ParentBiDiMode; }
			set { base.ParentBiDiMode = value; }
		}
		#endregion
		#region Event handling technical properties

		/// <summary>
		/// The docking accessors follow the same locked, forward-only pattern as the events above.
		/// OnEndDock shares the TEndDragEvent handler type with OnEndDrag.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TEndDragEvent get_OnEndDock() {
			return base.OnEndDock;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value) {
			base.OnEndDock = Value;
		}

		new public event Borland.Vcl.Controls.TEndDragEvent OnEndDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnEndDock += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnEndDock -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		new public  Borland.Vcl.Controls.TStartDockEvent get_OnStartDock() {
			return base.OnStartDock;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value) {
			base.OnStartDock = Value;
		}

		new public event Borland.Vcl.Controls.TStartDockEvent OnStartDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				base.OnStartDock += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				base.OnStartDock -= value;
			}
		}

		/// <summary>
		/// The wheel handlers get only locked get_ and set_ methods. Unlike the other handlers in
		/// this class, no event with add and remove is declared for them here.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TMouseWheelUpDownEvent get_OnMouseWheelDown() {
			return base.OnMouseWheelDown;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnMouseWheelDown(Borland.Vcl.Controls.TMouseWheelUpDownEvent Value) {
			base.OnMouseWheelDown = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TMouseWheelUpDownEvent get_OnMouseWheelUp() {
			return base.OnMouseWheelUp;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnMouseWheelUp(Borland.Vcl.Controls.TMouseWheelUpDownEvent Value) {
			base.OnMouseWheelUp = Value;
		}
		#endregion

	}
}
