/*
 * Forces thirty units, then calls the empty InitializeCustomPanelFill hook. None of the units it
 * forces is LMDSBtn, ZALNETORButtonPanel, ZALNETORCustomEdit or another of the units here, so it
 * is in no direct cycle with them. ZALNETORButtonPanel forces it just before LMDSBtn, so when the
 * button panel is touched first, this unit's hook runs before InitializeSpeedButton.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Deployment.Internal;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORCustomParentPanel;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORShapeFill;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORFaceController;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORObject;
using Borland.Vcl.Forms;
namespace ZALNETOR.Vcl.ZALNETORCustomPanelFill
{
  public class Unit
  {
    static Unit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFillObject.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDFXCaption.Unit).TypeHandle);
      // Trace from ZALNETORButtonPanel: that unit has already forced the runtime, Windows,
      // Messages, SysUtils, Classes, Graphics, Controls, Forms, ZALNETORCustomControl,
      // ZALNETORCustomPanel, ZALNETORCustomBevelPanel and ZALNETORCustomParentPanel. So this line
      // and the matching lines in this list return without work.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomParentPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomControl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBevelPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShapeFill.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmapEffectObject.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORControl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFaceController.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel.Unit).TypeHandle);
      // ZALNETORObject comes last here; LMDSBtn and ZALNETORCustomButton also force it, so
      // whichever of these reaches it first does the work and the others return at once.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject.Unit).TypeHandle);
      // This runs only after all thirty calls above have returned; the body is empty.
      InitializeCustomPanelFill();
    }
    public static void InitializeCustomPanelFill()
    {
    }
  }
}
