/*
 * Converts text between UTF-16 strings, UTF-8 byte strings and UTF-7, and supplies 1-based string
 * search, quoting, copying, casing and character-category helpers. The UTF-8 paths share lookup
 * tables such as trailingBytesForUTF8. ZALNETORConvertUTF8toUTF16 validates each byte sequence
 * through IsLegalUTF8 before assembling it, and ZALNETORConvertUTF8String relies on it with a
 * fallback to the default ANSI code page. The UTF-7 encoder carries leftover base64 bits between
 * characters in a Utf7TailLocals value tested by IsTailEmpty, and the decoder maps digits with
 * DecodeBase64Char. Search helpers return 1-based positions, with 0 meaning not found.
 */
using System;
namespace ZALNETOR.Vcl.ZALNETORUnicode
{
	using Borland.Delphi.System;
	using Borland.Vcl;
	using Borland.Vcl.Classes;
	using Borland.Vcl.SysUtils;
	using Borland.Vcl.Forms;
	using Borland.Vcl.Windows;
	using Borland.Vcl.Messages;
	using ZALNETOR.Vcl.ZALNETORTypes;

	public partial class Unit
	{
		public static bool ZALNETORIsUnicodePlatform()
		{
			return true;
		}

		/// <summary>
		/// Checks one UTF-8 sequence of length bytes from the start of source, walking from the
		/// last byte back to the first. Each trailing byte must lie in 0x80..0xBF. The second byte
		/// also gets the lead-dependent rules (at least 0xA0 after 0xE0, at least 0x90 after 0xF0,
		/// at most 0x8F after 0xF4), and the lead byte must be below 0x80 or in 0xC2..0xF4. Lengths
		/// outside 1..4 return false. Example: C3 A9 passes, while C0 80 fails on its lead byte.
		/// </summary>
		internal static bool IsLegalUTF8(/* [const] */ string source, uint length)
		{
			byte current;
			uint position;
			bool result;
			AnsiString bytes;
			bytes.Data = AnsiBytes.GetBytes(source);
			// position starts one past the last byte in 1-based terms, and each check steps it
			// back before reading.
			position = 1;
			position += length;
			result = false;
			if (length >= 1 && length <= 4)
			{
				if (length == 4)
				{
					position--;
					current = bytes.Data[(int)position - 1];
					if (current < 0x80U || current > 0xBFU)
					{
						return result;
					}
				}
				if (length >= 3)
				{
					position--;
					current = bytes.Data[(int)position - 1];
					if (current < 0x80U || current > 0xBFU)
					{
						return result;
					}
				}
				if (length >= 2)
				{
					position--;
					current = bytes.Data[(int)position - 1];
					if (current > 0xBFU || (byte)(source[0]) == 0xE0U && current < 0xA0U || (byte)source[0] == 0xF0U && current < 0x90U || (byte)source[0] == 0xF4U && current > 0x8FU || current < 0x80U)
					{
						return result;
					}
				}
				if (((byte)source[0] < 0x80U || (byte)source[0] >= 0xC2U) && (byte)source[0] <= 0xF4U)
				{
					result = true;
				}
			}
			return result;
		}// IsLegalUTF8

