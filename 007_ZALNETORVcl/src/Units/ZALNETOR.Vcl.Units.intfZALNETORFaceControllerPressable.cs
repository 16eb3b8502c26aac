using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

#pragma warning disable 219, 414
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Summary description for intfZALNETORFaceControllerPressable.
	/// </summary>
	public sealed class intfZALNETORFaceControllerPressable
	{
	/// <summary>
	/// Initializes the same four units as the editable variant, in the same order, before this one.
	/// Repeats across units have no further effect.
	/// </summary>
	static intfZALNETORFaceControllerPressable()
	{
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.intfZALNETORFaceControllerPressable).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.intfZALNETORBase).TypeHandle);
		//#UC START# *4427A49300CD_INIT*
		//#UC END# *4427A49300CD_INIT*
		Initialization();
	}

/// <summary>
/// Has no body; called once, after the four listed units.
/// </summary>
public static void Initialization(){
	//#UC START# *4427A49300CD_impl*
	//#UC END# *4427A49300CD_impl*
}

		//#UC START# *4427A49300CD*
		//#UC END# *4427A49300CD*
	}
}
