/*
 * Loading the class starts the base, Classes, ZALNETORProcs, ZALNETORStrings, SysUtils, Math and
 * LMDRTLConst units in that order, then calls InitHashTable, whose body is empty; the class
 * declares no fields.
 */
using System;
namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORHashTable
	{
		static ZALNETORHashTable()
		{
			// This runs inside this type's own static constructor, so the runtime returns at once
			// instead of recursing.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORHashTable).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStrings).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDRTLConst).TypeHandle);
			ZALNETORHashTable.InitHashTable();
		}


		#region methods generation

		public static void InitHashTable()
		{
		}

		#endregion

	}
}
