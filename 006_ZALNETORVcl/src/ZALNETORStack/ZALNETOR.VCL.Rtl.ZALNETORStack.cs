/*
 * Wraps the dynamic LIFO buffer in stack calls built on its Put and Get. Pop passes the removed
 * item to clearItem, ExtractTop returns it to the caller, and Top reads by taking the item out and
 * putting it straight back.
 */
using System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl.ZALNETORStack
{
    public class TLMDStack : ZALNETOR.Vcl.ZALNETORDynLIFOBuffer.TLMDDynLIFOBuffer
    {
        public void Push(object item)
        {
            Put(item);
        }

        public void Pop()
        {
            object o;
            o = Get();
            clearItem(o);
        }

        public object Top()
        {
            object o;
            o = Get();
            Put(o);
            return o;
        }

        public object ExtractTop()
        {
            return Get();
        }

        public TLMDStack([global::System.Runtime.InteropServices.DefaultParameterValue(null)] MarshalByRefObject AOwner) : base(AOwner)
        {
        }
    }
}
