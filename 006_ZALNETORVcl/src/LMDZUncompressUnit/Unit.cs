using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using ZALNETOR.Vcl.LMDZCommonUnit;

namespace ZALNETOR.Vcl.LMDZUncompressUnit
{
	/// <summary>
	/// Decompression: hands each call on to Debian's zlib (see LMDZCommonUnit.Unit).
	/// </summary>
	public partial class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDZCommonUnit.Unit).TypeHandle);
		}

		[DllImport("zlib1", EntryPoint = "inflateInit_")]
		private static extern int z_inflateInit_(IntPtr strm, [MarshalAs(UnmanagedType.LPStr)] string version, int stream_size);

		[DllImport("zlib1", EntryPoint = "inflate")]
		private static extern int z_inflate(IntPtr strm, int flush);

		[DllImport("zlib1", EntryPoint = "inflateReset")]
		private static extern int z_inflateReset(IntPtr strm);

		[DllImport("zlib1", EntryPoint = "inflateEnd")]
		private static extern int z_inflateEnd(IntPtr strm);

		/// <summary>
		/// version and recsize describe the caller's record; the native stream is set up with
		/// zlib's own.
		/// </summary>
		public static int inflateInit_(ref TZStreamRec strm, AnsiString version, int recsize)
		{
			ZALNETOR.Vcl.LMDZCommonUnit.Unit.NewNativeStream(strm);
			int result = ZALNETOR.Vcl.LMDZCommonUnit.Unit.Call(strm, p => z_inflateInit_(p, ZALNETOR.Vcl.LMDZCommonUnit.Unit.ZLibVersion, Marshal.SizeOf(typeof(ZALNETOR.Vcl.LMDZCommonUnit.Unit.z_stream))));
			if (result < 0)
				ZALNETOR.Vcl.LMDZCommonUnit.Unit.FreeNativeStream(strm);
			return result;
		}

		public static int inflate(ref TZStreamRec strm, int flush)
		{
			return ZALNETOR.Vcl.LMDZCommonUnit.Unit.Call(strm, p => z_inflate(p, flush));
		}

		public static int inflateReset(ref TZStreamRec strm)
		{
			return ZALNETOR.Vcl.LMDZCommonUnit.Unit.Call(strm, p => z_inflateReset(p));
		}

		public static int inflateEnd(ref TZStreamRec strm)
		{
			int result = ZALNETOR.Vcl.LMDZCommonUnit.Unit.Call(strm, p => z_inflateEnd(p));
			ZALNETOR.Vcl.LMDZCommonUnit.Unit.FreeNativeStream(strm);
			return result;
		}
	}
}
