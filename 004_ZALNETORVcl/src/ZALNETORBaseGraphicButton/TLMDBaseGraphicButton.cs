/*
 * Implements a graphic push button that keeps its visual state (up, down, mouse-over, disabled,
 * drop-down open) in FState. Mouse handlers and keyboard accelerators work out a target state and
 * pass it to StateChange, which records FOldState, repaints when the change would look different,
 * and starts or stops a polling timer that drops the hover state once the cursor leaves. Buttons
 * with a nonzero GroupIndex latch like option buttons. Pressing one broadcasts a group message to
 * its parent's controls and registers itself in a shared hash table; CMButtonPressed looks the
 * sender up there and releases this button when both are pressed. An optional popup menu opens
 * below or to the right, from the whole face or, in combo mode, only from a right-hand strip.
 * Glyph, layout and font-effect helpers are owned objects whose change events are wired in the
 * constructor and unwired in Destroy.
 */
namespace ZALNETOR.Vcl.ZALNETORBaseGraphicButton
{
    using ZALNETOR.Vcl.ZALNETORCont;
    using ZALNETOR.Vcl.ZALNETORUtils;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETOR3DCaption;
    using ZALNETOR.Vcl.ZALNETORGraphUtils;
    using ZALNETOR.Vcl.ZALNETORGlyph;
    using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
    using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
    using ZALNETOR.Vcl.ZALNETORBaseControl;
    using ZALNETOR.Vcl.ZALNETORButtonLayout;
    using ZALNETOR.Vcl.LMDFXCaption;
    using Borland.Vcl.Controls;
    using System.ComponentModel;
    using ZALNETOR.Vcl.ZALNETORButtonBase;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Classes;
    using Borland.Vcl.ImgList;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Vcl.ActnList;
    using Borland.Vcl.Menus;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Windows;

    using Borland.Vcl.StdCtrls;
    using Borland.Vcl.SysUtils;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using Borland.Vcl.Types;
    
    public partial class TLMDBaseGraphicButton : ZALNETOR.Vcl.ZALNETORBaseGraphicControl.TLMDBaseGraphicControl
    {
        
        /// <summary>
        /// When true, MouseDown fires a click at once and starts timer slot 1 for further clicks,
        /// and MouseUp then skips its own Click.
        /// </summary>
        internal bool FRepeatedClick;
        
        /// <summary>
        /// Enables the bsMouseOver hover state. When false, MouseEnter and MouseMove never switch
        /// to hover and StateChange never starts the hover polling timer.
        /// </summary>
        internal bool FAllowMouseOver;
        
        /// <summary>
        /// False after construction. When true, hit tests on a down button also accept the point
        /// shifted by FShadowDepth - 1 on both axes.
        /// </summary>
        internal bool FAllowShadow;
        
        /// <summary>
        /// Owned layout object whose OnChange is wired to GetChange, so edits made to it refresh
        /// the button.
        /// </summary>
        internal ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout FButtonLayout;
        
        /// <summary>
        /// Owned font-effects object whose OnChange is wired to FontChange.
        /// </summary>
        internal ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FFontFx;
        
        /// <summary>
        /// Interval of the repeat timer when MouseDown first starts it (default 500);
        /// DoRepeatedClick then switches the running timer to FRepeatingInterval.
        /// </summary>
        internal ushort FRepeatingDelay;
        
        /// <summary>
        /// Interval between repeated clicks after the first delay (default 100).
        /// </summary>
        internal ushort FRepeatingInterval;
        
        /// <summary>
        /// Combo mode: the button is widened by FDropdownComboWidth and, once a menu is assigned,
        /// only that right-hand strip opens it (see FUsed).
        /// </summary>
        internal bool FDropDownCombo;
        
        /// <summary>
        /// Width of the drop-down strip in pixels (default 12). It is added to or removed from
        /// Width when combo mode is switched outside loading.
        /// </summary>
        internal int FDropdownComboWidth;
        
        /// <summary>
        /// Single handler raised by DropDown after the state becomes bsDropDownOpen and before the
        /// menu pops up.
        /// </summary>
        internal TNotifyEvent FOnDropDown;
        
        /// <summary>
        /// When true (the constructor default), MouseExit hides the application hint.
        /// </summary>
        internal bool FHideHint;
        
        /// <summary>
        /// When false, GetCaption returns an empty string, so neither drawing nor GetNeededSizeRect
        /// includes text.
        /// </summary>
        internal bool FUseCaption;
        
        /// <summary>
        /// Popup menu shown by DropDown. It is cleared by Notification when the menu component is
        /// removed.
        /// </summary>
        internal TPopupMenu FDropDown;
        
        /// <summary>
        /// Font colour used while hovered, but only when both FAllowMouseOver and FEnterColorChange
        /// are set.
        /// </summary>
        internal TColor FEnterColor;
        
        /// <summary>
        /// Offset added to the popup position: downward when the menu opens to the right, rightward
        /// when it opens below.
        /// </summary>
        internal int FDropDownIndent;
        
        /// <summary>
        /// 0 means a plain push button. Any other value makes the button latch and share a group
        /// with buttons of the same index under the same parent.
        /// </summary>
        internal int FGroupIndex;
        
        /// <summary>
        /// When false, disabled buttons still draw their text with the enabled style.
        /// </summary>
        internal bool FDisabledGrayed;
        
        /// <summary>
        /// Selects where DropDown places the menu: at the top-right corner instead of the
        /// bottom-left.
        /// </summary>
        internal bool FDropDownRight;
        
        internal bool FEnterColorChange;
        
        internal bool FMultiLine;
        
        /// <summary>
        /// Latched-down flag for grouped buttons; SetPressed forces it false whenever FGroupIndex
        /// is 0.
        /// </summary>
        internal bool FPressed;
        
        /// <summary>
        /// Set by a left MouseDown that reaches the press path and cleared by MouseUp. While it is
        /// set, MouseMove shows down inside the button and up outside it.
        /// </summary>
        internal bool FPrepareDrag;
        
        /// <summary>
        /// Two timer slots: index 0 polls hover through VerifyMouseOver, index 1 drives repeated
        /// clicks. A null entry means the slot is idle.
        /// </summary>
        internal ZALNETOR.Vcl.ZALNETORClass.TLMDTimer[] FTimerID;
        
        /// <summary>
        /// Raised to 1 only around the StateChange call in RefreshHotState. In an inactive MDI
        /// application, StateChange then turns that hover request into bsUp instead of ignoring it.
        /// </summary>
        internal int FInternal;
        
