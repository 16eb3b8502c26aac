using System;
namespace ZALNETOR.Vcl
{
	public partial class TLMDCaret : TLMDObject, IDisposable
	{
	}
}
