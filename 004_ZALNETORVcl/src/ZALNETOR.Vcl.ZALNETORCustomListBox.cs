/*
 * Subclasses TMemo without adding behaviour; the constructor only passes the owner on to TMemo.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomListBox")]
	public class TLMDCustomListBoxEdit : TMemo
    {
        public TLMDCustomListBoxEdit(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
        }
    }
}
