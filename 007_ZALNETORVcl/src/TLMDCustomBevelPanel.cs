/*
 * Gives the panel its own bevel and keeps the window style, painting, child alignment and size
 * grip in step with it. GetBevel returns the bevel supplied by the base class when there is one
 * and otherwise the owned FBevel, so painting, measuring and building window styles all use the
 * same object. FBevel reports its changes to GetChange, which either repaints or recreates the
 * window handle, depending on NoHandleUpdate. Recreating the handle runs CreateParams again, and
 * that is where a Windows-mode bevel adds its border styles.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl;

[TUnitName("ZALNETOR.Vcl.ZALNETORCustomBevelPanel")]
public class TLMDCustomBevelPanel : TLMDCustomPanel
{
	/// <summary>
	/// When true, a change in FBevel only triggers Refresh instead of recreating the window handle,
	/// as GetChange shows.
	/// </summary>
	internal bool FNoHandleUpdate;

	/// <summary>
	/// Owned bevel, created in the constructor and freed in Destroy; GetBevel falls back to it when
	/// the base class supplies no bevel.
	/// </summary>
	protected internal TLMDBevel FBevel;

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

	[Browsable(false)]
	public bool Transparent
	{
		get
		{
			bool transparent = base.Transparent;
			return transparent;
		}
		set
		{
			base.Transparent = value;
		}
	}

	protected internal bool NoHandleUpdate
	{
		get
		{
			bool result = FNoHandleUpdate;
			return result;
		}
		set
		{
			FNoHandleUpdate = value;
		}
	}

	internal void SetBevel(TLMDBevel aValue)
	{
		// Assign copies the given bevel's settings into FBevel, so the owned instance and its
		// OnChange handler stay in place.
		FBevel.Assign(aValue);
	}

	[MessageMethod(45072)]
	public virtual void CMCtl3DChanged(ref TMessage Message)
	{
		// A Windows-mode bevel draws its border through the styles set in CreateParams, so a
		// changed 3D setting needs a new handle; under UseXP those styles are cleared anyway, so
		// the handle is left alone.
		if (Borland.Vcl.Controls.Unit.NewStyleControls && GetBevel().Mode == TLMDBevelMode.bmWindows && !UseXP)
		{
			RecreateWnd();
		}
		base.CMCtl3DChanged(ref Message);
	}

	[MessageMethod(45265)]
	public virtual void CMLMDBevelChanged(ref TMessage Message)
	{
		// The handle is recreated only for bevels that support Windows mode, because that mode
		// relies on the window styles set in CreateParams.
		if (Bevel.SupportWindowsMode)
		{
			RecreateWnd();
		}
	}

	public TLMDCustomBevelPanel(Component AOwner)
		: base(AOwner)
	{
		// The bevel is created without an owner, so Destroy frees it; OnChange sends its change
		// notices to GetChange.
		FBevel = new TLMDBevel(null);
		FBevel.SupportWindowsMode = true;
		FBevel.OnChange = GetChange;
	}

	public override void Destroy()
	{
		if (Disposed_)
		{
			return;
		}
		// FreeAndNil takes a ref object, so the field goes through a local and is read back,
		// leaving FBevel null after it is freed.
		object obj = FBevel;
		Borland.Vcl.SysUtils.Unit.FreeAndNil(ref obj);
		FBevel = obj as TLMDBevel;
		base.Destroy();
		Disposed_ = true;
	}

	protected internal override TRect GetSizeRect()
	{
		// The grip sits in the bottom-right corner of the area inside the bevel and its size comes
		// from two system metrics; e.g. a beveled rect ending at (200,100) with both metrics 17
		// gives Left 183 and Top 83.
		TRect beveledRect = BeveledRect();
		beveledRect.Left = beveledRect.Right - Borland.Vcl.Units.Windows.GetSystemMetrics(21);
		beveledRect.Top = beveledRect.Bottom - Borland.Vcl.Units.Windows.GetSystemMetrics(20);
		return beveledRect;
	}

	protected internal override void DoThemeChanged()
	{
		// Does nothing while the component is loading or reading from a stream; otherwise each
		// child from index 0 to ControlCount-1 receives the same message through Perform before
		// this handle is recreated.
		if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading)) == 0)
		{
			int num = 0;
			int num2 = ControlCount - 1;
			if (num2 >= num)
			{
				num2++;
				do
				{
					base.get_Controls(num).Perform(794u, IntPtr.Zero, IntPtr.Zero);
					num++;
				}
				while (num != num2);
			}
			RecreateWnd();
		}
	}

	protected internal override void MouseEnter()
	{
		ForceMouseAbove();
		// On hover, a flat panel that has no focus and is not already entered gets its front
		// border drawn.
		if (!this.Focused() && Flat && !Entered)
		{
			RestoreBorderFront();
		}
		base.MouseEnter();
	}

	protected internal override void MouseExit()
	{
		base.MouseExit();
	}

	protected internal override void DoEnter()
	{
		// && binds tighter than ||, so a non-null FaceController is enough on its own to draw the
		// front border.
		if (!this.Focused() && Flat || FaceController != null)
		{
			RestoreBorderFront();
		}
		base.DoEnter();
	}

	protected internal override void DoExit()
	{
		base.DoExit();
	}

	protected internal override void RestoreBorderBack()
	{
		// A bevel from the base class is painted directly; only the owned bevel takes the path
		// below, which returns at once if the panel is focused, not flat, or under the mouse.
		if (base.GetBevel() != null)
		{
			GetBevel().PaintBevel(base.Canvas, this.GetClientRect(), true);
		}
		else
		{
			if (this.Focused() || !Flat || MouseAbove)
			{
				return;
			}
			if (GetBevel().Mode == TLMDBevelMode.bmWindows)
			{
				base.RestoreBorderBack();
				return;
			}
			// Repaints the background over four border strips; for a 100x50 panel with BevelExtend
			// 2 and BevelExtendRight 2 they are (0,0,100,2), (0,2,2,50), (2,47,100,50) and
			// (98,2,100,48).
			RepBack(Borland.Vcl.Types.Unit.Rect(0, 0, base.Width, GetBevel().BevelExtend));
			RepBack(Borland.Vcl.Types.Unit.Rect(0, GetBevel().BevelExtend, GetBevel().BevelExtend, base.Height));
			RepBack(Borland.Vcl.Types.Unit.Rect(GetBevel().BevelExtend, base.Height - GetBevel().BevelExtendRight - 1, base.Width, base.Height));
			RepBack(Borland.Vcl.Types.Unit.Rect(base.Width - GetBevel().BevelExtendRight, GetBevel().BevelExtend, base.Width, base.Height - GetBevel().BevelExtendRight));
		}
	}

	protected internal override void RestoreBorderFront()
	{
		// In Windows mode the base class draws the border; every other mode paints the bevel
		// itself.
		if (GetBevel().Mode == TLMDBevelMode.bmWindows)
		{
			base.RestoreBorderFront();
		}
		else
		{
			GetBevel().PaintBevel(base.Canvas, this.GetClientRect(), true);
		}
	}

	protected internal override void AlignControls(TControl AControl, ref TRect Rect)
	{
		// Shrinks the alignment area by the bevel before children are aligned, so aligned children
		// are placed inside the border.
		Rect = GetBevel().ClientRect(Rect);
		base.AlignControls(AControl, ref Rect);
	}

	protected internal override void AdjustClientRect(ref TRect Rect)
	{
		base.AdjustClientRect(ref Rect);
	}

	protected internal override bool ControlSupportsXP()
	{
		bool result = false;
		return result;
	}

	protected internal int BevelExt()
	{
		int num = GetBevel().BevelExtend;
		return num;
	}

	protected internal override void CreateParams(ref TCreateParams Params)
	{
		// In Windows mode the border comes from style bits: extended bit 0x200 when new-style
		// controls and Ctl3D are on, otherwise style bit 0x800000. With UseXP both of those bits
		// are cleared again, whatever the mode.
		base.CreateParams(ref Params);
		if (GetBevel().Mode == TLMDBevelMode.bmWindows)
		{
			if (Borland.Vcl.Controls.Unit.NewStyleControls && base.Ctl3D)
			{
				Params.ExStyle |= 0x200u;
			}
			else
			{
				Params.Style |= 0x800000u;
			}
		}
		if (UseXP)
		{
			Params.ExStyle &= 0xFFFFFDFFu;
			Params.Style &= 0xFF7FFFFFu;
		}
	}

	protected internal int DblBevelExt()
	{
		// Covers both sides of the bevel; e.g. BevelExtend 3 gives 6.
		int num = 2 * BevelExt();
		return num;
	}

	protected internal TRect BeveledRect()
	{
		TRect result = GetBevel().ClientRect(this.GetClientRect());
		return result;
	}

	protected internal override void GetChange(object Sender)
	{
		// Ignores changes while loading, reading or destroying. Changes from FBevel refresh or
		// recreate the handle depending on FNoHandleUpdate; changes from any other sender go to
		// the base with a null sender.
		if (((TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying) & TComponentHelper.get_ComponentState(this)) == 0)
		{
			if (object.Equals(Sender, FBevel))
			{
				if (FNoHandleUpdate)
				{
					base.Refresh();
				}
				else
				{
					RecreateWnd();
				}
			}
			else
			{
				base.GetChange(null);
			}
		}
	}

	protected internal override bool GetEmpty()
	{
		// Empty means a zero-width bevel that is not in Windows mode; Paint then draws a dashed
		// frame at design time.
		int result = ((GetBevel().BevelExtend == 0 && GetBevel().Mode != TLMDBevelMode.bmWindows) ? 1 : 0);
		return result != 0;
	}

	protected internal override void Paint()
	{
		FillControl();
		// At design time, an empty panel without a size grip gets a dashed frame so that it stays
		// visible.
		if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 && GetEmpty() && !SizeGrip)
		{
			DrawDashedFrame();
		}
		else
		{
			// At run time, a flat panel without focus and without a base-class bevel goes to
			// RestoreBorderBack instead of painting the bevel.
			if (this.Focused() || !Flat || (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 || base.GetBevel() != null)
			{
				GetBevel().PaintBevel(base.Canvas, this.GetClientRect(), Transparent);
			}
			else
			{
				RestoreBorderBack();
			}
			if (SizeGrip)
			{
				TRect sizeRect = GetSizeRect();
				// With XP styling the grip is drawn from the status theme and the method returns;
				// otherwise a frame control is drawn into a fresh copy of GetSizeRect, passed by
				// ref.
				if (UseXP)
				{
					LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.ttStatus), base.Canvas.Handle, 3, 1, sizeRect, IntPtr.Zero);
					return;
				}
				nint handle = base.Canvas.Handle;
				TRect lpRect = GetSizeRect();
				Borland.Vcl.Units.Windows.DrawFrameControl(handle, ref lpRect, 3u, 8u);
			}
		}
	}

	protected internal override TLMDBevel GetBevel()
	{
		// A bevel from the base class takes precedence over the owned FBevel.
		TLMDBevel tZALNETORBevel = base.GetBevel();
		if (tZALNETORBevel == null)
		{
			tZALNETORBevel = FBevel;
		}
		return tZALNETORBevel;
	}
}
