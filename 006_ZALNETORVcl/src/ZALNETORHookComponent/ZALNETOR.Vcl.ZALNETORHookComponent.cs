/*
 * Holds one static TLMDHookList shared across the process. Initialization sets it to null when the
 * class is constructed, and Finalization, which the class constructor hands to
 * __na72c6c8fc57917a5275fac75, frees it and logs any exception instead of rethrowing it. Dependent
 * units, including ZALNETORObjectList, have their class constructors run before Initialization.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.WinUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORDebugUnit;
using ZALNETOR.Vcl.ZALNETORCustomComponent;

namespace ZALNETOR.Vcl.ZALNETORHookComponent
{
    public class Unit
    {
        /// <summary>
        /// Null after Initialization, and null again after a Finalization in which Free did not
        /// throw.
        /// </summary>
        internal static TLMDHookList HookList;

        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORDebugUnit.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObjectList.Unit).TypeHandle);
            Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
            Unit.Initialization();
        }

        public static void Finalization()
        {
            try
            {
                // An exception from Free is caught so that finalization goes on; its message is
                // sent to ZALNETORDebug after the prefix "ERROR finalization ElHook: ", and in
                // that case HookList is not set to null.
                try
                {
                    HookList.Free();
                    HookList = null;
                }
                catch (System.Exception tempExceptionObject)
                {
                    // The caught exception is kept in __n27183e02080b4dd4d85181a9 while the
                    // handler runs and is cleared afterwards.
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = tempExceptionObject;
                    System.Exception e = tempExceptionObject;
                    ZALNETOR.Vcl.ZALNETORDebugUnit.Unit.ZALNETORDebug("ERROR finalization ElHook: " + e.Message);
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
                }
            }
            finally
            {
            }
        }

        public static void Initialization()
        {
            HookList = null;
        }
    }
}
