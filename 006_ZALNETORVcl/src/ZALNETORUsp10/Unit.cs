/*
 * Binds Uniscribe (usp10.dll) for complex-script text, through masks for its packed flag fields
 * and static P/Invoke imports. The low-level path splits a string into runs, shapes each run into
 * glyphs, then places and draws them, passing one per-font cache through every call until
 * ScriptFreeCache releases it. The string path analyses a whole string into a handle that the
 * ScriptString functions read until ScriptStringFree releases it. Each import returns an HRESULT
 * as an int, which is negative on failure.
 */
using System;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Usp10;

namespace ZALNETOR.Vcl.ZALNETORUsp10
{
  public class Unit
  {
    /// <summary>
    /// Library name for every import below; the DLL is loaded at the first call, and a missing file
    /// raises DllNotFoundException there.
    /// </summary>
    public const string usp10 = "usp10.dll";
    public const ushort USPBUILD = 400;
    /// <summary>
    /// Script number zero; an analysis set to it is shaped without script-specific rules, the usual
    /// retry after USP_E_SCRIPT_NOT_IN_FONT.
    /// </summary>
    public const byte SCRIPT_UNDEFINED = 0;
    /// <summary>
    /// Its high bit is set, so it is negative as an int and fails a 'result &lt; 0' test;
    /// ScriptShape returns it when the font lacks the run's script.
    /// </summary>
    public const int USP_E_SCRIPT_NOT_IN_FONT = -2147220992;
    /// <summary>
    /// Script-control masks on bits 16 to 23 (65536 is bit 16, 8388608 is bit 23), leaving bits 0
    /// to 15 free; combine them with bitwise or.
    /// </summary>
    public const uint scContextDigits = 65536u;
    public const uint scInvertPreBoundDir = 131072u;
    public const uint scInvertPostBoundDir = 262144u;
    public const uint scLinkStringBefore = 524288u;
    public const uint scLinkStringAfter = 1048576u;
    public const uint scNeutralOverride = 2097152u;
    public const uint scNumericOverride = 4194304u;
    public const uint scLegacyBidiClass = 8388608u;
    /// <summary>
    /// Masks for the 16-bit state passed as ref ushort; ssBidiLevel spans bits 0 to 4, so a state
    /// of 37 gives level 37 &amp; 31 = 5, with ssOverrideDirection (32) also set.
    /// </summary>
    public const byte ssBidiLevel = 31;
    public const byte ssOverrideDirection = 32;
    public const byte ssInhibitSymSwap = 64;
    public const byte ssCharShape = 128;
    public const ushort ssDigitSubstitute = 256;
    public const ushort ssInhibitLigate = 512;
    public const ushort ssDisplayZWG = 1024;
    public const ushort ssArabicNumContext = 2048;
    public const ushort ssGcpClusters = 4096;
    public const ushort ssReserved = 8192;
    public const ushort ssEngineReserved = 49152;
    /// <summary>
    /// saScript spans bits 0 to 9, giving a script number from 0 to 1023 that indexes the table
    /// ScriptGetProperties returns; bits 10 to 15 are single flags.
    /// </summary>
    public const ushort saScript = 1023;
    public const ushort saRTL = 1024;
    public const ushort saLayoutRTL = 2048;
    public const ushort saLinkBefore = 4096;
    public const ushort saLinkAfter = 8192;
    public const ushort saLogicalOrder = 16384;
    public const ushort saNoGlyphIndex = 32768;
    /// <summary>
    /// Visual-attribute masks within one byte: svJustification spans bits 0 to 3 (values 0 to 15),
    /// and the rest are single flags on bits 4 to 7.
    /// </summary>
    public const byte svJustification = 15;
    public const byte svClusterStart = 16;
    public const byte svDiacritic = 32;
    public const byte svZeroWidth = 64;
    public const byte svReserved = 128;
    public const byte SGCM_RTL = 1;
    /// <summary>
    /// Script-property flags on bits 16 to 19, leaving bits 0 to 15 free.
    /// </summary>
    public const uint sp1Numeric = 65536u;
    public const uint sp1Complex = 131072u;
    public const uint sp1NeedsWordBreaking = 262144u;
    public const uint sp1NeedsCaretInfo = 524288u;
    /// <summary>
    /// Bits 20 to 27 (0x0FF00000) hold a character set, so (value &amp; sp1CharSet) &gt;&gt; 20
    /// turns 0x00B00000 into 11.
    /// </summary>
    public const uint sp1CharSet = 267386880u;
    public const uint sp1Control = 268435456u;
    public const uint sp1PrivateUseArea = 536870912u;
    public const uint sp1NeedsCharacterJustify = 1073741824u;
    /// <summary>
    /// Bit 31, so it is a uint like the other high masks.
    /// </summary>
    public const uint sp1InvalidGlyph = 2147483648u;
    public const byte sp2InvalidLogAttr = 1;
    public const byte sp2CDM = 2;
    public const byte sp2AmbiguousCharSet = 4;
    public const byte sp2ClusterSizeVaries = 8;
    public const byte sp2RejectInvalid = 16;
    /// <summary>
    /// Apart from SSA_HOTKEYONLY, each SSA_ flag up to SSA_HIDEHOTKEY is a single bit from 0 to 13,
    /// and they combine with bitwise or.
    /// </summary>
    public const byte SSA_PASSWORD = 1;
    public const byte SSA_TAB = 2;
    public const byte SSA_CLIP = 4;
    public const byte SSA_FIT = 8;
    public const byte SSA_DZWG = 16;
    public const byte SSA_FALLBACK = 32;
    public const byte SSA_BREAK = 64;
    public const byte SSA_GLYPHS = 128;
    public const ushort SSA_RTL = 256;
    public const ushort SSA_GCP = 512;
    public const ushort SSA_HOTKEY = 1024;
    public const ushort SSA_METAFILE = 2048;
    public const ushort SSA_LINK = 4096;
    public const ushort SSA_HIDEHOTKEY = 8192;
    /// <summary>
    /// 9216 = 8192 + 1024, that is SSA_HIDEHOTKEY together with SSA_HOTKEY, so test it as (flags
    /// &amp; SSA_HOTKEYONLY) == SSA_HOTKEYONLY.
    /// </summary>
    public const ushort SSA_HOTKEYONLY = 9216;
    /// <summary>
    /// The flags resume at bit 26 (67108864); no SSA_ constant here uses bits 14 to 25.
    /// </summary>
    public const uint SSA_FULLMEASURE = 67108864u;
    public const uint SSA_LPKANSIFALLBACK = 134217728u;
    public const uint SSA_PIDX = 268435456u;
    public const uint SSA_LAYOUTRTL = 536870912u;
    public const uint SSA_DONTGLYPH = 1073741824u;
    /// <summary>
    /// Bit 31 (0x80000000), the highest of the SSA flags.
    /// </summary>
    public const uint SSA_NOKASHIDA = 2147483648u;
    public const byte SIC_COMPLEX = 1;
    public const byte SIC_ASCIIDIGIT = 2;
    public const byte SIC_NEUTRAL = 4;
    /// <summary>
    /// Low 16 bits (0xFFFF), the counterpart of the high-half mask sdTraditionalDigitLanguage;
    /// sdDigitSubstitute below is the low byte (0xFF).
    /// </summary>
    public const ushort sdNationalDigitLanguage = 65535;
    /// <summary>
    /// Mask for the high 16 bits (0xFFFF0000); shift right by 16 after masking to read it.
    /// </summary>
    public const uint sdTraditionalDigitLanguage = 4294901760u;
    public const byte sdDigitSubstitute = 255;
    /// <summary>
    /// These are values 0 to 3 of one setting, not bit flags: 3 equals 1 | 2, so compare them with
    /// == and never test them with &amp;.
    /// </summary>
    public const byte SCRIPT_DIGITSUBSTITUTE_CONTEXT = 0;
    public const byte SCRIPT_DIGITSUBSTITUTE_NONE = 1;
    public const byte SCRIPT_DIGITSUBSTITUTE_NATIONAL = 2;
    public const byte SCRIPT_DIGITSUBSTITUTE_TRADITIONAL = 3;

