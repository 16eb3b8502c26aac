/*
 * Declares a memberless TLMDBevel subclass and a partial TScrollBox subclass implementing
 * ILMDBackground.
 */
using Borland.Vcl;
using Borland.Vcl.Forms;
namespace ZALNETOR.Vcl
{
	public class TLMDScrollBoxBevel : TLMDBevel
	{
	}
}
namespace ZALNETOR.Vcl
{
	public partial class TLMDCustomScrollBox : TScrollBox, ILMDBackground
	{
	}
}
