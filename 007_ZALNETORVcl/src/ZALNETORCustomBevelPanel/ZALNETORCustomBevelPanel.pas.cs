/*
 * Declares an empty Unit class in this namespace, importing VCL controls and graphics plus
 * ZALNETOR.Vcl.LMDXPStyles.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.LMDXPStyles;
using Borland.Vcl.Graphics;

namespace ZALNETOR.Vcl.ZALNETORCustomBevelPanel
{
    public class Unit
    {
    }
}
