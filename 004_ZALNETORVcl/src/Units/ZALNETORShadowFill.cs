/*
 * Prepares the shadow fill types by running, one by one, the static constructors of the Windows,
 * graphics, controls and ZALNETOR graphic-control units they depend on, then calling the empty
 * afb. The nested TypeRefs class declares fields typed TLMDShadowFillStyle and TLMDShadowFill,
 * which ties both types to this unit.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORShadowFill
    {
        static ZALNETORShadowFill()
        {
          // On the thread that is already running this constructor, the runtime returns from this
          // call without running it again.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORShadowFill).TypeHandle);
          // Each listed type finishes its static setup before the next call starts. A type in a
          // dependency cycle that is mid-initialization on this thread is not waited for.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Windows).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Graphics.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraphicControl).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBaseControl).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Controls.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBevel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Types.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraphUtils).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORClass).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBaseGraphicControl).TypeHandle);
          ZALNETORShadowFill.afb();
        }

        public static void afb()
        {
        }

        private static class TypeRefs
        {
          private static TLMDShadowFillStyle TLMDShadowFillStyle;
          private static TLMDShadowFill TLMDShadowFill;
        }
    }
}
