/*
 * Static unit type for the mouse sensitivity and triple-click components named in the remarks. Its
 * static constructor runs, in the listed order, the class constructors of the runtime unit, the
 * Windows, message, control, system and class units, and the shared ZALNETOR component and type
 * units. It then calls InitializeStaticFields, which sets no fields. TL declares one field of each
 * component type, so the unit type refers to both.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
	/// <remarks>
	/// ZALNETORTripleClick consists of following VCL Component:
	/// TLMDMouseSensitivity, TLMDTripleClick
	/// </remarks>
	public sealed class ZALNETORTripleClick
	{ 
		#region Constructor Block
		static ZALNETORTripleClick()
		{  
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTripleClick).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			InitializeStaticFields();
		}
		
		#endregion
		
		public static void InitializeStaticFields()
		{
		}
		
		#region Tag Block
		/// <summary>
		/// Nested and private, so only ZALNETORTripleClick can name it.
		/// </summary>
		private sealed class TL
		{
			private TLMDMouseSensitivity TLMDMouseSensitivity;
			private TLMDTripleClick TLMDTripleClick;
		}
		#endregion
	}
}
