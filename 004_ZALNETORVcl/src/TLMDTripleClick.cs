using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Windows = Borland.Vcl.Units.Windows;
using Messages = Borland.Vcl.Messages.Unit;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// triple click support
	/// </summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORTripleClick")]
	public class TLMDTripleClick : TLMDCustomComponent , IDisposable
	{
		internal TControl FControl;
		internal TLMDMouseSensitivity FMouseSensitivity;
		internal uint FDoubleClickTimeout;
		internal int FDoubleClickCX;
		internal int FDoubleClickCY;
		internal TWndMethod FNativeWinProc;
		internal Borland.Delphi.System.TDateTime FLastClickTime;
		internal byte FClickCount;
		internal TNotifyEvent FOnTripleClick;
		internal bool FHideDoubleClickEvent;
		internal int FFirstClickX;
		internal int FFirstClickY;
		protected internal bool Disposed_;

		/// <summary>
		/// SetControl is called (internally) when the control property
		/// changes.
		/// Don't set this property directly! Use the Control property
		/// to do it instead.
		/// </summary>
		protected internal void SetControl(TControl AControl)
		{
			if (!object.Equals(AControl, FControl))
			{
				// The previous control's WindowProc is restored before another is hooked, or that
				// control would keep routing messages here. No hook is installed at design time.
				if ((FControl != null) && ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0))
				{
					FControl.WindowProc = FNativeWinProc;
				}
				if (AControl != null)
				{
					FControl = AControl;
					if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
					{
						FNativeWinProc = FControl.WindowProc;
						FControl.WindowProc = WindowProc;
					}
				}
				else
				{
					FNativeWinProc = null;
					FControl = null;
				}
			}
		}
		/// <summary>
		/// Mouse sensitivity settings
		/// </summary>
		protected internal void SetMouseSensitivity(TLMDMouseSensitivity AMouseSensitivity)
		{
			FMouseSensitivity = AMouseSensitivity;
			if (AMouseSensitivity == TLMDMouseSensitivity.ctoWindows)
			{
				// Choosing ctoWindows overwrites custom DeltaX, DeltaY and timeout values with the
				// system settings.
				getOSMouseSensitivity();
			}
			else
			{
				FMouseSensitivity = FMouseSensitivity;;
			}
		}
		/// <summary>
		/// get os settings for mouse sensitivity
		/// </summary>
		protected internal void getOSMouseSensitivity()
		{
			FDoubleClickCX = Windows.GetSystemMetrics(Windows.SM_CXDOUBLECLK);
			FDoubleClickCY = Windows.GetSystemMetrics(Windows.SM_CYDOUBLECLK);
			FDoubleClickTimeout = Windows.GetDoubleClickTime();
		}
		/// <summary>
		/// check messages from control 
		/// </summary>
		protected internal void WindowProc(ref TMessage Msg)
		{
			// The control handles the message first. A hidden double click is kept from the
			// control but is still counted below.
			if (Msg.Msg != Messages.WM_LBUTTONDBLCLK || !HideDoubleClickEvent)
			{
				FNativeWinProc.Invoke(ref Msg);
			}
			// The second press of a quick pair arrives as WM_LBUTTONDBLCLK, not WM_LBUTTONDOWN, so
			// both must count as clicks.
			if (Msg.Msg == Messages.WM_LBUTTONDOWN || Msg.Msg == Messages.WM_LBUTTONDBLCLK)
			{
				TDateTime Now = SysUtils.Now();
				// A click starts a new sequence if it comes later than the timeout after the last
				// counted click, or lies beyond DeltaX or DeltaY from the sequence's first click.
				if (Now - FLastClickTime > getTimeDelta((ushort)FDoubleClickTimeout) || Math.Abs(Msg.LParamLo - FFirstClickX) > DeltaX || Math.Abs(Msg.LParamHi - FFirstClickY) > DeltaY)
				{
					FClickCount = 1;
					FLastClickTime = Now;
				}
				else
				{
					switch (FClickCount)
					{
						case 0:
						case 1:
							FClickCount = (byte)(FClickCount + 1);
							FLastClickTime = Now;
							break;
						case 2:
							if (FOnTripleClick != null)
							{
								FOnTripleClick(FControl);
							}
							// Zeroing the count and the time makes the next press start again at
							// one, so a fourth quick click cannot fire the event.
							FClickCount = 0;
							FLastClickTime = (Borland.Delphi.System.TDateTime)0;
							break;
					}
				}
				// The position is taken only on the first click, so distance is measured from
				// where the sequence began.
				if (FClickCount == 1)
				{
					FFirstClickX = Msg.LParamLo;
					FFirstClickY = Msg.LParamHi;
				}
			}
		}
		/// <summary>
		/// get time difference
		/// </summary>
		protected internal Borland.Delphi.System.TDateTime getTimeDelta(ushort AMilliseconds)
		{
			Borland.Delphi.System.TDateTime result;
			
				double Value_;
				// TDateTime counts days, so milliseconds are divided by 86,400,000; for example,
				// 500 ms gives about 0.0000058 days.
				result = (Borland.Delphi.System.TDateTime)(
					(!double.IsInfinity(Value_ = AMilliseconds / 86400000.0)) ? Value_ : throw new System.OverflowException()
				);
			return result;
		}
		protected internal void setDoubleClickTimeout(uint AOwnerTimout)
		{
			// Setting a timeout switches the mode to ctoOwner.
			MouseSensitivity = TLMDMouseSensitivity.ctoOwner;
			FDoubleClickTimeout = AOwnerTimout;
		}

		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			// Only the reference is dropped here, because the control is being removed.
			if (Operation == TOperation.opRemove && object.Equals(AComponent, FControl))
			{
				FControl = null;
			}
		}

		public TLMDTripleClick(Component AOwner)
			: base(AOwner)
		{
			FLastClickTime = (Borland.Delphi.System.TDateTime)0;
			FClickCount = 0;
		}

		#region IDisposable Members

		public virtual void Dispose()
		{
			// Disposed_ makes repeated calls do nothing. The control's WindowProc is restored so
			// it stops calling into this component.
			if (!Disposed_)
			{
				if ((FControl != null) && ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0))
				{
					FControl.WindowProc = FNativeWinProc;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}

		public new string About
		{
			[return: TLMDAboutVar]
			get
			{
				string result = base.About;
				return result;
			}
			[param: TLMDAboutVar]
			set
			{
				base.About = value;;
			}
		}

		public bool stored_About()
		{
			bool result = base.stored_About();;
			return result;
		}

		/// <summary>
		/// Control to register triple click for
		/// </summary>
		[Browsable(true)]
		public TControl Control
		{
			get
			{
				TControl result = FControl;
				return result;
			}
			set
			{
				SetControl(value);
			}
		}

		/// <summary>
		/// mouse sensitivity settings
		/// </summary>
		[Browsable(true)]
		public TLMDMouseSensitivity MouseSensitivity
		{
			get
			{
				TLMDMouseSensitivity result = FMouseSensitivity;
				return result;
			}
			set
			{
				SetMouseSensitivity(value);
			}
		}

		/// <summary>
		/// custom value for timeout
		/// will be valid only if mouse sensitivity setup to control defined
		/// </summary>
		[Browsable(true)]
		public uint DoubleClickTimeout
		{
			get
			{
				uint result = FDoubleClickTimeout;
				return result;
			}
			set
			{
				setDoubleClickTimeout(value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_onTripleClick()
		{
			TNotifyEvent result = FOnTripleClick;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_onTripleClick(TNotifyEvent Value)
		{
			FOnTripleClick = Value;
		}

		/// <summary>
		/// triple click event
		/// </summary>
		public event TNotifyEvent onTripleClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Only one handler is kept. Adding replaces it, and removing clears it whichever
				// handler is passed.
				set_onTripleClick(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				set_onTripleClick(null);
			}
		}

		/// <summary>
		/// hide double click event
		/// in cases when control have OnClick and OnDblClick events
		/// and click should not be triggered
		/// </summary>
		[Browsable(true)]
		public bool HideDoubleClickEvent
		{
			get
			{
				bool result = FHideDoubleClickEvent;
				return result;
			}
			set
			{
				FHideDoubleClickEvent = value;
			}
		}

		/// <summary>
		/// custom value for double click delta
		/// will be valid only if mouse sensitivity setup to control defined
		/// </summary>
		[Browsable(true)]
		public int DeltaX
		{
			get
			{
				int result = FDoubleClickCX;
				return result;
			}
			set
			{
				FDoubleClickCX = value;
			}
		}

		/// <summary>
		/// custom value for double click delta
		/// will be valid only if mouse sensitivity setup to control defined
		/// </summary>
		[Browsable(true)]
		public int DeltaY
		{
			get
			{
				int result = FDoubleClickCY;
				return result;
			}
			set
			{
				FDoubleClickCY = value;
			}
		}
		#endregion
	}
}
