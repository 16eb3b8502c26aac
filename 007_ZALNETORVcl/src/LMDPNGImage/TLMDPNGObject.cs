/*
 * Declares a bitmap class that adds nothing to TBitmap; the first use of the type runs Unit's
 * class constructor.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl;
namespace ZALNETOR.Vcl.LMDPNGImage
{
	public class TLMDPNGObject : TBitmap
	{
		public TLMDPNGObject() : base()
		{
		}
		static TLMDPNGObject()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
	}
}
