using System.Runtime.InteropServices;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	/// <summary>
	/// A list of integers as GetThemeIntList fills it: the count, then up to 402 values.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TIntList
	{
		public int iValueCount;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 402)]
		public int[] iValues;
	}
}
