/*
 * Loading this class starts ZALNETORDynFIFOBuffer, and through it ZALNETORBuffer and the framework
 * units. InitQueue is empty, and the class holds no state.
 */
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Depends on ZALNETORDynFIFOBuffer, so the FIFO unit always starts first.
	/// </summary>
	public sealed class ZALNETORQueue
	{
		static ZALNETORQueue()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORQueue).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDynFIFOBuffer).TypeHandle);
			ZALNETORQueue.InitQueue();
		}


		#region methods generation

		public static void InitQueue()
		{
		}

		#endregion

	}
}
