using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Forms;
using Borland.Vcl.ActnList;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.ImgList;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Menus;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Buttons;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.ShlObj;

using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Vcl.ZALNETORBrowseDlg
{
	// Enumerated Types
	/// <summary>
	///  Различные типы, контролирующие внешний вид диалогового окна просмотра папок.
	/// </summary>
	public enum TLMDBrowseDlgOption
	{
		doReturnOnlyDirs,
		/*  Return only file system directories.
		    If the user selects folders that are not part of 
		    the file system, the OK button is grayed. */
		doEnableOK,
		/*  The OK button is enabled when the BrowseCallback
		    is initialized (currently BFFM_INTIALIZED). */
		doFSAncestors,
		/*  Recognized only when according option set.
		    It just returns a status code in a response
		    to an BFFM_VALIDATEFAILED message. */
		doReturnFileSysDirs,
		/*  Return only the file system folder.
		    If the user selects a folder that is not part of 
		    the file system, the folder returns a zero value. */
		doPrintToFolders,
		/*  The returned display name is the display name of
		    the printer object in doPrintToFolders */
		doShowPath,
		/*  Displays the folder which is currently
		    under the cursor at StatusText in ZALNETORDlgBrowse, if
		    there is any event attached to it */
		doNewDialogStyle,
		/*  Uses the new Windows layout        */
		doUseNewUI,
		/*  Uses the new native Edit control   */
		doReturnPrinters,
		/*  Return Printer Descriptor          */
		doSharableJump,
		/*  Alow to jump to sharable folders   */
		doIntXPDialog,
		/*  if not set, uses old native dialog */
		doWantDirLink
		/*  Accept Link Selections             */
	}

	public enum TLMDSystemFolders
	{
		bfoMyComputer,
		/*   My Computer folder                              */
		bfoDesktopExpanded,
		/*   Desktop folder, expanded                        */
		bfoPrinters,
		/*   Printers and Faxes folder                       */
		bfoMyDocuments,
		/*   My Documents folder                             */
		bfoInternetExplorer,
		/*   Internet Explorer shortcut on Desktop           */
		bfoCollapsedNetPlaces,
		/*   Network Places folder, collapsed                */
		bfoRegisteredWithUser,
		/*   Registered with user                            */
		bfoNetworkConnections,
		/*   Network Connections folder                      */
		bfoMyPictures,
		/*   My Pictures folder                              */
		bfoMyVideos,
		/*   My Videos folder                                */
		bfoMyComputers,
		/*   My Computers folder                             */
		bfoMyWebSites,
		/*   My Web Sites folder                             */
		bfoInetFileCabinet,
		/*   Anchor of the Internet Explorer File Cabinet    */
		bfoSharedFolders,
		/*   Anchor of the Desktop Shared Folders            */
		bfoMyNetworkPlaces,
		/*   Network Places folder, expanded                */
		bfoConnectedInternet,
		/*   Browse all folders that are connected to the
		     internet. This is the root of the Internet
		     Explorer File Cabinet                           */
		bfoRecycleBinFiles,
		/*   Files in the Recycle Bin                        */
		bfoRootFiles
		/*   The root of the Filesystem                      */
	}

	// Records
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 1)]
	internal struct u
	{
		internal static int[] FOLDERS;
		internal static ushort[] FLAGS;

		static u()
		{
			// Forces Unit's static constructor to run before these tables are filled.
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);

			FOLDERS = new int[] { 0, 65278, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 16, 17, 18, 19, 1, 20,
				21, 22, 23, 24, 25, 26, 27, 29, 30, 31, 32, 33, 34, 40, 49, 53, 54,
				55, 59, 62 };

			// This table has 12 entries, and TLMDBrowseDlgOption has 12 members.
			FLAGS = new ushort[] { 4096, 8192, 2, 8, 1, 4, 16384, 16, 0, 0, 64, 512 };
		}
	}

	// Enumerated sets
	public enum TLMDBrowseDlgOptions : ushort
	{
		/// <summary>
		/// Each value is a single bit, so options combine with |. The declaration order differs
		/// from the bit order, so go by name, not position.
		/// </summary>
		doReturnOnlyDirs = 0x0001,
		/*  Return only file system directories.
		    If the user selects folders that are not part of 
		    the file system, the OK button is grayed. */
		doEnableOK = 0x0002,
		/*  The OK button is enabled when the BrowseCallback
		    is initialized (currently BFFM_INTIALIZED). */
		doFSAncestors = 0x0004,
		/*  Recognized only when according option set.
		    It just returns a status code in a response
		    to an BFFM_VALIDATEFAILED message. */
		doReturnFileSysDirs = 0x0010,
		/*  Return only the file system folder.
		    If the user selects a folder that is not part of 
		    the file system, the folder returns a zero value. */
		doPrintToFolders = 0x0020,
		/*  The returned display name is the display name of
		    the printer object in doPrintToFolders */
		doShowPath = 0x0100,
		/*  Displays the folder which is currently
		    under the cursor at StatusText in ZALNETORDlgBrowse, if
		    there is any event attached to it */
		doNewDialogStyle = 0x0040,
		/*  Uses the new Windows layout        */
		doUseNewUI = 0x0200,
		/*  Uses the new native Edit control   */
		doReturnPrinters = 0x0008,
		/*  Return Printer Descriptor          */
		doSharableJump = 0x0080,
		/*  Alow to jump to sharable folders   */
		doIntXPDialog = 0x0400,
		/*  if not set, uses old native dialog */
		doWantDirLink = 0x1000
		/*  Accept Link Selections             */
	}

	// Delegates
	public delegate void TLMDBrowseDlgEditValidateEvent(System.ComponentModel.Component Sender, string Value, ref bool ValidationResult);

	public delegate void TLMDBrowseDlgSelectionChangeEvent(System.ComponentModel.Component Sender, uint hWnd, string Path, IntPtr ItemIDList);

	/// <summary>
	/// TLMDBrowseDlg
	/// </summary>
	public partial class TLMDBrowseDlg : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent, IDisposable
	{
		internal string FPath;
		internal string FDisplayName;
		internal string FCaption;
		internal string FCaptionTitle;
		internal string FStatusText;
		internal uint FHandle;
		internal Borland.Vcl.Classes.TNotifyEvent FOnInit;
		internal TLMDBrowseDlgEditValidateEvent FOnValidate;
		internal TLMDBrowseDlgSelectionChangeEvent FOnSelectionChanged;
		internal TLMDDlgPosRel FDlgPosRel;
		internal TLMDBrowseDlgOptions FOptions;
		internal TLMDDlgPosition FPosition;
		internal TLMDSystemFolders FStartFolder;
		internal IntPtr FSelected;
		protected internal bool Disposed_;

		internal void SetPath([In] string aValue)
		{
			// Null and empty count as equal, and assigning the current value again sends no
			// message.
			if ((aValue ?? "") != (FPath ?? ""))
			{
				FPath = aValue;

				// While no dialog is open, the path is only stored and DoInit applies it later. A
				// wParam of 1 tells the shell that lParam is a path string, not an item ID list.
				if (FHandle != 0)
					if (Marshal.SystemDefaultCharSize == 2)
						Borland.Vcl.Messages.Unit.SendTextMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_SETSELECTIONW, 1, FPath);
					else
						Borland.Vcl.Messages.Unit.SendTextMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_SETSELECTIONA, 1, FPath);
			}
		}

		internal void SetStatusText([In] string aValue)
		{
			// DoSelectionChange writes StatusText on each selection change, so this check stops
			// the same text from being sent again.
			if ((aValue ?? "") != (FStatusText ?? ""))
			{
				FStatusText = aValue;
				if (FHandle != 0)
					if (Marshal.SystemDefaultCharSize == 2)
						Borland.Vcl.Messages.Unit.SendTextMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_SETSTATUSTEXTW, 0, aValue);
					else
						Borland.Vcl.Messages.Unit.SendTextMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_SETSTATUSTEXTA, 0, aValue);
			}
		}

		internal void SetSelected(IntPtr aValue)
		{
			FSelected = aValue;
			// A wParam of 0 tells the shell that lParam is an item ID list rather than a path.
			Borland.Vcl.Windows.Unit.SendMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_SETSELECTIONW, 0, (int)aValue);
		}

		internal int BrowseCallback([Borland.Vcl.Windows.HWND] uint hWnd, uint uMsg, int lParam, int lpData)
		{
			bool result = true;
			// Every message except a validation failure returns 0.
			int BrowseCallback_result = 0;

			switch (uMsg)
			{
				case Borland.Vcl.ShlObj.Unit.BFFM_INITIALIZED:
					// The window handle is stored before DoInit because every message DoInit sends
					// goes to FHandle. Until this point FHandle is 0, so the setters only store
					// their values.
					FHandle = hWnd;
					DoInit();
					break;

				case Borland.Vcl.ShlObj.Unit.BFFM_SELCHANGED:
					DoSelectionChange((IntPtr)lParam);
					break;

				case Borland.Vcl.ShlObj.Unit.BFFM_VALIDATEFAILEDW:
					// This defaults to false, so with no handler the callback returns 0.
					bool Continue = false;
					if (FOnValidate != null)
						FOnValidate(this, Marshal.PtrToStringAuto((IntPtr)lParam), ref Continue);
					// A nonzero return to BFFM_VALIDATEFAILED keeps the dialog open and zero
					// dismisses it. So a handler that sets ValidationResult to true keeps the
					// dialog up for another entry. With no handler, Continue stays false and the
					// dialog closes.
					BrowseCallback_result = (sbyte)((Continue == result) ? 1 : 0);
					break;
			}
			return BrowseCallback_result;
		}

		protected internal void DoInit()
		{
			const int csDesigning = 16;

			if (!string.IsNullOrEmpty(FCaptionTitle))
				Borland.Vcl.Messages.Unit.SendTextMessage(FHandle, Borland.Vcl.Messages.Unit.WM_SETTEXT, 0, FCaptionTitle);

			if (!string.IsNullOrEmpty(FStatusText))
				if (Marshal.SystemDefaultCharSize == 2)
					Borland.Vcl.Messages.Unit.SendTextMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_SETSTATUSTEXTW, 0, FStatusText);
				else
					Borland.Vcl.Messages.Unit.SendTextMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_SETSTATUSTEXTA, 0, FStatusText);

			if (!string.IsNullOrEmpty(FPath))
				if (Marshal.SystemDefaultCharSize == 2)
					Borland.Vcl.Messages.Unit.SendTextMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_SETSELECTIONW, 1, FPath);
				else
					Borland.Vcl.Messages.Unit.SendTextMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_SETSELECTIONA, 1, FPath);

			// This is always sent, so without doEnableOK the OK button starts disabled. Without
			// this call it would stay in the shell's default state.
			Borland.Vcl.Windows.Unit.SendMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_ENABLEOK, 0, (FOptions & TLMDBrowseDlgOptions.doEnableOK) != 0 ? 1 : 0);

			TRect R;
			// csDesigning is tested as a bit of ComponentState. At design time the dialog is
			// placed against the screen instead of RelatePos.
			if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csDesigning) != 0)
				R = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORDlgGetTargetRect(TLMDDlgPosRel.brScreen);
			else
				R = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORDlgGetTargetRect(FDlgPosRel);

			ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORPositionWindow(FHandle, R, FPosition, false);

			if (FOnInit != null)
				FOnInit(this);
		}

		protected internal void DoSelectionChange(IntPtr aValue)
		{
			// The path is resolved only when doShowPath or a selection handler will use it.
			if ((FOptions & TLMDBrowseDlgOptions.doShowPath) != 0 || FOnSelectionChanged != null)
			{
				string APath = Unit.LMDSHGetPathFromIDList(aValue);
				if ((FOptions & TLMDBrowseDlgOptions.doShowPath) != 0)
					StatusText = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORShrunkFileName(APath, 40);
				if (FOnSelectionChanged != null)
					FOnSelectionChanged(this, FHandle, APath, aValue);
			}
		}

		public TLMDBrowseDlg(Component AOwner) : base(AOwner)
		{
			// These defaults must match the DefaultValue attributes on the properties. The
			// designer uses those attributes to decide which values to persist.
			FOptions = TLMDBrowseDlgOptions.doReturnFileSysDirs | TLMDBrowseDlgOptions.doShowPath;
			FStartFolder = TLMDSystemFolders.bfoDesktopExpanded;
			FPosition = TLMDDlgPosition.bpCenter;
			FDlgPosRel = TLMDDlgPosRel.brScreen;
			FSelected = IntPtr.Zero;
		}

		public virtual void Dispose()
		{
			// The flag makes base.Dispose run at most once, even if Dispose is called again.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		// Converts a file system path to an item ID list
		public bool ConvertPathToItemIDList([In] string aPath, ref IntPtr ItemIDList)
		{
			// Returns false when the desktop folder cannot be obtained or when aPath is not an
			// existing directory.
			bool result = false;
			IShellFolder Desktop = null;

			if (Borland.Vcl.ShlObj.Unit.SHGetDesktopFolder(ref Desktop) == 0)
			{
				try
				{
					if (Borland.Vcl.FileCtrl.Unit.DirectoryExists(aPath))
					{
						uint AAttr = 0;
						uint AEaten = 0;
						// AAttr is 0, so no attributes are requested from the parse.
						Desktop.ParseDisplayName(0, IntPtr.Zero, aPath, out AEaten, out ItemIDList, ref AAttr);
						result = true;
					}
				}
				finally
				{
					// Drops the reference to the desktop folder whether or not parsing threw.
					Desktop = null;
				}
			}
			return result;
		}

		public void EnableOKButton(bool aValue)
		{
			// FHandle refers to the dialog only after it has sent BFFM_INITIALIZED.
			Borland.Vcl.Windows.Unit.SendMessage(FHandle, Borland.Vcl.ShlObj.Unit.BFFM_ENABLEOK, 0, (aValue) ? 1 : 0);
		}

		public bool Execute()
		{
			// An owner that is not a TCustomForm reaches ExecuteEnh as null through the as cast.
			// With no owner, the application's main form is used.
			if ((object)(Borland.Vcl.Classes.TComponentHelper.get_Owner(this)) != null)
				return ExecuteEnh((Borland.Vcl.Classes.TComponentHelper.get_Owner(this) as TCustomForm));
			else
				return ExecuteEnh(Borland.Vcl.Forms.Unit.Application.MainForm);
		}

		// Invisible at Object Inspector

		[Browsable(false)]
		public IntPtr SelectedItemID
		{
			get { return FSelected; }
			set { SetSelected(value); }
		}

		[Browsable(false)]
		public string SelectedName
		{
			get { return FDisplayName; }
		}

		// Visible at Object Inspector

		public new string About
		{
			[return: TLMDAboutVar]
			get { return base.About; }
			[param: TLMDAboutVar]
			set { base.About = value; }
		}

		public new bool stored_About()
		{
			return base.stored_About();
		}

		[Browsable(true)]
		public string CaptionTitle
		{
			get { return FCaptionTitle; }
			set { FCaptionTitle = value; }
		}

		[Browsable(true)]
		public string Caption
		{
			get { return FCaption; }
			set { FCaption = value; }
		}

		[Browsable(true), DefaultValue(TLMDSystemFolders.bfoDesktopExpanded)]
		public TLMDSystemFolders StartFolder
		{
			get { return FStartFolder; }
			set { FStartFolder = value; }
		}

		[Browsable(true), DefaultValue(TLMDBrowseDlgOptions.doReturnFileSysDirs | TLMDBrowseDlgOptions.doShowPath)]
		public TLMDBrowseDlgOptions Options
		{
			get { return FOptions; }
			set { FOptions = value; }
		}

		[Browsable(true)]
		public string SelectedFolder
		{
			get { return FPath; }
			[param: In]
			set { SetPath(value); }
		}

		[Browsable(true), DefaultValue(TLMDDlgPosition.bpCenter)]
		public TLMDDlgPosition Position
		{
			get { return FPosition; }
			set { FPosition = value; }
		}

		[Browsable(true), DefaultValue(TLMDDlgPosRel.brScreen)]
		public TLMDDlgPosRel RelatePos
		{
			get { return FDlgPosRel; }
			set { FDlgPosRel = value; }
		}

		[Browsable(true)]
		public string StatusText
		{
			get { return FStatusText; }
			[param: In]
			set { SetStatusText(value); }
		}

		// Events

		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public Borland.Vcl.Classes.TNotifyEvent get_OnInit()
		{
			return FOnInit;
		}

		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public void set_OnInit(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			FOnInit = Value;
		}

		public event Borland.Vcl.Classes.TNotifyEvent OnInit
		{
			// Each event holds one handler. Adding replaces the current one, and removing clears
			// it only when the same delegate is passed.
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnInit(value);
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnInit() == value)
					this.set_OnInit(null);
			}
		}

		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public TLMDBrowseDlgSelectionChangeEvent get_OnSelectionChanged()
		{
			return FOnSelectionChanged;
		}

		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public void set_OnSelectionChanged(TLMDBrowseDlgSelectionChangeEvent Value)
		{
			FOnSelectionChanged = Value;
		}

		public event TLMDBrowseDlgSelectionChangeEvent OnSelectionChanged
		{
			// Adding replaces the current handler, and removing clears it only when the same
			// delegate is passed.
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnSelectionChanged(value);
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnSelectionChanged() == value)
					this.set_OnSelectionChanged(null);
			}
		}

		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public TLMDBrowseDlgEditValidateEvent get_OnValidate()
		{
			return FOnValidate;
		}

		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public void set_OnValidate(TLMDBrowseDlgEditValidateEvent Value)
		{
			FOnValidate = Value;
		}

		public event TLMDBrowseDlgEditValidateEvent OnValidate
		{
			// Adding replaces the current handler, and removing clears it only when the same
			// delegate is passed.
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add
			{
				this.set_OnValidate(value);
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove
			{
				if (this.get_OnValidate() == value)
					this.set_OnValidate(null);
			}
		}
	}
}
