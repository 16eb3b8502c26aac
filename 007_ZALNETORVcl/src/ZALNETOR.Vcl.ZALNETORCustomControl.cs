/*
 * Declares a control base on TLMDBaseCustomControl that lists the position-size, background,
 * face-controller and themes interfaces. Its constructor forwards the owner.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
[TUnitName("ZALNETOR.Vcl.ZALNETORCustomControl")]
public class TLMDCustomControl : TLMDBaseCustomControl, ILMDControlPosSize, ILMDBackground, ILMDFaceController, ILMDThemes
{
	public TLMDCustomControl(System.ComponentModel.Component AOwner) : base(AOwner)
	{
	}
}
}
