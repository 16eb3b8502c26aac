/*
 * Turns Windows file drops on a hooked control into a single event call. Init registers the
 * control's window for drops, and RestoreState unregisters it. Each drop message that reaches
 * TriggerBeforeProcessEvent while a handler is set goes to HandleMessage. HandleMessage reads
 * every file name and the drop point from the shell drop handle, applies the chosen letter case,
 * and passes the list to the handler, freeing the list afterwards.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.LMDFMDrop")]
	public class TLMDFMDrop : TLMDCustomHookComponent
	{
		internal TLMDFMDragDropEvent FOnDragDrop;

		internal TLMDCharCase FCharCase;

		protected internal void HandleMessage(ref TMessage Message)
		{
			// Message 563 is WM_DROPFILES, and its WParam is the shell drop handle that the
			// DragQuery calls read.
			if (Message.Msg == 563)
			{
				StringBuilder buffer = new StringBuilder(260);
				IntPtr drop = Message.WParam;
				// Passing uint.MaxValue as the index makes DragQueryFile return the number of
				// dropped files instead of a name.
				int fileCount = (int) ShellAPI.DragQueryFile(drop, uint.MaxValue, (StringBuilder) null, 0u);
				if (fileCount > 0)
				{
					TPoint dropPoint;
					ShellAPI.DragQueryPoint(drop, out dropPoint);
					TStringList fileList = new TStringList();
					try
					{
						for (int index = 0; index < fileCount; index++)
						{
							// With a null buffer the call returns the name length without the
							// terminating null. Names of 260 or more characters are skipped, so
							// the list can hold fewer entries than fileCount, but the handler
							// still receives fileCount.
							int nameLength = (int) ShellAPI.DragQueryFile(drop, (uint) index, (StringBuilder) null, 0u);
							if (nameLength < 260)
							{
								// The size passed is length + 1 to leave room for the terminator;
								// for example, a 12-character path is copied with a size of 13.
								ShellAPI.DragQueryFile(drop, (uint) index, buffer, (uint) (nameLength + 1));
								string fileName = buffer.ToString();
								// A case value other than these three adds nothing to the list.
								switch (FCharCase)
								{
									case TLMDCharCase.ccNormal:
										fileList.Add(fileName);
										break;
									case TLMDCharCase.ccUpperCase:
										fileList.Add(ZALNETORStrings.ZALNETORAnsiUpperCase(fileName));
										break;
									case TLMDCharCase.ccLowerCase:
										fileList.Add(ZALNETORStrings.ZALNETORAnsiLowerCase(fileName));
										break;
								}
							}
						}
						// The handler is called without a null check, so callers must make sure
						// one is set, as TriggerBeforeProcessEvent does. The list is freed right
						// after this call, so a handler must copy anything it keeps.
						FOnDragDrop(this, fileCount, dropPoint.X, dropPoint.Y, fileList);
					}
					finally
					{
						fileList.Free();
					}
				}
			}
		}

		protected internal override void Init()
		{
			base.Init();
			// Drop acceptance is only switched on at run time, and only for a windowed control,
			// because DragAcceptFiles needs a window handle.
			if (Enabled && HasControl() && Control is TWinControl && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
			{
				ShellAPI.DragAcceptFiles(((TWinControl) Control).Handle, true);
			}
		}

		protected internal override void RestoreState()
		{
			// This is skipped while the component is being destroyed or designed. Drop acceptance
			// is turned off before the base class restores its state.
			if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csDestroying | TComponentState.csDesigning)) == 0 && HasControl() && Control is TWinControl)
			{
				ShellAPI.DragAcceptFiles(((TWinControl) Control).Handle, false);
			}
			base.RestoreState();
		}

		protected internal override void TriggerBeforeProcessEvent(ref TMessage Msg, ref bool Handled)
		{
			if (Msg.Msg == 563 && this.FOnDragDrop != null)
			{
				HandleMessage(ref Msg);
			}
			base.TriggerBeforeProcessEvent(ref Msg, ref Handled);
		}

		protected internal override void TriggerAfterProcessEvent(ref TMessage Msg, ref bool Handled)
		{
			int msg = Msg.Msg;
			// After message 45107 has been processed, Init runs again so that drop acceptance is
			// reapplied.
			if (msg == 45107)
			{
				Init();
			}
			base.TriggerAfterProcessEvent(ref Msg, ref Handled);
		}

		public TLMDFMDrop(Component AOwner) : base(AOwner)
		{
			// Both message numbers are passed to the window message filter helper as soon as the
			// component is created, before any hooking.
			FCharCase = TLMDCharCase.ccNormal;
			ZALNETORShUtils.ZALNETORChangeWindowMessageFilter(73, true);
			ZALNETORShUtils.ZALNETORChangeWindowMessageFilter(563, true);
		}

		[TLMDAboutVar]
		public string About
		{
			[return: TLMDAboutVar]
			get
			{
				return base.About;
			}
			[param: TLMDAboutVar]
			set
			{
				base.About = value;
			}
		}

		public bool stored_About()
		{
			bool result = base.stored_About();
			return result;
		}

		[DefaultValue((short) 0)]
		[Browsable(true)]
		public TLMDCharCase CharCase
		{
			get
			{
				return FCharCase;
			}
			set
			{
				FCharCase = value;
			}
		}

		[Browsable(false)]
		public new TControl Control
		{
			get
			{
				return base.Control;
			}
			set
			{
				base.Control = value;
			}
		}

		public bool stored_Control()
		{
			bool result = base.stored_Control();
			return result;
		}
		
		[DefaultValue((short) -1)]
		[Browsable(true)]
		public new bool Enabled
		{
			get
			{
				bool result = base.Enabled;
				return result;
			}
			[param: In]
			set
			{
				base.Enabled = value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDFMDragDropEvent get_OnFMDragDrop()
		{
			TLMDFMDragDropEvent result = FOnDragDrop;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnFMDragDrop(TLMDFMDragDropEvent Value)
		{
			FOnDragDrop = Value;
		}

		public event TLMDFMDragDropEvent OnFMDragDrop
		{
			// Adding a handler replaces the stored one rather than combining them, because only
			// one delegate is kept.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnFMDragDrop(value); }
			remove { }
		}
	}
}
