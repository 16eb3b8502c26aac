/*
 * Declares, as compile-time string constants, the resource name "LMDBMPX" and a set of keys for
 * the unit's resource strings. Each key is marked with TResourceKeyStringAttribute, and its value
 * is the text "ZALNETOR.Vcl.LMDRTLXConst:" followed by the constant's own name. Going by their
 * names, the keys cover measurement units, a wave file filter, PNG reading and writing, themes, a
 * clear-list command, cabinet archives and an HLS-to-RGB conversion. No code runs here; callers
 * take the keys and resolve them elsewhere.
 */
namespace ZALNETOR.Vcl.LMDRTLXConst
{
	using Borland.Delphi.System;
	using Borland.Delphi;
	/// <summary>
	/// A static holder with no methods or state: every member is a public const string. Because C#
	/// inlines const values into each caller at compile time, changing any value here only takes
	/// effect in code that is recompiled against it.
	/// </summary>
	public class Unit
	{
		/// <summary>
		/// This is the one constant with no TResourceKeyStringAttribute and no namespace-colon
		/// prefix, so it is a plain name and not a key in the pattern used below. Its value must
		/// match whatever resource actually carries that name, or a lookup by it finds nothing.
		/// </summary>
		public const string ZALNETORRtlxResourceName = "LMDBMPX";
		     /// <summary>
		     /// Every key from here on follows one rule: the value is the namespace
		     /// "ZALNETOR.Vcl.LMDRTLXConst", a colon, then the exact field name, so SLMD_U_POINTS
		     /// maps to "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_POINTS". Renaming a field without editing
		     /// its value, or copying a line and forgetting to change the text, breaks this pairing
		     /// and can give two fields the same key. These first three name measurement units by
		     /// their identifiers.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SLMD_U_POINTS = "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_POINTS";
		     [TResourceKeyStringAttribute()]
		public const string SLMD_U_INCHES100 = "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_INCHES100";
		     [TResourceKeyStringAttribute()]
		public const string SLMD_U_MILLIMETERS = "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_MILLIMETERS";
		     /// <summary>
		     /// A single key for a wave filter string, placed between the unit names and the PNG
		     /// group.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string IDS_WAVEFILTER = "ZALNETOR.Vcl.LMDRTLXConst:IDS_WAVEFILTER";
		     /// <summary>
		     /// Start of the PNG group. Every key from here to SLMDPNGHeaderNotPresentText shares
		     /// the SLMDPNG prefix and ends in Text. The names refer to checks such as CRC, IHDR,
		     /// IDAT, palette, compression and interlace handling.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGInvalidCRCText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGInvalidCRCText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGInvalidIHDRText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGInvalidIHDRText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGMissingMultipleIDATText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGMissingMultipleIDATText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGZLIBErrorText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGZLIBErrorText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGInvalidPaletteText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGInvalidPaletteText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGInvalidFileHeaderText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGInvalidFileHeaderText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGIHDRNotFirstText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGIHDRNotFirstText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGNotExistsText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGNotExistsText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGSizeExceedsText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGSizeExceedsText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGUnknownPalEntryText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnknownPalEntryText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGMissingPaletteText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGMissingPaletteText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGUnknownCriticalChunkText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnknownCriticalChunkText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGUnknownCompressionText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnknownCompressionText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGUnknownInterlaceText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnknownInterlaceText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGCannotAssignChunkText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotAssignChunkText";
		     /// <summary>
		     /// The PNG keys continue through unexpected end, missing image data, and size, chunk
		     /// and transparency changes. They also cover a failed resource load and an
		     /// out-of-memory case.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGUnexpectedEndText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnexpectedEndText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGNoImageDataText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGNoImageDataText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGCannotChangeSizeText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotChangeSizeText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGCannotAddChunkText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotAddChunkText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGCannotAddInvalidImageText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotAddInvalidImageText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGCouldNotLoadResourceText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCouldNotLoadResourceText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGOutMemoryText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGOutMemoryText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGCannotChangeTransparentText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotChangeTransparentText";
		     [TResourceKeyStringAttribute()]
		public const string SLMDPNGHeaderNotPresentText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGHeaderNotPresentText";
		     /// <summary>
		     /// Start of the theme keys. The SLMDUnknownTheme* entries differ only by the kind of
		     /// value named in the suffix: part, color scheme, bool, color, font, int, size and
		     /// string.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SLMDThemesOneInst = "ZALNETOR.Vcl.LMDRTLXConst:SLMDThemesOneInst";
		     [TResourceKeyStringAttribute()]
		public const string SLMDThemeFileParseFailed = "ZALNETOR.Vcl.LMDRTLXConst:SLMDThemeFileParseFailed";
		     [TResourceKeyStringAttribute()]
		public const string SLMDInvalidThemeFileName = "ZALNETOR.Vcl.LMDRTLXConst:SLMDInvalidThemeFileName";
		     [TResourceKeyStringAttribute()]
		public const string SLMDUnknownTheme = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownTheme";
		     [TResourceKeyStringAttribute()]
		public const string SLMDUnknownThemePart = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemePart";
		     [TResourceKeyStringAttribute()]
		public const string SLMDUnknownThemeColorScheme = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeColorScheme";
		     [TResourceKeyStringAttribute()]
		public const string SLMDUnknownThemeBool = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeBool";
		     [TResourceKeyStringAttribute()]
		public const string SLMDUnknownThemeColor = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeColor";
		     [TResourceKeyStringAttribute()]
		public const string SLMDUnknownThemeFont = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeFont";
		     [TResourceKeyStringAttribute()]
		public const string SLMDUnknownThemeInt = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeInt";
		     [TResourceKeyStringAttribute()]
		public const string SLMDUnknownThemeSize = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeSize";
		     [TResourceKeyStringAttribute()]
		public const string SLMDUnknownThemeString = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeString";
		     /// <summary>
		     /// Two count-related keys, one for a reference count and one for an image count, sit
		     /// between the general theme keys and the WinXP theme keys.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SLMDInvalidRefCount = "ZALNETOR.Vcl.LMDRTLXConst:SLMDInvalidRefCount";
		     [TResourceKeyStringAttribute()]
		public const string SLMDInvalidImageCount = "ZALNETOR.Vcl.LMDRTLXConst:SLMDInvalidImageCount";
		     /// <summary>
		     /// The SLMDWinXPTheme prefix groups seven keys that, by name, refer to display names,
		     /// parameters, doc, scheme and metrics properties, a scheme section and a text metric
		     /// call.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SLMDWinXPThemeNoDisplayName = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoDisplayName";
		     [TResourceKeyStringAttribute()]
		public const string SLMDWinXPThemeInvalidParameter = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeInvalidParameter";
		     [TResourceKeyStringAttribute()]
		public const string SLMDWinXPThemeNoDocProp = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoDocProp";
		     [TResourceKeyStringAttribute()]
		public const string SLMDWinXPThemeNoSchemeSection = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoSchemeSection";
		     [TResourceKeyStringAttribute()]
		public const string SLMDWinXPThemeNoMetricsProp = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoMetricsProp";
		     [TResourceKeyStringAttribute()]
		public const string SLMDWinXPThemeNoSchemeProp = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoSchemeProp";
		     [TResourceKeyStringAttribute()]
		public const string SLMDWinXPThemeTextMetricFailed = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeTextMetricFailed";
		     /// <summary>
		     /// Three keys for a clear-list action: the label, its hint and a request string. They
		     /// use the IDS_ prefix like IDS_WAVEFILTER, not the SLMD prefix.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string IDS_CLEARLIST = "ZALNETOR.Vcl.LMDRTLXConst:IDS_CLEARLIST";
		     [TResourceKeyStringAttribute()]
		public const string IDS_CLEARLISTHINT = "ZALNETOR.Vcl.LMDRTLXConst:IDS_CLEARLISTHINT";
		     [TResourceKeyStringAttribute()]
		public const string IDS_CLEARLISTREQUEST = "ZALNETOR.Vcl.LMDRTLXConst:IDS_CLEARLISTREQUEST";
		     /// <summary>
		     /// Start of the cabinet keys, all prefixed SLMDCab. The first entries are general: no
		     /// multi-part support, an unknown error code, none, allocation failure, a bad compress
		     /// type and a user abort.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabNoMultiPart = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabNoMultiPart";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabUnknownErrorCode = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabUnknownErrorCode";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabNone = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabNone";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabAllocFail = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabAllocFail";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabBadCompressType = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabBadCompressType";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabUserAbort = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabUserAbort";
		     /// <summary>
		     /// The SLMDCabFDI keys that follow name conditions under the FDI label: cabinet not
		     /// found, not a cabinet, unknown version, corrupt, target file, reserve mismatch and
		     /// wrong cabinet.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFDICabinetNotFound = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDICabinetNotFound";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFDINotACabinet = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDINotACabinet";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFDIUnknownCABVersion = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIUnknownCABVersion";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFDICorruptCAB = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDICorruptCAB";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFDIMDIFail = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIMDIFail";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFDITargetFile = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDITargetFile";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFDIReserveMismatch = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIReserveMismatch";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFDIWrongCabinet = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIWrongCabinet";
		     /// <summary>
		     /// The SLMDCabFCI keys name open-source, read-source, temp-file and cab-file
		     /// conditions. The field names use upper case after the prefix, and the key text
		     /// repeats that casing exactly.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFCIOPENSRC = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFCIOPENSRC";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFCIREADSRC = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFCIREADSRC";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFCITEMPFILE = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFCITEMPFILE";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFCICABFILE = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFCICABFILE";
		     [TResourceKeyStringAttribute()]
		public const string SLMDCabFDIMCIFAIL = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIMCIFAIL";
		     /// <summary>
		     /// The last key stands alone and names an HLS-to-RGB conversion error. It lacks the
		     /// SLMD prefix but still uses the same namespace-colon value pattern.
		     /// </summary>
		     [TResourceKeyStringAttribute()]
		public const string SHLSToRGBConvertError = "ZALNETOR.Vcl.LMDRTLXConst:SHLSToRGBConvertError";
	}
}
