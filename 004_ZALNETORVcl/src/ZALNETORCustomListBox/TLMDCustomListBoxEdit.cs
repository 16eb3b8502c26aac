/*
 * A memo control subclass that adds nothing; its constructor just passes the owner to TMemo.
 */
using ZALNETOR.Vcl.ZALNETORObject;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORCustomListBox
{
	public class TLMDCustomListBoxEdit : Borland.Vcl.StdCtrls.TMemo
	{
		public TLMDCustomListBoxEdit(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}
	}
}
