/*
 * Enumerates the themed control families as consecutive byte values, from tiButton at 0 to
 * tiGlobals at 24. TLMDXPThemeManager sizes its handle array from tiGlobals and indexes it by
 * these values, so adding or reordering members changes that array.
 */
namespace ZALNETOR.Vcl.LMDXPThemeManager
{
	public enum TLMDThemedItem : byte
	{
		tiButton = 0,
		tiClock = tiButton + 1,
		tiComboBox = tiClock + 1,
		tiEdit = tiComboBox + 1,
		tiExplorerBar = tiEdit + 1,
		tiHeader = tiExplorerBar + 1,
		tiListView = tiHeader + 1,
		tiMenu = tiListView + 1,
		tiPage = tiMenu + 1,
		tiProgress = tiPage + 1,
		tiRebar = tiProgress + 1,
		tiScrollBar = tiRebar + 1,
		tiSpin = tiScrollBar + 1,
		tiStartPanel = tiSpin + 1,
		tiStatus = tiStartPanel + 1,
		tiTab = tiStatus + 1,
		tiTaskBand = tiTab + 1,
		tiTaskBar = tiTaskBand + 1,
		tiToolBar = tiTaskBar + 1,
		tiToolTip = tiToolBar + 1,
		tiTrackBar = tiToolTip + 1,
		tiTrayNotify = tiTrackBar + 1,
		tiTreeview = tiTrayNotify + 1,
		tiWindow = tiTreeview + 1,
		tiGlobals = tiWindow + 1
	}
}
