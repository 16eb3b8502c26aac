/*
 * Declares saving an object's state to a VCL TStream and loading it back.
 */
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
  public interface ILMDStreamed
  {
    void SaveToStream(TStream AStream);

    void LoadFromStream(TStream AStream);
  }
}
