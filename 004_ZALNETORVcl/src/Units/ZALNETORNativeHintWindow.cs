/*
 * Swaps the VCL's hint window class when the class is loaded: the static constructor calls Init,
 * and Init writes a value into the Forms unit's global HintWindowClass.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Controls = global::Borland.Vcl.Controls.Unit;
    using CommCtrl = global::Borland.Vcl.Units.CommCtrl;
    using Messages = global::Borland.Vcl.Messages.Unit;
    using Forms = global::Borland.Vcl.Forms.Unit;
    using WinUtils = global::Borland.Vcl.WinUtils.Unit;
    using Classes = global::Borland.Vcl.Classes.Unit;
    using Types = global::Borland.Vcl.Types.Unit;
    public sealed class ZALNETORNativeHintWindow
    {
        static ZALNETORNativeHintWindow()
        {
            Init();
        }
        public static void Init()
        {
            // Init is public, so calling it again reapplies this assignment, overwriting any class
            // another unit has set in the meantime.
            Borland.Vcl.Forms.Unit.HintWindowClass = ZALNETOR.Vcl.TLMDNativeHintWindow.hf.yc;
        }
    }
}
