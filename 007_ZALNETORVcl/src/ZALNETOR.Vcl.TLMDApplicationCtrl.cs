/*
 * Declares a component class whose constructor hands its owner to TLMDCustomComponent and does
 * nothing else.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
[TUnitName("ZALNETOR.Vcl.ZALNETORApplicationCtrl")]
public class TLMDApplicationCtrl : TLMDCustomComponent, IDisposable
{
	public TLMDApplicationCtrl(System.ComponentModel.Component AOwner) : base(AOwner)
	{
	}
}
}
