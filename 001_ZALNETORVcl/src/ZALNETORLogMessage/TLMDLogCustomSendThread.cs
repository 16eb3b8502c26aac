/*
 * Base for a thread that drains a log buffer it shares with its owning transport and passes each
 * message to DoMessage, which a subclass implements to deliver it. The transport puts messages
 * into FBuffer, and Execute takes them out in its own loop until a null item arrives, which ends
 * the thread. The result of DoMessage is not used here.
 */
#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
    
    public abstract class TLMDLogCustomSendThread : Borland.Vcl.Classes.TThread
    {
        protected internal ZALNETOR.Vcl.ZALNETORThreads.TLMDThreadBuffer FBuffer;
        
        protected internal abstract bool DoMessage(TLMDLogMessage AMessage);
        
        protected internal override void Execute()
        {
            object AMessage = default;
            while (true)
            {
                var UsedSlots = 0;
                // The buffer fills in UsedSlots, and only that many items are taken in this pass
                // before the count is asked for again.
                FBuffer.GetUsedSlots(ref UsedSlots);
                if (UsedSlots > 0)
                {
                    for (int I = 0; I < UsedSlots; I++)
                    {
                        AMessage = FBuffer.GetItem();
                        // A null item is the stop signal: Execute returns and the thread finishes.
                        if (AMessage == null)
                        {
                            return;
                        }
                        DoMessage(AMessage as TLMDLogMessage);
                    }
                }
            }
        }
        
        public TLMDLogCustomSendThread(bool ACreateSuspended, TLMDLogCustomTransport AOwner) : base(ACreateSuspended)
        {
            // The thread reads from the owner's buffer, so the owner must have created it before
            // the thread is built, and a null AOwner fails here.
            FBuffer = AOwner.FBuffer;
        }

        static TLMDLogCustomSendThread() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
}
#pragma warning restore 1591
