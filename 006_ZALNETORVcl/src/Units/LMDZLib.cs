/*
 * Sets a zlib stream record's allocation and free callbacks to the memory routines in
 * LMDZCommonUnit.
 */
using Borland.Delphi;

namespace ZALNETOR.Vcl.Units
{
	public sealed class LMDZLib
	{
		static LMDZLib()
		{
			EnsureInitialized();
		}

		private static class CompressionTypeHolder
		{
			private static TLMDCustomZlibStream TLMDCustomZlibStream;

			private static TLMDCompressionLevel TLMDCompressionLevel;

			private static TLMDCompressionStream TLMDCompressionStream;

			private static TLMDDecompressionStream TLMDDecompressionStream;

		}

		/// <summary>
		/// Only these two callbacks are set; every other field of the record stays as the caller
		/// left it.
		/// </summary>
		public static void FillZStreamRec(ref TZStreamRec AStrm)
		{
			AStrm.zalloc = new TAlloc(LMDZCommonUnit.zlibAllocMem);
			AStrm.zfree = new TFree(LMDZCommonUnit.zlibFreeMem);
		}

		public static void EnsureInitialized()
		{
		}
	}
}
