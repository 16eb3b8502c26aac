using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using System.ComponentModel.Design;

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using System.ComponentModel.Design;
using Borland.Vcl.Classes;
using Borland.Vcl.ImgList;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Grids;
using Borland.Vcl.Graphics;
using Borland.Vcl;
using System.Windows.Forms.Design;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORCustomShapeHint;
using static global::ZALNETOR.Vcl.ZALNETORMemo.Unit;
using static global::ZALNETOR.Vcl.ZALNETORShapeHint.Unit;

namespace ZALNETOR.Vcl.ZALNETORMemo
{
	//------------------------------------------------------------------------------
	// memo control with associated ZALNETORLabel
	//------------------------------------------------------------------------------
	public class TLMDLabeledMemo : TLMDMemo
	{
		public TLMDLabeledMemo(Component AOwner) : base(AOwner)
		{
			// The bound caption label is switched on here so every labeled memo has one from
			// construction.
			HasBoundLabel = true;
		}

		//Redeclare properties
		[DefaultValue(TLabelPosition.lpAbove)]
		[Browsable(true)]
		public new TLabelPosition LabelPosition { get{return base.LabelPosition;} set{base.LabelPosition = (value);} }
		[Browsable(true)]
		[DefaultValue(3)]
		public new int LabelSpacing { get{return base.LabelSpacing;} set{base.LabelSpacing = (value);} }
		[Browsable(true)]
		[DefaultValue(false)]
		public new bool LabelSync { get{return base.LabelSync;} set{base.LabelSync = (value);} }
		[Browsable(true)]
		public new TLMDBoundLabel EditLabel {get { return base.EditLabel; } }
	}
}

namespace ZALNETOR.Vcl.ZALNETORShapeHint
{
	//------------------------------------------------------------------------------
	// TLMDShapeHint
	//------------------------------------------------------------------------------

	public class TLMDShapeHint : TLMDCustomShapeHint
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
		}

		public override void Destroy()
		{
			// The guard makes Destroy idempotent; a second call skips both the unregistering and
			// the base teardown.
			if (!Disposed_)
			{
				// Unregister before base teardown so the global never refers to a destroyed
				// component; another active hint component is left in place.
				if (object.Equals(ShapeHintControl, this))
					ShapeHintControl = null;
				base.Destroy();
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