    /// <summary>
    /// The cache is passed by ref, as in the ScriptPlace, ScriptGetCMap and ScriptGetGlyphABCWidth
    /// imports, so callers pass the same cache variable to each.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptFreeCache(ref IntPtr psc);

    /// <summary>
    /// Splits pwcInChars into runs of one script and direction; cMaxItems is the capacity of
    /// pItems, and pcItems receives the run count. A terminal item follows the last run, so run i
    /// spans pItems[i+1].iCharPos - pItems[i].iCharPos characters and pItems needs one slot more
    /// than the count. Too small an array makes the call fail, and a caller can retry with a larger
    /// one.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptItemize
    (
      [MarshalAs(UnmanagedType.LPWStr)] string pwcInChars,
      int cInChars,
      int cMaxItems,
      ref SCRIPT_CONTROL psControl,
      [SCRIPT_STATE] ref ushort psState,
      [Out] SCRIPT_ITEM[] pItems,
      out int pcItems
    );

    /// <summary>
    /// Orders cRuns runs for display from their embedding levels, and every array needs cRuns
    /// entries; odd levels read right to left, so levels {0,1,1} give visual-to-logical {0,2,1}.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptLayout
    (
      int cRuns,
      [In] byte[] pbLevel,
      [Out] int[] piVisualToLogical,
      [Out]int[] piLogicalToVisual
    );

