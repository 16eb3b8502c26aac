/*
 * Holds no state of its own. Loading the class brings up the base, Windows, messages, SysUtils,
 * Classes, graphics, controls, forms and dialogs units in that order, then ZALNETORBuffer, and
 * last calls InitLifoBuffer. ZALNETORStack starts this class from its own static constructor.
 */
namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORDynLIFOBuffer
	{
		static ZALNETORDynLIFOBuffer()
		{
			// Dependencies, including ZALNETORBuffer, are brought up before the empty init hook
			// runs.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDynLIFOBuffer).TypeHandle);
			// RunClassConstructor runs a type's static constructor at most once, and a type that
			// has already started is skipped, so this order only matters on first load.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBuffer).TypeHandle);
			ZALNETORDynLIFOBuffer.InitLifoBuffer();
		}


		#region methods generation

		/// <summary>
		/// The body is empty, so the call at the end of the static constructor, or any later call,
		/// changes no state.
		/// </summary>
		public static void InitLifoBuffer()
		{
		}

		#endregion

	}
}
