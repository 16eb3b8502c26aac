/*
 * Declares an empty Unit class in this namespace, importing ZALNETOR.Vcl.ZALNETORCustomControl
 * alongside VCL forms, controls and types.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using Borland.Vcl.Controls;
using Borland.Vcl.Types;
using Borland.Vcl.Forms;

namespace ZALNETOR.Vcl.ZALNETORCustomPanel
{
    public class Unit
    {
    }
}
