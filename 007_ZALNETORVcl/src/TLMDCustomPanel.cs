/*
 * Panel base that accepts child controls and paints its background from a shared background
 * bitmap, optionally through the effect buffer that GetBackFX returns. BackMapPoint turns a point
 * into bitmap coordinates. BackDrawArea uses it to copy the matching part of the bitmap onto a
 * destination canvas, and BackBitmap switches the bitmap to 24-bit pixels while effects are on.
 * Moving the panel calls BackUpdate when CheckOptimized allows it, and resizing drops the effect
 * buffer.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl;

[TUnitName("ZALNETOR.Vcl.ZALNETORCustomPanel")]
public class TLMDCustomPanel : TLMDCustomControl
{
	internal bool FLocked;

	protected internal TColor get_Color()
	{
		TColor result = base.Color;
		return result;
	}

	protected internal void set_Color(TColor Value)
	{
		base.Color = Value;
	}

	protected internal bool stored_Color()
	{
		bool result = base.stored_Color();
		return result;
	}

	protected internal bool Locked
	{
		get
		{
			bool result = FLocked;
			return result;
		}
		set
		{
			FLocked = value;
		}
	}

	protected internal bool ParentColor
	{
		get
		{
			bool parentColor = base.ParentColor;
			return parentColor;
		}
		set
		{
			base.ParentColor = value;
		}
	}

	[MessageMethod(3)]
	public virtual void WMMOVE(ref TWMPosition Message)
	{
		base.WMMOVE(ref Message);
		if (CheckOptimized())
		{
			BackUpdate();
		}
	}

	[MessageMethod(5)]
	public virtual void WMSize(ref TWMSize Message)
	{
		base.WMSIZE(ref Message);
		// The cached effect buffer matches the old bounds, so it is destroyed here; BackDrawArea
		// builds a temporary image until the buffer is valid again.
		GetBackFX().DestroyBuffer();
	}

	public TLMDCustomPanel(Component aOwner)
		: base(aOwner)
	{
		// csAcceptsControls lets other controls be placed on the panel as children.
		base.ControlStyle |= TControlStyle.csAcceptsControls | TControlStyle.csReplicatable;
	}

	public override void Destroy()
	{
		// The guard makes repeated Destroy calls do nothing.
		if (!Disposed_)
		{
			base.Destroy();
			Disposed_ = true;
		}
	}

	public override bool BackBitmapCheck()
	{
		bool result = intfZALNETORBackGround.ZALNETORBackBitmapCheck(this);
		return result;
	}

	public override TBitmap BackBitmap()
	{
		TBitmap result = base.BackBitmap();
		// The format changes only when the background check passes, effects are enabled and a
		// bitmap exists, matching the 24-bit format BackDrawArea sets for effect drawing.
		if (BackBitmapCheck() && GetBackFX().Enabled() && result != null)
		{
			result.PixelFormat = TPixelFormat.pf24bit;
		}
		return result;
	}

	public override TPoint BackMapPoint([In] TPoint aValue)
	{
		TPoint result;
		if (BackBitmapCheck())
		{
			result = intfZALNETORBackGround.ZALNETORBackMapPoint(this, aValue);
			// Adds half the non-client border on each axis; e.g. Width 104 and ClientWidth 100
			// shift X by 2.
			if (base.ClientWidth != base.Width)
			{
				result.X += (base.Width - base.ClientWidth) / 2;
			}
			if (base.ClientHeight != base.Height)
			{
				result.Y += (base.Height - base.ClientHeight) / 2;
			}
		}
		else
		{
			result = base.BackMapPoint(aValue);
		}
		return result;
	}

	public override bool BackDrawArea(TCanvas Canvas, [In] TRect dest, [In] TPoint src, [DefaultParameterValue((ushort)0)][Optional] ushort flags)
	{
		bool result = base.BackDrawArea(Canvas, dest, src, flags);
		// While destroying or loading, only the base result is returned.
		if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) != 0 || (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0)
		{
			return result;
		}
		if (BackBitmap() != null)
		{
			TRect rect = default;
			rect.Left = base.Left;
			rect.Top = base.Top;
			// TopLeft replaces the Left and Top just set with the mapped origin, and BottomRight
			// reduces to origin plus ClientWidth and ClientHeight.
			rect.TopLeft = BackMapPoint(Borland.Vcl.Types.Unit.Point(0, 0));
			rect.BottomRight = Borland.Vcl.Types.Unit.Point(rect.Left + base.Width - (base.Width - base.ClientWidth), rect.Top + base.Height - (base.Height - base.ClientHeight));
			TRect rect2 = dest;
			// rect2 is the source rectangle: dest shifted by the panel's bitmap origin plus src.
			Borland.Vcl.Types.Unit.OffsetRect(ref rect2, rect.Left + src.X, rect.Top + src.Y);
			if (GetBackFX().Enabled() && !base.BackFXPass)
			{
				// The effect output covers only the panel's area, so the origin is taken off
				// again, leaving dest shifted by src.
				Borland.Vcl.Types.Unit.OffsetRect(ref rect2, -rect.Left, -rect.Top);
				if (!GetBackFX().BufferValid)
				{
					// Without a valid buffer, the effect draws the panel's part of the background
					// into a temporary bitmap two pixels larger each way, which is copied out and
					// then freed in finally even though the try returns.
					TBitmap tBitmap = new TBitmap();
					try
					{
						tBitmap.Width = rect.Right - rect.Left + 2;
						tBitmap.Height = rect.Bottom - rect.Top + 2;
						tBitmap.PixelFormat = TPixelFormat.pf24bit;
						BackBitmap().PixelFormat = TPixelFormat.pf24bit;
						GetBackFX().DrawCutRect2(BackBitmap(), rect, tBitmap, tBitmap.Canvas.ClipRect);
						Canvas.CopyRect(dest, tBitmap.Canvas, rect2);
						return true;
					}
					finally
					{
						tBitmap.Free();
					}
				}
				// A valid buffer is copied from directly, with no redraw.
				Canvas.CopyRect(dest, GetBackFX().BufferBitmap.Canvas, rect2);
			}
			else
			{
				Canvas.CopyRect(dest, BackBitmap().Canvas, rect2);
			}
			return true;
		}
		return result;
	}
}
