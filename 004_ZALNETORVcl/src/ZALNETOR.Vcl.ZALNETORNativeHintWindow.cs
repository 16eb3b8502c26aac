/*
 * Hint window that also keeps a native window handle in FHintWindow. When a show-window message
 * asks it to hide, it destroys that native window, provided IsWindow still reports the handle as a
 * window.
 */
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORNativeHintWindow")]
    public class TLMDNativeHintWindow
        : global::Borland.Vcl.Controls.THintWindow
    {
        protected internal global::System.IntPtr FHintWindow;

        /// <summary>
        /// A show request does nothing here. Only a hide request with a live handle leads to
        /// DestroyWindow.
        /// </summary>
        [global::Borland.Delphi.System.MessageMethod(24)]
        public virtual void WMShowWindow(ref global::Borland.Vcl.Messages.TWMShowWindow Message)
        {
            if ((Message.Show == (global::Borland.Delphi.System.LongBool)0) &&
                (global::Borland.Vcl.Units.Windows.IsWindow(this.FHintWindow) != (global::Borland.Delphi.System.LongBool)0))
                global::Borland.Vcl.Units.Windows.DestroyWindow(this.FHintWindow);
        }

        static TLMDNativeHintWindow()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORNativeHintWindow).TypeHandle);
        }

        public TLMDNativeHintWindow(global::System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
        }
    }
}
