/*
 * Supplies the metaclass object for TLMDLogCustomSendThread, which holds the outer type's handle
 * and a link to its parent class reference. A single instance is built in the static constructor
 * and stored in ah. TLMDWMSendThread's metaclass later reads ah as its own parent link, so the
 * subclass chain hangs off this one object.
 */
using System; 
using System.Runtime.InteropServices; 
using Borland.Vcl; 
using ZALNETOR.Vcl.ZALNETORTypes; 
using ZALNETOR.Vcl.ZALNETORLogMessage; 

namespace ZALNETOR.Vcl.ZALNETORLogMessage {
public abstract partial class TLMDLogCustomSendThread : Borland.Vcl.Classes.TThread  
{ 
    [CLSCompliantAttribute(false)]
    [ComVisibleAttribute(false)]
    public new partial class m : Borland.Vcl.Classes.TThread.@__n91075248e8f09c5a3bfe1d5a
    {
        public m() : base()
        {
            FInstanceTypeHandle = typeof(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSendThread).TypeHandle;
            FClassParent = Borland.Vcl.Classes.TThread.@__n91075248e8f09c5a3bfe1d5a.@__nb235c1e93c71e7796b98d39c;
        }
        static m()
        {
            ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSendThread.m.ah = new ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSendThread.m();
            // Forcing the outer type's class constructor here means its static state is ready as
            // soon as this metaclass is first touched, even before any thread exists.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSendThread).TypeHandle);
        }
        public override object __n44d8890f883820620ec58307(bool ACreateSuspended, ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomTransport AOwner) { return new ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSendThread(ACreateSuspended, AOwner); }
    }
}
}
