#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORExceptionHook
{
    using System;
    
    using Borland.Delphi.System;
    using Borland.Delphi;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Printers;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETORCallStack;
    using ZALNETOR.Vcl.ZALNETORMapFile;
    using ZALNETOR.Vcl.ZALNETORProcs;
    using ZALNETOR.Vcl.ZALNETORStrings;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using static ZALNETOR.Vcl.ZALNETORCallStack.Unit;
    using static ZALNETOR.Vcl.ZALNETORMapFile.Unit;
    using static Borland.Vcl.Math.Unit;
    using static Borland.Vcl.Classes.Unit;
    using static Borland.Vcl.SysUtils.Unit;
    using static Borland.Vcl.Windows.Unit;

    public class Unit
    {
        /// <summary>
        /// Only makes sure the Delphi System unit is set up before this unit, since nothing else
        /// here has state.
        /// </summary>
        static Unit() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
    }
}
#pragma warning restore 1591
