/*
 * Wraps a last-in, first-out buffer as a stack. Pop passes the removed item to clearItem, while
 * ExtractTop returns it without clearing. Top takes the item and puts it back, so the stack's
 * contents stay the same.
 */
using System;
using System.Runtime.InteropServices;

using ZALNETOR.Vcl.Units;

using Borland.Delphi;

using Borland.Vcl;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl
{
 [TUnitName("ZALNETOR.Vcl.ZALNETORStack")]
 public class TLMDStack : TLMDDynLIFOBuffer
  {
   public void Push(Object item)
    {
     Put(item);
    }

   public void Pop()
    {
     Object _itm1 = Get();
     clearItem(_itm1);
    }

   public Object Top()
    {
     Object _itm2 = Get();
     Put(_itm2);
     return _itm2;
    }

   public Object ExtractTop()
    {
     Object _result = Get();
     return _result;
    }

   public TLMDStack([DefaultParameterValue(null)] MarshalByRefObject AOwner)
      : base(AOwner)
    {
   }
  }
}
