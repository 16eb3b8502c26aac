/*
 * Shows a label that stays docked beside a windowed control, keeping itself placed relative to
 * that control as it moves or resizes. On docking it swaps the control's window procedure for
 * OwnWndProc, which first passes each message to the saved original and then reacts to move, size,
 * enable, show and destroy messages. BoundsChange can push the label's own bounds back onto the
 * control when ReflectOwnChanges is set, and FChanging stops the two adjust methods from
 * re-triggering each other. The custom dock-state message lets a second dock label detect that a
 * control is already taken and refuse it. DockControl is held off while the component is loading
 * and runs from Loaded instead.
 */
using System;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// A label that keeps a FocusControl, a Position side and a Margin gap, and moves or resizes
	/// itself to stay on that side of the control.
	/// </summary>
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomDockLabel")]
	public class TLMDCustomDockLabel : ZALNETOR.Vcl.TLMDCustomSimpleLabel
	{

		#region Constants

		/// <summary>
		/// Private message that a subclassed control answers with a nonzero value, so SetControl
		/// can see that another dock label already owns it.
		/// </summary>
		private const int WM_LMDGETDOCKSTATE = 45266;
		private const int ZALNETOR_E_DOCK_EXISTS = 9999;
		/// <summary>
		/// Bit masks tested against the component state: loading, destroying and design time.
		/// </summary>
		private const int CS_LOADING = 1;
		private const int CS_DESTROYING = 8;
		private const int CS_DESIGNING = 16;

		#endregion Constants

		#region Properties

		[TLMDAboutVar]
		public new string About
		{
			get
			{
				return base.About;
			}
			set
			{
				base.About = value;
			}
		}

		public new bool stored_About()
		{
			return base.stored_About();
		}

		/// <summary>
		/// Use AdjustDockedSize to adjust the label's size to the control
		/// it's docked to.
		/// </summary>
		protected internal bool AdjustDockedSize
		{
			get
			{
				return FAdjustSize;
			}
			set
			{
				// Index 0 of SetBoolean selects the AdjustSize flag; the Docked and
				// ReflectOwnChanges setters use indexes 1 and 2.
				SetBoolean(0, value);
			}
		}

		[System.ComponentModel.Browsable(true)]
		public new Borland.Vcl.Classes.TBasicAction Action
		{
			get
			{
				return base.Action;
			}
			set
			{
				base.Action = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short) 0)]
		public new Borland.Vcl.Controls.TAlign Align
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

		/// <summary>
		/// Determines whether the label is docked to its control.
		/// </summary>
		protected internal bool Docked
		{
			get
			{
				return FDocked;
			}
			set
			{
				SetBoolean(1, value);
			}
		}

		/// <summary>
		/// The control the label docks to.
		/// </summary>
		protected internal Borland.Vcl.Controls.TWinControl FocusControl
		{
			get
			{
				Borland.Vcl.Controls.TWinControl Result;

				// Reads the control kept in the inherited FControl field, which the setter
				// replaces through SetControl.
				Result = base.GetControl();
				return Result;
			}
			set
			{
				SetControl(value);
			}
		}

		/// <summary>
		/// The distance between the label and the control it's docked to.
		/// </summary>
		protected internal int Margin
		{
			get
			{
				return FMargin;
			}
			set
			{
				SetMargin(value);
			}
		}

		/// <summary>
		/// The position of the label relative to the control it's docked to.
		/// </summary>
		protected internal TLMDDockPosition Position
		{
			get
			{
				return FPosition;
			}
			set
			{
				SetPosition(value);
			}
		}

		/// <summary>
		/// Determines whether changes of the label's bounds are passed on to
		/// the control it's docked to.
		/// </summary>
		protected internal bool ReflectOwnChanges
		{
			get
			{
				return FReflect;
			}
			set
			{
				SetBoolean(2, value);
			}
		}

		#endregion Properties

		#region Fields

		internal bool FAdjustSize;
		internal bool FChanging;
		internal bool FDocked;
		internal bool FDestroying;
		internal bool FReflect;
		/// <summary>
		/// FChanging is set while either adjust method is placing bounds, so the move or size
		/// messages their own SetBounds calls cause are ignored.
		/// </summary>
		internal TLMDDockPosition FPosition;
		internal int FMargin;
		/// <summary>
		/// FWndProc is the callable instance wrapping OwnWndProc, made once in the constructor;
		/// FWndProcOld holds the control's original window procedure, zero when the control is not
		/// subclassed.
		/// </summary>
		internal Borland.Vcl.Windows.TFNWndProc FWndProc = default(Borland.Vcl.Windows.TFNWndProc);
		internal System.IntPtr FWndProcOld;
		#endregion Fields

		#region Methods

		/// <summary>
		/// Each case changes only on a real difference and acts only when HasControl is true, so
		/// setting the same value again does nothing.
		/// </summary>
		internal void SetBoolean(int Index, bool aValue)
		{
			switch(Index)
			{
				case 0:
					if(FAdjustSize != aValue)
					{
						FAdjustSize = aValue;
						if(HasControl())
						{
							AdjustToControl();
						}
					}
					break;

				case 1:
					if(aValue != FDocked)
					{
						FDocked = aValue;
						if(HasControl())
						{
							DockControl();
						}
						else
						{
							// Undocking while a control is still set puts back the control's
							// original window procedure but keeps the control reference, so
							// docking again can re-subclass it.
							if(FControl != null)
							{
								RestoreWndProc();
							}
						}
					}
					break;

				case 2:
					if(aValue != FReflect)
					{
						FReflect = aValue;
						if(FReflect && HasControl())
						{
							AdjustToLabel();
						}
					}
					break;
			}
		}

		internal void SetControl(Borland.Vcl.Controls.TWinControl aValue)
		{
			object lComponnent = default(object);
			if(!object.Equals(aValue, base.GetControl()))
			{
				// The old control is unhooked before FControl changes, because RestoreWndProc
				// works on whatever FControl holds.
				RestoreWndProc();
				FControl = aValue;
				if(base.GetControl() != null)
				{
					int lnDockState = 0;
					// The dock-state query can only be sent to a control with a window handle;
					// without one the state stays 0 and docking goes ahead.
					if(base.GetControl().HandleAllocated())
					{
						lnDockState = (int)((System.IntPtr) Borland.Vcl.Units.Windows.SendMessage(FControl.Handle, WM_LMDGETDOCKSTATE, ((System.IntPtr) 0), ((System.IntPtr) 0)));
					}
					if(lnDockState != 0)
					{
						lComponnent = null;
						Borland.Vcl.Controls.TControl lFocusControl = FControl;
						// FControl is cleared before the error is raised, so the label is left
						// without a control.
						FControl = null;
						ZALNETOR.Vcl.Units.ZALNETORBase.ZALNETORRaiseDockError((System.ComponentModel.Component) lComponnent, (System.ComponentModel.Component) lFocusControl);
					}
					else
					{
						((Borland.Vcl.Controls.TControl) base.GetControl()).FreeNotification(this);
						// FreeNotification makes Notification run with opRemove when the control
						// is freed, which clears the reference through SetControl(null).
						DockControl();
					}
				}
			}
		}

		internal void SetMargin(int aValue)
		{
			if(FMargin != aValue)
			{
				FMargin = aValue;
				if(HasControl())
				{
					AdjustToControl();
				}
			}
		}

		internal void SetPosition(TLMDDockPosition aValue)
		{
			if(FPosition != aValue)
			{
				FPosition = aValue;
				if(HasControl())
				{
					AdjustToControl();
				}
			}
		}

		/// <summary>
		/// Places the label from the control's bounds; skipped while FChanging is set, when there
		/// is no control or handle, or when the control is aligned.
		/// </summary>
		internal void AdjustToControl()
		{
			Borland.Vcl.Controls.TWinControl lblControl = default(Borland.Vcl.Controls.TWinControl);
			int lnHeight = 0;
			int lnWidth = 0;

			if(FChanging || FControl == null || !FControl.HandleAllocated())
			{
				return;
			}
			lblControl = FControl;
			// Rect is built from width and height, so Right holds the control's width and Bottom
			// its height, not edges.
			Borland.Vcl.Types.TRect lrBound = Borland.Vcl.Types.Unit.Rect(lblControl.Left, lblControl.Top, lblControl.Width, lblControl.Height);
			if(FControl.Align == Borland.Vcl.Controls.TAlign.alNone)
			{
				FChanging = true;
				try
				{
					// The first switch picks the size: the label keeps its height (Top/Bottom) or
					// width (Left/Right), and AdjustSize makes the other side match the control.
					switch(FPosition)
					{
						case TLMDDockPosition.Top:
						case TLMDDockPosition.Bottom:
						{
							lnHeight = Height;
							if(FAdjustSize)
							{
								lnWidth = lrBound.Right;
							}
							else
							{
								lnWidth = Width;
							}
							break;
						}
						case TLMDDockPosition.Left:
						case TLMDDockPosition.Right:
						{
							lnWidth = Width;
							if(FAdjustSize)
							{
								lnHeight = lrBound.Bottom;
							}
							else
							{
								lnHeight = Height;
							}
							break;
						}
					} // end of switch
					switch(FPosition)
					{
						case TLMDDockPosition.Left:
						{
							// Example: control at Left 100, Top 50, width 80, label width 40,
							// Margin 1: Left gives x = 100 - 40 - 1 = 59, Right gives x = 100 + 80
							// + 1 = 181, both at y 50.
							SetBounds(lrBound.Left - lnWidth - FMargin, lrBound.Top, lnWidth, lnHeight);
							break;
						}
						case TLMDDockPosition.Right:
						{
							SetBounds(lrBound.Left + lrBound.Right + FMargin, lrBound.Top, lnWidth, lnHeight);
							break;
						}
						case TLMDDockPosition.Top:
						{
							SetBounds(lrBound.Left, lrBound.Top - lnHeight - FMargin, lnWidth, lnHeight);
							break;
						}
						case TLMDDockPosition.Bottom:
						{
							SetBounds(lrBound.Left, lrBound.Top + lrBound.Bottom + FMargin, lnWidth, lnHeight);
							break;
						}
					} // end of switch
				}
				finally
				{
					FChanging = false;
				} // end of try-finally
			}
		}

		/// <summary>
		/// Reverse of AdjustToControl: moves the control so it keeps its place beside the label.
		/// Here BoundsRect holds real edges, and for Top/Bottom AdjustSize makes the control take
		/// the label's width.
		/// </summary>
		internal void AdjustToLabel()
		{
			int lnHeight = 0;
			int lnWidth = 0;

			if(FChanging || FControl.Align != Borland.Vcl.Controls.TAlign.alNone)
			{
				return;
			}
			FChanging = true;
			try
			{
				switch(FPosition)
				{
					case TLMDDockPosition.Top:
					case TLMDDockPosition.Bottom:
					{
						lnHeight = FControl.Height;
						if(FAdjustSize)
						{
							lnWidth = Width;
						}
						else
						{
							lnWidth = FControl.Width;
						}
						break;
					}
					case TLMDDockPosition.Left:
					case TLMDDockPosition.Right:
					{
						lnWidth = FControl.Width;
						if(FAdjustSize)
						{
							lnHeight = Height;
						}
						else
						{
							lnHeight = FControl.Height;
						}
						break;
					}
				} // end of switch
				Borland.Vcl.Types.TRect lrBound = BoundsRect;
				switch(FPosition)
				{
					case TLMDDockPosition.Left:
					{
						// Example: label Right edge at 59, Margin 1: the control moves to x = 60.
						FControl.SetBounds(lrBound.Right + Margin, lrBound.Top, lnWidth, lnHeight);
						break;
					}
					case TLMDDockPosition.Right:
					{
						FControl.SetBounds(lrBound.Left - lnWidth - FMargin, lrBound.Top, lnWidth, lnHeight);
						break;
					}
					case TLMDDockPosition.Top:
					{
						FControl.SetBounds(lrBound.Left, lrBound.Bottom + FMargin, lnWidth, lnHeight);
						break;
					}
					case TLMDDockPosition.Bottom:
					{
						FControl.SetBounds(lrBound.Left, lrBound.Top - lnHeight - FMargin, lnWidth, lnHeight);
						break;
					}
				} // end of switch
			}
			finally
			{
				FChanging = false;
			} // end of try-finally
		}

		internal void InitWndProc()
		{
			// FWndProcOld must be zero, so a control already hooked by this label is never hooked
			// twice and the saved original is never overwritten.
			if(HasControl() && FWndProcOld == ((System.IntPtr) 0))
			{
				try
				{
					// HandleNeeded creates the window if needed, since the procedure can only be
					// swapped on a real handle.
					FControl.HandleNeeded();
					System.IntPtr lOldProc = Borland.Vcl.Units.Windows.GetWindowLong(FControl.Handle, Borland.Vcl.Units.Windows.GWL_WNDPROC);
					FWndProcOld = lOldProc;
					Borland.Vcl.Units.Windows.SetWindowLong(FControl.Handle, Borland.Vcl.Units.Windows.GWL_WNDPROC, FWndProc);
				}
				catch (System.Exception)
				{
					RestoreWndProc();
				}
			}
		}

		internal void RestoreWndProc()
		{
			// FDestroying is set while the procedure is being swapped back; OwnWndProc passes
			// nothing on and does nothing while it is set.
			FDestroying = true;
			try
			{
				if(FWndProcOld != ((System.IntPtr) 0) && FControl != null && FControl.HandleAllocated())
				{
					Borland.Vcl.Units.Windows.SetWindowLong(FControl.Handle, Borland.Vcl.Units.Windows.GWL_WNDPROC, ((System.IntPtr)(int) FWndProcOld));
				}
				// The saved procedure is cleared even if the handle is gone, so a later
				// InitWndProc can hook again.
				FWndProcOld = ((System.IntPtr) 0);
			}
			finally
			{
				FDestroying = false;
			} // end of try-finally
		}

		internal bool HasControl()
		{
			bool Result = default(bool);

			Result = FDocked && FControl != null;
			return Result;
		}

		/// <summary>
		/// Reads a streamed AdjustSize value into FAdjustSize without running the setter.
		/// </summary>
		internal void ReadIdent(Borland.Vcl.Classes.TReader Reader)
		{
			FAdjustSize = Reader.ReadBoolean();
		}

		protected internal override void BoundsChange(TLMDBoundsChangeStates State)
		{
			if(FReflect && HasControl())
			{
				AdjustToLabel();
			}
		}

		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
			// Registered with no writer and false as the has-data flag, so the value is only read
			// from streams, never written.
			Filer.DefineProperty("AdjustSize", ReadIdent, default(Borland.Vcl.Classes.TWriterProc) , false);
		}

		protected internal void DockControl()
		{
			// While the component is loading, docking waits; Loaded calls DockControl again once
			// all properties are set.
			if(!HasControl() || (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & CS_LOADING) != 0))
			{
				return;
			}
			FChanging = false;
			InitWndProc();
			AdjustToControl();
		}

		protected internal override void Loaded()
		{
			base.Loaded();
			DockControl();
		}

		protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
		{
			base.MouseDown(Button, Shift, X, Y);
			try
			{
				// Clicking the label focuses the docked control; a failure there is turned into a
				// silent Abort.
				if(HasControl() && FControl.Visible)
				{
					FControl.SetFocus();
				}
			}
			catch (System.Exception)
			{
				Borland.Vcl.SysUtils.Unit.Abort();
			}
		}

		protected internal override void Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if(object.Equals(AComponent, FControl) && Operation == Borland.Vcl.Classes.TOperation.opRemove)
			{
				SetControl(null);
			}
		}

		protected internal void OwnWndProc(ref Borland.Vcl.Messages.TMessage Message)
		{
			if(!FDestroying)
			{
				if(FWndProcOld != ((System.IntPtr) 0))
				{
					// The original procedure runs first, so the control handles each message
					// before the label reacts, and its result is kept unless changed below.
					Message.Result = Borland.Vcl.Units.Windows.CallWindowProc(FWndProcOld, FControl.Handle, (uint) Message.Msg, Message.WParam, Message.LParam);
				}
				switch(Message.Msg)
				{
					case Borland.Vcl.Messages.Unit.WM_DESTROY:
					{
						// When the control's window is destroyed, the hook is removed; if the
						// label itself is not being destroyed the reference is dropped, otherwise
						// FDestroying stays set so later messages are ignored.
						RestoreWndProc();
						if(((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & CS_DESTROYING) == 0)
						{
							FControl = null;
						}
						else
						{
							FDestroying = true;
						}
						break;
					}
					case Borland.Vcl.Messages.Unit.WM_MOVE:
					case Borland.Vcl.Messages.Unit.WM_SIZE:
					{
						AdjustToControl();
						break;
					}
					case Borland.Vcl.Messages.Unit.WM_ENABLE:
					{
						Borland.Vcl.Messages.TWMEnable lMessage = new TWMEnable(Message);
						// The label's Enabled follows the control's enabled state.
						Enabled = (int)lMessage.Enabled != 0;
						break;
					}
					case Borland.Vcl.Messages.Unit.WM_SHOWWINDOW:
					{
						// At design time the label's visibility does not follow the control.
						if(((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & CS_DESIGNING) == 0)
						{
							Borland.Vcl.Messages.TWMShowWindow lMessage = new TWMShowWindow(Message);
							if(lMessage.Show == ((Borland.Delphi.System.LongBool) 0))
							{
								Visible = false;
							}
							else
							{
								// On being shown again the label is placed first, so it appears at
								// the control's current position.
								if(!Visible)
								{
									AdjustToControl();
									Visible = true;
								}
							}
						}
						break;
					}
					case WM_LMDGETDOCKSTATE:
					{
						// Overwrites the original result so a dock-state query on a hooked control
						// returns nonzero.
						Message.Result = ((System.IntPtr) ZALNETOR_E_DOCK_EXISTS);
						break;
					}
				} // end of switch
			}
		}

		#endregion Methods

		#region Constructors and Destructors

		public TLMDCustomDockLabel(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			FAutoSize = false;
			FAdjustSize = false;
			// New labels start docked on the Left side with a one-pixel margin and without
			// auto-size.
			FDocked = true;
			FMargin = 1;
			FPosition = TLMDDockPosition.Left;
			FReflect = false;
			FChanging = false;
			FWndProc = Borland.Vcl.WinUtils.Unit.MakeObjectInstance(OwnWndProc);
			FWndProcOld = ((System.IntPtr) 0);
		}

		public override void Destroy()
		{
			if(!Disposed_)
			{
				// The hook comes off before the object instance is freed, since the control would
				// otherwise call freed code.
				RestoreWndProc();
				FControl = null;
				Borland.Vcl.WinUtils.Unit.FreeObjectInstance(FWndProc);
				FWndProc = default(Borland.Vcl.Windows.TFNWndProc) ;
				base.Destroy();
				Disposed_ = true;
			}
		}

		#endregion Constructors and Destructors

		#region Other

		/// <summary>
		/// When docked and auto-sized outside loading, the text is measured and the label is
		/// resized to it, keeping its position.
		/// </summary>
		public override void CorrectBounds()
		{
			if(FControl == null || !FDocked)
			{
				base.CorrectBounds();
				return;
			}
			if(Align == Borland.Vcl.Controls.TAlign.alNone && AutoSize && (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & CS_LOADING) == 0))
			{
				Borland.Vcl.Types.TRect lrText = GetClientRect();
				int lnFormat = 0;
				lnFormat = DrawTextBiDiModeFlags(lnFormat);
				ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextCalcExt(Canvas, GetLabelText(), Font3D, ref lrText, Font, MultiLine, ShowAccelChar, 0, lnFormat);
				switch(FPosition)
				{
					case TLMDDockPosition.Top:
					case TLMDDockPosition.Bottom:
					{
						// With AdjustSize, the side that follows the control (width for
						// Top/Bottom, height for Left/Right) keeps its current value, so only the
						// other side follows the text.
						if(FAdjustSize)
						{
							lrText.Right = Width;
						}
						SetBounds(Left, Top, lrText.Right, lrText.Bottom);
						break;
					}
					case TLMDDockPosition.Left:
					case TLMDDockPosition.Right:
					{
						if(FAdjustSize)
						{
							lrText.Bottom = Height;
						}
						SetBounds(Left, Top, lrText.Right, lrText.Bottom);
						break;
					}
				} // end of switch
			}
		}
		#endregion Other
	}
}
