/*
 * Static unit type for the wave components named in the remarks. The static constructor runs the
 * class constructors of the runtime unit, Classes, ZALNETORWave, ZALNETORCustomComponent,
 * ZALNETORTypes and ZALNETORObject in that order, so each is set up before InitializeStaticFields
 * is called. That method sets nothing here. TL declares a field of each listed component type.
 */
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
	/// <remarks>
	/// ZALNETORWaveComp consists of following VCL Component:
	/// TLMDCustomWaveComp, TLMDWaveComp
	/// </remarks>
	public sealed class ZALNETORWaveComp
	{ 
		#region Constructor Block
		static ZALNETORWaveComp()
		{  
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWaveComp).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWave).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
			InitializeStaticFields();
		}
		
		#endregion
		
		public static void InitializeStaticFields()
		{
		}
		
		#region Tag Block
		private sealed class TL
		{
			private TLMDCustomWaveComp TLMDCustomWaveComp;
			private TLMDWaveComp TLMDWaveComp;
		}
		#endregion
	}
}
