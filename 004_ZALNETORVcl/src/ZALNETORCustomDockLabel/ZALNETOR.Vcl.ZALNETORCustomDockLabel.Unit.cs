/*
 * Forces the units that the dock label code depends on to run their static initialization, in a
 * fixed order, and then calls an empty initialization hook. There is no other state or logic here.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.WinUtils;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORBaseControl;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomSimpleLabel;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORCustomDockLabel
{
    /// <summary>
    /// Exists only for its static constructor; it declares no fields and no other behaviour.
    /// </summary>
    public class Unit
    {
        /// <summary>
        /// Runs once, the first time this type is used, before any of its members execute.
        /// </summary>
        static Unit()
        {
            // Each call makes sure that unit's static constructor has completed before the next
            // line runs; a type's constructor runs at most once, so units also listed by other
            // units are not initialized again.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSimpleLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseControl.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl.Unit).TypeHandle);
            // Runs only after every unit listed above has been initialized.
            InitializeCustomDockLabel();
        }

        /// <summary>
        /// Hook for unit-level setup; it is empty, so calling it has no effect.
        /// </summary>
        public static void InitializeCustomDockLabel()
        {
        }

    }
}
