/*
 * Declares an empty Unit class in this namespace, importing VCL, dialog, Windows and shell API
 * namespaces.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.ShellAPI;

namespace ZALNETOR.Vcl.LMDFMDrop
{
    public class Unit
    {
    }
}
