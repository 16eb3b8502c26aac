/*
 * Static unit type for the track bar component named in the remarks. Its static constructor runs
 * the class constructors of the runtime unit and ZALNETORCustomTrackBar before
 * InitializeStaticFields, which sets nothing. TL declares a field of that component's type.
 */
using System.Runtime.CompilerServices;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
	/// <remarks>
	/// ZALNETORTrackBar consists of following VCL Component:
	/// TLMDTrackBar
	/// </remarks>
	public sealed class ZALNETORTrackBar
	{ 
		#region Constructor Block
		static ZALNETORTrackBar()
		{  
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTrackBar).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomTrackBar).TypeHandle);
			InitializeStaticFields();
		}
		
		#endregion
		
		public static void InitializeStaticFields()
		{
		}
		
		#region Tag Block
		private sealed class TL
		{
			private TLMDTrackBar TLMDTrackBar;
		}
		#endregion
	}
}
