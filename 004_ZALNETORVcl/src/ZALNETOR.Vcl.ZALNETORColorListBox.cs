/*
 * Two color list box components built on TLMDCustomColorListBox, adding no drawing or list logic
 * of their own. Each static constructor makes the type initializer of
 * ZALNETOR.Vcl.Units.ZALNETORColorListBox run before the class is first used. The labeled variant
 * enables its bound label at construction and republishes the label settings with designer
 * attributes.
 */
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.ExtCtrls;

namespace ZALNETOR.Vcl {
	#region TLMDColorListBox

	[TUnitName("ZALNETOR.Vcl.ZALNETORColorListBox")]
	public partial class TLMDColorListBox : TLMDCustomColorListBox {

		/// <summary>
		/// RunClassConstructor runs that unit's type initializer at most once, so calling it from
		/// both classes only triggers it the first time.
		/// </summary>
		static TLMDColorListBox() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORColorListBox).TypeHandle);
		}

		public TLMDColorListBox(Component AOwner) : base(AOwner) {}
	}

	#endregion

	#region TLMDLabeledColorListBox

	[TUnitName("ZALNETOR.Vcl.ZALNETORColorListBox")]
	public partial class TLMDLabeledColorListBox : TLMDCustomColorListBox {

		public TLMDLabeledColorListBox(Component AOwner) : base(AOwner) {
			 // This runs after the base constructor has returned, so the base finishes its own
			 // construction before the bound label is switched on.
			 HasBoundLabel = true;
		}
		

		#region Base Properties


		[Browsable(true)]
		[DefaultValue(TLabelPosition.lpAbove)]
		new public TLabelPosition LabelPosition {
			get {
				TLabelPosition result = base.LabelPosition;
				return result;
			}
			set {
				base.LabelPosition = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(3)]
		new public int LabelSpacing {
			get {
				int result = base.LabelSpacing;
				return result;
			}
			set {
				base.LabelSpacing = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(false)]
		new public bool LabelSync {
			get {
				bool result = base.LabelSync;
				return result;
			}
			set {
				base.LabelSync = value;
			}
		}


		/// <summary>
		/// Only a getter is redeclared, so through this type the label object can be reached and
		/// configured but not replaced.
		/// </summary>
		[Browsable(true)]
		new public TLMDBoundLabel EditLabel {
			get {
				TLMDBoundLabel result = base.EditLabel;
				return result;
			}
		}
		#endregion

		static TLMDLabeledColorListBox() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORColorListBox).TypeHandle);
		}
	}

	#endregion
}
