using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Unit class with no members of its own; loading it initialises the units it depends on,
	/// including ZALNETOR3DCaption.
	/// </summary>
	public sealed class LMDFXCaption
	{
		static LMDFXCaption()
		{
			// Dependency order matters: ZALNETOR3DCaption is initialised before SysUtils and
			// ZALNETORObject.
			RuntimeHelpers.RunClassConstructor(typeof(LMDFXCaption).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
			rx();
		}
		
		public static void rx()
		{
		}
	}
}
