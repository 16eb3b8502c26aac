/*
 * Declares a graphic control on TLMDBaseControl that lists the background and themes interfaces.
 * Its constructor passes the owner to the base class.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
[TUnitName("ZALNETOR.Vcl.ZALNETORBaseGraphicControl")]
public class TLMDBaseGraphicControl : TLMDBaseControl, ILMDBackground, ILMDThemes
{
	public TLMDBaseGraphicControl(System.ComponentModel.Component aOwner) : base(aOwner)
	{
	}
}
}
