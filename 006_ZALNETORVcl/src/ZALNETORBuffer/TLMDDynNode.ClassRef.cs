/*
 * Class reference for TLMDDynNode: the static constructor creates one shared instance, jk, and
 * then runs TLMDDynNode's own static constructor; the parameterless factory returns a new
 * TLMDDynNode.
 */
namespace ZALNETOR.Vcl.ZALNETORBuffer;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;

public partial class TLMDDynNode
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class cc : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static cc jk;

        static cc()
        {
            jk = new TLMDDynNode.cc();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDDynNode).TypeHandle);
        }

        public cc() => FInstanceTypeHandle = typeof(TLMDDynNode).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new TLMDDynNode();
    }
}
