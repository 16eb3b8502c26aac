/*
 * Marks ItemIndex of the custom radio group as Browsable and forwards it to the base, declaring -1
 * as its default value. The static constructor runs Unit's class constructor first.
 */
using System.ComponentModel;

namespace ZALNETOR.Vcl.ZALNETORRadioGroup {
	public partial class TLMDRadioGroup : ZALNETOR.Vcl.ZALNETORCustomRadioGroup.TLMDCustomRadioGroup {
    #region Delphi Published Properties
    [Browsable(true)]
    [DefaultValue(-1)]
    public int ItemIndex {
        get {
          return base.ItemIndex;
        }
        set {
          base.ItemIndex = value;
        }
      }
    #endregion
    static TLMDRadioGroup() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
		/// <summary>
		/// Creates an instance of the class
		/// </summary>
		public TLMDRadioGroup(System.ComponentModel.Component AOwner):base(AOwner) {
		}
	}
}
