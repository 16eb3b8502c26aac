/*
 * Holds only a static constructor that makes the system and Windows units initialize before this
 * one.
 */
namespace Borland.Vcl.Units
{
	using Borland.Vcl;
	using System.Runtime.CompilerServices;
	using System.Security;
	using Borland.Delphi;

	sealed class WinInet
	{
		static WinInet()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinInet).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
		}
	}
}
