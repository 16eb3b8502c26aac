/*
 * Runs the static constructors of the Delphi system unit, the ZALNETOR custom status bar, graph,
 * 3D caption, bevel and panel units, and the VCL controls, graphics, classes and menus units, in
 * the listed order. ZALNETORStatusBar's own static setup then ends with a call to the empty aff.
 * TypeRefs declares a TLMDStatusBar field.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORStatusBar
    {
        static ZALNETORStatusBar()
        {
          // Asking for this class's constructor while it is already running on this thread returns
          // immediately.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORStatusBar).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomStatusBar).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraph).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETOR3DCaption).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBevel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomBevelPanel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomControl).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Controls.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Graphics.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomPanel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Menus.Unit).TypeHandle);
          ZALNETORStatusBar.aff();
        }

        /// <summary>
        /// No body; any call to it from other code first triggers the static constructor if it has
        /// not yet run.
        /// </summary>
        public static void aff()
        {
        }

        private static class TypeRefs
        {
          private static TLMDStatusBar TLMDStatusBar;
        }
    }
}
