/*
 * A numeric mask edit with an embedded spin button that steps its value up or down. The cached
 * FValue and the displayed Text are kept in step both ways: text edits and focus loss reparse Text
 * into Value, and Value's setter (SetDouble) clamps to MinValue/MaxValue unless the matching
 * Infinite flag is set, then rewrites Text through GetOutString. Spin button clicks, the arrow and
 * page keys and the mouse wheel all lead to Increment and Decrement. Those methods choose between
 * the given step and FractionStep by where the caret sits relative to the decimal separator.
 * EditType chooses the number type, which fixes the base MaskType; Loaded applies that mapping
 * again after streaming.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
namespace ZALNETOR.Vcl
{
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit")]
    public class TLMDCustomExtSpinEdit : TLMDCustomMaskEdit
    {
        /// <summary>
        /// Created and parented in the constructor and freed in Destroy; every spin-button property
        /// of this class reads or writes through it.
        /// </summary>
        internal TLMDSpinButton FSpinBtn;
        /// <summary>
        /// -1 means the button width follows the paint rectangle's height; see ModifyPaintRect.
        /// </summary>
        internal int FSpinBtnWidth;
        /// <summary>
        /// When true, SetDouble, Increment and Decrement skip the MaxValue bound.
        /// </summary>
        internal bool FInfiniteMax;
        /// <summary>
        /// When true, SetDouble, Increment and Decrement skip the MinValue bound.
        /// </summary>
        internal bool FInfiniteMin;
        /// <summary>
        /// When false, AllowedOperation refuses every insertion, so the value can change only by
        /// stepping.
        /// </summary>
        internal bool FEditorEnabled;
        internal TLMDNumberType FType;
        internal double FValue;
        /// <summary>
        /// Step applied instead of the caller's step when the caret sits after the decimal
        /// separator in float and currency types.
        /// </summary>
        internal double FFractionStep;
        internal double FLargeStep;
        internal double FStep;
        internal TNotifyEvent FOnUpClick;
        internal TNotifyEvent FOnDownClick;
        /// <summary>
        /// Only index 0 (SpinBtnWidth) is handled; any other index does nothing. A new width
        /// recomputes the rectangles before the change is raised, so the layout is current when
        /// listeners run.
        /// </summary>
        internal void SetInteger(int index, int aValue)
        {
            if (index == 0)
            {
                if (aValue != FSpinBtnWidth)
                {
                    FSpinBtnWidth = aValue;
                    SetupRects();
                    GetChange(null);
                }
            }
        }

        /// <summary>
        /// An unchanged type returns early; otherwise each number type maps one-to-one onto a
        /// MaskType. Text is not reformatted here.
        /// </summary>
        internal void SetType(TLMDNumberType aValue)
        {
            if (aValue != FType)
            {
                FType = aValue;
                switch (FType)
                {
                    case TLMDNumberType.ntInteger:
                        MaskType = TLMDMaskType.meInteger;
                        break;
                    case TLMDNumberType.ntFloat:
                        MaskType = TLMDMaskType.meFloat;
                        break;
                    case TLMDNumberType.ntFloatFixed:
                        MaskType = TLMDMaskType.meFloatFixed;
                        break;
                    case TLMDNumberType.ntFloatNumber:
                        MaskType = TLMDMaskType.meFloatNumber;
                        break;
                    case TLMDNumberType.ntCurrency:
                        MaskType = TLMDMaskType.meCurrency;
                        break;
                }
            }
        }

        /// <summary>
        /// Only index 2 (Value) is handled. A value equal to FValue returns before clamping, so
        /// Text is not rewritten. Example with Min 0 and Max 100: setting 150 stores 100 and Text
        /// becomes GetOutString(100).
        /// </summary>
        internal void SetDouble(int index, double aValue)
        {
            if (index == 2)
            {
                if (aValue != FValue)
                {
                    FValue = aValue;
                    if (!InfiniteMax)
                        if (FValue > MaxValue) FValue = MaxValue;
                    if (!InfiniteMin)
                        if (FValue < MinValue) FValue = MinValue;
                    // Writing Text from GetOutString means the display always carries the type's
                    // format plus Suffix.
                    Text = GetOutString(FValue);
                }
            }
        }

        /// <summary>
        /// Index 0 sets the button's Color and index 1 its HotColor; other indexes are ignored.
        /// </summary>
        internal void SetColor(int Index, [In()] TColor Value)
        {
            switch (Index)
            {
                case 0:
                    FSpinBtn.Color = Value;
                    break;
                case 1:
                    FSpinBtn.HotColor = Value;
                    break;
            }
        }

        internal void SetDiag([In()] bool Value)
        {
            FSpinBtn.OldStyle = Value;
        }

        internal void SetInterval([In()] ushort Value)
        {
            FSpinBtn.Interval = Value;
        }

        /// <summary>
        /// Mirrors SetColor; an unhandled index returns the fixed constant in the default branch.
        /// </summary>
        internal TColor GetColor(int Index)
        {
            TColor result = default;
            switch (Index)
            {
                case 0:
                    result = FSpinBtn.Color;
                    break;
                case 1:
                    result = FSpinBtn.HotColor;
                    break;
                default:
                    result = (TColor)536870911;
                    break;
            }

            return result;
        }

        internal ushort GetInterval()
        {
            ushort result = 0;
            result = FSpinBtn.Interval;
            return result;
        }

        internal bool GetDiag()
        {
            bool result = false;
            result = FSpinBtn.OldStyle;
            return result;
        }

        /// <summary>
        /// True when Step differs from its constructor default of 1; stored_Step uses this to
        /// decide whether the value is streamed.
        /// </summary>
        internal bool IsNoDefault()
        {
            bool result = false;
            result = FStep != 1.0;
            return result;
        }

        /// <summary>
        /// Compares with the 0.1 default set in the constructor; used by stored_FractionStep.
        /// </summary>
        internal bool IsNoFractionDefault()
        {
            bool result = false;
            result = FFractionStep != 0.1;
            return result;
        }

        /// <summary>
        /// Compares with the 10 default set in the constructor; used by stored_LargeStep.
        /// </summary>
        internal bool IsNoLargeDefault()
        {
            bool result = false;
            result = FLargeStep != 10.0;
            return result;
        }

        /// <summary>
        /// Runs after the base handler so the spin button's Enabled state follows the edit's.
        /// </summary>
        [MessageMethod(45068)]
        public virtual void CMEnabledChanged(ref TMessage Message)
        {
            base.CMEnabledChanged(ref Message);
            FSpinBtn.Enabled = Enabled;
        }

        /// <summary>
        /// On focus loss, the typed text is parsed into Value so clamping applies. For currency,
        /// Text is also rewritten when the helper call on the formatted FValue and FText returns
        /// nonzero, because SetDouble skips rewriting when the parsed value equals FValue.
        /// </summary>
        [MessageMethod(8)]
        public virtual void WMKILLFOCUS(ref TWMKillFocus Message)
        {
            base.WMKILLFOCUS(ref Message);
            switch (FType)
            {
                case TLMDNumberType.ntInteger:
                    Value = AsInteger();
                    break;
                case TLMDNumberType.ntFloat:
                    Value = AsFloat();
                    break;
                case TLMDNumberType.ntFloatFixed:
                    Value = AsFloat();
                    break;
                case TLMDNumberType.ntFloatNumber:
                    Value = AsFloat();
                    break;
                case TLMDNumberType.ntCurrency:
                    Value = AsCurrency();
                    if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(GetOutString(FValue), FText) != 0)
                        Text = GetOutString(FValue);
                    break;
            }
        }

        /// <summary>
        /// Applies the same type-to-MaskType mapping as SetType once the streamed properties are
        /// in. For integers, MinValue is also replaced by the helper's result on it.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            switch (FType)
            {
                case TLMDNumberType.ntInteger:
                    MaskType = TLMDMaskType.meInteger;
                    MinValue = (double)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(MinValue);
                    break;
                case TLMDNumberType.ntFloat:
                    MaskType = TLMDMaskType.meFloat;
                    break;
                case TLMDNumberType.ntFloatFixed:
                    MaskType = TLMDMaskType.meFloatFixed;
                    break;
                case TLMDNumberType.ntFloatNumber:
                    MaskType = TLMDMaskType.meFloatNumber;
                    break;
                case TLMDNumberType.ntCurrency:
                    MaskType = TLMDMaskType.meCurrency;
                    break;
            }
        }

        /// <summary>
        /// Wired to the button's top and left clicks. Focusing first puts the caret in the edit,
        /// and Increment reads it to choose the step. OnSpinBtnUpClick fires after the value has
        /// changed.
        /// </summary>
        protected internal virtual void DoInc(object Sender)
        {
            if (Showing)
            {
                this.SetFocus();
            }

            Increment(FStep);
            if (FOnUpClick != null)
                FOnUpClick(this);
        }

        /// <summary>
        /// Wired to the bottom and right clicks; mirrors DoInc with Decrement and
        /// OnSpinBtnDownClick.
        /// </summary>
        protected internal virtual void DoDec(object Sender)
        {
            if (Showing)
            {
                this.SetFocus();
            }

            Decrement(FStep);
            if (FOnDownClick != null)
                FOnDownClick(this);
        }

        /// <summary>
        /// Does nothing when ReadOnly. SelStart is saved so the caret can be put back after
        /// SetValue replaces the text.
        /// </summary>
        protected internal void Increment(double by)
        {
            if (!ReadOnly)
            {
                int p = SelStart;
                switch (FType)
                {
                    case TLMDNumberType.ntInteger:
                        // The step is rounded to long with checked arithmetic, so an out-of-range
                        // step throws. The sum must be strictly below the bound, or the bound is
                        // set. Example: Max 100, value 95, step 10 gives 105, which is not below
                        // 100, so SetValue(100).
                        if (InfiniteMax || (AsInteger() + checked((long)System.Math.Round(by))) < Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(MaxValue)) SetValue((double)(AsInteger() + checked((long)System.Math.Round(by))));
                        else SetValue((double)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(MaxValue));
                        break;
                    case TLMDNumberType.ntFloat:
                    case TLMDNumberType.ntFloatFixed:
                    case TLMDNumberType.ntFloatNumber:
                        // A value below MinValue is first raised to MinValue, so stepping up from
                        // outside the range starts at the minimum.
                        if (!InfiniteMin)
                            if (AsFloat() < MinValue) SetValue(MinValue);
                        // Pos returns 0 when there is no separator. Example: with "12.5" Pos gives
                        // 3; CurrentChar 2 adds the step, while CurrentChar 4 adds FractionStep,
                        // giving 12.6.
                        if ((Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText) == 0) || (CurrentChar <= Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText)))
                        {
                            if (InfiniteMax || (AsFloat() + by) < MaxValue) SetValue(AsFloat() + by);
                            else SetValue(MaxValue);
                        }
                        else
                        {
                            if (InfiniteMax || (AsFloat() + FFractionStep) < MaxValue) SetValue(AsFloat() + FFractionStep);
                            else SetValue(MaxValue);
                        }

                        break;
                    case TLMDNumberType.ntCurrency:
                        // Same caret rule as the float types, but without raising the value to
                        // MinValue first.
                        if ((Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText) == 0) || (CurrentChar <= Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText)))
                        {
                            if (InfiniteMax || (AsCurrency() + by) < MaxValue) SetValue(AsCurrency() + by);
                            else SetValue(MaxValue);
                        }
                        else
                        {
                            if (InfiniteMax || (AsCurrency() + FFractionStep) < MaxValue) SetValue(AsCurrency() + FFractionStep);
                            else SetValue(MaxValue);
                        }

                        break;
                }

                // Puts the caret back only if the saved position still fits within the new text
                // length plus one.
                if (((Text ?? "").Length + 1) >= p) CurrentChar = p;
            }
        }

        /// <summary>
        /// Mirrors Increment downward, with MinValue as the bound and a pre-clamp to MaxValue for
        /// float types.
        /// </summary>
        protected internal void Decrement(double by)
        {
            if (!ReadOnly)
            {
                int p = SelStart;
                switch (FType)
                {
                    case TLMDNumberType.ntInteger:
                        // The comparison uses the unrounded step, but the subtraction uses the
                        // rounded one. Example with Min 0: value 3 and step 1 gives 2 > 0, so 2 is
                        // set; value 1 gives 0, which is not above 0, so the minimum is set.
                        if (InfiniteMin || (AsInteger() - by) > (double)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(MinValue)) SetValue((double)(AsInteger() - checked((long)System.Math.Round(by))));
                        else SetValue((double)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(MinValue));
                        break;
                    case TLMDNumberType.ntCurrency:
                        if ((Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText) == 0) || (CurrentChar <= Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText)))
                        {
                            if (InfiniteMin || (AsCurrency() - by) > MinValue) SetValue(AsCurrency() - by);
                            else SetValue(MinValue);
                        }
                        else
                        {
                            if (InfiniteMin || (AsCurrency() - FFractionStep) > MinValue) SetValue(AsCurrency() - FFractionStep);
                            else SetValue(MinValue);
                        }

                        break;
                    case TLMDNumberType.ntFloat:
                    case TLMDNumberType.ntFloatFixed:
                    case TLMDNumberType.ntFloatNumber:
                        // A value above MaxValue is first lowered to it before stepping down.
                        if (!InfiniteMax)
                            if (AsFloat() > MaxValue) SetValue(MaxValue);
                        if ((Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText) == 0) || (CurrentChar <= Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText)))
                        {
                            if (InfiniteMin || (AsFloat() - by) > MinValue) SetValue(AsFloat() - by);
                            else SetValue(MinValue);
                        }
                        else
                        {
                            if (InfiniteMin || (AsFloat() - FFractionStep) > MinValue) SetValue(AsFloat() - FFractionStep);
                            else SetValue(MinValue);
                        }

                        break;
                }

                if (((Text ?? "").Length + 1) >= p) CurrentChar = p;
            }
        }

        /// <summary>
        /// The arrow keys step by Step and the page keys by LargeStep, whatever the Shift state.
        /// Only other keys reach the base handler.
        /// </summary>
        protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
        {
            switch (KeyCode)
            {
                case 38: // VK_UP
                    Increment(FStep);
                    break;
                case 40: // VK_DOWN
                    Decrement(FStep);
                    break;
                case 33: // VK_PRIOR
                    Increment(FLargeStep);
                    break;
                case 34: // VK_NEXT
                    Decrement(FLargeStep);
                    break;
                default:
                    base.GetCommandKey(ref KeyCode, Shift);
                    break;
            }
        }

        /// <summary>
        /// Every text change reparses into Value, and so is clamped, before the base class is told.
        /// Currency text is reformatted here for the same reason as in WMKILLFOCUS.
        /// </summary>
        protected internal override void ChangedText(int At)
        {
            switch (FType)
            {
                case TLMDNumberType.ntInteger:
                    Value = AsInteger();
                    break;
                case TLMDNumberType.ntFloat:
                    Value = AsFloat();
                    break;
                case TLMDNumberType.ntFloatFixed:
                    Value = AsFloat();
                    break;
                case TLMDNumberType.ntFloatNumber:
                    Value = AsFloat();
                    break;
                case TLMDNumberType.ntCurrency:
                    Value = AsCurrency();
                    if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(GetOutString(Value), FText) != 0)
                        Text = GetOutString(Value);

                    break;
            }

            base.ChangedText(At);
        }

        protected internal override void GetChange(object Sender)
        {
            base.GetChange(Sender);
        }

        /// <summary>
        /// Both the base rules and EditorEnabled must allow an insertion.
        /// </summary>
        protected internal override bool AllowedOperation(string textToInsert)
        {
            return (base.AllowedOperation(textToInsert)) && (FEditorEnabled);
        }

        /// <summary>
        /// Integers go through the helper and are written in NumberBase. Currency uses FloatToStrF
        /// with 15 digits and the global CurrencyDecimals, ignoring NumberBase and Decimals. Float
        /// types use their general, number or fixed format with NumberBase and Decimals. Suffix is
        /// appended in every case.
        /// </summary>
        protected internal string GetOutString(double aValue)
        {
            string result = default;
            switch (FType)
            {
                case TLMDNumberType.ntInteger:
                    result = ZALNETOR.Vcl.Units.ZALNETORCustomMaskEdit.ZALNETORGetBaseString((byte)NumberBase, (int)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(aValue));
                    break;
                case TLMDNumberType.ntCurrency:
                    result = Borland.Vcl.SysUtils.Unit.FloatToStrF(aValue, Borland.Vcl.SysUtils.TFloatFormat.ffCurrency, 15, (int)Borland.Vcl.SysUtils.Unit.CurrencyDecimals);
                    break;
                case TLMDNumberType.ntFloat:
                    result = ZALNETOR.Vcl.Units.ZALNETORCustomMaskEdit.ZALNETORFloatToStrF(aValue, TFloatFormat.ffGeneral, (byte)NumberBase, Decimals, 1);
                    break;
                case TLMDNumberType.ntFloatNumber:
                    result = ZALNETOR.Vcl.Units.ZALNETORCustomMaskEdit.ZALNETORFloatToStrF(aValue, TFloatFormat.ffNumber, (byte)NumberBase, Decimals, 1);
                    break;
                case TLMDNumberType.ntFloatFixed:
                    result = ZALNETOR.Vcl.Units.ZALNETORCustomMaskEdit.ZALNETORFloatToStrF(aValue, TFloatFormat.ffFixed, (byte)NumberBase, Decimals, 1);
                    break;
            }

            result = result + Suffix;
            return result;
        }

        /// <summary>
        /// A move over the edit area tells the spin button the pointer has left it.
        /// </summary>
        protected internal override void MouseMove(TShiftState Shift, int X, int Y)
        {
            base.MouseMove(Shift, X, Y);
            FSpinBtn.MouseLeave();
        }

        protected internal override void MouseExit()
        {
            base.MouseExit();
            FSpinBtn.MouseLeave();
        }

        /// <summary>
        /// The theme setting is passed to the spin button before the base reacts to the change.
        /// </summary>
        protected internal override void DoThemeChanged()
        {
            FSpinBtn.CtlXP = CtlXP;
            base.DoThemeChanged();
        }

        /// <summary>
        /// The base result is ignored and true is always returned. Wheel down steps by Step, even
        /// when ReadOnly makes Decrement do nothing.
        /// </summary>
        protected internal override bool DoMouseWheelDown(TShiftState Shift, TPoint MousePos)
        {
            base.DoMouseWheelDown(Shift, MousePos);
            Decrement(FStep);
            return true;
        }

        protected internal override bool DoMouseWheelUp(TShiftState Shift, TPoint MousePos)
        {
            base.DoMouseWheelUp(Shift, MousePos);
            Increment(FStep);
            return true;
        }

        /// <summary>
        /// Cuts a strip for the button from the right of the paint rectangle. Example: Top 2,
        /// Bottom 20, width -1 gives 18; Right 100 becomes 82, and the button is placed at 83 with
        /// width and height 18.
        /// </summary>
        protected internal override void ModifyPaintRect()
        {
            base.ModifyPaintRect();
            int aWidth = FSpinBtnWidth;
            if (aWidth == (-1))
                aWidth = FPaintRect.Bottom - FPaintRect.Top;
            FPaintRect.Right = FPaintRect.Right - (int)aWidth;
            FSpinBtn.SetBounds(FPaintRect.Right + 1, FPaintRect.Top, aWidth, FPaintRect.Bottom - FPaintRect.Top);
        }

        #region ZALNETORCustomExtSpinEdit Properties

        protected internal TLMDNumberType EditType
        {
            get
            {
                TLMDNumberType result = FType;
                return result;
            }

            set
            {
                SetType(value);
            }
        }

        /// <summary>
        /// Every write goes through SetDouble, so clamping and reformatting always apply.
        /// </summary>
        protected internal double Value
        {
            get
            {
                double result = FValue;
                return result;
            }

            set
            {
                SetDouble(2, value);
            }
        }

        /// <summary>
        /// Changing the flag does not re-clamp the current value; that happens on the next set or
        /// step.
        /// </summary>
        protected internal bool InfiniteMax
        {
            get
            {
                bool result = FInfiniteMax;
                return result;
            }

            set
            {
                FInfiniteMax = value;
            }
        }

        protected internal bool InfiniteMin
        {
            get
            {
                bool result = FInfiniteMin;
                return result;
            }

            set
            {
                FInfiniteMin = value;
            }
        }

        protected internal double LargeStep
        {
            [System.Runtime.CompilerServices.SpecialName]
            get
            {
                double result = FLargeStep;
                return result;
            }

            [System.Runtime.CompilerServices.SpecialName]
            set
            {
                FLargeStep = value;
            }
        }

        protected internal bool stored_LargeStep()
        {
            bool result = IsNoLargeDefault();
            return result;
        }

        protected internal double FractionStep
        {
            [System.Runtime.CompilerServices.SpecialName]
            get
            {
                double result = FFractionStep;
                return result;
            }

            [System.Runtime.CompilerServices.SpecialName]
            set
            {
                FFractionStep = value;
            }
        }

        protected internal bool stored_FractionStep()
        {
            bool result = IsNoFractionDefault();
            return result;
        }
        #endregion

        /// <summary>
        /// Top and left clicks are wired to DoInc and bottom and right to DoDec, so either button
        /// orientation steps correctly. The defaults are integer type, range 0 to 100 and steps 1,
        /// 10 and 0.1. Fields are assigned directly to skip the setters. The initial SetValue runs
        /// between BeginUpdate and EndUpdate, and the finally block runs EndUpdate even if it
        /// throws.
        /// </summary>
        public TLMDCustomExtSpinEdit(System.ComponentModel.Component aOwner) : base(aOwner)
        {
            FSpinBtn = new TLMDSpinButton(this);
            FSpinBtn.CtlXP = CtlXP;
            FSpinBtn.Parent = this;
            FSpinBtn.Color = (TColor)(-16777201);
            FSpinBtnWidth = -1;
            FSpinBtn.SpinButtons = TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown;
            FSpinBtn.ExtStyle = TLMDExtSpinBtnStyle.seSpinEdit;
            FSpinBtn.set_OnTopClick(new TNotifyEvent(DoInc));
            FSpinBtn.set_OnBottomClick(new TNotifyEvent(DoDec));
            FSpinBtn.set_OnLeftClick(new TNotifyEvent(DoInc));
            FSpinBtn.set_OnRightClick(new TNotifyEvent(DoDec));
            FSpinBtn.Cursor = (TCursor)(-2);
            FType = TLMDNumberType.ntInteger;
            FMaskType = TLMDMaskType.meInteger;
            FStep = 1.0;
            FLargeStep = 10.0;
            FFractionStep = 0.1;
            FInfiniteMin = false;
            FInfiniteMax = false;
            MinValue = 0.0;
            MaxValue = 100.0;
            FValue = 0.0;
            FEditorEnabled = true;
            BeginUpdate();
            try
            {
                SetValue(0.0);
            }
            finally
            {
                EndUpdate(false);
            }
        }

        /// <summary>
        /// Disposed_ makes a repeat call a no-op. FreeAndNil takes an object reference, so the
        /// button goes through a temporary that is cast back into the field. The button is freed
        /// before the base.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                if (FSpinBtn != null)
                {
                    object FSpinBtn_ = FSpinBtn;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref FSpinBtn_);
                    FSpinBtn = FSpinBtn_ as TLMDSpinButton;
                }

                base.Destroy();
                Disposed_ = true;
            }
        }

        #region ZALNETORCustomExtSpinEdit Published properties

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool AutoSize
        {
            get
            {
                bool result = base.AutoSize;
                return result;
            }

            set
            {
                base.AutoSize = value;
            }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public new TAlignment Alignment
        {
            get
            {
                TAlignment result = base.Alignment;
                return result;
            }

            set
            {
                base.Alignment = value;
            }
        }

        [Browsable(true)]
        public new TLMDSpecialButtons CustomButtons
        {
            get
            {
                TLMDSpecialButtons result = base.CustomButtons;
                return result;
            }

            set
            {
                base.CustomButtons = value;
            }
        }

        [DefaultValue((short)9)]
        [Browsable(true)]
        public new TLMDUserButtonStyle CustomButtonsStyle
        {
            get
            {
                TLMDUserButtonStyle result = base.CustomButtonsStyle;
                return result;
            }

            set
            {
                base.CustomButtonsStyle = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(16)]
        public new int CustomButtonWidth
        {
            get
            {
                int result = base.CustomButtonWidth;
                return result;
            }

            set
            {
                base.CustomButtonWidth = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool CustomButtonParentCtlXP
        {
            get
            {
                bool result = base.CustomButtonParentCtlXP;
                return result;
            }

            [param: In()]
            set
            {
                base.CustomButtonParentCtlXP = value;
            }
        }

        /// <summary>
        /// Reads and writes the spin button's Interval.
        /// </summary>
        [DefaultValue((short)100)]
        [Browsable(true)]
        public ushort Interval
        {
            get
            {
                ushort result = GetInterval();
                return result;
            }

            [param: In()]
            set
            {
                SetInterval(value);
            }
        }

        /// <summary>
        /// -1 sizes the button from the paint rectangle's height; SetInteger re-lays out on change.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(-1)]
        public int SpinBtnWidth
        {
            get
            {
                int result = FSpinBtnWidth;
                return result;
            }

            set
            {
                SetInteger(0, value);
            }
        }

        [DefaultValue(-16777201)]
        [Browsable(true)]
        public TColor SpinBtnColor
        {
            get
            {
                TColor result = GetColor(0);
                return result;
            }

            [param: In()]
            set
            {
                SetColor(0, value);
            }
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public bool SpinBtnDiag
        {
            get
            {
                bool result = GetDiag();
                return result;
            }

            [param: In()]
            set
            {
                SetDiag(value);
            }
        }

        [Browsable(true)]
        [DefaultValue(8421376)]
        public TColor SpinBtnHotColor
        {
            get
            {
                TColor result = GetColor(1);
                return result;
            }

            [param: In()]
            set
            {
                SetColor(1, value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public double Step
        {
            get
            {
                double result = FStep;
                return result;
            }

            [System.Runtime.CompilerServices.SpecialName]
            set
            {
                FStep = value;
            }
        }

        /// <summary>
        /// Lets Step be streamed only when it differs from 1.
        /// </summary>
        public bool stored_Step()
        {
            bool result = IsNoDefault();
            return result;
        }

        /// <summary>
        /// Controls typing only; stepping still works when false.
        /// </summary>
        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool EditorEnabled
        {
            get
            {
                bool result = FEditorEnabled;
                return result;
            }

            set
            {
                FEditorEnabled = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool ReadOnly
        {
            get
            {
                bool result = base.ReadOnly;
                return result;
            }

            set
            {
                base.ReadOnly = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnSpinBtnUpClick()
        {
            TNotifyEvent result = FOnUpClick;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSpinBtnUpClick(TNotifyEvent Value)
        {
            FOnUpClick = Value;
        }

        /// <summary>
        /// Only one handler is kept. Adding replaces the current one, and removing clears it only
        /// when the given delegate is the stored one.
        /// </summary>
        public event TNotifyEvent OnSpinBtnUpClick
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnSpinBtnUpClick(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (FOnUpClick == value)
                    set_OnSpinBtnUpClick(null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnSpinBtnDownClick()
        {
            TNotifyEvent result = FOnDownClick;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSpinBtnDownClick(TNotifyEvent Value)
        {
            FOnDownClick = Value;
        }

        /// <summary>
        /// Same single-handler rules as OnSpinBtnUpClick, for the bottom and right clicks.
        /// </summary>
        public event TNotifyEvent OnSpinBtnDownClick
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnSpinBtnDownClick(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (FOnDownClick == value)
                    set_OnSpinBtnDownClick(null);
            }
        }
        #endregion

        /// <summary>
        /// Forces the named unit type's class constructor to run before this class is used.
        /// </summary>
        static TLMDCustomExtSpinEdit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomExtSpinEdit).TypeHandle);
        }
    }
}
