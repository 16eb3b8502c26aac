/*
 * Runs the static initializers of the Delphi runtime, VCL classes, controls, menus, messages,
 * common controls and ZALNETOR base units before this unit is used. This unit's own initialization
 * hook is empty.
 */
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORTypes;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.ComCtrls;
using ZALNETOR.Vcl.ZALNETORControl;

namespace ZALNETOR.Vcl.ZALNETORControl
{
    public class Unit
    {
        static Unit()
        {
            // Each call triggers a type's static constructor only if it has not run yet, so
            // repeating a dependency another unit already loaded costs nothing; order follows this
            // list.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.intfZALNETORBase.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            InitializeUnit();
        }

        /// <summary>
        /// Runs after all the dependency initializers above; its body is empty, so nothing else
        /// happens when the unit loads.
        /// </summary>
        public static void InitializeUnit()
        {
        }
    }
}
