using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Windows;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.ZALNETORCustomImageListBox;
using ZALNETOR.Vcl.ZALNETORCustomColorComboBox;
using ZALNETOR.Vcl.ZALNETORCustomListBox;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl.ZALNETORCustomColorListBox
{
}
