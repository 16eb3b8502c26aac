using System;

using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
/// <summary>
/// Each settings object takes an optional owner that defaults to null.
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDCFCSettingObject")]
public class TLMDColorObject : TLMDObject
{
	public TLMDColorObject([DefaultParameterValue(null)]System.MarshalByRefObject AOwner) : base(AOwner)
	{
	}
}

/// <summary>
/// The settings type follows the same owner rule as the colour object.
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDCFCSettingObject")]
public class TLMDCtlSettings : TLMDObject
{
	public TLMDCtlSettings([DefaultParameterValue(null)]System.MarshalByRefObject AOwner) : base(AOwner)
	{
	}
}

/// <summary>
/// The style object is registered under the same unit as the colour and settings objects.
/// </summary>
[TUnitName("ZALNETOR.Vcl.LMDCFCSettingObject")]
public class TLMDStyleObject : TLMDObject
{
	public TLMDStyleObject([DefaultParameterValue(null)]System.MarshalByRefObject AOwner) : base(AOwner)
	{
	}
}
}
