/*
 * Declares an empty module whose static constructor does nothing.
 */
using System.Windows.Forms;
using ms2xdelphi;
using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units {
[StandardModule]
public sealed class ZALNETORContainerComponent {

    #region Initialization
    static ZALNETORContainerComponent() {
    }
    #endregion Initialization
}
} 
