namespace ZALNETOR.Vcl.LMDZCommonUnit;

using System;
using System.Diagnostics;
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
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.LMDZUncompressUnit;
using Debug = System.Diagnostics.Debug;

public partial class TZStreamRec
{
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bj : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        /// <summary>
        /// Creates the shared class reference for TZStreamRec and forces its static constructor to
        /// run before use.
        /// </summary>
        static bj()
        {
            ir = new TZStreamRec.bj();
            RuntimeHelpers.RunClassConstructor(typeof(TZStreamRec).TypeHandle);
        }

        public bj() => FInstanceTypeHandle = typeof(TZStreamRec).TypeHandle;

        /// <summary>
        /// Parameterless factory that returns a new TZStreamRec.
        /// </summary>
        public virtual object __n44d8890f883820620ec58307() => new TZStreamRec();
    }
}
