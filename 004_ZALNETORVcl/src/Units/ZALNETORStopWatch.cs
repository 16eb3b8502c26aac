/*
 * Initializes the units the stopwatch type uses and provides SetCaption, which sets the Caption of
 * a VCL control through runtime type information rather than through a typed property. SetCaption
 * looks the property up by name and writes it only when it is found. The static constructor ends
 * with a call to the empty afg, and TypeRefs declares a TLMDStopWatch field.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.TypInfo;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORStopWatch
    {
        static ZALNETORStopWatch()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORStopWatch).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Windows).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Controls.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComponent).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.SysUtils.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Forms.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.TypInfo.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORClass).TypeHandle);
          ZALNETORStopWatch.afg();
        }

        /// <summary>
        /// Can be called on any TControl without knowing whether it has a Caption, because the
        /// lookup result decides whether anything is written.
        /// </summary>
        internal static void SetCaption(
          TControl AControl,
          [In] [TCaption] string Caption)
        {
          // Looks up the property named "Caption" on the control, passing the default TTypeKinds
          // value as the kind filter.
          MemberInfo propInfo = Borland.Vcl.TypInfo.Unit.GetPropInfo((object) AControl, "Caption", default (TTypeKinds));
          // No property named Caption: return silently, leaving the control as it was.
          if ((object) propInfo == null)
            return;
          // Writes Caption as a string property through the property info just found.
          Borland.Vcl.TypInfo.Unit.SetStrProp((object) AControl, propInfo, Caption);
        }

        public static void afg()
        {
        }

        private static class TypeRefs
        {
          private static TLMDStopWatch TLMDStopWatch;
        }
    }
}
