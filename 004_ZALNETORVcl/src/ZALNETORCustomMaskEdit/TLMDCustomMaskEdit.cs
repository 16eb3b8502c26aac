/*
 * An edit control that holds its text in one of several formats picked by the mask type: a
 * character template, integers or words in a chosen number base, floats, currency, dates, times,
 * or free text. Keys arrive through WMChar, which filters and reshapes them for the type before
 * the base edit inserts them. HandleInsertText, AllowedOperation and GetCommandKey guard pastes,
 * deletions and caret moves, and ChangedText rewrites the text after each change. The As* readers
 * parse the text without its suffix, and SetValue writes a value back; parse failures go to
 * DoValidationError. Losing focus validates the entry, and FDateSet and FCurSet are owned helpers
 * that the constructor creates and Destroy frees.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Consts;
using Borland.Vcl.Windows;
using Borland.Vcl.Graphics;
using Traits = Borland.Delphi.System.Unit;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomEdit;
using ZALNETOR.Vcl.ZALNETORDateFormat;
using ZALNETOR.Vcl.ZALNETORCurrencySettings;


namespace ZALNETOR.Vcl.ZALNETORCustomMaskEdit {
	public partial class TLMDCustomMaskEdit : ZALNETOR.Vcl.ZALNETORCustomEdit.TLMDCustomEdit {
		/// <summary>
		/// The application-wide EditMode, saved by WMSETFOCUS in mask mode and written back by
		/// WMKILLFOCUS. It is needed because WMChar clears the insert flag of that shared value
		/// while a mask is typed.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORClass.TLMDEditModes FEditMode;
		internal string FSuffix;
		/// <summary>
		/// The text as it was before the last HandleReplaceText. In mask mode ChangedText falls
		/// back to it when the new text no longer fits the template.
		/// </summary>
		internal string FOldText;
		internal string FMask;
		internal TLMDNumberBase FNumberBase;
		internal TLMDOnUserRule FOnUserRule;
		internal bool FForceMaskCheck;
		internal bool FRangeCheck;
		internal char FThousandDelim;
		internal char FDecimalDelim;
		/// <summary>
		/// Placeholder that literalChars puts at every input place of the template. CharAllowedAt
		/// accepts it anywhere, so a partly filled template still passes checkText.
		/// </summary>
		internal char FBlankChar;
		internal bool FProcessBlankChar;
		internal int FDecimals;
		internal ZALNETOR.Vcl.ZALNETORDateFormat.TLMDDateFormat FDateSet;
		internal ZALNETOR.Vcl.ZALNETORCurrencySettings.TLMDCurrencySettings FCurSet;
		/// <summary>
		/// Count from ZALNETORNumberOfTSUpTo for the text up to the caret. BeforeChangeText takes
		/// it, and FinishedSetSelText compares it with the count after the change.
		/// </summary>
		internal int FTDelims;
		/// <summary>
		/// Month number being built from typed digits in a month-name date field; it holds the
		/// first digit between keystrokes.
		/// </summary>
		internal int dep_help;
		internal int DateEditDepth;
		/// <summary>
		/// Bounds used by CheckNumberRange only when RangeCheck is on. SetDouble keeps FMinValue no
		/// greater than FMaxValue.
		/// </summary>
		internal double FMinValue;
		internal double FMaxValue;
		internal TLMDOnRangeError FOnRangeError;
		internal TNotifyEvent FOnError;
		/// <summary>
		/// Set in WMChar when '-' is typed into a currency amount that has no minus. ChangedText
		/// passes it to toStr and clears it after a successful rewrite.
		/// </summary>
		internal bool FMinus;
		/// <summary>
		/// Last key code seen by GetCommandKey. AllowedOperation later calls MoveCaretByKey, which
		/// uses it to move the caret left only for Backspace.
		/// </summary>
		internal ushort FCommandKey;
		protected internal TLMDMaskType FMaskType;
		/// <summary>
		/// The comparison is exact and case-sensitive. In mask mode a new mask replaces the text
		/// with the new blank template, so anything already entered is lost; in other modes the
		/// mask is only stored.
		/// </summary>
		internal void SetMask(string aValue) {
			if (Traits.CompareStr(aValue, FMask) != 0) {
				FMask = aValue;
				if(FMaskType == TLMDMaskType.meMask) Text = literalChars();
			}
		}

		/// <summary>
		/// Mask types below 6 hold numeric values. The current value is read while the old type is
		/// still active, then reapplied in the new format. A failed read leaves the value at 0.
		/// </summary>
		internal void SetMaskType(TLMDMaskType aValue) {
			if (aValue != FMaskType) {
				bool isNumeric;
				double number;
				TDateTime date;
				isNumeric = (byte) FMaskType < 6u;
				number = 0;
				if (isNumeric) {
					switch (FMaskType) {
						case TLMDMaskType.meWord: {
							number = AsCardinal();
							break;
						}
						case TLMDMaskType.meInteger: {
							number = AsInteger();
							break;
						}
						case TLMDMaskType.meFloat:
						case TLMDMaskType.meFloatFixed:
						case TLMDMaskType.meFloatNumber: {
							number = AsFloat();
							break;
						}
						case TLMDMaskType.meCurrency: {
							number = AsCurrency();
							break;
						}
						default:
							break;
					}
				}
				// The type changes only after the value has been read, because each As* reader
				// throws ELMDWrongDataType unless the current type matches it.
				FMaskType = aValue;
				switch (FMaskType) {
					case TLMDMaskType.meDate: {
						try {
							FUserSelect = false;
							// An empty edit gets today's date. Any other text is parsed with the
							// date settings and written back in their format.
							if (Traits.CompareStr(Text, "") != 0) date = FDateSet.StrToDate(Text);
							else date = Borland.Vcl.SysUtils.Unit.Date();
							Text = FDateSet.DateToStr(date);
						}
						catch(Exception E) {
							// Text that is no date is reported through DoValidationError and then
							// replaced by today's date.
							Traits.oAcquireException = E;
							try {
								DoValidationError();
								Text =
									FDateSet.DateToStr(Borland.Vcl.SysUtils.Unit.Date());
							}
							finally {
								Traits.oAcquireException = null;
							}
						}

						break;
					}
					case TLMDMaskType.meTime: {
						try {
							// Non-empty text is only checked by StrToTime and left as typed; an
							// empty edit gets the current time.
							if (Traits.CompareStr(Text, "") != 0) 
								Borland.Vcl.SysUtils.Unit.StrToTime(Text);
							else Text = Borland.Vcl.SysUtils.Unit.TimeToStr(Borland.Vcl.SysUtils.Unit.Time());
						}
						catch(Exception E) {
							Traits.oAcquireException = E;
							try {
								DoValidationError();
								Text =
									Borland.Vcl.SysUtils.Unit.TimeToStr(Borland.Vcl.SysUtils.Unit.Time());
							}
							finally {
								Traits.oAcquireException = null;
							}
						}

						break;
					}
					case TLMDMaskType.meMask: {
						// Mask mode starts from the blank template and drops the old text.
						Text = literalChars();
						break;
					}
					default: {
						// Only numeric types take the saved number; other types keep their text.
						// If the old type was not numeric, number is still 0, so switching from a
						// date to an integer renders 0.
						if ((byte) FMaskType < 6u) {
							try {
								SetValue(number);
							}
							catch(Exception E) {
								Traits.oAcquireException = E;
								try {
									DoValidationError();
								}
								finally {
									Traits.oAcquireException = null;
								}
							}
						}

						break;
					}
				}
			}
		}

		internal void SetNumberBase(TLMDNumberBase aValue) {
			double number;
			// For currency a change of base is ignored completely, and FNumberBase keeps its old
			// value.
			if (aValue != FNumberBase && FMaskType != TLMDMaskType.meCurrency) {
				// The value is read in the old base before FNumberBase changes, and SetValue then
				// writes it in the new one. The number stays the same; only its digits change.
				switch (FMaskType) {
					case TLMDMaskType.meWord: {
						number = AsCardinal();
						break;
					}
					case TLMDMaskType.meInteger: {
						number = AsInteger();
						break;
					}
					case TLMDMaskType.meFloat:
					case TLMDMaskType.meFloatFixed:
					case TLMDMaskType.meFloatNumber: {
						number = AsFloat();
						break;
					}
					// Date, time and mask text holds no number to render in the new base.
					default:
						FNumberBase = aValue;
						return;
				}
				FNumberBase = aValue;
				SetValue(number);
			}
		}

		internal void SetBlankChar(char aValue) {
			// Changing the blank re-runs ChangedText from position 1, so the text is checked again
			// against the template.
			if (aValue != FBlankChar) {
				FBlankChar = aValue;
				ChangedText(1);
			}
		}

		internal void SetProcessBlankChar(bool aValue) {
			FProcessBlankChar = aValue;
		}

		internal void SetInteger(int index, int aValue) {
			// Only index 0, Decimals, is handled. FCurSet.Digits follows the same count, so
			// currency and float text share one number of decimals, and ChangedText reformats
			// right away.
			if (index == 0 && aValue != FDecimals) {
				FDecimals = aValue;
				FCurSet.Digits = (byte) FDecimals;
				ChangedText(1);
			}
		}

		internal void SetDouble(int index, double aValue) {
			// Index 1 sets the minimum and index 2 the maximum. Moving one bound past the other
			// drags the other along: with both at -1, setting MinValue to 5 also sets MaxValue to
			// 5.
			switch (index) {
				case 1: {
					if (aValue != FMinValue) {
						FMinValue = aValue;
						if (FMinValue > FMaxValue) FMaxValue = aValue;
					}
					break;
				}
				case 2: {
					if (aValue != FMaxValue) {
						FMaxValue = aValue;
						if (FMinValue > FMaxValue) FMinValue = aValue;
					}
					break;
				}
				default:
					break;
			}
		}

		internal void SetCurSet(ZALNETOR.Vcl.ZALNETORCurrencySettings.TLMDCurrencySettings aValue) {
			// The control keeps its own instance and copies the settings of aValue into it with
			// Assign, so the caller still owns aValue.
			FCurSet.Assign(aValue);
		}

		internal void SetDateFormat(ZALNETOR.Vcl.ZALNETORDateFormat.TLMDDateFormat aValue) {
			FDateSet.Assign(aValue);
		}

		internal void SetSuffix(string aValue) {
			// The pure text is read before FSuffix changes, because GetPureText strips the current
			// suffix; the bare text then gets the new suffix. Example: for a type that shows a
			// suffix, "12 kg" with suffix " kg" set to " g" becomes "12 g".
			string pureText = GetPureText();
			FSuffix = aValue;
			SetTextWithSuffix(pureText);
		}

		internal void SetForceMaskCheck([In] bool Value) {
			if (FForceMaskCheck != Value) FForceMaskCheck = Value;
		}

		internal void WriteData(TWriter Writer) {
			// Streams the current value for "Value". Times, dates, floats and currency are written
			// as floats, words and integers as integers; mask and other types write nothing.
			switch (FMaskType) {
				case TLMDMaskType.meTime: {
					Writer.WriteFloat((double) AsTime());
					break;
				}
				case TLMDMaskType.meDate: {
					Writer.WriteFloat((double) AsDate());
					break;
				}
				case TLMDMaskType.meWord: {
					Writer.WriteInteger((long) AsCardinal());
					break;
				}
				case TLMDMaskType.meInteger: {
					Writer.WriteInteger(AsInteger());
					break;
				}
				case TLMDMaskType.meFloat:
				case TLMDMaskType.meFloatFixed:
				case TLMDMaskType.meFloatNumber: {
					Writer.WriteFloat(AsFloat());
					break;
				}
				case TLMDMaskType.meCurrency: {
					Writer.WriteFloat((double) AsCurrency());
					break;
				}
				default:
					break;
			}
		}

		internal void ReadData(TReader Reader) {
			// The value is read as a float for both property names. "Value" is always applied,
			// while "DateTime" is applied only when the type's ordinal is 6 or 7. Any other name
			// leaves the text untouched.
			double storedValue = Reader.ReadFloat();
			string propName =
				ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORGetPropertyEx(Reader, TReader.MetaTReader.Instance, "PropName") as string;
			if (Traits.CompareStr(propName, "Value") != 0) {
				if (Traits.CompareStr(propName, "DateTime") != 0) return;
				TLMDMaskType currentType = FMaskType;
				if ((byte) currentType < 6u || (byte) currentType >= 8u) return;
			}
			SetValue(storedValue);
		}

		/// <summary>
		/// Builds the display template from FMask. Each mask place becomes FBlankChar, '!' adds no
		/// place of its own, and '\' makes the next mask character a literal shown as itself.
		/// Example: mask "!99\-99" gives "__-__" with the default blank.
		/// </summary>
		internal string literalChars() {
			int maskPos;
			char ch;
			string template = "";
			maskPos = 1;
			while (maskPos <= FMask?.Length) {
				ch = FBlankChar;
				if (FMask[maskPos - 1] == '!') maskPos++;
				if (FMask[maskPos - 1] == '\\') {
					maskPos++;
					ch = FMask[maskPos - 1];
				}
				template = template + Traits.chr(ch);
				maskPos++;
			}
			return template;
		}

		/// <summary>
		/// Returns the input class of display position at, counted from 1. It is 0 for a literal, 1
		/// to 12 for the mask letters a, A, b, 0, 9, c, r, v, 1, 8, # and *, and -1 past the end of
		/// the template. Example: mask "\-99" gives 0 at position 1 and 5 at positions 2 and 3.
		/// </summary>
		internal int inputCharsAllowedAt(int at) {
			int maskPos = 1;
			int displayPos = 0;
			int charClass = -1;
			while (maskPos <= FMask?.Length && displayPos < at) {
				if (FMask[maskPos - 1] == '!') maskPos++;
				if (FMask[maskPos - 1] == '\\') {
					maskPos++;
					charClass = 0;
				}
				else {
					switch (FMask[maskPos - 1]) {
						case 'a': {
							charClass = 1;
							break;
						}
						case 'A': {
							charClass = 2;
							break;
						}
						case 'b': {
							charClass = 3;
							break;
						}
						case '0': {
							charClass = 4;
							break;
						}
						case '9': {
							charClass = 5;
							break;
						}
						case 'c': {
							charClass = 6;
							break;
						}
						case 'r': {
							charClass = 7;
							break;
						}
						case 'v': {
							charClass = 8;
							break;
						}
						case '1': {
							charClass = 9;
							break;
						}
						case '8': {
							charClass = 10;
							break;
						}
						case '#': {
							charClass = 11;
							break;
						}
						case '*': {
							charClass = 12;
							break;
						}
					}
				}
				maskPos++;
				displayPos++;
			}
			if (at > literalChars()?.Length) charClass = -1;
			return charClass;
		}

		/// <summary>
		/// Walks the mask and the display positions in step and reports whether position charPos
		/// comes from a '\'-escaped mask character. NextEditChar and PrevEditChar use it to step
		/// over literals.
		/// </summary>
		internal bool isLiteral(int charPos) {
			int maskPos, displayPos;
			bool literal = false;
			maskPos = 1;
			displayPos = 1;
			while (displayPos < charPos) {
				displayPos++;
				maskPos++;
				if (FMask[maskPos - 1] == '!') maskPos++;
				if (FMask[maskPos - 1] == '\\') {
					maskPos++;
					if (displayPos == charPos) literal = true;
				}
			}
			return literal;
		}

		/// <summary>
		/// Checks c against the rule for its position. A literal position accepts only the literal
		/// itself, and a user rule ('r') defaults to rejection unless OnUserRule sets allowed. Digit
		/// and sign checks narrow c to a single byte first; a wider character passes none of them.
		/// </summary>
		internal bool RealCharAllowedAt(int at, char c) {
			bool allowed = false;
			switch (inputCharsAllowedAt(at)) {
				case 0: {
					if (getCharAt(at) == c) allowed = true;
					break;
				}
				case 1: {
					if (((Borland.Vcl.Windows.Unit.IsCharAlpha(c) != (LongBool) 0)) &&
					    ((Borland.Vcl.Windows.Unit.IsCharLower(c) != (LongBool) 0)))
						allowed = true;
					break;
				}
				case 2: {
					if (((Borland.Vcl.Windows.Unit.IsCharAlpha(c) != (LongBool) 0)) &&
					    ((Borland.Vcl.Windows.Unit.IsCharUpper(c) != (LongBool) 0)))
						allowed = true;
					break;
				}
				case 3: {
					if (Borland.Vcl.Windows.Unit.IsCharAlpha(c) != (LongBool) 0) allowed = true;
					break;
				}
				case 4: {
					AnsiChar ch = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if ((uint) (int) ch >= (uint) (int) '0' && (uint) (int) ch < (uint) (int) ':')

						allowed = true;
					break;
				}
				// Class 5 (mask '9') starts at '1', so it refuses zero; ':' is the character after
				// '9', so each of these ranges ends at '9'.
				case 5: {
					AnsiChar ch = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if ((uint) (int) ch >= (uint) (int) '1' && (uint) (int) ch < (uint) (int) ':')

						allowed = true;
					break;
				}
				case 6: {
					if (Borland.Vcl.Windows.Unit.IsCharAlphaNumeric(c) != (LongBool) 0) allowed = true;
					break;
				}
				case 7: {
					if (FOnUserRule != null) FOnUserRule(this, ref allowed, c, at);
					break;
				}
				case 8: {
					AnsiChar ch = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if (ch == (AnsiChar) '+' || ch == (AnsiChar) '-') allowed = true;
					break;
				}
				case 9: {
					AnsiChar ch = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if ((uint) (int) ch >= (uint) (int) '0' && (uint) (int) ch < (uint) (int) '2')

						allowed = true;
					break;
				}
				case 10: {
					AnsiChar ch = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if (ch == (AnsiChar) ' ') allowed = true;
					else
						if ((uint) (int) ch >= (uint) (int) '0' && (uint) (int) ch < (uint) (int) ':')
  
							allowed = true;
					break;
				}
				case 11: {
					AnsiChar ch = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if (ch == (AnsiChar) '+' || ch == (AnsiChar) '-' ||
					    (uint) (int) ch >= (uint) (int) '0' && (uint) (int) ch < (uint) (int) ':')
						allowed = true;
					break;
				}
				case 12: {
					AnsiChar ch = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if (ch == (AnsiChar) '+' || ch == (AnsiChar) '-' ||
					    (uint) (int) ch >= (uint) (int) '1' && (uint) (int) ch < (uint) (int) ':')
						allowed = true;
					break;
				}
			}
			return allowed;
		}

		internal bool CharAllowedAt(int at, char c) {
			// The blank is accepted at any place. A place blanked by Delete or Backspace therefore
			// passes checkText, and so does the blank template itself. RealCharAllowedAt alone is
			// used where a real entry is required.
			bool allowed = RealCharAllowedAt(at, c);
			if (c == BlankChar) allowed = true;
			return allowed;
		}

		/// <summary>
		/// Returns the first position whose mask place is marked '!' and whose character in FText
		/// fails the real rule, or 0 when there is none. A blank fails because RealCharAllowedAt
		/// does not accept it. Example: mask "!0\-0" with text "_-5" returns 1.
		/// </summary>
		internal int NeededEntered(string s) {
			int maskPos;
			bool required;
			int charPos;
			int failedPos = 0;
			charPos = 1;
			maskPos = 1;
			while (charPos <= s?.Length && failedPos == 0) {
				required = false;
				AnsiChar maskChar = (AnsiChar) (byte) FMask[maskPos - 1];
				// A '!' marks the next place as required. A '\' introduces a literal, which is
				// never required, even after '!'.
				while (maskChar == (AnsiChar) '!' || maskChar == (AnsiChar) '\\') {
					if (FMask[maskPos - 1] == '!') {
						required = true;
						maskPos++;
					}
					if (FMask[maskPos - 1] == '\\') {
						maskPos++;
						required = false;
						break;
					}
					maskChar = (AnsiChar) (byte) FMask[maskPos - 1];
				}
				if (required && !RealCharAllowedAt(charPos, FText[charPos - 1])) failedPos = charPos;
				charPos++;
				maskPos++;
			}
			return failedPos;
		}

		/// <summary>
		/// Returns the mask character behind display position at, after skipping '!' and '\'. For a
		/// literal place this is the literal itself, which RealCharAllowedAt compares against and
		/// the delete keys write back.
		/// </summary>
		internal char getCharAt(int at) {
			int maskPos = 1;
			int displayPos = 0;
			char maskChar = ' ';
			while (maskPos <= FMask?.Length && displayPos < at) {
				if (FMask[maskPos - 1] == '!') maskPos++;
				if (FMask[maskPos - 1] == '\\') maskPos++;
				maskChar = FMask[maskPos - 1];
				maskPos++;
				displayPos++;
			}
			return maskChar;
		}

		/// <summary>
		/// Accepts s only if it is no longer than the template and each character is allowed at its
		/// place, blanks included; shorter text is checked only up to its own length. Example: with
		/// mask "99\-99", "12-3" passes and "12-345" fails.
		/// </summary>
		internal bool checkText(string s) {
			int pos;
			bool allowed;
			bool accepted = false;
			if (s?.Length != literalChars()?.Length && s?.Length > literalChars()?.Length)
				return accepted;
			allowed = true;
			pos = 1;
			while (allowed && pos <= s?.Length) {
				if (pos <= literalChars()?.Length) allowed = CharAllowedAt(pos, s[pos - 1]);
				else allowed = false;
				pos++;
			}
			accepted = allowed;
			return accepted;
		}

		[MessageMethod(Borland.Vcl.Messages.Unit.WM_KILLFOCUS)]
		public virtual void WMKILLFOCUS(ref TWMKillFocus Message) {
			// The base handler runs first, and the text is then checked according to the mask
			// type.
			base.WMKillFocus(ref Message);
			int missingPos;
			switch (FMaskType) {
				// A valid date is rewritten in the display format. An invalid one is reported and
				// focus is taken back, unless the control is being destroyed, so the user has to
				// correct it.
				case TLMDMaskType.meDate: {
					try {
						TDateTime date = FDateSet.StrToDate(FText);
						Text = FDateSet.DateToStr(date);
					}
					catch(Exception E) {
						Traits.oAcquireException = E;
						try {
							DoValidationError();
							if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0)
								this.SetFocus();
						}
						finally {
							Traits.oAcquireException = null;
						}
					}
					break;
				}
				// Time text is only validated, not reformatted.
				case TLMDMaskType.meTime: {
					try {
						Borland.Vcl.SysUtils.Unit.StrToTime(FText);
					}
					catch(Exception E) {
						Traits.oAcquireException = E;
						try {
							DoValidationError();
							if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0)
								this.SetFocus();
						}
						finally {
							Traits.oAcquireException = null;
						}
					}
					break;
				}
				case TLMDMaskType.meMask: {
					// If a required place is still unfilled, focus returns to the edit with that
					// one character selected.
					missingPos = NeededEntered(FText);
					if (missingPos != 0) {
						this.SetFocus();
						SelStart = missingPos;
						SelLength = 1;
					}
					// The edit mode saved by WMSETFOCUS is restored whether or not the check
					// passed.
					ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode = FEditMode;
					break;
				}
				default:
					// Numeric and all remaining types go through the range check, which acts only
					// when RangeCheck is on.
					CheckNumberRange();
					break;
			}
		}

		[MessageMethod(Borland.Vcl.Messages.Unit.WM_SETFOCUS)]
		public virtual void WMSETFOCUS(ref TWMSetFocus Message) {
			base.WMSetFocus(ref Message);
			switch (FMaskType) {
				case TLMDMaskType.meDate: {
					// While focused, a date is shown in the edit form from GetDTEditString, the
					// form that ChangedText and ToDate also write. WMKILLFOCUS turns it back into
					// the display format.
					if (Traits.CompareStr(Text, "") != 0) {
						try {
							TDateTime date = FDateSet.StrToDate(Text);
							Text = FDateSet.GetDTEditString(date);
						}
						catch(EConvertError) {
							// Text that is no date stays as it is for the user to correct; leaving
							// the edit (WM_KILLFOCUS) reports it.
						}
					}
					break;
				}
				case TLMDMaskType.meMask: {
					// Saves the shared edit mode, because mask typing clears its insert flag.
					FEditMode = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode;
					break;
				}
				default:
					break;
			}
		}

		/// <summary>
		/// Filters a typed character by the mask type before it reaches the base edit's WMChar:
		/// numbers take the base's digits ("-" toggles the sign), dates build each field from
		/// digits, masks take what fits the template's place under the caret (overwrite mode).
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_CHAR)]
		public virtual new void WMChar(ref TWMKey Msg) {
			MaskEditCaretState frame = new MaskEditCaretState();
			char caretChar;
			string fieldText;
			int oldSelStart, selLen;
			bool validOp;
			// The character code of the key; for some types it is upper-cased below and written
			// back to Msg.
			char aMask = (char) Msg.CharCode;
			if (FMaskType == TLMDMaskType.meMask) {
				// In mask mode a longer selection is cut to one character, so each key overwrites
				// exactly one place.
				if (SelLength > 1) SelLength = 1;
				// Typing the blank itself is swallowed, and no key-press event is raised for it.
				if (aMask == FBlankChar) return;
			}
			// Types ordered before meCurrency get the key upper-cased. A lower-case letter then
			// matches the upper-case digits of bases above 10, and the base edit inserts the
			// upper-case form.
			if (FMaskType < TLMDMaskType.meCurrency) {
				aMask = Traits.UpCase(aMask);
				Msg.CharCode = aMask;
			}
			// With ForceMaskCheck set, Enter runs the focus-loss and focus-gain checks through
			// ForceMaskValidation and goes no further.
			if (FForceMaskCheck && aMask == '\r') {
				ForceMaskValidation();
				return;
			}
			frame.InheritedFlag = false;
			// FCurrentChar is 1-based. Past the end of the text, caretChar is '\0' so the minus tests
			// below do not match.
			if (FCurrentChar <= (FText?.Length ?? 0)) caretChar = FText[FCurrentChar - 1];
			else caretChar = '\0';
			// The valid digits are the first FNumberBase characters of the list, e.g.
			// "0123456789ABCDEF" for base 16.
			string digits = Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1, (int) FNumberBase);
			switch (FMaskType) {
				case TLMDMaskType.meInteger: {
					// RemoveZeroBeforeDecimal may delete a lone leading zero before the key is
					// inserted.
					RemoveZeroBeforeDecimal(ref Msg, ref frame, this, AsInteger());
					// A minus never goes through the base edit. It toggles the sign wherever the
					// caret is and returns before the key-press event.
					if (aMask == '-') {
						ToggleNegativeSign(this);
						return;
					}
					// A digit is passed on when the edit is empty or the caret is not on the minus
					// sign, so nothing can be typed in front of the sign. Other characters are
					// dropped.
					if (Traits.Pos(Traits.chr(Traits.UpCase(aMask)), digits) != 0 &&
					    (Traits.CompareStr(FText, "") == 0 || caretChar != '-') ||
					    aMask == '-' && (CurrentChar == 1 && Traits.Pos("-", FText) == 0 ||
					                     FSelStart == 1 && SelLength > 0))
						HandleCharMessage(ref Msg, this, ref frame);
					break;
				}
				case TLMDMaskType.meWord: {
					RemoveZeroBeforeDecimal(ref Msg, ref frame, this, AsCardinal());
					if (Traits.Pos(Traits.chr(Traits.UpCase(aMask)), digits) != 0)
						HandleCharMessage(ref Msg, this, ref frame);
					break;
				}
				case TLMDMaskType.meFloat:
				case TLMDMaskType.meFloatFixed:
				case TLMDMaskType.meFloatNumber: {
					RemoveZeroBeforeDecimal(ref Msg, ref frame, this, AsFloat());
					if (aMask == '-') {
						ToggleNegativeSign(this);
						return;
					}
					// Works as for integers, except that a digit may also replace a selection that
					// starts at position 1.
					validOp = Traits.Pos(Traits.chr(Traits.UpCase(aMask)), digits) != 0 &&
					          (Traits.CompareStr(FText, "") == 0 || caretChar != '-' || SelStart == 1 && SelLength > 0);
					bool oldDeleteMinus = aMask == '-' && CurrentChar == 1 && Traits.Pos("-", FText) == 0;
					// A first decimal delimiter is accepted only to the right of any minus sign.
					bool typedFirstDecimal = aMask == FDecimalDelim &&
					                         Traits.Pos(Traits.chr(FDecimalDelim), FText) == 0 &&
					                         CurrentChar > Traits.Pos("-", FText);
					// Anything else is dropped, except a delimiter when the text already has one:
					// the caret then moves just past it, e.g. to 4 in "12.5".
					if (validOp || oldDeleteMinus || typedFirstDecimal) HandleCharMessage(ref Msg, this, ref frame);
					else if (aMask == FDecimalDelim && Traits.Pos(Traits.chr(FDecimalDelim), FText) != 0)
						CurrentChar = Traits.Pos(Traits.chr(FDecimalDelim), FText) + 1;
					break;
				}
				case TLMDMaskType.meCurrency: {
					// A letter is no part of an amount: it is refused before anything changes.
					if (Borland.Vcl.Windows.Unit.IsCharAlpha(aMask) != (LongBool) 0) break;
					RemoveZeroBeforeDecimal(ref Msg, ref frame, this, AsCurrency());
					// frame.Left holds the position of the minus sign, or 0 when there is none.
					frame.Left = Traits.Pos("-", FText);
					FMinus = aMask == '-' && frame.Left == 0;
					// For '-' with no selection, the number of digits up to the caret is taken
					// before the text is reformatted. It is used again after HandleCharMessage so
					// the caret stays on the same digit.
					if (aMask == '-' && SelLength == 0) MeasureDigitsToCaret(ref frame, this);
					// A new decimal delimiter replaces the old one.
					if (aMask == FDecimalDelim && SelLength == 0) {
						Traits.Delete(ref FText, Traits.Pos(Traits.chr(FDecimalDelim), FText), 1);
						HandleCharMessage(ref Msg, this, ref frame);
						return;
					}
					bool needUpdateText = true;
					// With a selection, the delimiter passes only when the selection starts or
					// ends at the existing delimiter; otherwise the key changes nothing.
					if (aMask == FDecimalDelim) {
						int delimPos = Traits.Pos(Traits.chr(FDecimalDelim), FText);
						needUpdateText = (delimPos == SelStart || delimPos == SelStart + SelLength) && SelLength != 0;
					}
					if (needUpdateText) HandleCharMessage(ref Msg, this, ref frame);
					if (aMask == '-' && SelLength == 0) RestoreCaretFromDigits(ref frame, this);
					break;
				}
				case TLMDMaskType.meDate: {
					oldSelStart = SelStart;
					selLen = SelLength;
					// Only digits and the date separator are handled. Other keys change nothing,
					// but they still raise the key-press event.
					if (aMask >= '0' && aMask <= '9' || aMask == Borland.Vcl.SysUtils.Unit.DateSeparator) {
						if (!ReadOnly) {
							fieldText = Borland.Vcl.SysUtils.Unit.Trim(Traits.Copy(FText,
								FDateSet.CurrentStart(CurrentChar, FText),
								FDateSet.CurrentLength(CurrentChar, FText)));
							// DateEditDepth counts keystrokes in the current date field. NextEditChar
							// and PrevEditChar reset it to 0, so 1 means this is the first key in the
							// field and the old contents are dropped.
							DateEditDepth++;
							switch (FDateSet.CurrentType(CurrentChar, FText)) {
								case 1:
								case 2: {
									// The separator jumps to the next field and selects it instead
									// of being typed.
									if (aMask == Borland.Vcl.SysUtils.Unit.DateSeparator) {
										CurrentChar = NextEditChar();
										SelStart = CurrentChar;
										SelLength = FDateSet.CurrentLength(CurrentChar, FText);
										return;
									}
									if (DateEditDepth == 1) fieldText = "";
									// Builds a two-digit day that never goes above 31: "2" then "9"
									// gives "29", "3" then "5" restarts with "5 ".
									if (fieldText.Length == 1 && (fieldText[0] < '3' || fieldText[0] == '3' && aMask < '2'))
										SelText = fieldText + aMask;
									else if (fieldText.Length == 2 && (fieldText[1] < '3' || fieldText[1] == '3' && aMask >= '0' && aMask < '2'))
										SelText = fieldText[1].ToString() + aMask;
									else SelText = aMask + " ";
									// Moves the caret back by two so the day field stays selected.
									fieldText = "12";
									CurrentChar = CurrentChar - fieldText.Length;
									break;
								}
								case 11:
								case 12: {
									if (aMask == Borland.Vcl.SysUtils.Unit.DateSeparator) {
										CurrentChar = NextEditChar();
										SelStart = CurrentChar;
										SelLength = FDateSet.CurrentLength(CurrentChar, FText);
										return;
									}
									if (DateEditDepth == 1) fieldText = "";
									// The same scheme for a numeric month, limited to 12.
									if (fieldText.Length == 1 && (fieldText[0] < '1' || fieldText[0] == '1' && aMask < '3'))
										SelText = fieldText + aMask;
									else if (fieldText.Length == 2 && fieldText[0] == '0' && aMask < '3' && fieldText[1] < '2')
										SelText = fieldText[1].ToString() + aMask;
									else SelText = aMask + " ";
									fieldText = "12";
									CurrentChar = CurrentChar - fieldText.Length;
									break;
								}
								case 13:
								case 14: {
									if (aMask == Borland.Vcl.SysUtils.Unit.DateSeparator) {
										CurrentChar = NextEditChar();
										SelStart = CurrentChar;
										SelLength = FDateSet.CurrentLength(CurrentChar, FText);
										return;
									}
									// A month name is chosen from at most two digits; the third key
									// starts again from one digit.
									if (DateEditDepth == 3) DateEditDepth = 1;
									if (DateEditDepth == 1) dep_help = 0;
									if (DateEditDepth < 3) {
										// A first digit of 1 can take a second one, so "1" then
										// "2" selects month 12. A first digit of 0 gives 0 and is
										// ignored.
										if (dep_help == 1)
											dep_help = Borland.Vcl.SysUtils.Unit.StrToInt(Borland.Vcl.SysUtils.Unit.IntToStr(dep_help) + aMask);
										else dep_help = Borland.Vcl.SysUtils.Unit.StrToInt(aMask.ToString());
										// A number outside 1-12 names no month and is ignored.
										if (dep_help < 1 || dep_help > 12) break;
										if (FDateSet.CurrentType(CurrentChar, FText) == 13)
											fieldText = Borland.Vcl.SysUtils.Unit.ShortMonthNames[dep_help - 1];
										else fieldText = Borland.Vcl.SysUtils.Unit.LongMonthNames[dep_help - 1];
										// Padded to the old selection width so the following fields
										// do not move.
										while (fieldText.Length < selLen) fieldText += " ";
										SelText = fieldText;
										// This sets the caret back to oldSelStart, e.g. from 7 to
										// 4 when the selection began at 4.
										CurrentChar -= CurrentChar - oldSelStart;
									}
									break;
								}
								case 21:
								case 22:
								case 23:
								case 24: {
									if (aMask == Borland.Vcl.SysUtils.Unit.DateSeparator) return;
									// A year takes up to four digits; the fourth moves the caret
									// back to its start, a fifth starts a new year.
									if (fieldText.Length < 4) {
										selLen = fieldText.Length + 1;
										SelText = fieldText + aMask;
										if (fieldText.Length == 3) {
											selLen = FDateSet.CurrentLength(CurrentChar, FText);
											CurrentChar -= selLen;
										}
									}
									else {
										// A full year field is replaced by the single new digit.
										// DateEditDepth goes back to 1 so the next digits build on
										// it, and selLen becomes 1 unless the whole text was
										// selected.
										if (selLen != FText.Length) selLen = 1;
										DateEditDepth = 1;
										SelText = aMask.ToString();
									}
									break;
								}
								// Any other part type under the caret passes the key to the base
								// edit unchanged.
								default:
									HandleCharMessage(ref Msg, this, ref frame);
									break;
							}
						}
					}
					// The selection is restored to what it was before the key.
					SelStart = oldSelStart;
					SelLength = selLen;
					break;
				}
				case TLMDMaskType.meTime: {
					// Time input has no field logic: digits and the time separator go to the base
					// edit, and everything else is dropped.
					if (aMask >= '0' && aMask <= '9' || aMask == Borland.Vcl.SysUtils.Unit.TimeSeparator)
						HandleCharMessage(ref Msg, this, ref frame);
					break;
				}
				case TLMDMaskType.meMask: {
					// Mask input is always in overwrite mode, which changes the application-wide
					// edit mode (WM_KILLFOCUS puts it back).
					ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode &= ~ZALNETOR.Vcl.ZALNETORClass.TLMDEditModes.emInsert;
					// The key must fit the place at SelStart; the blank itself was already
					// swallowed above.
					if (CharAllowedAt(SelStart, aMask)) HandleCharMessage(ref Msg, this, ref frame);
					break;
				}
				case TLMDMaskType.meNone: {
					// With no mask, every key goes to the base edit.
					HandleCharMessage(ref Msg, this, ref frame);
					break;
				}
			}
			// The key-press event runs here only when no branch passed the key to the base
			// WMChar, so every key raises it once.
			if (!frame.InheritedFlag) DoKeyPress(ref Msg);
		}

		/// <summary>
		/// Runs after streaming has set every property, then adjusts the text to the mask type now
		/// in force.
		/// </summary>
		protected internal override void Loaded() {
			base.Loaded();
			int pos;
			bool isFloat;
			Currency amount;
			// For float types (ordinals 2 to 4), the text is scanned back from its end over
			// characters that are digits of the current base. If the scan stops on another
			// character past position 1, FDecimalDelim is inserted at index pos - 1.
			isFloat = (byte) FMaskType >= 2u && (byte) FMaskType < 5u;
			if (isFloat && Traits.CompareStr(FText, "") != 0) {
				pos = FText?.Length ?? 0;
				for ( ;
				      Traits.Pos(Traits.chr(FText[pos - 1]),

					      Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1, (int) FNumberBase)) != 0 && pos > 1;
				      pos--)
					;
				if (Traits.Pos(Traits.chr(FText[pos - 1]),

					    Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1, (int) FNumberBase)) ==

				    0 && pos > 1)
					Traits.Insert(FDecimalDelim.ToString(), ref FText, pos - 1);
			}
			// Mask mode always starts from the blank template.
			if (FMaskType == TLMDMaskType.meMask) Text = literalChars();
			if (FMaskType == TLMDMaskType.meDate) FUserSelect = false;
			// When SystemDefaults is zero, the currency defaults are reloaded. A currency amount
			// is read before and written back after, so the same amount is shown in the new
			// format. Exceptions here are caught and dropped without DoValidationError.
			if ((byte) FCurSet.SystemDefaults == 0) {
				try {
					amount = 0;
					if (FMaskType == TLMDMaskType.meCurrency) amount = FCurSet.toCur(Text);
					FCurSet.LoadDefaults();
					if (FMaskType == TLMDMaskType.meCurrency) Text = FCurSet.toStr(amount);
				}
				catch(Exception E) {
					Traits.oAcquireException = E;
					try {}
					finally {
						Traits.oAcquireException = null;
					}
				}

			}
		}

		protected internal override void HandleInsertText(int at, ref string aValue) {
			// After the base handler, aValue is the text about to be inserted at position at.
			// Setting it to "" refuses the whole insert, not just part of it.
			base.HandleInsertText(at, ref aValue);
			if (Traits.CompareStr(aValue, "") != 0) {
				string candidate = aValue;
				switch (FMaskType) {
					case TLMDMaskType.meInteger: {
						// An optional leading minus is stripped before the digit scan. It refuses
						// the insert when the text already starts with '-', unless the selection
						// starts at 1 and is not empty.
						if (candidate[0] == '-') {
							Traits.Delete(ref candidate, 1, 1);
							if (Traits.CompareStr(FText, "") != 0 && FText[0] == '-' &&
							    (FSelStart != 1 || SelLength == 0))
								aValue = "";
						}
						// Digits of the current base are removed from the front, and anything left
						// over is a non-digit that refuses the insert. Example in base 10: "-12"
						// passes and "1a" does not.
						while (Traits.CompareStr(candidate, "") != 0 && Traits.Pos(Traits.chr(Traits.UpCase(candidate[0])),

							       Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1,
								       (int) FNumberBase)) != 0)
							Traits.Delete(ref candidate, 1, 1);
						if (Traits.CompareStr(candidate, "") != 0) aValue = "";
						break;
					}
					case TLMDMaskType.meWord: {
						// Same scan for words, where a minus is not accepted at all.
						while (Traits.CompareStr(candidate, "") != 0 && Traits.Pos(Traits.chr(Traits.UpCase(candidate[0])),

							       Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1,
								       (int) FNumberBase)) != 0)
							Traits.Delete(ref candidate, 1, 1);
						if (Traits.CompareStr(candidate, "") != 0) aValue = "";
						break;
					}
					case TLMDMaskType.meFloat: {
						// Leading minus signs, delimiters and digits are consumed, and any other
						// character refuses the insert.
						while (Traits.CompareStr(candidate, "") != 0) {
							AnsiChar ch = (AnsiChar) (byte) candidate[0];
							if (ch == (AnsiChar) '-' || (candidate[0] == FDecimalDelim ||

								    Traits.Pos(Traits.chr(Traits.UpCase(candidate[0])),

									    Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1,
										    (int) FNumberBase)) != 0))
								Traits.Delete(ref candidate, 1, 1);
							else break;
						}
						if (Traits.CompareStr(candidate, "") != 0) aValue = "";
						// A minus must be the first inserted character and may only go at the
						// start of the text.
						if (Traits.Pos("-", aValue) != 0 && Traits.Pos("-", aValue) != 1) aValue = "";
						if (Traits.Pos("-", aValue) != 0 && SelStart > 1) aValue = "";
						// A delimiter is allowed only when the text has none, or when SelStart
						// equals the existing delimiter's position and nothing is selected. The
						// next check applies the same rule to the minus sign.
						if (Traits.Pos(Traits.chr(FDecimalDelim), aValue) != 0 &&
						    Traits.Pos(Traits.chr(FDecimalDelim), FText) != 0)
							if (SelStart <
								    Traits.Pos(Traits.chr(FDecimalDelim), FText) || SelStart + SelLength >

							    Traits.Pos(Traits.chr(FDecimalDelim), FText))

								aValue = "";
						if (Traits.Pos("-", aValue) != 0 && Traits.Pos("-", FText) != 0 &&
						    (SelStart < Traits.Pos("-", FText) || SelStart + SelLength > Traits.Pos("-", FText)))
							aValue = "";
						break;
					}
					case TLMDMaskType.meMask: {
						// Checks the whole text or, past position 0, the text before the insertion
						// point with the inserted fragment, so the fragment meets its own places.
						candidate = FText;
						if (SelStart >= 1) candidate = Traits.Copy(FText, 1, at - 1) + aValue;
						if (!checkText(candidate)) aValue = "";
						break;
					}
					// All other types, including the remaining float types and currency, insert
					// without a check here.
					default:
						break;
				}
			}
		}

		protected internal override void HandleReplaceText(int at, string aValue) {
			// The text before the change is kept for ChangedText, which restores it when a mask
			// entry breaks the template.
			FOldText = FText;
			// In currency mode, a replacement that starts with the first character of the currency
			// symbol, at or before the delimiter, moves the caret to the first digit after the
			// symbol before the base replaces the text.
			if (FMaskType == TLMDMaskType.meCurrency && Traits.CompareStr(aValue, "") != 0 &&
			    at <= Traits.Pos(Traits.chr(FDecimalDelim), FText) && aValue[0] == FCurSet.Symbol[0]) {
				FCurrentChar = FCurSet.firstDigitPos((Currency) AsCurrency()) + (FCurSet.Symbol?.Length ?? 0) - 1;
				SelStart = FCurrentChar;
			}
			base.HandleReplaceText(at, aValue);
		}

		protected internal override void BeforeChangeText() {
			base.BeforeChangeText();
			// Counted before the change; FinishedSetSelText compares it with the count taken after
			// it.
			FTDelims = Unit.ZALNETORNumberOfTSUpTo(Text, CurrentChar);
		}

		protected internal override void FinishedSetSelText() {
			base.FinishedSetSelText();
			int pos;
			// After a currency edit, a caret left at or before the first digit moves to that
			// digit's position plus the symbol length, except while deleting.
			if (FMaskType == TLMDMaskType.meCurrency) {
				pos = FCurSet.firstDigitPos((Currency) AsCurrency());
				if (pos >= CurrentChar && !FIsDeleting) {
					CurrentChar = pos + (FCurSet.Symbol?.Length ?? 0);
					SelStart = pos + (FCurSet.Symbol?.Length ?? 0);
				}
			}
			TLMDMaskType type = FMaskType;
			// For type ordinals 4 and 5, when the count grows past the one taken before the
			// change, or while deleting, SelStart and the caret shift by the difference. If the
			// count goes from 0 to 1, SelStart moves one place right.
			if ((byte) type >= 4u && (byte) type < 6u) {
				int delimCount = Unit.ZALNETORNumberOfTSUpTo(Text, CurrentChar);
				if (FIsDeleting || delimCount > FTDelims) {
					SelStart = SelStart + delimCount - FTDelims;
					CurrentChar = SelStart;
				}
			}
		}

		protected internal override void ChangedText(int At) {
			double number;
			TFloatFormat format;
			int caret;
			ushort year = default(ushort), month = default(ushort), day = default(ushort);
			string firstChar, newText;
			switch (FMaskType) {
				case TLMDMaskType.meDate: {
					try {
						// While streaming, an empty date is left alone.
						if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0 &&
						    Traits.CompareStr(Text, "") == 0) {
							Traits.oAcquireException = null;
							return;
						}
						// During the first keys in a year field the text is not reparsed, so a
						// partly typed year such as "19" is not turned into a full date mid-entry.
						if (DateEditDepth < 4) {
							int partType = FDateSet.CurrentType(CurrentChar, FText);
							if (partType >= 21 && partType < 25) {
								base.ChangedText(At);
								Traits.oAcquireException = null;
								return;
							}
						}
						caret = CurrentChar;
						FDateSet.StrToYMD(Text, ref year, ref month, ref day);
						// The text is rewritten only for a plausible date: month 1 to 12, day 1 to
						// 31, and year 1899 or later. In either case the caret is put back and its
						// field selected.
						if (month >= 1u && month < 13u && day >= 1u && day < 32u && year >= 1899u)
							Text = FDateSet.GetDTEditString(AsDate());
						CurrentChar = caret;
						SelStart = FDateSet.CurrentStart(CurrentChar, FText);
						SelLength = FDateSet.CurrentLength(CurrentChar, FText);
					}
					catch(Exception E) {
						Traits.oAcquireException = E;
						try {
							DoValidationError();
						}
						finally {
							Traits.oAcquireException = null;
						}
					}

					break;
				}
				case TLMDMaskType.meCurrency: {
					// Currency text is rewritten only when it differs from the formatted amount
					// cut to MaxLength, so text already in format is left as it is.
					number = AsCurrency();
					if (Traits.CompareStr(FText, LimitToMaxLength(this, this.FCurSet.toStr((Currency) number, FMinus))) != 0) {
						number = AsCurrency();
						try {
							FText = FCurSet.toStr((Currency) number, FMinus);
							FMinus = false;
						}
						catch(Exception E) {
							Traits.oAcquireException = E;
							try {
								DoValidationError();
							}
							finally {
								Traits.oAcquireException = null;
							}
						}

					}
					break;
				}
				case TLMDMaskType.meInteger: {
					// An empty integer becomes "0" plus the suffix.
					if (Traits.CompareStr(GetPureText(), "") == 0) SetTextWithSuffix("0");
					else {
						if (FText?.Length >= 1) firstChar = Traits.chr(FText[0]);
						else firstChar = " ";
						newText = Unit.ZALNETORGetBaseString
							((byte) FNumberBase,
								(int) AsInteger());
						// The rendered value can lose a minus the user has typed, e.g. while the
						// value still reads as 0. The minus is put back in front so typing can go
						// on.
						if (newText?.Length > 0 && firstChar[0] == '-' && newText[0] != '-') newText = "-" + newText;
						SetTextWithSuffix(newText);
					}
					break;
				}
				case TLMDMaskType.meFloatFixed:
				case TLMDMaskType.meFloatNumber: {
					number = AsFloat();
					if (FMaskType == TLMDMaskType.meFloatNumber)

						format = TFloatFormat.ffNumber;
					else format = TFloatFormat.ffFixed;
					// Fixed and number formats are rendered with Decimals digits, and the minus is
					// kept the same way as for integers. meFloat has no case here and keeps its
					// text as typed.
					newText = Unit.ZALNETORFloatToStrF(number, format, (byte) FNumberBase, Decimals,
						Decimals);
					if (Traits.CompareStr(FText, LimitToMaxLength(this, newText)) != 0) {
						try {
							if (FText?.Length >= 1) firstChar = Traits.chr(FText[0]);
							else firstChar = " ";
							if (newText?.Length > 1 && firstChar[0] == '-' && newText[0] != '-') newText = "-" + newText;
							SetTextWithSuffix(newText);
						}
						catch(Exception E) {
							Traits.oAcquireException = E;
							try {
								DoValidationError();
							}
							finally {
								Traits.oAcquireException = null;
							}
						}

					}
					break;
				}
				case TLMDMaskType.meMask: {
					// A mask entry that no longer fits the template is undone.
					if (!checkText(FText)) FText = FOldText;
					break;
				}
				default:
					break;
			}
			// The base runs for every type, after any rewrite above.
			base.ChangedText(At);
		}

		protected internal override void CreateSpecialText(ref string s) {
			base.CreateSpecialText(ref s);
		}

		protected internal override void DefineProperties(TFiler Filer) {
			base.DefineProperties(Filer);
			// "Value" carries the value for types whose Text is not stored. "DateTime" is
			// read-only: it is accepted on load and never written.
			Filer.DefineProperty("Value", this.ReadData, this.WriteData,
				!this.IsTextStored());
			Filer.DefineProperty("DateTime", this.ReadData, null, false);
		}

		protected internal virtual void DoValidationError() {
			// Parse and format failures throughout this class end here instead of propagating;
			// with no handler set they pass silently.
			if (FOnError != null) FOnError(this);
		}

		protected internal override void CursorPosChanged() {
			base.CursorPosChanged();
			// In date mode the selection always spans the field under the caret.
			if (FMaskType == TLMDMaskType.meDate) SelLength = FDateSet.CurrentLength(CurrentChar, FText);
		}

		protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift) {
			// Kept for MoveCaretByKey, which AllowedOperation calls later for the same key.
			FCommandKey = KeyCode;
			int pos, stop, caret;
			string blanks;
			switch (KeyCode) {
				case (ushort) Borland.Vcl.Windows.Unit.VK_DELETE: {
					if (Traits.CompareStr(GetSuffix(), "") != 0) {
						// A selection reaching into the suffix is cut so it ends before the
						// suffix, and an empty selection there means Delete does nothing. Example:
						// in "12 kg" with suffix " kg", SelStart 2 with SelLength 3 becomes
						// SelLength 1, and SelStart 3 with no selection is ignored.
						if (SelStart + SelLength > (FText?.Length ?? 0) - GetSuffix()?.Length) {
							if (SelLength > 0) {
								SelLength = (FText?.Length ?? 0) - (GetSuffix()?.Length ?? 0) - SelStart + 1;
							}
							if (SelLength == 0)
								break;
						}
					}
					switch (FMaskType) {
						case TLMDMaskType.meMask: {
							// Delete in a mask never removes places. The selection, or one
							// character, is replaced by blanks at input places and by the literals
							// at literal places, and the caret stays where it was.
							if (SelStart <= literalChars()?.Length) {
								if (SelLength == 0) SelLength = 1;
								blanks = "";
								caret = CurrentChar;
								stop = SelStart + SelLength - 1;
								pos = SelStart;
								if (stop >= pos) {
									stop++;
									do {
										if (inputCharsAllowedAt(pos) != 0) blanks = blanks + Traits.chr(FBlankChar);
										else blanks = blanks + Traits.chr(getCharAt(pos));
										pos++;
									}
									while (pos != stop);
								}
								SelText = blanks;
								CurrentChar = caret;
							}
							break;
						}
						case TLMDMaskType.meFloatNumber:
						case TLMDMaskType.meCurrency: {
							// On a thousand delimiter the caret first steps over it, so the digit
							// after it is the one deleted.
							if (CurrentChar < FText?.Length && FText[CurrentChar - 1] == FThousandDelim)
								CurrentChar += 1;
							base.GetCommandKey(ref KeyCode, Shift);
							break;
						}
						case TLMDMaskType.meNone:
						case TLMDMaskType.meInteger:
						case TLMDMaskType.meWord:
						case TLMDMaskType.meFloat:
						case TLMDMaskType.meFloatFixed:
						case TLMDMaskType.meTime: {
							base.GetCommandKey(ref KeyCode, Shift);
							break;
						}
						// Dates, and any type not listed, ignore Delete.
						default:
							break;
					}
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_BACK: {
					if (Traits.CompareStr(GetSuffix(), "") != 0) {
						// As with Delete, the selection is cut at the suffix, but here the key is
						// not ignored when nothing is left selected.
						if (SelStart + SelLength > (FText?.Length ?? 0) - GetSuffix()?.Length) {
							SelLength = (FText?.Length ?? 0) - (GetSuffix()?.Length ?? 0) - SelStart + 1;
						}
					}
					switch (FMaskType) {
						case TLMDMaskType.meCurrency: {
							base.GetCommandKey(ref KeyCode, Shift);
							break;
						}
						case TLMDMaskType.meInteger:
						case TLMDMaskType.meWord:
						case TLMDMaskType.meFloat:
						case TLMDMaskType.meFloatFixed:
						case TLMDMaskType.meFloatNumber:
						case TLMDMaskType.meTime:
						case TLMDMaskType.meNone: {
							base.GetCommandKey(ref KeyCode, Shift);
							break;
						}
						case TLMDMaskType.meMask: {
							// Backspace with no selection first steps back one place and then
							// blanks it the same way as Delete.
							if (Traits.CompareStr(Text, "") != 0) {
								pos = SelLength;
								if (pos == 0) {
									pos = 1;
									SelStart -= 1;
								}
								SelLength = pos;
								caret = SelStart;
								blanks = "";
								stop = SelStart + SelLength - 1;
								pos = SelStart;
								if (stop >= pos) {
									stop++;
									do {
										if (inputCharsAllowedAt(pos) != 0) blanks = blanks + Traits.chr(FBlankChar);
										else blanks = blanks + Traits.chr(getCharAt(pos));
										pos++;
									}
									while (pos != stop);
								}
								SelText = blanks;
								CurrentChar = caret;
							}
							break;
						}
						default:
							break;
					}
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_UP: {
					// Up and Down step the date field under the caret by one; DoMouseWheel does
					// the same for the wheel.
					if (FMaskType == TLMDMaskType.meDate && !ReadOnly) ToDate(1);
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_DOWN: {
					if (FMaskType == TLMDMaskType.meDate && !ReadOnly) ToDate(-1);
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_LEFT: {
					// Left and Right move between date fields and select the new one, while Home
					// and End are ignored in date mode.
					if (FMaskType == TLMDMaskType.meDate) {
						CurrentChar = PrevEditChar();
						SelLength = FDateSet.CurrentLength(CurrentChar, FText);
					}
					else base.GetCommandKey(ref KeyCode, Shift);
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_END: {
					if (FMaskType != TLMDMaskType.meDate) base.GetCommandKey(ref KeyCode, Shift);
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_HOME: {
					if (FMaskType != TLMDMaskType.meDate) base.GetCommandKey(ref KeyCode, Shift);
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_RIGHT: {
					if (FMaskType == TLMDMaskType.meDate) {
						CurrentChar = NextEditChar();
						SelLength = FDateSet.CurrentLength(CurrentChar, FText);
					}
					else base.GetCommandKey(ref KeyCode, Shift);
					break;
				}
				default: {
					base.GetCommandKey(ref KeyCode, Shift);
					break;
				}
			}
		}

		protected internal override bool DoMouseWheel(TShiftState Shift, int WheelDelta,
			TPoint MousePos) {
			bool handled = base.DoMouseWheel(Shift, WheelDelta, MousePos);
			// A negative or zero delta steps back, and a positive one steps forward.
			if (FMaskType == TLMDMaskType.meDate && !ReadOnly) ToDate(SignOf(WheelDelta));
			return handled;
		}

		/// <summary>
		/// Steps the field under the caret by step, then puts the caret back with its field
		/// selected.
		/// </summary>
		protected internal void ToDate(int step) {
			ushort year = default(ushort), month = default(ushort), day = default(ushort);
			int caret = CurrentChar;
			switch (FDateSet.CurrentType(CurrentChar, FText)) {
				case 1:
				case 2: {
					// Day fields change the date by whole days, so month and year roll over as
					// needed: 31 January plus one gives 1 February.
					Text = FDateSet.GetDTEditString(AsDate() + (double) step);
					break;
				}
				case 11:
				case 12:
				case 13:
				case 14: {
					Borland.Vcl.SysUtils.Unit.DecodeDate(AsDate(), ref year, ref month,
						ref day);
					// The month wraps from 12 to 1 and back without touching the year. A day the
					// new month lacks, such as 31 January moved to February, makes EncodeDate
					// fail; the failure is reported and the text stays as it was.
					month = (ushort) (month + step);
					if (month == 13) month = 1;
					if (month == 0) month = 12;
					try {
						Text =
							FDateSet.GetDTEditString(Borland.Vcl.SysUtils.Unit.EncodeDate
								(year, month, day));
					}
					catch(Exception E) {
						Traits.oAcquireException = E;
						try {
							DoValidationError();
						}
						finally {
							Traits.oAcquireException = null;
						}
					}

					break;
				}
				case 21:
				case 22:
				case 23:
				case 24: {
					Borland.Vcl.SysUtils.Unit.DecodeDate(AsDate(), ref year, ref month,
						ref day);
					try {
						// The same applies to years, e.g. moving 29 February into a year without
						// that day.
						Text =
							FDateSet.GetDTEditString
								(Borland.Vcl.SysUtils.Unit.EncodeDate((ushort) (year + step), month, day));
					}
					catch(Exception E) {
						Traits.oAcquireException = E;
						try {
							DoValidationError();
						}
						finally {
							Traits.oAcquireException = null;
						}
					}

					break;
				}
			}
			CurrentChar = caret;
			SelStart = CurrentChar;
			SelLength = FDateSet.CurrentLength(CurrentChar, FText);
		}

		protected internal override bool AllowedOperation(string textToInsert) {
			// Starts from the base answer and may move the caret or refuse; textToInsert is empty
			// for a deletion. The first block steers edits around the decimal separator for type
			// ordinals 3 to 5 while the caret is inside the text.
			bool allowed = base.AllowedOperation(textToInsert);
			byte limit;
			string numberChars, pureText;
			if (allowed) {
				TLMDMaskType type = FMaskType;
				if ((byte) type >= 3u && (byte) type < 6u && CurrentChar >= 1 &&
				    CurrentChar <= FText?.Length) {
					numberChars = Traits.chr(FDecimalDelim) + "-" +

					    "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
					// A one-character deletion next to the decimal separator, with no non-zero
					// digit before it, writes "0" instead, so the integer part never becomes
					// empty. The caret then moves by the key and the deletion itself is refused.
					if (Traits.CompareStr(textToInsert, "") == 0 && SelLength == 1) {
						if (SelStart + SelLength <= FText?.Length && Traits.CompareStr(Traits.chr(FText[SelStart + SelLength - 1]),

							    Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()) == 0)
							if (SelStart == 1 ||
							    SelStart > 1 &&

							    Traits.Pos(Traits.chr(FText[SelStart - 1 - 1]),

								    "123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ") ==

							    0) {
								SelText = "0";
								SelLength = 0;
								MoveCaretByKey(this);
								SelStart = CurrentChar;
								allowed = false;
								return allowed;
							}
					}
					// When the caret is on the decimal separator and EditMode bit 1 is clear, the
					// caret hops over it, and a '-' in currency goes to the symbol's position
					// instead. At the end of the text the operation is refused.
					if (Traits.CompareStr(Traits.chr(FText[CurrentChar - 1]),

						    Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()) == 0 &&

					    ((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) == 0) {
						if (FMaskType == TLMDMaskType.meCurrency &&
						    Traits.CompareStr(textToInsert, "-") == 0)

							CurrentChar = Traits.Pos(FCurSet.Symbol, FText);
						else {
							MoveCaretByKey(this);
							if (CurrentChar >= FText?.Length) allowed = false;
						}
						SelStart = CurrentChar;
						SelLength = 0;
					}
					else
						if (Traits.CompareStr(SelText, Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()) == 0 &&
						    Traits.CompareStr(textToInsert, "") == 0) {
							// Deleting just the separator is refused, and the caret moves past it
							// instead.
							SelLength = 0;
							MoveCaretByKey(this);
							SelStart = CurrentChar;
							allowed = false;
						}
						else
							if (Traits.Pos(Traits.chr(FText[CurrentChar - 1]), numberChars) == 0 &&
							    ((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) == 0 &&
							    FMaskType == TLMDMaskType.meCurrency && CurrentChar <
							    Traits.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText)) {
								// In currency with EditMode bit 1 clear, a caret on a character
								// that is no digit, delimiter or '-' in the integer part is moved
								// on, and the key is refused.
								SelLength = 0;
								MoveCaretByKey(this);
								SelStart = CurrentChar;
								allowed = false;
							}
							else
								if (Traits.CompareStr(textToInsert, "-") == 0 &&
								    ((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) == 0) {
									// A '-' with EditMode bit 1 clear moves the caret to the
									// currency symbol's position.
									SelLength = 0;
									CurrentChar = Traits.Pos(FCurSet.Symbol, FText);
									SelStart = CurrentChar;
								}
				}
			}
			if (allowed && Traits.CompareStr(textToInsert, "") != 0) {
				TLMDMaskType type = FMaskType;
				// Integers and type ordinals 2 to 4 refuse inserts at or past the suffix unless
				// the whole text is selected. With "12 kg" and suffix " kg" this applies from
				// CurrentChar 3 on, or from 4 when EditMode bit 1 is set.
				if (type == TLMDMaskType.meInteger || (byte) type >= 2u && (byte) type < 5u) {
					pureText = GetPureText();
					limit = 1;
					if (((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) != 0) limit = 2;
					if (Traits.CompareStr(pureText, "") != 0) {
						if (SelLength != FText?.Length && Traits.CompareStr(GetSuffix(), "") != 0) {
							if (CurrentChar >= (FText?.Length ?? 0) - GetSuffix()?.Length + limit) allowed = false;
						}
					}
				}
			}
			return allowed;
		}

		protected internal override void GetChange(object Sender) {
			base.GetChange(Sender);
		}

		protected internal bool IsTextStored() {
			bool stored = true;
			// Text is streamed only for type ordinals 8 and up; the other types store their value
			// through "Value" instead.
			if ((byte) FMaskType < 8u) stored = false;
			return stored;
		}

		protected internal override int CalcMousePos(TSmallPoint Pos) {
			int pos = base.CalcMousePos(Pos);
			int patStart = default(int), patEnd = default(int), patType = default(int);
			switch (FMaskType) {
				// In date mode a click lands on the start of the field under the mouse.
				case TLMDMaskType.meDate: {
					FDateSet.GetPatInfo(FDateSet.GetPattern(CurrentChar, FText), FText,
						ref patStart, ref patEnd, ref patType);
					FDateSet.GetPatInfo(FDateSet.GetPattern(pos, FText), FText, ref patStart,
						ref patEnd, ref patType);
					pos = patStart;
					break;
				}
				default:
					break;
			}
			return pos;
		}

		protected internal void DateFormatChange(object Sender) { }

		protected internal void DateFormatChanged(object Sender) { }

		protected internal void CheckNumberRange() {
			// A lone minus is cleared before the check.
			if (Traits.CompareStr(GetPureText(), "-") == 0) Text = "";
			if (RangeCheck) {
				// Types without a value keep FMinValue, which lies inside the range.
				double number = FMinValue;
				switch (FMaskType) {
					case TLMDMaskType.meFloat:
					case TLMDMaskType.meFloatFixed:
					case TLMDMaskType.meFloatNumber: {
						number = AsFloat();
						break;
					}
					case TLMDMaskType.meInteger: {
						number = AsInteger();
						break;
					}
					case TLMDMaskType.meWord: {
						number = AsCardinal();
						break;
					}
					case TLMDMaskType.meCurrency: {
						number = AsCurrency();
						break;
					}
					case TLMDMaskType.meDate: {
						number = (double) AsDate();
						break;
					}
					case TLMDMaskType.meTime: {
						number = (double) AsTime();
						break;
					}
					default:
						break;
				}
				// Above the maximum, OnRangeError may change number by reference. Whatever is
				// still above is clamped and the text is rewritten; with range 0 to 100 and no
				// handler, 150 becomes 100. The lower check then runs on the result.
				if (number > FMaxValue) {
					if (FOnRangeError != null) FOnRangeError(this, FMinValue, FMaxValue, ref number);
					if (number > FMaxValue) number = FMaxValue;
					SetValue(number);
				}
				if (number < FMinValue) {
					if (FOnRangeError != null) FOnRangeError(this, FMinValue, FMaxValue, ref number);
					if (number < FMinValue) number = FMinValue;
					SetValue(number);
				}
			}
		}

		protected internal string GetSuffix() {
			string suffix = FSuffix;
			TLMDMaskType type = FMaskType;
			// Type ordinals 5 to 8 show no suffix, so their text is never split.
			if ((byte) type >= 5u && (byte) type < 9u) suffix = "";
			return suffix;
		}

		protected internal string GetUnMaskedText() {
			int pos;
			string unmasked, template;
			string pureText = GetPureText();
			// For a mask, characters equal to the template at their place, that is literals and
			// blanks, are dropped and only entries remain. Example: template "__-__" with text
			// "12-3_" gives "123".
			if (MaskType != TLMDMaskType.meMask) unmasked = pureText;
			else {
				unmasked = "";
				template = literalChars();
				pos = pureText?.Length ?? 0;
				if (pos >= 1) do {
						if (pureText[pos - 1] != template[pos - 1]) unmasked = Traits.chr(pureText[pos - 1]) + unmasked;
						pos--;
					} while (pos >= 1);
			}
			return unmasked;
		}

		protected internal void SetUnMaskedText(string aValue) {
			// Fills the template's blank places from left to right with the characters of aValue.
			// Surplus characters are dropped and missing ones leave blanks, so "1234" on "__-__"
			// gives "12-34". Other types ignore the value.
			if (MaskType == TLMDMaskType.meMask) {
				int pos, valuePos;
				string template;
				string newText = "";
				template = literalChars();
				pos = 1;
				valuePos = 1;
				for ( ;
				      pos <= template?.Length; pos++)

					if (template[pos - 1] == BlankChar && valuePos <= aValue?.Length) {
						newText = newText + Traits.chr(aValue[valuePos - 1]);
						valuePos++;
					}
					else newText = newText + Traits.chr(template[pos - 1]);
				Text = newText;
			}
		}

		protected internal int Decimals {
			get { return FDecimals; }
			set { SetInteger(0, value); }
		}

		protected internal string Suffix {
			get { return FSuffix; }
			set { SetSuffix(value); }
		}

		protected internal double MinValue {
			get { return FMinValue; }
			set { SetDouble(1, value); }
		}

		protected internal double MaxValue {
			get { return FMaxValue; }
			set { SetDouble(2, value); }
		}

		protected internal bool RangeCheck {
			get { return FRangeCheck; }
			set { FRangeCheck = value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal TLMDOnRangeError get_OnRangeError() { return FOnRangeError; }

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal void set_OnRangeError(TLMDOnRangeError Value) { FOnRangeError = Value; }

		/// <summary>
		/// Holds only one handler: adding replaces the current one, and removing clears it only if
		/// it is that handler. OnUserRule and OnValidationError work the same way.
		/// </summary>
		[Browsable(false)]
		protected internal event TLMDOnRangeError OnRangeError {
			[MethodImpl(MethodImplOptions.Synchronized)] add { set_OnRangeError(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				if (get_OnRangeError() == value) set_OnRangeError(null);
			}
		}

		protected internal bool ForceMaskCheck {
			get { return FForceMaskCheck; }
			[param: In] set { SetForceMaskCheck(value); }
		}

		public TLMDCustomMaskEdit(Component aOwner) : base(aOwner) {
			// Defaults are mask mode with an empty mask, base 10, '_' as blank, one decimal,
			// separators from the system settings, and both range bounds at -1 with checking off.
			FMask = "";
			FMaskType = TLMDMaskType.meMask;
			FNumberBase = (TLMDNumberBase) 10;
			FBlankChar = '_';
			FProcessBlankChar = false;
			FDecimals = 1;
			FThousandDelim = Borland.Vcl.SysUtils.Unit.ThousandSeparator;
			FDecimalDelim = Borland.Vcl.SysUtils.Unit.DecimalSeparator;
			// The helpers have no owner; this control owns them and frees them in Destroy. Their
			// change events go to GetChange.
			FCurSet = new ZALNETOR.Vcl.ZALNETORCurrencySettings.TLMDCurrencySettings(null);
			FCurSet.set_OnChange(this.GetChange);
			FDateSet = new ZALNETOR.Vcl.ZALNETORDateFormat.TLMDDateFormat(null);
			FDateSet.set_OnChange(this.GetChange);
			FDateSet.set_OnFormatChange(this.DateFormatChange);
			FDateSet.set_OnFormatChanged(this.DateFormatChanged);
			FMinValue = -1;
			FMaxValue = -1;
			FRangeCheck = false;
		}

		public override void Destroy() {
			// Change events are unhooked before each helper is freed, so freeing cannot call back
			// into this control. Disposed_ makes any further call a no-op.
			if (!Disposed_) {
				FDateSet.set_OnChange(null);
				FDateSet.Free();
				FCurSet.set_OnChange(null);
				FCurSet.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// In mask mode it steps forward over literal places and stops at the template's last
		/// place. In date mode it asks FDateSet for the next field and resets DateEditDepth. Other
		/// types return 1.
		/// </summary>
		public int NextEditChar() {
			int patType = default(int), patEnd = default(int), pos = default(int);
			int result = 1;
			TLMDMaskType type = FMaskType;
			if (type != TLMDMaskType.meDate) {
				if (type == TLMDMaskType.meMask) {
					pos = CurrentChar;
					while (isLiteral(pos) && pos < literalChars()?.Length) pos++;
					result = pos;
				}
			}
			else {
				FDateSet.GetPatInfo(FDateSet.GetPattern(CurrentChar, FText), FText,
					ref pos, ref patEnd, ref patType);
				result = FDateSet.NextEditPos(CurrentChar, FText);
				DateEditDepth = 0;
			}
			return result;
		}

		/// <summary>
		/// Mirrors NextEditChar: in mask mode it steps back over literals and stops at position 1.
		/// </summary>
		public int PrevEditChar() {
			int result = 1;
			int patType = default(int), patEnd = default(int), pos = default(int);
			TLMDMaskType type = FMaskType;
			if (type != TLMDMaskType.meDate) {
				if (type == TLMDMaskType.meMask) {
					pos = CurrentChar;
					for ( ;
					      isLiteral(pos) && pos > 1; pos--)
						;
					result = pos;
				}
			}
			else {
				FDateSet.GetPatInfo(FDateSet.GetPattern(CurrentChar, FText), FText,
					ref pos, ref patEnd, ref patType);
				result = FDateSet.PrevEditPos(CurrentChar, FText);
				DateEditDepth = 0;
			}
			return result;
		}

		/// <summary>
		/// Sends kill focus and then set focus to itself, running both handlers' checks on demand.
		/// </summary>
		public void ForceMaskValidation() {
			base.Perform(Borland.Vcl.Messages.Unit.WM_KILLFOCUS, 0, 0);
			base.Perform(Borland.Vcl.Messages.Unit.WM_SETFOCUS, 0, 0);
		}

		public override void CutToClipboard() {
			// Cut is refused when the selection reaches into the suffix, and Paste below uses the
			// same test.
			if (Traits.CompareStr(GetSuffix(), "") != 0) {
				if (SelStart + SelLength > (FText?.Length ?? 0) - GetSuffix()?.Length + 1) {
					return;
				}
			}
			base.CutToClipboard();
		}

		public override void PasteFromClipboard() {
			if (Traits.CompareStr(GetSuffix(), "") != 0) {
				if (SelStart + SelLength > (FText?.Length ?? 0) - GetSuffix()?.Length + 1) {
					return;
				}
			}
			base.PasteFromClipboard();
		}

		public string GetPureText() {
			int suffixPos;
			string pureText = FText;
			string suffix = GetSuffix();
			// The first occurrence of the suffix is removed; types without a suffix get FText
			// unchanged.
			suffixPos = Borland.Vcl.SysUtils.Unit.AnsiPos(suffix, FText);
			if (Traits.CompareStr(suffix, "") != 0 && suffixPos > 0)
				Traits.Delete(ref pureText, suffixPos, suffix?.Length ?? 0);
			return pureText;
		}

		public void SetTextWithSuffix(string aValue) {
			// Every setter that writes a value goes through here, so the suffix is appended once.
			Text = aValue + GetSuffix();
		}

		public int AsInteger() {
			int result = 0;
			// This applies to every As* reader: a wrong mask type throws ELMDWrongDataType, empty
			// text gives 0, and a parse failure calls DoValidationError and also gives 0.
			if (FMaskType != TLMDMaskType.meInteger) throw new ELMDWrongDataType("No integer entered");
			string pureText = GetPureText();
			if (Traits.CompareStr(pureText, "") != 0) {
				try {
					result = (int) Unit.ZALNETORGetDecimalValue
						((byte) FNumberBase, pureText);
				}
				catch(Exception E) {
					Traits.oAcquireException = E;
					try {
						DoValidationError();
					}
					finally {
						Traits.oAcquireException = null;
					}
				}

			}
			return result;
		}

		public uint AsCardinal() {
			uint result = 0u;
			if (FMaskType != TLMDMaskType.meWord)
				throw new

					ELMDWrongDataType("No word entered");
			string pureText = GetPureText();
			if (Traits.CompareStr(pureText, "") != 0) {
				try {
					result = (uint) Unit.ZALNETORGetDecimalValue
						((byte) FNumberBase, pureText);
				}
				catch(Exception E) {
					Traits.oAcquireException = E;
					try {
						DoValidationError();
					}
					finally {
						Traits.oAcquireException = null;
					}
				}

			}
			return result;
		}

		public long AsInt64() {
			long result = 0;
			if (FMaskType != TLMDMaskType.meInteger) throw new ELMDWrongDataType("No integer entered");
			string pureText = GetPureText();
			if (Traits.CompareStr(pureText, "") != 0) {
				try {
					// Same as AsInteger, but the full 64-bit result is kept instead of being cast
					// to int.
					result = Unit.ZALNETORGetDecimalValue
						((byte) FNumberBase, pureText);
				}
				catch(Exception E) {
					Traits.oAcquireException = E;
					try {
						DoValidationError();
					}
					finally {
						Traits.oAcquireException = null;
					}
				}

			}
			return result;
		}

		public double AsFloat() {
			int delimPos;
			double result = 0;
			int fractionDigits;
			string numberText;
			TLMDMaskType type = FMaskType;
			if ((byte) type < 2u || (byte) type >= 6u)
				throw new

					ELMDWrongDataType("No float entered");
			// The text passes through ZALNETORClearTS first. For every type except meFloat, digits
			// after the separator beyond Decimals are cut off, not rounded: with Decimals 2,
			// "3.14159" reads as 3.14.
			numberText = Unit.ZALNETORClearTS(GetPureText());
			if (Traits.CompareStr(numberText, "") != 0) {
				try {
					fractionDigits = 0;
					delimPos = Borland.Vcl.SysUtils.Unit.AnsiPos(Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString(),
						numberText);
					if (delimPos > 0) fractionDigits = numberText?.Length - delimPos ?? 0;
					if (MaskType != TLMDMaskType.meFloat && Decimals < fractionDigits && delimPos > 0)

						numberText = Traits.Copy(numberText, 1, delimPos + Decimals);
					result = Unit.ZALNETORGetDecimalFloatValue((byte) FNumberBase, numberText);
				}
				catch(Exception E) {
					Traits.oAcquireException = E;
					try {
						DoValidationError();
					}
					finally {
						Traits.oAcquireException = null;
					}
				}

			}
			return result;
		}

		public TDateTime AsDate() {
			TDateTime result = 0;
			if (FMaskType != TLMDMaskType.meDate)
				throw new

					ELMDWrongDataType("No date entered");
			string pureText = GetPureText();
			if (Traits.CompareStr(pureText, "") != 0) {
				try {
					result = FDateSet.StrToDate(pureText);
				}
				catch(Exception E) {
					Traits.oAcquireException = E;
					try {
						DoValidationError();
					}
					finally {
						Traits.oAcquireException = null;
					}
				}

			}
			return result;
		}

		public TDateTime AsTime() {
			TDateTime result = 0;
			if (FMaskType != TLMDMaskType.meTime)
				throw new

					ELMDWrongDataType("No time entered");
			try {
				result = Borland.Vcl.SysUtils.Unit.StrToTime(GetPureText());
			}
			catch(Exception E) {
				Traits.oAcquireException = E;
				try {
					DoValidationError();
				}
				finally {
					Traits.oAcquireException = null;
				}
			}

			return result;
		}

		/// <summary>
		/// There is no type check here: any mask type may read its text through the currency
		/// settings.
		/// </summary>
		public double AsCurrency() {
			double result = 0;
			string pureText = GetPureText();
			if (Traits.CompareStr(pureText, "") != 0) {
				try {
					result = (double) FCurSet.toCur(pureText);
				}
				catch(Exception E) {
					Traits.oAcquireException = E;
					try {
						DoValidationError();
					}
					finally {
						Traits.oAcquireException = null;
					}
				}

			}
			return result;
		}

		public string AsString() {
			return GetPureText();
		}

		public void SetValue(double aValue) {
			// Integers are truncated toward zero by the cast, so 3.7 gives 3. Words take the
			// absolute value, so -5 gives 5. Mask and other types ignore the value.
			switch (FMaskType) {
				case TLMDMaskType.meCurrency: {
					SetTextWithSuffix(FCurSet.toStr((Currency) aValue));
					break;
				}
				case TLMDMaskType.meFloatNumber: {
					SetTextWithSuffix(Unit.ZALNETORFloatToStrF(aValue, TFloatFormat.ffNumber,
						(byte) FNumberBase, Decimals, Decimals));
					break;
				}
				case TLMDMaskType.meFloatFixed: {
					SetTextWithSuffix(Unit.ZALNETORFloatToStrF(aValue, TFloatFormat.ffFixed,
						(byte) FNumberBase, Decimals, Decimals));
					break;
				}
				case TLMDMaskType.meFloat: {
					SetTextWithSuffix(Unit.ZALNETORFloatToStrF(aValue, TFloatFormat.ffGeneral,
						(byte) FNumberBase,
						Decimals, Decimals));
					break;
				}
				case TLMDMaskType.meInteger: {
					SetTextWithSuffix(Unit.ZALNETORGetBaseString
						((byte) FNumberBase,
							(int) aValue));
					break;
				}
				case TLMDMaskType.meWord: {
					SetTextWithSuffix(Unit.ZALNETORGetBaseString
						((byte) FNumberBase,
							Math.Abs((int) aValue)));
					break;
				}
				case TLMDMaskType.meDate: {
					SetTextWithSuffix(FDateSet.GetDTEditString((TDateTime) aValue));
					break;
				}
				case TLMDMaskType.meTime: {
					SetTextWithSuffix(Borland.Vcl.SysUtils.Unit.TimeToStr((TDateTime) aValue));
					break;
				}
				default:
					break;
			}
		}

		[Browsable(false)]
		public ZALNETOR.Vcl.ZALNETORCurrencySettings.TLMDCurrencySettings CurrencySettings {
			get { return FCurSet; }
			set { SetCurSet(value); }
		}

		[Browsable(false)]
		public ZALNETOR.Vcl.ZALNETORDateFormat.TLMDDateFormat DateSettings {
			get { return FDateSet; }
			set { SetDateFormat(value); }
		}

		[Browsable(false)]
		public string Mask {
			get { return FMask; }
			set { SetMask(value); }
		}

		[Browsable(false)]
		public TLMDMaskType MaskType {
			get { return FMaskType; }
			set { SetMaskType(value); }
		}

		[Browsable(false)]
		public TLMDNumberBase NumberBase {
			get { return FNumberBase; }
			set { SetNumberBase(value); }
		}

		[Browsable(false)]
		public char BlankChar {
			get { return FBlankChar; }
			set { SetBlankChar(value); }
		}

		[Browsable(false)]
		public bool ProcessBlankChar {
			get { return FProcessBlankChar; }
			set { SetProcessBlankChar(value); }
		}

		public new string Text {
			get { return base.Text; }
			[param: In] set { base.Text = value; }
		}

		public bool stored_Text() {
			return IsTextStored();
		}

		[Browsable(false)]
		public string UnMaskedText {
			get { return GetUnMaskedText(); }
			set { SetUnMaskedText(value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDOnUserRule get_OnUserRule() { return FOnUserRule; }

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnUserRule(TLMDOnUserRule Value) { FOnUserRule = Value; }

		[Browsable(false)]
		public event TLMDOnUserRule OnUserRule {
			[MethodImpl(MethodImplOptions.Synchronized)] add { set_OnUserRule(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				if (get_OnUserRule() == value) set_OnUserRule(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnValidationError() { return FOnError; }

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnValidationError(TNotifyEvent Value) { FOnError = Value; }

		public event TNotifyEvent OnValidationError {
			[MethodImpl(MethodImplOptions.Synchronized)] add { set_OnValidationError(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				if (get_OnValidationError() == value) set_OnValidationError(null);
			}
		}

		#region Module ZALNETORCustomMaskEdit private methods

		private static void HandleCharMessage([In] ref TWMKey Msg, [In] TLMDCustomMaskEdit Self, [In] ref MaskEditCaretState frame) {
			// Marks the key as passed on, so WMChar does not raise the key-press event again, then
			// calls the WMChar of TLMDBaseEdit directly.
			frame.InheritedFlag = true;
			((ZALNETOR.Vcl.ZALNETORBaseEdit.TLMDBaseEdit) Self).WMChar(ref Msg);
		}

		private static void RemoveZeroBeforeDecimal([In] ref TWMKey Msg, [In] ref MaskEditCaretState frame,
			[In] TLMDCustomMaskEdit Self, double aValue) {
			// Acts only when EditMode bit 1 is set and the value is 0 with no delimiter, or its
			// integer part is 0 with the caret in that part. Example: typing "5" into "0" deletes
			// the zero first and gives "5"; with "0.5" and the caret in front, "7" gives "7.5".
			if (Traits.CompareStr(Self.FText, "") != 0) {
				frame.Left =
					Traits.Pos(Traits.chr(Self.FDecimalDelim), Self.FText);
				if (aValue == 0 && frame.Left < 1 || ((long) (aValue) == 0 && frame.Left > 1

					    && Self.CurrentChar <= frame.Left))

					if (Self.SelLength == 0 && Msg.CharCode > 31u && Msg.CharCode !=

					    Self.FDecimalDelim && ((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) !=

					    0) {
						// With no decimal delimiter, frame.Left becomes 2, so after the decrement the
						// first character is removed. A leading '-' moves the deletion one
						// character to the right.
						if (frame.Left == 0) frame.Left = 2;
						frame.Left = frame.Left - 1;
						if (Self.FText[frame.Left - 1] == '-') frame.Left = frame.Left + 1;
						Self.CurrentChar = frame.Left;
						Self.SelStart = frame.Left;
						Traits.Delete(ref Self.FText, frame.Left, 1);
					}
			}
		}

		private static void ToggleNegativeSign([In] TLMDCustomMaskEdit Self) {
			// With a selection, the selection is replaced by "-" and the character after the sign
			// is selected. Otherwise the first '-' is removed, or one is added in front, and the
			// caret moves with the text. Read-only edits are left alone.
			if (!Self.ReadOnly)
				if (Self.SelLength > 0) {
					Self.SelText = "-";
					Self.CurrentChar = 2;
					Self.SelStart = Self.CurrentChar;
					Self.SelLength = 1;
				}
				else {
					int minusPos;
					int caret = Self.CurrentChar;
					minusPos = Traits.Pos("-", Self.FText);
					if (minusPos == 0) {
						Self.Text = "-" + Self.FText;
						Self.CurrentChar = caret + 1;
					}
					else {
						string newText = Self.FText;
						Traits.Delete(ref newText, minusPos, 1);
						Self.Text = newText;
						Self.CurrentChar = caret - 1;
					}
				}
		}

		/// <summary>
		/// Counts the digits and decimal delimiters from position 1 through the caret into
		/// frame.CurPos. If the caret sits on a character that is not a digit, delimiter or '-', the
		/// count is reset to 1. RestoreCaretFromDigits uses this count to find the caret again
		/// after the text is reformatted.
		/// </summary>
		private static void MeasureDigitsToCaret([In] ref MaskEditCaretState frame, [In] TLMDCustomMaskEdit Self) {
			int stop, pos;
			string digitChars = Traits.chr(Self.FDecimalDelim) +

			           "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			string signedDigitChars = "-" + digitChars;
			stop = Self.FCurrentChar;
			pos = 1;
			if (stop >= pos) {
				stop++;
				do {
					// frame.CurPos counts on from its current value, which is 0 in the fresh frame
					// created by WMChar.
					if (pos <= Self.FText?.Length && Traits.Pos(Traits.chr(Self.FText[pos - 1]), digitChars) > 0) frame.CurPos = frame.CurPos + 1;
					pos++;
				}
				while (pos != stop);
			}
			// A caret after the last character sits on none.
			if (Self.FCurrentChar <= Self.FText?.Length && Traits.Pos(Traits.chr(Self.FText[Self.FCurrentChar - 1]), signedDigitChars) == 0)

				frame.CurPos = 1;
		}

		/// <summary>
		/// Walks FText and counts down frame.CurPos at each digit or delimiter. The caret is placed
		/// where the count reaches zero, which keeps it on the same digit after separators are
		/// inserted or removed. Example: CurPos 3 on "1,234" stops at position 4.
		/// </summary>
		private static void RestoreCaretFromDigits([In] ref MaskEditCaretState frame, [In] TLMDCustomMaskEdit Self) {
			int pos, stop;
			string digitChars = Traits.chr(Self.FDecimalDelim) +

			           "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			stop = Self.FText?.Length ?? 0;
			pos = 1;
			if (stop >= pos) {
				stop++;
				do {
					if (Traits.Pos(Traits.chr(Self.FText[pos - 1]), digitChars) > 0) frame.CurPos = frame.CurPos - 1;
					if (frame.CurPos == 0) {
						Self.CurrentChar = pos;
						break;
					}
					pos++;
				}
				while (pos != stop);
			}
		}

		private static string LimitToMaxLength([In] TLMDCustomMaskEdit Self, string s) {
			string result = s;
			// A MaxLength of 0 means no limit. Otherwise the string is cut to what the edit can
			// hold, so it can be compared with FText.
			if (Self.MaxLength != 0)

				result = Traits.Copy(s, 1, Self.MaxLength);
			return result;
		}

		/// <summary>
		/// Zero gives -1, the same as negative values.
		/// </summary>
		private static sbyte SignOf(int aVal) {
			sbyte sign = -1;
			if (aVal > 0) sign = 1;
			return sign;
		}

		private static void MoveCaretByKey([In] TLMDCustomMaskEdit Self) {
			// Backspace moves the caret left and any other key moves it right, and the result is
			// kept between 1 and the text length. Example: caret 4 in a four-character text stays
			// at 4.
			if (Self.FCommandKey == (ushort) Borland.Vcl.Windows.Unit.VK_BACK)

				Self.CurrentChar = Self.CurrentChar - 1;
			else Self.CurrentChar = Self.CurrentChar + 1;
			if (Self.CurrentChar < 1) Self.CurrentChar = 1;
			if (Self.CurrentChar >= Self.FText?.Length) {
				Self.CurrentChar = Self.FText?.Length ?? 0;
			}
		}

		#endregion
	} // class TLMDCustomMaskEdit
} // namespace ZALNETOR.Vcl.ZALNETORCustomMaskEdit
