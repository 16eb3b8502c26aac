using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.LMDZCompressUnit;

namespace ZALNETOR.Vcl.LMDZCommonUnit
{
	/// <summary>
	/// The zlib routines shared by compression and decompression. The zlib engine itself is
	/// Debian's zlib (libz.so.1, mapped from zlib1 in ZALNETOR.Vcl.dll.config): each stream record
	/// keeps a native z_stream, and every call copies the record's buffers and counters in and out.
	/// </summary>
	public partial class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
		}

		public static byte[] zlibAllocMem(byte[] AppData, int Items, int Size)
		{
			return new byte[Items * Size];
		}

		public static void zlibFreeMem(byte[] AppData, byte[] Block)
		{
		}

		/// <summary>
		/// Passes a zlib result through; a negative result is an error and raises.
		/// </summary>
		public static int CCheck(int code)
		{
			if (code < 0)
				throw new Exception(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SZLibProcessingError"));
			return code;
		}

		public static int DCheck(int code)
		{
			return CCheck(code);
		}

		[StructLayout(LayoutKind.Sequential)]
		internal struct z_stream
		{
			public IntPtr next_in;
			public uint avail_in;
			public UIntPtr total_in;
			public IntPtr next_out;
			public uint avail_out;
			public UIntPtr total_out;
			public IntPtr msg;
			public IntPtr state;
			public IntPtr zalloc;
			public IntPtr zfree;
			public IntPtr opaque;
			public int data_type;
			public UIntPtr adler;
			public UIntPtr reserved;
		}

		internal const string ZLibVersion = "1.2.3";

		/// <summary>
		/// Gives the record a zeroed native z_stream, kept in its internal state.
		/// </summary>
		internal static IntPtr NewNativeStream(TZStreamRec strm)
		{
			if (strm.@internal == null)
				strm.@internal = new internal_state_s();
			int size = Marshal.SizeOf(typeof(z_stream));
			IntPtr p = Marshal.AllocHGlobal(size);
			for (int i = 0; i < size; i++)
				Marshal.WriteByte(p, i, 0);
			strm.@internal.NativeStream = p;
			return p;
		}

		internal static void FreeNativeStream(TZStreamRec strm)
		{
			if (strm.@internal != null && strm.@internal.NativeStream != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(strm.@internal.NativeStream);
				strm.@internal.NativeStream = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Runs one native zlib call on the record: the input and output arrays are pinned for the
		/// call, and afterwards the indexes, counts, totals and message are taken back.
		/// </summary>
		internal static unsafe int Call(TZStreamRec strm, Func<IntPtr, int> call)
		{
			IntPtr native = strm.@internal == null ? IntPtr.Zero : strm.@internal.NativeStream;
			if (native == IntPtr.Zero)
				return -2; // Z_STREAM_ERROR
			z_stream* zs = (z_stream*)native;
			GCHandle hin = default(GCHandle), hout = default(GCHandle);
			try
			{
				zs->next_in = IntPtr.Zero;
				zs->next_out = IntPtr.Zero;
				if (strm.next_in != null)
				{
					hin = GCHandle.Alloc(strm.next_in, GCHandleType.Pinned);
					zs->next_in = hin.AddrOfPinnedObject() + strm.next_in_index;
				}
				if (strm.next_out != null)
				{
					hout = GCHandle.Alloc(strm.next_out, GCHandleType.Pinned);
					zs->next_out = hout.AddrOfPinnedObject() + strm.next_out_index;
				}
				zs->avail_in = (uint)strm.avail_in;
				zs->avail_out = (uint)strm.avail_out;
				int result = call(native);
				strm.next_in_index += strm.avail_in - (int)zs->avail_in;
				strm.avail_in = (int)zs->avail_in;
				strm.next_out_index += strm.avail_out - (int)zs->avail_out;
				strm.avail_out = (int)zs->avail_out;
				strm.total_in = (int)zs->total_in.ToUInt64();
				strm.total_out = (int)zs->total_out.ToUInt64();
				strm.msg = zs->msg == IntPtr.Zero ? null : Marshal.PtrToStringAnsi(zs->msg);
				zs->next_in = IntPtr.Zero;
				zs->next_out = IntPtr.Zero;
				return result;
			}
			finally
			{
				if (hin.IsAllocated)
					hin.Free();
				if (hout.IsAllocated)
					hout.Free();
			}
		}
	}
}
