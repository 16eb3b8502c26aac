/*
 * A numeric edit with a spin button. The text is parsed into a clamped double Value, and the spin
 * buttons, arrow and page keys and the mouse wheel step that value up or down. The number type
 * picks both the input mask and the output format. GetOutString turns Value into text, and the
 * base class's AsInteger, AsFloat or AsCurrency parsers turn text back into Value on text changes
 * and on focus loss. Increment and Decrement clamp against MinValue and MaxValue unless
 * InfiniteMax or InfiniteMin is set, and use FractionStep when the caret sits after the decimal
 * separator. The child spin button is created in the constructor, placed by ModifyPaintRect and
 * freed in Destroy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ZALNETOR;
using ZALNETOR.Vcl;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Graphics;
using Borland.Vcl.Buttons;
using Borland.Vcl.Types;
using Borland.Vcl.StdCtrls;
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit {
  /// <summary>
  /// <inheritdoc/>
  /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/*"/>
  /// </summary>
  /// <seealso cref="TLMDCustomMaskEdit" />
  public class TLMDCustomExtSpinEdit : ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDCustomMaskEdit {
    /// <summary>
    /// Windows virtual key codes for Page Up, Page Down, Up arrow and Down arrow, matched in
    /// GetCommandKey.
    /// </summary>
    internal const ushort VK_PRIOR = 33;
    internal const ushort VK_NEXT = 34;
    internal const ushort VK_UP = 38;
    internal const ushort VK_DOWN = 40;
    /// <summary>
    /// Child spin button created, parented and owned by this edit; colors, interval and diagonal
    /// style are read from and written to it directly, so it must exist whenever those properties
    /// are used.
    /// </summary>
    internal ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton FSpinBtn;
    /// <summary>
    /// Button width in pixels; the constructor default -1 makes ModifyPaintRect use the paint rect
    /// height, which gives a square button.
    /// </summary>
    internal int FSpinBtnWidth;
    /// <summary>
    /// When set, the upper bound is not enforced by SetDouble or Increment, and the MaxValue
    /// pre-clamp in Decrement's float path is skipped.
    /// </summary>
    internal bool FInfiniteMax;
    /// <summary>
    /// When set, the lower bound is not enforced by SetDouble or Decrement, and the MinValue
    /// pre-clamp in Increment's float path is skipped.
    /// </summary>
    internal bool FInfiniteMin;
    /// <summary>
    /// Only gates typing, through AllowedOperation; spinning with buttons, keys or wheel still
    /// changes the value.
    /// </summary>
    internal bool FEditorEnabled;
    /// <summary>
    /// Number type that selects the mask, the parser used on text changes and the output format in
    /// GetOutString.
    /// </summary>
    internal ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType FType;
    /// <summary>
    /// Current numeric value, kept within MinValue..MaxValue by SetDouble unless the infinite flags
    /// allow otherwise.
    /// </summary>
    internal double FValue;
    /// <summary>
    /// Step used instead of the requested step when the caret is right of the decimal separator;
    /// the default is 0.1.
    /// </summary>
    internal double FFractionStep;
    /// <summary>
    /// Step for Page Up and Page Down; the default is 10.
    /// </summary>
    internal double FLargeStep;
    /// <summary>
    /// Step for buttons, arrow keys and wheel; the default is 1.
    /// </summary>
    internal double FStep;
    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Event[@name=&quot;TLMDCustomExtSpinEdit.OnSpinBtnUpClick&quot;]/*"/>
    /// </summary>
    /// <remarks>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Event[@name=&quot;TLMDCustomExtSpinEdit.OnSpinBtnUpClick&quot;]/*"/>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/OnSpinBtnUpClick/*"/>
    /// </remarks>
    /// <seealso cref="TLMDCustomExtSpinEdit" />
    /// <seealso cref="OnSpinBtnUpClick" />
    /// <value>
    /// <con>|</con>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Event[@name=&quot;TLMDCustomExtSpinEdit.OnSpinBtnUpClick&quot;]/Description/*"/>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/OnSpinBtnUpClick/Desc/*"/>
    /// </value>
    internal Borland.Vcl.Classes.TNotifyEvent FOnUpClick;
    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Event[@name=&quot;TLMDCustomExtSpinEdit.OnSpinBtnDownClick&quot;]/*"/>
    /// </summary>
    /// <remarks>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Event[@name=&quot;TLMDCustomExtSpinEdit.OnSpinBtnDownClick&quot;]/*"/>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/OnSpinBtnDownClick/*"/>
    /// </remarks>
    /// <seealso cref="TLMDCustomExtSpinEdit" />
    /// <seealso cref="OnSpinBtnDownClick" />
    /// <value>
    /// <con>|</con>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Event[@name=&quot;TLMDCustomExtSpinEdit.OnSpinBtnDownClick&quot;]/Description/*"/>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/OnSpinBtnDownClick/Desc/*"/>
    /// </value>
    internal Borland.Vcl.Classes.TNotifyEvent FOnDownClick;
    /// <summary>
    /// Only index 0, used by SpinBtnWidth, is handled. A changed width recomputes the layout with
    /// SetupRects and then calls GetChange, which in this class only forwards to the base.
    /// </summary>
    internal void SetInteger(int index, int aValue) {
      if ((index == 0) && (aValue != FSpinBtnWidth)) {
        FSpinBtnWidth = aValue;
        SetupRects();
        GetChange(null);
      }
    }

    /// <summary>
    /// Keeps the mask type matched to the number type, one mask per type. Setting the current type
    /// again does nothing. The returns and the final break all simply leave the method.
    /// </summary>
    internal void SetType(ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType aValue) {
      if (aValue != FType) {
        FType = aValue;
        switch (FType) {
          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntInteger:
            {
              MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meInteger;
              return;
            }

          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloat:
            {
              MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meFloat;
              return;
            }

          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatFixed:
            {
              MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meFloatFixed;
              return;
            }

          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatNumber:
            {
              MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meFloatNumber;
              return;
            }

          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntCurrency:
            {
              MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meCurrency;
              break;
            }
        }
      }
    }

    /// <summary>
    /// Only index 2, used by Value, is handled. Clamping happens after assignment: with range
    /// 0..100 and input 150, FValue becomes 100 and the text shows 100 formatted. Assigning a value
    /// equal to FValue skips both the clamp and the text update.
    /// </summary>
    internal void SetDouble(int index, double aValue) {
      if ((index == 2) && (aValue != FValue)) {
        FValue = aValue;
        if (!FInfiniteMax && (FValue > MaxValue)) {
          FValue = MaxValue;
        }
        if (!FInfiniteMin && (FValue < MinValue)) {
          FValue = MinValue;
        }
        Text = GetOutString(FValue);
      }
    }

    /// <summary>
    /// Index 0 is the button face color and index 1 the hot color; any other index is ignored, as
    /// in GetColor, which returns clNone for it.
    /// </summary>
    internal void SetColor(int Index, [In] Borland.Vcl.Graphics.TColor Value) {
      switch (Index) {
        case 0:
          {
            FSpinBtn.Color = Value;
            break;
          }

        case 1:
          {
            FSpinBtn.HotColor = Value;
            break;
          }
      }
    }

    /// <summary>
    /// Diagonal style maps to the spin button's OldStyle flag.
    /// </summary>
    internal void SetDiag([In] bool Value) {
      FSpinBtn.OldStyle = Value;
    }

    internal void SetInterval([In] ushort Value) {
      FSpinBtn.Interval = Value;
    }

    internal Borland.Vcl.Graphics.TColor GetColor(int Index) {
      switch (Index) {
        case 0:
          {
            return FSpinBtn.Color;

          }

        case 1:
          {
            return FSpinBtn.HotColor;

          }
      }
      return Borland.Vcl.Graphics.Unit.clNone;
    }

    internal ushort GetInterval() {
      return FSpinBtn.Interval;
    }

    internal bool GetDiag() {
      return FSpinBtn.OldStyle;
    }

    /// <summary>
    /// These three report whether Step, FractionStep and LargeStep differ from the constructor
    /// defaults 1, 0.1 and 10; the stored_ methods return their results.
    /// </summary>
    internal bool IsNoDefault() {
      return FStep != 1;
    }

    internal bool IsNoFractionDefault() {
      return FFractionStep != 0.1;
    }

    internal bool IsNoLargeDefault() {
      return FLargeStep != 10;
    }

    /// <summary>
    /// Keeps the spin button's enabled state equal to the edit's after the base has handled the
    /// change.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
    public virtual void CMEnabledChanged(ref Borland.Vcl.Messages.TMessage Message) {
      base.CMEnabledChanged(ref Message);
      FSpinBtn.Enabled = Enabled;
    }

    /// <summary>
    /// Called after the edit lost the focus.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_KILLFOCUS)]
    public virtual void WMKILLFOCUS(ref Borland.Vcl.Messages.TWMKillFocus Message) {
      // After the base handles focus loss, the text is reparsed into Value, so out-of-range typed
      // input is clamped on leaving. The other types only get new text when the value actually
      // changes in SetDouble.
      base.WMKILLFOCUS(ref Message);
      switch (FType) {
        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntInteger:
          {
            Value = AsInteger();
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloat:
        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatFixed:
        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatNumber:
          {
            Value = AsFloat();
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntCurrency:
          {
            Value = AsCurrency();
            // The formatted current value is compared with the raw text; Convert.ToInt32 only
            // turns the boolean result into 0 or 1. A mismatch rewrites the text in currency
            // format.
            if (System.Convert.ToInt32(GetOutString(FValue) != FText) != 0) {
              Text = GetOutString(FValue);
            }
            break;
          }
      }
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Method[@name=&quot;TLMDCustomExtSpinEdit.Loaded&quot;]/*"/>
    /// </summary>
    protected internal override void Loaded() {
      // Re-applies the mask type for the loaded number type after streaming. For integers,
      // MinValue is also rounded by Convert.ToInt32, which rounds halves to even: 2.5 becomes 2
      // and 2.6 becomes 3.
      base.Loaded();
      switch (FType) {
        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntInteger:
          {
            MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meInteger;
            MinValue = (double)System.Convert.ToInt32(MinValue);
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloat:
          {
            MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meFloat;
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatFixed:
          {
            MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meFloatFixed;
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatNumber:
          {
            MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meFloatNumber;
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntCurrency:
          {
            MaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meCurrency;
            break;
          }
      }
    }

    /// <summary>
    /// Handler for the top and left button clicks. It focuses the edit only while it is showing,
    /// steps up by Step, and then raises OnSpinBtnUpClick with this edit as sender.
    /// </summary>
    protected internal virtual void DoInc(object Sender) {
      if (Showing) {
        SetFocus();
      }
      Increment(FStep);
      if (FOnUpClick != null) {
        FOnUpClick(this);
      }
    }

    /// <summary>
    /// Handler for the bottom and right button clicks. It mirrors DoInc, stepping down and raising
    /// OnSpinBtnDownClick.
    /// </summary>
    protected internal virtual void DoDec(object Sender) {
      if (Showing) {
        SetFocus();
      }
      Decrement(FStep);
      if (FOnDownClick != null) {
        FOnDownClick(this);
      }
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Method[@name=&quot;TLMDCustomExtSpinEdit.Increment&quot;]/*"/>
    /// </summary>
    /// <param name="by">
    /// <con>&lt;</con>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Method[@name=&quot;TLMDCustomExtSpinEdit.Increment&quot;]/Param[@name=&quot;By&quot;]/*"/>
    /// </param>
    protected internal void Increment(double by) {
      // Does nothing when ReadOnly. Otherwise it saves the caret from SelStart, steps the value
      // for the current number type, and restores the caret at the end.
      if (!ReadOnly) {
        int oldcp = SelStart;
        switch (FType) {
          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntInteger:
            {
              // The integer path rounds the step first, so a step of 2.6 adds 3. A sum below
              // MaxValue is used, otherwise MaxValue: value 98, step 5 and max 100 give 103, which
              // is not below 100, so the result is 100.
              if (FInfiniteMax || ((AsInteger() + (long)System.Math.Round(by)) < System.Convert.ToInt32(MaxValue))) {
                SetValue((double)(AsInteger() + (long)System.Math.Round(by)));
              }
              else {
                SetValue(System.Convert.ToInt32(MaxValue));
              }
              break;
            }

          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloat:
          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatFixed:
          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatNumber:
            {
              // A value already below MinValue is first raised to MinValue, unless InfiniteMin is
              // set, before the step is added.
              if (!FInfiniteMin && (AsFloat() < MinValue)) {
                SetValue(MinValue);
              }
              // The step depends on the caret. With no decimal separator in the text, or the caret
              // at or before its 1-based Pos, the given step is used; otherwise FractionStep is
              // used. For example, text "2.5" with '.' gives Pos 2, so CurrentChar 3 adds 0.1 to
              // give 2.6.
              if ((Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText) == 0) || (CurrentChar <= Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText))) {
                if (FInfiniteMax || ((AsFloat() + by) < MaxValue)) {
                  SetValue(AsFloat() + by);
                }
                else {
                  SetValue(MaxValue);
                }
              }
              else {
                if (FInfiniteMax || ((AsFloat() + FFractionStep) < MaxValue)) {
                  SetValue(AsFloat() + FFractionStep);
                }
                else {
                  SetValue(MaxValue);
                }
              }
              break;
            }

          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntCurrency:
            {
              // Currency uses the same caret rule and MaxValue clamp, but parses with AsCurrency
              // and has no MinValue pre-clamp.
              if ((Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText) == 0) || (CurrentChar <= Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText))) {
                if (FInfiniteMax || ((AsCurrency() + by) < MaxValue)) {
                  SetValue(AsCurrency() + by);
                }
                else {
                  SetValue(MaxValue);
                }
              }
              else {
                if (FInfiniteMax || ((AsCurrency() + FFractionStep) < MaxValue)) {
                  SetValue(AsCurrency() + FFractionStep);
                }
                else {
                  SetValue(MaxValue);
                }
              }
              break;
            }
        }
        // The caret is restored only if the new text length plus one still reaches the saved
        // position. A saved 5 with a 4-character text gives 5 >= 5, so it is restored; with a
        // 3-character text CurrentChar is left unchanged.
        if (((Text == null ? 0 : Text.Length) + 1) >= oldcp) {
          CurrentChar = oldcp;
        }
      }
    }

    protected internal void Decrement(double by) {
      // Counterpart of Increment that clamps to MinValue. For integers, value 3, step 5 and min 0
      // give -2, which is not above 0, so the result is 0.
      if (!ReadOnly) {
        int oldcp = SelStart;
        switch (FType) {
          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntInteger:
            {
              if (FInfiniteMin || ((AsInteger() - by) > System.Convert.ToInt32(MinValue))) {
                SetValue((double)(AsInteger() - (long)System.Math.Round(by)));
              }
              else {
                SetValue(System.Convert.ToInt32(MinValue));
              }
              break;
            }

          // Currency decrement uses the caret rule with AsCurrency and has no MaxValue pre-clamp.
          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntCurrency:
            {
              if ((Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText) == 0) || (CurrentChar <= Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText))) {
                if (FInfiniteMin || ((AsCurrency() - by) > MinValue)) {
                  SetValue(AsCurrency() - by);
                }
                else {
                  SetValue(MinValue);
                }
              }
              else {
                if (FInfiniteMin || ((AsCurrency() - FFractionStep) > MinValue)) {
                  SetValue(AsCurrency() - FFractionStep);
                }
                else {
                  SetValue(MinValue);
                }
              }
              break;
            }

          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloat:
          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatFixed:
          case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatNumber:
            {
              // The float path first lowers a value above MaxValue to MaxValue, unless InfiniteMax
              // is set, and then applies the same caret rule as Increment.
              if (!FInfiniteMax && (AsFloat() > MaxValue)) {
                SetValue(MaxValue);
              }
              if ((Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText) == 0) || (CurrentChar <= Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText))) {
                if (FInfiniteMin || ((AsFloat() - by) > MinValue)) {
                  SetValue(AsFloat() - by);
                }
                else {
                  SetValue(MinValue);
                }
              }
              else {
                if (FInfiniteMin || ((AsFloat() - FFractionStep) > MinValue)) {
                  SetValue(AsFloat() - FFractionStep);
                }
                else {
                  SetValue(MinValue);
                }
              }
              break;
            }
        }
        if (((Text == null ? 0 : Text.Length) + 1) >= oldcp) {
          CurrentChar = oldcp;
        }
      }
    }

    /// <summary>
    /// Up and Down arrows step by Step, and Page Up and Page Down by LargeStep. These four keys are
    /// consumed here and never reach the base; every other key is passed on.
    /// </summary>
    protected internal override void GetCommandKey(ref ushort KeyCode, Borland.Vcl.Classes.TShiftState Shift) {
      switch (KeyCode) {
        case VK_UP:
          {
            Increment(FStep);
            break;
          }

        case VK_DOWN:
          {
            Decrement(FStep);
            break;
          }

        case VK_PRIOR:
          {
            Increment(FLargeStep);
            break;
          }

        case VK_NEXT:
          {
            Decrement(FLargeStep);
            break;
          }

        default:
          {
            base.GetCommandKey(ref KeyCode, Shift);
            break;
          }
      }
    }

    /// <summary>
    /// Keeps Value in sync with each text edit by reparsing the text through the Value setter,
    /// which clamps, before the base handling runs. For currency, text that differs from the
    /// formatted value is replaced immediately.
    /// </summary>
    protected internal override void ChangedText(int At) {
      switch (FType) {
        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntInteger:
          {
            Value = AsInteger();
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloat:
        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatFixed:
        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatNumber:
          {
            Value = AsFloat();
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntCurrency:
          {
            Value = AsCurrency();
            if (System.Convert.ToInt32(GetOutString(Value) != FText) != 0) {
              Text = GetOutString(Value);
            }
            break;
          }
      }
      base.ChangedText(At);
    }

    protected internal override void GetChange(object Sender) {
      base.GetChange(Sender);
    }

    /// <summary>
    /// Typing is allowed only when both the base rules and EditorEnabled allow it.
    /// </summary>
    protected internal override bool AllowedOperation(string textToInsert) {

      return (base.AllowedOperation(textToInsert) && FEditorEnabled) ? true : false;
    }

    /// <summary>
    /// Turns a value into display text for the current number type and appends Suffix. Integers are
    /// written in NumberBase after Convert.ToInt32 rounding. Currency ignores NumberBase and uses
    /// the currency format with precision 15 and CurrencyDecimals digits. The three float types use
    /// general, number or fixed format with NumberBase and Decimals.
    /// </summary>
    protected internal string GetOutString(double aValue) {
      string Result = default(string);
      switch (FType) {
        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntInteger:
          {
            Result = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.Unit.ZALNETORGetBaseString((System.Byte)(NumberBase), System.Convert.ToInt32(aValue));
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntCurrency:
          {
            Result = Borland.Vcl.SysUtils.Unit.FloatToStrF(aValue, Borland.Vcl.SysUtils.TFloatFormat.ffCurrency, 15, (System.Int32)(Borland.Vcl.SysUtils.Unit.CurrencyDecimals));
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloat:
          {
            Result = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.Unit.ZALNETORFloatToStrF(aValue, Borland.Vcl.SysUtils.TFloatFormat.ffGeneral, (System.Byte)(NumberBase), Decimals, 1);
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatNumber:
          {
            Result = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.Unit.ZALNETORFloatToStrF(aValue, Borland.Vcl.SysUtils.TFloatFormat.ffNumber, (System.Byte)(NumberBase), Decimals, 1);
            break;
          }

        case ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntFloatFixed:
          {
            Result = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.Unit.ZALNETORFloatToStrF(aValue, Borland.Vcl.SysUtils.TFloatFormat.ffFixed, (System.Byte)(NumberBase), Decimals, 1);
            break;
          }
      }
      Result = Result + Suffix;
      return Result;
    }

    /// <summary>
    /// Each mouse move over the edit itself clears the spin button's hot state.
    /// </summary>
    protected internal override void MouseMove(Borland.Vcl.Classes.TShiftState Shift, int X, int Y) {
      base.MouseMove(Shift, X, Y);
      FSpinBtn.MouseLeave();
    }

    protected internal override void MouseExit() {
      base.MouseExit();
      //On mouse leave revert the buttons from hot state
      FSpinBtn.MouseLeave();
    }

    /// <summary>
    /// Passes the edit's theme flag to the spin button before the base reacts to the theme change.
    /// </summary>
    protected internal override void DoThemeChanged() {
      FSpinBtn.CtlXP = CtlXP;
      base.DoThemeChanged();
    }

    /// <summary>
    /// Each call steps once by Step and returns true to mark the wheel event handled, whatever the
    /// base returned.
    /// </summary>
    protected internal override bool DoMouseWheelDown(Borland.Vcl.Classes.TShiftState Shift, Borland.Vcl.Types.TPoint MousePos) {
      base.DoMouseWheelDown(Shift, MousePos);
      Decrement(FStep);
      return true;
    }

    protected internal override bool DoMouseWheelUp(Borland.Vcl.Classes.TShiftState Shift, Borland.Vcl.Types.TPoint MousePos) {
      base.DoMouseWheelUp(Shift, MousePos);
      Increment(FStep);
      return true;
    }

    /// <summary>
    /// Takes the button's space from the right of the paint rect and places the button there at the
    /// full rect height. With width -1 and a rect 20 pixels high, the button is 20 by 20 and the
    /// text area loses 20 pixels.
    /// </summary>
    protected internal override void ModifyPaintRect() {
      base.ModifyPaintRect();
      var FBtnsize = FSpinBtnWidth;
      if (FBtnsize == -1) {
        FBtnsize = FPaintRect.Bottom - FPaintRect.Top;
      }
      FPaintRect.Right = FPaintRect.Right - FBtnsize;
      FSpinBtn.SetBounds(FPaintRect.Right, FPaintRect.Top, FBtnsize, FPaintRect.Bottom - FPaintRect.Top);
    }


    /// <summary>
    /// Setting the number type goes through SetType, which also switches the mask.
    /// </summary>
    protected internal ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType EditType {
      get {
        return FType;
      }
      set {
        SetType(value);
      }
    }

    /// <summary>
    /// Setting Value clamps it and reformats the text through SetDouble.
    /// </summary>
    protected internal double Value {
      get {
        return FValue;
      }
      set {
        SetDouble(2, value);
      }
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.InfiniteMax&quot;]/*"/>
    /// </summary>
    /// <seealso cref="TLMDCustomExtSpinEdit" />
    /// <value>
    /// <con>|</con>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.InfiniteMax&quot;]/Description/*"/>
    /// </value>
    protected internal bool InfiniteMax {
      get {
        return FInfiniteMax;
      }
      set {
        FInfiniteMax = value;
      }
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.InfiniteMin&quot;]/*"/>
    /// </summary>
    /// <seealso cref="TLMDCustomExtSpinEdit" />
    /// <value>
    /// <con>|</con>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.InfiniteMin&quot;]/Description/*"/>
    /// </value>
    protected internal bool InfiniteMin {
      get {
        return FInfiniteMin;
      }
      set {
        FInfiniteMin = value;
      }
    }

    /// <summary>
    /// Plain field access with no refresh; the new step takes effect on the next key press.
    /// </summary>
    protected internal double LargeStep {
      get {
        return FLargeStep;
      }
      set {
        FLargeStep = value;
      }
    }

    protected internal bool stored_LargeStep() {
      return IsNoLargeDefault();
    }

    protected internal double FractionStep {
      get {
        return FFractionStep;
      }
      set {
        FFractionStep = value;
      }
    }

    protected internal bool stored_FractionStep() {
      return IsNoFractionDefault();
    }

    /// <summary>
    /// Creates the spin button as a child, wires top and left clicks to DoInc and bottom and right
    /// clicks to DoDec, and sets the defaults: integer type, range 0..100, and steps 1, 10 and 0.1.
    /// The initial SetValue(0) runs between BeginUpdate and EndUpdate(false).
    /// </summary>
    public TLMDCustomExtSpinEdit(System.ComponentModel.Component aOwner
    )
      : base(aOwner) {
      FSpinBtn = new ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton(this);
      FSpinBtn.CtlXP = CtlXP;
      FSpinBtn.Parent = this;
      FSpinBtn.Color = Borland.Vcl.Graphics.Unit.clBtnFace;
      FSpinBtnWidth = -1;
      FSpinBtn.SpinButtons = ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButtons.sbUp | ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButtons.sbDown;
      FSpinBtn.ExtStyle = ZALNETOR.Vcl.ZALNETORSpinButton.TLMDExtSpinBtnStyle.seSpinEdit;
      FSpinBtn.set_OnTopClick(DoInc);
      FSpinBtn.set_OnBottomClick(DoDec);
      FSpinBtn.set_OnLeftClick(DoInc);
      FSpinBtn.set_OnRightClick(DoDec);
      FSpinBtn.Cursor = Borland.Vcl.Controls.Unit.crArrow;
      FType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDNumberType.ntInteger;
      FMaskType = ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDMaskType.meInteger;
      FStep = 1;
      FLargeStep = 10;
      FFractionStep = 0.1;
      FInfiniteMin = false;
      FInfiniteMax = false;
      MinValue = 0;
      MaxValue = 100;
      FValue = 0;
      FEditorEnabled = true;
      BeginUpdate();
      try {
        SetValue(0);
      }
      finally {
        EndUpdate(false);
      }
    }

    /// <summary>
    /// The Disposed_ flag makes repeated calls do nothing. The spin button is freed and its field
    /// nulled before the base destroys the edit.
    /// </summary>
    public override void Destroy() {
      if (!Disposed_) {
        if (FSpinBtn != null) {
          object _F = FSpinBtn;
          Borland.Vcl.SysUtils.Unit.FreeAndNil(ref _F);
          FSpinBtn = _F as ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton;
        }
        base.Destroy();
        Disposed_ = true;
      }
    }

    [BrowsableAttribute(true)]
    [DefaultValueAttribute((short)0)]
    public bool AutoSize {
      get {
        return base.AutoSize;
      }
      set {
        base.AutoSize = value;
      }
    }

    [BrowsableAttribute(true)]
    [DefaultValueAttribute((short)0)]
    public Borland.Vcl.Classes.TAlignment Alignment {
      get {
        return base.Alignment;
      }
      set {
        base.Alignment = value;
      }
    }

    [BrowsableAttribute(true)]
    public ZALNETOR.Vcl.LMDSBtn.TLMDSpecialButtons CustomButtons {
      get {
        return base.CustomButtons;
      }
      set {
        base.CustomButtons = value;
      }
    }

    [DefaultValueAttribute((short)9)]
    [BrowsableAttribute(true)]
    public ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle CustomButtonsStyle {
      get {
        return base.CustomButtonsStyle;
      }
      set {
        base.CustomButtonsStyle = value;
      }
    }

    [DefaultValueAttribute(16)]
    [BrowsableAttribute(true)]
    public int CustomButtonWidth {
      get {
        return base.CustomButtonWidth;
      }
      set {
        base.CustomButtonWidth = value;
      }
    }

    [DefaultValueAttribute((short)0)]
    [BrowsableAttribute(true)]
    public bool CustomButtonParentCtlXP {
      get {
        return base.CustomButtonParentCtlXP;
      }
      [param: In]
      set {
        base.CustomButtonParentCtlXP = value;
      }
    }

    /// <summary>
    /// Auto-repeat interval, stored only in the spin button.
    /// </summary>
    [DefaultValueAttribute((short)100)]
    [BrowsableAttribute(true)]
    public ushort Interval {
      get {
        return GetInterval();
      }
      [param: In]
      set {
        SetInterval(value);
      }
    }

    /// <summary>
    /// Changing this re-lays out the control through SetInteger; -1 gives a square button.
    /// </summary>
    [BrowsableAttribute(true)]
    [DefaultValueAttribute(-1)]
    public int SpinBtnWidth {
      get {
        return FSpinBtnWidth;
      }
      set {
        SetInteger(0, value);
      }
    }

    [BrowsableAttribute(true)]
    [DefaultValueAttribute(-16777201)]
    public Borland.Vcl.Graphics.TColor SpinBtnColor {
      get {
        return GetColor(0);
      }
      [param: In]
      set {
        SetColor(0, value);
      }
    }

    [DefaultValueAttribute((short)(-1))]
    [BrowsableAttribute(true)]
    public bool SpinBtnDiag {
      get {
        return GetDiag();
      }
      [param: In]
      set {
        SetDiag(value);
      }
    }

    [BrowsableAttribute(true)]
    [DefaultValueAttribute(8421376)]
    public Borland.Vcl.Graphics.TColor SpinBtnHotColor {
      get {
        return GetColor(1);
      }
      [param: In]
      set {
        SetColor(1, value);
      }
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.Step&quot;]/*"/>
    /// </summary>
    /// <seealso cref="TLMDCustomExtSpinEdit" />
    /// <value>
    /// <con>|</con>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.Step&quot;]/Description/*"/>
    /// </value>
    public double Step {
      get {
        return FStep;
      }
      set {
        FStep = value;
      }
    }

    /// <summary>
    /// Returns true only when Step differs from 1.
    /// </summary>
    public bool stored_Step() {
      return IsNoDefault();
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/EditorEnabled/Title/*"/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.EditorEnabled&quot;]/*"/>
    /// </summary>
    /// <remarks>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/EditorEnabled/Desc/*"/>
    /// </remarks>
    /// <exclude/>
    /// <seealso cref="TLMDCustomExtSpinEdit" />
    /// <value>
    /// <con>|</con>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/EditorEnabled/Value/*"/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.EditorEnabled&quot;]/Description/*"/>
    /// </value>
    [BrowsableAttribute(true)]
    [DefaultValueAttribute((short)(-1))]
    public bool EditorEnabled {
      get {
        return FEditorEnabled;
      }
      set {
        FEditorEnabled = value;
      }
    }

    /// <summary>
    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/ReadOnly/Title/*"/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.ReadOnly&quot;]/*"/>
    /// </summary>
    /// <remarks>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/ReadOnly/Desc/*"/>
    /// </remarks>
    /// <exclude/>
    /// <seealso cref="TLMDCustomExtSpinEdit" />
    /// <value>
    /// <con>|</con>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/ReadOnly/Value/*"/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Property[@name=&quot;TLMDCustomExtSpinEdit.ReadOnly&quot;]/Description/*"/>
    /// </value>
    [BrowsableAttribute(true)]
    [DefaultValueAttribute((short)0)]
    public bool ReadOnly {
      get {
        return base.ReadOnly;
      }
      set {
        base.ReadOnly = value;
      }
    }

    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/OnSpinBtnUpClick/Title/*"/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Event[@name=&quot;TLMDCustomExtSpinEdit.OnSpinBtnUpClick&quot;]/*"/>
    /// <seealso cref="FOnUpClick" />
    public event Borland.Vcl.Classes.TNotifyEvent OnSpinBtnUpClick {
      // The event holds a single handler: add replaces any earlier one, and remove clears it only
      // when given the same delegate. All accessors lock on the instance.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        set_OnSpinBtnUpClick(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        if (get_OnSpinBtnUpClick() == value) {
          set_OnSpinBtnUpClick(null);
        }
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnSpinBtnUpClick() {
      return FOnUpClick;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnSpinBtnUpClick(Borland.Vcl.Classes.TNotifyEvent Value) {
      FOnUpClick = Value;
    }

    /// <inheritdoc/>
    /// <include file="Core.Controls/LMDXRef.xml" path="Refs/Component[@name=&quot;TLMDCustomExtSpinEdit&quot;]/OnSpinBtnDownClick/Title/*"/>
    /// <include file="Core.Controls/LMDXHelp.xml" path="Help/Components/Event[@name=&quot;TLMDCustomExtSpinEdit.OnSpinBtnDownClick&quot;]/*"/>
    /// <seealso cref="FOnDownClick" />
    public event Borland.Vcl.Classes.TNotifyEvent OnSpinBtnDownClick {
      // Follows the same single-handler rules as OnSpinBtnUpClick.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        set_OnSpinBtnDownClick(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        if (get_OnSpinBtnDownClick() == value) {
          set_OnSpinBtnDownClick(null);
        }
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnSpinBtnDownClick() {
      return FOnDownClick;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnSpinBtnDownClick(Borland.Vcl.Classes.TNotifyEvent Value) {
      FOnDownClick = Value;
    }

    /// <summary>
    /// Runs the unit's class constructor first, so its static setup is complete before this type is
    /// used.
    /// </summary>
    static TLMDCustomExtSpinEdit()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit.Unit).TypeHandle);
    }
  }
}
