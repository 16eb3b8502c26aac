/*
 * Holds the settings for a modal dialog (caption, optional custom button, placement, opening
 * effect, caption fill, background image and font) and applies them to a form passed into
 * BaseExecute just before it is shown modally. BaseExecute stores that form in FOpenedDlg only for
 * the length of ShowModal, so Dlg and SetCaptionTitle can reach the live form while it is open.
 * PaintBack is hooked onto the fill component so the form background is drawn from this
 * component's image list. Execute is virtual and returns false at this level.
 */
namespace ZALNETOR.Vcl.ZALNETORBaseDialog
{
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Vcl.Classes;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Forms;
	using Borland.Vcl.Graphics;
	using ZALNETOR.Vcl.ZALNETORClass;
	using Borland.Vcl.Types;
	using Borland.Vcl.SysUtils;
	using ZALNETOR.Vcl.ZALNETORContainerComponent;
	using ZALNETOR.Vcl.ZALNETORCustomFormFill;
	using ZALNETOR.Vcl.ZALNETORFormStyler;
	using ZALNETOR.Vcl.ZALNETORUtils;
	using ZALNETOR.Vcl.ZALNETORSysIn;
	using ZALNETOR.Vcl.ZALNETORCont;
	using ZALNETOR.Vcl.ZALNETORGraph;
	using Borland.Vcl.Windows;
	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Vcl.StdCtrls;
	using ZALNETOR.Vcl.intfZALNETORThemes;

