/*
 * Owner-drawn push button built on the VCL TButton. It turns on BS_OWNERDRAW and answers the
 * reflected CN_DRAWITEM by painting the face, glyph and caption itself with the ZALNETOR drawing
 * helpers. Mouse, focus and timer handlers update hover, pressed and focus fields that the painter
 * reads on each pass. The glyph comes from one of four sources: an explicit bitmap, an image list
 * watched through a change link, an action's image list, or a built-in kind requested on the first
 * paint with an empty glyph. The glyph, layout and font-effect objects report edits through
 * GetChange, which invalidates; a popup menu and timer-driven repeated clicks are optional extras.
 */
using System;
using Borland.Vcl.ActnList;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl
{
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORGlyph;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.intfZALNETORThemes;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.intfZALNETORBackGround;
using ZALNETOR.Vcl.ZALNETORGraphUtils;

/* ZALNETORCustomButton unit */
namespace ZALNETORCustomButton {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORGlyph;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using Borland.Vcl.ActnList;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.intfZALNETORThemes;
using ZALNETOR.Vcl.ZALNETORClass;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.LMDXPThemeManager;
using Borland.Vcl.Menus;
using Borland.Vcl.Classes;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORUtils;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.intfZALNETORBackGround;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using static ZALNETOR.Vcl.ZALNETORCont.Unit;
using static ZALNETOR.Vcl.ZALNETORButtonBase.Unit;
using static ZALNETOR.Vcl.ZALNETORBase.Unit;
using static ZALNETOR.Vcl.ZALNETORClass.Unit;
using static ZALNETOR.Vcl.LMDXPStyles.Unit;
using static ZALNETOR.Vcl.LMDXPThemeManager.Unit;
using static ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORUtils.Unit;
using static ZALNETOR.Vcl.intfZALNETORBackGround.Unit;
using static Borland.Vcl.Forms.Unit;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Graphics.Unit;
using static Borland.Vcl.Windows.Unit;
using static Borland.Vcl.Messages.Unit;

/* TLMDCustomButton */
public partial class TLMDCustomButton : TButton, ILMDBackground, ILMDThemes, ILMDComponent {
	internal TLMDButtonLayout FButtonLayout;	// ButtonLayout property data
	internal TCanvas FCanvas;	// painting canvas
	internal TPopupMenu FDropDown;	// DropDown property data
	internal int FDropDownIndent;	// DropDownIndent property data
	internal bool FDropDownRight;	// DropDownRight property data
	internal bool FDropped;	// control is droped down
	internal TLMDFxCaption FFontFx;	// TLMDFxCaption
	internal bool IsFocused;	// control is focused
	internal bool FMouseOver;	// mouse is over the control
	internal bool FMultiLine;	// MultiLine property data
	internal bool FRepeatedClick;	// RepeatedClick property data
	internal ushort FRepeatingDelay;	// RepeatingDelay property data
	internal ushort FRepeatingInterval;	// RepeatingInterval property data
	/// <summary>
	/// Recomputed at the start of every paint from Enabled, the pressed bit and FMouseOver;
	/// CMMouseLeave and DropDown also reset it to bsUp.
	/// </summary>
	internal TLMDButtonState FState;	// draw state
	internal TLMDNormalButtonStyle FStyle;	// Style property data
	internal TLMDUserButtonStyle FExtStyle;	// ExtStyle property data
	/// <summary>
	/// Exists only from a left-button press with RepeatedClick on until release, hiding or
	/// destruction; FreeTimer sets it back to null.
	/// </summary>
	internal TLMDTimer FTimerID;	// timer id for repeated clicks
	internal bool FHideHint;	// hide hint when the mouse leaves
	internal bool FUseCaption;	// use caption
	internal bool FXP;	// enable XP theme support
	internal string FAbout;
	internal TNotifyEvent FOnDropDown;	// external OnDropDown event handler
	internal TNotifyEvent FOnMouseEnter;	// external OnMouseEnter event handler
	internal TNotifyEvent FOnMouseExit;	// external OnMouseExit event handler
	internal TCustomImageList FImageList;	// ImageList used for icons
	internal int FIndex;	// Index used for Icons
	internal int FListIndex;	// Index used for Icons
	internal TChangeLink FChangeLink;	// ChangeLink for processing ImageList changes
	internal bool FUseGlobalTimer;	// UseGlobalTimer property data
	/// <summary>
	/// Holds the TLMDGlyph created in the constructor; it is typed as object, so each use casts it.
	/// </summary>
	protected internal object FGlyph;	// glyph data
	protected internal TLMDGlyphKind FGlyphKind;	// GlyphKind property data

	/// <summary>
	/// Reads the component state through TComponentHelper; the csLoading and csDesigning bits
	/// tested on it keep setters, mouse handlers and repaints quiet while a form is streamed in or
	/// edited in the designer.
	/// </summary>
	TComponentState ComponentState {
		get { return TComponentHelper.get_ComponentState(this); }
	}

	/// <summary>
	/// Unregisters the change link from the old list before switching, so the old list stops
	/// calling GetIMLChange. FreeNotification makes Notification clear the field if the new list is
	/// freed. The final call reloads the glyph from the new list, or clears it when aValue is null;
	/// this only has an effect for gkCustom.
	/// </summary>
	internal void SetImageList(TCustomImageList aValue)
	{
		if (FImageList != null)
			FImageList.UnRegisterChanges(FChangeLink);
		FImageList = aValue;
		if (FImageList != null) {
			FImageList.RegisterChanges(FChangeLink);
			FImageList.FreeNotification(this);
		}
		GetIMLChange(null);
	}

	/// <summary>
	/// Index 0 selects ImageIndex (FIndex) and 1 selects ListIndex (FListIndex). Negative or
	/// unchanged values return early, e.g. ImageIndex = -1 leaves FIndex as it was. The glyph is
	/// rebuilt only when a list is assigned.
	/// </summary>
	internal void SetIndex(int index, int aValue)
	{
		switch(index) {
		case 0:
			if (aValue == FIndex || aValue < 0) return;
			FIndex = aValue;
			break;
		case 1:
			if (aValue == FListIndex || aValue < 0) return;
			FListIndex = aValue;
			break;
		}
		if (FImageList != null)
			GetIMLChange(null);
	}

	internal void SetUseCaption(bool aValue)
	{
		if (aValue != FUseCaption)
		{
			FUseCaption = aValue;
			GetChange(null);
		}
	}

	/// <summary>
	/// Reader for the "Internal" pseudo-property: it resolves the streamed global identifier to a
	/// list and assigns it through SetImageList, so the change link is registered as for a normal
	/// assignment.
	/// </summary>
	internal void ReadIdent(TReader Reader)
	{
		SetImageList(ZALNETORReadGlobalIdent(Reader));
	}

	internal void WriteIdent(TWriter Writer)
	{
		    ZALNETORWriteGlobalIdent(Writer, FImageList);
	}

	/// <summary>
	/// Reader for a "Style" value found in a stream; it is never written back. "nbsAutoDetect" maps
	/// to ubsWin31. Any other name is matched against TLMDNormalBtnStyleString for
	/// nbsWin31..nbsWin40, and the matching ordinal is cast straight to the user style. An unknown
	/// name leaves FExtStyle unchanged.
	/// </summary>
	internal void ReadStyle(TReader Reader)
	{
		string s = Reader.ReadIdent();
		if (s == "nbsAutoDetect") FExtStyle = TLMDUserButtonStyle.ubsWin31;
			else {
				for (TLMDNormalButtonStyle i = TLMDNormalButtonStyle.nbsWin31; i <= TLMDNormalButtonStyle.nbsWin40; i++) {
					if (s == TLMDNormalBtnStyleString[(int)i]) FExtStyle = (TLMDUserButtonStyle)(byte)(sbyte)(int)i;
				}
			}
	}

	/// <summary>
	/// The helper reads both the style and the XP flag. CtlXP is assigned only when the flag
	/// differs, so DoThemeChanged runs only on a real change.
	/// </summary>
	internal void ReadExtStyle(TReader Reader)
	{
		bool bTmp = CtlXP;
		ZALNETORButtonReadExtStyle(Reader, ref FExtStyle, ref bTmp);
		if (bTmp != CtlXP)
			CtlXP = bTmp;
	}

	internal bool CheckCont()
	{
		return ZALNETORIsGlobalIdent(FImageList);
	}

	internal bool HasControl()
	{
		// A list owned by ZALNETORContainer is not stored as ImageList; it is written through the
		// "Internal" property when CheckCont is true.
		return (FImageList != null && (TComponentHelper.get_Owner(FImageList) == ZALNETORContainer) ? false : true);
	}

	/// <summary>
	/// True when FListIndex and FIndex do not name a valid item of FImageList, as judged by
	/// LMDIMLIsValidItem; GetIMLChange then clears the glyph instead of copying an image.
	/// </summary>
	internal bool IMLEmpty()
	{
		return !LMDIMLIsValidItem(FImageList, FListIndex, FIndex);
	}

	/// <summary>
	/// Returns true when no image list is assigned and false otherwise; IsCustom depends on this
	/// sense.
	/// </summary>
	internal bool HasIML()
	{
		return ((FImageList != null) ? false : true);
	}

	/// <summary>
	/// Called by the change link, by setters and after loading. Only gkCustom glyphs follow the
	/// list; other kinds ignore it. The image is copied into a temporary bitmap, handed to the
	/// glyph and then freed, so the glyph must keep its own copy.
	/// </summary>
	internal void GetIMLChange(object Sender)
	{
		if (FGlyphKind == TLMDGlyphKind.gkCustom) {
			if (!IMLEmpty()) {
				TBitmap bmp = new TBitmap();
				try {
					LMDIMLItemBitmap(get_ImageList(), ListIndex, ImageIndex, bmp);
					(FGlyph as TLMDGlyph).Glyph = bmp;
				} finally {bmp.Free();}
			} else (FGlyph as TLMDGlyph).Glyph = null;
			Invalidate();
		}
	}

	/// <summary>
	/// Outside loading, the old glyph is cleared first so that a non-custom kind finds it empty.
	/// CNDrawItem then calls RequestDefaultGlyph on the next paint, while gkCustom reloads from the
	/// image list at once. During loading only the field changes; Loaded refreshes the glyph later.
	/// </summary>
	internal void SetGlyphKind(TLMDGlyphKind aValue)
	{
		if (aValue != FGlyphKind) {
			if ((ComponentState & TComponentState.csLoading) == 0)
				set_Glyph(null);
			FGlyphKind = aValue;
			if ((ComponentState & TComponentState.csLoading) == 0)
				if (FGlyphKind == TLMDGlyphKind.gkCustom) GetIMLChange(null);
					else Invalidate();
		}
	}

	internal void SetButtonLayout(TLMDButtonLayout aValue)
	{
		FButtonLayout.Assign(aValue);
	}

	/// <summary>
	/// FreeNotification lets Notification null FDropDown when the menu is destroyed. The old menu
	/// is not unregistered.
	/// </summary>
	internal void SetDropDown(TPopupMenu aValue)
	{
		if (aValue != FDropDown) {
			FDropDown = aValue;
			if (FDropDown != null) FDropDown.FreeNotification(this);
		}
	}

	internal void SetDropDownIndent(int aValue)
	{
		if (aValue != FDropDownIndent)
			FDropDownIndent = aValue;
	}

	internal void SetDropDownRight(bool aValue)
	{
		if (aValue != FDropDownRight)
			FDropDownRight = aValue;
	}

	internal void SetFontFx(TLMDFxCaption aValue)
	{
		FFontFx.Assign(aValue);
	}

	internal void SetMultiLine(bool aValue)
	{
		if (aValue != FMultiLine) {
			FMultiLine = aValue;
			GetChange(null);
		}
	}

	/// <summary>
	/// An explicit non-null bitmap detaches the image list first, because SetImageList(null) runs
	/// GetIMLChange, which for gkCustom would clear the glyph. Doing it afterwards would wipe the
	/// new bitmap, and keeping the list would let later list changes overwrite it. While loading,
	/// the list is kept.
	/// </summary>
	internal void SetGlyph(TBitmap aValue)
	{
		if ((ComponentState & TComponentState.csLoading) == 0 && FImageList != null && aValue != null) SetImageList(null);
		(FGlyph as TLMDGlyph).Glyph = aValue;
		Invalidate();
	}

	internal void SetRepeatedClick(bool aValue)
	{
		if (aValue != FRepeatedClick)
			FRepeatedClick = aValue;
	}

	internal void SetRepeatingInterval(ushort aValue)
	{
		if (aValue != FRepeatingInterval)
			FRepeatingInterval = aValue;
	}

	/// <summary>
	/// Only routes through ExtStyle by casting the ordinal; FStyle itself is not changed here.
	/// </summary>
	internal void SetStyle(TLMDNormalButtonStyle aValue)
	{
		     ExtStyle = (TLMDUserButtonStyle)(byte)(sbyte)(int)aValue;
	}

	/// <summary>
	/// Styles from ubsFlatUnColored up to, but not including, ubsCombo draw the glyph in explorer
	/// style; every other style uses the standard glyph style.
	/// </summary>
	internal void SetExtStyle(TLMDUserButtonStyle aValue)
	{
		if (aValue != FExtStyle) {
			if (aValue >= TLMDUserButtonStyle.ubsFlatUnColored && aValue < TLMDUserButtonStyle.ubsCombo)
				(FGlyph as TLMDGlyph).Style = TLMDGlyphStyle.gsExplorer;
				else (FGlyph as TLMDGlyph).Style = TLMDGlyphStyle.gsStandard;
			FExtStyle = aValue;
			Invalidate();
		}
	}

	internal void SetNumGlyphs(TLMDNumGlyphs aValue)
	{
		if (aValue != (FGlyph as TLMDGlyph).NumGlyphs) {
			(FGlyph as TLMDGlyph).NumGlyphs = aValue;
			Invalidate();
		}
	}

	/// <summary>
	/// Hiding clears the hover flag and stops any repeat timer, so no repeated Click fires for an
	/// invisible button and it does not reappear in the hot state.
	/// </summary>
	internal void SetVisible(bool aValue)
	{
		if (!aValue) {
			FMouseOver = false;
			FreeTimer();
		}
		base.Visible = aValue;
	}

	/// <summary>
	/// With UseCaption off, drawing gets an empty string, although Caption itself keeps its value.
	/// </summary>
	internal string GetCaption()
	{
		if (FUseCaption) return Caption; else return "";
	}

	internal bool GetVisible()
	{
		return base.Visible;
	}

	internal TLMDNumGlyphs GetNumGlyphs()
	{
		return (FGlyph as TLMDGlyph).NumGlyphs;
	}

	internal TBitmap GetGlyph()
	{
		return (FGlyph as TLMDGlyph).Glyph;
	}

	/// <summary>
	/// Glyph streaming rule: the bitmap is stored when no image list is assigned or the kind is not
	/// gkCustom. With a list and gkCustom, the glyph is rebuilt from the list instead.
	/// </summary>
	internal bool IsCustom()
	{
		return (HasIML() || (FGlyphKind != TLMDGlyphKind.gkCustom)) ? true : false;
	}

	/// <summary>
	/// Timer callback. A repeat fires only while the pointer is over the button, so dragging off
	/// pauses repeats without stopping the timer.
	/// </summary>
	internal void ExecuteRepeatedClick(object Sender)
	{
		if (FMouseOver) DoRepeatedClick();
	}

	[MessageMethod(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDTHEMECHANGED)]
	public virtual void CMLMDThemeChanged(ref TMessage Message)
	{
		DoThemeChanged();
	}

	[MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]
	public virtual void CMMouseEnter(ref TMessage Message)
	{
		// PrBo is the constant true, so the test below means "hover not yet set".
		const bool PrBo = true;
		base.CMMouseEnter(ref Message);
		if ((ComponentState & TComponentState.csDesigning) == 0) {
			// OnMouseEnter fires only when the button is in the up state, e.g. not while it is
			// still drawn as pressed.
			if (FState == TLMDButtonState.bsUp && FOnMouseEnter != null) FOnMouseEnter(this);
			if (FMouseOver != PrBo) {
				FMouseOver = true;
				if (isTransparentSet()) Invalidate(); else Repaint();
			}
		}
	}

	[MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
	public virtual void CMMouseLeave(ref TMessage Message)
	{
		// Unlike enter, OnMouseExit fires regardless of FState. Leaving also forces bsUp, so a
		// press dragged out is no longer drawn down.
		base.CMMouseLeave(ref Message);
		if ((ComponentState & TComponentState.csDesigning) == 0) {
			if (FOnMouseExit != null) FOnMouseExit(this);
			if (FMouseOver) {
				FMouseOver = false;
				FState = TLMDButtonState.bsUp;
				if (isTransparentSet()) Invalidate(); else Repaint();
			}
			if (FHideHint) Application.HideHint();
		}
	}

	[MessageMethod(Borland.Vcl.Controls.Unit.CN_DRAWITEM)]
	public virtual void CNDrawItem(ref TWMDrawItem Message)
	{
		// A non-custom kind with an empty glyph requests its default bitmap and skips drawing in
		// this pass. set_Glyph invalidates, so the next paint draws with the new glyph.
		if ((FGlyphKind != TLMDGlyphKind.gkCustom) && get_Glyph().Empty) RequestDefaultGlyph();
			else DrawItem(Message.DrawItemStruct);
	}

	[MessageMethod(Borland.Vcl.Controls.Unit.CN_MEASUREITEM)]
	public virtual void CNMeasureItem(ref TWMMeasureItem Message)
	{
		// Reports the control's own size for the owner-draw measure request.
		tagMEASUREITEMSTRUCT measureStruct = Message.MeasureItemStruct;
		measureStruct.itemWidth = (uint)Width;
		measureStruct.itemHeight = (uint)Height;
		Message.MeasureItemStruct = measureStruct;
	}

	[MessageMethod(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
	public virtual void CMEnabledChanged(ref TMessage Message)
	{
		base.CMEnabledChanged(ref Message);
		Invalidate();
	}

	[MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
	public virtual void CMFontChanged(ref TMessage Message)
	{
		     GetChange(Font);
	}

	[MessageMethod(Borland.Vcl.Messages.Unit.WM_LBUTTONDBLCLK)]
	public virtual void WMLButtonDblClk(ref TWMMouse Message)
	{
		     // A double-click is replayed as a second button-down, so each click of a fast pair
		     // acts like a press. The position is packed with X in the low 16 bits and Y in the
		     // high bits, e.g. X=10, Y=5 gives 10 | (5 << 16) = 327690.
		     Perform((uint)WM_LBUTTONDOWN, Message.Keys, (Message.Pos.X & 65535) | (Message.Pos.Y << 16));
	}

	[MessageMethod(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN)]
	public virtual void WMLButtonDown(ref TWMMouse Message)
	{
		base.WMLButtonDown(ref Message);
		// The first repeat comes after RepeatingDelay milliseconds; DoRepeatedClick then changes
		// the interval to RepeatingInterval. With the defaults, the first repeat comes at 500 ms
		// and later ones every 100 ms. The null test keeps a double-click from creating a second
		// timer.
		if (FRepeatedClick && FTimerID == null)
			FTimerID = new TLMDTimer(FRepeatingDelay, ExecuteRepeatedClick, true, FUseGlobalTimer);
	}

	[MessageMethod(Borland.Vcl.Messages.Unit.WM_LBUTTONUP)]
	public virtual void WMLButtonUp(ref TWMMouse Message)
	{
		base.WMLButtonUp(ref Message);
		if (FRepeatedClick) FreeTimer();
	}

	[MessageMethod(Borland.Vcl.Messages.Unit.WM_ERASEBKGND)]
	public virtual void WMEraseBackground(ref TWMEraseBkgnd Message)
	{
		// Transparent styles report the background as erased, so the default erase does not fill
		// it; Unsafe_DrawItem paints the background itself.
		if (isTransparentSet()) Message.Result = (IntPtr)1;
			else base.WMEraseBkgnd(ref Message);
	}

	[MessageMethod(Borland.Vcl.Messages.Unit.WM_THEMECHANGED)]
	public virtual void WMThemeChanged(ref TMessage Message)
	{
		// Default handling runs first through the object-typed DefaultHandler. The message is then
		// copied back before the control repaints and reports the message as handled.
		object msg = Message;
		DefaultHandler(ref msg);
		Message = msg as TMessage;
		DoThemeChanged();
		Message.Result = (IntPtr)1;
	}

	protected internal override void DefineProperties(TFiler Filer)
	{
		base.DefineProperties(Filer);
		// Each entry pairs a name with a reader, an optional writer and a store flag. "Internal"
		// is written only when the list is a global identifier. "Style" and "ExtStyle" have no
		// writer and a false flag, so they are only read from streams that contain them.
		Filer.DefineProperty("Internal", ReadIdent, WriteIdent, CheckCont());  // component design support
		Filer.DefineProperty("Style", ReadStyle, null, false);
		Filer.DefineProperty("ExtStyle", ReadExtStyle, null, false);
	}

	protected internal TLMDThemedItem GetXPThemedClass()
	{
		// Picks the theme part used for the face. Integrated and Win40Ext draw as buttons and
		// Combo as a combo box. Other styles below ubsDelphiFlat draw as buttons and the rest as
		// tabs.
		switch (ExtStyle) {
		case TLMDUserButtonStyle.ubsIntegrated:
		case TLMDUserButtonStyle.ubsWin40Ext: return TLMDThemedItem.tiButton;
		case TLMDUserButtonStyle.ubsCombo: return TLMDThemedItem.tiComboBox;
		default : return (ExtStyle < TLMDUserButtonStyle.ubsDelphiFlat) ? TLMDThemedItem.tiButton : TLMDThemedItem.tiTab;
		}
	}

	protected internal virtual bool ControlSupportsXP()
	{
		return true;
	}

	bool ILMDThemes.ControlSupportsXP()
	{
		return this.ControlSupportsXP();
	}


	protected internal virtual void DoThemeChanged()
	{
		if ((ComponentState & (TComponentState.csDesigning | TComponentState.csLoading)) == 0) Invalidate();
	}

	protected internal bool UseXP() {
		bool Result = false;
		// XP drawing needs three things: support from the control, the application-wide switch and
		// available themes. Only then does the per-control CtlXP flag decide.
		if (ControlSupportsXP() && ZALNETORApplication.UseXPThemes && XPThemesAvailable)
			Result = FXP;
		return Result;
	}



	protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
	{
		base.Notification(AComponent, Operation);
		// Drops references to freed components. The image list goes through SetImageList so its
		// change link is unregistered and the glyph is refreshed.
		if (Operation == TOperation.opRemove) {
			if (AComponent == FDropDown) FDropDown = null;
			if (AComponent == FImageList) SetImageList(null);
		}
	}

	protected internal override void ActionChange(object Sender, bool CheckDefaults)
	{
		base.ActionChange(Sender, CheckDefaults);
		// Only gkCustom glyphs follow an action. An empty glyph is filled from the action's image
		// when ImageIndex lies within 0..Count-1 of its list. In every other case, including a
		// glyph that is already set, the glyph is cleared unless the action is still loading.
		if (FGlyphKind == TLMDGlyphKind.gkCustom && Sender is TCustomAction) {
			TCustomAction action = Sender as TCustomAction;
			if (get_Glyph().Empty
				&& action.ActionList != null
				&& action.ActionList.Images != null
				&& action.ImageIndex >= 0 && action.ImageIndex < action.ActionList.Images.Count)
				RequestCustomGlyph(action.ActionList.Images, action.ImageIndex);
			   else if ((TComponentHelper.get_ComponentState(action) & TComponentState.csLoading) == 0) set_Glyph(null);
		}
	}

	private void RequestCustomGlyph(TCustomImageList ImageList, int Index)
	{
		// The existing glyph bitmap is resized to the list's image size, cleared to clFuchsia and
		// drawn into in place. set_Glyph is not called, so the image list stays attached and no
		// Invalidate is issued here.
		TBitmap bmp = get_Glyph();
		bmp.Width = ImageList.Width;
		bmp.Height = ImageList.Height;
		bmp.Canvas.Brush.Color = clFuchsia;
		bmp.Canvas.FillRect(Rect(0, 0, bmp.Width, bmp.Height));
		ImageList.Draw(bmp.Canvas, 0, 0, Index, true);
	}

	protected internal virtual void BoundsChange(TLMDBoundsChangeStates State)
	{
	}

	protected internal override void CreateParams(ref TCreateParams Params)
	{
		base.CreateParams(ref Params);
		// With BS_OWNERDRAW, Windows asks the parent for WM_DRAWITEM; the VCL reflects it back as
		// CN_DRAWITEM, which is where all painting happens.
		Params.Style |= (int)BS_OWNERDRAW;
	}

	/// <summary>
	/// Disabled text is drawn with the 3D disabled style. flags carries only the bidi text flags
	/// set up by Unsafe_DrawItem.
	/// </summary>
	protected internal virtual void DrawCaptionAndGlyph(TCanvas aCanvas, TRect aRect, int flags)
	{
		(FGlyph as TLMDGlyph).DrawButtonGlyphAndText(
			aCanvas, GetCaption(), FFontFx, aRect, FState,
			ButtonLayout,
			TLMDDrawTextStyles.dt3DDisabled | (Enabled ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled),
			FMultiLine,
			flags);
	}

	protected internal virtual void DrawItem(tagDRAWITEMSTRUCT DrawItemStruct)
	{
		// The shared canvas borrows the paint DC only for this call. Resetting the handle in
		// finally keeps FCanvas from holding a DC it does not own after painting or after an
		// exception.
		FCanvas.Handle = (uint)(DrawItemStruct.hDC);
		try {Unsafe_DrawItem(DrawItemStruct);}
		finally {FCanvas.Handle = 0;}
	}

	void Unsafe_DrawItem(tagDRAWITEMSTRUCT DrawItemStruct)
	{
		int flags;
		bool xpTransparent;
		bool ctlXP, selected;
		TLMDButtonLayout ButtonLayout;
		bool MouseOver;

		TRect r = (ClientRect);
		// The local MouseOver holds the odSelected bit, which the state chain below treats as
		// pressed, and selected holds the odFocused bit.
		MouseOver = ((DrawItemStruct.itemState & (uint)TOwnerDrawState.odSelected) > 0);
		selected = ((DrawItemStruct.itemState & (uint)TOwnerDrawState.odFocused) > 0);

		// Precedence is disabled, then pressed, then hover, then up. A disabled button is never
		// drawn down or hot.
		if (!Enabled) FState = TLMDButtonState.bsDisabledUp; else
			if (MouseOver) FState = TLMDButtonState.bsDown; else
				if (FMouseOver) FState = TLMDButtonState.bsMouseOver; else
					FState = TLMDButtonState.bsUp;

		// These attribute bits are only for the face drawing. Focus is taken from IsFocused, which
		// SetButtonStyle maintains, and odFocused marks the default look.
		flags = (int)TLMDButtonAttributes.bsaPaintText;                   // draw caption enabled
		if (IsFocused && Enabled) flags |= (int)TLMDButtonAttributes.bsaFocused;                   // draw focused
		if (selected)    flags |= (int)TLMDButtonAttributes.bsaDefault;    // draw default button
		if (FMouseOver)  flags |= (int)TLMDButtonAttributes.bsaHot;        // draw hot state
		ctlXP = UseXP();                                        // draw xp theme
		if (ctlXP) flags |= (int)TLMDButtonAttributes.bsaUseXPThemes;

		// Transparent styles first paint the background: the shared background bitmap when
		// BackBitmapCheck allows it, otherwise a solid fill in Color.
		if (isTransparentSet())
			if (BackBitmapCheck()) {
				BackDrawArea(FCanvas, r, Point(0,0), 0);
			} else {
				TCanvas FaceCol = FCanvas;
				FaceCol.Brush.Color = Color;
				FaceCol.Brush.Style = TBrushStyle.bsSolid;
				FaceCol.FillRect(GetClientRect());
			}

		// Draws the face for the style and state and may adjust r, which the caption and glyph
		// drawing below then use.
		ZALNETORDrawBtnFaceExt(this, FCanvas, FMouseOver, ref r, FExtStyle, FState, (ushort)flags, Color, ZALNETORThemeService()[GetXPThemedClass()]);
		if (FExtStyle != TLMDUserButtonStyle.ubsCombo) {

			// calculate and draw caption and glyph
			FCanvas.Font = Font;
			// The face flags are discarded here; caption drawing starts from 0 plus right-to-left
			// text flags.
			flags = 0;
			{
				flags = DrawTextBiDiModeFlags(flags);
				DrawCaptionAndGlyph(FCanvas, r, flags);
			};

		} else
			if (!ctlXP) {
				// draw drop-down arrow
				ButtonLayout = new TLMDButtonLayout(null);
				// A combo-style button without XP themes gets only a drop-down arrow from a
				// temporary layout, highlighted while hot; with XP the themed face already shows
				// it.
				try {
					ButtonLayout.Arrow = true;
					ButtonLayout.ArrowSize = (TLMDDDArrowSize)4;
					ButtonLayout.ArrowIndent = -1;
					if (FState == TLMDButtonState.bsMouseOver)
						ButtonLayout.ArrowColor = clHighlight;
					ZALNETORDrawTextAndGlyph(
						FCanvas, "", FFontFx,
						 r, null, null, ButtonLayout,
						false,
						false,
						false,
						TLMDDrawTextStyles.dt3DDisabled | (Enabled ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled),
						flags
						);
				} finally {ButtonLayout.Free();}
			}
	}

	protected internal virtual void DoRepeatedClick()
	{
		// The first tick switches the timer from the initial delay to the repeat interval; later
		// ticks set the same value again.
		if (FTimerID != null)
			FTimerID.Interval = FRepeatingInterval;
		Click();
	}

	protected internal void GetChange(object Sender)
	{
		// Nothing is invalidated while loading; streamed values are shown by the first paint after
		// loading.
		if ((ComponentState & TComponentState.csLoading) == 0) {
			// font or font effects have changed
			if (Sender == Font|| Sender ==  FFontFx) {
				ParentFont = false;
				// rotated text needs a TrueType font
				if (FFontFx.Angle != (TLMDAngle)0 && !ZALNETORIsTrueTypeFont(Font)) {
					if (Sender == Font) FFontFx.Angle = (TLMDAngle)0; else
					{
						// Returning skips Invalidate; the font assignment raises its own font
						// change, which reaches GetChange through CMFontChanged and repaints.
						Font.Name = "Arial";
						return;
					}
				}
			}
			Invalidate();
		}
	}

	protected internal override uint GetPalette()
	{
		// The palette offered to the VCL is the glyph bitmap's palette.
		return (uint)((get_Glyph()).Palette);
	}

	protected internal TLMDButtonState GetState()
	{
		return FState;
	}

	protected internal override void Loaded()
	{
		base.Loaded();
		// Lists resolved through a collection or a global identifier get a final glyph refresh
		// once loading has finished.
		if (ZALNETORIsCollectionImageList(get_ImageList()) || ZALNETORIsGlobalIdent(get_ImageList())) GetIMLChange(null);
	}

	protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
	{
		base.MouseDown(Button, Shift, X, Y);
	}

	protected internal void RequestDefaultGlyph()
	{
		TBitmap bmp = new TBitmap();
		try {
			// Default glyphs are single images, so NumGlyphs is forced to 1 before the built-in
			// bitmap for the kind is fetched and copied into the glyph.
			NumGlyphs = (TLMDNumGlyphs)1;
			ZALNETORGetGlyphKind(bmp, FGlyphKind);
			set_Glyph(bmp);
		} finally {bmp.Free();}
	}

	protected internal void FreeTimer()
	{
		if (FTimerID != null) {
			// The handler is detached and the timer disabled before freeing, so no tick can reach
			// ExecuteRepeatedClick during or after the free. The object-typed temporary fits
			// FreeAndNil's ref parameter and leaves FTimerID null.
			FTimerID.set_OnTimer(null);
			FTimerID.Enabled = false;
			object Tmp = FTimerID;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Tmp);
			FTimerID = Tmp as TLMDTimer;
		}
	}

	protected internal override void SetButtonStyle(bool ADefault)
	{
		// The VCL calls this to switch the default or focused look. The flag feeds the focused
		// drawing bit and lets DropDown skip SetFocus; Refresh repaints only when it changes.
		if (ADefault != IsFocused) {
			IsFocused = ADefault;
			Refresh();
		}
	}

	/* constructor Create */
	public TLMDCustomButton(System.ComponentModel.Component AOwner)
		: base(AOwner) {
		// Glyph, layout and font-effect objects all report through GetChange, and the image-list
		// link reports through GetIMLChange. Defaults: 500 ms repeat delay, 100 ms interval, Win31
		// style, caption on, XP on, 75 x 25 pixels.
		FCanvas = new TCanvas();
		ControlStyle |= (TControlStyle.csReplicatable);
		FHideHint = true;
		FGlyph = new TLMDGlyph();
		(FGlyph as TLMDGlyph).set_OnChange(GetChange);
		FButtonLayout = new TLMDButtonLayout(null);
		(FButtonLayout as TLMDButtonLayout).set_OnChange(GetChange);
		FChangeLink = new TChangeLink();
		FChangeLink.OnChange = GetIMLChange;
		FImageList = null;
		FIndex = 0;
		FListIndex = 0;
		FFontFx = new TLMDFxCaption(null);
		FFontFx.set_OnChange(GetChange);
		FDropDown = null;
		FDropDownIndent = 0;
		FDropDownRight = false;
		FRepeatedClick = false;
		FRepeatingInterval = 100;
		FRepeatingDelay = 500;
		FStyle = TLMDNormalButtonStyle.nbsWin31;
		FExtStyle = TLMDUserButtonStyle.ubsWin31;
		FState = TLMDButtonState.bsUp;
		FTimerID = null;
		IsFocused = false;
		FUseCaption = true;
		FXP = true;
		Width = 75;
		Height = 25;
	}

	/* destructor Destroy */
	public override void Destroy()
	{
		// Change handlers are detached before the owned objects are freed, so freeing them cannot
		// call back into a half-destroyed control. Disposed_ makes a second call do nothing.
		if (!Disposed_) {
			FreeTimer();
			(FGlyph as TLMDGlyph).set_OnChange(null);
			(FButtonLayout as TLMDButtonLayout).set_OnChange(null);
			(FFontFx as TLMDFxCaption).set_OnChange(null);
			FChangeLink.OnChange = null;
			FChangeLink.Free();
			(FFontFx as TLMDFxCaption).Free();
			(FButtonLayout as TLMDButtonLayout).Free();
			(FGlyph as TLMDGlyph).Free();
			FCanvas.Free();

			base.Destroy();
			Disposed_ = true;
		}
	}

	public override void SetBounds(int ALeft, int ATop, int AWidth, int AHeight)
	{
		TLMDBoundsChangeStates tmpState;
		// oBounds is built with Rect(Left, Top, Width, Height), so Right holds the old width and
		// Bottom the old height. The checks below compare against those, e.g. moving from
		// (10,10,75,25) to (20,10,75,25) reports bcPos only. BoundsChange is not called while
		// loading.
		TRect oBounds = Rect(Left, Top, Width, Height);
		tmpState = ((TLMDBoundsChangeStates)0);
		base.SetBounds(ALeft, ATop, AWidth, AHeight);
		if (Left != oBounds.Left || Top != oBounds.Top) tmpState = ((TLMDBoundsChangeStates.bcPos));
		if (Width != oBounds.Right || Height != oBounds.Bottom) tmpState |= ((TLMDBoundsChangeStates.bcSize));
		if (tmpState != (TLMDBoundsChangeStates)0 && (ComponentState & TComponentState.csLoading) == 0) BoundsChange(tmpState);
	}

	protected internal override void Click()
	{
		// With a menu attached, OnClick is called directly and base.Click is not called in this
		// path, then the menu opens. The FDropped test stops a click during an open menu from
		// reopening it.
		if (FDropDown != null && !FDropped) {
			if (OnClick != null) OnClick(this); // do user click action
			DropDown(); // then show menu
		} else
			base.Click();
	}

	public void DropDown()
	{
		// The button is held in the pushed state and FDropped is set for the whole popup, then
		// both are reset after Popup returns.
		if (FDropDown != null && !FDropped) {
			if (!IsFocused)
				SetFocus();
			SendMessage(Handle, BM_SETSTATE, 1, 0);
			Refresh();
			FDropped = true;
			if (FOnDropDown != null)
				FOnDropDown(this);
			// DropDownRight opens the menu at the button's top-right corner, moved down by the
			// indent. Otherwise it opens at the bottom-left corner, moved right. E.g. with 75 x 25
			// and indent 4, the client points are (75, 4) and (4, 25) before mapping to the
			// screen.
			if (FDropDownRight) {
				TPoint aPoint = ClientToScreen(Point(Width, 0));
				FDropDown.Popup(aPoint.X, aPoint.Y + FDropDownIndent);
			}
			else {
				TPoint aPoint = ClientToScreen(Point(0, Height));
				FDropDown.Popup(aPoint.X + FDropDownIndent, aPoint.Y);
			}
			// Pending mouse messages for this button are discarded, and any mouse capture is
			// cancelled, so a click used to close the menu is not handled again as a press on the
			// button.
			tagMSG aMsg;
			while (PeekMessage( out aMsg, Handle, (uint)(WM_MOUSEFIRST), (uint)(WM_MOUSELAST), PM_REMOVE) == true) ;
			if (GetCapture() != 0)
				SendMessage(GetCapture(), (uint)(WM_CANCELMODE), 0, 0);
			FDropped = false;
			FState = TLMDButtonState.bsUp;
			SendMessage(Handle, BM_SETSTATE, 0, 0);
		}
	}

/// ILMDBackground interface
	public Borland.Vcl.Graphics.TBitmap BackBitmap()
	{
		return ZALNETORBackBitmap(this);
	}


	public bool BackBitmapCheck()
	{
		return ZALNETORBackBitmapCheck(this);
	}


	public bool BackDrawArea(TCanvas Canvas, TRect dest, TPoint src, ushort flags)
	{
		// Maps the source point into background-bitmap coordinates and copies a block of dest's
		// size from there. It always returns true.
		TPoint p = BackMapPoint(src);
		Canvas.CopyRect(dest, BackBitmap().Canvas, Bounds(p.X, p.Y, dest.Right - dest.Left, dest.Bottom - dest.Top));
		return true;
	}


	public bool isTransparentSet()
	{
		TLMDUserButtonStyle Style = FExtStyle;
		// Transparent means a style from ubsExplorer up to, but not including, ubsIntegrated, or
		// ubsOfficeTransp, or active XP drawing. This decides background painting, erase handling
		// and Invalidate versus Repaint on hover.
		return (((Style >= TLMDUserButtonStyle.ubsExplorer && Style < TLMDUserButtonStyle.ubsIntegrated) || Style == TLMDUserButtonStyle.ubsOfficeTransp || UseXP()) ? true : false);
	}

	public TPoint BackMapPoint(TPoint aValue)
	{
		return ZALNETORBackMapPoint(this, aValue);
	}


	public uint BackBitmapPalette()
	{
		return ZALNETORBackBitmapPalette(this);
	}

	public void BackUpdate()
	{
		Invalidate();
	}

	/// <summary>
	/// This button reports no child controls for background purposes.
	/// </summary>
	public virtual TControl BackControl(int index)
	{
		return null;
	}

	public virtual int BackControlCount()
	{
		return 0;
	}

/// ILMDComponent interface
	public virtual TLMDPackageID getZALNETORPackage()
	{
		return TLMDPackageID.pi_ZALNETOR_CORE;
	}


/// properties
	[Browsable(false)]
	public TLMDNormalButtonStyle Style {
		get {return FStyle;}
		// Style reads FStyle, while the setter changes ExtStyle only.
		set { SetStyle(value); }
	}

	[Browsable(false)]
	public TLMDUserButtonStyle ExtStyle {
		get {return FExtStyle;}
		// ButtonStyle and ExtStyle share FExtStyle.
		set { SetExtStyle(value); }
	}

	[Browsable(false)]
	public bool CtlXP {
		get { return FXP; }
		set {
			// Toggling the per-control XP flag invalidates, except while designing or loading.
			if (value != FXP) {
				FXP = value;
				DoThemeChanged();
			}
		}
	}

	[Browsable(false)]
	public bool Dropped {
		get {return FDropped;}
	}

	public TPopupMenu get_DropDownMenu() {

		return FDropDown;
	}

		public void set_DropDownMenu(TPopupMenu aValue) {
		SetDropDown(aValue);
	}

	public bool stored_DropDownMenu()
	{
		return true;
	}

	[Browsable(false)]
	public int DropDownIndent {
		get {return FDropDownIndent;}
		set { SetDropDownIndent(value); }
	}

	[Browsable(false)]
	public bool DropDownRight {
		get {return FDropDownRight;}
		set { SetDropDownRight(value); }
	}

		[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnDropDown() {

		return FOnDropDown;
	}

		[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnDropDown(TNotifyEvent Value) {
		FOnDropDown = Value;
	}

	[Browsable(false)]
	public event TNotifyEvent OnDropDown {
		// Only one handler is held: adding replaces the current one, and removing clears it only
		// if the same handler is passed.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add {set_OnDropDown(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove {if (get_OnDropDown() == value) set_OnDropDown(null);}
	}

	[Browsable(false)]
	public TLMDGlyphKind GlyphKind {
		get {return FGlyphKind;}
		set { SetGlyphKind(value); }
	}

	[return: TLMDAboutVar]
	public string get_About() {

		return FAbout;
	}

	public void set_About([TLMDAboutVar] string Value) {
		FAbout = Value;
	}

	public bool stored_About()
	{
		return false;
	}

	[Browsable(true)]
	public TLMDButtonLayout ButtonLayout {
		get {return FButtonLayout;}
		set { SetButtonLayout(value); }
	}

	[Browsable(true)]
	[DefaultValue((short)1)]
	public TLMDUserButtonStyle ButtonStyle {
		get {return FExtStyle;}
		set { SetExtStyle(value); }
	}

	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool Cancel {
		get {return base.Cancel;}
		set { base.Cancel = value; }
	}

	[return: TCaption]
	public string get_Caption() {

		return base.Caption;
	}

	public void set_Caption([TCaption] string Value) {
		base.Caption = Value;
	}

	public bool stored_Caption()
	{
		return base.stored_Caption();
	}

	public TColor get_Color() {

		return base.Color;
	}

		public void set_Color(TColor Value) {
		base.Color = Value;
	}

	public bool stored_Color()
	{
		return base.stored_Color();
	}

	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool Default {
		get {return base.Default;}
		set { base.Default = value; }
	}

	public bool get_Enabled() {

		return base.Enabled;
	}

	public void set_Enabled(bool Value) {
		base.Enabled = Value;
	}

	public bool stored_Enabled()
	{
		return base.stored_Enabled();
	}

	public TFont get_Font() {

		return base.Font;
	}

	public void set_Font(TFont Value) {
		base.Font = Value;
	}

	public bool stored_Font()
	{
		return base.stored_Font();
	}

	[Browsable(true)]
	public TLMDFxCaption FontFX {
		get {return FFontFx;}
		set { SetFontFx(value); }
	}

	public TBitmap get_Glyph() {

		return GetGlyph();
	}

	public void set_Glyph(TBitmap aValue) {

		SetGlyph(aValue);
	}

	public bool stored_Glyph()
	{
		// Stored according to IsCustom.
		return IsCustom();
	}

	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public bool HideHint {
		get {return FHideHint;}
		set {FHideHint = value;}
	}

	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public bool UseCaption {
		get {return FUseCaption;}
		set { SetUseCaption(value); }
	}

	public TCustomImageList get_ImageList() {

		return FImageList;
	}

	public void set_ImageList(TCustomImageList aValue) {

		SetImageList(aValue);
	}

	public bool stored_ImageList()
	{
		// False only for a list owned by ZALNETORContainer; such a list is streamed through
		// "Internal" instead.
		return (HasControl());
	}

	[Browsable(true)]
	[DefaultValue(0)]
	public int ImageIndex {
		get {return FIndex;}
		set {SetIndex(0, value);}
	}

	[Browsable(true)]
	[DefaultValue(0)]
	public int ListIndex {
		get {return FListIndex;}
		set {SetIndex(1, value);}
	}

	[Browsable(true)]
	[DefaultValue(0)]
	public TModalResult ModalResult {
		get {return (TModalResult)base.ModalResult;}
		set {base.ModalResult = (int)value;}
	}

	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool MultiLine {
		get {return FMultiLine;}
		set {SetMultiLine(value);}
	}

	[Browsable(true)]
	[DefaultValue((short)1)]
	public TLMDNumGlyphs NumGlyphs {
		get {return GetNumGlyphs();}
		set {SetNumGlyphs(value);}
	}

	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public bool ParentColor {
		get {return base.ParentColor;}
		set {base.ParentColor = value;}
	}

	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public bool ParentFont {
		get {return base.ParentFont;}
		set {base.ParentFont = value;}
	}

	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public bool ParentShowHint {
		get {return base.ParentShowHint;}
		set {base.ParentShowHint = value;}
	}

	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool RepeatedClick {
		get {return FRepeatedClick;}
		set {SetRepeatedClick(value);}
	}

	[Browsable(true)]
	[DefaultValue((short)100)]
	public ushort RepeatingInterval {
		get {return FRepeatingInterval;}
		set {SetRepeatingInterval(value);}
	}

	[Browsable(true)]
	[DefaultValue((short)500)]
	public ushort RepeatingDelay {
		get {return FRepeatingDelay;}
		// Read only when a press creates the timer, so a change affects the next press.
		set {FRepeatingDelay = value;}
	}

	public bool get_ShowHint() {

		return base.ShowHint;
	}

	public void set_ShowHint(bool Value) {
		base.ShowHint = Value;
	}

	public bool stored_ShowHint()
	{
		return base.stored_ShowHint();
	}

	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public TTabOrder TabOrder {
		get {return base.TabOrder;}
		set { base.TabOrder = value; }
	}

	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public bool TabStop {
		get {return base.TabStop;}
		set { base.TabStop = value; }
	}

	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool UseGlobalTimer {
		get {return FUseGlobalTimer;}
		set {FUseGlobalTimer = value;}
	}

	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public bool Visible {
		get {return GetVisible();}
		// Setting goes through SetVisible, which clears hover and the repeat timer when hiding.
		set {SetVisible(value);}
	}

		[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnMouseEnter() {

		return FOnMouseEnter;
	}

		[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMouseEnter(TNotifyEvent Value) {
		FOnMouseEnter = Value;
	}

	public event TNotifyEvent OnMouseEnter {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add {set_OnMouseEnter(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove {if (get_OnMouseEnter() == value) set_OnMouseEnter(null);}
	}

		[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnMouseExit() {

		return FOnMouseExit;
	}

		[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMouseExit(TNotifyEvent Value) {
		FOnMouseExit = Value;
	}

	public event TNotifyEvent OnMouseExit {
		[MethodImpl(MethodImplOptions.Synchronized)]
		add {set_OnMouseExit(value);}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove {if (get_OnMouseExit() == value) set_OnMouseExit(null);}
	}

}

}
}
