/*
 * Gives a graphic control an owned bevel whose change events go to GetChange. Setting Bevel copies
 * into the owned instance and then sends CM_LMDBEVELCHANGED to the control itself. Destroy
 * detaches the handler and frees the bevel.
 */
using System.ComponentModel;

using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;

using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORGraphicControl
{
	public class TLMDGraphicControl : TLMDBaseGraphicControl
	{
		internal TLMDBevel FBevel;
		internal void SetBevel(TLMDBevel aValue) {
			FBevel.Assign(aValue);
			base.Perform(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBEVELCHANGED, 0, 0);
		}
		protected internal int BevelExt() => FBevel.BevelExtend;
		/// <summary>
		/// Counts the bevel on both sides, so an extent of 3 gives 6.
		/// </summary>
		protected internal int DblBevelExt() => 2*BevelExt();
		protected internal TRect BeveledRect() => FBevel.ClientRect(GetClientRect());
		protected internal override void Paint() {
			if( (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) {
				// The bevel is painted unless the control is empty and the bevel has zero extent;
				// only in that case does the base Paint run.
				if( (GetEmpty() && FBevel.BevelExtend == 0) == false) {
					FBevel.PaintBevel(Canvas, GetClientRect(), Transparent);
				}
				else
				{
					base.Paint();
				}
			}
		}
		public TLMDGraphicControl(Component AOwner)
		: base(AOwner)
		{
			FBevel = new TLMDBevel(null);
			FBevel.set_OnChange(GetChange);
		}
		public override void  Destroy()
		{
			if (!Disposed_)
			{
				FBevel.set_OnChange(null);
				object oFBevel = FBevel;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref oFBevel);
				FBevel = oFBevel as TLMDBevel;
				base.Destroy();
				Disposed_ = true;
			}
		}
		[Browsable(false)]
		public TLMDBevel Bevel
		{
			get
			{
				return FBevel;
			}
			set
			{
				SetBevel(value);
			}
		}
	}
}
