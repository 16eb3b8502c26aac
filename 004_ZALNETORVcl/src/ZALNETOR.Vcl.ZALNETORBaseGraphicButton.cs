/*
 * Implements a graphic push button that draws a glyph and caption and runs a visual state machine:
 * up, mouse-over, pressed, down, dropped and disabled states. It also supports grouped latching,
 * auto-repeat clicks and an optional drop-down popup menu. Mouse and keyboard input arrive in
 * MouseDown, MouseMove, MouseUp and the message handlers, which pick a target state and pass it to
 * StateChange. StateChange records FOldState, decides whether a repaint is needed, and starts or
 * stops the hover-polling timer. The two FTimerID slots are shared: slot 0 polls the cursor
 * through VerifyMouseOver while the button is hovered, and slot 1 drives repeated clicks. Grouped
 * buttons (GroupIndex nonzero) latch FPressed through SetPressed and broadcast to the parent
 * through InformOptionSet, and most setters end by calling GetChange or Invalidate.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.ActnList;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORBaseGraphicButton")]
    public partial class TLMDBaseGraphicButton : TLMDBaseGraphicControl
    {
        /// <summary>
        /// When true, a left press fires Click at once and then again from timer slot 1 while the
        /// button stays in bsPressed, and MouseUp skips its usual single Click.
        /// </summary>
        internal bool FRepeatedClick;

        /// <summary>
        /// Enables the bsMouseOver hover state, the enter colour and the slot 0 hover-polling
        /// timer. With it off, group toggling in MouseUp and CMDialogChar leaves the visual state
        /// to SetPressed.
        /// </summary>
        internal bool FAllowMouseOver;

        /// <summary>
        /// Lets a pressed button also count a point shifted by FShadowDepth minus one as inside, in
        /// MouseMove and MouseUp.
        /// </summary>
        internal bool FAllowShadow;

        internal TLMDButtonLayout FButtonLayout;

        internal TLMDFxCaption FFontFx;

        /// <summary>
        /// Interval for timer slot 1 when MouseDown starts it (default 500). DoRepeatedClick then
        /// switches the running timer to FRepeatingInterval (default 100).
        /// </summary>
        internal ushort FRepeatingDelay;

        internal ushort FRepeatingInterval;

        internal bool FDropDownCombo;

        /// <summary>
        /// Width of the arrow strip cut from the right of the client area in combo mode. Width
        /// grows or shrinks by this amount when DropDownCombo toggles outside loading.
        /// </summary>
        internal int FDropdownComboWidth;

        internal TNotifyEvent FOnDropDown;

        internal bool FHideHint;

        internal bool FUseCaption;

        /// <summary>
        /// Popup menu opened by DropDown. It is registered for free notification, so Notification
        /// nulls this field when the menu goes away.
        /// </summary>
        internal TPopupMenu FDropDown;

        internal TColor FEnterColor;

        internal int FDropDownIndent;

        internal int FGroupIndex;

        internal bool FDisabledGrayed;

        internal bool FDropDownRight;

        internal bool FEnterColorChange;

        internal bool FMultiLine;

        /// <summary>
        /// Latched flag for grouped buttons. SetPressed forces it to false whenever FGroupIndex is
        /// 0, so ungrouped buttons never latch.
        /// </summary>
        internal bool FPressed;

        /// <summary>
        /// Set by a left press that did not open the drop-down. MouseMove uses it to switch between
        /// pressed and up as the cursor leaves and re-enters, and MouseUp acts only when it is set
        /// and clears it.
        /// </summary>
        internal bool FPrepareDrag;

        /// <summary>
        /// Two timer slots, created in the constructor: index 0 polls hover through VerifyMouseOver
        /// and index 1 drives repeated clicks. A null entry means the slot is idle.
        /// </summary>
        internal TLMDTimer[] FTimerID;

        /// <summary>
        /// Set to 1 only around the StateChange call in CheckStateAfterMouseUp. This lets
        /// StateChange turn a bsMouseOver request into bsUp instead of dropping it while the
        /// application is inactive.
        /// </summary>
        internal int FInternal;

        /// <summary>
        /// Passed to each TLMDTimer when ActivateTimer creates it, so a change affects only timers
        /// created afterwards.
        /// </summary>
        internal bool FUseGlobalTimer;

        protected internal TLMDShadowDepth FShadowDepth;

        protected internal TLMDButtonState FState;

        /// <summary>
        /// State to return to when hover ends. StateChange stores bsUp when entering bsMouseOver
        /// from anything other than bsDown, and otherwise stores the state being left.
        /// </summary>
        protected internal TLMDButtonState FOldState;

        protected internal bool FAllowAllUp;

        protected internal bool FAllowTransparency;

        /// <summary>
        /// True only when a drop-down menu is assigned and DropDownCombo is on, which makes
        /// CalcComboRects split off an arrow strip. Each setter that touches either input
        /// recomputes it, and Loaded recomputes it after streaming.
        /// </summary>
        protected internal bool FUsed;

        protected internal bool FTransparent;

        /// <summary>
        /// Created as a TLMDGlyph in the constructor and cast back with as at each use; Destroy
        /// frees it and sets the field to null.
        /// </summary>
        protected internal object FGlyph;

        /// <summary>
        /// Redeclared with new only to make the inherited property browsable; get and set go
        /// straight to base, as in the next three properties.
        /// </summary>
        [Browsable(true)]
        public new TBasicAction Action
        {
            get
            {
                return base.Action;
            }
            set
            {
                base.Action = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TDragKind DragKind
        {
            get
            {
                return base.DragKind;
            }
            set
            {
                base.DragKind = value;
            }
        }

        [Browsable(true)]
        public new TSizeConstraints Constraints
        {
            get
            {
                return base.Constraints;
            }
            [param: In]
            set
            {
                base.Constraints = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new bool ParentBiDiMode
        {
            get
            {
                return base.ParentBiDiMode;
            }
            set
            {
                base.ParentBiDiMode = value;
            }
        }

        /// <summary>
        /// Reports true only in bsMouseOver, so a hovered button that is latched in bsDown reports
        /// false.
        /// </summary>
        internal bool GetMouseOver()
        {
            bool result = FState == TLMDButtonState.bsMouseOver;
            return result;
        }

        /// <summary>
        /// Copies the settings of aValue into the owned layout through Assign and keeps the same
        /// object. The OnChange handler wired in the constructor therefore stays attached.
        /// </summary>
        internal void SetButtonLayout(TLMDButtonLayout aValue)
        {
            FButtonLayout.Assign(aValue);
        }

        /// <summary>
        /// Assigning the same menu again does nothing. GetChange runs only in combo mode, because
        /// only then can the FUsed value computed here differ.
        /// </summary>
        internal void SetDropDown(TPopupMenu aValue)
        {
            if (!object.Equals(aValue, FDropDown))
            {
                FDropDown = aValue;
                // A non-null menu is registered for free notification so that Notification can
                // clear FDropDown. A null menu needs no registration.
                if (FDropDown != null)
                {
                    ((TMenu)FDropDown).FreeNotification(this);
                }
                this.FUsed = FDropDown != null && FDropDownCombo;
                if (FDropDownCombo)
                {
                    GetChange(null);
                }
            }
        }

        /// <summary>
        /// Outside csLoading, turning combo mode on adds the strip width to Width and turning it
        /// off removes it. With the defaults, width 25 becomes 25 + 12 = 37 and returns to 25;
        /// while loading, Width is left as streamed.
        /// </summary>
        internal void SetDropDownCombo(bool aValue)
        {
            if (aValue != FDropDownCombo)
            {
                FDropDownCombo = aValue;
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
                {
                    if (FDropDownCombo)
                    {
                        base.Width += FDropdownComboWidth;
                    }
                    else
                    {
                        base.Width -= FDropdownComboWidth;
                    }
                }
                this.FUsed = FDropDown != null && FDropDownCombo;
                GetChange(null);
            }
        }

        /// <summary>
        /// In combo mode outside loading, the old strip width in Width is swapped for the new one:
        /// width 37 with old 12 and new 16 becomes 37 - 12 + 16 = 41. Width is adjusted before the
        /// field is overwritten because the old value is read from the field.
        /// </summary>
        internal void SetDropDownComboWidth(int aValue)
        {
            if (FDropdownComboWidth != aValue)
            {
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && FDropDownCombo)
                {
                    base.Width = base.Width - FDropdownComboWidth + aValue;
                }
                FDropdownComboWidth = aValue;
                this.FUsed = FDropDown != null && FDropDownCombo;
                GetChange(null);
            }
        }

        /// <summary>
        /// This setter and the similar ones below store only a changed value, then call GetChange,
        /// the same handler the owned glyph and layout raise through OnChange.
        /// </summary>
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

        /// <summary>
        /// Copies into the owned font-effect object via Assign, so its OnChange link to FontChange
        /// is kept.
        /// </summary>
        internal void SetFontFx(TLMDFxCaption aValue)
        {
            FFontFx.Assign(aValue);
        }

        /// <summary>
        /// Outside loading, assigning a bitmap first detaches any image list, so after this setter
        /// the glyph comes only from the bitmap. While loading, a streamed ImageList is left in
        /// place.
        /// </summary>
        internal void SetGlyph(TBitmap aValue)
        {
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && ImageList != null)
            {
                ImageList = null;
            }
            (FGlyph as TLMDGlyph).Glyph = aValue;
            Invalidate();
        }

        /// <summary>
        /// Only a changed index is stored. InformOptionSet then broadcasts the new group, and does
        /// nothing when the index is 0 or there is no parent.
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
        /// Changing the glyph count only repaints and does not call GetChange. Ordinals of 3 or
        /// more also change the repaint and recheck decisions in StateChange and MouseUp.
        /// </summary>
        internal void SetNumGlyphs(TLMDNumGlyphs aValue)
        {
            if (aValue != (FGlyph as TLMDGlyph).NumGlyphs)
            {
                (FGlyph as TLMDGlyph).NumGlyphs = aValue;
                Invalidate();
            }
        }

        /// <summary>
        /// Stored only. A timer already running in slot 1 keeps going until MouseUp or
        /// EndRepeatedClick stops it.
        /// </summary>
        internal void SetRepeatedClick(bool aValue)
        {
            if (aValue != FRepeatedClick)
            {
                FRepeatedClick = aValue;
            }
        }

        /// <summary>
        /// Stored only. A running repeat timer picks up the new value on its next tick, because
        /// DoRepeatedClick copies it into the timer's Interval.
        /// </summary>
        internal void SetRepeatingInterval(ushort aValue)
        {
            if (aValue != FRepeatingInterval)
            {
                FRepeatingInterval = aValue;
            }
        }

        /// <summary>
        /// Changes what GetCaption returns, so drawing and sizing pick up or drop Caption without
        /// the caption itself being cleared.
        /// </summary>
        internal void SetUseCaption(bool aValue)
        {
            if (aValue != FUseCaption)
            {
                FUseCaption = aValue;
                GetChange(null);
            }
        }

        /// <summary>
        /// Clearing csOpaque tells the framework the control does not cover its whole area, so the
        /// parent's background shows through. Turning transparency off restores the flag.
        /// </summary>
        internal void SetTransparent(bool aValue)
        {
            if (aValue != FTransparent)
            {
                FTransparent = aValue;
                if (FTransparent)
                {
                    base.ControlStyle &= ~Borland.Vcl.Controls.TControlStyle.csOpaque;
                }
                else
                {
                    base.ControlStyle |= Borland.Vcl.Controls.TControlStyle.csOpaque;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// True only in bsDropped, the state checked by MouseDown, MouseMove and MouseUp to ignore
        /// input while the menu is open.
        /// </summary>
        internal bool GetDroppedState()
        {
            bool result = FState == TLMDButtonState.bsDropped;
            return result;
        }

        internal TBitmap GetGlyph()
        {
            TBitmap result = (FGlyph as TLMDGlyph).Glyph;
            return result;
        }

        /// <summary>
        /// Returns the empty string when UseCaption is off, so DrawGlyphAndText and
        /// GetNeededSizeRect ignore Caption while it stays set.
        /// </summary>
        internal string GetCaption()
        {
            string result;
            if (FUseCaption)
            {
                result = Caption;
            }
            else
            {
                result = "";
            }
            return result;
        }

        internal TLMDNumGlyphs GetNumGlyphs()
        {
            TLMDNumGlyphs result = (FGlyph as TLMDGlyph).NumGlyphs;
            return result;
        }

        /// <summary>
        /// Only grouped buttons that have a parent broadcast. The shared static table is created on
        /// first use, and this button is stored in it under its own hash code.
        /// </summary>
        internal void InformOptionSet()
        {
            if (FGroupIndex != 0 && base.Parent != null)
            {
                TMessage tMessage = new TMessage();
                if (ZALNETOR.Vcl.Units.ZALNETORBaseGraphicButton.BntHashTable == null)
                {
                    ZALNETOR.Vcl.Units.ZALNETORBaseGraphicButton.BntHashTable = new Hashtable();
                }
                // LParam carries the same key used for the table entry, so a receiver of the
                // message can get back to this button. An equal hash code from another button
                // overwrites the entry.
                tMessage.LParam = THandleHelper.op_Implicit(GetHashCode());
                ZALNETOR.Vcl.Units.ZALNETORBaseGraphicButton.BntHashTable[tMessage.LParam] = this;
                // WParam carries the group index, and Result is zeroed before the broadcast goes
                // to the parent's controls.
                tMessage.Msg = 45080;
                tMessage.WParam = THandleHelper.op_Implicit(FGroupIndex);
                tMessage.Result = IntPtr.Zero;
                TWinControl parent = base.Parent;
                // Broadcast takes the message as a ref object, so it passes through an object
                // local and is cast back afterwards.
                object Message = tMessage;
                parent.Broadcast(ref Message);
                tMessage = Message as TMessage;
            }
        }

        /// <summary>
        /// Tick handler for timer slot 1. It clicks only while the button is in bsPressed, so
        /// moving off the button (which MouseMove turns into bsUp) pauses the repeats without
        /// stopping the timer.
        /// </summary>
        internal void ExecuteRepeatedClick(object Sender)
        {
            if (FState == TLMDButtonState.bsPressed)
            {
                DoRepeatedClick();
            }
        }

        /// <summary>
        /// Handles an accelerator key. It acts only if the key matches Caption's accelerator and
        /// the button and its parent are enabled, visible and showing, and then sets Result to 1 to
        /// mark the key handled.
        /// </summary>
        [MessageMethod(45062)]
        public virtual void CMDialogChar(ref TWMKey Message)
        {
            if (Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, Caption) && Enabled && Visible && base.Parent != null && ((TControl)base.Parent).Enabled && base.Parent.Showing)
            {
                // A menu button toggles: when dropped it returns to hover, otherwise it opens the
                // menu.
                if (FDropDown != null)
                {
                    if (FState == TLMDButtonState.bsDropped)
                    {
                        StateChange(TLMDButtonState.bsMouseOver, false);
                    }
                    else
                    {
                        DropDown();
                    }
                }
                else
                {
                    // A grouped button toggles unless it is already bsDown with AllowAllUp off, so
                    // the key cannot release it. An ungrouped button simply clicks.
                    if (GroupIndex != 0 && (FAllowAllUp || FState != TLMDButtonState.bsDown))
                    {
                        // With hover enabled, the state is set explicitly and Click fires only on
                        // press. Without hover, SetPressed sets bsDown or bsUp itself and no Click
                        // happens.
                        if (FAllowMouseOver)
                        {
                            SetPressed(!FPressed);
                            if (FPressed)
                            {
                                StateChange(TLMDButtonState.bsDown, false);
                                Click();
                            }
                            else
                            {
                                StateChange(TLMDButtonState.bsUp, false);
                            }
                        }
                        else
                        {
                            SetPressed(!FPressed);
                        }
                    }
                    else if (GroupIndex == 0)
                    {
                        Click();
                    }
                }
                Message.Result = THandleHelper.op_Implicit(1);
            }
        }

        /// <summary>
        /// Maps the Enabled and FPressed pair onto four states: disabled and pressed gives
        /// bsPressedDisabled, disabled gives bsDisabled, pressed gives bsDown, otherwise bsUp.
        /// FState is written directly, so no FOldState update, timer handling or owner-form check
        /// takes place.
        /// </summary>
        [MessageMethod(45068)]
        public virtual void CMEnabledChanged(ref TMessage Message)
        {
            base.CMEnabledChanged(ref Message);
            if (!Enabled)
            {
                if (FPressed)
                {
                    FState = TLMDButtonState.bsPressedDisabled;
                }
                else
                {
                    FState = TLMDButtonState.bsDisabled;
                }
            }
            else if (FPressed)
            {
                FState = TLMDButtonState.bsDown;
            }
            else
            {
                FState = TLMDButtonState.bsUp;
            }
            Invalidate();
        }

        /// <summary>
        /// Passes Font as the sender, so FontChange also sets ParentFont to false before the
        /// TrueType check.
        /// </summary>
        [MessageMethod(45070)]
        public virtual void CMFontChanged(ref TMessage Message)
        {
            FontChange(Font);
        }

        /// <summary>
        /// When the control is not transparent and optimized painting applies, a visible control
        /// (or one shown at design time) with an allocated parent handle is repainted at once. In
        /// every other case an Invalidate is queued.
        /// </summary>
        [MessageMethod(45074)]
        public virtual void CMTextChanged(ref TMessage Message)
        {
            if (!Transparent && CheckOptimized())
            {
                if ((Visible || (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 && (base.ControlStyle & Borland.Vcl.Controls.TControlStyle.csNoDesignVisible) == 0) && base.Parent != null && base.Parent.HandleAllocated())
                {
                    Paint();
                }
            }
            else
            {
                Invalidate();
            }
        }

        /// <summary>
        /// After base handling, DblClick fires only while the button is latched down.
        /// </summary>
        [MessageMethod(515)]
        public virtual void WMLButtonDblClk(ref TWMMouse Message)
        {
            base.WMLButtonDblClk(ref Message);
            if (FPressed)
            {
                DblClick();
            }
        }

        /// <summary>
        /// A value for an ungrouped button is forced to false first, so only grouped buttons can
        /// latch.
        /// </summary>
        protected internal void SetPressed(bool Value)
        {
            if (FGroupIndex == 0)
            {
                Value = false;
            }
            // Releasing needs AllowAllUp. With FPressed true, AllowAllUp false and Value false,
            // nothing changes; with AllowAllUp true the button goes to bsUp and repaints.
            if (Value != FPressed && (!FPressed || FAllowAllUp))
            {
                FPressed = Value;
                if (Value)
                {
                    FState = TLMDButtonState.bsDown;
                    Invalidate();
                    // Only pressing broadcasts the group message; releasing sends nothing.
                    InformOptionSet();
                }
                else
                {
                    FState = TLMDButtonState.bsUp;
                    Invalidate();
                }
            }
        }

        protected internal bool GetAllowAllUp()
        {
            bool result = FAllowAllUp;
            return result;
        }

        /// <summary>
        /// Store and broadcast happen only when the value changes, the same pattern SetGroupIndex
        /// uses.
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
            bool result = ImageList != null;
            return result;
        }

        /// <summary>
        /// Decides whether Glyph is streamed (see stored_Glyph). In this class it is true exactly
        /// when an image list is assigned.
        /// </summary>
        protected internal virtual bool IsCustom()
        {
            bool result = HasIML();
            return result;
        }

        /// <summary>
        /// Subclass hook, false here. When overridden to true, a bsDown button also reacts to enter
        /// and exit with a forced repaint in MouseEnter and MouseExit.
        /// </summary>
        protected internal virtual bool IsHotOptionsetMode()
        {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Read by CheckStateAfterMouseUp: a gsHot glyph makes it recheck the cursor after a
        /// release.
        /// </summary>
        protected internal virtual bool IsHotState()
        {
            bool result = (FGlyph as TLMDGlyph).Style == TLMDGlyphStyle.gsHot;
            return result;
        }

        /// <summary>
        /// Subclass hook read by StateChange. Returning true keeps the repaint on up and hover
        /// transitions.
        /// </summary>
        protected internal virtual bool RepaintOnMouse()
        {
            bool result = false;
            return result;
        }

        protected internal virtual bool RestoreBack()
        {
            bool result = false;
            return result;
        }

        /// <summary>
        /// After base processing, an action image at a valid index is drawn into Glyph; otherwise
        /// Glyph is cleared unless the action is still loading. For example, ImageIndex 3 with an
        /// image list Count of 3 fails the upper bound and clears the glyph.
        /// </summary>
        protected internal override void ActionChange(object Sender, bool CheckDefaults)
        {
            base.ActionChange(Sender, CheckDefaults);
            if (ActionChangeable() && Sender is TCustomAction)
            {
                TCustomAction tCustomAction = Sender as TCustomAction;
                if (tCustomAction.ActionList != null && tCustomAction.ActionList.Images != null && tCustomAction.ImageIndex >= 0 && tCustomAction.ImageIndex < tCustomAction.ActionList.Images.Count)
                {
                    AssignActionImage(this, tCustomAction.ActionList.Images, tCustomAction.ImageIndex);
                }
                else if ((TComponentHelper.get_ComponentState(tCustomAction) & TComponentState.csLoading) == 0)
                {
                    Glyph = null;
                }
            }
        }

        /// <summary>
        /// Subclass hook; returning false makes ActionChange skip the image handling above.
        /// </summary>
        protected internal virtual bool ActionChangeable()
        {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Creates a timer only for slot 0 or 1 and only when that slot is empty, so repeated calls
        /// never stack timers. An existing timer keeps its interval and callback.
        /// </summary>
        protected internal void ActivateTimer(int aSession, ushort anInterval, TNotifyEvent aCallFunc)
        {
            if (aSession <= 1 && FTimerID[aSession] == null)
            {
                FTimerID[aSession] = new TLMDTimer(anInterval, aCallFunc, true, FUseGlobalTimer);
            }
        }

        /// <summary>
        /// Disables the timer and unhooks its callback before freeing it, then nulls the slot so a
        /// later ActivateTimer can create a new one. Calling it on an empty slot does nothing.
        /// </summary>
        protected internal void DeActivateTimer(int aSession)
        {
            if (FTimerID[aSession] != null)
            {
                FTimerID[aSession].Enabled = false;
                FTimerID[aSession].OnTimer = null;
                FTimerID[aSession].Free();
                FTimerID[aSession] = null;
            }
        }

        /// <summary>
        /// Returns BackBitmapCheck's answer. CMTextChanged and StateChange use it to choose between
        /// a direct Paint and an Invalidate.
        /// </summary>
        protected internal override bool CheckOptimized()
        {
            bool result = BackBitmapCheck();
            return result;
        }

        /// <summary>
        /// The first call comes from MouseDown before slot 1 exists, so only Click runs. Later
        /// calls come from that timer and reduce its interval from RepeatingDelay to
        /// RepeatingInterval, for example from 500 to 100 with the defaults.
        /// </summary>
        protected internal virtual void DoRepeatedClick()
        {
            if (FTimerID[1] != null)
            {
                FTimerID[1].Interval = FRepeatingInterval;
            }
            Click();
        }

        /// <summary>
        /// Hover-range states, from bsMouseOver to bsDropped in enum order, use EnterColor for the
        /// font, but only when AllowMouseOver and EnterColorChange are both set.
        /// </summary>
        protected internal virtual void DrawGlyphAndText(TCanvas aCanvas, TRect aRect)
        {
            aCanvas.Font = Font;
            if (FState >= TLMDButtonState.bsMouseOver && FState <= TLMDButtonState.bsDropped && FAllowMouseOver && FEnterColorChange)
            {
                aCanvas.Font.Color = FEnterColor;
            }
            int tempFlags = 0;
            tempFlags = DrawTextBiDiModeFlags(tempFlags);
            // The text style ordinal is 1 when the button is enabled or DisabledGrayed is off, and
            // 0 otherwise. The style set passed below is bit 2 plus that ordinal's bit, giving 4 |
            // 2 = 6 or 4 | 1 = 5.
            TLMDDrawTextStyle tZALNETORDrawTextStyle = (TLMDDrawTextStyle)(Enabled ? 1 : 0);
            if (!FDisabledGrayed)
            {
                tZALNETORDrawTextStyle = (TLMDDrawTextStyle)1;
            }
            (FGlyph as TLMDGlyph).DrawButtonGlyphAndText(aCanvas, GetCaption(), FFontFx, aRect, FState, (TLMDGlyphTextLayout)ButtonLayout, (TLMDDrawTextStyles)(4 | (1 << (int)tZALNETORDrawTextStyle)), FMultiLine, tempFlags);
        }

        /// <summary>
        /// Subclass hook read by StateChange. Returning true keeps the repaint on up and hover
        /// transitions.
        /// </summary>
        protected internal virtual bool ShapeButtonColorChange()
        {
            bool result = false;
            return result;
        }

        /// <summary>
        /// Runs for Font changes (sender Font, which also turns off ParentFont) and for FontFX
        /// changes (sender the font-effect object). Everything after the ParentFont step is skipped
        /// while loading, including GetChange.
        /// </summary>
        protected internal void FontChange(object Sender)
        {
            if (object.Equals(Sender, (object)Font))
            {
                ParentFont = false;
            }
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
            {
                base.Canvas.Font = Font;
                // A caption with a nonzero angle needs a TrueType font. If the Font changed to a
                // face that is not TrueType, the angle is reset to an0; if the angle changed on
                // such a face, the face is switched instead.
                if (FFontFx.Angle != 0 && !ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORIsTrueTypeFontCheck(base.Canvas))
                {
                    if (object.Equals(Sender, (object)Font))
                    {
                        FontFX.Angle = TLMDAngle.an0;
                    }
                    else
                    {
                        Font.Name = "Arial";
                    }
                }
                GetChange(Sender);
            }
        }

        /// <summary>
        /// Reports the glyph bitmap's palette as the control's palette.
        /// </summary>
        [return: THandle]
        protected internal override IntPtr GetPalette()
        {
            IntPtr result = ((TGraphic)Glyph).Palette;
            return result;
        }

        /// <summary>
        /// Rebuilds the glyph from the image list entry at ListIndex and ImageIndex into a
        /// temporary bitmap, or clears it when the list is empty. The temporary bitmap is freed in
        /// the finally block whether or not the extraction throws.
        /// </summary>
        protected internal override void GetIMLChange(object Sender)
        {
            if (!IMLEmpty())
            {
                TBitmap tBitmap = new TBitmap();
                try
                {
                    ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, tBitmap);
                    (FGlyph as TLMDGlyph).Glyph = tBitmap;
                }
                finally
                {
                    ((TGraphic)tBitmap).Free();
                }
            }
            else
            {
                (FGlyph as TLMDGlyph).Glyph = null;
            }
            Invalidate();
        }

        /// <summary>
        /// Setters run during streaming see csLoading, so FUsed is recomputed once all properties
        /// are in. Image lists of the two kinds tested here have their glyph reloaded at this
        /// point.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            this.FUsed = FDropDown != null && FDropDownCombo;
            if (ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsCollectionImageList(ImageList) || ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsGlobalIdent(ImageList))
            {
                GetIMLChange(null);
            }
        }

        /// <summary>
        /// Handles only a left press on an enabled button, then chooses a target state. The finally
        /// block applies that state on every path, including the early returns inside the try.
        /// </summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            ComboRects temp = default(ComboRects);
            // A press outside the shape, as judged by VerifyTransparency, is ignored before any
            // state is captured.
            if (FAllowTransparency && !VerifyTransparency(X, Y))
            {
                return;
            }
            TLMDButtonState tZALNETORButtonState = FState;
            // Button != 0 rejects every button except the first TMouseButton value, mbLeft.
            if (!Enabled || Button != 0)
            {
                return;
            }
            try
            {
                if (FDropDown != null)
                {
                    // A press while the menu is dropped closes back to hover: the finally applies
                    // bsMouseOver.
                    if (FState == TLMDButtonState.bsDropped)
                    {
                        tZALNETORButtonState = TLMDButtonState.bsMouseOver;
                        return;
                    }
                    // Without the combo split, a press anywhere on the button opens the menu. The
                    // finally then reapplies the state captured before DropDown ran.
                    if (!FUsed)
                    {
                        DropDown();
                        return;
                    }
                    // In combo mode only the arrow strip opens the menu; a press on the button
                    // part falls through to a normal press.
                    CalcComboRects(this, ref temp);
                    if (Borland.Vcl.Types.Unit.PtInRect(temp.bRect, Borland.Vcl.Types.Unit.Point(X, Y)))
                    {
                        DropDown();
                        return;
                    }
                }
                FPrepareDrag = true;
                // Pressing a latched grouped button while hovering keeps bsDown instead of showing
                // bsPressed.
                if (FOldState == TLMDButtonState.bsDown && FState == TLMDButtonState.bsMouseOver && FGroupIndex != 0)
                {
                    tZALNETORButtonState = TLMDButtonState.bsDown;
                }
                else if (!FPressed)
                {
                    tZALNETORButtonState = TLMDButtonState.bsPressed;
                    // Fires one click at once, then starts slot 1 with the longer initial delay.
                    if (FRepeatedClick)
                    {
                        DoRepeatedClick();
                        ActivateTimer(1, FRepeatingDelay, ExecuteRepeatedClick);
                    }
                }
            }
            finally
            {
                StateChange(tZALNETORButtonState, false);
            }
        }

        /// <summary>
        /// With AllowTransparency on, entry is ignored here; MouseMove then detects hover through
        /// VerifyTransparency and calls base.MouseEnter itself.
        /// </summary>
        protected internal override void MouseEnter()
        {
            if (!FAllowTransparency)
            {
                base.MouseEnter();
                // No hover at design time. Only an enabled bsUp button, or a bsDown one in hot
                // option-set mode, reacts.
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 && (FState == TLMDButtonState.bsUp || (FState == TLMDButtonState.bsDown && IsHotOptionsetMode())) && FAllowMouseOver && Enabled)
                {
                    if (FState == TLMDButtonState.bsDown)
                    {
                        // Forced, so an unchanged bsDown state still repaints.
                        StateChange(TLMDButtonState.bsDown, true);
                    }
                    else
                    {
                        StateChange(TLMDButtonState.bsMouseOver, false);
                    }
                }
            }
        }

        /// <summary>
        /// At runtime, leaving hover restores FOldState, and a bsDown button in hot option-set mode
        /// repaints in place. The application hint is hidden on exit when HideHint is set.
        /// </summary>
        protected internal override void MouseExit()
        {
            base.MouseExit();
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
            {
                if (FState == TLMDButtonState.bsMouseOver || (FState == TLMDButtonState.bsDown && IsHotOptionsetMode()))
                {
                    if (FState == TLMDButtonState.bsDown)
                    {
                        StateChange(TLMDButtonState.bsDown, true);
                    }
                    else
                    {
                        StateChange(FOldState, false);
                    }
                }
                if (FHideHint)
                {
                    Borland.Vcl.Forms.Unit.Application.HideHint();
                }
            }
        }

        protected internal override void MouseMove(TShiftState Shift, int X, int Y)
        {
            // While the menu is dropped, movement is ignored before even base handling.
            if (FState == TLMDButtonState.bsDropped)
            {
                return;
            }
            base.MouseMove(Shift, X, Y);
            if (!Enabled)
            {
                return;
            }
            bool flag;
            TLMDButtonState tZALNETORButtonState = FState;
            // In transparency mode the shape test drives hover. The button is shown hovered unless
            // it is latched down in a group, and a button that was hovered reverts to FOldState
            // when the point leaves the shape.
            if (FAllowTransparency)
            {
                flag = VerifyTransparency(X, Y);
                if (FAllowShadow && FState == TLMDButtonState.bsPressed && !flag)
                {
                    flag = VerifyTransparency(X + (int)FShadowDepth - 1, Y + (int)FShadowDepth - 1);
                }
                // FAllowMouseOver & flag is a non-short-circuit AND with the same truth table as
                // &&.
                if (FAllowMouseOver & flag && (FGroupIndex == 0 || FState != TLMDButtonState.bsDown))
                {
                    tZALNETORButtonState = TLMDButtonState.bsMouseOver;
                }
                else if (FState == TLMDButtonState.bsMouseOver)
                {
                    tZALNETORButtonState = FOldState;
                }
            }
            else
            {
                // In rectangle mode both coordinates are inclusive at each end, so X equal to
                // ClientWidth still counts as inside.
                flag = X >= 0 && X <= base.ClientWidth && Y >= 0 && Y <= base.ClientHeight;
            }
            // During a press, a point back inside shows bsPressed, or bsDown when latched. Leaving
            // shows bsUp for ungrouped buttons or ones in bsPressed, while a latched grouped
            // button keeps its state.
            if (FPrepareDrag)
            {
                if (flag)
                {
                    if (FPressed)
                    {
                        tZALNETORButtonState = TLMDButtonState.bsDown;
                    }
                    else
                    {
                        tZALNETORButtonState = TLMDButtonState.bsPressed;
                    }
                }
                else if (FGroupIndex == 0 || FState == TLMDButtonState.bsPressed)
                {
                    tZALNETORButtonState = TLMDButtonState.bsUp;
                }
            }
            StateChange(tZALNETORButtonState, false);
            // The first inside point while MouseOver is false fires base.MouseEnter and promotes
            // bsUp to hover when hover is allowed.
            if (flag && !MouseOver)
            {
                base.MouseEnter();
                if (FState == TLMDButtonState.bsUp && FAllowMouseOver)
                {
                    StateChange(TLMDButtonState.bsMouseOver, false);
                }
            }
        }

        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            MouseUpInfo temp = default(MouseUpInfo);
            // While the menu is dropped, releases are ignored entirely.
            if (FState == TLMDButtonState.bsDropped)
            {
                return;
            }
            base.MouseUp(Button, Shift, X, Y);
            // Only a press that started on this button is finished here; FPrepareDrag is cleared
            // at once so the same release is not handled twice.
            if (!FPrepareDrag)
            {
                return;
            }
            temp.NoChange = false;
            FPrepareDrag = false;
            temp.InRect = false;
            // Releasing frees the repeat timer rather than pausing it; the next press creates a
            // new one.
            if (RepeatedClick)
            {
                DeActivateTimer(1);
            }
            if (FAllowTransparency)
            {
                temp.InRect = VerifyTransparency(X, Y);
                if (FAllowShadow && FState == TLMDButtonState.bsPressed && !temp.InRect)
                {
                    temp.InRect = VerifyTransparency(X + (int)FShadowDepth - 1, Y + (int)FShadowDepth - 1);
                }
            }
            else
            {
                // Inside means 0 <= X < ClientWidth and 0 <= Y <= ClientHeight.
                temp.InRect = X >= 0 && X < base.ClientWidth && Y >= 0 && Y <= base.ClientHeight;
            }
            // Disabled states survive the release; every other state defaults to bsUp.
            if (FState == TLMDButtonState.bsPressedDisabled || FState == TLMDButtonState.bsDisabled)
            {
                temp.NewState = FState;
            }
            else
            {
                temp.NewState = TLMDButtonState.bsUp;
            }
            if (FGroupIndex != 0)
            {
                if (temp.InRect)
                {
                    // A latched button without AllowAllUp returns here with no state change and no
                    // Click.
                    if (FState == TLMDButtonState.bsDown && !FAllowAllUp)
                    {
                        return;
                    }
                    // With hover on, a button that is now pressed keeps the bsDown set by
                    // SetPressed, and a released one targets bsUp. Without hover, the state from
                    // SetPressed stands and NoChange blocks every later StateChange in this
                    // release.
                    if (FAllowMouseOver)
                    {
                        SetPressed(!FPressed);
                        if (FPressed)
                        {
                            temp.NewState = FState;
                        }
                        else
                        {
                            temp.NewState = TLMDButtonState.bsUp;
                        }
                    }
                    else
                    {
                        SetPressed(!FPressed);
                        temp.NoChange = true;
                    }
                }
                else if (FPressed)
                {
                    temp.NewState = TLMDButtonState.bsDown;
                }
            }
            else if (temp.InRect && AllowMouseOver && FState != TLMDButtonState.bsPressedDisabled && FState != TLMDButtonState.bsDisabled)
            {
                // An ungrouped release inside the button with hover enabled returns to hover
                // instead of bsUp.
                temp.NewState = TLMDButtonState.bsMouseOver;
            }
            // A release outside applies its state now; a release inside is handled below.
            if (!temp.InRect && !temp.NoChange)
            {
                StateChange(temp.NewState, false);
            }
            if (temp.InRect)
            {
                // Simple glyph sets (count ordinal below 3, style not gsHot) update right away.
                // Larger or hot sets are settled by CheckStateAfterMouseUp after Click, from the
                // real cursor position.
                if ((uint)(int)NumGlyphs < 3u && (FGlyph as TLMDGlyph).Style != TLMDGlyphStyle.gsHot && !temp.NoChange)
                {
                    StateChange(temp.NewState, false);
                }
                // With RepeatedClick on, the clicks already came from MouseDown and the timer, so
                // no extra click is fired here.
                if (!FRepeatedClick)
                {
                    Click();
                }
                CheckStateAfterMouseUp(ref temp, this);
            }
        }

        /// <summary>
        /// Pairs with the FreeNotification in SetDropDown: a removed menu is dropped here so
        /// DropDown and the mouse handlers stop seeing it.
        /// </summary>
        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            if (Operation == TOperation.opRemove && object.Equals(AComponent, FDropDown))
            {
                FDropDown = null;
            }
        }

        /// <summary>
        /// Central state transition. It filters changes while the application is inactive, decides
        /// whether the change needs a repaint, records FOldState, paints and manages the hover
        /// timer. A repeated state is ignored unless ForceUpdate is set.
        /// </summary>
        protected internal void StateChange(TLMDButtonState NewState, [DefaultParameterValue(false)] bool ForceUpdate)
        {
            bool tFlag = true;
            // An owner form whose style ordinal is 1 or 2 ignores state changes while the
            // application is inactive. The unsigned subtraction folds both bounds into one
            // compare: ordinal 0 wraps to a large value and ordinal 3 gives 2, so both fail.
            if (TComponentHelper.get_Owner(this) is TForm)
            {
                TForm tForm = TComponentHelper.get_Owner(this) as TForm;
                TFormStyle formStyle = tForm.FormStyle;
                if ((uint)(formStyle - 1) <= 1u && !Borland.Vcl.Forms.Unit.Application.Active)
                {
                    // The one exception is the post-release recheck (FInternal 1), where hover
                    // becomes bsUp so the button does not stay highlighted.
                    if (FInternal == 1 && NewState == TLMDButtonState.bsMouseOver)
                    {
                        NewState = TLMDButtonState.bsUp;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            if (!(NewState == FState) || ForceUpdate)
            {
                // Moving between bsUp and bsMouseOver skips painting when nothing visible differs.
                // For example, with a glyph count ordinal of 1, no gsHot style, no enter colour
                // change and no hook overrides, bsUp to bsMouseOver changes FState but paints
                // nothing.
                if ((FGlyph as TLMDGlyph).Style != TLMDGlyphStyle.gsHot && !RepaintOnMouse() && (uint)(int)NumGlyphs < 3u && !(FAllowMouseOver && FEnterColorChange) && !ShapeButtonColorChange() && ((FState == TLMDButtonState.bsMouseOver && NewState == TLMDButtonState.bsUp) || (NewState == TLMDButtonState.bsMouseOver && FState == TLMDButtonState.bsUp)))
                {
                    tFlag = false;
                }
                // Moving between bsMouseOver and bsDown never repaints with fewer than 3 glyph
                // images, whatever the other options are.
                if ((int)NumGlyphs < 3 && ((FState == TLMDButtonState.bsMouseOver && NewState == TLMDButtonState.bsDown) || (NewState == TLMDButtonState.bsMouseOver && FState == TLMDButtonState.bsDown)))
                {
                    tFlag = false;
                }
                // Entering hover from anything but bsDown records bsUp as the state to return to,
                // so leaving hover after a press does not bring back bsPressed.
                if (NewState == TLMDButtonState.bsMouseOver && FState != TLMDButtonState.bsDown)
                {
                    FOldState = TLMDButtonState.bsUp;
                }
                else
                {
                    FOldState = FState;
                }
                FState = NewState;
                // Hidden buttons change state without painting. Visible ones paint at once unless
                // they are transparent and cannot use optimized painting.
                if (tFlag && Visible)
                {
                    if (Transparent && !CheckOptimized())
                    {
                        Invalidate();
                    }
                    else
                    {
                        Paint();
                    }
                }
                // With hover enabled, the polling timer runs only while hovered and not latched.
                // Leaving hover frees it, and entering hover starts slot 0 with interval 100
                // unless one already runs.
                if (FAllowMouseOver)
                {
                    if (FState != TLMDButtonState.bsMouseOver && FTimerID[0] != null)
                    {
                        DeActivateTimer(0);
                    }
                    if (FState == TLMDButtonState.bsMouseOver && !Pressed)
                    {
                        ActivateTimer(0, 100, VerifyMouseOver);
                    }
                }
            }
        }

        /// <summary>
        /// Default shape test: the full bounds, inclusive of Width and Height. Subclasses can
        /// override it.
        /// </summary>
        protected internal virtual bool VerifyTransparency(int X, int Y)
        {
            bool result = X >= 0 && Y >= 0 && X <= base.Width && Y <= base.Height;
            return result;
        }

        /// <summary>
        /// Tick handler for slot 0. It converts the screen cursor into client coordinates by
        /// subtracting the client rectangle's screen origin: a cursor at (310, 205) with the
        /// rectangle at (300, 200) gives (10, 5).
        /// </summary>
        protected internal virtual void VerifyMouseOver(object Sender)
        {
            Windows.GetCursorPos(out var lpPoint);
            TRect tRect = GetScreenRect(base.ClientRect);
            lpPoint.X -= tRect.Left;
            lpPoint.Y -= tRect.Top;
            bool flag;
            if (FAllowTransparency)
            {
                flag = VerifyTransparency(lpPoint.X, lpPoint.Y);
            }
            else
            {
                flag = lpPoint.X >= 0 && lpPoint.X < base.ClientWidth && lpPoint.Y >= 0 && lpPoint.Y <= base.ClientHeight;
            }
            // An enabled, unlatched button whose cursor has left drops to bsUp. StateChange then
            // frees this timer, because the state is no longer bsMouseOver.
            if (Enabled && !Pressed && !flag)
            {
                StateChange(TLMDButtonState.bsUp, false);
            }
        }

        /// <summary>
        /// Read by DrawGlyphAndText: when false, disabled text is drawn with the same style as
        /// enabled text.
        /// </summary>
        protected internal bool DisabledGrayed
        {
            get
            {
                bool result = FDisabledGrayed;
                return result;
            }
            set
            {
                FDisabledGrayed = value;
            }
        }

        /// <summary>
        /// Allocates both timer slots empty, turns on mouse capture, opaque painting and double
        /// clicks, and removes csSetCaption. It creates the owned glyph, layout and font-effect
        /// objects with their change handlers before the defaults are set; the default size is 25
        /// by 25.
        /// </summary>
        public TLMDBaseGraphicButton(Component AOwner)
            : base(AOwner)
        {
            FTimerID = new TLMDTimer[2];
            FHideHint = true;
            base.ControlStyle = (base.ControlStyle | Borland.Vcl.Controls.TControlStyle.csCaptureMouse | Borland.Vcl.Controls.TControlStyle.csOpaque | Borland.Vcl.Controls.TControlStyle.csDoubleClicks) & ~Borland.Vcl.Controls.TControlStyle.csSetCaption;
            FDropdownComboWidth = 12;
            FFontFx = new TLMDFxCaption(null);
            ((TLMDObject)FFontFx).OnChange = FontChange;
            FGlyph = new TLMDGlyph();
            (FGlyph as TLMDGlyph).OnChange = GetChange;
            FButtonLayout = new TLMDButtonLayout(null);
            ((TLMDObject)FButtonLayout).OnChange = GetChange;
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
            FShadowDepth = TLMDShadowDepth.sd1pix;
            FState = TLMDButtonState.bsUp;
            FTimerID[0] = null;
            FTimerID[1] = null;
            FTransparent = false;
            FUseCaption = true;
            base.Width = 25;
            base.Height = 25;
        }

        /// <summary>
        /// Safe to call more than once thanks to Disposed_. Both timers stop first, and the owned
        /// objects lose their OnChange links before they are freed, so no tick or change
        /// notification reaches this control while it is being torn down.
        /// </summary>
        public override void Destroy()
        {
            if (Disposed_)
            {
                return;
            }
            DeActivateTimer(0);
            DeActivateTimer(1);
            ((TLMDObject)FButtonLayout).OnChange = null;
            (FGlyph as TLMDGlyph).OnChange = null;
            ((TLMDObject)FFontFx).OnChange = null;
            // FreeAndNil takes a ref object, so each field is passed through a local and read
            // back, ending up null.
            object Obj = FButtonLayout;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Obj);
            FButtonLayout = Obj as TLMDButtonLayout;
            object Obj2 = FFontFx;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Obj2);
            FFontFx = Obj2 as TLMDFxCaption;
            (FGlyph as TLMDGlyph).Free();
            FGlyph = null;
            base.Destroy();
            Disposed_ = true;
        }

        public override void Invalidate()
        {
            base.Invalidate();
        }

        /// <summary>
        /// Public way to stop the repeat timer before MouseUp; it acts only when RepeatedClick is
        /// on.
        /// </summary>
        public void EndRepeatedClick()
        {
            if (RepeatedClick)
            {
                DeActivateTimer(1);
            }
        }

        /// <summary>
        /// Invokes the OnClick handler directly when one is assigned, without calling base.Click.
        /// </summary>
        public override void Click()
        {
            TNotifyEvent onClick = get_OnClick();
            if (onClick != null)
            {
                onClick(this);
            }
        }

        /// <summary>
        /// Measures the caption and glyph together with the shared draw helper. The glyph rectangle
        /// comes from the bitmap size and the text rectangle starts empty; the combined
        /// CompleteRect is returned.
        /// </summary>
        public virtual TRect GetNeededSizeRect()
        {
            TRect tRect = default(TRect);
            TRect rect = Borland.Vcl.Types.Unit.Rect(0, 0, ((TGraphic)(FGlyph as TLMDGlyph).Glyph).Width, ((TGraphic)(FGlyph as TLMDGlyph).Glyph).Height);
            tRect = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(base.Canvas, GetCaption(), FontFX, tRect, (FGlyph as TLMDGlyph).Glyph.Canvas, ref rect, null, (TColor)536870911, (TLMDGlyphTextLayout)ButtonLayout, MultiLine, true, Transparent, (TLMDDrawTextStyles)512, 0).CompleteRect;
            return tRect;
        }

        /// <summary>
        /// Reports the FTransparent flag as stored, without checking the optimized-paint state.
        /// </summary>
        public override bool isTransparentSet()
        {
            bool result = FTransparent;
            return result;
        }

        [Browsable(false)]
        public bool Dropped
        {
            get
            {
                bool result = GetDroppedState();
                return result;
            }
        }

        /// <summary>
        /// Stored directly with no repaint; the next StateChange or MouseMove applies the new
        /// setting.
        /// </summary>
        [Browsable(false)]
        public bool AllowMouseOver
        {
            get
            {
                bool result = FAllowMouseOver;
                return result;
            }
            set
            {
                FAllowMouseOver = value;
            }
        }

        /// <summary>
        /// Stored directly. It switches MouseMove, MouseUp and VerifyMouseOver between the shape
        /// test and plain rectangle bounds, and disables MouseEnter's own hover handling.
        /// </summary>
        [Browsable(false)]
        public bool AllowTransparency
        {
            get
            {
                bool result = FAllowTransparency;
                return result;
            }
            set
            {
                FAllowTransparency = value;
            }
        }

        [Browsable(false)]
        public bool MouseOver
        {
            get
            {
                bool result = GetMouseOver();
                return result;
            }
        }

        [Browsable(false)]
        public bool Transparent
        {
            get
            {
                bool result = FTransparent;
                return result;
            }
            set
            {
                SetTransparent(value);
            }
        }

        [Browsable(false)]
        public bool AllowAllUp
        {
            get
            {
                bool result = FAllowAllUp;
                return result;
            }
            set
            {
                SetAllowAllUp(value);
            }
        }

        [Browsable(false)]
        public bool DropDownCombo
        {
            get
            {
                bool result = FDropDownCombo;
                return result;
            }
            set
            {
                SetDropDownCombo(value);
            }
        }

        [Browsable(false)]
        public int DropDownComboWidth
        {
            get
            {
                int result = FDropdownComboWidth;
                return result;
            }
            set
            {
                SetDropDownComboWidth(value);
            }
        }

        [SpecialName]
        public TPopupMenu get_DropDownMenu()
        {
            TPopupMenu result = FDropDown;
            return result;
        }

        [SpecialName]
        public void set_DropDownMenu(TPopupMenu aValue)
        {
            SetDropDown(aValue);
        }

        /// <summary>
        /// The drop-down menu reference is always streamed.
        /// </summary>
        public bool stored_DropDownMenu()
        {
            bool result = true;
            return result;
        }

        [Browsable(false)]
        public int DropDownIndent
        {
            get
            {
                int result = FDropDownIndent;
                return result;
            }
            set
            {
                SetDropDownIndent(value);
            }
        }

        [Browsable(false)]
        public bool DropDownRight
        {
            get
            {
                bool result = FDropDownRight;
                return result;
            }
            set
            {
                SetDropDownRight(value);
            }
        }

        [Browsable(false)]
        public int GroupIndex
        {
            get
            {
                int result = FGroupIndex;
                return result;
            }
            set
            {
                SetGroupIndex(value);
            }
        }

        /// <summary>
        /// Pressed and Down below read the same field and share SetPressed.
        /// </summary>
        [Browsable(false)]
        public bool Pressed
        {
            get
            {
                bool result = FPressed;
                return result;
            }
            set
            {
                SetPressed(value);
            }
        }

        [Browsable(false)]
        public bool Down
        {
            get
            {
                bool result = FPressed;
                return result;
            }
            set
            {
                SetPressed(value);
            }
        }

        [Browsable(false)]
        public bool MultiLine
        {
            get
            {
                bool result = FMultiLine;
                return result;
            }
            set
            {
                SetMultiLine(value);
            }
        }

        [Browsable(false)]
        public TLMDButtonLayout ButtonLayout
        {
            get
            {
                TLMDButtonLayout result = FButtonLayout;
                return result;
            }
            set
            {
                SetButtonLayout(value);
            }
        }

        [Browsable(false)]
        public TColor EnterColor
        {
            get
            {
                TColor result = FEnterColor;
                return result;
            }
            set
            {
                SetEnterColor(value);
            }
        }

        [Browsable(false)]
        public bool EnterColorChange
        {
            get
            {
                bool result = FEnterColorChange;
                return result;
            }
            set
            {
                SetEnterColorChange(value);
            }
        }

        [SpecialName]
        public TBitmap get_Glyph()
        {
            TBitmap result = GetGlyph();
            return result;
        }

        [SpecialName]
        public void set_Glyph(TBitmap aValue)
        {
            SetGlyph(aValue);
        }

        /// <summary>
        /// Glyph is streamed only when IsCustom returns true.
        /// </summary>
        public bool stored_Glyph()
        {
            bool result = IsCustom();
            return result;
        }

        [Browsable(false)]
        public TLMDFxCaption FontFX
        {
            get
            {
                TLMDFxCaption result = FFontFx;
                return result;
            }
            set
            {
                SetFontFx(value);
            }
        }

        [SpecialName]
        public TFont get_Font()
        {
            TFont result = base.Font;
            return result;
        }

        [SpecialName]
        public void set_Font(TFont Value)
        {
            base.Font = Value;
        }

        public bool stored_Font()
        {
            bool result = base.stored_Font();
            return result;
        }

        [SpecialName]
        public TCustomImageList get_ImageList()
        {
            TCustomImageList result = base.ImageList;
            return result;
        }

        [SpecialName]
        public void set_ImageList(TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }

        public bool stored_ImageList()
        {
            bool result = base.stored_ImageList();
            return result;
        }

        [Browsable(false)]
        public int ImageIndex
        {
            get
            {
                int result = base.ImageIndex;
                return result;
            }
            set
            {
                base.ImageIndex = value;
            }
        }

        [Browsable(false)]
        public int ListIndex
        {
            get
            {
                int result = base.ListIndex;
                return result;
            }
            set
            {
                base.ListIndex = value;
            }
        }

        [Browsable(false)]
        public TLMDNumGlyphs NumGlyphs
        {
            get
            {
                TLMDNumGlyphs result = GetNumGlyphs();
                return result;
            }
            set
            {
                SetNumGlyphs(value);
            }
        }

        [Browsable(false)]
        public bool RepeatedClick
        {
            get
            {
                bool result = FRepeatedClick;
                return result;
            }
            set
            {
                SetRepeatedClick(value);
            }
        }

        [Browsable(false)]
        public ushort RepeatingInterval
        {
            get
            {
                ushort result = FRepeatingInterval;
                return result;
            }
            set
            {
                SetRepeatingInterval(value);
            }
        }

        /// <summary>
        /// Stored directly, with no setter logic; the next press uses it.
        /// </summary>
        [Browsable(false)]
        public ushort RepeatingDelay
        {
            get
            {
                ushort result = FRepeatingDelay;
                return result;
            }
            set
            {
                FRepeatingDelay = value;
            }
        }

        [Browsable(false)]
        public bool UseCaption
        {
            get
            {
                bool result = FUseCaption;
                return result;
            }
            set
            {
                SetUseCaption(value);
            }
        }

        /// <summary>
        /// Holds a single handler: add replaces any previous handler, and remove clears it only
        /// when the given delegate is the current one.
        /// </summary>
        [Browsable(false)]
        public event TNotifyEvent OnDropDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnDropDown(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (FOnDropDown == value)
                {
                    set_OnDropDown(null);
                }
            }
        }

        /// <summary>
        /// The accessor pair behind OnDropDown; both are synchronized on the instance, like the add
        /// and remove accessors above.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public TNotifyEvent get_OnDropDown()
        {
            TNotifyEvent result = FOnDropDown;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public void set_OnDropDown(TNotifyEvent Value)
        {
            FOnDropDown = Value;
        }

        /// <summary>
        /// From here on, the get_/set_/stored_ groups forward to the inherited members, and stored_
        /// answers come from the base.
        /// </summary>
        [SpecialName]
        [return: TLMDAboutVar]
        public string get_About()
        {
            string result = base.About;
            return result;
        }

        [SpecialName]
        public void set_About([TLMDAboutVar] string Value)
        {
            base.About = Value;
        }

        public bool stored_About()
        {
            bool result = base.stored_About();
            return result;
        }

        [SpecialName]
        [return: TCaption]
        public string get_Caption()
        {
            string result = base.Caption;
            return result;
        }

        [SpecialName]
        public void set_Caption([In][TCaption] string Value)
        {
            base.Caption = Value;
        }

        public bool stored_Caption()
        {
            bool result = base.stored_Caption();
            return result;
        }

        [SpecialName]
        public TColor get_Color()
        {
            TColor result = base.Color;
            return result;
        }

        [SpecialName]
        public void set_Color(TColor Value)
        {
            base.Color = Value;
        }

        public bool stored_Color()
        {
            bool result = base.stored_Color();
            return result;
        }

        [SpecialName]
        public bool get_Enabled()
        {
            bool result = base.Enabled;
            return result;
        }

        [SpecialName]
        public void set_Enabled(bool Value)
        {
            base.Enabled = Value;
        }

        public bool stored_Enabled()
        {
            bool result = base.stored_Enabled();
            return result;
        }

        /// <summary>
        /// Read by MouseExit at runtime to decide whether to hide the application hint.
        /// </summary>
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool HideHint
        {
            get
            {
                bool result = FHideHint;
                return result;
            }
            set
            {
                FHideHint = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public bool ParentFont
        {
            get
            {
                bool result = base.ParentFont;
                return result;
            }
            set
            {
                base.ParentFont = value;
            }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentShowHint
        {
            get
            {
                bool result = base.ParentShowHint;
                return result;
            }
            set
            {
                base.ParentShowHint = value;
            }
        }

        [SpecialName]
        public bool get_ShowHint()
        {
            bool result = base.ShowHint;
            return result;
        }

        [SpecialName]
        public void set_ShowHint(bool Value)
        {
            base.ShowHint = Value;
        }

        public bool stored_ShowHint()
        {
            bool result = base.stored_ShowHint();
            return result;
        }

        /// <summary>
        /// Read only when ActivateTimer creates a timer, so a timer already running is unaffected.
        /// </summary>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool UseGlobalTimer
        {
            get
            {
                bool result = FUseGlobalTimer;
                return result;
            }
            set
            {
                FUseGlobalTimer = value;
            }
        }

        [SpecialName]
        public bool get_Visible()
        {
            bool result = base.Visible;
            return result;
        }

        [SpecialName]
        public void set_Visible(bool Value)
        {
            base.Visible = Value;
        }

        public bool stored_Visible()
        {
            bool result = base.stored_Visible();
            return result;
        }

        /// <summary>
        /// Click reads this handler each time it fires.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public TNotifyEvent get_OnClick()
        {
            TNotifyEvent result = base.OnClick;
            return result;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnClick(TNotifyEvent Value)
        {
            base.OnClick = Value;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick()
        {
            bool result = base.stored_OnClick();
            return result;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDblClick()
        {
            TNotifyEvent result = base.OnDblClick;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public void set_OnDblClick(TNotifyEvent Value)
        {
            base.OnDblClick = Value;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseDown()
        {
            TMouseEvent result = base.OnMouseDown;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseEnter()
        {
            TNotifyEvent result = base.OnMouseEnter;
            return result;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseEnter(TNotifyEvent Value)
        {
            base.OnMouseEnter = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public TNotifyEvent get_OnMouseExit()
        {
            TNotifyEvent result = base.OnMouseExit;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public void set_OnMouseExit(TNotifyEvent Value)
        {
            base.OnMouseExit = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public TMouseMoveEvent get_OnMouseMove()
        {
            TMouseMoveEvent result = base.OnMouseMove;
            return result;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseUp()
        {
            TMouseEvent result = base.OnMouseUp;
            return result;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }

        [SpecialName]
        public TAnchors get_Anchors()
        {
            TAnchors result = base.Anchors;
            return result;
        }

        [SpecialName]
        public void set_Anchors(TAnchors Value)
        {
            base.Anchors = Value;
        }

        public bool stored_Anchors()
        {
            bool result = base.stored_Anchors();
            return result;
        }

        [SpecialName]
        public TBiDiMode get_BiDiMode()
        {
            TBiDiMode result = base.BiDiMode;
            return result;
        }

        [SpecialName]
        public void set_BiDiMode(TBiDiMode Value)
        {
            base.BiDiMode = Value;
        }

        public bool stored_BiDiMode()
        {
            bool result = base.stored_BiDiMode();
            return result;
        }

        /// <summary>
        /// Docking events forward to the base control the same way as the mouse events.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDock()
        {
            TEndDragEvent result = base.OnEndDock;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDockEvent get_OnStartDock()
        {
            TStartDockEvent result = base.OnStartDock;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [SpecialName]
        public void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TContextPopupEvent get_OnContextPopup()
        {
            TContextPopupEvent result = base.OnContextPopup;
            return result;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseActivateEvent get_OnMouseActivate()
        {
            TMouseActivateEvent result = base.OnMouseActivate;
            return result;
        }

        [SpecialName]
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseActivate(TMouseActivateEvent Value)
        {
            base.OnMouseActivate = Value;
        }

        /// <summary>
        /// Forces the static initializer of the unit type that holds BntHashTable to run before
        /// this class is first used.
        /// </summary>
        static TLMDBaseGraphicButton()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBaseGraphicButton).TypeHandle);
        }

        /// <summary>
        /// Resizes the existing Glyph bitmap to the image list's cell size and fills it with a
        /// fixed colour. The selected image is then drawn on top at the origin.
        /// </summary>
        private static void AssignActionImage([In] TLMDBaseGraphicButton Self, TCustomImageList ImageList, int Index)
        {
            TBitmap glyph = Self.Glyph;
            ((TGraphic)glyph).Width = ImageList.Width;
            ((TGraphic)glyph).Height = ImageList.Height;
            glyph.Canvas.Brush.Color = (TColor)0xFF00FF;
            glyph.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, ((TGraphic)glyph).Width, ((TGraphic)glyph).Height));
            ImageList.Draw(glyph.Canvas, 0, 0, Index, true);
        }

        /// <summary>
        /// Splits the client rectangle when FUsed is set: with a ClientRect from 0 to 37 and a
        /// strip width of 12, bRect spans 25 to 37 and aRect shrinks to 0 to 25. Otherwise bRect
        /// keeps the value the caller passed in, which is why MouseDown calls this only in combo
        /// mode.
        /// </summary>
        private static void CalcComboRects([In] TLMDBaseGraphicButton Self, [In] ref ComboRects a)
        {
            a.aRect = Self.ClientRect;
            if (Self.FUsed)
            {
                a.bRect = Borland.Vcl.Types.Unit.Rect(a.aRect.Right - Self.FDropdownComboWidth, a.aRect.Top, a.aRect.Right, a.aRect.Bottom);
                a.aRect.Right = a.bRect.Left;
            }
        }

        /// <summary>
        /// Runs after Click only for glyph count ordinals above 2 or a hot glyph, and rereads the
        /// real cursor position. Inside the button, a pending bsUp is promoted to hover with
        /// FInternal set; outside, the pending state is applied. Disabled states and NoChange block
        /// both paths.
        /// </summary>
        private static void CheckStateAfterMouseUp([In] ref MouseUpInfo a, [In] TLMDBaseGraphicButton Self)
        {
            if ((uint)(int)Self.NumGlyphs > 2u || Self.IsHotState())
            {
                Windows.GetCursorPos(out a.CursorPos);
                a.TempRect = Self.GetScreenRect(Self.ClientRect);
                a.CursorPos.X -= a.TempRect.Left;
                a.CursorPos.Y -= a.TempRect.Top;
                if (Self.FAllowTransparency)
                {
                    a.InRect = Self.VerifyTransparency(a.CursorPos.X, a.CursorPos.Y);
                }
                else
                {
                    a.InRect = a.CursorPos.X >= 0 && a.CursorPos.X < Self.ClientWidth && a.CursorPos.Y >= 0 && a.CursorPos.Y <= Self.ClientHeight;
                }
                if (a.InRect && !a.NoChange && Self.FState != TLMDButtonState.bsDisabled && Self.FState != TLMDButtonState.bsPressedDisabled)
                {
                    Self.FInternal = 1;
                    if (a.NewState == TLMDButtonState.bsUp)
                    {
                        a.NewState = TLMDButtonState.bsMouseOver;
                    }
                    Self.StateChange(a.NewState, false);
                    Self.FInternal = 0;
                }
                if (!a.InRect && !a.NoChange && Self.FState != TLMDButtonState.bsDisabled && Self.FState != TLMDButtonState.bsPressedDisabled)
                {
                    Self.StateChange(a.NewState, false);
                }
            }
        }

        /// <summary>
        /// aRect is the button part and bRect the arrow strip, both in client coordinates.
        /// </summary>
        private struct ComboRects
        {
            public TRect aRect;

            public TRect bRect;
        }

        /// <summary>
        /// Working values of one MouseUp, passed by ref to CheckStateAfterMouseUp, which may
        /// overwrite InRect and NewState.
        /// </summary>
        private struct MouseUpInfo
        {
            public bool NoChange;

            public bool InRect;

            public TLMDButtonState NewState;

            public TPoint CursorPos;

            public TRect TempRect;
        }
    }
}
