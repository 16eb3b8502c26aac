/*
 * Implements a scroll box that draws its own frame, either as a themed edit border or as a bevel,
 * and can show its parent's background bitmap when transparent. Property setters, Windows message
 * handlers and the constructor all feed a small set of flags (FTransparent, FXP, FInstantUpdate,
 * FDelta, FSaveResources). Those flags decide whether the window is recreated, repainted or only
 * has its non-client area redrawn. When transparent with a parent bitmap, scroll messages are
 * throttled through a counter, and child controls are told the background changed. With
 * SaveResources on, child controls scrolled out of view have their resources released, and those
 * scrolled into view get handles again.
 */
namespace ZALNETOR.Vcl
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.Units;
using Borland.Delphi;
using Borland.Vcl.Units;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

/// <summary>
/// Bevel for the scroll box that starts in Windows mode with Windows mode support enabled, so the
/// border comes from window styles rather than custom bevel painting.
/// </summary>
public class TLMDScrollBoxBevel : TLMDBevel
{
	public TLMDScrollBoxBevel( MarshalByRefObject Owner = default ) : base( null )
	{
		SupportWindowsMode = true;
		Mode = TLMDBevelMode.bmWindows;
	}
	
	[Browsable( true )]
	[DefaultValue( TLMDBevelMode.bmWindows )]
	public new TLMDBevelMode Mode
	{
		get
		{
			TLMDBevelMode Result;
			Result = base.Mode;
			return Result;
		}
		set
		{
			base.Mode = value;
		}
	}
}

[TUnitName("ZALNETOR.Vcl.ZALNETORCustomScrollBox")]
public partial class TLMDCustomScrollBox : TScrollBox, ILMDBackground
{
	/// <summary>
	/// Message identifiers and style and theme constants used by the handlers and CreateParams
	/// below.
	/// </summary>
	private const int CM_COLORCHANGED = 0xB00D;
	private const int CM_PARENTCOLORCHANGED = 0xB009;
	private const int CM_DESIGNHITTEST = 0xB01C;
	private const int CM_CTL3DCHANGED = 0xB010;
	private const int WM_THEMECHANGED = 0x031A;
	private const int WM_NCCALCSIZE = 0x0083;
	private const int WM_NCHITTEST = 0x0084;
	private const int WM_ERASEBKGND = 0x0014;
	private const int WM_MOVE = 0x0003;
	private const int WM_PAINT = 0x000F;
	private const int WM_SIZE = 0x0005;
	private const int WM_HSCROLL = 0x0114;
	private const int WM_VSCROLL = 0x0115;
	private const uint WM_NCPAINT = 0x0085;
	private const uint TCM_HITTEST = 0x130D;
	private const uint CM_LMDBEVELCHANGED = 0xB0D1;
	private const uint CM_LMDTRANSPARENTCHANGED = 0xB0CD;
	private const ushort CM_LMDBACKCHANGED = 0xB0D4;
	private const ushort CM_LMDTHEMECHANGED = 0xB0D6;
	private const int HTNOWHERE = 0;
	private const int HTCLIENT = 1;
	private const int HTGROWBOX = 4;
	private const int SB_ENDSCROLL = 8;
	private const uint WS_CLIPCHILDREN = 0x02000000;
	private const uint WS_BORDER = 0x00800000;
	private const uint WS_EX_CLIENTEDGE = 0x00000200;
	private const int RGN_DIFF = 4;
	private const int EP_EDITTEXT = 1;
	private const int ETS_NORMAL = 1;
	private const int ETS_DISABLED = 4;
	private const int ETS_FOCUSED = 5;
	
	internal string FAbout;
	internal TLMDScrollBoxBevel FBevel;
	internal TCanvas FCanvas;
	internal bool FXP;
	internal bool FOptScrollCodes;
	internal bool FTransparent;
	internal bool FInstantUpdate;
	internal bool FFullRepaint;
	/// <summary>
	/// FDelta is how many scroll messages pass between background repaints while InstantUpdate is
	/// on, and FInternal counts messages since the last one; SetDelta keeps FDelta above zero.
	/// </summary>
	internal byte FDelta;
	internal byte FInternal;
	internal TNotifyEvent FOnPaint;
	internal TNotifyEvent FOnScroll;
	internal bool FSaveResources;
	/// <summary>
	/// Set by the first WM_PAINT so the SaveResources cleanup runs only on the first paint.
	/// </summary>
	internal bool FFirstTimePaint;
	
