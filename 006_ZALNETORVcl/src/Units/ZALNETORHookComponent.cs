/*
 * Keeps the process-wide HookList reference and manages it across load and unload. The static
 * constructor starts its dependencies, including ZALNETORDebugUnit and ZALNETORObjectList, then
 * hands Finalization to the base unit as a _FinalizeHandler. Last, it sets HookList to null
 * through InitHookComponent. Finalization frees the list, and if that throws it logs the error
 * instead of letting it escape.
 */
using System;
namespace ZALNETOR.Vcl.Units
{
	public sealed class ZALNETORHookComponent
	{
		#region fields generation

		/// <summary>
		/// Variable, saves list of hooked components
		/// </summary>
		internal static at HookList;

		#endregion


		#region methods generation

		static ZALNETORHookComponent()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORHookComponent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDebugUnit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObjectList).TypeHandle);
			// Finalization is passed in only after every dependency has started, and
			// ZALNETORDebugUnit, which it uses for logging, is among them.
			Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(ZALNETORHookComponent.Finalization));
			ZALNETORHookComponent.InitHookComponent();
		}

		public static void Finalization()
		{
			try
			{
				ZALNETORHookComponent.HookList.Free();
				// This line is reached only when Free returns normally; if Free throws, HookList
				// keeps its old reference and control goes to the catch block.
				ZALNETORHookComponent.HookList = null;
			}
			catch (System.Exception ex)
			{
				// The caught exception is stored in the shared base-unit field and read back for
				// its message. The field is then set to null again after logging, so it no longer
				// holds the exception.
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex;
				System.Exception e = Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9;
				ZALNETORDebugUnit.ZALNETORDebug("ERROR finalization ElHook: " + e.Message);
				Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
			}
		}

		public static void InitHookComponent()
		{
			ZALNETORHookComponent.HookList = null;
		}
 

		#endregion


	}
}
