/*
 * Does static setup only, and the class has no fields. Loading it starts the base unit, Windows,
 * SysUtils, menus, messages, Classes, graphics, controls, forms, standard and extended controls,
 * types and themes, then ZALNETORUtils, and last calls the empty InitSpinEdit.
 */
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Functionality for the TLMDShSpinEdit control.
	/// </summary>
	public sealed class ZALNETORShSpinEdit
	{
		#region methods generation

		static ZALNETORShSpinEdit()
		{
			// This returns at once, because the static constructor running now is this type's own.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShSpinEdit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Themes.Unit).TypeHandle);
			// If ZALNETORUtils has not started yet, it starts here, after every framework unit
			// listed above; if it has already started, this call does nothing.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
			ZALNETORShSpinEdit.InitSpinEdit();
		}

		/// <summary>
		/// The body is empty, so the call from the static constructor changes nothing.
		/// </summary>
		public static void InitSpinEdit()
		{
		}
 

		#endregion

	}
}
