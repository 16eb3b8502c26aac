/*
 * The class has no fields and no members beyond the static constructor and InitList, so loading it
 * changes no state in the class.
 */
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Only starts Classes and ZALNETORBuffer before the empty init hook.
	/// </summary>
	public sealed class ZALNETORList
	{
		static ZALNETORList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBuffer).TypeHandle);
			// InitList is reached only after the static constructors of Classes and ZALNETORBuffer
			// have finished.
			ZALNETORList.InitList();
		}


		#region methods generation

		public static void InitList()
		{
		}

		#endregion

	}
}
