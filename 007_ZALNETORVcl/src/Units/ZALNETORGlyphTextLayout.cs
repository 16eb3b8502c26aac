/*
 * When first touched, initialises four units in a fixed order. The request for its own type
 * returns at once during its own initialisation. It then calls rz, whose body is empty.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORGlyphTextLayout
	{
		static ZALNETORGlyphTextLayout()
		{
			// Dependency order: System, Classes, ZALNETORGraph, then ZALNETORObject.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyphTextLayout).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
			rz();
		}

		public static void rz()
		{
		}
	}
}
