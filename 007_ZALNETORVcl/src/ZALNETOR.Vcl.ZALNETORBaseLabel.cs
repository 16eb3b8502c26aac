/*
 * Declares a label class on TLMDBaseGraphicControl that also lists ILMDValidatingMsgControl. Its
 * constructor forwards the owner to the base class.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysConst;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
[TUnitName("ZALNETOR.Vcl.ZALNETORBaseLabel")]
public class TLMDBaseLabel : TLMDBaseGraphicControl, ILMDValidatingMsgControl
{
	public TLMDBaseLabel(System.ComponentModel.Component AOwner) : base(AOwner)
	{
	}
}
}
