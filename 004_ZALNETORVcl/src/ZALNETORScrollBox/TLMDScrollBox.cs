/*
 * Marks CtlXP, Bevel, InstantUpdate, Transparent and the OnPaint event of the custom scroll box as
 * Browsable. Each property get and set forwards to the same base member without added checks.
 * CtlXP and InstantUpdate declare -1 as their default and Transparent declares 0, while Bevel
 * declares none. The static constructor makes Unit's class constructor run before the type is
 * first used.
 */
using System.ComponentModel;

namespace ZALNETOR.Vcl.ZALNETORScrollBox {
	public partial class TLMDScrollBox : ZALNETOR.Vcl.ZALNETORCustomScrollBox.TLMDCustomScrollBox {
    #region Delphi Published Properties
    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public bool CtlXP {
        get {
          return base.CtlXP;
        }
        set {
          base.CtlXP = value;
        }
      }
    [Browsable(true)]
    public ZALNETOR.Vcl.ZALNETORCustomScrollBox.TLMDScrollBoxBevel Bevel {
        get {
          return base.Bevel;
        }
        set {
          base.Bevel = value;
        }
      }
    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool InstantUpdate {
        get {
          return base.InstantUpdate;
        }
        set {
          base.InstantUpdate = value;
        }
      }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool Transparent {
        get {
          return base.Transparent;
        }
        set {
          base.Transparent = value;
        }
      }
    /// <summary>
    /// OnPaint is exposed in two ways: get_ and set_ methods that call the base accessors, and an
    /// event whose add and remove act on base.OnPaint. All four lock on the instance through
    /// Synchronized.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnPaint() {
      return base.get_OnPaint();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnPaint(Borland.Vcl.Classes.TNotifyEvent Value) {
      base.set_OnPaint(Value);
    }
    public event Borland.Vcl.Classes.TNotifyEvent OnPaint {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        base.OnPaint += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        base.OnPaint -= value;
      }
    }
    #endregion
    static TLMDScrollBox() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
		/// <summary>
		/// Creates an instance of the class
		/// </summary>
		public TLMDScrollBox(System.ComponentModel.Component AOwner):base(AOwner) {
		}
	}
}
