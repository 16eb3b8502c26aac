/*
 * Declares an abstract FIFO-like buffer base that keeps a count, a nesting update counter and an
 * optional entry limit. It also persists its items to and from streams and files. Derived classes
 * supply the storage through the node-walking methods and the Put, Get and Clear operations.
 * SaveToStream walks FirstNode, NextNode and EOFBuffer and writes each item GetItem returns as a
 * length-prefixed type name plus payload. LoadFromStream clears the buffer and feeds each record
 * it decodes back through Put. The nested cd class is the metaclass whose factory refuses to build
 * this abstract type.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;

using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.LMDRTLConst;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using System.IO;
using SystemUnit = Borland.Delphi.System.Unit;


namespace ZALNETOR.Vcl.ZALNETORBuffer
{
  /// <summary>
  /// TLMDBuffer
  ///  TLMDBuffer class implements simple buffer structure
  ///  
  ///  Note that memory of element withdrawn from buffer is not freed!
  /// </summary>
  /// 
  public abstract partial class TLMDBuffer : TLMDObject, System.IDisposable
  {
    protected internal int FCount;
    protected internal int FUpdateCount;
    /// <summary>
    /// Set to -1 by the constructor; nothing in this class reads it.
    /// </summary>
    protected internal int FMaxEntries;
    protected internal TLMDDestroyItemEvent FOnDestroyItem;
    protected internal TLMDGetItemSizeEvent FOnGetItemSize;
    protected internal bool Disposed_;

    /// <summary>
    /// A buffer walks its items from FirstNode along NextNode until EOFBuffer; GetItem reads the
    /// item a node holds.
    /// </summary>
    protected internal abstract void FirstNode(ref object node);
    protected internal abstract void NextNode(ref object node);
    protected internal abstract bool EOFBuffer(object node);
    protected internal abstract object GetItem(object node);
    public abstract bool IsEmpty();
    public abstract bool IsFull();
    public abstract void Put(object item);
    public abstract object Get();
    public abstract void Clear();

    /// <summary>
    /// Returns 0 when no OnGetItemSize handler is assigned, because the handler can only overwrite
    /// the preset result.
    /// </summary>
    protected internal int GetItemSize(object node)
    {
      int result = 0;
      if (FOnGetItemSize != null) FOnGetItemSize(this, GetItem(node), ref result);
      return result;
    }


    public TLMDBuffer([DefaultParameterValue(null)] System.MarshalByRefObject Owner): base(Owner)
     {
      FCount = 0;
      FUpdateCount = 0;
      FMaxEntries = -1;
    }

    /// <summary>
    /// Only marks the instance disposed and frees no items; repeated calls do nothing.
    /// </summary>
    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        Disposed_ = true;
      }
    }

    /// <summary>
    /// Uses its own counter instead of the inherited FUpdate flag, so calls nest: two BeginUpdate
    /// calls need two EndUpdate calls before Updating turns false.
    /// </summary>
    public void BeginUpdate()
    {
      FUpdateCount += 1;
    }

    public void EndUpdate()
    {
      // Extra EndUpdate calls are ignored so the counter never goes negative.
      if (FUpdateCount >  0) FUpdateCount -= 1;
    }

    public  bool Updating()
    {
      return (FUpdateCount > 0);
    }

    /// <summary>
    /// Rejects a length prefix that is negative or larger than the unread bytes. For example, with
    /// Size 100 and Position 4, a prefix of 200 throws EReadError before any allocation.
    /// </summary>
    private static void CheckStreamSize(TStream Stream, int Size)
    {
      if ((Size < 0) || (Size > Stream.Size - Stream.Position))
        throw new EReadError(SystemUnit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.RTLConsts.Unit), "Borland.Vcl.RTLConsts:SReadError"));
    }
    public virtual void LoadFromStream(TStream Stream)
    {
      int Size = 0;
      // Reads a 4-byte header length, then reads that many bytes as the marker string.
      Stream.Read(ref Size, 4);
      CheckStreamSize(Stream, Size);
      string Fingerprint;
      byte[] TypName = null, Buffer = null;
      Buffer = new byte[Size > 0 ? Size : 0];
      Stream.ReadBuffer(Buffer, Size);
      Fingerprint = SystemUnit.StringOf(Buffer);
      Buffer = new byte[0];

      // Items are replaced only when the marker matches; otherwise the buffer is left untouched.
      if (Fingerprint.CompareTo("@ZALNETORBufferStream-V0.1@") == 0)
      {
        Clear();
        // Each record is a 2-byte name length, the name bytes, a 4-byte payload length and the
        // payload, repeated until the stream ends.
        while (Stream.Position < Stream.Size)
        {
          // Reset before the 2-byte read so the upper two bytes of the int are zero and the length
          // is not polluted by the previous 4-byte value.
          Size = 0;
          Stream.ReadBuffer(ref Size, 2);
          CheckStreamSize(Stream, Size);
          TypName = new byte[Size > 0 ? Size : 0];
          Stream.ReadBuffer(TypName, Size);
          Stream.ReadBuffer(ref Size, 4);
          CheckStreamSize(Stream, Size);
          Buffer = new byte[Size > 0 ? Size : 0];
          Stream.ReadBuffer(Buffer, Size);

          // The stored type name is resolved with Type.GetType and the payload is rebuilt into an
          // object of that type, then appended through the derived Put.
          Put(ZALNETORProcs.Unit.ZALNETORBytesToObject(Buffer, Type.GetType(SystemUnit.__n16eb5097114ff07bbe98cdfa(TypName))));
        }
      }
    }
    public virtual void SaveToStream(TStream Stream)
    {
      int Size = 28;
      Stream.Write(Size, 4);
      byte[] TypName;
      object Node = default(object);
      byte[] Buffer = SystemUnit.BytesOf("@ZALNETORBufferStream-V0.1@");
			
      Stream.Write(Buffer, Size - 1);
      Stream.Write((byte)0, 1);
      Buffer = new byte[0];
      // First    
      FirstNode(ref Node);
      while (!EOFBuffer(Node))
      {
        object o = GetItem(Node);
        TypName = SystemUnit.BytesOf(o.GetType().FullName);
        // The name length is written in 2 bytes, which matches the 2-byte read in LoadFromStream.
        Stream.Write((TypName != null ? TypName.Length : 0), 2);
        Stream.Write(TypName, (TypName != null ? TypName.Length : 0));

        // The payload length comes from ZALNETORSizeOfStruct, and exactly that many bytes of the
        // converted buffer are written.
        Size = ZALNETORProcs.Unit.ZALNETORSizeOfStruct(o);
        Stream.Write(Size, 4);

        Buffer = ZALNETORProcs.Unit.ZALNETORObjectToBytes(o);
        Stream.Write(Buffer, Size);

        NextNode(ref Node);
      }
    }
    // LoadFromFile

    public void LoadFromFile(string Filename)
    {
      // The stream is freed in the finally block even when loading throws partway through.
      TFileStream Stream = new TFileStream(Filename, 0 /* fmOpenRead */);
      try
      {
        LoadFromStream(Stream);
      }
      finally
      {
        Stream.Free();
      }
    }

    public void SaveToFile(string Filename)
    {
      // Creates or truncates the file before writing.
      TFileStream Stream = new TFileStream(Filename, 0xFFFF /* fmCreate */);
      try
      {
        SaveToStream(Stream);
      }
      finally
      {
        Stream.Free();
      }
    }

    /// <summary>
    /// Count    
    /// Count returns the number of items in the buffer    
    /// <br /><br />
    /// </summary>
    /// 
    [Browsable(false)]
    public int Count {
      get{return FCount;}
    }

    /// <summary>
    /// MaxEntries    
    /// User can define maximum number of extries in the list    
    /// <br /><br />
    /// </summary>
    /// 
    [Browsable(false)]
    public int MaxEntries {
      get{return FMaxEntries;}
      set{FMaxEntries = value;}
    }

    /// <summary>
    /// OnDestroyItem event handler
    /// </summary>
    /// 
    [Browsable(false)]
    public event TLMDDestroyItemEvent OnDestroyItem {
      // Adding a handler replaces any existing one instead of combining with it, so only one
      // handler is held at a time.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
      set_OnDestroyItem(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
      // Removal clears the handler only when the given delegate equals the stored one.
      if (object.Equals(get_OnDestroyItem(), value))
        set_OnDestroyItem(null);
      }
    }

    /// <summary>
    /// OnDestroyItem event handler
    /// </summary>
    /// 
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDDestroyItemEvent get_OnDestroyItem()
    {
      return FOnDestroyItem;
    }

    /// <summary>
    /// OnDestroyItem event handler
    /// </summary>
    /// 
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDestroyItem(TLMDDestroyItemEvent Value)
    {
      FOnDestroyItem = Value;
    }

    /// <summary>
    /// OnGetItemSize event handler
    /// </summary>
    /// 
    [Browsable(false)]
    public event TLMDGetItemSizeEvent OnGetItemSize {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
      // Same single-handler replacement rule as OnDestroyItem.
      set_OnGetItemSize(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
      if (object.Equals(get_OnGetItemSize(), value))
        set_OnGetItemSize(null);
      }
    }

    /// <summary>
    /// OnGetItemSize event handler
    /// </summary>
    /// 
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDGetItemSizeEvent get_OnGetItemSize()
    {
      return FOnGetItemSize;
    }

    /// <summary>
    /// OnGetItemSize event handler
    /// </summary>
    /// 
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnGetItemSize(TLMDGetItemSizeEvent Value)
    {
      FOnGetItemSize = Value;
    }

    static TLMDBuffer()
    {
      // Forces the type initializer of Unit to run before this class is used.
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public new partial class cd : ZALNETORObject.TLMDObject.bk
    {
      public cd()
      {
        FInstanceTypeHandle = typeof(TLMDBuffer).TypeHandle;
        FClassParent = ZALNETORObject.TLMDObject.bk.it;
      }

      /// <summary>
      /// Always throws InvalidOperationException, because an abstract class cannot be instantiated
      /// through its metaclass.
      /// </summary>
      public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] System.MarshalByRefObject Owner)
      {
        throw new InvalidOperationException();
      }

    public static cd jl;

    static cd()
     {
        // Creates the shared metaclass instance, then runs TLMDBuffer's own static constructor.
        jl = new cd();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDBuffer).TypeHandle);
      }
    } // End of class cd


  }
}
