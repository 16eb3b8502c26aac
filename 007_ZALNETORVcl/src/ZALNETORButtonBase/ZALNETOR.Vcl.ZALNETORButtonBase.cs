/*
 * Declares the enums a button base uses for arrow placement, button state, stock glyph kind and
 * drawing style, plus a struct that picks a face image by list index and image index. Every enum
 * is a byte whose values count from 0 without gaps.
 */
namespace ZALNETOR.Vcl.ZALNETORButtonBase {
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
public enum TLMDArrowPosition : byte {
	apRightText = 0,
	apLeftText = 1,
	apRightGlyph = 2,
	apLeftGlyph = 3
}

public enum TLMDButtonState : byte {
	bsUp = 0,
	bsDisabledUp = 1,
	bsMouseOver = 2,
	bsOptionSet = 3,
	bsDown = 4,
	bsDragOver = 5,
	bsDropDownOpen = 6,
	bsDisabledDown = 7,
	bsDefaultEd = 8
}

public enum TLMDGlyphKind : byte {
	gkCustom = 0,
	gkEllipsis = 1,
	gkFile = 2,
	gkFolder = 3,
	gkCalculator = 4,
	gkCalender = 5,
	gkSearch = 6,
	gkColor = 7,
	gkFont = 8
}

public enum TLMDNormalButtonStyle : byte {
	nbsAutoDetect = 0,
	nbsWin31 = 1,
	nbsWin40 = 2
}

public enum TLMDUserButtonStyle : byte {
	ubsWin31 = 0,
	ubsWin40 = 1,
	ubsDelphi = 2,
	ubsDelphiFlat = 3,
	ubsFlat = 4,
	ubsFlatUnColored = 5,
	ubsNavigator = 6,
	ubsExplorer = 7,
	ubsExplorerColored = 8,
	ubsIntegrated = 9,
	ubsCombo = 10,
	ubsOffice = 11,
	ubsOfficeTransp = 12,
	ubsWin40Ext = 13
}

/// <summary>
/// Which image of which list a button face shows: both are 16-bit indexes.
/// </summary>
public struct TLMDButtonFaceIndex {
	/// <summary>
	/// Both indexes are unsigned 16-bit, so each lies in 0 to 65535 and a negative index cannot be
	/// stored.
	/// </summary>
	public ushort ListIndex;
	public ushort ImageIndex;
}

} // namespace ZALNETOR.Vcl.ZALNETORButtonBase
