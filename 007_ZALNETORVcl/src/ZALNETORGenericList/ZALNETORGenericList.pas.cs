/*
 * Declares an empty Unit class in this namespace, importing VCL controls, dialogs and system
 * utilities.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;

namespace ZALNETOR.Vcl.ZALNETORGenericList
{
    public class Unit
    {
    }
}
