/*
 * Implements a scroll bar control that keeps a Position between Min and Max and turns mouse and
 * keyboard input into position changes and scroll-event callbacks. Two child spin buttons and a
 * thumb child sit inside the control. The thumb's mouse events are shifted into the bar's
 * coordinates and routed back into the bar's own handlers, so dragging is worked out by MouseMove.
 * Pressing on the track steps by LargeChange and starts a repeat timer that replays a press at the
 * last pointer position until release, or until the press lands inside the thumb. Range, size and
 * look changes go through SetInteger or a small setter and then SetButtons, while Paint draws the
 * bevel and tiles a background bitmap that RefreshBackground may replace with a themed image.
 */
namespace ZALNETOR.Vcl
{
	using Borland.Vcl;
	using ZALNETOR.Vcl.Units;
	using System;
	using System.ComponentModel;
	using System.Management;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.Permissions;
	using Borland.Delphi;
	using Borland.Delphi.System;
	
	/// <summary>
	///      Scroll bar
	/// </summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.LMDSBar")]
	public class TLMDScrollBar 
		: ZALNETOR.Vcl.TLMDCustomBevelPanel
	{
		
		/// <summary>
		/// Repeat timer for a press held on the track. It is non-null only between EnableTimer and
		/// RemoveTimer, and Destroy removes it before freeing anything else.
		/// </summary>
		internal TLMDTimer FTimerId;
		
		/// <summary>
		/// Last pointer position seen by MouseMove, in the bar's client coordinates. DoTimerEvent
		/// replays a left press at this point on each tick, so a held press follows the pointer as
		/// it moves over the bar.
		/// </summary>
		internal int MX;
		internal int MY;
		
		//-- Var for property --
		internal int FMin;
		/// <summary>
		/// The range bounds. SetInteger keeps FMin &lt;= FMax, and FPosition stays inside them as
		/// long as it is written through the Position setter.
		/// </summary>
		internal int FMax;
		/// <summary>
		/// Step sizes used by DoInc/DoDec (FSmall) and by page steps from keys and track presses
		/// (FLarge). They are stored without checks, so a step of 0 leaves the position where it is
		/// and a negative step reverses the direction.
		/// </summary>
		internal int FSmall;
		internal int FLarge;
		/// <summary>
		/// Thumb length in pixels. It can be changed through ThumbLength only while FThumbMode is
		/// tmFixed, and MouseMove uses it together with FTrackLength to scale drags.
		/// </summary>
		internal int FThumbLength;
		/// <summary>
		/// Size of each end button along the bar's axis. MouseDown uses it to keep the track
		/// regions it passes to Paint_Black clear of the buttons.
		/// </summary>
		internal int FButtonWidth;
		/// <summary>
		/// Thickness requested through BarWidth. Zero or a negative value means the system scroll
		/// bar thickness is used instead.
		/// </summary>
		internal int FBarWidth;
		internal int FPosition;
		internal ZALNETOR.Vcl.TLMDScrollBarKind FKind;
		internal TLMDFillObject FBack;
		internal TLMDThumbMode FThumbMode;
		
		internal ZALNETOR.Vcl.TLMDBackStyle FBackStyle;
		/// <summary>
		/// Single scroll handler. It receives FPosition by reference, so a value it writes goes
		/// straight into the field without the clamping that the Position setter applies.
		/// </summary>
		internal Borland.Vcl.StdCtrls.TScrollEvent FOnScroll;
		internal Borland.Vcl.Controls.TCursor FThumbCursor;
		internal ZALNETOR.Vcl.TLMDBevel FThumbBevel;
		internal bool FThumbFlat;
		/// <summary>
		/// When this is false, a press on the thumb never sets FMoveThumb, so dragging the thumb
		/// leaves the position unchanged.
		/// </summary>
		internal bool FAllowMousePos;
		internal bool FCanBeFocused;
		/// <summary>
		/// Caret created on the thumb control and given the FB bitmap in tiled mode. WMKillFocus
		/// destroys it.
		/// </summary>
		internal ZALNETOR.Vcl.TLMDCaret FCaret;
		
		/// <summary>
		/// Thumb child. Its mouse events are wired to DoThumbMouseDown, DoThumbMouseUp and
		/// DoThumbMouseMove in the constructor.
		/// </summary>
		internal ZALNETOR.Vcl.TLMDScrollBarThumb FBtnS;
		internal ZALNETOR.Vcl.TLMDSpinButton FBtn1;
		internal ZALNETOR.Vcl.TLMDSpinButton FBtn2;
		
		/// <summary>
		/// Client rectangle shrunk by the bevel extent. It is recomputed on every Paint, and
		/// MouseDown reads it, so it reflects the most recent paint.
		/// </summary>
		internal Borland.Vcl.Types.TRect FPaintRect;
		/// <summary>
		/// Background bitmap. The constructor builds it as an 8x8 checker; RefreshBackground, when
		/// theming is on, redraws it as a themed image of the control's full size; Paint tiles it
		/// when BackStyle is bsDefault.
		/// </summary>
		internal Borland.Vcl.Graphics.TBitmap FB;
		/// <summary>
		/// Set by a left press on the thumb (if AllowMousePos is set) and cleared by a left release
		/// on the thumb. MouseMove drags only while this flag and the left button are both set.
		/// </summary>
		internal bool FMoveThumb;
		/// <summary>
		/// Pixel length that MouseMove treats as the thumb's travel when it scales a drag. The
		/// constructor starts it at 100.
		/// </summary>
		internal int FTrackLength;
		/// <summary>
		/// Pointer position of the previous drag step, in the bar's coordinates. Each MouseMove
		/// measures its delta from here and then moves this point to the current pointer.
		/// </summary>
		internal Borland.Vcl.Types.TPoint FMousePos;
		internal Borland.Vcl.Graphics.TColor FThumbColor;
		/// <summary>
		/// Passed to the timer only when EnableTimer creates one, so a change applies from the next
		/// track press.
		/// </summary>
		internal bool FUseGlobalTimer;
		internal bool FHideFocus;
		/// <summary>
		/// FBack keeps its own instance. The given object is handed to Assign rather than stored,
		/// so the caller keeps ownership of what it passed.
		/// </summary>
		internal void SetBack(ZALNETOR.Vcl.TLMDFillObject aValue)
		{
			FBack.Assign(aValue);
		}
		
		/// <summary>
		/// Changing the orientation at design time (but not while loading) swaps Width and Height,
		/// so a 200 by 16 horizontal bar becomes 16 by 200. While streaming, the stored size is
		/// kept exactly as read.
		/// </summary>
		internal void SetKind(ZALNETOR.Vcl.TLMDScrollBarKind aValue)
		{
			if ( aValue != FKind )
			{
				FKind = aValue;
				if ( (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16/*csDesigning*/) != 0) && (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 1/*csLoading*/) == 0) )
				{
					int lv = Width;
					Width = Height;
					Height = lv;
				}
				// The themed background depends on the orientation, so it is rebuilt here, but not
				// while an update batch is open.
				if ( !IsUpdating() )
				{
					RefreshBackground();
				}
				SetButtons();
				if ( (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16/*csDesigning*/) != 0) && (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 1/*csLoading*/) == 0) )
				{
					Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Shared setter behind Max (0), Min (1), Position (2), ButtonWidth (3), ThumbLength (4)
		/// and BarWidth (5); any other index does nothing. Each case acts only when the value
		/// differs from the stored one, and each change that is applied ends with SetButtons.
		/// </summary>
		internal void SetInteger(int index, int aValue)
		{
			switch ( index )
			{
				case 0:
					if ( FMax != aValue )
					{
						FMax = (int)aValue;
						// Max may not drop below Min. With Min 0, setting Max to -5 stores 0.
						if ( FMax < FMin )
						{
							FMax = FMin;
						}
						// Position is lowered through its own setter, which re-enters case 2. With
						// Position 80, setting Max to 50 leaves Position at 50.
						if ( FPosition > FMax )
						{
							Position = FMax;
						}
						SetButtons();
					}
					break;
				
				case 1:
					if ( FMin != aValue )
					{
						FMin = (int)aValue;
						// Mirror of the Max case: Min is capped at Max, and a Position below the
						// new Min is raised to it. For example, raising Min from 0 to 30 with
						// Position 10 gives Position 30.
						if ( FMin > FMax )
						{
							FMin = FMax;
						}
						if ( FPosition < FMin )
						{
							Position = FMin;
						}
						SetButtons();
					}
					break;
				
				case 2:
					if ( FPosition != aValue )
					{
						// The value is stored and then clamped to [FMin, FMax]. With Min 0 and Max
						// 100, a request for 130 stores 100 and a request for -7 stores 0. No
						// scroll event is sent here; callers such as DoInc, WMKeyDown and
						// MouseDown send their own afterwards.
						FPosition = (int)aValue;
						if ( FPosition > FMax )
						{
							FPosition = FMax;
						}
						if ( FPosition < FMin )
						{
							FPosition = FMin;
						}
						SetButtons();
					}
					break;
				
				case 3:
					if ( FButtonWidth != aValue )
					{
						FButtonWidth = (int)aValue;
						SetButtons();
					}
					break;
				
				case 4:
					if ( FThumbLength != aValue )
					{
						// Outside tmFixed mode the request is ignored, and FThumbLength keeps its
						// value.
						if ( FThumbMode == ZALNETOR.Vcl.TLMDThumbMode.tmFixed )
						{
							FThumbLength = (int)aValue;
							SetButtons();
						}
					}
					break;
				
				case 5:
					if ( FBarWidth != aValue )
					{
						FBarWidth = (int)aValue;
						// BarWidth is the thickness across the bar: Width for a vertical bar,
						// Height for a horizontal one. A value of 0 or below falls back to
						// GetSystemMetrics for the standard scroll bar thickness.
						if ( FKind == ZALNETOR.Vcl.TLMDScrollBarKind.skVertical )
						{
							if ( FBarWidth > 0 )
							{
								Width = FBarWidth;
							}
							else
							{
								Width = Borland.Vcl.Units.Windows.GetSystemMetrics(2/*SM_CXVSCROLL*/);
							}
						}
						else
						{
							if ( FBarWidth > 0 )
							{
								Height = FBarWidth;
							}
							else
							{
								Height = Borland.Vcl.Units.Windows.GetSystemMetrics(3/*SM_CYHSCROLL*/);
							}
						}
						SetButtons();
					}
					break;
				
			}
		}
		
		/// <summary>
		/// Keeps the TabStop of the thumb and the TabStop of the bar in step with the flag.
		/// WMSetFocus, MouseDown, DoInc and DoDec also read the flag before taking focus.
		/// </summary>
		internal void SetCanBeFocused(bool aValue)
		{
			FCanBeFocused = aValue ;
			FBtnS.TabStop = FCanBeFocused;
			TabStop = FCanBeFocused;
		}
		
		/// <summary>
		/// Only stores the flag. The thumb's Flat takes the value in Loaded.
		/// </summary>
		internal void SetBoolean(bool aValue)
		{
			FThumbFlat = aValue;
		}
		
		/// <summary>
		/// The bevel object stays this control's own; the argument's settings are passed in through
		/// Assign, and then the layout is refreshed.
		/// </summary>
		internal void SetThumbBevel(ZALNETOR.Vcl.TLMDBevel aValue)
		{
			FThumbBevel.Assign(aValue);
			SetButtons();
		}
		
		internal void SetColor(Borland.Vcl.Graphics.TColor aValue)
		{
			if ( aValue != FThumbColor )
			{
				FThumbColor = aValue;
				SetButtons();
			}
		}
		
		/// <summary>
		/// Acts only on a real change, then calls GetChange, the same handler FBack's OnChange
		/// points to.
		/// </summary>
		internal void SetBackStyle(ZALNETOR.Vcl.TLMDBackStyle aValue)
		{
			if ( aValue != FBackStyle )
			{
				FBackStyle = aValue;
				GetChange(this);
			}
		}
		
		/// <summary>
		/// Thumb coordinates are shifted by the thumb's Left/Top, so FMousePos is in the bar's
		/// coordinates, matching what DoThumbMouseMove passes to MouseMove. The call goes to the
		/// inherited MouseDown and skips this class's override, so a press on the thumb neither
		/// pages nor starts the repeat timer.
		/// </summary>
		internal void DoThumbMouseDown(object Sender, Borland.Vcl.Controls.TMouseButton Button,
		                               Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			if ( ( Button == Borland.Vcl.Controls.TMouseButton.mbLeft ) && ( FAllowMousePos ) )
			{
				FMoveThumb = true;
				FMousePos = Borland.Vcl.Types.Unit.Point(FBtnS.Left+X, FBtnS.Top+Y);
			}
			base.MouseDown(Button, Shift, X, Y);
		}
		
		/// <summary>
		/// Ends a drag on a left release. Like the press handler, it calls the inherited MouseUp
		/// rather than the override.
		/// </summary>
		internal void DoThumbMouseUp(object Sender, Borland.Vcl.Controls.TMouseButton Button,
		                             Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			if ( Button == Borland.Vcl.Controls.TMouseButton.mbLeft )
			{
				FMoveThumb = false;
			}
			base.MouseUp(Button, Shift, X, Y);
		}
		
		
		/// <summary>
		/// Shifts the point into bar coordinates and calls the overridden MouseMove, so drag
		/// tracking and MX/MY share one coordinate space. For example, point 5,3 in a thumb at Left
		/// 40, Top 0 becomes 45,3.
		/// </summary>
		internal void DoThumbMouseMove(object Sender, Borland.Vcl.Classes.TShiftState Shift, int X,
		                               int Y)
		{
			X = X+FBtnS.Left;
			Y = Y+FBtnS.Top;
			MouseMove(Shift, X, Y);
		}
		
		/// <summary>
		/// Some internal routines
		/// </summary>
		[MessageMethod(0xB00C/*CM_ENABLEDCHANGED*/)]
		public virtual void CMEnabledChanged(ref Borland.Vcl.Messages.TMessage Msg)
		{
			// Disabling the bar hides the thumb (rather than disabling it) and disables both end
			// buttons. Enabling reverses both.
			base.CMEnabledChanged(ref Msg);
			FBtnS.Visible = Enabled;
			FBtn1.Enabled = Enabled;
			FBtn2.Enabled = Enabled;
		}
		
		[MessageMethod(0x7/*WM_SETFOCUS*/)]
		public virtual void WMSetFocus(ref Borland.Vcl.Messages.TWMSetFocus Msg)
		{
			// While loading, or when CanBeFocused is false, the message is dropped with no
			// inherited handling. Otherwise the thumb's Entered property is set by name through
			// ZALNETORSetProperty and the layout is refreshed.
			if ( (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 1/*csLoading*/) == 0) && (CanBeFocused) )
			{
				base.WMSETFOCUS(ref Msg);
				ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSetProperty(FBtnS, "Entered", true);
				SetButtons();
			}
		}
		
		[MessageMethod(0x8/*WM_KILLFOCUS*/)]
		public virtual void WMKillFocus(ref Borland.Vcl.Messages.TWMKillFocus Msg)
		{
			// The caret is destroyed and the thumb's Entered is cleared before the inherited
			// handling runs.
			FCaret.DestroyCaret();
			ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSetProperty(FBtnS, "Entered", false);
			base.WMKILLFOCUS(ref Msg);
		}
		
		[MessageMethod(0x100/*WM_KEYDOWN*/)]
		public virtual void WMKeyDown(ref Borland.Vcl.Messages.TWMKey Msg)
		{
			// Inherited key handling runs first. Page Up and Page Down move by LargeChange through
			// the clamping setter and call OnScroll directly with a page code, without the
			// scEndScroll that ExecuteEvent sends first. Arrow keys step by SmallChange through
			// DoDec and DoInc: Left and Up decrease the position, Right and Down increase it.
			base.WMKeyDown(ref Msg);
			
			switch ( Msg.CharCode )
			{
				case 33/*VK_PRIOR*/ :
					Position = FPosition-FLarge;
					if ( FOnScroll != null )
						FOnScroll(this, Borland.Vcl.StdCtrls.TScrollCode.scPageUp, ref FPosition);
					break;
				case 34/*VK_NEXT*/ :
					Position = FPosition+FLarge;
					if ( FOnScroll != null )
						FOnScroll(this, Borland.Vcl.StdCtrls.TScrollCode.scPageDown, ref FPosition);
					break;
				case 37/*VK_LEFT*/ :
				case 38/*VK_UP*/ :
					DoDec(null);
					break;
				case 39/*VK_RIGHT*/ :
				case 40/*VK_DOWN*/ :
					DoInc(null);
					break;
			}
			// After any of these keys, reaching a bound adds scTop or scBottom. For example, Down
			// at Position 99 with Max 100 sends scEndScroll, scLineDown, scEndScroll, scBottom.
			if ( ( Msg.CharCode == 33/*VK_PRIOR*/ ) ||
			   ( Msg.CharCode == 34/*VK_NEXT*/ ) ||
			   ( ( Msg.CharCode >= 37/*VK_LEFT*/ ) && ( Msg.CharCode <= 40/*VK_DOWN*/ ) ) )
			{
				if ( FPosition == FMin )
				{
					ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scTop);
				}
				if ( FPosition == FMax )
				{
					ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scBottom);
				}
			}
		}
		
		//-- Control's Events -----------------
		
		internal void DoTimerEvent(object Sender)
		{
			// Replays a left press with no shift keys at the last pointer position. Each tick of
			// the held-press timer therefore repeats the paging in MouseDown.
			MouseDown(Borland.Vcl.Controls.TMouseButton.mbLeft, (Borland.Vcl.Classes.TShiftState)0, MX, MY);
		}
		
		protected internal override void DoThemeChanged()
		{
			// Each end button gets the bar's CtlXP value and a WM_THEMECHANGED message through
			// Perform before it repaints. The inherited handling runs last.
			FBtn1.CtlXP = CtlXP;
			FBtn1.Perform(0x031A/*WM_THEMECHANGED*/, (System.IntPtr)0, (System.IntPtr)0);
			FBtn1.Invalidate();
			FBtn2.CtlXP = CtlXP;
			FBtn2.Perform(0x031A/*WM_THEMECHANGED*/, (System.IntPtr)0, (System.IntPtr)0);
			FBtn2.Invalidate();
			base.DoThemeChanged();
		}
		
		/// <summary>
		/// Each notification is sent as a pair: scEndScroll first, then the given code, both with
		/// FPosition passed by reference. Nothing is sent when no handler is set.
		/// </summary>
		protected internal void ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode @event)
		{
			if ( FOnScroll != null )
			{
				FOnScroll(this, Borland.Vcl.StdCtrls.TScrollCode.scEndScroll, ref FPosition);
				FOnScroll(this, @event, ref FPosition);
			}
		}
		
		protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button,
		                                           Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			ai black = default(ai);
			black.FBlackSpace = false;
			// A press takes focus only when CanBeFocused allows it.
			if ( !Focused() )
			{
				if ( CanBeFocused )
				{
					SetFocus();
				}
			}
			base.MouseDown(Button, Shift, X, Y);
			if ( Button == Borland.Vcl.Controls.TMouseButton.mbLeft )
			{
				// The timer is started on every left press. It is stopped again below if the press
				// turns out to be on the thumb.
				EnableTimer();
				switch ( FKind )
				{
					case TLMDScrollBarKind.skVertical :
						// A vertical bar compares Y with the thumb's top and bottom edges; a
						// horizontal bar does the same with X and the thumb's left and right
						// edges. A press before the thumb pages up by LargeChange, and a press
						// after it pages down.
						if ( Y < FBtnS.Top )
						{
							Paint_Black(this, ref black, FPaintRect.Left, FPaintRect.Top+FButtonWidth, FPaintRect.Right, FBtnS.Top);
							Position = FPosition-FLarge;
							ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scPageUp);
						}
						else if ( Y > FBtnS.Top+FBtnS.Height )
						{
							Paint_Black(this, ref black, FPaintRect.Left, FBtnS.Top+FBtnS.Height, FPaintRect.Right, FPaintRect.Bottom-FButtonWidth);
							Position = FPosition+FLarge;
							ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scPageDown);
						}
						break;
					case TLMDScrollBarKind.skHorizontal :
						if ( X < FBtnS.Left )
						{
							Paint_Black(this, ref black, FPaintRect.Left+FButtonWidth, FPaintRect.Top, FBtnS.Left, FPaintRect.Bottom);
							Position = FPosition-FLarge;
							ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scPageUp);
						}
						else if ( X > FBtnS.Left+FBtnS.Width )
						{
							Paint_Black(this, ref black, FBtnS.Left+FBtnS.Width, FPaintRect.Top, FPaintRect.Right-FButtonWidth, FPaintRect.Bottom);
							Position = FPosition+FLarge;
							ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scPageDown);
						}
						break;
				}
				// A press strictly inside the thumb along the bar's axis needs no repeat, so the
				// timer just started is removed. Because DoTimerEvent replays presses through this
				// method, the same test also ends the repeat once the thumb's bounds contain the
				// replayed point.
				if ( ( (X > FBtnS.Left) && (X < FBtnS.Left+FBtnS.Width) && (FKind == TLMDScrollBarKind.skHorizontal ) ) ||
				   ( ( Y > FBtnS.Top ) && ( Y < FBtnS.Top+FBtnS.Height ) && ( FKind == TLMDScrollBarKind.skVertical ) ) )
				{
					RemoveTimer();
				}
			}
			// Runs for any button, so even a right click at a bound reports scTop or scBottom.
			CheckBounds();
		}
		
		protected internal override void MouseUp(Borland.Vcl.Controls.TMouseButton Button,
		                                         Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			// A release of any button stops the repeat timer.
			base.MouseUp(Button, Shift, X, Y);
			RemoveTimer();
		}
		
		protected internal override void MouseMove(Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			
			double GP, GP2;
			int Newrange;
			
			// MX and MY are recorded on every move, whether dragging or not, for DoTimerEvent to
			// use.
			MX = X;
			MY = Y;
			GP = FMax;
			GP2 = FMin;
			
			if ( (((int)Shift & 8/*ssLeft*/) != 0) && ( FMoveThumb ) )
			{
				switch ( FKind )
				{
					case TLMDScrollBarKind.skVertical :
						if ( Y != FMousePos.Y )
						{
							// The pointer delta in pixels is scaled to position units by
							// (Max-Min)/(FTrackLength-FThumbLength). With Min 0, Max 100,
							// FTrackLength 100 and FThumbLength 16 the factor is 100/84, so a 10
							// pixel move gives Round(11.9) = 12. Math.Round rounds exact halves to
							// even. When the track and thumb lengths are equal the scale is
							// skipped and each move steps by 1.
							Newrange = (int)System.Math.Abs(FMousePos.Y-Y);
							if ( FTrackLength != FThumbLength )
							{
								Newrange = (int)System.Math.Round(Newrange*((GP-GP2)/(FTrackLength-FThumbLength)));
							}
							else
							{
								Newrange = 1;
							}
							// Moving toward smaller coordinates lowers the position, and moving
							// toward larger ones raises it. The setter clamps the result to the
							// range.
							if ( Y < FMousePos.Y )
							{
								Position = FPosition-Newrange;
							}
							else
							{
								Position = FPosition+Newrange;
							}
						}
						break;
					case TLMDScrollBarKind.skHorizontal :
						if ( X != FMousePos.X )
						{
							// Same scaling as the vertical case, using the X delta.
							Newrange = (int)System.Math.Abs(FMousePos.X-X);
							if ( FTrackLength != FThumbLength )
							{
								Newrange = (int)System.Math.Round(Newrange*((GP-GP2)/(FTrackLength-FThumbLength)));
							}
							else
							{
								Newrange = 1;
							}
							if ( X < FMousePos.X )
							{
								Position = FPosition-Newrange;
							}
							else
							{
								Position = FPosition+Newrange;
							}
						}
						break;
				}
				
				// scTrack is sent on every move while dragging, even a move along the other axis
				// that left the position unchanged. It is sent alone, without the scEndScroll
				// pair.
				if ( FOnScroll != null )
				{
					FOnScroll(this, Borland.Vcl.StdCtrls.TScrollCode.scTrack, ref FPosition);
				}
				
				// The reference point moves to the current pointer, so the next move measures only
				// its own delta and rounding applies to each step separately.
				FMousePos = Borland.Vcl.Types.Unit.Point(X, Y);
				// Reaching a bound during a drag also sends the scTop or scBottom pair.
				if ( FPosition == FMin )
				{
					ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scTop);
					
				}
				if ( FPosition == FMax )
				{
					ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scBottom);
				}
			}
		}
		
		protected internal override void MouseExit()
		{
			// Both end buttons are told the mouse has left, in addition to the inherited handling.
			base.MouseExit();
			FBtn1.MouseLeave();
			FBtn2.MouseLeave();
		}
		
		protected internal override ZALNETOR.Vcl.TLMDFillObject GetFillObject()
		{
			// Prefers the fill object from the base class. FBack is used only when the base
			// returns null.
			ZALNETOR.Vcl.TLMDFillObject Result = base.GetFillObject();
			if ( Result == null )
				Result = FBack;
			return Result;
		}
		
		protected internal void RefreshBackground()
		{
			Borland.Vcl.Types.TRect r;
			int lv;
			
			// Runs only with theming on and a parent whose window handle exists; otherwise FB
			// keeps its previous content, which at first is the 8x8 checker. FB is resized to the
			// whole control, and the ScrollBar theme part is drawn into it: part 6 for a vertical
			// bar, 4 for a horizontal one.
			if ( (UseXP) && (Parent != null) && (Parent.HandleAllocated()) )
			{
				FB.Width = Width;
				FB.Height = Height;
				r = Borland.Vcl.Types.Unit.Rect(0, 0, FB.Width, FB.Height);
				if ( FKind == TLMDScrollBarKind.skVertical )
				{
					lv = 6;
				}
				else
				{
					lv = 4;
				}
				LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.ScrollBar), FB.Canvas.Handle, lv, 0, r, (System.IntPtr)0);
			}
		}
		
		protected internal override bool ControlSupportsXP()
		{
			// Always reports theming support, so the base class may use themed drawing for this
			// control.
			bool Result = true;
			return Result;
		}
		
		protected internal void DoInc(object Sender)
		{
			// Pressing a spin button can take focus, as a track press does, when CanBeFocused
			// allows it.
			if ( !Focused() )
			{
				if ( CanBeFocused )
				{
					SetFocus();
				}
			}
			// At Max nothing happens and no event is sent. Otherwise the position steps up by
			// SmallChange through the clamping setter; for example, Position 98, SmallChange 5 and
			// Max 100 give 100, and then the scLineDown pair is sent.
			if ( FPosition != FMax )
			{
				Position = FPosition+FSmall;
				ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scLineDown);
			}
		}
		
		protected internal void DoDec(object Sender)
		{
			if ( !Focused() )
			{
				if ( CanBeFocused )
				{
					SetFocus();
				}
			}
			// Mirror of DoInc: no change at Min, otherwise the position steps down by SmallChange,
			// with the result clamped at Min, and the scLineUp pair is sent.
			if ( FPosition != FMin )
			{
				Position = FPosition-FSmall;
				ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scLineUp);
			}
		}
		
		protected internal void DoSpinBtnMouseUp(object Sender, Borland.Vcl.Controls.TMouseButton Button,
		                                         Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			// Reports a bound that has been reached, then passes the release to the inherited
			// handler, skipping this class's MouseUp override and its timer removal.
			CheckBounds();
			base.MouseUp((Borland.Vcl.Controls.TMouseButton)(Button), Shift, X, Y);
		}
		
		protected internal void DoSpinBtnMouseDown(object Sender, Borland.Vcl.Controls.TMouseButton Button,
		                                           Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			// Reports a bound that has been reached, then passes the press to the inherited
			// handler. The override is skipped, so a press on a spin button never pages or starts
			// the track timer.
			CheckBounds();
			base.MouseDown(Button, Shift, X, Y);
		}
		
		//-- Methods --------------------------
		
		protected internal void CheckBounds()
		{
			// When Min equals Max, both scTop and scBottom are sent, in that order, each after its
			// own scEndScroll.
			if ( FPosition == FMin )
			{
				ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scTop);
			}
			if ( FPosition == FMax )
			{
				ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scBottom);
			}
		}
		
		protected internal void EnableTimer()
		{
			// A timer is created only when none exists, so repeated presses and ticks reuse one
			// timer. It is built with the arguments 100, DoTimerEvent, true and FUseGlobalTimer.
			if ( FTimerId == null )
			{
				FTimerId = new ZALNETOR.Vcl.TLMDTimer(100, new Borland.Vcl.Classes.TNotifyEvent(DoTimerEvent), true, FUseGlobalTimer);
			}
		}
		
		protected internal void RemoveTimer()
		{
			object tmp000003;
			if ( FTimerId != null )
			{
				// The timer is disabled so it stops firing before it is freed. FreeAndNil needs an
				// object variable, hence the temporary, and the field ends up null so EnableTimer
				// can build a fresh timer.
				FTimerId.Enabled = false;
				tmp000003 = FTimerId;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp000003);
				FTimerId = tmp000003 as TLMDTimer;
			}
		}
		
		protected internal override void Loaded()
		{
			// After streaming, the stored ThumbFlat value reaches the thumb, the themed background
			// is built with the loaded orientation and size, and the layout is refreshed.
			base.Loaded();
			FBtnS.Flat = FThumbFlat;
			RefreshBackground();
			SetButtons();
		}
		
		protected internal override void Paint()
		{
			// Painting is skipped while an update batch is open. The fill comes first, then either
			// the XP bevel (theming on and bevel mode bmXP) or the standard bevel.
			if ( !IsUpdating() )
			{
				FillControl();
				if ( ( UseXP ) && ( Bevel.Mode == ZALNETOR.Vcl.TLMDBevelMode.bmXP ) )
				{
					BevelXP(Canvas, GetClientRect());
				}
				else
				{
					Bevel.PaintBevel(Canvas, GetClientRect(), Transparent);
				}
				
				// For example, a client rectangle of 0,0,200,16 with a bevel extent of 1 gives
				// FPaintRect 1,1,199,15.
				FPaintRect = ClientRect;
				Borland.Vcl.Units.Windows.InflateRect(ref FPaintRect, -Bevel.BevelExtend, -Bevel.BevelExtend);
				
				// The background is filled only when the active fill object has a style other than
				// fsNull and the control is not transparent.
				if ( ( GetFillObject().Style != ZALNETOR.Vcl.TLMDFillStyle.fsNull ) && ( !Transparent ) )
				{
					if ( FBackStyle == ZALNETOR.Vcl.TLMDBackStyle.bsDefault )
					{
						// OnChange is detached so the temporary bitmap and style edits to FBack
						// don't reach GetChange. The style is then restored and the bitmap cleared
						// before the handler is reattached.
						FBack.OnChange = null;
						FBack.Bitmap = FB;
						ZALNETOR.Vcl.TLMDFillStyle t = FBack.Style;
						FBack.Style = ZALNETOR.Vcl.TLMDFillStyle.fsTile;
						FBack.FillCanvas(Canvas, FPaintRect, Color);
						FBack.Style = t;
						FBack.Bitmap = null;
						FBack.OnChange = GetChange;
					}
					else
					{
						// Other back styles use whatever GetFillObject returns, which may be the
						// base class's object rather than FBack.
						GetFillObject().FillCanvas(Canvas, FPaintRect, Color);
					}
				}
				
				// SetButtons runs on every paint, after FPaintRect has been refreshed.
				SetButtons();
			}
		}
		
		//************************************************************
		// Public interface
		//************************************************************
		
		public TLMDScrollBar(System.ComponentModel.Component aOwner)
			: base(aOwner)
		{
			// Child controls can't be dropped on the bar and the parent's background is not used,
			// while csOpaque is added.
			ControlStyle = (Borland.Vcl.Controls.TControlStyle)(((uint)(ControlStyle) & ~
			                                            (uint)(1 /* csAcceptsControls */ + 262144
			                                             /* csParentBackground */)) | 64/* csOpaque */);
			TabStop = true;
			FAllowMousePos = true;
			FButtonWidth = 16;
			FKind = TLMDScrollBarKind.skHorizontal;
			FThumbLength = 16;
			FThumbMode = TLMDThumbMode.tmFixed;
			FThumbCursor = (Borland.Vcl.Controls.TCursor)(0);
			FMin = 0;
			FMax = 100;
			FSmall = 1;
			FLarge = 10;
			FPosition = 0;
			FMoveThumb = false;
			FThumbFlat = false;
			FThumbColor = unchecked((Borland.Vcl.Graphics.TColor)(-16777201));
			FTrackLength = 100;
			FCanBeFocused = true;
			FBackStyle = ZALNETOR.Vcl.TLMDBackStyle.bsDefault;
			FBack = new TLMDFillObject(null);
			FBack.OnChange = GetChange;
			FBack.Style = ZALNETOR.Vcl.TLMDFillStyle.fsTile;
			// Built as an 8x8 checker: pixel (a,b) gets 16777215 when a+b is even and the
			// control's Color otherwise, so (0,0) gets 16777215 and (1,0) gets Color. Color is
			// read now, so a later Color change does not redraw this bitmap.
			FB = new Borland.Vcl.Graphics.TBitmap();
			FB.Width = 8;
			FB.Height = 8;
			int a, b;
			for ( b = 0; b != 8; ++b )
			{
				if ( b%2 != 0 )
				{
					for ( a = 0; a != 8; ++a )
					{
						if ( a%2 != 0 )
						{
							FB.Canvas.set_Pixels(a, b, (Borland.Vcl.Graphics.TColor)(16777215));
						}
						else
						{
							FB.Canvas.set_Pixels(a, b, Color);
						}
					}
				}
				else
				{
					for ( a = 0; a != 8; ++a )
					{
						if ( a%2 != 0 )
						{
							FB.Canvas.set_Pixels(a, b, Color);
						}
						else
						{
							FB.Canvas.set_Pixels(a, b, (Borland.Vcl.Graphics.TColor)(16777215));
						}
					}
				}
				
			}
			
			// Both end buttons are owned by and parented to the bar and use the scroll bar spin
			// style, taking the bar's CtlXP at creation.
			FBtn1 = new ZALNETOR.Vcl.TLMDSpinButton(this);
			FBtn1.Parent = this;
			FBtn1.CtlXP = CtlXP;
			FBtn1.ExtStyle = ZALNETOR.Vcl.TLMDExtSpinBtnStyle.seSpinScrollBar;
			
			FBtn2 = new TLMDSpinButton(this);
			FBtn2.Parent = this;
			FBtn2.CtlXP = CtlXP;
			FBtn2.ExtStyle = ZALNETOR.Vcl.TLMDExtSpinBtnStyle.seSpinScrollBar;
			
			// The thumb's mouse events are wired back into the bar, so dragging it is handled by
			// the bar's MouseMove.
			FBtnS = new TLMDScrollBarThumb(this);
			FBtnS.Parent = this;
			FBtnS.OnMouseDown = DoThumbMouseDown;
			FBtnS.OnMouseUp = DoThumbMouseUp;
			FBtnS.OnMouseMove = DoThumbMouseMove;
			
			// The caret is attached to the thumb, sized to the control's size at this moment (cast
			// to ushort), and given FB through Assign in tiled bitmap mode.
			FCaret = new TLMDCaret(FBtnS, default(ZALNETOR.Vcl.TLMDCaret.iq));
			FCaret.Width = (ushort)Width;
			FCaret.Height = (ushort)Height;
			FCaret.Bitmap.Assign(FB);
			FCaret.Style = TLMDCaretStyles.csBitmap;
			FCaret.CaretBmpMode = TLMDCaretBitmap.cbTile;
			
			Bevel.Mode = ZALNETOR.Vcl.TLMDBevelMode.bmStandard;
			Bevel.StandardStyle = ZALNETOR.Vcl.TLMDBorderStyle.bsFlat;
			// Default height for the horizontal kind set above.
			Height = 16;
			
			FThumbBevel = new TLMDBevel(null);
			FThumbBevel.StyleOuter = ZALNETOR.Vcl.TLMDBevelStyle.beRaised;
			
			FTimerId = null;
			
			// Runs last, once the buttons, thumb, caret and thumb bevel have all been created.
			SetButtons();
		}
		
		public override void Destroy()
		{
			// Disposed_ guards against a second call, so repeated Destroy calls do nothing.
			if ( !Disposed_ )
			{
				// The timer goes first so no tick can call MouseDown while the children are being
				// freed.
				RemoveTimer();
				object tmp000004;
				tmp000004 = FThumbBevel;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp000004);
				FThumbBevel = tmp000004 as TLMDBevel;
				object tmp000009;
				tmp000009 = FCaret;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp000009);
				FCaret = tmp000009 as TLMDCaret;
				object tmp000011;
				tmp000011 = FBtnS;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp000011);
				FBtnS = tmp000011 as TLMDScrollBarThumb;
				object tmp000012;
				tmp000012 = FB;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp000012);
				FB = tmp000012 as Borland.Vcl.Graphics.TBitmap;
				object tmp000013;
				tmp000013 = FBtn2;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp000013);
				FBtn2 = tmp000013 as TLMDSpinButton;
				object tmp000014;
				tmp000014 = FBtn1;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp000014);
				FBtn1 = tmp000014 as TLMDSpinButton;
				object tmp000015;
				tmp000015 = FBack;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp000015);
				FBack = tmp000015 as TLMDFillObject;
				// The inherited Destroy runs after the owned objects are freed, and the flag is
				// set last.
				base.Destroy();
				Disposed_ = true;
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public TLMDCaret Caret
		{
			get
			{
				TLMDCaret Result = FCaret;
				return Result;
			}
		}
		
		/// <summary>
		/// Can focus
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool CanBeFocused
		{
			get
			{
				bool Result = FCanBeFocused;
				return Result;
			}
			set
			{
				// Goes through SetCanBeFocused so the TabStop of both the bar and the thumb follow
				// the flag.
				SetCanBeFocused(value);
			}
		}
		
		[TLMDAboutVar()]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new string About
		{
			[TLMDAboutVar()]
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				string Result = base.About;
				return Result;
			}
			[TLMDAboutVar()]
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.About = value;
			}
		}
		public new bool stored_About()
		{
			bool Result = base.stored_About();
			return Result;
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)0)]
		public new Borland.Vcl.Controls.TAlign Align
		{
			get
			{
				Borland.Vcl.Controls.TAlign Result = base.Align;
				return Result;
			}
			set
			{
				base.Align = value;
			}
		}
		
		[Browsable(true)]
		public new ZALNETOR.Vcl.TLMDBitmapEffectObject BackFX
		{
			get
			{
				ZALNETOR.Vcl.TLMDBitmapEffectObject Result = base.BackFX;
				return Result;
			}
			set
			{
				base.BackFX = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		public new ZALNETOR.Vcl.TLMDFaceController FaceController
		{
			get
			{
				ZALNETOR.Vcl.TLMDFaceController Result = base.FaceController;
				return Result;
			}
			set
			{
				base.FaceController = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		public new ZALNETOR.Vcl.TLMDBevel Bevel
		{
			get
			{
				ZALNETOR.Vcl.TLMDBevel Result = base.Bevel;
				return Result;
			}
			set
			{
				base.Bevel = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Graphics.TColor Color
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				Borland.Vcl.Graphics.TColor Result = base.Color;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.Color = value;
			}
		}
		public new bool stored_Color()
		{
			bool Result = base.stored_Color();
			return Result;
		}
		
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public new bool Flat
		{
			get
			{
				bool Result = base.Flat;
				return Result;
			}
			set
			{
				base.Flat = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new string Hint
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				string Result = base.Hint;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.Hint = value;
			}
		}
		public new bool stored_Hint()
		{
			bool Result = base.stored_Hint();
			return Result;
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)0)]
		public new bool ParentColor
		{
			get
			{
				bool Result = base.ParentColor;
				return Result;
			}
			set
			{
				base.ParentColor = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)0)]
		public bool HideFocus
		{
			get
			{
				bool Result = FHideFocus;
				return Result;
			}
			set
			{
				FHideFocus = value;
			}
		}
		
		[DefaultValue(100)]
		[System.ComponentModel.Browsable(true)]
		public int Max
		{
			get
			{
				int Result = FMax;
				return Result;
			}
			set
			{
				// Routes through SetInteger, which keeps Min <= Max. Setting Max below Min stores
				// Min rather than swapping the two.
				SetInteger(0, value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue(0)]
		public int Min
		{
			get
			{
				int Result = FMin;
				return Result;
			}
			set
			{
				SetInteger(1, value);
			}
		}
		
		/// <summary>
		/// Read+Write at Design Time
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Browsable(true)]
		public int Position
		{
			get
			{
				int Result = FPosition;
				return Result;
			}
			set
			{
				// Writes are clamped to the range and refresh the layout but send no scroll event.
				SetInteger(2, value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue(1)]
		public int SmallChange
		{
			get
			{
				int Result = FSmall;
				return Result;
			}
			set
			{
				// Stored as given, with no range check and no redraw.
				FSmall = value;
			}
		}
		
		[DefaultValue(10)]
		[Browsable(true)]
		public int LargeChange
		{
			get
			{
				int Result = FLarge;
				return Result;
			}
			set
			{
				// Stored as given; used by Page Up/Down and by track presses.
				FLarge = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue(16)]
		public int ThumbLength
		{
			get
			{
				int Result = FThumbLength;
				return Result;
			}
			set
			{
				// Ignored unless ThumbMode is tmFixed, so when changing both, set ThumbMode first.
				SetInteger(4, value);
			}
		}
		
		[Browsable(true)]
		[DefaultValue(16)]
		public int BarWidth
		{
			get
			{
				int Result = FBarWidth;
				return Result;
			}
			set
			{
				// A value of 0 or below resizes the bar to the system scroll bar thickness.
				SetInteger(5, value);
			}
		}
		
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public ZALNETOR.Vcl.TLMDBackStyle BackStyle
		{
			get
			{
				ZALNETOR.Vcl.TLMDBackStyle Result = FBackStyle;
				return Result;
			}
			set
			{
				SetBackStyle(value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public ZALNETOR.Vcl.TLMDThumbMode ThumbMode
		{
			get
			{
				ZALNETOR.Vcl.TLMDThumbMode Result = FThumbMode;
				return Result;
			}
			set
			{
				// Stored only, with no layout refresh.
				FThumbMode = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)0)]
		public bool ThumbFlat
		{
			get
			{
				bool Result = FThumbFlat;
				return Result;
			}
			set
			{
				// Reaches the thumb only in Loaded.
				SetBoolean(value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue(-16777201)]
		public Borland.Vcl.Graphics.TColor ThumbColor
		{
			get
			{
				Borland.Vcl.Graphics.TColor Result = FThumbColor;
				return Result;
			}
			set
			{
				SetColor(value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		public ZALNETOR.Vcl.TLMDBevel ThumbBevel
		{
			get
			{
				ZALNETOR.Vcl.TLMDBevel Result = FThumbBevel;
				return Result;
			}
			set
			{
				SetThumbBevel(value);
			}
		}
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public Borland.Vcl.Controls.TCursor ThumbCursor
		{
			get
			{
				Borland.Vcl.Controls.TCursor Result = FThumbCursor;
				return Result;
			}
			set
			{
				FThumbCursor = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short)1)]
		public ZALNETOR.Vcl.TLMDScrollBarKind Kind
		{
			get
			{
				ZALNETOR.Vcl.TLMDScrollBarKind Result = FKind;
				return Result;
			}
			set
			{
				// Swaps the size at design time and rebuilds the themed background.
				SetKind(value);
			}
		}
		
		[Browsable(true)]
		[System.ComponentModel.DefaultValue(16)]
		public int ButtonWidth
		{
			get
			{
				int Result = FButtonWidth;
				return Result;
			}
			set
			{
				// Refreshes the layout when the value changes.
				SetInteger(3, value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		public TLMDFillObject Back
		{
			get
			{
				TLMDFillObject Result = FBack;
				return Result;
			}
			set
			{
				// Hands the value to FBack through Assign rather than replacing FBack.
				SetBack(value);
			}
		}
		
		/// <summary>
		/// Allow to move the thumb on drag
		/// </summary>
		[DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public bool AllowMousePos
		{
			get
			{
				bool Result = FAllowMousePos;
				return Result;
			}
			set
			{
				// When false, the thumb can't be dragged, but track presses and keys still move
				// the position.
				FAllowMousePos = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)(-1))]
		public new Borland.Vcl.Controls.TTabOrder TabOrder
		{
			get
			{
				Borland.Vcl.Controls.TTabOrder Result = base.TabOrder;
				return Result;
			}
			set
			{
				base.TabOrder = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool TabStop
		{
			get
			{
				bool Result = base.TabStop;
				return Result;
			}
			set
			{
				base.TabStop = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new bool Ctl3D
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				bool Result = base.Ctl3D;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.Ctl3D = value;
			}
		}
		public new bool stored_Ctl3D()
		{
			bool Result = base.stored_Ctl3D();
			return Result;
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool CtlXP
		{
			get
			{
				bool Result = base.CtlXP;
				return Result;
			}
			set
			{
				base.CtlXP = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentCtl3D
		{
			get
			{
				bool Result = base.ParentCtl3D;
				return Result;
			}
			set
			{
				base.ParentCtl3D = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)0)]
		public new bool Transparent
		{
			get
			{
				bool Result = base.Transparent;
				return Result;
			}
			set
			{
				base.Transparent = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new bool Enabled
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				bool Result = base.Enabled;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.Enabled = value;
			}
		}
		public new bool stored_Enabled()
		{
			bool Result = base.stored_Enabled();
			return Result;
		}
		
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Controls.TCursor Cursor
		{
			get
			{
				Borland.Vcl.Controls.TCursor Result = base.Cursor;
				return Result;
			}
			set
			{
				base.Cursor = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)(-12))]
		public new Borland.Vcl.Controls.TCursor DragCursor
		{
			get
			{
				Borland.Vcl.Controls.TCursor Result = base.DragCursor;
				return Result;
			}
			set
			{
				base.DragCursor = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short)0)]
		public new Borland.Vcl.Controls.TDragMode DragMode
		{
			get
			{
				Borland.Vcl.Controls.TDragMode Result = base.DragMode;
				return Result;
			}
			set
			{
				base.DragMode = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Classes.THelpContext HelpContext
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				Borland.Vcl.Classes.THelpContext Result = base.HelpContext;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.HelpContext = value;
			}
		}
		public new bool stored_HelpContext()
		{
			bool Result = base.stored_HelpContext();
			return Result;
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new bool ShowHint
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				bool Result = base.ShowHint;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.ShowHint = value;
			}
		}
		public new bool stored_ShowHint()
		{
			bool Result = base.stored_ShowHint();
			return Result;
		}
		
		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public new bool ParentShowHint
		{
			get
			{
				bool Result = base.ParentShowHint;
				return Result;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Menus.TPopupMenu PopupMenu
		{
			get
			{
				Borland.Vcl.Menus.TPopupMenu Result = base.PopupMenu;
				return Result;
			}
			set
			{
				base.PopupMenu = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[DefaultValue((short)0)]
		public bool UseGlobalTimer
		{
			get
			{
				bool Result = FUseGlobalTimer;
				return Result;
			}
			set
			{
				// Takes effect the next time EnableTimer creates a timer.
				FUseGlobalTimer = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new bool Visible
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				bool Result = base.Visible;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.Visible = value;
			}
		}
		public new bool stored_Visible()
		{
			bool Result = base.stored_Visible();
			return Result;
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Classes.TNotifyEvent OnEnter
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Classes.TNotifyEvent Result = base.OnEnter;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEnter = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Classes.TNotifyEvent OnExit
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Classes.TNotifyEvent Result = base.OnExit;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnExit = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TKeyEvent OnKeyDown
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TKeyEvent Result = base.OnKeyDown;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnKeyDown = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TKeyEvent OnKeyUp
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TKeyEvent Result = base.OnKeyUp;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnKeyUp = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TKeyPressEvent OnKeyPress
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TKeyPressEvent Result = base.OnKeyPress;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnKeyPress = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TMouseWheelEvent OnMouseWheel
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TMouseWheelEvent Result = base.OnMouseWheel;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseWheel = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Classes.TNotifyEvent OnMouseEnter
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Classes.TNotifyEvent Result = base.OnMouseEnter;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseEnter = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Classes.TNotifyEvent OnMouseExit
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Classes.TNotifyEvent Result = base.OnMouseExit;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseExit = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TEndDragEvent OnEndDrag
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TEndDragEvent Result = base.OnEndDrag;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEndDrag = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TDragOverEvent OnDragOver
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TDragOverEvent Result = base.OnDragOver;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDragOver = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TStartDragEvent OnStartDrag
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TStartDragEvent Result = base.OnStartDrag;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnStartDrag = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TDragDropEvent OnDragDrop
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TDragDropEvent Result = base.OnDragDrop;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDragDrop = value;
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Classes.TNotifyEvent OnAfterEnter
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Classes.TNotifyEvent Result = base.OnAfterEnter;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnAfterEnter = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Classes.TNotifyEvent OnAfterExit
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Classes.TNotifyEvent Result = base.OnAfterExit;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnAfterExit = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TMouseMoveEvent OnMouseMove
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TMouseMoveEvent Result = base.OnMouseMove;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseMove = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TMouseEvent OnMouseDown
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TMouseEvent Result = base.OnMouseDown;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseDown = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TMouseEvent OnMouseUp
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TMouseEvent Result = base.OnMouseUp;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseUp = value;
			}
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Borland.Vcl.StdCtrls.TScrollEvent get_OnScroll()
		{
			Borland.Vcl.StdCtrls.TScrollEvent Result = FOnScroll;
			return Result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnScroll(Borland.Vcl.StdCtrls.TScrollEvent Value)
		{
			// Any previous handler is replaced.
			FOnScroll = Value;
		}
		
		[System.ComponentModel.Browsable(true)]
		public event Borland.Vcl.StdCtrls.TScrollEvent OnScroll
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Single-handler event: add replaces any existing handler instead of combining
				// with it.
				set_OnScroll(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Remove clears the handler only when the same delegate is currently set;
				// otherwise the current handler stays.
				if ( FOnScroll == value )
				{
					set_OnScroll(null);
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TAnchors Anchors
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				Borland.Vcl.Controls.TAnchors Result = base.Anchors;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.Anchors = value;
			}
		}
		public new bool stored_Anchors()
		{
			bool Result = base.stored_Anchors();
			return Result;
		}
		
		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Controls.TSizeConstraints Constraints
		{
			get
			{
				Borland.Vcl.Controls.TSizeConstraints Result = base.Constraints;
				return Result;
			}
			[param: In]
			set
			{
				base.Constraints = (Borland.Vcl.Controls.TSizeConstraints)(value);
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public new Borland.Vcl.Controls.TDragKind DragKind
		{
			get
			{
				Borland.Vcl.Controls.TDragKind Result = base.DragKind;
				return Result;
			}
			set
			{
				base.DragKind = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Classes.TBiDiMode BiDiMode
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			get
			{
				Borland.Vcl.Classes.TBiDiMode Result = base.BiDiMode;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			set
			{
				base.BiDiMode = value;
			}
		}
		public new bool stored_BiDiMode()
		{
			bool Result = base.stored_BiDiMode();
			return Result;
		}
		
		[DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public new bool ParentBiDiMode
		{
			get
			{
				bool Result = base.ParentBiDiMode;
				return Result;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TEndDragEvent OnEndDock
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TEndDragEvent Result = base.OnEndDock;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEndDock = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Always)]
		public new Borland.Vcl.Controls.TStartDockEvent OnStartDock
		{
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				Borland.Vcl.Controls.TStartDockEvent Result = base.OnStartDock;
				return Result;
			}
			[EditorBrowsable(EditorBrowsableState.Always)]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnStartDock = value;
			}
		}

		private static int Newrange(TLMDScrollBar Self, int l)
		{
			double GP;
			double GP2;
			double Step;
			int @Range;
			Range = l-Self.FThumbLength;
			
			if ( Range == 0 )
			{
				Range = 1;
			}
			
			GP = Self.FMax;
			GP2 = Self.FMin;
			
			if ( Self.FMax > Self.FMin )
			{
				Step = (GP-GP2)/Range;
			}
			else
			{
				Step = 1;
			}
			if ( Step == 0 )
			{
				Step = 1;
			}
			GP = Self.FPosition;
			Range = (int)System.Math.Round((GP-GP2)/Step);
			return Range;
		}

		private static void Paint_Black(TLMDScrollBar Self,ref ai /* record */ a, int X1, int Y1, int X2, int Y2)
		{
			// Only when the record's FBlackSpace flag is set does this act. It copies the X1..X2
			// by Y1..Y2 area of the bar's canvas into a temporary bitmap, fills that area with a
			// solid brush of color value 0, then copies the saved pixels back. The temporary
			// bitmap is freed in the finally block, even when a canvas call throws.
			if ( a.FBlackSpace )
			{
				a.FSaveBack = new Borland.Vcl.Graphics.TBitmap();
				try
				{
					a.FSaveBack.Width = X2-X1;
					a.FSaveBack.Height = Y2-Y1;
					a.FSaveBack.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, X2-X1, Y2-Y1), Self.Canvas, Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y2));
					Self.Canvas.Brush.Color = (Borland.Vcl.Graphics.TColor)(0);
					Self.Canvas.Brush.Style = (Borland.Vcl.Graphics.TBrushStyle)(0);
					Self.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y2));
					Self.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y2), a.FSaveBack.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, X2-X1, Y2-Y1));
				}
				finally
				{
					a.FSaveBack.Free();
				}
			}
		}
	}

}
