/*
 * Defines the metaclass for TLMDWMSendThread, the send thread type in the same namespace as
 * TLMDWMCopyDataTransport. Its parent link is the ah instance of TLMDLogCustomSendThread's
 * metaclass. Reading m.ah runs that base's static constructor first, so the parent is never null
 * here.
 */
using System; 
using System.Runtime.InteropServices; 
using Borland.Vcl; 
using ZALNETOR.Vcl.ZALNETORTypes; 
using ZALNETOR.Vcl.ZALNETORLogMessage; 

namespace ZALNETOR.Vcl.ZALNETORLogWMCopyTransport {
public partial class TLMDWMSendThread : ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSendThread  
{ 
    [CLSCompliantAttribute(false)]
    [ComVisibleAttribute(false)]
    public new partial class l : ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSendThread.m
    {
        public l() : base()
        {
            FInstanceTypeHandle = typeof(ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMSendThread).TypeHandle;
            FClassParent = ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSendThread.m.ah;
        }
        static l()
        {
            // The one shared instance is stored in ag when the class is first used.
            ag = new ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMSendThread.l();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMSendThread).TypeHandle);
        }
        /// <summary>
        /// Factory override that builds a TLMDWMSendThread with the given suspended flag and owning
        /// transport.
        /// </summary>
        public override object __n44d8890f883820620ec58307(bool ACreateSuspended, ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomTransport AOwner) { return new ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMSendThread(ACreateSuspended, AOwner); }
    }
}
}
