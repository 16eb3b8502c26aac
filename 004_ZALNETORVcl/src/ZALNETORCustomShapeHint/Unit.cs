namespace ZALNETOR.Vcl {
	namespace ZALNETORCustomShapeHint {
	public sealed class Unit {
		/// <summary>
		/// Shorter dependency list than the meters. This unit starts only the hint, shadow and
		/// component units it needs, plus the shared core units.
		/// </summary>
		static Unit() {
			// Returns at once because this type's constructor is already running on this thread.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORShadow.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomHint.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			// Runs after every unit listed above has finished its start-up.
			InitializeUnit();
		}

		/// <summary>
		/// An empty body, so calling it again has no effect.
		/// </summary>
		public static void InitializeUnit() {
		}
		
		/// <summary>
		/// Names the hint style and the shape hint type held by this unit. The fields are never
		/// read.
		/// </summary>
		private class UnitTypes {
			private global::ZALNETOR.Vcl.ZALNETORCustomShapeHint.TLMDHintStyle TLMDHintStyle;
			private global::ZALNETOR.Vcl.ZALNETORCustomShapeHint.TLMDCustomShapeHint TLMDCustomShapeHint;
		}
	}
}
}
