/*
 * An edit control that limits what can be typed or pasted according to a mask type: integer, word,
 * several float styles, currency, date, time, a character mask, or none. WMChar filters each typed
 * character for the current type and passes accepted ones to the base edit's WMChar. GetCommandKey
 * handles Delete, Backspace and the arrow keys, while HandleInsertText and AllowedOperation veto
 * inserts. ChangedText then reformats FText after each edit. Values are read through the As*
 * methods, which parse the text with the suffix removed, and written through SetValue, which
 * formats the value and appends the suffix again. Losing focus validates dates, times and masks
 * and otherwise runs CheckNumberRange.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;
using Sys = Borland.Delphi.System.Unit;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using Windows = Borland.Vcl.Units.Windows;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomMaskEdit")]
	public class TLMDCustomMaskEdit : TLMDCustomEdit
	{
		/// <summary>
		/// Standard Win32 message numbers. MessageMethod binds the character and focus handlers to
		/// them, and ForceMaskValidation sends the two focus messages directly through Perform.
		/// </summary>
		private const int WM_SETFOCUS = 0x0007;
		private const int WM_KILLFOCUS = 0x0008;
		private const int WM_CHAR = 0x0102;

		/// <summary>
		/// Virtual-key codes compared with KeyCode in GetCommandKey. SetCaret also tests
		/// FCommandKey against VK_BACK to decide which way the caret steps.
		/// </summary>
		private const int VK_BACK = 0x08;
		private const int VK_END = 0x23;
		private const int VK_HOME = 0x24;
		private const int VK_LEFT = 0x25;
		private const int VK_UP = 0x26;
		private const int VK_RIGHT = 0x27;
		private const int VK_DOWN = 0x28;
		private const int VK_DELETE = 0x2E;

		/// <summary>
		/// Bits tested against get_ComponentState. The first stops ChangedText from reformatting an
		/// empty date; the second stops the kill-focus handler from calling SetFocus.
		/// </summary>
		private const int csLoadingFlag = 1;
		private const int csDestroyingFlag = 8;

		/// <summary>
		/// The digits of a base are the prefix of this string whose length is the byte value of
		/// FNumberBase; a value of 16 keeps "0" to "F". StoreDigitPos and RestoreDigitPos use the
		/// whole string.
		/// </summary>
		private const string BaseDigits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

		// state shared between WMChar and its helpers
		private struct TKeyFrame
		{
			/// <summary>
			/// Set by InheritedWMChar once the key has reached the base WMChar, so WMChar does not
			/// also call DoKeyPress.
			/// </summary>
			public bool inh;
			/// <summary>
			/// Scratch 1-based position, holding the decimal delimiter in HandleZeroValue and the
			/// minus sign in the currency branch.
			/// </summary>
			public int Pos;
			/// <summary>
			/// Count of digit characters up to the caret. StoreDigitPos counts it up and
			/// RestoreDigitPos counts it back down over the reformatted text.
			/// </summary>
			public int CurPos;
		}

		/// <summary>
		/// Text kept after the number. GetSuffix hides it for the mask types from meCurrency to
		/// meMask, so only the other types show it.
		/// </summary>
		internal string FSuffix;
		/// <summary>
		/// Snapshot taken by HandleReplaceText before each replacement, which ChangedText puts back
		/// when mask text fails checkText.
		/// </summary>
		internal string FOldText;
		internal string FMask;
		internal TLMDNumberBase FNumberBase;
		internal TLMDOnUserRule FOnUserRule;
		internal bool FForceMaskCheck;
		internal bool FRangeCheck;
		/// <summary>
		/// Both delimiters are taken from the system settings once, in the constructor.
		/// </summary>
		internal char FThousandDelim;
		internal char FDecimalDelim;
		internal char FBlankChar;
		internal int FDecimals;
		internal TLMDDateFormat FDateSet;
		internal TLMDCurrencySettings FCurSet;
		/// <summary>
		/// Thousand separators in front of the caret, recorded by BeforeChangeText and compared in
		/// FinishedSetSelText to keep the caret on the same digit.
		/// </summary>
		internal int FTDelims;
		/// <summary>
		/// The month number being built from one or two typed digits in the month-name field.
		/// </summary>
		internal int dep_help;
		/// <summary>
		/// Keystrokes typed into the current date field. A value of 1 marks the first key, which
		/// discards the field's old content. NextEditChar and PrevEditChar reset it to 0.
		/// </summary>
		internal int dep;
		internal double FMinValue;
		internal double FMaxValue;
		internal TLMDOnRangeError FOnRangeError;
		internal TNotifyEvent FOnError;
		/// <summary>
		/// Set when '-' is typed in currency mode and no minus is present. ChangedText passes it
		/// once to toStr and then clears it.
		/// </summary>
		internal bool FMinus;
		/// <summary>
		/// The last key code seen by GetCommandKey. SetCaret steps backward only when it is
		/// Backspace.
		/// </summary>
		internal ushort FCommandKey;
		protected internal TLMDMaskType FMaskType;

		/// <summary>
		/// In mask mode a new mask also resets Text to the blank template from literalChars, so any
		/// input made under the old mask is lost.
		/// </summary>
		internal void SetMask(string aValue)
		{
			if (FMask != aValue)
			{
				FMask = aValue;
				if (FMaskType == TLMDMaskType.meMask)
				{
					Text = literalChars();
				}
			}
		}

		/// <summary>
		/// The value is read with the old type's reader before FMaskType changes, because each As*
		/// method throws ELMDWrongDataType when the type does not match. The value is then
		/// rewritten in the new type's format.
		/// </summary>
		internal void SetMaskType(TLMDMaskType aValue)
		{
			if (aValue != FMaskType)
			{
				// a stays 0 when the old type is date, time, mask or none, so switching from
				// meDate to meInteger shows 0.
				double a = 0;
				switch (FMaskType)
				{
					case TLMDMaskType.meInteger:
						a = AsInteger();
						break;
					case TLMDMaskType.meWord:
						a = AsCardinal();
						break;
					case TLMDMaskType.meFloat:
					case TLMDMaskType.meFloatFixed:
					case TLMDMaskType.meFloatNumber:
						a = AsFloat();
						break;
					case TLMDMaskType.meCurrency:
						a = AsCurrency();
						break;
				}

				// Must be set before SetValue, which picks its format from FMaskType.
				FMaskType = aValue;

				switch (FMaskType)
				{
					case TLMDMaskType.meInteger:
					case TLMDMaskType.meWord:
					case TLMDMaskType.meFloat:
					case TLMDMaskType.meFloatFixed:
					case TLMDMaskType.meFloatNumber:
					case TLMDMaskType.meCurrency:
						try
						{
							SetValue(a);
						}
						catch (Exception e)
						{
							DoValidationError();
						}
						break;
					// An empty text becomes today's date. Unparsable text raises OnValidationError
					// and is replaced by today's date.
					case TLMDMaskType.meDate:
						try
						{
							FUserSelect = false;
							TDateTime dt;
							if (!String.IsNullOrEmpty(Text))
								dt = FDateSet.StrToDate(Text);
							else
								dt = SysUtils.Date();
							Text = FDateSet.DateToStr(dt);
						}
						catch (Exception e)
						{
							DoValidationError();
							Text = FDateSet.DateToStr(SysUtils.Date());
						}
						break;
					// Existing text is only checked here and is not reformatted; empty or
					// unparsable text is replaced by the current time.
					case TLMDMaskType.meTime:
						try
						{
							if (!String.IsNullOrEmpty(Text))
								SysUtils.StrToTime(Text);
							else
								Text = SysUtils.TimeToStr(SysUtils.Time());
						}
						catch (Exception e)
						{
							DoValidationError();
							Text = SysUtils.TimeToStr(SysUtils.Time());
						}
						break;
					// The mask template replaces any previous text.
					case TLMDMaskType.meMask:
						Text = literalChars();
						break;
				}
			}
		}

		/// <summary>
		/// Numeric text is read in the old base and written back in the new one: "FF" read in base
		/// 16 gives 255, which SetValue then writes in the new base. In currency mode the call
		/// changes nothing, not even FNumberBase.
		/// </summary>
		internal void SetNumberBase(TLMDNumberBase aValue)
		{
			if (aValue != FNumberBase)
			{
				if (FMaskType != TLMDMaskType.meCurrency)
				{
					double a = 0;

					switch (FMaskType)
					{
						case TLMDMaskType.meInteger:
							a = AsInteger();
							break;
						case TLMDMaskType.meWord:
							a = AsCardinal();
							break;
						case TLMDMaskType.meFloat:
						case TLMDMaskType.meFloatFixed:
						case TLMDMaskType.meFloatNumber:
							a = AsFloat();
							break;
						// Date, time, mask and none have no numeric text to convert, so only the
						// field changes.
						default:
							FNumberBase = aValue;
							return;
					}

					FNumberBase = aValue;

					SetValue(a);
				}
			}
		}

		/// <summary>
		/// ChangedText(1) runs the per-type formatting and checks again, now with the new blank
		/// character.
		/// </summary>
		internal void SetBlankChar(char aValue)
		{
			if (aValue != FBlankChar)
			{
				FBlankChar = aValue;
				ChangedText(1);
			}
		}


		/// <summary>
		/// Index 0 is Decimals. The value is copied into the currency settings as a byte so
		/// currency formatting uses the same digit count.
		/// </summary>
		internal void SetInteger(int index, int aValue)
		{
			if (index == 0)
			{
				if (aValue != FDecimals)
				{
					FDecimals = aValue;
					FCurSet.Digits = (byte) FDecimals;
					ChangedText(1);
				}
			}
		}

		/// <summary>
		/// Index 1 sets MinValue and index 2 sets MaxValue. The other bound moves when needed so
		/// that Min never exceeds Max: with Min 0 and Max 10, setting Min to 20 also sets Max to
		/// 20.
		/// </summary>
		internal void SetDouble(int index, double aValue)
		{
			switch (index)
			{
				case 1:
					if (aValue != FMinValue)
					{
						FMinValue = aValue;
						if (FMinValue > FMaxValue) FMaxValue = aValue;
					}
					break;
				case 2:
					if (aValue != FMaxValue)
					{
						FMaxValue = aValue;
						if (FMinValue > FMaxValue) FMinValue = aValue;
					}
					break;
			}
		}

		/// <summary>
		/// The field keeps the instance created in the constructor, so the OnChange hookup set
		/// there stays in place.
		/// </summary>
		internal void SetCurSet(TLMDCurrencySettings aValue)
		{
			FCurSet.Assign(aValue);
		}

		internal void SetDateFormat(TLMDDateFormat aValue)
		{
			FDateSet.Assign(aValue);
		}

		/// <summary>
		/// The old suffix must be stripped before FSuffix changes, because GetPureText looks for
		/// the current suffix. With "12 kg" and a new suffix " lb", s is "12" and the text becomes
		/// "12 lb".
		/// </summary>
		internal void SetSuffix(string aValue)
		{
			string s = GetPureText();
			FSuffix = aValue;
			SetTextWithSuffix(s);
		}

		internal void SetForceMaskCheck([In] bool Value)
		{
			if (FForceMaskCheck != Value)
			{
				FForceMaskCheck = Value;
			}
		}

		/// <summary>
		/// Handles one typed character. Each mask type decides whether to pass it to the base
		/// WMChar, rewrite the text itself, or drop it. Keys that never reach the base still go to
		/// DoKeyPress at the end.
		/// </summary>
		[MessageMethod(WM_CHAR)]
		public virtual void WMChar(ref TWMKey Msg)
		{
			TKeyFrame frame = new TKeyFrame();
			char c;
			string s;
			int i, selLen;
			bool validOp;

			var aMask = (char)Msg.CharCode;

			if (FMaskType == TLMDMaskType.meMask)
			{
				// A typed character overwrites exactly one template position, so a longer
				// selection is cut to one character.
				if (SelLength > 1) SelLength = 1;
				// Typing the blank character is dropped entirely and does not reach DoKeyPress.
				if (aMask == FBlankChar)
				{
					// no action with blankchar
					return;
				}
			}


			// For types ordered before meCurrency the key is upper-cased and written back into
			// Msg, so "a" to "f" match BaseDigits and the base edit inserts the upper-case letter.
			if (FMaskType < TLMDMaskType.meCurrency)
			{
				aMask = Sys.UpCase(aMask);
				Msg.CharCode = aMask;
			}

			// With ForceMaskCheck on, Enter runs the focus-loss validation and is swallowed.
			if (FForceMaskCheck && aMask == '\r')
			{
				ForceMaskValidation();
				return;
			}

			frame.inh = false;
			// c is the character under the 1-based caret, or '\0' past the end. The numeric
			// branches use it to refuse digits typed in front of a minus sign.
			if (FCurrentChar <= (FText == null ? 0 : FText.Length))
				c = FText[FCurrentChar - 1];
			else
				c = '\0';

			switch (FMaskType)
			{
				// A zero placeholder is removed first, and '-' toggles the sign wherever the caret
				// is. A digit of the current base is accepted unless the caret sits on the minus
				// sign.
				case TLMDMaskType.meInteger:
					HandleZeroValue(ref Msg, ref frame, AsInteger());
					if (aMask == '-')
					{
						ToggleMinus();
						return;
					}
					if ((Sys.Pos(Sys.UpCase(aMask).ToString(), Sys.Copy(BaseDigits, 1, (byte)FNumberBase)) != 0 &&
							 (String.IsNullOrEmpty(FText) || c != '-')) ||
							  (aMask == '-' && ((CurrentChar == 1 && Sys.Pos("-", FText) == 0) ||
												  (FSelStart == 1 && SelLength > 0))))
					{
						InheritedWMChar(ref Msg, ref frame);
					}
					break;
				// Unsigned: only digits of the current base are passed on.
				case TLMDMaskType.meWord:
					HandleZeroValue(ref Msg, ref frame, AsCardinal());
					if (Sys.Pos(Sys.UpCase(aMask).ToString(), Sys.Copy(BaseDigits, 1, (byte)FNumberBase)) != 0)
					{
						InheritedWMChar(ref Msg, ref frame);
					}
					break;
				// Float types accept base digits except in front of a minus that is not part of a
				// selection starting at 1. '-' toggles the sign. The decimal delimiter is accepted
				// only once.
				case TLMDMaskType.meFloat:
				case TLMDMaskType.meFloatFixed:
				case TLMDMaskType.meFloatNumber:
					HandleZeroValue(ref Msg, ref frame, AsFloat());
					if (aMask == '-')
					{
						// Minus is pressed
						ToggleMinus();
						return;
					}
					if ((Sys.Pos(Sys.UpCase(aMask).ToString(), Sys.Copy(BaseDigits, 1, (byte)FNumberBase)) != 0) &&
							 (String.IsNullOrEmpty(FText) || (c != '-') ||
							  ((c == '-') && (SelStart == 1) && (SelLength > 0))))
					{
						validOp = true;
					}
					else
					{
						validOp = false;
					}

					bool oldDeleteMinus = aMask == '-' && CurrentChar == 1 && Sys.Pos("-", FText) == 0;
					// Accepted only when the text has no delimiter yet and the caret lies after
					// any minus; with no minus Pos returns 0 and every caret position passes.
					bool typedFirstDecimal = aMask == FDecimalDelim &&
												 Sys.Pos(FDecimalDelim.ToString(), FText) == 0 &&
												 CurrentChar > Sys.Pos("-", FText);
					// When the delimiter is typed again, the else branch jumps the caret just past
					// the existing one: in "12.5" the caret goes to 4.
					if (validOp ||
							 oldDeleteMinus ||
							 typedFirstDecimal)
					{
						InheritedWMChar(ref Msg, ref frame);
					}
					else if ((aMask == FDecimalDelim) && (Sys.Pos(FDecimalDelim.ToString(), FText) != 0))
						CurrentChar = Sys.Pos(FDecimalDelim.ToString(), FText) + 1;

					break;
				// Currency text is reformatted after each edit, so for '-' with no selection the
				// caret is saved as a digit count and restored afterwards on the same digit.
				case TLMDMaskType.meCurrency:
					HandleZeroValue(ref Msg, ref frame, AsCurrency());
					frame.Pos = Sys.Pos("-", FText);
					// Tells ChangedText to put a minus into the next formatted text.
					FMinus = aMask == '-' && frame.Pos == 0;
					if (aMask == '-' && SelLength == 0)
						StoreDigitPos(ref frame);

					// new decimal delim is entered
					bool validDecimalEntered = ((aMask == FDecimalDelim) && SelLength == 0);

					// Typed with no selection, the old delimiter is deleted first so the typed one
					// becomes the only delimiter, and it is inserted where the caret is.
					if (validDecimalEntered)
					{
						Sys.Delete(ref FText, Sys.Pos(FDecimalDelim.ToString(), FText), 1);
						InheritedWMChar(ref Msg, ref frame);
						return;
					}

					// A delimiter typed over a selection is passed on only when the existing
					// delimiter's position equals SelStart or SelStart + SelLength; all other keys
					// are passed on.
					bool needUpdateText = true;
					if (aMask == FDecimalDelim)
					{
						int delimPos = Sys.Pos(FDecimalDelim.ToString(), FText);
						bool delimSelected = delimPos == SelStart || delimPos == SelStart + SelLength;

						needUpdateText = delimSelected && SelLength != 0;
					}

					if (needUpdateText)
					{
						InheritedWMChar(ref Msg, ref frame);
					}

					if (aMask == '-' && SelLength == 0)
						RestoreDigitPos(ref frame);

					break;
				// Only digits and the date separator are handled. CurrentType picks the rules for
				// the field under the caret, and a separator jumps to the next field and selects
				// it.
				case TLMDMaskType.meDate:
					{
						i = SelStart;
						selLen = SelLength;
						char ch = aMask;
						bool isDigitOrDateSeparator = (ch >= '0' && ch <= '9') ||
												aMask.ToString() == SysUtils.DateSeparator;
						if (isDigitOrDateSeparator)
						{
							if (!ReadOnly)
							{
								s = SysUtils.Trim(Sys.Copy(FText,
									FDateSet.CurrentStart(CurrentChar, FText),
									FDateSet.CurrentLength(CurrentChar, FText)));
								dep++;
								switch (FDateSet.CurrentType(CurrentChar, FText))
								{
									case 1:
									case 2:
										if (aMask.ToString() == SysUtils.DateSeparator)
										{
											CurrentChar = NextEditChar();
											SelStart = CurrentChar;
											SelLength = FDateSet.CurrentLength(CurrentChar, FText);
											return;
										}

										// The first key in a field discards its old content, so
										// typing starts fresh.
										if (dep == 1)
											s = "";

										// Keeps the two-digit value at 31 or less. After "0", "1"
										// or "2" any digit may follow, and after "3" only "0" or
										// "1", so "2" then '5' gives "25". Otherwise the key
										// starts a new value padded with a space.
										if (s.Length == 1 &&
												((s[0] < '3') || ((s[0] == '3') && aMask < '2')))
										{
											SelText = s + aMask;
										}
										else if (s.Length == 2 &&
												((s[1] < '3') || ((s[1] == '3') && (aMask >= '0') && aMask < '2')))
										{
											SelText = s[1].ToString() + aMask;
										}
										else
											SelText = aMask + " ";

										// Moves the caret back by two, the width of the text just
										// written, so it stays on the field.
										s = "12";
										CurrentChar = (CurrentChar - s.Length);
										break;
									case 11:
									case 12:
										if (aMask.ToString() == SysUtils.DateSeparator)
										{
											CurrentChar = NextEditChar();
											SelStart = CurrentChar;
											SelLength = FDateSet.CurrentLength(CurrentChar, FText);
											return;
										}

										if (dep == 1)
											s = "";

										// Keeps the value at 12 or less: after "0" any digit, and
										// after "1" only "0" to "2".
										if (s.Length == 1 &&
											((s[0] < '1') || ((s[0] == '1') && aMask < '3')))
										{
											SelText = s + aMask;
										}
										else if (
												s.Length == 2 &&
												s[0] == '0' &&
												aMask < '3' &&
												s[1] < '2')
										{
											SelText = s[1].ToString() + aMask;
										}
										else
											SelText = aMask + " ";

										s = "12";
										CurrentChar = (CurrentChar - s.Length);
										break;
									case 13:
									case 14:
										if (aMask.ToString() == SysUtils.DateSeparator)
										{
											CurrentChar = NextEditChar();
											SelStart = CurrentChar;
											SelLength = FDateSet.CurrentLength(CurrentChar, FText);
											return;
										}

										// A month name is chosen from at most two digits. After
										// "1", a second digit makes 10–12, and the third key
										// starts again from one digit. The digit is used as index
										// minus one into the month-name table, and a number
										// outside 1–12 is ignored.
										if (dep == 3)
											dep = 1;
										if (dep == 1)
											dep_help = 0;
										if (dep < 3)
										{
											if (dep_help == 1)
												dep_help = SysUtils.StrToInt(SysUtils.IntToStr(dep_help) + aMask);
											else
												dep_help = SysUtils.StrToInt(aMask.ToString());

											// A value of 0, or one over 12 such as "1" followed by
											// '5', leaves the field unchanged.
											if (dep_help < 1 || dep_help > 12)
												break;

											if (FDateSet.CurrentType(CurrentChar, FText) == 13)
												s = SysUtils.ShortMonthNames[(dep_help - 1)];
											else
												s = SysUtils.LongMonthNames[(dep_help - 1)];

											// Padding to the selection width lets a short name
											// fully overwrite a longer one.
											while (s.Length < selLen)
												s += " ";
											SelText = s;
											// Resets CurrentChar to i, the selection start saved
											// on entry.
											CurrentChar -= (CurrentChar - i);
										}
										break;
									// A four-character field. Digits are appended until four are
									// present; when the fourth arrives the selection widens to the
									// full field and the caret moves back. The separator is
									// ignored here.
									case 21:
									case 22:
									case 23:
									case 24:
										if (aMask.ToString() == SysUtils.DateSeparator)
											return;

										if (s.Length < 4)
										{
											selLen = s.Length + 1;
											SelText = s + aMask;

											if (s.Length == 3)
											{
												selLen = FDateSet.CurrentLength(CurrentChar, FText);
												CurrentChar -= selLen;
											}
										}
										else
										{
											// Once the field is full, the next key replaces just
											// one character, unless the whole text is selected,
											// and counting restarts.
											if (selLen != FText.Length)
												selLen = 1;

											dep = 1;
											SelText = aMask.ToString();
										}
										break;
									default:
										InheritedWMChar(ref Msg, ref frame);
										break;
								}
							}
						}
						// Restores the selection start saved on entry, with selLen as the
						// four-character branch may have changed it. The branches that return
						// early skip this.
						SelStart = i;
						SelLength = selLen;
						break;
					}
				// Digits and the time separator are passed on without any position check; the full
				// time is parsed only when focus is lost.
				case TLMDMaskType.meTime:
					{
						byte ch = (byte)aMask;
						if ((ch >= '0' && ch <= '9') ||
							aMask.ToString() == SysUtils.TimeSeparator)
						{
							InheritedWMChar(ref Msg, ref frame);
						}
						break;
					}
				case TLMDMaskType.meMask:
					// Clears the Insert flag in the application's EditMode, so the base edit
					// overwrites the template character instead of shifting the template.
					ZALNETORClass.ZALNETORApplication.EditMode &= ~TLMDEditModes.Insert;
					if (CharAllowedAt(SelStart, aMask))
					{
						InheritedWMChar(ref Msg, ref frame);
					}

					break;
				case TLMDMaskType.meNone:
					InheritedWMChar(ref Msg, ref frame);
					break;
			}
			// Keys that were never forwarded still reach DoKeyPress.
			if (!frame.inh)
				base.DoKeyPress(ref Msg);
		}

		/// <summary>
		/// Marking the frame first stops WMChar from calling DoKeyPress for a key the base handler
		/// has already processed.
		/// </summary>
		private void InheritedWMChar(ref TWMKey Msg, ref TKeyFrame frame)
		{
			frame.inh = true;
			base.WMChar(ref Msg);
		}

		// in insert mode a zero value loses its placeholder digit when typing starts
		private void HandleZeroValue(ref TWMKey Msg, ref TKeyFrame frame, double aValue)
		{
			// The placeholder is removed when the value is 0 with no delimiter, or when its
			// integer part is 0 and the caret is not past the delimiter. The key must be printable
			// and not the delimiter, with no selection, in insert mode.
			if (!String.IsNullOrEmpty(FText))
			{
				frame.Pos = Sys.Pos(FDecimalDelim.ToString(), FText);
				if ((aValue == 0 && frame.Pos < 1) ||
					(Sys.Trunc(aValue) == 0 && frame.Pos > 1 && CurrentChar <= frame.Pos))
				{
					if (SelLength == 0 && Msg.CharCode > 31 && Msg.CharCode != FDecimalDelim &&
						((int)ZALNETORClass.ZALNETORApplication.EditMode & (int)TLMDEditModes.Insert) != 0)
					{
						// Removes the character in front of the delimiter, or the first character
						// when there is none, stepping over a leading minus. "0" becomes "", "0.5"
						// becomes ".5" and "-0" becomes "-", so the typed digit replaces the zero.
						if (frame.Pos == 0)
							frame.Pos = 2;
						frame.Pos = frame.Pos - 1;
						if (FText[frame.Pos - 1] == '-')
							frame.Pos = frame.Pos + 1;
						CurrentChar = frame.Pos;
						SelStart = frame.Pos;
						Sys.Delete(ref FText, frame.Pos, 1);
					}
				}
			}
		}

		/// <summary>
		/// With a selection, "-" replaces it and the caret selects position 2. Otherwise a leading
		/// minus is added or removed, and the caret moves by one to stay on the same digit: "12"
		/// with the caret at 2 becomes "-12" with the caret at 3.
		/// </summary>
		private void ToggleMinus()
		{
			if (!ReadOnly)
			{
				if (SelLength > 0)
				{
					SelText = "-";
					CurrentChar = 2;
					SelStart = CurrentChar;
					SelLength = 1;
				}
				else
				{
					int oldPos = CurrentChar;
					int minusPos = Sys.Pos("-", FText);
					if (minusPos == 0)
					{
						Text = "-" + FText;
						CurrentChar = oldPos + 1;
					}
					else
					{
						string s = FText;
						Sys.Delete(ref s, minusPos, 1);
						Text = s;
						CurrentChar = oldPos - 1;
					}
				}
			}
		}

		// counts the number characters up to the caret
		private void StoreDigitPos(ref TKeyFrame frame)
		{
			// Counts delimiter and digit characters at positions 1 through the caret: in "1,234"
			// with the caret at 3 the count is 2. If the caret character is not a digit, delimiter
			// or minus, the count is forced to 1.
			string digits = FDecimalDelim + BaseDigits;
			string allowed = "-" + digits;
			int len = FText == null ? 0 : FText.Length;
			for (int i = 1; i <= FCurrentChar && i <= len; i++)
			{
				if (Sys.Pos(FText[i - 1].ToString(), digits) > 0)
					frame.CurPos = frame.CurPos + 1;
			}
			if (FCurrentChar <= len && Sys.Pos(FText[FCurrentChar - 1].ToString(), allowed) == 0)
				frame.CurPos = 1;
		}

		// puts the caret back behind the same number character
		private void RestoreDigitPos(ref TKeyFrame frame)
		{
			// Counts digits down over the new text and places the caret where the count reaches 0:
			// with a count of 2, "-1,234" puts the caret at 4, on the "2".
			string digits = FDecimalDelim + BaseDigits;
			int len = FText == null ? 0 : FText.Length;
			for (int i = 1; i <= len; i++)
			{
				if (Sys.Pos(FText[i - 1].ToString(), digits) > 0)
					frame.CurPos = frame.CurPos - 1;
				if (frame.CurPos == 0)
				{
					CurrentChar = i;
					break;
				}
			}
		}

		/// <summary>
		/// A MaxLength of 0 means no limit. Otherwise the formatted text is cut to MaxLength before
		/// being compared with FText.
		/// </summary>
		private string ClipMaxLength(string s)
		{
			string result = s;
			if (MaxLength != 0)
				result = Sys.Copy(s, 1, MaxLength);
			return result;
		}

		/// <summary>
		/// Steps the caret one place back after Backspace and one place forward otherwise, then
		/// clamps it to 1 through the text length. The upper clamp runs last, so empty text gives
		/// 0.
		/// </summary>
		private void SetCaret()
		{
			if (FCommandKey == VK_BACK)
				CurrentChar = CurrentChar - 1;
			else
				CurrentChar = CurrentChar + 1;

			if (CurrentChar < 1)
				CurrentChar = 1;

			int len = FText == null ? 0 : FText.Length;
			if (CurrentChar >= len)
				CurrentChar = len;
		}

		/// <summary>
		/// Streams the value rather than the text. Date and time go out as floats, and mask and
		/// none write nothing.
		/// </summary>
		internal void WriteData(TWriter Writer)
		{
			switch (FMaskType)
			{
				case TLMDMaskType.meTime:
					Writer.WriteFloat((double)AsTime());
					break;
				case TLMDMaskType.meDate:
					Writer.WriteFloat((double)AsDate());
					break;
				case TLMDMaskType.meWord:
					Writer.WriteInteger((long)AsCardinal());
					break;
				case TLMDMaskType.meInteger:
					Writer.WriteInteger(AsInteger());
					break;
				case TLMDMaskType.meFloat:
				case TLMDMaskType.meFloatFixed:
				case TLMDMaskType.meFloatNumber:
					Writer.WriteFloat(AsFloat());
					break;
				case TLMDMaskType.meCurrency:
					Writer.WriteFloat(AsCurrency());
					break;
			}
		}

		/// <summary>
		/// Serves both "Value" and "DateTime". The float is always read, so the stream advances
		/// either way. "Value" is applied for every type, "DateTime" only in date or time mode, and
		/// any other property name is ignored.
		/// </summary>
		internal void ReadData(TReader Reader)
		{
			var d = Reader.ReadFloat();

			var pn = ZALNETORProcs.ZALNETORGetPropertyEx(Reader, TReader.__n6de1cbdacaea3c5b84daa09d.__nb235c1e93c71e7796b98d39c,
				"PropName") as string;
			if (pn != "Value")
			{
				if (pn != "DateTime")
					return;

				switch (FMaskType)
				{
					case TLMDMaskType.meTime:
					case TLMDMaskType.meDate:
						break;
					default:
						return ;
				}
			}
			SetValue(d);
		}

		/// <summary>
		/// Builds the blank template with one character per mask position. A '!' is skipped, a '\'
		/// copies the next mask character as a literal, and every other mask character becomes the
		/// blank: "00\-00" with '_' gives "__-__".
		/// </summary>
		internal string literalChars()
		{
			string s;
			int i;

			s = "";
			i = 1;
			while (i <= (FMask == null ? 0 : FMask.Length))
			{
				char b = FBlankChar;
				
				if (FMask[i-1] == '!')
				{
					i++;
				}
				if (FMask[i-1] == '\\')
				{
					i++;
					b = FMask[i-1];
				}
				s += b.ToString();
				i++;
			}

			return s;
		}

		/// <summary>
		/// Walks the mask to the at-th position and returns a code for its mask character: 0 for a
		/// literal, 1 to 12 for the rule letters and symbols below, and -1 when at is past the
		/// template length. RealCharAllowedAt turns the code into a test.
		/// </summary>
		internal int inputCharsAllowedAt(int at)
		{
			int result;
			int i, m;

			result = -1;
			m = 0;
			i = 1;

			// For "00\-00" and at 3, two digit positions give 4 and the escaped "-" sets 0, so
			// position 3 is a literal.
			while (i <= (FMask == null ? 0 : FMask.Length) && m < at)
			{
				if (FMask[i-1] == '!')
				{
					i++;
				}
				
				if (FMask[i-1] == '\\')
				{
					// the next mask char is a literal
					i++;
					result = 0;
				}
				else
				{
					switch (FMask[i-1])
					{
						case 'A':
							result = 2;
							break;
						case 'a':
							result = 1;
							break;
						case '0':
							result = 4;
							break;
						case '1':
							result = 9;
							break;
						case '8':
							result = 10;
							break;
						case '9':
							result = 5;
							break;
						case 'c':
							result = 6;
							break;
						case 'r':
							result = 7;
							break;
						case 'v':
							result = 8;
							break;
						case 'b':
							result = 3;
							break;
						case '#':
							result = 11;
							break;
						case '*':
							result = 12;
							break;
					}
				}
									 
				i++;
				m++;
			}

			if (at > literalChars().Length)
				result = -1;

			return result;
		}

		/// <summary>
		/// Walks the mask in step with text positions from position 2 and reports whether the mask
		/// character for charPos is escaped with '\'. Position 1 always gives false, and "00\-00"
		/// gives true at 3.
		/// </summary>
		internal bool isLiteral(int charPos)
		{
			int m, i;
			bool result;

			result = false;
			i = 1;
			m = 1;
			if (charPos > m)
			{
				do
				{
					m++;
					i++;
					if (FMask[i-1] == '!')
					{
						i++;
					}

					if (FMask[i-1] == '\\')
					{
						i++;
						if (m == charPos)
						{
							result = true;
						}
					}
				} while (m < charPos);
			}
			return result;
		}


		// checks if the character c is allowed at position at
		internal bool RealCharAllowedAt(int at, char c)
		{
			bool result;
			int i;
			char ch = c;

			result = false;
			i = this.inputCharsAllowedAt(at);
			switch (i)
			{
				case 0:
					if (getCharAt(at) == c)
					{
						result = true;
					}
					break;
				case 1:
					if (Windows.IsCharAlpha(c) && Windows.IsCharLower(c))
					{
						result = true;
					}
					break;
				case 2:
					if (Windows.IsCharAlpha(c) && Windows.IsCharUpper(c))
					{
						result = true;
					}
					break;
				case 3:
					if (Windows.IsCharAlpha(c))
					{
						result = true;
					}
					break;
				case 4:
					if (ch >= '0' && ch <= '9')
					{
						result = true;
					}
					break;
				case 5:
					if (ch >= '1' && ch <= '9')
					{
						result = true;
					}
					break;
				case 6:
					if (Windows.IsCharAlphaNumeric(c))
					{
						result = true;
					}
					break;
				case 7:
					if (FOnUserRule != null)
					{
						FOnUserRule(this, ref result, c, at);
					}

					break;
				case 8:
					if (ch == '+' || ch == '-')
					{
						result = true;
					}
					break;
				case 9:
					if (ch >= '0' && ch <= '1')
					{
						result = true;
					}
					break;
				case 10:
					if (ch == ' ' || (ch >= '0' && ch <= '9'))
					{
						result = true;
					}
					break;
				case 11:
					if (ch == '+' || ch == '-' || (ch >= '0' && ch <= '9'))
					{
						result = true;
					}
					break;
				case 12:
					if (ch == '+' || ch == '-' || (ch >= '1' && ch <= '9'))
					{
						result = true;
					}
					break;
			}
			return result;
		}

		/// <summary>
		/// The blank character passes at every position, so cleared positions still pass checkText.
		/// NeededEntered calls RealCharAllowedAt to avoid exactly that.
		/// </summary>
		internal bool CharAllowedAt(int at, char c)
		{
			bool result;

			result = RealCharAllowedAt(at, c);
			if (c == BlankChar)
			{
				result = true;
			}
			return result;
		}

		// compares s with the mask
		// returns 0 if there is no need to complete s
		// returns the position of the next needed character
		internal int NeededEntered(string s)
		{
			int result, i;
			bool ts;
			int cp;

			result = 0;
			cp = 1;
			i = 1;
			while (cp <= (s == null ? 0 : s.Length) && result == 0)
			{
				ts = false;
				while (FMask[i-1] == '!' || FMask[i-1] == '\\')
				{
					if (FMask[i-1] == '!')
					{
						ts = true;
						i++;
					}

					if (FMask[i-1] == '\\')
					{
						i++;
						ts = false;
						break;
					}
				}

				if (ts && !RealCharAllowedAt(cp, FText[cp - 1]))
				{
					result = cp;
				}
				cp++;
				i++;
			}

			return result;
		}

		// gets the char from the mask at position at
		internal char getCharAt(int at)
		{
			int i, m;
			char result;

			m = 0;
			i = 1;
			result = ' ';

			while (i < (FMask == null ? 0 : FMask.Length) && m < at)
			{
				if (FMask[i-1] == '!')
				{
					i++;
				}
				if (FMask[i-1] == '\\')
				{
					i++;
				}
				result = FMask[i-1];

				i++;
				m++;
			}

			return result;
		}

		/// <summary>
		/// True when s is no longer than the template and each character passes CharAllowedAt at
		/// its position. Empty or null text passes.
		/// </summary>
		internal bool checkText(string s)
		{
			int i;
			bool result;
			bool h;
			int len = s == null ? 0 : s.Length;

			result = false;

			if (len == literalChars().Length || len <= literalChars().Length)
			{
				h = true;
				i = 1;
				while (h && i <= len)
				{
					if (i <= this.literalChars().Length)
					{
						h = CharAllowedAt(i, s[i - 1]);
					}
					else
						h = false;

					i++;
				}

				result = h;
			}

			return result;
		}

		/// <summary>
		/// The base handler runs first. Then a date is reparsed and shown in display form, and a
		/// time is only parsed; on failure OnValidationError fires and focus is taken back unless
		/// the component is being destroyed. An incomplete mask takes focus back and selects the
		/// first missing position.
		/// </summary>
		[MessageMethod(WM_KILLFOCUS)]
		public virtual void WMKILLFOCUS(ref TWMKillFocus Message)
		{
			TDateTime dt;
			int epos;

			base.WMKillFocus(ref Message);
			switch (FMaskType)
			{
				case TLMDMaskType.meDate:
					try
					{
						dt = FDateSet.StrToDate(FText);
						
						Text = FDateSet.DateToStr(dt);
					}
					catch (Exception e)
					{
						DoValidationError();
						if (((int)TComponentHelper.get_ComponentState(this) & csDestroyingFlag) == 0)
							this.SetFocus();
					}
					break;
				case TLMDMaskType.meTime:
					try
					{
						dt = SysUtils.StrToTime(FText);
					}
					catch (Exception e)
					{
						DoValidationError();
						if (((int)TComponentHelper.get_ComponentState(this) & csDestroyingFlag) == 0)
							this.SetFocus();
					}
					break;
				case TLMDMaskType.meMask:
					epos = NeededEntered(FText);
					if (epos != 0)
					{
						this.SetFocus();
						SelStart = epos;
						SelLength = 1;
					}
					break;
				default:
					CheckNumberRange();
					break;
			}
		}

		/// <summary>
		/// While focused, a date is shown in the edit form from GetDTEditString. Text that fails to
		/// parse stays as it is.
		/// </summary>
		[MessageMethod(WM_SETFOCUS)]
		public virtual void WMSETFOCUS(ref TWMSetFocus Message)
		{
			base.WMSetFocus(ref Message);

			TDateTime d;

			if (FMaskType == TLMDMaskType.meDate && !String.IsNullOrEmpty(Text))
			{
				try
				{
					d = FDateSet.StrToDate(Text);

					Text = FDateSet.GetDTEditString(d);
				}
				catch (Exception e)
				{
				}
			}
		}

		/// <summary>
		/// Runs after the component has been streamed in and adjusts text that was stored under
		/// other settings.
		/// </summary>
		protected internal override void Loaded()
		{
			base.Loaded();

			int i;
			Currency c;
			if (FMaskType >= TLMDMaskType.meFloat && FMaskType <= TLMDMaskType.meFloatNumber && !String.IsNullOrEmpty(FText))
			{
				// Scans back over digits from the end and replaces the last non-digit with the
				// current decimal delimiter, so "12,5" becomes "12.5" when the delimiter is '.'.
				// Text made only of digits is left alone.
				i = FText.Length;

				while (Sys.Pos(FText[i-1].ToString(), Sys.Copy(BaseDigits, 1, (byte)FNumberBase)) > 0 && i > 1) i--;

				if (Sys.Pos(FText[i-1].ToString(),
							       Sys.Copy(BaseDigits, 1, (byte)FNumberBase)) == 0 && i > 1)
				{
					// replace the stored decimal separator by the current one
					FText = FText.Remove(i - 1, 1).Insert(i - 1, FDecimalDelim.ToString());
				}
			}

			// Streamed text is discarded in mask mode, and the blank template is shown instead.
			if (FMaskType == TLMDMaskType.meMask)
			{
				Text = literalChars();
			}

			if (FMaskType == TLMDMaskType.meDate)
				FUserSelect = false;

			// When the currency settings are not at system defaults, the defaults are loaded. A
			// currency value is parsed before and formatted after, so it survives the format
			// change, and errors are ignored.
			if (FCurSet.SystemDefaults == 0)
			{
				try
				{
					c = 0;

					if (FMaskType == TLMDMaskType.meCurrency)
					{
						c = FCurSet.toCur(Text);
					}

					FCurSet.LoadDefaults();

					if (FMaskType == TLMDMaskType.meCurrency)
					{
						Text = FCurSet.toStr(c);
					}
				}
				catch (Exception e)
				{
				}
			}
		}

		/// <summary>
		/// Runs after the base handler and vetoes an insert by emptying aValue. Each type checks
		/// the inserted text against its allowed characters and against the existing sign and
		/// delimiter.
		/// </summary>
		protected internal override void HandleInsertText(int at, ref string aValue)
		{
			string ss;

			base.HandleInsertText(at, ref aValue);

			if (!String.IsNullOrEmpty(aValue))
			{
				ss = aValue;

				switch (FMaskType)

				{
					// A leading minus is stripped for the digit test. It is refused when the text
					// already starts with one, unless the selection starts at 1 and is not empty.
					// "-1A" passes in base 16 but not in base 10.
					case TLMDMaskType.meInteger:
						if (ss[0] == '-')
						{
							Sys.Delete(ref ss, 1, 1);
							if (!String.IsNullOrEmpty(FText))
							{
								if (FText[0] == '-')
								{
									if (FSelStart != 1 || SelLength == 0)
									{
										aValue = "";
									}
								}
							}
						}
						while (!String.IsNullOrEmpty(ss) &&
								 Sys.Pos(Sys.UpCase(ss[0]).ToString(), Sys.Copy(BaseDigits, 1, (byte)FNumberBase)) > 0)
						{
							Sys.Delete(ref ss, 1, 1);
						}
						if (!String.IsNullOrEmpty(ss))
						{
							aValue = "";
						}
						break;
					case TLMDMaskType.meWord:
						while (!String.IsNullOrEmpty(ss) &&
								 Sys.Pos(Sys.UpCase(ss[0]).ToString(), Sys.Copy(BaseDigits, 1, (byte)FNumberBase)) > 0)
						{
							Sys.Delete(ref ss, 1, 1);
						}
						if (!String.IsNullOrEmpty(ss))
						{
							aValue = "";
						}
						break;
					// Only '-', the delimiter and base digits may appear. A minus must be the
					// first character and needs SelStart at 1 or less.
					case TLMDMaskType.meFloat:
						while (!String.IsNullOrEmpty(ss))
						{
							if (ss[0] == '-' || ss[0] == FDecimalDelim ||
									  Sys.Pos(Sys.UpCase(ss[0]).ToString(),
												  Sys.Copy(BaseDigits, 1, (byte)FNumberBase)) > 0)
								Sys.Delete(ref ss, 1, 1);
							else
								break;
						}
						if (!String.IsNullOrEmpty(ss))
						{
							aValue = "";
						}
						if ((Sys.Pos("-", aValue) != 0) && (Sys.Pos("-", aValue) != 1))
						{
							aValue = "";
						}
						if ((Sys.Pos("-", aValue) != 0) && (SelStart > 1))
						{
							aValue = "";
						}
						// When the text already has a delimiter or minus, the inserted one is
						// refused unless SelStart >= its position and SelStart + SelLength <= it.
						if ((Sys.Pos(FDecimalDelim.ToString(), aValue) != 0) &&
							 Sys.Pos(FDecimalDelim.ToString(), FText) != 0)
						{
							if (SelStart < (Sys.Pos(FDecimalDelim.ToString(), FText)) ||
									   (SelStart + SelLength > Sys.Pos(FDecimalDelim.ToString(), FText)))
							{
								aValue = "";
							}
						}
						if (Sys.Pos("-", aValue) != 0 && Sys.Pos("-", FText) != 0)
						{
							if ((SelStart < Sys.Pos("-", FText)) ||
									  (SelStart + SelLength > Sys.Pos("-", FText)))
							{
								aValue = "";
							}
						}
						break;
					// With SelStart below 1 the whole current text is checked. Otherwise the
					// inserted text itself is checked against the template from position 1.
					case TLMDMaskType.meMask:
						ss = FText;
						if (SelStart >= 1)
						{
							ss = aValue;
						}
						if (checkText(ss) == false)
						{
							aValue = "";
						}

						break;
				}
			}
		}

		protected internal override void HandleReplaceText(int at, string aValue)
		{
			// Saved before every replacement, so ChangedText can restore the text when the mask
			// check fails.
			FOldText = FText;

			if (FMaskType == TLMDMaskType.meCurrency)
			{
				if (!String.IsNullOrEmpty(aValue))
				{
					// A replacement starting with the currency symbol, at or before the delimiter,
					// puts the caret on the first digit after the symbol.
					if (at <= Sys.Pos(FDecimalDelim.ToString(), FText))
					{
						if (aValue[0] == FCurSet.Symbol[0])
						{
							FCurrentChar = FCurSet.firstDigitPos((Currency)AsCurrency()) + FCurSet.Symbol.Length - 1;
							SelStart = FCurrentChar;
						}
					}
				}
			}

			base.HandleReplaceText(at, aValue);
		}

		protected internal override void BeforeChangeText()
		{
			base.BeforeChangeText();
			// Pairs with FinishedSetSelText, which compares this count with the count after the
			// edit.
			FTDelims = ZALNETORCustomMaskEdit.ZALNETORNumberOfTSUpTo(Text, CurrentChar);
		}

		protected internal override void FinishedSetSelText()
		{
			base.FinishedSetSelText();
			int i;
			if (FMaskType == TLMDMaskType.meCurrency)
			{
				i = FCurSet.firstDigitPos((Currency)AsCurrency());
				if (i >= CurrentChar && FIsDeleting == false)
				{
					CurrentChar = i + FCurSet.Symbol.Length;
					SelStart = i + FCurSet.Symbol.Length;
				}
			}
			// For the types from meFloatNumber to meCurrency in enum order, the caret shifts by
			// the change in separators in front of it. Typing that turns "999" into "1,000" adds
			// one separator, so the caret moves one place right.
			if ((FMaskType >= TLMDMaskType.meFloatNumber) && (FMaskType <= TLMDMaskType.meCurrency))
			{
				i = ZALNETORCustomMaskEdit.ZALNETORNumberOfTSUpTo(Text, CurrentChar);
				if (FIsDeleting || i > FTDelims)
				{
					SelStart = SelStart + i - FTDelims;
					CurrentChar = SelStart;
				}
			}
		}

		protected internal override void ChangedText(int At)
		{
			ushort yy = 0, mm = 0, dd = 0;
			double d;
			TFloatFormat f;
			int cp;
			string s;

			switch (FMaskType)
			{
				// Skipped while loading with empty text. While fewer than four keys have gone into
				// a four-character field, the date is not reparsed, so a partial year is not
				// rewritten.
				case TLMDMaskType.meDate:
					try
					{
						if (((int)TComponentHelper.get_ComponentState(this) & csLoadingFlag) != 0 && String.IsNullOrEmpty(Text))
						{
							return;
						}

						if (dep < 4)
						{
							int cType = FDateSet.CurrentType(CurrentChar, FText);
							if (cType >= 21 && cType < 25)
							{
								base.ChangedText(At);
								return;
							}
						}
						cp = CurrentChar;
						// The text is rewritten in edit form only when the month is 1 to 12, the
						// day 1 to 31 and the year at least 1899. The caret is then restored and
						// its field selected.
						FDateSet.StrToYMD(Text, ref yy, ref mm, ref dd);
						if ((mm >= 1) && (mm < 13))
						{
							if ((dd >= 1) && (dd < 32))
							{
								if (yy >= 1899)
								{
									Text = FDateSet.GetDTEditString(AsDate());
								}
							}
						}
						CurrentChar = cp;
						SelStart = FDateSet.CurrentStart(CurrentChar, FText);
						SelLength = FDateSet.CurrentLength(CurrentChar, FText);
					}
					catch (Exception e)
					{
						DoValidationError();
					}
					break;
				// The text is reformatted through toStr with the pending FMinus, written straight
				// into FText. FMinus is cleared once used.
				case TLMDMaskType.meCurrency:
					d = AsCurrency();
					if (FText != ClipMaxLength(FCurSet.toStr((Currency)d, FMinus)))
					{
						d = AsCurrency();
						try
						{
							FText = FCurSet.toStr((Currency)d, FMinus);
							FMinus = false;
						}
						catch (Exception e)
						{
							DoValidationError();

						}
					}
					break;
				case TLMDMaskType.meInteger:
					{
						// Empty text becomes "0". Otherwise the value is rewritten in the current
						// base, and a leading minus that the value lost is put back: "-0" reads as
						// 0 and becomes "-0" again, so typing can continue to "-5".
						if (String.IsNullOrEmpty(GetPureText()))
						{
							SetTextWithSuffix("0");
							break;
						}
						
						var c = String.IsNullOrEmpty(FText) ? " " : FText[0].ToString();

						s = ZALNETORCustomMaskEdit.ZALNETORGetBaseString(
							(byte) FNumberBase,
							(int)Sys.Trunc(AsInteger()));
						if (s.Length > 0)
						{
							if (c[0] == '-' && s[0] !=  '-')
							{
								s = '-' + s;
							}
						}

						SetTextWithSuffix(s);
						break;
					}
				// Formats with Decimals digits and rewrites the text only when it differs from
				// FText after clipping to MaxLength, keeping a lone leading minus as for integers.
				// meFloat is not reformatted here.
				case TLMDMaskType.meFloatFixed:
				case TLMDMaskType.meFloatNumber:
					d = AsFloat();
					if (FMaskType == TLMDMaskType.meFloatNumber)
					{
						f = TFloatFormat.ffNumber;
					}
					else
					{
						f = TFloatFormat.ffFixed;
					}
					s = ZALNETORCustomMaskEdit.ZALNETORFloatToStrF(d, f, (byte) FNumberBase, Decimals, Decimals);
					if (FText != ClipMaxLength(s))
					{
						try
						{
							var c = String.IsNullOrEmpty(FText) ? " " : FText[0].ToString();

							if (s.Length > 1)
							{
								if (c[0] == '-' && s[0] != '-')
								{
									s = '-' + s;
								}
							}
							SetTextWithSuffix(s);
						}
						catch (Exception e)
						{
							DoValidationError();
						}
					}
					break;
				case TLMDMaskType.meMask:
					// Text that no longer fits the mask is replaced by the snapshot from
					// HandleReplaceText.
					if (!checkText(FText))
						FText = FOldText;
					break;
			}
			base.ChangedText(At);
		}

		protected internal override void CreateSpecialText(ref string s)
		{
			base.CreateSpecialText(ref s);
		}

		/// <summary>
		/// "Value" is written only when IsTextStored is false, so types ordered before meMask
		/// stream their value instead of their text. "DateTime" has no writer, so it is only ever
		/// read.
		/// </summary>
		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			Filer.DefineProperty("Value",
					new TReaderProc(this.ReadData),
					new TWriterProc(this.WriteData),
					!this.IsTextStored());
			Filer.DefineProperty("DateTime",
					new TReaderProc(this.ReadData),
					null, false);
		}

		// implements the OnValidationError event
		protected internal virtual void DoValidationError()
		{
			if (FOnError != null)
				FOnError(this);
		}

		/// <summary>
		/// In date mode any caret move selects the whole field under the caret.
		/// </summary>
		protected internal override void CursorPosChanged()
		{
			base.CursorPosChanged();

			if (FMaskType == TLMDMaskType.meDate)
			{
				SelLength = FDateSet.CurrentLength(CurrentChar, FText);
			}
		}

		protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
		{
			int i;
			string s;
			int idx;
			int epos;

			// Recorded first so SetCaret, called later from AllowedOperation, knows whether the
			// last key was Backspace.
			FCommandKey = KeyCode;

			#region WM_KEY handling

			switch (KeyCode)
			{
				case VK_DELETE:
					{
						// A selection reaching into the suffix is cut back to end before it. With
						// "12 kg", suffix " kg", SelStart 2 and SelLength 3, the length becomes 5
						// - 3 - 2 + 1 = 1. With nothing left to delete, the key is dropped.
						if (!String.IsNullOrEmpty(GetSuffix()))
						{
							if (SelStart + SelLength > (FText.Length - GetSuffix().Length))
							{
								if (SelLength > 0)
								{
									SelLength = (FText.Length - GetSuffix().Length) - SelStart + 1;
								}
								if (SelLength == 0)
									return;
							}
						}

						switch (FMaskType)
						{
							case TLMDMaskType.meFloatNumber:
							case TLMDMaskType.meCurrency:
								// On a thousands separator the caret first steps past it, so a
								// digit is deleted.
								if (CurrentChar < FText.Length && FText[CurrentChar - 1] == FThousandDelim)
									CurrentChar += 1;
								base.GetCommandKey(ref KeyCode, Shift);
								break;
							case TLMDMaskType.meInteger:
							case TLMDMaskType.meWord:
							case TLMDMaskType.meFloat:
							case TLMDMaskType.meFloatFixed:
							case TLMDMaskType.meTime:
							case TLMDMaskType.meNone:
								base.GetCommandKey(ref KeyCode, Shift);
								break;
							// Delete never shortens mask text. Each selected position is replaced
							// by the blank, or by its literal when inputCharsAllowedAt gives 0,
							// and the caret stays put.
							case TLMDMaskType.meMask:
								if (SelStart <= literalChars().Length)
								{
									if (SelLength == 0)
									{
										SelLength = 1;
									}
									s = "";
									epos = CurrentChar;

									for (idx = SelStart; idx <= SelStart + SelLength - 1; idx++)
									{
										if (inputCharsAllowedAt(idx)!= 0)
										{
											s = s + FBlankChar;
										}
										else
										{
											s += getCharAt(idx);
										}
									}
									SelText = s;
									CurrentChar = epos;
								}
								break;
						}
						break;
					}
				case VK_BACK:
					if (!String.IsNullOrEmpty(GetSuffix()))
					{
						if (SelStart + SelLength > (FText.Length - GetSuffix().Length))
						{
							SelLength = (FText.Length - GetSuffix().Length) - SelStart + 1;
						}
					}
					switch (FMaskType)
					{
						case TLMDMaskType.meCurrency:
							base.GetCommandKey(ref KeyCode, Shift);
							break;
						case TLMDMaskType.meInteger:
						case TLMDMaskType.meWord:
						case TLMDMaskType.meFloat:
						case TLMDMaskType.meFloatFixed:
						case TLMDMaskType.meFloatNumber:
						case TLMDMaskType.meTime:
						case TLMDMaskType.meNone:
							base.GetCommandKey(ref KeyCode, Shift);
							break;
						case TLMDMaskType.meMask:

							// With no selection, Backspace selects the character before the caret.
							// That position is then blanked the same way as for Delete, and the
							// caret ends at the selection start.
							if (!String.IsNullOrEmpty(Text))
							{
								i = SelLength;
								if (i == 0)
								{
									i = 1;
									SelStart -= 1;
								}
								SelLength = i;
								epos = SelStart;
								s = "";

								for (idx = SelStart; idx <= SelStart + SelLength - 1; idx++)
								{
									if (inputCharsAllowedAt(idx) != 0)
										s += FBlankChar;
									else
										s += getCharAt(idx);
								}
								SelText = s;
								CurrentChar = epos;
							}
							break;
					}
					break;
				// Up and Down step the date field under the caret by one. Left and Right jump
				// between fields, and Home and End are ignored in date mode.
				case VK_UP:
					if (FMaskType == TLMDMaskType.meDate)
						if (!ReadOnly)
							ToDate(+1);
					break;
				case VK_DOWN:
					if (FMaskType == TLMDMaskType.meDate)
						if (!ReadOnly)
							ToDate(-1);
					break;
				case VK_LEFT:
					if (FMaskType == TLMDMaskType.meDate)
					{
						CurrentChar = PrevEditChar();
						SelLength = FDateSet.CurrentLength(CurrentChar, FText);
					}
					else
						base.GetCommandKey(ref KeyCode, Shift);
					break;
				case VK_END:
					if (FMaskType != TLMDMaskType.meDate)
						base.GetCommandKey(ref KeyCode, Shift);
					break;
				case VK_HOME:
					if (FMaskType != TLMDMaskType.meDate)
						base.GetCommandKey(ref KeyCode, Shift);
					break;
				case VK_RIGHT:
					if (FMaskType == TLMDMaskType.meDate)
					{
						CurrentChar = NextEditChar();
						SelLength = FDateSet.CurrentLength(CurrentChar, FText);
					}
					else
						base.GetCommandKey(ref KeyCode, Shift);
					break;
				default:
					base.GetCommandKey(ref KeyCode, Shift);
					break;
			}

			#endregion
		}

		/// <summary>
		/// A positive wheel delta steps the date field forward by one and any other delta steps it
		/// back.
		/// </summary>
		protected internal override bool DoMouseWheel(TShiftState Shift, int WheelDelta,
			TPoint MousePos)
		{
			var result = base.DoMouseWheel(Shift, WheelDelta, MousePos);

			if (FMaskType == TLMDMaskType.meDate)
				if (!ReadOnly)
					ToDate(WheelDelta > 0 ? 1 : -1);
			return result;
		}

		/// <summary>
		/// Steps the field under the caret, then restores the caret and selects the field again.
		/// For field types 1 and 2, step is added to the date in whole days.
		/// </summary>
		protected internal void ToDate(int step)
		{
			int at;
			ushort y = 0, m = 0, d = 0;

			at = CurrentChar;
			switch (FDateSet.CurrentType(CurrentChar, FText))
			{
				case 1:
				case 2:
					Text = FDateSet.GetDTEditString(AsDate() + step);
					break;
				case 11:
				case 12:
				case 13:
				case 14:
					// The month wraps from 12 to 1 and from 0 to 12 without changing the year. A
					// day that does not exist in the new month, such as 31 moved to a 30-day
					// month, makes EncodeDate fail, which raises OnValidationError and leaves the
					// text unchanged.
					SysUtils.DecodeDate(AsDate(), ref y, ref m, ref d);
					m = (ushort) (m + step);

					if (m == 13)
						m = 1;

					if (m == 0)
						m = 12;
					try
					{
						Text = FDateSet.GetDTEditString(SysUtils.EncodeDate(y, m, d));
					}
					catch (Exception e)
					{
						DoValidationError();
					}
					break;
				case 21:
				case 22:
				case 23:
				case 24:
					// Only the year changes, so 29 February moved to a non-leap year fails the
					// same way.
					SysUtils.DecodeDate(AsDate(), ref y, ref m, ref d);
					try
					{
						Text = FDateSet.GetDTEditString(SysUtils.EncodeDate((ushort) (y + step), m, d));
					}
					catch (Exception e)
					{
						DoValidationError();
					}
					break;
			}
			CurrentChar = at;
			SelStart = CurrentChar;
			SelLength = FDateSet.CurrentLength(CurrentChar, FText);
		}

		/// <summary>
		/// Runs after the base check. For the types from meFloatFixed to meCurrency in enum order,
		/// it keeps the decimal separator from being overwritten or deleted and steps the caret
		/// over it instead. Then, for integer and float types with a suffix, it refuses inserts
		/// inside the suffix.
		/// </summary>
		protected internal override bool AllowedOperation(string textToInsert)
		{
			string ss;
			byte Offs;

			var result = base.AllowedOperation(textToInsert);
			if (result)
			{
				if ((FMaskType >= TLMDMaskType.meFloatFixed) && (FMaskType <= TLMDMaskType.meCurrency))
				{
					if ((CurrentChar >= 1) && CurrentChar <= (FText == null ? 0 : FText.Length))
					{
						var validChars = FDecimalDelim + "-0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

						// A deletion of the lone selected separator writes "0" through SelText,
						// steps the caret, and refuses the deletion.
						if (String.IsNullOrEmpty(textToInsert) && SelLength == 1 &&
							SelStart + SelLength <= FText.Length &&
							FText[SelStart + SelLength - 1].ToString() == SysUtils.DecimalSeparator &&
							((SelStart == 1) || (SelStart > 1 && Sys.Pos(FText[SelStart - 1 - 1].ToString(),
															  "123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ") == 0)))
						{
							SelText = "0";
							SelLength = 0;
							SetCaret();
							SelStart = CurrentChar;
							result = false;
						}
						else if (FText[CurrentChar - 1].ToString() == SysUtils.DecimalSeparator &&
									((int) ZALNETORClass.ZALNETORApplication.EditMode & (int) TLMDEditModes.Insert) == 0)
						{
							if (FMaskType == TLMDMaskType.meCurrency && textToInsert == "-")
							{
								CurrentChar = Sys.Pos(FCurSet.Symbol, FText);
							}
							else
							{
								SetCaret();
								if (CurrentChar >= FText.Length) result = false;
							}
							SelStart = CurrentChar;
							SelLength = 0;
						}
						else if (SelText == SysUtils.DecimalSeparator && String.IsNullOrEmpty(textToInsert))
						{
							SelLength = 0;
							SetCaret();
							SelStart = CurrentChar;
							result = false;
						}
						else if (Sys.Pos(FText[CurrentChar - 1].ToString(), validChars) == 0 &&
									((int) ZALNETORClass.ZALNETORApplication.EditMode & (int) TLMDEditModes.Insert) == 0 &&
									FMaskType == TLMDMaskType.meCurrency &&
									CurrentChar < Sys.Pos(SysUtils.DecimalSeparator, FText))
						{
							SelLength = 0;
							SetCaret();
							SelStart = CurrentChar;
							result = false;
						}
						else if (textToInsert == "-" &&
									((int) ZALNETORClass.ZALNETORApplication.EditMode & (int) TLMDEditModes.Insert) == 0)
						{
							SelLength = 0;
							CurrentChar = Sys.Pos(FCurSet.Symbol, FText);
							SelStart = CurrentChar;
						}
					}
				}
			}
			if (result)
			{
				if (!String.IsNullOrEmpty(textToInsert))
				{
					if ((FMaskType == TLMDMaskType.meInteger) ||
							 ((FMaskType >= TLMDMaskType.meFloat) && (FMaskType <= TLMDMaskType.meFloatNumber)))
					{
						ss = GetPureText();

						// Offs makes the limit one place later in insert mode. With "12 kg" and
						// suffix " kg", overwriting is refused from position 3 and inserting from
						// 4, so inserting right after the digits is still allowed.
						Offs = 1;
						if (((int) ZALNETORClass.ZALNETORApplication.EditMode & (int) TLMDEditModes.Insert) != 0) Offs = 2;
						if (!String.IsNullOrEmpty(ss))
						{
							if ((SelLength != FText.Length) && !String.IsNullOrEmpty(GetSuffix()))
							{
								if (CurrentChar >= FText.Length - GetSuffix().Length + Offs)
								{
									result = false;
								}
							}
						}
					}
				}
			}
			return result;
		}

		protected internal override void GetChange(object Sender)
		{
			base.GetChange(Sender);
		}

		/// <summary>
		/// Text is streamed only for types ordered at or after meMask. The others stream their
		/// value through "Value".
		/// </summary>
		protected internal bool IsTextStored()
		{
			bool result;

			result = true;
			if (FMaskType < TLMDMaskType.meMask)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// In date mode a click snaps the caret to the start of the field under the pointer, the
		/// start returned by GetPatInfo.
		/// </summary>
		protected internal override int CalcMousePos(TSmallPoint Pos)
		{
			var result = base.CalcMousePos(Pos);
			int s = 0, b = 0, e = 0;
			switch (FMaskType)
			{
				case TLMDMaskType.meDate:
					FDateSet.GetPatInfo(FDateSet.GetPattern(CurrentChar, FText), FText, ref s, ref b, ref e);
					FDateSet.GetPatInfo(FDateSet.GetPattern(result, FText), FText, ref s, ref b, ref e);
					result = s;
					break;
			}
			return result;
		}

		protected internal void DateFormatChange(object Sender)
		{}

		protected internal void DateFormatChanged(object Sender)
		{}

		/// <summary>
		/// A lone "-" is cleared first. With RangeCheck on, an out-of-range value goes to
		/// OnRangeError, which may change it; a value still outside the bounds is clamped and
		/// written back. With Min 0 and Max 100 and no handler, 150 becomes 100.
		/// </summary>
		protected internal void CheckNumberRange()
		{
			if (GetPureText() == "-")
				Text = "";

			if (RangeCheck)
			{
				// For meMask and meNone val stays at FMinValue, so neither comparison is true.
				var val = FMinValue;
				switch (FMaskType)
				{
					case TLMDMaskType.meFloat:
					case TLMDMaskType.meFloatFixed:
					case TLMDMaskType.meFloatNumber:
						val = AsFloat();
						break;
					case TLMDMaskType.meInteger:
						val = AsInteger();
						break;
					case TLMDMaskType.meWord:
						val = AsCardinal();
						break;
					case TLMDMaskType.meCurrency:
						val = AsCurrency();
						break;
					case TLMDMaskType.meDate:
						val = (double)AsDate();
						break;
					case TLMDMaskType.meTime:
						val = (double)AsTime();
						break;
				}
				//check if value out of range
				if (val > FMaxValue)
				{
					if (FOnRangeError != null)
					{
						FOnRangeError(this, FMinValue, FMaxValue, ref val);
					}
					if (val > FMaxValue)
					{
						val = FMaxValue;
					}
					SetValue(val);
				}
				if (val < FMinValue)
				{
					if (FOnRangeError != null)
					{
						FOnRangeError(this, FMinValue, FMaxValue, ref val);
					}
					if (val < FMinValue)
					{
						val = FMinValue;
					}
					SetValue(val);
				}
			}
		}

		/// <summary>
		/// Types ordered from meCurrency to meMask show no suffix, and parsing and key handling
		/// then ignore FSuffix.
		/// </summary>
		protected internal string GetSuffix()
		{
			string result;
			result = FSuffix;
			if (FMaskType >= TLMDMaskType.meCurrency && FMaskType <= TLMDMaskType.meMask)
				result = "";

			return result;
		}

		#region ***** Properties *****

		protected internal int Decimals
		{
			get { return FDecimals; }
			set { SetInteger(0, value); }
		}

		protected internal string Suffix
		{
			get { return FSuffix; }
			set { SetSuffix(value); }
		}

		protected internal double MinValue
		{
			get { return FMinValue; }
			set { SetDouble(1, value); }
		}

		protected internal double MaxValue
		{
			get { return FMaxValue; }
			set { SetDouble(2, value); }
		}

		protected internal bool RangeCheck
		{
			get { return FRangeCheck; }
			set { FRangeCheck = value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal TLMDOnRangeError get_OnRangeError()
		{
			return FOnRangeError;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected internal void set_OnRangeError(TLMDOnRangeError Value)
		{
			FOnRangeError = Value;
		}
		/// <summary>
		/// add replaces any existing handler, and remove clears it whichever delegate is passed, so
		/// only one handler is held.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		protected internal event TLMDOnRangeError OnRangeError
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnRangeError(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { set_OnRangeError(null); }
		}

		protected internal bool ForceMaskCheck
		{
			get { return FForceMaskCheck; }
			[param: In]
			set { SetForceMaskCheck(value); }
		}

		#endregion

		/// <summary>
		/// Defaults to mask mode with an empty mask, base 10, '_' as the blank and one decimal.
		/// Both range bounds start at -1. The settings objects are owned here and report changes to
		/// GetChange.
		/// </summary>
		public TLMDCustomMaskEdit(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			FMask = "";
			FMaskType = TLMDMaskType.meMask;
			FNumberBase = TLMDNumberBase.b_10;
			FBlankChar = '_';
			FDecimals = 1;
			FThousandDelim = SysUtils.ThousandSeparator[0];
			FDecimalDelim = SysUtils.DecimalSeparator[0];
			FCurSet = new TLMDCurrencySettings(null);
			FCurSet.OnChange = new TNotifyEvent(GetChange);
			FDateSet = new TLMDDateFormat(null);
			FDateSet.OnChange = new TNotifyEvent(GetChange);
			FDateSet.set_OnFormatChange(new TNotifyEvent(DateFormatChange));
			FDateSet.set_OnFormatChanged(new TNotifyEvent(DateFormatChanged));
			FMinValue = -1;
			FMaxValue = -1;
			FRangeCheck = false;
		}

		/// <summary>
		/// OnChange is detached before each Free, so the settings cannot call back into a
		/// half-destroyed control. Disposed_ makes repeated calls do nothing.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				FDateSet.OnChange = null;
				FDateSet.Free();
				FCurSet.OnChange = null;
				FCurSet.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// In date mode it returns the next field start and resets dep, so the first key there
		/// replaces the field. In mask mode it skips literal positions forward, stopping at the
		/// template length. Other types give 1.
		/// </summary>
		public int NextEditChar()
		{
			var result = 1;
			int s = 0, b = 0, e = 0;
			switch (FMaskType)
			{
				case TLMDMaskType.meDate:
					FDateSet.GetPatInfo(FDateSet.GetPattern(CurrentChar, FText), FText,
					ref s, ref b, ref e);
					result = FDateSet.NextEditPos(CurrentChar, FText);
					dep = 0;
					break;
				case TLMDMaskType.meMask:
					{
						var i = CurrentChar;
						while (isLiteral(i) && i < literalChars().Length)
							i++;

						result = i;
						break;
					}
			}
			return result;
		}

		/// <summary>
		/// Mirrors NextEditChar, skipping literals backward but not below position 1.
		/// </summary>
		public int PrevEditChar()
		{
			var result = 1;
			int s = 0, b = 0, e = 0;
			switch (FMaskType)
			{
				case TLMDMaskType.meDate:
					{
						FDateSet.GetPatInfo(FDateSet.GetPattern(CurrentChar, FText), FText, ref s, ref b, ref e);
						result = FDateSet.PrevEditPos(CurrentChar, FText);
						dep = 0;
						break;
					}
				case TLMDMaskType.meMask:
					{
						int i = CurrentChar;
						while (isLiteral(i) && i > 1)
							i--;

						result = i;
						break;
					}
			}
			return result;
		}

		/// <summary>
		/// Sends the two focus messages straight to this control, so the kill-focus validation runs
		/// without any real focus change. The set-focus handler then restores the date edit form.
		/// </summary>
		public void ForceMaskValidation()
		{
			Perform(WM_KILLFOCUS, IntPtr.Zero, IntPtr.Zero);
			Perform(WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);
		}

		/// <summary>
		/// Cut and paste are ignored when the selection ends inside the suffix. "12 kg" with suffix
		/// " kg" allows selections ending by position 3.
		/// </summary>
		public override void CutToClipboard()
		{
			if (!String.IsNullOrEmpty(GetSuffix()))
			{
				if (SelStart + SelLength > (FText.Length - GetSuffix().Length) + 1)
					return;
			}

			base.CutToClipboard();
		}

		public override void PasteFromClipboard()
		{
			if (!String.IsNullOrEmpty(GetSuffix()))
			{
				if (SelStart + SelLength > (FText.Length - GetSuffix().Length) + 1)
					return;
			}

			base.PasteFromClipboard();
		}

		/// <summary>
		/// Removes the first occurrence of the suffix found by AnsiPos. With no suffix, or none
		/// found, FText is returned unchanged.
		/// </summary>
		public string GetPureText()
		{
			int i;
			string suffix;
			string result;

			result = FText;
			suffix = GetSuffix();
			i = SysUtils.AnsiPos(suffix, FText);
			if (!String.IsNullOrEmpty(suffix) && (i > 0))
			{
				Sys.Delete(ref result, i, suffix.Length);
			}
			return result;
		}

		public void SetTextWithSuffix(string aValue)
		{
			Text = aValue + GetSuffix();
		}

		/// <summary>
		/// Throws ELMDWrongDataType outside integer mode. Empty text gives 0, and a parse failure
		/// raises OnValidationError and also returns 0.
		/// </summary>
		public int AsInteger()
		{
			int result;
			string ds;

			result = 0;

			if (FMaskType != TLMDMaskType.meInteger)
				throw new ELMDWrongDataType("No integer entered");

			ds = GetPureText();

			if (!String.IsNullOrEmpty(ds))
			{
				try
				{
					result = (int)ZALNETORCustomMaskEdit.ZALNETORGetDecimalValue((byte) FNumberBase, ds);
				}
				catch (Exception e)
				{
					DoValidationError();
				}
			}
			return result;
		}

		/// <summary>
		/// Same contract as AsInteger but for meWord, with the parsed value cast to uint.
		/// </summary>
		public uint AsCardinal()
		{
			uint result;
			string ds;

			result = 0;

			if (FMaskType != TLMDMaskType.meWord)
				throw new ELMDWrongDataType("No word entered");

			ds = GetPureText();

			if (!String.IsNullOrEmpty(ds))
			{
				try
				{
					result = (uint) ZALNETORCustomMaskEdit.ZALNETORGetDecimalValue((byte) FNumberBase, ds);
				}
				catch (Exception e)
				{
					DoValidationError();
				}
			}

			return result;
		}

		/// <summary>
		/// Same as AsInteger, without narrowing the parsed value to int.
		/// </summary>
		public long AsInt64()
		{
			long result;
			string ds;

			result = 0L;

			if (FMaskType != TLMDMaskType.meInteger)
				throw new ELMDWrongDataType("No integer entered");

			ds = GetPureText();
			if (!String.IsNullOrEmpty(ds))
			{
				try
				{
					result = ZALNETORCustomMaskEdit.ZALNETORGetDecimalValue((byte) FNumberBase, ds);
				}
				catch (Exception e)
				{
					DoValidationError();
				}
			}

			return result;
		}

		/// <summary>
		/// Accepted for types ordered from meFloat up to, but not including, meDate. Digits past
		/// Decimals are cut off before parsing: "3.14159" with Decimals 2 becomes "3.14".
		/// </summary>
		public double AsFloat()
		{
			double result;
			int p;
			string ds;

			result = 0;

			if ((FMaskType < TLMDMaskType.meFloat) || (FMaskType >= TLMDMaskType.meDate))
				throw new ELMDWrongDataType("No float entered");

			ds = ZALNETORCustomMaskEdit.ZALNETORClearTS(GetPureText());

			if (!String.IsNullOrEmpty(ds))
			{
				try
				{
					int c = 0;
					p = SysUtils.AnsiPos(SysUtils.DecimalSeparator, ds);
					if (p > 0)
					{
						c = ds.Length - p;
					}
					if ((Decimals < c) && (p > 0))
					{
						ds = Sys.Copy(ds, 1, p + Decimals);
					}
					result = ZALNETORCustomMaskEdit.ZALNETORGetDecimalFloatValue((byte) FNumberBase, ds);
				}
				catch (Exception e)
				{
					DoValidationError();
				}
			}

			return result;
		}

		/// <summary>
		/// Parses through the date settings. Empty text gives 0 and a failure raises
		/// OnValidationError.
		/// </summary>
		public TDateTime AsDate()
		{
			TDateTime result;
			string ds;

			result = 0;

			if (FMaskType != TLMDMaskType.meDate)
				throw new ELMDWrongDataType("No date entered");

			ds = GetPureText();
			if (!String.IsNullOrEmpty(ds))
			{
				try
				{
					result = FDateSet.StrToDate(ds);
				}
				catch (Exception e)
				{
					DoValidationError();
				}
			}
			return result;
		}

		/// <summary>
		/// Has no empty-text shortcut: the text goes straight to StrToTime, and a failure raises
		/// OnValidationError and returns 0.
		/// </summary>
		public TDateTime AsTime()
		{
			TDateTime result;

			result = 0;

			if (FMaskType != TLMDMaskType.meTime)
				throw new ELMDWrongDataType("No time entered");

			try
			{
				result = SysUtils.StrToTime(GetPureText());
			}
			catch (Exception e)
			{
				DoValidationError();

			}

			return result;
		}

		/// <summary>
		/// Makes no type check, so it works in every mode. The text is parsed through the currency
		/// settings.
		/// </summary>
		public double AsCurrency()
		{
			double result;
			string ds;

			result = 0;
			ds = GetPureText();

			if (!String.IsNullOrEmpty(ds))
			{
				try
				{
					result = (double)FCurSet.toCur(ds);
				}
				catch (Exception e)
				{
					DoValidationError();
				}
			}

			return result;
		}

		public string AsString()
		{
			string result;
			result = GetPureText();
			return result;
		}

		/// <summary>
		/// Formats the value for the current type and appends the suffix. Integers are truncated
		/// toward zero, so 3.9 becomes 3, and words also drop the sign, so -5 becomes 5. meMask and
		/// meNone ignore the call.
		/// </summary>
		public void SetValue(double aValue)
		{
			switch (FMaskType)
			{
				case TLMDMaskType.meCurrency:
					SetTextWithSuffix(FCurSet.toStr((Currency) aValue));
					break;
				case TLMDMaskType.meFloatNumber:
					SetTextWithSuffix(ZALNETORCustomMaskEdit.ZALNETORFloatToStrF(
						aValue, TFloatFormat.ffNumber,
							(byte) FNumberBase, Decimals, Decimals));
					break;
				case TLMDMaskType.meFloatFixed:
					SetTextWithSuffix(ZALNETORCustomMaskEdit.ZALNETORFloatToStrF(
						aValue, TFloatFormat.ffFixed,
						(byte) FNumberBase, Decimals, Decimals));
					break;
				case TLMDMaskType.meFloat:
					SetTextWithSuffix(ZALNETORCustomMaskEdit.ZALNETORFloatToStrF(
						aValue, TFloatFormat.ffGeneral,
						(byte) FNumberBase, Decimals, Decimals));
					break;
				case TLMDMaskType.meInteger:
					SetTextWithSuffix(ZALNETORCustomMaskEdit.ZALNETORGetBaseString((byte) FNumberBase,
										(int) (Sys.Trunc(aValue))));
					break;
				case TLMDMaskType.meWord:
					SetTextWithSuffix(ZALNETORCustomMaskEdit.ZALNETORGetBaseString((byte) FNumberBase,
										(int)Math.Abs(Sys.Trunc(aValue))));
					break;
				case TLMDMaskType.meDate:
					SetTextWithSuffix(FDateSet.GetDTEditString((TDateTime) aValue));
					break;
				case TLMDMaskType.meTime:
					SetTextWithSuffix(SysUtils.TimeToStr((TDateTime) aValue));
					break;
			}
		}

		#region ***** Properties *****

		/// <summary>
		/// Each setter routes through its Set* method, so the side effects there, such as
		/// reformatting the text, happen on assignment.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TLMDCurrencySettings CurrencySettings
		{
			get { return FCurSet; }
			set { SetCurSet(value); }
		}
		[System.ComponentModel.Browsable(false)]
		public TLMDDateFormat DateSettings
		{
			get { return FDateSet; }
			set { SetDateFormat(value); }
		}
		[System.ComponentModel.Browsable(false)]
		public string Mask
		{
			get { return FMask; }
			set { SetMask(value); }
		}
		[System.ComponentModel.Browsable(false)]
		public TLMDMaskType MaskType
		{
			get { return FMaskType; }
			set { SetMaskType(value); }
		}
		[System.ComponentModel.Browsable(false)]
		public TLMDNumberBase NumberBase
		{
			get { return FNumberBase; }
			set { SetNumberBase(value); }
		}

		[System.ComponentModel.Browsable(false)]
		public char BlankChar
		{
			get { return FBlankChar; }
			set { SetBlankChar(value); }
		}

		new public string Text
		{
			get { return base.Text; }
			[param: In]
			set { base.Text = value; }
		}

		/// <summary>
		/// Reports whether Text is streamed, the opposite of the condition under which "Value" is
		/// written.
		/// </summary>
		public bool stored_Text()
		{
			var result = IsTextStored();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDOnUserRule get_OnUserRule()
		{
			return FOnUserRule;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnUserRule(TLMDOnUserRule Value)
		{
			FOnUserRule = Value;
		}
		/// <summary>
		/// Asked by RealCharAllowedAt for 'r' mask positions. Like the other events, it holds a
		/// single handler.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public event TLMDOnUserRule OnUserRule
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnUserRule(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { set_OnUserRule(null); }
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnValidationError()
		{
			return FOnError;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnValidationError(TNotifyEvent Value)
		{
			FOnError = Value;
		}
		/// <summary>
		/// Raised by DoValidationError whenever parsing, formatting or date stepping fails.
		/// </summary>
		public event TNotifyEvent OnValidationError
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnValidationError(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { set_OnValidationError(null); }
		}

		#endregion
	}
}
