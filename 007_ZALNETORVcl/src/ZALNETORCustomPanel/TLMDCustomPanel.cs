/*
 * A panel base that accepts child controls and draws from a shared background bitmap. It reports
 * whether that background applies, maps its own position into the bitmap, and copies the matching
 * area onto a canvas. When background effects from GetBackFX are enabled, the area comes from the
 * effect buffer if it is valid, or is rendered into a temporary bitmap if not. Moves call
 * BackUpdate when CheckOptimized allows, and resizes destroy the effect buffer so it is not reused
 * at the old size.
 */
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;


namespace ZALNETOR.Vcl.ZALNETORCustomPanel {
	#region ZALNETORCustomPanel

	public class TLMDCustomPanel : TLMDCustomControl {

		internal bool FLocked;
		/// <summary>
		/// Binding method for WM_MOVE message
		/// </summary>
		///<internalonly/>
		[Borland.Delphi.System.MessageMethodAttribute(3)]
		public virtual void WMMOVE(ref TWMPosition Message) {
			base.WMMOVE(ref Message);
			// The background is only refreshed after a move when the optimized check passes.
			if (CheckOptimized())
				BackUpdate();
		}
		/// <summary>
		/// Binding method for WM_SIZE message
		/// </summary>
		[Borland.Delphi.System.MessageMethodAttribute(5)]
		public virtual void WMSize(ref TWMSize Message) {
			base.WMSIZE(ref Message);
			// The effect buffer was built for the old size, so it is discarded here.
			GetBackFX().DestroyBuffer();
		}
		/// <summary>
		/// Reintroduced <see cref="Color"/> property.
		/// </summary>
		/// <seealso cref="Color"/>
		/// <include file='Help.xml' path='Help/Code[@name="VCL"]/Property[1]/*'/> 
		protected internal new TColor Color {
			get { return base.Color; }
			set { base.Color = value; }
		}
		/// <exclude />
		protected internal new bool stored_Color() {
			return base.stored_Color();
		}
		/// <summary>
		/// Protected counter added instead of Enabled
		/// </summary>
		protected internal bool Locked { 
			get { return FLocked; } 
			set { FLocked = value; }}
		/// <summary>
		/// Protected ParentColor property reintroduced.
		/// </summary>
		/// <seealso cref="ParentColor"/>
		/// <include file='Help.xml' path='Help/Code[@name="VCL"]/Property[1]/*'/>
		protected internal new bool ParentColor { 
			get { return base.ParentColor; } 
			set { base.ParentColor = value; }
			}
		/// <exclude />
		public TLMDCustomPanel(System.ComponentModel.Component aOwner)
			: base(aOwner) {
			// csAcceptsControls lets other controls be parented on this panel.
			ControlStyle = ControlStyle | TControlStyle.csAcceptsControls | TControlStyle.csReplicatable;
		}
		/// <exclude />
		public override void Destroy() {
			if (!Disposed_) {
				base.Destroy();
				Disposed_ = true;
			}
		}
		#region Backgroudn support
		/// <exclude />
		public override bool BackBitmapCheck() {
			return ZALNETOR.Vcl.intfZALNETORBackGround.Unit.ZALNETORBackBitmapCheck((TControl)this);
		}
		/// <exclude />
		public override TBitmap BackBitmap() {
			TBitmap res = base.BackBitmap();
			if (BackBitmapCheck() && GetBackFX().Enabled() && (res != null)) {
				// Forces 24-bit pixels on the background bitmap when effects are enabled, matching
				// the format BackDrawArea uses for its buffers.
				res.PixelFormat = TPixelFormat.pf24bit;
			}
			return res;
		}
		/// <exclude />
		public override Borland.Vcl.Types.TPoint BackMapPoint(Borland.Vcl.Types.TPoint aValue) {
			Borland.Vcl.Types.TPoint result;
			if (BackBitmapCheck()) {
				result = ZALNETOR.Vcl.intfZALNETORBackGround.Unit.ZALNETORBackMapPoint((TControl)this, aValue);
				// Shifts the mapped point by half the non-client border on each axis. With Width
				// 104 and ClientWidth 100, X grows by 2.
				if (ClientWidth != Width) result.X = result.X + (Width - ClientWidth) / 2;
				if (ClientHeight != Height) result.Y = result.Y + (Height - ClientHeight) / 2;
			}
			else 
				result = base.BackMapPoint(aValue);
			return result;
		}
		/// <exclude />
		public override bool BackDrawArea(TCanvas Canvas, Borland.Vcl.Types.TRect dest, Borland.Vcl.Types.TPoint src, ushort flags = 0) {
			// The base result is returned unless this method draws the area itself.
			bool result = base.BackDrawArea(Canvas, dest, src, flags);
			TBitmap bit;
			Borland.Vcl.Types.TRect r1, r = new Borland.Vcl.Types.TRect();
			TComponentState state = Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this);
			if (((state & TComponentState.csLoading) == 0) &&
				((state & TComponentState.csDestroying) == 0)
				&& (BackBitmap() != null)) {
				r.Left = Left;
				r.Top = Top;
				// The top-left is the mapped origin in the background. The bottom-right adds the
				// client size, since Width - (Width - ClientWidth) equals ClientWidth. An origin
				// of (10,20) with a 100x50 client area gives (110,70).
				r.TopLeft = BackMapPoint(Borland.Vcl.Types.Unit.Point(0, 0));
				r.BottomRight = Borland.Vcl.Types.Unit.Point(r.Left + Width - (Width - ClientWidth), r.Top + Height - (Height - ClientHeight));
				r1 = dest;
				// Moves dest into background coordinates, adding the origin and the src offset.
				Borland.Vcl.Types.Unit.OffsetRect(ref r1, r.Left + src.X, r.Top + src.Y);
				if (GetBackFX().Enabled() && (!BackFXPass)) {
					// The effect output is relative to this control, so the origin offset is taken
					// back out and only dest plus src remains.
					Borland.Vcl.Types.Unit.OffsetRect(ref r1, -r.Left, -r.Top);
					if (!GetBackFX().BufferValid) {
						bit = new TBitmap();
						try {
							// The temporary bitmap covers the mapped area plus two pixels each
							// way, and is freed in the finally block.
							bit.Width = r.Right - r.Left + 2;
							bit.Height = r.Bottom - r.Top + 2;
							bit.PixelFormat = TPixelFormat.pf24bit;
							BackBitmap().PixelFormat = TPixelFormat.pf24bit;
							GetBackFX().DrawCutRect2(BackBitmap(), r, bit, bit.Canvas.ClipRect);
							Canvas.CopyRect(dest, bit.Canvas, r1);
						}
						finally {
							bit.Free();
						}
					}
					else
						Canvas.CopyRect(dest, GetBackFX().BufferBitmap.Canvas, r1);
				}
				else
					Canvas.CopyRect(dest, BackBitmap().Canvas, r1);
				// Reports that the area was drawn here.
				result = true;
			}
			return result;
		}
		#endregion Backgroudn support
	}
	#endregion ZALNETORCustomPanel
}
