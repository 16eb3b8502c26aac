/*
 * Chooses between two gradient modes, two colours or a colour array, stored as one byte.
 */
namespace ZALNETOR.Vcl.ZALNETORGradient {
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
public enum TLMDGradientMode : byte {
	gmTwoColors = 0,
	gmColorArray = 1
}
} // namespace ZALNETOR.Vcl.ZALNETORGradient
