/*
 * A stateless unit class whose static constructor calls Init exactly once, when the class is first
 * touched; Init is empty, so loading the class has no side effects.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Classes = global::Borland.Vcl.Classes.Unit;
    using Controls = global::Borland.Vcl.Controls.Unit;
    using Types = global::Borland.Vcl.Types.Unit;
    using StdCtrls = global::Borland.Vcl.StdCtrls.Unit;
    using Forms = global::Borland.Vcl.Forms.Unit;
    public sealed class ZALNETORMouseBaseCtrl
    {
        static ZALNETORMouseBaseCtrl()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
