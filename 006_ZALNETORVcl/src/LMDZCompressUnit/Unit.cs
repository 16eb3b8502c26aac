using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using ZALNETOR.Vcl.LMDZCommonUnit;

namespace ZALNETOR.Vcl.LMDZCompressUnit
{
	/// <summary>
	/// Compression: hands each call on to Debian's zlib (see LMDZCommonUnit.Unit).
	/// </summary>
	public partial class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDZCommonUnit.Unit).TypeHandle);
		}

		[DllImport("zlib1", EntryPoint = "deflateInit_")]
		private static extern int z_deflateInit_(IntPtr strm, int level, [MarshalAs(UnmanagedType.LPStr)] string version, int stream_size);

		[DllImport("zlib1", EntryPoint = "deflate")]
		private static extern int z_deflate(IntPtr strm, int flush);

		[DllImport("zlib1", EntryPoint = "deflateEnd")]
		private static extern int z_deflateEnd(IntPtr strm);

		/// <summary>
		/// version and recsize describe the caller's record; the native stream is set up with
		/// zlib's own.
		/// </summary>
		public static int deflateInit_(ref TZStreamRec strm, int level, AnsiString version, int recsize)
		{
			ZALNETOR.Vcl.LMDZCommonUnit.Unit.NewNativeStream(strm);
			int result = ZALNETOR.Vcl.LMDZCommonUnit.Unit.Call(strm, p => z_deflateInit_(p, level, ZALNETOR.Vcl.LMDZCommonUnit.Unit.ZLibVersion, Marshal.SizeOf(typeof(ZALNETOR.Vcl.LMDZCommonUnit.Unit.z_stream))));
			if (result < 0)
				ZALNETOR.Vcl.LMDZCommonUnit.Unit.FreeNativeStream(strm);
			return result;
		}

		public static int deflate(ref TZStreamRec strm, int flush)
		{
			return ZALNETOR.Vcl.LMDZCommonUnit.Unit.Call(strm, p => z_deflate(p, flush));
		}

		public static int deflateEnd(ref TZStreamRec strm)
		{
			int result = ZALNETOR.Vcl.LMDZCommonUnit.Unit.Call(strm, p => z_deflateEnd(p));
			ZALNETOR.Vcl.LMDZCommonUnit.Unit.FreeNativeStream(strm);
			return result;
		}
	}
}
