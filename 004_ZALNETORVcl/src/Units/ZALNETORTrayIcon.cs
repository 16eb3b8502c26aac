/*
 * Static unit type for the tray icon component named in the remarks, and its only state is the
 * message number WM_TASKBARCREATED. The static constructor runs the class constructors of every
 * unit it lists, including ZALNETORTimer and the common-controls unit. Only then does it call
 * InitializeStaticFields, so the version query there runs after those units are set up. TL
 * declares a field of the component's type.
 */
using Borland.Vcl;
using Borland.Vcl.Units;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
	/// <remarks>
	/// ZALNETORTrayIcon consists of following VCL Component:
	/// TLMDTrayIcon
	/// </remarks>
	public sealed class ZALNETORTrayIcon
	{ 
		#region Constructor Block
		static ZALNETORTrayIcon()
		{  
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTrayIcon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ImgList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseController).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTimer).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWndProcComponent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ShellAPI).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Consts).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ComCtrls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);
			InitializeStaticFields();
		}
		
		#endregion
		
		/// <summary>
		/// Holds the message id registered for the "TaskbarCreated" string, or 0 when the
		/// common-controls version is below the threshold. InitializeStaticFields sets it once,
		/// when the static constructor runs.
		/// </summary>
		internal static int WM_TASKBARCREATED;
		
		public static void InitializeStaticFields()
		{
			// The test is greater-or-equal, so GetComCtlVersion returning exactly 0x00040047
			// already takes the registering branch.
			if (Borland.Vcl.ComCtrls.Unit.GetComCtlVersion() >= 0x00040047)
			{
				// RegisterWindowMessage returns the same id to every caller that passes the same
				// string, so this number matches the one other processes register. The uint result
				// is cast to int for the field.
				WM_TASKBARCREATED = (int)Windows.RegisterWindowMessage("TaskbarCreated");
			}
			else
			{
				// A zero here means no message id was registered.
				WM_TASKBARCREATED = 0;
			}
		}
		
		#region Tag Block
		private sealed class TL
		{
			private TLMDTrayIcon TLMDTrayIcon;
		}
		#endregion
	}
}