		/// <summary>
		/// Encodes each UTF-16 unit, or surrogate pair, as 1 to 4 UTF-8 bytes appended to target,
		/// optionally prefixed with mx. target is cleared first, so after a sourceIllegal break it
		/// holds only the bytes encoded before the bad unit. In non-strict mode unpaired surrogates
		/// are encoded as ordinary values instead of failing.
		/// </summary>
		public static ConversionResult ZALNETORConvertUTF16toUTF8(/* [const] */ string source, ref AnsiString target, ConversionFlags flags, bool BOM)
		{
			uint ch;
			ushort bytesToWrite;
			int position, limit;
			ConversionResult result;

			result = ConversionResult.conversionOK;
			target.Data = null;
			// position is 1-based and limit is one past the last unit, so a null or empty source
			// skips the loop and leaves target empty.
			position = 1;
			limit = (source != null ? source.Length : 0) + position;
			if (position < limit)
			{
				do
				{
					ch = source[position - 1];
					position++;
					if (ch >= UNI_SUR_HIGH_START && ch <= UNI_SUR_HIGH_END && position < limit)
					{
						uint low;

						low = source[position - 1];
						if (low >= UNI_SUR_LOW_START && low <= UNI_SUR_LOW_END)
						{
							// Combines the high surrogate with the following low surrogate into
							// one code point and consumes both units.
							ch = ((ch - UNI_SUR_HIGH_START) << halfShift) + (low - UNI_SUR_LOW_START) + halfBase;
							position++;
						}
						else
						{
							if (flags == ConversionFlags.strictConversion)
							{
								result = ConversionResult.sourceIllegal;
								break;
							}
						}
					}
					else
					{
						if (flags == ConversionFlags.strictConversion && ch >= UNI_SUR_LOW_START && ch <= UNI_SUR_LOW_END)
						{
							result = ConversionResult.sourceIllegal;
							break;
						}
					}

					// The byte count follows the value. For example, U+00E9 is at least 0x80 and
					// below 0x800, so it takes 2 bytes. Values from 0x200000 up are replaced by
					// UNI_REPLACEMENT_CHAR.
					if (ch < 0x80U)
					{
						bytesToWrite = 1;
					}
					else
					{
						if (ch < 0x800U)
						{
							bytesToWrite = 2;
						}
						else
						{
							if (ch < 0x10000U)
							{
								bytesToWrite = 3;
							}
							else
							{
								if (ch < 0x200000U)
								{
									bytesToWrite = 4;
								}
								else
								{
									bytesToWrite = 2;
									ch = UNI_REPLACEMENT_CHAR;
								}
							}
						}
					}

					string encoded;

					// Bytes are built from last to first. Each continuation byte is formed from ch
					// with mw and mv, and then ch is shifted right 6 bits. The remaining high bits
					// go to the lead byte, which ORs in firstByteMark[bytesToWrite].
					encoded = "";
					if (bytesToWrite == 4)
					{
						encoded = new string((char)((ch | mw) & mv), 1);
						ch >>= 6;
					}

					if (bytesToWrite >= 3)
					{
						encoded = new string((char)((ch | mw) & mv), 1) + encoded;
						ch >>= 6;
					}

					if (bytesToWrite >= 2)
					{
						encoded = new string((char)((ch | mw) & mv), 1) + encoded;
						ch >>= 6;
					}

					if (bytesToWrite >= 1)
					{
						encoded = new string((char)(ch | firstByteMark[bytesToWrite]), 1) + encoded;
					}

					// Appends by round-tripping the whole of target through AnsiBytes, rebuilding
					// the byte array on every character.
					target.Data = (AnsiBytes.GetBytes(((target.Data != null ? AnsiBytes.GetString(target.Data) : "") + encoded)));
				} while (position < limit);
			}

			if (BOM)
			{
				AnsiString bom;

				bom.Data = AnsiBytes.GetBytes(mx);
				// mx is prepended only when target does not already begin with it, so the prefix
				// is never doubled. This step runs even after a sourceIllegal break.
				if (Borland.Delphi.System.Unit.Pos(bom, target) != 1)
				{
					target.Data = (AnsiBytes.GetBytes(mx + (target.Data != null ? AnsiBytes.GetString(target.Data) : "")));
				}
			}

			return result;
		}// ZALNETORConvertUTF16toUTF8

		/// <summary>
		/// Decodes the bytes of source one sequence at a time into target, checking each with
		/// IsLegalUTF8 before assembling it. Code points up to UNI_MAX_BMP become one char, and
		/// larger ones up to UNI_MAX_UTF16 become a surrogate pair. In non-strict mode, higher ones
		/// become UNI_REPLACEMENT_CHAR. A sourceExhausted or sourceIllegal break leaves target
		/// holding the chars decoded so far.
		/// </summary>
		public static ConversionResult ZALNETORConvertUTF8toUTF16(/* [const] */ AnsiString source, ref string target, ConversionFlags flags, bool BOM)
		{
			ushort extraBytes;
			uint ch;
			int position, limit;
			ConversionResult result;

			result = ConversionResult.conversionOK;
			position = 1;
			byte[] data;
			data = source.Data;
			limit = (data != null ? data.Length : 0) + position;
			target = "";
			if (position < limit)
			{
				do
				{
					ch = 0;
					extraBytes = trailingBytesForUTF8[(int)(source.Data[position - 1])];
					// Stops when the sequence's last byte would lie past the data. With 2 bytes of
					// data (limit 3), a lead needing 2 extra bytes at position 1 gives 1 + 2 = 3,
					// which is not below limit.
					if (position + extraBytes >= limit)
					{
						result = ConversionResult.sourceExhausted;
						break;
					}

					if (!IsLegalUTF8(AnsiBytes.GetString(source.Data, position - 1, extraBytes + 1), extraBytes + 1u))
					{
						result = ConversionResult.sourceIllegal;
						break;
					}

					// The guarded blocks fall through from the longest case, each adding one byte
					// and shifting 6 bits. For C3 A9 (one extra byte), ch becomes 0xC3 << 6 =
					// 0x30C0, then 0x3169 after the last byte is added.
					// offsetsFromUTF8[extraBytes] is then subtracted.
					if (extraBytes == 3)
					{
						ch += source.Data[position - 1];
						position++;
						ch <<= 6;
					}

					if (extraBytes >= 2 && extraBytes < 4)
					{
						ch += source.Data[position - 1];
						position++;
						ch <<= 6;
					}

					if (extraBytes >= 1 && extraBytes < 4)
					{
						ch += source.Data[position - 1];
						position++;
						ch <<= 6;
					}

					if (extraBytes < 4)
					{
						ch += source.Data[position - 1];
						position++;
					}

					ch -= offsetsFromUTF8[extraBytes];
					if (ch <= UNI_MAX_BMP)
					{
						// Strict mode rejects values in the surrogate range, since those cannot
						// stand alone as decoded characters.
						if (flags == ConversionFlags.strictConversion && ch >= UNI_SUR_HIGH_START && ch <= UNI_SUR_LOW_END)
						{
							result = ConversionResult.sourceIllegal;
							break;
						}

						target = target + new string((char)ch, 1);
					}
					else
					{
						if (ch > UNI_MAX_UTF16)
						{
							if (flags == ConversionFlags.strictConversion)
							{
								result = ConversionResult.sourceIllegal;
								position -= extraBytes;
							}
							else
							{
								target = target + new string((char)UNI_REPLACEMENT_CHAR, 1);
							}
						}
						else
						{
							// Splits a value above the BMP into a surrogate pair. After halfBase
							// is subtracted, the bits from halfShift up go into the high unit and
							// the bits under halfMask go into the low unit.
							ch -= halfBase;
							target = target + new string((char)((ch >> halfShift) + UNI_SUR_HIGH_START), 1) + new string((char)((ch & halfMask) + UNI_SUR_LOW_START), 1);
						}
					}

				} while (position < limit);
			}

			if (BOM)
			{
				if (target[0] != 0xFEFFU)
				{
					target = new string((char)0xFEFFU, 1) + target;
				}
			}

			return result;
		}// ZALNETORConvertUTF8toUTF16

