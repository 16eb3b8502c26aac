/*
 * Abstract bevel panel that hosts forms; each subclass supplies the actual adding logic through
 * AddFormExt.
 */
using System.ComponentModel;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;

namespace ZALNETOR.Vcl.ZALNETORFormDisplay {

public abstract class TLMDCustomFormDisplay : TLMDCustomBevelPanel {
  public abstract int AddFormExt(TCustomForm aValue, bool Display);
  /// <summary>
  /// Passes both arguments through unchanged and returns whatever AddFormExt returns.
  /// </summary>
  public int AddForm(TCustomForm aValue, bool Display) {
    return AddFormExt(aValue, Display);
  }

  public TLMDCustomFormDisplay(Component AOwner) : base(AOwner) { }

}

} // ZALNETOR.Vcl.ZALNETORFormDisplay
