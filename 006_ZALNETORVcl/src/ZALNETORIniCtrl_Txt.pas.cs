/*
 * Exposes the inherited About text as a property of this component and forwards its stored check
 * to the base class.
 */
using Borland.Vcl;
using Borland.Delphi;

using ZALNETOR;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl {
public partial class TLMDIniCtrl : TLMDCustomComponent
{
	[TLMDAboutVar]
	public string About
	{
		get {
			string __result = base.About;
			return __result;
		}
		set {
			base.About = value;
		}
	}
	
	public bool stored_About()
	{
		bool __result = base.stored_About();
		return __result;
	}
	
}

}
