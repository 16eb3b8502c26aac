/*
 * Declares TLMDResWinControl as a TWinControl subclass that adds no members.
 */
using Borland.Vcl;
using Borland.Vcl.Controls;
namespace ZALNETOR.Vcl
{
	public class TLMDResWinControl : TWinControl
	{
	}
}
