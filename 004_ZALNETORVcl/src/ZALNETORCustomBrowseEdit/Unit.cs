/*
 * Forces the runtime, Classes, ZALNETORCustomEdit, ZALNETORButtonBase, ZALNETORBaseEdit and
 * LMDSBtn units, then calls the empty InitializeCustomBrowseEdit hook.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Deployment.Internal;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORCustomEdit;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.LMDSBtn;
namespace ZALNETOR.Vcl.ZALNETORCustomBrowseEdit
{
  public class Unit
  {
    static Unit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomEdit.Unit).TypeHandle);
      // ZALNETORCustomEdit, forced on the line above, already forces ZALNETORButtonBase,
      // ZALNETORBaseEdit and LMDSBtn, so these three calls normally return without work.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDSBtn.Unit).TypeHandle);
      InitializeCustomBrowseEdit();
    }
    public static void InitializeCustomBrowseEdit()
    {
    }
  }
}
