/*
 * Both fields share offset zero, so writing one overwrites the other, as in a union.
 */
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORTaskDialog
{
	[StructLayout(LayoutKind.Explicit, CharSet=CharSet.Unicode, Pack=8)]
	public struct TASKDIALOGCONFIG_ICON_UNIT
	{
		[FieldOffset(0)]
		public uint hIcon;
		[FieldOffset(0)]
		public int pszIcon;
	}
}
