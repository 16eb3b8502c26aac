/*
 * Class references for TLMDArray and the ELMDArrayError exception. Each keeps one shared instance,
 * made in its static constructor, which then runs the target class's own static constructor. bz
 * offers three factories matching the usual Exception constructor shapes (none, a message, a
 * message with an inner exception), while bx has a single parameterless one.
 */
namespace ZALNETOR.Vcl.ZALNETORArray;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;

public partial class TLMDArray : System.IDisposable
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bx : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static bx jg;

        static bx()
        {
            jg = new TLMDArray.bx();
            // Running TLMDArray's class constructor here makes sure its static state exists once
            // the reference is available.
            RuntimeHelpers.RunClassConstructor(typeof(TLMDArray).TypeHandle);
        }

        public bx() => FInstanceTypeHandle = typeof(TLMDArray).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new TLMDArray();
    }
}

internal partial class ELMDArrayError : System.Exception
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    protected internal partial class bz : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static bz jh;

        static bz()
        {
            jh = new ELMDArrayError.bz();
            RuntimeHelpers.RunClassConstructor(typeof(ELMDArrayError).TypeHandle);
        }

        public bz() => FInstanceTypeHandle = typeof(ELMDArrayError).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new ELMDArrayError();

        public virtual object __n44d8890f883820620ec58307(string message) => new ELMDArrayError(message);

        public virtual object __n44d8890f883820620ec58307(
            string message,
            System.Exception innerException
        ) =>
            new ELMDArrayError(message, innerException);
    }
}
