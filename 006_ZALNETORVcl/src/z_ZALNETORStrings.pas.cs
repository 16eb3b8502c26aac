/*
 * Static string utilities in three layers. Ansi-prefixed methods hold most of the logic.
 * Wide-prefixed methods either repeat that logic or forward to the Ansi ones, and most unprefixed
 * methods forward to the Wide ones. The helpers cover padding, joining and splitting delimited
 * fields, trimming, searching, hex parsing, a keyed byte cipher, a 6-bit text encoding, conversion
 * of rectangles, points and fonts to delimited strings, and length-prefixed stream I/O. Positions
 * follow the Pos convention: 1-based, with 0 meaning not found. The static constructor runs the
 * class constructors of the units this one relies on before any member is used.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using c = System.Char;
using i = System.Int32;
using b = System.Boolean;
using d = System.Double;
using f = System.Single;
using l = System.Int64;
using io = System.IO;
using ss = System.String;
using st = System.SByte;
using s = System.UInt32;
using sh = System.Int16;
using u = System.Byte;
using ui = System.UInt16;
using ul = System.UInt64;
using Borland.Vcl.Types;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.StrUtils;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORTypes;
namespace ZALNETOR.Vcl
{
	namespace ZALNETORStrings
	{
		public partial class Unit
		{
			/// <summary>
			/// Each control character is declared three times with the same value, under an Ansi, a
			/// Wide and a short name, so code in any layer can use its own spelling.
			/// </summary>
			public const char ZALNETORAnsiSpace = '\x20';
			public const char ZALNETORWideSpace = ' ';
			public const char ZALNETORSpace = ' ';
			public const char ZALNETORAnsiTab = '\x9';
			public const char ZALNETORWideTab = '\x9';
			public const char ZALNETORTab = '\x9';
			public const char ZALNETORAnsiCR = '\xD';
			public const char ZALNETORWideCR = '\xD';
			public const char LMDCR = '\xD';
			public const char ZALNETORAnsiLF = '\xA';
			public const char ZALNETORWideLF = '\xA';
			public const char LMDLF = '\xA';
			public const char ZALNETORAnsiFF = '\xC';
			public const char ZALNETORWideFF = '\xC';
			public const char LMDFF = '\xC';
			public const char ZALNETORAnsiBEL = '\x7';
			public const char ZALNETORWideBEL = '\x7';
			public const char LMDBEL = '\x7';
			public const char ZALNETORAnsiESCAPE = '\x1B';
			public const char ZALNETORWideESCAPE = '\x1B';
			public const char LMDESCAPE = '\x1B';
			public const ss ZALNETORAnsiCRLF = "\xD" + "\xA";
			public const ss ZALNETORWideCRLF = "\xD" + "\xA";
			public const ss LMDCRLF = "\xD" + "\xA";
			/// <summary>
			/// Forces the class constructors of the listed units to run in this order before this
			/// class is used, then calls the empty os hook.
			/// </summary>
			static Unit()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicode.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StrUtils.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
				os();
				return;
			}
			
			/// <summary>
			/// Space, tab, carriage return, line feed and form feed count as white space.
			/// </summary>
			public static b ZALNETORAnsiIsSpace(c c)
			{
				return c == ZALNETORAnsiSpace || c == ZALNETORAnsiTab || c == ZALNETORAnsiCR || c == ZALNETORAnsiLF || c == ZALNETORAnsiFF;
			}
			
			/// <summary>
			/// Converts through byte before reusing the char test, so only the low eight bits of
			/// the AnsiChar decide the result.
			/// </summary>
			public static b ZALNETORAnsiIsSpace(AnsiChar c)
			{
				return ZALNETORAnsiIsSpace((System.Char)(byte)c);
			}
			
			public static c ZALNETORAnsiUpperChar(c c)
			{
				c result = default(c);
				result = c;
				// White space is returned unchanged; every other character goes through UpCase.
				if (!(ZALNETORAnsiIsSpace(c)))
					result = Borland.Delphi.System.Unit.UpCase(c);
				return result;
			}
			
			public static AnsiChar ZALNETORAnsiUpperChar(AnsiChar c)
			{
				AnsiChar result = default(AnsiChar);
				result = c;
				if (!(ZALNETORAnsiIsSpace(c)))
					result = Borland.Delphi.System.Unit.UpCase(c);
				return result;
			}
			
			/// <summary>
			/// char.IsLetterOrDigit is Unicode-aware, so letters and digits outside ASCII also
			/// count, despite the Ansi prefix.
			/// </summary>
			public static b ZALNETORAnsiIsAlphaNumeric(c c)
			{
				return c.IsLetterOrDigit(c);
			}
			
			public static b ZALNETORAnsiIsAlpha(c c)
			{
				b result = default(b);
				result = c.IsLetter(c);
				return result;
			}
			
			public static b ZALNETORAnsiIsNumeric(c c)
			{
				b result = default(b);
				result = c.IsDigit(c);
				return result;
			}
			
			/// <summary>
			/// Returns false at the first character that fails char.IsDigit. Null or "" returns
			/// true because the loop never runs; "12" gives true, "-1" gives false.
			/// </summary>
			public static b ZALNETORAnsiIsNumericStr(ss s)
			{
				i i = 0;
				i cnt = 0;
				b isNumeric = default(b);
				isNumeric = false;
				cnt = (s == null ? 0 : s.Length);
				for (i = 1; i <= cnt; i++)
				{
					if (!(c.IsDigit(s[i - 1])))
						return isNumeric;
				}
				isNumeric = true;
				return isNumeric;
			}
			
			public static ss ZALNETORAnsiAddCharL([In] ss aValue, i i, c c)
			{
				// Pads on the left up to width i. When aValue is already i characters or longer,
				// the fill count is zero or negative and ZALNETORAnsiFillString returns "", so
				// nothing is cut off. ("7", 3, '0') gives "007".
				return Unit.ZALNETORAnsiFillString(i - (aValue == null ? 0 : aValue.Length), c) + aValue;
			}
			
			public static ss ZALNETORAnsiAddCharR([In] ss aValue, i i, c c)
			{
				// Right-hand mirror of ZALNETORAnsiAddCharL, with the same no-truncation rule.
				return aValue + Unit.ZALNETORAnsiFillString(i - (aValue == null ? 0 : aValue.Length), c);
			}
			
			public static ss ZALNETORAnsiAddSpaceL([In] ss aValue, i i)
			{
				return Unit.ZALNETORAnsiAddCharL(aValue, i, '\x20');
			}
			
			public static ss ZALNETORAnsiAddSpaceR([In] ss aValue, i i)
			{
				return Unit.ZALNETORAnsiAddCharR(aValue, i, '\x20');
			}
			
			public static ss ZALNETORAnsiAddZeroL([In] ss aValue, i i)
			{
				return Unit.ZALNETORAnsiAddCharL(aValue, i, '\x30');
			}
			
			public static ss ZALNETORAnsiAddZeroR([In] ss aValue, i i)
			{
				return Unit.ZALNETORAnsiAddCharR(aValue, i, '\x30');
			}
			
			/// <summary>
			/// Joins the array with the delimiter between elements. X[0] is read before any length
			/// check, so X must hold at least one element.
			/// </summary>
			public static ss ZALNETORAnsiCodeString([In] ss[] X, c delimiter)
			{
				ss it = X[0];
				if (!(System.IntPtr.Size == 1))
					for (i i = 1; i <= (X == null ? 0 : X.Length) - 1; i++)
					{
						it += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter) + X[i];
					}
				return it;
			}
			
			/// <summary>
			/// Integer form of ZALNETORAnsiCodeString: each element goes through IntToStr and is
			/// joined with the delimiter. This is the format that ZALNETORAnsiRectToString writes.
			/// </summary>
			public static ss ZALNETORAnsiCodeInt([In] i[] X, c delimiter)
			{
				ss it = Borland.Vcl.SysUtils.Unit.IntToStr(X[0]);
				if (!(System.IntPtr.Size == 1))
					for (i i = 1; i <= (X == null ? 0 : X.Length) - 1; i++)
					{
						it += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter) + Borland.Vcl.SysUtils.Unit.IntToStr(X[i]);
					}
				return it;
			}
			
			/// <summary>
			/// Counts delimited fields. Null or "" gives 0, and a non-empty string without the
			/// delimiter gives 1. Otherwise the count starts at 1 and rises by one per loop pass.
			/// Each pass hands the found position and '\x0' to __ncafe2d68e7e29d260da0ace1 on the
			/// local copy s, then runs a fresh Pos search. Because s is a local variable, the
			/// caller's aValue variable is not reassigned.
			/// </summary>
			public static i ZALNETORAnsiGetCodedCount([In] ss aValue, c delimiter)
			{
				i p = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				i count = default(i);
				count = 0;
				if (p == 0)
				{
					if ((aValue == null ? 0 : aValue.Length) > 0)
						count = 1;
				}
				else
				{
					count = 1;
					ss s = aValue;
					while (p != 0)
					{
						Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref s, p - 1, '\x0');
						p = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), s);
						count += 1;
					}
				}
				return count;
			}
			
			/// <summary>
			/// Fetches field index as text and converts it with StrToInt. An empty field gives -1,
			/// so a stored "-1" cannot be told apart from a missing field. Non-numeric text makes
			/// StrToInt raise EConvertError.
			/// </summary>
			public static i ZALNETORAnsiGetCodedInt([In] ss aValue, c delimiter, i index)
			{
				ss t = Unit.ZALNETORAnsiGetCodedString(aValue, delimiter, index);
				i value = default(i);
				if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(t, "") == 0)
					value = -1;
				else
					value = Borland.Vcl.SysUtils.Unit.StrToInt(t);
				return value;
			}
			
			/// <summary>
			/// Returns the 0-based field index, or "" when there are fewer fields. Index 0 is
			/// answered from the first Pos result alone. Any higher index walks the delimiters: ps
			/// is kept one past the previous delimiter, and p counts the delimiters passed.
			/// </summary>
			public static ss ZALNETORAnsiGetCodedString([In] ss aValue, c delimiter, i index)
			{
				i posdelim1 = 0;
				i p = 0;
				i ps = 0;
				ss field = default(ss);
				field = "";
				posdelim1 = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				if (index == 0)
					if (posdelim1 == 0)
						field = aValue;
					else
						field = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, posdelim1 - 1);
				else if (posdelim1 != 0)
				{
					p = 0;
					ss s = aValue;
					while (true)
					{
						// Each pass gives the current delimiter position and '\x0' to
						// __ncafe2d68e7e29d260da0ace1 on the local copy s before searching again,
						// so that the next Pos call is made on the updated s.
						Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref s, posdelim1 - 1, '\x0');
						ps = posdelim1 + 1;
						posdelim1 = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), s);
						p += 1;
						if (p == index)
						{
							// For the last field there is no closing delimiter, so an end of
							// Length+1 makes posdelim1 - ps reach the end of the string. With ps =
							// 3 and a next delimiter at 5, __n96faef23f3f411bd0cf79c45 receives
							// start 3 and length 2.
							if (posdelim1 == 0)
								posdelim1 = (aValue == null ? 0 : aValue.Length) + 1;
							field = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, ps, posdelim1 - ps);
							break;
						}if (posdelim1 == 0)
							break;
					}
				}
				return field;
			}
			
			/// <summary>
			/// Both branches are evaluated by the caller before the call, unlike a conditional
			/// expression. The two overloads that follow differ only in their string types.
			/// </summary>
			public static AnsiString ZALNETORAnsiIfThen([In] b AExpression, [In] AnsiString ATrue, [In] AnsiString AFalse)
			{
				AnsiString result = default(AnsiString);
				if (AExpression)
					result = ATrue;
				else
					result = AFalse;
				return result;
			}
			
			public static ss ZALNETORWideIfThen([In] b AExpression, [In] ss ATrue, [In] ss AFalse)
			{
				ss result = default(ss);
				if (AExpression)
					result = ATrue;
				else
					result = AFalse;
				return result;
			}
			
			[return: TLMDString]
			public static ss ZALNETORIfThen([In] b AExpression, [In] [TLMDString] ss ATrue, [In] [TLMDString] ss AFalse)
			{
				ss result = default(ss);
				if (AExpression)
					result = ATrue;
				else
					result = AFalse;
				return result;
			}
			
			/// <summary>
			/// Writes partStr into the 0-based field index, padding with delimiters when too few
			/// fields exist. For "a,b,c" and index 1: the first loop stops at ps = 3 once one
			/// delimiter has been passed. The second loop runs to p = 5. Because aValue[3] is ',',
			/// p steps back to 4, giving Len = 1, which is the span of "b".
			/// </summary>
			public static void ZALNETORAnsiSetCodedString(ref ss aValue, [In] ss partStr, c delimiter, i index)
			{
				i ps = 0;
				i p = 0;
				i cnt = 0;
				i Len = 0;
				ps = 1;
				// Moves ps past index delimiters, leaving ps at the first character of the target
				// field (1-based). It stops early if aValue runs out.
				while ((cnt < index) && (ps <= (aValue == null ? 0 : aValue.Length)))
				{
					if (aValue[ps - 1] == delimiter)
						cnt += 1;
					ps += 1;
				}
				p = ps;
				// Moves p past the field's closing delimiter, if one exists. The following check
				// steps p back so that it points at that delimiter and the delimiter itself is
				// kept.
				while ((cnt < index + 1) && (p <= (aValue == null ? 0 : aValue.Length)))
				{
					if (aValue[p - 1] == delimiter)
						cnt += 1;
					p += 1;
				}
				if ((p != ps) && (aValue[p - 1 - 1] == delimiter))
					p = p - 1;
				// Too few fields: for aValue "a" and index 2, cnt is 0.
				// __n52585a4b315c98648166f32b(delimiter) is appended twice, and ps and p both move
				// from 2 to 4, so Len is 0 and partStr lands at the end.
				if (index > cnt)
				{
					for (i i = cnt; i <= index - 1; i++)
					{
						aValue += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter);
					}
					ps += index - cnt;
					p += index - cnt;
				}
				// The span starting at ps with length Len goes to __n69a0037439630d3c9fbaef53, and
				// partStr is then handed to __n82cadd7a30a501b551c24b94 at the same ps. The order
				// matters because ps is computed against aValue before partStr is added.
				Len = p - ps;
				Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref aValue, ps, Len);
				Borland.Delphi.System.Unit.__n82cadd7a30a501b551c24b94(partStr, ref aValue, ps);
				return;
			}
			
			/// <summary>
			/// Counts characters equal to search through a StringBuilder copy; null or "" gives 0.
			/// </summary>
			public static i ZALNETORAnsiCount([In] ss aValue, [In] c search)
			{
				i i = 0;
				System.Text.StringBuilder s = default(System.Text.StringBuilder);
				i count = default(i);
				count = 0;
				if ((aValue == null ? 0 : aValue.Length) > 0)
				{
					s = new System.Text.StringBuilder(aValue);
					for (i = 0; i <= s.Length - 1; i++)
					{
						if (s[i] == search)
							count += 1;
					}
				}
				return count;
			}
			
			/// <summary>
			/// Scans from the end and returns the 1-based position of the last match, or 0. ('.',
			/// "a.b.c") gives 4.
			/// </summary>
			public static i ZALNETORAnsiBackPos(c c, [In] ss s)
			{
				i result = default(i);
				result = 0;
				for (i i = (s == null ? 0 : s.Length) - 1 + 1; i >= 1; i--)
				{
					if (s[i - 1] == c)
					{
						result = i;
						break;
					}}
				return result;
			}
			
			/// <summary>
			/// True when no character has a code above 32. Null, "", and strings made only of
			/// spaces, tabs or other control characters all count as empty.
			/// </summary>
			public static b ZALNETORAnsiEmpty([In] ss aValue)
			{
				i i = 0;
				System.Text.StringBuilder s = default(System.Text.StringBuilder);
				b isEmpty = default(b);
				isEmpty = true;
				if ((aValue == null ? 0 : aValue.Length) != 0)
				{
					s = new System.Text.StringBuilder(aValue);
					for (i = 0; i <= s.Length - 1; i++)
					{
						if (s[i] > 32)
						{
							isEmpty = false;
							break;
						}}
				}
				return isEmpty;
			}
			
			/// <summary>
			/// A count of zero or less yields "". The padding and centering helpers depend on this
			/// when the text is already wide enough.
			/// </summary>
			public static ss ZALNETORAnsiFillString(i i, c w)
			{
				ss filled = default(ss);
				if (i > 0)
					filled = new System.String(w,i);
				else
					filled = "";
				return filled;
			}
			
			/// <summary>
			/// Left padding is Len/2 - Length/2 with integer division, and the right side fills the
			/// rest. For "ab" and Len 7, that gives 3 - 1 = 2 spaces on the left, making "  ab",
			/// then 3 on the right. Text as long as Len or longer is returned as is.
			/// </summary>
			public static ss ZALNETORAnsiCenterString([In] ss S, i Len)
			{
				ss centered = default(ss);
				if ((S == null ? 0 : S.Length) < Len)
				{
					centered = (Unit.ZALNETORAnsiFillString(Len / 2 - (S == null ? 0 : S.Length) / 2, '\x20')) + S;
					centered += Unit.ZALNETORAnsiFillString(Len - (centered == null ? 0 : centered.Length), '\x20');
				}
				else
					centered = S;
				return centered;
			}
			
			public static ss ZALNETORAnsiTrimL([In] ss aValue)
			{
				return Borland.Vcl.SysUtils.Unit.TrimLeft(aValue);
			}
			
			public static ss ZALNETORAnsiTrimR([In] ss aValue)
			{
				return Borland.Vcl.SysUtils.Unit.TrimRight(aValue);
			}
			
			public static ss ZALNETORAnsiTrim([In] ss aValue)
			{
				return Borland.Vcl.SysUtils.Unit.Trim(aValue);
			}
			
			/// <summary>
			/// Text before the first delimiter, or the whole string when there is none.
			/// </summary>
			public static ss ZALNETORAnsiGetFirstString([In] ss aValue, c delimiter)
			{
				i p = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				ss first = default(ss);
				if (p == 0)
					first = aValue;
				else
					first = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, p - 1);
				return first;
			}
			
			/// <summary>
			/// LastDelimiter gives the position of the final delimiter. The text after it is
			/// requested with aValue.Length as the count, and without a delimiter the whole string
			/// comes back.
			/// </summary>
			public static ss ZALNETORAnsiGetLastString([In] ss aValue, c delimiter)
			{
				i p = Borland.Vcl.SysUtils.Unit.LastDelimiter(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				ss last = default(ss);
				if (p == 0)
					last = aValue;
				else
					last = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, p + 1, (aValue == null ? 0 : aValue.Length));
				return last;
			}
			
			/// <summary>
			/// Counterpart of ZALNETORAnsiGetLastString that keeps the text before the last
			/// delimiter instead of after it.
			/// </summary>
			public static ss ZALNETORAnsiGetRightTrimmedString([In] ss aValue, c delimiter)
			{
				i p = Borland.Vcl.SysUtils.Unit.LastDelimiter(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				ss trimmed = default(ss);
				if (p == 0)
					trimmed = aValue;
				else
					trimmed = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, p - 1);
				return trimmed;
			}
			
			/// <summary>
			/// An empty string is returned unchanged, so no lone delimiter is produced. A string
			/// that already ends in the delimiter still gets another one.
			/// </summary>
			public static ss ZALNETORAnsiAddDelimiter(ss s, c delimiter)
			{
				ss delimited = default(ss);
				if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(s, "") != 0)
					delimited = s + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter);
				else
					delimited = s;
				return delimited;
			}
			
			/// <summary>
			/// Returns everything after the first delimiter, so any later delimiters stay in the
			/// result. Without a delimiter the whole string is returned.
			/// </summary>
			public static ss ZALNETORAnsiGetSecondString([In] ss aValue, c delimiter)
			{
				i fp = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				ss rest = default(ss);
				if (fp == 0)
					rest = aValue;
				else
					rest = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, fp + 1, (aValue == null ? 0 : aValue.Length));
				return rest;
			}
			
			/// <summary>
			/// Each matching position in the local copy s is passed with Replace to
			/// __ncafe2d68e7e29d260da0ace1. The caller's variable is never reassigned.
			/// </summary>
			public static ss ZALNETORAnsiReplaceChar([In] ss aValue, c toReplace, c Replace)
			{
				i i = 0;
				ss s = default(ss);
				s = aValue;
				for (i = 1; i <= (s == null ? 0 : s.Length); i++)
				{
					if (s[i - 1] == toReplace)
						Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref s, i - 1, Replace);
				}
				return s;
			}
			
			public static ss ZALNETORAnsiMakeSpace(i i)
			{
				return Unit.ZALNETORAnsiFillString(i, '\x20');
			}
			
			/// <summary>
			/// Appends a backslash unless the last character already is one. A string that
			/// ZALNETORAnsiEmpty treats as empty, such as " ", also gets one, so " " becomes " \".
			/// </summary>
			public static ss ZALNETORAnsiSlashAdd([In] ss aValue)
			{
				ss s;
				s = aValue;
				if ((Unit.ZALNETORAnsiEmpty(s)) || (s[(s == null ? 0 : s.Length) - 1 + 1 - 1] != '\\'))
					s = s + "\\";
				return s;
			}
			
			/// <summary>
			/// Removes at most one trailing backslash by requesting Length-1 characters from
			/// position 1. Strings that ZALNETORAnsiEmpty treats as empty are returned untouched.
			/// </summary>
			public static ss ZALNETORAnsiSlashRemove([In] ss aValue)
			{
				ss s = default(ss);
				s = aValue;
				if (!(Unit.ZALNETORAnsiEmpty(aValue)))
					if (s[(s == null ? 0 : s.Length) - 1 + 1 - 1] == '\\')
						s = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(s, 1, (s == null ? 0 : s.Length) - 1);
				return s;
			}
			
			/// <summary>
			/// Returns the 1-based position of the first ASCII digit (codes 48 to 57), or 0 if
			/// there is none. "ab12" gives 3.
			/// </summary>
			public static i ZALNETORAnsiScanToNumber([In] ss aValue)
			{
				i i = 0;
				i = 1;
				while ((i <= (aValue == null ? 0 : aValue.Length)) && !(((ui)aValue[i - 1] >= (ui)48) && ((ui)aValue[i - 1] < (ui)58)))
				{
					// When __n46ad78fe9814556cf167f535 is true for LeadBytes and the character's
					// low byte, one extra position is skipped, so the character after it is never
					// tested as a digit.
					if ((((i)aValue[i - 1] <= 256) && (Borland.Delphi.System.Unit.__n46ad78fe9814556cf167f535(Borland.Vcl.SysUtils.Unit.LeadBytes, (i)(u)aValue[i - 1], 32))))
						i++;
					i++;
				}
				if (i > (aValue == null ? 0 : aValue.Length))
					i = 0;
				return i;
			}
			
			/// <summary>
			/// Keyed byte stream transform. Each output character is the input's low byte XOR (Key
			/// &gt;&gt; 8), kept to 8 bits. Key then becomes (output byte + Key) * 52845 + 22719 in
			/// uint arithmetic, which wraps modulo 2^32 unless overflow checking is enabled.
			/// </summary>
			public static ss ZALNETORAnsiEncode([In] ss aValue, s Key)
			{
				i i = 0;
				ss Result = default(ss);
				// Result is still null here, so this expression produces aValue.Length spaces
				// through PadRight, or "" for an empty input. The loop then overwrites each
				// position.
				Result = ((aValue == null ? 0 : aValue.Length) > (((Result) == null) ? 0 : Result.Length))?((((Result) == null) ? "" : Result).PadRight((aValue == null ? 0 : aValue.Length))):((((Result) == null) ? "" : Result).Substring(0, (aValue == null ? 0 : aValue.Length)));
				for (i = 1; i <= (aValue == null ? 0 : aValue.Length); i++)
				{
					Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref Result, i - 1, (c)(u)((u)(aValue[i - 1]) ^ ((Key) >> 8)));
					Key = ((u)(Result[i - 1]) + Key) * (s)52845 + (s)22719;
				}
				return Result;
			}
			
			/// <summary>
			/// Inverse of ZALNETORAnsiEncode. The key is advanced with the input byte, and that
			/// input is exactly the byte ZALNETORAnsiEncode produced, so with the same starting Key
			/// the original bytes come back. Codes above 255 lose their high byte on the way
			/// through.
			/// </summary>
			public static ss ZALNETORAnsiDecode([In] ss aValue, s Key)
			{
				i i = 0;
				ss Result = default(ss);
				Result = ((aValue == null ? 0 : aValue.Length) > (((Result) == null) ? 0 : Result.Length))?((((Result) == null) ? "" : Result).PadRight((aValue == null ? 0 : aValue.Length))):((((Result) == null) ? "" : Result).Substring(0, (aValue == null ? 0 : aValue.Length)));
				for (i = 1; i <= (aValue == null ? 0 : aValue.Length); i++)
				{
					Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref Result, i - 1, (c)(u)((u)(aValue[i - 1]) ^ ((Key) >> 8)));
					Key = ((u)(aValue[i - 1]) + Key) * (s)52845 + (s)22719;
				}
				return Result;
			}
			
			/// <summary>
			/// Writes the decimal length and ": ", then four characters per three input characters,
			/// each being 48 plus a 6-bit value. "" yields just "0: ". Every packed slot holds 8
			/// bits, so the layout assumes character codes below 256.
			/// </summary>
			public static ss ZALNETORAnsiEncode64([In] ss aValue)
			{
				i j = default(i);
				i d = default(i);
				ss t = default(ss);
				ss dynStr = default(ss);
				t = Borland.Vcl.SysUtils.Unit.IntToStr(aValue == null ? 0 : aValue.Length) + ": ";
				// The count 2 - (Length-1) % 3 given to __n96faef23f3f411bd0cf79c45 with "  " is
				// 2, 1 or 0 for lengths 1, 2 and 3, and it repeats in that cycle. This brings
				// dynStr toward a multiple of three for the group loop.
				dynStr = aValue + Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45("  ", 1, 2 - ((aValue == null ? 0 : aValue.Length) - 1) % 3);
				if ((aValue == null ? 0 : aValue.Length) > 0)
					for (d = 0; d <= ((((dynStr) == null) ? 0 : dynStr.Length) - 1) / 3; d++)
					{
						// For 'A','B','C' (65, 66, 67), j is 65<<16 + 66<<8 + 67 = 4276803.
						// Splitting it gives 16, 20, 9 and 3, which plus 48 become '@', 'D', '9'
						// and '3'.
						j = (dynStr[d * 3] << 16) + (dynStr[d * 3 + 1] << 8) + dynStr[d * 3 + 2];
						t += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b((c)((s)48 + ((s)j >> 18)))
							+ Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b((c)((s)48 + (((s)j >> 12) & (s)63)))
							+ Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b((c)((s)48 + (((s)j >> 6) & (s)63)))
							+ Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b((c)((s)48 + ((s)j & (s)63)));
					}
				return t;
			}
			
			/// <summary>
			/// Reverses ZALNETORAnsiEncode64. It reads the text after the first ": ", turns each
			/// group of four characters back into three, and finally limits the result by the count
			/// written before ": ".
			/// </summary>
			public static ss ZALNETORAnsiDecode64([In] ss aValue)
			{
				i i = 0;
				i j = default(i);
				ss decoded = default(ss);
				ss t = default(ss);
				t = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, Borland.Delphi.System.Unit.Pos(": ", aValue) + 2, (aValue == null ? 0 : aValue.Length));
				decoded = "";
				if ((t == null ? 0 : t.Length) > 0)
					for (i = 0; i <= ((t == null ? 0 : t.Length) - 1) / 4; i++)
					{
						// Takes 48 from each of the four characters and reassembles 24 bits.
						// "@D93" gives (16<<18)+(20<<12)+(9<<6)+3 = 4276803, which splits back
						// into 65, 66 and 67. The text after ": " must come in whole groups of
						// four.
						j = ((t[i * 4] - 48) << 18) + ((t[i * 4 + 1] - 48) << 12) + ((t[i * 4 + 2] - 48) << 6) + (t[i * 4 + 3] - 48);
						decoded += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b((c)((s)j >> 16))
							+ Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b((c)(((s)j >> 8) & (s)255))
							+ Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b((c)((s)j & (s)255));
					}
				// The prefix before ": " goes through StrToInt, so a missing or non-numeric prefix
				// raises EConvertError instead of returning text.
				decoded = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(decoded, 1, Borland.Vcl.SysUtils.Unit.StrToInt(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, Borland.Delphi.System.Unit.Pos(": ", aValue) - 1)));
				return decoded;
			}
			
			/// <summary>
			/// Reads Left, Top, Right and Bottom in the order ZALNETORAnsiRectToString writes them.
			/// Fields that are not numbers become 0 through StrToIntDef.
			/// </summary>
			public static TRect ZALNETORAnsiStringToRect([In] ss aValue)
			{
				TStrings list = default(TStrings);
				TRect rect = default(TRect);
				rect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
				list = new TStringList();
				try
				{
					Unit.ZALNETORAnsiParseToStrList(aValue, ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER, list);
					// Any field count other than four returns the all-zero rectangle. The finally
					// block still frees the list on this early return.
					if (list.Count != 4)
						return rect;
					rect = Borland.Vcl.Types.Unit.Rect(Borland.Vcl.SysUtils.Unit.StrToIntDef(list.get_Strings(0), 0), Borland.Vcl.SysUtils.Unit.StrToIntDef(list.get_Strings(1), 0), Borland.Vcl.SysUtils.Unit.StrToIntDef(list.get_Strings(2), 0), Borland.Vcl.SysUtils.Unit.StrToIntDef(list.get_Strings(3), 0));
				}finally
				{
					list.Free();
				}
				return rect;
			}
			
			/// <summary>
			/// Splits at the first default delimiter. Both parts are trimmed and converted with
			/// StrToIntDef, so bad numbers become 0. With no delimiter, or nothing after it, the
			/// point stays (0, 0).
			/// </summary>
			public static TPoint ZALNETORAnsiStringToPoint([In] ss aValue)
			{
				i spos = 0;
				i slen = 0;
				TPoint point = default(TPoint);
				point = Borland.Vcl.Types.Unit.Point(0, 0);
				spos = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER), aValue);
				slen = aValue == null ? 0 : aValue.Length;
				if ((spos > 0) && (slen > spos))
				{
					point.X = Borland.Vcl.SysUtils.Unit.StrToIntDef(Unit.ZALNETORAnsiTrim(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, spos - 1)), 0);
					point.Y = Borland.Vcl.SysUtils.Unit.StrToIntDef(Unit.ZALNETORAnsiTrim(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, spos + 1, slen - spos)), 0);
				}
				return point;
			}
			
			/// <summary>
			/// Any non-zero number counts as set. Text that is not a number makes StrToInt raise,
			/// and the exception leaves the caller.
			/// </summary>
			internal static b IsStyleFlagSet(TStrings aList, i i)
			{
				return Borland.Vcl.SysUtils.Unit.StrToInt(aList.get_Strings(i)) != 0;
			}
			
			/// <summary>
			/// Applies a seven-field string in the order ZALNETORAnsiFontToString writes: name,
			/// size, color, then bold, italic, underline and strikeout flags. Fields are applied in
			/// that order, so an exception in a later field leaves the earlier ones already
			/// assigned.
			/// </summary>
			public static void ZALNETORAnsiStringToFont([In] ss aValue, TFont aFont)
			{
				TStrings aList = new Borland.Vcl.Classes.TStringList();
				try
				{
					Unit.ZALNETORAnsiParseToStrList(aValue, ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER, aList);
					// A different field count returns before anything is assigned, leaving aFont
					// unchanged.
					if (aList.Count != 7)
						return;
					aFont.Name = aList.get_Strings(0);
					aFont.Size = Borland.Vcl.SysUtils.Unit.StrToIntDef(aList.get_Strings(1), 10);
					aFont.Color = Borland.Vcl.Graphics.Unit.StringToColor(aList.get_Strings(2));
					// Style is cleared first, so only the flags present in the string remain set
					// afterward, whatever the font had before.
					aFont.Style = 0;
					if (Unit.IsStyleFlagSet(aList, 3))
						aFont.Style |= (TFontStyles)(1 << (i)TFontStyle.fsBold);
					if (Unit.IsStyleFlagSet(aList, 4))
						aFont.Style |= (TFontStyles)(1 << (i)TFontStyle.fsItalic);
					if (Unit.IsStyleFlagSet(aList, 5))
						aFont.Style |= (TFontStyles)(1 << (i)TFontStyle.fsUnderline);
					if (Unit.IsStyleFlagSet(aList, 6))
						aFont.Style |= (TFontStyles)(1 << (i)TFontStyle.fsStrikeOut);
				}finally
				{
					aList.Free();
				}
			}
			
			internal static ss FlagToStr(b aValue)
			{
				return Borland.Vcl.SysUtils.Unit.IntToStr(aValue ? 1 : 0);
			}
			
			/// <summary>
			/// Produces the seven fields that ZALNETORAnsiStringToFont expects, with each style
			/// flag as "1" or "0", joined with the default delimiter.
			/// </summary>
			public static ss ZALNETORAnsiFontToString(TFont aFont)
			{
				ss[] vf = new ss[7];
				vf[0] = aFont.Name;
				vf[1] = Borland.Vcl.SysUtils.Unit.IntToStr(aFont.Size);
				vf[2] = Borland.Vcl.Graphics.Unit.ColorToString(aFont.Color);
				vf[3] = FlagToStr(((int)aFont.Style & (1 << (int)Borland.Vcl.Graphics.TFontStyle.fsBold)) != 0);
				vf[4] = FlagToStr(((int)aFont.Style & (1 << (int)Borland.Vcl.Graphics.TFontStyle.fsItalic)) != 0);
				vf[5] = FlagToStr(((int)aFont.Style & (1 << (int)Borland.Vcl.Graphics.TFontStyle.fsUnderline)) != 0);
				vf[6] = FlagToStr(((int)aFont.Style & (1 << (int)Borland.Vcl.Graphics.TFontStyle.fsStrikeOut)) != 0);
				return Unit.ZALNETORAnsiCodeString(vf, ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER);
			}
			
			/// <summary>
			/// The default delimiter is placed between two %d specifiers, so the output is X, the
			/// delimiter, then Y. This is the shape ZALNETORAnsiStringToPoint reads.
			/// </summary>
			public static ss ZALNETORAnsiPointToString([In] TPoint aValue)
			{
				return Borland.Vcl.SysUtils.Unit.Format("%d" + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER) + "%d", new object[] {aValue.X, aValue.Y});
			}
			
			/// <summary>
			/// Writes Left, Top, Right and Bottom in the order ZALNETORAnsiStringToRect reads them.
			/// </summary>
			public static ss ZALNETORAnsiRectToString([In] TRect aValue)
			{
				return Unit.ZALNETORAnsiCodeInt(new i[] {aValue.Left, aValue.Top, aValue.Right, aValue.Bottom}, ZALNETOR.Vcl.ZALNETORClass.Unit.IDS_DEFAULTDELIMITER);
			}
			
			/// <summary>
			/// Deletes every line that is blank after trimming. It returns false only when list is
			/// null, and true otherwise, even when nothing was removed.
			/// </summary>
			public static b ZALNETORAnsiRemoveEmptyLines(TStrings list)
			{
				i i = 0;
				b done = default(b);
				done = false;
				if (list != null)
				{
					list.BeginUpdate();
					try
					{
						// Walking from the last index down keeps the indices still to be visited
						// valid after each Delete.
						for (i = list.Count - 1; i >= 0; i--)
						{
							if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Unit.ZALNETORAnsiTrim(list.get_Strings(i)), "") == 0)
								list.Delete(i);
						}
					}finally
					{
						list.EndUpdate();
					}  done = true;
				}
				return done;
			}
			
			/// <summary>
			/// Splits w at each delimiter into list. The list is cleared only when w is non-empty,
			/// so an empty w leaves the old contents in place. For "a,b" with ',', the field calls
			/// receive start 1 length 1 and start 3 length 1.
			/// </summary>
			public static void ZALNETORAnsiParseToStrList([In] ss w, [In] c delimiter, TStrings list)
			{
				i i = 0;
				i firstdelimiter = 0;
				// With a null list, or w that __n5c13c701d68c16d38d30a747 reports equal to "",
				// nothing at all happens.
				if ((list != null) && (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(w, "") != 0))
				{
					list.Clear();
					i = 1;
					firstdelimiter = i;
					while (i <= (w == null ? 0 : w.Length))
					{
						if (w[i - 1] == delimiter)
						{
							list.Add(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(w, firstdelimiter, i - firstdelimiter));
							firstdelimiter = i;
							firstdelimiter++;
						}
						i++;
						// When i reaches the last position, that character is handled here and i
						// moves past the end. A single trailing delimiter therefore produces no
						// empty final field: "a," yields only "a", while "a,," adds an empty
						// field.
						if (i == (w == null ? 0 : w.Length))
						{
							if (w[i - 1] != delimiter)
								list.Add(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(w, firstdelimiter, i - firstdelimiter + 1));
							else
								list.Add(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(w, firstdelimiter, i - firstdelimiter));
							i++;
						}
					}
					// A one-character w never meets the i == Length check, because i is already 2
					// when the check first runs. A lone non-delimiter character is added here. A
					// lone delimiter was already handled in the loop, which passed length 0.
					if (((w == null ? 0 : w.Length) == 1) && (w[0] != delimiter))
						list.Add(w);
				}
				return;
			}
			
			/// <summary>
			/// Fills dest with the divisors of aValue in ascending numeric order. For 12, the pairs
			/// are 1/12, 2/6, 3/4, then 4/3 stops the loop, giving 1, 2, 3, 4, 6, 12. For aValue 1,
			/// Half is 0 and dest stays empty.
			/// </summary>
			public static void ZALNETORAnsiGetDivider(TStrings dest, [In] i aValue)
			{
				i i = 0;
				i Half = 0;
				i Cofactor = 0;
				TStringList temp = default(TStringList);
				ss tstr = default(ss);
				if (dest != null)
				{
					dest.Clear();
					temp = new Borland.Vcl.Classes.TStringList();
					try
					{
						// Sorting needs the strings right-aligned: each number is padded with
						// spaces to width 6, so text order equals numeric order for up to six
						// digits. dupIgnore drops a divisor that is added twice, such as 4 for 16.
						temp.Sorted = true;
						temp.Duplicates = TDuplicates.dupIgnore;
						Half = aValue / 2;
						for (i = 1; i <= Half; i++)
						{
							if (aValue % i == 0)
							{
								Cofactor = aValue / i;
								tstr = Borland.Vcl.SysUtils.Unit.IntToStr(i);
								temp.Add(Unit.ZALNETORAnsiMakeSpace(6 - (tstr == null ? 0 : tstr.Length)) + tstr);
								tstr = Borland.Vcl.SysUtils.Unit.IntToStr(Cofactor);
								temp.Add(Unit.ZALNETORAnsiMakeSpace(6 - (tstr == null ? 0 : tstr.Length)) + tstr);
								// Once i reaches its cofactor, every later pair would repeat an
								// earlier one, so the loop stops near the square root instead of
								// running to Half.
								if (i >= Cofactor)
								{
									break;
								}
							}
						}
						for (i = 0; i <= temp.Count - 1; i++)
						{
							dest.Add(Unit.ZALNETORAnsiTrimL(temp.get_Strings(i)));
						}
					}finally
					{
						temp.Free();
					}  }
			}
			
			public static i ZALNETORAnsiPosEx([In] ss substr, [In] ss s, i Index)
			{
				return Borland.Vcl.StrUtils.Unit.PosEx(substr, s, Index);
			}
			
			/// <summary>
			/// Replaces every occurrence of Srch regardless of case. The search runs on uppercase
			/// copies, but the text between matches is copied from S, so unmatched text keeps its
			/// case. An empty S gives "".
			/// </summary>
			public static ss ZALNETORAnsiReplaceStr([In] ss S, [In] ss Srch, [In] ss Replace)
			{
				i p = default(i);
				i f = default(i);
				i l = default(i);
				ss Result = default(ss);
				ss su = default(ss);
				Result = "";
				if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(S, "") != 0)
				{
					su = Borland.Vcl.SysUtils.Unit.UpperCase(S);
					f = 1;
					l = Srch == null ? 0 : Srch.Length;
					do
					{
						p = Unit.ZALNETORAnsiPosEx(Borland.Vcl.SysUtils.Unit.UpperCase(Srch), su, f);
						if (p > 0)
							Result += (Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(S, f, p - f) + Replace);
						else
							Result += Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(S, f, (S == null ? 0 : S.Length) - f + 1);
						// Each pass copies the span from f up to the match, then resumes at p + l,
						// just past it. For "aXbx" and "x", matches are found at 2 and 4, f goes
						// 1, 3, 5, and the final pass copies the tail from 5.
						f = p + l;
					}while (p > 0);
				}
				return Result;
			}
			
			/// <summary>
			/// Writes the bytes from BytesOf with no length prefix and returns the count
			/// Stream.Write reports. The reader must know the size in advance.
			/// </summary>
			public static i ZALNETORAnsiStringToStream([In] ss Str, TStream Stream)
			{
				byte[] vf = Borland.Delphi.System.Unit.BytesOf(Str);
				return Stream.Write(vf, vf != null ? vf.Length : 0);
			}
			
			/// <summary>
			/// The buffer holds Size bytes, with a negative Size treated as 0, and StringOf turns
			/// it back into text.
			/// </summary>
			public static ss ZALNETORAnsiStreamToString(TStream Stream, i Size)
			{
				byte[] v;
				i LA = default(i);
				if (Size < 0)
					LA = 0;
				else
					LA = Size;
				v = new byte[LA];
				Stream.Read(ref v, Size);
				return Borland.Delphi.System.Unit.StringOf(v);
			}
			
			/// <summary>
			/// Layout: a 4-byte count of the string's bytes in the Ansi encoding, then those bytes. Any
			/// exception is turned into a false return, so the stream may be left partly written.
			/// </summary>
			public static b ZALNETORAnsiWriteStringToStream(TStream S, [In] ss Str)
			{
				i l = Str == null ? 0 : Borland.Delphi.System.Unit.AnsiEncoding.GetByteCount(Str);
				b written = default(b);
				try
				{
					S.WriteBuffer(l, 4);
					if (l > 0)
					{
						byte[] flags = Borland.Delphi.System.Unit.AnsiEncoding.GetBytes(Str);
						S.Write(flags, flags != null ? flags.Length : 0);
					}
					written = true;
				}catch (System.Exception)
				{
					written = false;
				}  return written;
			}
			
			/// <summary>
			/// Reads the layout ZALNETORAnsiWriteStringToStream writes. Any exception, including a
			/// short read from ReadBuffer, makes the result false. Str.Data is replaced only after
			/// the whole payload has been read, so a failed read leaves the old value.
			/// </summary>
			public static b ZALNETORAnsiReadStringFromStream(TStream S, ref AnsiString Str)
			{
				b readOk = default(b);
				i l = Str.Data != null ? Str.Data.Length : 0;
				try
				{
					S.ReadBuffer(ref l, 4);
					// A negative count is turned into an exception so that it reaches the same
					// false path as a read error. A count of 0 clears Str.Data.
					if (l < 0)
						throw new System.Exception("Invalid string header read from the stream");
					if (l == 0)
						Str.Data = null;
					else
					{
						byte[] v = new byte[l];
						S.ReadBuffer(v, v.Length);
						Str.Data = Borland.Delphi.System.Unit.__nb13b4484d67b9c3774c37499(Borland.Delphi.System.Unit.AnsiEncoding.GetString(v));
					}
					readOk = true;
				}catch (System.Exception)
				{
					readOk = false;
				}  return readOk;
			}
			
			/// <summary>
			/// Parses hexadecimal text with an optional leading '$' and sign. "$1F" gives 31 and
			/// "-ff" gives -255. Empty input, a bare sign, or any non-hex digit raises
			/// EConvertError whose message is formatted with the original S.
			/// </summary>
			public static i ZALNETORAnsiH2D([In] ss S)
			{
				c ch = default(c);
				i result = default(i);
				i j = 0;
				b edgly = default(b);
				ss m = default(ss);
				result = 0;
				m = S;
				// '$' is recognized only as the very first character, before trimming, so " $1F"
				// keeps its '$' and fails.
				if (Borland.Delphi.System.Unit.Pos("$", m) == 1)
					Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref m, 1, 1);
				m = Borland.Vcl.SysUtils.Unit.Trim(m);
				if ((m == null ? 0 : m.Length) == 0)
					throw new Borland.Delphi.System.EConvertError(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidInteger"), new object[] {S}));
				edgly = false;
				if (m[0] == '-')
					edgly = true;
				// Both '+' and '-' are stripped, and only '-' sets edgly. The second length check
				// then rejects input that was just a sign.
				if ((m[0] == '-') || (m[0] == '+'))
					Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref m, 1, 1);
				if ((m == null ? 0 : m.Length) == 0)
					throw new Borland.Delphi.System.EConvertError(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidInteger"), new object[] {S}));
				for (j = 1; j <= (m == null ? 0 : m.Length); j++)
				{
					ch = (m[j - 1]);
					// Each digit shifts the total four bits left. For "1F": '1' gives 1, then 'F'
					// (70 after UpCase) gives (1<<4) + 70 - 65 + 10 = 31.
					if (((ui)ch >= (ui)48) && ((ui)ch < (ui)58))
						result = (result << 4) + ch - 48;
					else
					{
						ch = Borland.Delphi.System.Unit.UpCase(ch);
						if (((ui)ch >= (ui)65) && ((ui)ch < (ui)71))
							result = (result << 4) + ch - 65 + 10;
						else
							throw new Borland.Delphi.System.EConvertError(Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidInteger"), new object[] {S}));
					}}
				if (edgly)
					result = -result;
				return result;
			}
			
			/// <summary>
			/// Any exception from ZALNETORAnsiH2D yields Def, so invalid text and an empty string
			/// both return the fallback.
			/// </summary>
			public static i ZALNETORAnsiH2DDef([In] ss S, i Def)
			{
				i value = default(i);
				try
				{
					value = Unit.ZALNETORAnsiH2D(S);
				}catch (System.Exception)
				{
					value = Def;
				}  return value;
			}
			
			/// <summary>
			/// Tests whether Seq appears at the 1-based SourceIndex, comparing case-sensitively. An
			/// empty Seq always gives true. For "abcdef", "cd" and index 3, Count is 4 and
			/// positions 3 and 4 match. SourceIndex must be at least 1, since only
			/// ZALNETORAnsiContainsAt checks the lower bound.
			/// </summary>
			public static b ZALNETORAnsiStrStartsWith([In] ss Source, [In] ss Seq, [DefaultParameterValue(1)] i SourceIndex)
			{
				i Count = default(i);
				i i = 0;
				b matches = default(b);
				if ((Seq == null ? 0 : Seq.Length) > 0)
				{
					matches = false;
					Count = (Source == null ? 0 : Source.Length) - SourceIndex + 1;
					// Count is the number of characters from SourceIndex to the end. If it is zero
					// or too small for Seq, the result is false without comparing anything.
					if ((Count == 0) || (Count < (Seq == null ? 0 : Seq.Length)))
						return matches;
					for (i = 1; i <= (Seq == null ? 0 : Seq.Length); i++)
					{
						if (Source[SourceIndex + i - 1 - 1] != Seq[i - 1])
						{
							return matches;
						}
					}
				}
				matches = true;
				return matches;
			}
			
			/// <summary>
			/// Adds the range check 1 &lt;= Index &lt;= Length before calling
			/// ZALNETORAnsiStrStartsWith. An index outside the string is false even for an empty
			/// Seq.
			/// </summary>
			public static b ZALNETORAnsiContainsAt([In] ss Source, i Index, [In] ss Seq)
			{
				i v = default(i);
				if ((Index <= 0) || ((Index > (Source == null ? 0 : Source.Length)) || (!(Unit.ZALNETORAnsiStrStartsWith(Source, Seq, Index)))))
					v = 0;
				else
					v = 1;
				return v != 0;
			}
			
			/// <summary>
			/// Finds the last occurrence by trying each end position l from the end down, comparing
			/// backward from the candidate's last character. "ab" in "abcab" matches at l = 5 and
			/// returns 4. An empty SubStr, an empty Strn, or a SubStr longer than Strn gives 0.
			/// </summary>
			public static i ZALNETORAnsiLastPos([In] ss SubStr, [In] ss Strn)
			{
				i i = 0;
				i l = 0;
				i SubLen = SubStr == null ? 0 : SubStr.Length;
				i n = Strn == null ? 0 : Strn.Length;
				i pos = default(i);
				pos = 0;
				if ((SubLen <= n) && (SubLen != 0) && (n != 0))
					for (l = n; l >= SubLen; l--)
					{
						i = SubLen;
						if (i >= 1)
							do
							{
								if (Strn[(l - SubLen) + i - 1] != SubStr[i - 1])
								{
									break;
								}
								i--;
							}while (i >= 1);
						if (i == 0)
						{
							pos = (l - SubLen) + 1;
							break;
						}}
				return pos;
			}
			
			/// <summary>
			/// The same SPos and SLen are used for the returned copy and for the
			/// __n69a0037439630d3c9fbaef53 call on S. S is passed by ref, so the caller's variable
			/// can be replaced.
			/// </summary>
			public static ss ZALNETORAnsiExtractStr(ref ss S, i SPos, i SLen)
			{
				ss extracted = default(ss);
				extracted = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(S, SPos, SLen);
				Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref S, SPos, SLen);
				return extracted;
			}
			
			public static ss ZALNETORAnsiUpperCase([In] ss Str)
			{
				return Borland.Vcl.SysUtils.Unit.UpperCase(Str);
			}
			
			public static ss ZALNETORAnsiLowerCase([In] ss Str)
			{
				return Borland.Vcl.SysUtils.Unit.LowerCase(Str);
			}
			
			/// <summary>
			/// From here the Wide methods repeat the Ansi logic for padding and coding, built on
			/// ZALNETORWideFillString; the same width rules apply.
			/// </summary>
			public static ss ZALNETORWideAddCharL([In] ss aValue, i i, c c)
			{
				return Unit.ZALNETORWideFillString(i - (aValue == null ? 0 : aValue.Length), c) + aValue;
			}
			
			public static ss ZALNETORWideAddCharR([In] ss aValue, i i, c c)
			{
				return aValue + Unit.ZALNETORWideFillString(i - (aValue == null ? 0 : aValue.Length), c);
			}
			
			public static ss ZALNETORWideAddSpaceL([In] ss aValue, i i)
			{
				return Unit.ZALNETORWideAddCharL(aValue, i, '\x20');
			}
			
			public static ss ZALNETORWideAddSpaceR([In] ss aValue, i i)
			{
				return Unit.ZALNETORWideAddCharR(aValue, i, '\x20');
			}
			
			public static ss ZALNETORWideAddZeroL([In] ss aValue, i i)
			{
				return Unit.ZALNETORWideAddCharL(aValue, i, '\x30');
			}
			
			public static ss ZALNETORWideAddZeroR([In] ss aValue, i i)
			{
				return Unit.ZALNETORWideAddCharR(aValue, i, '\x30');
			}
			
			/// <summary>
			/// Same joining as ZALNETORAnsiCodeInt; X must have at least one element.
			/// </summary>
			public static ss ZALNETORWideCodeInt([In] i[] X, c delimiter)
			{
				ss it = Borland.Vcl.SysUtils.Unit.IntToStr(X[0]);
				if (!(System.IntPtr.Size == 1))
					for (i i = 1; i <= (X == null ? 0 : X.Length) - 1; i++)
					{
						it += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter) + Borland.Vcl.SysUtils.Unit.IntToStr(X[i]);
					}
				return it;
			}
			
			public static ss ZALNETORWideCodeString([In] ss[] X, c delimiter)
			{
				ss it = X[0];
				if (!(System.IntPtr.Size == 1))
					for (i i = 1; i <= (X == null ? 0 : X.Length) - 1; i++)
					{
						it += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter) + X[i];
					}
				return it;
			}
			
			/// <summary>
			/// Same counting walk as ZALNETORAnsiGetCodedCount: 0 for empty text, otherwise the
			/// number of delimiters plus one.
			/// </summary>
			public static i ZALNETORWideGetCodedCount([In] ss aValue, c delimiter)
			{
				i p = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				i count = default(i);
				count = 0;
				if (p == 0)
				{
					if ((aValue == null ? 0 : aValue.Length) > 0)
						count = 1;
				}
				else
				{
					count = 1;
					ss s = aValue;
					while (p != 0)
					{
						Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref s, p - 1, '\x0');
						p = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), s);
						count += 1;
					}
				}
				return count;
			}
			
			/// <summary>
			/// Same 0-based field replacement and delimiter padding as ZALNETORAnsiSetCodedString.
			/// </summary>
			public static void ZALNETORWideSetCodedString(ref ss aValue, [In] ss partStr, c delimiter, i index)
			{
				i ps = 0;
				i p = 0;
				i cnt = 0;
				i Len = 0;
				ps = 1;
				while ((cnt < index) && (ps <= (aValue == null ? 0 : aValue.Length)))
				{
					if (aValue[ps - 1] == delimiter)
						cnt += 1;
					ps += 1;
				}
				p = ps;
				while ((cnt < index + 1) && (p <= (aValue == null ? 0 : aValue.Length)))
				{
					if (aValue[p - 1] == delimiter)
						cnt += 1;
					p += 1;
				}
				if ((p != ps) && (aValue[p - 1 - 1] == delimiter))
					p = p - 1;
				if (index > cnt)
				{
					for (i i = cnt; i <= index - 1; i++)
					{
						aValue += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter);
					}
					ps += index - cnt;
					p += index - cnt;
				}
				Len = p - ps;
				Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref aValue, ps, Len);
				Borland.Delphi.System.Unit.__n82cadd7a30a501b551c24b94(partStr, ref aValue, ps);
				return;
			}
			
			/// <summary>
			/// An empty field gives -1, and non-numeric text makes StrToInt raise, as in the Ansi
			/// version.
			/// </summary>
			public static i ZALNETORWideGetCodedInt([In] ss aValue, c delimiter, i index)
			{
				ss t = Unit.ZALNETORWideGetCodedString(aValue, delimiter, index);
				i value = default(i);
				if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(t, "") == 0)
					value = -1;
				else
					value = Borland.Vcl.SysUtils.Unit.StrToInt(t);
				return value;
			}
			
			/// <summary>
			/// Same walk as ZALNETORAnsiGetCodedString: a 0-based index, with "" returned past the
			/// last field.
			/// </summary>
			public static ss ZALNETORWideGetCodedString([In] ss aValue, c delimiter, i index)
			{
				i posdelim1 = 0;
				i p = 0;
				i ps = 0;
				ss field = default(ss);
				field = "";
				posdelim1 = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				if (index == 0)
					if (posdelim1 == 0)
						field = aValue;
					else
						field = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, posdelim1 - 1);
				else if (posdelim1 != 0)
				{
					p = 0;
					ss s = aValue;
					while (true)
					{
						Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref s, posdelim1 - 1, '\x0');
						ps = posdelim1 + 1;
						posdelim1 = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), s);
						p += 1;
						if (p == index)
						{
							if (posdelim1 == 0)
								posdelim1 = (aValue == null ? 0 : aValue.Length) + 1;
							field = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, ps, posdelim1 - ps);
							break;
						}if (posdelim1 == 0)
							break;
					}
				}
				return field;
			}
			
			/// <summary>
			/// These Wide helpers forward directly to the Ansi versions, which already work on .NET
			/// char strings.
			/// </summary>
			public static i ZALNETORWideCount([In] ss aValue, [In] c search)
			{
				return Unit.ZALNETORAnsiCount(aValue, search);
			}
			
			public static i ZALNETORWideBackPos(c c, [In] ss s)
			{
				return Unit.ZALNETORAnsiBackPos(c, s);
			}
			
			public static b ZALNETORWideEmpty([In] ss aValue)
			{
				return Unit.ZALNETORAnsiEmpty(aValue);
			}
			
			public static ss ZALNETORWideFillString(i i, c w)
			{
				return Unit.ZALNETORAnsiFillString(i, w);
			}
			
			/// <summary>
			/// Same centering arithmetic as ZALNETORAnsiCenterString, using ZALNETORWideFillString.
			/// </summary>
			public static ss ZALNETORWideCenterString([In] ss S, i Len)
			{
				ss centered = default(ss);
				if ((S == null ? 0 : S.Length) < Len)
				{
					centered = (Unit.ZALNETORWideFillString(Len / 2 - (S == null ? 0 : S.Length) / 2, '\x20')) + S;
					centered += Unit.ZALNETORWideFillString(Len - (centered == null ? 0 : centered.Length), '\x20');
				}
				else
					centered = S;
				return centered;
			}
			
			public static ss ZALNETORWideMakeSpace(i i)
			{
				return Unit.ZALNETORWideFillString(i, '\x20');
			}
			
			public static ss ZALNETORWideSlashRemove([In] ss aValue)
			{
				ss s = default(ss);
				s = aValue;
				if (!(Unit.ZALNETORWideEmpty(aValue)))
					if (s[(s == null ? 0 : s.Length) - 1 + 1 - 1] == '\\')
						s = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(s, 1, (s == null ? 0 : s.Length) - 1);
				return s;
			}
			
			public static ss ZALNETORWideSlashAdd([In] ss aValue)
			{
				ss s;
				s = aValue;
				if ((Unit.ZALNETORWideEmpty(s)) || (s[(s == null ? 0 : s.Length) - 1 + 1 - 1] != '\\'))
					s = s + "\\";
				return s;
			}
			
			public static ss ZALNETORWideReplaceChar([In] ss aValue, c toReplace, c Replace)
			{
				i i = 0;
				ss s = default(ss);
				s = aValue;
				for (i = 1; i <= (s == null ? 0 : s.Length); i++)
				{
					if (s[i - 1] == toReplace)
						Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref s, i - 1, Replace);
				}
				return s;
			}
			
			/// <summary>
			/// Skips leading characters with codes up to 32, control characters included. An
			/// all-blank string ends with i past the end, which asks for a length of 0.
			/// </summary>
			public static ss ZALNETORWideTrimL([In] ss aValue)
			{
				i i = 0;
				i length = default(i);
				length = aValue == null ? 0 : aValue.Length;
				i = 1;
				while ((i <= length) && (aValue[i - 1] <= '\x20'))
				{
					i++;
				}
				return Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, i, length - i + 1);
			}
			
			/// <summary>
			/// Shortens length while the last character has a code up to 32, then keeps the first
			/// length characters.
			/// </summary>
			public static ss ZALNETORWideTrimR([In] ss aValue)
			{
				i length = default(i);
				length = aValue == null ? 0 : aValue.Length;
				while ((length > 0) && (aValue[length - 1] <= '\x20'))
				{
					length--;
				}
				return Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, length);
			}
			
			/// <summary>
			/// Trims both ends with the same rule as ZALNETORWideTrimL and ZALNETORWideTrimR.
			/// </summary>
			public static ss ZALNETORWideTrim([In] ss aValue)
			{
				i i = 0;
				i length = default(i);
				length = aValue == null ? 0 : aValue.Length;
				i = 1;
				while ((i <= length) && (aValue[i - 1] <= '\x20'))
				{
					i++;
				}
				// Returning early for all-blank input guarantees that a non-blank character
				// exists. That is what lets the right-hand loop run without its own length > 0
				// guard.
				if (i > length)
					return "";
				while (aValue[length - 1] <= '\x20')
				{
					length--;
				}
				return Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, i, length - i + 1);
			}
			
			public static ss ZALNETORWideGetFirstString([In] ss aValue, c delimiter)
			{
				i p = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				ss first = default(ss);
				if (p == 0)
					first = aValue;
				else
					first = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, p - 1);
				return first;
			}
			
			public static ss ZALNETORWideGetLastString([In] ss aValue, c delimiter)
			{
				// Uses ZALNETORWideBackPos in place of LastDelimiter. For a single-character
				// delimiter this finds the same last position.
				i p = Unit.ZALNETORWideBackPos(delimiter, aValue);
				ss last = default(ss);
				if (p == 0)
					last = aValue;
				else
					last = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, p + 1, (aValue == null ? 0 : aValue.Length));
				return last;
			}
			
			public static ss ZALNETORWideGetSecondString([In] ss aValue, c delimiter)
			{
				i fp = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter), aValue);
				ss rest = default(ss);
				if (fp == 0)
					rest = aValue;
				else
					rest = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, fp + 1, (aValue == null ? 0 : aValue.Length));
				return rest;
			}
			
			public static ss ZALNETORWideGetRightTrimmedString([In] ss aValue, c delimiter)
			{
				i p = Unit.ZALNETORWideBackPos(delimiter, aValue);
				ss trimmed = default(ss);
				if (p == 0)
					trimmed = aValue;
				else
					trimmed = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, p - 1);
				return trimmed;
			}
			
			public static ss ZALNETORWideAddDelimiter(ss s, c delimiter)
			{
				ss delimited = default(ss);
				if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(s, "") != 0)
					delimited = s + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(delimiter);
				else
					delimited = s;
				return delimited;
			}
			
			/// <summary>
			/// Same scan as ZALNETORAnsiScanToNumber: the 1-based position of the first ASCII
			/// digit, or 0.
			/// </summary>
			public static i ZALNETORWideScanToNumber([In] ss aValue)
			{
				i i = 0;
				i = 1;
				while ((i <= (aValue == null ? 0 : aValue.Length)) && !(((ui)aValue[i - 1] >= (ui)48) && ((ui)aValue[i - 1] < (ui)58)))
				{
					if ((((i)aValue[i - 1] <= 256) && (Borland.Delphi.System.Unit.__n46ad78fe9814556cf167f535(Borland.Vcl.SysUtils.Unit.LeadBytes, (i)(u)aValue[i - 1], 32))))
						i++;
					i++;
				}
				if (i > (aValue == null ? 0 : aValue.Length))
					i = 0;
				return i;
			}
			
			/// <summary>
			/// Same backward deletion as ZALNETORAnsiRemoveEmptyLines, but blankness is judged by
			/// ZALNETORWideTrim, which treats every code up to 32 as blank.
			/// </summary>
			public static b ZALNETORWideRemoveEmptyLines(TStrings list)
			{
				i i = 0;
				b done = default(b);
				done = false;
				if (list != null)
				{
					list.BeginUpdate();
					try
					{
						for (i = list.Count - 1; i >= 0; i--)
						{
							if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Unit.ZALNETORWideTrim(list.get_Strings(i)), "") == 0)
								list.Delete(i);
						}
					}finally
					{
						list.EndUpdate();
					}  done = true;
				}
				return done;
			}
			
			public static void ZALNETORWideParseToStrList([In] ss w, [In] c delimiter, TStrings list)
			{
				Unit.ZALNETORAnsiParseToStrList(w, delimiter, list);
				return;
			}
			
			/// <summary>
			/// Same divisor listing as ZALNETORAnsiGetDivider, using the Wide padding and trim
			/// helpers.
			/// </summary>
			public static void ZALNETORWideGetDivider(TStrings dest, [In] i aValue)
			{
				i i = 0;
				i Half = 0;
				i Cofactor = 0;
				TStringList temp = default(TStringList);
				ss tstr = default(ss);
				if (dest != null)
				{
					dest.Clear();
					temp = new Borland.Vcl.Classes.TStringList();
					try
					{
						temp.Sorted = true;
						temp.Duplicates = TDuplicates.dupIgnore;
						Half = aValue / 2;
						for (i = 1; i <= Half; i++)
						{
							if (aValue % i == 0)
							{
								Cofactor = aValue / i;
								tstr = Borland.Vcl.SysUtils.Unit.IntToStr(i);
								temp.Add(Unit.ZALNETORWideMakeSpace(6 - (tstr == null ? 0 : tstr.Length)) + tstr);
								tstr = Borland.Vcl.SysUtils.Unit.IntToStr(Cofactor);
								temp.Add(Unit.ZALNETORWideMakeSpace(6 - (tstr == null ? 0 : tstr.Length)) + tstr);
								if (i >= Cofactor)
								{
									break;
								}
							}
						}
						for (i = 0; i <= temp.Count - 1; i++)
						{
							dest.Add(Unit.ZALNETORWideTrimL(temp.get_Strings(i)));
						}
					}finally
					{
						temp.Free();
					}  }
			}
			
			/// <summary>
			/// Case-sensitive search from the 1-based Index. Index 1 uses Pos directly. Otherwise
			/// each start position up to Length - L + 1 is tried, and a match is declared once j
			/// has counted L matching characters. ("b", "abab", 3) gives 4, and an Index past that
			/// limit gives 0.
			/// </summary>
			public static i ZALNETORWidePosEx([In] ss substr, [In] ss s, i Index)
			{
				i i = 0;
				i j = 0;
				i L = default(i);
				i l1 = default(i);
				i pos = default(i);
				if (Index == 1)
					pos = Borland.Delphi.System.Unit.Pos(substr, s);
				else
				{
					i = Index;
					L = substr == null ? 0 : substr.Length;
					l1 = ((s == null ? 0 : s.Length) - L) + 1;
					pos = 0;
					while (i <= l1)
					{
						if (s[i - 1] == substr[1 - 1])
						{
							// After the first character matches, j counts how many of the
							// remaining characters also match. Only j == L means the whole
							// substring was found.
							for (j = 1; (j < L) && (s[i + j - 1] == substr[j + 1 - 1]); j++)
							{
							}
							if (j == L)
							{
								pos = i;
								break;
							}}
						i++;
					}}
				return pos;
			}
			
			/// <summary>
			/// Same case-insensitive replace-all as ZALNETORAnsiReplaceStr, but matches are found
			/// with ZALNETORWidePosEx on the uppercased text.
			/// </summary>
			public static ss ZALNETORWideReplaceStr([In] ss S, [In] ss Srch, [In] ss Replace)
			{
				i p = default(i);
				i f = default(i);
				i l = default(i);
				ss Result = default(ss);
				ss su = default(ss);
				Result = "";
				if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(S, "") != 0)
				{
					su = Unit.ZALNETORWideUpperCase(S);
					f = 1;
					l = Srch == null ? 0 : Srch.Length;
					do
					{
						p = Unit.ZALNETORWidePosEx(Unit.ZALNETORWideUpperCase(Srch), su, f);
						if (p > 0)
							Result += (Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(S, f, p - f) + Replace);
						else
							Result += Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(S, f, (S == null ? 0 : S.Length) - f + 1);
						f = p + l;
					}while (p > 0);
				}
				return Result;
			}
			
			/// <summary>
			/// Layout: a 4-byte count of UTF-16 characters (not bytes), then two bytes per
			/// character from Encoding.Unicode. Empty or null text writes only a count of 0. This
			/// differs from the Ansi byte-count format, so each writer needs its matching reader.
			/// </summary>
			public static b ZALNETORWideWriteStringToStream(TStream S, [In] ss Str)
			{
				i l = default(i);
				b written = default(b);
				try
				{
					if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Str, "") != 0)
					{
						l = Str == null ? 0 : Str.Length;
						byte[] flags = System.Text.Encoding.Unicode.GetBytes(Str);
						S.WriteBuffer(l, 4);
						S.WriteBuffer(flags, flags != null ? flags.Length : 0);
					}
					else
					{
						l = 0;
						S.WriteBuffer(l, 4);
					}
					written = true;
				}catch (System.Exception)
				{
					written = false;
				}  return written;
			}
			
			/// <summary>
			/// Reads the layout ZALNETORWideWriteStringToStream writes; any exception makes the
			/// result false.
			/// </summary>
			public static b ZALNETORWideReadStringFromStream(TStream S, ref ss Str)
			{
				i l = default(i);
				byte[] v;
				i LE = default(i);
				i G = default(i);
				b readOk = default(b);
				try
				{
					// Str is reset before reading, so a failed read leaves "" rather than the old
					// text. A count of zero or less also yields "" and true.
					Str = "";
					S.ReadBuffer(ref l, 4);
					if (l > 0)
					{
						// The character count is doubled to get bytes, and a doubled value that
						// turns negative gives an empty buffer.
						G = l << 1;
						if (G < 0)
							LE = 0;
						else
							LE = G;
						v = new byte[LE];
						S.ReadBuffer(v, l << 1);
						Str = System.Text.Encoding.Unicode.GetString((v));
					}
					readOk = true;
				}catch (System.Exception)
				{
					readOk = false;
				}  return readOk;
			}
			
			/// <summary>
			/// Delegates to ZALNETORAnsiH2D, so the same '$', sign and EConvertError rules apply.
			/// </summary>
			public static i ZALNETORWideH2D([In] ss S)
			{
				return Unit.ZALNETORAnsiH2D(S);
			}
			
			public static i ZALNETORWideH2DDef([In] ss S, i Def)
			{
				i value = default(i);
				try
				{
					value = Unit.ZALNETORWideH2D(S);
				}catch (System.Exception)
				{
					value = Def;
				}  return value;
			}
			
			/// <summary>
			/// Both methods forward to the Ansi versions unchanged, with the same 1-based index
			/// rules.
			/// </summary>
			public static b ZALNETORWideStrStartsWith([In] ss Source, [In] ss Seq, [DefaultParameterValue(1)] i SourceIndex)
			{
				return Unit.ZALNETORAnsiStrStartsWith(Source, Seq, SourceIndex);
			}
			
			public static b ZALNETORWideContainsAt([In] ss Source, i Index, [In] ss Seq)
			{
				return Unit.ZALNETORAnsiContainsAt(Source, Index, Seq);
			}
			
			public static i ZALNETORWideLastPos([In] ss SubStr, [In] ss Strn)
			{
				// Unlike ZALNETORAnsiLastPos, this delegates to StrUtils.SearchBuf with an empty
				// option set, starting from the end of Strn.
				return Borland.Vcl.StrUtils.Unit.SearchBuf(Strn, (Strn == null ? 0 : Strn.Length), Strn == null ? 0 : Strn.Length, SubStr, default(TStringSearchOptions));
			}
			
			public static ss ZALNETORWideExtractStr(ref ss S, i SPos, i SLen)
			{
				ss extracted = default(ss);
				extracted = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(S, SPos, SLen);
				Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref S, SPos, SLen);
				return extracted;
			}
			
			public static ss ZALNETORWideUpperCase([In] ss Str)
			{
				return Unit.ZALNETORAnsiUpperCase(Str);
			}
			
			public static ss ZALNETORWideLowerCase([In] ss Str)
			{
				return Unit.ZALNETORAnsiLowerCase(Str);
			}
			
			/// <summary>
			/// UTF-16 counterpart of ZALNETORAnsiStringToStream: no length prefix, and the bytes
			/// come from WideBytesOf.
			/// </summary>
			public static i ZALNETORWideStringToStream([In] ss Str, TStream Stream)
			{
				byte[] vf = Borland.Delphi.System.Unit.WideBytesOf(Str);
				return Stream.Write(vf, vf != null ? vf.Length : 0);
			}
			
			public static ss ZALNETORWideStreamToString(TStream Stream, i Size)
			{
				byte[] v;
				i LA = default(i);
				if (Size < 0)
					LA = 0;
				else
					LA = Size;
				v = new byte[LA];
				Stream.Read(ref v, Size);
				return Borland.Delphi.System.Unit.WideStringOf(v);
			}
			
			/// <summary>
			/// From here the unprefixed methods mostly forward to their Wide counterparts and add
			/// TLMDString attributes to string parameters and results.
			/// </summary>
			[return: TLMDString]
			public static ss ZALNETORAddCharL([In] [TLMDString] ss aValue, i i, c c)
			{
				return Unit.ZALNETORWideAddCharL(aValue, i, c);
			}
			
			[return: TLMDString]
			public static ss ZALNETORAddCharR([In] [TLMDString] ss aValue, i i, c c)
			{
				return Unit.ZALNETORWideAddCharR(aValue, i, c);
			}
			
			[return: TLMDString]
			public static ss ZALNETORAddSpaceL([In] [TLMDString] ss aValue, i i)
			{
				return Unit.ZALNETORWideAddSpaceL(aValue, i);
			}
			
			[return: TLMDString]
			public static ss ZALNETORAddSpaceR([In] [TLMDString] ss aValue, i i)
			{
				return Unit.ZALNETORWideAddSpaceR(aValue, i);
			}
			
			[return: TLMDString]
			public static ss ZALNETORAddZeroL([In] [TLMDString] ss aValue, i i)
			{
				return Unit.ZALNETORWideAddZeroL(aValue, i);
			}
			
			[return: TLMDString]
			public static ss ZALNETORAddZeroR([In] [TLMDString] ss aValue, i i)
			{
				return Unit.ZALNETORWideAddZeroR(aValue, i);
			}
			
			[return: TLMDString]
			public static ss ZALNETORCodeInt([In] i[] X, c delimiter)
			{
				return Unit.ZALNETORWideCodeInt(X, delimiter);
			}
			
			[return: TLMDString]
			public static ss ZALNETORCodeString([In] ss[] X, c delimiter)
			{
				// Copies X into a new array before joining. X still needs at least one element,
				// because ZALNETORWideCodeString reads element 0.
				i i = 0;
				ss[] Xw = default(ss[]);
				Xw = new ss[X == null ? 0 : X.Length];
				for (i = 0; i <= (X == null ? 0 : X.Length) - 1; i++)
				{
					Xw[i] = X[i];
				}
				return Unit.ZALNETORWideCodeString(Xw, delimiter);
			}
			
			public static i ZALNETORGetCodedCount([In] [TLMDString] ss aValue, c delimiter)
			{
				return Unit.ZALNETORWideGetCodedCount(aValue, delimiter);
			}
			
			public static void ZALNETORSetCodedString([TLMDString] ref ss aValue, [In] [TLMDString] ss partStr, c delimiter, i index)
			{
				// Works on a local copy and writes it back, so aValue changes only after
				// ZALNETORWideSetCodedString returns.
				ss s = aValue;
				Unit.ZALNETORWideSetCodedString(ref s, partStr, delimiter, index);
				aValue = s;
				return;
			}
			
			public static i ZALNETORGetCodedInt([In] [TLMDString] ss aValue, c delimiter, i index)
			{
				return Unit.ZALNETORWideGetCodedInt(aValue, delimiter, index);
			}
			
			[return: TLMDString]
			public static ss ZALNETORGetCodedString([In] [TLMDString] ss aValue, c delimiter, i index)
			{
				return Unit.ZALNETORWideGetCodedString(aValue, delimiter, index);
			}
			
			public static i ZALNETORCount([In] [TLMDString] ss aValue, [In] c search)
			{
				return Unit.ZALNETORWideCount(aValue, search);
			}
			
			public static i ZALNETORBackPos(c c, [In] [TLMDString] ss s)
			{
				return Unit.ZALNETORWideBackPos(c, s);
			}
			
			public static b ZALNETOREmpty([In] [TLMDString] ss aValue)
			{
				return Unit.ZALNETORWideEmpty(aValue);
			}
			
			[return: TLMDString]
			public static ss ZALNETORFillString(i i, c w)
			{
				return Unit.ZALNETORWideFillString(i, w);
			}
			
			[return: TLMDString]
			public static ss ZALNETORCenterString([In] [TLMDString] ss S, i Len)
			{
				return Unit.ZALNETORWideCenterString(S, Len);
			}
			
			[return: TLMDString]
			public static ss ZALNETORMakeSpace(i i)
			{
				return Unit.ZALNETORWideMakeSpace(i);
			}
			
			[return: TLMDString]
			public static ss ZALNETORSlashRemove([In] [TLMDString] ss aValue)
			{
				return Unit.ZALNETORWideSlashRemove(aValue);
			}
			
			[return: TLMDString]
			public static ss ZALNETORSlashAdd([In] [TLMDString] ss aValue)
			{
				return Unit.ZALNETORWideSlashAdd(aValue);
			}
			
			[return: TLMDString]
			public static ss ZALNETORReplaceChar([In] [TLMDString] ss aValue, c toReplace, c Replace)
			{
				return Unit.ZALNETORWideReplaceChar(aValue, toReplace, Replace);
			}
			
			[return: TLMDString]
			public static ss ZALNETORTrimL([In] [TLMDString] ss aValue)
			{
				return Unit.ZALNETORWideTrimL(aValue);
			}
			
			[return: TLMDString]
			public static ss ZALNETORTrimR([In] [TLMDString] ss aValue)
			{
				return Unit.ZALNETORWideTrimR(aValue);
			}
			
			[return: TLMDString]
			public static ss ZALNETORTrim([In] [TLMDString] ss aValue)
			{
				return Unit.ZALNETORWideTrim(aValue);
			}
			
			[return: TLMDString]
			public static ss ZALNETORGetFirstString([In] [TLMDString] ss aValue, c delimiter)
			{
				return Unit.ZALNETORWideGetFirstString(aValue, delimiter);
			}
			
			[return: TLMDString]
			public static ss ZALNETORGetLastString([In] [TLMDString] ss aValue, c delimiter)
			{
				return Unit.ZALNETORWideGetLastString(aValue, delimiter);
			}
			
			[return: TLMDString]
			public static ss ZALNETORGetSecondString([In] [TLMDString] ss aValue, c delimiter)
			{
				return Unit.ZALNETORWideGetSecondString(aValue, delimiter);
			}
			
			[return: TLMDString]
			public static ss ZALNETORGetRightTrimmedString([In] [TLMDString] ss aValue, c delimiter)
			{
				return Unit.ZALNETORWideGetRightTrimmedString(aValue, delimiter);
			}
			
			[return: TLMDString]
			public static ss ZALNETORAddDelimiter([TLMDString] ss s, c delimiter)
			{
				return Unit.ZALNETORWideAddDelimiter(s, delimiter);
			}
			
			public static i ZALNETORScanToNumber([In] [TLMDString] ss aValue)
			{
				return Unit.ZALNETORWideScanToNumber(aValue);
			}
			
			[return: TLMDString]
			public static ss ZALNETORCharArrayToString([In] c[] Arr, i AStart, i ACount)
			{
				ss text = default(ss);
				if (ACount != 0)
					text = new System.String(Arr, AStart, ACount);
				else
					text = "";
				return text;
			}
			
			public static b ZALNETORRemoveEmptyLines(TStrings list)
			{
				return Unit.ZALNETORWideRemoveEmptyLines(list);
			}
			
			public static void ZALNETORParseToStrList([In] [TLMDString] ss w, [In] c delimiter, TStrings list)
			{
				Unit.ZALNETORAnsiParseToStrList(w, delimiter, list);
				return;
			}
			
			public static void ZALNETORGetDivider(TStrings dest, [In] i aValue)
			{
				Unit.ZALNETORWideGetDivider(dest, aValue);
				return;
			}
			
			public static i ZALNETORPosEx([In] [TLMDString] ss substr, [In] [TLMDString] ss s, i Index)
			{
				return Unit.ZALNETORWidePosEx(substr, s, Index);
			}
			
			[return: TLMDString]
			public static ss ZALNETORReplaceStr([In] [TLMDString] ss S, [In] [TLMDString] ss Srch, [In] [TLMDString] ss Replace)
			{
				return Unit.ZALNETORWideReplaceStr(S, Srch, Replace);
			}
			
			public static b ZALNETORWriteStringToStream(TStream S, [In] [TLMDString] ss Str)
			{
				return Unit.ZALNETORWideWriteStringToStream(S, Str);
			}
			
			/// <summary>
			/// Str is overwritten even on failure. After a failed read it usually receives "",
			/// since the Wide reader resets its argument first.
			/// </summary>
			public static b ZALNETORReadStringFromStream(TStream S, [TLMDString] ref ss Str)
			{
				b readOk = default(b);
				ss ws = default(ss);
				readOk = Unit.ZALNETORWideReadStringFromStream(S, ref ws);
				Str = ws;
				return readOk;
			}
			
			public static i LMDH2D([In] [TLMDString] ss S)
			{
				return Unit.ZALNETORWideH2D(S);
			}
			
			public static i LMDH2DDef([In] [TLMDString] ss S, i Def)
			{
				return Unit.ZALNETORWideH2DDef(S, Def);
			}
			
			public static b ZALNETORStrStartsWith([In] [TLMDString] ss Source, [In] [TLMDString] ss Seq, [DefaultParameterValue(1)] i SourceIndex)
			{
				return Unit.ZALNETORWideStrStartsWith(Source, Seq, SourceIndex);
			}
			
			public static b ZALNETORContainsAt([In] [TLMDString] ss Source, i Index, [In] [TLMDString] ss Seq)
			{
				return Unit.ZALNETORWideContainsAt(Source, Index, Seq);
			}
			
			public static i ZALNETORLastPos([In] [TLMDString] ss SubStr, [In] [TLMDString] ss Strn)
			{
				return Unit.ZALNETORWideLastPos(SubStr, Strn);
			}
			
			[return: TLMDString]
			public static ss ZALNETORExtractStr([TLMDString] ref ss S, i SPos, i SLen)
			{
				ss extracted = default(ss);
				ss SWS = default(ss);
				SWS = S;
				extracted = Unit.ZALNETORWideExtractStr(ref SWS, SPos, SLen);
				S = (SWS);
				return extracted;
			}
			
			[return: TLMDString]
			public static ss ZALNETORUpperCase([In] [TLMDString] ss Str)
			{
				return Unit.ZALNETORWideUpperCase(Str);
			}
			
			[return: TLMDString]
			public static ss ZALNETORLowerCase([In] [TLMDString] ss Str)
			{
				return Unit.ZALNETORWideLowerCase(Str);
			}
			
			/// <summary>
			/// char.ToUpper uses the current culture and, unlike ZALNETORAnsiUpperChar, does not
			/// skip white space. The Wide and unprefixed char case methods below all forward to
			/// these two.
			/// </summary>
			public static c ZALNETORAnsiUpperCaseChar(c C)
			{
				return c.ToUpper(C);
			}
			
			public static c ZALNETORAnsiLowerCaseChar(c C)
			{
				return c.ToLower(C);
			}
			
			public static c ZALNETORWideUpperCaseChar(c C)
			{
				return Unit.ZALNETORAnsiUpperCaseChar(C);
			}
			
			public static c ZALNETORWideLowerCaseChar(c C)
			{
				return Unit.ZALNETORAnsiLowerCaseChar(C);
			}
			
			public static c ZALNETORUpperCaseChar(c C)
			{
				return Unit.ZALNETORWideUpperCaseChar(C);
			}
			
			public static c ZALNETORLowerCaseChar(c C)
			{
				return Unit.ZALNETORWideLowerCaseChar(C);
			}
			
			public static i ZALNETORStringToStream([In] [TLMDString] ss Str, TStream Stream)
			{
				return Unit.ZALNETORWideStringToStream(Str, Stream);
			}
			
			[return: TLMDString]
			public static ss ZALNETORStreamToString(TStream Stream, i Size)
			{
				return Unit.ZALNETORWideStreamToString(Stream, Size);
			}
			
			/// <summary>
			/// Case-insensitive equality: the unprefixed form defers to the ZALNETORUnicode unit,
			/// and the Ansi form to SysUtils.SameText.
			/// </summary>
			public static b ZALNETORSameText([In] [TLMDString] ss S1, [In] [TLMDString] ss S2)
			{
				return ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORWideSameText(S1, S2);
			}
			
			public static b ZALNETORAnsiSameText([In] ss Str1, [In] ss Str2)
			{
				return Borland.Vcl.SysUtils.Unit.SameText(Str1, Str2);
			}
			
			/// <summary>
			/// The unprefixed compare goes through ZALNETORWideCompareStr to the ZALNETORUnicode
			/// unit, while the Ansi one uses SysUtils.AnsiCompareStr.
			/// </summary>
			public static i ZALNETORCompareStr([In] [TLMDString] ss S1, [In] [TLMDString] ss S2)
			{
				return Unit.ZALNETORWideCompareStr(S1, S2);
			}
			
			public static i ZALNETORAnsiCompareStr([In] ss S1, [In] ss S2)
			{
				return Borland.Vcl.SysUtils.Unit.AnsiCompareStr(S1, S2);
			}
			
			public static i ZALNETORWideCompareStr([In] ss S1, [In] ss S2)
			{
				return ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORWideCompareStr(S1, S2);
			}
			
			/// <summary>
			/// Repeats Seq FLen times: FLen 3 with "ab" gives "ababab". A null or empty Seq gives
			/// "". FLen must not be negative on the StringBuilder path, because the Capacity
			/// assignment rejects negative values.
			/// </summary>
			public static ss ZALNETORAnsiMakeString(i FLen, ss Seq)
			{
				System.Text.StringBuilder sb = default(System.Text.StringBuilder);
				ss repeated = default(ss);
				// A one-character Seq goes straight to StringOfChar instead of the append loop.
				if ((Seq == null ? 0 : Seq.Length) == 1)
					repeated = Borland.Delphi.System.Unit.StringOfChar(Seq[0], FLen);
				else
				{
					sb = new System.Text.StringBuilder();
					// Presizing the builder to the final length lets the append loop run without
					// any further allocation.
					sb.Capacity = FLen * (Seq == null ? 0 : Seq.Length);
					for (FLen = FLen - 1; FLen >= 0; FLen--)
					{
						sb.Append(Seq);
					}
					repeated = sb.ToString();
				}
				return repeated;
			}
			
			/// <summary>
			/// Empty hook that the static constructor calls last.
			/// </summary>
			public static void os()
			{
			}
		}
	}
}
