/*
 * Forces a fixed set of units to initialise in a set order when this type is first touched, then
 * calls rw, whose body is empty.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETOR3DCaption
	{
		static ZALNETOR3DCaption()
		{
			// Asking for this type's own initializer returns at once, because the runtime does not
			// re-enter an initializer already running on this thread.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
			rw();
		}
		
		public static void rw()
		{
		}
	}
}
