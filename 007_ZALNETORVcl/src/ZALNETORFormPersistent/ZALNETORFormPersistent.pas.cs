/*
 * Holds a single internal string, IDS_FORMSAVE, in an otherwise empty Unit class.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.Menus;

namespace ZALNETOR.Vcl.ZALNETORFormPersistent
{
    public class Unit
    {
        /// <summary>
        /// Set to "Form" by its field initializer; being static and not readonly, code in the
        /// assembly can reassign it.
        /// </summary>
        internal static string IDS_FORMSAVE = "Form";
    }
}
