/*
 * Declares what a persistent form can save and how it behaves, as ordinal enums each paired with a
 * byte [Flags] set. It also declares handler types for maximising, moving, tracking and sizing.
 * The maximise and tracking handlers take their limits as ref ints, so changes a handler makes
 * reach the caller.
 */
namespace ZALNETOR.Vcl.ZALNETORFormPersistent {
using System;
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Registry;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORTypes;
public enum TLMDFormIniSaveOption : byte {
	soColor = 0,
	soFont = 1,
	soPos = 2,
	soSize = 3,
	soState = 4
}

public enum TLMDFormOption : byte {
	foAutoCenter = 0,
	foAutoShow = 1,
	foTryAdaptRes = 2,
	foRestoreOnce = 3
}

/// <summary>
/// Each bit is 1 shifted by the TLMDFormIniSaveOption ordinal: soState, ordinal 4, is 16, and all
/// five bits fit in a byte.
/// </summary>
[Serializable]
[TSetElementType(typeof(TLMDFormIniSaveOption))]
[Flags]
public enum TLMDFormIniSaveOptions : byte {
	soColor = 1,
	soFont = 2,
	soPos = 4,
	soSize = 8,
	soState = 16
}

[Serializable]
[TSetElementType(typeof(TLMDFormOption))]
[Flags]
public enum TLMDFormOptions : byte {
	foAutoCenter = 1,
	foAutoShow = 2,
	foTryAdaptRes = 4,
	foRestoreOnce = 8
}

public delegate void TLMDMaxInfoEvent(object Sender, ref int xpos, ref int ypos, ref int MaxWidth, ref int MaxHeight);
public delegate void TLMDMovingEvent(object Sender, int x, int y, ref bool Cancel);
public delegate void TLMDTrackInfoEvent(object Sender, ref int MinWidth, ref int MinHeight, ref int MaxWidth, ref int MaxHeight);
public delegate void TLMDSizingChangeEvent(object Sender, ushort xsize, ushort ysize, ushort flag);


struct TActiveControlVars
{
 public int act;
}

}	// namespace ZALNETOR.Vcl.ZALNETORFormPersistent
