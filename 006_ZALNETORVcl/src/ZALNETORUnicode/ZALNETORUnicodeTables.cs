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

	/// <summary>
	/// Element type of rcc, which nothing reads.
	/// </summary>
	internal struct tr
	{
	}
}
