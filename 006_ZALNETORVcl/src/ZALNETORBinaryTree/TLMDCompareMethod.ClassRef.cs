/*
 * Class reference for TLMDCompareMethod: the static constructor creates the one shared instance jn
 * and then runs TLMDCompareMethod's static constructor, the instance constructor records the
 * target type handle, and the factory returns a new TLMDCompareMethod.
 */
namespace ZALNETOR.Vcl.ZALNETORBinaryTree;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;

public partial class TLMDCompareMethod
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class cf : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static cf jn;

        static cf()
        {
            jn = new TLMDCompareMethod.cf();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDCompareMethod).TypeHandle);
        }

        public cf() => FInstanceTypeHandle = typeof(TLMDCompareMethod).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new TLMDCompareMethod();
    }
}
