/*
 * Holds one public static field, GNativeHintControl, shared by all callers; the static constructor
 * calls Init, whose body is empty and leaves that field at its default.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Classes = global::Borland.Vcl.Classes.Unit;
    using CommCtrl = global::Borland.Vcl.Units.CommCtrl;
    using Controls = global::Borland.Vcl.Controls.Unit;
    public sealed class ZALNETORNativeHint
    {
        public static ZALNETOR.Vcl.TLMDNativeHint GNativeHintControl;
        static ZALNETORNativeHint()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
