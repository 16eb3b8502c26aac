using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

#pragma warning disable 219, 414
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Summary description for ZALNETORBitmapEffectObject.
	/// </summary>
	public sealed class ZALNETORBitmapEffectObject
	{
	/// <summary>
	/// Initializes the graphics units and ZALNETORAlphaObject before this unit. ZALNETORAlphaObject
	/// in turn initializes ZALNETORCont, so the global container exists by the end of this list.
	/// </summary>
	static ZALNETORBitmapEffectObject()
	{
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBitmapEffectObject).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORObject).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORGraph).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORAlphaObject).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBmp).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFillObject).TypeHandle);
		//#UC START# *4427A49300CD_INIT*
		//#UC END# *4427A49300CD_INIT*
		Initialization();
	}

/// <summary>
/// Has no body; runs once after every dependency above has been initialized.
/// </summary>
public static void Initialization(){
	//#UC START# *4427A49300CD_impl*
	//#UC END# *4427A49300CD_impl*
}

		//#UC START# *4427A49300CD*
		//#UC END# *4427A49300CD*
	}
}
