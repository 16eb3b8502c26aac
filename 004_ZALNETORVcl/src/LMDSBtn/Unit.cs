/*
 * Brings sixteen runtime and ZALNETOR units up in a fixed order, then runs this unit's own setup
 * hook. The static constructor passes each type to RuntimeHelpers.RunClassConstructor, which runs
 * a type's initializer at most once and returns at once if it has already finished. It then calls
 * InitializeSpeedButton, whose body is empty. Unit declares an explicit static constructor, so the
 * first touch of any static member, InitializeSpeedButton included, runs the whole chain before
 * that member.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Deployment.Internal;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORSpeedButton;
using ZALNETOR.Vcl.LMDFXCaption;
using Borland.Vcl.Variants;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORCustomEdit;
using ZALNETOR.Vcl.ZALNETORButtonPanel;
using ZALNETOR.Vcl.ZALNETORBaseGraphicButton;
using ZALNETOR.Vcl.ZALNETORCustomSpeedButton;
using ZALNETOR.Vcl.ZALNETORObject;
namespace ZALNETOR.Vcl.LMDSBtn
{
  public class Unit
  {
    /// <summary>
    /// Sits in cycles with ZALNETORCustomEdit and ZALNETORButtonPanel, each of which forces this unit
    /// too. The runtime breaks such a cycle on one thread by returning at once, so this unit's
    /// order depends on which one was touched first.
    /// </summary>
    static Unit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonLayout.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSpeedButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDFXCaption.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Variants.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
      // Trace when LMDSBtn is touched first: ZALNETORCustomEdit runs its own list, reaches its
      // LMDSBtn line and returns from it at once, then finishes. So CustomEdit's setup is complete
      // before ZALNETORButtonPanel and the lines after it here run.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSpeedButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject.Unit).TypeHandle);
      InitializeSpeedButton();
    }
    /// <summary>
    /// Calling this from outside first runs the static constructor, which already calls it once, so
    /// a first outside call runs the empty body twice.
    /// </summary>
    public static void InitializeSpeedButton()
    {
    }
  }
}
