/*
 * Forces the runtime, ZALNETORCustomButton, Menus and Classes units in that order, then calls the
 * empty InitializeButton hook.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Deployment.Internal;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Menus;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORCustomButton;
namespace ZALNETOR.Vcl.ZALNETORButton
{
  public class Unit
  {
    static Unit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      // ZALNETORCustomButton forces Menus and Classes itself, so the two lines after this one
      // normally return without work.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      InitializeButton();
    }
    public static void InitializeButton()
    {
    }
  }
}