		/// <summary>
		/// Decodes Source as UTF-8 only when its first bytes equal my, and otherwise uses
		/// Encoding.Default, the system ANSI code page. If the strict decode returns sourceIllegal,
		/// it also falls back to Encoding.Default over the whole data. A sourceExhausted result
		/// keeps the partial UTF-16 text instead.
		/// </summary>
		public static string ZALNETORConvertUTF8String(/* [const] */ AnsiString Source)
		{
			string result = default(string);
			byte[] data = Source.Data != null ? Source.Data : new byte[0];

			// Math.Min keeps data shorter than three bytes from reading past its end.
			if (string.CompareOrdinal(AnsiBytes.GetString(data, 0, System.Math.Min(3, data.Length)), my) == 0)
			{
				if (ZALNETORConvertUTF8toUTF16(Source, ref result, ConversionFlags.strictConversion, false) == ConversionResult.sourceIllegal)
				{
					result = System.Text.Encoding.Default.GetString(data);
				}
				else
				{
					// A leading U+FEFF is removed only when more chars follow it, so a result that
					// is just that one char is kept.
					if ((result != null ? result.Length : 0) > 1 && result[0] == 0xFEFFU)
					{
						Borland.Delphi.System.Unit.Delete(ref result, 1, 1);
					}
				}
			}
			else
			{
				result = System.Text.Encoding.Default.GetString(data);
			}

			return result;
		}// ZALNETORConvertUTF8String

		/// <summary>
		/// Returns the table count of continuation bytes after a lead byte, so a full sequence is
		/// this value plus one bytes long.
		/// </summary>
		public static int ZALNETORGetTrailingBytesUTF8(byte AByte)
		{
			return trailingBytesForUTF8[(int)AByte];
		}

		/// <summary>
		/// Validates the sequence that starts at the first byte of source. Its length comes from
		/// the lead byte, and the method returns false when sourcelen is shorter than that. source
		/// must hold at least one byte, because Data[0] is read before any check.
		/// </summary>
		public static bool ZALNETORIsLegalUTF8Sequence(/* [const] */ AnsiString source, uint sourcelen)
		{
			bool result;
			uint len = (trailingBytesForUTF8[(int)(source.Data[0])] + 1u);
			if (len > sourcelen)
 				result = false;
			else
				result = IsLegalUTF8(AnsiBytes.GetString(source.Data), len);
			return result;
		}

		/// <summary>
		/// A base64 run counts as open when either LTail or LTailLen is non-zero. The encoder uses
		/// this to decide when to write the opening '+' and the closing '-'.
		/// </summary>
		internal static bool IsTailEmpty(/* [const] */ ref Utf7TailLocals state)
		{
			int empty;
			if (state.LTail != 0 || state.LTailLen != 0)
			{
				empty = 0;
			}
			else
			{
				empty = 1;
			}

			return empty != 0;
		}