    /// <summary>
    /// Turns one run's characters into glyphs: pwOutGlyphs and psva get up to cMaxGlyphs entries,
    /// pwLogClust gets one cluster index per character, and pcGlyphs gets the glyph count. A glyph
    /// buffer that is too short makes the call fail, and so does a font without the script
    /// (USP_E_SCRIPT_NOT_IN_FONT).
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptShape
    (
      [Borland.Vcl.Windows.HDC]uint hdc,
      ref IntPtr psc,
      [In][MarshalAs(UnmanagedType.LPTStr)]string pwcChars,
      int cChars,
      int cMaxGlyphs,
      ref SCRIPT_ANALYSIS psa,
      [Out] ushort[] pwOutGlyphs,
      [Out] ushort[] pwLogClust,
      [Out] SCRIPT_VISATTR[] psva,
      ref int pcGlyphs
    );

    /// <summary>
    /// Takes ScriptShape's glyphs and attributes with the same analysis and cache, and fills
    /// cGlyphs advances and offsets plus the run's totals in pABC, which ScriptTextOut then draws.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptPlace
    (
      [Borland.Vcl.Windows.HDC]uint hdc,
      ref IntPtr psc,
      [In] ushort[] pwGlyphs,
      int cGlyphs,
      [In] SCRIPT_VISATTR[] psva,
      ref SCRIPT_ANALYSIS psa,
      [Out] int[] piAdvance,
      [Out] GOFFSET[] pGoffset,
      ref Borland.Vcl.Windows._ABC pABC
    );

    /// <summary>
    /// Draws a placed run at (x, y) with ExtTextOut-style options and rectangle; the reserved
    /// string and count are passed as null and 0, and a null piJustify draws with piAdvance.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptTextOut
    (
      [In][Borland.Vcl.Windows.HDC]uint hdc,
      ref IntPtr psc,
      int x,
      int y,
      uint fuOptions,
      ref Borland.Vcl.Types.TRect lprc,
      [In] ref SCRIPT_ANALYSIS psa,
      [MarshalAs(UnmanagedType.LPWStr)] string pwcReserved,
      int iReserved,
      [In] ushort[] pwGlyphs,
      int cGlyphs,
      [In] int[] piAdvance,
      [In] int[] piJustify,
      [In] GOFFSET[] pGoffset
    );