	/// <summary>
	/// Copies the properties into the existing FBevel instance rather than replacing it, so its
	/// OnChange link to GetChange is kept.
	/// </summary>
	internal void SetBevel( TLMDScrollBoxBevel aValue )
	{
		FBevel.Assign(aValue);
		Perform(CM_LMDBEVELCHANGED, IntPtr.Zero, IntPtr.Zero);
	}
	
	/// <summary>
	/// Zero and unchanged values are ignored; an accepted value restarts the message counter.
	/// </summary>
	internal void SetDelta( byte aValue )
	{
		if ( ( aValue != FDelta ) && ( aValue > 0 ) )
		{
			FDelta = aValue;
			FInternal = 0;
		}
	}
	
	/// <summary>
	/// Clearing csOpaque when transparent lets the parent show through, and the window is recreated
	/// so the new style takes effect before children are notified.
	/// </summary>
	internal void SetTransparent( bool aValue )
	{
		if ( aValue != FTransparent )
		{
			FTransparent = aValue;
			if ( FTransparent )
			{
				ControlStyle = ControlStyle & ~TControlStyle.csOpaque;
			}
			else
			{
				ControlStyle = ControlStyle | TControlStyle.csOpaque;
			}
			RecreateWnd();
			Perform(CM_LMDTRANSPARENTCHANGED, IntPtr.Zero, IntPtr.Zero);
		}
	}
	
	internal void SetCtlXP( bool aValue )
	{
		if ( aValue != FXP )
		{
			FXP = aValue;
			DoThemeChanged();
		}
	}
	
	internal TBorderStyle GetBorderStyle()
	{
		TBorderStyle Result = default;
		return Result;
	}
	
	/// <summary>
	/// True only when a handle exists and both scroll bars are visible at once.
	/// </summary>
	internal bool ScrollBarsVisible()
	{
		bool Result = false;
		if ( HandleAllocated() )
		{
			Result = VertScrollBar.IsScrollBarVisible() && HorzScrollBar.IsScrollBarVisible();
		}
		return Result;
	}
	
	[MessageMethod( CM_COLORCHANGED )]
	public virtual void CMColorChanged( ref TMessage Message )
	{
		base.CMColorChanged( ref Message );
		// A transparent box takes its look from the parent's bitmap, so a colour change needs no
		// repaint here; during loading the repaint is skipped.
		if ( FTransparent || ( ( TComponentHelper.get_ComponentState( this ) & TComponentState.csLoading ) != 0 ) )
		{
			return;		
		}
		Invalidate();
		if ( ScrollBarsVisible() )
		{
			// Redraws the frame and scroll bar area, which Invalidate leaves untouched.
			Perform(WM_NCPAINT, IntPtr.Zero, IntPtr.Zero);
		}
	}
	
	[MessageMethod( CM_PARENTCOLORCHANGED )]
	public virtual void CMParentColorChanged( ref TMessage Message )
	{
		base.CMParentColorChanged( ref Message );
		if ( FTransparent || ( ( TComponentHelper.get_ComponentState( this ) & TComponentState.csLoading ) != 0 ) )
		{
			return;		
		}
		Invalidate();
		if ( ScrollBarsVisible() )
		{
			Perform(WM_NCPAINT, IntPtr.Zero, IntPtr.Zero);
		}
	}
	
	[MessageMethod( CM_DESIGNHITTEST )]
	public virtual void CMDesignHitTest( ref TWMMouse Message )
	{
		// Converts the packed mouse position into a point and sends a hit-test request to the
		// control's own window.
		tagTCHITTESTINFO HTI = default;
		HTI.pt = Windows.SmallPointToPoint( Message.Pos );
		Borland.Vcl.Messages.Unit.SendStructMessage( Handle, TCM_HITTEST, IntPtr.Zero, HTI );
	}
	
	[MessageMethod( WM_THEMECHANGED )]
	public virtual void WMThemeChanged( ref TMessage Msg )
	{
		object Temp = Msg;
		DefaultHandler( ref Temp );
		Msg = Temp as TMessage;
		// Outside design time, a system theme change recreates the window and notifies children
		// through DoThemeChanged.
		if ( !( ( TComponentHelper.get_ComponentState( this ) & TComponentState.csDesigning ) != 0 ) )
		{
			DoThemeChanged();
		}
	}
	
