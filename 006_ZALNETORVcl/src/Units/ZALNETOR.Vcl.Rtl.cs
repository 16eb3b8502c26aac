/*
 * Declares the Uniscribe (usp10.dll) entry points and the bit masks used to pack and read their
 * flag words. A second namespace adds delegate signatures for theme-drawing calls and two
 * byte-sized enums for text conversion. The low-level path runs ScriptItemize to split text into
 * runs, then ScriptLayout to order runs by bidi level, then ScriptShape to turn each run into
 * glyphs, then ScriptPlace to measure them, then ScriptTextOut to draw. One cache handle is passed
 * by ref through shaping, placing and drawing, and ScriptFreeCache releases it. The ScriptString
 * calls wrap that pipeline behind one analysis handle. All imports except the three ScriptString_p
 * accessors return an int HRESULT, where a negative value means failure, and each import records
 * the Win32 last error.
 */
using Borland.Vcl.Types;
using Borland.Vcl.Usp10;
using Borland.Vcl.Windows;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.Units {
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Types;
    using Borland.Vcl.Usp10;
    using Borland.Vcl.Windows;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Holds only constants, P/Invoke declarations and a static constructor, so callers use it
    /// through static members.
    /// </summary>
    public sealed class ZALNETORUsp10 {
        
        /// <summary>
        /// Library name for the imports; each DllImport attribute below spells out the same string.
        /// </summary>
        public const string usp10 = "usp10.dll";
        
        public const ushort USPBUILD = 400;
        
        /// <summary>
        /// Script id 0 read from the saScript bits of an analysis word: (word &amp; saScript) ==
        /// SCRIPT_UNDEFINED marks a run with no specific script.
        /// </summary>
        public const byte SCRIPT_UNDEFINED = 0;
        
        /// <summary>
        /// An HRESULT with the failure bit set, so as a signed int it is negative (hex 80040200);
        /// compare a shaping call's return against it to tell "font lacks this script" from other
        /// failures.
        /// </summary>
        public const int USP_E_SCRIPT_NOT_IN_FONT = -2147220992;
        
        /// <summary>
        /// SCRIPT_CONTROL flags occupy single bits 16 through 23 (65536 up to 8388608); the low 16
        /// bits of that word are not covered by these masks.
        /// </summary>
        public const uint scContextDigits = 65536;
        
        public const uint scInvertPreBoundDir = 131072;
        
        public const uint scInvertPostBoundDir = 262144;
        
        public const uint scLinkStringBefore = 524288;
        
        public const uint scLinkStringAfter = 1048576;
        
        public const uint scNeutralOverride = 2097152;
        
        public const uint scNumericOverride = 4194304;
        
        public const uint scLegacyBidiClass = 8388608;
        
        /// <summary>
        /// SCRIPT_STATE is packed into the 16-bit word passed as psState: ssBidiLevel masks bits
        /// 0-4 (levels 0-31), bits 5 to 13 are single flags, and ssEngineReserved (49152) covers
        /// bits 14-15. Example: state &amp; ssBidiLevel for a word of 33 gives level 1 with
        /// ssOverrideDirection set.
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
        /// The analysis word keeps the script id in bits 0-9 (saScript = 1023, so up to 1024 ids),
        /// and bits 10 to 15 are single flags. A right-to-left run is tested with (word &amp;
        /// saRTL) != 0.
        /// </summary>
        public const ushort saScript = 1023;
        
        public const ushort saRTL = 1024;
        
        public const ushort saLayoutRTL = 2048;
        
        public const ushort saLinkBefore = 4096;
        
        public const ushort saLinkAfter = 8192;
        
        public const ushort saLogicalOrder = 16384;
        
        public const ushort saNoGlyphIndex = 32768;
        
        /// <summary>
        /// Per-glyph visual attributes fit in one byte: svJustification masks bits 0-3 as a 0-15
        /// class, and bits 4-7 are single flags.
        /// </summary>
        public const byte svJustification = 15;
        
        public const byte svClusterStart = 16;
        
        public const byte svDiacritic = 32;
        
        public const byte svZeroWidth = 64;
        
        public const byte svReserved = 128;
        
        /// <summary>
        /// Flag for the ushort dwFlags of ScriptGetCMap.
        /// </summary>
        public const byte SGCM_RTL = 1;
        
        /// <summary>
        /// First flag word of script properties: bits 16-19 and 28-31 are single flags, and
        /// sp1CharSet (hex 0FF00000) masks bits 20-27. The charset is read as (word &amp;
        /// sp1CharSet) &gt;&gt; 20, giving 0-255.
        /// </summary>
        public const uint sp1Numeric = 65536;
        
        public const uint sp1Complex = 131072;
        
        public const uint sp1NeedsWordBreaking = 262144;
        
        public const uint sp1NeedsCaretInfo = 524288;
        
        public const uint sp1CharSet = 267386880;
        
        public const uint sp1Control = 268435456;
        
        public const uint sp1PrivateUseArea = 536870912;
        
        public const uint sp1NeedsCharacterJustify = 1073741824;
        
        public const uint sp1InvalidGlyph = 2147483648;
        
        /// <summary>
        /// Second properties field uses bits 0-4 as single flags.
        /// </summary>
        public const byte sp2InvalidLogAttr = 1;
        
        public const byte sp2CDM = 2;
        
        public const byte sp2AmbiguousCharSet = 4;
        
        public const byte sp2ClusterSizeVaries = 8;
        
        public const byte sp2RejectInvalid = 16;
        
        /// <summary>
        /// Flags for the uint dwFlags of ScriptStringAnalyse, combined with |. Bits 0 to 13 are
        /// single flags, and a few later constants combine them.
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
        /// Composite of SSA_HOTKEY (1024) and SSA_HIDEHOTKEY (8192): 1024 + 8192 = 9216, so testing
        /// for it needs (flags &amp; SSA_HOTKEYONLY) == SSA_HOTKEYONLY rather than a nonzero check.
        /// </summary>
        public const ushort SSA_HOTKEYONLY = 9216;
        
        /// <summary>
        /// Upper SSA flags use bits 26 to 31, which need uint; SSA_NOKASHIDA is bit 31 and would
        /// not fit a signed int constant.
        /// </summary>
        public const uint SSA_FULLMEASURE = 67108864;
        
        public const uint SSA_LPKANSIFALLBACK = 134217728;
        
        public const uint SSA_PIDX = 268435456;
        
        public const uint SSA_LAYOUTRTL = 536870912;
        
        public const uint SSA_DONTGLYPH = 1073741824;
        
        public const uint SSA_NOKASHIDA = 2147483648;
        
        /// <summary>
        /// Flags for the ushort dwFlags of ScriptIsComplex, one bit each.
        /// </summary>
        public const byte SIC_COMPLEX = 1;
        
        public const byte SIC_ASCIIDIGIT = 2;
        
        public const byte SIC_NEUTRAL = 4;
        
        /// <summary>
        /// The digit-substitution word splits into 16-bit halves: national language is word &amp;
        /// 65535, and traditional language is (word &amp; sdTraditionalDigitLanguage) &gt;&gt; 16.
        /// The substitute kind is a separate value masked by sdDigitSubstitute.
        /// </summary>
        public const ushort sdNationalDigitLanguage = 65535;
        
        public const uint sdTraditionalDigitLanguage = 4294901760;
        
        public const byte sdDigitSubstitute = 255;
        
        /// <summary>
        /// Substitute kinds 0 to 3; each fits inside the 255 mask of sdDigitSubstitute.
        /// </summary>
        public const byte SCRIPT_DIGITSUBSTITUTE_CONTEXT = 0;
        
        public const byte SCRIPT_DIGITSUBSTITUTE_NONE = 1;
        
        public const byte SCRIPT_DIGITSUBSTITUTE_NATIONAL = 2;
        
        public const byte SCRIPT_DIGITSUBSTITUTE_TRADITIONAL = 3;
        
        /// <summary>
        /// Takes the cache by ref so the library can release it and reset the caller's handle; the
        /// same IntPtr variable must be the one used in the shaping and placing calls.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptFreeCache", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptFreeCache(ref IntPtr psc);

        /// <summary>
        /// First pipeline step: splits the string into runs, each carrying a SCRIPT_ANALYSIS for
        /// later calls. The ushort is the packed state word read with the ss masks. pItems is
        /// filled on return, and pcItems says how many runs were produced.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptItemize", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptItemize([MarshalAs(UnmanagedType.LPWStr)]
        string pwcInChars, int cInChars, int cMaxItems, ref SCRIPT_CONTROL psControl, [SCRIPT_STATE()] ref ushort psState, [Out()] SCRIPT_ITEM[] pItems, out int pcItems);

        /// <summary>
        /// Orders cRuns runs from one bidi level per run; both output arrays need cRuns entries.
        /// Example: levels {0,1,1} give visual-to-logical {0,2,1}, since the two level-1 runs are
        /// reversed.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptLayout", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptLayout(int cRuns, [In()] byte[] pbLevel, [Out()] int[] piVisualToLogical, [Out()]
        int[] piLogicalToVisual);

        /// <summary>
        /// Turns one run into glyphs. pwLogClust gets one entry per character (cChars), while
        /// pwOutGlyphs and psva need room for cMaxGlyphs. The cache handle is filled on first use
        /// and reused by later calls for the same font.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptShape", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptShape([THandle()]
        IntPtr hdc, ref IntPtr psc, [MarshalAs(UnmanagedType.LPTStr)] [In()]
        string pwcChars, int cChars, int cMaxGlyphs, ref SCRIPT_ANALYSIS psa, [Out()] ushort[] pwOutGlyphs, [Out()] ushort[] pwLogClust, [Out()] SCRIPT_VISATTR[] psva, ref int pcGlyphs);

        /// <summary>
        /// Feeds the glyphs, visual attributes and count from ScriptShape back in. It fills one
        /// advance and one offset per glyph, plus the total ABC width of the run in pABC.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptPlace", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptPlace([THandle()]
        IntPtr hdc, ref IntPtr psc, [In()] ushort[] pwGlyphs, int cGlyphs, [In()] SCRIPT_VISATTR[] psva, ref SCRIPT_ANALYSIS psa, [Out()] int[] piAdvance, [Out()] GOFFSET[] pGoffset, ref _ABC pABC);

        /// <summary>
        /// Draws glyphs from ScriptShape with the advances and offsets from ScriptPlace at (x, y).
        /// lprc is passed by ref, and fuOptions are drawing flags.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptTextOut", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptTextOut([THandle()]
        [In()]
        IntPtr hdc, ref IntPtr psc, int x, int y, uint fuOptions, ref TRect lprc, [In()]
        ref SCRIPT_ANALYSIS psa, [MarshalAs(UnmanagedType.LPWStr)]
        string pwcReserved, int iReserved, [In()]
        ushort[] pwGlyphs, int cGlyphs, [In()]
        int[] piAdvance, [In()]
        int[] piJustify, [In()] GOFFSET[] pGoffset);

        /// <summary>
        /// Spreads a width change iDx over cGlyphs using each glyph's justification class;
        /// piJustify needs cGlyphs entries and can then replace piAdvance when drawing.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptJustify", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptJustify([In()] SCRIPT_VISATTR[] psva, [In()]
        int[] piAdvance, int cGlyphs, int iDx, int iMinKashida, [Out()] int[] piJustify);

        /// <summary>
        /// Fills one SCRIPT_LOGATTR per character, so psla needs cChars entries.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptBreak", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptBreak([MarshalAs(UnmanagedType.LPWStr)]
        string pwcChars, int cChars, ref SCRIPT_ANALYSIS psa, [Out()] SCRIPT_LOGATTR[] psla);

        /// <summary>
        /// Maps a character position to an x offset using the cluster map, attributes and advances
        /// of one shaped run. fTrailing chooses the leading or trailing edge of that character.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptCPtoX", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptCPtoX(int iCP, Borland.Delphi.System.LongBool fTrailing, int cChars, int cGlyphs, [In()] ushort[] pwLogClust, [In()] SCRIPT_VISATTR[] psva, [In()] int[] piAdvance, ref SCRIPT_ANALYSIS psa, ref int piX);

        /// <summary>
        /// Inverse of ScriptCPtoX: an x offset in the run yields a character index in piCP, and
        /// piTrailing tells which side of that character x falls on.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptXtoCP", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptXtoCP(int iX, int cChars, int cGlyphs, [In()] ushort[] pwLogClust, [In()] SCRIPT_VISATTR[] psva, [In()] int[] piAdvance, ref SCRIPT_ANALYSIS psa, ref int piCP, ref int piTrailing);

        /// <summary>
        /// Distributes glyph widths back onto characters through the cluster map, giving one width
        /// per character in piDx.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptGetLogicalWidths", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptGetLogicalWidths(ref SCRIPT_ANALYSIS psa, int cChars, int cGlyphs, [In()] int[] piGlyphWidth, [In()] ushort[] pwLogClust, [In()] SCRIPT_VISATTR[] psva, [Out()] int[] piDx);

        /// <summary>
        /// Reverse of ScriptGetLogicalWidths: desired per-character widths in piDx become per-glyph
        /// justify values in piJustify and an updated ABC.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptApplyLogicalWidth", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptApplyLogicalWidth([In()]
        int[] piDx, int cChars, int cGlyphs, [In()]
        ushort[] pwLogClust, [In()]
        SCRIPT_VISATTR[] psva, [In()]
        int[] piAdvance, [In()]
        ref SCRIPT_ANALYSIS psa, ref _ABC pABC, [Out()] int[] piJustify);

        /// <summary>
        /// Looks up glyph indices for characters straight from the font's character map, one output
        /// glyph per input character.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptGetCMap", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptGetCMap([THandle()]
        IntPtr hdc, ref IntPtr psc, [MarshalAs(UnmanagedType.LPWStr)]
        string pwcInChars, int cChars, ushort dwFlags, [Out()] ushort[] pwOutGlyphs);

        /// <summary>
        /// Fetches the ABC width of a single glyph index through the same cache handle.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptGetGlyphABCWidth", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptGetGlyphABCWidth([THandle()]
        IntPtr hdc, ref IntPtr psc, ushort wGlyph, ref _ABC pABC);

        /// <summary>
        /// Returns a pointer to the library's table of script properties and its entry count; the
        /// entries are read through Marshal from ppSp, not copied into a managed array.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptGetProperties", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptGetProperties(out IntPtr ppSp, ref int piNumScripts);

        /// <summary>
        /// The struct is passed by ref, so its fields go in as well as come back filled.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptGetFontProperties", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptGetFontProperties([THandle()]
        IntPtr hdc,
        ref IntPtr psc, ref SCRIPT_FONTPROPERTIES sfp);

        /// <summary>
        /// Reports the font height through the cache, filling tmHeight.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptCacheGetHeight", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptCacheGetHeight([THandle()]
        IntPtr hdc,
        ref IntPtr psc, ref int tmHeight);

        /// <summary>
        /// One-call analysis of a whole string: itemizes, shapes and places it. The result is
        /// returned in pssa as an opaque handle, with dwFlags taken from the SSA constants.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptStringAnalyse", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptStringAnalyse([THandle()]
        IntPtr hdc, [MarshalAs(UnmanagedType.LPWStr)]
        string pString, int cString, int cGlyphs, int iCharset, uint dwFlags, int iReqWidth, [In()]
        ref SCRIPT_CONTROL psControl, [In()]
        [SCRIPT_STATE()]
        ref ushort psState, [In()] int[] piDx, [In()]
        ref SCRIPT_TABDEF pTabdef, [In()] byte[] pbInClass, ref IntPtr pssa);

        /// <summary>
        /// Releases the analysis handle from ScriptStringAnalyse; the accessors and ScriptStringOut
        /// must not be used with it afterwards.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptStringFree", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptStringFree(IntPtr pssa);

        /// <summary>
        /// These accessors return pointers into an existing analysis, so the handle must still be
        /// live when they are called and while what they point at is read.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptString_pSize", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: MarshalAs(UnmanagedType.SysInt)]
        public static extern IntPtr ScriptString_pSize(IntPtr ssa);

        /// <summary>
        /// Pointer to the int count of characters the analysis covers, read through Marshal while
        /// the handle is live.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptString_pcOutChars", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: MarshalAs(UnmanagedType.SysInt)]
        public static extern IntPtr ScriptString_pcOutChars(IntPtr ssa);

        /// <summary>
        /// Pointer to the per-character logical attributes inside the analysis.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptString_pLogAttr", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: MarshalAs(UnmanagedType.SysInt)]
        public static extern IntPtr ScriptString_pLogAttr(IntPtr ssa);

        /// <summary>
        /// Fills puOrder from the analysis; the caller sizes the array.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptStringGetOrder", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptStringGetOrder(IntPtr ssa, [Out()] uint[] puOrder);

        /// <summary>
        /// String-level form of ScriptCPtoX working on the analysis handle instead of separate
        /// arrays.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptStringCPtoX", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptStringCPtoX(IntPtr ssa, int icp, Borland.Delphi.System.LongBool fTrailing, ref int pX);

        [DllImportAttribute("usp10.dll", EntryPoint="ScriptStringXtoCP", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptStringXtoCP(IntPtr ssa, int iX, ref int piCh, ref int piTrailing);

        /// <summary>
        /// String-level form of ScriptGetLogicalWidths, writing one width per character into piDx.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptStringGetLogicalWidths", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptStringGetLogicalWidths(IntPtr ssa, [Out()] int[] piDx);

        /// <summary>
        /// Checks the analysed string; the result comes back only as an HRESULT.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptStringValidate", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptStringValidate(IntPtr ssa);

        /// <summary>
        /// Draws the analysed string; iMinSel and iMaxSel give a character range drawn as selected,
        /// and fDisabled draws it in the disabled style.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptStringOut", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptStringOut(IntPtr ssa, int iX, int iY, uint uOptions, ref TRect prc, int iMinSel, int iMaxSel, Borland.Delphi.System.LongBool fDisabled);

        /// <summary>
        /// Returns S_OK (0) when the text needs complex processing and S_FALSE (1) when it does
        /// not, so callers must test the result against zero rather than treat nonzero as true.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptIsComplex", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptIsComplex([MarshalAs(UnmanagedType.LPWStr)]
        string pwcInChars, int cInChars, ushort dwFlags);

        /// <summary>
        /// Captures the digit-substitution settings of a locale into psds; call it before
        /// ScriptApplyDigitSubstitution.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptRecordDigitSubstitution", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptRecordDigitSubstitution(uint Locale, ref SCRIPT_DIGITSUBSTITUTE psds);

        /// <summary>
        /// Writes the recorded settings into a SCRIPT_CONTROL and the packed state word, which are
        /// then passed to ScriptItemize; itemizing first would miss them.
        /// </summary>
        [DllImportAttribute("usp10.dll", EntryPoint="ScriptApplyDigitSubstitution", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Auto, SetLastError=true)]
        [return: HRESULT()]
        public static extern int ScriptApplyDigitSubstitution([In()]
        ref SCRIPT_DIGITSUBSTITUTE psds, ref SCRIPT_CONTROL psc, [SCRIPT_STATE()]
        ref ushort pss);

        /// <summary>
        /// Forces the type initializers of this class and the two listed units to run before
        /// Initialize. For its own type the call returns at once, because this constructor is
        /// already running on the current thread.
        /// </summary>
        static ZALNETORUsp10() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUsp10).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            Initialize();
        }
        
        public static void Initialize() {
        }
        
        /// <summary>
        /// Pairs each alias name with the type it stands for through field types. Handle aliases
        /// are IntPtr, and struct aliases, P-prefixed ones included, are the struct itself, since
        /// the imports pass structs by ref.
        /// </summary>
        private class ScriptTypeHolder {
            
            /// <summary>
            /// The script cache is an opaque pointer-sized handle, so all three cache aliases are
            /// IntPtr.
            /// </summary>
            private IntPtr PSCRIPT_CACHE;
            
            private IntPtr TScriptCache;
            
            private IntPtr PScriptCache;
            
            private SCRIPT_CONTROL SCRIPT_CONTROL;
            
            /// <summary>
            /// The P-prefixed alias is the struct itself, since the imports take SCRIPT_CONTROL by
            /// ref rather than as a raw pointer.
            /// </summary>
            private SCRIPT_CONTROL PSCRIPT_CONTROL;
            
            private SCRIPT_CONTROL tag_SCRIPT_CONTROL;
            
            private SCRIPT_CONTROL TScriptControl;
            
            private SCRIPT_ANALYSIS SCRIPT_ANALYSIS;
            
            private SCRIPT_ANALYSIS PSCRIPT_ANALYSIS;
            
            private SCRIPT_ANALYSIS tag_SCRIPT_ANALYSIS;
            
            private SCRIPT_ANALYSIS TScriptAnalysis;
            
            private SCRIPT_ANALYSIS PScriptAnalysis;
            
            /// <summary>
            /// Array aliases map to managed arrays, matching the [Out] array parameters of the
            /// imports.
            /// </summary>
            private SCRIPT_ANALYSIS[] TScriptAnalysisArray;
            
            private SCRIPT_ITEM SCRIPT_ITEM;
            
            private SCRIPT_ITEM tag_SCRIPT_ITEM;
            
            private SCRIPT_ITEM TScriptItem;
            
            private SCRIPT_ITEM PScriptItem;
            
            private SCRIPT_ITEM PSCRIPT_ITEM;
            
            private SCRIPT_ITEM[] TScriptItemArray;
            
            private int[] TIntegerArray;
            
            private ushort[] TWordArray;
            
            private SCRIPT_JUSTIFY SCRIPT_JUSTIFY;
            
            private SCRIPT_JUSTIFY tag_SCRIPT_JUSTIFY;
            
            private SCRIPT_VISATTR SCRIPT_VISATTR;
            
            private SCRIPT_VISATTR tag_SCRIPT_VISATTR;
            
            private SCRIPT_VISATTR TScriptVisattr;
            
            private SCRIPT_VISATTR[] TScriptVisattrArray;
            
            private GOFFSET GOFFSET;
            
            private GOFFSET TGOffset;
            
            private TScriptLogAttrs TScriptLogAttrs;
            
            private SCRIPT_LOGATTR SCRIPT_LOGATTR;
            
            private SCRIPT_LOGATTR tag_SCRIPT_LOGATTR;
            
            private SCRIPT_LOGATTR TScriptLogAttr;
            
            private SCRIPT_PROPERTIES SCRIPT_PROPERTIES;
            
            private SCRIPT_PROPERTIES[] TScriptPropertiesArray;
            
            private SCRIPT_FONTPROPERTIES SCRIPT_FONTPROPERTIES;
            
            private SCRIPT_FONTPROPERTIES TScriptFontproperties;
            
            private SCRIPT_TABDEF SCRIPT_TABDEF;
            
            private SCRIPT_TABDEF tag_SCRIPT_TABDEF;
            
            private SCRIPT_TABDEF TScriptTabDef;
            
            /// <summary>
            /// The string-analysis aliases are IntPtr, matching the handle that ScriptStringAnalyse
            /// returns in pssa.
            /// </summary>
            private IntPtr SCRIPT_STRING_ANALYSIS;
            
            private IntPtr TScriptStringAnalysis;
            
            private IntPtr PScriptStringAnalysis;
            
            private SCRIPT_DIGITSUBSTITUTE SCRIPT_DIGITSUBSTITUTE;
            
            private SCRIPT_DIGITSUBSTITUTE tag_SCRIPT_DIGITSUBSTITUTE;
        }
    }
}

