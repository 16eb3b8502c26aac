/*
 * Base logic for an abstract item buffer: a nesting update counter, an optional entry limit,
 * single-handler item-size and item-destroy events, and binary persistence. SaveToStream walks the
 * nodes and writes a length-prefixed header, then each item's type name and raw bytes.
 * LoadFromStream checks every length against the bytes left in the stream and compares the header.
 * On a match it clears the buffer and rebuilds each item through Put. The file helpers only open a
 * stream and hand it to those two methods, and a nested metaclass describes the type without ever
 * creating an instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl
{
	/// <summary>Class definitions for TLMDBuffer + TLMDBufferClass.</summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORBuffer")]
	public abstract partial class TLMDBuffer : TLMDObject, System.IDisposable
	{
	  /// <summary>Returns the size of Item.</summary>
    protected internal int GetItemSize(object node)
    {
      // Stays 0 when no OnGetItemSize handler is assigned; otherwise the handler receives the item
      // stored at node and writes the size back through the ref argument.
      int result = 0;
      if ((object) FOnGetItemSize != null)
      {
        // The delegate is copied into a local so the handler invoked is the one just tested, even
        // if the field is reassigned in between.
        TLMDGetItemSizeEvent aOnGetItemSize = FOnGetItemSize;
        aOnGetItemSize(this, GetItem(node), ref result);
      }
      return result;
    }

    /// <summary>Constructor</summary>
    public TLMDBuffer([DefaultParameterValue(null)] System.MarshalByRefObject Owner)
      : base(Owner)
    {
      // Starts empty with no pending updates; MaxEntries -1 means no limit is set.
      FCount = 0;
      FUpdateCount = 0;
      FMaxEntries = -1;
    }

    /// <summary>Destroy</summary>
    public virtual void Dispose()
    {
      // Only flips the flag, so repeated calls do nothing more; no base disposal or item cleanup
      // happens here.
      if (!Disposed_)
        Disposed_ = true;
    }

    /// <summary>Lock buffer.</summary>
    public void BeginUpdate()
    {
      // Counts nesting: two BeginUpdate calls need two EndUpdate calls before Updating returns
      // false. This hides the flag-based BeginUpdate of the base object, which uses a separate
      // field.
      FUpdateCount++;
    }

    /// <summary>Unlock buffer.</summary>
    public void EndUpdate()
    {
      // Guards against going negative, so an unmatched EndUpdate leaves the count at 0.
      if (FUpdateCount > 0)
        FUpdateCount--;
    }

    /// <summary>Check for update status.</summary>
    public bool Updating()
    {
      bool result = FUpdateCount > 0;
      return result;
    }

    /// <summary>Loads from stream</summary>
    public virtual void LoadFromStream(TStream Stream)
    {
      // Reads a 4-byte header length, which is checked before any buffer is allocated. Example:
      // with size 100 and position 30, a length of 80 exceeds the 70 bytes left and throws.
      int ASize = 0;
      Stream.Read(ref ASize, 4/*sizeof(ASize)*/);
      CheckReadSize(Stream, ASize);
      string AHeader;
      byte[] HeaderBytes = new byte[ASize > 0 ? ASize : 0];
      Stream.ReadBuffer(HeaderBytes, ASize);
      AHeader = Borland.Delphi.System.Unit.StringOf(HeaderBytes);
      // A header mismatch leaves the buffer untouched; only a matching header clears it and reads
      // the records.
      if (AHeader.CompareTo("@ZALNETORBufferStream-V0.1@") == 0)
      {
        Clear();
        // Each record is a 2-byte name length, the type-name bytes, a 4-byte data length and the
        // data, in the order SaveToStream writes them; reading stops at the end of the stream.
        while (Stream.Position < Stream.Size)
        {
          // Only two bytes are read into the int next, so it is reset to 0 first to keep the
          // previous length out of the upper bytes.
          ASize = 0;
          Stream.ReadBuffer(ref ASize, 2);
          CheckReadSize(Stream, ASize);
          byte[] ObjectClassName = new byte[ASize > 0 ? ASize : 0];
          Stream.ReadBuffer(ObjectClassName, ASize);
          // A full 4-byte read replaces the whole value, so no reset is needed here.
          Stream.ReadBuffer(ref ASize, 4/*sizeof(ASize)*/);
          CheckReadSize(Stream, ASize);
          byte[] AObject = new byte[ASize > 0 ? ASize : 0];
          Stream.ReadBuffer(AObject, ASize);
          // The type is looked up from the stored full name, the bytes are turned back into an
          // object of that type, and the object is added through Put.
          Put(ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORBytesToObject(AObject, System.Type.GetType(Borland.Delphi.System.Unit.__n16eb5097114ff07bbe98cdfa(ObjectClassName))));
        } // while
      } // if
    }

    /// <summary>Checks that a size read from the stream fits in the remaining data.</summary>
    private static void CheckReadSize(TStream Stream, int ASize)
    {
      // Rejects negative lengths and any length larger than Size minus Position, so truncated or
      // corrupt input throws instead of over-reading.
      if ((ASize < 0) || (ASize > Stream.Size - Stream.Position))
        throw new System.Exception("Stream read error");
    }

    /// <summary>Saves to stream</summary>
    public virtual void SaveToStream(TStream Stream)
    {
      object AObject;
      // The header block is ASize bytes: ASize - 1 bytes of header text and then one zero byte,
      // preceded by ASize as a 4-byte prefix.
      int ASize = 23;
      Stream.Write(ASize, 4/*sizeof(ASize)*/);
      byte[] ClassNameBytes;
      object node = null;
      byte[] Data = Borland.Delphi.System.Unit.BytesOf("@ZALNETORBufferStream-V0.1@");
      Stream.Write(Data, ASize - 1);
      Stream.Write((Byte) 0, 1/*sizeof(Byte)*/);
      // Visits each node from FirstNode, advancing with NextNode until EOFBuffer reports the end.
      FirstNode(ref node);
      while (!EOFBuffer(node))
      {
        AObject = GetItem(node);
        ClassNameBytes = Borland.Delphi.System.Unit.BytesOf(AObject.GetType().FullName);
        // The name length is written in 2 bytes, matching the 2-byte read in LoadFromStream.
        Stream.Write(ClassNameBytes != null ? ClassNameBytes.Length : 0, 2);
        Stream.Write(ClassNameBytes, ClassNameBytes != null ? ClassNameBytes.Length : 0);
        // The struct size is written as the record length and also limits how many bytes of the
        // converted data are written.
        ASize = ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORSizeOfStruct(AObject);
        Stream.Write(ASize, 4/*sizeof(ASize)*/);
        Data = ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORObjectToBytes(AObject);
        Stream.Write(Data, ASize);
        NextNode(ref node);
      } // while
    }

    /// <summary>Loads from file</summary>
    public void LoadFromFile([In] String Filename)
    {
      // The stream is freed in the finally block even when loading throws.
      Borland.Vcl.Classes.TFileStream Stream = new Borland.Vcl.Classes.TFileStream(Filename, 0);
      try
      {
        LoadFromStream(Stream);
      } // try
      finally
      {
        ((Borland.Vcl.Classes.TStream) Stream).Free();
      } // finally
    }

    /// <summary>Save to file</summary>
    public void SaveToFile([In] String Filename)
    {
      // As with loading, the stream is freed even if saving throws.
      Borland.Vcl.Classes.TFileStream Stream = new Borland.Vcl.Classes.TFileStream(Filename, 65535);
      try
      {
        SaveToStream(Stream);
      } // try
      finally
      {
        ((Borland.Vcl.Classes.TStream) Stream).Free();
      } // finally
    }

    /// <summary>Item Count</summary>
    [Browsable(false)]
    public int Count
    {
      get
      {
        int result = FCount;
        return result;
      }
    }

    /// <summary>MaxEntries (if != -1, sets max count)</summary>
    [Browsable(false)]
    public int MaxEntries
    {
      get
      {
        int result = FMaxEntries;
        return result;
      }
      set
      {
        // Stored as given; nothing here checks the value or trims existing items.
        FMaxEntries = value;
      }
    }

    /// <summary>Reads the OnDestroyItem handler.</summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDDestroyItemEvent get_OnDestroyItem()
    {
      TLMDDestroyItemEvent result = FOnDestroyItem;
      return result;
    }

    /// <summary>Assigns the OnDestroyItem handler.</summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDestroyItem(TLMDDestroyItemEvent Value)
    {
      FOnDestroyItem = Value;
    }

    /// <summary>OnDestroyItem event. Saves only event pointer, won't touch Item.</summary>
    [Browsable(false)]
    public event TLMDDestroyItemEvent OnDestroyItem
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        // Adding replaces the single stored handler instead of combining delegates, so only the
        // last handler added is called.
        set_OnDestroyItem(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        // Removal clears the handler only when it matches the current one; removing any other
        // delegate does nothing.
        if (FOnDestroyItem == value)
          set_OnDestroyItem(null);
      }
    }

    /// <summary>Reads the OnGetItemSize handler.</summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDGetItemSizeEvent get_OnGetItemSize()
    {
      TLMDGetItemSizeEvent result = FOnGetItemSize;
      return result;
    }

    /// <summary>Assigns the OnGetItemSize handler.</summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnGetItemSize(TLMDGetItemSizeEvent Value)
    {
      FOnGetItemSize = Value;
    }

    /// <summary>OnGetItemSize Assign/Read Event</summary>
    [Browsable(false)]
    public event TLMDGetItemSizeEvent OnGetItemSize
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        // Same replace-on-add rule as OnDestroyItem.
        set_OnGetItemSize(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        if (FOnGetItemSize == value)
          set_OnGetItemSize(null);
      }
    }

    /// <summary>Runs the unit initialization.</summary>
    static TLMDBuffer()
    {
      // Forces the unit class's static initialization to run before this type is used.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBuffer).TypeHandle);
    }

    /// <summary>Metaclass of TLMDBuffer.</summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public partial class ZalnetorBufferMetaclass : TLMDObject.ZalnetorObjectMetaclass
    {
      /// <summary>The buffer is abstract, so no instance is created.</summary>
      public override object CreateInstance([DefaultParameterValue(null)] System.MarshalByRefObject Owner)
      {
        // Always returns null because the buffer is abstract.
        object result = null;
        return result;
      }

      /// <summary>Default constructor. Initializes self reference.</summary>
      public ZalnetorBufferMetaclass()
      {
        // Records the described type and links the base object metaclass as its parent.
        FInstanceTypeHandle = typeof(TLMDBuffer).TypeHandle;
        FClassParent = TLMDObject.ZalnetorObjectMetaclass.Instance;
      }

      /// <summary>Class initialization.</summary>
      static ZalnetorBufferMetaclass()
      {
        // Instance is set before the buffer's static constructor is triggered, so it is already
        // available when that constructor runs.
        Instance = new TLMDBuffer.ZalnetorBufferMetaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TLMDBuffer).TypeHandle);
      }
    }
  }
}
