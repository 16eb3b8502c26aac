using System.Globalization;

namespace ZALNETOR.Vcl.ZALNETORUnicode
{
	/// <summary>
	/// The char category tables that ZALNETORWideGetCharCategory reads, built from the Unicode
	/// data of the .NET runtime: FIRST_TABLE gives, per high byte of a char, the start of its
	/// 256-entry block in SECOND_TABLE; equal blocks are stored once.
	/// </summary>
	public partial class Unit
	{
		static Unit()
		{
			InitConversionConstants();
			// .NET's UnicodeCategory order mapped to TLMDUnicodeCategory.
			TLMDUnicodeCategory[] map = new TLMDUnicodeCategory[]
			{
				TLMDUnicodeCategory.ukLu, TLMDUnicodeCategory.ukLl, TLMDUnicodeCategory.ukLt, TLMDUnicodeCategory.ukLm,
				TLMDUnicodeCategory.ukLo, TLMDUnicodeCategory.ukMn, TLMDUnicodeCategory.ukMc, TLMDUnicodeCategory.ukMe,
				TLMDUnicodeCategory.ukNd, TLMDUnicodeCategory.ukNl, TLMDUnicodeCategory.ukNo, TLMDUnicodeCategory.ukZs,
				TLMDUnicodeCategory.ukZl, TLMDUnicodeCategory.ukZp, TLMDUnicodeCategory.ukCc, TLMDUnicodeCategory.ukCf,
				TLMDUnicodeCategory.ukCs, TLMDUnicodeCategory.ukCo, TLMDUnicodeCategory.ukPc, TLMDUnicodeCategory.ukPd,
				TLMDUnicodeCategory.ukPs, TLMDUnicodeCategory.ukPe, TLMDUnicodeCategory.ukPi, TLMDUnicodeCategory.ukPf,
				TLMDUnicodeCategory.ukPo, TLMDUnicodeCategory.ukSm, TLMDUnicodeCategory.ukSc, TLMDUnicodeCategory.ukSk,
				TLMDUnicodeCategory.ukSo, TLMDUnicodeCategory.ukCn
			};
			System.Collections.Generic.List<TLMDUnicodeCategory> second = new System.Collections.Generic.List<TLMDUnicodeCategory>();
			System.Collections.Generic.Dictionary<string, uint> blocks = new System.Collections.Generic.Dictionary<string, uint>();
			uint[] first = new uint[256];
			for (int hi = 0; hi < 256; hi++)
			{
				TLMDUnicodeCategory[] block = new TLMDUnicodeCategory[256];
				char[] key = new char[256];
				for (int lo = 0; lo < 256; lo++)
				{
					block[lo] = map[(int)CharUnicodeInfo.GetUnicodeCategory((char)((hi << 8) | lo))];
					key[lo] = (char)block[lo];
				}
				string k = new string(key);
				uint start;
				if (!blocks.TryGetValue(k, out start))
				{
					start = (uint)second.Count;
					second.AddRange(block);
					blocks.Add(k, start);
				}
				first[hi] = start;
			}
			ZALNETOR_CHAR_KIND_FIRST_TABLE = first;
			ZALNETOR_CHAR_KIND_SECOND_TABLE = second.ToArray();
		}
	}

	public partial class Unit
	{
		/// <summary>
		/// The constants of the UTF-8 and UTF-7 routines, which no copy of the unit initialises:
		/// the values of Unicode, Inc.'s ConvertUTF (surrogate ranges, trailing byte counts,
		/// offsets and lead byte marks, the 0x80/0xBF trail byte mark and mask), the UTF-8 byte
		/// order mark as ANSI chars, and RFC 2152's base64 alphabet and direct/optional sets.
		/// </summary>
		/// <summary>
		/// Chars 0..255 to the bytes 0..255 and back, as a Delphi AnsiString holds them; the UTF-8
		/// routines carry bytes in strings through it (the system code page would re-encode them).
		/// </summary>
		internal static readonly System.Text.Encoding AnsiBytes = System.Text.Encoding.GetEncoding(28591);

		private static void InitConversionConstants()
		{
			UNI_REPLACEMENT_CHAR = 0x0000FFFD;
			UNI_MAX_BMP = 0x0000FFFF;
			UNI_MAX_UTF16 = 0x0010FFFF;
			UNI_MAX_UTF32 = 0x7FFFFFFF;
			halfShift = 10;
			halfBase = 0x0010000;
			halfMask = 0x3FF;
			UNI_SUR_HIGH_START = 0xD800;
			UNI_SUR_HIGH_END = 0xDBFF;
			UNI_SUR_LOW_START = 0xDC00;
			UNI_SUR_LOW_END = 0xDFFF;
			trailingBytesForUTF8 = new byte[256];
			for (int b = 0; b < 256; b++)
				trailingBytesForUTF8[b] = (byte)(b < 0xC0 ? 0 : b < 0xE0 ? 1 : b < 0xF0 ? 2 : b < 0xF8 ? 3 : b < 0xFC ? 4 : 5);
			offsetsFromUTF8 = new uint[] { 0x00000000, 0x00003080, 0x000E2080, 0x03C82080, 0xFA082080, 0x82082080 };
			firstByteMark = new byte[] { 0x00, 0x00, 0xC0, 0xE0, 0xF0, 0xF8, 0xFC };
			mw = 0x80;
			mv = 0xBF;
			mx = "\u00EF\u00BB\u00BF";
			my = mx;
			CBase64Chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/".ToCharArray();
			CEncoderStates = new byte[128];
			const string direct = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789'(),-./:? \t\r\n";
			const string optional = "!\"#$%&*;<=>@[]^_`{|}";
			for (int c = 0; c < 128; c++)
				CEncoderStates[c] = (byte)(direct.IndexOf((char)c) >= 0 ? TLMDUTF7EncoderState.uesDirect
					: optional.IndexOf((char)c) >= 0 ? TLMDUTF7EncoderState.uesOptional : TLMDUTF7EncoderState.uesFull);
		}
	}

	/// <summary>
	/// Element type of rcc, which nothing reads.
	/// </summary>
	internal struct tr
	{
	}
}
