/*
 * Forces sixteen units, starting with ZALNETORBrowseDlg and ZALNETORCustomBrowseEdit, then calls
 * the empty InitializeBrowseEdit hook; nothing else runs, so touching any static member of Unit
 * amounts to initializing that chain in this order.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Deployment.Internal;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.FileCtrl;
using Borland.Vcl.Graphics;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomEdit;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.LMDSBtn;
using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETORCustomBrowseEdit;
using ZALNETOR.Vcl.ZALNETORBrowseDlg;
namespace ZALNETOR.Vcl.ZALNETORBrowseEdit
{
  public class Unit
  {
    static Unit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBrowseDlg.Unit).TypeHandle);
      // ZALNETORCustomBrowseEdit forces ZALNETORCustomEdit, which forces LMDSBtn and, through it,
      // ZALNETORButtonPanel; so after this line the edit and button units are normally already up.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBrowseEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBoundLabel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.FileCtrl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBevelPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
      // Normally a no-op, because the CustomBrowseEdit line above has already brought LMDSBtn up
      // through ZALNETORCustomEdit. It still keeps LMDSBtn done before InitializeBrowseEdit if
      // those units ever stop forcing it.
      RuntimeHelpers.RunClassConstructor(typeof(LMDSBtn.Unit).TypeHandle);
      InitializeBrowseEdit();
    }
    public static void InitializeBrowseEdit()
    {
    }
  }
}
