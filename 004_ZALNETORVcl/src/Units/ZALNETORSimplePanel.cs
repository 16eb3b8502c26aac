/*
 * Holds the defSizeGrip constant and runs the static setup of the units the simple panel types
 * need, in the order listed. These are the Windows, messages, classes, controls, graphics, menus
 * and types units and the ZALNETOR panel, bevel, face controller and graph units; the empty afc is
 * called after them. TypeRefs declares a TLMDSimplePanel field.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORSimplePanel
    {
        /// <summary>
        /// A compile-time byte constant of 16. As a const it is copied into any code that reads it,
        /// so changing it means rebuilding those callers, and reading it does not depend on the
        /// static constructor having run.
        /// </summary>
        public const byte defSizeGrip = 16;

        static ZALNETORSimplePanel()
        {
          // Returns at once because this constructor is already running on the current thread.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORSimplePanel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Windows).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Messages.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Controls.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomBevelPanel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomControl).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORFaceController).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORControl).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBevel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Graphics.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomPanel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Menus.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Types.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraph).TypeHandle);
          ZALNETORSimplePanel.afc();
        }

        /// <summary>
        /// No body; an outside call triggers the static constructor first if needed.
        /// </summary>
        public static void afc()
        {
        }

        private static class TypeRefs
        {
          private static TLMDSimplePanel TLMDSimplePanel;
        }
    }
}
