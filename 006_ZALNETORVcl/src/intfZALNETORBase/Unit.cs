using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Delphi;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.intfZALNETORBase {
public class Unit
{
/// <summary>
/// Forces the static constructors of the System, SysUtils and ZALNETORTypes units to run first, so
/// their setup is done before ng is called.
/// </summary>
static Unit() {
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
ng();
}
/// <summary>
/// Delegates directly to SysUtils.Supports, which reports whether Instance implements the interface
/// identified by IID and, if so, returns it through Intf.
/// </summary>
public static bool ZALNETORSupports([In] object Instance, [In] [TAliasType(typeof(Borland.Vcl.SysUtils.TInterfaceRef))]System.RuntimeTypeHandle IID, [Out] out object Intf) { return Borland.Vcl.SysUtils.Unit.Supports(Instance, IID, out Intf); }
public static void ng() {
}
} // Unit
} // intfZALNETORBase
