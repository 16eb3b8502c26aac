namespace ZALNETOR.Vcl
{
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	
	[Borland.Delphi.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORColorEdit")]
	public class TLMDColorEdit : TLMDCustomBrowseEdit
	{
		internal Borland.Vcl.TColorDialogOptions FOptions;
		internal Borland.Vcl.TStrings FCustomColors;
		internal TLMDColorEditPaint FPaint;
		internal int FColorBarHeight;
		internal int FColorBarWidth;
		internal void SetCustomColors(Borland.Vcl.TStrings aValue) {this.FCustomColors.Assign((System.MarshalByRefObject) aValue);}
		/// <summary>
		/// Switching to the swatch-only style also forces ReadOnly on, because no text is shown to
		/// edit. Leaving that style does not turn ReadOnly off again.
		/// </summary>
		internal void SetPaintStyle(TLMDColorEditPaint aValue) {if(aValue != this.FPaint) { this.FPaint = aValue; if(this.FPaint == ZALNETOR.Vcl.TLMDColorEditPaint.ceColor) { this.ReadOnly = true; }this.GetChange(((System.Object) (null)));}}
		/// <summary>
		/// Index 0 is the bar width and index 1 the bar height, as passed by the ColorBarWidth and
		/// ColorBarHeight setters. Writing an unchanged value skips the GetChange call.
		/// </summary>
		internal void SetInteger(int index, int aValue) {switch(index) { case 0: if(aValue != this.FColorBarWidth) { this.FColorBarWidth = aValue; this.GetChange(((System.Object) (null)));} break; case 1: if(aValue != this.FColorBarHeight) { this.FColorBarHeight = aValue; this.GetChange(((System.Object) (null)));} break; }}
		/// <summary>
		/// An empty or unparseable text is replaced with "clRed", and red (value 255) is returned.
		/// Reading SelectedColor can therefore change Text.
		/// </summary>
		internal Borland.Vcl.TColor GetSelColor() {try {System.String CurrentText = (System.String) (this.Text); if(Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(CurrentText, "") != 0) return Borland.Vcl.Units.Graphics.StringToColor(this.Text);this.Text = "clRed";return (Borland.Vcl.TColor) (255);}catch(System.Exception E){System.Object SysUtils__streamerror = E is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) E).WrappedException : E;Borland.Delphi.Units.System.__n27183e02080b4dd4d85181a9 = (SysUtils__streamerror); this.Text = "clRed";return (Borland.Vcl.TColor) (255);
				}finally { Borland.Delphi.Units.System.__n27183e02080b4dd4d85181a9 = null; }}
		internal void SetColor(Borland.Vcl.TColor aValue) {this.Text = Borland.Vcl.Units.Graphics.ColorToString(aValue);}
		/// <summary>
		/// The dialog is created and freed within this call. Its options and custom colors are
		/// copied in from the edit box each time it opens, and the chosen custom colors are not
		/// copied back.
		/// </summary>
		protected internal override void DoBrowse() {Borland.Vcl.TColorDialog Dlg = new Borland.Vcl.TColorDialog((System.ComponentModel.Component) Borland.Vcl.Units.Forms.Application);try { Dlg.Options = this.FOptions;Dlg.CustomColors.Assign((System.MarshalByRefObject) this.FCustomColors);try {
					// If the text does not parse, the dialog keeps its default color. OnBrowse
					// fires whether the dialog was confirmed or cancelled, while OnDlgChange fires
					// only after a confirmed pick.
					Dlg.Color = Borland.Vcl.Units.Graphics.StringToColor(this.Text);}catch(System.Exception E){Borland.Delphi.Units.System.__n27183e02080b4dd4d85181a9 = E;}finally { Borland.Delphi.Units.System.__n27183e02080b4dd4d85181a9 = null; }if((object)(this.get_OnBeforeBrowse()) != null) { this.get_OnBeforeBrowse().Invoke((System.Object) Dlg); }if(((Borland.Vcl.TCommonDialog) Dlg).Execute()) { this.Text = (System.String) (Borland.Vcl.Units.Graphics.ColorToString(Dlg.Color)); if((object)(this.get_OnDlgChange()) != null) { this.get_OnDlgChange().Invoke((System.Object) this); }}if((object)(this.get_OnBrowse()) != null) { this.get_OnBrowse().Invoke((System.Object) Dlg); }}finally { ((Borland.Vcl.TCommonDialog) Dlg).Free();}}
		/// <summary>
		/// Reserves ColorBarWidth pixels for the swatch, on the left for ceColorText and on the
		/// right for ceTextColor. For example, with the default width of 30 and a text rect from 2
		/// to 120, ceColorText gives a text rect from 32 to 120.
		/// </summary>
		protected internal override void ModifyTextRect() {base.ModifyTextRect();switch(this.FPaint) { case ZALNETOR.Vcl.TLMDColorEditPaint.ceColorText: { ref Borland.Vcl.TRect TextRect = ref this.FTextRect; TextRect.Left = TextRect.Left + this.FColorBarWidth;} break; case ZALNETOR.Vcl.TLMDColorEditPaint.ceTextColor: { ref Borland.Vcl.TRect TextRect = ref this.FTextRect; TextRect.Right = TextRect.Right - this.FColorBarWidth;} break; }}
		/// <summary>
		/// Starts read-only with text-only painting, a 30-pixel bar width and a bar height of -1.
		/// The first custom button gets the color glyph.
		/// </summary>
		public TLMDColorEdit(System.ComponentModel.Component aOwner) : base(aOwner) { ZALNETOR.Vcl.Units.ZALNETORBase.ZALNETORGetGlyphKind(this.CustomButtons[0].Glyph, ZALNETOR.Vcl.TLMDGlyphKind.gkColor);this.FCustomColors = new Borland.Vcl.TStringList();this.FColorBarWidth = 30;this.FColorBarHeight = -1;this.FPaint = ZALNETOR.Vcl.TLMDColorEditPaint.ceText;this.ReadOnly = true;this.FOptions = (Borland.Vcl.TColorDialogOptions) 0; }
		/// <summary>
		/// The Disposed_ guard makes a repeated Destroy free FCustomColors only once.
		/// </summary>
		public override void Destroy() {if(!Disposed_){ this.FCustomColors.Free();base.Destroy();Disposed_ = true;}}
		static TLMDColorEdit() {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORColorEdit).TypeHandle);}
		[System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short) 0)]
		public Borland.Vcl.TColorDialogOptions Options
		{
			get {Borland.Vcl.TColorDialogOptions TempRes = (Borland.Vcl.TColorDialogOptions) this.FOptions; return TempRes;}
			set {this.FOptions = value;}
		}
		
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.TStrings CustomColors
		{
			get {Borland.Vcl.TStrings TempRes = (Borland.Vcl.TStrings) this.FCustomColors; return TempRes;}
			// The list's contents are copied in and the instance is kept, so the control always
			// owns FCustomColors.
			set {this.SetCustomColors((Borland.Vcl.TStrings) value);}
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
		public Borland.Vcl.TColor SelectedColor
		{
			get {Borland.Vcl.TColor TempRes = (Borland.Vcl.TColor) this.GetSelColor(); return TempRes;}
			set {this.SetColor((Borland.Vcl.TColor) value);}
		}
		
	}
	
	[Borland.Delphi.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORColorEdit")]
	public class TLMDLabeledColorEdit : TLMDColorEdit
	{
		/// <summary>
		/// Turns on the bound caption label that the base class handles.
		/// </summary>
		public TLMDLabeledColorEdit(System.ComponentModel.Component AOwner) : base(AOwner) {this.HasBoundLabel = true;}
		static TLMDLabeledColorEdit() {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORColorEdit).TypeHandle);}
		[System.ComponentModel.DefaultValue((short) 0), System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.TLabelPosition LabelPosition
		{
			get {Borland.Vcl.TLabelPosition TempRes = (Borland.Vcl.TLabelPosition) base.LabelPosition; return TempRes;}
			[param:System.Runtime.InteropServices.In]
			set {base.LabelPosition = (Borland.Vcl.TLabelPosition) value;}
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
