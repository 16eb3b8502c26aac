/*
 * A graphic label control built on the base graphic control. It keeps alignment, option, multiline
 * and accelerator settings, and routes their changes through GetChange, so CorrectBounds runs
 * before InvalidateControl. The Twinkle flag owns a TLMDTimer whose ticks flip FTwinkleFlag and
 * switch the interval between the visible and invisible times. A focus control is tracked through
 * FreeNotification and Notification, and it gets focus when the caption's accelerator key is
 * pressed. Font changes pass through CheckAntiAliasedState, which rebuilds the font handle to
 * match the FontSmoothing setting, and GetOptionsFlag folds the option set into a flag word using
 * OptionFlagTable.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Menus;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.intfZALNETORBackGround;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORVldBase;
using static Borland.Vcl.SysUtils.Unit;
using static Borland.Vcl.Windows.Unit;
using static Borland.Vcl.Forms.Unit;
using static ZALNETOR.Vcl.ZALNETORSysIn.Unit;

namespace ZALNETOR.Vcl.ZALNETORBaseLabel
{
    public partial class TLMDBaseLabel : TLMDBaseGraphicControl, ILMDValidatingMsgControl
    {
        /// <summary>
        /// When true, CMDialogChar may move focus to FControl on the caption's accelerator key;
        /// toggling it repaints without recomputing bounds.
        /// </summary>
        internal bool FAccelChar;
        internal bool FDBControl;
        internal bool FTwinkle;
        internal bool FMultiLine;
        internal TLMDAlignment FAlignment;
        internal TLMDLabelOptions FOptions;
        /// <summary>
        /// Drives blinking; it is non-null only while Twinkle is on outside design time, and any
        /// existing timer is freed before a new one is made, so a label holds at most one.
        /// </summary>
        internal TLMDTimer FTwinkleTimerId;
        /// <summary>
        /// Length of the on phase, cast to UInt16 when handed to the timer; defaults to 700, like
        /// the off phase.
        /// </summary>
        internal int FTwinkleVisible;
        internal int FTwinkleInVisible;
        internal TColor FTwinkleColor;
        internal bool FAntialiased = false;
        /// <summary>
        /// Read only when the timer is created in SetBool, so a change takes effect the next time
        /// Twinkle is switched on.
        /// </summary>
        internal bool FUseGlobalTimer = false;
        /// <summary>
        /// Focus target for the accelerator key; Notification clears it when that component is
        /// removed.
        /// </summary>
        protected internal TWinControl FControl = null;
        protected internal bool FAutoSize = false;
        /// <summary>
        /// Current blink phase, true being the on phase; it starts true and is forced back to true
        /// whenever Twinkle is switched off.
        /// </summary>
        protected internal bool FTwinkleFlag = false;
        /// <summary>
        /// While true, CMFontChanged skips FontChange, so ParentFont, the canvas font and bounds
        /// are left alone for that font change.
        /// </summary>
        protected internal bool FCChange = false;

        // methods

        internal void SetAlignment(TLMDAlignment aValue)
        {
            // Only a real change calls GetChange, which in this class recomputes bounds before
            // repainting.
            if (aValue != FAlignment)
            {
                this.FAlignment = aValue;
                this.GetChange(null);
            }
        }

        internal void SetOptions(TLMDLabelOptions aValue)
        {
            if (aValue != FOptions)
            {
                this.FOptions = aValue;
                this.GetChange(null);
            }
        }

        /// <summary>
        /// Only stores the blink times; nothing is repainted, and a running timer picks up the new
        /// value at its next phase switch in OnTwinkleTimer.
        /// </summary>
        internal void SetInteger(int index, int aValue)
        {
            switch (index)
            {
                case 0:
                    // [TwinkleVisible]
                    if (aValue == FTwinkleVisible)
                        return;
                    this.FTwinkleVisible = aValue;
                    break;
                case 1:
                    // [TwinkleInVisible]
                    if (aValue == FTwinkleInVisible)
                        return;
                    this.FTwinkleInVisible = aValue;
                    break;
            }
        }

        /// <summary>
        /// Each case returns early when the value is unchanged, so a repeated assignment runs none
        /// of the side effects.
        /// </summary>
        internal void SetBool(int index, bool aValue)
        {
            switch (index)
            {
                case 0:
                    // [AutoSize]
                    if (aValue == FAutoSize)
                        return;
                    this.FAutoSize = aValue;
                    // AutoSize only recomputes bounds; no repaint is forced here.
                    this.CorrectBounds();
                    break;
                case 1:
                    // [MultiLine]
                    if (aValue == FMultiLine)
                        return;
                    this.FMultiLine = aValue;
                    this.GetChange(null);
                    break;
                case 2:
                    // [AccelChar]
                    if (aValue == FAccelChar)
                        return;
                    this.FAccelChar = aValue;
                    // Only a repaint is requested; bounds are not recomputed for this setting.
                    this.InvalidateControl();
                    break;
                case 3:
                    // [Twinkle]
                    if (aValue == FTwinkle)
                        return;
                    this.FTwinkle = aValue;
                    // The timer is created only outside design time; at design time switching
                    // Twinkle on takes the else branch, which frees any timer and resets the phase
                    // to on.
                    if (FTwinkle == true && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
                    {
                        if (this.FTwinkleTimerId != null)
                        {
                            // FreeAndNil needs a ref object variable, so the timer passes through
                            // a local and is read back as null.
                            object timer;
                            timer = FTwinkleTimerId;
                            FreeAndNil(ref timer);
                            FTwinkleTimerId = timer as ZALNETOR.Vcl.ZALNETORClass.TLMDTimer;
                        }
                        // The first phase runs for TwinkleVisible, which matches FTwinkleFlag,
                        // since this class sets that flag to true at construction and on every
                        // switch-off.
                        FTwinkleTimerId = new TLMDTimer((UInt16)(FTwinkleVisible), OnTwinkleTimer, this.Enabled, FUseGlobalTimer);
                    }
                    else
                    {
                        object timer;
                        timer = FTwinkleTimerId;
                        FreeAndNil(ref timer);
                        FTwinkleTimerId = timer as ZALNETOR.Vcl.ZALNETORClass.TLMDTimer;
                        // Switching off resets the phase to on and repaints, so a label stopped
                        // mid-blink does not keep the off phase.
                        FTwinkleFlag = true;
                        this.InvalidateControl();
                    }
                    break;
            }
        }

        internal void SetControl(TWinControl aValue)
        {
            // FreeNotification makes Notification run when this control is removed, so FControl is
            // cleared rather than left pointing at a freed control.
            this.FControl = aValue;
            if (aValue != null)
                aValue.FreeNotification(this);
        }

        internal void SetAntialised([In]bool Value)
        {
            // The font handle is rebuilt only when the setting actually changes.
            if (Value != FAntialiased)
            {
                FAntialiased = Value;
                CheckAntiAliasedState();
            }
        }

        // OMV

        [MessageMethod(45360)]
        public virtual void CMHintShow(ref TCMHintInfo Message)
        {
            // The base handler runs first; the label text replaces the hint string only when the
            // control has no Hint of its own, loShowLabelHint is set and the hint is for this
            // label.
            base.CMHintShow(ref Message);
            if (string.IsNullOrEmpty(base.Hint) && (FOptions & TLMDLabelOptions.loShowLabelHint) != 0)
            {
                THintInfo t = Message.HintInfo;
                if (object.Equals(t.HintControl, this))
                    t.HintStr = GetLabelText();
            }
        }

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]
        public virtual void CMDialogChar(ref TWMKey Message)
        {
            // Every condition must hold: accelerators on, a focus control set, the label enabled,
            // the key matching the caption's accelerator and the target able to take focus. Result
            // 1 marks the key handled; otherwise Result is left unchanged.
            if (FAccelChar && this.FControl != null && this.Enabled && IsAccel(Message.CharCode, this.Caption) && this.FControl.CanFocus())
            {
                this.FControl.SetFocus();
                Message.Result = (System.IntPtr)1;
            }
        }

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref TMessage Message)
        {
            // The quality check runs before the base handler, and FCChange lets a caller suppress
            // the follow-up FontChange.
            CheckAntiAliasedState();
            base.CMFontChanged(ref Message);
            if (!this.FCChange)
                this.FontChange(this.Font);
        }

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
        public virtual void CMTextChanged(ref TMessage Message)
        {
            // New text can change the needed size, so bounds are corrected before the repaint.
            this.CorrectBounds();
            this.InvalidateControl();
        }

        /// <summary>
        /// Reads the font's LOGFONT and compares its quality field with 4, the value the code pairs
        /// with FAntialiased. On a mismatch it writes 4 or 0, installs a new handle and returns
        /// true. Example: FAntialiased true with lfQuality 0 gives lfQuality 4, a new handle and
        /// true; a second call then finds them matching and returns false.
        /// </summary>
        protected internal bool CheckAntiAliasedState()
        {
            bool b = false;
            tagLOGFONT lf;
            GetObject(this.Font.Handle, Marshal.SizeOf(typeof(tagLOGFONT)), out lf);
            if (FAntialiased != (lf.lfQuality == 4))
            {
                if (FAntialiased)
                    lf.lfQuality = 4;
                else
                    lf.lfQuality = 0;
                this.Font.Handle = CreateFontIndirect(ref lf);
                b = true;
            }
            return b;
        }

        /// <summary>
        /// Does nothing once the timer field is null. Example with TwinkleVisible 700 and
        /// TwinkleInVisible 300: the on phase lasts 700, a tick flips to off and sets 300, and the
        /// next tick flips back on with 700. The repaint happens only while the label is visible.
        /// </summary>
        protected internal void OnTwinkleTimer(object Sender)
        {
            if (this.FTwinkleTimerId != null)
            {
                // Each tick flips the phase and sets the length of the next phase: the visible
                // time after turning on, the invisible time after turning off.
                this.FTwinkleFlag = !this.FTwinkleFlag;
                if (this.FTwinkleFlag == true)
                    this.FTwinkleTimerId.Interval = (UInt16)(this.FTwinkleVisible);
                else
                    this.FTwinkleTimerId.Interval = (UInt16)(this.FTwinkleInVisible);
                if (this.Visible)
                    this.InvalidateControl();
            }
        }

        /// <summary>
        /// Replaces the base version, dropping its update-count and loading, reading and destroying
        /// checks: it recomputes bounds, then calls InvalidateControl, which still does nothing
        /// while an update is pending or the parent has no window handle. EndUpdate(true) lands
        /// here as well.
        /// </summary>
        protected internal override void GetChange(object Sender)
        {
            this.CorrectBounds();
            this.InvalidateControl();
        }

        /// <summary>
        /// True only for a transparent label with empty text; an opaque label never counts as empty
        /// here.
        /// </summary>
        protected internal override bool GetEmpty()
        {
            return Transparent && string.IsNullOrEmpty(GetLabelText());
        }

        /// <summary>
        /// Supplies the text for the hint and for the empty check; descendants can return something
        /// other than Caption.
        /// </summary>
        protected internal virtual string GetLabelText()
        {
            return this.Caption;
        }

        protected internal virtual bool GetStatusControl()
        {
            return false;
        }

        /// <summary>
        /// For each option it tests the bit at that option's ordinal in the option byte and ORs in
        /// the table entry at the same ordinal. Example: with only the ordinal 1 option set, First
        /// becomes OPTFLAGS[1], 32768; with no options set it stays 0.
        /// </summary>
        protected internal UInt16 GetOptionsFlag()
        {
            TLMDLabelOption loLoop;
            UInt16 First = 0;
            loLoop = TLMDLabelOption.loPathEllipsis;
            // Goes through the options from loPathEllipsis to loShowLabelHint and ORs together the
            // matching flags from OPTFLAGS.
            do
            {
                if (((byte)FOptions & (1 << (byte)loLoop)) != 0)
                    First |= OptionFlagTable.OPTFLAGS[(byte)(loLoop)];
                loLoop++;
            } while (loLoop <= TLMDLabelOption.loShowLabelHint);
            if (First != 0)
                First = (UInt16)(First | 65536);
            return First;
        }

        /// <summary>
        /// Skipped while loading. A change coming from the label's own Font clears ParentFont; the
        /// canvas font is copied only when not reading, and Loaded makes that copy afterwards.
        /// </summary>
        protected internal virtual void FontChange(object Sender)
        {
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
            {
                if (object.Equals(Sender, Font))
                    this.ParentFont = false;
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csReading) == 0)
                    this.Canvas.Font = this.Font;
                this.GetChange(null);
            }
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            // Streaming skips the canvas font copy in FontChange, so it is done here once loading
            // has finished, followed by a bounds update.
            this.Canvas.Font = this.Font;
            this.CorrectBounds();
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // Runs after the base handling, which also drops removed image lists.
            if (Operation == TOperation.opRemove && object.Equals(AComponent, FControl))
                FControl = null;
        }

        /// <summary>
        /// Defaults: autosize and accelerators on, no blinking, 700 for both phases, phase on and
        /// no timer.
        /// </summary>
        public TLMDBaseLabel(Component AOwner)
            : base(AOwner)
        {
            this.FAlignment = TLMDAlignment.agTopLeft;
            this.FAutoSize = true;
            this.FAccelChar = true;
            this.FMultiLine = false;
            this.FDBControl = false;
            this.FTwinkle = false;
            this.FTwinkleVisible = 700;
            this.FTwinkleInVisible = 700;
            this.FTwinkleFlag = true;
            this.FTwinkleColor = TColor.clNone;
            this.FTwinkleTimerId = null;
        }

        public override void Destroy()
        {
            if (!Disposed_)
            {
                // The timer is freed before the base destroy, so blinking stops before the label
                // is torn down; Disposed_ makes a second Destroy do nothing.
                if (this.FTwinkleTimerId != null)
                {
                    object timer;
                    timer = FTwinkleTimerId;
                    FreeAndNil(ref timer);
                    FTwinkleTimerId = timer as ZALNETOR.Vcl.ZALNETORClass.TLMDTimer;
                }
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>Class reference of TLMDBaseLabel, as its class methods take it.</summary>
        public class cr : Borland.Delphi.System.TClass
        {
            public cr()
            {
                FInstanceTypeHandle = typeof(TLMDBaseLabel).TypeHandle;
            }
        }

        /// <summary>
        /// Does not use Self; it returns LMDSIFontSmoothing's result directly.
        /// </summary>
        public static bool SystemFontSmoothingState(cr Self)
        {
            return LMDSIFontSmoothing();
        }

        [Browsable(false)]
        public bool FontSmoothing
        {
            get { return FAntialiased; }

            [param: In]
            set { SetAntialised(value); }
        }

        public TWinControl GetControl()
        {
            return this.FControl;
        }

        /// <summary>
        /// Empty here, yet it is called by AutoSize, text changes, Loaded and every GetChange, so a
        /// descendant that sizes the label overrides it.
        /// </summary>
        public virtual void CorrectBounds()
        {
        }

        [Browsable(false)]
        public TLMDAlignment Alignment
        {
            get { return FAlignment; }
            set { SetAlignment(value); }
        }

        [Browsable(false)]
        public bool AutoSize
        {
            get { return FAutoSize; }
            set { SetBool(0, value); }
        }

        /// <summary>
        /// The Caption, Color, Font and BiDiMode accessors below pass straight through to the base
        /// control.
        /// </summary>
        [return: TCaption]
        public string get_Caption()
        {
            return base.Caption;
        }

        public void set_Caption([In][TCaption]string Value)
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

        [Browsable(false)]
        public bool DBControl
        {
            get { return FDBControl; }
            set { this.FDBControl = value; }
        }

        [Browsable(false)]
        public bool StatusBarControl
        {
            // Read-only; reports GetStatusControl, which is false unless a descendant overrides
            // it.
            get { return this.GetStatusControl(); }
        }

        [Browsable(false)]
        public TWinControl FocusControl
        {
            get { return this.FControl; }
            set { SetControl(value); }
        }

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

        [Browsable(false)]
        public bool MultiLine
        {
            get { return FMultiLine; }
            set { SetBool(1, value); }
        }

        [Browsable(false)]
        public TLMDLabelOptions Options
        {
            get { return FOptions; }
            set { SetOptions(value); }
        }

        [Browsable(false)]
        public bool ShowAccelChar
        {
            get { return FAccelChar; }
            set { SetBool(2, value); }
        }

        [Browsable(false)]
        public bool Transparent
        {
            get { return base.Transparent; }
            // Goes through the base setter, which toggles csOpaque and sends CM_TRANSPARENTCHANGED
            // only when the value changes.
            set { base.Transparent = value; }
        }

        [Browsable(false)]
        public bool Twinkle
        {
            get { return FTwinkle; }
            set { SetBool(3, value); }
        }

        [Browsable(false)]
        public int TwinkleVisible
        {
            get { return FTwinkleVisible; }
            set { SetInteger(0, value); }
        }

        [Browsable(false)]
        public int TwinkleInVisible
        {
            get { return FTwinkleInVisible; }
            set { SetInteger(1, value); }
        }

        [Browsable(false)]
        public TColor TwinkleColor
        {
            get { return FTwinkleColor; }
            set { this.FTwinkleColor = value; }
        }

        [Browsable(false)]
        public bool UseGlobalTimer
        {
            get { return FUseGlobalTimer; }
            set { this.FUseGlobalTimer = value; }
        }

        /// <summary>
        /// The message is stored in Text and GetLastErrorMessage reads it back from there, so any
        /// later text change also changes what it returns.
        /// </summary>
        public void SetErrorMessage(string val, int errorLevel)
        {
            this.Text = val;
        }

        public string GetLastErrorMessage()
        {
            return this.Text;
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

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentBiDiMode
        {
            get { return base.ParentBiDiMode; }
            set { base.ParentBiDiMode = value; }
        }
    }

    [StructLayout(LayoutKind.Sequential, Pack = (Int32)(1), Size = (Int32)(1))]
    internal struct OptionFlagTable
    {
        /// <summary>
        /// GetOptionsFlag indexes this table by option ordinal, so it needs an entry for every
        /// ordinal from loPathEllipsis to loShowLabelHint.
        /// </summary>
        internal static UInt16[] OPTFLAGS = new UInt16[] { 16384, 32768, 8192, 0 };
    }
}
