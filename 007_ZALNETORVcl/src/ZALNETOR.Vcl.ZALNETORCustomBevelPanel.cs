/*
 * Declares a bevel panel subclass of TLMDCustomPanel. Its constructor only forwards the owner to
 * the base class.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
[TUnitName("ZALNETOR.Vcl.ZALNETORCustomBevelPanel")]
public class TLMDCustomBevelPanel : TLMDCustomPanel
{
	public TLMDCustomBevelPanel(System.ComponentModel.Component AOwner) : base(AOwner)
	{
	}
}
}
