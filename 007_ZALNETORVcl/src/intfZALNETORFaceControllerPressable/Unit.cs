/*
 * When this type is first used, the runtime, Windows, graphics and base interface units are
 * initialized in the listed order, and then its own empty Initialization runs.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.intfZALNETORBase;


namespace ZALNETOR.Vcl.intfZALNETORFaceControllerPressable
{
	public class Unit
	{
		public static void Initialization()
		{
		}

		/// <summary>
		/// Calling RunClassConstructor on a unit that is already initialized does nothing, so the
		/// shared dependencies are safe to list here again.
		/// </summary>
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.intfZALNETORBase.Unit).TypeHandle);
			Initialization();
		}
	} // class Unit
} // namespace ZALNETOR.Vcl.intfZALNETORFaceControllerPressable
