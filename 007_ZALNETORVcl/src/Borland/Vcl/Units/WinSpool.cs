/*
 * Holds only a static constructor that makes the system, Windows and Types units initialize before
 * this one.
 */
namespace Borland.Vcl.Units
{
	using Borland.Vcl;
	using System.Runtime.CompilerServices;
	using System.Security;
	using Borland.Delphi;

	sealed class WinSpool
	{
		static WinSpool()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinSpool).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
		}
	}
}
