/*
 * Provides two form components. TLMDFormVistaExtension allows only one instance and moves the
 * taskbar presence from the hidden application window to the main form. Loading chains the owner
 * form's OnShow so that showing the form calls Install, and toggling Enabled at run time calls
 * Install or UnInstall. A shared global hooker records whether the change is currently applied.
 * TLMDFormGlass keeps the owner form's glass frame in line with its four margins and Enabled, and
 * on each paint fills the margin strips with the black stock brush.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using static Borland.Vcl.Forms.Unit;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORFormVista")]
	public class TLMDFormVistaExtension : TLMDCustomComponent, IDisposable
	{
		internal int FAppStyle;

		internal int FMainFrmStyle;

		internal string FOldTitle;

		internal bool FEnabled;

		internal TNotifyEvent FOwnerFormShow;

		protected internal bool Disposed_;

		internal void SetEnabled([In] bool Value)
		{
			// While loading or designing, only the value is stored and the window changes wait for
			// OwnerFormShow. At run time, Install or UnInstall runs only when the value actually
			// changes.
			if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csDesigning)) != 0)
			{
				FEnabled = Value;
			}
			else if (FEnabled != Value)
			{
				FEnabled = Value;
				if (FEnabled)
				{
					Install();
				}
				else
				{
					UnInstall();
				}
			}
		}

		/// <summary>
		/// ReadState installs this as the owner form's OnShow. The previous handler runs first,
		/// then Install applies the window changes as the form is shown.
		/// </summary>
		internal void OwnerFormShow(object Sender)
		{
			if (FOwnerFormShow != null)
			{
				FOwnerFormShow(Sender);
			}
			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 && Enabled)
			{
				Install();
			}
		}

		protected internal override void ReadState(TReader Reader)
		{
			base.ReadState(Reader);
			if (ZALNETORSysIn.LMDSIWindowsVista && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 && Enabled)
			{
				// The form's existing OnShow is kept so OwnerFormShow can chain to it instead of
				// losing it.
				FOwnerFormShow = (TComponentHelper.get_Owner(this) as TForm).OnShow;
				(TComponentHelper.get_Owner(this) as TForm).OnShow = OwnerFormShow;
			}
		}

		protected internal void Install()
		{
			// A null global hooker means the change is not yet applied, so repeated calls from
			// each show or each enable install only once.
			if (ZALNETORSysIn.LMDSIWindowsVista && ZALNETORFormVista.ZALNETORMainFormHelper == null)
			{
				// This global flag gates ShowModalChildForm's popup parent and FixFonts.
				ZALNETORFormVista.ZALNETORVistaSupportEnable = true;
				// Each window is hidden with SW_HIDE (0) around its extended-style change and
				// shown again with SW_SHOW (5), so the shell picks up the new style.
				Windows.ShowWindow(Application.Handle, 0);
				// -20 is GWL_EXSTYLE. The application window loses WS_EX_APPWINDOW (0x40000,
				// masked out by -262145) and gains WS_EX_TOOLWINDOW (128); for example, a saved
				// style of 0x40000 becomes 0x80. The old value is kept for UnInstall.
				FAppStyle = (int) Windows.GetWindowLong(Application.Handle, -20);
				Windows.SetWindowLong(Application.Handle, -20, (IntPtr) (FAppStyle & -262145 | 128));
				FOldTitle = Application.Title;
				Application.Title = "";
				Windows.ShowWindow(Application.Handle, 5);
				// Creating the hooker here is what marks the extension as installed for both
				// Install and UnInstall.
				ZALNETORFormVista.ZALNETORMainFormHelper = new ZALNETORMainFormHooker();
				Application.HookMainWindow(ZALNETORFormVista.ZALNETORMainFormHelper.HookedWndProc);
				if (Application.MainForm != null && ((TWinControl) Application.MainForm).HandleAllocated())
				{
					Windows.ShowWindow(((TWinControl) Application.MainForm).Handle, 0);
					// The main form gets the opposite change: WS_EX_TOOLWINDOW is dropped (masked
					// by -129) and WS_EX_APPWINDOW is added. This step is skipped if the form has
					// no handle yet.
					FMainFrmStyle = (int) Windows.GetWindowLong(((TWinControl) Application.MainForm).Handle, -20);
					Windows.SetWindowLong(((TWinControl) Application.MainForm).Handle, -20, (IntPtr) (FMainFrmStyle & -129 | 262144));
					Windows.ShowWindow(((TWinControl) Application.MainForm).Handle, 5);
				}
			}
		}

		/// <summary>
		/// This restores the styles and title saved by Install. If Install never ran, nothing is
		/// done.
		/// </summary>
		protected internal void UnInstall()
		{
			if (ZALNETORSysIn.LMDSIWindowsVista && ZALNETORFormVista.ZALNETORMainFormHelper != null)
			{
				Windows.ShowWindow(Application.Handle, 0);
				Windows.SetWindowLong(Application.Handle, -20, (IntPtr) FAppStyle);
				Application.Title = FOldTitle;
				Windows.ShowWindow(Application.Handle, 5);
				if (Application.MainForm != null && ((TWinControl) Application.MainForm).HandleAllocated())
				{
					Windows.ShowWindow(((TWinControl) Application.MainForm).Handle, 0);
					Windows.SetWindowLong(((TWinControl) Application.MainForm).Handle, -20, (IntPtr) FMainFrmStyle);
					Windows.ShowWindow(((TWinControl) Application.MainForm).Handle, 5);
				}
				if (ZALNETORFormVista.ZALNETORMainFormHelper != null)
				{
					// The hook is removed before the hooker is freed. FreeAndNil nils the local
					// object, and the cast back stores null in the global, which lets a later
					// Install run again.
					Application.UnhookMainWindow(ZALNETORFormVista.ZALNETORMainFormHelper.HookedWndProc);
					object o = ZALNETORFormVista.ZALNETORMainFormHelper;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref o);
					ZALNETORFormVista.ZALNETORMainFormHelper = o as ZALNETORMainFormHooker;
				}
			}
		}

		public TLMDFormVistaExtension(Component AOwner) : base(AOwner)
		{
			// The shared count allows a single instance per process: a second constructor throws
			// ELMDOneInstError, and Dispose lowers the count again.
			ZALNETORFormVista.ZALNETORFormVistaCount++;
			if (ZALNETORFormVista.ZALNETORFormVistaCount > 1)
			{
				throw new ELMDOneInstError(GetType().Name, 1);
			}
		}

		public virtual void Dispose()
		{
			// Disposed_ makes sure repeated Dispose calls decrement the count only once.
			if (!Disposed_)
			{
				ZALNETORFormVista.ZALNETORFormVistaCount--;
				base.Dispose();
				Disposed_ = true;
			}
		}

		public void ShowModalChildForm([In] TCustomForm AForm)
		{
			// Only the popup parent waits for Vista support; the form is shown modally either way.
			if (ZALNETORFormVista.ZALNETORVistaSupportEnable)
			{
				TCustomForm aOFrm = ZALNETORUtils.ZALNETORGetOwnerForm(this);
				AForm.PopupParent = aOFrm;
			}
			AForm.ShowModal();
		}

		public void FixFonts([In] TCustomForm AForm)
		{
			if (ZALNETORFormVista.ZALNETORVistaSupportEnable && AForm.Font.Name != "Segoe UI")
			{
				// The new size is computed before the name changes; for example, size 8 becomes 9
				// if Segoe UI is accepted.
				int size = AForm.Font.Size + 1;
				string name = AForm.Font.Name;
				AForm.Font.Name = "Segoe UI";
				// If the name did not take, the old name is restored and the size is left
				// unchanged.
				if (AForm.Font.Name != "Segoe UI")
				{
					AForm.Font.Name = name;
				}
				else
				{
					AForm.Font.Size = size;
				}
			}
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
		public bool Enabled
		{
			get
			{
				bool result = FEnabled;
				return result;
			}
			[param: In]
			set
			{
				SetEnabled(value);
			}
		}
	}
    
    [TUnitName("ZALNETOR.Vcl.ZALNETORFormVista")]
	public class TLMDFormGlass : TLMDWndProcComponent
	{
		internal int FRight;

		internal int FBottom;

		internal int FTop;

		internal int FLeft;

		internal void SetBottom([In] int Value)
		{
			FBottom = Value;
			GlassRectChanged();
		}

		internal void SetLeft([In] int Value)
		{
			FLeft = Value;
			GlassRectChanged();
		}

		internal void SetRight([In] int Value)
		{
			FRight = Value;
			GlassRectChanged();
		}

		internal void SetTop([In] int Value)
		{
			FTop = Value;
			GlassRectChanged();
		}

		protected internal void GlassRectChanged()
		{
			// Each margin or Enabled change rewrites the whole glass frame of the owner form, so
			// all four margins are always applied together.
			base.GetOwnerForm().GlassFrame.Enabled = Enabled;
			TGlassFrame glassFrame = base.GetOwnerForm().GlassFrame;
			glassFrame.Top = FTop;
			glassFrame.Bottom = FBottom;
			glassFrame.Left = FLeft;
			glassFrame.Right = FRight;
		}

		protected internal void GlassPaint()
		{
			TForm ownerForm = base.GetOwnerForm();
			// The DC state is saved so that the clip exclusion below is undone in finally, leaving
			// the canvas as it was.
			int nSavedDC = Windows.SaveDC(ownerForm.Canvas.Handle);
			try
			{
				TRect clientRect = ((TControl) ownerForm).ClientRect;
				// The inner rectangle is clipped out so only the margin strips get painted. For
				// example, a 400 by 300 client area with all margins set to 10 excludes
				// (10,10,390,290), and then the black stock brush (4) fills the rest.
				Windows.ExcludeClipRect(ownerForm.Canvas.Handle, FLeft, FTop, clientRect.Right - FRight, clientRect.Bottom - FBottom);
				Windows.FillRect(ownerForm.Canvas.Handle, ref clientRect, Windows.GetStockObject(4));
			}
			finally
			{
				Windows.RestoreDC(ownerForm.Canvas.Handle, nSavedDC);
			}
		}

		protected internal override void WndProc(ref TMessage Message)
		{
			base.WndProc(ref Message);
			int msg = Message.Msg;
			// 15 is WM_PAINT. The margins are painted after the base handler runs, and only while
			// the component is enabled and the DWM flag is nonzero.
			if (msg == 15 && Enabled && ZALNETORDwmApi.ZALNETORDwmEnabled != 0)
			{
				GlassPaint();
			}
		}

		protected internal override void SetEnabled(bool aValue)
		{
			base.SetEnabled(aValue);
			// The frame is pushed again so that the form's GlassFrame.Enabled follows the
			// component.
			GlassRectChanged();
		}

		public TLMDFormGlass(Component AOwner) : base(AOwner)
		{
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

		[DefaultValue((short) -1)]
		[Browsable(true)]
		public new bool Enabled
		{
			get
			{
				bool result = base.Enabled;
				return result;
			}
			set
			{
				base.Enabled = value;
			}
		}

		[Browsable(true)]
		public int TopMargin
		{
			get
			{
				int result = FTop;
				return result;
			}
			[param: In]
			set
			{
				SetTop(value);
			}
		}

		[Browsable(true)]
		public int LeftMargin
		{
			get
			{
				int result = FLeft;
				return result;
			}
			[param: In]
			set
			{
				SetLeft(value);
			}
		}

		[Browsable(true)]
		public int BottomMargin
		{
			get
			{
				int result = FBottom;
				return result;
			}
			[param: In]
			set
			{
				SetBottom(value);
			}
		}

		[Browsable(true)]
		public int RightMargin
		{
			get
			{
				int result = FRight;
				return result;
			}
			[param: In]
			set
			{
				SetRight(value);
			}
		}
	}
}
