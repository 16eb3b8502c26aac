/*
 * Loading this class starts ZALNETORDynLIFOBuffer, and through it ZALNETORBuffer and the framework
 * units. InitStack is empty, and the class holds no state.
 */
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Depends on ZALNETORDynLIFOBuffer, so the LIFO unit starts first.
	/// </summary>
	public sealed class ZALNETORStack
	{
		static ZALNETORStack()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStack).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDynLIFOBuffer).TypeHandle);
			ZALNETORStack.InitStack();
		}


		#region methods generation

		public static void InitStack()
		{
		}

		#endregion

	}
}
