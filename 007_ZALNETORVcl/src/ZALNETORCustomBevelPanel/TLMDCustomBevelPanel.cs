/*
 * Draws a bevel border around a panel and lays out child controls inside it. The bevel in use
 * comes from the base class's GetBevel when that returns one; otherwise it is the panel's own
 * FBevel. FBevel is created in the constructor, and its change event runs GetChange. In Windows
 * bevel mode, CreateParams turns the border into a native window style, so bevel, Ctl3D and theme
 * changes recreate the window handle. Other modes paint the bevel in Paint. A Flat panel that is
 * not focused, not under the mouse and has no base-class bevel repaints its border strips with the
 * background instead of the bevel.
 */
using System;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.LMDXPStyles;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORCustomControl;

namespace ZALNETOR.Vcl.ZALNETORCustomBevelPanel {

	#region ZALNETORCustomBevelPanel

	public class TLMDCustomBevelPanel : TLMDCustomPanel {

		/// <summary>
		/// When true, a change reported by FBevel only calls Refresh in GetChange, instead of
		/// recreating the window handle.
		/// </summary>
		internal bool FNoHandleUpdate;
		/// <exclude />
		protected internal TLMDBevel FBevel;

		/// <exclude />
		internal void SetBevel(TLMDBevel aValue) {
			// Copies the settings into the existing FBevel instead of replacing the reference, so
			// the instance wired to GetChange in the constructor stays in use.
			FBevel.Assign(aValue);
		}

		/// <exclude />
		[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_CTL3DCHANGED)]
		public virtual void CMCtl3DChanged(ref TMessage Message) {
			if (Borland.Vcl.Controls.Unit.NewStyleControls) {
				// In Windows mode the 3D edge is a window style chosen in CreateParams, so the
				// handle must be recreated to pick it up. Under UseXP, CreateParams strips those
				// styles anyway, so recreating is skipped.
				if ((GetBevel().Mode == TLMDBevelMode.bmWindows) && (!UseXP)) RecreateWnd();
			}
			base.CMCtl3DChanged(ref Message);
		}

		[Borland.Delphi.System.MessageMethodAttribute(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBEVELCHANGED)]
		public virtual void CMLMDBevelChanged(ref TMessage Message) {
			// Checks FBevel through the Bevel property, not the bevel returned by GetBevel.
			if (Bevel.SupportWindowsMode) RecreateWnd();
		}

