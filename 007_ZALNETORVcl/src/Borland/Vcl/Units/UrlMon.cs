/*
 * Holds only a static constructor, which runs the static constructors of the system, Windows and
 * ActiveX units so they are initialized before this one.
 */
namespace Borland.Vcl.Units
{
	using Borland.Vcl;
	using System.Runtime.CompilerServices;
	using System.Security;
	using Borland.Delphi;

	sealed class UrlMon
	{
		static UrlMon()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.UrlMon).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ActiveX).TypeHandle);
		}
	}
}