		/// <summary>
		/// Encodes ASrc as UTF-7. Chars whose CEncoderStates entry is direct are copied as they
		/// are. All others go into base64 runs opened by '+' and closed by '-', with each UTF-16
		/// unit contributing 16 bits. Chars above 0x7F always go into a run, while optional chars
		/// follow AEncodeOptionalChars. state carries the bits not yet written from one char to the
		/// next, and a run still open at the end is flushed.
		/// </summary>
		public static AnsiString ZALNETORConvertUTF16ToUTF7(/* [const] */ string ASrc, /* [const] */ bool AEncodeOptionalChars)
		{
			Utf7TailLocals state;
			int index, shift;
			TLMDUTF7EncoderState encoderState;
			AnsiString result;

			result.Data = null;
			state.LTail = 0;
			state.LTailLen = 0;
			for (index = 1; index <= (ASrc != null ? ASrc.Length : 0); index++)
			{
				if (ASrc[index - 1] > 0x007FU)
				{
					encoderState = TLMDUTF7EncoderState.uesFull;
				}
				else
				{
					encoderState = (TLMDUTF7EncoderState)CEncoderStates[(int)ASrc[index - 1]];
				}

				if (encoderState == TLMDUTF7EncoderState.uesOptional)
				{
					if (AEncodeOptionalChars)
					{
						encoderState = TLMDUTF7EncoderState.uesFull;
					}
					else
					{
						encoderState = TLMDUTF7EncoderState.uesDirect;
					}
				}

				switch (encoderState)
				{
					case TLMDUTF7EncoderState.uesDirect:
						if (!IsTailEmpty(ref state))
						{
							// Leftover bits, fewer than 6, are padded with zeros on the right to
							// make one last base64 digit. With LTailLen 4, the low 4 bits are
							// shifted left 2 and masked to 6 bits.
							if (state.LTailLen > 0)
							{
								result.Data = Borland.Delphi.System.Unit.AnsiCat(result.Data, Borland.Delphi.System.Unit.ToAnsiString(CBase64Chars[((int)state.LTail << (6 - state.LTailLen)) & 0x003F]));
							}

							result.Data = Borland.Delphi.System.Unit.AnsiCat(result.Data, new byte[1]{0x2D});
							state.LTail = 0;
							state.LTailLen = 0;
						}

						result.Data = Borland.Delphi.System.Unit.AnsiCat(result.Data, Borland.Delphi.System.Unit.ToAnsiString(ASrc[index - 1]));
						// A literal '+' is written as '+-' so a decoder does not read it as the
						// start of a run.
						if (ASrc[index - 1] == '+')
						{
							result.Data = Borland.Delphi.System.Unit.AnsiCat(result.Data, new byte[1]{0x2D});
						}

						break;

					case TLMDUTF7EncoderState.uesFull:
						if (IsTailEmpty(ref state))
						{
							result.Data = Borland.Delphi.System.Unit.AnsiCat(result.Data, new byte[1]{0x2B});
						}

						// The new unit's 16 bits go under the leftover bits and are written 6 at a
						// time from the top. Starting with no leftovers, shift runs 10, 4, then
						// -2, so two digits are written and LTailLen becomes -2 + 6 = 4. The
						// leftover count cycles 0, 4, 2, 0 over three units.
						uint bits = ASrc[index - 1] | (state.LTail << 16);
						shift = 10 + state.LTailLen;
						if (shift >= 0)
						{
							do
							{
								result.Data = Borland.Delphi.System.Unit.AnsiCat(result.Data, Borland.Delphi.System.Unit.ToAnsiString(CBase64Chars[(int)(bits >> shift) & 0x003F]));
								shift -= 6;
							} while (shift >= 0);
						}

						// LTail keeps all of bits, but later steps read only its low LTailLen
						// bits, because of the shift and the 0x3F mask.
						state.LTail = bits;
						state.LTailLen = (shift + 6);
						break;
				}
			}

			// Closes a run still open at the end of the input, the same way a direct char does.
			if (!IsTailEmpty(ref state))
			{
				if (state.LTailLen > 0)
				{
					result.Data = Borland.Delphi.System.Unit.AnsiCat(result.Data, Borland.Delphi.System.Unit.ToAnsiString(CBase64Chars[((int)state.LTail << (6 - state.LTailLen)) & 0x003F]));
				}

				result.Data = Borland.Delphi.System.Unit.AnsiCat(result.Data, new byte[1]{0x2D});
			}

			return result;
		}// ZALNETORConvertUTF16ToUTF7