    /// <summary>
    /// Applies justification to glyphs prepared by ScriptShape and ScriptPlace
    /// </summary>
    /// <param name="psva">
    ///  Visual attributes
    /// </param>
    /// <param name="piAdvance">
    ///  Advance widths
    /// </param>
    /// <param name="cGlyphs">
    ///  Count glyphs
    /// </param>
    /// <param name="iDx">
    ///  Width to justify to
    /// </param>
    /// <param name="iMinKashida">
    ///  Minimal extension to justify to
    /// </param>
    /// <param name="piJustify">
    ///  Buffer of widths to justify at glyphs level
    /// </param>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptJustify
    (
      [In] SCRIPT_VISATTR[] psva,
      [In] int[] piAdvance,
      int cGlyphs,
      int iDx,
      int iMinKashida,
      [Out] int[] piJustify
    );

    /// <summary>
    /// psla is an array of cChars SCRIPT_LOGATTR entries, one for each character.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptBreak
    (
      [MarshalAs(UnmanagedType.LPWStr)] string pwcChars,
      int cChars,
      ref SCRIPT_ANALYSIS psa,
      [Out] SCRIPT_LOGATTR[] psla
    );

    /// <summary>
    /// pwLogClust is passed as an array of cluster indices, cChars entries long.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptCPtoX
    (
      int iCP,
      Borland.Delphi.System.LongBool fTrailing,
      int cChars,
      int cGlyphs,
      [In] ushort[] pwLogClust,
      [In] SCRIPT_VISATTR[] psva,
      [In] int[] piAdvance,
      ref SCRIPT_ANALYSIS psa,
      ref int piX
    );

    /// <summary>
    /// Inverse of ScriptCPtoX over the same run: gives the character under iX, with piTrailing 0 on
    /// its leading half or the number of characters to add on its trailing half.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptXtoCP
    (
      int iX,
      int cChars,
      int cGlyphs,
      [In] ushort[] pwLogClust,
      [In] SCRIPT_VISATTR[] psva,
      [In] int[] piAdvance,
      ref SCRIPT_ANALYSIS psa,
      ref int piCP,
      ref int piTrailing
    );

    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptGetLogicalWidths
    (
      ref SCRIPT_ANALYSIS psa,
      int cChars,
      int cGlyphs,
      [In] int[] piGlyphWidth,
      [In] ushort[] pwLogClust,
      [In] SCRIPT_VISATTR[] psva,
      [Out] int[] piDx
    );

    /// <summary>
    /// Reverse of ScriptGetLogicalWidths: the desired per-character widths in piDx become per-glyph
    /// piJustify values for ScriptTextOut, and pABC is updated.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptApplyLogicalWidth
    (
      [In] int[] piDx,
      int cChars,
      int cGlyphs,
      [In] ushort[] pwLogClust,
      [In] SCRIPT_VISATTR[] psva,
      [In] int[] piAdvance,
      [In] ref SCRIPT_ANALYSIS psa,
      ref Borland.Vcl.Windows._ABC pABC,
      [Out] int[] piJustify
    );

    /// <summary>
    /// Maps characters to glyphs through the font alone, one glyph per character and with no
    /// shaping; dwFlags takes SGCM_RTL. A result of 1 (S_FALSE) means some glyphs are missing, yet
    /// it still passes a 'result &lt; 0' test.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptGetCMap
    (
      [Borland.Vcl.Windows.HDC]uint hdc,
      ref IntPtr psc,
      [MarshalAs(UnmanagedType.LPWStr)] string pwcInChars,
      int cChars,
      ushort dwFlags,
      [Out] ushort[] pwOutGlyphs
    );

    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptGetGlyphABCWidth
    (
      [Borland.Vcl.Windows.HDC]uint hdc,
      ref IntPtr psc,
      ushort wGlyph,
      ref Borland.Vcl.Windows._ABC pABC
    );

    /// <summary>
    /// ppSp receives Uniscribe's own table of SCRIPT_PROPERTIES pointers, which the caller does not
    /// free; entry n, where n is an analysis's saScript value, is Marshal.ReadIntPtr(ppSp, n *
    /// IntPtr.Size).
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptGetProperties
    (
      out IntPtr ppSp,
      ref int piNumScripts
    );

