/*
 * Forces a fixed list of system, VCL and ZALNETOR units to initialize, in order, before calling an
 * empty Initialization hook; the class holds no state.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

#pragma warning disable 219, 414
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Summary description for ZALNETORImageListConnector.
	/// </summary>
	public sealed class ZALNETORImageListConnector
	{
	/// <summary>
	/// Each RunClassConstructor call runs that type's static constructor only if it has not already
	/// run, so units already initialized elsewhere are skipped and the list fixes order only for
	/// the rest.
	/// </summary>
	static ZALNETORImageListConnector()
	{
		// Listing this class itself does nothing, since its own static constructor is already in
		// progress.
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORImageListConnector).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomImageList).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomContainer).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.RTLConsts.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSysIn).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORGraphUtils).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORStreamUtils).TypeHandle);
		RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomComponent).TypeHandle);
		//#UC START# *4427A4930129_INIT*
		//#UC END# *4427A4930129_INIT*
		Initialization();
	}

/// <summary>
/// Empty hook, called last, where setup can rely on ZALNETORCustomContainer and ZALNETORStreamUtils
/// being initialized.
/// </summary>
public static void Initialization(){
	//#UC START# *4427A49300E1_impl*
	//#UC END# *4427A49300E1_impl*
}

		//#UC START# *4427A4930129*
		//#UC END# *4427A4930129*
	}
}