		/// <summary>
		/// Maps a base64 alphabet byte to its 6-bit value: 'A'..'Z' to 0..25, 'a'..'z' to 26..51,
		/// '0'..'9' to 52..61, '+' to 62 and '/' to 63. Any other byte yields -1, which the UTF-7
		/// decoder skips.
		/// </summary>
		internal static int DecodeBase64Char(AnsiChar AChar)
		{
			switch ((byte)AChar)
			{
			case 43: return 62;
			case 47: return 63;
			case 48: return 52;
			case 49: return 53;
			case 50: return 54;
			case 51: return 55;
			case 52: return 56;
			case 53: return 57;
			case 54: return 58;
			case 55: return 59;
			case 56: return 60;
			case 57: return 61;
			case 65: return 0;
			case 66: return 1;
			case 67: return 2;
			case 68: return 3;
			case 69: return 4;
			case 70: return 5;
			case 71: return 6;
			case 72: return 7;
			case 73: return 8;
			case 74: return 9;
			case 75: return 10;
			case 76: return 11;
			case 77: return 12;
			case 78: return 13;
			case 79: return 14;
			case 80: return 15;
			case 81: return 16;
			case 82: return 17;
			case 83: return 18;
			case 84: return 19;
			case 85: return 20;
			case 86: return 21;
			case 87: return 22;
			case 88: return 23;
			case 89: return 24;
			case 90: return 25;
			case 97: return 26;
			case 98: return 27;
			case 99: return 28;
			case 100: return 29;
			case 101: return 30;
			case 102: return 31;
			case 103: return 32;
			case 104: return 33;
			case 105: return 34;
			case 106: return 35;
			case 107: return 36;
			case 108: return 37;
			case 109: return 38;
			case 110: return 39;
			case 111: return 40;
			case 112: return 41;
			case 113: return 42;
			case 114: return 43;
			case 115: return 44;
			case 116: return 45;
			case 117: return 46;
			case 118: return 47;
			case 119: return 48;
			case 120: return 49;
			case 121: return 50;
			case 122: return 51;
			}
			return -1;
		}

		/// <summary>
		/// Decodes UTF-7 bytes. Outside a run, each byte is copied as the char with the same code;
		/// '+' opens a base64 run and '-' closes it. Inside a run, every 16 bits of 6-bit values
		/// become one UTF-16 char, and bits left over at the close are dropped. Non-alphabet bytes
		/// inside a run are ignored rather than ending it. Example: '+AGE-' gives values 0, 6 and
		/// 4, so bits reaches 0x184 with 18 bits, and one char 0x184 &gt;&gt; 2 = 0x61, 'a', is
		/// emitted.
		/// </summary>
		public static string ZALNETORConvertUTF7ToUTF16(/* [const] */ AnsiString ASrc)
		{
			int position;
			bool inBase64 = false;
			int bitCount = 0;
			uint bits = 0;
			string result;
			int value;
			int base64Start = 0;

			result = "";
			position = 1;
			while (position <= (ASrc.Data != null ? ASrc.Data.Length : 0))
			{
				if (ASrc.Data[position - 1] == 0x2B && !inBase64)
				{
					inBase64 = true;
					position++;
					// base64Start records the first position after '+', so a '-' found exactly
					// there means the pair '+-', which decodes to a literal '+'.
					base64Start = position;
					bitCount = 0;
					bits = 0;
				}
				else
				{
					if (ASrc.Data[position - 1] == 0x2D && inBase64 != false)
					{
						inBase64 = false;
						if (base64Start == position)
							result = result + "+";
						position++;
					}
					else
					{
						if (!inBase64)
						{
							result = result + Borland.Delphi.System.Unit.ToUnicodeString((char)ASrc.Data[position - 1]);
						}

						if (inBase64)
						{
							value = DecodeBase64Char((AnsiChar)ASrc.Data[position - 1]);
							if (value >= 0)
							{
								// bits is never masked, but only its low bitCount bits matter.
								// bitCount is at most 15 before each digit, so at most 21
								// meaningful bits sit in the 32-bit value and older bits simply
								// fall off the top.
								bits = ((bits << 6) | (uint)value);
								bitCount += 6;
								if (bitCount >= 16)
								{
									bitCount -= 16;
									result = result + new string((char)((bits >> bitCount) & 0xFFFF), 1);
								}
							}
						}

						position++;
					}
				}
			}
			return result;
		}// ZALNETORConvertUTF7ToUTF16

		/// <summary>
		/// char.ToUpper applies the current culture's casing rules.
		/// </summary>
		public static char ZALNETORUnicodeUpperChar(char C)
		{
			return char.ToUpper(C);
		}

		public static char ZALNETORUnicodeLowerChar(char C)
		{
			return char.ToLower(C);
		}

		public static string ZALNETORUnicodeUpper(string S)
		{
			return Borland.Vcl.SysUtils.Unit.UpperCase(S);
		}

		public static string ZALNETORUnicodeLower(string S)
		{
			return Borland.Vcl.SysUtils.Unit.LowerCase(S);
		}

		public static TLMDUnicodeCategory ZALNETORWideGetCharCategory(char AChar)
		{
			// Two-level lookup: the high byte of AChar selects a base offset in the first table,
			// and the low byte is added to it. For 'A' (0x0041), the index into the second table
			// is FIRST_TABLE[0] + 0x41.
			return ZALNETOR_CHAR_KIND_SECOND_TABLE[(int)(ZALNETOR_CHAR_KIND_FIRST_TABLE[AChar >> 8]) + (AChar & 0xFF)];
		}

		public static int ZALNETORWideCompareText(string S1, string S2)
		{
			// Case-insensitive comparison under the current culture. It returns a negative, zero
			// or positive value, as String.Compare does.
			return string.Compare(S1, S2, true);
		}

