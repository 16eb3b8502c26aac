/*
 * Declares two public classes, DelegateGenerator and Reflector, which have no members beyond the
 * default constructor.
 */
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
#region classes
[TUnitName("ZALNETOR.Vcl.ZALNETORInteropServices")]
public class DelegateGenerator
{
}

[TUnitName("ZALNETOR.Vcl.ZALNETORInteropServices")]
public class Reflector
{
}
#endregion
}
