/*
 * Supports drawing a small HTML-like markup onto a VCL canvas through one shared TLMDHTMLRender,
 * with lookup tables for tag names and named character entities. The static constructor first
 * forces the class constructors of the units it depends on. It then hooks Finalization to process
 * exit and calls Initialization, which records the screen's pixel density and fills LMDHTMLTags
 * with each supported tag name and its numeric code. LMDHTMLDrawText creates the renderer on first
 * use, stores the line gap, lays the text out to the rectangle's width, and then draws it unless
 * only a calculation is asked for. SpecialCharsFunc maps an entity name to its character, and
 * AdjustColor and ZALNETORColorToRGB are colour helpers.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Math;
using Borland.Vcl.Forms;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORList;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORUnicode;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORHashTable;
using ZALNETOR.Vcl.ZALNETORBuffer;
using ZALNETOR.Vcl.ZALNETORStack;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORObject;

namespace ZALNETOR.Vcl.LMDHTMLUnit {
/// <summary>
/// font style used for links
/// </summary>
public enum TLMDLinkStyle {
    fsBold,
    fsItalic,
    fsUnderline,
    fsStrikeOut
}
/// <summary>
/// special char name and its replacement char
/// </summary>
internal struct TLMDSpecialChar {
    /// <summary>
    /// Names are stored bare, with no leading ampersand or trailing semicolon. SpecialCharsFunc
    /// matches them ordinally, so case matters: "Auml" yields Ä and "auml" yields ä.
    /// </summary>
    public string spChar;
    public char spRepl;
    public TLMDSpecialChar(string aChar, char aRepl) {
            spChar = aChar;
            spRepl = aRepl;
    }
}
public class Unit {
    /// <summary>
    /// The nonzero flags are distinct powers of two (1, 2, 4, 8), so they can be combined with
    /// bitwise OR and tested with AND. flIsParE is zero, so OR-ing it into a set changes nothing
    /// and testing it with AND always gives zero.
    /// </summary>
    public const byte flIsParE = 0;
    public const byte flIsLink = 1;
    public const byte flSub = 2;
    public const byte flSuper = 4;
    public const byte flAbsInd = 8;
    /// <summary>
    /// default link style
    /// </summary>
    public const TLMDLinkStyle def_ZALNETORLinkStyle = TLMDLinkStyle.fsUnderline;
    /// <summary>
    /// default link color
    /// </summary>
    public const Borland.Vcl.Graphics.TColor def_ZALNETORLinkColor = (Borland.Vcl.Graphics.TColor)16711680;
    /// <summary>
    /// for getting unit pixel width on a current monitor
    /// </summary>
    internal static int ScreenPixelsPerInch;
    /// <summary>
    /// Single renderer shared by every LMDHTMLDrawText call. It is created by InitHTMLRender or
    /// lazily on the first draw, and Finalization frees it and sets it to null. Because it is
    /// shared, layout state such as Data.LineGap carries from one call to the next.
    /// </summary>
    internal static TLMDHTMLRender HTMLRender;
    /// <summary>
    /// global object containing all HTML tags supported /CR
    /// </summary>
    internal static TLMDStringHashTable LMDHTMLTags;
    /// <summary>
    /// global array containing all special chars supported /CR
    /// </summary>
    internal static TLMDSpecialChar[] SpecialChars = new TLMDSpecialChar[] {
        new TLMDSpecialChar("nbsp", ' '),
        new TLMDSpecialChar("quot", '"'),
        new TLMDSpecialChar("amp", '&'),
        new TLMDSpecialChar("lt", '<'),
        new TLMDSpecialChar("gt", '>'),
        new TLMDSpecialChar("iexcl", '¡'),
        new TLMDSpecialChar("cent", '¢'),
        new TLMDSpecialChar("pound", '£'),
        new TLMDSpecialChar("curren", '¤'),
        new TLMDSpecialChar("yen", '¥'),
        new TLMDSpecialChar("brvbar", '¦'),
        new TLMDSpecialChar("sect", '§'),
        new TLMDSpecialChar("uml", '¨'),
        new TLMDSpecialChar("copy", '©'),
        new TLMDSpecialChar("ordf", 'ª'),
        new TLMDSpecialChar("laquo", '«'),
        new TLMDSpecialChar("not", '¬'),
        new TLMDSpecialChar("shy", '\u00AD'),
        new TLMDSpecialChar("reg", '®'),
        new TLMDSpecialChar("macr", '¯'),
        new TLMDSpecialChar("deg", '°'),
        new TLMDSpecialChar("plusmn", '±'),
        new TLMDSpecialChar("sup2", '²'),
        new TLMDSpecialChar("sup3", '³'),
        new TLMDSpecialChar("acute", '´'),
        new TLMDSpecialChar("micro", 'µ'),
        new TLMDSpecialChar("para", '¶'),
        new TLMDSpecialChar("middot", '·'),
        new TLMDSpecialChar("cedil", '¸'),
        new TLMDSpecialChar("sup1", '¹'),
        new TLMDSpecialChar("ordm", 'º'),
        new TLMDSpecialChar("raquo", '»'),
        new TLMDSpecialChar("frac14", '¼'),
        new TLMDSpecialChar("frac12", '½'),
        new TLMDSpecialChar("frac34", '¾'),
        new TLMDSpecialChar("iquest", '¿'),
        new TLMDSpecialChar("Agrave", 'À'),
        new TLMDSpecialChar("Aacute", 'Á'),
        new TLMDSpecialChar("Acirc", 'Â'),
        new TLMDSpecialChar("Atilde", 'Ã'),
        new TLMDSpecialChar("Auml", 'Ä'),
        new TLMDSpecialChar("Aring", 'Å'),
        new TLMDSpecialChar("AElig", 'Æ'),
        new TLMDSpecialChar("Ccedil", 'Ç'),
        new TLMDSpecialChar("Egrave", 'È'),
        new TLMDSpecialChar("Eacute", 'É'),
        new TLMDSpecialChar("Ecirc", 'Ê'),
        new TLMDSpecialChar("Euml", 'Ë'),
        new TLMDSpecialChar("Igrave", 'Ì'),
        new TLMDSpecialChar("Iacute", 'Í'),
        new TLMDSpecialChar("Icirc", 'Î'),
        new TLMDSpecialChar("Iuml", 'Ï'),
        new TLMDSpecialChar("ETH", 'Ð'),
        new TLMDSpecialChar("Ntilde", 'Ñ'),
        new TLMDSpecialChar("Ograve", 'Ò'),
        new TLMDSpecialChar("Oacute", 'Ó'),
        new TLMDSpecialChar("Ocirc", 'Ô'),
        new TLMDSpecialChar("Otilde", 'Õ'),
        new TLMDSpecialChar("Ouml", 'Ö'),
        new TLMDSpecialChar("times", '×'),
        new TLMDSpecialChar("Oslash", 'Ø'),
        new TLMDSpecialChar("Ugrave", 'Ù'),
        new TLMDSpecialChar("Uacute", 'Ú'),
        new TLMDSpecialChar("Ucirc", 'Û'),
        new TLMDSpecialChar("Uuml", 'Ü'),
        new TLMDSpecialChar("Yacute", 'Ý'),
        new TLMDSpecialChar("THORN", 'Þ'),
        new TLMDSpecialChar("szlig", 'ß'),
        new TLMDSpecialChar("agrave", 'à'),
        new TLMDSpecialChar("aacute", 'á'),
        new TLMDSpecialChar("acirc", 'â'),
        new TLMDSpecialChar("atilde", 'ã'),
        new TLMDSpecialChar("auml", 'ä'),
        new TLMDSpecialChar("aring", 'å'),
        new TLMDSpecialChar("aelig", 'æ'),
        new TLMDSpecialChar("ccedil", 'ç'),
        new TLMDSpecialChar("egrave", 'è'),
        new TLMDSpecialChar("eacute", 'é'),
        new TLMDSpecialChar("ecirc", 'ê'),
        new TLMDSpecialChar("euml", 'ë'),
        new TLMDSpecialChar("igrave", 'ì'),
        new TLMDSpecialChar("iacute", 'í'),
        new TLMDSpecialChar("icirc", 'î'),
        new TLMDSpecialChar("iuml", 'ï'),
        new TLMDSpecialChar("eth", 'ð'),
        new TLMDSpecialChar("ntilde", 'ñ'),
        new TLMDSpecialChar("ograve", 'ò'),
        new TLMDSpecialChar("oacute", 'ó'),
        new TLMDSpecialChar("ocirc", 'ô'),
        new TLMDSpecialChar("otilde", 'õ'),
        new TLMDSpecialChar("ouml", 'ö'),
        new TLMDSpecialChar("divide", '÷'),
        new TLMDSpecialChar("oslash", 'ø'),
        new TLMDSpecialChar("ugrave", 'ù'),
        new TLMDSpecialChar("uacute", 'ú'),
        new TLMDSpecialChar("ucirc", 'û'),
        new TLMDSpecialChar("trade", '\u2122'),
        new TLMDSpecialChar("euro", '\u20AC')
    };
    /// <summary>
    /// Runs the class constructors of the units used here before anything else, so their static
    /// state exists when Initialization calls into the Windows and hash-table units.
    /// RunClassConstructor does nothing for a type whose constructor has already run. Finalization
    /// is hooked to process exit before Initialization builds the objects it frees.
    /// </summary>
    static Unit() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORList.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStack.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicode.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORHashTable.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBuffer.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
        AppDomain.CurrentDomain.ProcessExit += delegate { Finalization(); };
        Initialization();
    }
    /// <summary>
    /// function adjusts color versus a background, RGB to HLS.
    /// If the backround is light, decreases color&apos;s luminance, else,
    /// increases the color&apos;s luminance. let HTML render its colors well in 
    /// all cases, like yellow text on white bckgr, blue text on dark blue
    /// bckgr, etc.
    /// </summary>
    internal static Borland.Vcl.Graphics.TColor AdjustColor(Borland.Vcl.Graphics.TColor Color, Borland.Vcl.Graphics.TColor BkColor) {
            int hls;
            // ColorToRGB resolves system colour constants to a concrete RGB value first, so a
            // background given as a system colour still yields a real luminance.
            hls = (int)ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.LMDRGBtoHLS(Borland.Vcl.Graphics.Unit.ColorToRGB(BkColor));
            // Bits 8 to 15 of the packed HLS result are read as the background's luminance. Above
            // 160 the text colour is darkened by 50; otherwise it is lightened by 50. For example,
            // a luminance byte of 200 darkens the colour, while exactly 160 or 100 lightens it.
            if (((hls & 0xFF00) >> 8) > 160)
                return ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORColorDarker(Color, 50);
            else
                return ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORColorLighter(Color, 50);
    }
    /// <summary>
    /// Assigns a new renderer unconditionally, replacing whatever instance HTMLRender held.
    /// LMDHTMLDrawText does not need this called first, since it creates a renderer when the field
    /// is null.
    /// </summary>
    public static void InitHTMLRender() {
            HTMLRender = new TLMDHTMLRender();
    }
    /// <summary>
    /// Lays szStr out to the width of ARect, for example 200 when Left is 10 and Right is 210, then
    /// draws it into ARect with a fixed colour value passed to DrawText. With bCalcOnly true only
    /// the layout step runs, and its result stays in the shared renderer. The return value is 0 in
    /// every case.
    /// </summary>
    public static int LMDHTMLDrawText(Borland.Vcl.Graphics.TCanvas Canvas, string szStr, Borland.Vcl.Types.TRect ARect, Borland.Vcl.Windows.TOwnerDrawState uFlags, int LineGap, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bCalcOnly) {
            // Lazy creation lets callers draw without calling InitHTMLRender first.
            if (HTMLRender == null) 
                HTMLRender = new TLMDHTMLRender();
            // Both overloads reach this line, the shorter one with 0, so a gap from an earlier
            // call never carries into the next one.
            HTMLRender.Data.LineGap = LineGap;
            HTMLRender.PrepareText(szStr, ARect.Right - ARect.Left, false);
            if (!bCalcOnly) 
                HTMLRender.DrawText(Canvas, Borland.Vcl.Types.Unit.Point(0, 0), ARect, ((Borland.Vcl.Graphics.TColor)536870911));
            return 0;
    }
    /// <summary>
    /// Same as the longer overload with a line gap of 0.
    /// </summary>
    public static int LMDHTMLDrawText(Borland.Vcl.Graphics.TCanvas Canvas, string szStr, Borland.Vcl.Types.TRect ARect, Borland.Vcl.Windows.TOwnerDrawState uFlags, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bCalcOnly) {
            return LMDHTMLDrawText(Canvas, szStr, ARect, uFlags, 0, bCalcOnly);
    }
    /// <summary>
    /// Resolves the colour to RGB and writes each channel as two hex digits in red, green, blue
    /// order, as HTML colours are written. For example, red 255, green 128, blue 0 gives "FF8000",
    /// and a channel of 10 is padded to "0A".
    /// </summary>
    public static string ZALNETORColorToRGB(Borland.Vcl.Graphics.TColor aValue) {
            int res;
            res = Borland.Vcl.Graphics.Unit.ColorToRGB(aValue);
            return Borland.Vcl.SysUtils.Unit.IntToHex(Borland.Vcl.Windows.Unit.GetRValue((uint)res), 2) + Borland.Vcl.SysUtils.Unit.IntToHex(Borland.Vcl.Windows.Unit.GetGValue((uint)res), 2) + Borland.Vcl.SysUtils.Unit.IntToHex(Borland.Vcl.Windows.Unit.GetBValue((uint)res), 2);
    }
    /// <summary>
    /// Returns the replacement character for an entity name, or char.MinValue ('\0') when nothing
    /// matches. An empty or differently cased name also returns '\0': "amp" gives '&amp;' but "AMP"
    /// gives '\0'.
    /// </summary>
    public static char SpecialCharsFunc(string aText) {
            char result;
            int i;
            result = char.MinValue;
            i = 0;
            // The scan stops at the first match.
            do {
                if (string.CompareOrdinal(aText, SpecialChars[i].spChar) == 0) {
                    result = SpecialChars[i].spRepl;
                    break;
                }
                i++;
            } while (i != 98);
            return result;
    }
    /// <summary>
    /// Releases the shared renderer and tag table at process exit. Each is checked for null first,
    /// so a renderer that was never created is simply skipped.
    /// </summary>
    public static void Finalization() {
            try {
                if (HTMLRender != null) {
                    System.Object o;
                    // FreeAndNil takes its argument by reference as an object, so the renderer
                    // goes through a local of that type. The nulled value is then written back,
                    // leaving HTMLRender null afterwards.
                    o = HTMLRender;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref o);
                    HTMLRender = (TLMDHTMLRender)o;
                }
                if (LMDHTMLTags != null) 
                    LMDHTMLTags.Free();
            } finally {
            }
    }
    /// <summary>
    /// Reads the screen's pixel density and builds the tag table. It runs once, from the static
    /// constructor.
    /// </summary>
    public static void Initialization() {
            uint dc;
            dc = Borland.Vcl.Windows.Unit.GetDC(0);
            // GetDC(0) returns the screen's device context, or 0 on failure. On success, index 90
            // (LOGPIXELSY in the Windows API) gives the logical pixels per inch and the context is
            // released. On failure the value falls back to 100 and there is nothing to release.
            if (dc != 0) {
                ScreenPixelsPerInch = Borland.Vcl.Windows.Unit.GetDeviceCaps(dc, 90);
                Borland.Vcl.Windows.Unit.ReleaseDC(0, dc);
            } else
                ScreenPixelsPerInch = 100;
            LMDHTMLTags = new TLMDStringHashTable(false);
            // Each tag name maps to a byte code. For the inline styles and p, the opening and
            // closing forms share one code (b and /b are both 2). Aliases share codes as well:
            // strong with b, em with i, cite with var, and s with strikeout.
            LMDHTMLTags.Add("sub", "", (byte)0);
            LMDHTMLTags.Add("/sub", "", (byte)0);
            LMDHTMLTags.Add("sup", "", (byte)1);
            LMDHTMLTags.Add("/sup", "", (byte)1);
            LMDHTMLTags.Add("b", "", (byte)2);
            LMDHTMLTags.Add("/b", "", (byte)2);
            LMDHTMLTags.Add("strong", "", (byte)2);
            LMDHTMLTags.Add("/strong", "", (byte)2);
            LMDHTMLTags.Add("i", "", (byte)3);
            LMDHTMLTags.Add("/i", "", (byte)3);
            LMDHTMLTags.Add("em", "", (byte)3);
            LMDHTMLTags.Add("/em", "", (byte)3);
            LMDHTMLTags.Add("var", "", (byte)4);
            LMDHTMLTags.Add("/var", "", (byte)4);
            LMDHTMLTags.Add("cite", "", (byte)4);
            LMDHTMLTags.Add("/cite", "", (byte)4);
            LMDHTMLTags.Add("strikeout", "", (byte)5);
            LMDHTMLTags.Add("/strikeout", "", (byte)5);
            LMDHTMLTags.Add("s", "", (byte)5);
            LMDHTMLTags.Add("/s", "", (byte)5);
            LMDHTMLTags.Add("u", "", (byte)6);
            LMDHTMLTags.Add("/u", "", (byte)6);
            // List and link tags instead give the closing form its own code: ul 7 and /ul 8, ol 9
            // and /ol 10, a 16 and /a 17. For font, the closing tag is registered first with 20
            // and the opening tag gets 21.
            LMDHTMLTags.Add("ul", "", (byte)7);
            LMDHTMLTags.Add("/ul", "", (byte)8);
            LMDHTMLTags.Add("ol", "", (byte)9);
            LMDHTMLTags.Add("/ol", "", (byte)10);
            // li, br, ind, img, html and hr are registered only in their opening form.
            LMDHTMLTags.Add("li", "", (byte)11);
            LMDHTMLTags.Add("p", "", (byte)12);
            LMDHTMLTags.Add("/p", "", (byte)12);
            LMDHTMLTags.Add("br", "", (byte)13);
            LMDHTMLTags.Add("ind", "", (byte)14);
            LMDHTMLTags.Add("img", "", (byte)15);
            LMDHTMLTags.Add("a", "", (byte)16);
            LMDHTMLTags.Add("/a", "", (byte)17);
            LMDHTMLTags.Add("html", "", (byte)18);
            LMDHTMLTags.Add("hr", "", (byte)19);
            LMDHTMLTags.Add("/font", "", (byte)20);
            LMDHTMLTags.Add("font", "", (byte)21);
    }
}
}