	[MessageMethod( CM_CTL3DCHANGED )]
	public virtual void CMCtl3DChanged( ref TMessage Message )
	{
		// In Windows bevel mode the border style depends on Ctl3D in CreateParams, so the window
		// is recreated before the base handler runs.
		if ( Borland.Vcl.Controls.Unit.NewStyleControls && ( FBevel.Mode == TLMDBevelMode.bmWindows ) )
		{
			RecreateWnd();		
		}
		base.CMCtl3DChanged( ref Message );
	}
	
	[MessageMethod( WM_NCCALCSIZE )]
	public virtual void WMNCCalcSize( ref TWMNCCalcSize Message )
	{
		base.WMNCCalcSize( ref Message );
		tagNCCALCSIZE_PARAMS C = Message.CalcSize_Params;
		// With the themed frame and Ctl3D, the client rectangle grows by 1 pixel on every side.
		// Otherwise it shrinks by the bevel extents; for example, a BevelExtend of 2 turns a left
		// edge of 10 into 12.
		if ( UseXP() && Ctl3D )
		{
			C.rgrc0 = Borland.Vcl.Types.Unit.Rect( C.rgrc0.Left - 1, C.rgrc0.Top - 1, C.rgrc0.Right + 1, C.rgrc0.Bottom + 1 );
		}
		else
		{
			C.rgrc0 = Borland.Vcl.Types.Unit.Rect( C.rgrc0.Left + FBevel.BevelExtend, C.rgrc0.Top + FBevel.BevelExtend, C.rgrc0.Right - FBevel.BevelExtendRight, C.rgrc0.Bottom - FBevel.BevelExtendRight );
		}
		Message.CalcSize_Params = C;
	}
	
	[MessageMethod( WM_NCHITTEST )]
	public virtual void WMNCHitTest( ref TWMPosition Message )
	{
		base.WMNCHitTest( ref Message );
		// At design time, hits that would land nowhere or on the grow box are reported as client
		// area.
		if ( ( TComponentHelper.get_ComponentState( this ) & TComponentState.csDesigning ) != 0 )
		{
			int Res = ( int ) Message.Result.ToInt64();
			if ( ( Res == HTNOWHERE ) || ( Res == HTGROWBOX ) )
			{
				Message.Result = new IntPtr( HTCLIENT );
			}
		}
	}
	
	[MessageMethod( WM_ERASEBKGND )]
	public virtual void WMEraseBkGnd( ref TWMEraseBkgnd Message )
	{
		// When transparent with a parent bitmap, the erase is reported as done (Result 1). The
		// background is painted here only when there are fewer than two child controls.
		if ( CheckOptimized() )
		{
			Message.Result = new IntPtr( 1 );
			if ( ControlCount < 2 )
			{
				PaintWindow( Message.DC );
			}
		}
		else
		{
			base.WMEraseBkgnd( ref Message );
		}
	}
	
	[MessageMethod( WM_MOVE )]
	public virtual void WMMove( ref TWMPosition Message )
	{
		base.WMMove( ref Message );
		// Moving a transparent box changes which part of the parent bitmap lies behind it, so the
		// background is refreshed.
		if ( CheckOptimized() )
		{
			BackUpdate();
		}
	}
	
	[MessageMethod( WM_PAINT )]
	public virtual void WMPaint( ref TWMPaint Message )
	{
		base.WMPaint( ref Message );
		// Only the first paint triggers releasing resources of off-screen children.
		if ( !FFirstTimePaint )
		{
			FFirstTimePaint = true;
			if ( FSaveResources )
			{
				DestroyHandleForInvisibleControls();
			}
		}
	}
	
	[MessageMethod( WM_SIZE )]
	public virtual void WMSIZE( ref TWMSize Message )
	{
		base.WMSize( ref Message );
		// GetChange(null) does not match the bevel, so it takes the branch that redraws the
		// non-client area and invalidates the client. Without FullRepaint, only the frame is
		// redrawn.
		if ( FFullRepaint )
		{
			GetChange( null );		
		}
		else
		{
			Perform(WM_NCPAINT, IntPtr.Zero, IntPtr.Zero);
		}
	}
	
