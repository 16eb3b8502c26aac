namespace ZALNETOR.Vcl.ZALNETORStatusBar
{
 using Borland.Delphi.System;

 using ZALNETOR.Vcl.ZALNETORCustomStatusBar;
 using Borland.Vcl;
 using Borland.Vcl.Windows;
 using Borland.Vcl.Types;
 using Borland.Vcl.Controls;
 using Borland.Vcl.ComCtrls;

}
