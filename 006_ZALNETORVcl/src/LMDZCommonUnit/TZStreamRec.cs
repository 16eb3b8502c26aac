/*
 * Holds the buffers, counters and state of one zlib-style stream. Input is taken from next_in and
 * output is written to next_out, each array with its own index, and msg, @internal and the
 * zalloc/zfree delegates sit alongside them. The nested bj class is a class reference for
 * TZStreamRec, and its one shared instance creates new records.
 */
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
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.LMDZUncompressUnit;
using ZALNETOR.Vcl.LMDZCompressUnit;
using Debug = System.Diagnostics.Debug;

public partial class TZStreamRec
{
    /// <summary>
    /// Input is read from next_in at next_in_index; output is written to next_out at
    /// next_out_index. Giving either a new array starts its index at 0 again.
    /// </summary>
    public byte[] next_in { get => FNextIn; set { FNextIn = value; next_in_index = 0; } }
    public int next_in_index;
    public int avail_in;
    public int total_in;
    public byte[] next_out { get => FNextOut; set { FNextOut = value; next_out_index = 0; } }
    public int next_out_index;
    public int avail_out;
    public int total_out;
    public string msg;
    public internal_state_s @internal;
    public TAlloc zalloc;
    public TFree zfree;
    /// <summary>
    /// Only the next_in and next_out setters write these fields, and those setters are what reset
    /// the matching index; assigning the fields directly would leave a stale index.
    /// </summary>
    private byte[] FNextIn;
    private byte[] FNextOut;

    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bj : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static TZStreamRec.bj ir;

        static bj()
        {
            ir = new TZStreamRec.bj();
            // Runs TZStreamRec's static constructor before the reference is used.
            RuntimeHelpers.RunClassConstructor(typeof(TZStreamRec).TypeHandle);
        }

        public bj() => FInstanceTypeHandle = typeof(TZStreamRec).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new TZStreamRec();
    }
}