        /// <summary>
        /// Passed to every TLMDTimer created by ActivateTimer.
        /// </summary>
        internal bool FUseGlobalTimer;
        protected internal ZALNETOR.Vcl.ZALNETORGraph.TLMDShadowDepth FShadowDepth;
        protected internal ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState FState;
        /// <summary>
        /// State restored when hover ends. StateChange stores bsUp when hover is entered from any
        /// state but bsDown, and the previous state otherwise.
        /// </summary>
        protected internal ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState FOldState;
        /// <summary>
        /// When false, a latched grouped button cannot be released by clicking it again.
        /// CMButtonPressed copies this flag from the button just pressed in the group, so the group
        /// shares one value.
        /// </summary>
        protected internal bool FAllowAllUp;
        /// <summary>
        /// When true (the default), hit tests go through VerifyTransparency and MouseEnter does
        /// nothing, because MouseMove detects entry instead.
        /// </summary>
        protected internal bool FAllowTransparency;
        /// <summary>
        /// True only when a menu is assigned and combo mode is on. It decides whether MouseDown
        /// opens the menu from the whole face or only from the strip given by SplitDropDownRect.
        /// </summary>
        protected internal bool FUsed;
        protected internal bool FTransparent;
        /// <summary>
        /// Declared as object but created as TLMDGlyph in the constructor and cast back on each
        /// use; Destroy frees it and sets it to null.
        /// </summary>
        protected internal object FGlyph;
        
        /// <summary>
        /// Reports true only in bsMouseOver, so a button that is down under the cursor reports
        /// false.
        /// </summary>
        internal bool GetMouseOver()
        {
            return FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver;
        }
        
        /// <summary>
        /// Copies the settings into the owned layout rather than replacing the reference; the
        /// layout's own OnChange then refreshes the button.
        /// </summary>
        internal void SetButtonLayout(ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout aValue)
        {
            FButtonLayout.Assign(aValue);
        }
        
        /// <summary>
        /// Registering for free notification lets Notification clear FDropDown when the menu is
        /// destroyed. FUsed is recomputed because it depends on both the menu and combo mode. A
        /// refresh runs only in combo mode, where the strip drawing depends on the menu.
        /// </summary>
        internal void SetDropDown(TPopupMenu aValue)
        {
            if (!object.Equals(aValue, FDropDown))
            {
                FDropDown = aValue;
                if(FDropDown != null) FDropDown.FreeNotification(this);
                FUsed = (FDropDown != null && FDropDownCombo);
                if(FDropDownCombo) GetChange(null);
            }
        }
        
        internal void SetDropDownCombo(bool aValue)
        {
            if (aValue != FDropDownCombo)
            {
                FDropDownCombo = aValue;
                // While loading, the streamed Width already includes the strip, so it is adjusted
                // only outside loading. Example: Width 25 with strip 12 becomes 37 when switched
                // on and 25 again when switched off.
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) if(FDropDownCombo) Width += FDropdownComboWidth; else Width -= FDropdownComboWidth;
                FUsed = (FDropDown != null && FDropDownCombo);
                GetChange(null);
            }
        }
        