		/// <exclude />
		protected internal override TRect GetSizeRect() {
			TRect res = BeveledRect();
			// Keeps the bottom-right corner of the beveled area, one scroll-bar width wide and one
			// scroll-bar height tall, for the size grip. For example, with Right 200 and
			// SM_CXHSCROLL 17, Left becomes 183.
			res.Left = res.Right - Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXHSCROLL);
			res.Top = res.Bottom - Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYVSCROLL);
			return res;
		}
    
    /// <exclude />
    protected internal override void DoThemeChanged()
    {
      // Skipped while loading or reading. Children get WM_THEMECHANGED before this handle is
      // recreated.
      if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading)) == 0)
      {
        for (int i = 0; i <= ControlCount - 1; i++) get_Controls(i).Perform(Borland.Vcl.Messages.Unit.WM_THEMECHANGED, 0, 0);
        RecreateWnd();
      }
    }

    /// <exclude />
    protected internal override void MouseEnter() {
      ForceMouseAbove();
      // Paints the bevel back on an unfocused Flat panel when the mouse arrives, undoing the
      // background restore done while the mouse was away.
      if ((!Focused()) && Flat && (!Entered)) RestoreBorderFront();
      base.MouseEnter();
    }
    /// <exclude />
    protected internal override void MouseExit() {
      base.MouseExit();
    }
    /// <exclude />
    protected internal override void DoEnter() {
      // Because && binds tighter than ||, this reads (not focused and Flat) or a FaceController is
      // set.
      if ((!Focused()) && Flat || (FaceController != null)) RestoreBorderFront();
      base.DoEnter();
    }
    /// <exclude />
    protected internal override void DoExit() {
      base.DoExit();
    }
    /// <exclude />
    protected internal override void RestoreBorderBack() {
      // A bevel supplied by the base class is painted, never hidden, so the flat-hiding logic
      // below only ever applies to FBevel.
      if (base.GetBevel() != null) {
        GetBevel().PaintBevel(Canvas, this.GetClientRect(), true);
        return;
      }
      if (!(Focused()) && Flat && !(MouseAbove)) {
        if (GetBevel().Mode == TLMDBevelMode.bmWindows)
          base.RestoreBorderBack();
        else {
          // The four rectangles are the top, left, bottom and right strips. Top and left use
          // BevelExtend; bottom and right use BevelExtendRight. With width 100, height 50,
          // BevelExtend 2 and BevelExtendRight 3, they are (0,0,100,2), (0,2,2,50), (2,46,100,50)
          // and (97,2,100,47).
          RepBack(Borland.Vcl.Types.Unit.Rect(0, 0, Width, GetBevel().BevelExtend));
          RepBack(Borland.Vcl.Types.Unit.Rect(0, GetBevel().BevelExtend, GetBevel().BevelExtend, Height));
          RepBack(Borland.Vcl.Types.Unit.Rect(GetBevel().BevelExtend, Height - GetBevel().BevelExtendRight - 1, Width, Height));
          RepBack(Borland.Vcl.Types.Unit.Rect(Width - GetBevel().BevelExtendRight, GetBevel().BevelExtend, Width, Height - GetBevel().BevelExtendRight));
        }
      }
    }
    /// <exclude />
    protected internal override void RestoreBorderFront() {
      // In Windows mode the native frame is the border, so the base class restores it. Other modes
      // repaint the bevel transparently.
      if (GetBevel().Mode == TLMDBevelMode.bmWindows)
        base.RestoreBorderFront();
      else
        GetBevel().PaintBevel(Canvas, this.GetClientRect(), true);
    }

    #region BaseControls review

    /// <exclude />
    protected internal override void AlignControls(TControl AControl, ref TRect Rect) {
      // Shrinks the alignment area by the bevel, so aligned children sit inside the border.
      Rect = GetBevel().ClientRect(Rect);
      base.AlignControls(AControl, ref Rect);
    }
    /// <exclude />
    protected internal override void AdjustClientRect(ref TRect Rect) {
      base.AdjustClientRect(ref Rect);
    }
    /// <exclude />
    protected internal override bool ControlSupportsXP() {
      return false;
    }
    /// <exclude />
    protected internal int BevelExt() {
      return GetBevel().BevelExtend;
    }
    /// <exclude />
    protected internal override void CreateParams(ref TCreateParams Params) {
      base.CreateParams(ref Params);
      // Windows mode uses a sunken client edge when new-style controls and Ctl3D are on, and a
      // plain WS_BORDER otherwise.
      if (GetBevel().Mode == TLMDBevelMode.bmWindows) {
        if (Borland.Vcl.Controls.Unit.NewStyleControls && Ctl3D) {
          Params.ExStyle |= Borland.Vcl.Windows.Unit.WS_EX_CLIENTEDGE;
        }
        else {
          Params.Style |= Borland.Vcl.Windows.Unit.WS_BORDER;
        }
      }
      // Under XP theming both border styles are removed, even if they were just added above.
      if (UseXP) {
        Params.ExStyle = Params.ExStyle & ~Borland.Vcl.Windows.Unit.WS_EX_CLIENTEDGE;
        Params.Style = Params.Style & ~Borland.Vcl.Windows.Unit.WS_BORDER;
      }
    }
    /// <exclude />
    protected internal int DblBevelExt() {
      // Twice BevelExtend, so 3 gives 6. BevelExtendRight is not used here.
      return 2 * BevelExt();
    }
    /// <exclude />
    protected internal TRect BeveledRect() {
      return GetBevel().ClientRect(this.GetClientRect());
    }
    /// <exclude />
    protected internal override void GetChange(System.Object Sender) {
      // Ignored while loading, reading or destroying. Changes from FBevel refresh or recreate the
      // handle depending on FNoHandleUpdate. Any other sender is passed to the base class with a
      // null sender.
      if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0)
        if (object.Equals(Sender, FBevel))
          if (FNoHandleUpdate) Refresh(); else RecreateWnd();
        else
          base.GetChange(null);
    }
    /// <exclude />
    protected internal override bool GetEmpty() {
      // Counts as empty when the bevel draws nothing: zero extent and not Windows mode. Paint then
      // draws a dashed frame at design time instead.
      return GetBevel().BevelExtend == 0 && GetBevel().Mode != TLMDBevelMode.bmWindows;
    }
    /// <exclude />
    protected internal override void Paint() {
      // The background is filled first, so the bevel and grip are drawn over it.
      FillControl();
      if (((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0) && GetEmpty() && (!SizeGrip))
        DrawDashedFrame();
      else {
        // The bevel is drawn when the panel is focused, not Flat, in design mode, or has a
        // base-class bevel. Otherwise a flat panel shows the background at its border.
        if ((this.Focused()) || !Flat || ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0) || (base.GetBevel() != null))
          GetBevel().PaintBevel(Canvas, this.GetClientRect(), Transparent);
        else
          RestoreBorderBack();
        if (SizeGrip) {
          TRect R = GetSizeRect();
          // With XP theming the grip is drawn as a themed scroll-bar part; otherwise the classic
          // size-grip frame control is used.
          if (UseXP)
            ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiScrollBar], Canvas.Handle, 3, 1, R, IntPtr.Zero);
          else {
            TRect gripRect = GetSizeRect();
            Borland.Vcl.Windows.Unit.DrawFrameControl(Canvas.Handle, ref gripRect, Borland.Vcl.Windows.Unit.DFC_SCROLL, Borland.Vcl.Windows.Unit.DFCS_SCROLLSIZEGRIP);
          }
        }
      }
    }
    /// <exclude />
    protected internal override TLMDBevel GetBevel() {
      // A bevel from the base class takes precedence, and FBevel is the fallback. Code in this
      // class reads the bevel through GetBevel.
      TLMDBevel result;
      result = base.GetBevel();
      if (result == null) result = FBevel;
      return result;
    }
    #endregion BaseControl review
    /// <exclude />
    protected internal bool NoHandleUpdate { 
      get {return FNoHandleUpdate;}
      set {FNoHandleUpdate = value;}
      }
    /// <exclude />
    public TLMDCustomBevelPanel(System.ComponentModel.Component AOwner)
      : base(AOwner) {
      // FBevel is created without an owner and freed in Destroy. Enabling SupportWindowsMode is
      // what lets CMLMDBevelChanged recreate the handle.
      FBevel = new TLMDBevel(null);
      FBevel.SupportWindowsMode = true;
      FBevel.set_OnChange(new TNotifyEvent(GetChange));
    }

		/// <exclude />
    public override void Destroy()
    {
			// The Disposed_ flag makes repeated calls do nothing.
			if (!Disposed_)
			{
				// FreeAndNil takes an object-typed ref, so the bevel passes through a local and
				// the resulting null is copied back into FBevel.
				object bevel = FBevel;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref bevel);
				FBevel = bevel as TLMDBevel;
				base.Destroy();
				Disposed_ = true;
			}
		}


    #region BaseControl review

    /// <summary>
    /// Bevel is a container class for all bevel properties.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public TLMDBevel Bevel { 
      // Returns FBevel even when GetBevel would return the base-class bevel.
      get { return FBevel; } 
      set { SetBevel(value); } 
      }
    /// <summary>
    /// Transparent.
    /// </summary>
		[System.ComponentModel.Browsable(false)]
		public new bool Transparent { 
			get {return base.Transparent;}
			set {base.Transparent = value;}
			}
    #endregion BaseControl review
	}	
	#endregion ZALNETORCustomBevelPanel
}
