/*
 * Runs the static constructors of the Delphi system unit, the Windows, graphics, classes,
 * type-info and types VCL units and the ZALNETOR graph, object and graph-utility units before this
 * unit finishes its own, then calls the empty hook oh.
 */
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORObject;
using System.Runtime.CompilerServices;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using Borland.Vcl.Windows;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;

namespace ZALNETOR.Vcl.ZALNETORBevel
{
  public class Unit
  {
    /// <summary>
    /// RunClassConstructor runs a type's static constructor at most once, so units already
    /// initialized elsewhere are not initialized again.
    /// </summary>
    static Unit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
      Unit.oh();
    }

    public static void oh()
    {
    }
  }
}
