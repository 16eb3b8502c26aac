/*
 * Connects the Windows file dialog's COM callbacks (IFileDialogEvents and
 * IFileDialogControlEvents) to the handlers stored on a TLMDCustomFileDialog. The constructor
 * registers this object with the dialog's COM Dialog through Advise and keeps the returned cookie.
 * Dispose hands that cookie to Unadvise, so both calls must run against the same Dialog. Each
 * callback invokes the matching handler or Trigger method and returns S_OK, or E_NOTIMPL
 * (0x80004001) when none is assigned or none handles the event.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.intfZALNETORFileDialog;

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
	public partial class TLMDFileDialogEvents : IFileDialogEvents, IFileDialogControlEvents, IDisposable
	{
		/// <summary>Class reference of TLMDFileDialogEvents.</summary>
		public class MetaClass : TClass
		{
			public static readonly MetaClass Instance = new MetaClass();
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TLMDFileDialogEvents).TypeHandle;
			}
		}

		internal TLMDCustomFileDialog FDialog;
		/// <summary>
		/// Cookie from Advise, needed by Unadvise; it stays 0 if Dialog was null at construction.
		/// </summary>
		internal uint FCookie;
		protected internal bool Disposed_;
		public TLMDFileDialogEvents(TLMDCustomFileDialog ADialog){
			FDialog = ADialog;
			// A null Dialog means no registration, so none of the callbacks below will be called.
			if (FDialog.Dialog != null)
				FDialog.Dialog.Advise(this as IFileDialogEvents, ref FCookie);
		}
		public virtual void Dispose(){
			// The Disposed_ guard lets Unadvise run at most once.
			if (!Disposed_){
				if (FDialog.Dialog != null)
					FDialog.Dialog.Unadvise(FCookie);
				Disposed_ = true;
			}
		}
		[return: Borland.Vcl.Windows.HRESULT]
		public int OnFileOk([In] IFileDialog pfd)
		{
			bool Allow;
			// Allow starts false, so a handler that leaves it untouched rejects the file.
			Allow = false;
			if (FDialog.FOnFileOkClick != null){
				FDialog.FOnFileOkClick(FDialog, ref Allow);
				// S_OK accepts the file; 1 (S_FALSE) tells the dialog to stay open.
				if (Allow)
					return 0;
				else
					return 1;
			}else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
		public int OnFolderChanging([In] IFileDialog pfd, [In] IShellItem psiFolder)
		{
			bool Allow;
			Allow = false;
			if (FDialog.FOnFolderChanging != null){
				FDialog.FOnFolderChanging(FDialog, ref Allow);
				// A handler that leaves Allow false gets E_FAIL (0x80004005) back, which refuses
				// the folder change.
				if (Allow)
					return 0;
				else
					return unchecked((int)0x80004005);
			}else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
		public int OnFolderChange([In] IFileDialog pfd)
		{
			if (FDialog.FOnFolderChange != null){
				FDialog.FOnFolderChange(FDialog);
				return 0;
			}else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
		public int OnSelectionChange([In] IFileDialog pfd)
		{
			if (FDialog.FOnSelectionChange != null)
				return FDialog.SelectionChange();
			else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
        public int OnShareViolation([In]IFileDialog pfd, [In] IShellItem psi, out uint pResponse)
		{
            TLMDFileDialogShareViolationResponse AResp;
			// If the handler does not set a response, the enum's zero value is sent back.
			AResp = default;
			pResponse = 0;
			if (FDialog.FOnShareViolation != null){
				FDialog.FOnShareViolation(FDialog, ref AResp);
				// The response enum is passed to the dialog as its numeric value.
				pResponse = (uint)AResp;
				return 0;
			}else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
		public int OnTypeChange([In] IFileDialog pfd)
		{
			if (FDialog.FOnTypeChange != null){
				FDialog.FOnTypeChange(FDialog);
				return 0;
			}else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
		public int OnOverwrite([In] IFileDialog pfd, [In] IShellItem psi, out uint pResponse)
		{
            TLMDFileDialogOverwriteResponse AResp;
			// As with share violations, an unchanged response goes back as the enum's zero value.
			AResp = default;
			pResponse = 0;
			if (FDialog.FOnOverwrite != null){
				FDialog.FOnOverwrite(FDialog, ref AResp);
				pResponse = (uint)AResp;
				return 0;
			}else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
        public int OnItemSelected([In] IFileDialogCustomize pfdc, uint dwIDCtl, uint dwIDItem)
		{
			// The control events report E_NOTIMPL whenever the Trigger method returns false.
			if (FDialog.TriggerItemSelected((int)dwIDCtl, (int)dwIDItem))
				return 0;
			else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
        public int OnButtonClicked([In] IFileDialogCustomize pfdc, uint dwIDCtl)
		{
			if (FDialog.TriggerButtonClicked((int)dwIDCtl))
				return 0;
			else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
		public int OnCheckButtonToggled([In] IFileDialogCustomize pfdc, uint dwIDCtl, LongBool bChecked)
		{
			// The COM LongBool counts any nonzero value as checked.
			if (FDialog.TriggerCheckButtonToogled((int)dwIDCtl, (int)bChecked != 0))
				return 0;
			else
				return unchecked((int)0x80004001);
		}
		[return: Borland.Vcl.Windows.HRESULT]
        public int OnControlActivating([In] IFileDialogCustomize pfdc, uint dwIDCtl)
		{
			if (FDialog.TriggerControlActivating((int)dwIDCtl))
				return 0;
			else
				return unchecked((int)0x80004001);
		}
		/// <summary>
		/// These members pass straight through to TObjectHelper to give this class the usual
		/// TObject members.
		/// </summary>
		public void Free() => TObjectHelper.Free(this);
		[return: TAliasType(typeof(TClass))]
		public TClass ClassType() => TObjectHelper.ClassType(this);
		public static string ClassName(TLMDFileDialogEvents.MetaClass Self) => TObjectHelper.ClassName(Self);
		public static bool ClassNameIs(TLMDFileDialogEvents.MetaClass Self, [In] string Name) => TObjectHelper.ClassNameIs(Self, Name);
		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent(TLMDFileDialogEvents.MetaClass Self) => TObjectHelper.ClassParent(Self);
		public static Type ClassInfo(TLMDFileDialogEvents.MetaClass Self) => TObjectHelper.ClassInfo(Self);
		public static bool InheritsFrom(TLMDFileDialogEvents.MetaClass Self, TClass AClass) => TObjectHelper.InheritsFrom(Self, AClass);
		public static MemberInfo MethodAddress(TLMDFileDialogEvents.MetaClass Self, [In] string AName) => TObjectHelper.MethodAddress(Self, AName);
		public static string MethodName(TLMDFileDialogEvents.MetaClass Self, MemberInfo ACode) => TObjectHelper.MethodName(Self, ACode);
        public object FieldAddress([In] string AName) => TObjectHelper.FieldAddress(this, AName);
        public void Dispatch(ref object Message) => TObjectHelper.Dispatch(this, ref Message);
        /// <summary>
        /// Runs the unit's class constructor before this type is first used.
        /// </summary>
        static TLMDFileDialogEvents() => RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORVistaDialogs.Unit).TypeHandle);
	}
}
