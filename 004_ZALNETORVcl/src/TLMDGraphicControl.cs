/*
 * Gives a graphic control an owned bevel whose change events go to GetChange. Paint draws that
 * bevel, unless the control is empty and the bevel has no width, in which case the base paint
 * runs. The bevel width is exposed to descendants through BevelExt and DblBevelExt.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Types;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORGraphicControl")]
	public class TLMDGraphicControl : TLMDBaseGraphicControl
	{
		internal TLMDBevel FBevel;
		/// <summary>
		/// Copies the given bevel's settings into the owned one and then performs a message on the
		/// control itself.
		/// </summary>
		internal void SetBevel(TLMDBevel aValue)
		{
			FBevel.Assign(aValue);
			base.Perform(45265u, IntPtr.Zero, IntPtr.Zero);
		}
		protected internal int BevelExt()
		{
			var result = FBevel.BevelExtend;
			return result;
		}
		protected internal int DblBevelExt()
		{
			// The bevel width counted on both sides, for example 2 * 3 = 6 pixels.
			var result = 2 * BevelExt();
			return result;
		}
		protected internal TRect BeveledRect()
		{
			var result = FBevel.ClientRect(GetClientRect());
			return result;
		}
		protected internal override void Paint()
		{
			if ((!(ComponentState.Contains(TComponentState.@csLoading))))
			{
				if ((Empty && FBevel.BevelExtend == 0))
				{
					base.Paint();
				}
				else
				{
					FBevel.PaintBevel(Canvas, GetClientRect(), Transparent);
				}
			}
		}
		public TLMDGraphicControl(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FBevel = new TLMDBevel(null);
			FBevel.OnChange = GetChange;
		}
		/// <summary>
		/// The owned bevel is unhooked, freed and nulled once; the Disposed_ flag makes later calls
		/// do nothing.
		/// </summary>
		public override void Destroy()
		{
			if ((!(Disposed_)))
			{
				FBevel.OnChange = null;
				FBevel.Free();
				FBevel = null;
				base.Destroy();
				Disposed_ = true;
			}
		}
		[Browsable(false)]
		public TLMDBevel Bevel
		{
			get
			{
				var result = FBevel;
				return result;
			}
			set
			{
				SetBevel(value);
			}
		}
	}
}
