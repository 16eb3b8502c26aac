using System;
using System.Runtime.InteropServices;
using Borland.Vcl.Windows;
namespace ZALNETOR.Vcl.ZALNETORTaskDialog
{
	/// <summary>
	/// One custom or radio button of a task dialog: its id and a pointer to its Unicode caption.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=1)]
	public struct TASKDIALOG_BUTTON
	{
		public int nButtonId;
		public IntPtr pszButtonText;
	}

	/// <summary>
	/// The settings handed to TaskDialogIndirect, in the field order of the native record.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=1)]
	public struct TASKDIALOGCONFIG
	{
		public uint cbSize;
		public uint hwndParent;
		public uint hInstance;
		public uint dwFlags;
		public uint dwCommonButtons;
		public string pszWindowTitle;
		public TASKDIALOGCONFIG_ICON_UNIT hMainIcon;
		public string pszMainInstruction;
		public string pszContent;
		public uint cButtons;
		public IntPtr pButtons;
		public int nDefaultButton;
		public uint cRadioButtons;
		public IntPtr pRadioButtons;
		public int nDefaultRadioButton;
		public string pszVerificationText;
		public string pszExpandedInformation;
		public string pszExpandedControlText;
		public string pszCollapsedControlText;
		public TASKDIALOGCONFIG_ICON_UNIT hFooterIcon;
		public string pszFooter;
		public TLMDTaskDialogCallBack pfCallback;
		public IntPtr lpCallbackData;
		public uint cxWidth;
	}
}
