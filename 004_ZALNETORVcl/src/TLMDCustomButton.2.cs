/*
 * Implements an owner-drawn push button that paints its own face, caption and glyph, and takes
 * that glyph from a bitmap, from an image list entry or from a built-in glyph kind. Property
 * setters store their value and then either invalidate or funnel into GetChange or GetIMLChange,
 * which are also wired as change callbacks on the glyph, layout, font-effect and image-list link
 * objects. Windows messages track hover, press and focus state, and DrawItem turns that state into
 * a button state and flag set before drawing background, face and content. Holding the left button
 * down with RepeatedClick on starts a timer that clicks repeatedly until release, hide or pointer
 * exit stops it. Streaming handlers read and write image-list identity and read style values that
 * are never written back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.ActnList;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.ImgList;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;

namespace ZALNETOR.Vcl
{
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomButton")]
	public partial class TLMDCustomButton : Borland.Vcl.StdCtrls.TButton, ILMDBackground, ILMDThemes, ILMDComponent
	{
        /// <summary>
        /// Masks tested against the integer value of ComponentState; loading, loading-or-reading
        /// and designing are each checked with a bitwise AND against zero.
        /// </summary>
        private const int StateLoading = 1;
        private const int StateLoadingOrReading = 3;
        private const int StateDesigning = 16;
        private const int CM_LMDTHEMECHANGED = 45270;

        /// <summary>
        /// Backing fields for the published properties; FGlyph is typed as object but every use
        /// casts it to TLMDGlyph, so it must hold that type from construction on.
        /// </summary>
        internal string FAbout;
        internal TLMDButtonLayout FButtonLayout;
        internal Borland.Vcl.Graphics.TCanvas FCanvas;
        internal Borland.Vcl.Menus.TPopupMenu FDropDown;
        internal int FDropDownIndent;
        internal bool FDropDownRight;
        internal bool FDropped;
        internal TLMDFxCaption FFontFx;
        internal bool IsFocused;
        internal bool FMouseOver;
        internal bool FMultiLine;
        internal bool FRepeatedClick;
        internal ushort FRepeatingDelay;
        internal ushort FRepeatingInterval;
        internal TLMDButtonState FState;
        internal TLMDNormalButtonStyle FStyle;
        internal TLMDUserButtonStyle FExtStyle;
        /// <summary>
        /// Non-null only while a repeated-click press is active; FreeTimer sets it back to null so
        /// the next button-down can create a fresh timer.
        /// </summary>
        internal TLMDTimer FTimerID;
        internal bool FHideHint;
        internal bool FUseCaption;
        internal bool FXP;
        internal Borland.Vcl.Classes.TNotifyEvent FOnDropDown;
        internal Borland.Vcl.Classes.TNotifyEvent FOnMouseEnter;
        internal Borland.Vcl.Classes.TNotifyEvent FOnMouseExit;
        internal Borland.Vcl.ImgList.TCustomImageList FImageList;
        internal int FIndex;
        internal int FListIndex;
        internal Borland.Vcl.ImgList.TChangeLink FChangeLink;
        internal bool FUseGlobalTimer;
        protected internal object/*TObject*/ FGlyph;
        protected internal TLMDGlyphKind FGlyphKind;

        /// <summary>
        /// Unregisters the change link from the old list before swapping, so the old list can no
        /// longer call GetIMLChange on this button. A new list also gets FreeNotification, which
        /// lets Notification clear the reference if that list is destroyed. Passing null clears the
        /// list, and GetIMLChange then runs in either case so the glyph follows the new source.
        /// </summary>
        internal void SetImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			if (FImageList != null) FImageList.UnRegisterChanges(FChangeLink);
			FImageList = aValue;
			if (FImageList != null)
			{
				FImageList.RegisterChanges(FChangeLink);
				FImageList.FreeNotification(this);
			}
			GetIMLChange(null);
		}

        /// <summary>
        /// Index 0 selects the image index and index 1 the list index; negative or unchanged values
        /// return early, so for example setting ImageIndex to -1 leaves the old index in place and
        /// triggers no reload.
        /// </summary>
        internal void SetIndex(int index, int aValue)
        {
            switch (index)
            {
                case 0:
                    {
                        if ((aValue == FIndex) || (aValue < 0)) return;
                        FIndex = aValue;
                        break;
                    }
                case 1:
                    {
                        if ((aValue == FListIndex) || (aValue < 0)) return;
                        FListIndex = aValue;
                        break;
                    }
            }
            if (FImageList != null) GetIMLChange(null);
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
        /// Reads the "Internal" stream property and turns the stored identifier back into an image
        /// list through the global container helper before assigning it.
        /// </summary>
        internal void ReadIdent(Borland.Vcl.Classes.TReader Reader)
		{
			SetImageList(ZALNETORCont.ZALNETORReadGlobalIdent(Reader));
		}

        internal void WriteIdent(Borland.Vcl.Classes.TWriter Writer)
		{
			ZALNETORCont.ZALNETORWriteGlobalIdent(Writer, FImageList);
		}

        /// <summary>
        /// Reads only; "Style" is defined with no writer. The ident "nbsAutoDetect" maps straight
        /// to ubsAutoDetect, otherwise each normal style is compared with its name in the string
        /// table and the match is cast by ordinal to a user style. Text that matches nothing leaves
        /// FExtStyle unchanged.
        /// </summary>
        internal void ReadStyle(Borland.Vcl.Classes.TReader Reader)
		{
			string text = Reader.ReadIdent();
			if (text == "nbsAutoDetect")
			{
				FExtStyle = TLMDUserButtonStyle.ubsAutoDetect;
			}
			else
			{
				for (TLMDNormalButtonStyle i = TLMDNormalButtonStyle.nbsClassic; i <= TLMDNormalButtonStyle.nbsNormal; ++i)
				{
					if (text == ZALNETORButtonBase.TLMDNormalBtnStyleString[(int)i])
					{
						FExtStyle = (TLMDUserButtonStyle)i;
					}
				}
			}
		}

        /// <summary>
        /// The helper may update both the extended style and the XP flag; CtlXP is assigned only
        /// when the flag actually changed, because its setter calls DoThemeChanged.
        /// </summary>
        internal void ReadExtStyle(Borland.Vcl.Classes.TReader Reader)
        {
            bool xp = CtlXP;
            ZALNETORButtonBase.ZALNETORButtonReadExtStyle(Reader, ref FExtStyle, ref xp);
            if (xp != CtlXP) CtlXP = xp;
        }

        /// <summary>
        /// True when the image list is one the global container tracks by identifier, which decides
        /// whether the "Internal" property is written.
        /// </summary>
        internal bool CheckCont()
		{
			bool @result = ZALNETORCont.ZALNETORIsGlobalIdent(FImageList);
			return @result;
		}

        /// <summary>
        /// True for an image list that is set but not owned by the global container; it decides
        /// whether ImageList is streamed directly, the opposite case to CheckCont's "Internal"
        /// property.
        /// </summary>
        internal bool HasControl()
        {
            bool @result = (FImageList != null) && !object.Equals(TComponentHelper.get_Owner(FImageList), ZALNETORCont.ZALNETORContainer);
            return @result;
        }

        internal bool IMLEmpty()
        {
            bool @result = ZALNETORCont.LMDIMLIsValidItem(FImageList, FListIndex, FIndex) == false;
            return @result;
        }

        internal bool HasIML()
        {
            bool @result = FImageList == null;
            return @result;
        }

        /// <summary>
        /// Does nothing unless the glyph kind is gkNone, so a built-in glyph kind never gets
        /// overwritten by image list changes. A valid list item is rendered into a temporary bitmap
        /// that the finally block frees even if the copy throws; an invalid or missing item clears
        /// the glyph. Runs as the change link callback and after every list or index change.
        /// </summary>
        internal void GetIMLChange(object/*TObject*/ Sender)
		{
			if (FGlyphKind == TLMDGlyphKind.gkNone)
			{
				if (IMLEmpty() == false)
				{

					Borland.Vcl.Graphics.TBitmap buff = new Borland.Vcl.Graphics.TBitmap();
					try
					{
						ZALNETORCont.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, buff);
                        ((TLMDGlyph)FGlyph).Glyph = buff;
					}
					finally
					{
						buff.Free();
					}
				}
				else ((TLMDGlyph)FGlyph).Glyph = (Borland.Vcl.Graphics.TBitmap)null;
				Invalidate();
			}
		}

        /// <summary>
        /// Outside loading, the current glyph is cleared first; going through the Glyph setter also
        /// drops any image list. Switching back to gkNone reloads from the image list, while any
        /// other kind only invalidates, and CNDrawItem then requests the default glyph because
        /// Glyph is now empty.
        /// </summary>
        internal void SetGlyphKind(TLMDGlyphKind aValue)
        {
            if (FGlyphKind != aValue)
            {
                if (((int)TComponentHelper.get_ComponentState(this) & StateLoading) == 0) Glyph = (Borland.Vcl.Graphics.TBitmap)null;
                FGlyphKind = aValue;

                if (((int)TComponentHelper.get_ComponentState(this) & StateLoading) == 0)
                {
                    if (FGlyphKind == TLMDGlyphKind.gkNone) GetIMLChange(null);
                    else Invalidate();
                }
            }
        }
        /// <summary>
        /// Button layout in button
        /// </summary>
        internal void SetButtonLayout(TLMDButtonLayout aValue)
        {
            // Copies the settings into the owned layout object instead of replacing it, so the
            // OnChange handler set up in the constructor stays attached.
            FButtonLayout.Assign(aValue);
        }

        /// <summary>
        /// Registers for free notification so Notification can null FDropDown if the menu is
        /// destroyed first.
        /// </summary>
        internal void SetDropDown(Borland.Vcl.Menus.TPopupMenu aValue)
		{
			if (object.Equals(aValue, FDropDown) == false)
			{
				FDropDown = aValue;
				if (FDropDown != null)
                    FDropDown.FreeNotification(this);
			}
		}

        internal void SetDropDownIndent(int aValue)
        {
            if (aValue != FDropDownIndent) FDropDownIndent = aValue;
        }

        internal void SetDropDownRight(bool aValue)
        {
            if (aValue != FDropDownRight) FDropDownRight = aValue;
        }

        internal void SetFontFx(TLMDFxCaption aValue)
        {
            // Assigns into the owned effect object, keeping its GetChange callback in place.
            FFontFx.Assign(aValue);
        }

        internal void SetMultiLine(bool aValue)
        {
            if (aValue != FMultiLine)
            {
                FMultiLine = aValue;
                GetChange(null);
            }
        }

        /// <summary>
        /// An explicit glyph outside loading takes precedence over an image list, so the list is
        /// detached first, which also unregisters its change link.
        /// </summary>
        internal void SetGlyph(Borland.Vcl.Graphics.TBitmap aValue)
        {
            if ((((int)TComponentHelper.get_ComponentState(this) & StateLoading) == 0) && (FImageList != null)) SetImageList(null);
            ((TLMDGlyph)FGlyph).Glyph = aValue;
            Invalidate();
        }

        internal void SetRepeatedClick(bool aValue)
        {
            if (aValue != FRepeatedClick) FRepeatedClick = aValue;
        }

        internal void SetRepeatingInterval(ushort aValue)
        {
            if (aValue != FRepeatingInterval) FRepeatingInterval = aValue;
        }

        internal void SetStyle(TLMDNormalButtonStyle aValue)
		{
			ExtStyle = (TLMDUserButtonStyle)aValue;
		}

        /// <summary>
        /// Office2K, Btn and XP styles switch the glyph to its up style; every other style uses the
        /// classic glyph style. The glyph style is set before the new style is stored and the
        /// control is invalidated.
        /// </summary>
        internal void SetExtStyle(TLMDUserButtonStyle aValue)
		{
			if (aValue != FExtStyle)
			{
				switch (aValue)
				{
					case TLMDUserButtonStyle.ubsOffice2K:
					case TLMDUserButtonStyle.ubsBtn:
					case TLMDUserButtonStyle.ubsXP:
						((TLMDGlyph)FGlyph).Style = TLMDGlyphStyle.gsUp;
						break;
					default:
						((TLMDGlyph)FGlyph).Style = TLMDGlyphStyle.gsClassic;
						break;
				}

				FExtStyle = aValue;
				Invalidate();
			}
		}

        internal void SetNumGlyphs(TLMDNumGlyphs aValue)
        {
            if (aValue != ((TLMDGlyph)FGlyph).NumGlyphs)
            {
                ((TLMDGlyph)FGlyph).NumGlyphs = aValue;
                Invalidate();
            }
        }

        /// <summary>
        /// Hiding also clears hover and stops any repeated-click timer, so a hidden button cannot
        /// keep clicking.
        /// </summary>
        internal void SetVisible(bool aValue)
		{
			if (aValue == false)
			{
				FMouseOver = false;
				FreeTimer();
			}

			base.Visible = aValue;
		}

        /// <summary>
        /// Returns an empty string when UseCaption is false, so the drawn text is hidden while
        /// Caption itself is kept.
        /// </summary>
        internal string GetCaption()
		{
			string @result;
			if (FUseCaption) @result = Caption;
			else @result = "";
			return @result;
		}

        internal bool GetVisible()
        {
            bool @result = base.Visible;
            return @result;
        }

        internal TLMDNumGlyphs GetNumGlyphs()
        {
            TLMDNumGlyphs @result = ((TLMDGlyph)FGlyph).NumGlyphs;
            return @result;
        }

        internal Borland.Vcl.Graphics.TBitmap GetGlyph()
        {
            Borland.Vcl.Graphics.TBitmap @result = ((TLMDGlyph)FGlyph).Glyph;
            return @result;
        }

        internal bool IsCustom()
        {
            bool @result = (HasIML() || (FGlyphKind != TLMDGlyphKind.gkNone));
            return @result;
        }

        /// <summary>
        /// Timer callback; a tick while the pointer is outside the button does nothing, so repeats
        /// pause until the pointer comes back.
        /// </summary>
        internal void ExecuteRepeatedClick(object/*TObject*/ Sender)
		{
			if (FMouseOver) DoRepeatedClick();
		}

        [MessageMethodAttribute(CM_LMDTHEMECHANGED)]
        public virtual void CMLMDThemeChanged(ref Borland.Vcl.Messages.TMessage Message)
        {
            DoThemeChanged();
        }

        /// <summary>
        /// Outside design mode, OnMouseEnter fires only while the button is in its up state. Hover
        /// turns on once; transparent styles invalidate to get a deferred repaint, while others
        /// repaint right away.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]
        public virtual void CMMouseEnter(ref Borland.Vcl.Messages.TMessage Message)
        {
            bool flag = true;
            base.CMMouseEnter(ref Message);
            if (((int)TComponentHelper.get_ComponentState(this) & StateDesigning) == 0)
            {
                if ((FState == TLMDButtonState.lbsUp) && (FOnMouseEnter != null))
                    FOnMouseEnter(this);
                if (FMouseOver != flag)
                {
                    FMouseOver = true;
                    if (isTransparentSet()) Invalidate();
                    else Repaint();
                }
            }
        }

        /// <summary>
        /// OnMouseExit fires on every leave outside design mode, but the hover reset and redraw
        /// happen only when hover was on; the state also returns to up, so a button left while
        /// pressed is not drawn down.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
        public virtual void CMMouseLeave(ref Borland.Vcl.Messages.TMessage Message)
        {
            base.CMMouseLeave(ref Message);
            if (((int)TComponentHelper.get_ComponentState(this) & StateDesigning) == 0)
            {
                if (FOnMouseExit != null) FOnMouseExit(this);
                if (FMouseOver)
                {
                    FMouseOver = false;
                    FState = TLMDButtonState.lbsUp;
                    if (isTransparentSet()) Invalidate();
                    else Repaint();
                }
                if (FHideHint) Borland.Vcl.Forms.Unit.Application.HideHint();
            }
        }

        /// <summary>
        /// With a built-in glyph kind and no bitmap yet, this draw only loads the default glyph;
        /// setting it invalidates, so the next draw message paints the button.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CN_DRAWITEM)]
        public virtual void CNDrawItem(ref Borland.Vcl.Messages.TWMDrawItem Message)
        {
            if ((FGlyphKind != TLMDGlyphKind.gkNone) && (Glyph.Empty))
            {
                RequestDefaultGlyph();
            }
            else DrawItem(Message.DrawItemStruct);
        }

        /// <summary>
        /// The measure struct is a value type, so it is copied, its width and height set to the
        /// control size, and then written back into the message.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CN_MEASUREITEM)]
        public virtual void CNMeasureItem(ref Borland.Vcl.Messages.TWMMeasureItem Message)
        {
            tagMEASUREITEMSTRUCT ptr = Message.MeasureItemStruct;
            ptr.itemWidth = ((uint)(Width));
            ptr.itemHeight = ((uint)(Height));
            Message.MeasureItemStruct = ptr;
        }

        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
        public virtual void CMEnabledChanged(ref Borland.Vcl.Messages.TMessage Message)
        {
            base.CMEnabledChanged(ref Message);
            Invalidate();
        }

        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref Borland.Vcl.Messages.TMessage Message)
        {
            GetChange(Font);
        }

        /// <summary>
        /// Re-sends a double click as a plain button down at the same position, so a fast second
        /// click presses the button again. X fills the low 16 bits and Y the high 16 bits, for
        /// example X=10, Y=5 gives 10 | 327680 = 327690.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_LBUTTONDBLCLK)]
        public virtual void WMLButtonDblClk(ref TWMMouse Message)
        {
            int wMSG = Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN;
            nint wParam = Message.Keys;
            Perform((uint)(wMSG), wParam, THandleHelper.op_Implicit((Message.Pos.X & 65535) | (Message.Pos.Y << 16)));
        }

        [MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN)]
        public virtual void WMLButtonDown(ref TWMMouse Message)
        {
            // Starts the repeated-click timer only if none exists; its first period is
            // RepeatingDelay, 500 by default, and DoRepeatedClick shortens it afterwards.
            base.WMLButtonDown(ref Message);
            if (FRepeatedClick && (FTimerID == null))
                FTimerID = new TLMDTimer(FRepeatingDelay, new Borland.Vcl.Classes.TNotifyEvent(ExecuteRepeatedClick), true, FUseGlobalTimer);
        }

        [MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_LBUTTONUP)]
        public virtual void WMLButtonUp(ref TWMMouse Message)
        {
            base.WMLButtonUp(ref Message);
            if (FRepeatedClick) FreeTimer();
        }

        /// <summary>
        /// Transparent styles return 1 and skip the default erase, because DrawItem paints the
        /// background itself from the back bitmap or the solid Color.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_ERASEBKGND)]
        public virtual void WMEraseBackground(ref Borland.Vcl.Messages.TWMEraseBkgnd Message)
        {
            if (isTransparentSet() == true)
            {
                Message.Result = THandleHelper.op_Implicit((byte)1);
            }
            else
                base.WMEraseBkgnd(ref Message);
        }

        [MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_THEMECHANGED)]
        public virtual void WMThemeChanged(ref Borland.Vcl.Messages.TMessage Message)
        {
            // DefaultHandler takes the message by reference as an object, so the struct is boxed,
            // passed and unboxed back to keep any result it set.
            object obj = Message;
            DefaultHandler(ref obj);
            Message = (Borland.Vcl.Messages.TMessage)obj;
            if (((int)TComponentHelper.get_ComponentState(this) & StateDesigning) == 0)
            {
                DoThemeChanged();
                Message.Result = THandleHelper.op_Implicit((byte)1);
            }
        }

        /// <summary>
        /// "Internal" is written only when CheckCont is true; "Style" and "ExtStyle" have no writer
        /// and are never stored, so they are only read from streams that contain them.
        /// </summary>
        protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
            Filer.DefineProperty("Internal", new TReaderProc(ReadIdent), new TWriterProc(WriteIdent), CheckCont());
			Filer.DefineProperty("Style", new TReaderProc(ReadStyle), null, false);
            Filer.DefineProperty("ExtStyle", new TReaderProc(ReadExtStyle), null, false);
		}

        /// <summary>
        /// Maps each extended style to the theme part used when drawing its face: button-like
        /// styles use the button part, Mac uses the toolbar part, and every other style the rebar
        /// part.
        /// </summary>
        protected internal TLMDThemedItem GetXPThemedClass()
		{
			TLMDThemedItem @result;
			switch (ExtStyle)
			{
				case TLMDUserButtonStyle.ubsClassic:
				case TLMDUserButtonStyle.ubsAutoDetect:
				case TLMDUserButtonStyle.ubsNormal:
				case TLMDUserButtonStyle.ubsFlat:
				case TLMDUserButtonStyle.ubsCPlusPlus:
					@result = TLMDThemedItem.tiButton;
					break;
				case TLMDUserButtonStyle.ubsMac:
					@result = TLMDThemedItem.tiToolBar;
					break;
				default:
					@result = TLMDThemedItem.tiReBar;
					break;
			}

			return @result;
		}

        protected internal virtual bool ControlSupportsXP()
        {
            bool @result = true;
            return @result;
        }
        bool ILMDThemes.ControlSupportsXP()
        {
            return this.ControlSupportsXP();
        }

        protected internal virtual void DoThemeChanged()
		{
			if (((int)TComponentHelper.get_ComponentState(this) & StateLoadingOrReading) == 0)
                Invalidate();
		}

        /// <summary>
        /// XP drawing needs all three: the control supports it, the application enables XP themes,
        /// and themes are available. Only then does the per-control FXP flag decide.
        /// </summary>
        protected internal bool UseXP()
        {
            bool @result = false;
            if (ControlSupportsXP() && ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.UseXPThemes && LMDXPStyles.XPThemesAvailable)
            {
                @result = FXP;
            }

            return @result;
        }

        /// <summary>
        /// Clears references to a removed popup menu or image list; the image list goes through
        /// SetImageList so the change link is unregistered and the glyph is refreshed.
        /// </summary>
        protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
        {

            base.Notification(AComponent, Operation);
            if (Operation == TOperation.opRemove)
            {
                if (object.Equals(AComponent, FDropDown))
                    FDropDown = (Borland.Vcl.Menus.TPopupMenu)null;
                if (object.Equals(AComponent, FImageList))
                    SetImageList((Borland.Vcl.ImgList.TCustomImageList)null);
            }
        }

        /// <summary>
        /// Runs only when no built-in glyph kind is set and the sender is a custom action. The
        /// action's image is copied when the glyph is empty and the action's index lies within its
        /// list, for example index 3 in a list of 5. In every other case, unless the action is
        /// loading, the glyph is cleared.
        /// </summary>
        protected internal override void ActionChange(object Sender, bool CheckDefaults)
		{
			base.ActionChange(Sender, CheckDefaults);
			if ((FGlyphKind == TLMDGlyphKind.gkNone) && (Sender is TCustomAction))
			{
				TCustomAction act = (TCustomAction)Sender;
                if ((Glyph.Empty) && (((TContainedAction)act).ActionList != null) && (((TContainedAction)act).ActionList.Images != null) && (
					(act.ImageIndex >= 0) &&
					(act.ImageIndex < ((TContainedAction)act).ActionList.Images.Count)))
					CustomAssignBitmap(this, ((TContainedAction)act).ActionList.Images, act.ImageIndex);
                else if (((int)TComponentHelper.get_ComponentState(act) & StateLoading) == 0)
                    Glyph = (Borland.Vcl.Graphics.TBitmap)null;
			}
		}

        protected internal virtual void BoundsChange(TLMDBoundsChangeStates State)
        {
        }

        /// <summary>
        /// Adds style bit 11 to the window style after the base class builds its parameters.
        /// </summary>
        protected internal override void CreateParams(ref TCreateParams Params)
		{
			base.CreateParams(ref Params);
			Params.Style = Params.Style | 11;
		}

        /// <summary>
        /// Text style is 4 | 2 = 6 when enabled and 4 | 1 = 5 when disabled, since the shift amount
        /// is 1 or 0.
        /// </summary>
        protected internal virtual void DrawCaptionAndGlyph(Borland.Vcl.Graphics.TCanvas aCanvas, Borland.Vcl.Types.TRect aRect, int flags)
		{
            ((TLMDGlyph)FGlyph).DrawButtonGlyphAndText(aCanvas, GetCaption(), FFontFx, aRect, FState, ButtonLayout, (TLMDDrawTextStyles)(ushort)(4 | 1 << (Enabled ? 1 : 0)),
                    FMultiLine, flags);
		}

        /// <summary>
        /// Borrows the device context from the draw struct for FCanvas; the finally block resets
        /// the handle to zero so the canvas never keeps a context after the call.
        /// </summary>
        protected internal virtual void DrawItem([System.Runtime.InteropServices.In] Borland.Vcl.Windows.tagDRAWITEMSTRUCT DrawItemStruct)
		{
			FCanvas.Handle = DrawItemStruct.hDC;
			try
			{
				int Flags;
				bool bXP;
				bool bSelected;
				Borland.Vcl.Types.TRect rc = base.ClientRect;
				// Bit 1 of the item state marks the button as pressed and bit 4 as disabled.
				bSelected = (DrawItemStruct.itemState & 1) != 0;
				bool bDisabled = ((DrawItemStruct.itemState & 4) != 0);

				// Priority order: disabled wins over pressed, pressed over hover, and the up state
				// is the fallback.
				if (!Enabled)
					FState = TLMDButtonState.lbsDisabled;
				else if (bSelected)
					FState = TLMDButtonState.lbsDown;
				else if (FMouseOver)
					FState = TLMDButtonState.lbsOver;
				else
					FState = TLMDButtonState.lbsUp;

				// Flag bits build up from a base of 1 for focus while enabled, the disabled item
				// state, hover and XP drawing, and are passed to the face drawing below.
				Flags = 1;
				if (IsFocused && Enabled)
					Flags = Flags | 2;

				if (bDisabled)
					Flags = Flags | 32;

				if (FMouseOver)
					Flags = Flags | 64;

				bXP = UseXP();
				if (bXP)
					Flags = Flags | 512;

				// Transparent styles need their background painted first, either copied from the
				// back bitmap at the client origin or filled with the control Color.
				if (isTransparentSet() == true)
				{
					//Background
					if (BackBitmapCheck())
					{
						BackDrawArea(FCanvas, rc, Borland.Vcl.Types.Unit.Point(0, 0), 0);
					}
					else
					{
						Borland.Vcl.Graphics.TCanvas Canvas = FCanvas;
						Canvas.Brush.Color = Color;
						Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
						Canvas.FillRect(GetClientRect());
					}
				}
				//Border + Framing
				ZALNETORGraphUtils.ZALNETORDrawBtnFaceExt(this, FCanvas, FMouseOver, ref rc, FExtStyle,
                    FState, (ushort)Flags, Color, LMDXPThemeManager.ZALNETORThemeService().get_Theme(GetXPThemedClass()));
				//Caption, glyph, arrow
				if (FExtStyle != TLMDUserButtonStyle.ubsMac)
				{
					FCanvas.Font = Font;
					Flags = 0;
                    Flags = DrawTextBiDiModeFlags(Flags);
					DrawCaptionAndGlyph(FCanvas, rc, Flags);
				}
				else
					if (bXP == false)
					{
						// A temporary arrow-only layout with an empty caption; its arrow takes the
						// highlight color while hovered and is freed in finally.
						TLMDButtonLayout layout = new TLMDButtonLayout(null);
						try
						{
							layout.Arrow = true;
							layout.ArrowSize = TLMDDDArrowSize.adsNormal;
							layout.ArrowIndent = -1;
							if (FState == TLMDButtonState.lbsOver)
								layout.ArrowColor = Borland.Vcl.Graphics.Unit.clHighlight;

							ZALNETORGraphUtils.ZALNETORDrawTextAndGlyph(FCanvas, "", FFontFx,
								rc, null, null, layout,
								false, false, false,
                                (TLMDDrawTextStyles)(ushort)(4 | 1 << (Enabled ? 1 : 0)),
								Flags);
						}
						finally
						{
							layout.Free();
						}
					}
			}
			finally
			{
				FCanvas.Handle = System.IntPtr.Zero;
			}
		}

        /// <summary>
        /// Sets the timer to RepeatingInterval on each repeat, so with the defaults the first click
        /// comes after 500 ms and the next ones every 100 ms.
        /// </summary>
        protected internal virtual void DoRepeatedClick()
		{
			if (FTimerID != null)
				FTimerID.Interval = FRepeatingInterval;
			Click();
		}

        /// <summary>
        /// Does nothing while loading. A change from Font or the font effects clears ParentFont. A
        /// rotation angle needs a TrueType font: a font change to a non-TrueType face resets the
        /// angle to zero, while an effect change sets the font to Arial and returns before
        /// invalidating. Any other sender only invalidates.
        /// </summary>
        protected internal void GetChange(object/*TObject*/ Sender)
		{
			if (((int)TComponentHelper.get_ComponentState(this) & StateLoading) == 0)
			{
				if (object.Equals(Sender, Font) || object.Equals(Sender, FFontFx))
				{
					ParentFont = false;
                    //Angle setting - font alert
                    if ((FFontFx.Angle != TLMDAngle.laZero) && (ZALNETORUtils.ZALNETORIsTrueTypeFont(Font) == false))
                        if (object.Equals(Sender, Font)) 
                            FFontFx.Angle = TLMDAngle.laZero;
                        else
                        {
                            Font.Name = "Arial";
                            return;
                        }
				}

				Invalidate();
			}
		}

        /// <summary>
        /// The palette comes from the current glyph bitmap.
        /// </summary>
        [return: Borland.Vcl.Windows.THandle]

        protected internal override nint GetPalette()
        {
            nint @result = ((TLMDGlyph)FGlyph).Glyph.Palette;
            return @result;
        }

        protected internal TLMDButtonState GetState()
        {
            TLMDButtonState @result = FState;
            return @result;
        }

        /// <summary>
        /// After streaming, collection or globally identified image lists are reloaded so the glyph
        /// matches the list as it exists once loading ends.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            if ((ZALNETORCont.ZALNETORIsCollectionImageList(ImageList)) || (ZALNETORCont.ZALNETORIsGlobalIdent(ImageList)))
                GetIMLChange(null);
        }

        protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
        }

        /// <summary>
        /// Makes a single-frame bitmap for the current glyph kind and assigns it through Glyph,
        /// which invalidates; the temporary bitmap is freed in finally.
        /// </summary>
        protected internal void RequestDefaultGlyph()
		{
			Borland.Vcl.Graphics.TBitmap bi = new Borland.Vcl.Graphics.TBitmap();
			try
			{
                NumGlyphs = TLMDNumGlyphs.ngOne;
				ZALNETORBase.ZALNETORGetGlyphKind(bi, FGlyphKind);
                Glyph = bi;
			}
			finally
			{
				bi.Free();
			}
		}

        /// <summary>
        /// Detaches the callback and disables the timer before freeing it, so no further tick can
        /// call ExecuteRepeatedClick; FreeAndNil works on an object reference, so the result is
        /// cast back to leave FTimerID null.
        /// </summary>
        protected internal void FreeTimer()
        {
            if (FTimerID != null)
            {
                FTimerID.OnTimer = null;
                FTimerID.Enabled = false;
                Object o = (object) FTimerID;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref o);
                FTimerID = (TLMDTimer)o;
            }
        }

        /// <summary>
        /// Stores the default-button state in IsFocused, which DrawItem uses to set its focus flag,
        /// and refreshes only on a change.
        /// </summary>
        protected internal override void SetButtonStyle(bool ADefault)
        {
            if (ADefault != IsFocused)
            {
                IsFocused = ADefault;
                base.Refresh();
            }
        }

        /// <summary>
        /// Sets up the owned canvas, glyph, layout, change link and font effects, wiring their
        /// change events to GetChange or GetIMLChange. Defaults include a 500 ms repeat delay, a
        /// 100 ms interval, visible caption, XP drawing on and a 75 by 25 size.
        /// </summary>
        public TLMDCustomButton(System.ComponentModel.Component AOwner)
            :
            base(AOwner)
        {
            FCanvas = new Borland.Vcl.Graphics.TCanvas();
            ControlStyle = ControlStyle | TControlStyle.csReplicatable;
            FHideHint = true;
            FGlyph = new TLMDGlyph();
            ((TLMDGlyph)FGlyph).OnChange = GetChange;
            FButtonLayout = new TLMDButtonLayout(null);
            ((TLMDButtonLayout)FButtonLayout).OnChange = GetChange;
            FChangeLink = new TChangeLink();
            FChangeLink.OnChange = GetIMLChange;
            FImageList = null;
            FIndex = 0;
            FListIndex = 0;
            FFontFx = new TLMDFxCaption(null);
            ((TLMDFxCaption)FFontFx).OnChange = GetChange;
            FDropDown = null;
            FDropDownIndent = 0;
            FDropDownRight = false;
            FRepeatedClick = false;
            FRepeatingInterval = 100;
            FRepeatingDelay = 500;
            FStyle = TLMDNormalButtonStyle.nbsClassic;
            FExtStyle = TLMDUserButtonStyle.ubsAutoDetect;
            FState = TLMDButtonState.lbsUp;
            FTimerID = null;
            IsFocused = false;
            FUseCaption = true;
            FXP = true;
            Width = 75;
            Height = 25;
        
        }

		/// <summary>
		/// The Disposed_ guard makes repeated calls harmless. Change handlers are detached before
		/// their owners are freed so no callback reaches this button while its parts are being torn
		/// down.
		/// </summary>
		public override void Destroy()
		{
            if (!Disposed_)
            {
                FreeTimer();
                ((TLMDGlyph)FGlyph).OnChange = null;
                ((TLMDButtonLayout)FButtonLayout).OnChange = null;
                ((TLMDFxCaption)FFontFx).OnChange = null;
                FChangeLink.OnChange = null;
                FChangeLink.Free();
                ((TLMDFxCaption)FFontFx).Free();
                ((TLMDButtonLayout)FButtonLayout).Free();
                ((TLMDGlyph)FGlyph).Free();
                FCanvas.Free();
                base.Destroy();
                Disposed_ = true;
            }
		}

        /// <summary>
        /// OldRect keeps the old width and height in Right and Bottom. For example, going from
        /// 10,10,75,25 to 20,10,75,25 yields only locPos, and a size change adds locSize.
        /// BoundsChange is called only for a real change outside loading.
        /// </summary>
        public override void SetBounds(int ALeft, int ATop, int AWidth, int AHeight)
        {
            TLMDBoundsChangeStates State;
            Borland.Vcl.Types.TRect OldRect = Borland.Vcl.Types.Unit.Rect(Left, Top, Width, Height);

            State = TLMDBoundsChangeStates.locNone;
            base.SetBounds(ALeft, ATop, AWidth, AHeight);
            if ((Left != OldRect.Left) || (Top != OldRect.Top))
                State = TLMDBoundsChangeStates.locPos;
            if ((Width != OldRect.Right) || (Height != OldRect.Bottom)) 
                State |= TLMDBoundsChangeStates.locSize;
            if ((State != TLMDBoundsChangeStates.locNone) && (((int)TComponentHelper.get_ComponentState(this) & StateLoading) == 0))
                BoundsChange(State);
        }

		/// <summary>
		/// With a drop-down menu that is not dropped, OnClick fires directly and DropDown is
		/// called, bypassing the base click; otherwise the base Click runs.
		/// </summary>
		public override void Click()
		{
			if ((FDropDown != null) && (!FDropped)) 
			{
				TNotifyEvent AOnClick = base.OnClick;
				if (AOnClick != null)
					base.OnClick(this);
				DropDown();
			}
			else
				base.Click();
		}

        public Borland.Vcl.Graphics.TBitmap BackBitmap()
        {
            Borland.Vcl.Graphics.TBitmap @result = intfZALNETORBackGround.ZALNETORBackBitmap(this);
            return @result;
        }

        public bool BackBitmapCheck()
        {
            bool @result = intfZALNETORBackGround.ZALNETORBackBitmapCheck(this);
            return @result;
        }

        /// <summary>
        /// Copies from the back bitmap a block the size of dest, starting at the mapped source
        /// point; for example dest 0,0,75,25 with a point mapped to 30,40 copies
        /// Bounds(30,40,75,25). It always returns true.
        /// </summary>
        public bool BackDrawArea(Borland.Vcl.Graphics.TCanvas Canvas, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TRect dest, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint src, ushort flags)
        {
            bool @result;
            Borland.Vcl.Types.TPoint pt = BackMapPoint(src);
            Canvas.CopyRect(dest, BackBitmap().Canvas, Borland.Vcl.Types.Unit.Bounds(pt.X, pt.Y, dest.Right - dest.Left, dest.Bottom - dest.Top));
            @result = true;
            return @result;
        }

        /// <summary>
        /// XP, FlatRaised and ClassicRaised styles count as transparent, as does any style once XP
        /// drawing is active; DrawItem, erase handling and hover redraw all branch on this.
        /// </summary>
        public bool isTransparentSet()
        {
            bool @result;
            TLMDUserButtonStyle aa = FExtStyle;
            @result = ((aa == TLMDUserButtonStyle.ubsXP) 
                        || (aa == TLMDUserButtonStyle.ubsFlatRaised) 
                        || (aa == TLMDUserButtonStyle.ubsClassicRaised) 
                        || (UseXP() == true));

            return @result;
        }

        public Borland.Vcl.Types.TPoint BackMapPoint([System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint aValue)
        {
            Borland.Vcl.Types.TPoint @result = intfZALNETORBackGround.ZALNETORBackMapPoint(this, aValue);
            return @result;
        }

        [return: Borland.Vcl.Windows.THandle]
        public nint BackBitmapPalette()
        {
            nint @result = intfZALNETORBackGround.ZALNETORBackBitmapPalette(this);
            return @result;
        }

        public void BackUpdate()
        {
            base.Invalidate();
        }

        /// <summary>
        /// This button reports no background child controls: none by index and a count of zero.
        /// </summary>
        public virtual Borland.Vcl.Controls.TControl BackControl(int index)
        {
            Borland.Vcl.Controls.TControl @result;
            @result = null;
            return @result;
        }

        public virtual int BackControlCount()
        {
            int @result;
            @result = 0;
            return @result;
        }

        public virtual TLMDPackageID getZALNETORPackage()
        {
            TLMDPackageID @result = TLMDPackageID.PID_BUTTONS;
            return @result;
        }

        [System.ComponentModel.Browsable(false)]
        public TLMDNormalButtonStyle Style
        {
            get
            {
                TLMDNormalButtonStyle @result = FStyle;
                return @result;
            }
            set
            {
                SetStyle(value);
            }
        }

        [System.ComponentModel.Browsable(false)]
        public TLMDUserButtonStyle ExtStyle
        {
            get
            {
                TLMDUserButtonStyle @result = FExtStyle;
                return @result;
            }
            set
            {
                SetExtStyle(value);
            }
        }

        /// <summary>
        /// Changing the flag goes through DoThemeChanged, which invalidates outside loading and
        /// reading.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool CtlXP
        {
            get
            {
                bool @result = FXP;
                return @result;
            }
            set
            {
                if (value != FXP)
                {
                    FXP = value;
                    DoThemeChanged();
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool Dropped
        {
            get
            {
                bool @result = FDropped;
                return @result;
            }
        }

        public Borland.Vcl.Menus.TPopupMenu DropDownMenu
        {
            get
            {
                Borland.Vcl.Menus.TPopupMenu @result = FDropDown;
                return @result;
            }
            set
            {
                SetDropDown(value);
            }
        }

        public bool stored_DropDownMenu()
        {
            bool @result = true;
            return @result;
        }

        [System.ComponentModel.Browsable(false)]
        public int DropDownIndent
        {
            get
            {
                int @result = FDropDownIndent;
                return @result;
            }
            set
            {
                SetDropDownIndent(value);
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool DropDownRight
        {
            get
            {
                bool @result = FDropDownRight;
                return @result;
            }
            set
            {
                SetDropDownRight(value);
            }
        }

        /// <summary>
        /// Holds one handler, not a list: add replaces the current handler and remove clears it
        /// only when the same handler is passed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnDropDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add

            {
                this.set_OnDropDown(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (FOnDropDown == value) this.set_OnDropDown(null);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDropDown()
        {
            TNotifyEvent result = FOnDropDown;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDropDown(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnDropDown = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public TLMDGlyphKind GlyphKind
        {
            get
            {
                TLMDGlyphKind @result = FGlyphKind;
                return @result;
            }
            set
            {
                SetGlyphKind(value);
            }
        }

        public string About
        {
            [return: TLMDAboutVar]
            get
            {
                string @result;
                @result = FAbout;
                return @result;
            }
            [param: TLMDAboutVar]
            set
            {
                FAbout = value;
            }
        }

        /// <summary>
        /// Always false, so About is never written to a stream.
        /// </summary>
        public bool stored_About()
        {
            bool @result;
            @result = false;
            return @result;
        }

        [System.ComponentModel.Browsable(true)]
        public TLMDButtonLayout ButtonLayout
        {
            get
            {
                TLMDButtonLayout @result = FButtonLayout;
                return @result;
            }
            set
            {
                SetButtonLayout(value);
            }
        }

        /// <summary>
        /// Alias of ExtStyle using the same field and setter.
        /// </summary>
        [System.ComponentModel.Browsable(true), DefaultValue((short)1)]
        public TLMDUserButtonStyle ButtonStyle
        {
            get
            {
                TLMDUserButtonStyle @result = FExtStyle;
                return @result;
            }
            set
            {
                SetExtStyle(value);
            }
        }

        [System.ComponentModel.Browsable(true), DefaultValue((short)0)]
        public bool Cancel
        {
            get
            {
                bool @result = base.Cancel;
                return @result;
            }
            set
            {
                base.Cancel = value;
            }
        }

        public string Caption
        {
            [return: TCaption]
            get
            {
                string @result = base.Caption;
                return @result;
            }
            [param: In]
            [param: TCaption]
            set
            {
                base.Caption = value;
            }
        }

        public bool stored_Caption()
        {
            bool @result = base.stored_Caption();
            return @result;
        }

        public new Borland.Vcl.Graphics.TColor Color
        {
            get
            {
                Borland.Vcl.Graphics.TColor result = base.Color;
                return result;
            }
            set
            {
                base.Color = value;
            }
        }

        public bool stored_Color()
        {
            bool @result = base.stored_Color();
            return @result;
        }

        [DefaultValue((short)0), System.ComponentModel.Browsable(true)]
        public bool Default
        {
            get
            {
                bool @result = base.Default;
                return @result;
            }
            set
            {
                base.Default = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public new bool Enabled
        {
            get
            {
                bool @result = base.Enabled;
                return @result;
            }
            set
            {
                base.Enabled = value;
            }
        }
        public bool stored_Enabled()
        {
            bool @result = base.stored_Enabled();
            return @result;
        }

        [System.ComponentModel.Browsable(true)]
        public new Borland.Vcl.Graphics.TFont Font
        {
            get
            {
                Borland.Vcl.Graphics.TFont @result = base.Font;
                return @result;
            }
            set
            {
                base.Font = value;
            }
        }

        public bool stored_Font()
        {
            bool @result = base.stored_Font();
            return @result;
        }

        [System.ComponentModel.Browsable(true)]
        public TLMDFxCaption FontFX
        {
            get
            {
                TLMDFxCaption @result = FFontFx;
                return @result;
            }
            set
            {
                SetFontFx(value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Graphics.TBitmap Glyph
        {
            get
            {
                Borland.Vcl.Graphics.TBitmap @result = GetGlyph();
                return @result;
            }
            set
            {
                SetGlyph(value);
            }
        }
        /// <summary>
        /// Ties storing Glyph to IsCustom.
        /// </summary>
        public bool stored_Glyph()
        {
            bool @result = IsCustom();
            return @result;
        }

        [System.ComponentModel.Browsable(true), DefaultValue((short)(-1))]
        public bool HideHint
        {
            get
            {
                bool @result = FHideHint;
                return @result;
            }
            set
            {
                FHideHint = value;
            }
        }

        [DefaultValue((short)(-1)), System.ComponentModel.Browsable(true)]
        public bool UseCaption
        {
            get
            {
                bool @result = FUseCaption;
                return @result;
            }
            set
            {
                SetUseCaption(value);
            }
        }

        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.ImgList.TCustomImageList ImageList
        {
            get
            {
                Borland.Vcl.ImgList.TCustomImageList @result = FImageList;
                return @result;
            }
            set
            {
                SetImageList(value);
            }
        }
        /// <summary>
        /// Streams ImageList directly only for lists not owned by the global container; those are
        /// stored through "Internal" instead.
        /// </summary>
        public bool stored_ImageList()
        {
            bool @result = HasControl();
            return @result;
        }

        /// <summary>
        /// Writes go through SetIndex, which ignores negative values and reloads the glyph when a
        /// list is set.
        /// </summary>
        [System.ComponentModel.Browsable(true), DefaultValue(0)]
        public int ImageIndex
        {
            get
            {
                int @result = FIndex;
                return @result;
            }
            set
            {
                SetIndex(0, value);
            }
        }

        [DefaultValue(0), System.ComponentModel.Browsable(true)]
        public int ListIndex
        {
            get
            {
                int @result = FListIndex;
                return @result;
            }
            set
            {
                SetIndex(1, value);
            }
        }

        [System.ComponentModel.Browsable(true), DefaultValue(0)]
        public Borland.Vcl.Controls.TModalResult ModalResult
        {
            get
            {
                Borland.Vcl.Controls.TModalResult result = base.ModalResult;
                return result;
            }
            set
            {
                base.ModalResult = value;
            }
        }

        [System.ComponentModel.Browsable(true), DefaultValue((short)0)]
        public bool MultiLine
        {
            get
            {
                bool @result = FMultiLine;
                return @result;
            }
            set
            {
                SetMultiLine(value);
            }
        }

        [System.ComponentModel.Browsable(true), DefaultValue((short)1)]
        public TLMDNumGlyphs NumGlyphs
        {
            get
            {
                TLMDNumGlyphs @result = GetNumGlyphs();
                return @result;
            }
            set
            {
                SetNumGlyphs(value);
            }
        }

        [System.ComponentModel.Browsable(true), DefaultValue((short)(-1))]
        public new bool ParentColor
        {
            get
            {
                bool @result = base.ParentColor;
                return @result;
            }
            set
            {
                base.ParentColor = value;
            }
        }

        [DefaultValue((short)(-1)), System.ComponentModel.Browsable(true)]
        public new bool ParentFont
        {
            get
            {
                bool @result = base.ParentFont;
                return @result;
            }
            set
            {
                base.ParentFont = value;
            }
        }

        [DefaultValue((short)(-1)), System.ComponentModel.Browsable(true)]
        public bool ParentShowHint
        {
            get
            {
                bool @result = base.ParentShowHint;
                return @result;
            }
            set
            {
                base.ParentShowHint = value;
            }
        }

        [DefaultValue((short)0), System.ComponentModel.Browsable(true)]
        public bool RepeatedClick
        {
            get
            {
                bool @result = FRepeatedClick;
                return @result;
            }
            set
            {
                SetRepeatedClick(value);
            }
        }

        [System.ComponentModel.Browsable(true), DefaultValue((short)100)]
        public ushort RepeatingInterval
        {
            get
            {
                ushort @result = FRepeatingInterval;
                return @result;
            }
            set
            {
                SetRepeatingInterval(value);
            }
        }
        /// <summary>
        /// Read only when a repeat timer is created, so a change takes effect on the next press.
        /// </summary>
        [System.ComponentModel.Browsable(true), DefaultValue((short)500)]
        public ushort RepeatingDelay
        {
            get
            {
                ushort @result = FRepeatingDelay;
                return @result;
            }
            set
            {
                FRepeatingDelay = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public new bool ShowHint
        {
            get
            {
                bool @result = base.ShowHint;
                return @result;
            }
            set
            {
                base.ShowHint = value;
            }
        }

        public bool stored_ShowHint()
        {
            bool @result = base.stored_ShowHint();
            return @result;
        }

        [DefaultValue((short)(-1)), System.ComponentModel.Browsable(true)]
        public new Borland.Vcl.Controls.TTabOrder TabOrder
        {
            get
            {
                Borland.Vcl.Controls.TTabOrder result = base.TabOrder;
                return result;
            }
            set
            {
                base.TabOrder = value;
            }
        }

        [DefaultValue((short)(-1)), System.ComponentModel.Browsable(true)]
        public new bool TabStop
        {
            get
            {
                bool @result = base.TabStop;
                return @result;
            }
            set
            {
                base.TabStop = value;
            }
        }

        /// <summary>
        /// Passed to the timer when it is created on button-down.
        /// </summary>
        [DefaultValue((short)0), System.ComponentModel.Browsable(true)]
        public bool UseGlobalTimer
        {
            get
            {
                bool @result = FUseGlobalTimer;
                return @result;
            }
            set
            {
                FUseGlobalTimer = value;
            }
        }

        /// <summary>
        /// Setting false clears hover and stops the repeat timer before hiding.
        /// </summary>
        [System.ComponentModel.Browsable(true), DefaultValue((short)(-1))]
        public new bool Visible
        {
            get
            {
                bool @result = GetVisible();
                return @result;
            }
            set
            {
                SetVisible(value);
            }
        }

        /// <summary>
        /// Single-handler event like OnDropDown; it fires only when the pointer enters while the
        /// button is up.
        /// </summary>
        public event Borland.Vcl.Classes.TNotifyEvent OnMouseEnter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add

            {
                this.set_OnMouseEnter(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (FOnMouseEnter == value) this.set_OnMouseEnter(null);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseEnter()
        {
            TNotifyEvent result = FOnMouseEnter;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseEnter(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnMouseEnter = Value;
        }

        /// <summary>
        /// Single-handler event fired on every pointer leave outside design mode.
        /// </summary>
        public event Borland.Vcl.Classes.TNotifyEvent OnMouseExit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add

            {
                this.set_OnMouseExit(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (FOnMouseExit == value) this.set_OnMouseExit(null);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseExit()
        {
            TNotifyEvent result = FOnMouseExit;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseExit(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnMouseExit = Value;
        }

        /// <summary>
        /// Sizes the bitmap returned by Glyph to the list's image size, fills it with fuchsia, and
        /// draws the image at the origin, so pixels the image leaves undrawn stay fuchsia.
        /// </summary>
        private static void CustomAssignBitmap([System.Runtime.InteropServices.In] TLMDCustomButton Self, Borland.Vcl.ImgList.TCustomImageList ImageList, int Index)
        {
            Borland.Vcl.Graphics.TBitmap bmp = Self.Glyph;
            bmp.Width = ImageList.Width;
            bmp.Height = ImageList.Height;
            bmp.Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clFuchsia;
            bmp.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, bmp.Width, bmp.Height));
            ImageList.Draw(bmp.Canvas, 0, 0, Index, true);
        }
    }
}
