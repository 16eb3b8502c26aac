/*
 * Forces the static initialization of nineteen other unit classes, starting with the core
 * Borland.Delphi.System unit and continuing strictly in the written order. All the work happens in
 * the static constructor. The runtime triggers it on the first access to Unit from elsewhere, for
 * example through the empty Touch method.
 */
using Borland.Vcl;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.LMDLImage
{
	public class Unit
	{
		/// <summary>
		/// Touching this from outside causes the static constructor below to run, and the call
		/// returns only after that constructor has finished.
		/// </summary>
		public static void Touch()
		{
		}

		static Unit()
		{
			// If any listed initializer throws, the runtime reports the failure as a
			// TypeInitializationException and this Unit type stays unusable for the rest of the
			// application domain. A fault anywhere in the chain therefore surfaces at the first
			// touch of this class.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomLImage.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseImage.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphicControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			// Calling its own Touch from inside the static constructor does not re-enter it,
			// because the runtime already treats the type as being initialized on this thread.
			ZALNETOR.Vcl.LMDLImage.Unit.Touch();
		}
	}
}