	[MessageMethod( WM_HSCROLL )]
	public virtual void WMHScroll( ref TWMScroll Message )
	{
		// The position before scrolling is kept so OnScroll fires only if the position actually
		// changed.
		int Pos = HorzScrollBar.Position;
		base.WMHScroll( ref Message );
		if ( CheckOptimized() )
		{
			if ( FInstantUpdate )
			{
				// Throttling example: with FDelta 3, messages one and two return early and message
				// three repaints and resets the counter. SB_ENDSCROLL always repaints. Each early
				// return also skips resource cleanup and OnScroll.
				FInternal++;
				if ( ( FInternal >= FDelta ) || ( Message.ScrollCode == SB_ENDSCROLL ) )
				{
					FInternal=0;
					Windows.InvalidateRect(Handle, IntPtr.Zero, false);
					NotifyControls(CM_LMDBACKCHANGED);
				}
				else
				{
					return;
				}
			}
			else
			{
				// Without InstantUpdate, the background is refreshed only when scrolling ends.
				if ( Message.ScrollCode == SB_ENDSCROLL )
				{
					FInternal=0;
					Windows.InvalidateRect(Handle, IntPtr.Zero, false);
					NotifyControls(CM_LMDBACKCHANGED);
				}
				else
				{
					return;
				}
			}
		}
		if ( FSaveResources )
		{
			DestroyHandleForInvisibleControls();		
		}
		// Reached directly when the box is not in the transparent-bitmap mode.
		if ( FOnScroll != null && Pos != HorzScrollBar.Position )
		{
			FOnScroll(this);
		}
	}
	
	[MessageMethod( WM_VSCROLL )]
	public virtual void WMVScroll( ref TWMScroll Message )
	{
		// Same flow as WMHScroll, applied to the vertical bar.
		int Pos = VertScrollBar.Position;
		base.WMVScroll( ref Message );
		if ( CheckOptimized() )
		{
			if ( FInstantUpdate )
			{
				FInternal++;
				if ( ( FInternal >= FDelta ) || ( Message.ScrollCode == SB_ENDSCROLL ) )
				{
					FInternal=0;
					Windows.InvalidateRect(Handle, IntPtr.Zero, false);
					NotifyControls(CM_LMDBACKCHANGED);
				}
				else
				{
					return;
				}
			}
			else
			{
				if ( Message.ScrollCode == SB_ENDSCROLL )
				{
					FInternal=0;
					Windows.InvalidateRect(Handle, IntPtr.Zero, false);
					NotifyControls(CM_LMDBACKCHANGED);
				}
				else
				{
					return;
				}
			}
		}
		if ( FSaveResources )
		{
			DestroyHandleForInvisibleControls();		
		}
		if ( FOnScroll != null && Pos != VertScrollBar.Position )
		{
			FOnScroll(this);
		}
	}
	
	/// <summary>
	/// Walks the child controls and acts only on TLMDResWinControl instances. Children overlapping
	/// the client rectangle get a handle if they lack one, followed by recreating this window.
	/// Children outside it that hold a handle release their resources.
	/// </summary>
	internal void DestroyHandleForInvisibleControls()
	{
		int I;
		int Count;
		int HorzPos = HorzScrollBar.Position;
		int VertPos = VertScrollBar.Position;
		Count = ControlCount - 1;
		I = 0;
		if ( Count >= I )
		{
			Count++;
			do
			{
				if ( get_Controls( I ) is TLMDResWinControl )
				{
					TRect R;
					if ( Borland.Vcl.Types.Unit.IntersectRect(out R, get_Controls( I ).BoundsRect, ClientRect) )
					{
						TLMDResWinControl WinControl = get_Controls( I ) as TLMDResWinControl;
						if ( !WinControl.HandleAllocated() )
						{
							WinControl.HandleNeeded();
							RecreateWnd();
						}
					}
					else
					{
						if ( ( get_Controls( I ) as TLMDResWinControl ).HandleAllocated() )
						{
							( get_Controls( I ) as TLMDResWinControl ).FreeResources();					
						}
					}
				}
				I++;
			}
			while (!(I == Count));
		}
		// Restores the scroll positions captured at entry if they changed during the loop.
		if ( HorzPos != HorzScrollBar.Position )
		{
			HorzScrollBar.Position = HorzPos;
		}
		if ( VertPos != VertScrollBar.Position )
		{
			VertScrollBar.Position = VertPos;
		}
	}
	