		public static bool ZALNETORWideSameText(string S1, string S2)
		{
			return string.Compare(S1, S2, true) == 0;
		}

		public static int ZALNETORWideCompareStr(string S1, string S2)
		{
			return Borland.Vcl.SysUtils.Unit.CompareStr(S1, S2);
		}

		public static bool ZALNETORWideSameStr(string S1, string S2)
		{
			return ZALNETORWideCompareStr(S1, S2) == 0;
		}

		/// <summary>
		/// Repeats Seq FLen times: FLen 3 with Seq "ab" gives "ababab", and FLen 0 gives an empty
		/// string. Capacity is set to the exact final length. A negative FLen with a non-empty Seq
		/// makes that capacity negative, which StringBuilder rejects with
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static string ZALNETORWideMakeString(int FLen, /* [const] */ string Seq)
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Capacity = FLen * (Seq != null ? Seq.Length : 0);
			FLen--;
			while (FLen >= 0)
			{
				builder.Append(Seq);
				FLen--;
			}
			return builder.ToString();
		}

		/// <summary>
		/// string.Copy returns a separate instance with the same characters rather than the same
		/// reference.
		/// </summary>
		public static string ZALNETORWideStringDup(string S)
		{
			return string.Copy(S);
		}

		/// <summary>
		/// Translates each TWideReplaceFlags bit to the matching TReplaceFlags bit and leaves the
		/// replacing to StringReplace.
		/// </summary>
		public static string ZALNETORWideStringReplace(/* [const] */ string S, /* [const] */ string OldPattern, /* [const] */ string NewPattern, TWideReplaceFlags Flags)
		{
			TReplaceFlags replaceFlags = (TReplaceFlags)0;
			if ((Flags & TWideReplaceFlags.wrfReplaceAll) != 0)
				replaceFlags |= TReplaceFlags.rfReplaceAll;
			if ((Flags & TWideReplaceFlags.wrfIgnoreCase) != 0)
				replaceFlags |= TReplaceFlags.rfIgnoreCase;
			return Borland.Vcl.SysUtils.Unit.StringReplace(S, OldPattern, NewPattern, replaceFlags);
		}

		/// <summary>
		/// Builds the string of every char from FirstChar to LastChar inclusive, swapping them
		/// first if given in reverse. Both 'd','a' and 'a','d' give "abcd". The result starts as
		/// count spaces, and each position is then overwritten in turn.
		/// </summary>
		public static string ZALNETORWideGetCharRangeString(char FirstChar, char LastChar)
		{
			char stop, current;
			if ((uint)LastChar < (uint)FirstChar)
			{
				current = FirstChar;
				FirstChar = LastChar;
				LastChar = current;
			}

			int position = 1;
			string result = default(string);
			int count = LastChar - FirstChar + 1;
			if (result == null)
				result = string.Empty;
			if (count > result.Length)
				result = result.PadRight(count);
			else
				result = result.Substring(0, count);
			current = FirstChar;
			stop = LastChar;
			if ((uint)stop >= (uint)current)
			{
				stop++;
				do
				{
					Borland.Delphi.System.Unit.SetStringChar(ref result, position - 1, current);
					position++;
					current++;
				} while (current != stop);
			}

			return result;
		}

		public static string ZALNETORWideGetStringOf(char Char, uint Len)
		{
			return new System.Text.StringBuilder().Append(Char, (int)Len).ToString();
		}

		/// <summary>
		/// Returns the 1-based index of the first AChr at or after LPos. It returns 0 when none is
		/// found or LPos lies outside 1..Length. Example: "abcb", 'b', 3 returns 4.
		/// </summary>
		public static int ZALNETORWideStrScan(/* [const] */ string Str, char AChr, /* [const] */ int LPos /* = 1 */)
		{
			if (LPos <= 0 || LPos > (Str != null ? Str.Length : 0))
				return 0;
			return Str.IndexOf(AChr, LPos - 1) + 1;
		}

		public static int ZALNETORWideStrScan(/* [const] */ string Str, char AChr, /* [const] */ int LPos, /* [const] */ int Count)
		{
			if (LPos <= 0 || LPos > (Str != null ? Str.Length : 0) || Count <= 0)
				return 0;

			// Clamps Count to the chars left from LPos so IndexOf stays in range. Length 5, LPos 4
			// and Count 10 give Count 2.
			if ((Str != null ? Str.Length : 0) - LPos + 1 < Count)
				Count = (Str != null ? Str.Length : 0) - LPos + 1;
			return Str.IndexOf(AChr, LPos - 1, Count) + 1;
		}

		public static int ZALNETORWideStrRScan(/* [const] */ string Str, char AChr)
		{
			// Returns the 1-based index of the last AChr, or 0 if absent. Str must not be null.
			return Str.LastIndexOf(AChr) + 1;
		}

