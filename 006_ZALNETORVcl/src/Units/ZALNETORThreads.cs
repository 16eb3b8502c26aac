/*
 * Loading the class starts the base, Classes, SysUtils, Windows, intfZALNETORBase, ZALNETORProcs,
 * ZALNETORUnicode and ZALNETORTypes units in order, then calls InitThreads; the class has no
 * fields. ZALNETORLogMessage lists this class among the types it starts.
 */
namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORThreads
	{
		static ZALNETORThreads()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORThreads).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORBase).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUnicode).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			ZALNETORThreads.InitThreads();
		}


		#region methods generation

		/// <summary>
		/// The body is empty, so calling it again has no effect.
		/// </summary>
		public static void InitThreads()
		{
		}

		#endregion

	}
}
