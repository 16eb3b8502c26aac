#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORMapFile
{
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Printers;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETORStrings;
    using ZALNETOR.Vcl.ZALNETORTypes;

    public class Unit
    {
        /// <summary>
        /// Only makes sure the Delphi System unit is set up before this unit.
        /// </summary>
        static Unit() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
    }
}
#pragma warning restore 1591
