/*
 * Declares status panel styles, handler types for panel clicks and owner drawing, and a struct
 * holding one rectangle. Both handlers name the panel by an int Nr, and the owner-draw handler
 * also gets a TRect and a TCanvas.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomStatusBar {
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Menus;
using Borland.Vcl.Buttons;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
public enum TLMDStatusPanelStyle : byte {
	spText = 0,
	spOwnerDraw = 1,
	spPanel = 2
}

public delegate void TLMDOnPanelClick(object Sender, int Nr);

public delegate void TLMDOwnerDrawPanel(object Sender, int Nr, TRect aRect, TCanvas Canvas);
struct TPanelRectVars
{
  public TRect aRect;
}

} // namespace ZALNETOR.Vcl.ZALNETORCustomStatusBar
