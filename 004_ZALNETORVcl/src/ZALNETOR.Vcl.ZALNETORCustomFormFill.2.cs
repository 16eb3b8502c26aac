namespace ZALNETOR.Vcl
{
	public partial class TLMDCustomFormFill : TLMDWndProcComponent, ILMDBackground
	{
	}
}
