/*
 * Makes the Delphi runtime, VCL classes, controls, menus, messages, graphics and ZALNETOR base
 * units run their static initialization before this namespace's own. Their readiness then comes
 * first, and this unit's own initialization step does nothing.
 */
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORTypes;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORBaseControl;

namespace ZALNETOR.Vcl.ZALNETORBaseControl
{
    public class Unit
    {
        static Unit()
        {
            // RunClassConstructor runs a type's static constructor at most once. Dependencies
            // already initialized elsewhere are skipped, and the rest initialize in the order
            // listed here.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.intfZALNETORBase.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            InitializeUnit();
        }

        /// <summary>
        /// The static constructor calls this last, once every dependency above is initialized; with
        /// an empty body it adds no state of its own.
        /// </summary>
        public static void InitializeUnit()
        {
        }
    }
}
