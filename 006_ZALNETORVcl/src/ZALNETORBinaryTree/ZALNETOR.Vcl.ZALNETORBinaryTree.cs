/*
 * Unit holder whose static constructor forces the Delphi System and VCL Classes units to
 * initialize before its own Initialize, which is empty.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORBinaryTree
{
	public class Unit
	{
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			Initialize();
		}

		public static void Initialize()
		{
		}
	}
}