	/// <summary>
	/// Turning the option on applies it immediately to the current children.
	/// </summary>
	internal void SetSaveResources( [In] bool Value )
	{
		FSaveResources = Value;
		if ( FSaveResources )
		{
			DestroyHandleForInvisibleControls();		
		}
	}
	
	// =================== Protected part ===================
	
	protected internal TRect BeveledRect()
	{
		TRect Result;
		Result = ClientRect;
		return Result;
	}
	
	/// <summary>
	/// True only when transparent and the parent supplies a background bitmap; this gates erase,
	/// move and scroll handling.
	/// </summary>
	protected internal bool CheckOptimized()
	{
		bool Result;
		Result = FTransparent && BackBitmapCheck();
		return Result;
	}
	
	protected internal override void CreateParams( ref TCreateParams Params )
	{
		base.CreateParams( ref Params );
		
		// Masks off the two lowest bits of the window class style.
		Params.WindowClass.style = Params.WindowClass.style & 0xFFFFFFFC;
		// WS_CLIPCHILDREN keeps this window's painting from drawing over child controls.
		Params.Style = Params.Style | WS_CLIPCHILDREN;
		// Only Windows bevel mode gets a system frame: a client edge when new-style controls and
		// Ctl3D apply, otherwise a plain border. Other modes rely on WMNCCalcSize and PaintBevel.
		if ( Bevel.Mode == TLMDBevelMode.bmWindows )
		{
			if ( Borland.Vcl.Controls.Unit.NewStyleControls && Ctl3D )
			{
				Params.ExStyle = Params.ExStyle | WS_EX_CLIENTEDGE;
			}
			else
			{
				Params.Style = Params.Style | WS_BORDER;
			}
		}
	}
	
	protected internal override void CreateWnd()
	{
		base.CreateWnd();
		// Flat scroll bars are initialized only when the themed frame is in use.
		if ( UseXP() )
		{
			CommCtrl.InitializeFlatSB(Handle);
		}
	}
	
	protected internal virtual void GetChange( object Sender )
	{
		// A bevel change recreates the window so CreateParams and WMNCCalcSize apply the new
		// frame; SupportWindowsMode is then set back on.
		if ( Equals( Sender, Bevel ) )
		{
			RecreateWnd();
			FBevel.SupportWindowsMode = true;
		}
		else
		{
			Perform(WM_NCPAINT, IntPtr.Zero, IntPtr.Zero);
			Invalidate();
		}
	}
	
	protected internal void Paint()
	{
		// Copies the parent's bitmap behind the client area before the OnPaint handler draws on
		// top.
		if ( Transparent && BackBitmapCheck() )
		{
			BackDrawArea( Canvas, ClientRect, Borland.Vcl.Types.Unit.Point( 0, 0 ), 0 );		
		}
		if ( FOnPaint != null )
		{
			FOnPaint(this);		
		}
	}
	
	protected internal virtual void GetXPBevelParams( ref int aPartId, ref int aStateId  )
	{
		aPartId = EP_EDITTEXT;
		aStateId = ETS_NORMAL;
		if ( this.Focused() )
		{
			aStateId=ETS_FOCUSED;
		}
		// Checked last, so a disabled state overrides focused.
		if ( !Enabled )
		{
			aStateId=ETS_DISABLED;
		}
	}
	
	protected internal TRect BevelXP( TCanvas aCanvas, TRect aRect )
	{
		TRect Result = default;
		int PartId = default;
		int StateId = default;
		IntPtr SaveRgn;
		// The clip region is the full window minus a rectangle inset by 1 pixel (RGN_DIFF). The
		// theme drawing can therefore only touch the outer 1-pixel ring.
		SaveRgn = Windows.CreateRectRgn( 0, 0, Width, Height );
		Windows.SelectClipRgn(Canvas.Handle, SaveRgn);
		IntPtr TempRgn;
		TempRgn = Windows.CreateRectRgn( 1, 1, Width - 1, Height - 1 );
		Windows.ExtSelectClipRgn(Canvas.Handle, TempRgn, RGN_DIFF);
		try
		{
			GetXPBevelParams( ref PartId, ref StateId );
			LMDXPStyles.DrawThemeBackground( LMDXPThemeManager.ZALNETORThemeService().get_Theme( TLMDThemedItem.ttEdit ), aCanvas.Handle, PartId, StateId, aRect, IntPtr.Zero );
			// The result is the content rectangle inside the themed border.
			LMDXPStyles.GetThemeBackgroundContentRect( LMDXPThemeManager.ZALNETORThemeService().get_Theme( TLMDThemedItem.ttEdit ), aCanvas.Handle, PartId, StateId, aRect, ref Result );
		}
		finally
		{
			// The clip is reset and both regions are deleted even if drawing throws.
			Windows.SelectClipRgn(Canvas.Handle, IntPtr.Zero);
			Windows.DeleteObject(SaveRgn);
			Windows.DeleteObject(TempRgn);
		}
		return Result;
	}
	