        internal void SetDropDownComboWidth(int aValue)
        {
            if (FDropdownComboWidth != aValue)
            {
                // Replaces the old strip width with the new one and keeps the face width. Example:
                // Width 37, strip 12 changed to 16 gives 37 - 12 + 16 = 41. The old width is still
                // in FDropdownComboWidth at this point, which is why the field is updated only
                // afterwards.
                if((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && FDropDownCombo) Width = (Width - FDropdownComboWidth) + aValue;
                FDropdownComboWidth = aValue;
                FUsed = (FDropDown != null && FDropDownCombo);
                GetChange(null);
            }
        }
        
        internal void SetDropDownIndent(int aValue)
        {
            if (aValue != FDropDownIndent)
            {
                FDropDownIndent = aValue;
                GetChange(null);
            }
        }
        
        internal void SetDropDownRight(bool aValue)
        {
            if (aValue != FDropDownRight)
            {
                FDropDownRight = aValue;
                GetChange(null);
            }
        }
        
        internal void SetEnterColor(TColor aValue)
        {
            if (aValue != FEnterColor)
            {
                FEnterColor = aValue;
                GetChange(null);
            }
        }
        
        internal void SetEnterColorChange(bool aValue)
        {
            if (aValue != FEnterColorChange)
            {
                FEnterColorChange = aValue;
                GetChange(null);
            }
        }
        
        internal void SetFontFx(ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption aValue)
        {
            FFontFx.Assign(aValue);
        }
        
        /// <summary>
        /// Outside loading, assigning a real bitmap while an image list is set detaches the list,
        /// leaving the assigned bitmap as the glyph. Assigning null keeps the list.
        /// </summary>
        internal void SetGlyph(TBitmap aValue)
        {
            if((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && ImageList != null && aValue != null) ImageList = null;
            (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Glyph = aValue;
            Invalidate();
        }
        
        /// <summary>
        /// Announces the new group index through InformOptionSet so the group can react to this
        /// button.
        /// </summary>
        internal void SetGroupIndex(int Value)
        {
            if (FGroupIndex != Value)
            {
                FGroupIndex = Value;
                InformOptionSet();
            }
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
        /// The glyph count is kept in the glyph object; a real change only needs a repaint.
        /// </summary>
        internal void SetNumGlyphs(ZALNETOR.Vcl.ZALNETORGlyph.TLMDNumGlyphs aValue)
        {
            if (aValue != (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).NumGlyphs)
            {
                (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).NumGlyphs = aValue;
                Invalidate();
            }
        }
        
        internal void SetRepeatedClick(bool aValue)
        {
            if (aValue != FRepeatedClick) FRepeatedClick = aValue;
        }
        
        internal void SetRepeatingInterval(ushort aValue)
        {
            if (aValue != FRepeatingInterval) FRepeatingInterval = aValue;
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
        /// Clearing csOpaque tells the VCL the control does not cover its whole rectangle, so the
        /// parent background shows beneath it. Setting it again restores opaque painting.
        /// </summary>
        internal void SetTransparent(bool aValue)
        {
            if(aValue != FTransparent)
            {
                FTransparent = aValue;
                if (FTransparent) ControlStyle &= ~TControlStyle.csOpaque; else ControlStyle |= TControlStyle.csOpaque;
                Invalidate();
            }
        }
        
        internal bool GetDroppedState()
        {
            return FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDropDownOpen;
        }
        
        internal TBitmap GetGlyph()
        {
            return (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Glyph;
        }
        
        /// <summary>
        /// Used for both drawing and size measuring, so UseCaption false removes the text from
        /// both.
        /// </summary>
        internal string GetCaption()
        {
            if (FUseCaption) return Caption; else return "";
        }
        
        internal ZALNETOR.Vcl.ZALNETORGlyph.TLMDNumGlyphs GetNumGlyphs()
        {
            return (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).NumGlyphs;
        }
        
        /// <summary>
        /// Sends a group message to every control of the parent. LParam carries this button's hash
        /// code, which also keys a shared static table so receivers can turn the number back into
        /// the button; WParam carries the group index. Nothing is sent for an ungrouped button or
        /// one without a parent.
        /// </summary>
        internal void InformOptionSet()
        {
            if(FGroupIndex != 0 && Parent != null)
            {
                TMessage Msg = new TMessage();
                // The table is created on first use and shared by all buttons. Assigning by key
                // replaces an existing entry for the same hash code instead of adding a duplicate.
                if (Unit.BntHashTable == null) Unit.BntHashTable = new System.Collections.Hashtable();

                Msg.LParam = (System.IntPtr)this.GetHashCode();
                Unit.BntHashTable[Msg.LParam] = this;
                Msg.Msg = 45080;
                Msg.WParam = (System.IntPtr)FGroupIndex;
                Msg.Result = System.IntPtr.Zero;

                // Broadcast takes an object by reference, so the message goes through Tmp and is
                // read back after the call.
                object Tmp = Msg;
                Parent.Broadcast(ref Tmp);
                Msg = Tmp as TMessage;

            }
        }
        
        /// <summary>
        /// Timer callback for slot 1. It clicks only while the state is bsDown, so dragging off an
        /// ungrouped button (MouseMove sets bsUp) pauses the clicks without stopping the timer.
        /// </summary>
        internal void ExecuteRepeatedClick(object Sender)
        {
            if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown) DoRepeatedClick();
        }
        
        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_BUTTONPRESSED)]
        public virtual void CMButtonPressed(ref TMessage Message)
        {
            // Ignores messages for other groups and senders not found in the table. For another
            // button of the same group, this one is released only when both it and the sender are
            // pressed. It then goes to hover if already hovered and hot-styled, otherwise to up or
            // disabled-up. Finally it adopts the sender's AllowAllUp.
            if(Message.WParam == (System.IntPtr)FGroupIndex)
            {
                Component Sender;
                if (Unit.BntHashTable != null) Sender = Unit.BntHashTable[Message.LParam] as Component; else Sender = null;

                if(Sender != null)
                {
                    bool wasPressed = (Sender as TLMDBaseGraphicButton).Pressed;
                    if(!object.Equals(Sender, this))
                    {
                        if(wasPressed && FPressed)
                        {
                            FPressed = false;
                            if(MouseOver && IsHotState()) FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver; else if(Enabled) FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp; else FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledUp;
                            Invalidate();
                        }
                        FAllowAllUp = (Sender as TLMDBaseGraphicButton).AllowAllUp;
                    }
                }
            }
        }
        
        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]
        public virtual void CMDialogChar(ref TWMKey Message)
        {
            // Acts on the caption's accelerator key only when the button and its parent are
            // enabled and showing. With a menu, the key closes an open menu back to hover or opens
            // it. Otherwise, grouped buttons flip Pressed unless they are down and AllowAllUp is
            // false. With hover on, the state is also set explicitly and Click fires only when
            // becoming pressed. Ungrouped buttons simply click. Result 1 marks the key as handled.
            if(Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, Caption) && Enabled && Visible && Parent != null && (Parent).Enabled && Parent.Showing)
            {
                if(FDropDown != null) if (FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDropDownOpen) StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver, false); else DropDown(); else
                {
                    if (GroupIndex != 0) if(FAllowAllUp || FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown)
                    {
                        if(FAllowMouseOver) 
                        {
                             SetPressed(!FPressed);
                             if(FPressed) {StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown, false);
                                Click();}
                             else StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp, false);
                         }
                         else SetPressed(!FPressed);
                    }
                    if (GroupIndex == 0) Click();
                }
                Message.Result = (System.IntPtr)1;
            }
        }
        
        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
        public virtual void CMEnabledChanged(ref TMessage Message)
        {
           // Recomputes the state from FPressed and Enabled alone, so any hover or drop-down-open
           // state is dropped whenever Enabled changes.
           base.CMEnabledChanged(ref Message);
           if(!Enabled)
               if(FPressed) FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledDown; else FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledUp;
           else 
               if(FPressed) FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown; else FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp;
           Invalidate();
        }
        
        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref TMessage Message)
        {
            // Passing Font as the sender makes FontChange treat this as a direct font edit, which
            // also clears ParentFont.
            FontChange(Font);
        }
        
        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
        public virtual void CMTextChanged(ref TMessage Message)
        {
            // Transparent or non-optimized buttons invalidate so the background is repainted.
            // Otherwise the face is painted at once through the base Paint, but only when the
            // button is visible (or shown at design time) and the parent has a window handle.
            if (Transparent || !CheckOptimized()) Invalidate(); else if (Visible || ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 && (ControlStyle & TControlStyle.csNoDesignVisible) == 0)) if(Parent != null && Parent.HandleAllocated()) ((ZALNETOR.Vcl.ZALNETORBaseControl.TLMDBaseControl)this).Paint();
        }
        
        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_LBUTTONDBLCLK)]
        public virtual void WMLButtonDblClk(ref TWMMouse Message)
        {
            base.WMLButtonDblClk(ref Message);
            // csDoubleClicks is set in the constructor, so double-clicks arrive here; DblClick is
            // raised only while the button is latched pressed.
            if (FPressed) this.DblClick();
        }
        
        /// <summary>
        /// Ungrouped buttons can never latch. A pressed button is released only when FAllowAllUp
        /// allows it. Pressing sets bsDown and notifies the group; releasing sets bsUp without
        /// notifying. Example: GroupIndex 2, AllowAllUp false, pressed: SetPressed(false) leaves it
        /// pressed.
        /// </summary>
        protected internal void SetPressed(bool Value)
        {
            if (FGroupIndex == 0) Value = false;
            if (Value != FPressed && (!FPressed || FAllowAllUp))
            {
                FPressed = Value;
                if (Value)
                {
                    FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown;
                    Invalidate();
                    InformOptionSet();
                }
                else
                {
                    FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp;
                    Invalidate();
                }
            }
        }
        
        protected internal bool GetAllowAllUp()
        {
            return FAllowAllUp;
        }
        
        /// <summary>
        /// Rebroadcasts so the rest of the group copies the new value in CMButtonPressed.
        /// </summary>
        protected internal void SetAllowAllUp(bool Value)
        {
            if (FAllowAllUp != Value)
            {
                FAllowAllUp = Value;
                InformOptionSet();
            }
        }
        
        protected internal bool HasIML()
        {
            return ImageList != null;
        }
        
        /// <summary>
        /// Read by stored_Glyph: here the glyph is marked for storing when an image list is
        /// assigned. Descendants may override it.
        /// </summary>
        protected internal virtual bool IsCustom()
        {
            return HasIML();
        }
        
        /// <summary>
        /// Hook for descendants. When it returns true, MouseEnter and MouseExit also force a
        /// repaint of a bsDown state.
        /// </summary>
        protected internal virtual bool IsHotOptionsetMode()
        {
            return false;
        }
        
        /// <summary>
        /// Explorer-style glyphs count as hot. They take part in RefreshHotState after a release
        /// and may return to hover in CMButtonPressed.
        /// </summary>
        protected internal virtual bool IsHotState()
        {
            return (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Style == ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyphStyle.gsExplorer;
        }
        
        /// <summary>
        /// Hook read by StateChange; returning true keeps up/hover swaps from skipping the repaint.
        /// </summary>
        protected internal virtual bool RepaintOnMouse()
        {
            return false;
        }
        
        protected internal virtual bool RestoreBack()
        {
            return false;
        }
        
        /// <summary>
        /// Guarded by Disposed_, so a second call does nothing. Both timers are stopped first, and
        /// the helpers' OnChange handlers are cleared before the helpers are freed, so no change
        /// notification reaches this button while it is being torn down.
        /// </summary>
        public override void Destroy()
        {
            if(!Disposed_)
            {
                DeActivateTimer(0);
                DeActivateTimer(1);
                FButtonLayout.set_OnChange(null);
                (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).set_OnChange(null);
                FFontFx.set_OnChange(null);
                // FreeAndNil takes a ref object, so each field goes through Tmp and is read back,
                // leaving it null.
                object Tmp = FButtonLayout;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Tmp);
                FButtonLayout = Tmp as ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout;

                Tmp = FFontFx;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Tmp);
                FFontFx = Tmp as ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption;

                (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Free();
                FGlyph = null;
                base.Destroy();
                Disposed_ = true;
            }
        }
        
        public override void Invalidate()
        {
            base.Invalidate();
        }
        
        /// <summary>
        /// Does nothing unless RepeatedClick is on; otherwise it frees the repeat timer in slot 1.
        /// </summary>
        public void EndRepeatedClick()
        {
            if(RepeatedClick) DeActivateTimer(1);
        }
        
        protected internal override void Click()
        {
            // Copies the handler to a local before testing and calling it, so the null check and
            // the call use the same delegate.
            TNotifyEvent Handlr = OnClick;
            if (Handlr != null) Handlr(this);
        }
        
        /// <summary>
        /// Opens only when a menu is assigned and it is not already open. The state stays
        /// bsDropDownOpen while the menu runs, and MouseMove and MouseUp ignore input during that
        /// time. Afterwards leftover input is pulled from the queue, any mouse capture is
        /// cancelled, and the button returns to hover.
        /// </summary>
        public void DropDown()
        {
            if(FDropDown != null && !Dropped)
            {
                StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDropDownOpen, false);
                if (FOnDropDown != null) FOnDropDown(this);
                if(FDropDownRight)
                {
                    // Example: Width 25, DropDownIndent 4, opening right: client point (25, 0) is
                    // mapped to screen coordinates and the menu appears 4 pixels lower.
                    TPoint APoint = ClientToScreen(Borland.Vcl.Types.Unit.Point(Width, 0));
                    FDropDown.Popup(APoint.X, APoint.Y + FDropDownIndent);
                }
                else
                {
                    TPoint APoint = ClientToScreen(Borland.Vcl.Types.Unit.Point(0, Height));
                    FDropDown.Popup(APoint.X + FDropDownIndent, APoint.Y);
                }
                // The loop body is empty: it repeats until PeekMessage finds no message in the
                // given range.
                tagMSG AMsg;
                do
                {
                } while (Borland.Vcl.Windows.Unit.PeekMessage(out AMsg, 0, 512, 522, 1) != (Borland.Delphi.System.LongBool)0);
                // The window still holding mouse capture is sent WM_CANCELMODE so it ends any
                // capture or tracking.
                if (Borland.Vcl.Windows.Unit.GetCapture() != 0) Borland.Vcl.Windows.Unit.SendMessage(Borland.Vcl.Windows.Unit.GetCapture(), Borland.Vcl.Messages.Unit.WM_CANCELMODE, 0, 0);
                StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver, false);
            }
        }
        
        /// <summary>
        /// Measures instead of drawing. The dtCalculate style makes the layout routine return the
        /// complete rectangle that caption and glyph need, starting from an empty rect, with the
        /// current layout, multi-line flag and font effects. It reads the glyph bitmap's size, so a
        /// glyph bitmap must exist.
        /// </summary>
        public virtual TRect GetNeededSizeRect()
        {
            TRect Result = new TRect();
            TRect Glyph = Borland.Vcl.Types.Unit.Rect(0, 0, (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Glyph.Width, (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Glyph.Height);
            Result = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyphExt(Canvas, GetCaption(), FontFX, Result, (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Glyph.Canvas, ref Glyph, null, (TColor)536870911, ButtonLayout, MultiLine, true, Transparent, ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles.dtCalculate, 0).CompleteRect;
            return Result;
        }
        
        public override bool isTransparentSet()
        {
            return FTransparent;
        }
        /// <summary>
        /// True while the menu is open, read from FState.
        /// </summary>
        [Browsable(false)]
        public bool Dropped { get { return GetDroppedState(); }}
        [Browsable(false)]
        public bool AllowMouseOver { get { return FAllowMouseOver; } set { FAllowMouseOver = value; }}
        [Browsable(false)]
        public bool AllowTransparency { get { return FAllowTransparency; } set { FAllowTransparency = value; }}
        [Browsable(false)]
        public bool MouseOver { get { return GetMouseOver(); }}
        [Browsable(false)]
        public bool Transparent { get { return FTransparent; } set { SetTransparent(value); }}
        [Browsable(false)]
        public bool AllowAllUp { get { return FAllowAllUp; } set { SetAllowAllUp(value); }}
        [Browsable(false)]
        public bool DropDownCombo { get { return FDropDownCombo; } set { SetDropDownCombo(value); }}
        [Browsable(false)]
        public int DropDownComboWidth { get { return FDropdownComboWidth; } set { SetDropDownComboWidth(value); }}
        public TPopupMenu get_DropDownMenu()
        {
            return FDropDown;
        }
        
        public void set_DropDownMenu(TPopupMenu aValue)
        {
            SetDropDown(aValue);
        }
        
        /// <summary>
        /// The menu reference is always written when the form is stored.
        /// </summary>
        public bool stored_DropDownMenu()
        {
            return true;
        }
        
        [Browsable(false)]
        public int DropDownIndent { get { return FDropDownIndent; } set { SetDropDownIndent(value); }}
        [Browsable(false)]
        public bool DropDownRight { get { return FDropDownRight; } set { SetDropDownRight(value); }}
        [Browsable(false)]
        public int GroupIndex { get { return FGroupIndex; } set { SetGroupIndex(value); }}
        [Browsable(false)]
        public bool Pressed { get { return FPressed; } set { SetPressed(value); }}
        /// <summary>
        /// Alias of Pressed: both read FPressed and write through SetPressed.
        /// </summary>
        [Browsable(false)]
        public bool Down { get { return FPressed; } set { SetPressed(value); }}
        [Browsable(false)]
        public bool MultiLine { get { return FMultiLine; } set { SetMultiLine(value); }}
        [Browsable(false)]
        public ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout ButtonLayout { get { return FButtonLayout; } set { SetButtonLayout(value); }}
        [Browsable(false)]
        public TColor EnterColor { get { return FEnterColor; } set { SetEnterColor(value); }}
        [Browsable(false)]
        public bool EnterColorChange { get { return FEnterColorChange; } set { SetEnterColorChange(value); }}
        public TBitmap get_Glyph()
        {
            return GetGlyph();
        }
        
        public void set_Glyph(TBitmap aValue)
        {
            SetGlyph(aValue);
        }
        
        /// <summary>
        /// Whether the glyph is stored follows IsCustom.
        /// </summary>
        public bool stored_Glyph()
        {
            return IsCustom();
        }
        
        [Browsable(false)]
        public ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FontFX { get { return FFontFx; } set { SetFontFx(value); }}
        /// <summary>
        /// The accessor groups below re-expose inherited properties unchanged; where a stored_
        /// predicate exists, it defers to the base class.
        /// </summary>
        public TFont get_Font()
        {
            return base.Font;
        }
        
        public void set_Font(TFont Value)
        {
            base.Font = Value;
        }
        
        public bool stored_Font()
        {
            return base.stored_Font();
        }
        
        public TCustomImageList get_ImageList()
        {
            return base.ImageList;
        }
        
        public void set_ImageList(TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }
        
        public bool stored_ImageList()
        {
            return base.stored_ImageList();
        }
        
        [Browsable(false)]
        public int ImageIndex { get { return base.ImageIndex; } set { base.ImageIndex = value; }}
        [Browsable(false)]
        public int ListIndex { get { return base.ListIndex; } set { base.ListIndex = value; }}
        [Browsable(false)]
        public ZALNETOR.Vcl.ZALNETORGlyph.TLMDNumGlyphs NumGlyphs { get { return GetNumGlyphs(); } set { SetNumGlyphs(value); }}
        [Browsable(false)]
        public bool RepeatedClick { get { return FRepeatedClick; } set { SetRepeatedClick(value); }}
        [Browsable(false)]
        public ushort RepeatingInterval { get { return FRepeatingInterval; } set { SetRepeatingInterval(value); }}
        [Browsable(false)]
        public ushort RepeatingDelay { get { return FRepeatingDelay; } set { FRepeatingDelay = value; }}
        [Browsable(false)]
        public bool UseCaption { get { return FUseCaption; } set { SetUseCaption(value); }}
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDropDown()
        {
            return FOnDropDown;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDropDown(TNotifyEvent Value)
        {
            FOnDropDown = Value;
        }
        /// <summary>
        /// Holds a single handler: add replaces any existing one, and remove clears it only when it
        /// is the current handler.
        /// </summary>
        [Browsable(false)]
        public event TNotifyEvent OnDropDown 
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {set_OnDropDown(value);}
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {if (get_OnDropDown() == value) set_OnDropDown(null);}
                 }        
        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()]
        public string get_About()
        {
            return base.About;
        }
        
        public void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()] string Value)
        {
            base.About = Value;
        }
        
        public bool stored_About()
        {
            return base.stored_About();
        }
        
        [return: TCaption()]
        public string get_Caption()
        {
            return base.Caption;
        }
        
        public void set_Caption([In()] [TCaption()] string Value)
        {
            base.Caption = Value;
        }
        
        public bool stored_Caption()
        {
            return base.stored_Caption();
        }
        
        public TColor get_Color()
        {
            return base.Color;
        }
        
        public void set_Color(TColor Value)
        {
            base.Color = Value;
        }
        
        public bool stored_Color()
        {
            return base.stored_Color();
        }
        
        public bool get_Enabled()
        {
            return base.Enabled;
        }
        
        public void set_Enabled(bool Value)
        {
            base.Enabled = Value;
        }
        
        public bool stored_Enabled()
        {
            return base.stored_Enabled();
        }
        
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool HideHint { get { return FHideHint; } set { FHideHint = value; }}
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentFont { get { return base.ParentFont; } set { base.ParentFont = value; }}
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentShowHint { get { return base.ParentShowHint; } set { base.ParentShowHint = value; }}
        
        public bool get_ShowHint()
        {
            return base.ShowHint;
        }
        
        public void set_ShowHint(bool Value)
        {
            base.ShowHint = Value;
        }
        
        public bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }
        
        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool UseGlobalTimer { get { return FUseGlobalTimer; } set { FUseGlobalTimer = value; }}
        
        public bool get_Visible()
        {
            return base.Visible;
        }
        
        public void set_Visible(bool Value)
        {
            base.Visible = Value;
        }
        
        public bool stored_Visible()
        {
            return base.stored_Visible();
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnClick()
        {
            return base.OnClick;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnClick(TNotifyEvent Value)
        {
            base.OnClick = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick()
        {
            return base.stored_OnClick();
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDblClick()
        {
            return base.OnDblClick;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDblClick(TNotifyEvent Value)
        {
            base.OnDblClick = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseDown()
        {
            return base.OnMouseDown;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseEnter()
        {
            return FOnMouseEnter;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseEnter(TNotifyEvent Value)
        {
            FOnMouseEnter = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseExit()
        {
            return FOnMouseExit;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseExit(TNotifyEvent Value)
        {
            FOnMouseExit = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseMoveEvent get_OnMouseMove()
        {
            return base.OnMouseMove;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseUp()
        {
            return base.OnMouseUp;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }
        [Browsable(true)]
        public TBasicAction Action { get { return base.Action; } set { base.Action = value; }}
        public TAnchors get_Anchors()
        {
            return base.Anchors;
        }
        
        public void set_Anchors(TAnchors Value)
        {
            base.Anchors = Value;
        }
        
        public bool stored_Anchors()
        {
            return base.stored_Anchors();
        }
        public TBiDiMode get_BiDiMode()
        {
            return base.BiDiMode;
        }
        
        public void set_BiDiMode(TBiDiMode Value)
        {
            base.BiDiMode = Value;
        }
        
        public bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        }
        
        [DefaultValue((short)0)]
        [Browsable(true)]
        public TDragKind DragKind { get { return base.DragKind; } set { base.DragKind = value; }}
        [Browsable(true)]
        public TSizeConstraints Constraints { get { return base.Constraints; } [param: In()] set { base.Constraints = value; }}
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentBiDiMode { get { return base.ParentBiDiMode; } set { base.ParentBiDiMode = value; }}
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDock()
        {
            return base.OnEndDock;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDockEvent get_OnStartDock()
        {
            return base.OnStartDock;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TContextPopupEvent get_OnContextPopup()
        {
            return base.OnContextPopup;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }
        /// <summary>
        /// Runs the class constructor of Unit before this type is used.
        /// </summary>
        static TLMDBaseGraphicButton()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
        
        /// <summary>
        /// Resizes the current glyph bitmap to the image list's image size, fills it with a fixed
        /// colour and draws the image at Index on top. It writes into the bitmap returned by
        /// get_Glyph, which must not be null.
        /// </summary>
        private static void DrawImageListItem([In()] TLMDBaseGraphicButton Self, TCustomImageList ImageList, int Index)
        {
            TBitmap Mask = Self.get_Glyph();
            Mask.Width = ImageList.Width;
            Mask.Height = ImageList.Height;
            Mask.Canvas.Brush.Color = (TColor)16711935;
            Mask.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, Mask.Width, Mask.Height));
            ImageList.Draw(Mask.Canvas, 0, 0, Index, true);
        }
        
        /// <summary>
        /// aRect always becomes the whole client area. With FUsed, the right FDropdownComboWidth
        /// pixels are split off into bRect. Example: client width 37, strip 12: bRect spans x 25 to
        /// 37 and aRect 0 to 25.
        /// </summary>
        private static void SplitDropDownRect([In()] TLMDBaseGraphicButton Self, [In()] ref RectPair Rects)
        {
            Rects.aRect = Self.ClientRect;
            if (Self.FUsed)
            {
                Rects.bRect = Borland.Vcl.Types.Unit.Rect(Rects.aRect.Right - Self.FDropdownComboWidth, Rects.aRect.Top, Rects.aRect.Right, Rects.aRect.Bottom);
                Rects.aRect.Right = Rects.bRect.Left;
            }
        }
        
        /// <summary>
        /// Runs after a release inside the button, only for glyphs with more than two images or a
        /// hot style. It reads the actual cursor position in client coordinates and, unless
        /// NoChange is set or the state is disabled, applies Hit.NewState, turning bsUp into
        /// bsMouseOver when the cursor is inside. FInternal is 1 around that call (see
        /// StateChange). A cursor found outside applies Hit.NewState unchanged.
        /// </summary>
        private static void RefreshHotState([In()] ref HitTestState Hit, [In()] TLMDBaseGraphicButton Self)
        {
            if(((int)Self.NumGlyphs) > 2 || Self.IsHotState())
            {
                Borland.Vcl.Windows.Unit.GetCursorPos(out Hit.CursorPos);
                Hit.TempRect = Self.GetScreenRect(Self.ClientRect);
                Hit.CursorPos.X -= Hit.TempRect.Left;
                Hit.CursorPos.Y -= Hit.TempRect.Top;
                if (Self.FAllowTransparency) Hit.InRect = Self.VerifyTransparency(Hit.CursorPos.X, Hit.CursorPos.Y); else Hit.InRect = (!(Hit.CursorPos.X < 0 || Hit.CursorPos.X >= Self.ClientWidth || Hit.CursorPos.Y < 0 || Hit.CursorPos.Y > Self.ClientHeight));
                if(Hit.InRect && !Hit.NoChange && (Self.FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledUp) && (Self.FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledDown))
                {
                    Self.FInternal = 1;
                    if(Hit.NewState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp) Hit.NewState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver;
                    Self.StateChange(Hit.NewState, false);
                    Self.FInternal = 0;
                }
                if(!Hit.InRect && !Hit.NoChange && (Self.FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledUp) && (Self.FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledDown)) Self.StateChange(Hit.NewState, false);
            }
        }
        protected internal bool DisabledGrayed { get { return FDisabledGrayed; } set { FDisabledGrayed = value; }}
        /// <summary>
        /// Builds the control style from opaque, mouse-capturing and double-click flags with
        /// csSetCaption removed, so Caption does not follow the component name. It then creates the
        /// owned glyph, layout and font-effect objects with their change handlers and applies the
        /// defaults: 25x25, ungrouped, hover off, transparency-aware hit testing on, repeat delay
        /// 500 then interval 100, strip width 12.
        /// </summary>
        public TLMDBaseGraphicButton(Component AOwner) : base(AOwner)
        {
            FTimerID = new TLMDTimer[2];
            FHideHint = true;
            ControlStyle = ((ControlStyle | TControlStyle.csOpaque | TControlStyle.csCaptureMouse | TControlStyle.csDoubleClicks) & ~TControlStyle.csSetCaption);
            FDropdownComboWidth = 12;
            FFontFx = new TLMDFxCaption(null);
            FFontFx.set_OnChange(FontChange);
            FGlyph = new TLMDGlyph();
            (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).set_OnChange(GetChange);
            FButtonLayout = new TLMDButtonLayout(null);
            FButtonLayout.set_OnChange(GetChange);
            FAllowAllUp = false;
            FAllowMouseOver = false;
            FAllowShadow = false;
            FAllowTransparency = true;
            FDropDown = null;
            FDropDownIndent = 0;
            FDropDownRight = false;
            FEnterColor = unchecked((TColor)(-16777207));
            FDisabledGrayed = true;
            FEnterColorChange = false;
            FGroupIndex = 0;
            FInternal = 0;
            FRepeatedClick = false;
            FRepeatingInterval = 100;
            FRepeatingDelay = 500;
            FShadowDepth = (ZALNETOR.Vcl.ZALNETORGraph.TLMDShadowDepth)1;
            FState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp;
            FTimerID[0] = null; FTimerID[1] = null;
            FTransparent = false;
            FUseCaption = true;
            Width = 25; Height = 25;
        }
        
        /// <summary>
        /// When the linked action has an image list and its ImageIndex lies within 0 to Count - 1,
        /// that image is drawn into the glyph. Otherwise the glyph is cleared unless the action is
        /// loading. Example: Images.Count 5 and ImageIndex 5 fails the bound check and clears the
        /// glyph.
        /// </summary>
        protected internal override void ActionChange(object Sender, bool CheckDefaults)
        {
            base.ActionChange(Sender, CheckDefaults);
            if (ActionChangeable() && Sender is TCustomAction)
            {
                TCustomAction AnAction = Sender as TCustomAction;
                if (AnAction.ActionList != null && AnAction.ActionList.Images != null && AnAction.ImageIndex >= 0 && AnAction.ImageIndex < AnAction.ActionList.Images.Count) DrawImageListItem(this, AnAction.ActionList.Images, AnAction.ImageIndex);
                else if ((TComponentHelper.get_ComponentState(AnAction) & TComponentState.csLoading) == 0) set_Glyph(null);
            }
        }
        
        /// <summary>
        /// Hook for descendants; returning false makes ActionChange leave the glyph alone.
        /// </summary>
        protected internal virtual bool ActionChangeable()
        {
            return true;
        }
        
        /// <summary>
        /// Starts a timer only when the slot is idle, so repeated calls keep the first timer and
        /// its interval. Only slots 0 and 1 exist.
        /// </summary>
        protected internal void ActivateTimer(int aSession, ushort anInterval, TNotifyEvent aCallFunc)
        {
            if (aSession <= 1 && FTimerID[aSession] == null)
            {
                  FTimerID[aSession] = new TLMDTimer(anInterval, aCallFunc, true, FUseGlobalTimer);
                  }
        }
        
        /// <summary>
        /// Disables the timer and detaches its callback before freeing it, then marks the slot
        /// idle. An idle slot is left as is.
        /// </summary>
        protected internal void DeActivateTimer(int aSession)
        {
            if (FTimerID[aSession] != null)
            {
                 FTimerID[aSession].Enabled = false;
                 FTimerID[aSession].set_OnTimer(null);
                 FTimerID[aSession].Free();
                 FTimerID[aSession] = null;
                 }
        }
        
        protected internal override bool CheckOptimized()
        {
            return BackBitmapCheck();
        }
        
        /// <summary>
        /// From MouseDown this runs before the timer exists, so only the click fires. Each later
        /// tick resets the interval from the first delay to FRepeatingInterval. Example: delay 500,
        /// interval 100: a click at the press, the next after 500, then every 100.
        /// </summary>
        protected internal virtual void DoRepeatedClick()
        {
            if(FTimerID[1] != null)FTimerID[1].Interval = FRepeatingInterval;
            Click();
        }
        
        protected internal virtual void DrawGlyphAndText(TCanvas aCanvas, TRect aRect)
        {
            aCanvas.Font = Font;
            // The enter colour applies to states from bsMouseOver up to, but not including,
            // bsDisabledDown in the enum's order, and only when both hover and EnterColorChange
            // are on.
            if (((int)FState) >= ((int)ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver) && ((int)FState) < ((int)ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledDown) && FAllowMouseOver && FEnterColorChange)aCanvas.Font.Color = FEnterColor;
            int DrawTextFormat = 0;
            DrawTextFormat = DrawTextBiDiModeFlags(DrawTextFormat);
            // The text style combines dt3DDisabled with the bit for the enabled or disabled style.
            // It is forced to the enabled style when DisabledGrayed is false.
            ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyle AEnabled = Enabled ? ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyle.dtEnabled : ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyle.dtDisabled;
            if (!FDisabledGrayed) AEnabled = ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyle.dtEnabled;
            (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).DrawButtonGlyphAndText(aCanvas, GetCaption(), FFontFx, aRect, FState, ButtonLayout, ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles.dt3DDisabled | (ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles)(1 << (int)AEnabled), FMultiLine, DrawTextFormat);
        }
        
        /// <summary>
        /// Hook read by StateChange; returning true keeps up/hover swaps from skipping the repaint.
        /// </summary>
        protected internal virtual bool ButtonColorChange()
        {
            return false;
        }
        
        /// <summary>
        /// Shared handler for the font and the font-effects object, skipped while loading except
        /// for the ParentFont step. Rotated text needs a TrueType font. If the angle is nonzero and
        /// the canvas font is not TrueType, a font change resets the angle to 0, while an effects
        /// change switches the font name to Arial instead.
        /// </summary>
        protected internal void FontChange(object Sender)
        {
            if (object.Equals(Sender, Font)) ParentFont = false;
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
            {
                Canvas.Font = Font;
                if(FFontFx.Angle != (TLMDAngle)0 && !ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORIsTrueTypeFontCheck(Canvas)) if(object.Equals(Sender, Font)) FontFX.Angle = (TLMDAngle)0; else Font.Name = "Arial";
                GetChange(Sender);
            }
        }
        
        [return: HPALETTE()]
        protected internal override uint GetPalette()
        {
            return get_Glyph().Palette;
        }
        
        /// <summary>
        /// A non-empty list copies the entry at ListIndex and ImageIndex into a temporary bitmap,
        /// assigns it as the glyph and frees the temporary in finally. An empty list clears the
        /// glyph.
        /// </summary>
        protected internal override void GetIMLChange(object Sender)
        {
            TBitmap Bmp;
            if(!IMLEmpty())
            {
                Bmp = new TBitmap();
                try
                {
                    ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap(ImageList, this.ListIndex, ImageIndex, Bmp);
                    (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Glyph = Bmp;
                } finally
                {
                    Bmp.Free();
                }
            }
            else (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Glyph = null;
            Invalidate();
        }
        
        /// <summary>
        /// Recomputes FUsed once all streamed properties are in place. Collection or global image
        /// lists are read again at this point so the glyph is filled after loading.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            FUsed = (FDropDown != null && FDropDownCombo);
            if(ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsCollectionImageList(ImageList) || ZALNETOR.Vcl.ZALNETORCont.Unit.ZALNETORIsGlobalIdent(ImageList)) GetIMLChange(null);
        }
        
        /// <summary>
        /// Handles only enabled left presses inside the hit area. With a menu: a press while it is
        /// open just returns to hover. A press anywhere on a non-combo button, or on the combo
        /// strip, opens the menu. Each of these returns early, but the finally block still applies
        /// AState. After DropDown, AState is the state captured on entry.
        /// </summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            if (!FAllowTransparency || VerifyTransparency(X, Y))
            {
                TLMDButtonState AState = FState;
                if(Enabled && Button == TMouseButton.mbLeft)
                {
                    try
                    {
                        if(FDropDown != null)
                        {
                            if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDropDownOpen){AState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver; return;}
                            else
                            {
                                if(!FUsed) {DropDown(); return;}
                                else
                                {
                                    RectPair Rects = new RectPair();
                                    SplitDropDownRect(this, ref Rects);
                                    if(Borland.Vcl.Types.Unit.PtInRect(Rects.bRect, Borland.Vcl.Types.Unit.Point(X, Y))) {DropDown(); return;}
                                }
                            }
                        }
                        // Otherwise the press starts drag tracking. A grouped button that just
                        // left bsDown for hover goes down again. An unpressed button goes down
                        // and, with RepeatedClick, clicks at once and starts the repeat timer.
                        FPrepareDrag = true;
                        if(FOldState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown && FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver && FGroupIndex != 0) AState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown; else if (!FPressed) 
                        {
                            AState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown;
                            if(FRepeatedClick) 
                            {
                                DoRepeatedClick();
                                ActivateTimer(1, FRepeatingDelay, ExecuteRepeatedClick);
                            }
                        }
                    }
                    finally
                    {
                        StateChange(AState, false);
                    }
                }
            }
        }
        
        /// <summary>
        /// Acts only when transparency-aware hit testing is off. Outside design mode, with hover on
        /// and the button enabled, an up button turns to hover, and a down button is
        /// force-repainted only in hot option-set mode.
        /// </summary>
        protected internal override void MouseEnter()
        {
            if(!FAllowTransparency)
            {
                base.MouseEnter();
                if((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) if (FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp || FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown && IsHotOptionsetMode()) if(FAllowMouseOver && Enabled) if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown) StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown, true); else StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver, false);
            }
        }
        
        /// <summary>
        /// Hover returns to FOldState, which is bsUp or the state held before hover. A down button
        /// is force-repainted only in hot option-set mode. The hint is hidden when FHideHint is
        /// set.
        /// </summary>
        protected internal override void MouseExit()
        {
            base.MouseExit();
            if((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
            {
                if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver || FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown && IsHotOptionsetMode()) if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown) StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown, true); else StateChange(FOldState, false);
                if(FHideHint) Borland.Vcl.Forms.Unit.Application.HideHint();
            }
        }
        
        /// <summary>
        /// Ignored while the menu is open and when the button is disabled.
        /// </summary>
        protected internal override void MouseMove(TShiftState Shift, int X, int Y)
        {
            if(FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDropDownOpen)
            {
                base.MouseMove(Shift, X, Y);
                if(Enabled)
                {
                    bool InRect;
                    TLMDButtonState AState = FState;
                    // With transparency-aware hit testing, hover is set inside the shape unless a
                    // grouped button is down; outside, a hovered button returns to FOldState. A
                    // down button with shadow also accepts the point shifted by FShadowDepth - 1.
                    if(FAllowTransparency)
                    {
                        InRect = VerifyTransparency(X, Y);
                        if (FAllowShadow && FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown && !InRect) InRect = VerifyTransparency(X + (int)FShadowDepth - 1, Y + (int)FShadowDepth - 1);
                        if(FAllowMouseOver && InRect && (FGroupIndex == 0 || FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown)) AState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver;
                        else if (FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver) AState = FOldState;
                    }
                    else InRect = (!(X < 0 || X > ClientWidth || Y < 0 || Y > ClientHeight));
                    // During a press the state follows the pointer. Example: an ungrouped 25-wide
                    // button pressed at (5, 5) and dragged to (-3, 5) is outside, so AState
                    // becomes bsUp; moving back inside gives bsDown.
                    if (FPrepareDrag) if (InRect) if (FPressed) AState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown; else AState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown; else if (FGroupIndex == 0 || FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown) AState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp;
                    StateChange(AState, false);
                    // Entering without a prior MouseEnter runs the base enter logic here, and an
                    // up button then turns to hover.
                    if(InRect && !MouseOver)
                    {
                        base.MouseEnter();
                        if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp && FAllowMouseOver) StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver, false);
                    }
                }
            }
        }
        
        /// <summary>
        /// Completes a press started in MouseDown and stops the repeat timer first. Disabled states
        /// are kept; otherwise the target defaults to bsUp.
        /// </summary>
        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            if(FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDropDownOpen)
            {
                base.MouseUp(Button, Shift, X, Y);
                if(FPrepareDrag)
                {
                    HitTestState Hit = new HitTestState();
                    Hit.NoChange = false;
                    FPrepareDrag = false;
                    Hit.InRect = false;
                    if(RepeatedClick) DeActivateTimer(1);
                    if (FAllowTransparency)
                    {
                        Hit.InRect = VerifyTransparency(X, Y);
                        if(FAllowShadow && FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown && !Hit.InRect) Hit.InRect = VerifyTransparency(X + (int)FShadowDepth - 1, Y + (int)FShadowDepth - 1);
                    }
                    else Hit.InRect = (!(X < 0 || X >= ClientWidth || Y < 0 || Y > ClientHeight));
                    if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledDown || FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledUp) Hit.NewState = FState; else Hit.NewState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp;
                    // Grouped, released inside: Pressed toggles, except a latched button without
                    // AllowAllUp, which returns with no click. With hover on, the target follows
                    // the new FState or bsUp. Without hover, NoChange keeps the state SetPressed
                    // painted. Released outside, a latched button stays bsDown. Ungrouped with
                    // hover, released inside, goes to hover.
                    if(FGroupIndex != 0)
                    {
                        if(Hit.InRect)
                        {
                            if (FPressed && !FAllowAllUp) {return;}
                            if (FAllowMouseOver) 
                            {
                                SetPressed(!FPressed);
                                if(FPressed) Hit.NewState = FState; else Hit.NewState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp;
                            }
                            else
                            {
                                SetPressed(!FPressed);
                                Hit.NoChange = true;
                            }
                        }
                        else if(FPressed) Hit.NewState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown;
                    } else if(Hit.InRect && AllowMouseOver && (FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledDown) && (FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDisabledUp)) Hit.NewState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver;
                    if (!Hit.InRect && !Hit.NoChange) StateChange(Hit.NewState, false);
                    // Only a release inside clicks; with RepeatedClick, the clicks already came
                    // from MouseDown and the timer.
                    if(Hit.InRect)
                    {
                        // The state is applied here only for glyphs with fewer than three images
                        // and no explorer style; RefreshHotState handles the rest from the actual
                        // cursor position.
                        if(((int)NumGlyphs) < 3 && (FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Style != ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyphStyle.gsExplorer && !Hit.NoChange) StateChange(Hit.NewState, false);
                        if (!FRepeatedClick) Click();
                        RefreshHotState(ref Hit, this);
                    }
                }
            }
        }
        
        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // Relies on the FreeNotification registered in SetDropDown.
            if (Operation == TOperation.opRemove && object.Equals(AComponent, FDropDown)) FDropDown = null;
        }
        
        /// <summary>
        /// Central state setter. When the owner is an MDI child or MDI form and the application is
        /// inactive, changes are dropped, except a hover request made with FInternal 1, which
        /// becomes bsUp.
        /// </summary>
        protected internal void StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState NewState, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool ForceUpdate)
        {
            bool Redraw = true;
            if(TComponentHelper.get_Owner(this) is TForm)
            {
                TForm Form = TComponentHelper.get_Owner(this) as TForm;
                TFormStyle Style = Form.FormStyle;
                if((Style == TFormStyle.fsMDIChild || Style == TFormStyle.fsMDIForm) && !Borland.Vcl.Forms.Unit.Application.Active)
                {
                    if(FInternal != 1 || NewState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver) return;
                    else NewState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp;
                }
            }
            if(!(NewState == FState) || ForceUpdate)
            {
                // The repaint is skipped for up/hover swaps when nothing visible depends on hover:
                // a plain glyph with fewer than three images, no enter colour and no button colour
                // change. It is also skipped for hover/down swaps with fewer than three images.
                if ((FGlyph as ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyph).Style != ZALNETOR.Vcl.ZALNETORGlyph.TLMDGlyphStyle.gsExplorer && !RepaintOnMouse() && ((int)NumGlyphs) < 3) if (!FAllowMouseOver || !FEnterColorChange) if(!ButtonColorChange()) if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver && NewState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp || NewState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver && FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp) Redraw = false;
                if(((int)NumGlyphs) < 3) if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver && NewState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown || NewState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver && FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown) Redraw = false;
                // Example: bsDown to bsMouseOver stores bsDown, so leaving hover returns to down;
                // bsUp to bsMouseOver stores bsUp.
                if (NewState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver && FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsDown) FOldState = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp; else FOldState = FState;
                FState = NewState;
                // Transparent, non-optimized buttons invalidate so the background is repainted;
                // otherwise Paint draws at once. Nothing is drawn while the button is hidden.
                if (Redraw && Visible) if (Transparent && !CheckOptimized()) Invalidate(); else ((ZALNETOR.Vcl.ZALNETORBaseControl.TLMDBaseControl)this).Paint();
                // The hover timer runs only while hovered and not pressed, polling every 100
                // through VerifyMouseOver.
                if(FAllowMouseOver)
                {
                    if(FState != ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver && FTimerID[0] != null) DeActivateTimer(0);
                    if(FState == ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsMouseOver && !Pressed) ActivateTimer(0, 100, VerifyMouseOver);
                }
            }
        }
        
        /// <summary>
        /// Base hit test with inclusive bounds. Example: Width 25: X 25 counts as inside, X 26 does
        /// not. Descendants may override it.
        /// </summary>
        protected internal virtual bool VerifyTransparency(int X, int Y)
        {
            if (X >= 0 && Y >= 0 && X <= Width && Y <= Height) return true; else return false;
        }
        
        /// <summary>
        /// Hover timer callback. It turns the screen cursor position into client coordinates and,
        /// when the cursor is outside, drops an enabled, unpressed button back to bsUp. Example:
        /// client left edge at screen x 200 and cursor at 230 with ClientWidth 25 gives x 30, which
        /// is outside.
        /// </summary>
        protected internal virtual void VerifyMouseOver(object Sender)
        {
            bool InRect;
            TRect TempRect;
            TPoint CursorPos;
            Borland.Vcl.Windows.Unit.GetCursorPos(out CursorPos);
            TempRect = GetScreenRect(ClientRect);
            CursorPos.X -= TempRect.Left;
            CursorPos.Y -= TempRect.Top;
            if (FAllowTransparency) InRect = VerifyTransparency(CursorPos.X, CursorPos.Y); else InRect = (!(CursorPos.X < 0 || CursorPos.X >= ClientWidth || CursorPos.Y < 0 || CursorPos.Y > ClientHeight));
            if(Enabled && !Pressed && !InRect) StateChange(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDButtonState.bsUp, false);
        }
    }
}
