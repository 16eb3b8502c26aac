/*
 * Static helpers for HTML text rendering: a table mapping entity names to characters with a lookup
 * over it, two colour helpers, and drawing through one shared TLMDHTMLRender. The static
 * constructor fills the table and registers Finalization, which frees that renderer. Drawing goes
 * through the static HTMLRender, so it must be non-null before any call, and every caller shares
 * its state.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{
	public sealed partial class LMDHTMLUnit
	{
		/// <summary>
		/// Pairs a bare entity name, with no &amp; or ;, with the character SpecialCharsFunc
		/// returns for it.
		/// </summary>
		internal struct SpecialCharEntry
		{
			public string spChar;
			public char spRepl;

			public SpecialCharEntry(string aChar, char aRepl)
			{
				spChar = aChar;
				spRepl = aRepl;
			}
		}

		/// <summary>
		/// Each flag is a single bit, so flags can be OR-ed into one mask; flIsParE takes the top
		/// bit of 32 and so is uint.
		/// </summary>
		public const byte flIsLink = 0x1;
		public const byte flSub = 0x2;
		public const byte flSuper = 0x4;
		public const byte flAbsInd = 0x8;
		public const uint flIsParE = 0x80000000;
		public const TLMDLinkStyle def_ZALNETORLinkStyle = TLMDLinkStyle.fsUnderline;
		public const TColor def_ZALNETORLinkColor = (TColor)16711680;
		internal static int ScreenPixelsPerInch;
		internal static TLMDHTMLRender HTMLRender;
		internal static SpecialCharEntry[] SpecialChars;

		static LMDHTMLUnit()
		{
			// The order here is the search order of SpecialCharsFunc, and the entry count, 98, is
			// that loop's hard-coded bound. Names match case-sensitively, so Agrave and agrave are
			// separate entries.
			SpecialChars = new SpecialCharEntry[]
			{
				new SpecialCharEntry("nbsp", ' '),
				new SpecialCharEntry("quot", '"'),
				new SpecialCharEntry("amp", '&'),
				new SpecialCharEntry("lt", '<'),
				new SpecialCharEntry("gt", '>'),
				new SpecialCharEntry("iexcl", '¡'),
				new SpecialCharEntry("cent", '¢'),
				new SpecialCharEntry("pound", '£'),
				new SpecialCharEntry("curren", '¤'),
				new SpecialCharEntry("yen", '¥'),
				new SpecialCharEntry("brvbar", '¦'),
				new SpecialCharEntry("sect", '§'),
				new SpecialCharEntry("uml", '¨'),
				new SpecialCharEntry("copy", '©'),
				new SpecialCharEntry("ordf", 'ª'),
				new SpecialCharEntry("laquo", '«'),
				new SpecialCharEntry("not", '¬'),
				new SpecialCharEntry("shy", '\u00AD'),
				new SpecialCharEntry("reg", '®'),
				new SpecialCharEntry("macr", '¯'),
				new SpecialCharEntry("deg", '°'),
				new SpecialCharEntry("plusmn", '±'),
				new SpecialCharEntry("sup2", '²'),
				new SpecialCharEntry("sup3", '³'),
				new SpecialCharEntry("acute", '´'),
				new SpecialCharEntry("micro", 'µ'),
				new SpecialCharEntry("para", '¶'),
				new SpecialCharEntry("middot", '·'),
				new SpecialCharEntry("cedil", '¸'),
				new SpecialCharEntry("sup1", '¹'),
				new SpecialCharEntry("ordm", 'º'),
				new SpecialCharEntry("raquo", '»'),
				new SpecialCharEntry("frac14", '¼'),
				new SpecialCharEntry("frac12", '½'),
				new SpecialCharEntry("frac34", '¾'),
				new SpecialCharEntry("iquest", '¿'),
				new SpecialCharEntry("Agrave", 'À'),
				new SpecialCharEntry("Aacute", 'Á'),
				new SpecialCharEntry("Acirc", 'Â'),
				new SpecialCharEntry("Atilde", 'Ã'),
				new SpecialCharEntry("Auml", 'Ä'),
				new SpecialCharEntry("Aring", 'Å'),
				new SpecialCharEntry("AElig", 'Æ'),
				new SpecialCharEntry("Ccedil", 'Ç'),
				new SpecialCharEntry("Egrave", 'È'),
				new SpecialCharEntry("Eacute", 'É'),
				new SpecialCharEntry("Ecirc", 'Ê'),
				new SpecialCharEntry("Euml", 'Ë'),
				new SpecialCharEntry("Igrave", 'Ì'),
				new SpecialCharEntry("Iacute", 'Í'),
				new SpecialCharEntry("Icirc", 'Î'),
				new SpecialCharEntry("Iuml", 'Ï'),
				new SpecialCharEntry("ETH", 'Ð'),
				new SpecialCharEntry("Ntilde", 'Ñ'),
				new SpecialCharEntry("Ograve", 'Ò'),
				new SpecialCharEntry("Oacute", 'Ó'),
				new SpecialCharEntry("Ocirc", 'Ô'),
				new SpecialCharEntry("Otilde", 'Õ'),
				new SpecialCharEntry("Ouml", 'Ö'),
				new SpecialCharEntry("times", '×'),
				new SpecialCharEntry("Oslash", 'Ø'),
				new SpecialCharEntry("Ugrave", 'Ù'),
				new SpecialCharEntry("Uacute", 'Ú'),
				new SpecialCharEntry("Ucirc", 'Û'),
				new SpecialCharEntry("Uuml", 'Ü'),
				new SpecialCharEntry("Yacute", 'Ý'),
				new SpecialCharEntry("THORN", 'Þ'),
				new SpecialCharEntry("szlig", 'ß'),
				new SpecialCharEntry("agrave", 'à'),
				new SpecialCharEntry("aacute", 'á'),
				new SpecialCharEntry("acirc", 'â'),
				new SpecialCharEntry("atilde", 'ã'),
				new SpecialCharEntry("auml", 'ä'),
				new SpecialCharEntry("aring", 'å'),
				new SpecialCharEntry("aelig", 'æ'),
				new SpecialCharEntry("ccedil", 'ç'),
				new SpecialCharEntry("egrave", 'è'),
				new SpecialCharEntry("eacute", 'é'),
				new SpecialCharEntry("ecirc", 'ê'),
				new SpecialCharEntry("euml", 'ë'),
				new SpecialCharEntry("igrave", 'ì'),
				new SpecialCharEntry("iacute", 'í'),
				new SpecialCharEntry("icirc", 'î'),
				new SpecialCharEntry("iuml", 'ï'),
				new SpecialCharEntry("eth", 'ð'),
				new SpecialCharEntry("ntilde", 'ñ'),
				new SpecialCharEntry("ograve", 'ò'),
				new SpecialCharEntry("oacute", 'ó'),
				new SpecialCharEntry("ocirc", 'ô'),
				new SpecialCharEntry("otilde", 'õ'),
				new SpecialCharEntry("ouml", 'ö'),
				new SpecialCharEntry("divide", '÷'),
				new SpecialCharEntry("oslash", 'ø'),
				new SpecialCharEntry("ugrave", 'ù'),
				new SpecialCharEntry("uacute", 'ú'),
				new SpecialCharEntry("ucirc", 'û'),
				new SpecialCharEntry("trade", '\u2122'),
				new SpecialCharEntry("euro", '\u20AC')
			};
			Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
			vb();
		}

		/// <summary>
		/// BkColor is resolved to RGB and converted by LMDRGBtoHLS, and bits 8–15 of the result are
		/// compared with 160. A result of 0x00B400 gives 180, so Color is darkened by 50; exactly
		/// 160 takes the lighten-by-50 branch.
		/// </summary>
		internal static TColor AdjustColor(TColor Color, TColor BkColor)
		{
			TColor adjustColor = (TColor)ZALNETORGraphUtils.LMDRGBtoHLS(Borland.Vcl.Graphics.Unit.ColorToRGB(BkColor));
			TColor zalneTorColorDarker;
			if ((((int)adjustColor & 65280) >> 8) > 160)
			{
				zalneTorColorDarker = ZALNETORGraphUtils.ZALNETORColorDarker(Color, 50);
			}
			else
			{
				zalneTorColorDarker = ZALNETORGraphUtils.ZALNETORColorLighter(Color, 50);
			}
			return zalneTorColorDarker;
		}

		/// <summary>
		/// Wraps szStr to ARect's width (Right − Left) with PrepareText, then, unless bCalcOnly,
		/// draws it into ARect from point (0,0). LineGap is stored on the shared renderer and stays
		/// there for later calls. The result is always 0.
		/// </summary>
		public static int LMDHTMLDrawText(TCanvas Canvas, string szStr, TRect ARect, TOwnerDrawState uFlags, int LineGap, bool bCalcOnly = false)
		{
			HTMLRender.Data.LineGap = LineGap;
			HTMLRender.PrepareText(szStr, ARect.Right - ARect.Left, false);
			if (!bCalcOnly)
			{
				HTMLRender.DrawText(Canvas, Borland.Vcl.Types.Unit.Point(0, 0), ARect, (TColor)536870911);
			}
			return 0;
		}

		/// <summary>
		/// Passing 0 also clears any gap an earlier call left on the shared renderer.
		/// </summary>
		public static int LMDHTMLDrawText(TCanvas Canvas, string szStr, TRect ARect, TOwnerDrawState uFlags, bool bCalcOnly = false)
		{
			int lMDHTMLDrawText = LMDHTMLUnit.LMDHTMLDrawText(Canvas, szStr, ARect, uFlags, 0, bCalcOnly);
			return lMDHTMLDrawText;
		}

		/// <summary>
		/// ColorToRGB first resolves system colours to plain RGB; red 255, green 128, blue 0 then
		/// gives FF8000.
		/// </summary>
		public static string ZALNETORColorToRGB(TColor aValue)
		{
			int num = Borland.Vcl.Graphics.Unit.ColorToRGB(aValue);
			return Borland.Vcl.SysUtils.Unit.IntToHex((int)Borland.Vcl.Units.Windows.GetRValue((uint)num), 2) + Borland.Vcl.SysUtils.Unit.IntToHex((int)Borland.Vcl.Units.Windows.GetGValue((uint)num), 2) + Borland.Vcl.SysUtils.Unit.IntToHex((int)Borland.Vcl.Units.Windows.GetBValue((uint)num), 2);
		}

		/// <summary>
		/// Linear, case-sensitive search; amp is found at index 2 and yields &amp;.
		/// </summary>
		public static char SpecialCharsFunc(string aText)
		{
			char spRepl = '\0';
			int num = 0;
			while (aText != SpecialChars[num].spChar)
			{
				num++;
				// 98 is the table length, so the loop stops after the last entry instead of
				// indexing past it.
				if (num == 98)
				{
					break;
				}
			}
			// num is 98 only when nothing matched, as for null, empty or AMP, and those return
			// '\0'.
			if (num < 98)
			{
				spRepl = SpecialChars[num].spRepl;
			}
			return spRepl;
		}

		/// <summary>
		/// FreeAndNil needs a ref object, so the renderer goes through a local, and the nulled
		/// local is cast back. This leaves HTMLRender null, so a second call does nothing.
		/// </summary>
		public static void Finalization()
		{
			if (HTMLRender != null)
			{
				object o = HTMLRender;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref o);
				HTMLRender = (o as TLMDHTMLRender);
			}
		}
	}
}