	protected internal void PaintBevel()
	{
		// Painting is skipped while the component is loading, reading or being destroyed.
		if ( ( ( TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying ) & TComponentHelper.get_ComponentState( this ) ) == 0 )
		{
			if ( UseXP() )
			{
				BevelXP( Canvas, Borland.Vcl.Types.Unit.Rect( 0, 0, Width, Height ) );		
			}
			else
			{
				Canvas.Brush.Color = Color;
				Bevel.PaintBevel( Canvas, Borland.Vcl.Types.Unit.Rect( 0, 0, Width, Height ), false );
			}
		}
	}
	
	/// <summary>
	/// Not run during loading or reading; otherwise the window is recreated and children receive
	/// the theme change message.
	/// </summary>
	protected internal virtual void DoThemeChanged()
	{
		if ( ( ( TComponentState.csLoading | TComponentState.csReading ) & TComponentHelper.get_ComponentState( this ) ) == 0 )
		{
			RecreateWnd();
			NotifyControls(CM_LMDTHEMECHANGED);
		}
	}
	
	/// <summary>
	/// True only in Windows bevel mode, when the control supports themes, the application uses
	/// themes and FXP is set.
	/// </summary>
	protected internal bool UseXP()
	{
		bool Result = false;
		if ( ( FBevel.Mode != TLMDBevelMode.bmWindows ) || !ControlSupportsXP() || !ZALNETORClass.ZALNETORApplication.UseXPThemes )
		{
			return Result;
		}
		Result = FXP;
		return Result;
	}
	
	protected internal virtual bool ControlSupportsXP()
	{
		bool Result = true;
		return Result;
	}
	
	/// <summary>
	/// True when themes are used, the box is transparent, FXP is set and no parent bitmap exists.
	/// </summary>
	protected internal virtual bool XPSupportsTransparency()
	{
		bool Result;
		Result = ZALNETORClass.ZALNETORApplication.UseXPThemes && FTransparent && FXP && !BackBitmapCheck();
		return Result;
	}
	
	protected internal bool CtlXP
	{
		get
		{
			bool Result;
			Result = FXP;
			return Result;
		}
		set
		{
			SetCtlXP( value );
		}
	}
	
	public TLMDCustomScrollBox( Component AOwner ) : base( AOwner )
	{
		// Sets the default styles without csOpaque, and no border style, since the frame comes
		// from the bevel.
		ControlStyle = TControlStyle.csAcceptsControls
		| TControlStyle.csCaptureMouse
		| TControlStyle.csClickEvents
		| TControlStyle.csDoubleClicks
		| TControlStyle.csReplicatable;
		FCanvas = new TControlCanvas();
		( ( TControlCanvas ) FCanvas ).Control = this;
		base.BorderStyle = TBorderStyle.bsNone;
		FBevel = new TLMDScrollBoxBevel( null );
		// Bevel changes are routed to GetChange.
		FBevel.OnChange = GetChange;
		FInstantUpdate = true;
		FDelta = 1;
		FOptScrollCodes = true;
		Ctl3D = true;
		FXP = true;
	  Width = 185;
	  Height = 41;
	 }
	
	public override void Destroy()
	{
		// Disposed_ makes a second Destroy call do nothing.
		if ( !Disposed_ )
		{
			// The change handler is detached first, so the bevel no longer calls GetChange on a
			// control being torn down.
			FBevel.OnChange = null;
			object TempBevel = FBevel;
			Borland.Vcl.SysUtils.Unit.FreeAndNil( ref TempBevel );
			FBevel = TempBevel as TLMDScrollBoxBevel;
			object TempCanvas = FCanvas;
			Borland.Vcl.SysUtils.Unit.FreeAndNil( ref TempCanvas );
			FCanvas = TempCanvas as TCanvas;
			base.Destroy();
			Disposed_ = true;
		}
	}
	