	/// <summary>
	/// TLMDBaseDialog
	/// 
	/// The base class for all ZALNETOR dialogs
	/// consists of a skinnable form.
    /// 
	/// </summary>
	public partial class TLMDBaseDialog :
		TLMDContainerComponent
	{
		/// <summary>
		/// Caption applied by BaseExecute; when null or empty, the defCaption argument is used
		/// instead.
		/// </summary>
		string FCaptionTitle;

		/// <summary>
		/// Caption for the extra button; any non-empty value makes that button visible.
		/// </summary>
		string FCustomButton;

		TLMDDlgEffect FEffect;
		
		/// <summary>
		/// Owned list, created in the constructor and freed in Dispose; SetHints copies into it
		/// with Assign, so the caller keeps its own list.
		/// </summary>
		TStringList FHints;
		
		bool FShowHint;
		
		bool FFillCaption;
		
		/// <summary>
		/// Colour count handed to the form styler, and only when caption fill is on; the
		/// constructor sets it to 32.
		/// </summary>
		byte FColors;

		TFont FFont;

		TLMDDlgPosition FPosition;
		
		/// <summary>
		/// Chooses the target rectangle used for placement when no parent form is supplied.
		/// </summary>
		TLMDDlgPosRel FDlgPosRel;

		TNotifyEvent FOnCustomize;

		TNotifyEvent FOnCustomClick;

		/// <summary>
		/// The form currently shown by BaseExecute; it is non-null only while ShowModal is running.
		/// </summary>
		protected internal TCustomForm FOpenedDlg;

		/// <summary>
		/// Draws image ImageIndex of list ListIndex clipped to Dest. Options start at 32 and gain
		/// 0x1000 unless bit 1 of the application options is set and the colour depth is below 9;
		/// for example, with that bit set and depth 16 the result is 0x1020.
		/// </summary>
		void PaintBack(object Sender, TCanvas aCanvas, TRect Dest)
		{
			int Options;
			Options = 32;
			if (((int)ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.Options & 1) == 0 || ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIColorDepth() >= 9)
			{
				Options = Options | 0x1000;
			}

			ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLClipDraw(aCanvas, Dest, (ushort)Options, 0, 0, get_ImageList(), ListIndex, ImageIndex);
		}

		/// <summary>
		/// Stores the title and, while a dialog is open, retitles it live. It also makes the first
		/// form styler found among the form's components repaint its non-client area so the new
		/// caption shows, then stops searching.
		/// </summary>
		internal void SetCaptionTitle(string aValue)
		{
			int i;
			FCaptionTitle = aValue;
			if (FOpenedDlg != null)
			{
				FOpenedDlg.Caption = aValue;
				for (i = 0; i <= TComponentHelper.get_ComponentCount(FOpenedDlg) - 1; i++)
				{
					if (TComponentHelper.get_Components(FOpenedDlg, i) is TLMDFormStyler)
					{
						((TLMDFormStyler)TComponentHelper.get_Components(FOpenedDlg, i)).ForceNCPaint();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Copies the font's properties into the owned FFont, so FFont remains the same instance.
		/// </summary>
		internal void SetFont(TFont aValue)
		{
			FFont.Assign(aValue);
		}

		internal void SetHints(TStrings aValue)
		{
			FHints.Assign(aValue);
		}

		internal TStrings GetHints()
		{
			return FHints;
		}

		/// <summary>
		/// Applies the settings in order: caption, custom button, target rectangle and position,
		/// effect, caption styler fs, background fill b, theme, font, then OnCustomize. It then
		/// blocks in ShowModal and returns that modal result.
		/// </summary>
		protected internal TModalResult BaseExecute(TCustomForm aForm,
			TCustomForm aParentForm, TButton Custom, TLMDFormStyler fs,
			TLMDCustomFormFill b, string defCaption)
		{
			TModalResult Result;
			TRect r;
			
			FOpenedDlg = aForm;
			
			if (FCaptionTitle != null && FCaptionTitle.Length > 0)
			{
				aForm.Caption = FCaptionTitle;
			}
			else
			{
				aForm.Caption = defCaption;
			}

			if (!string.IsNullOrEmpty(FCustomButton))
			{
				Custom.Caption = FCustomButton;
				Custom.Visible = true;
				// With no handler set, the button keeps whatever OnClick it already had.
				if (FOnCustomClick != null)
					Custom.OnClick = FOnCustomClick;
			}
			else
			{
				Custom.Visible = false;
			}
			
			// When bit 16 of the component state is set, the rectangle always comes from
			// ZALNETORDlgGetTargetRect(1), ignoring the parent form and RelatePos. Otherwise the
			// parent's bounds are used, or RelatePos when there is no parent.
			if (((int)TComponentHelper.get_ComponentState(this) & 16) != 0)
			{
				r = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORDlgGetTargetRect((TLMDDlgPosRel)(1));
			}
			else
			{
				if (aParentForm != null)
				{
					r = aParentForm.BoundsRect;
				}
				else
				{
					r = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORDlgGetTargetRect(FDlgPosRel);
				}
			}

			// ensure that it is not centered
			if (aForm is TForm)
				((TForm)(aForm)).Position = TPosition.poDesigned;
				
			// Runs after Position is set to poDesigned so the form's own positioning does not move
			// it again.
			ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORPositionWindow((uint)aForm.Handle, r, FPosition, false);
			
			// Effect 0, the constructor default, plays no effect; 1 and 2 run one of two explode
			// routines before the form is shown.
			switch (FEffect)
			{
				case (TLMDDlgEffect)(1):
					ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORExplodeForm(aForm);
					break;
				case (TLMDDlgEffect)(2):
					ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORExplodeForm2(aForm);
					break;
			}

			// The styler is enabled only when caption fill is on; the gradient option is OR-ed in
			// so options already set are kept.
			fs.Enabled = FFillCaption;
			if (FFillCaption) fs.Colors = (TLMDColorCount)(Colors);
			fs.Options = fs.Options | TLMDFormStyleOptions.fsCheckSystemGradient;
				
			// The background fill is wired up only when an image list is set; otherwise b is left
			// untouched.
			if (get_ImageList() != null)
			{
				b.set_ImageList(get_ImageList());
				b.ListIndex = ListIndex;
				b.ImageIndex = ImageIndex;
				b.set_OnPaint(new TLMDPaintEvent(PaintBack));
				b.Enabled = true;
			}
			
			ZALNETOR.Vcl.intfZALNETORThemes.Unit.ZALNETORSetCtlXP(aForm, base.CtlXP);
		
			aForm.Font = FFont;

			// Runs last, so an OnCustomize handler sees every setting above and can override it on
			// the form.
			DoCustomize(aForm);
			
			Result = (TModalResult)(aForm.ShowModal());
			
			// Cleared after the dialog closes so Dlg returns null and SetCaptionTitle no longer
			// touches the closed form.
			FOpenedDlg = null;

			return Result;
		}
		
		/// <summary>
		/// Receives the dialog form as Sender, not this component.
		/// </summary>
		protected internal virtual void DoCustomize(object Sender)
		{
			if (FOnCustomize != null)
				FOnCustomize(Sender);
		}

		protected internal bool CaptionFill
		{
			get
			{
				return FFillCaption;
			}

			set
			{
				FFillCaption = value;
			}
		}

		protected internal string CaptionTitle
		{
			get
			{
				return FCaptionTitle;
			}

			set
			{
				SetCaptionTitle(value);
			}
		}

		protected internal string CustomButton
		{
			get
			{
				return FCustomButton;
			}

			set
			{
				FCustomButton = value;
			}
		}
		
		protected internal TLMDDlgEffect Effect
		{
			get
			{
				return FEffect;
			}

			set
			{
				FEffect = value;
			}
		}

		protected internal byte Colors
		{
			get
			{
				return FColors;
			}

			set
			{
				FColors = value;
			}
		}

		protected internal TStrings Hints
		{
			get
			{
				return GetHints();
			}

			set
			{
				SetHints(value);
			}
		}

		protected internal bool ShowHints
		{
			get
			{
				return FShowHint;
			}

			set
			{
				FShowHint = value;
			}
		}
        
		/// <summary>
		/// Inform user when form is customized
		/// </summary>
		[BrowsableAttribute(false)]
		protected internal event TNotifyEvent OnCustomize
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnCustomize(value);
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Only one handler is held. Add replaces it, and remove clears it only when an
				// equal delegate is passed.
				if (get_OnCustomize() == value) set_OnCustomize(null);
			}
		}
		
		/// <summary>
		/// Synchronized on an instance method locks on this object, so the getter, setter and event
		/// accessors are serialized against each other.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal TNotifyEvent get_OnCustomize()
		{
			return FOnCustomize;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal void set_OnCustomize(TNotifyEvent Value)
		{
			FOnCustomize = Value;
		}

		[BrowsableAttribute(false)]
		protected internal event TNotifyEvent OnCustomClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnCustomClick(value);
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnCustomClick() == value) set_OnCustomClick(null);
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal TNotifyEvent get_OnCustomClick()
		{
			return FOnCustomClick;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal void set_OnCustomClick(TNotifyEvent Value)
		{
			FOnCustomClick = Value;
		}

		/// <summary>
		/// Defaults: no effect, hints shown, caption fill off, 32 colours, position value 5, and
		/// placement relative to the screen.
		/// </summary>
		public TLMDBaseDialog(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FHints = new TStringList();
			FFont = new TFont();

			FEffect = (TLMDDlgEffect)(0);
			FShowHint = true;
			FFillCaption = false;
			FColors = 32;

			FPosition = (TLMDDlgPosition)(5);

			FDlgPosRel = TLMDDlgPosRel.brScreen;

			FOpenedDlg = null;
		}

		/// <summary>
		/// __Destroy destructs ZALNETOR base dialog
		/// </summary>
		/// <remarks>
		/// <para>
		/// If override, always call inherited Destroy.
		/// </para>
		/// </remarks>
		public override void Dispose()
		{
			// Runs once; FreeAndNil leaves the font and hint fields null before the base class is
			// disposed.
			if (!Disposed_)
			{
				object fontObj = FFont;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref fontObj);
				FFont = fontObj as TFont;
				object hintsObj = FHints;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref hintsObj);
				FHints = hintsObj as TStringList;
	
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// __ControlSupportsXP returns if form skins can appear
		/// </summary>
		public bool ControlSupportsXP()
		{
			return true;
		}
		
		/// <summary>
		/// __Execute shows the modal dialog box
		/// </summary>
		public virtual bool Execute()
		{
			return false;
		}

		public Borland.Vcl.ImgList.TCustomImageList get_ImageList()
		{
			return base.get_ImageList();
		}

		public void set_ImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			base.set_ImageList(aValue);
		}

		public bool stored_ImageList()
		{
			return base.stored_ImageList();
		}

		/// <summary>
		/// Hides the base member only to mark it non-browsable; reads and writes go straight to the
		/// base.
		/// </summary>
		[BrowsableAttribute(false)]
		public new int ImageIndex
		{
			get
			{
				return base.ImageIndex;
			}
			
			set
			{
				base.ImageIndex = value;
			}
		}

		[BrowsableAttribute(false)]
		public new int ListIndex
		{
			get
			{
				return base.ListIndex;
			}
			
			set
			{
				base.ListIndex = value;
			}
		}

		[BrowsableAttribute(false)]
		public TCustomForm Dlg
		{
			get
			{
				return FOpenedDlg;
			}
		}
		
		[BrowsableAttribute(false)]
		public TLMDDlgPosition Position
		{
			get
			{
				return FPosition;
			}
			
			set
			{
				FPosition = value;
			}
		}

		[BrowsableAttribute(false)]
		public TLMDDlgPosRel RelatePos
		{
			get
			{
				return FDlgPosRel;
			}
			
			set
			{
				FDlgPosRel = value;
			}
		}

		[BrowsableAttribute(false)]
		public TFont Font
		{
			get
			{
				return FFont;
			}
			
			set
			{
				SetFont(value);
			}
		}
	}
}
