using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Windows;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORCustomColorListBox;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl.ZALNETORColorListBox
{
}