	public virtual bool BackBitmapCheck()
	{
		bool Result;
		Result = ZALNETOR.Vcl.Units.intfZALNETORBackGround.ZALNETORBackBitmapCheck( this );
		return Result;
	}
	
	public virtual TBitmap BackBitmap()
	{
		TBitmap Result;
		Result = ( ZALNETOR.Vcl.Units.intfZALNETORBackGround.ZALNETORBackBitmap( this ) );
		return Result;
	}
	
	/// <summary>
	/// Maps a point into the parent bitmap, then shifts it by the frame width. BevelExtend is used
	/// when positive; otherwise Windows mode adds 1, or 2 when not themed and Ctl3D is on. Without
	/// a bitmap the point is returned unchanged.
	/// </summary>
	public virtual TPoint BackMapPoint( [In] TPoint aValue )
	{
		TPoint Result;
		int Offset;
		if ( BackBitmapCheck() )
		{
			Result = ZALNETOR.Vcl.Units.intfZALNETORBackGround.ZALNETORBackMapPoint( this, aValue );
			if ( Bevel.BevelExtend > 0 )
			{
				Result.X = Result.X + Bevel.BevelExtend;
				Result.Y = Result.Y + Bevel.BevelExtend;
			}
			else
			{
				if ( Bevel.Mode == TLMDBevelMode.bmWindows )
				{
					Offset = 1;
					if ( !UseXP() && Ctl3D )
					{
						++Offset;
					}
					Result.X = Result.X + Offset;
					Result.Y = Result.Y + Offset;
				}
			}
		}
		else
		{
			Result = ( aValue );		
		}
		return Result;
	}
	
	/// <summary>
	/// Copies a dest-sized block of the parent bitmap, starting at the mapped source point, onto
	/// Canvas. It returns false in every path and does nothing while loading or destroying.
	/// </summary>
	public virtual bool BackDrawArea( TCanvas Canvas, [In] TRect dest, [In] TPoint src, ushort flags = 0 )
	{
		bool Result = false;
		TRect R = default;
		if ( ( TComponentHelper.get_ComponentState( this ) & ( TComponentState.csLoading | TComponentState.csDestroying ) ) != 0 )
		{
			return Result;
		}
		if ( BackBitmap() != null )
		{
			R.TopLeft = BackMapPoint( Borland.Vcl.Types.Unit.Point( src.X, src.Y ) );
			R = Borland.Vcl.Types.Unit.Bounds( R.Left, R.Top, dest.Right - dest.Left, dest.Bottom - dest.Top );
			Canvas.CopyRect( dest, BackBitmap().Canvas, R );
		}
		return Result;
	}
	
	public bool isTransparentSet()
	{
		bool Result;
		Result = FTransparent;
		return Result;
	}
	
	public IntPtr BackBitmapPalette()
	{
		IntPtr Result;
		Result = ( ZALNETOR.Vcl.Units.intfZALNETORBackGround.ZALNETORBackBitmapPalette( this ) );
		return Result;
	}
	
	/// <summary>
	/// Repaints this control, then asks the background helper to update dependents.
	/// </summary>
	public void BackUpdate()
	{
		Repaint();
		ZALNETOR.Vcl.Units.intfZALNETORBackGround.ZALNETORBackUpdate( this );
	}
	
	public TControl BackControl( int index )
	{
		TControl Result;
		Result = get_Controls( index );
		return Result;
	}
	
	public int BackControlCount()
	{
		int Result;
		Result = ControlCount;
		return Result;
	}
	
	[Browsable( false )]
	public TCanvas Canvas
	{
		get
		{
			TCanvas Result;
			Result = ( FCanvas as Borland.Vcl.Graphics.TCanvas );
			return Result;
		}
		// no setter
	}
	
	[Browsable( false )]
	public TLMDScrollBoxBevel Bevel
	{
		get
		{
			TLMDScrollBoxBevel Result;
			Result = FBevel;
			return Result;
		}
		set
		{
			SetBevel( value );
		}
	}
	
