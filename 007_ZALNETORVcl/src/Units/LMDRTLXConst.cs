/*
 * Holds the string keys that name resource entries for messages about measurement units, a wave
 * filter, PNG errors, theme loading, list clearing, cabinet archive errors and an HLS-to-RGB
 * conversion failure. Every key is a compile-time constant whose value is a fixed prefix plus the
 * field's own name. Each key is tagged with TResourceKeyString so it is treated as a key rather
 * than as display text. The static constructor runs this type's class constructor, then the
 * Borland.Delphi.System unit's, then rt, in that order.
 */
using Borland.Delphi;
using Borland.Delphi.System;


namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// Made only of constants and static initialization. The constants are copied into callers at
    /// compile time, so an edited key string takes effect only after the assemblies that reference
    /// it are rebuilt. Reading a constant never triggers the static constructor below.
    /// </summary>
    public sealed class LMDRTLXConst
    {
        /// <summary>
        /// Unlike every field after it, this value has no TResourceKeyString attribute and no
        /// prefix, so it is a literal resource name rather than a key; adding the prefix would
        /// change the name any lookup receives.
        /// </summary>
        public const string ZALNETORRtlxResourceName = "LMDBMPX";
        /// <summary>
        /// Each key has the form "ZALNETOR.Vcl.LMDRTLXConst:" followed by the field's own name, and
        /// the attribute marks the constant as a resource key, not display text. Renaming a field
        /// without updating its key string, or changing the prefix, leaves the key pointing at an
        /// entry that no longer matches its name, so add new keys in the same form.
        /// </summary>
        [TResourceKeyString]
        public const string SLMD_U_POINTS = "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_POINTS";
        /// <summary>
        /// Same key form as the field above; the three measurement-unit keys (points, inches100,
        /// millimeters) sit together and differ only in the text after the colon.
        /// </summary>
        [TResourceKeyString]
        public const string SLMD_U_INCHES100 = "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_INCHES100";
        [TResourceKeyString]
        public const string SLMD_U_MILLIMETERS = "ZALNETOR.Vcl.LMDRTLXConst:SLMD_U_MILLIMETERS";
        /// <summary>
        /// Each key is matched by its full string, so two fields sharing one value would resolve to
        /// the same entry; every value shown here is distinct because each ends in its own field
        /// name.
        /// </summary>
        [TResourceKeyString]
        public const string IDS_WAVEFILTER = "ZALNETOR.Vcl.LMDRTLXConst:IDS_WAVEFILTER";
        /// <summary>
        /// Keys from here through SLMDPNGHeaderNotPresentText cover PNG failures, named after the
        /// chunk or step involved, such as IHDR, IDAT, the palette, CRC and zlib; each keeps the
        /// prefix-plus-field-name form.
        /// </summary>
        [TResourceKeyString]
        public const string SLMDPNGInvalidCRCText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGInvalidCRCText";
        [TResourceKeyString]
        public const string SLMDPNGInvalidIHDRText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGInvalidIHDRText";
        [TResourceKeyString]
        public const string SLMDPNGMissingMultipleIDATText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGMissingMultipleIDATText";
        [TResourceKeyString]
        public const string SLMDPNGZLIBErrorText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGZLIBErrorText";
        [TResourceKeyString]
        public const string SLMDPNGInvalidPaletteText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGInvalidPaletteText";
        [TResourceKeyString]
        public const string SLMDPNGInvalidFileHeaderText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGInvalidFileHeaderText";
        [TResourceKeyString]
        public const string SLMDPNGIHDRNotFirstText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGIHDRNotFirstText";
        [TResourceKeyString]
        public const string SLMDPNGNotExistsText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGNotExistsText";
        [TResourceKeyString]
        public const string SLMDPNGSizeExceedsText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGSizeExceedsText";
        [TResourceKeyString]
        public const string SLMDPNGUnknownPalEntryText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnknownPalEntryText";
        [TResourceKeyString]
        public const string SLMDPNGMissingPaletteText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGMissingPaletteText";
        [TResourceKeyString]
        public const string SLMDPNGUnknownCriticalChunkText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnknownCriticalChunkText";
        [TResourceKeyString]
        public const string SLMDPNGUnknownCompressionText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnknownCompressionText";
        [TResourceKeyString]
        public const string SLMDPNGUnknownInterlaceText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnknownInterlaceText";
        [TResourceKeyString]
        public const string SLMDPNGCannotAssignChunkText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotAssignChunkText";
        [TResourceKeyString]
        public const string SLMDPNGUnexpectedEndText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGUnexpectedEndText";
        [TResourceKeyString]
        public const string SLMDPNGNoImageDataText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGNoImageDataText";
        [TResourceKeyString]
        public const string SLMDPNGCannotChangeSizeText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotChangeSizeText";
        [TResourceKeyString]
        public const string SLMDPNGCannotAddChunkText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotAddChunkText";
        [TResourceKeyString]
        public const string SLMDPNGCannotAddInvalidImageText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotAddInvalidImageText";
        [TResourceKeyString]
        public const string SLMDPNGCouldNotLoadResourceText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCouldNotLoadResourceText";
        [TResourceKeyString]
        public const string SLMDPNGOutMemoryText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGOutMemoryText";
        [TResourceKeyString]
        public const string SLMDPNGCannotChangeTransparentText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGCannotChangeTransparentText";
        [TResourceKeyString]
        public const string SLMDPNGHeaderNotPresentText = "ZALNETOR.Vcl.LMDRTLXConst:SLMDPNGHeaderNotPresentText";
        /// <summary>
        /// Theme keys start with the one-instance, parse and file-name failures, then a run of
        /// SLMDUnknownTheme keys, one per value kind: part, color scheme, bool, color, font, int,
        /// size and string.
        /// </summary>
        [TResourceKeyString]
        public const string SLMDThemesOneInst = "ZALNETOR.Vcl.LMDRTLXConst:SLMDThemesOneInst";
        [TResourceKeyString]
        public const string SLMDThemeFileParseFailed = "ZALNETOR.Vcl.LMDRTLXConst:SLMDThemeFileParseFailed";
        [TResourceKeyString]
        public const string SLMDInvalidThemeFileName = "ZALNETOR.Vcl.LMDRTLXConst:SLMDInvalidThemeFileName";
        [TResourceKeyString]
        public const string SLMDUnknownTheme = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownTheme";
        [TResourceKeyString]
        public const string SLMDUnknownThemePart = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemePart";
        [TResourceKeyString]
        public const string SLMDUnknownThemeColorScheme = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeColorScheme";
        [TResourceKeyString]
        public const string SLMDUnknownThemeBool = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeBool";
        [TResourceKeyString]
        public const string SLMDUnknownThemeColor = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeColor";
        [TResourceKeyString]
        public const string SLMDUnknownThemeFont = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeFont";
        [TResourceKeyString]
        public const string SLMDUnknownThemeInt = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeInt";
        [TResourceKeyString]
        public const string SLMDUnknownThemeSize = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeSize";
        [TResourceKeyString]
        public const string SLMDUnknownThemeString = "ZALNETOR.Vcl.LMDRTLXConst:SLMDUnknownThemeString";
        /// <summary>
        /// The two count keys, for reference count and image count, sit between the general theme
        /// keys and the WinXP ones.
        /// </summary>
        [TResourceKeyString]
        public const string SLMDInvalidRefCount = "ZALNETOR.Vcl.LMDRTLXConst:SLMDInvalidRefCount";
        [TResourceKeyString]
        public const string SLMDInvalidImageCount = "ZALNETOR.Vcl.LMDRTLXConst:SLMDInvalidImageCount";
        /// <summary>
        /// Keys prefixed SLMDWinXPTheme name failures while reading theme display names,
        /// parameters, properties and sections, plus a text-metric failure.
        /// </summary>
        [TResourceKeyString]
        public const string SLMDWinXPThemeNoDisplayName = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoDisplayName";
        [TResourceKeyString]
        public const string SLMDWinXPThemeInvalidParameter = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeInvalidParameter";
        [TResourceKeyString]
        public const string SLMDWinXPThemeNoDocProp = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoDocProp";
        [TResourceKeyString]
        public const string SLMDWinXPThemeNoSchemeSection = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoSchemeSection";
        [TResourceKeyString]
        public const string SLMDWinXPThemeNoMetricsProp = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoMetricsProp";
        [TResourceKeyString]
        public const string SLMDWinXPThemeNoSchemeProp = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeNoSchemeProp";
        [TResourceKeyString]
        public const string SLMDWinXPThemeTextMetricFailed = "ZALNETOR.Vcl.LMDRTLXConst:SLMDWinXPThemeTextMetricFailed";
        /// <summary>
        /// Three separate entries for clearing a list: the command text, its hint and the request,
        /// so each can be looked up on its own.
        /// </summary>
        [TResourceKeyString]
        public const string IDS_CLEARLIST = "ZALNETOR.Vcl.LMDRTLXConst:IDS_CLEARLIST";
        [TResourceKeyString]
        public const string IDS_CLEARLISTHINT = "ZALNETOR.Vcl.LMDRTLXConst:IDS_CLEARLISTHINT";
        [TResourceKeyString]
        public const string IDS_CLEARLISTREQUEST = "ZALNETOR.Vcl.LMDRTLXConst:IDS_CLEARLISTREQUEST";
        /// <summary>
        /// Cabinet keys begin here with two general ones, a no-multipart key and an
        /// unknown-error-code key, followed by keys named after specific error codes.
        /// </summary>
        [TResourceKeyString]
        public const string SLMDCabNoMultiPart = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabNoMultiPart";
        [TResourceKeyString]
        public const string SLMDCabUnknownErrorCode = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabUnknownErrorCode";
        [TResourceKeyString]
        public const string SLMDCabNone = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabNone";
        [TResourceKeyString]
        public const string SLMDCabAllocFail = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabAllocFail";
        [TResourceKeyString]
        public const string SLMDCabBadCompressType = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabBadCompressType";
        [TResourceKeyString]
        public const string SLMDCabUserAbort = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabUserAbort";
        /// <summary>
        /// The FDI-named keys run through SLMDCabFDIWrongCabinet and are followed by the FCI-named
        /// ones.
        /// </summary>
        [TResourceKeyString]
        public const string SLMDCabFDICabinetNotFound = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDICabinetNotFound";
        [TResourceKeyString]
        public const string SLMDCabFDINotACabinet = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDINotACabinet";
        [TResourceKeyString]
        public const string SLMDCabFDIUnknownCABVersion = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIUnknownCABVersion";
        [TResourceKeyString]
        public const string SLMDCabFDICorruptCAB = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDICorruptCAB";
        [TResourceKeyString]
        public const string SLMDCabFDIMDIFail = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIMDIFail";
        [TResourceKeyString]
        public const string SLMDCabFDITargetFile = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDITargetFile";
        [TResourceKeyString]
        public const string SLMDCabFDIReserveMismatch = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIReserveMismatch";
        [TResourceKeyString]
        public const string SLMDCabFDIWrongCabinet = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIWrongCabinet";
        [TResourceKeyString]
        public const string SLMDCabFCIOPENSRC = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFCIOPENSRC";
        [TResourceKeyString]
        public const string SLMDCabFCIREADSRC = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFCIREADSRC";
        [TResourceKeyString]
        public const string SLMDCabFCITEMPFILE = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFCITEMPFILE";
        [TResourceKeyString]
        public const string SLMDCabFCICABFILE = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFCICABFILE";
        [TResourceKeyString]
        public const string SLMDCabFDIMCIFAIL = "ZALNETOR.Vcl.LMDRTLXConst:SLMDCabFDIMCIFAIL";
        /// <summary>
        /// Last key, in the same prefix-plus-name form as the rest.
        /// </summary>
        [TResourceKeyString]
        public const string SHLSToRGBConvertError = "ZALNETOR.Vcl.LMDRTLXConst:SHLSToRGBConvertError";
        /// <summary>
        /// Because the class declares a static constructor, it runs once before the first call to a
        /// static method such as rt, but not when only constants are read, since those are compiled
        /// into the caller.
        /// </summary>
        static LMDRTLXConst()
        {
            // Asking for this type's own class constructor while it is already running on this
            // thread returns at once in the CLR, so the body does not run a second time.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDRTLXConst).TypeHandle);
            // Runs the Borland.Delphi.System unit's initialization before rt, so anything rt does
            // can rely on that unit being ready; moving this line after rt would reverse that
            // order.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            // Called last, after both class constructor requests have returned.
            rt();
        }

        /// <summary>
        /// Public static method with no body; a call to it from other code causes this class's
        /// static constructor to run first, because a static method call triggers it and a constant
        /// read does not.
        /// </summary>
        public static void rt()
        {
        }
    } // LMDRTLXConst
} // ZALNETOR.Vcl.Units
