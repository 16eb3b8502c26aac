/*
 * A scroll bar control built from three children: two arrow buttons that step Position by
 * SmallChange, and a draggable thumb. A click on the track beside the thumb steps by LargeChange
 * instead. The Min, Max and Position setters all go through SetInteger, which keeps Min <=
 * Position <= Max and then calls SetButtons. A track press starts a repeating timer whose callback
 * replays MouseDown at the last pointer point; MouseUp or a press inside the thumb stops it.
 * Keyboard, mouse and timer paths all report through the single OnScroll handler, mostly via
 * ExecuteEvent and CheckBounds.
 */
namespace ZALNETOR.Vcl.LMDSBar
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	public partial class TLMDScrollBar : ZALNETOR.Vcl.ZALNETORCustomBevelPanel.TLMDCustomBevelPanel
	{
		/// <summary>
		/// Bit masks tested against ComponentState. Loading suppresses focus handling and the
		/// design-time size swap in SetKind; designing enables that swap.
		/// </summary>
		private const int ComponentLoading = 1;
		private const int ComponentDesigning = 16;
		/// <summary>
		/// Bit tested against the Shift set in MouseMove; a thumb drag moves Position only while it
		/// is present.
		/// </summary>
		private const int ShiftLeftButton = 8;
		/// <summary>
		/// The constructor clears ControlAcceptsControls and ControlParentBackground from
		/// ControlStyle and sets ControlOpaque.
		/// </summary>
		private const int ControlAcceptsControls = 1;
		private const int ControlOpaque = 64;
		private const int ControlParentBackground = 262144;
		/// <summary>
		/// Message identifiers that bind the handler methods below through MessageMethodAttribute.
		/// </summary>
		private const int CM_ENABLEDCHANGED = 0xB00C;
		private const int WM_GETDLGCODE = 0x0087;
		private const int WM_SETFOCUS = 0x0007;
		private const int WM_KILLFOCUS = 0x0008;
		private const int WM_KEYDOWN = 0x0100;
		private const uint WM_THEMECHANGED = 0x031A;
		/// <summary>
		/// OR-ed into the WM_GETDLGCODE result so the dialog manager delivers arrow keys and
		/// characters to this control.
		/// </summary>
		private const int DLGC_WANTARROWS = 0x0001;
		private const int DLGC_WANTCHARS = 0x0080;
		/// <summary>
		/// Virtual-key codes handled in WMKeyDown. The range test there relies on PRIOR/NEXT and
		/// LEFT..DOWN each being consecutive values.
		/// </summary>
		private const ushort VK_PRIOR = 0x21;
		private const ushort VK_NEXT = 0x22;
		private const ushort VK_LEFT = 0x25;
		private const ushort VK_UP = 0x26;
		private const ushort VK_RIGHT = 0x27;
		private const ushort VK_DOWN = 0x28;
		/// <summary>
		/// Theme part numbers passed to DrawThemeBackground in RefreshBackground, chosen by Kind.
		/// </summary>
		private const int SBP_LOWERTRACKHORZ = 4;
		private const int SBP_LOWERTRACKVERT = 6;
		/// <summary>
		/// Repeat timer for a held press on the track. It is null while no such press is active,
		/// created by EnableTimer and freed by RemoveTimer.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORClass.TLMDTimer FTimerId;
		/// <summary>
		/// Last pointer point seen by MouseMove, in scroll bar coordinates; DoTimerEvent replays a
		/// left press at this point.
		/// </summary>
		internal int MX;
		internal int MY;
		/// <summary>
		/// Range and value. The property setters keep FMin &lt;= FMax and FMin &lt;= FPosition
		/// &lt;= FMax.
		/// </summary>
		internal int FMin;
		internal int FMax;
		/// <summary>
		/// FSmall is the step for arrow buttons and arrow keys; FLarge is the step for track clicks
		/// and PageUp/PageDown. Both are stored without checks, and the Position setter clamps the
		/// result.
		/// </summary>
		internal int FSmall;
		internal int FLarge;
		/// <summary>
		/// Thumb size along the track. The ThumbLength setter changes it only in tmFixed mode, and
		/// MouseMove subtracts it from FTrackLength to get the drag travel.
		/// </summary>
		internal int FThumbLength;
		/// <summary>
		/// Size of each arrow button along the track. MouseDown skips this much at the ends of
		/// FPaintRect when it builds the page region passed to SaveAndFillRect.
		/// </summary>
		internal int FButtonWidth;
		/// <summary>
		/// Cross-axis thickness. A positive value sets Height (horizontal) or Width (vertical);
		/// zero or less uses the system scroll bar metric.
		/// </summary>
		internal int FBarWidth;
		internal int FPosition;
		internal TLMDScrollBarKind FKind;
		/// <summary>
		/// Owned track fill, used when the inherited fill object is null; its OnChange is wired to
		/// GetChange.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject FBack;
		internal TLMDThumbMode FThumbMode;
		internal TLMDBackStyle FBackStyle;
		internal Borland.Vcl.StdCtrls.TScrollEvent FOnScroll;
		internal Borland.Vcl.Controls.TCursor FThumbCursor;
		internal ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel FThumbBevel;
		internal bool FThumbFlat;
		internal bool FAllowMousePos;
		internal bool FCanBeFocused;
		internal ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret FCaret;
		/// <summary>
		/// FBtnS is the draggable thumb, FBtn1 the decrementing arrow and FBtn2 the incrementing
		/// arrow. All three are created in the constructor and freed in Destroy.
		/// </summary>
		internal ZALNETOR.Vcl.LMDSBar.TLMDScrollBarThumb FBtnS;
		internal ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton FBtn1;
		internal ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton FBtn2;
		/// <summary>
		/// Client rect shrunk by the bevel extent. It is recomputed by each Paint and read by
		/// MouseDown to bound the page regions.
		/// </summary>
		internal Borland.Vcl.Types.TRect FPaintRect;
		/// <summary>
		/// 8x8 checkerboard of Color and white built by the constructor. In XP mode
		/// RefreshBackground resizes it to the control and draws the themed track into it. Paint
		/// tiles it as the brush bitmap for bsDefault, and the caret holds a copy of it.
		/// </summary>
		internal Borland.Vcl.Graphics.TBitmap FB;
		/// <summary>
		/// True from a left press on the thumb (when AllowMousePos) until the matching left
		/// release; MouseMove drags only while it is set.
		/// </summary>
		internal bool FMoveThumb;
		/// <summary>
		/// Track length used by the drag scaling in MouseMove; the constructor sets it to 100.
		/// </summary>
		internal int FTrackLength;
		/// <summary>
		/// Pointer point of the previous drag step, in scroll bar coordinates. Each MouseMove step
		/// measures its delta from here.
		/// </summary>
		internal Borland.Vcl.Types.TPoint FMousePos;
		internal Borland.Vcl.Graphics.TColor FThumbColor;
		/// <summary>
		/// Passed to the TLMDTimer constructor in EnableTimer.
		/// </summary>
		internal bool FUseGlobalTimer;
		internal bool FHideFocus;
		/// <summary>
		/// Copies the settings of aValue into the owned FBack through Assign, so the caller keeps
		/// its own object.
		/// </summary>
		internal void SetBack(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject aValue)
		{
			this.FBack.Assign(aValue);
		}

		internal void SetKind(ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind aValue)
		{
			if (aValue  !=  this.FKind)
			{
				this.FKind = aValue;
				// At design time and outside loading, Width and Height are swapped so a bar
				// switched between horizontal and vertical keeps its thickness. During streaming
				// the stored size is left alone.
				if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & ComponentDesigning)  !=  0 & ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & ComponentLoading)  ==  0)
				{
					int oldWidth = this.Width;
					this.Width = this.Height;
					this.Height = oldWidth;
				}
				// The themed track image depends on Kind, so it is redrawn unless an update is in
				// progress.
				if ((!this.IsUpdating()))
				{
					this.RefreshBackground();
				}
				this.SetButtons();
				if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & ComponentDesigning)  !=  0 & ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & ComponentLoading)  ==  0)
				{
					this.Invalidate();
				}
			}
		}

		/// <summary>
		/// Shared setter for the integer properties, selected by index: 0 Max, 1 Min, 2 Position, 3
		/// ButtonWidth, 4 ThumbLength, 5 BarWidth. Any other index does nothing. Each case acts
		/// only on a changed value and ends with SetButtons.
		/// </summary>
		internal void SetInteger(int index, int aValue)
		{
			switch (index)
			{
				case 0:
				{
					if (this.FMax  !=  aValue)
					{
						this.FMax = aValue;
						// A Max below Min is raised to Min; for example, with Min 10, setting Max
						// to 5 stores 10. A Position above the new Max is then pulled down through
						// the Position setter, which calls SetButtons itself.
						if (this.FMax < this.FMin)
						{
							this.FMax = this.FMin;
						}
						if (this.FPosition > this.FMax)
						{
							this.Position = this.FMax;
						}
						this.SetButtons();
					}
					break;
				}
				case 1:
				{
					if (this.FMin  !=  aValue)
					{
						this.FMin = aValue;
						// Mirror of case 0: a Min above Max is lowered to Max, and a Position
						// below the new Min is pushed up to it.
						if (this.FMin > this.FMax)
						{
							this.FMin = this.FMax;
						}
						if (this.FPosition < this.FMin)
						{
							this.Position = this.FMin;
						}
						this.SetButtons();
					}
					break;
				}
				case 2:
				{
					if (this.FPosition  !=  aValue)
					{
						// Clamped to [FMin, FMax]. With Min 0 and Max 100, setting 150 stores 100
						// and setting -5 stores 0.
						this.FPosition = aValue;
						if (this.FPosition > this.FMax)
						{
							this.FPosition = this.FMax;
						}
						if (this.FPosition < this.FMin)
						{
							this.FPosition = this.FMin;
						}
						this.SetButtons();
					}
					break;
				}
				case 3:
				{
					if (this.FButtonWidth  !=  aValue)
					{
						this.FButtonWidth = aValue;
						this.SetButtons();
					}
					break;
				}
				case 4:
				{
					// The new length is taken only in tmFixed mode; in any other mode the
					// assignment is ignored.
					if (this.FThumbLength  !=  aValue & this.FThumbMode == ZALNETOR.Vcl.LMDSBar.TLMDThumbMode.tmFixed)
					{
						this.FThumbLength = aValue;
						this.SetButtons();
					}
					break;
				}
				case 5:
				{
					if (this.FBarWidth  !=  aValue)
					{
						this.FBarWidth = aValue;
						if (this.FKind == ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skHorizontal)
						{
							// For example, a horizontal bar with BarWidth 20 becomes 20 high.
							// BarWidth 0 falls back to the system metric for the bar's own axis.
							if (this.FBarWidth > 0)
							{
								this.Height = this.FBarWidth;
							}
							else
							{
								this.Height = (int)Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXHSCROLL);
							}
						}
						else
						{
							if (this.FBarWidth > 0)
							{
								this.Width = this.FBarWidth;
							}
							else
							{
								this.Width = (int)Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYVSCROLL);
							}
						}
						this.SetButtons();
					}
					break;
				}
			}
		}

		internal void SetCanBeFocused(bool aValue)
		{
			// Keeps TabStop on both the bar and the thumb equal to CanBeFocused.
			this.FCanBeFocused = aValue;
			((ZALNETOR.Vcl.ZALNETORCustomControl.TLMDCustomControl)this.FBtnS).TabStop = this.FCanBeFocused;
			this.TabStop = this.FCanBeFocused;
		}

		internal void SetBoolean(bool aValue)
		{
			// Only stores the flag; Loaded copies it to the thumb's Flat.
			this.FThumbFlat = aValue;
		}

		internal void SetThumbBevel(ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel aValue)
		{
			// Copies the bevel settings through Assign, then calls SetButtons.
			this.FThumbBevel.Assign(aValue);
			this.SetButtons();
		}

		internal void SetColor(Borland.Vcl.Graphics.TColor aValue)
		{
			if (aValue  !=  this.FThumbColor)
			{
				this.FThumbColor = aValue;
				this.SetButtons();
			}
		}

		internal void SetBackStyle(ZALNETOR.Vcl.LMDSBar.TLMDBackStyle aValue)
		{
			if (aValue  !=  this.FBackStyle)
			{
				this.FBackStyle = aValue;
				// Raises the same GetChange notification that FBack's OnChange uses.
				this.GetChange(this);
			}
		}

		/// <summary>
		/// Handles presses on the thumb. The press point becomes scroll bar coordinates by adding
		/// the thumb's offset, matching what DoThumbMouseMove passes on. It then calls the
		/// inherited MouseDown, not this class's override, so a thumb press neither pages nor
		/// starts the repeat timer.
		/// </summary>
		internal void DoThumbMouseDown(object Sender, Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			if (Button == Borland.Vcl.Controls.TMouseButton.mbLeft  &  this.FAllowMousePos)
			{
				this.FMoveThumb = true;
				this.FMousePos = Borland.Vcl.Types.Unit.Point(this.FBtnS.Left + X, this.FBtnS.Top + Y);
			}
			base.MouseDown(Button, Shift, X, Y);
		}

		internal void DoThumbMouseUp(object Sender, Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			// Only a left release ends dragging; other buttons leave FMoveThumb as it is.
			if (Button == Borland.Vcl.Controls.TMouseButton.mbLeft)
			{
				this.FMoveThumb = false;
			}
			base.MouseUp(Button, Shift, X, Y);
		}

		internal void DoThumbMouseMove(object Sender, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			// Converts thumb coordinates to scroll bar coordinates and runs this class's
			// MouseMove, which records MX/MY and performs the drag.
			X += this.FBtnS.Left;
			Y += this.FBtnS.Top;
			this.MouseMove(Shift, X, Y);
		}

		[Borland.Delphi.System.MessageMethodAttribute(CM_ENABLEDCHANGED)]
		public virtual void CMEnabledChanged(ref Borland.Vcl.Messages.TMessage Msg)
		{
			base.CMEnabledChanged(ref Msg);
			// While the bar is disabled the thumb is hidden rather than disabled; the arrow
			// buttons follow Enabled.
			this.FBtnS.Visible = this.Enabled;
			this.FBtn1.Enabled = this.Enabled;
			this.FBtn2.Enabled = this.Enabled;
		}

		[Borland.Delphi.System.MessageMethodAttribute(WM_GETDLGCODE)]
		public virtual void WMGetDlgCode(ref Borland.Vcl.Messages.TWMNoParams Msg)
		{
			// Runs default processing first, then adds DLGC_WANTCHARS and DLGC_WANTARROWS to its
			// result. The message goes to DefaultHandler as an object reference and is cast back
			// afterwards.
			object msgObj;
			msgObj = Msg;
			this.DefaultHandler(ref msgObj);
			Msg = msgObj as Borland.Vcl.Messages.TWMNoParams;
			Msg.Result = (System.IntPtr)((int)Msg.Result | DLGC_WANTCHARS | DLGC_WANTARROWS);
		}

		[Borland.Delphi.System.MessageMethodAttribute(WM_SETFOCUS)]
		public virtual void WMSetFocus(ref Borland.Vcl.Messages.TWMSetFocus Msg)
		{
			// While loading, or when CanBeFocused is false, the message is dropped without calling
			// the inherited handler.
			if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & ComponentLoading)  ==  0 & this.CanBeFocused)
			{
				base.WMSETFOCUS(ref Msg);
				// Sets a property named Entered on the thumb by name; WMKillFocus clears it again.
				ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSetProperty(this.FBtnS, "Entered", true);
				this.SetButtons();
			}
		}

		[Borland.Delphi.System.MessageMethodAttribute(WM_KILLFOCUS)]
		public virtual void WMKillFocus(ref Borland.Vcl.Messages.TWMKillFocus Msg)
		{
			// Destroys the caret and clears the thumb's Entered property before the inherited
			// handler runs.
			this.FCaret.DestroyCaret();
			ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSetProperty(this.FBtnS, "Entered", false);
			base.WMKILLFOCUS(ref Msg);
		}

		[Borland.Delphi.System.MessageMethodAttribute(WM_KEYDOWN)]
		public virtual void WMKeyDown(ref Borland.Vcl.Messages.TWMKey Msg)
		{
			// PageUp and PageDown move by LargeChange and make a single OnScroll call, without the
			// scEndScroll that ExecuteEvent sends first. Arrow keys go through DoDec and DoInc.
			base.WMKeyDown(ref Msg);
			switch (Msg.CharCode)
			{
				case VK_PRIOR:
				{
					this.Position = this.FPosition - this.FLarge;
					if (this.FOnScroll  !=  null)
					{
						// The handler gets FPosition by reference, so a value it writes goes
						// straight into the field, without the setter's clamping or SetButtons.
						this.FOnScroll(this, Borland.Vcl.StdCtrls.TScrollCode.scPageUp, ref this.FPosition);
					}
					break;
				}
				case VK_NEXT:
				{
					this.Position = this.FPosition + this.FLarge;
					if (this.FOnScroll  !=  null)
					{
						this.FOnScroll(this, Borland.Vcl.StdCtrls.TScrollCode.scPageDown, ref this.FPosition);
					}
					break;
				}
				case VK_LEFT:
				case VK_UP:
				{
					this.DoDec(null);
					break;
				}
				case VK_RIGHT:
				case VK_DOWN:
				{
					this.DoInc(null);
					break;
				}
			}
			// Because & binds tighter than |, this reads PRIOR <= key and (key <= NEXT or LEFT <=
			// key <= DOWN), which matches exactly the six handled keys. At a bound it reports
			// scTop or scBottom; with Min == Max both are sent.
			if (Msg.CharCode >= VK_PRIOR  &  (Msg.CharCode <= VK_NEXT  |  Msg.CharCode >= VK_LEFT  &  Msg.CharCode <= VK_DOWN))
			{
				if (this.FPosition == this.FMin)
				{
					this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scTop);
				}
				if (this.FPosition == this.FMax)
				{
					this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scBottom);
				}
			}
		}

		/// <summary>
		/// Timer callback: it replays a left press at the last pointer point, so holding the mouse
		/// on the track keeps paging. Once that point falls inside the thumb's span, the replayed
		/// MouseDown removes the timer.
		/// </summary>
		internal void DoTimerEvent(object Sender)
		{
			this.MouseDown(Borland.Vcl.Controls.TMouseButton.mbLeft, default(Borland.Vcl.Classes.TShiftState), this.MX, this.MY);
		}

		protected internal override void DoThemeChanged()
		{
			// Hands the bar's CtlXP setting to both arrow buttons, sends each a WM_THEMECHANGED
			// and repaints it before the inherited handling.
			this.FBtn1.CtlXP = this.CtlXP;
			this.FBtn1.Perform(WM_THEMECHANGED, 0, 0);
			this.FBtn1.Invalidate();
			this.FBtn2.CtlXP = this.CtlXP;
			this.FBtn2.Perform(WM_THEMECHANGED, 0, 0);
			this.FBtn2.Invalidate();
			base.DoThemeChanged();
		}

		/// <summary>
		/// Sends scEndScroll first and then the given code, both with FPosition by reference.
		/// Nothing happens when no OnScroll handler is set.
		/// </summary>
		protected internal void ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode @event)
		{
			if (this.FOnScroll  !=  null)
			{
				this.FOnScroll(this, Borland.Vcl.StdCtrls.TScrollCode.scEndScroll, ref this.FPosition);
				this.FOnScroll(this, @event, ref this.FPosition);
			}
		}

		/// <summary>
		/// Handles presses on the track itself. A left press starts the repeat timer. A press
		/// before the thumb pages back by LargeChange and one past it pages forward, each reported
		/// through ExecuteEvent, and a press within the thumb's span on the main axis removes the
		/// timer again. Bound events are checked for every button.
		/// </summary>
		protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			ZALNETOR.Vcl.LMDSBar.ScrollBarBackState backState = default(ZALNETOR.Vcl.LMDSBar.ScrollBarBackState);
			backState.FBlackSpace = false;
			if ( !this.Focused()  &  this.CanBeFocused)
			{
				this.SetFocus();
			}
			base.MouseDown(Button, Shift, X, Y);
			if (Button == Borland.Vcl.Controls.TMouseButton.mbLeft)
			{
				this.EnableTimer();
				switch (this.FKind)
				{
					case ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skVertical:
					{
						// Example, vertical: with the thumb at Top 40 and Height 16, Y 20 pages
						// up, Y 70 pages down, and Y 45 does neither and stops the timer below.
						if (Y < this.FBtnS.Top)
						{
							// The region handed over runs from below the first arrow button to the
							// thumb's top edge.
							ZALNETOR.Vcl.LMDSBar.TLMDScrollBar.SaveAndFillRect(this, ref backState, this.FPaintRect.Left, this.FPaintRect.Top + this.FButtonWidth, this.FPaintRect.Right, this.FBtnS.Top);
							this.Position = this.FPosition - this.FLarge;
							this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scPageUp);
						}
						else
						{
							if (Y > this.FBtnS.Top + this.FBtnS.Height)
							{
								// The region runs from the thumb's bottom edge to above the second
								// arrow button.
								ZALNETOR.Vcl.LMDSBar.TLMDScrollBar.SaveAndFillRect(this, ref backState, this.FPaintRect.Left, this.FBtnS.Top + this.FBtnS.Height, this.FPaintRect.Right, this.FPaintRect.Bottom - this.FButtonWidth);
								this.Position = this.FPosition + this.FLarge;
								this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scPageDown);
							}
						}
						break;
					}
					case ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skHorizontal:
					{
						if (X < this.FBtnS.Left)
						{
							ZALNETOR.Vcl.LMDSBar.TLMDScrollBar.SaveAndFillRect(this, ref backState, this.FPaintRect.Left + this.FButtonWidth, this.FPaintRect.Top, this.FBtnS.Left, this.FPaintRect.Bottom);
							this.Position = this.FPosition - this.FLarge;
							this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scPageUp);
						}
						else
						{
							if (X > this.FBtnS.Left + this.FBtnS.Width)
							{
								ZALNETOR.Vcl.LMDSBar.TLMDScrollBar.SaveAndFillRect(this, ref backState, this.FBtnS.Left + this.FBtnS.Width, this.FPaintRect.Top, this.FPaintRect.Right - this.FButtonWidth, this.FPaintRect.Bottom);
								this.Position = this.FPosition + this.FLarge;
								this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scPageDown);
							}
						}
						break;
					}
				}
				// & binds tighter than |, so this reads (X strictly inside the thumb and
				// horizontal) or (Y strictly inside the thumb and vertical).
				if ((X > this.FBtnS.Left & X < this.FBtnS.Left + this.FBtnS.Width) & this.FKind == ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skHorizontal | (Y > this.FBtnS.Top & Y < this.FBtnS.Top + this.FBtnS.Height) & this.FKind == ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skVertical)
				{
					this.RemoveTimer();
				}
			}
			this.CheckBounds();
		}

		protected internal override void MouseUp(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			base.MouseUp(Button, Shift, X, Y);
			// Any released button stops the repeat timer.
			this.RemoveTimer();
		}

		protected internal override void MouseMove(Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			// The pointer is recorded for the timer on every move. Position changes only when the
			// shift bit is present and a thumb drag is active.
			this.MX = X;
			this.MY = Y;
			double maxValue = System.Convert.ToDouble(this.FMax);
			double minValue = System.Convert.ToDouble(this.FMin);
			if (((int)Shift & ShiftLeftButton)  !=  0 & this.FMoveThumb)
			{
				int delta;
				switch (this.FKind)
				{
					case ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skVertical:
					{
						if (Y  !=  this.FMousePos.Y)
						{
							// The pixel distance is scaled to value units by (Max - Min) /
							// (FTrackLength - FThumbLength) and rounded. Example: Min 0, Max 100,
							// track 100 and thumb 16 give 100/84, so a 10-pixel move becomes
							// round(11.9) = 12. When track and thumb lengths are equal, the step
							// is 1.
							delta = System.Math.Abs(this.FMousePos.Y - Y);
							if ((double)(this.FTrackLength - this.FThumbLength)  !=  0f)
							{
								delta = System.Convert.ToInt32(System.Math.Round(System.Convert.ToDouble(delta * ((maxValue - minValue) / (double)(this.FTrackLength - this.FThumbLength)))));
							}
							else
							{
								delta = 1;
							}
							// The direction comes from comparing with the previous point, and the
							// Position setter clamps the result.
							if (Y < this.FMousePos.Y)
							{
								this.Position = this.FPosition - delta;
							}
							else
							{
								this.Position = this.FPosition + delta;
							}
						}
						break;
					}
					case ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skHorizontal:
					{
						if (X  !=  this.FMousePos.X)
						{
							// Same scaling as the vertical case, on the X axis.
							delta = System.Math.Abs(this.FMousePos.X - X);
							if ((double)(this.FTrackLength - this.FThumbLength)  !=  0f)
							{
								delta = System.Convert.ToInt32(System.Math.Round(System.Convert.ToDouble(delta * ((maxValue - minValue) / (double)(this.FTrackLength - this.FThumbLength)))));
							}
							else
							{
								delta = 1;
							}
							if (X < this.FMousePos.X)
							{
								this.Position = this.FPosition - delta;
							}
							else
							{
								this.Position = this.FPosition + delta;
							}
						}
						break;
					}
				}
				// scTrack is raised on every drag step, even when the pointer moved only along the
				// cross axis.
				if (this.FOnScroll  !=  null)
				{
					this.FOnScroll(this, Borland.Vcl.StdCtrls.TScrollCode.scTrack, ref this.FPosition);
				}
				// The reference moves to the current point, so each step measures only the
				// movement since the previous event.
				this.FMousePos = Borland.Vcl.Types.Unit.Point(X, Y);
				if (this.FPosition == this.FMin)
				{
					this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scTop);
				}
				if (this.FPosition == this.FMax)
				{
					this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scBottom);
				}
			}
		}

		protected internal override void MouseExit()
		{
			base.MouseExit();
			// Forwards the leave to both arrow buttons through MouseLeave.
			this.FBtn1.MouseLeave();
			this.FBtn2.MouseLeave();
		}

		protected internal override ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject GetFillObject()
		{
			ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject fillObject;
			// Prefers the inherited fill object and falls back to FBack when that is null.
			fillObject = base.GetFillObject();
			if (fillObject == null)
			{
				fillObject = this.FBack;
			}
			return fillObject;
		}

		protected internal void RefreshBackground()
		{
			// Acts only with XP styling and a parent whose handle exists. FB is resized to the
			// whole control and the theme's track part for the current Kind is drawn into it;
			// otherwise FB keeps its current content.
			if (this.UseXP && this.Parent != null && this.Parent.HandleAllocated())
			{
				this.FB.Width = this.Width;
				this.FB.Height = this.Height;
				int part;
				Borland.Vcl.Types.TRect trackRect = Borland.Vcl.Types.Unit.Rect(0, 0, this.FB.Width, this.FB.Height);
				if (this.FKind == ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skVertical)
				{
					part = SBP_LOWERTRACKVERT;
				}
				else
				{
					part = SBP_LOWERTRACKHORZ;
				}
				ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem.tiScrollBar], this.FB.Canvas.Handle, part, 0, trackRect, System.IntPtr.Zero);
			}
		}

		protected internal override bool ControlSupportsXP()
		{
			// Tells the base class this control supports XP styling.
			return true;
		}

		/// <summary>
		/// Shared by FBtn2's bottom and right clicks and by the Right and Down keys. It takes focus
		/// when allowed. At Max it does nothing and raises no event; otherwise it adds SmallChange
		/// (clamped by the setter) and reports scLineDown.
		/// </summary>
		protected internal void DoInc(object Sender)
		{
			if ( !this.Focused()  &  this.CanBeFocused)
			{
				this.SetFocus();
			}
			if (this.FPosition != this.FMax)
			{
				this.Position = this.FPosition + this.FSmall;
				this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scLineDown);
			}
		}

		/// <summary>
		/// Mirror of DoInc for FBtn1's top and left clicks and for the Left and Up keys, reporting
		/// scLineUp.
		/// </summary>
		protected internal void DoDec(object Sender)
		{
			if ( !this.Focused()  &  this.CanBeFocused)
			{
				this.SetFocus();
			}
			if (this.FPosition  !=  this.FMin)
			{
				this.Position = this.FPosition - this.FSmall;
				this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scLineUp);
			}
		}

		/// <summary>
		/// Reports the bounds, then calls the inherited MouseUp rather than this class's override,
		/// so the repeat timer is not touched here.
		/// </summary>
		protected internal void DoSpinBtnMouseUp(object Sender, Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			this.CheckBounds();
			base.MouseUp(Button, Shift, X, Y);
		}

		/// <summary>
		/// Reports the bounds, then calls the inherited MouseDown rather than this class's
		/// override, so no paging or timer start happens here.
		/// </summary>
		protected internal void DoSpinBtnMouseDown(object Sender, Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			this.CheckBounds();
			base.MouseDown(Button, Shift, X, Y);
		}

		/// <summary>
		/// Raises scTop at Min and scBottom at Max, each preceded by scEndScroll through
		/// ExecuteEvent; with Min == Max both fire.
		/// </summary>
		protected internal void CheckBounds()
		{
			if (this.FPosition == this.FMin)
			{
				this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scTop);
			}
			if (this.FPosition == this.FMax)
			{
				this.ExecuteEvent(Borland.Vcl.StdCtrls.TScrollCode.scBottom);
			}
		}

		/// <summary>
		/// Creates a timer only when none exists, so repeated presses and timer replays reuse one
		/// timer.
		/// </summary>
		protected internal void EnableTimer()
		{
			if (this.FTimerId == null)
			{
				this.FTimerId = new ZALNETOR.Vcl.ZALNETORClass.TLMDTimer((ushort)100, new Borland.Vcl.Classes.TNotifyEvent(this.DoTimerEvent), true, this.FUseGlobalTimer);
			}
		}

		/// <summary>
		/// Disables the timer before freeing it. FreeAndNil works on an object variable, so the
		/// nulled value is copied back into FTimerId, leaving it null for the next EnableTimer.
		/// </summary>
		protected internal void RemoveTimer()
		{
			if (this.FTimerId != null)
			{
				this.FTimerId.Enabled = false;
				object timerObj;
				timerObj = this.FTimerId;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref timerObj);
				this.FTimerId = timerObj as ZALNETOR.Vcl.ZALNETORClass.TLMDTimer;
			}
		}

		/// <summary>
		/// After streaming, copies ThumbFlat to the thumb, redraws the themed track image and calls
		/// SetButtons with the loaded values.
		/// </summary>
		protected internal override void Loaded()
		{
			base.Loaded();
			this.FBtnS.Flat = this.FThumbFlat;
			this.RefreshBackground();
			this.SetButtons();
		}

		protected internal override void Paint()
		{
			// Skipped while updating. It fills the control and draws the bevel, using the XP bevel
			// when XP styling is active and the bevel mode is bmWindows. It then fills the area
			// inside the bevel unless the fill style is sfNone or the bar is transparent.
			if (this.IsUpdating() == false)
			{
				this.FillControl();
				if (this.UseXP & this.GetBevel().Mode == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmWindows)
				{
					this.BevelXP(this.Canvas, this.GetClientRect());
				}
				else
				{
					this.GetBevel().PaintBevel(this.Canvas, this.GetClientRect(), this.Transparent);
				}
				// FPaintRect is the client rect minus the bevel extent on each side; MouseDown
				// relies on this value from the last paint.
				this.FPaintRect = this.ClientRect;
				Borland.Vcl.Windows.Unit.InflateRect(ref this.FPaintRect, -this.GetBevel().BevelExtend, -this.GetBevel().BevelExtend);
				if (this.GetFillObject().Style  !=  ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfNone & this.Transparent == false)
				{
					// The default style tiles FB as the brush's pattern bitmap. OnChange is
					// detached meanwhile so the temporary Bitmap and Style changes do not trigger
					// a repaint, and both values are restored afterwards.
					if (this.FBackStyle == ZALNETOR.Vcl.LMDSBar.TLMDBackStyle.bsDefault)
					{
						this.FBack.set_OnChange(null);
						this.FBack.Bitmap = this.FB;
						ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle oldStyle = this.FBack.Style;
						this.FBack.Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfBrushBitmap;
						this.FBack.FillCanvas(this.Canvas, this.FPaintRect, this.Color);
						this.FBack.Style = oldStyle;
						this.FBack.Bitmap = null;
						this.FBack.set_OnChange(this.GetChange);
					}
					else
					{
						// Other back styles use GetFillObject, so an inherited fill object takes
						// precedence over FBack.
						this.GetFillObject().FillCanvas(this.Canvas, this.FPaintRect, this.Color);
					}
				}
				// SetButtons runs after every paint that is not suppressed by an update.
				this.SetButtons();
			}
		}

		public TLMDScrollBar(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			// Clears ControlAcceptsControls and ControlParentBackground and sets ControlOpaque.
			this.ControlStyle = (Borland.Vcl.Controls.TControlStyle)(((int)this.ControlStyle & ~(ControlAcceptsControls | ControlParentBackground)) | ControlOpaque);
			this.TabStop = true;
			this.FAllowMousePos = true;
			// Defaults: horizontal, range 0..100 at 0, steps 1 and 10, and 16 for both button
			// width and thumb length in tmFixed mode.
			this.FButtonWidth = 16;
			this.FKind = ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skHorizontal;
			this.FThumbLength = 16;
			this.FThumbMode = ZALNETOR.Vcl.LMDSBar.TLMDThumbMode.tmFixed;
			this.FThumbCursor = default(Borland.Vcl.Controls.TCursor);
			this.FMin = 0;
			this.FMax = 100;
			this.FSmall = 1;
			this.FLarge = 10;
			this.FPosition = 0;
			this.FMoveThumb = false;
			this.FThumbFlat = false;
			this.FThumbColor = Borland.Vcl.Graphics.TColor.clBtnFace;
			this.FTrackLength = 100;
			this.FCanBeFocused = true;
			this.FBackStyle = ZALNETOR.Vcl.LMDSBar.TLMDBackStyle.bsDefault;
			this.FBack = new ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject(null);
			this.FBack.set_OnChange(this.GetChange);
			this.FBack.Style = ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfBrush;
			this.FB = new Borland.Vcl.Graphics.TBitmap();
			this.FB.Width = 8;
			this.FB.Height = 8;
			int x;
			int y = 0;
			// Fills the 8x8 bitmap as a checkerboard: a pixel is white when x + y is even and
			// Color otherwise, so (0,0) is white while (1,0) and (0,1) are Color. Each do-while
			// covers 0..7, because the test x++ != 7 fails only after the body has run for 7.
			do
			{
				if (y % 2  !=  0)
				{
					x = 0;
					do
					{
						if (x % 2  !=  0)
						{
							this.FB.Canvas.set_Pixels(x, y, Borland.Vcl.Graphics.TColor.clWhite);
						}
						else
						{
							this.FB.Canvas.set_Pixels(x, y, this.Color);
						}
					} while(x++  !=  8 - 1);
				}
				else
				{
					x = 0;
					do
					{
						if (x % 2  !=  0)
						{
							this.FB.Canvas.set_Pixels(x, y, this.Color);
						}
						else
						{
							this.FB.Canvas.set_Pixels(x, y, Borland.Vcl.Graphics.TColor.clWhite);
						}
					} while(x++  !=  8 - 1);
				}
			} while(y++  !=  8 - 1);
			this.FBtn1 = new ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton(this);
			this.FBtn1.Parent = this;
			this.FBtn1.CtlXP = this.CtlXP;
			this.FBtn1.ExtStyle = ZALNETOR.Vcl.ZALNETORSpinButton.TLMDExtSpinBtnStyle.seSpinScrollBar;
			this.FBtn2 = new ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton(this);
			this.FBtn2.Parent = this;
			this.FBtn2.CtlXP = this.CtlXP;
			this.FBtn2.ExtStyle = ZALNETOR.Vcl.ZALNETORSpinButton.TLMDExtSpinBtnStyle.seSpinScrollBar;
			// The first arrow steps back and the second forward, whichever way SetButtons turns them.
			this.FBtn1.set_OnTopClick(this.DoDec);
			this.FBtn1.set_OnLeftClick(this.DoDec);
			this.FBtn2.set_OnBottomClick(this.DoInc);
			this.FBtn2.set_OnRightClick(this.DoInc);
			this.FBtnS = new ZALNETOR.Vcl.LMDSBar.TLMDScrollBarThumb(this);
			this.FBtnS.Parent = this;
			// Thumb mouse events are redirected to the bar so drags are handled in scroll bar
			// coordinates.
			this.FBtnS.OnMouseDown = this.DoThumbMouseDown;
			this.FBtnS.OnMouseUp = this.DoThumbMouseUp;
			this.FBtnS.OnMouseMove = this.DoThumbMouseMove;
			// The caret is attached to the thumb, sized to the bar as it is at construction, and
			// tiles a copy of FB.
			this.FCaret = new ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret(this.FBtnS, ZALNETOR.Vcl.ZALNETORCaret.CaretFlags.Default);
			this.FCaret.Width = (ushort)this.Width;
			this.FCaret.Height = (ushort)this.Height;
			this.FCaret.Bitmap.Assign(this.FB);
			this.FCaret.Style = ZALNETOR.Vcl.ZALNETORCaret.TLMDCaretStyles.csBitmap;
			this.FCaret.CaretBmpMode = ZALNETOR.Vcl.ZALNETORCaret.TLMDCaretBitmap.cbTile;
			this.Bevel.Mode = ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmStandard;
			this.Bevel.StandardStyle = ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsRaised;
			this.Height = 16;
			this.FThumbBevel = new ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel(null);
			this.FThumbBevel.StyleOuter = ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvRaised;
			this.FTimerId = null;
			// SetButtons runs last, after the arrow buttons, thumb, caret and thumb bevel exist.
			this.SetButtons();
		}

		/// <summary>
		/// Guarded by Disposed_, so a second call does nothing. The timer is removed before the
		/// child objects are freed. Each owned object goes through FreeAndNil via an object
		/// variable, with the nulled value stored back, and the inherited Destroy runs only after
		/// all of them.
		/// </summary>
		public override void Destroy()
		{
			if ( !this.Disposed_)
			{
				this.RemoveTimer();
				object thumbBevelObj;
				thumbBevelObj = this.FThumbBevel;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref thumbBevelObj);
				this.FThumbBevel = thumbBevelObj as ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel;
				object caretObj;
				caretObj = this.FCaret;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref caretObj);
				this.FCaret = caretObj as ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret;
				object thumbObj;
				thumbObj = this.FBtnS;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref thumbObj);
				this.FBtnS = thumbObj as ZALNETOR.Vcl.LMDSBar.TLMDScrollBarThumb;
				object bitmapObj;
				bitmapObj = this.FB;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref bitmapObj);
				this.FB = bitmapObj as Borland.Vcl.Graphics.TBitmap;
				object button2Obj;
				button2Obj = this.FBtn2;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref button2Obj);
				this.FBtn2 = button2Obj as ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton;
				object button1Obj;
				button1Obj = this.FBtn1;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref button1Obj);
				this.FBtn1 = button1Obj as ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButton;
				object backObj;
				backObj = this.FBack;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref backObj);
				this.FBack = backObj as ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject;
				base.Destroy();
				this.Disposed_ = true;
			}
		}

		/// <summary>
		/// Exposes the thumb's caret to code while hiding it from the property browser.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret Caret
		{
			get
			{
				return this.FCaret;
			}
		}

		/// <summary>
		/// Setting it also updates TabStop on the bar and on the thumb.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool CanBeFocused
		{
			get
			{
				return this.FCanBeFocused;
			}
			set
			{
				this.SetCanBeFocused(value);
			}
		}

		/// <summary>
		/// Forwards to the inherited About value. The get_/set_/stored_ method groups below follow
		/// the same pattern for other inherited properties.
		/// </summary>
		[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
		public new string get_About()
		{
			return base.About;
		}

		public new void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] string Value)
		{
			base.About = Value;
		}

		public bool stored_About()
		{
			return base.stored_About();
		}

		/// <summary>
		/// An inherited property redeclared with new and Browsable(true) so it shows in the
		/// designer; it only forwards to base, as do the similar redeclarations below.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		new public Borland.Vcl.Controls.TAlign Align
		{
			get
			{
				return base.Align;
			}
			set
			{
				base.Align = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		new public ZALNETOR.Vcl.ZALNETORBitmapEffectObject.TLMDBitmapEffectObject BackFX
		{
			get
			{
				return base.BackFX;
			}
			set
			{
				base.BackFX = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		new public ZALNETOR.Vcl.ZALNETORFaceController.TLMDFaceController FaceController
		{
			get
			{
				return base.FaceController;
			}
			set
			{
				base.FaceController = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		new public ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel
		{
			get
			{
				return base.Bevel;
			}
			set
			{
				base.Bevel = value;
			}
		}

		public new Borland.Vcl.Graphics.TColor get_Color()
		{
			return base.Color;
		}

		public new void set_Color(Borland.Vcl.Graphics.TColor Value)
		{
			base.Color = Value;
		}

		public bool stored_Color()
		{
			return base.stored_Color();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		new public bool Flat
		{
			get
			{
				return base.Flat;
			}
			set
			{
				base.Flat = value;
			}
		}

		public new string get_Hint()
		{
			return base.Hint;
		}

		public new void set_Hint(string Value)
		{
			base.Hint = Value;
		}

		public bool stored_Hint()
		{
			return base.stored_Hint();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		new public bool ParentColor
		{
			get
			{
				return base.ParentColor;
			}
			set
			{
				base.ParentColor = value;
			}
		}

		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public bool HideFocus
		{
			get
			{
				return this.FHideFocus;
			}
			set
			{
				this.FHideFocus = value;
			}
		}

		/// <summary>
		/// Max, Min and Position forward to SetInteger with indexes 0, 1 and 2, so assignments are
		/// clamped as described there.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(100)]
		public int Max
		{
			get
			{
				return this.FMax;
			}
			set
			{
				this.SetInteger(0, value);
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(0)]
		public int Min
		{
			get
			{
				return this.FMin;
			}
			set
			{
				this.SetInteger(1, value);
			}
		}

		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Browsable(true)]
		public int Position
		{
			get
			{
				return this.FPosition;
			}
			set
			{
				this.SetInteger(2, value);
			}
		}

		/// <summary>
		/// SmallChange and LargeChange are stored as given, with no range check and no refresh.
		/// </summary>
		[System.ComponentModel.DefaultValue(1)]
		[System.ComponentModel.Browsable(true)]
		public int SmallChange
		{
			get
			{
				return this.FSmall;
			}
			set
			{
				this.FSmall = value;
			}
		}

		[System.ComponentModel.DefaultValue(10)]
		[System.ComponentModel.Browsable(true)]
		public int LargeChange
		{
			get
			{
				return this.FLarge;
			}
			set
			{
				this.FLarge = value;
			}
		}

		/// <summary>
		/// Forwards to SetInteger index 4, so assignments are ignored unless ThumbMode is tmFixed.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(16)]
		public int ThumbLength
		{
			get
			{
				return this.FThumbLength;
			}
			set
			{
				this.SetInteger(4, value);
			}
		}

		/// <summary>
		/// Index 5 in SetInteger, which also resizes the control across its axis.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(16)]
		public int BarWidth
		{
			get
			{
				return this.FBarWidth;
			}
			set
			{
				this.SetInteger(5, value);
			}
		}

		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public ZALNETOR.Vcl.LMDSBar.TLMDBackStyle BackStyle
		{
			get
			{
				return this.FBackStyle;
			}
			set
			{
				this.SetBackStyle(value);
			}
		}

		/// <summary>
		/// Stored directly without calling SetButtons. It decides whether later ThumbLength
		/// assignments take effect.
		/// </summary>
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public ZALNETOR.Vcl.LMDSBar.TLMDThumbMode ThumbMode
		{
			get
			{
				return this.FThumbMode;
			}
			set
			{
				this.FThumbMode = value;
			}
		}

		/// <summary>
		/// Goes through SetBoolean, which only stores the flag.
		/// </summary>
		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public bool ThumbFlat
		{
			get
			{
				return this.FThumbFlat;
			}
			set
			{
				this.SetBoolean(value);
			}
		}

		/// <summary>
		/// SetColor calls SetButtons only when the color differs.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(-16777201)]
		public Borland.Vcl.Graphics.TColor ThumbColor
		{
			get
			{
				return this.FThumbColor;
			}
			set
			{
				this.SetColor(value);
			}
		}

		/// <summary>
		/// Assigning copies the given bevel's settings into the owned FThumbBevel rather than
		/// replacing it.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel ThumbBevel
		{
			get
			{
				return this.FThumbBevel;
			}
			set
			{
				this.SetThumbBevel(value);
			}
		}

		[System.ComponentModel.DefaultValue((short)0)]
		[System.ComponentModel.Browsable(true)]
		public Borland.Vcl.Controls.TCursor ThumbCursor
		{
			get
			{
				return this.FThumbCursor;
			}
			set
			{
				this.FThumbCursor = value;
			}
		}

		/// <summary>
		/// SetKind may also swap Width and Height at design time.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)1)]
		public ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind Kind
		{
			get
			{
				return this.FKind;
			}
			set
			{
				this.SetKind(value);
			}
		}

		/// <summary>
		/// Index 3 in SetInteger; MouseDown uses this width to bound the page regions.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(16)]
		public int ButtonWidth
		{
			get
			{
				return this.FButtonWidth;
			}
			set
			{
				this.SetInteger(3, value);
			}
		}

		/// <summary>
		/// Assigning copies into the owned FBack through Assign.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		new public ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject Back
		{
			get
			{
				return this.FBack;
			}
			set
			{
				this.SetBack(value);
			}
		}

		/// <summary>
		/// When false, left presses on the thumb no longer start a drag.
		/// </summary>
		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public bool AllowMousePos
		{
			get
			{
				return this.FAllowMousePos;
			}
			set
			{
				this.FAllowMousePos = value;
			}
		}

		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		new public Borland.Vcl.Controls.TTabOrder TabOrder
		{
			get
			{
				return base.TabOrder;
			}
			set
			{
				base.TabOrder = value;
			}
		}

		/// <summary>
		/// SetCanBeFocused writes TabStop too, so a later CanBeFocused change overrides a value set
		/// here.
		/// </summary>
		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		new public bool TabStop
		{
			get
			{
				return base.TabStop;
			}
			set
			{
				base.TabStop = value;
			}
		}

		public new bool get_Ctl3D()
		{
			return base.Ctl3D;
		}

		public new void set_Ctl3D(bool Value)
		{
			base.Ctl3D = Value;
		}

		public bool stored_Ctl3D()
		{
			return base.stored_Ctl3D();
		}

		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		new public bool CtlXP
		{
			get
			{
				return base.CtlXP;
			}
			set
			{
				base.CtlXP = value;
			}
		}

		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		new public bool ParentCtl3D
		{
			get
			{
				return base.ParentCtl3D;
			}
			set
			{
				base.ParentCtl3D = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		new public bool Transparent
		{
			get
			{
				return base.Transparent;
			}
			set
			{
				base.Transparent = value;
			}
		}

		public new bool get_Enabled()
		{
			return base.Enabled;
		}

		public new void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}

		public bool stored_Enabled()
		{
			return base.stored_Enabled();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		new public Borland.Vcl.Controls.TCursor Cursor
		{
			get
			{
				return base.Cursor;
			}
			set
			{
				base.Cursor = value;
			}
		}

		[System.ComponentModel.DefaultValue((short)(-12))]
		[System.ComponentModel.Browsable(true)]
		new public Borland.Vcl.Controls.TCursor DragCursor
		{
			get
			{
				return base.DragCursor;
			}
			set
			{
				base.DragCursor = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		new public Borland.Vcl.Controls.TDragMode DragMode
		{
			get
			{
				return base.DragMode;
			}
			set
			{
				base.DragMode = value;
			}
		}

		public new Borland.Vcl.Classes.THelpContext get_HelpContext()
		{
			return base.HelpContext;
		}

		public new void set_HelpContext([System.Runtime.InteropServices.In()] Borland.Vcl.Classes.THelpContext Value)
		{
			base.HelpContext = Value;
		}

		public bool stored_HelpContext()
		{
			return base.stored_HelpContext();
		}

		public new bool get_ShowHint()
		{
			return base.ShowHint;
		}

		public new void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}

		public bool stored_ShowHint()
		{
			return base.stored_ShowHint();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		new public bool ParentShowHint
		{
			get
			{
				return base.ParentShowHint;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		new public Borland.Vcl.Menus.TPopupMenu PopupMenu
		{
			get
			{
				return base.PopupMenu;
			}
			set
			{
				base.PopupMenu = value;
			}
		}

		/// <summary>
		/// Read only when EnableTimer creates a timer, so a change applies from the next track
		/// press.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		public bool UseGlobalTimer
		{
			get
			{
				return this.FUseGlobalTimer;
			}
			set
			{
				this.FUseGlobalTimer = value;
			}
		}

		public new bool get_Visible()
		{
			return base.Visible;
		}

		public new void set_Visible(bool Value)
		{
			base.Visible = Value;
		}

		public bool stored_Visible()
		{
			return base.stored_Visible();
		}

		/// <summary>
		/// Synchronized makes these event accessors lock the instance while reading or writing the
		/// handler.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnEnter()
		{
			return base.OnEnter;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnEnter(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnEnter = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnExit()
		{
			return base.OnExit;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnExit(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnExit = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TKeyEvent get_OnKeyDown()
		{
			return base.OnKeyDown;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnKeyDown(Borland.Vcl.Controls.TKeyEvent Value)
		{
			base.OnKeyDown = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TKeyEvent get_OnKeyUp()
		{
			return base.OnKeyUp;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnKeyUp(Borland.Vcl.Controls.TKeyEvent Value)
		{
			base.OnKeyUp = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TKeyPressEvent get_OnKeyPress()
		{
			return base.OnKeyPress;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnKeyPress(Borland.Vcl.Controls.TKeyPressEvent Value)
		{
			base.OnKeyPress = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TMouseWheelEvent get_OnMouseWheel()
		{
			return base.OnMouseWheel;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseWheel(Borland.Vcl.Controls.TMouseWheelEvent Value)
		{
			base.OnMouseWheel = Value;
		}

		/// <summary>
		/// OnMouseEnter and OnMouseExit read and write the inherited FOnMouseEnter and FOnMouseExit
		/// fields directly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnMouseEnter()
		{
			return FOnMouseEnter;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseEnter(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnMouseEnter = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnMouseExit()
		{
			return FOnMouseExit;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseExit(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnMouseExit = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag()
		{
			return base.OnEndDrag;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TDragOverEvent get_OnDragOver()
		{
			return base.OnDragOver;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag()
		{
			return base.OnStartDrag;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value)
		{
			base.OnStartDrag = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop()
		{
			return base.OnDragDrop;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnAfterEnter()
		{
			return base.get_OnAfterEnter();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnAfterEnter(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.set_OnAfterEnter(Value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Classes.TNotifyEvent get_OnAfterExit()
		{
			return base.get_OnAfterExit();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnAfterExit(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.set_OnAfterExit(Value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove()
		{
			return base.OnMouseMove;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseMove(Borland.Vcl.Controls.TMouseMoveEvent Value)
		{
			base.OnMouseMove = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TMouseEvent get_OnMouseDown()
		{
			return base.OnMouseDown;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseDown(Borland.Vcl.Controls.TMouseEvent Value)
		{
			base.OnMouseDown = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new Borland.Vcl.Controls.TMouseEvent get_OnMouseUp()
		{
			return base.OnMouseUp;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new void set_OnMouseUp(Borland.Vcl.Controls.TMouseEvent Value)
		{
			base.OnMouseUp = Value;
		}

		/// <summary>
		/// OnScroll holds a single handler, stored in FOnScroll and invoked by ExecuteEvent,
		/// WMKeyDown and MouseMove.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public Borland.Vcl.StdCtrls.TScrollEvent get_OnScroll()
		{
			return this.FOnScroll;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnScroll(Borland.Vcl.StdCtrls.TScrollEvent Value)
		{
			this.FOnScroll = Value;
		}

		public event Borland.Vcl.StdCtrls.TScrollEvent OnScroll
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				// Adding replaces the current handler rather than combining delegates.
				this.set_OnScroll(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				// Clears the handler only when the given delegate equals the current one; removing
				// any other delegate does nothing.
				if (this.get_OnScroll() == value)
				{
					this.set_OnScroll(null);
				}
			}
		}

		/// <summary>
		/// Anchors and BiDiMode use the same get_/set_/stored_ forwarding as About.
		/// </summary>
		new public Borland.Vcl.Controls.TAnchors get_Anchors()
		{
			return base.Anchors;
		}

		new public void set_Anchors(Borland.Vcl.Controls.TAnchors Value)
		{
			base.Anchors = Value;
		}

		public bool stored_Anchors()
		{
			return base.stored_Anchors();
		}

		[System.ComponentModel.Browsable(true)]
		new public Borland.Vcl.Controls.TSizeConstraints Constraints
		{
			get
			{
				return base.Constraints;
			}
			[param: System.Runtime.InteropServices.In()]
			set
			{
				base.Constraints = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)0)]
		new public Borland.Vcl.Controls.TDragKind DragKind
		{
			get
			{
				return base.DragKind;
			}
			set
			{
				base.DragKind = value;
			}
		}

		public new Borland.Vcl.Classes.TBiDiMode get_BiDiMode()
		{
			return base.BiDiMode;
		}

		new public void set_BiDiMode(Borland.Vcl.Classes.TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}

		public bool stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}

		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		new public bool ParentBiDiMode
		{
			get
			{
				return base.ParentBiDiMode;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		}

		/// <summary>
		/// The dock events forward to the inherited handlers under the same instance lock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TEndDragEvent get_OnEndDock()
		{
			return base.OnEndDock;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		new public void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value)
		{
			base.OnEndDock = Value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TStartDockEvent get_OnStartDock()
		{
			return base.OnStartDock;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		new public void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value)
		{
			base.OnStartDock = Value;
		}
	}
}
