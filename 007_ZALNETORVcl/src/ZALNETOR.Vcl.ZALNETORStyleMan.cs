/*
 * Declares the style manager as a TLMDBaseController subclass whose constructor passes its owner
 * to the base class.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
#region classes
[TUnitName("ZALNETOR.Vcl.ZALNETORStyleMan")]
public class TLMDStyleManager : TLMDBaseController
{
	public TLMDStyleManager(System.ComponentModel.Component AOwner) : base(AOwner)
	{
	}
}
#endregion
}
