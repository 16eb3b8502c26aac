/*
 * Defines the lookup keys for messages and captions as compile-time string constants. Each key is
 * a fixed prefix, a colon and the constant's own name, and there are also two bare resource names.
 * A static constructor first runs the Borland.Delphi.System.Unit type initializer and then calls
 * InitializeConstants, whose body is empty. Every value is a const, so reading one never depends
 * on the static constructor having run.
 */
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Every member is either a const or static, so no caller needs an instance. The implicit
	/// public constructor still allows one, and creating an instance is one of the things that
	/// triggers the static constructor.
	/// </summary>
	public sealed class LMDRTLConst
	{
		/// <summary>
		/// This is a bare name with no "ZALNETOR.Vcl.LMDRTLConst:" prefix and no colon, unlike
		/// every attributed value below. Code that builds or splits keys by the prefix-and-colon
		/// pattern would not produce or recognise it.
		/// </summary>
		public const string ZALNETORDesignRtlResourceName = "pZALNETOREditors";
		/// <summary>
		/// As a C# const, this text is copied into each assembly that references it when that
		/// assembly is compiled. The same holds for every key below, so editing a value here
		/// reaches callers only once they are rebuilt.
		/// </summary>
		public const string ZALNETORDesignSplashResourceName = "ZALNETORSplash";
		/// <summary>
		/// Every key below follows one pattern: the prefix "ZALNETOR.Vcl.LMDRTLConst", a colon, then
		/// the constant's own name. The prefix is not the CLR namespace "ZALNETOR.Vcl.Units", so
		/// moving the class to another namespace must not change the prefix. Renaming a constant
		/// identifier is safe only if its string value stays the same, because the string is what
		/// gets looked up. The TResourceKeyString attribute marks the field as such a key; the two
		/// plain names above it carry no attribute and are not keys.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_INVALIDOWNER = "ZALNETOR.Vcl.LMDRTLConst:IDS_INVALIDOWNER";

		/// <summary>
		/// Every key keeps the same two-line shape, the attribute and then a const whose suffix
		/// after the colon is spelled exactly like the field name. A new key should copy this shape
		/// so that the name a caller writes and the string it receives stay in step.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_INTERVALNOTFIT = "ZALNETOR.Vcl.LMDRTLConst:IDS_INTERVALNOTFIT";

		/// <summary>
		/// The SLMDXmlError keys run from 1 to 26 with no gaps, and the number is part of the
		/// lookup string. For example, renaming SLMDXmlError3's value to end in 4 would make it
		/// equal SLMDXmlError4's string, so two names would yield one key. A new key in this series
		/// would take 27.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDXmlError1 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError1";

		[TResourceKeyString]
		public const string SLMDXmlError2 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError2";

		[TResourceKeyString]
		public const string SLMDXmlError3 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError3";

		[TResourceKeyString]
		public const string SLMDXmlError4 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError4";

		[TResourceKeyString]
		public const string SLMDXmlError5 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError5";

		[TResourceKeyString]
		public const string SLMDXmlError6 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError6";

		[TResourceKeyString]
		public const string SLMDXmlError7 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError7";

		[TResourceKeyString]
		public const string SLMDXmlError8 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError8";

		[TResourceKeyString]
		public const string SLMDXmlError9 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError9";

		[TResourceKeyString]
		public const string SLMDXmlError10 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError10";

		[TResourceKeyString]
		public const string SLMDXmlError11 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError11";

		[TResourceKeyString]
		public const string SLMDXmlError12 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError12";

		[TResourceKeyString]
		public const string SLMDXmlError13 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError13";

		[TResourceKeyString]
		public const string SLMDXmlError14 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError14";

		[TResourceKeyString]
		public const string SLMDXmlError15 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError15";

		[TResourceKeyString]
		public const string SLMDXmlError16 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError16";

		[TResourceKeyString]
		public const string SLMDXmlError17 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError17";

		[TResourceKeyString]
		public const string SLMDXmlError18 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError18";

		[TResourceKeyString]
		public const string SLMDXmlError19 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError19";

		[TResourceKeyString]
		public const string SLMDXmlError20 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError20";

		[TResourceKeyString]
		public const string SLMDXmlError21 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError21";

		[TResourceKeyString]
		public const string SLMDXmlError22 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError22";

		[TResourceKeyString]
		public const string SLMDXmlError23 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError23";

		[TResourceKeyString]
		public const string SLMDXmlError24 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError24";

		[TResourceKeyString]
		public const string SLMDXmlError25 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError25";

		[TResourceKeyString]
		public const string SLMDXmlError26 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError26";

		/// <summary>
		/// From here on the keys no longer form a numbered series. Each key is told apart only by
		/// its full text after the colon.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDInvalidInteger = "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidInteger";

		[TResourceKeyString]
		public const string SLMDFCreateError = "ZALNETOR.Vcl.LMDRTLConst:SLMDFCreateError";

		/// <summary>
		/// SLMDFCreateError and SLMDFOpenError differ only in the word between "SLMDF" and "Error",
		/// so they are separate strings and one never stands in for the other.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDFOpenError = "ZALNETOR.Vcl.LMDRTLConst:SLMDFOpenError";

		/// <summary>
		/// This key and the later SLMDIndexOutOfBounds are different strings because their suffixes
		/// differ. Using one name in place of the other changes which entry is looked up.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDListIndexOutOfBounds = "ZALNETOR.Vcl.LMDRTLConst:SLMDListIndexOutOfBounds";

		/// <summary>
		/// IDS_ON and IDS_OFF are a pair of keys with independent strings. Renaming one suffix
		/// leaves the other unchanged, so the pair has to be edited together if it should stay a
		/// matching pair.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_ON = "ZALNETOR.Vcl.LMDRTLConst:IDS_ON";

		[TResourceKeyString]
		public const string IDS_OFF = "ZALNETOR.Vcl.LMDRTLConst:IDS_OFF";

		/// <summary>
		/// The IDS_ and SLMD name styles differ only after the colon, and both share the same
		/// prefix. Every key in this class therefore lives in one space of strings where each full
		/// value must stay unique.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_FILE = "ZALNETOR.Vcl.LMDRTLConst:IDS_FILE";

		[TResourceKeyString]
		public const string IDS_NOROOTDIR = "ZALNETOR.Vcl.LMDRTLConst:IDS_NOROOTDIR";

		[TResourceKeyString]
		public const string IDS_REMOVABLE = "ZALNETOR.Vcl.LMDRTLConst:IDS_REMOVABLE";

		[TResourceKeyString]
		public const string IDS_FIXEDDRIVE = "ZALNETOR.Vcl.LMDRTLConst:IDS_FIXEDDRIVE";

		[TResourceKeyString]
		public const string IDS_REMOTE = "ZALNETOR.Vcl.LMDRTLConst:IDS_REMOTE";

		[TResourceKeyString]
		public const string IDS_CDROM = "ZALNETOR.Vcl.LMDRTLConst:IDS_CDROM";

		[TResourceKeyString]
		public const string IDS_RAMDISK = "ZALNETOR.Vcl.LMDRTLConst:IDS_RAMDISK";

		[TResourceKeyString]
		public const string IDS_USERNAME = "ZALNETOR.Vcl.LMDRTLConst:IDS_USERNAME";

		[TResourceKeyString]
		public const string IDS_WINDOWSDIR = "ZALNETOR.Vcl.LMDRTLConst:IDS_WINDOWSDIR";

		[TResourceKeyString]
		public const string IDS_CURRDIR = "ZALNETOR.Vcl.LMDRTLConst:IDS_CURRDIR";

		[TResourceKeyString]
		public const string IDS_FREESPACE = "ZALNETOR.Vcl.LMDRTLConst:IDS_FREESPACE";

		[TResourceKeyString]
		public const string IDS_DISKSIZE = "ZALNETOR.Vcl.LMDRTLConst:IDS_DISKSIZE";

		[TResourceKeyString]
		public const string IDS_SYSTEMDIR = "ZALNETOR.Vcl.LMDRTLConst:IDS_SYSTEMDIR";

		[TResourceKeyString]
		public const string IDS_REGISTEREDOWNER = "ZALNETOR.Vcl.LMDRTLConst:IDS_REGISTEREDOWNER";

		[TResourceKeyString]
		public const string IDS_REGISTEREDCOMPANY = "ZALNETOR.Vcl.LMDRTLConst:IDS_REGISTEREDCOMPANY";

		/// <summary>
		/// IDS_VERSION, and later IDS_MAJORVERSION, IDS_PRODUCTVERSION and IDS_DOSVERSION, are four
		/// distinct strings. Each differs in its suffix, so none of them replaces another.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_VERSION = "ZALNETOR.Vcl.LMDRTLConst:IDS_VERSION";

		[TResourceKeyString]
		public const string IDS_COLORDEPTH = "ZALNETOR.Vcl.LMDRTLConst:IDS_COLORDEPTH";

		[TResourceKeyString]
		public const string IDS_SCREENSAVERDELAY = "ZALNETOR.Vcl.LMDRTLConst:IDS_SCREENSAVERDELAY";

		[TResourceKeyString]
		public const string IDS_MEMORYSIZE = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYSIZE";

		[TResourceKeyString]
		public const string IDS_FREESYSTEMRESOURCES = "ZALNETOR.Vcl.LMDRTLConst:IDS_FREESYSTEMRESOURCES";

		[TResourceKeyString]
		public const string IDS_FREEGDIRES = "ZALNETOR.Vcl.LMDRTLConst:IDS_FREEGDIRES";

		[TResourceKeyString]
		public const string IDS_FREEUSERRES = "ZALNETOR.Vcl.LMDRTLConst:IDS_FREEUSERRES";

		[TResourceKeyString]
		public const string IDS_COMPUTERNAME = "ZALNETOR.Vcl.LMDRTLConst:IDS_COMPUTERNAME";

		/// <summary>
		/// IDS_MAJORVERSION and IDS_BUILD follow the same prefix rule as the entries above. Adding
		/// a key between existing ones changes no other key's value, since no value depends on its
		/// position in the class.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_MAJORVERSION = "ZALNETOR.Vcl.LMDRTLConst:IDS_MAJORVERSION";

		[TResourceKeyString]
		public const string IDS_BUILD = "ZALNETOR.Vcl.LMDRTLConst:IDS_BUILD";

		[TResourceKeyString]
		public const string IDS_MEMORYLOADED = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYLOADED";

		[TResourceKeyString]
		public const string IDS_MEMORYFREE = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYFREE";

		[TResourceKeyString]
		public const string IDS_MEMORYFREEPAGES = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYFREEPAGES";

		[TResourceKeyString]
		public const string IDS_MEMORYTOTALPAGES = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYTOTALPAGES";

		[TResourceKeyString]
		public const string IDS_MEMORYVIRTUALFREE = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYVIRTUALFREE";

		[TResourceKeyString]
		public const string IDS_MEMORYVIRTUALTOTAL = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYVIRTUALTOTAL";

		[TResourceKeyString]
		public const string IDS_PLATFORMID = "ZALNETOR.Vcl.LMDRTLConst:IDS_PLATFORMID";

		[TResourceKeyString]
		public const string IDS_PLATFORM = "ZALNETOR.Vcl.LMDRTLConst:IDS_PLATFORM";

		[TResourceKeyString]
		public const string IDS_PROCESSORNUMBER = "ZALNETOR.Vcl.LMDRTLConst:IDS_PROCESSORNUMBER";

		[TResourceKeyString]
		public const string IDS_PROCESSOR = "ZALNETOR.Vcl.LMDRTLConst:IDS_PROCESSOR";

		[TResourceKeyString]
		public const string IDS_TEMPPATH = "ZALNETOR.Vcl.LMDRTLConst:IDS_TEMPPATH";

		[TResourceKeyString]
		public const string IDS_DOSVERSION = "ZALNETOR.Vcl.LMDRTLConst:IDS_DOSVERSION";

		[TResourceKeyString]
		public const string IDS_NUMLOCK = "ZALNETOR.Vcl.LMDRTLConst:IDS_NUMLOCK";

		[TResourceKeyString]
		public const string IDS_CAPSLOCK = "ZALNETOR.Vcl.LMDRTLConst:IDS_CAPSLOCK";

		[TResourceKeyString]
		public const string IDS_SCROLL = "ZALNETOR.Vcl.LMDRTLConst:IDS_SCROLL";

		[TResourceKeyString]
		public const string IDS_DATETIME = "ZALNETOR.Vcl.LMDRTLConst:IDS_DATETIME";

		/// <summary>
		/// The keys from IDS_COMPANYNAME to IDS_COMMENTS are plain fields like the rest. Their
		/// order in the class carries no meaning, because each is found by its string alone.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_COMPANYNAME = "ZALNETOR.Vcl.LMDRTLConst:IDS_COMPANYNAME";

		[TResourceKeyString]
		public const string IDS_PRODUCTNAME = "ZALNETOR.Vcl.LMDRTLConst:IDS_PRODUCTNAME";

		[TResourceKeyString]
		public const string IDS_PRODUCTVERSION = "ZALNETOR.Vcl.LMDRTLConst:IDS_PRODUCTVERSION";

		[TResourceKeyString]
		public const string IDS_LEGALCOPYRIGHT = "ZALNETOR.Vcl.LMDRTLConst:IDS_LEGALCOPYRIGHT";

		[TResourceKeyString]
		public const string IDS_TRADEMARK = "ZALNETOR.Vcl.LMDRTLConst:IDS_TRADEMARK";

		[TResourceKeyString]
		public const string IDS_FILEDESCRIPTION = "ZALNETOR.Vcl.LMDRTLConst:IDS_FILEDESCRIPTION";

		[TResourceKeyString]
		public const string IDS_COMMENTS = "ZALNETOR.Vcl.LMDRTLConst:IDS_COMMENTS";

		[TResourceKeyString]
		public const string IDS_CPUSPEED = "ZALNETOR.Vcl.LMDRTLConst:IDS_CPUSPEED";

		/// <summary>
		/// SLMDOk opens a long run of SLMD keys. Like all the others, its string ends in the exact
		/// field name, here "SLMDOk", including the letter case.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDOk = "ZALNETOR.Vcl.LMDRTLConst:SLMDOk";

		[TResourceKeyString]
		public const string SLMDCompNullArgument = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompNullArgument";

		[TResourceKeyString]
		public const string SLMDCompRegexpTooBig = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompRegexpTooBig";

		[TResourceKeyString]
		public const string SLMDCompParseRegTooManyBrackets = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompParseRegTooManyBrackets";

		[TResourceKeyString]
		public const string SLMDCompParseRegUnmatchedBrackets = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompParseRegUnmatchedBrackets";

		[TResourceKeyString]
		public const string SLMDCompParseRegUnmatchedBrackets2 = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompParseRegUnmatchedBrackets2";

		[TResourceKeyString]
		public const string SLMDCompParseRegJunkOnEnd = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompParseRegJunkOnEnd";

		/// <summary>
		/// Case matters in these strings. "SLMDPlusStarOperandCouldBeEmpty" and a version with
		/// different capitals would be two different keys under ordinary string comparison.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDPlusStarOperandCouldBeEmpty = "ZALNETOR.Vcl.LMDRTLConst:SLMDPlusStarOperandCouldBeEmpty";

		[TResourceKeyString]
		public const string SLMDNestedSQP = "ZALNETOR.Vcl.LMDRTLConst:SLMDNestedSQP";

		[TResourceKeyString]
		public const string SLMDBadHexDigit = "ZALNETOR.Vcl.LMDRTLConst:SLMDBadHexDigit";

		[TResourceKeyString]
		public const string SLMDInvalidRange = "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidRange";

		[TResourceKeyString]
		public const string SLMDParseAtomTrailingBackSlash = "ZALNETOR.Vcl.LMDRTLConst:SLMDParseAtomTrailingBackSlash";

		[TResourceKeyString]
		public const string SLMDNoHexCodeAfterBSlashX = "ZALNETOR.Vcl.LMDRTLConst:SLMDNoHexCodeAfterBSlashX";

		[TResourceKeyString]
		public const string SLMDHexCodeAfterBSlashXTooBig = "ZALNETOR.Vcl.LMDRTLConst:SLMDHexCodeAfterBSlashXTooBig";

		[TResourceKeyString]
		public const string SLMDUnmatchedSqBrackets = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnmatchedSqBrackets";

		[TResourceKeyString]
		public const string SLMDInternalUrp = "ZALNETOR.Vcl.LMDRTLConst:SLMDInternalUrp";

		[TResourceKeyString]
		public const string SLMDQPSBFollowsNothing = "ZALNETOR.Vcl.LMDRTLConst:SLMDQPSBFollowsNothing";

		[TResourceKeyString]
		public const string SLMDTrailingBackSlash = "ZALNETOR.Vcl.LMDRTLConst:SLMDTrailingBackSlash";

		/// <summary>
		/// The suffix copies this identifier letter for letter. If the identifier is renamed, the
		/// string value must keep this exact text, or it becomes a different key from the one used
		/// until now.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDRarseAtomInternalDisaster = "ZALNETOR.Vcl.LMDRTLConst:SLMDRarseAtomInternalDisaster";

		[TResourceKeyString]
		public const string SLMDBRACESArgTooBig = "ZALNETOR.Vcl.LMDRTLConst:SLMDBRACESArgTooBig";

		[TResourceKeyString]
		public const string SLMDBracesMinParamGreaterMax = "ZALNETOR.Vcl.LMDRTLConst:SLMDBracesMinParamGreaterMax";

		[TResourceKeyString]
		public const string SLMDBracesNotBalanced = "ZALNETOR.Vcl.LMDRTLConst:SLMDBracesNotBalanced";

		[TResourceKeyString]
		public const string SLMDUnclosedComment = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnclosedComment";

		/// <summary>
		/// Same rule as above: the text after the colon has to stay exactly as written, even when
		/// the field itself gets a new name.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDUrecognizedModifier = "ZALNETOR.Vcl.LMDRTLConst:SLMDUrecognizedModifier";

		[TResourceKeyString]
		public const string SLMDBadLinePairedSeparator = "ZALNETOR.Vcl.LMDRTLConst:SLMDBadLinePairedSeparator";

		[TResourceKeyString]
		public const string SLMDRegRepeatCalledInappropriately = "ZALNETOR.Vcl.LMDRTLConst:SLMDRegRepeatCalledInappropriately";

		[TResourceKeyString]
		public const string SLMDMatchPrimMemoryCorruption = "ZALNETOR.Vcl.LMDRTLConst:SLMDMatchPrimMemoryCorruption";

		[TResourceKeyString]
		public const string SLMDMatchPrimCorruptedPointers = "ZALNETOR.Vcl.LMDRTLConst:SLMDMatchPrimCorruptedPointers";

		[TResourceKeyString]
		public const string SLMDNoExpression = "ZALNETOR.Vcl.LMDRTLConst:SLMDNoExpression";

		[TResourceKeyString]
		public const string SLMDCorruptedProgram = "ZALNETOR.Vcl.LMDRTLConst:SLMDCorruptedProgram";

		[TResourceKeyString]
		public const string SLMDOffsetMustBeGreaterThan0 = "ZALNETOR.Vcl.LMDRTLConst:SLMDOffsetMustBeGreaterThan0";

		[TResourceKeyString]
		public const string SLMDExecNextWithoutExec = "ZALNETOR.Vcl.LMDRTLConst:SLMDExecNextWithoutExec";

		[TResourceKeyString]
		public const string SLMDGetInputStringWithoutInputString = "ZALNETOR.Vcl.LMDRTLConst:SLMDGetInputStringWithoutInputString";

		[TResourceKeyString]
		public const string SLMDDumpCorruptedOpcode = "ZALNETOR.Vcl.LMDRTLConst:SLMDDumpCorruptedOpcode";

		[TResourceKeyString]
		public const string SLMDLoopStackExceeded = "ZALNETOR.Vcl.LMDRTLConst:SLMDLoopStackExceeded";

		[TResourceKeyString]
		public const string SLMDLoopWithoutEntry = "ZALNETOR.Vcl.LMDRTLConst:SLMDLoopWithoutEntry";

		[TResourceKeyString]
		public const string SLMDBadPCodeImported = "ZALNETOR.Vcl.LMDRTLConst:SLMDBadPCodeImported";

		[TResourceKeyString]
		public const string SLMDNegativeSetNotSupportedInRanges = "ZALNETOR.Vcl.LMDRTLConst:SLMDNegativeSetNotSupportedInRanges";

		[TResourceKeyString]
		public const string SLMDUnicodeCategoriesNotSupportedInAnsi = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnicodeCategoriesNotSupportedInAnsi";

		[TResourceKeyString]
		public const string SLMDMalformedUnicodeCategory = "ZALNETOR.Vcl.LMDRTLConst:SLMDMalformedUnicodeCategory";

		[TResourceKeyString]
		public const string SLMDUnicodeCharHexCodesNotSupportedInAnsi = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnicodeCharHexCodesNotSupportedInAnsi";

		[TResourceKeyString]
		public const string SLMDSubstituteMalformedVariable = "ZALNETOR.Vcl.LMDRTLConst:SLMDSubstituteMalformedVariable";

		[TResourceKeyString]
		public const string SLMDComplexBracesNotImplementedForLookahead = "ZALNETOR.Vcl.LMDRTLConst:SLMDComplexBracesNotImplementedForLookahead";

		[TResourceKeyString]
		public const string SLMDUnknownError = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnknownError";

		/// <summary>
		/// SLMDCodesResolverNotAssigned begins a group of keys whose names mention int codes. Each
		/// is still an independent const, so removing one leaves the others unchanged.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDCodesResolverNotAssigned = "ZALNETOR.Vcl.LMDRTLConst:SLMDCodesResolverNotAssigned";

		[TResourceKeyString]
		public const string SLMDMalformedIntCode = "ZALNETOR.Vcl.LMDRTLConst:SLMDMalformedIntCode";

		[TResourceKeyString]
		public const string SLMDCannotResolveIntCode = "ZALNETOR.Vcl.LMDRTLConst:SLMDCannotResolveIntCode";

		[TResourceKeyString]
		public const string SLMDThisConstructRequiresIntCodesMode = "ZALNETOR.Vcl.LMDRTLConst:SLMDThisConstructRequiresIntCodesMode";

		[TResourceKeyString]
		public const string SLMDThisConstructNotWorkingInIntCodesMode = "ZALNETOR.Vcl.LMDRTLConst:SLMDThisConstructNotWorkingInIntCodesMode";

		/// <summary>
		/// Again the suffix must match this spelling exactly for the key to keep its current value.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDCodesModeIsIncompatibeWithOthers = "ZALNETOR.Vcl.LMDRTLConst:SLMDCodesModeIsIncompatibeWithOthers";

		[TResourceKeyString]
		public const string SLMDThisOperationNotWorkingInIntCodesMode = "ZALNETOR.Vcl.LMDRTLConst:SLMDThisOperationNotWorkingInIntCodesMode";

		[TResourceKeyString]
		public const string SLMDInputSourceIsNotString = "ZALNETOR.Vcl.LMDRTLConst:SLMDInputSourceIsNotString";

		[TResourceKeyString]
		public const string SLMDInputSourceNotSet = "ZALNETOR.Vcl.LMDRTLConst:SLMDInputSourceNotSet";

		[TResourceKeyString]
		public const string SLMDModifierUnsupported = "ZALNETOR.Vcl.LMDRTLConst:SLMDModifierUnsupported";

		[TResourceKeyString]
		public const string SLMDIndexOutOfBounds = "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds";

		[TResourceKeyString]
		public const string SLMDInvalidCount = "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidCount";

		/// <summary>
		/// SUnableToFind starts with "S" rather than "SLMD" but uses the same
		/// "ZALNETOR.Vcl.LMDRTLConst:" prefix as every other key. The part after the colon is free
		/// text that here simply matches the field name.
		/// </summary>
		[TResourceKeyString]
		public const string SUnableToFind = "ZALNETOR.Vcl.LMDRTLConst:SUnableToFind";

		/// <summary>
		/// The three SZLib keys likewise skip "LMD" in their names. They still follow the full
		/// prefix-colon-name pattern.
		/// </summary>
		[TResourceKeyString]
		public const string SZLibProcessingError = "ZALNETOR.Vcl.LMDRTLConst:SZLibProcessingError";

		[TResourceKeyString]
		public const string SZLibInvalidStreamOp = "ZALNETOR.Vcl.LMDRTLConst:SZLibInvalidStreamOp";

		[TResourceKeyString]
		public const string SZLibTargetBufferTooSmall = "ZALNETOR.Vcl.LMDRTLConst:SZLibTargetBufferTooSmall";

		/// <summary>
		/// The four SLMDWideStringsEditor keys share a long common start and differ only in their
		/// endings. A typo in any ending silently produces a separate key.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDWideStringsEditorLineCount = "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorLineCount";

		[TResourceKeyString]
		public const string SLMDWideStringsEditorCaption = "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorCaption";

		[TResourceKeyString]
		public const string SLMDWideStringsEditorOkBtnCaption = "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorOkBtnCaption";

		[TResourceKeyString]
		public const string SLMDWideStringsEditorCancelBtnCaption = "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorCancelBtnCaption";

		[TResourceKeyString]
		public const string SLMDServiceNotRegistered = "ZALNETOR.Vcl.LMDRTLConst:SLMDServiceNotRegistered";

		/// <summary>
		/// This is the last key. Any key added after it takes the same attribute, the same prefix
		/// and a suffix equal to its field name.
		/// </summary>
		[TResourceKeyString]
		public const string SLMDDuplicateService = "ZALNETOR.Vcl.LMDRTLConst:SLMDDuplicateService";

		/// <summary>
		/// The runtime runs this at most once, before the first call to InitializeConstants or the
		/// first creation of an instance. Reading any constant here does not trigger it, because
		/// const values are compiled into the caller.
		/// </summary>
		static LMDRTLConst()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.LMDRTLConst).TypeHandle);
			// This runs the Borland.Delphi.System.Unit type initializer before
			// InitializeConstants, so whatever that initializer sets up is done first. A type
			// initializer never runs twice, so asking again later has no further effect.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			// Placed last so that it runs only after the runtime unit's initializer has been
			// requested.
			InitializeConstants();
		}

		/// <summary>
		/// The body is empty because every value is a compile-time const and nothing needs
		/// assigning at run time. A first outside call runs the static constructor, which calls
		/// this method once, and then the outside call's own body runs, so it executes twice, each
		/// time doing nothing.
		/// </summary>
		public static void InitializeConstants()
		{
		}
	}
}
