using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

#pragma warning disable 219, 414
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Summary description for ZALNETORAlphaObject.
	/// </summary>
	public sealed class ZALNETORAlphaObject
	{
	/// <summary>
	/// Runs the class constructors of the units this one depends on, in the listed order, so their
	/// static state is set up before Initialization. Each call runs a type's static constructor at
	/// most once, so a unit that another unit has already initialized is not run again.
	/// </summary>
	static ZALNETORAlphaObject()
	{
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORAlphaObject).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBaseController).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBmp).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCont).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomImageList).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORObject).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORGraph).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFillObject).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORClass).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORShapeFill).TypeHandle);
		//#UC START# *4427A49300CD_INIT*
		//#UC END# *4427A49300CD_INIT*
		Initialization();
	}

/// <summary>
/// Called once, last, from the static constructor, and has no body yet. Setup placed here can count
/// on every listed unit being initialized, ZALNETORCont included, so ZALNETORContainer already
/// exists.
/// </summary>
public static void Initialization(){
	//#UC START# *4427A49300CD_impl*
	//#UC END# *4427A49300CD_impl*
}

		//#UC START# *4427A49300CD*
		//#UC END# *4427A49300CD*
	}
}
