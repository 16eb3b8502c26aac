/*
 * Gathers shared static state for Unicode handling: two path-delimiter constants, lookup tables,
 * numeric limits, buffers and text fields. Only the two constants carry values here. Every other
 * field starts at its default (null arrays and strings, zero numbers, false flags) until some code
 * assigns it. Because all of it is static, that state is shared by every caller of the class.
 */
namespace ZALNETOR.Vcl.Units
{
    public sealed partial class ZALNETORUnicode
    {
        /// <summary>
        /// Holds both forward slash and backslash as one two-character string rather than a single
        /// char.
        /// </summary>
        public const string ZALNETORPathDelimiters = "/\\";
        /// <summary>
        /// Holds the same two characters as ZALNETORPathDelimiters; keep the two strings in step if
        /// either changes.
        /// </summary>
        public const string ZALNETORWidePathDelimiters = "/\\";

        internal static uint[] ZALNETOR_CHAR_KIND_FIRST_TABLE;

        internal static TLMDUnicodeCategory[] ZALNETOR_CHAR_KIND_SECOND_TABLE;

        internal static uint UNI_REPLACEMENT_CHAR;
        internal static uint UNI_MAX_BMP;
        internal static uint UNI_MAX_UTF16;
        internal static uint UNI_MAX_UTF32;
        internal static int halfShift;
        internal static uint halfBase;
        internal static uint halfMask;
        internal static uint UNI_SUR_HIGH_START;
        internal static uint UNI_SUR_HIGH_END;
        internal static uint UNI_SUR_LOW_START;
        internal static uint UNI_SUR_LOW_END;
        internal static byte[] trailingBytesForUTF8;
        internal static uint[] offsetsFromUTF8;

        internal static byte[] firstByteMark;

        internal static bool ms_unicode;

        internal static bool doti;

        internal static UnicodeRange[] RangeTable;
        /// <summary>
        /// One static array, so every caller reads and writes the same buffer.
        /// </summary>
        internal static char[] WriteBuffer;

        internal static char[] CBase64Chars;

        internal static byte[] CEncoderStates;

        internal static uint TableSeedValue;
        internal static uint TableSeedLimit;
        internal static string ResultText;
        internal static string SourceText;
    }
}
