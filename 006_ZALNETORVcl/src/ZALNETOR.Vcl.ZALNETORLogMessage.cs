/*
 * Maps string commands to handlers, and collects log messages and passes them to handlers by
 * message type. TLMDCommandList keeps names and handlers in two parallel sequences whose indexes
 * must stay aligned. TLMDLogCollector takes messages one at a time through DispatchMessage, or in
 * bulk through LoadFromStream. DispatchMessage time-stamps each message, keeps it while Logged is
 * true, and raises the event for its type. LoadFromStream reads a marker, a count, reserved bytes
 * and a compressed block of serialized messages, and SaveToStream writes that same layout.
 * TLMDWMCopyDataCollector owns a hidden window, turns each WM_COPYDATA payload into a message and
 * sends it through DispatchMessage.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Borland.Delphi;

using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl
{
 [TUnitName("ZALNETOR.Vcl.ZALNETORLogMessage")]
 public partial class TLMDCommandList : /* TObject */ MarshalByRefObject, IDisposable, IPersistent
  {
   public TLMDCommandList()
    {
     TPersistentHelper.Create(this);
     FCommands = new TStringList();
    }
   /// <summary>
   /// Frees the command names once; Disposed_ makes any later call do nothing. FMethods is left as
   /// it is.
   /// </summary>
   public virtual void Dispose()
    {
     if (!Disposed_)
      {
        FCommands.Free();
        FCommands = null;;
        Disposed_ = true;
      }
    }

   /// <summary>
   /// Appends the name and grows FMethods by one, so the handler lands at the same index as its
   /// name; Execute relies on this alignment. Adding a name twice keeps both entries, but IndexOf
   /// finds the first, so handlers added later under that name never run.
   /// </summary>
   public void Add(String ACommand, TLMDCommandHandler AHandler)
    {
     FCommands.Add(ACommand);
     Array.Resize(ref FMethods, FCommands.Count);
     FMethods[FCommands.Count - 1] = AHandler;
    }

   /// <summary>
   /// Looks the name up and calls the handler at the matching index, passing this list as sender.
   /// The name must already be added: otherwise IndexOf returns -1 and the array access throws.
   /// </summary>
   public void Execute(String ACommand)
    {
      FMethods[FCommands.IndexOf(ACommand)](this, ACommand);
    }

   internal int GetCount()
    {
     int _rr0 = FCommands.Count;
     return _rr0;
    }
   [Browsable(false)]
   public int Count
    {
      get
      {
       int _result = GetCount();
       return _result;
      }
    }

   /// <summary>
   /// The IPersistent and TObject-style members below forward to TPersistentHelper or
   /// TObjectHelper. The explicit interface members call the virtual ones, so overrides in
   /// subclasses still apply.
   /// </summary>
   protected internal virtual void AssignTo(MarshalByRefObject Dest)
    {
     TPersistentHelper.AssignTo(this, Dest);
    }
   void IPersistent.AssignTo(MarshalByRefObject Dest)
    {
     this.AssignTo(Dest);
    }
   protected internal virtual void DefineProperties(TFiler Filer)
    {
     TPersistentHelper.DefineProperties(this, Filer);
    }
   void IPersistent.DefineProperties(TFiler Filer)
    {
     this.DefineProperties(Filer);
    }
   protected internal virtual MarshalByRefObject GetOwner()
    {
     return TPersistentHelper.GetOwner(this);
    }
   MarshalByRefObject IPersistent.GetOwner()
    {
     return this.GetOwner();
    }
   public virtual void Assign(MarshalByRefObject Source)
    {
     TPersistentHelper.Assign(this, Source);
    }
   public virtual string GetNamePath()
    {
     return TPersistentHelper.GetNamePath(this);
    }
   public virtual IDesignerNotify GetRootDesigner()
    {
     return TPersistentHelper.GetRootDesigner(this);
    }
   public void Free()
    {
     TObjectHelper.Free(this);
    }
   public ClassReference ClassType()
    {
     return TObjectHelper.ClassType(this);
    }
   public object FieldAddress(string AName)
    {
     return TObjectHelper.FieldAddress(this, AName);
    }
   public void Dispatch(ref object Message)
    {
     TObjectHelper.Dispatch(this, ref Message);
    }
  }

 [TUnitName("ZALNETOR.Vcl.ZALNETORLogMessage")]
 public partial class TLMDLogCollector : MarshalByRefObject, IDisposable, IPersistent
  {
   private const ushort FileModeOpenRead = 0x0000;
   private const ushort FileModeCreate = 0xFFFF;

   /// <summary>
   /// Stamps the message with the current time, replacing any value it carried, including one just
   /// read by LoadFromStream. It keeps the message only while Logged is true, then raises the event
   /// for its type. A type outside the four cases is still stored when logged, but raises no event.
   /// </summary>
   protected internal virtual void DispatchMessage(TLMDLogMessage ALogMsg)
    {
     ALogMsg.FDateTimeReceived = Borland.Vcl.SysUtils.Unit.Now();
     if (FLogged)
      {
       FMessageList.Add(ALogMsg);
      }
     switch (ALogMsg.MessageType)
      {
       case TLMDLogMessageType.mtControlMessage:
        TriggerReceiveControlMessage(ALogMsg);
       break;

       case TLMDLogMessageType.mtDataMessage:
        TriggerReceiveDataMessage(ALogMsg);
       break;

       case TLMDLogMessageType.mtFlowMessage:
        TriggerReceiveFlowMessage(ALogMsg);
       break;

       case TLMDLogMessageType.mtWatchMessage:
        TriggerReceiveWatchMessage(ALogMsg);
       break;
      }
    }

   /// <summary>
   /// Each Trigger method calls its handler only when one is assigned, so messages with no handler
   /// are passed over quietly.
   /// </summary>
   protected internal virtual void TriggerLoadingProgress(int ACount, int ACurrent)
    {
     if (FOnLoadingProgress != null)
       FOnLoadingProgress(this, ACount, ACurrent);
    }
   protected internal virtual void TriggerReceiveDataMessage(TLMDLogMessage ALogMessage)
    {
     if (FOnDataMessageReceive != null)
       FOnDataMessageReceive(this, ALogMessage);
    }
   protected internal virtual void TriggerReceiveWatchMessage(TLMDLogMessage ALogMessage)
    {
     if (FOnWatchMessageReceive != null)
       FOnWatchMessageReceive(this, ALogMessage);
    }
   protected internal virtual void TriggerReceiveFlowMessage(TLMDLogMessage ALogMessage)
    {
     if (FOnFlowMessageReceive != null)
       FOnFlowMessageReceive(this, ALogMessage);
    }
   protected internal virtual void TriggerReceiveControlMessage(TLMDLogMessage ALogMessage)
    {
     if (FOnControlMessageReceive != null)
       FOnControlMessageReceive(this, ALogMessage);
    }
   public TLMDLogCollector()
    {
     TPersistentHelper.Create(this);
     FMessageList = new TLMDObjectList();
    }
   /// <summary>
   /// FreeAndNil needs a ref argument of type Object, so the list goes through a local variable and
   /// the cleared value is copied back.
   /// </summary>
   public virtual void Dispose()
    {
     if (!Disposed_)
      {
       Object _obj0 = FMessageList;
       Borland.Vcl.SysUtils.Unit.FreeAndNil(ref _obj0);
       FMessageList = _obj0 as TLMDObjectList;
       Disposed_ = true;
      }
    }

   /// <summary>
   /// The stream is freed in finally, so the file is closed even when LoadFromStream throws.
   /// </summary>
   public void LoadFromFile([TLMDString] String AFileName)
    {
     TFileStream _stream0 = new TFileStream(AFileName, FileModeOpenRead);
     try
      {
        LoadFromStream(_stream0);
      }
     finally
      {
        _stream0.Free();
      }
    }

   public void LoadFromStream(TStream AStream)
    {

     //Log format:
     //Header   - 6 byte
     //Messages  - 4 byte
     //Reserved  - 8 byte
     //Compressed data - Messages * 'Message Format'

     int I , c = 0;
     byte[] s = new byte[6];
      TMemoryStream _mem0 = new TMemoryStream();
     try
      {
       // The first six bytes, decoded with the system default encoding, must match LMDLOG exactly;
       // otherwise an exception stops loading before the message list is touched.
       AStream.Read(ref s, 6);
       if (String.CompareOrdinal(System.Text.Encoding.Default.GetString(s, 0, 6), "LMDLOG") != 0)
        {
          throw new System.Exception("Corrupted log stream");
        }
       // The four-byte message count goes into c and sets how many messages the loop reads.
       AStream.Read(ref c, 4);

       // Skips the eight reserved bytes so that the position sits at the start of the compressed
       // block.
       AStream.Seek(8, TSeekOrigin.soCurrent);

       // Copies everything left in the source into memory, and decompression then reads from that
       // copy starting at position 0.
       _mem0.CopyFrom(AStream, AStream.Size - AStream.Position);
       TLMDDecompressionStream _comp0 = new TLMDDecompressionStream(_mem0);
      _comp0.Position = 0;
       // The old messages are cleared only after the marker check, so a bad header leaves the
       // existing list in place.
       FMessageList.Clear();
       I = 0;
       // A count of zero or less loads nothing; the do-while needs this guard because its body
       // runs before its test.
       if (I < c)
       {
        do
         {
          TLMDLogMessage _msg0 = new TLMDLogMessage();
          _msg0.LoadFromStream(_comp0);
          // When Logged is true, DispatchMessage adds the message itself, so adding here only when
          // it is false stores each loaded message exactly once in either mode.
          if (!FLogged)
            FMessageList.Add(_msg0);
          DispatchMessage(_msg0);
          // Progress passes the index before it is incremented: for c = 3 the calls are (3,0),
          // (3,1) and (3,2).
          TriggerLoadingProgress(c, I);
          I++;
         } while (I != c);
       }
      }
     finally
      {
      _mem0.Free();
      }
    }

   public void SaveToFile([TLMDString] String AFileName)
    {
     // Opens the target with FileModeCreate, saves, and frees the stream in finally even if saving
     // throws.
     TFileStream _stream1 = new TFileStream(AFileName, FileModeCreate);
     try
      {
       SaveToStream(_stream1);
      }
     finally
      {
       _stream1.Free();
      }
    }

   public void SaveToStream(TStream AStream)
    {
     //Log format:
     //Header   - 6 byte
     //Messages  - 4 byte
     //Reserved  - 8 byte
     //Compressed data - Messages * 'Message Format'
     int I, C;
     TMemoryStream _mem1 = new TMemoryStream();
     try
      {
       // Writes the layout LoadFromStream expects: the six-byte marker, the four-byte message
       // count, then two zero ints that fill the eight reserved bytes.
       AStream.Write(ZALNETOR.Vcl.Units.ZALNETORLogMessage.CHeaderMarker, 6);
       AStream.Write(FMessageList.Count, 4);
       int _i0 = 0;
       AStream.Write(_i0, 4);
       AStream.Write(_i0, 4);
       // Messages are written through a compression stream into _mem1 rather than straight into
       // AStream, so the compressed block can follow the fixed header.
       TLMDCompressionStream _comb1 = new TLMDCompressionStream(TLMDCompressionLevel.clDefault, _mem1);
       try
        {
         int _i1 = 0;
         // C becomes Count - 1 and is then raised to Count, so the loop covers indices 0 to Count
         // - 1. With 3 messages, C goes from 2 to 3 and indices 0, 1 and 2 are written. An empty
         // list gives C = -1, and no messages are written after the header.
         C = FMessageList.Count - 1;
         I = _i1;
         if (C >= I)
         {
          C++;
          do
           {
            (FMessageList[I] as TLMDLogMessage).SaveToStream(_comb1);
            I++;
           } while (I != C);
         }
        }
       finally
        {
         // The compression stream is freed here, before _mem1 is rewound and copied, so _mem1 is
         // read only after compression has ended.
         _comb1.Free();
        }
       _mem1.Position = 0;
       AStream.CopyFrom(_mem1, _mem1.Size);
      }
     finally
      {
      _mem1.Free();
      }
    }
   /// <summary>
   /// When true, every dispatched message is kept in FMessageList. When false, DispatchMessage
   /// keeps nothing, and only LoadFromStream stores messages.
   /// </summary>
   [Browsable(false)]
   public bool Logged
    {
      get
      {
       bool _result = FLogged;
       return _result;
      }
      set
      {
      FLogged = value;
      }
    }
   /// <summary>
   /// Each event holds a single handler: add replaces whatever was assigned, and remove clears it
   /// only when given that same delegate. The accessors are synchronized, so they lock on the
   /// collector instance.
   /// </summary>
   [Browsable(false)]
    public event TLMDLogCollectorProgress OnLoadingProgress
    {
     [MethodImpl(MethodImplOptions.Synchronized)]
     add
       {
        set_OnLoadingProgress( value);
       }
     [MethodImpl(MethodImplOptions.Synchronized)]
     remove
       {
        if (get_OnLoadingProgress() == value)
          set_OnLoadingProgress(null);
       }
    }

   [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDLogCollectorProgress get_OnLoadingProgress()
   {
    TLMDLogCollectorProgress _result = FOnLoadingProgress;
    return _result;
   }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnLoadingProgress(TLMDLogCollectorProgress Value)
   {
    FOnLoadingProgress = Value;
   }
   [Browsable(false)]
    public event TLMDLogMessageNotify OnDataMessageReceive
    {
     [MethodImpl(MethodImplOptions.Synchronized)]
     add
       {
        set_OnDataMessageReceive( value);
       }
     [MethodImpl(MethodImplOptions.Synchronized)]
     remove
       {
        if (get_OnDataMessageReceive() == value)
          set_OnDataMessageReceive(null);
       }
    }

   [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDLogMessageNotify get_OnDataMessageReceive()
   {
    TLMDLogMessageNotify _result = FOnDataMessageReceive;
    return _result;
   }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDataMessageReceive(TLMDLogMessageNotify Value)
   {
    FOnDataMessageReceive = Value;
   }
   [Browsable(false)]
    public event TLMDLogMessageNotify OnWatchMessageReceive
    {
     [MethodImpl(MethodImplOptions.Synchronized)]
     add
       {
        set_OnWatchMessageReceive( value);
       }
     [MethodImpl(MethodImplOptions.Synchronized)]
     remove
       {
        if (get_OnWatchMessageReceive() == value)
          set_OnWatchMessageReceive(null);
       }
    }

   [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDLogMessageNotify get_OnWatchMessageReceive()
   {
    TLMDLogMessageNotify _result = FOnWatchMessageReceive;
    return _result;
   }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnWatchMessageReceive(TLMDLogMessageNotify Value)
   {
    FOnWatchMessageReceive = Value;
   }
   [Browsable(false)]
    public event TLMDLogMessageNotify OnFlowMessageReceive
    {
     [MethodImpl(MethodImplOptions.Synchronized)]
     add
       {
        set_OnFlowMessageReceive( value);
       }
     [MethodImpl(MethodImplOptions.Synchronized)]
     remove
       {
        if (get_OnFlowMessageReceive() == value)
          set_OnFlowMessageReceive(null);
       }
    }

   [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDLogMessageNotify get_OnFlowMessageReceive()
   {
    TLMDLogMessageNotify _result = FOnFlowMessageReceive;
    return _result;
   }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnFlowMessageReceive(TLMDLogMessageNotify Value)
   {
    FOnFlowMessageReceive = Value;
   }
   [Browsable(false)]
    public event TLMDLogMessageNotify OnControlMessageReceive
    {
     [MethodImpl(MethodImplOptions.Synchronized)]
     add
       {
        set_OnControlMessageReceive( value);
       }
     [MethodImpl(MethodImplOptions.Synchronized)]
     remove
       {
        if (get_OnControlMessageReceive() == value)
          set_OnControlMessageReceive(null);
       }
    }

   [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDLogMessageNotify get_OnControlMessageReceive()
   {
    TLMDLogMessageNotify _result = FOnControlMessageReceive;
    return _result;
   }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnControlMessageReceive(TLMDLogMessageNotify Value)
   {
    FOnControlMessageReceive = Value;
   }

   protected internal virtual void AssignTo(MarshalByRefObject Dest)
    {
     TPersistentHelper.AssignTo(this, Dest);
    }
   void IPersistent.AssignTo(MarshalByRefObject Dest)
    {
     this.AssignTo(Dest);
    }
   protected internal virtual void DefineProperties(TFiler Filer)
    {
     TPersistentHelper.DefineProperties(this, Filer);
    }
   void IPersistent.DefineProperties(TFiler Filer)
    {
     this.DefineProperties(Filer);
    }
   protected internal virtual MarshalByRefObject GetOwner()
    {
     return TPersistentHelper.GetOwner(this);
    }
   MarshalByRefObject IPersistent.GetOwner()
    {
     return this.GetOwner();
    }
   public virtual void Assign(MarshalByRefObject Source)
    {
     TPersistentHelper.Assign(this, Source);
    }
   public virtual string GetNamePath()
    {
     return TPersistentHelper.GetNamePath(this);
    }
   public virtual IDesignerNotify GetRootDesigner()
    {
     return TPersistentHelper.GetRootDesigner(this);
    }
   public void Free()
    {
     TObjectHelper.Free(this);
    }
   public ClassReference ClassType()
    {
     return TObjectHelper.ClassType(this);
    }
   public object FieldAddress(string AName)
    {
     return TObjectHelper.FieldAddress(this, AName);
    }
   public void Dispatch(ref object Message)
    {
     TObjectHelper.Dispatch(this, ref Message);
    }
  }

 [TUnitName("ZALNETOR.Vcl.ZALNETORLogMessage")]
 public partial class TLMDWMCopyDataCollector : TLMDLogCollector
  {
  /// <summary>
  /// The Windows WM_COPYDATA message number; the MessageMethod attribute below uses it to route
  /// that message to WMCopyData.
  /// </summary>
  private const int WM_COPYDATA = 0x004A;

  /// <summary>
  /// Dispatch sends the message to the method tagged with its number. A thrown exception is
  /// unwrapped from RuntimeWrappedException when needed and exposed as ExceptObject while the
  /// application handler runs, then cleared. It is not rethrown, so the window procedure returns
  /// normally.
  /// </summary>
  protected internal virtual void WndProc(ref TMessage Message)
    {
     try
       {
        Object _ref0 = Message;
        Dispatch(ref _ref0);
        Message = _ref0 as TMessage;
       }
     catch (Exception Ex)
       {
        Object E = Ex is RuntimeWrappedException ? (Ex as RuntimeWrappedException).WrappedException : Ex;
        Borland.Delphi.System.Unit.ExceptObject = E;
        if (Borland.Vcl.Classes.Unit.ApplicationHandleException != null)
          Borland.Vcl.Classes.Unit.ApplicationHandleException(this);
        Borland.Delphi.System.Unit.ExceptObject = null;
        }
    }

   /// <summary>
   /// Copies cbData bytes from the sender's lpData block into a managed buffer, then into a memory
   /// stream rewound to 0. It reads one message from that stream and dispatches it like any other
   /// message.
   /// </summary>
   [MessageMethod(WM_COPYDATA)]
   public virtual void WMCopyData(ref TWMCopyData Message)
    {
     TMemoryStream _mem0 = new TMemoryStream();
     TLMDLogMessage _rr0;
     byte[] Buffer = new byte[0];
     Buffer = new byte[Message.CopyDataStruct.cbData];
     System.Runtime.InteropServices.Marshal.Copy(Message.CopyDataStruct.lpData, Buffer, 0, Buffer.Length);
     _mem0.Write(Buffer, Buffer != null ? Buffer.Length : 0);
     _mem0.Position = 0;
     _rr0 = new TLMDLogMessage();
     _rr0.LoadFromStream(_mem0);
     DispatchMessage(_rr0);
    }

   /// <summary>
   /// Creates the hidden helper window with WndProc as its procedure, so WM_COPYDATA sent to that
   /// window reaches WMCopyData.
   /// </summary>
   public TLMDWMCopyDataCollector()
      : base()
    {
     FWindowHandle = ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORAllocateHWND(new TLMDWndMethod(WndProc), "TLMDLogHelperWindow", "ZALNETORLogHelper");
    }
   /// <summary>
   /// The window is released before base.Dispose frees the message list, so no further messages are
   /// handled once disposal begins.
   /// </summary>
   public override void Dispose()
    {
     if (!Disposed_)
      {
       ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORDeallocateHWND(FWindowHandle);
       base.Dispose();
       Disposed_ = true;
      }
    }
  }
}
