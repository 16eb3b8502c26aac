/*
 * Declares an empty Unit class in this namespace, importing VCL forms and controls.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.Forms;

namespace ZALNETOR.Vcl.ZALNETORForms
{
    public class Unit
    {
    }
}
