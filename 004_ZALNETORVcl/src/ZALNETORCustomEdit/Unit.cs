/*
 * Forces twenty-eight units, then calls the empty InitializeCustomEdit hook. It forms a cycle with
 * LMDSBtn, which forces this unit from its own list. A same-thread re-entry returns at once, so
 * whichever side is touched first is the one that finishes last.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Deployment.Internal;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.LMDSBtn;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETOREditAutoComplete;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORCustomSpeedButton;
using ZALNETOR.Vcl.ZALNETORCaret;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORBevel;
namespace ZALNETOR.Vcl.ZALNETORCustomEdit
{
  public class Unit
  {
    static Unit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph.Unit).TypeHandle);
      // Trace with this unit touched first: LMDSBtn runs its list, its ZALNETORCustomEdit line
      // returns at once, and InitializeSpeedButton runs before this constructor reaches
      // ZALNETORBase and the lines after it.
      RuntimeHelpers.RunClassConstructor(typeof(LMDSBtn.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomControl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase.Unit).TypeHandle);
      // ZALNETOREditAutoComplete is forced after ZALNETORBaseEdit and after the runtime units it
      // also lists, so most of its calls return at once when it is entered from here.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOREditAutoComplete.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStrings.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORControl.Unit).TypeHandle);
      // LMDSBtn already forces ZALNETORCustomSpeedButton, so this call is a no-op unless LMDSBtn
      // was the unit touched first and is still paused at its ZALNETORCustomEdit line.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSpeedButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCaret.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBevelPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel.Unit).TypeHandle);
      InitializeCustomEdit();
    }
    /// <summary>
    /// The body is empty, so the constructor's whole effect is the forcing order above.
    /// </summary>
    public static void InitializeCustomEdit()
    {
    }
  }
}