	[Browsable( false )]
	public bool InstantUpdate
	{
		get
		{
			bool Result;
			Result = FInstantUpdate;
			return Result;
		}
		set
		{
			FInstantUpdate = value;
		}
	}
	
	[Browsable( false )]
	public bool Transparent
	{
		get
		{
			bool Result;
			Result = FTransparent;
			return Result;
		}
		set
		{
			SetTransparent( value );
		}
	}
	
	[Browsable( false )]
	public byte UpdateDelta
	{
		get
		{
			byte Result;
			Result = FDelta;
			return Result;
		}
		set
		{
			SetDelta( value );
		}
	}
	
	/// <summary>
	/// Accessor pair backing the OnPaint event.
	/// </summary>
	[MethodImpl( MethodImplOptions.Synchronized )]
	public TNotifyEvent get_OnPaint()
	{
		TNotifyEvent Result;
		Result = FOnPaint;
		return Result;
	}
	
	[MethodImpl( MethodImplOptions.Synchronized )]
	public void set_OnPaint( TNotifyEvent Value )
	{
		FOnPaint = Value;
	}
	
	[Browsable( false )]
	public event TNotifyEvent OnPaint
	{
		// Adding a handler replaces the stored one, so only one handler is kept. Removing clears
		// it only if the same delegate is passed.
		[MethodImpl( MethodImplOptions.Synchronized )]
		add
		{
			set_OnPaint( value );
		}
		[MethodImpl( MethodImplOptions.Synchronized )]
		remove
		{
			if ( FOnPaint == value )
			{
				FOnPaint = null;
			}
		}
	}
	
	[Browsable( false )]
	public bool OptScrollCodes
	{
		get
		{
			bool Result;
			Result = FOptScrollCodes;
			return Result;
		}
		set
		{
			FOptScrollCodes = value;
		}
	}
	
	[Browsable( true )]
	[TLMDAboutVar]
	public string About
	{
		[return: TLMDAboutVar]
		get
		{
			string Result;
			Result = FAbout;
			return Result;
		}
		[param: TLMDAboutVar]
		set
		{
			FAbout = value;
		}
	}
	
	[Browsable( true )]
	public TBorderStyle BorderStyle
	{
		get
		{
			TBorderStyle Result;
			// GetBorderStyle returns the default value and there is no setter.
			Result = (GetBorderStyle());
			return Result;
		}
		// no setter
	}
	
	public bool Ctl3D
	{
		get
		{
			bool Result;
			Result = base.Ctl3D;
			return Result;
		}
		set
		{
			base.Ctl3D = value;
		}
	}
	
	public bool stored_Ctl3D()
	{
		bool Result;
		Result = base.stored_Ctl3D();
		return Result;
	}
	
	[Browsable( true )]
	[DefaultValue( 0 )]
	public bool ParentCtl3D
	{
		get
		{
			bool Result;
			Result = base.ParentCtl3D;
			return Result;
		}
		set
		{
			base.ParentCtl3D = value;
		}
	}
	
	[Browsable( true )]
	[DefaultValue( 0 )]
	public bool FullRepaint
	{
		get
		{
			bool Result;
			Result = FFullRepaint;
			return Result;
		}
		set
		{
			FFullRepaint = value;
		}
	}
	
	[MethodImpl( MethodImplOptions.Synchronized )]
	public TNotifyEvent get_OnScroll()
	{
		TNotifyEvent Result;
		Result = FOnScroll;
		return Result;
	}
	
	[MethodImpl( MethodImplOptions.Synchronized )]
	public void set_OnScroll( TNotifyEvent Value )
	{
		FOnScroll = Value;
	}
	
	/// <summary>
	/// Same single-handler rules as OnPaint.
	/// </summary>
	public event TNotifyEvent OnScroll
	{
		[MethodImpl( MethodImplOptions.Synchronized )]
		add
		{
			set_OnScroll( value );
		}
		[MethodImpl( MethodImplOptions.Synchronized )]
		remove
		{
			if ( FOnScroll == value )
			{
				FOnScroll = null;
			}
		}
	}
	
	[DefaultValue( 0 )]
	[Browsable( true )]
	public bool SaveResources
	{
		get
		{
			bool Result;
			Result = FSaveResources;
			return Result;
		}
		[param: In]
		set
		{
			SetSaveResources( value );
		}
	}
}

} // namespace ZALNETOR.Vcl
