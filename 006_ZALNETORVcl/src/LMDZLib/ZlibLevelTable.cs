namespace ZALNETOR.Vcl.LMDZLib
{
	/// <summary>
	/// zlib's level for each TLMDCompressionLevel: none 0, fastest 1, default -1 (zlib's own
	/// default), max 9.
	/// </summary>
	internal static class ZlibLevelTable
	{
		internal static readonly int[] Levels = new int[] { 0, 1, -1, 9 };
	}
}
