/*
 * Holds two uint sums, a byte buffer and an index into it; auto layout lets the runtime order the
 * fields.
 */
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.LMDZCommonUnit
{
	[StructLayout(LayoutKind.Auto)]
	internal struct AdlerStruc
	{
		public uint s1;
		public byte[] buf;
		public int bufIndex;
		public uint s2;
	}
}
