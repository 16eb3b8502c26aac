/*
 * Holds compile-time string constants, mostly resource keys that join this namespace, a colon and
 * the constant's own identifier. The keys are grouped by area: XML errors, file and list errors,
 * drive and system labels, file version fields, regular-expression compile and match errors,
 * compression errors, a wide-string editor's captions, services, text encodings and hash tables.
 * Callers read the constants directly. Because they are const, the C# compiler copies each value
 * into every caller, so reading one never runs this class's static constructor. That constructor
 * runs only when mu is touched; it first forces the Delphi system unit's class constructor to run,
 * then calls mu.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.LMDRTLConst
{
	/// <summary>
	/// Every member shown is static, so nothing here needs an instance. The class shares the name
	/// Unit with Borland.Delphi.System.Unit, so the static constructor must spell that type out in
	/// full; a bare Unit inside this class means this class.
	/// </summary>
	public class Unit
	{
		/// <summary>
		/// Unlike every key below, this and the next constant carry no namespace prefix, no colon
		/// and no TResourceKeyStringAttribute. Code that relies on the key pattern or on the
		/// attribute will not pick these two up.
		/// </summary>
		public const string ZALNETORDesignRtlResourceName = "pZALNETOREditors";
		/// <summary>
		/// A const value is copied into each caller at compile time. After changing this or any
		/// other value in the class, assemblies built earlier keep the old text until they are
		/// rebuilt against the new one.
		/// </summary>
		public const string ZALNETORDesignSplashResourceName = "ZALNETORSplash";
		/// <summary>
		/// Every key below follows the pattern "ZALNETOR.Vcl.LMDRTLConst:" plus the constant's own
		/// name, which is the enclosing namespace, a colon, and the identifier. For example,
		/// IDS_INVALIDOWNER maps to "ZALNETOR.Vcl.LMDRTLConst:IDS_INVALIDOWNER". A renamed constant
		/// whose string is left unchanged, or a typo in the suffix, points at a different key than
		/// the name suggests, so keep the two in step.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string IDS_INVALIDOWNER = "ZALNETOR.Vcl.LMDRTLConst:IDS_INVALIDOWNER";
		/// <summary>
		/// The attribute is attached to every key from IDS_INVALIDOWNER to the end, and to neither
		/// of the two names at the top. A reflection pass filtering on TResourceKeyStringAttribute
		/// would therefore list all the keys and nothing else in this class.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string IDS_INTERVALNOTFIT = "ZALNETOR.Vcl.LMDRTLConst:IDS_INTERVALNOTFIT";
		/// <summary>
		/// The XML error keys run from SLMDXmlError1 through SLMDXmlError26 with no gaps. In each
		/// one the numeric suffix of the key string matches the identifier; for example,
		/// SLMDXmlError14 maps to "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError14". Nothing here ties a
		/// number to a particular message; only the number tells two keys apart.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError1 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError1";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError2 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError2";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError3 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError3";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError4 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError4";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError5 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError5";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError6 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError6";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError7 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError7";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError8 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError8";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError9 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError9";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError10 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError10";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError11 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError11";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError12 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError12";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError13 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError13";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError14 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError14";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError15 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError15";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError16 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError16";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError17 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError17";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError18 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError18";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError19 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError19";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError20 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError20";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError21 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError21";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError22 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError22";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError23 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError23";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError24 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError24";
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError25 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError25";
		/// <summary>
		/// This is the last of the numbered XML keys. A new one placed after it keeps the sequence
		/// unbroken only if both the identifier and the key end in 27.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDXmlError26 = "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError26";
		/// <summary>
		/// From here to SLMDListIndexOutOfBounds the keys have no section comment. They share the
		/// SLMD prefix with the XML group but form a separate block.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDInvalidInteger = "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidInteger";
		/// <summary>
		/// SLMDFCreateError and SLMDFOpenError differ only in the word after SLMDF. Lookup compares
		/// the whole string, so swapping the two identifiers without swapping their strings would
		/// reverse which key each name reaches.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDFCreateError = "ZALNETOR.Vcl.LMDRTLConst:SLMDFCreateError";
		[TResourceKeyStringAttribute]
		public const string SLMDFOpenError = "ZALNETOR.Vcl.LMDRTLConst:SLMDFOpenError";
		/// <summary>
		/// SLMDListIndexOutOfBounds and the later SLMDIndexOutOfBounds are two distinct keys. Their
		/// strings differ by the word List, so one cannot stand in for the other.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDListIndexOutOfBounds = "ZALNETOR.Vcl.LMDRTLConst:SLMDListIndexOutOfBounds";
		// System
		[TResourceKeyStringAttribute]
		public const string IDS_ON = "ZALNETOR.Vcl.LMDRTLConst:IDS_ON";
		/// <summary>
		/// IDS_ON and IDS_OFF sit under their own System comment, apart from the later System block
		/// that starts at IDS_SYSTEMDIR. Both blocks use the same key format.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string IDS_OFF = "ZALNETOR.Vcl.LMDRTLConst:IDS_OFF";
		// Drives
		[TResourceKeyStringAttribute]
		public const string IDS_FILE = "ZALNETOR.Vcl.LMDRTLConst:IDS_FILE";
		/// <summary>
		/// Six drive-type keys run from IDS_NOROOTDIR to IDS_RAMDISK: IDS_NOROOTDIR, IDS_REMOVABLE,
		/// IDS_FIXEDDRIVE, IDS_REMOTE, IDS_CDROM and IDS_RAMDISK. IDS_FILE comes just before them
		/// under the Drives comment.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string IDS_NOROOTDIR = "ZALNETOR.Vcl.LMDRTLConst:IDS_NOROOTDIR";
		[TResourceKeyStringAttribute]
		public const string IDS_REMOVABLE = "ZALNETOR.Vcl.LMDRTLConst:IDS_REMOVABLE";
		[TResourceKeyStringAttribute]
		public const string IDS_FIXEDDRIVE = "ZALNETOR.Vcl.LMDRTLConst:IDS_FIXEDDRIVE";
		[TResourceKeyStringAttribute]
		public const string IDS_REMOTE = "ZALNETOR.Vcl.LMDRTLConst:IDS_REMOTE";
		[TResourceKeyStringAttribute]
		public const string IDS_CDROM = "ZALNETOR.Vcl.LMDRTLConst:IDS_CDROM";
		[TResourceKeyStringAttribute]
		public const string IDS_RAMDISK = "ZALNETOR.Vcl.LMDRTLConst:IDS_RAMDISK";
		/// <summary>
		/// IDS_USERNAME through IDS_DISKSIZE still fall under the Drives comment, even though only
		/// the last two name disk quantities. The position of a key in the file does not change its
		/// string.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string IDS_USERNAME = "ZALNETOR.Vcl.LMDRTLConst:IDS_USERNAME";
		[TResourceKeyStringAttribute]
		public const string IDS_WINDOWSDIR = "ZALNETOR.Vcl.LMDRTLConst:IDS_WINDOWSDIR";
		[TResourceKeyStringAttribute]
		public const string IDS_CURRDIR = "ZALNETOR.Vcl.LMDRTLConst:IDS_CURRDIR";
		[TResourceKeyStringAttribute]
		public const string IDS_FREESPACE = "ZALNETOR.Vcl.LMDRTLConst:IDS_FREESPACE";
		[TResourceKeyStringAttribute]
		public const string IDS_DISKSIZE = "ZALNETOR.Vcl.LMDRTLConst:IDS_DISKSIZE";
		// System
		[TResourceKeyStringAttribute]
		public const string IDS_SYSTEMDIR = "ZALNETOR.Vcl.LMDRTLConst:IDS_SYSTEMDIR";
		/// <summary>
		/// The second System block begins at IDS_SYSTEMDIR and runs without another comment through
		/// IDS_CPUSPEED. It also covers the memory, platform, processor, lock-key and file version
		/// keys.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string IDS_REGISTEREDOWNER = "ZALNETOR.Vcl.LMDRTLConst:IDS_REGISTEREDOWNER";
		[TResourceKeyStringAttribute]
		public const string IDS_REGISTEREDCOMPANY = "ZALNETOR.Vcl.LMDRTLConst:IDS_REGISTEREDCOMPANY";
		[TResourceKeyStringAttribute]
		public const string IDS_VERSION = "ZALNETOR.Vcl.LMDRTLConst:IDS_VERSION";
		[TResourceKeyStringAttribute]
		public const string IDS_COLORDEPTH = "ZALNETOR.Vcl.LMDRTLConst:IDS_COLORDEPTH";
		[TResourceKeyStringAttribute]
		public const string IDS_SCREENSAVERDELAY = "ZALNETOR.Vcl.LMDRTLConst:IDS_SCREENSAVERDELAY";
		[TResourceKeyStringAttribute]
		public const string IDS_MEMORYSIZE = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYSIZE";
		[TResourceKeyStringAttribute]
		public const string IDS_FREESYSTEMRESOURCES = "ZALNETOR.Vcl.LMDRTLConst:IDS_FREESYSTEMRESOURCES";
		[TResourceKeyStringAttribute]
		public const string IDS_FREEGDIRES = "ZALNETOR.Vcl.LMDRTLConst:IDS_FREEGDIRES";
		[TResourceKeyStringAttribute]
		public const string IDS_FREEUSERRES = "ZALNETOR.Vcl.LMDRTLConst:IDS_FREEUSERRES";
		[TResourceKeyStringAttribute]
		public const string IDS_COMPUTERNAME = "ZALNETOR.Vcl.LMDRTLConst:IDS_COMPUTERNAME";
		[TResourceKeyStringAttribute]
		public const string IDS_MAJORVERSION = "ZALNETOR.Vcl.LMDRTLConst:IDS_MAJORVERSION";
		[TResourceKeyStringAttribute]
		public const string IDS_BUILD = "ZALNETOR.Vcl.LMDRTLConst:IDS_BUILD";
		/// <summary>
		/// Six memory keys run from IDS_MEMORYLOADED to IDS_MEMORYVIRTUALTOTAL, while
		/// IDS_MEMORYSIZE appears earlier in the block. Each is a separate string, so a caller must
		/// name the exact key it wants.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string IDS_MEMORYLOADED = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYLOADED";
		[TResourceKeyStringAttribute]
		public const string IDS_MEMORYFREE = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYFREE";
		[TResourceKeyStringAttribute]
		public const string IDS_MEMORYFREEPAGES = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYFREEPAGES";
		[TResourceKeyStringAttribute]
		public const string IDS_MEMORYTOTALPAGES = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYTOTALPAGES";
		[TResourceKeyStringAttribute]
		public const string IDS_MEMORYVIRTUALFREE = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYVIRTUALFREE";
		[TResourceKeyStringAttribute]
		public const string IDS_MEMORYVIRTUALTOTAL = "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYVIRTUALTOTAL";
		[TResourceKeyStringAttribute]
		public const string IDS_PLATFORMID = "ZALNETOR.Vcl.LMDRTLConst:IDS_PLATFORMID";
		[TResourceKeyStringAttribute]
		public const string IDS_PLATFORM = "ZALNETOR.Vcl.LMDRTLConst:IDS_PLATFORM";
		[TResourceKeyStringAttribute]
		public const string IDS_PROCESSORNUMBER = "ZALNETOR.Vcl.LMDRTLConst:IDS_PROCESSORNUMBER";
		[TResourceKeyStringAttribute]
		public const string IDS_PROCESSOR = "ZALNETOR.Vcl.LMDRTLConst:IDS_PROCESSOR";
		[TResourceKeyStringAttribute]
		public const string IDS_TEMPPATH = "ZALNETOR.Vcl.LMDRTLConst:IDS_TEMPPATH";
		[TResourceKeyStringAttribute]
		public const string IDS_DOSVERSION = "ZALNETOR.Vcl.LMDRTLConst:IDS_DOSVERSION";
		/// <summary>
		/// IDS_NUMLOCK, IDS_CAPSLOCK and IDS_SCROLL form a group of three. The last one has no LOCK
		/// suffix, and its key string keeps that same spelling.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string IDS_NUMLOCK = "ZALNETOR.Vcl.LMDRTLConst:IDS_NUMLOCK";
		[TResourceKeyStringAttribute]
		public const string IDS_CAPSLOCK = "ZALNETOR.Vcl.LMDRTLConst:IDS_CAPSLOCK";
		[TResourceKeyStringAttribute]
		public const string IDS_SCROLL = "ZALNETOR.Vcl.LMDRTLConst:IDS_SCROLL";
		[TResourceKeyStringAttribute]
		public const string IDS_DATETIME = "ZALNETOR.Vcl.LMDRTLConst:IDS_DATETIME";
		/// <summary>
		/// Seven keys follow, from IDS_COMPANYNAME through IDS_COMMENTS, each named after a file
		/// version field. IDS_VERSION, IDS_MAJORVERSION and IDS_BUILD appear earlier in the block
		/// and are separate keys.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string IDS_COMPANYNAME = "ZALNETOR.Vcl.LMDRTLConst:IDS_COMPANYNAME";
		[TResourceKeyStringAttribute]
		public const string IDS_PRODUCTNAME = "ZALNETOR.Vcl.LMDRTLConst:IDS_PRODUCTNAME";
		[TResourceKeyStringAttribute]
		public const string IDS_PRODUCTVERSION = "ZALNETOR.Vcl.LMDRTLConst:IDS_PRODUCTVERSION";
		[TResourceKeyStringAttribute]
		public const string IDS_LEGALCOPYRIGHT = "ZALNETOR.Vcl.LMDRTLConst:IDS_LEGALCOPYRIGHT";
		[TResourceKeyStringAttribute]
		public const string IDS_TRADEMARK = "ZALNETOR.Vcl.LMDRTLConst:IDS_TRADEMARK";
		[TResourceKeyStringAttribute]
		public const string IDS_FILEDESCRIPTION = "ZALNETOR.Vcl.LMDRTLConst:IDS_FILEDESCRIPTION";
		[TResourceKeyStringAttribute]
		public const string IDS_COMMENTS = "ZALNETOR.Vcl.LMDRTLConst:IDS_COMMENTS";
		[TResourceKeyStringAttribute]
		public const string IDS_CPUSPEED = "ZALNETOR.Vcl.LMDRTLConst:IDS_CPUSPEED";
		/// <summary>
		/// No section comment covers the keys from SLMDOk through SZLibTargetBufferTooSmall; their
		/// only grouping is position and prefix. SLMDOk is placed here ahead of the
		/// regular-expression compile errors.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDOk = "ZALNETOR.Vcl.LMDRTLConst:SLMDOk";
		/// <summary>
		/// The keys from here through SLMDComplexBracesNotImplementedForLookahead carry SLMDComp,
		/// SLMDParse and other SLMD prefixes. Every key string repeats its identifier letter for
		/// letter, whatever its spelling.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDCompNullArgument = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompNullArgument";
		[TResourceKeyStringAttribute]
		public const string SLMDCompRegexpTooBig = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompRegexpTooBig";
		[TResourceKeyStringAttribute]
		public const string SLMDCompParseRegTooManyBrackets = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompParseRegTooManyBrackets";
		[TResourceKeyStringAttribute]
		public const string SLMDCompParseRegUnmatchedBrackets = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompParseRegUnmatchedBrackets";
		/// <summary>
		/// SLMDCompParseRegUnmatchedBrackets2 differs from the key above only by its trailing 2.
		/// Both strings are kept distinct, so the two identifiers reach different keys.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDCompParseRegUnmatchedBrackets2 = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompParseRegUnmatchedBrackets2";
		[TResourceKeyStringAttribute]
		public const string SLMDCompParseRegJunkOnEnd = "ZALNETOR.Vcl.LMDRTLConst:SLMDCompParseRegJunkOnEnd";
		[TResourceKeyStringAttribute]
		public const string SLMDPlusStarOperandCouldBeEmpty = "ZALNETOR.Vcl.LMDRTLConst:SLMDPlusStarOperandCouldBeEmpty";
		[TResourceKeyStringAttribute]
		public const string SLMDNestedSQP = "ZALNETOR.Vcl.LMDRTLConst:SLMDNestedSQP";
		[TResourceKeyStringAttribute]
		public const string SLMDBadHexDigit = "ZALNETOR.Vcl.LMDRTLConst:SLMDBadHexDigit";
		[TResourceKeyStringAttribute]
		public const string SLMDInvalidRange = "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidRange";
		[TResourceKeyStringAttribute]
		public const string SLMDParseAtomTrailingBackSlash = "ZALNETOR.Vcl.LMDRTLConst:SLMDParseAtomTrailingBackSlash";
		[TResourceKeyStringAttribute]
		public const string SLMDNoHexCodeAfterBSlashX = "ZALNETOR.Vcl.LMDRTLConst:SLMDNoHexCodeAfterBSlashX";
		[TResourceKeyStringAttribute]
		public const string SLMDHexCodeAfterBSlashXTooBig = "ZALNETOR.Vcl.LMDRTLConst:SLMDHexCodeAfterBSlashXTooBig";
		[TResourceKeyStringAttribute]
		public const string SLMDUnmatchedSqBrackets = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnmatchedSqBrackets";
		[TResourceKeyStringAttribute]
		public const string SLMDInternalUrp = "ZALNETOR.Vcl.LMDRTLConst:SLMDInternalUrp";
		[TResourceKeyStringAttribute]
		public const string SLMDQPSBFollowsNothing = "ZALNETOR.Vcl.LMDRTLConst:SLMDQPSBFollowsNothing";
		[TResourceKeyStringAttribute]
		public const string SLMDTrailingBackSlash = "ZALNETOR.Vcl.LMDRTLConst:SLMDTrailingBackSlash";
		[TResourceKeyStringAttribute]
		public const string SLMDRarseAtomInternalDisaster = "ZALNETOR.Vcl.LMDRTLConst:SLMDRarseAtomInternalDisaster";
		[TResourceKeyStringAttribute]
		public const string SLMDBRACESArgTooBig = "ZALNETOR.Vcl.LMDRTLConst:SLMDBRACESArgTooBig";
		[TResourceKeyStringAttribute]
		public const string SLMDBracesMinParamGreaterMax = "ZALNETOR.Vcl.LMDRTLConst:SLMDBracesMinParamGreaterMax";
		[TResourceKeyStringAttribute]
		public const string SLMDBracesNotBalanced = "ZALNETOR.Vcl.LMDRTLConst:SLMDBracesNotBalanced";
		[TResourceKeyStringAttribute]
		public const string SLMDUnclosedComment = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnclosedComment";
		[TResourceKeyStringAttribute]
		public const string SLMDUrecognizedModifier = "ZALNETOR.Vcl.LMDRTLConst:SLMDUrecognizedModifier";
		[TResourceKeyStringAttribute]
		public const string SLMDBadLinePairedSeparator = "ZALNETOR.Vcl.LMDRTLConst:SLMDBadLinePairedSeparator";
		[TResourceKeyStringAttribute]
		public const string SLMDRegRepeatCalledInappropriately = "ZALNETOR.Vcl.LMDRTLConst:SLMDRegRepeatCalledInappropriately";
		[TResourceKeyStringAttribute]
		public const string SLMDMatchPrimMemoryCorruption = "ZALNETOR.Vcl.LMDRTLConst:SLMDMatchPrimMemoryCorruption";
		[TResourceKeyStringAttribute]
		public const string SLMDMatchPrimCorruptedPointers = "ZALNETOR.Vcl.LMDRTLConst:SLMDMatchPrimCorruptedPointers";
		[TResourceKeyStringAttribute]
		public const string SLMDNoExpression = "ZALNETOR.Vcl.LMDRTLConst:SLMDNoExpression";
		[TResourceKeyStringAttribute]
		public const string SLMDCorruptedProgram = "ZALNETOR.Vcl.LMDRTLConst:SLMDCorruptedProgram";
		/// <summary>
		/// The trailing 0 belongs to the identifier and its key; it is not a value. A key spelled
		/// with the word Zero instead would be a different string and would not match.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDOffsetMustBeGreaterThan0 = "ZALNETOR.Vcl.LMDRTLConst:SLMDOffsetMustBeGreaterThan0";
		[TResourceKeyStringAttribute]
		public const string SLMDExecNextWithoutExec = "ZALNETOR.Vcl.LMDRTLConst:SLMDExecNextWithoutExec";
		[TResourceKeyStringAttribute]
		public const string SLMDGetInputStringWithoutInputString = "ZALNETOR.Vcl.LMDRTLConst:SLMDGetInputStringWithoutInputString";
		[TResourceKeyStringAttribute]
		public const string SLMDDumpCorruptedOpcode = "ZALNETOR.Vcl.LMDRTLConst:SLMDDumpCorruptedOpcode";
		[TResourceKeyStringAttribute]
		public const string SLMDLoopStackExceeded = "ZALNETOR.Vcl.LMDRTLConst:SLMDLoopStackExceeded";
		[TResourceKeyStringAttribute]
		public const string SLMDLoopWithoutEntry = "ZALNETOR.Vcl.LMDRTLConst:SLMDLoopWithoutEntry";
		[TResourceKeyStringAttribute]
		public const string SLMDBadPCodeImported = "ZALNETOR.Vcl.LMDRTLConst:SLMDBadPCodeImported";
		[TResourceKeyStringAttribute]
		public const string SLMDNegativeSetNotSupportedInRanges = "ZALNETOR.Vcl.LMDRTLConst:SLMDNegativeSetNotSupportedInRanges";
		[TResourceKeyStringAttribute]
		public const string SLMDUnicodeCategoriesNotSupportedInAnsi = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnicodeCategoriesNotSupportedInAnsi";
		[TResourceKeyStringAttribute]
		public const string SLMDMalformedUnicodeCategory = "ZALNETOR.Vcl.LMDRTLConst:SLMDMalformedUnicodeCategory";
		[TResourceKeyStringAttribute]
		public const string SLMDUnicodeCharHexCodesNotSupportedInAnsi = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnicodeCharHexCodesNotSupportedInAnsi";
		[TResourceKeyStringAttribute]
		public const string SLMDSubstituteMalformedVariable = "ZALNETOR.Vcl.LMDRTLConst:SLMDSubstituteMalformedVariable";
		[TResourceKeyStringAttribute]
		public const string SLMDComplexBracesNotImplementedForLookahead = "ZALNETOR.Vcl.LMDRTLConst:SLMDComplexBracesNotImplementedForLookahead";
		/// <summary>
		/// SLMDUnknownError is an ordinary key in the same format as all the others. It has no
		/// different string shape that a lookup could treat as a default.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDUnknownError = "ZALNETOR.Vcl.LMDRTLConst:SLMDUnknownError";
		/// <summary>
		/// Seven keys from SLMDCodesResolverNotAssigned through
		/// SLMDThisOperationNotWorkingInIntCodesMode sit together. Each one names an int-codes mode
		/// or the codes resolver.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDCodesResolverNotAssigned = "ZALNETOR.Vcl.LMDRTLConst:SLMDCodesResolverNotAssigned";
		[TResourceKeyStringAttribute]
		public const string SLMDMalformedIntCode = "ZALNETOR.Vcl.LMDRTLConst:SLMDMalformedIntCode";
		[TResourceKeyStringAttribute]
		public const string SLMDCannotResolveIntCode = "ZALNETOR.Vcl.LMDRTLConst:SLMDCannotResolveIntCode";
		[TResourceKeyStringAttribute]
		public const string SLMDThisConstructRequiresIntCodesMode = "ZALNETOR.Vcl.LMDRTLConst:SLMDThisConstructRequiresIntCodesMode";
		[TResourceKeyStringAttribute]
		public const string SLMDThisConstructNotWorkingInIntCodesMode = "ZALNETOR.Vcl.LMDRTLConst:SLMDThisConstructNotWorkingInIntCodesMode";
		[TResourceKeyStringAttribute]
		public const string SLMDCodesModeIsIncompatibeWithOthers = "ZALNETOR.Vcl.LMDRTLConst:SLMDCodesModeIsIncompatibeWithOthers";
		[TResourceKeyStringAttribute]
		public const string SLMDThisOperationNotWorkingInIntCodesMode = "ZALNETOR.Vcl.LMDRTLConst:SLMDThisOperationNotWorkingInIntCodesMode";
		/// <summary>
		/// SLMDInputSourceIsNotString and SLMDInputSourceNotSet differ only in their final words.
		/// Each has its own key string.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDInputSourceIsNotString = "ZALNETOR.Vcl.LMDRTLConst:SLMDInputSourceIsNotString";
		[TResourceKeyStringAttribute]
		public const string SLMDInputSourceNotSet = "ZALNETOR.Vcl.LMDRTLConst:SLMDInputSourceNotSet";
		[TResourceKeyStringAttribute]
		public const string SLMDModifierUnsupported = "ZALNETOR.Vcl.LMDRTLConst:SLMDModifierUnsupported";
		/// <summary>
		/// SLMDIndexOutOfBounds and SLMDInvalidCount close the SLMD block that starts at SLMDOk.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDIndexOutOfBounds = "ZALNETOR.Vcl.LMDRTLConst:SLMDIndexOutOfBounds";
		[TResourceKeyStringAttribute]
		public const string SLMDInvalidCount = "ZALNETOR.Vcl.LMDRTLConst:SLMDInvalidCount";
		/// <summary>
		/// SUnableToFind and the three SZLib keys that follow use an S prefix without LMD. Their
		/// strings still follow the same namespace-colon-identifier format.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SUnableToFind = "ZALNETOR.Vcl.LMDRTLConst:SUnableToFind";
		[TResourceKeyStringAttribute]
		public const string SZLibProcessingError = "ZALNETOR.Vcl.LMDRTLConst:SZLibProcessingError";
		[TResourceKeyStringAttribute]
		public const string SZLibInvalidStreamOp = "ZALNETOR.Vcl.LMDRTLConst:SZLibInvalidStreamOp";
		[TResourceKeyStringAttribute]
		public const string SZLibTargetBufferTooSmall = "ZALNETOR.Vcl.LMDRTLConst:SZLibTargetBufferTooSmall";
		// lmdwidestringeditor
		[TResourceKeyStringAttribute]
		public const string SLMDWideStringsEditorLineCount = "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorLineCount";
		/// <summary>
		/// Four editor keys sit under the lmdwidestringeditor comment:
		/// SLMDWideStringsEditorLineCount, then the caption, OK button and Cancel button keys.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDWideStringsEditorCaption = "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorCaption";
		[TResourceKeyStringAttribute]
		public const string SLMDWideStringsEditorOkBtnCaption = "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorOkBtnCaption";
		[TResourceKeyStringAttribute]
		public const string SLMDWideStringsEditorCancelBtnCaption = "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorCancelBtnCaption";
		// lmdservice
		[TResourceKeyStringAttribute]
		public const string SLMDServiceNotRegistered = "ZALNETOR.Vcl.LMDRTLConst:SLMDServiceNotRegistered";
		/// <summary>
		/// This section holds only two keys, SLMDServiceNotRegistered and SLMDDuplicateService.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDDuplicateService = "ZALNETOR.Vcl.LMDRTLConst:SLMDDuplicateService";
		// lmdrtlencoding
		[TResourceKeyStringAttribute]
		public const string SLMDRtlEncodingBadName = "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadName";
		/// <summary>
		/// The encoding section holds five keys, from SLMDRtlEncodingBadName through
		/// SLMDRtlEncodingBadRange, and all share the SLMDRtlEncoding prefix.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDRtlEncodingConversionError = "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingConversionError";
		[TResourceKeyStringAttribute]
		public const string SLMDRtlEncodingInsufficientBuffer = "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingInsufficientBuffer";
		[TResourceKeyStringAttribute]
		public const string SLMDRtlEncodingBadIndex = "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadIndex";
		[TResourceKeyStringAttribute]
		public const string SLMDRtlEncodingBadRange = "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlEncodingBadRange";
		// lmdrtlhashtables
		[TResourceKeyStringAttribute]
		public const string SLMDRtlHashTableShouldNotOwnData = "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlHashTableShouldNotOwnData";
		/// <summary>
		/// This and SLMDRtlHashTableShouldNotOwnData are the two hash-table keys. The names differ
		/// only by Arg, and each maps to its own string.
		/// </summary>
		[TResourceKeyStringAttribute]
		public const string SLMDRtlHashTableArgShouldNotOwnData = "ZALNETOR.Vcl.LMDRTLConst:SLMDRtlHashTableArgShouldNotOwnData";
		/// <summary>
		/// The runtime runs this at most once, before the first use of mu. Reading a const such as
		/// IDS_ON never triggers it, because the value is already compiled into the caller. If this
		/// constructor throws, the type stays unusable and every later access raises
		/// TypeInitializationException.
		/// </summary>
		static Unit()
		{
			// This forces the Delphi system unit's class constructor to run now, if it has not
			// already run; a second request does not run it again. If that constructor throws,
			// RunClassConstructor raises TypeInitializationException, and this constructor fails
			// with it.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			// Because this call comes second, mu runs only after the system unit's class
			// constructor has finished. Swapping the two lines would run mu first.
			Unit.mu();
		}

		/// <summary>
		/// Calling mu from outside counts as access to a static member, so the static constructor
		/// runs first, once. That constructor calls mu itself, so the first outside call leads to
		/// two runs of mu: one from the constructor, then the caller's own.
		/// </summary>
		public static void mu()
		{
		}
	}
}
