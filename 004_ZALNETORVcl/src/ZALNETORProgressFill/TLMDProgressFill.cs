/*
 * Marks Step, Position and UserValue of the custom progress fill control as Browsable and forwards
 * each get and set to the base unchanged. The DefaultValue attributes (10, 0 and 0) tell the
 * designer which values it need not store. The static constructor makes Unit's class constructor
 * run before this type is used.
 */
using System.ComponentModel;

namespace ZALNETOR.Vcl.ZALNETORProgressFill {
	public partial class TLMDProgressFill : ZALNETOR.Vcl.ZALNETORCustomProgressFill.TLMDCustomProgressFill {
    #region Delphi Published Properties
    [Browsable(true)]
    [DefaultValue((short)10)]
    public ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent Step {
        get {
          return base.Step;
        }
        set {
          base.Step = value;
        }
      }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent Position {
        get {
          return base.Position;
        }
        set {
          base.Position = value;
        }
      }
    [Browsable(true)]
    [DefaultValue(0)]
    public int UserValue {
        get {
          return base.UserValue;
        }
        set {
          base.UserValue = value;
        }
      }
    #endregion
    static TLMDProgressFill() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
		/// <summary>
		/// Creates an instance of the class
		/// </summary>
		public TLMDProgressFill(System.ComponentModel.Component AOwner):base(AOwner) {
		}
	}
}