namespace ZALNETOR.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl;
    using ZALNETOR.Vcl.Units;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Delegates for theme calls; each returns an int HRESULT, takes theme, window and DC handles
    /// as IntPtr, and passes rectangles as TRect.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int CloseThemeDataProc([THandle()] IntPtr Theme);

    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int DrawThemeBackgroundProc1(
        [THandle()] IntPtr Theme, 
        [THandle()] IntPtr hDC, 
        int iPartId, 
        int iStateId, 
        TRect Rect, 
        TRect ClipRect);

    /// <summary>
    /// Differs from DrawThemeBackgroundProc1 only in the clip rectangle: a raw pointer here, so
    /// IntPtr.Zero can be passed for no clip.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int DrawThemeBackgroundProc2(
        [THandle()] IntPtr Theme, 
        [THandle()] IntPtr hDC, 
        int iPartId, 
        int iStateId, 
        TRect Rect, 
        IntPtr ClipRect);

    /// <summary>
    /// ContentRect is by ref and comes back with the area left inside the drawn edge.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int DrawThemeEdgeProc(
        [THandle()] IntPtr Theme, 
        [THandle()] IntPtr hdc, 
        int iPartId, 
        int iStateId, 
        TRect pDestRect, 
        uint uEdge, 
        uint uFlags, 
        ref TRect ContentRect);

    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int DrawThemeIconProc(
        [THandle()] IntPtr Theme, 
        [THandle()] IntPtr hdc, 
        int iPartId, 
        int iStateId, 
        TRect pRect, 
        [THandle()] IntPtr himl, 
        int iImageIndex);

    /// <summary>
    /// Parent-background pair like the DrawThemeBackground pair: Proc1 takes a TRect, and Proc2 a
    /// raw pointer that may be IntPtr.Zero.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int DrawThemeParentBackgroundProc1(
        [THandle()] IntPtr hwnd, 
        [THandle()] IntPtr hDC, 
        TRect Rect);

    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int DrawThemeParentBackgroundProc2(
        [THandle()] IntPtr hwnd, 
        [THandle()] IntPtr hDC, 
        IntPtr PRect);

    /// <summary>
    /// iCharCount gives how many characters of pszText to draw, alongside two separate flag words.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int DrawThemeTextProc(
        [THandle()] IntPtr Theme, 
        [THandle()] IntPtr hDC, 
        int iPartId, 
        int iStateId, 
        string pszText, 
        int iCharCount, 
        uint dwTextFlags, 
        uint dwTextFlags2, 
        TRect Rect);

    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int EnableThemeDialogTextureProc([THandle()] IntPtr hwnd, uint fEnable);

    /// <summary>
    /// The bool parameter marshals as a 4-byte Win32 BOOL by default.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int EnableThemingProc(bool fEnable);
    
    /// <summary>
    /// The caller allocates each StringBuilder with at least the capacity passed in its following
    /// count, or the name is cut short.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int GetCurrentThemeNameProc(
        StringBuilder pszThemeFileName, 
        int cchMaxNameChars, 
        StringBuilder pszColorBuff, 
        int cchMaxColorChars, 
        StringBuilder pszSizeBuff, 
        int cchMaxSizeChars);

    /// <summary>
    /// Returns the flag word directly, not an HRESULT, so it has no HRESULT attribute.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    public delegate uint GetThemeAppPropertiesProc();

    /// <summary>
    /// BoundingRect goes in by value, and the result comes back through ContentRect by ref.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int GetThemeBackgroundContentRectProc(
        [THandle()] IntPtr Theme, 
        [THandle()] IntPtr hdc, 
        int iPartId, 
        int iStateId, 
        TRect BoundingRect, 
        ref TRect ContentRect);

    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int GetThemeBackgroundExtentProc(
        [THandle()] IntPtr Theme, 
        [THandle()] IntPtr hdc, 
        int PartId, 
        int StateId, 
        TRect BoundingRect, 
        ref TRect ContentRect);

    /// <summary>
    /// The region handle comes back through the by-ref IntPtr.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int GetThemeBackgroundRegionProc(
        [THandle()] IntPtr Theme, 
        [THandle()] IntPtr DC, 
        int iPartId, 
        int iStateId, 
        TRect pRect, 
        [THandle()] ref IntPtr pRegion);
    
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int GetThemeBoolProc(
        [THandle()] IntPtr Theme, 
        int iPartId, 
        int iStateId, 
        int iPropId, 
        ref Borland.Delphi.System.LongBool pfVal);
    
    /// <summary>
    /// Color comes back as a Win32 COLORREF in the uint.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int GetThemeColorProc(
        [THandle()] IntPtr Theme, 
        int iPartId, 
        int iStateId, 
        int iPropId, 
        ref uint Color);
    
    /// <summary>
    /// The value is written into pszValueBuff, which must hold cchMaxValChars characters.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
    [return: HRESULT()]
    public delegate int GetThemeDocumentationPropertyProc(
        string pszThemeName, 
        string pszPropertyName, 
        StringBuilder pszValueBuff, 
        int cchMaxValChars);

    /// <summary>
    /// Byte-sized; strictConversion is 0, so default(ConversionFlags) means strict.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORUnicode")]
    public enum ConversionFlags : byte
    {
        
        strictConversion = 0,
        
        lenientConversion = 1
    }

    /// <summary>
    /// Byte-sized; conversionOK is 0, so default(ConversionResult) reads as success, and the other
    /// three values name why a conversion stopped.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORUnicode")]
    public enum ConversionResult : byte
    {
        
        conversionOK = 0,
        
        sourceExhausted = 1,
        
        targetExhausted = 2,
        
        sourceIllegal = 3
    }

}
