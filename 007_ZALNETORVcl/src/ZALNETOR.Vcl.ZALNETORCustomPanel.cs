/*
 * Declares a panel class on TLMDCustomControl. Its constructor passes the owner to the base class
 * and adds nothing.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
[TUnitName("ZALNETOR.Vcl.ZALNETORCustomPanel")]
public class TLMDCustomPanel : TLMDCustomControl
{
	public TLMDCustomPanel(System.ComponentModel.Component aOwner) : base(aOwner)
	{
	}
}
}
