/*
 * Class references for the timer classes and the single-instance error. bh builds TLMDTimerItem
 * from an owning pool, a list and a 16-bit index, bm builds TLMDTimer, and bn builds
 * ELMDOneInstError from a name and a byte value. Each keeps one shared instance created in its
 * static constructor, which then runs the target class's own static constructor.
 */
namespace ZALNETOR.Vcl.ZALNETORClass;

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
using Borland.Vcl.IniFiles;
using Borland.Vcl.Printers;
using Borland.Vcl.Registry;
using Borland.Vcl.SysInit;
using Borland.Vcl.Windows;

public partial class TLMDTimerItem : System.IDisposable
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bh : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static bh ip;
        static bh()
        {
            ip = new TLMDTimerItem.bh();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDTimerItem).TypeHandle);
        }

        public bh() => FInstanceTypeHandle = typeof(TLMDTimerItem).TypeHandle;

        /// <summary>
        /// aIndex is a ushort, so indexes run from 0 to 65535.
        /// </summary>
        public virtual object __n44d8890f883820620ec58307(
            TLMDTimerPool aOwner,
            TList aList,
            ushort aIndex
        ) => new TLMDTimerItem(aOwner, aList, aIndex);
    }
}

public partial class TLMDTimer : System.IDisposable
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bm : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static bm iv;
        static bm()
        {
            iv = new TLMDTimer.bm();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDTimer).TypeHandle);
        }

        public bm() => FInstanceTypeHandle = typeof(TLMDTimer).TypeHandle;

        /// <summary>
        /// Passes every argument straight to the TLMDTimer constructor. gInterval is a ushort and
        /// cannot exceed 65535, and gEnabled is declared to default to true and gmode to false for
        /// callers that take declared defaults.
        /// </summary>
        public virtual object __n44d8890f883820620ec58307(
            ushort gInterval,
            Borland.Vcl.Classes.TNotifyEvent gTimer,
            [DefaultParameterValue(true)]
            bool gEnabled,
            [DefaultParameterValue(false)]
            bool gmode
        ) => new TLMDTimer(gInterval, gTimer, gEnabled, gmode);
    }
}

public partial class ELMDOneInstError : System.Exception
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bn : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static bn iw;
        static bn()
        {
            iw = new ELMDOneInstError.bn();
            RuntimeHelpers.RunClassConstructor(typeof(ELMDOneInstError).TypeHandle);
        }

        public bn() => FInstanceTypeHandle = typeof(ELMDOneInstError).TypeHandle;

        public virtual object __n44d8890f883820620ec58307([In] string cName, byte aValue) => new ELMDOneInstError(cName, aValue);
    }
}
