/*
 * Holds one helper that looks up an event handler stored in a published property by its name at
 * run time and calls it if one is assigned.
 */
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.WinUtils;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORResWinControl;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;


namespace ZALNETOR.Vcl.ZALNETORFormDisplay
{
  public class Unit
  {
    internal static void InvokeMethod(object Obj, [In] string PropName, params object[] AParams)
    {
      // The property is read through the VCL type-information routines, so Obj must publish a
      // method-typed property with exactly this name.
      TMethod methodProp = Borland.Vcl.TypInfo.Unit.GetMethodProp(Obj, PropName);
      // An unassigned handler makes the call a silent no-op, so callers can fire optional events
      // without checking them first.
      if (!methodProp.CanInvoke())
        return;
      methodProp.Invoke(AParams);
    }
  }
}
