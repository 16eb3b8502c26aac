/*
 * Declares the options, start folders and selection-change handler type for a folder browse
 * dialog. TLMDBrowseDlgOptions is a ushort bit set, and TLMDSystemFolders picks one start folder
 * by ordinal. The handler type receives the dialog's window handle together with a path string and
 * a raw item pointer.
 */
namespace ZALNETOR.Vcl.ZALNETORBrowseDlg {
using System;
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Menus;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ImgList;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.CheckLst;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.ToolWin;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
/// <summary>
/// Twelve flags, with bits from 1 shl 0 up to 1 shl 11 (doNewGUINoNewFolderBtn = 2048), need more
/// than a byte, so the set is a ushort with four bits to spare.
/// </summary>
[Serializable]
[TSetElementType(typeof(TLMDBrowseDlgOption))]
[Flags]
public enum TLMDBrowseDlgOptions : ushort {
	doBrowseForComputer = 1,
	doBrowseForPrinter = 2,
	doDontGoBelowDomain = 4,
	doReturnFileSysAncestors = 8,
	doReturnFileSysDirs = 16,
	doStatusText = 32,
	doShowFiles = 64,
	doAllowEdit = 128,
	doShowPath = 256,
	doEnableOK = 512,
	doNewGUI = 1024,
	doNewGUINoNewFolderBtn = 2048
}

/// <summary>
/// Thirty-eight folders are numbered from 0 to 37 without gaps, so the last one, bfpProfiles, is
/// 37.
/// </summary>
public enum TLMDSystemFolders : byte {
	bfoDesktop = 0,
	bfoDesktopExpanded = 1,
	bfoPrograms = 2,
	bfoControlPanel = 3,
	bfoPrinters = 4,
	bfoPersonal = 5,
	bfoFavorites = 6,
	bfoStartup = 7,
	bfoRecent = 8,
	bfoSendto = 9,
	bfoRecycleBin = 10,
	bfoStartMenu = 11,
	bfoDesktopDirectory = 12,
	bfoMyComputer = 13,
	bfoNetwork = 14,
	bfoNetworkNeighborhood = 15,
	bfoInternet = 16,
	bfoFonts = 17,
	bfoTemplates = 18,
	bfoCommonStartMenu = 19,
	bfoCommonPrograms = 20,
	bfoCommonStartup = 21,
	bfoCommonDesktopDirectory = 22,
	bfoAppData = 23,
	bfoPrintHood = 24,
	bfoAltStartup = 25,
	bfoCommonAltstartup = 26,
	bfoCommonFavorites = 27,
	bfoInternetChache = 28,
	bfoCookies = 29,
	bfoHistory = 30,
	bfoProfile = 31,
	bfoConnections = 32,
	bfoCommonMusic = 33,
	bfoCommonPictures = 34,
	bfoCommonVideos = 35,
	bfoCDBurnArea = 36,
	bfpProfiles = 37
}

public delegate void TLMDBrowseDlgSelectionChangeEvent(object Sender, [HWND] uint DialogHandle, string path, IntPtr item);

} // namespace ZALNETOR.Vcl.ZALNETORBrowseDlg