    /// <summary>
    /// sfp must hold its own size in its first field before the call.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptGetFontProperties
    (
      [Borland.Vcl.Windows.HDC]uint hdc,
      ref IntPtr psc,
      ref SCRIPT_FONTPROPERTIES sfp
    );

    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptCacheGetHeight
    (
      [Borland.Vcl.Windows.HDC]uint hdc,
      ref IntPtr psc,
      ref int tmHeight
    );

    /// <summary>
    /// Analyses a whole string at once; every ScriptString function below reads the handle written
    /// to pssa until ScriptStringFree releases it. dwFlags takes the SSA_ flags.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptStringAnalyse
    (
      [Borland.Vcl.Windows.HDC]uint hdc,
      [MarshalAs(UnmanagedType.LPWStr)] string pString,
      int cString,
      int cGlyphs,
      int iCharset,
      uint dwFlags,
      int iReqWidth,
      [In] ref SCRIPT_CONTROL psControl,
      [In][SCRIPT_STATE] ref ushort psState,
      [In] int[] piDx,
      [In] ref SCRIPT_TABDEF pTabdef,
      [In] byte[] pbInClass,
      ref IntPtr pssa
    );

    /// <summary>
    /// Release each handle from ScriptStringAnalyse once; after that, no ScriptString function may
    /// receive it.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptStringFree(IntPtr pssa);

    /// <summary>
    /// Returns a pointer into the analysis, which is read with Marshal.PtrToStructure and stays
    /// valid only until ScriptStringFree.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    public static extern IntPtr ScriptString_pSize(IntPtr ssa);

    /// <summary>
    /// The return is a pointer to the output character count; read the count through it.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    public static extern IntPtr ScriptString_pcOutChars(IntPtr ssa);

    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    public static extern IntPtr ScriptString_pLogAttr(IntPtr ssa);

    /// <summary>
    /// puOrder receives each output character's visual position, so it needs as many entries as
    /// ScriptString_pcOutChars reports.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptStringGetOrder
    (
      IntPtr ssa,
      [Out] uint[] puOrder
    );

    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptStringCPtoX
    (
      IntPtr ssa,
      int icp,
      Borland.Delphi.System.LongBool fTrailing,
      ref int pX
    );

    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptStringXtoCP
    (
      IntPtr ssa,
      int iX,
      ref int piCh,
      ref int piTrailing
    );

    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptStringGetLogicalWidths(IntPtr ssa, [Out] int[] piDx);

    /// <summary>
    /// A result of 1 (S_FALSE) reports invalid character sequences, which a 'result &lt; 0' test
    /// does not catch.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptStringValidate(IntPtr ssa);

    /// <summary>
    /// Draws the analysed string at (iX, iY), showing the characters from iMinSel to iMaxSel as
    /// selected; prc is ref, so a rectangle is always passed.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptStringOut
    (
      IntPtr ssa,
      int iX,
      int iY,
      uint uOptions,
      ref Borland.Vcl.Types.TRect prc,
      int iMinSel,
      int iMaxSel,
      Borland.Delphi.System.LongBool fDisabled
    );

    /// <summary>
    /// Returns 0 (S_OK) when the text needs complex processing and 1 (S_FALSE) when it does not;
    /// both count as success, so compare the result with 0.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptIsComplex
    ([MarshalAs(UnmanagedType.LPWStr)] string pwcInChars, int cInChars, ushort dwFlags);

    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptRecordDigitSubstitution
    (
      uint Locale,
      ref SCRIPT_DIGITSUBSTITUTE psds
    );

    /// <summary>
    /// Fills the script control and state from a recorded digit substitution; call it after
    /// ScriptRecordDigitSubstitution and before ScriptItemize, which takes both.
    /// </summary>
    [DllImport(usp10, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [return: Borland.Vcl.Windows.HRESULT]
    public static extern int ScriptApplyDigitSubstitution
    (
      [In] ref SCRIPT_DIGITSUBSTITUTE psds,
      ref SCRIPT_CONTROL psc,
      [SCRIPT_STATE] ref ushort pss
    );
  }
}
