/*
 * Static class whose type initializer calls uz, which is empty.
 */
using Borland.Vcl;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{  
	public sealed class LMDPNGImageList
	{
		static LMDPNGImageList()
		{
			uz();
		}
		
		public static void uz()
		{			
		}
	
	}
}
