/*
 * Initialises the units this one depends on, in a fixed order, the first time the type is touched.
 * Its own type is requested first, which returns at once while its initializer is running. It then
 * calls sa, whose body is empty.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORButtonLayout
	{
		static ZALNETORButtonLayout()
		{
			// ZALNETORButtonBase and ZALNETORGlyphTextLayout are initialised before ZALNETORObject.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonLayout).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyphTextLayout).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
			// Called only after all the dependency initialisers above have finished.
			sa();
		}

		public static void sa()
		{
		}
	}
}
