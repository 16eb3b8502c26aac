/*
 * Unit holder that exposes the buffer_type marker string as a public constant. Its static
 * constructor initializes System, SysUtils, Classes, ZALNETORObject and ZALNETORProcs before
 * calling its own Initialize, which is empty.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORBuffer
{
	public class Unit
	{
		public const string buffer_type = "@ZALNETORBufferStream-V0.1@";

		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			Initialize();
		}

		public static void Initialize()
		{
		}
	}
}
