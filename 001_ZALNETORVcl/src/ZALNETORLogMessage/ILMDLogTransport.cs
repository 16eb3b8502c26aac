/*
 * Declares what a log transport offers: an Active switch hidden from designers, a type name, and
 * SendMsg returning a bool.
 */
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

    bool GetActive();

    void SetActive([In] bool AValue);

    string GetType();

    bool SendMsg(TLMDLogMessage AMessage);
  }
}
