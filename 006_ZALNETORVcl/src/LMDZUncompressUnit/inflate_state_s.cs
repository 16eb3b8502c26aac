/*
 * Declares inflate_state_s, a class whose only member is its nested class reference bq. The shared
 * instance iz is created once, in bq's static constructor, and builds new inflate_state_s objects
 * through its parameterless factory.
 */
namespace ZALNETOR.Vcl.LMDZUncompressUnit;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;

public class inflate_state_s
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bq : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static inflate_state_s.bq iz;

        static bq()
        {
            iz = new inflate_state_s.bq();
            RuntimeHelpers.RunClassConstructor(typeof(inflate_state_s).TypeHandle);
        }

        public bq() => FInstanceTypeHandle = typeof(inflate_state_s).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new inflate_state_s();
    }
}
