using Borland.Delphi.System;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.LMDRTLConst;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUnicode;
using ZALNETOR.Vcl.ZALNETORUnicodeControl;
using ZALNETOR.Vcl.ZALNETORUnicodeStrings;

namespace ZALNETOR.Vcl.pZALNETORWideStringsEditDlg
{
	/// <summary>
	/// Has no members. It is referenced only so its class constructor can be run.
	/// </summary>
	public class Unit
	{
	}
}
