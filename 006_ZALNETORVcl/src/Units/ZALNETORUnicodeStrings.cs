/*
 * Holds byte order mark constants: U+FEFF in its native form and its byte-swapped form, and the
 * three UTF-8 byte order mark bytes, each stored as a char. The static constructor fills
 * U_UTF_FIRST, runs the class constructors of the units this one depends on, then calls the empty
 * InitializeUnicodeStrings hook.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORUnicodeStrings
	{
		public const char U_LSB_FIRST = '\uFEFF';
		public const char U_MSB_FIRST = '\uFFFE';
		public static char[] U_UTF_FIRST;
		public static void InitializeUnicodeStrings()
		{
		}
		static ZALNETORUnicodeStrings()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUnicodeStrings).TypeHandle);
			// The array is assigned here rather than at its declaration, so it is already set when
			// the dependent units' class constructors below run.
			U_UTF_FIRST = new char[] { '\u00EF', '\u00BB', '\u00BF' };
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Consts).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFiles).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORArray).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUnicode).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStrings).TypeHandle);
			InitializeUnicodeStrings();
		}
	}
}
