/*
 * Declares a TLMDObject subclass that also lists IDisposable. Its constructor passes the optional
 * owner, null by default, to the base class.
 */
using System;

using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
[TUnitName("ZALNETOR.Vcl.ZALNETORBitmapEffectObject")]
public class TLMDBitmapEffectObject : TLMDObject, IDisposable
{
	public TLMDBitmapEffectObject([DefaultParameterValue(null)]System.MarshalByRefObject AOwner) : base(AOwner)
	{
	}
}
}
