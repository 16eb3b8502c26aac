/*
 * Small helper classes with their class references. TLMDRawMemory reads and writes 8, 16 and
 * 32-bit values at a scaled offset from an unmanaged address, TLMDClassEntry wraps one class
 * reference (the type the code aliases as TClass), and TSafeWord splits a 16-bit value into its
 * high and low bytes. Each class frees itself through TObjectHelper.Free, and each nested
 * reference (bu, bv, bw) keeps one shared instance whose factories match the class's constructors.
 */
namespace ZALNETOR.Vcl.ZALNETORProcs;

using System;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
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
using Borland.Vcl.Printers;
using Borland.Vcl.Registry;
using Borland.Vcl.SysInit;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORTypes;
using Microsoft.Win32;

public partial class TLMDRawMemory
{
    /// <summary>
    /// Reads and writes bytes, words and double words in unmanaged memory: item Index lies Index *
    /// OffsetSize bytes after Memory (OffsetSize 1 unless set).
    /// </summary>
    public nint Memory;
    /// <summary>
    /// OffsetSize scales every index: with OffsetSize 4, get_DWord(3) reads 4 bytes starting 12
    /// bytes after Memory. At the default of 1, Index counts bytes, so get_Word(0) and get_Word(1)
    /// share one byte.
    /// </summary>
    public int OffsetSize = 1;
    /// <summary>
    /// Memory stays zero until it is assigned, so it must be set before any read or write.
    /// </summary>
    public TLMDRawMemory() { }
    public TLMDRawMemory(nint AMemory) { Memory = AMemory; }
    public byte get_Byte(int Index) => Marshal.ReadByte((System.IntPtr)Memory, Index * OffsetSize);
    public void set_Byte(int Index, byte Value) => Marshal.WriteByte((System.IntPtr)Memory, Index * OffsetSize, Value);
    /// <summary>
    /// Marshal reads and writes in the machine's byte order, and the signed Int16 is reinterpreted,
    /// so a stored 0xFFFF comes back as 65535, not -1.
    /// </summary>
    public ushort get_Word(int Index) => (ushort)Marshal.ReadInt16((System.IntPtr)Memory, Index * OffsetSize);
    public void set_Word(int Index, ushort Value) => Marshal.WriteInt16((System.IntPtr)Memory, Index * OffsetSize, (short)Value);
    public uint get_DWord(int Index) => (uint)Marshal.ReadInt32((System.IntPtr)Memory, Index * OffsetSize);
    /// <summary>
    /// Value is cast to int bit for bit, so 0xFFFFFFFF is written as -1 and get_DWord turns it back
    /// into 4294967295.
    /// </summary>
    public void set_DWord(int Index, uint Value) => Marshal.WriteInt32((System.IntPtr)Memory, Index * OffsetSize, (int)Value);
    public void Free() => Borland.Delphi.System.TObjectHelper.Free(this);
    

    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bu : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static bu jd;
        static bu()
        {
            jd = new TLMDRawMemory.bu();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDRawMemory).TypeHandle);
        }

        public bu() => FInstanceTypeHandle = typeof(TLMDRawMemory).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new TLMDRawMemory();

        public virtual object __n44d8890f883820620ec58307(
            nint AMemory
        ) =>
            new TLMDRawMemory(AMemory);
    }
}

public partial class TLMDClassEntry
{
    /// <summary>
    /// A list entry that holds a class reference.
    /// </summary>
    public Borland.Delphi.System.__na21253d601aa31a4612b438b ClassRef;
    /// <summary>
    /// Leaves ClassRef null until it is assigned.
    /// </summary>
    public TLMDClassEntry() { }
    public TLMDClassEntry([TAliasType(typeof(TClass))] Borland.Delphi.System.__na21253d601aa31a4612b438b AClassRef) { ClassRef = AClassRef; }
    public void Free() => Borland.Delphi.System.TObjectHelper.Free(this);
    

    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class bv : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static bv je;
        static bv()
        {
            je = new TLMDClassEntry.bv();
            RuntimeHelpers.RunClassConstructor(typeof(TLMDClassEntry).TypeHandle);
        }

        public bv() => FInstanceTypeHandle = typeof(TLMDClassEntry).TypeHandle;

        public virtual object __n44d8890f883820620ec58307(
            [TAliasType(typeof(TClass))] Borland.Delphi.System.__na21253d601aa31a4612b438b AClassRef
        ) => new TLMDClassEntry(AClassRef);

        public virtual object __n44d8890f883820620ec58307() => new TLMDClassEntry();
    }
}

internal partial class TSafeWord
{
    /// <summary>
    /// A 16-bit word that hands out its high and low bytes (the LZRW coder writes them in that order).
    /// </summary>
    public ushort Value;
    public byte Hi => (byte)(Value >> 8);
    /// <summary>
    /// Hi shifts away the low byte and Lo masks it out: Value 0x1234 gives Hi 0x12 and Lo 0x34.
    /// </summary>
    public byte Lo => (byte)(Value & 0xFF);
    public void Free() => Borland.Delphi.System.TObjectHelper.Free(this);
    

    [ComVisible(false)]
    [CLSCompliant(false)]
    protected internal partial class bw : Borland.Delphi.System.__na21253d601aa31a4612b438b
    {
        public static bw jf;
        static bw()
        {
            jf = new TSafeWord.bw();
            RuntimeHelpers.RunClassConstructor(typeof(TSafeWord).TypeHandle);
        }

        public bw() => FInstanceTypeHandle = typeof(TSafeWord).TypeHandle;

        public virtual object __n44d8890f883820620ec58307() => new TSafeWord();
    }
}
