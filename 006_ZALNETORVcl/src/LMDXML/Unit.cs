/*
 * Helpers for an XML library: they convert text, floats and date-times to and from the strings
 * stored in XML, tell text XML from data that starts with the binary signature, check names and
 * build CDATA sections. Factory functions create or load documents and elements. The static
 * constructor first forces the class constructors of the units this one depends on, then hands
 * over Finalization and calls InitializeUnit, which builds the shared DefaultNameTableImpl. Each
 * create or load function given no name table of its own uses that shared table, so it must exist
 * before they run; Finalization clears it.
 */
using System;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORUnicode;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Variants;
using Borland.Vcl.Windows;
using Borland.Vcl.DateUtils;
using ZALNETOR.Vcl.LMDRTLConst;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.LMDXML
{
	static public partial class Unit
	{
		/// <summary>
		/// Must equal the length of ZALNETORBinXmlSignature, since the signature test copies exactly
		/// this many leading characters.
		/// </summary>
		public const int ZALNETORBinXmlSignatureSize = 14;
		/// <summary>
		/// Leading marker of binary XML data; ZALNETORIsXmlDataString and
		/// ZALNETORXmlIsInBinaryFormat compare the first ZALNETORBinXmlSignatureSize characters of
		/// the input against it.
		/// </summary>
		public static string ZALNETORBinXmlSignature = "< binary-xml >";
		/// <summary>
		/// Flag values for binary XML, each a separate bit (1 and 2).
		/// </summary>
		public const byte ZALNETOR_BINXML_USE_WIDE_CHARS = 1;
		public const byte ZALNETOR_BINXML_COMPRESSED = 2;
		public const string ZALNETOR_XSTR_NULL = "{{null}}";
		/// <summary>
		/// Node kind codes; 1 to 12 follow the numbering of the W3C DOM nodeType constants, with 0
		/// for an invalid node.
		/// </summary>
		public const byte ZALNETOR_NODE_INVALID = 0;
		public const byte ZALNETOR_NODE_ELEMENT = 1;
		public const byte ZALNETOR_NODE_ATTRIBUTE = 2;
		public const byte ZALNETOR_NODE_TEXT = 3;
		public const byte ZALNETOR_NODE_CDATA_SECTION = 4;
		public const byte ZALNETOR_NODE_ENTITY_REFERENCE = 5;
		public const byte ZALNETOR_NODE_ENTITY = 6;
		public const byte ZALNETOR_NODE_PROCESSING_INSTRUCTION = 7;
		public const byte ZALNETOR_NODE_COMMENT = 8;
		public const byte ZALNETOR_NODE_DOCUMENT = 9;
		public const byte ZALNETOR_NODE_DOCUMENT_TYPE = 10;
		public const byte ZALNETOR_NODE_DOCUMENT_FRAGMENT = 11;
		public const byte ZALNETOR_NODE_NOTATION = 12;
		/// <summary>
		/// Interface view of the shared name table; InitializeUnit points it at the same object as
		/// DefaultNameTableImpl, and Finalization sets both to null.
		/// </summary>
		public static ILMDXmlNameTable DefaultNameTable = null;
		public static bool DefaultPreserveWhiteSpace = false;
		/// <summary>
		/// Case sensitivity given to the shared name table when InitializeUnit creates it;
		/// ZALNETORCreateXmlDocument can later overwrite the table's setting.
		/// </summary>
		public static bool DefaulCaseSensitive = true;
		/// <summary>
		/// Encoding passed to NewDocument when ZALNETORCreateXmlDocument gets an empty anEncoding.
		/// </summary>
		public static string DefaultEncoding = "windows-1251";
		/// <summary>
		/// Appended by GetIndentStr once per indent level.
		/// </summary>
		public static string DefaultIndentText = "\t";
		internal static string[] BoolStrings = new string[] {"0", "1"
        };
		internal static char[] Base64Map = new char[] {'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z', 'a', 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 'q', 'r', 's', 't', 'u', 'v', 'w', 'x', 'y', 'z', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '+', '/'
        };
		/// <summary>
		/// Indent depth read by GetIndentStr; 0 or less gives an empty indent.
		/// </summary>
		internal static int FGetXMLIntend = 0;
		/// <summary>
		/// Name table shared by ZALNETORCreateXmlElement, ZALNETORCreateXmlDocument and every load
		/// function when no table of their own is given; InitializeUnit creates it.
		/// </summary>
		internal static TLMDXmlNameTable DefaultNameTableImpl = null;

		static Unit()
		{
			// Forces each listed unit's class constructor to run first, so their state is set up
			// before Finalization is handed over and InitializeUnit builds the name table.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Variants.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicode.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.DateUtils.Unit).TypeHandle);

			// Hands Finalization to the runtime as a _FinalizeHandler, then builds the shared name
			// table.
			Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
			InitializeUnit();
		} // Initialization

		/// <summary>
		/// Wraps a string as an AnsiString whose Data comes from a runtime conversion of s; Pos and
		/// AnsiCompareText take their arguments through it.
		/// </summary>
		internal static Borland.Delphi.System.AnsiString AnsiOf(string s)
		{
			Borland.Delphi.System.AnsiString result;

			result.Data = Borland.Delphi.System.Unit.__nb13b4484d67b9c3774c37499(s);
			return result;
		} // AnsiOf

		/// <summary>
		/// Escapes &amp;, &lt;, &gt; and double quotes for use in XML text or attribute values;
		/// apostrophes are left as they are. Example: a&lt;b &amp; "c" becomes a&amp;lt;b &amp;amp;
		/// &amp;quot;c&amp;quot;.
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		static public string ZALNETORTextToXML(
			[In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aText)
		{
			string result;

			// '&' must be escaped first; doing it later would re-escape the ampersands of the
			// entities added below (e.g. "<" would end as "&amp;lt;").
			result = Borland.Vcl.SysUtils.Unit.StringReplace(aText, "&", "&amp;", Borland.Vcl.SysUtils.TReplaceFlags.rfReplaceAll | Borland.Vcl.SysUtils.TReplaceFlags.rfIgnoreCase);
			result = Borland.Vcl.SysUtils.Unit.StringReplace(result, "<", "&lt;", Borland.Vcl.SysUtils.TReplaceFlags.rfReplaceAll | Borland.Vcl.SysUtils.TReplaceFlags.rfIgnoreCase);
			result = Borland.Vcl.SysUtils.Unit.StringReplace(result, ">", "&gt;", Borland.Vcl.SysUtils.TReplaceFlags.rfReplaceAll | Borland.Vcl.SysUtils.TReplaceFlags.rfIgnoreCase);
			result = Borland.Vcl.SysUtils.Unit.StringReplace(result, "\"", "&quot;", Borland.Vcl.SysUtils.TReplaceFlags.rfReplaceAll | Borland.Vcl.SysUtils.TReplaceFlags.rfIgnoreCase);
			return result;
		} // ZALNETORTextToXML

		/// <summary>
		/// Parses a float whose decimal mark may be '.' or ',' by first turning that mark into the
		/// locale's DecimalSeparator and then calling StrToFloat.
		/// </summary>
		static public double LMDXSTRToFloat(
			[ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string s)
		{
			int Position;

			// Chooses which mark to look for: with '.' as the locale separator it searches for
			// ',', with ',' it searches for '.', and with any other separator it tries ',' first
			// and then '.'.
			if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(".", Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()) == 0)
				Position = Borland.Delphi.System.Unit.Pos(AnsiOf(","), AnsiOf(s));
			else
				if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(",", Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()) == 0)
					Position = Borland.Delphi.System.Unit.Pos(AnsiOf("."), AnsiOf(s));
				else {
					Position = Borland.Delphi.System.Unit.Pos(AnsiOf(","), AnsiOf(s));

					if (Position == 0)
						Position = Borland.Delphi.System.Unit.Pos(AnsiOf("."), AnsiOf(s));
				} // else

			// Pos is 1-based, so Position - 1 is the 0-based index, and only the first mark found
			// is replaced. Example: with separator ',' the input "3.5" gives Position 2 and index
			// 1, which yields "3,5" and then 3.5.
			if (Position != 0)
                Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref s, Position - 1, Borland.Vcl.SysUtils.Unit.DecimalSeparator);

			return Borland.Vcl.SysUtils.Unit.StrToFloat(s);
		} // LMDXSTRToFloat

		/// <summary>
		/// Writes v with '.' as the decimal mark whatever the locale, the form LMDXSTRToFloat reads
		/// back. Example: with separator ',' the value 2.5 comes out of FloatToStr as "2,5" and is
		/// returned as "2.5".
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		static public string ZALNETORFloatToXSTR(
			double v)
		{
			int Pos;

			string result = Borland.Vcl.SysUtils.Unit.FloatToStr(v);
			Pos = Borland.Delphi.System.Unit.Pos(AnsiOf(Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()), AnsiOf(result));
			if (Pos != 0)
                Borland.Delphi.System.Unit.__ncafe2d68e7e29d260da0ace1(ref result, Pos - 1, '.');

			return result;
		} // ZALNETORFloatToXSTR

		/// <summary>
		/// Reads an unsigned run of digits starting at the iterator's 1-based aPos and moves aPos
		/// on for the next call.
		/// </summary>
		internal static int ReadNumber(
			[In] ref ZALNETORStrIterator a, 
			char aStop)
		{
			int b = a.aPos;
			// b walks over consecutive digits; a null string stops at once because its length
			// counts as 0. No sign is read, so a '-' ends the number.
			while (b <= (a.s != null ? a.s.Length : 0) && (a.s[b - 1] >= '0' && a.s[b - 1] <= '9')) {
				++b;
			} // while

			int result;
			// No digits gives 0 rather than an exception.
			if (b > a.aPos)
				result = Borland.Vcl.SysUtils.Unit.StrToInt(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(a.s, a.aPos, b - a.aPos));
			else
				result = 0;

			// If the stop character follows the digits, aPos moves just past it; otherwise aPos
			// goes past the end, so every later read returns 0. Example: "12-3" from aPos 1 gives
			// 12 and aPos 4.
			if ((b <= (a.s != null ? a.s.Length : 0) && a.s[b - 1] == aStop))
				a.aPos = b + 1;
			else
				a.aPos = (a.s != null ? a.s.Length : 0) + 1;
			return result;
		} // ReadNumber

		/// <summary>
		/// Parses the "YYYY-MM-DDTHH-MM-SS" form written by ZALNETORDateTimeToXSTR; time parts use
		/// '-', not ':'. Milliseconds are always 0, and missing fields read as 0, which
		/// EncodeDateTime rejects for month or day.
		/// </summary>
		internal static Borland.Delphi.System.TDateTime XSTRToDateTime(
			[In] string s)
		{
			ZALNETORStrIterator Str;

			Str.s = s;
			Str.aPos = 1;
			// Example: "12-3-4T5-6-7" reads 12, 3, 4, 5, 6 and 7 in turn; the last call finds no
			// stop character and leaves aPos past the end.
			int Yr = ReadNumber(ref Str, '-');
			int Mn = ReadNumber(ref Str, '-');
			int Dy = ReadNumber(ref Str, 'T');
			int Hr = ReadNumber(ref Str, '-');
			int Mi = ReadNumber(ref Str, '-');
			int Sc = ReadNumber(ref Str, '-');
			return Borland.Vcl.DateUtils.Unit.EncodeDateTime((ushort) Yr, (ushort) Mn, (ushort) Dy, (ushort) Hr, (ushort) Mi, (ushort) Sc, (ushort) 0);
		} // XSTRToDateTime

		/// <summary>
		/// Decodes v and formats it as zero-padded YYYY-MM-DDTHH-MM-SS, with '-' between the time
		/// parts as XSTRToDateTime expects; milliseconds are dropped. Example: year 7, month 3, day
		/// 4 at 5:06:07 gives "0007-03-04T05-06-07".
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		static public string ZALNETORDateTimeToXSTR(
			Borland.Delphi.System.TDateTime v)
		{
			ushort Yr = 0;
            ushort Mn = 0;
            ushort Dy = 0;
            ushort Hh = 0;
            ushort Mm = 0;
			ushort Ss = 0;
			ushort Ms = 0;

			Borland.Vcl.DateUtils.Unit.DecodeDateTime(v, 
				ref Yr, ref Mn, ref Dy, ref Hh, ref Mm, ref Ss, ref Ms);

			return Borland.Vcl.SysUtils.Unit.Format("%.4d-%.2d-%.2dT%.2d-%.2d-%.2d", new object[] {Yr, Mn, Dy, Hh, Mm, Ss});
		} // ZALNETORDateTimeToXSTR

		/// <summary>
		/// When aChildName is not empty, anElem is replaced by a newly appended child of that name,
		/// so the caller writes into the child; an empty name leaves anElem unchanged.
		/// </summary>
		static public void ZALNETORPrepareToSaveXml(
			ref ILMDXmlElement anElem, 
			[In] string aChildName)
		{
			if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aChildName, "") != 0)
                anElem = anElem.AppendElement(aChildName);
		} // ZALNETORPrepareToSaveXml

		/// <summary>
		/// When aChildName is not empty and anElem is set, anElem becomes the selected child node
		/// as an element. The result tells whether anElem is non-null afterwards; an empty name
		/// with a non-null anElem gives true.
		/// </summary>
		static public bool ZALNETORPrepareToLoadXml(
			ref ILMDXmlElement anElem, 
			[In] string aChildName)
		{
			if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aChildName, "") != 0 && anElem != null)
                anElem = anElem.SelectSingleNode(aChildName).AsElement();

			return (anElem != null);
		} // ZALNETORPrepareToLoadXml

		/// <summary>
		/// Loads an XML document from a module resource. Each of FindResource, LoadResource,
		/// SizeofResource and LockResource must succeed, and a zero-size resource returns false.
		/// </summary>
		static public bool LoadXMLResource(
			[Borland.Vcl.Windows.HMODULE] int aModule, 
			string aName, 
			string aType, 
			[In] ILMDXmlDocument aXMLDoc)
		{
			bool LoadXMLResource = false;

			int H = Borland.Vcl.Windows.Unit.FindResource(aModule, aName, aType);
			if (H != 0) {
				int mh = Borland.Vcl.Windows.Unit.LoadResource(aModule, H);
				uint Sz = Borland.Vcl.Windows.Unit.SizeofResource(aModule, H);
				if (mh != 0 && Sz != 0) {
					System.IntPtr P = Borland.Vcl.Windows.Unit.LockResource(mh);
					if (P != System.IntPtr.Zero) {
						TStringStream st = new Borland.Vcl.Classes.TStringStream("");
						try {
							// Copies the locked resource bytes into a managed array, because
							// WriteBuffer takes a byte array.
							byte[] Data = new byte[(int) Sz];
							Marshal.Copy(P, Data, 0, (int) Sz);
							st.WriteBuffer(Data, (int) Sz);
							// LoadXML gets the stream's DataString; if it throws, the finally
							// block still frees the stream and the exception propagates instead of
							// a result.
							aXMLDoc.LoadXML(st.DataString);
							LoadXMLResource = true;
						} finally {
							st.Free();
						} // finally
					} // if
				} // if
			} // if

			return LoadXMLResource;
		} // LoadXMLResource

		/// <summary>
		/// True when the data starts with the binary signature, or when its first non-whitespace
		/// characters are "&lt;?xml " including the trailing space.
		/// </summary>
		static public bool ZALNETORIsXmlDataString(
			[In] string aData)
		{
			int Pos;
			bool result = Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aData, 1, ZALNETORBinXmlSignatureSize),
                ZALNETORBinXmlSignature) == 0;
			if (!result) {
				Pos = 1;
				// Skips leading LF, CR, tab and space only; other characters stop the scan.
				while (Pos <= (aData != null ? aData.Length : 0) &&
                    (aData[Pos - 1] == '\n' || aData[Pos - 1] == '\r' ||
                    aData[Pos - 1] == '\t' || aData[Pos - 1] == ' '))
					Pos = Pos + 1;
				// Example: CR LF, two spaces, then <?xml version=... gives Pos 5, and the six
				// characters from there equal "<?xml ".
				result = Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aData, Pos, 6), "<?xml ") == 0;
			} // if

			return result;
		} // ZALNETORIsXmlDataString

		/// <summary>
		/// Checks only the binary signature; text shorter than the signature cannot match.
		/// </summary>
		static public bool ZALNETORXmlIsInBinaryFormat(
			[In] string aData)
		{
			return Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aData, 1, ZALNETORBinXmlSignatureSize), ZALNETORBinXmlSignature) == 0;
		} // ZALNETORXmlIsInBinaryFormat

		static public string ZALNETORBinToBase64(
			[In] byte[] aBin, 
			int aMaxLineLength)
		{
			// Standard padded Base64 over the same alphabet as Base64Map.
			return Convert.ToBase64String(aBin);
		} // ZALNETORBinToBase64

		static public string ZALNETORBase64ToBin(
			[In] string aBase64)
		{
			// Convert.FromBase64String throws FormatException on malformed input; otherwise the
			// decoded bytes are turned into the returned string.
			return Borland.Delphi.System.Unit.__n16eb5097114ff07bbe98cdfa(Convert.FromBase64String(aBase64));
		} // ZALNETORBase64ToBin

		/// <summary>
		/// Creates a separate name table that is always case sensitive, with the given hash table
		/// size (4096 when omitted).
		/// </summary>
		static public ILMDXmlNameTable ZALNETORCreateNameTable(
			[Optional, DefaultParameterValue(4096)] int aHashTableSize)
		{
			return new TLMDXmlNameTable(aHashTableSize, true) as ILMDXmlNameTable;
		} // ZALNETORCreateNameTable

		/// <summary>
		/// Returns the index of the first entry in aValues that equals the attribute's value under
		/// AnsiCompareText, which ignores case. Example: values left and right with the value RIGHT
		/// give 1. When nothing matches, including when aValues is empty, it throws.
		/// </summary>
		internal static int EnumAttrValue(TLMDXmlNode aNode,
			TLMDXmlAttrData anAttrData, [In] params string[] aValues)
		{
			int i;
			string list;
			int p;

			string s = Borland.Vcl.Variants.VariantHelper.op_Implicit(anAttrData.Value);
			for (i = 0; i < (aValues != null ? aValues.Length : 0); i++) {
				if (Borland.Vcl.SysUtils.Unit.AnsiCompareText(
					AnsiOf(s),
					AnsiOf(aValues[i])) == 0)
					return i;
			} // for i

			//  Generate Exception If The Attribute Is Not In The List
			if ((aValues != null ? aValues.Length : 0) == 0)
				list = "";
			else {
				// Joins the allowed values with CR LF between them for the error message; for
				// example, left and right become left, CR LF, right.
				list = aValues[0];
				for (p = 1; p < (aValues != null ? aValues.Length : 0); p++)
					list = list + Convert.ToString((char) 13) +
                        Convert.ToString((char) 10) + aValues[p];
			} // else

			// Raises a plain Exception formatted from resource string SLMDXmlError6, with the
			// attribute's name from the node's name table, the node name and the value list as its
			// three arguments.
			throw Borland.Vcl.SysUtils.ExceptionHelper.CreateFmt(Borland.Delphi.System.Unit.__nd4cd7ea24a2e75b168225417(typeof(System.Exception).TypeHandle),
				Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDXmlError6"),
				new object[] {aNode.FNames.GetName(anAttrData.NameID), aNode.get_NodeName(), list});
		} // EnumAttrValue

		/// <summary>
		/// A name may start only with '_' or a character IsCharAlphaW accepts as a letter; digits,
		/// '-', '.' and ':' are refused here.
		/// </summary>
		internal static bool NameCanBeginWith(char aChar)
		{
            bool result;
            if (aChar != '_' && Borland.Vcl.Windows.Unit.IsCharAlphaW(aChar) == 0)
                result = false;
            else
                result = true;
			return result;
		} // NameCanBeginWith

		/// <summary>
		/// Characters after the first may also be '-', ':', '.' or anything IsCharAlphaNumericW
		/// accepts, which includes digits.
		/// </summary>
		internal static bool NameCanContain(char aChar)
		{
            bool result;
            switch (aChar) {
                case '_':
                case '-':
                case ':':
                case '.':
                    result = true;
                    break;
                default:
                    if (Borland.Vcl.Windows.Unit.IsCharAlphaNumericW(aChar) != 0)
                        result = true;
                    else
                        result = false;
                    break;
            } // switch

			return result;
		} // NameCanContain

		/// <summary>
		/// An empty string is not a name; otherwise the first character must pass NameCanBeginWith.
		/// </summary>
		internal static bool IsName(
			[In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string s)
		{
			int i;

            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(s, "") == 0)
                return false;
            else
                if (NameCanBeginWith(s[0]) == false)
                    return false;
                else {
                    // The rest, from the second character on, must each pass NameCanContain.
                    // Example: "_a-1" passes, "1a" fails at the first character, and "a b" fails
                    // at the space.
                    for (i = 2; i <= (s != null ? s.Length : 0); i++) {
                        if (NameCanContain(s[i - 1]) == false)
                            return false;
                    }

                    return true;
                }
		} // IsName

		/// <summary>
		/// Concatenates DefaultIndentText FGetXMLIntend times; for example, depth 3 with the
		/// default tab gives three tabs.
		/// </summary>
		internal static string GetIndentStr()
		{
			int ind = FGetXMLIntend;
			string result = "";

			for (ind = FGetXMLIntend - 1; ind >= 0; ind--)
				result = result + DefaultIndentText;

			return result;
		} // GetIndentStr

		/// <summary>
		/// True if a CR or LF appears anywhere, alone or paired; a null or empty string gives
		/// false.
		/// </summary>
		internal static bool HasCRLF(
			[In] string s)
		{
			int i;

			for (i = 1; i <= (s != null ? s.Length : 0); i++) {
				if (s[i - 1] == '\r' || s[i - 1] == '\n')
					return true;
			} // for i

			return false;
		} // HasCRLF

		/// <summary>
		/// True only when the last two characters are CR followed by LF; a string shorter than 2
		/// characters, or one ending in a lone LF, gives false.
		/// </summary>
		internal static bool EndWithCRLF(
			[In] string s)
		{
            bool result = (s != null ? s.Length : 0) > 1 && (s[(s != null ? s.Length : 0) - 1 - 1] == '\r' &&
                s[(s != null ? s.Length : 0) - 1] == '\n');
			return result;
		} // EndWithCRLF

		/// <summary>
		/// Wraps aValue in CDATA. Because a section cannot contain "]]&gt;", the text is split
		/// after the first ']' of each such run and the remainder goes into a new section by
		/// recursion.
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
		internal static string GenCDATAXML(
			[In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aValue)
		{
			string result;

			int Pos = Borland.Delphi.System.Unit.Pos(AnsiOf("]]>"), AnsiOf(aValue));
			// Example: "a]]>b" gives Pos 2, so the first section holds "a]" and the recursion
			// wraps "]>b", which yields <![CDATA[a]]]><![CDATA[]>b]]>; the two contents join back
			// to a]]>b.
			if (Pos == 0)
				result = string.Concat("<![CDATA[", aValue, "]]>");
			else
				result = string.Concat("<![CDATA[",
                    Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, 1, Pos),
                    "]]>",
                    GenCDATAXML(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aValue, Pos + 1, (aValue != null ? aValue.Length : 0) - Pos)));

			return result;
		} // GenCDATAXML

		/// <summary>
		/// Creates an element whose name is interned as an ID in the given name table, or in the
		/// shared default table when none is given.
		/// </summary>
		static public ILMDXmlElement ZALNETORCreateXmlElement(
			[In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aName, 
			[In, Optional, DefaultParameterValue(null)] ILMDXmlNameTable aNameTable)
		{
			TLMDXmlNameTable NameTable;

			if (aNameTable != null)
				NameTable = aNameTable.GetObject() as TLMDXmlNameTable;
			else
				NameTable = DefaultNameTableImpl;
			return new TLMDXmlElement(NameTable, NameTable.GetID(aName)) as ILMDXmlElement;
		} // ZALNETORCreateXmlElement

		/// <summary>
		/// Creates a document on the given name table, or on the shared default table. An empty
		/// anEncoding means DefaultEncoding, and NewDocument runs only when a root element name is
		/// given.
		/// </summary>
		static public ILMDXmlDocument ZALNETORCreateXmlDocument(
			[In, Optional, DefaultParameterValue("")] string aRootElementName, 
			[In, Optional, DefaultParameterValue("1.0")] string aVersion, 
			[In, Optional, DefaultParameterValue("")] string anEncoding, 
			[In, Optional, DefaultParameterValue(null)] ILMDXmlNameTable aNames, 
			[In, Optional, DefaultParameterValue(true)] bool ACaseSensitive)
		{
			TLMDXmlNameTable Names;

			if (aNames != null)
				Names = aNames.GetObject() as TLMDXmlNameTable;
			else {
				Names = DefaultNameTableImpl;
				// Both branches assign ACaseSensitive, and the shared table is changed, so the
				// setting holds for every later document, element and load that uses it.
				if (ACaseSensitive != DefaulCaseSensitive)
					Names.CaseSensitive = ACaseSensitive;
				else
					Names.CaseSensitive = DefaulCaseSensitive;
			} // else

			string encoding;

			if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(anEncoding, "") == 0)
                encoding = DefaultEncoding;
            else
                encoding = anEncoding;

            ILMDXmlDocument Doc = new TLMDXmlDocument(Names) as ILMDXmlDocument;
            // With an empty root name the document is returned without calling NewDocument, so
            // aVersion and the encoding are not applied.
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aRootElementName, "") != 0)
                Doc.NewDocument(aVersion, encoding, aRootElementName);

            return Doc;
        } // ZALNETORCreateXmlDocument

        /// <summary>
        /// Each load function builds a document on the shared default table, so names follow that
        /// table's current case sensitivity, and then loads from text, binary text, a stream, a
        /// file or a resource.
        /// </summary>
        static public ILMDXmlDocument ZALNETORLoadXmlDocumentFromXML(
			[In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aXML)
		{
			ILMDXmlDocument Doc = new TLMDXmlDocument(DefaultNameTableImpl) as ILMDXmlDocument;
            Doc.LoadXML(aXML);

            return Doc;
        } // ZALNETORLoadXmlDocumentFromXML

        static public ILMDXmlDocument ZALNETORLoadXmlDocumentFromBinaryXML(
			[In] string aXML)
		{
			ILMDXmlDocument Doc = new TLMDXmlDocument(DefaultNameTableImpl) as ILMDXmlDocument;
            Doc.LoadBinaryXML(aXML);

            return Doc;
        } // ZALNETORLoadXmlDocumentFromBinaryXML

        static public ILMDXmlDocument ZALNETORLoadXmlDocument(
			TStream aStream)
		{
			ILMDXmlDocument Doc = new TLMDXmlDocument(DefaultNameTableImpl) as ILMDXmlDocument;
            Doc.Load(aStream);

            return Doc;
        } // ZALNETORLoadXmlDocument

        static public ILMDXmlDocument ZALNETORLoadXmlDocument(
			[In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string aFileName)
		{
			ILMDXmlDocument Doc = new TLMDXmlDocument(DefaultNameTableImpl) as ILMDXmlDocument;
            Doc.Load(aFileName);

            return Doc;
        } // ZALNETORLoadXmlDocument

        static public ILMDXmlDocument ZALNETORLoadXmlDocument(
			string aResType, 
			string aResName)
		{
			ILMDXmlDocument Doc = new TLMDXmlDocument(DefaultNameTableImpl) as ILMDXmlDocument;
            Doc.LoadResource(aResType, aResName);

            return Doc;
        } // ZALNETORLoadXmlDocument

		/// <summary>
		/// Drops both references to the shared name table.
		/// </summary>
		public static void Finalization()
		{
			try {
				DefaultNameTable = null;
				DefaultNameTableImpl = null;
			} finally {
			}
		} // Finalization

		public static void InitializeUnit()
		{
			// Sets up the shared name table with 4096 as its hash table size, the same default
			// ZALNETORCreateNameTable uses.
			DefaultNameTableImpl = new TLMDXmlNameTable(4096, DefaulCaseSensitive);
			// Both fields refer to the same object.
			DefaultNameTable = DefaultNameTableImpl as ILMDXmlNameTable;			// Interface support
		}
    } // Unit
} // namespace ZALNETOR.Vcl.LMDXML
