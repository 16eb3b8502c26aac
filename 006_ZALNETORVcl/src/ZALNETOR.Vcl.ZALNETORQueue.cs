/*
 * Wraps a first-in, first-out buffer as a queue: enQueue adds an item at the back, deQueue removes
 * the front item and discards it, and extractFront removes the front item and returns it.
 */
using System;
using System.Runtime.InteropServices;

using ZALNETOR.Vcl.Units;

using Borland.Delphi;

using Borland.Vcl;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl
{
 [TUnitName("ZALNETOR.Vcl.ZALNETORQueue")]
 public class TLMDQueue : TLMDDynFIFOBuffer
  {
   public virtual void enQueue(Object item)
    {
     Put(item);
    }

   public void deQueue()
    {
     Get();
    }

   public Object extractFront()
    {
     Object _odr1 = Get();
     return _odr1;
    }

   public TLMDQueue([DefaultParameterValue(null)] MarshalByRefObject AOwner)
      : base(AOwner)
    {
 }
  }
}
