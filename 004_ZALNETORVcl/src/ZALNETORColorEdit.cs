/*
 * An edit control whose text holds a color name, with a browse button that opens a color dialog,
 * and a subclass that turns on a bound label. Text is the only store of the chosen color:
 * SelectedColor parses it, while SetColor and the dialog write it back through ColorToString.
 * Paint style and bar width decide how ModifyTextRect narrows the text area for a color bar.
 * Changes to style or bar size call GetChange.
 */
namespace ZALNETOR.Vcl
{
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORColorEdit")]
	public class TLMDColorEdit : TLMDCustomBrowseEdit
	{
		internal Borland.Vcl.Dialogs.TColorDialogOptions FOptions;
		internal Borland.Vcl.Classes.TStrings FCustomColors;
		internal TLMDColorEditPaint FPaint;
		/// <summary>
		/// FColorBarHeight starts at -1 and is only stored and returned here, while FColorBarWidth
		/// (30 by default) is read by ModifyTextRect.
		/// </summary>
		internal int FColorBarHeight;
		internal int FColorBarWidth;
		/// <summary>
		/// Copies into the owned list with Assign instead of swapping the reference, so Destroy
		/// still frees the instance created in the constructor.
		/// </summary>
		internal void SetCustomColors(Borland.Vcl.Classes.TStrings aValue) {this.FCustomColors.Assign((System.MarshalByRefObject) aValue);}
		/// <summary>
		/// Only a real change is stored and announced. Choosing ceColor forces ReadOnly on, but
		/// switching to another style leaves ReadOnly as it is.
		/// </summary>
		internal void SetPaintStyle(TLMDColorEditPaint aValue) {if(aValue != this.FPaint) { this.FPaint = aValue; if(this.FPaint == ZALNETOR.Vcl.TLMDColorEditPaint.ceColor) { this.ReadOnly = true; }this.GetChange(((System.Object) (null)));}}
		/// <summary>
		/// Index 0 maps to ColorBarWidth and 1 to ColorBarHeight, matching the property setters.
		/// Any other index is ignored, and an unchanged value skips GetChange.
		/// </summary>
		internal void SetInteger(int index, int aValue) {switch(index) { case 0: if(aValue != this.FColorBarWidth) { this.FColorBarWidth = aValue; this.GetChange(((System.Object) (null)));} break; case 1: if(aValue != this.FColorBarHeight) { this.FColorBarHeight = aValue; this.GetChange(((System.Object) (null)));} break; }}
		/// <summary>
		/// Parses Text when the helper comparison against the literal returns nonzero. Otherwise,
		/// or if StringToColor throws, it rewrites Text to clRed and returns 255, so reading
		/// SelectedColor can change Text.
		/// </summary>
		internal Borland.Vcl.Graphics.TColor GetSelColor() {try {System.String CurrentText = (System.String) (this.Text); if(Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(CurrentText, "") != 0) return Borland.Vcl.Graphics.Unit.StringToColor(this.Text);this.Text = "clRed";return (Borland.Vcl.Graphics.TColor) (255);}catch(System.Exception E){System.Object SysUtils__streamerror = E is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) E).WrappedException : E;Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = (SysUtils__streamerror); this.Text = "clRed";return (Borland.Vcl.Graphics.TColor) (255);
				}finally { Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null; }}
		internal void SetColor(Borland.Vcl.Graphics.TColor aValue) {this.Text = Borland.Vcl.Graphics.Unit.ColorToString(aValue);}
		/// <summary>
		/// Uses a temporary dialog owned by Application and freed in the finally block. Options and
		/// custom colors are copied in, and Text preselects the color; a parse failure there is
		/// swallowed so the dialog still opens. OnBeforeBrowse receives the dialog before Execute.
		/// Only an accepted dialog rewrites Text and raises OnDlgChange, and OnBrowse fires
		/// afterwards either way. Colors the user adds in the dialog are not copied back to
		/// CustomColors.
		/// </summary>
		protected internal override void DoBrowse() {Borland.Vcl.Dialogs.TColorDialog Dlg = new Borland.Vcl.Dialogs.TColorDialog((System.ComponentModel.Component) Borland.Vcl.Forms.Unit.Application);try { Dlg.Options = this.FOptions;Dlg.CustomColors.Assign((System.MarshalByRefObject) this.FCustomColors);try {
					Dlg.Color = Borland.Vcl.Graphics.Unit.StringToColor(this.Text);}catch(System.Exception E){Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E;}finally { Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null; }if((object)(this.get_OnBeforeBrowse()) != null) { this.get_OnBeforeBrowse().Invoke((System.Object) Dlg); }if(((Borland.Vcl.Dialogs.TCommonDialog) Dlg).Execute()) { this.Text = (System.String) (Borland.Vcl.Graphics.Unit.ColorToString(Dlg.Color)); if((object)(this.get_OnDlgChange()) != null) { this.get_OnDlgChange().Invoke((System.Object) this); }}if((object)(this.get_OnBrowse()) != null) { this.get_OnBrowse().Invoke((System.Object) Dlg); }}finally { ((Borland.Vcl.Dialogs.TCommonDialog) Dlg).Free();}}
		/// <summary>
		/// Runs after the base layout and reserves room for the color bar. ceColorText moves the
		/// left edge right and ceTextColor pulls the right edge left, so Left 2 with width 30
		/// becomes 32. Other styles keep the base rectangle.
		/// </summary>
		protected internal override void ModifyTextRect() {base.ModifyTextRect();switch(this.FPaint) { case ZALNETOR.Vcl.TLMDColorEditPaint.ceColorText: { ref Borland.Vcl.Types.TRect TextRect = ref this.FTextRect; TextRect.Left = TextRect.Left + this.FColorBarWidth;} break; case ZALNETOR.Vcl.TLMDColorEditPaint.ceTextColor: { ref Borland.Vcl.Types.TRect TextRect = ref this.FTextRect; TextRect.Right = TextRect.Right - this.FColorBarWidth;} break; }}
		/// <summary>
		/// These defaults match the DefaultValue attributes below: 30 for the bar width, -1 for its
		/// height and 0 for Options. Keep them in step; the control starts read-only.
		/// </summary>
		public TLMDColorEdit(System.ComponentModel.Component aOwner) : base(aOwner) { ZALNETOR.Vcl.Units.ZALNETORBase.ZALNETORGetGlyphKind(this.CustomButtons[0].Glyph, ZALNETOR.Vcl.TLMDGlyphKind.gkColor);this.FCustomColors = new Borland.Vcl.Classes.TStringList();this.FColorBarWidth = 30;this.FColorBarHeight = -1;this.FPaint = ZALNETOR.Vcl.TLMDColorEditPaint.ceText;this.ReadOnly = true;this.FOptions = (Borland.Vcl.Dialogs.TColorDialogOptions) 0; }
		/// <summary>
		/// Disposed_ makes a second call a no-op, so the list is not freed twice.
		/// </summary>
		public override void Destroy() {if(!Disposed_){ this.FCustomColors.Free();base.Destroy();Disposed_ = true;}}
		/// <summary>
		/// Makes the unit's class constructor run before this type is used.
		/// </summary>
		static TLMDColorEdit() {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORColorEdit).TypeHandle);}
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short) 0)]
		public Borland.Vcl.Dialogs.TColorDialogOptions Options
		{
			get {Borland.Vcl.Dialogs.TColorDialogOptions TempRes = (Borland.Vcl.Dialogs.TColorDialogOptions) this.FOptions; return TempRes;}
			set {this.FOptions = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Classes.TStrings CustomColors
		{
			get {Borland.Vcl.Classes.TStrings TempRes = (Borland.Vcl.Classes.TStrings) this.FCustomColors; return TempRes;}
			set {this.SetCustomColors((Borland.Vcl.Classes.TStrings) value);}
		}
		
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(30)]
		public System.Int32 ColorBarWidth
		{
			get {System.Int32 TempRes = (System.Int32) this.FColorBarWidth; return TempRes;}
			set {this.SetInteger((System.Int32) 0, (System.Int32) value);}
		}
		
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(-1)]
		public System.Int32 ColorBarHeight
		{
			get {System.Int32 TempRes = (System.Int32) this.FColorBarHeight; return TempRes;}
			set {this.SetInteger((System.Int32) 1, (System.Int32) value);}
		}
		
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short) 0)]
		public ZALNETOR.Vcl.TLMDColorEditPaint PaintStyle
		{
			get {ZALNETOR.Vcl.TLMDColorEditPaint TempRes = (ZALNETOR.Vcl.TLMDColorEditPaint) this.FPaint; return TempRes;}
			set {this.SetPaintStyle((ZALNETOR.Vcl.TLMDColorEditPaint) value);}
		}
		
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Graphics.TColor SelectedColor
		{
			get {Borland.Vcl.Graphics.TColor TempRes = (Borland.Vcl.Graphics.TColor) this.GetSelColor(); return TempRes;}
			set {this.SetColor((Borland.Vcl.Graphics.TColor) value);}
		}
		
	}
	
	/// <summary>
	/// Differs only by turning on the bound label. The label properties below redeclare the
	/// inherited ones with new just to attach Browsable and DefaultValue attributes, and every get
	/// and set forwards to base.
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORColorEdit")]
	public class TLMDLabeledColorEdit : TLMDColorEdit
	{
		public TLMDLabeledColorEdit(System.ComponentModel.Component AOwner) : base(AOwner) {this.HasBoundLabel = true;}
		static TLMDLabeledColorEdit() {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORColorEdit).TypeHandle);}
		[System.ComponentModel.DefaultValue((short) 0), System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.ExtCtrls.TLabelPosition LabelPosition
		{
			get {Borland.Vcl.ExtCtrls.TLabelPosition TempRes = (Borland.Vcl.ExtCtrls.TLabelPosition) base.LabelPosition; return TempRes;}
			[param:System.Runtime.InteropServices.In]
			set {base.LabelPosition = (Borland.Vcl.ExtCtrls.TLabelPosition) value;}
		}
		
		[System.ComponentModel.DefaultValue(3), System.ComponentModel.Browsable(true)]
		public new System.Int32 LabelSpacing
		{
			get {System.Int32 TempRes = (System.Int32) base.LabelSpacing; return TempRes;}
			[param:System.Runtime.InteropServices.In]
			set {base.LabelSpacing = (System.Int32) value;}
		}
		
		[System.ComponentModel.DefaultValue((short) 0), System.ComponentModel.Browsable(true)]
		public new System.Boolean LabelSync
		{
			get {System.Boolean TempRes = (System.Boolean) base.LabelSync; return TempRes;}
			[param:System.Runtime.InteropServices.In]
			set {base.LabelSync = (System.Boolean) value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		public new TLMDBoundLabel EditLabel
		{
			get {TLMDBoundLabel TempRes = (TLMDBoundLabel) base.EditLabel; return TempRes;}
		}
		
	}
	
}
