using Borland.Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
  public interface ILMDLogTransport
  {
    [BrowsableAttribute(false)]
    bool Active
    {
      get;
      [param: In]
      set;
    }

    string GetType();

    bool SendMsg(TLMDLogMessage AMessage);
  }
}
