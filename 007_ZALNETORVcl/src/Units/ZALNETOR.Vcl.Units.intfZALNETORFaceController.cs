/*
 * Initializes the listed fill, bevel, effect, caption and base units before this one, then calls
 * an empty Initialization hook; ZALNETORBitmapEffectObject in turn initializes ZALNETORAlphaObject
 * and so ZALNETORCont.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

#pragma warning disable 219, 414
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Summary description for intfZALNETORFaceController.
	/// </summary>
	public sealed class intfZALNETORFaceController
	{
	static intfZALNETORFaceController()
	{
		// The self-reference is a no-op while this static constructor is running.
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.intfZALNETORFaceController).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFillObject).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBevel).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBitmapEffectObject).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETOR3DCaption).TypeHandle);
		// intfZALNETORBase initializes last unless it already ran.
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.intfZALNETORBase).TypeHandle);
		//#UC START# *4427A49300CD_INIT*
		//#UC END# *4427A49300CD_INIT*
		Initialization();
	}

/// <summary>
/// Empty hook, run once as the static constructor's last step, so ZALNETORContainer already exists
/// when it runs.
/// </summary>
public static void Initialization(){
	//#UC START# *4427A49300CD_impl*
	//#UC END# *4427A49300CD_impl*
}

		//#UC START# *4427A49300CD*
		//#UC END# *4427A49300CD*
	}
}
