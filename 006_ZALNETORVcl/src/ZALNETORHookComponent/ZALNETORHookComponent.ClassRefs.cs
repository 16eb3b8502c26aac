/*
 * Class references for the internal hook list and control hook classes: cn builds TLMDHookList and
 * co builds TCtlHook, each through a parameterless factory. Each reference's static constructor
 * creates its one shared instance (ju or jv) and then runs the target class's static constructor,
 * and each instance records its target type handle.
 */
namespace ZALNETOR.Vcl.ZALNETORHookComponent;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.IniFiles;
using Borland.Vcl.Messages;
using Borland.Vcl.Registry;
using Borland.Vcl.SysInit;
using Borland.Vcl.Windows;

internal partial class TLMDHookList : System.IDisposable
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    protected internal partial class cn : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static cn ju;
        static cn()
        {
            ju = new TLMDHookList.cn();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDHookList).TypeHandle);
        }

        public cn() => FInstanceTypeHandle = typeof(TLMDHookList).TypeHandle;

        /// <summary>
        /// The factory is protected internal, so only code in this assembly or in types derived
        /// from cn can call it.
        /// </summary>
        protected internal virtual object __n44d8890f883820620ec58307() => new TLMDHookList();
    }
}

internal partial class TCtlHook : System.IDisposable
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    protected internal partial class co : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static co jv;
        static co()
        {
            jv = new TCtlHook.co();
            RuntimeHelpers.RunClassConstructor(typeof(TCtlHook).TypeHandle);
        }

        public co() => FInstanceTypeHandle = typeof(TCtlHook).TypeHandle;

        protected internal virtual object __n44d8890f883820620ec58307() => new TCtlHook();
    }
}
