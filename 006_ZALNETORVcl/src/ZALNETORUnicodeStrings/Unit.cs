/*
 * Holds byte order mark constants for Unicode text. Its static constructor runs the listed units'
 * class constructors before the empty Initialize.
 */
using ZALNETOR.Vcl.ZALNETORUnicode;
using Borland.Vcl.Classes;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.RTLConsts;
namespace ZALNETOR.Vcl.ZALNETORUnicodeStrings
{
	public class Unit
	{
		public const char U_LSB_FIRST = '\uFEFF';
		public const char U_MSB_FIRST = '\uFFFE';
		/// <summary>
		/// An array cannot be a C# const, so this three-character marker is kept as a static field.
		/// </summary>
		public static char[] U_UTF_FIRST = new char[] { 'ï', '»', '¿' } ;
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.RTLConsts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORArray.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicode.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
			Initialize();
		}
		public static void Initialize()
		{
		}
	}
}
