/*
 * Numbers two form theme provider options, 0 and 1, as a byte enum.
 */
namespace ZALNETOR.Vcl.ZALNETORThemes {
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
public enum TLMDFormThemeProviderOption : byte {
	ftpShowSysButton = 0,
	ftpThemedNCArea = 1
}
} // namespace ZALNETOR.Vcl.ZALNETORThemes
