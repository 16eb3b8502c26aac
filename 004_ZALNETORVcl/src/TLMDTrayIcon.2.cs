/*
 * Gives TLMDTrayIcon a class descriptor that links it into the TLMDWndProcComponent descriptor
 * chain. The descriptor also creates tray icons for an owner through the inherited creation
 * method.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Vcl;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// TLMDTrayIcon
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORTrayIcon")]
    public partial class TLMDTrayIcon : TLMDWndProcComponent
    {
        /// <summary>
        /// TLMDWndProcComponent redeclarator
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class TrayIconClass : TLMDWndProcComponent.__ndf569eb2a1353fa26c51972f
        {
            public static readonly TrayIconClass Instance;

            static TrayIconClass()
            {
                Instance = new TLMDTrayIcon.TrayIconClass();
                // RunClassConstructor runs TLMDTrayIcon's type initializer at most once, and only
                // after Instance exists, so the descriptor is ready before that initializer runs.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDTrayIcon).TypeHandle);
            }
            public TrayIconClass()
            {
                this.FInstanceTypeHandle = typeof(TLMDTrayIcon).TypeHandle;
                // The parent link is taken from a static member of the base descriptor type, so it
                // is fixed and shared by every TrayIconClass object.
                this.FClassParent = TLMDWndProcComponent.__ndf569eb2a1353fa26c51972f.__nb235c1e93c71e7796b98d39c;
            }

            /// <summary>
            /// Inherited Create constructor
            /// </summary>
            /// <param name="AOwner">Owner</param>
            public override object __n44d8890f883820620ec58307(Component AOwner)
            {
                // Result : TLMDTrayIcon
                object retval = new TLMDTrayIcon(AOwner);
                
                // The owner goes unchanged into the TLMDTrayIcon constructor, and the result is
                // typed as object, so callers cast it.
                return retval;
            }
        } /* TLMDTrayIcon.TrayIconClass */
    }
}
