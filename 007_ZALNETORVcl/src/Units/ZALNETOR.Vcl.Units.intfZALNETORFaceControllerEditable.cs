using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

#pragma warning disable 219, 414
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Summary description for intfZALNETORFaceControllerEditable.
	/// </summary>
	public sealed class intfZALNETORFaceControllerEditable
	{
	/// <summary>
	/// Initializes only the system, Windows, graphics and intfZALNETORBase units before this one.
	/// Each runs at most once, however many units list it.
	/// </summary>
	static intfZALNETORFaceControllerEditable()
	{
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.intfZALNETORFaceControllerEditable).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.intfZALNETORBase).TypeHandle);
		//#UC START# *4427A49300CD_INIT*
		//#UC END# *4427A49300CD_INIT*
		Initialization();
	}

/// <summary>
/// Has no body; runs once after those four units are initialized.
/// </summary>
public static void Initialization(){
	//#UC START# *4427A49300CD_impl*
	//#UC END# *4427A49300CD_impl*
}

		//#UC START# *4427A49300CD*
		//#UC END# *4427A49300CD*
	}
}
