/*
 * Public color combo box adding only a pass-through constructor and a static constructor that
 * forces its unit's class constructor to run first.
 */
namespace ZALNETOR.Vcl
{
	using Borland.Delphi;
	using Borland.Vcl;
	
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORColorComboBox")]
	public class TLMDColorComboBox : TLMDCustomColorComboBox
	{
		static TLMDColorComboBox() {System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORColorComboBox).TypeHandle);}
		public TLMDColorComboBox(System.ComponentModel.Component AOwner) : base(AOwner) {}
	}
	
}
