using System.ComponentModel;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORCustomShapeHint;
using static global::ZALNETOR.Vcl.ZALNETORShapeHint.Unit;

namespace ZALNETOR.Vcl.ZALNETORShapeHint
{
	//------------------------------------------------------------------------------
	// TLMDShapeHint
	//------------------------------------------------------------------------------

	public partial class TLMDShapeHint : TLMDCustomShapeHint
	{
		/// <summary>
		/// Registers this component as the application's active hint provider only while enabled
		/// and only at run time; at design time the global is never touched, so dropping one on a
		/// form in the designer does not redirect hints.
		/// </summary>
		protected internal override void SetEnabled(bool aValue)
		{
			base.SetEnabled(aValue);
			if ((!TComponentHelper.InState(this, TComponentState.csDesigning)))
				if (Enabled)
					ShapeHintControl = this;
				else
					if (object.Equals(ShapeHintControl, this))
					ShapeHintControl = null;
		}


		public TLMDShapeHint(Component AOwner) : base(AOwner)
		{
			// Selects the window class used to draw the popup hints before any property is set.
			FHintClass = TLMDShapeHintWindow.ShapeHintWindowClass.so;
			// Made in code (no owner being loaded): Loaded will not run, so the enabled state applies now.
			if (AOwner == null || !TComponentHelper.InState(AOwner, TComponentState.csLoading))
				SetEnabled(FEnabled);
		}

		public override void Dispose()
		{
			// The guard makes Destroy idempotent; a second call skips both the unregistering and
			// the base teardown.
			if (!Disposed_)
			{
				// Unregister before base teardown so the global never refers to a destroyed
				// component; another active hint component is left in place.
				if (object.Equals(ShapeHintControl, this))
					ShapeHintControl = null;
				base.Dispose();
				Disposed_ = true;
			}
		}

		[Browsable(true)]
		public new TLMD3DCaption Font3D { get { return base.Font3D; } set { base.Font3D = value; } }

		[DefaultValue(true)]
		[Browsable(true)]
		public new bool Enabled { get { return base.Enabled; } set { base.Enabled = value; } }

		[DefaultValue(true)]
		[Browsable(true)]
		public new bool HideAccelChar { get { return base.HideAccelChar; } set { base.HideAccelChar = value; } }
	}
}
