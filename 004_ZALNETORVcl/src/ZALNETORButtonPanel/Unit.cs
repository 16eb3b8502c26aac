/*
 * Forces twenty-nine units and then the empty InitializeButtonPanel hook. It is in a cycle with
 * LMDSBtn: each of the two forces the other. RunClassConstructor returns at once for a type whose
 * initializer is already running on the same thread, so which of the two finishes first depends on
 * which one was touched first.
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
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORCustomParentPanel;
using ZALNETOR.Vcl.ZALNETORCustomPanelFill;
using ZALNETOR.Vcl.LMDSBtn;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORFillObject;
using Borland.Vcl.ImgList;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Menus;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORCustomSpeedButton;
using ZALNETOR.Vcl.ZALNETORBaseGraphicButton;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
namespace ZALNETOR.Vcl.ZALNETORButtonPanel
{
  public class Unit
  {
    /// <summary>
    /// Initializes the panel chain first, then the button units, then the unit's own setup.
    /// ZALNETORCustomPanelFill is forced before this unit's own setup, so the fill panel's setup
    /// always precedes it.
    /// </summary>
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
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomControl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBevelPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomParentPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomPanelFill.Unit).TypeHandle);
      // Trace with this unit touched first: LMDSBtn runs its list, its ZALNETORButtonPanel line
      // returns at once, and InitializeSpeedButton runs before ZALNETORGraph and the rest of this
      // list here. With LMDSBtn touched first, the reverse holds: this whole constructor, this
      // line included, finishes before LMDSBtn's remaining lines run.
      RuntimeHelpers.RunClassConstructor(typeof(LMDSBtn.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORControl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmapEffectObject.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFillObject.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Variants.Unit).TypeHandle);
      // If LMDSBtn was touched first, it has not yet reached its own ZALNETORCustomSpeedButton and
      // ZALNETORBaseGraphicButton lines, so these two calls do that work here. Otherwise LMDSBtn
      // has already run them, and these calls return at once.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSpeedButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl.Unit).TypeHandle);
      InitializeButtonPanel();
    }
    /// <summary>
    /// The method is public and static, so an outside call first triggers the static constructor,
    /// which runs this once itself; the empty body then runs a second time.
    /// </summary>
    public static void InitializeButtonPanel()
    {
    }
  }
}
