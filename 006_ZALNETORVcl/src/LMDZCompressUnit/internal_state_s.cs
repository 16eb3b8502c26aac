/*
 * Per-stream state reached through TZStreamRec.@internal, holding the native z_stream pointer in
 * NativeStream. The nested bi class is a class reference whose shared instance, iq, builds new,
 * empty internal_state_s objects.
 */
namespace ZALNETOR.Vcl.LMDZCompressUnit;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.LMDZCommonUnit;

public partial class internal_state_s
{
    /// <summary>
    /// The native z_stream that zlib works on for this record (see LMDZCommonUnit.Unit).
    /// </summary>
    internal IntPtr NativeStream;

    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bi : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static internal_state_s.bi iq;

        static bi()
        {
            iq = new internal_state_s.bi();
            // Forces internal_state_s's static initialization before iq is handed out.
            RuntimeHelpers.RunClassConstructor(typeof(internal_state_s).TypeHandle);
        }

        public bi() => FInstanceTypeHandle = typeof(internal_state_s).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new internal_state_s();
    }
}
