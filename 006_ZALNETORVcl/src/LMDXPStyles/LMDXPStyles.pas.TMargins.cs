using System.Runtime.InteropServices;
using Borland.Vcl.Controls;

namespace ZALNETOR.Vcl.LMDXPStyles
{
	/// <summary>
	/// The theme margins in pixels, in the order the native calls fill them: left, right, top,
	/// bottom.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct TMargins
	{
		public int cxLeftWidth;
		public int cxRightWidth;
		public int cyTopHeight;
		public int cyBottomHeight;
	}
}
