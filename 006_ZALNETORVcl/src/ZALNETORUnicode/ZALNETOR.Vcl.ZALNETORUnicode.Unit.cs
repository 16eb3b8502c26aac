/*
 * Declares path-delimiter constants and static fields for a partial class; none of the fields has
 * an initializer, so each holds its type's default until assigned.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORUnicode
{
	public partial class Unit
	{
		/// <summary>
		/// Holds forward slash and backslash, so either separator style counts as a delimiter.
		/// </summary>
		public const string ZALNETORPathDelimiters = "/\\";
		/// <summary>
		/// Same two characters as the constant above; as consts, both are copied into each
		/// referencing call site at compile time.
		/// </summary>
		public const string ZALNETORWidePathDelimiters = "/\\";
		/// <summary>
		/// Unassigned array fields like this one are null, so indexing them before assignment
		/// throws.
		/// </summary>
		internal static uint[] ZALNETOR_CHAR_KIND_FIRST_TABLE;
		internal static TLMDUnicodeCategory[] ZALNETOR_CHAR_KIND_SECOND_TABLE;
		/// <summary>
		/// Unassigned uint and int fields read as zero.
		/// </summary>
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
		/// <summary>
		/// Unassigned bool fields read as false.
		/// </summary>
		internal static bool ms_unicode;
		internal static bool doti;
		internal static tr[] rcc;
		internal static char[] wtr;
		internal static char[] CBase64Chars;
		internal static byte[] CEncoderStates;
		internal static uint mv;
		internal static uint mw;
		internal static string mx;
		internal static string my;
	}
}