		public static int ZALNETORWideStrRScan(/* [const] */ string Str, char AChr, /* [const] */ int RPos)
		{
			if (RPos <= 0 || RPos > (Str != null ? Str.Length : 0))
				return 0;
			return Str.LastIndexOf(AChr, RPos - 1) + 1;
		}

		public static int ZALNETORWideStrRScan(/* [const] */ string Str, char AChr, /* [const] */ int RPos, /* [const] */ int Count)
		{
			if (RPos <= 0 || RPos > (Str != null ? Str.Length : 0) || Count <= 0)
				return 0;
			// The backward window covers RPos - Count + 1 through RPos, so Count is capped at RPos
			// to keep the window from running past the start. RPos 3 with Count 5 searches
			// positions 1 to 3.
			if (Count > RPos)
				Count = RPos;
			return Str.LastIndexOf(AChr, RPos - 1, Count) + 1;
		}

		public static string ZALNETORWideQuotedStr(/* [const] */ string S, char Quote)
		{
			// Doubles each Quote inside S and wraps the result in Quote, so it's quoted with '
			// becomes 'it''s'.
			return 	new string(Quote, 1)
			        + Borland.Vcl.SysUtils.Unit.StringReplace(S, new string(Quote, 1),
			              				new string(Quote, 1) + new string(Quote, 1),
			              				TReplaceFlags.rfReplaceAll)
			        + new string(Quote, 1);
		}

		public static string ZALNETORWideExtractQuotedStr(/* [const] */ string Src, /* [const] */ char Quote)
		{
			return ZALNETORWideExtractQuotedStr(Src, 1, Quote);
		}// ZALNETORWideExtractQuotedStr

		/// <summary>
		/// Undoes ZALNETORWideQuotedStr starting at LPos, and returns an empty string unless
		/// Src[LPos] is Quote. Chars are copied up to the closing quote, each doubled Quote becomes
		/// one, and a single Quote followed by another char ends the copy. Example: for 'it''s'
		/// from LPos 1, the closing quote is at 7. The method copies i and t, turns the pair at 4
		/// and 5 into one quote, copies s, and returns it's.
		/// </summary>
		public static string ZALNETORWideExtractQuotedStr(/* [const] */ string Src, /* [const] */ int LPos, /* [const] */ char Quote)
		{
			int position, stop, count;
			System.Text.StringBuilder builder;
			string result = "";

			if ((Src != null ? Src.Length : 0) != 0 && LPos > 0)
				if (LPos <= (Src != null ? Src.Length : 0) && Src[LPos - 1] == Quote)
				{
					int tail;
					// Searches positions LPos + 1 through Length, so the opening quote is never
					// taken as the closing one. When LPos is the last position, Count is 0 and no
					// closing quote is found, so everything after the opening quote is returned.
					int closing = ZALNETORWideStrRScan(Src, Quote, Src != null ? Src.Length : 0, (Src != null ? Src.Length : 0) - LPos);
					if (closing == 0)
					{
						result = Borland.Delphi.System.Unit.StrCopy(Src, LPos + 1, (Src != null ? Src.Length : 0) - LPos);
					}
					else
					{
						builder = new System.Text.StringBuilder();
						builder.Capacity = ((Src != null ? Src.Length : 0));
						// Length is set to the full source size so chars can be written by index.
						// It is cut back to count once copying ends.
						builder.Length = ((Src != null ? Src.Length : 0));
						count = 0;

						stop = closing;
						position = LPos + 1;
						if (stop >= position)
						{
							stop++;
							do
							{
								if (Src[position - 1] == Quote)
								{
									if (position < (Src != null ? Src.Length : 0))
									{
										if (Src[position + 1 - 1] != Quote)
										{
											break;
										}
										else
										{
											// When the second quote of a pair is the closing
											// quote, one quote is emitted and the rest of Src
											// after the closing quote is appended unchanged.
											if (position + 1 == closing)
											{
												count++;
												builder[count - 1] = Quote;
												int tailStop = (Src != null ? Src.Length : 0);
												tail = closing + 1;
												if (tailStop >= tail)
												{
													tailStop++;
													do
													{
														count++;
														builder[count - 1] = Src[tail - 1];
														tail++;
													} while (tail != tailStop);
												}
												break;
											}
											else
											{
												count++;
												builder[count - 1] = Quote;
												position++;
											}
										}
									}
								}
								else
								{
									count++;
									builder[count - 1] = Src[position - 1];
								}

								position++;
							} while (position != stop);
						}

						builder.Length = count;
						result = builder.ToString();
					}
				}

			return result;
		}// ZALNETORWideExtractQuotedStr

