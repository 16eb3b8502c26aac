/*
 * Forces the label, base control, type and graphics units to run their static initialization when
 * this type is first used, and then calls an empty hook; there is no other state.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORSimpleLabel
{
    public class Unit
    {
        /// <summary>
        /// Runs once, on first use of this type; each listed unit's static constructor completes
        /// before the next line, and repeats across units are harmless because it runs at most once
        /// per type.
        /// </summary>
        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSimpleLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseControl.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption.Unit).TypeHandle);
            InitializeSimpleLabel();
        }

        /// <summary>
        /// Called last from the static constructor; it has no body and changes nothing.
        /// </summary>
        public static void InitializeSimpleLabel()
        {
        }

    }
}
