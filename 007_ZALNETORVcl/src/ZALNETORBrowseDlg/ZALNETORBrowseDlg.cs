/*
 * Declares the validation handler for an edited browse path, which carries a by-reference Cancel
 * flag, and the ordinals of the browse dialog options.
 */
namespace ZALNETOR.Vcl.ZALNETORBrowseDlg
{
    using System;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Controls;
    using Borland.Vcl.StdCtrls;
    using Borland.Vcl.Dialogs;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.WinUtils;
    using Borland.Vcl.ExtCtrls;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Menus;
    using Borland.Vcl.Classes;

using ZALNETOR.Vcl.ZALNETORTypes;

/// <summary>
/// Cancel is passed by ref, so any value the handler sets is seen by the code that raised the
/// event.
/// </summary>
public delegate void TLMDBrowseDlgEditValidateEvent(object Sender, String path, ref bool Cancel);

/// <summary>
/// Twelve options, numbered 0 to 11 in declaration order.
/// </summary>
public enum TLMDBrowseDlgOption : byte
{

	doBrowseForComputer = 0,
	doBrowseForPrinter = 1,
	doDontGoBelowDomain = 2,
	doReturnFileSysAncestors = 3,
	doReturnFileSysDirs = 4,
	doStatusText = 5,
	doShowFiles = 6,
	doAllowEdit = 7,
	doShowPath = 8,
	doEnableOK = 9,
	doNewGUI = 10,
	doNewGUINoNewFolderBtn = 11
}
}
