/*
 * Makes the Borland system, Windows, Messages, SysUtils, Classes, Graphics, Controls, Forms and
 * Dialogs units and ZALNETORBuffer run their class constructors, then calls its own
 * Initialization, which is empty, so touching this class only ensures that those units are
 * initialized.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORBuffer;

namespace ZALNETOR.Vcl.ZALNETORDynFIFOBuffer
{
    public class Unit
    {
        static Unit()
        {
            // The calls run in the listed order, and RunClassConstructor does nothing for a class
            // constructor that has already run.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBuffer.Unit).TypeHandle);
            Unit.Initialization();
        }

        /// <summary>
        /// Has no body, so the class constructor's work ends with the dependency calls.
        /// </summary>
        public static void Initialization()
        {
        }
    }
}
