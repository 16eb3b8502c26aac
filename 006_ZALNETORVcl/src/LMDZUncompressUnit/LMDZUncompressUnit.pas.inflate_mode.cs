/*
 * Lists the decoder states as consecutive byte values, from HEAD at 0 through SYNC at 20, so
 * moving a member renumbers every state after it.
 */
namespace ZALNETOR.Vcl.LMDZUncompressUnit
{
	public enum inflate_mode : byte
	{
		HEAD = 0,
		DICTID = HEAD + 1,
		DICT = DICTID + 1,
		TYPEB = DICT + 1,
		TYPEDO = TYPEB + 1,
		STORED = TYPEDO + 1,
		SCOPY = STORED + 1,
		TABLE = SCOPY + 1,
		LENLENS = TABLE + 1,
		CODELENS = LENLENS + 1,
		LEN = CODELENS + 1,
		LENEXT = LEN + 1,
		DIST = LENEXT + 1,
		DISTEXT = DIST + 1,
		MATCH = DISTEXT + 1,
		LIT = MATCH + 1,
		CHECK = LIT + 1,
		DONE = CHECK + 1,
		BAD = DONE + 1,
		MEM = BAD + 1,
		SYNC = MEM + 1
	}
}
