/*
 * Declares TLMDSpecialButtons as a TCollection subclass that adds no members.
 */
using Borland.Vcl;
using Borland.Vcl.Classes;
namespace ZALNETOR.Vcl
{
	public class TLMDSpecialButtons : TCollection
	{
	}
}
