/*
 * Turns numeric amounts into currency text with caller-chosen delimiters, grouping and number of
 * decimals. ZALNETORCurrToStr picks a format string by the sign of the amount and expands it,
 * calling ZALNETORGroupFloat for the amount. That helper reads the FloatToStr output using the
 * current VCL DecimalSeparator, so the two must agree.
 */
using System;
using System.Collections.Generic;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORObject;
using VclSysUtils = Borland.Vcl.SysUtils.Unit;

namespace ZALNETOR.Vcl.ZALNETORCurrencySettings
{
	public class Unit
	{
		// Formats a value with the given decimal delimiter, thousands grouping and
		// number of decimals (extra decimals are cut off, missing ones padded with 0).
		internal static string ZALNETORGroupFloat(double fValue, char FloatDelim, char GroupDelim, byte GroupSize, byte Decimals)
		{
			int position, delimPos;
			string text;
			bool negative = false;

			text = VclSysUtils.FloatToStr(fValue);
			delimPos = text.Length;

			// delimPos holds the 1-based position of the decimal separator, or the text length
			// when there is none. For example, with DecimalSeparator '.', FloatDelim ',',
			// GroupDelim '.', GroupSize 3 and Decimals 2, the value -1234.567 gives "-1234.567"
			// with delimPos 6. The loop trims it to "-1234.56" (truncating, not rounding) and the
			// swap gives "-1234,56". Stripping the sign leaves delimPos at 5, and one group mark
			// goes before "234", returning "-1.234,56".
			int separatorPos = text.IndexOf(VclSysUtils.DecimalSeparator) + 1;
			if (separatorPos != 0)
			{
				delimPos = separatorPos;
				while (text.Length - delimPos > Decimals)
					text = text.Remove(text.Length - 1, 1);
				if (Decimals > 0)
					text = text.Substring(0, delimPos - 1) + FloatDelim + text.Substring(delimPos);
				else
				{
					text = text.Substring(0, delimPos - 1);
					delimPos = text.Length;
				}
			}

			if (Decimals > text.Length - delimPos)
			{
				position = text.Length - delimPos;
				if (text.IndexOf(FloatDelim) < 0)
				{
					text += FloatDelim;
					delimPos++;
				}
				while (position < Decimals)
				{
					text += "0";
					position++;
				}
			}

			// When no delimiter was written (Decimals 0), this moves delimPos one past the last
			// digit, so the grouping step below counts the whole digits the same way.
			if (text.IndexOf(FloatDelim) < 0)
				delimPos++;

			if (text[0] == '-')
			{
				negative = true;
				text = text.Remove(0, 1);
				delimPos--;
			}

			position = delimPos - GroupSize;
			while (GroupSize > 0 && position > 1)
			{
				text = text.Insert(position - 1, GroupDelim.ToString());
				position -= GroupSize;
			}

			if (negative)
				text = "-" + text;
			return text;
		}

		public static string ZALNETORCurrToStr(Currency cur, string CurrencySymbol, string PosFormatStr, string NegFormatStr, char CurrencyDelim, char GroupDelim, byte Decimals, byte GroupSize)
		{
			return ZALNETORCurrToStr(cur, CurrencySymbol, PosFormatStr, NegFormatStr, CurrencyDelim, GroupDelim, Decimals, GroupSize, false);
		}

		// The format string is read char by char: "1" followed by two more chars
		// stands for the grouped amount, the currency sign (U+00A4) for CurrencySymbol,
		// every other char is copied as it is.
		public static string ZALNETORCurrToStr(Currency cur, string CurrencySymbol, string PosFormatStr, string NegFormatStr, char CurrencyDelim, char GroupDelim, byte Decimals, byte GroupSize, bool Minus)
		{
			string format;
			string result = "";

			if (cur == (Currency)0)
				format = Minus ? NegFormatStr : PosFormatStr;
			else if (cur > (Currency)0)
				format = PosFormatStr;
			else
				format = NegFormatStr;

			while (!string.IsNullOrEmpty(format))
			{
				char ch = format[0];
				if (ch == '1')
				{
					string amount = ZALNETORGroupFloat((double)cur, CurrencyDelim, GroupDelim, GroupSize, Decimals);
					// The minus sign is taken out of the amount, so any sign in the output must
					// come from the literal characters of the negative format string.
					int minusPos = amount.IndexOf('-');
					if (minusPos >= 0)
						amount = amount.Remove(minusPos, 1);
					result += amount;
					// This skips the two chars after '1', and the shared step below drops the '1'
					// itself, so three chars are consumed in all.
					format = format.Substring(Math.Min(2, format.Length));
				}
				else if (ch == '\u00A4')
				{
					result += CurrencySymbol;
				}
				else
				{
					result += ch;
				}
				format = format.Substring(Math.Min(1, format.Length));
			}
			return result;
		}
	}
}
