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
	/// <summary>
	/// Edit control that restricts input to the format chosen by FMaskType. Numbers are kept as
	/// text in FNumberBase, FSuffix is appended after the value, and every conversion failure is
	/// reported through DoValidationError (OnValidationError) rather than thrown.
	/// </summary>
	public partial class TLMDCustomMaskEdit : ZALNETOR.Vcl.ZALNETORCustomEdit.TLMDCustomEdit {
		internal ZALNETOR.Vcl.ZALNETORClass.TLMDEditModes FEditMode;
		internal string FSuffix;
		internal string FOldText;
		internal string FMask;
		internal TLMDNumberBase FNumberBase;
		internal TLMDOnUserRule FOnUserRule;
		internal bool FForceMaskCheck;
		internal bool FRangeCheck;
		internal char FThousandDelim;
		internal char FDecimalDelim;
		internal char FBlankChar;
		internal bool FProcessBlankChar;
		internal int FDecimals;
		internal ZALNETOR.Vcl.ZALNETORDateFormat.TLMDDateFormat FDateSet;
		internal ZALNETOR.Vcl.ZALNETORCurrencySettings.TLMDCurrencySettings FCurSet;
		internal int FTDelims;
		internal int dep_help;
		internal int DateEditDepth;
		internal double FMinValue;
		internal double FMaxValue;
		internal TLMDOnRangeError FOnRangeError;
		internal TNotifyEvent FOnError;
		internal bool FMinus;
		internal ushort FCommandKey;
		protected internal TLMDMaskType FMaskType;
		/// <summary>
		/// Only a real change of mask resets the text. In meMask mode the text is rebuilt from the
		/// template's literals and blanks, so any earlier input is lost.
		/// </summary>
		internal void SetMask(string aValue) {
			if (Traits.CompareStr(aValue, FMask) != 0) {
				FMask = aValue;
				if(FMaskType == TLMDMaskType.meMask) Text = literalChars();
			}
		}

		/// <summary>
		/// Mask types below 6 hold numeric values. The current value is read while the old type is
		/// still active, then reapplied in the new format. A failed read leaves c at 0.
		/// </summary>
		internal void SetMaskType(TLMDMaskType aValue) {
			if (aValue != FMaskType) {
				bool b;
				double c;
				TDateTime f;
				TLMDMaskType h = FMaskType;
				// The numeric value must be read before FMaskType changes, because each As*
				// accessor throws when called in the wrong mode.
				b = ((byte) h < 6u ? 1 : 0) != 0;
				c = 0;
				if (b) {
					switch (FMaskType) {
						case TLMDMaskType.meWord: {
							c = AsCardinal();
							break;
						}
						case TLMDMaskType.meInteger: {
							c = AsInteger();
							break;
						}
						case TLMDMaskType.meFloat:
						case TLMDMaskType.meFloatFixed:
						case TLMDMaskType.meFloatNumber: {
							c = AsFloat();
							break;
						}
						case TLMDMaskType.meCurrency: {
							c = AsCurrency();
							break;
						}
						default:
							break;
					}
				}
				FMaskType = aValue;
				switch (FMaskType) {
					case TLMDMaskType.meDate: {
						try {
							FUserSelect = false;
							// An empty text starts from today's date. Unparseable text raises a
							// validation error and is then replaced with today's date.
							if (Traits.CompareStr(Text, "") != 0) f = FDateSet.StrToDate(Text);
							else f = Borland.Vcl.SysUtils.Unit.Date();
							Text = FDateSet.DateToStr(f);
						}
						catch(Exception E) {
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
							// Existing text is only checked by parsing, not reformatted. Empty
							// text is filled with the current time.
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
						Text = literalChars();
						break;
					}
					default: {
						if ((byte) FMaskType < 6u) {
							try {
								SetValue(c);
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

		/// <summary>
		/// Changing the base re-renders the value in the new base. Currency mode ignores the number
		/// base entirely. Example: 255 in base 10 becomes "FF" in base 16.
		/// </summary>
		internal void SetNumberBase(TLMDNumberBase aValue) {
			double b;
			if (aValue != FNumberBase && FMaskType != TLMDMaskType.meCurrency) {
				switch (FMaskType) {
					case TLMDMaskType.meWord: {
						b = AsCardinal();
						break;
					}
					case TLMDMaskType.meInteger: {
						b = AsInteger();
						break;
					}
					case TLMDMaskType.meFloat:
					case TLMDMaskType.meFloatFixed:
					case TLMDMaskType.meFloatNumber: {
						b = AsFloat();
						break;
					}
					// Date, time and mask text holds no number to render in the new base.
					default:
						FNumberBase = aValue;
						return;
				}
				FNumberBase = aValue;
				SetValue(b);
			}
		}

		internal void SetBlankChar(char aValue) {
			if (aValue != FBlankChar) {
				FBlankChar = aValue;
				ChangedText(1);
			}
		}

		internal void SetProcessBlankChar(bool aValue) {
			FProcessBlankChar = aValue;
		}

		/// <summary>
		/// Index 0 is the Decimals property. It is mirrored into the currency settings' Digits, and
		/// the text is reformatted.
		/// </summary>
		internal void SetInteger(int index, int aValue) {
			if (index == 0 && aValue != FDecimals) {
				FDecimals = aValue;
				FCurSet.Digits = (byte) FDecimals;
				ChangedText(1);
			}
		}

		/// <summary>
		/// Index 1 is MinValue and index 2 is MaxValue. Setting one past the other drags the other
		/// along, so Min never exceeds Max. Example: Max 10 followed by Min 20 gives Min 20 and Max
		/// 20.
		/// </summary>
		internal void SetDouble(int index, double aValue) {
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
			FCurSet.Assign(aValue);
		}

		internal void SetDateFormat(ZALNETOR.Vcl.ZALNETORDateFormat.TLMDDateFormat aValue) {
			FDateSet.Assign(aValue);
		}

		/// <summary>
		/// The text without its suffix is captured before the suffix changes, so the old suffix is
		/// stripped correctly and the new one appended.
		/// </summary>
		internal void SetSuffix(string aValue) {
			string b = GetPureText();
			FSuffix = aValue;
			SetTextWithSuffix(b);
		}

		internal void SetForceMaskCheck([In] bool Value) {
			if (FForceMaskCheck != Value) FForceMaskCheck = Value;
		}

		/// <summary>
		/// Streams the typed value instead of the text. Mask types without a case write nothing.
		/// </summary>
		internal void WriteData(TWriter Writer) {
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

		/// <summary>
		/// The property name being read comes from the reader. For "Value", only mask types 6 and 7
		/// accept the stored number. "DateTime" data is read and then discarded.
		/// </summary>
		internal void ReadData(TReader Reader) {
			double b = Reader.ReadFloat();
			string c =
				ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORGetPropertyEx(Reader, TReader.MetaTReader.Instance, "PropName") as string;
			if (Traits.CompareStr(c, "Value") != 0) {
				if (Traits.CompareStr(c, "DateTime") != 0) return;
				TLMDMaskType f = FMaskType;
				if ((byte) f < 6u || (byte) f >= 8u) return;
			}
			SetValue(b);
		}

		/// <summary>
		/// Builds the template text: each mask position becomes FBlankChar, and "\x" becomes the
		/// literal x. '!' only marks the next position as required and produces no character.
		/// Example: mask "!00\-00" gives "__-__".
		/// </summary>
		internal string literalChars() {
			int b;
			char c;
			string f = "";
			b = 1;
			while (b <= FMask?.Length) {
				c = FBlankChar;
				if (FMask[b - 1] == '!') b++;
				if (FMask[b - 1] == '\\') {
					b++;
					c = FMask[b - 1];
				}
				f = f + Traits.chr(c);
				b++;
			}
			return f;
		}

		/// <summary>
		/// Returns the input class of display position at (1-based): 0 for a literal, 1–12 for the
		/// template letters, and -1 when at lies beyond the template. '!' and '\' prefixes are
		/// skipped, so positions count displayed characters, not mask characters.
		/// </summary>
		internal int inputCharsAllowedAt(int at) {
			int b = 1;
			int c = 0;
			int f = -1;
			while (b <= FMask?.Length && c < at) {
				if (FMask[b - 1] == '!') b++;
				if (FMask[b - 1] == '\\') {
					b++;
					f = 0;
				}
				else {
					switch (FMask[b - 1]) {
						case 'a': {
							f = 1;
							break;
						}
						case 'A': {
							f = 2;
							break;
						}
						case 'b': {
							f = 3;
							break;
						}
						case '0': {
							f = 4;
							break;
						}
						case '9': {
							f = 5;
							break;
						}
						case 'c': {
							f = 6;
							break;
						}
						case 'r': {
							f = 7;
							break;
						}
						case 'v': {
							f = 8;
							break;
						}
						case '1': {
							f = 9;
							break;
						}
						case '8': {
							f = 10;
							break;
						}
						case '#': {
							f = 11;
							break;
						}
						case '*': {
							f = 12;
							break;
						}
					}
				}
				b++;
				c++;
			}
			if (at > literalChars()?.Length) f = -1;
			return f;
		}

		/// <summary>
		/// Walks the mask and reports whether display position charPos is an escaped literal.
		/// Position 1 is never reported as a literal.
		/// </summary>
		internal bool isLiteral(int charPos) {
			int b, c;
			bool f = false;
			b = 1;
			c = 1;
			while (c < charPos) {
				c++;
				b++;
				if (FMask[b - 1] == '!') b++;
				if (FMask[b - 1] == '\\') {
					b++;
					if (c == charPos) f = true;
				}
			}
			return f;
		}

		/// <summary>
		/// Checks c against the rule for its position. A literal position accepts only the literal
		/// itself, and a user rule ('r') defaults to rejection unless OnUserRule sets b. Digit
		/// and sign checks narrow c to a single byte first; a wider character passes none of them.
		/// </summary>
		internal bool RealCharAllowedAt(int at, char c) {
			bool b = false;
			switch (inputCharsAllowedAt(at)) {
				case 0: {
					if (getCharAt(at) == c) b = true;
					break;
				}
				case 1: {
					if (((Borland.Vcl.Windows.Unit.IsCharAlpha(c) != (LongBool) 0)) &&
					    ((Borland.Vcl.Windows.Unit.IsCharLower(c) != (LongBool) 0)))
						b = true;
					break;
				}
				case 2: {
					if (((Borland.Vcl.Windows.Unit.IsCharAlpha(c) != (LongBool) 0)) &&
					    ((Borland.Vcl.Windows.Unit.IsCharUpper(c) != (LongBool) 0)))
						b = true;
					break;
				}
				case 3: {
					if (Borland.Vcl.Windows.Unit.IsCharAlpha(c) != (LongBool) 0) b = true;
					break;
				}
				case 4: {
					AnsiChar h = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if ((uint) (int) h >= (uint) (int) '0' && (uint) (int) h < (uint) (int) ':')

						b = true;
					break;
				}
				case 5: {
					AnsiChar i = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if ((uint) (int) i >= (uint) (int) '1' && (uint) (int) i < (uint) (int) ':')

						b = true;
					break;
				}
				case 6: {
					if (Borland.Vcl.Windows.Unit.IsCharAlphaNumeric(c) != (LongBool) 0) b = true;
					break;
				}
				case 7: {
					if (FOnUserRule != null) FOnUserRule(this, ref b, c, at);
					break;
				}
				case 8: {
					AnsiChar j = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if (j == (AnsiChar) '+' || j == (AnsiChar) '-') b = true;
					break;
				}
				case 9: {
					AnsiChar l = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if ((uint) (int) l >= (uint) (int) '0' && (uint) (int) l < (uint) (int) '2')

						b = true;
					break;
				}
				case 10: {
					AnsiChar r = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if (r == (AnsiChar) ' ') b = true;
					else
						if ((uint) (int) r >= (uint) (int) '0' && (uint) (int) r < (uint) (int) ':')
  
							b = true;
					break;
				}
				case 11: {
					AnsiChar s = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if (s == (AnsiChar) '+' || s == (AnsiChar) '-' ||
					    (uint) (int) s >= (uint) (int) '0' && (uint) (int) s < (uint) (int) ':')
						b = true;
					break;
				}
				case 12: {
					AnsiChar w = c <= (char) 255 ? (AnsiChar) (byte) c : 0;
					if (w == (AnsiChar) '+' || w == (AnsiChar) '-' ||
					    (uint) (int) w >= (uint) (int) '1' && (uint) (int) w < (uint) (int) ':')
						b = true;
					break;
				}
			}
			return b;
		}

		/// <summary>
		/// The blank character is always accepted, so positions can be cleared with it.
		/// </summary>
		internal bool CharAllowedAt(int at, char c) {
			bool b = RealCharAllowedAt(at, c);
			if (c == BlankChar) b = true;
			return b;
		}

		/// <summary>
		/// Returns the 1-based position of the first required ('!') position whose character fails
		/// its rule, or 0 when every required position is filled. An escape after '!' clears the
		/// required flag.
		/// </summary>
		internal int NeededEntered(string s) {
			int b;
			bool c;
			int f;
			int h = 0;
			f = 1;
			b = 1;
			while (f <= s?.Length && h == 0) {
				c = false;
				AnsiChar i = (AnsiChar) (byte) FMask[b - 1];
				while (i == (AnsiChar) '!' || i == (AnsiChar) '\\') {
					if (FMask[b - 1] == '!') {
						c = true;
						b++;
					}
					if (FMask[b - 1] == '\\') {
						b++;
						c = false;
						break;
					}
					i = (AnsiChar) (byte) FMask[b - 1];
				}
				if (c && !RealCharAllowedAt(f, FText[f - 1])) h = f;
				f++;
				b++;
			}
			return h;
		}

		/// <summary>
		/// Returns the mask character behind display position at, skipping '!' and the escape
		/// backslash. For positions past the mask it returns the last character reached, or a space
		/// when the mask is empty.
		/// </summary>
		internal char getCharAt(int at) {
			int b = 1;
			int c = 0;
			char f = ' ';
			while (b <= FMask?.Length && c < at) {
				if (FMask[b - 1] == '!') b++;
				if (FMask[b - 1] == '\\') b++;
				f = FMask[b - 1];
				b++;
				c++;
			}
			return f;
		}

		/// <summary>
		/// Accepts text no longer than the template in which every character fits its position.
		/// Text longer than the template is rejected at once.
		/// </summary>
		internal bool checkText(string s) {
			int b;
			bool c;
			bool f = false;
			if (s?.Length != literalChars()?.Length && s?.Length > literalChars()?.Length)
				return f;
			c = true;
			b = 1;
			while (c && b <= s?.Length) {
				if (b <= literalChars()?.Length) c = CharAllowedAt(b, s[b - 1]);
				else c = false;
				b++;
			}
			f = c;
			return f;
		}

		[MessageMethod(Borland.Vcl.Messages.Unit.WM_KILLFOCUS)]
		public virtual void WMKILLFOCUS(ref TWMKillFocus Message) {
			// The base handler runs first. On invalid date or time input, focus is taken back
			// unless the control is being destroyed.
			base.WMKillFocus(ref Message);
			int b;
			switch (FMaskType) {
				case TLMDMaskType.meDate: {
					try {
						TDateTime c = FDateSet.StrToDate(FText);
						Text = FDateSet.DateToStr(c);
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
					// Stops focus from leaving while a required position is unfilled, and selects
					// the offending character.
					b = NeededEntered(FText);
					if (b != 0) {
						this.SetFocus();
						SelStart = b;
						SelLength = 1;
					}
					// Restores the application-wide EditMode saved on WM_SETFOCUS, because mask
					// editing may change it while focused.
					ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode = FEditMode;
					break;
				}
				default:
					CheckNumberRange();
					break;
			}
		}

		[MessageMethod(Borland.Vcl.Messages.Unit.WM_SETFOCUS)]
		public virtual void WMSETFOCUS(ref TWMSetFocus Message) {
			base.WMSetFocus(ref Message);
			switch (FMaskType) {
				case TLMDMaskType.meDate: {
					if (Traits.CompareStr(Text, "") != 0) {
						try {
							TDateTime b = FDateSet.StrToDate(Text);
							Text = FDateSet.GetDTEditString(b);
						}
						catch(EConvertError) {
							// Text that is no date stays as it is for the user to correct; leaving
							// the edit (WM_KILLFOCUS) reports it.
						}
					}
					break;
				}
				case TLMDMaskType.meMask: {
					// Saves the global EditMode so it can be put back when focus leaves.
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
			char c;
			string s;
			int i, selLen;
			bool validOp;
			char aMask = (char) Msg.CharCode;
			if (FMaskType == TLMDMaskType.meMask) {
				// Mask input always overwrites exactly one position. Typing the blank character
				// itself is ignored.
				if (SelLength > 1) SelLength = 1;
				if (aMask == FBlankChar) return;
			}
			// Types ordered before meCurrency take upper-case digits, so lower-case letters are
			// accepted as digits in bases above 10.
			if (FMaskType < TLMDMaskType.meCurrency) {
				aMask = Traits.UpCase(aMask);
				Msg.CharCode = aMask;
			}
			// With ForceMaskCheck, Enter runs the kill-focus validation and is not passed on as a
			// character.
			if (FForceMaskCheck && aMask == '\r') {
				ForceMaskValidation();
				return;
			}
			frame.InheritedFlag = false;
			// FCurrentChar is 1-based. Past the end of the text, c is '\0' so the minus tests
			// below do not match.
			if (FCurrentChar <= (FText?.Length ?? 0)) c = FText[FCurrentChar - 1];
			else c = '\0';
			string digits = Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1, (int) FNumberBase);
			switch (FMaskType) {
				case TLMDMaskType.meInteger: {
					RemoveZeroBeforeDecimal(ref Msg, ref frame, this, AsInteger());
					if (aMask == '-') {
						ToggleNegativeSign(this);
						return;
					}
					// A digit of the current base is accepted unless it would go in front of a
					// minus. A "-" is accepted only at position 1 when there is none yet, or over
					// a selection starting at 1.
					if (Traits.Pos(Traits.chr(Traits.UpCase(aMask)), digits) != 0 &&
					    (Traits.CompareStr(FText, "") == 0 || c != '-') ||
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
					validOp = Traits.Pos(Traits.chr(Traits.UpCase(aMask)), digits) != 0 &&
					          (Traits.CompareStr(FText, "") == 0 || c != '-' || SelStart == 1 && SelLength > 0);
					// A minus at position 1 when none exists, or a first decimal separator typed
					// after any minus, also passes. A second separator only moves the caret behind
					// the existing one.
					bool oldDeleteMinus = aMask == '-' && CurrentChar == 1 && Traits.Pos("-", FText) == 0;
					bool typedFirstDecimal = aMask == FDecimalDelim &&
					                         Traits.Pos(Traits.chr(FDecimalDelim), FText) == 0 &&
					                         CurrentChar > Traits.Pos("-", FText);
					if (validOp || oldDeleteMinus || typedFirstDecimal) HandleCharMessage(ref Msg, this, ref frame);
					else if (aMask == FDecimalDelim && Traits.Pos(Traits.chr(FDecimalDelim), FText) != 0)
						CurrentChar = Traits.Pos(Traits.chr(FDecimalDelim), FText) + 1;
					break;
				}
				case TLMDMaskType.meCurrency: {
					// A letter is no part of an amount: it is refused before anything changes.
					if (Borland.Vcl.Windows.Unit.IsCharAlpha(aMask) != (LongBool) 0) break;
					RemoveZeroBeforeDecimal(ref Msg, ref frame, this, AsCurrency());
					frame.Left = Traits.Pos("-", FText);
					// FMinus tells ChangedText to keep a leading minus on a value that is still
					// zero, since toStr would otherwise drop it.
					FMinus = aMask == '-' && frame.Left == 0;
					if (aMask == '-' && SelLength == 0) MeasureDigitsToCaret(ref frame, this);
					// A new decimal delimiter replaces the old one.
					if (aMask == FDecimalDelim && SelLength == 0) {
						Traits.Delete(ref FText, Traits.Pos(Traits.chr(FDecimalDelim), FText), 1);
						HandleCharMessage(ref Msg, this, ref frame);
						return;
					}
					bool needUpdateText = true;
					if (aMask == FDecimalDelim) {
						int delimPos = Traits.Pos(Traits.chr(FDecimalDelim), FText);
						// A separator typed over a selection is inserted only if the selection
						// starts or ends at the current separator.
						needUpdateText = (delimPos == SelStart || delimPos == SelStart + SelLength) && SelLength != 0;
					}
					if (needUpdateText) HandleCharMessage(ref Msg, this, ref frame);
					if (aMask == '-' && SelLength == 0) RestoreCaretFromDigits(ref frame, this);
					break;
				}
				case TLMDMaskType.meDate: {
					i = SelStart;
					selLen = SelLength;
					if (aMask >= '0' && aMask <= '9' || aMask == Borland.Vcl.SysUtils.Unit.DateSeparator) {
						if (!ReadOnly) {
							s = Borland.Vcl.SysUtils.Unit.Trim(Traits.Copy(FText,
								FDateSet.CurrentStart(CurrentChar, FText),
								FDateSet.CurrentLength(CurrentChar, FText)));
							// DateEditDepth counts keystrokes in the current date field. NextEditChar
							// and PrevEditChar reset it to 0, so 1 means this is the first key in the
							// field and the old contents are dropped.
							DateEditDepth++;
							switch (FDateSet.CurrentType(CurrentChar, FText)) {
								case 1:
								case 2: {
									if (aMask == Borland.Vcl.SysUtils.Unit.DateSeparator) {
										CurrentChar = NextEditChar();
										SelStart = CurrentChar;
										SelLength = FDateSet.CurrentLength(CurrentChar, FText);
										return;
									}
									if (DateEditDepth == 1) s = "";
									// Builds a two-digit day that never goes above 31: "2" then "9"
									// gives "29", "3" then "5" restarts with "5 ".
									if (s.Length == 1 && (s[0] < '3' || s[0] == '3' && aMask < '2'))
										SelText = s + aMask;
									else if (s.Length == 2 && (s[1] < '3' || s[1] == '3' && aMask >= '0' && aMask < '2'))
										SelText = s[1].ToString() + aMask;
									else SelText = aMask + " ";
									// Moves the caret back by two so the day field stays selected.
									s = "12";
									CurrentChar = CurrentChar - s.Length;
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
									if (DateEditDepth == 1) s = "";
									// The same scheme for a numeric month, limited to 12.
									if (s.Length == 1 && (s[0] < '1' || s[0] == '1' && aMask < '3'))
										SelText = s + aMask;
									else if (s.Length == 2 && s[0] == '0' && aMask < '3' && s[1] < '2')
										SelText = s[1].ToString() + aMask;
									else SelText = aMask + " ";
									s = "12";
									CurrentChar = CurrentChar - s.Length;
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
										if (dep_help == 1)
											dep_help = Borland.Vcl.SysUtils.Unit.StrToInt(Borland.Vcl.SysUtils.Unit.IntToStr(dep_help) + aMask);
										else dep_help = Borland.Vcl.SysUtils.Unit.StrToInt(aMask.ToString());
										// A number outside 1-12 names no month and is ignored.
										if (dep_help < 1 || dep_help > 12) break;
										if (FDateSet.CurrentType(CurrentChar, FText) == 13)
											s = Borland.Vcl.SysUtils.Unit.ShortMonthNames[dep_help - 1];
										else s = Borland.Vcl.SysUtils.Unit.LongMonthNames[dep_help - 1];
										// Padded to the old selection width so the following fields
										// do not move.
										while (s.Length < selLen) s += " ";
										SelText = s;
										CurrentChar -= CurrentChar - i;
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
									if (s.Length < 4) {
										selLen = s.Length + 1;
										SelText = s + aMask;
										if (s.Length == 3) {
											selLen = FDateSet.CurrentLength(CurrentChar, FText);
											CurrentChar -= selLen;
										}
									}
									else {
										if (selLen != FText.Length) selLen = 1;
										DateEditDepth = 1;
										SelText = aMask.ToString();
									}
									break;
								}
								default:
									HandleCharMessage(ref Msg, this, ref frame);
									break;
							}
						}
					}
					// The selection is restored to what it was before the key.
					SelStart = i;
					SelLength = selLen;
					break;
				}
				case TLMDMaskType.meTime: {
					if (aMask >= '0' && aMask <= '9' || aMask == Borland.Vcl.SysUtils.Unit.TimeSeparator)
						HandleCharMessage(ref Msg, this, ref frame);
					break;
				}
				case TLMDMaskType.meMask: {
					// Mask input is always in overwrite mode, which changes the application-wide
					// edit mode (WM_KILLFOCUS puts it back).
					ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode &= ~ZALNETOR.Vcl.ZALNETORClass.TLMDEditModes.emInsert;
					if (CharAllowedAt(SelStart, aMask)) HandleCharMessage(ref Msg, this, ref frame);
					break;
				}
				case TLMDMaskType.meNone: {
					HandleCharMessage(ref Msg, this, ref frame);
					break;
				}
			}
			// The key-press event runs here only when no branch passed the key to the base
			// WMChar, so every key raises it once.
			if (!frame.InheritedFlag) DoKeyPress(ref Msg);
		}

		/// <summary>
		/// For float types (2–4), scans back from the end over characters valid in the current
		/// base. If a non-digit is found, it is inserted before that position as the decimal
		/// delimiter, so the stored text keeps its fractional part.
		/// </summary>
		protected internal override void Loaded() {
			base.Loaded();
			int b;
			bool c;
			Currency f;
			TLMDMaskType h = FMaskType;
			int j;
			if ((byte) h >= 2u && (byte) h < 5u) j = 1;
			else j = 0;
			c = j != 0;
			if (c && Traits.CompareStr(FText, "") != 0) {
				string i = FText;
				b = i?.Length ?? 0;
				for ( ;
				      Traits.Pos(Traits.chr(FText[b - 1]),

					      Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1, (int) FNumberBase)) != 0 && b > 1;
				      b--)
					;
				if (Traits.Pos(Traits.chr(FText[b - 1]),

					    Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1, (int) FNumberBase)) ==

				    0 && b > 1)
					Traits.Insert(FDecimalDelim.ToString(), ref FText, b - 1);
			}
			if (FMaskType == TLMDMaskType.meMask) Text = literalChars();
			if (FMaskType == TLMDMaskType.meDate) FUserSelect = false;
			// When currency settings do not use system defaults, the current amount is parsed
			// under the old settings, defaults are loaded, and the amount is re-rendered. Any
			// failure here is swallowed silently.
			if ((byte) FCurSet.SystemDefaults == 0) {
				try {
					f = 0;
					if (FMaskType == TLMDMaskType.meCurrency) f = FCurSet.toCur(Text);
					FCurSet.LoadDefaults();
					if (FMaskType == TLMDMaskType.meCurrency) Text = FCurSet.toStr(f);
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

		/// <summary>
		/// Filters characters before they are inserted. Setting aValue to "" cancels the insertion.
		/// </summary>
		protected internal override void HandleInsertText(int at, ref string aValue) {
			base.HandleInsertText(at, ref aValue);
			if (Traits.CompareStr(aValue, "") != 0) {
				string b = aValue;
				switch (FMaskType) {
					case TLMDMaskType.meInteger: {
						// A second minus sign is rejected while the text already starts with '-',
						// unless the selection covers that sign.
						if (b[0] == '-') {
							Traits.Delete(ref b, 1, 1);
							if (Traits.CompareStr(FText, "") != 0 && FText[0] == '-' &&
							    (FSelStart != 1 || SelLength == 0))
								aValue = "";
						}
						// Strips valid digits for the base from the front. Anything left over
						// means the insert contained an invalid character.
						while (Traits.CompareStr(b, "") != 0 && Traits.Pos(Traits.chr(Traits.UpCase(b[0])),

							       Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1,
								       (int) FNumberBase)) != 0)
							Traits.Delete(ref b, 1, 1);
						if (Traits.CompareStr(b, "") != 0) aValue = "";
						break;
					}
					case TLMDMaskType.meWord: {
						while (Traits.CompareStr(b, "") != 0 && Traits.Pos(Traits.chr(Traits.UpCase(b[0])),

							       Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1,
								       (int) FNumberBase)) != 0)
							Traits.Delete(ref b, 1, 1);
						if (Traits.CompareStr(b, "") != 0) aValue = "";
						break;
					}
					case TLMDMaskType.meFloat: {
						while (Traits.CompareStr(b, "") != 0) {
							AnsiChar f = (AnsiChar) (byte) b[0];
							if (f == (AnsiChar) '-' || (b[0] == FDecimalDelim ||

								    Traits.Pos(Traits.chr(Traits.UpCase(b[0])),

									    Traits.Copy("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 1,
										    (int) FNumberBase)) != 0))
								Traits.Delete(ref b, 1, 1);
							else break;
						}
						if (Traits.CompareStr(b, "") != 0) aValue = "";
						// A '-' is allowed only as the first inserted character and only at the
						// start of the text.
						if (Traits.Pos("-", aValue) != 0 && Traits.Pos("-", aValue) != 1) aValue = "";
						if (Traits.Pos("-", aValue) != 0 && SelStart > 1) aValue = "";
						// A second decimal delimiter is allowed only when the selection covers the
						// existing one.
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
						b = FText;
						if (SelStart >= 1) b = Traits.Copy(FText, 1, at - 1) + aValue;
						if (!checkText(b)) aValue = "";
						break;
					}
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Keeps the previous text so an invalid mask edit can be rolled back in ChangedText.
		/// Typing the currency symbol before the decimal delimiter jumps the caret to the first
		/// digit instead.
		/// </summary>
		protected internal override void HandleReplaceText(int at, string aValue) {
			FOldText = FText;
			if (FMaskType == TLMDMaskType.meCurrency && Traits.CompareStr(aValue, "") != 0 &&
			    at <= Traits.Pos(Traits.chr(FDecimalDelim), FText) && aValue[0] == FCurSet.Symbol[0]) {
				FCurrentChar = FCurSet.firstDigitPos((Currency) AsCurrency()) + (FCurSet.Symbol?.Length ?? 0) - 1;
				SelStart = FCurrentChar;
			}
			base.HandleReplaceText(at, aValue);
		}

		protected internal override void BeforeChangeText() {
			base.BeforeChangeText();
			// Records how many thousands separators precede the caret, so FinishedSetSelText can
			// shift the caret when reformatting adds or removes them.
			FTDelims = Unit.ZALNETORNumberOfTSUpTo(Text, CurrentChar);
		}

		protected internal override void FinishedSetSelText() {
			base.FinishedSetSelText();
			int b;
			if (FMaskType == TLMDMaskType.meCurrency) {
				b = FCurSet.firstDigitPos((Currency) AsCurrency());
				if (b >= CurrentChar && !FIsDeleting) {
					CurrentChar = b + (FCurSet.Symbol?.Length ?? 0);
					SelStart = b + (FCurSet.Symbol?.Length ?? 0);
				}
			}
			TLMDMaskType h = FMaskType;
			// Applies to mask types 4 and 5. The caret moves by the change in separator count.
			// Example: "999" to "1,000" adds one separator and moves the caret one position right.
			if ((byte) h >= 4u && (byte) h < 6u) {
				b = Unit.ZALNETORNumberOfTSUpTo(Text, CurrentChar);
				if (FIsDeleting || b > FTDelims) {
					SelStart = SelStart + b - FTDelims;
					CurrentChar = SelStart;
				}
			}
		}

		/// <summary>
		/// Reformats the text after each edit for the current mask type, then hands it to the base
		/// class.
		/// </summary>
		protected internal override void ChangedText(int At) {
			double b;
			TFloatFormat c;
			int f;
			ushort h = default(ushort), i = default(ushort), j = default(ushort);
			string l, r;
			switch (FMaskType) {
				case TLMDMaskType.meDate: {
					try {
						// While loading with empty text, nothing is done so streamed values are
						// not overwritten.
						if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0 &&
						    Traits.CompareStr(Text, "") == 0) {
							Traits.oAcquireException = null;
							return;
						}
						// Within the year parts (types 21–24) and below depth 4, partial input is
						// left unformatted so multi-digit years can be typed.
						if (DateEditDepth < 4) {
							int w = FDateSet.CurrentType(CurrentChar, FText);
							if (w >= 21 && w < 25) {
								base.ChangedText(At);
								Traits.oAcquireException = null;
								return;
							}
						}
						f = CurrentChar;
						FDateSet.StrToYMD(Text, ref h, ref i, ref j);
						// Reformats only when the pieces form a plausible date (month 1–12, day
						// 1–31, year from 1899). The caret is restored afterwards.
						if (i >= 1u && i < 13u && j >= 1u && j < 32u && h >= 1899u)
							Text = FDateSet.GetDTEditString(AsDate());
						CurrentChar = f;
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
					b = AsCurrency();
					// Rewrites the text only when the canonical form differs, which avoids
					// recursion through the Text setter. FMinus keeps a lone '-' while the amount
					// is still zero.
					if (Traits.CompareStr(FText, LimitToMaxLength(this, this.FCurSet.toStr((Currency) b, FMinus))) != 0) {
						b = AsCurrency();
						try {
							FText = FCurSet.toStr((Currency) b, FMinus);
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
					// Empty input becomes "0". A leading '-' typed by the user is kept even when
					// the value is zero, so the next digits come out negative.
					if (Traits.CompareStr(GetPureText(), "") == 0) SetTextWithSuffix("0");
					else {
						string x = FText;
						if (x?.Length >= 1) l = Traits.chr(FText[0]);
						else l = " ";
						r = Unit.ZALNETORGetBaseString
							((byte) FNumberBase,
								(int) AsInteger());
						if (r?.Length > 0 && l[0] == '-' && r[0] != '-') r = "-" + r;
						SetTextWithSuffix(r);
					}
					break;
				}
				case TLMDMaskType.meFloatFixed:
				case TLMDMaskType.meFloatNumber: {
					b = AsFloat();
					if (FMaskType == TLMDMaskType.meFloatNumber)

						c = TFloatFormat.ffNumber;
					else c = TFloatFormat.ffFixed;
					r = Unit.ZALNETORFloatToStrF(b, c, (byte) FNumberBase, Decimals,
						Decimals);
					if (Traits.CompareStr(FText, LimitToMaxLength(this, r)) != 0) {
						try {
							string y = FText;
							if (y?.Length >= 1) l = Traits.chr(FText[0]);
							else l = " ";
							if (r?.Length > 1 && l[0] == '-' && r[0] != '-') r = "-" + r;
							SetTextWithSuffix(r);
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
					// Rejects an edit that breaks the template by restoring the text captured in
					// HandleReplaceText.
					if (!checkText(FText)) FText = FOldText;
					break;
				}
				default:
					break;
			}
			base.ChangedText(At);
		}

		protected internal override void CreateSpecialText(ref string s) {
			base.CreateSpecialText(ref s);
		}

		protected internal override void DefineProperties(TFiler Filer) {
			base.DefineProperties(Filer);
			// "Value" is streamed only when Text is not, so only one of the two is persisted.
			// "DateTime" is read-only, kept so older streams still load.
			Filer.DefineProperty("Value", this.ReadData, this.WriteData,
				!this.IsTextStored());
			Filer.DefineProperty("DateTime", this.ReadData, null, false);
		}

		protected internal virtual void DoValidationError() {
			if (FOnError != null) FOnError(this);
		}

		protected internal override void CursorPosChanged() {
			base.CursorPosChanged();
			if (FMaskType == TLMDMaskType.meDate) SelLength = FDateSet.CurrentLength(CurrentChar, FText);
		}

		protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift) {
			FCommandKey = KeyCode;
			int b, c, f, h;
			string i;
			switch (KeyCode) {
				case (ushort) Borland.Vcl.Windows.Unit.VK_DELETE: {
					if (Traits.CompareStr(GetSuffix(), "") != 0) {
						// Keeps deletions out of the suffix. A selection reaching into it is
						// trimmed back to the end of the value, and a bare caret inside it does
						// nothing.
						int ep = SelStart + SelLength;
						string l = FText;
						int fh = l?.Length ?? 0;
						string r = GetSuffix();
						if (ep > fh - r?.Length) {
							if (SelLength > 0) {
								string s = FText;
								int @in = s?.Length ?? 0;
								string w = GetSuffix();
								SelLength = @in - (w?.Length ?? 0) - SelStart + 1;
							}
							if (SelLength == 0)
								break;
						}
					}
					switch (FMaskType) {
						case TLMDMaskType.meMask: {
							int ms = SelStart;
							string y = literalChars();
							// Delete in mask mode replaces input positions with the blank
							// character and keeps literals, so the template stays intact and the
							// caret stays put.
							if (ms <= y?.Length) {
								if (SelLength == 0) SelLength = 1;
								i = "";
								h = CurrentChar;
								int on = SelStart;
								c = SelStart + SelLength - 1;
								b = on;
								if (c >= b) {
									c++;
									do {
										if (inputCharsAllowedAt(b) != 0) i = i + Traits.chr(FBlankChar);
										else i = i + Traits.chr(getCharAt(b));
										b++;
									}
									while (b != c);
								}
								SelText = i;
								CurrentChar = h;
							}
							break;
						}
						case TLMDMaskType.meFloatNumber:
						case TLMDMaskType.meCurrency: {
							int @or = CurrentChar;
							string @as = FText;
							// Deleting at a thousands separator steps over it first, so the next
							// digit is removed instead.
							if (@or < @as?.Length && FText[CurrentChar - 1] == FThousandDelim)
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
						default:
							break;
					}
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_BACK: {
					if (Traits.CompareStr(GetSuffix(), "") != 0) {
						int rc = SelStart + SelLength;
						string at = FText;
						int tb = at?.Length ?? 0;
						string by = GetSuffix();
						if (rc > tb - by?.Length) {
							string ch = FText;
							int xp = ch?.Length ?? 0;
							string @do = GetSuffix();
							SelLength = xp - (@do?.Length ?? 0) - SelStart + 1;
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
							if (Traits.CompareStr(Text, "") != 0) {
								b = SelLength;
								// With no selection, Backspace clears the position before the
								// caret.
								if (b == 0) {
									b = 1;
									SelStart -= 1;
								}
								SelLength = b;
								h = SelStart;
								i = "";
								int aac = SelStart;
								f = SelStart + SelLength - 1;
								b = aac;
								if (f >= b) {
									f++;
									do {
										if (inputCharsAllowedAt(b) != 0) i = i + Traits.chr(FBlankChar);
										else i = i + Traits.chr(getCharAt(b));
										b++;
									}
									while (b != f);
								}
								SelText = i;
								CurrentChar = h;
							}
							break;
						}
						default:
							break;
					}
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_UP: {
					if (FMaskType == TLMDMaskType.meDate && !ReadOnly) ToDate(1);
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_DOWN: {
					if (FMaskType == TLMDMaskType.meDate && !ReadOnly) ToDate(-1);
					break;
				}
				case (ushort) Borland.Vcl.Windows.Unit.VK_LEFT: {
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
			bool b = base.DoMouseWheel(Shift, WheelDelta, MousePos);
			if (FMaskType == TLMDMaskType.meDate && !ReadOnly) ToDate(SignOf(WheelDelta));
			return b;
		}

		/// <summary>
		/// Steps the date part under the caret: types 1–2 change the day, 11–14 the month (wrapping
		/// 12 to 1 without changing the year), and 21–24 the year. An invalid result such as Feb 30
		/// raises a validation error and leaves the text unchanged.
		/// </summary>
		protected internal void ToDate(int step) {
			ushort c = default(ushort), f = default(ushort), h = default(ushort);
			int b = CurrentChar;
			int i = FDateSet.CurrentType(CurrentChar, FText);
			switch (i) {
				case 1:
				case 2: {
					Text = FDateSet.GetDTEditString(AsDate() + (double) step);
					break;
				}
				case 11:
				case 12:
				case 13:
				case 14: {
					Borland.Vcl.SysUtils.Unit.DecodeDate(AsDate(), ref c, ref f,
						ref h);
					f = (ushort) (f + step);
					if (f == 13) f = 1;
					if (f == 0) f = 12;
					try {
						Text =
							FDateSet.GetDTEditString(Borland.Vcl.SysUtils.Unit.EncodeDate
								(c, f, h));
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
					Borland.Vcl.SysUtils.Unit.DecodeDate(AsDate(), ref c, ref f,
						ref h);
					try {
						Text =
							FDateSet.GetDTEditString
								(Borland.Vcl.SysUtils.Unit.EncodeDate((ushort) (c + step), f, h));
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
			CurrentChar = b;
			SelStart = CurrentChar;
			SelLength = FDateSet.CurrentLength(CurrentChar, FText);
		}

		/// <summary>
		/// Decides whether a key insert or overwrite may proceed, and moves the caret over
		/// separators and symbols in numeric modes. Returning false suppresses the base insertion.
		/// </summary>
		protected internal override bool AllowedOperation(string textToInsert) {
			bool b = base.AllowedOperation(textToInsert);
			byte c;
			string f, h;
			if (b) {
				TLMDMaskType i = FMaskType;
				if ((byte) i >= 3u && (byte) i < 6u && CurrentChar >= 1 &&
				    CurrentChar <= FText?.Length) {
					f = Traits.chr(FDecimalDelim) + "-" +

					    "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
					// Deleting a single digit before the decimal delimiter when no significant
					// digit precedes it writes "0" instead, so the integer part never becomes
					// empty.
					if (Traits.CompareStr(textToInsert, "") == 0 && SelLength == 1) {
						int by = SelStart + SelLength;
						string l = FText;
						if (by <= l?.Length && Traits.CompareStr(Traits.chr(FText[SelStart + SelLength - 1]),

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
								b = false;
								return b;
							}
					}
					if (Traits.CompareStr(Traits.chr(FText[CurrentChar - 1]),

						    Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()) == 0 &&

					    ((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) == 0) {
						if (FMaskType == TLMDMaskType.meCurrency &&
						    Traits.CompareStr(textToInsert, "-") == 0)

							CurrentChar = Traits.Pos(FCurSet.Symbol, FText);
						else {
							MoveCaretByKey(this);
							int @do = CurrentChar;
							string r = FText;
							if (@do >= r?.Length) b = false;
						}
						SelStart = CurrentChar;
						SelLength = 0;
					}
					else
						if (Traits.CompareStr(SelText, Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()) == 0 &&
						    Traits.CompareStr(textToInsert, "") == 0) {
							SelLength = 0;
							MoveCaretByKey(this);
							SelStart = CurrentChar;
							b = false;
						}
						else
							if (Traits.Pos(Traits.chr(FText[CurrentChar - 1]), f) == 0 &&
							    ((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) == 0 &&
							    FMaskType == TLMDMaskType.meCurrency && CurrentChar <
							    Traits.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, FText)) {
								SelLength = 0;
								MoveCaretByKey(this);
								SelStart = CurrentChar;
								b = false;
							}
							else
								if (Traits.CompareStr(textToInsert, "-") == 0 &&
								    ((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) == 0) {
									SelLength = 0;
									CurrentChar = Traits.Pos(FCurSet.Symbol, FText);
									SelStart = CurrentChar;
								}
				}
			}
			// Blocks typing inside the suffix. In EditMode bit 1 the limit is one position
			// further.
			if (b && Traits.CompareStr(textToInsert, "") != 0) {
				TLMDMaskType s = FMaskType;
				if (s == TLMDMaskType.meInteger || (byte) s >= 2u && (byte) s < 5u) {
					h = GetPureText();
					c = 1;
					if (((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) != 0) c = 2;
					if (Traits.CompareStr(h, "") != 0) {
						int ep = SelLength;
						string w = FText;
						if (ep != w?.Length && Traits.CompareStr(GetSuffix(), "") != 0) {
							int fs = CurrentChar;
							string x = FText;
							int @if = x?.Length ?? 0;
							string y = GetSuffix();
							if (fs >= @if - y?.Length + c) b = false;
						}
					}
				}
			}
			return b;
		}

		protected internal override void GetChange(object Sender) {
			base.GetChange(Sender);
		}

		/// <summary>
		/// Text is streamed only for mask types 8 and above. Other types stream their value through
		/// "Value".
		/// </summary>
		protected internal bool IsTextStored() {
			bool b = true;
			TLMDMaskType c = FMaskType;
			if ((byte) c < 8u) b = false;
			return b;
		}

		/// <summary>
		/// In date mode, a mouse click snaps the caret to the start of the date part under the
		/// pointer.
		/// </summary>
		protected internal override int CalcMousePos(TSmallPoint Pos) {
			int b = base.CalcMousePos(Pos);
			int c = default(int), f = default(int), h = default(int);
			TLMDMaskType i = FMaskType;
			switch (i) {
				case TLMDMaskType.meDate: {
					FDateSet.GetPatInfo(FDateSet.GetPattern(CurrentChar, FText), FText,
						ref c, ref f, ref h);
					FDateSet.GetPatInfo(FDateSet.GetPattern(b, FText), FText, ref c,
						ref f, ref h);
					b = c;
					break;
				}
				default:
					break;
			}
			return b;
		}

		protected internal void DateFormatChange(object Sender) { }

		protected internal void DateFormatChanged(object Sender) { }

		/// <summary>
		/// Range check on focus loss. A lone "-" is cleared first. OnRangeError may change the
		/// value, and the result is then still clamped to Min/Max. With RangeCheck off, only the
		/// "-" cleanup happens.
		/// </summary>
		protected internal void CheckNumberRange() {
			if (Traits.CompareStr(GetPureText(), "-") == 0) Text = "";
			if (RangeCheck) {
				double b = FMinValue;
				switch (FMaskType) {
					case TLMDMaskType.meFloat:
					case TLMDMaskType.meFloatFixed:
					case TLMDMaskType.meFloatNumber: {
						b = AsFloat();
						break;
					}
					case TLMDMaskType.meInteger: {
						b = AsInteger();
						break;
					}
					case TLMDMaskType.meWord: {
						b = AsCardinal();
						break;
					}
					case TLMDMaskType.meCurrency: {
						b = AsCurrency();
						break;
					}
					case TLMDMaskType.meDate: {
						b = (double) AsDate();
						break;
					}
					case TLMDMaskType.meTime: {
						b = (double) AsTime();
						break;
					}
					default:
						break;
				}
				if (b > FMaxValue) {
					if (FOnRangeError != null) FOnRangeError(this, FMinValue, FMaxValue, ref b);
					if (b > FMaxValue) b = FMaxValue;
					SetValue(b);
				}
				if (b < FMinValue) {
					if (FOnRangeError != null) FOnRangeError(this, FMinValue, FMaxValue, ref b);
					if (b < FMinValue) b = FMinValue;
					SetValue(b);
				}
			}
		}

		/// <summary>
		/// Mask types 5–8 never show the suffix.
		/// </summary>
		protected internal string GetSuffix() {
			string b = FSuffix;
			TLMDMaskType c = FMaskType;
			if ((byte) c >= 5u && (byte) c < 9u) b = "";
			return b;
		}

		/// <summary>
		/// In mask mode, returns only the characters that differ from the template, so literals and
		/// untouched blanks are dropped. Example: "12-__" with template "__-__" gives "12".
		/// </summary>
		protected internal string GetUnMaskedText() {
			int b;
			string c, f;
			string h = GetPureText();
			if (MaskType != TLMDMaskType.meMask) c = h;
			else {
				c = "";
				f = literalChars();
				b = h?.Length ?? 0;
				if (b >= 1) do {
						if (h[b - 1] != f[b - 1]) c = Traits.chr(h[b - 1]) + c;
						b--;
					} while (b >= 1);
			}
			return c;
		}

		/// <summary>
		/// Fills blank positions in the template from aValue in order. Leftover characters are
		/// ignored, and missing ones leave the rest of the template as it is.
		/// </summary>
		protected internal void SetUnMaskedText(string aValue) {
			if (MaskType == TLMDMaskType.meMask) {
				int b, c;
				string f;
				string h = "";
				f = literalChars();
				b = 1;
				c = 1;
				for ( ;
				      b <= f?.Length; b++)

					if (f[b - 1] == BlankChar && c <= aValue?.Length) {
						h = h + Traits.chr(aValue[c - 1]);
						c++;
					}
					else h = h + Traits.chr(f[b - 1]);
				Text = h;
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
			FMask = "";
			FMaskType = TLMDMaskType.meMask;
			FNumberBase = (TLMDNumberBase) 10;
			FBlankChar = '_';
			FProcessBlankChar = false;
			FDecimals = 1;
			FThousandDelim = Borland.Vcl.SysUtils.Unit.ThousandSeparator;
			FDecimalDelim = Borland.Vcl.SysUtils.Unit.DecimalSeparator;
			FCurSet = new ZALNETOR.Vcl.ZALNETORCurrencySettings.TLMDCurrencySettings(null);
			FCurSet.set_OnChange(this.GetChange);
			FDateSet = new ZALNETOR.Vcl.ZALNETORDateFormat.TLMDDateFormat(null);
			FDateSet.set_OnChange(this.GetChange);
			FDateSet.set_OnFormatChange(this.DateFormatChange);
			FDateSet.set_OnFormatChanged(this.DateFormatChanged);
			// Min and Max both start at -1. Enabling RangeCheck without setting them clamps every
			// value to -1.
			FMinValue = -1;
			FMaxValue = -1;
			FRangeCheck = false;
		}

		public override void Destroy() {
			if (!Disposed_) {
				FDateSet.set_OnChange(null);
				FDateSet.Free();
				FCurSet.set_OnChange(null);
				FCurSet.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		public int NextEditChar() {
			int c = default(int), f = default(int), h = default(int);
			int b = 1;
			TLMDMaskType i = FMaskType;
			if (i != TLMDMaskType.meDate) {
				if (i == TLMDMaskType.meMask) {
					h = CurrentChar;
					while (isLiteral(h) && h < literalChars()?.Length) h++;
					b = h;
				}
			}
			else {
				FDateSet.GetPatInfo(FDateSet.GetPattern(CurrentChar, FText), FText,
					ref h, ref f, ref c);
				b = FDateSet.NextEditPos(CurrentChar, FText);
				DateEditDepth = 0;
			}
			return b;
		}

		public int PrevEditChar() {
			int b = 1;
			int c = default(int), f = default(int), h = default(int);
			TLMDMaskType i = FMaskType;
			if (i != TLMDMaskType.meDate) {
				if (i == TLMDMaskType.meMask) {
					h = CurrentChar;
					for ( ;
					      isLiteral(h) && h > 1; h--)
						;
					b = h;
				}
			}
			else {
				FDateSet.GetPatInfo(FDateSet.GetPattern(CurrentChar, FText), FText,
					ref h, ref f, ref c);
				b = FDateSet.PrevEditPos(CurrentChar, FText);
				DateEditDepth = 0;
			}
			return b;
		}

		public void ForceMaskValidation() {
			// Sends a kill-focus message (8) and then a set-focus message (7), which runs the
			// validation normally done when focus is lost.
			base.Perform(Borland.Vcl.Messages.Unit.WM_KILLFOCUS, 0, 0);
			base.Perform(Borland.Vcl.Messages.Unit.WM_SETFOCUS, 0, 0);
		}

		public override void CutToClipboard() {
			if (Traits.CompareStr(GetSuffix(), "") != 0) {
				int f = SelStart + SelLength;
				string b = FText;
				int h = b?.Length ?? 0;
				string c = GetSuffix();
				// Cut and paste are refused when the selection reaches past the first suffix
				// character.
				if (f > h - c?.Length + 1) {
					return;
				}
			}
			base.CutToClipboard();
		}

		public override void PasteFromClipboard() {
			if (Traits.CompareStr(GetSuffix(), "") != 0) {
				int f = SelStart + SelLength;
				string b = FText;
				int h = b?.Length ?? 0;
				string c = GetSuffix();
				if (f > h - c?.Length + 1) {
					return;
				}
			}
			base.PasteFromClipboard();
		}

		public string GetPureText() {
			int b;
			string c = FText;
			string f = GetSuffix();
			// Removes the first occurrence of the suffix, even if that occurrence lies inside the
			// value.
			b = Borland.Vcl.SysUtils.Unit.AnsiPos(f, FText);
			if (Traits.CompareStr(f, "") != 0 && b > 0)
				Traits.Delete(ref c, b, f?.Length ?? 0);
			return c;
		}

		public void SetTextWithSuffix(string aValue) {
			Text = aValue + GetSuffix();
		}

		public int AsInteger() {
			int b = 0;
			// Each As* accessor throws ELMDWrongDataType outside its mask type. Empty text gives
			// 0, and a parse failure raises a validation error and returns 0.
			if (FMaskType != TLMDMaskType.meInteger) throw new ELMDWrongDataType("No integer entered");
			string c = GetPureText();
			if (Traits.CompareStr(c, "") != 0) {
				try {
					b = (int) Unit.ZALNETORGetDecimalValue
						((byte) FNumberBase, c);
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
			return b;
		}

		public uint AsCardinal() {
			uint b = 0u;
			if (FMaskType != TLMDMaskType.meWord)
				throw new

					ELMDWrongDataType("No word entered");
			string c = GetPureText();
			if (Traits.CompareStr(c, "") != 0) {
				try {
					b = (uint) Unit.ZALNETORGetDecimalValue
						((byte) FNumberBase, c);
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
			return b;
		}

		public long AsInt64() {
			long b = 0;
			if (FMaskType != TLMDMaskType.meInteger) throw new ELMDWrongDataType("No integer entered");
			string c = GetPureText();
			if (Traits.CompareStr(c, "") != 0) {
				try {
					b = Unit.ZALNETORGetDecimalValue
						((byte) FNumberBase, c);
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
			return b;
		}

		public double AsFloat() {
			int b;
			double c = 0;
			int f;
			string h;
			TLMDMaskType i = FMaskType;
			if ((byte) i < 2u || (byte) i >= 6u)
				throw new

					ELMDWrongDataType("No float entered");
			h = Unit.ZALNETORClearTS(GetPureText());
			if (Traits.CompareStr(h, "") != 0) {
				try {
					f = 0;
					b = Borland.Vcl.SysUtils.Unit.AnsiPos(Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString(),
						h);
					// Extra fractional digits beyond Decimals are cut (not rounded) for fixed and
					// number formats. Example: "1.239" with Decimals 2 gives 1.23.
					if (b > 0) f = h?.Length - b ?? 0;
					if (MaskType != TLMDMaskType.meFloat && Decimals < f && b > 0)

						h = Traits.Copy(h, 1, b + Decimals);
					c = Unit.ZALNETORGetDecimalFloatValue((byte) FNumberBase, h);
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
			return c;
		}

		public TDateTime AsDate() {
			TDateTime b = 0;
			if (FMaskType != TLMDMaskType.meDate)
				throw new

					ELMDWrongDataType("No date entered");
			string c = GetPureText();
			if (Traits.CompareStr(c, "") != 0) {
				try {
					b = FDateSet.StrToDate(c);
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
			return b;
		}

		public TDateTime AsTime() {
			TDateTime b = 0;
			if (FMaskType != TLMDMaskType.meTime)
				throw new

					ELMDWrongDataType("No time entered");
			try {
				b = Borland.Vcl.SysUtils.Unit.StrToTime(GetPureText());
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

			return b;
		}

		/// <summary>
		/// Has no mask-type check and parses with the currency settings in any mode.
		/// </summary>
		public double AsCurrency() {
			double b = 0;
			string c = GetPureText();
			if (Traits.CompareStr(c, "") != 0) {
				try {
					b = (double) FCurSet.toCur(c);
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
			return b;
		}

		public string AsString() {
			return GetPureText();
		}

		public void SetValue(double aValue) {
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

		/// <summary>
		/// Sets InheritedFlag before forwarding, so the caller can tell the character was already
		/// handed to the base edit's WMChar.
		/// </summary>
		private static void HandleCharMessage([In] ref TWMKey Msg, [In] TLMDCustomMaskEdit Self, [In] ref MaskEditCaretState b) {
			b.InheritedFlag = true;
			((ZALNETOR.Vcl.ZALNETORBaseEdit.TLMDBaseEdit) Self).WMChar(ref Msg);
		}

		/// <summary>
		/// When the value is zero and the integer part is only a leading "0", typing a digit with
		/// no selection removes that zero. It acts only when EditMode bit 1 is set, and never for
		/// control characters or the decimal delimiter.
		/// </summary>
		private static void RemoveZeroBeforeDecimal([In] ref TWMKey Msg, [In] ref MaskEditCaretState b,
			[In] TLMDCustomMaskEdit Self, double aValue) {
			if (Traits.CompareStr(Self.FText, "") != 0) {
				b.Left =
					Traits.Pos(Traits.chr(Self.FDecimalDelim), Self.FText);
				if (aValue == 0 && b.Left < 1 || ((long) (aValue) == 0 && b.Left > 1

					    && Self.CurrentChar <= b.Left))

					if (Self.SelLength == 0 && Msg.CharCode > 31u && Msg.CharCode !=

					    Self.FDecimalDelim && ((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & 1) !=

					    0) {
						// With no decimal delimiter, b.Left becomes 2, so after the decrement the
						// first character is removed. A leading '-' moves the deletion one
						// character to the right.
						if (b.Left == 0) b.Left = 2;
						b.Left = b.Left - 1;
						if (Self.FText[b.Left - 1] == '-') b.Left = b.Left + 1;
						Self.CurrentChar = b.Left;
						Self.SelStart = b.Left;
						Traits.Delete(ref Self.FText, b.Left, 1);
					}
			}
		}

		private static void ToggleNegativeSign([In] TLMDCustomMaskEdit Self) {
			if (!Self.ReadOnly)
				if (Self.SelLength > 0) {
					Self.SelText = "-";
					Self.CurrentChar = 2;
					Self.SelStart = Self.CurrentChar;
					Self.SelLength = 1;
				}
				else {
					int b;
					int c = Self.CurrentChar;
					b = Traits.Pos("-", Self.FText);
					if (b == 0) {
						Self.Text = "-" + Self.FText;
						Self.CurrentChar = c + 1;
					}
					else {
						string f = Self.FText;
						Traits.Delete(ref f, b, 1);
						Self.Text = f;
						Self.CurrentChar = c - 1;
					}
				}
		}

		/// <summary>
		/// Counts the digits and decimal delimiters from position 1 through the caret into
		/// b.CurPos. If the caret sits on a character that is not a digit, delimiter or '-', the
		/// count is reset to 1. RestoreCaretFromDigits uses this count to find the caret again
		/// after the text is reformatted.
		/// </summary>
		private static void MeasureDigitsToCaret([In] ref MaskEditCaretState b, [In] TLMDCustomMaskEdit Self) {
			int c, f;
			string h = Traits.chr(Self.FDecimalDelim) +

			           "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			string i = "-" + h;
			int j = 1;
			c = Self.FCurrentChar;
			f = j;
			if (c >= f) {
				c++;
				do {
					if (f <= Self.FText?.Length && Traits.Pos(Traits.chr(Self.FText[f - 1]), h) > 0) b.CurPos = b.CurPos + 1;
					f++;
				}
				while (f != c);
			}
			// A caret after the last character sits on none.
			if (Self.FCurrentChar <= Self.FText?.Length && Traits.Pos(Traits.chr(Self.FText[Self.FCurrentChar - 1]), i) == 0)

				b.CurPos = 1;
		}

		/// <summary>
		/// Walks FText and counts down b.CurPos at each digit or delimiter. The caret is placed
		/// where the count reaches zero, which keeps it on the same digit after separators are
		/// inserted or removed. Example: CurPos 3 on "1,234" stops at position 4.
		/// </summary>
		private static void RestoreCaretFromDigits([In] ref MaskEditCaretState b, [In] TLMDCustomMaskEdit Self) {
			int c, f;
			string h = Traits.chr(Self.FDecimalDelim) +

			           "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			int j = 1;
			string i = Self.FText;
			f = i?.Length ?? 0;
			c = j;
			if (f >= c) {
				f++;
				do {
					if (Traits.Pos(Traits.chr(Self.FText[c - 1]), h) > 0) b.CurPos = b.CurPos - 1;
					if (b.CurPos == 0) {
						Self.CurrentChar = c;
						break;
					}
					c++;
				}
				while (c != f);
			}
		}

		/// <summary>
		/// A MaxLength of 0 means no limit. Otherwise the string is cut to MaxLength characters.
		/// </summary>
		private static string LimitToMaxLength([In] TLMDCustomMaskEdit Self, string s) {
			string b = s;
			if (Self.MaxLength != 0)

				b = Traits.Copy(s, 1, Self.MaxLength);
			return b;
		}

		/// <summary>
		/// Returns -1 for zero as well as for negatives, so a zero wheel delta still moves the date
		/// back by one step.
		/// </summary>
		private static sbyte SignOf(int aVal) {
			sbyte b = -1;
			if (aVal > 0) b = 1;
			return b;
		}

		/// <summary>
		/// Moves the caret one position in the direction of the last command key (back for
		/// Backspace, forward for anything else). It is clamped to 1 and to the text length.
		/// </summary>
		private static void MoveCaretByKey([In] TLMDCustomMaskEdit Self) {
			if (Self.FCommandKey == (ushort) Borland.Vcl.Windows.Unit.VK_BACK)

				Self.CurrentChar = Self.CurrentChar - 1;
			else Self.CurrentChar = Self.CurrentChar + 1;
			if (Self.CurrentChar < 1) Self.CurrentChar = 1;
			int f = Self.CurrentChar;
			string b = Self.FText;
			if (f >= b?.Length) {
				TLMDCustomMaskEdit i = Self;
				string c = Self.FText;
				i.CurrentChar = c?.Length ?? 0;
			}
		}

		#endregion
	} // class TLMDCustomMaskEdit
} // namespace ZALNETOR.Vcl.ZALNETORCustomMaskEdit
