/*
 * Base for a modal dialog component. It stores caption, custom-button text, opening effect, font,
 * hints, caption-fill colours, placement settings and an optional image-list background.
 * BaseExecute applies these settings to a form supplied by the caller, shows it modally and
 * returns the modal result. While the form is shown, FOpenedDlg holds it, so that CaptionTitle
 * changes reach the live window and Dlg exposes it. The font and hint list are owned objects
 * created in the constructor and freed in Destroy; their setters copy contents with Assign.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORBaseDialog")]
	public class TLMDBaseDialog: TLMDContainerComponent
	{
		internal string FCaptionTitle;

		/// <summary>
		/// Caption for the extra button; null or empty hides the button in BaseExecute.
		/// </summary>
		internal string FCustomButton;

		internal TLMDDlgEffect FEffect;

		internal TStringList FHints;

		internal bool FShowHint;

		internal bool FFillCaption;

		/// <summary>
		/// Defaults to 32 and is cast to TLMDColorCount for the form styler, but only when caption
		/// fill is on.
		/// </summary>
		internal byte FColors;

		internal TFont FFont;

		internal TLMDDlgPosition FPosition;

		internal TLMDDlgPosRel FDlgPosRel;

		internal TNotifyEvent FOnCustomize;

		internal TNotifyEvent FOnCustomClick;

		/// <summary>
		/// Set at the start of BaseExecute and reset to null after ShowModal returns; null whenever
		/// no dialog is open.
		/// </summary>
		protected internal TCustomForm FOpenedDlg;

		/// <summary>
		/// Paint handler that BaseExecute attaches to the form fill; it draws this component's
		/// image-list entry clipped to Dest. The flags start at 32, and 4096 is added when
		/// application option bit 1 is clear or the colour depth is 9 or more. For example, with
		/// the option bit set and a depth of 8, the flags stay 32.
		/// </summary>
		internal void PaintBack(object Sender, TCanvas aCanvas, TRect Dest) {
			ushort ADrawFlags = 32;
			if (((int) ZALNETORClass.ZALNETORApplication.Options & 1) == 0
				|| ZALNETORSysIn.LMDSIColorDepth() >= 9)
				ADrawFlags |= (ushort) 4096;
			ZALNETORCont.LMDIMLClipDraw(aCanvas, Dest, ADrawFlags, (ushort) 0, (TColor) 0, this.ImageList, this.ListIndex,
				this.ImageIndex);
		}

		/// <summary>
		/// Always stores the title. If a dialog is open, it also sets the form caption and repaints
		/// the non-client area through the first TLMDFormStyler owned by the form, then stops
		/// searching.
		/// </summary>
		internal void SetCaptionTitle(string aValue) {
			this.FCaptionTitle = aValue;
			if (this.FOpenedDlg != null) {
				this.FOpenedDlg.Caption = aValue;
				int Count = TComponentHelper.get_ComponentCount(this.FOpenedDlg);
				for (int I = 0; I <= Count - 1; I++) {
					if (TComponentHelper.get_Components(this.FOpenedDlg, I) is TLMDFormStyler) {
						((TLMDFormStyler) TComponentHelper.get_Components(this.FOpenedDlg, I)).ForceNCPaint();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Copies the caller's font into the owned FFont rather than keeping a reference, so later
		/// edits to aValue do not affect this dialog.
		/// </summary>
		internal void SetFont(TFont aValue) {
			this.FFont.Assign((MarshalByRefObject) aValue);
		}

		internal void SetHints(TStrings aValue) {
			this.FHints.Assign((MarshalByRefObject) aValue);
		}

		internal TStrings GetHints() {
			TStrings Result = this.FHints;
			return Result;
		}

		/// <summary>
		/// The caller passes a form it created, with its custom button, styler and fill control.
		/// The steps run in order: caption, button, placement, effect, styling, font, the
		/// OnCustomize hook, and only then ShowModal.
		/// </summary>
		[UIPermission(System.Security.Permissions.SecurityAction.LinkDemand, Window = UIPermissionWindow.SafeSubWindows)]
		protected internal TModalResult BaseExecute(TCustomForm aForm, TCustomForm aParentForm, TButton Custom,
			TLMDFormStyler fs, TLMDCustomFormFill b, string defCaption) {
			TModalResult Result = default(TModalResult);
			TRect R;
			this.FOpenedDlg = aForm;
			// Null and empty titles both fall back to defCaption.
			if ((this.FCaptionTitle ?? "").Length > 0) {
				aForm.Caption = this.FCaptionTitle;
			}
			else {
				aForm.Caption = defCaption;
			}

			if ((this.FCustomButton ?? "").Length != 0) {
				Custom.Caption = this.FCustomButton;
				Custom.Visible = true;
				// The click handler is assigned only when one is set, so a button with no handler
				// keeps whatever OnClick it already had.
				if (this.FOnCustomClick != null) {
					Custom.OnClick = this.FOnCustomClick;
				}
			}
			else
				Custom.Visible = false;
			// When component-state bit 16 is set, the desktop rectangle is used, and both the
			// parent form and RelatePos are ignored. Otherwise the parent form's bounds take
			// priority over FDlgPosRel.
			if (((int) TComponentHelper.get_ComponentState(this) & 16) != 0) {
				R = ZALNETORUtils.ZALNETORDlgGetTargetRect(TLMDDlgPosRel.drDesktop);
			}
			else {
				if (aParentForm != null) {
					R = aParentForm.BoundsRect;
				}
				else {
					R = ZALNETORUtils.ZALNETORDlgGetTargetRect(this.FDlgPosRel);
				}
			}

			// Only TForm has Position; it is set to poDesigned before ZALNETORPositionWindow
			// places the window inside R.
			if (aForm is TForm) {
				((TForm) (aForm as TForm)).Position = TPosition.poDesigned;
			}

			ZALNETORUtils.ZALNETORPositionWindow(aForm.Handle, R, this.FPosition, false);
			// The effect plays before the form is shown modally; deNone and any unlisted value
			// skip this step.
			switch (this.FEffect) {
			case TLMDDlgEffect.deExplode:
				ZALNETORUtils.ZALNETORExplodeForm(aForm);
				break;
			case TLMDDlgEffect.deTextSlide:
				ZALNETORUtils.ZALNETORExplodeForm2(aForm);
				break;
			}

			// The styler is enabled only when caption fill is on, and Colors is applied only then.
			// fsCheckSystemGradient is added in every case.
			fs.Enabled = this.FFillCaption;
			if (this.FFillCaption) {
				fs.Colors = (TLMDColorCount) this.Colors;
			}

			fs.Options = fs.Options | TLMDFormStyleOptions.fsCheckSystemGradient;
			// The background fill is set up only when an image list is assigned; otherwise b is
			// left untouched.
			if (this.ImageList != null) {
				b.ImageList = this.ImageList;
				b.ListIndex = this.ListIndex;
				b.ImageIndex = this.ImageIndex;
				b.set_OnPaint(new TLMDPaintEvent(this.PaintBack));
				b.Enabled = true;
			}

			intfZALNETORThemes.ZALNETORSetCtlXP(aForm, this.CtlXP);
			aForm.Font = this.FFont;
			// Runs last before ShowModal, with the form as Sender, so an OnCustomize handler can
			// override any setting applied above.
			DoCustomize(aForm);
			Result = (TModalResult) aForm.ShowModal();
			this.FOpenedDlg = null;
			return Result;
		}

		/// <summary>
		/// Raises OnCustomize when it is assigned; an override that does not call the base version
		/// suppresses the event.
		/// </summary>
		protected internal virtual void DoCustomize(object Sender) {
			if (this.FOnCustomize != null) {
				this.FOnCustomize(Sender);
			}
		}

		protected internal bool CaptionFill {
			get {
				bool Result = this.FFillCaption;
				return Result;
			}

			set { this.FFillCaption = value; }
		}

		protected internal string CaptionTitle {
			get {
				string Result = this.FCaptionTitle;
				return Result;
			}

			set { this.SetCaptionTitle(value); }
		}

		protected internal string CustomButton {
			get {
				string Result = this.FCustomButton;
				return Result;
			}

			set { this.FCustomButton = value; }
		}

		protected internal TLMDDlgEffect Effect {
			get {
				TLMDDlgEffect Result = this.FEffect;
				return Result;
			}

			set { this.FEffect = value; }
		}

		protected internal byte Colors {
			get {
				byte Result = this.FColors;
				return Result;
			}

			set { this.FColors = value; }
		}

		protected internal TStrings Hints {
			get {
				TStrings Result = this.GetHints();
				return Result;
			}

			set { this.SetHints(value); }
		}

		protected internal bool ShowHints {
			get {
				bool Result = this.FShowHint;
				return Result;
			}

			set { this.FShowHint = value; }
		}

		/// <summary>
		/// Holds a single handler: add replaces any previous one, and remove clears it only when
		/// given the handler currently stored.
		/// </summary>
		[Browsable(false)]protected internal event TNotifyEvent OnCustomize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { this.set_OnCustomize(value); }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { if (this.FOnCustomize == value) this.set_OnCustomize(null); }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected internal TNotifyEvent get_OnCustomize() {
			TNotifyEvent Result = this.FOnCustomize;
			return Result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected internal void set_OnCustomize(TNotifyEvent Value) {
			this.FOnCustomize = Value;
		}

		[Browsable(false)]protected internal event TNotifyEvent OnCustomClick
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { this.set_OnCustomClick(value); }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { if (this.FOnCustomClick == value) this.set_OnCustomClick(null); }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected internal TNotifyEvent get_OnCustomClick() {
			TNotifyEvent Result = this.FOnCustomClick;
			return Result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		protected internal void set_OnCustomClick(TNotifyEvent Value) {
			this.FOnCustomClick = Value;
		}

		/// <summary>
		/// Defaults: no effect, hints shown, no caption fill, 32 colours, centred relative to the
		/// screen.
		/// </summary>
		public TLMDBaseDialog(Component AOwner)
			: base(AOwner) {
			this.FHints = new TStringList();
			this.FFont = new TFont();
			this.FEffect = TLMDDlgEffect.deNone;
			this.FShowHint = true;
			this.FFillCaption = false;
			this.FColors = 32;
			this.FPosition = TLMDDlgPosition.dpScreenCenter;
			this.FDlgPosRel = TLMDDlgPosRel.drScreen;
			this.FOpenedDlg = null;
		}

		/// <summary>
		/// Guarded by Disposed_, so repeated calls free the font and hint list only once;
		/// FreeAndNil leaves both fields null.
		/// </summary>
		public override void Destroy() {
			if (!this.Disposed_) {
				object TempObj = this.FFont;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref TempObj);
				this.FFont = TempObj as TFont;
				TempObj = this.FHints;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref TempObj);
				this.FHints = TempObj as TStringList;
				base.Destroy();
				this.Disposed_ = true;
			}
		}

		public bool ControlSupportsXP() {
			bool Result = true;
			return Result;
		}

		/// <summary>
		/// Returns false here; it is virtual for descendants to override.
		/// </summary>
		public virtual bool Execute() {
			bool Result = false;
			return Result;
		}

		[System.Runtime.CompilerServices.SpecialName]public TCustomImageList get_ImageList() {
			TCustomImageList Result = base.ImageList;
			return Result;
		}

		[System.Runtime.CompilerServices.SpecialName]public void set_ImageList(TCustomImageList aValue) {
			base.ImageList = aValue;
		}

		public bool stored_ImageList() {
			bool Result = base.stored_ImageList();
			return Result;
		}

		/// <summary>
		/// ImageIndex and ListIndex pass straight through to the base component; PaintBack and
		/// BaseExecute read them.
		/// </summary>
		[Browsable(false)]public int ImageIndex
		{
			get {
				int Result = base.ImageIndex;
				return Result;
			}

			set { base.ImageIndex = value; }
		}

		[Browsable(false)]public int ListIndex
		{
			get {
				int Result = base.ListIndex;
				return Result;
			}

			set { base.ListIndex = value; }
		}

		/// <summary>
		/// Non-null only while BaseExecute is showing a form.
		/// </summary>
		[Browsable(false)]public TCustomForm Dlg
		{
			get {
				TCustomForm Result = this.FOpenedDlg;
				return Result;
			}
		}

		[Browsable(false)]public TLMDDlgPosition Position
		{
			get {
				TLMDDlgPosition Result = this.FPosition;
				return Result;
			}

			set { this.FPosition = value; }
		}

		[Browsable(false)]public TLMDDlgPosRel RelatePos
		{
			get {
				TLMDDlgPosRel Result = this.FDlgPosRel;
				return Result;
			}

			set { this.FDlgPosRel = value; }
		}

		[Browsable(false)]public TFont Font
		{
			get {
				TFont Result = this.FFont;
				return Result;
			}

			set { this.SetFont(value); }
		}

		/// <summary>
		/// Forces the static initialiser of the ZALNETORBaseDialog unit class to run before this
		/// type is used.
		/// </summary>
		static TLMDBaseDialog() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(ZALNETOR.Vcl.Units.ZALNETORBaseDialog).TypeHandle);
		}
	}
}
