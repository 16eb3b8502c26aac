/*
 * Presents an integer spin edit control built on TLMDCustomExtSpinEdit. Nearly every property and
 * event forwards straight to the base class, with designer attributes added for browsability and
 * defaults. The five integer properties LineSize, PageSize, MinValue, MaxValue and Value share one
 * index-based pair, GetInteger and SetInteger, which map indices 0 to 4 onto the base Step,
 * LargeStep, MinValue, MaxValue and Value. DefineProperties registers a read-only "BorderStyle"
 * stream property, and ReadIdent turns its identifier into Bevel settings so streams that carry it
 * still load.
 */
using System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using System.ComponentModel;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// Declares no fields of its own; all state lives in the base control and its Bevel.
	/// </summary>
	public class TLMDCustomSpinEdit : TLMDCustomExtSpinEdit {
		
		/// <summary>
		/// Sets AutoSize and AutoSelect to true inside a BeginUpdate/EndUpdate bracket. The finally
		/// block makes EndUpdate run even if a setter throws, so every BeginUpdate is matched.
		/// </summary>
		public TLMDCustomSpinEdit(Component AOwner)
			: base(AOwner) {
			BeginUpdate();
			try {
				AutoSize = true;
				AutoSelect = true;
			}
			finally {
				EndUpdate(false);
			}
		}
		
		/// <summary>
		/// Index selects the target: 0 Step, 1 LargeStep, 2 MinValue, 3 MaxValue, 4 Value; any
		/// other index does nothing. Cases 2 to 4 must write through base. because this class hides
		/// MinValue, MaxValue and Value with its own int properties, and an unqualified name would
		/// call back into SetInteger without end. Step and LargeStep are not redeclared here, so
		/// the plain names reach the inherited members.
		/// </summary>
		internal void SetInteger(int Index, int aValue) {
			switch (Index) {
				case 0:
					Step = aValue;
					break;
				case 1:
					LargeStep = aValue;
					break;
				case 2:
					base.MinValue = aValue;
					break;
				case 3:
					base.MaxValue = aValue;
					break;
				case 4:
					base.Value = aValue;
					break;
			}
		}

		/// <summary>
		/// Uses the same index mapping as SetInteger. Indices 0 to 3 pass the base value through a
		/// helper in Borland.Delphi.System.Unit and cast the result to int; index 4 uses
		/// AsInteger() instead; any other index returns 0. For example, reading LineSize calls
		/// GetInteger(0) and gets the converted Step.
		/// </summary>
		internal int GetInteger(int Index) {
			switch (Index) {
				case 0:
					return (int)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(Step);
				case 1:
					return (int)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(LargeStep);
				case 2:
					return (int)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(base.MinValue);
				case 3:
					return (int)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(base.MaxValue);
				case 4:
					return AsInteger();
				default:
					return 0;
			}
		}
		
		/// <summary>
		/// Reads one identifier for the BorderStyle property from the stream. When the comparison
		/// helper returns 0 for "bsSingle", the bevel gets a dark border. Any other identifier sets
		/// StandardStyle to bsNone and then a light border.
		/// </summary>
		internal void ReadIdent(TReader Reader) 
		{
			String Name = Reader.ReadIdent();
			// Both Bevel changes are made between BeginUpdate and EndUpdate, and the finally block
			// makes EndUpdate run even if a setter throws.
			Bevel.BeginUpdate();
			try {
				if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Name, "bsSingle") == 0)
					Bevel.Mode = TLMDBevelMode.bmDarkBorder;
				else {
					Bevel.StandardStyle = TLMDBorderStyle.bsNone;
					Bevel.Mode = TLMDBevelMode.bmLightBorder;
				}
			}
			finally {
				Bevel.EndUpdate(false);
			}
		}
			
		/// <summary>
		/// Defines the inherited properties first. BorderStyle is then registered with a reader
		/// delegate, a null writer and false as the has-data flag, so it is only ever read from a
		/// stream and never written back.
		/// </summary>
		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			Filer.DefineProperty("BorderStyle", delegate (TReader Reader) 
				{
					ReadIdent(Reader);
				}, null, false);
		}

		[TLMDAboutVar]
		public String About {
			get{
				return base.About;
			}set{
				base.About = value;
			}
		}

		/// <summary>
		/// Each stored_ method returns the base class's answer to whether the matching property is
		/// saved with the form.
		/// </summary>
		public Boolean stored_About()
		{
			return base.stored_About();
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool AutoSelect {
			get{
				return base.AutoSelect;
			}set{
				base.AutoSelect = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool AutoSize {
			get{
				return base.AutoSize;
			}set{
				base.AutoSize = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public TAlignment Alignment {
			get{
				return base.Alignment;
			}set{
				base.Alignment = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		public String Suffix {
			get{
				return base.Suffix;
			}set{
				base.Suffix = value;
			}
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool EditorEnabled {
			get{
				return base.EditorEnabled;
			}set{
				base.EditorEnabled = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool TabOnEnter {
			get{
				return base.TabOnEnter;
			}set{
				base.TabOnEnter = value;
			}
		}

		/// <summary>
		/// The public name LineSize is stored in the base Step through index 0; the designer
		/// default is 1.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(1)]
		public int LineSize {
			get{
				return GetInteger(0);
			}set{
				SetInteger(0, value);
			}
		}

		/// <summary>
		/// PageSize is stored in the base LargeStep through index 1; the designer default is 10.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(10)]
		public int PageSize {
			get{
				return GetInteger(1);
			}set{
				SetInteger(1, value);
			}
		}

		/// <summary>
		/// MinValue is stored in the base MinValue through index 2, read back through the
		/// conversion helper.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		public int MinValue {
			get{
				return GetInteger(2);
			}set{
				SetInteger(2, value);
			}
		}

		/// <summary>
		/// MaxValue is stored in the base MaxValue through index 3, read back through the
		/// conversion helper.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(100)]
		public int MaxValue {
			get{
				return GetInteger(3);
			}set{
				SetInteger(3, value);
			}
		}

		/// <summary>
		/// The setter writes the base Value through index 4, but the getter reads AsInteger(), so
		/// it reports the base's integer view of the current value.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		public int Value {
			get{
				return GetInteger(4);
			}set{
				SetInteger(4, value);
			}
		}

		/// <summary>
		/// Color carries no DefaultValue attribute; whether it is saved is decided by stored_Color.
		/// </summary>
		public TColor Color {
			get{
				return base.Color;
			}set{
				base.Color = value;
			}
		}

		public Boolean stored_Color()
		{
			return base.stored_Color();
		}

		public bool Ctl3D {
			get{
				return base.Ctl3D;
			}set{
				base.Ctl3D = value;
			}
		}

		public Boolean stored_Ctl3D()
		{
			return base.stored_Ctl3D();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-12))]
		public TCursor DragCursor { 
			get{
				return base.DragCursor;
			}set{
				base.DragCursor = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public TDragMode DragMode {
			get{
				return base.DragMode;
			}set{
				base.DragMode = value;
			}
		}

		public bool Enabled {
			get{
				return base.Enabled;
			}set{
				base.Enabled = value;
			}
		}

		public Boolean stored_Enabled()
		{
			return base.stored_Enabled();
		}

		public TFont Font {
			get{
				return base.Font;
			}set{
				base.Font = value;
			}
		}

		public Boolean stored_Font()
		{
			return base.stored_Font();
		}		

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)3)]
		public TImeMode ImeMode {
			get{
				return base.ImeMode;
			}set{
				base.ImeMode = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[TImeName]
		public String ImeName {
			get{
				return base.ImeName;
			}set{
				base.ImeName = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		public int MaxLength {
			get{
				return base.MaxLength;
			}set{
				base.MaxLength = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool ParentColor {
			get{
				return base.ParentColor;
			}set{
				base.ParentColor = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentCtl3D {
			get{
				return base.ParentCtl3D;
			}set{
				base.ParentCtl3D = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentFont {
			get{
				return base.ParentFont;
			}set{
				base.ParentFont = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentShowHint {
			get{
				return base.ParentShowHint;
			}set{
				base.ParentShowHint = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		public TPopupMenu PopupMenu {
			get{
				return base.PopupMenu;
			}set{
				base.PopupMenu = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool ReadOnly {
			get{
				return base.ReadOnly;
			}set{
				base.ReadOnly = value;
			}
		}

		public bool ShowHint {
			get{
				return base.ShowHint;
			}set{
				base.ShowHint = value;
			}
		}

		public Boolean stored_ShowHint()
		{
			return base.stored_ShowHint();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public TTabOrder TabOrder {
			get{
				return base.TabOrder;
			}set{
				base.TabOrder = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool TabStop {
			get{
				return base.TabStop;
			}set{
				base.TabStop = value;
			}
		}

		public bool Visible {
			get{
				return base.Visible;
			}set{
				base.Visible = value;
			}
		}

		public Boolean stored_Visible()
		{
			return base.stored_Visible();
		}

		/// <summary>
		/// Each event below hides the inherited one with new and forwards add and remove to the
		/// base event, so the base holds every handler attached here.
		/// </summary>
		public new event TNotifyEvent OnChange {
			add {base.OnChange += value;}
			remove {base.OnChange -= value;}
		}

		public new event TNotifyEvent OnClick {
			add {base.OnClick += value;}
			remove {base.OnClick -= value;}
		}

		public Boolean stored_OnClick()
		{
			return base.stored_OnClick();
		}

		public new event TNotifyEvent OnDblClick {
			add {base.OnDblClick += value;}
			remove {base.OnDblClick -= value;}
		}

		public new event TDragDropEvent OnDragDrop {
			add {base.OnDragDrop += value;}
			remove {base.OnDragDrop -= value;}
		}

		public new event TDragOverEvent OnDragOver {
			add {base.OnDragOver += value;}
			remove {base.OnDragOver -= value;}
		}

		public new event TEndDragEvent OnEndDrag {
			add {base.OnEndDrag += value;}
			remove {base.OnEndDrag -= value;}
		}

		public new event TNotifyEvent OnEnter {
			add {base.OnEnter += value;}
			remove {base.OnEnter -= value;}
		}

		public new event TNotifyEvent OnExit {
			add {base.OnExit += value;}
			remove {base.OnExit -= value;}
		}

		public new event TKeyEvent OnKeyDown {
			add {base.OnKeyDown += value;}
			remove {base.OnKeyDown -= value;}
		}

		public new event TKeyPressEvent OnKeyPress {
			add {base.OnKeyPress += value;}
			remove {base.OnKeyPress -= value;}
		}

		public new event TKeyEvent OnKeyUp {
			add {base.OnKeyUp += value;}
			remove {base.OnKeyUp -= value;}
		}

		public new event TMouseEvent OnMouseDown {
			add {base.OnMouseDown += value;}
			remove {base.OnMouseDown -= value;}
		}

		public new event TMouseMoveEvent OnMouseMove {
			add {base.OnMouseMove += value;}
			remove {base.OnMouseMove -= value;}
		}

		public new event TMouseEvent OnMouseUp {
			add {base.OnMouseUp += value;}
			remove {base.OnMouseUp -= value;}
		}

		public new event TStartDragEvent OnStartDrag {
			add {base.OnStartDrag += value;}
			remove {base.OnStartDrag -= value;}
		}

		/// <summary>
		/// Anchors, like Color, relies on its stored_ method rather than a DefaultValue attribute.
		/// </summary>
		public TAnchors Anchors {
			get{
				return base.Anchors;
			}set{
				base.Anchors = value;
			}
		}

		public Boolean stored_Anchors()
		{
			return base.stored_Anchors();
		}

		/// <summary>
		/// Get and set pass the base Constraints object straight through.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public TSizeConstraints Constraints
		{
			get
			{
				return base.Constraints;
			}

			set
			{
				base.Constraints = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public TDragKind DragKind {
			get{
				return base.DragKind;
			}set{
				base.DragKind = value;
			}
		}

		/// <summary>
		/// BiDiMode relies on stored_BiDiMode, while ParentBiDiMode below declares a designer
		/// default.
		/// </summary>
		public TBiDiMode BiDiMode {
			get{
				return base.BiDiMode;
			}set{
				base.BiDiMode = value;
			}
		}

		public Boolean stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool ParentBiDiMode {
			get{
				return base.ParentBiDiMode;
			}set{
				base.ParentBiDiMode = value;
			}
		}

		/// <summary>
		/// Declared with the TEndDragEvent handler type and forwarded to the base OnEndDock.
		/// </summary>
		public new event TEndDragEvent OnEndDock {
			add {base.OnEndDock += value;}
			remove {base.OnEndDock -= value;}
		}

		public new event TStartDockEvent OnStartDock {
			add {base.OnStartDock += value;}
			remove {base.OnStartDock -= value;}
		}

		/// <summary>
		/// Unlike the events above, the mouse wheel handlers are plain properties that get and set
		/// the base handler. Assigning one replaces the current handler rather than adding another.
		/// </summary>
		public TMouseWheelUpDownEvent OnMouseWheelDown {
			get{
				return base.OnMouseWheelDown;
			}set{
				base.OnMouseWheelDown = value;
			}
		}

		public TMouseWheelUpDownEvent OnMouseWheelUp {
			get{
				return base.OnMouseWheelUp;
			}set{
				base.OnMouseWheelUp = value;
			}
		}
	}
}