		/// <summary>
		/// Overwrites Count chars of Dest from DestIdx (1-based) with chars of Source from
		/// SourceIdx. Count is shrunk first so it fits inside both strings, and Dest keeps its
		/// length. Example: with Dest "abcdef", DestIdx 5 and Count 4, the last index 8 exceeds 6,
		/// so Count becomes 2.
		/// </summary>
		public static void ZALNETORWideMove(/* [const] */ string Source, /* [const] */ int SourceIdx, ref string Dest, /* [const] */ int DestIdx, /* [const] */ int Count)
		{
			int lastIdx = (DestIdx + Count - 1);
			if (lastIdx > (Dest != null ? Dest.Length : 0))
			{
				Count = (Dest != null ? Dest.Length : 0) - DestIdx + 1;
			}

			if ((Source != null ? Source.Length : 0) - SourceIdx + 1 < Count)
			{
				Count = (Source != null ? Source.Length : 0) - SourceIdx + 1;
			}

			int offset;
			// Copies of fewer than 100 chars into a Dest shorter than three times Count go char by
			// char. Other copies rebuild Dest as prefix, copied slice and remaining suffix. With
			// Dest length 6 and Count 2, 6 is not below 6, so the rebuild path is taken.
			if (Count < 100)
			{
				if ((Dest != null ? Dest.Length : 0) < (Count * 3))
				{
					for (offset = 0; offset < Count; offset++)
					{
						Borland.Delphi.System.Unit.SetStringChar(ref Dest, DestIdx + offset - 1, Source[SourceIdx + offset - 1]);
					}

					return;
				}
			}

			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append(Dest, 0, DestIdx - 1);
			builder.Append(Source, SourceIdx - 1, Count);
			builder.Append(Dest, DestIdx + Count - 1, (Dest != null ? Dest.Length : 0) - DestIdx - Count + 1);
			Dest = builder.ToString();
		}

		public static string ZALNETORWideStrLCopy(ref string Dest, /* [const] */ string Source, uint MaxLen)
		{
			// Dest receives at most the first MaxLen chars of Source, and the same string is
			// returned.
			Dest = Borland.Delphi.System.Unit.StrCopy(Source, 1, (int)MaxLen);
			return Dest;
		}

		/// <summary>
		/// True when the 1-based char S[Index] occurs in Delimiters. An Index outside 1..Length
		/// gives false.
		/// </summary>
		public static bool ZALNETORIsWideDelimiter(/* [const] */ string Delimiters, /* [const] */ string S, /* [const] */ int Index)
		{
			bool result = false;
			if (Index > 0)
				if (Index <= (S != null ? S.Length : 0))
					result = ZALNETORWideStrScan(Delimiters, S[Index - 1], 1) > 0;
			return result;
		}

		public static int ZALNETORWidePos(/* [const] */ string Substr, /* [const] */ string S)
		{
			return Borland.Delphi.System.Unit.Pos(Substr, S);
		}

		public static void ZALNETORWideInsert(/* [const] */ string Text, ref string S, /* [const] */ int SPos)
		{
			 Borland.Delphi.System.Unit.Insert(Text, ref S, SPos);
		}

		public static void ZALNETORWideDelete(ref string S, /* [const] */ int SPos, /* [const] */ int SLen)
		{
			 Borland.Delphi.System.Unit.Delete(ref S, SPos, SLen);
		}

		public static bool ZALNETORIsWidePathDelimiter(/* [const] */ string S, /* [const] */ int Index)
		{
			return ZALNETORIsWideDelimiter("/\\", S, Index);
		}

		/// <summary>
		/// Returns the text before the first '|', or the whole hint when there is none. "Open|Opens
		/// a file" gives "Open".
		/// </summary>
		public static string ZALNETORWideGetShortHint(/* [const] */ string Hint)
		{
			int separator = Borland.Delphi.System.Unit.Pos("|", Hint);
			if (separator == 0)
 				return Hint;
			else
				return Borland.Delphi.System.Unit.StrCopy(Hint, 1, separator - 1);
		}

		public static string ZALNETORCreateUnicodeHintString(/* [const] */ string Value)
		{
			return Value;
		}

		/// <summary>
		/// Converts a char through the code page of the current thread's keyboard layout. The low
		/// 16 bits of the layout handle are passed as the locale, and locale info item 0x1004 is
		/// read as text and parsed as a code page number, with GetACP as the fallback when parsing
		/// fails. The char is then passed to MultiByteToWideChar with that code page, and the first
		/// char of the shared buffer is returned.
		/// </summary>
		public static unsafe char LMDWMCharToUnicode(char AC)
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder(5);
			Borland.Vcl.Windows.Unit.GetLocaleInfo(Borland.Vcl.Windows.Unit.GetKeyboardLayout(0) & 0xFFFF, 0x1004, buffer, sizeof(IntPtr));
			int codePage = Borland.Vcl.SysUtils.Unit.StrToIntDef(buffer.ToString(), (int)Borland.Vcl.Windows.Unit.GetACP());
			Borland.Vcl.Windows.Unit.MultiByteToWideChar((uint)codePage, 0x00000004, new string(AC, 1), 1, buffer, 1);
			return buffer.ToString()[0];
		}

		public static void nd()
		{
		}
	}
}
