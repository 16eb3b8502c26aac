/*
 * Collects log messages in memory, passes each one to per-type event handlers, and reads or writes
 * the collected set as a compressed stream. Messages enter through DispatchMessage, which
 * timestamps them, stores them when Logged is set, and raises the general notification before the
 * handler for their type. LoadFromStream and SaveToStream share an 18-byte header (marker, count,
 * two reserved integers) followed by the compressed serialized messages. Each event holds a single
 * handler, and the insert methods place edited messages relative to existing ones while holding a
 * critical section.
 */
namespace ZALNETOR.Vcl.ZALNETORLogServer
{
	public class TLMDLogCollector : System.MarshalByRefObject, System.IDisposable, Borland.Vcl.Classes.__n25f2fd84ce619450d147d096
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class TLMDLogCollectorClass : Borland.Delphi.System.TClass
		{
			public static TLMDLogCollectorClass ClassRef;
			
			public TLMDLogCollectorClass() : base()
			{
				FInstanceTypeHandle = typeof(TLMDLogCollector).TypeHandle;
			}
			
			static TLMDLogCollectorClass()
			{
				ClassRef = new TLMDLogCollector.TLMDLogCollectorClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDLogCollector).TypeHandle);
			}
			
			public virtual System.Object Create()
			{
				return new TLMDLogCollector();
			}
			
			public virtual System.String GetName()
			{
				throw new ZALNETOR.Vcl.ZALNETORLogMessage.ELMDLogException("This method must be overriden");
			}
		}
		
		/// <summary>
		/// When true, DispatchMessage appends every incoming message to FMessageList; when false,
		/// messages only go to the handlers.
		/// </summary>
		[System.NonSerialized]
		private bool FLogged;
		[System.NonSerialized]
		private ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCollectorProgress FOnLoadingProgress;
		[System.NonSerialized]
		private ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify FOnDataMessageReceive;
		[System.NonSerialized]
		private ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify FOnWatchMessageReceive;
		[System.NonSerialized]
		private ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify FOnFlowMessageReceive;
		[System.NonSerialized]
		private ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify FOnControlMessageReceive;
		[System.NonSerialized]
		private ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify FNewMessageNotify;
		[System.NonSerialized]
		private ZALNETOR.Vcl.ZALNETORObjectList.TLMDObjectList FMessageList;
		/// <summary>
		/// Entered only by InsertAfterLogMessage and InsertBeforeLogMessage; the other list
		/// operations in this class do not take it.
		/// </summary>
		[System.NonSerialized]
		private ZALNETOR.Vcl.ZALNETORThreads.TLMDCriticalSection FCriticalSection;
		[System.NonSerialized]
		private bool Disposed_;
		
		/// <summary>
		/// True only when logging is on and nothing is stored; with Logged false this returns false
		/// even for an empty list.
		/// </summary>
		internal bool GetIsEmpty()
		{
			return FLogged && FMessageList.Count == 0;
		}
		
		/// <summary>
		/// Every message passes through here, whether received or replayed. DateTimeReceived is
		/// overwritten with Now on each call, so replaying a message restamps it. Storage happens
		/// before any handler runs, so a handler already finds the message in the list. A message
		/// type outside the four cases gets only NewMessageNotify.
		/// </summary>
		protected internal virtual void DispatchMessage([System.Runtime.InteropServices.In] ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage ALogMsg)
		{
			ALogMsg.DateTimeReceived = Borland.Vcl.SysUtils.Unit.Now();
			
			if (FLogged)
				FMessageList.Add(ALogMsg);
			if ((FNewMessageNotify != null))
				FNewMessageNotify(this, ALogMsg);
			
			switch (ALogMsg.MessageType)
			{
				case ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageType.mtControlMessage:
					TriggerReceiveControlMessage(ALogMsg);
					break;
				case ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageType.mtDataMessage:
					TriggerReceiveDataMessage(ALogMsg);
					break;
				case ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageType.mtFlowMessage:
					TriggerReceiveFlowMessage(ALogMsg);
					break;
				case ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageType.mtWatchMessage:
					TriggerReceiveWatchMessage(ALogMsg);
					break;
			}
		}
		
		/// <summary>
		/// ACount is the total and ACurrent the zero-based index just finished, so a load of 5
		/// messages reports 0 through 4 and never 5.
		/// </summary>
		protected internal virtual void TriggerLoadingProgress(int ACount, int ACurrent)
		{
			if ((FOnLoadingProgress != null))
				FOnLoadingProgress(this, ACount, ACurrent);
		}
		
		/// <summary>
		/// Each Trigger method is virtual so a subclass can intercept one message type; the default
		/// calls the assigned handler only when one is set.
		/// </summary>
		protected internal virtual void TriggerReceiveDataMessage(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage ALogMessage)
		{
			if ((FOnDataMessageReceive != null))
				FOnDataMessageReceive(this, ALogMessage);
		}
		
		protected internal virtual void TriggerReceiveWatchMessage(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage ALogMessage)
		{
			if ((FOnWatchMessageReceive != null))
				FOnWatchMessageReceive(this, ALogMessage);
		}
		
		protected internal virtual void TriggerReceiveFlowMessage(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage ALogMessage)
		{
			if ((FOnFlowMessageReceive != null))
				FOnFlowMessageReceive(this, ALogMessage);
		}
		
		protected internal virtual void TriggerReceiveControlMessage(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage ALogMessage)
		{
			if ((FOnControlMessageReceive != null))
				FOnControlMessageReceive(this, ALogMessage);
		}
		
		protected internal ZALNETOR.Vcl.ZALNETORObjectList.TLMDObjectList MessageList
		{
			get
			{
				return FMessageList;
			}
		}
		
		/// <summary>
		/// Runs the persistence helper's setup first, then creates the message list and the
		/// critical section used by the insert methods.
		/// </summary>
		public TLMDLogCollector()
		{
			Borland.Vcl.Classes.TPersistentHelper.Create(this);
			FMessageList = new ZALNETOR.Vcl.ZALNETORObjectList.TLMDObjectList();
			FMessageList.AutoClearObjects = true;
			FCriticalSection = new ZALNETOR.Vcl.ZALNETORThreads.TLMDCriticalSection();
		}
		
		/// <summary>
		/// FreeAndNil takes an object reference, so the list goes through a local that is copied
		/// back into FMessageList afterwards. Disposed_ makes repeated calls do nothing.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				FCriticalSection.Free();
				System.Object messageList = FMessageList;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref messageList);
				FMessageList = (messageList as ZALNETOR.Vcl.ZALNETORObjectList.TLMDObjectList);
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// Opens the file read-only and frees the stream even if parsing throws.
		/// </summary>
		public void LoadFromFile([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] System.String AFileName)
		{
			Borland.Vcl.Classes.TFileStream fileStream = new Borland.Vcl.Classes.TFileStream(AFileName, Borland.Vcl.SysUtils.Unit.fmOpenRead);
			try
			{
				LoadFromStream(fileStream);
			}
			finally
			{
				fileStream.Free();
			}
		}
		
		/// <summary>
		/// Reads the 6 marker bytes, which must read LMDLOG ignoring case, then a 4-byte message
		/// count. It skips 8 reserved bytes and decompresses the rest of the stream. The header
		/// count, not the data length, decides how many messages are read: a count of 3 reads
		/// exactly three.
		/// </summary>
		public void LoadFromStream(Borland.Vcl.Classes.TStream AStream)
		{
			ZALNETOR.Vcl.LMDZLib.TLMDDecompressionStream decompressionStream;
			int messageCount = 0;
			byte[] header = new byte[6];
			Borland.Vcl.Classes.TMemoryStream memoryStream = new Borland.Vcl.Classes.TMemoryStream();
			try
			{
				AStream.Read(ref header, 6);
				// A failed marker check throws before FMessageList is cleared, so a rejected
				// stream leaves the current contents in place.
				if (Borland.Delphi.System.Unit.AnsiCompareText(Borland.Delphi.System.Unit.ArrayRefToStr(header, 0, 6), "LMDLOG") != 0)
					throw new ZALNETOR.Vcl.ZALNETORLogMessage.ELMDLogException("Corrupted log stream");
				AStream.Read(ref messageCount, 4);
				AStream.Seek(8L, Borland.Vcl.Classes.TSeekOrigin.soCurrent);
				// Everything after the 18-byte header is buffered into memory so the decompressor
				// reads its own stream from position zero.
				memoryStream.CopyFrom(AStream, (AStream.Size - AStream.Position));
				decompressionStream = new ZALNETOR.Vcl.LMDZLib.TLMDDecompressionStream(memoryStream);
				decompressionStream.Position = 0;
				FMessageList.Clear();
				for (int index = 0; index < messageCount; index++)
				{
					ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage loadedMessage = new ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage();
					loadedMessage.LoadFromStream(decompressionStream);
					// Each loaded message is dispatched again; when Logged is true DispatchMessage
					// adds it to the list itself, so it is added here only otherwise.
					if (!FLogged)
						FMessageList.Add(loadedMessage);
					DispatchMessage(loadedMessage);
					TriggerLoadingProgress(messageCount, index);
				}
			}
			finally
			{
				memoryStream.Free();
			}
		}
		
		public void SaveToFile([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] System.String AFileName)
		{
			Borland.Vcl.Classes.TFileStream fileStream = new Borland.Vcl.Classes.TFileStream(AFileName, 65535);
			try
			{
				SaveToStream(fileStream);
			}
			finally
			{
				fileStream.Free();
			}
		}
		
		/// <summary>
		/// Writes the same 18-byte header LoadFromStream reads: the 6-byte marker, the list count,
		/// and two zero integers filling the 8 reserved bytes. Messages are compressed into a
		/// memory buffer first, and that buffer is appended afterwards.
		/// </summary>
		public void SaveToStream(Borland.Vcl.Classes.TStream AStream)
		{
			ZALNETOR.Vcl.LMDZLib.TLMDCompressionStream compressionStream;
			Borland.Vcl.Classes.TMemoryStream memoryStream = new Borland.Vcl.Classes.TMemoryStream();
			try
			{
				AStream.Write(Unit.CHeaderMarker, 6);
				AStream.Write(FMessageList.Count, 4);
				int reserved = 0;
				AStream.Write(reserved, 4);
				AStream.Write(reserved, 4);
				compressionStream = new ZALNETOR.Vcl.LMDZLib.TLMDCompressionStream(ZALNETOR.Vcl.LMDZLib.TLMDCompressionLevel.clDefault, memoryStream);
				try
				{
					// With an empty list lastIndex is -1, the loop body never runs, and the header
					// records a count of 0.
					int lastIndex = FMessageList.Count - 1;
					for (int index = 0; index <= lastIndex; index++)
						(FMessageList[index] as ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage).SaveToStream(compressionStream);
				}
				finally
				{
					// The compressor is freed before memoryStream is rewound and copied, so the
					// copy is taken only after the compressor is done with the buffer.
					compressionStream.Free();
				}
				memoryStream.Position = 0;
				AStream.CopyFrom(memoryStream, memoryStream.Size);
			}
			finally
			{
				memoryStream.Free();
			}
		}
		
		/// <summary>
		/// Replays stored messages through DispatchMessage so handlers see them again. Logged is
		/// cleared around each dispatch so the message is not appended a second time, and lastIndex
		/// is fixed before the loop. A non-empty list leaves Logged true afterwards whatever it was
		/// before; an empty list leaves it unchanged.
		/// </summary>
		public void ReloadQueue()
		{
			int lastIndex = FMessageList.Count - 1;
			for (int index = 0; index <= lastIndex; index++)
			{
				Logged = false;
				ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage logMessage = (MessageList[index] as ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage);
				DispatchMessage(logMessage);
				Logged = true;
			}
		}
		
		/// <summary>
		/// Removes the message only when IndexOf reports a non-negative position.
		/// </summary>
		public void RemoveLogMessage(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage AMessage)
		{
			int index = FMessageList.IndexOf(AMessage);
			if (index >= 0)
				FMessageList.Remove(AMessage);
		}
		
		/// <summary>
		/// Places ALogMessage after AAfter and after any comment messages directly following it,
		/// then copies AAfter's AppName, ProcessId and ThreadId. For example, with [A, c1, c2, B]
		/// where c1 and c2 have subtype mstComment, insertIndex starts at 1, the scan passes c1 and
		/// c2 and stops at B, giving [A, c1, c2, new, B].
		/// </summary>
		public void InsertAfterLogMessage(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage AAfter, ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage ALogMessage)
		{
			FCriticalSection.Enter();
			try
			{
			int insertIndex = (FMessageList.IndexOf(AAfter) + 1);
			// When AAfter is the last item there is nothing to skip, so the message is appended.
			if (insertIndex > (MessageList.Count - 1))
				FMessageList.Add(ALogMessage);
			else
			{
				bool found = false;
				int lastIndex = MessageList.Count - 1;
				for (int index = insertIndex; index <= lastIndex; index++)
				{
					ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage current = (MessageList[index] as ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage);
					if (!Borland.Vcl.SysUtils.Unit.IsEqualGUID(current.MessageSubType, ZALNETOR.Vcl.ZALNETORLogMessage.Unit.mstComment))
					{
						insertIndex = index;
						found = true;
						break;
					}
				}
				// If only comments follow AAfter, the scan finds nothing and the message goes to
				// the end of the list.
				if (found)
					FMessageList.Insert(insertIndex, ALogMessage);
				else
					FMessageList.Add(ALogMessage);
			}
			ALogMessage.AppName = AAfter.AppName;
			ALogMessage.ProcessId = AAfter.ProcessId;
			ALogMessage.ThreadId = AAfter.ThreadId;
			}
			finally
			{
				// Leave is in a finally block, so an exception between Enter and Leave still
				// releases the section.
				FCriticalSection.Leave();
			}
		}
		
		/// <summary>
		/// Inserts at ABefore's current index, so ALogMessage takes that position and ABefore moves
		/// one place later. The identity fields come from ABefore, as in InsertAfterLogMessage.
		/// </summary>
		public void InsertBeforeLogMessage(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage ABefore, ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage ALogMessage)
		{
			FCriticalSection.Enter();
			try
			{
				int index = FMessageList.IndexOf(ABefore);
				FMessageList.Insert(index, ALogMessage);
				ALogMessage.AppName = ABefore.AppName;
				ALogMessage.ProcessId = ABefore.ProcessId;
				ALogMessage.ThreadId = ABefore.ThreadId;
			}
			finally
			{
				FCriticalSection.Leave();
			}
		}
		
		public void Clear()
		{
			FMessageList.Clear();
		}
		
		/// <summary>
		/// Plain flag read by DispatchMessage, GetIsEmpty and LoadFromStream; changing it does not
		/// alter messages already stored.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool Logged
		{
			get
			{
				return FLogged;
			}
			set
			{
				FLogged = value;
			}
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool IsEmpty
		{
			get
			{
				return GetIsEmpty();
			}
		}
		
		/// <summary>
		/// Each accessor pair is Synchronized, so reads and writes of a handler take the instance's
		/// lock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCollectorProgress get_OnLoadingProgress()
		{
			return FOnLoadingProgress;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnLoadingProgress(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCollectorProgress Value)
		{
			FOnLoadingProgress = Value;
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public event ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCollectorProgress OnLoadingProgress
		{
			// Adding replaces any existing handler instead of combining, so each event of this
			// class holds at most one subscriber. Removing clears the handler only if the given
			// delegate equals the current one.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnLoadingProgress(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnLoadingProgress() == value)
					set_OnLoadingProgress(null);
			}
			
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify get_OnDataMessageReceive()
		{
			return FOnDataMessageReceive;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnDataMessageReceive(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify Value)
		{
			FOnDataMessageReceive = Value;
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public event ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify OnDataMessageReceive
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnDataMessageReceive(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnDataMessageReceive() == value)
					set_OnDataMessageReceive(null);
			}
			
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify get_OnWatchMessageReceive()
		{
			return FOnWatchMessageReceive;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnWatchMessageReceive(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify Value)
		{
			FOnWatchMessageReceive = Value;
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public event ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify OnWatchMessageReceive
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnWatchMessageReceive(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnWatchMessageReceive() == value)
					set_OnWatchMessageReceive(null);
			}
			
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify get_OnFlowMessageReceive()
		{
			return FOnFlowMessageReceive;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnFlowMessageReceive(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify Value)
		{
			FOnFlowMessageReceive = Value;
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public event ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify OnFlowMessageReceive
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnFlowMessageReceive(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnFlowMessageReceive() == value)
					set_OnFlowMessageReceive(null);
			}
			
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify get_OnControlMessageReceive()
		{
			return FOnControlMessageReceive;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnControlMessageReceive(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify Value)
		{
			FOnControlMessageReceive = Value;
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public event ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify OnControlMessageReceive
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnControlMessageReceive(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnControlMessageReceive() == value)
					set_OnControlMessageReceive(null);
			}
			
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify get_NewMessageNotify()
		{
			return FNewMessageNotify;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_NewMessageNotify(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify Value)
		{
			FNewMessageNotify = Value;
		}
		
		[System.ComponentModel.BrowsableAttribute(false)]
		public event ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageNotify NewMessageNotify
		{
			// Follows the same replace-on-add rule and is raised for every dispatched message
			// before the type-specific event.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_NewMessageNotify(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (get_NewMessageNotify() == value)
					set_NewMessageNotify(null);
			}
			
		}
		
		/// <summary>
		/// These are virtual, and the explicit __n25f2fd84ce619450d147d096 implementations below
		/// forward to them, so calls made through that interface reach any subclass override.
		/// </summary>
		protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
		{
			Borland.Vcl.Classes.TPersistentHelper.AssignTo(this, Dest);
		}
		
		void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.AssignTo(System.MarshalByRefObject Dest)
		{
			this.AssignTo(Dest);
		}
		
		protected internal virtual void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			Borland.Vcl.Classes.TPersistentHelper.DefineProperties(this, Filer);
		}
		
		void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			this.DefineProperties(Filer);
		}
		
		protected internal virtual System.MarshalByRefObject GetOwner()
		{
			return Borland.Vcl.Classes.TPersistentHelper.GetOwner(this);
		}
		
		System.MarshalByRefObject Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.GetOwner()
		{
			return this.GetOwner();
		}
		
		public virtual void Assign(System.MarshalByRefObject Source)
		{
			Borland.Vcl.Classes.TPersistentHelper.Assign(this, Source);
		}
		
		public virtual System.String GetNamePath()
		{
			return Borland.Vcl.Classes.TPersistentHelper.GetNamePath(this);
		}
		
		public virtual Borland.Vcl.Classes.IDesignerNotify GetRootDesigner()
		{
			return Borland.Vcl.Classes.TPersistentHelper.GetRootDesigner(this);
		}
		
		/// <summary>
		/// Forward to TObjectHelper; the static members take the class reference as Self instead of
		/// an instance.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.System.TObjectHelper.Free(this);
		}
		
		public Borland.Delphi.System.TClass ClassType()
		{
			return Borland.Delphi.System.TObjectHelper.ClassType(this);
		}
		
		public static System.String ClassName(TLMDLogCollector.TLMDLogCollectorClass Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassName(Self);
		}
		
		public static System.Boolean ClassNameIs(TLMDLogCollector.TLMDLogCollectorClass Self, [System.Runtime.InteropServices.In] System.String Name)
		{
			return Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
		}
		
		public static Borland.Delphi.System.TClass ClassParent(TLMDLogCollector.TLMDLogCollectorClass Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassParent(Self);
		}
		
		public static System.Type ClassInfo(TLMDLogCollector.TLMDLogCollectorClass Self)
		{
			return Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
		}
		
		public static System.Boolean InheritsFrom(TLMDLogCollector.TLMDLogCollectorClass Self, Borland.Delphi.System.TClass AClass)
		{
			return Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		public static System.Reflection.MemberInfo MethodAddress(TLMDLogCollector.TLMDLogCollectorClass Self, [System.Runtime.InteropServices.In] System.String AName)
		{
			return Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
		}
		
		public static System.String MethodName(TLMDLogCollector.TLMDLogCollectorClass Self, System.Reflection.MemberInfo ACode)
		{
			return Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
		}
		
		public System.Object FieldAddress([System.Runtime.InteropServices.In] System.String AName)
		{
			return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref System.Object Message)
		{
			Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
		}
		
		
		/// <summary>
		/// Forces the static constructor of ZALNETOR.Vcl.ZALNETORLogServer.Unit to run before the
		/// collector is first used.
		/// </summary>
		static TLMDLogCollector()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogServer.Unit).TypeHandle);
		}
	}
}
