/*
 * Declares a component class on TLMDCustomComponent whose constructor passes its owner to the base
 * class and does no other work.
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
[TUnitName("ZALNETOR.Vcl.ZALNETORContainerComponent")]
public class TLMDContainerComponent : TLMDCustomComponent, IDisposable
{
	public TLMDContainerComponent(System.ComponentModel.Component aOwner) : base(aOwner)
	{
	}
}
}
