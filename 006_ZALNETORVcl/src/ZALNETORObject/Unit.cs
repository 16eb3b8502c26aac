/*
 * Forces the class constructors of the Borland.Delphi.System and Borland.Vcl.Classes units to run
 * first, then calls UnitInitialization, which does nothing, so those units are set up before this
 * one.
 */
namespace ZALNETOR.Vcl.ZALNETORObject
{
	using Borland.Delphi.System;
	using Borland.Vcl;
	using Borland.Vcl.Classes;
	using Borland.Vcl.SysUtils;
	using Borland.Vcl.Forms;
	using Borland.Vcl.Windows;
	using Borland.Vcl.Messages;
	using ZALNETOR.Vcl.ZALNETORTypes;

	public class Unit
	{
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			UnitInitialization();
		}
		public static void UnitInitialization()
		{
		}
	}
}
