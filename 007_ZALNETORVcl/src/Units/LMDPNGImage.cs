/*
 * Static class whose type initializer calls uy, which is empty.
 */
using Borland.Vcl;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{
	public sealed class LMDPNGImage
	{
		static LMDPNGImage()
		{
			uy();
		}
		
		public static void uy()
		{		
		}
	}
}
