using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Dialogs;
using Borland.Vcl.SysUtils;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.LMDSBtn;

namespace ZALNETOR.Vcl.ZALNETORColorEdit
{
}
