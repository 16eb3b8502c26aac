/*
 * Declares splitter types: resize button styles, ini save options as single values and as flags,
 * jump directions, orientations and a panel event taking a bar index.
 */
using System;
namespace ZALNETOR.Vcl
{
	public enum TLMDResizeButtonStyle : byte
	{
		rbsNoButton,
		rbsGripOnly,
		rbsGripWithArrows,
		rbsFlatGripOnly,
		rbsFlatGripWithArrows,
	}
	public enum TLMDSplitterIniSaveOption : byte
	{
		ssOrderVisible,
		ssPosition,
		soColor,
		soFont,
	}
	/// <summary>
	/// Each member holds its own bit, so options combine; ssPosition | soFont gives 10.
	/// </summary>
	[Serializable]
	[Flags]
	public enum TLMDSplitterIniSaveOptions : byte
	{
		ssOrderVisible = 1,
		ssPosition = 2,
		soColor = 4,
		soFont = 8,
	}
	public enum TLMDSplitterJump : byte
	{
		sjUpLeft,
		sjDnRight,
	}
	public enum TLMDSplitterOrientation : byte
	{
		spHorzDown,
		spHorzUp,
		spVertRight,
		spVertLeft,
		spCross,
	}
	public delegate void TLMDSplitterPanelEvent(object Sender, int BarIndex);
}
