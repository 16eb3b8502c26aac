/*
 * Wraps the dynamic FIFO buffer in queue-named calls. enQueue stores through Put, and deQueue and
 * extractFront both take an item through Get; deQueue discards it, while extractFront returns it.
 */
using System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl.ZALNETORQueue
{
    public class TLMDQueue : ZALNETOR.Vcl.ZALNETORDynFIFOBuffer.TLMDDynFIFOBuffer
    {
        public virtual void enQueue(object item)
        {
            Put(item);
        }

        public void deQueue()
        {
            Get();
        }

        public object extractFront()
        {
            return Get();
        }

        public TLMDQueue([global::System.Runtime.InteropServices.DefaultParameterValue(null)] MarshalByRefObject AOwner) : base(AOwner)
        {
        }
    }
}
