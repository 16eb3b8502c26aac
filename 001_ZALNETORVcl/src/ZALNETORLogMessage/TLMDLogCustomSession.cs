/*
 * Builds log messages for one named session and sends them through a transport. The constructor
 * records the user, computer, application and process identity and activates the transport. Every
 * Send overload ends in the full SendCustomStream, which checks the allow level, builds a message
 * with CreateMessage, fills in the title, colour and optional payload, and hands it to
 * TransferMessage. TransferMessage runs the optional filter and then sends the message. The
 * background colour is one-shot state set through BackgroundColor and used by the next message
 * only. Dispose deactivates and drops the transport, and from then on TransferMessage sends
 * nothing.
 */
namespace ZALNETOR.Vcl.ZALNETORLogMessage {
    public partial class TLMDLogCustomSession : System.MarshalByRefObject, System.IDisposable, Borland.Vcl.Classes.__n25f2fd84ce619450d147d096 {
        protected internal TLMDLogManager FLogManager;
        protected internal string FSessionName;
        protected internal string FUserName;
        protected internal string FComputerName;
        protected internal string FAppName;
        protected internal uint FProcessId;
        protected internal ILMDLogTransport FTransport;
        protected internal bool FFiltered;
        protected internal Borland.Vcl.Graphics.TColor FCurrentBackgroundColor;
        protected internal TLMDLogLevel FAllowLogLevel;
        protected internal TLMDLogLevel FDefaultLogLevel;
        protected internal TLMDFilterLogMessageEvent FOnFilterMessage;
        /// <summary>
        /// Guards Dispose so that a second call does not touch a transport that has already been
        /// cleared.
        /// </summary>
        protected internal bool Disposed_;
        /// <summary>
        /// Resets ARejected to false before invoking the handler, so a handler that leaves it
        /// untouched accepts the message; with no handler assigned every message is accepted.
        /// </summary>
        protected internal virtual void TriggerFilterMessage(TLMDLogMessage ALogMsg, ref bool ARejected) {
            ARejected = false;
            if ((object)FOnFilterMessage != null) FOnFilterMessage.Invoke(this, ALogMsg, ref ARejected);
        }
        /// <summary>
        /// Stamps a new message with the identity captured in the constructor. The sent and
        /// received times come from two separate Now calls made at creation time.
        /// </summary>
        protected internal virtual void CreateMessage(ref TLMDLogMessage LLogMsg) {
            LLogMsg = new TLMDLogMessage();
            LLogMsg.FUserName = FUserName;
            LLogMsg.FComputerName = FComputerName;
            LLogMsg.FProcessId = FProcessId;
            LLogMsg.FAppName = FAppName;
            LLogMsg.FSessionName = FSessionName;
            LLogMsg.FDateTimeSent = Borland.Vcl.SysUtils.Unit.Now();
            LLogMsg.FDateTimeReceived = Borland.Vcl.SysUtils.Unit.Now();
        }
        protected internal virtual void DestroyMessage(ref TLMDLogMessage LLogMsg) {
            object msgObject = LLogMsg;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref msgObject);
            LLogMsg = msgObject as TLMDLogMessage;
        }
        /// <summary>
        /// The filter runs only when Filtered is true, and a message is sent only when a transport
        /// is still attached and the filter did not reject it. After Dispose the transport is null,
        /// so calls fall through silently.
        /// </summary>
        protected internal void TransferMessage(TLMDLogMessage ALogMsg) {
            bool rejected = default;
            if (FFiltered) TriggerFilterMessage(ALogMsg, ref rejected); else rejected = false;
            if (FTransport != null && !rejected) FTransport.SendMsg(ALogMsg);
        }
        /// <summary>
        /// Virtual so that subclasses can intercept colour changes made through the BackgroundColor
        /// setter.
        /// </summary>
        protected internal virtual void SetCurrentBackgroundColor([System.Runtime.InteropServices.In] Borland.Vcl.Graphics.TColor AColor) => FCurrentBackgroundColor = AColor;
        public TLMDLogCustomSession(TLMDLogManager AOwner, [System.Runtime.InteropServices.In][ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, ILMDLogTransport ATransport) {
            // Runs the persistent-object base initialisation before any field is set.
            Borland.Vcl.Classes.TPersistentHelper.Create((System.MarshalByRefObject)this);
            FSessionName = AName;
            FLogManager = AOwner;
            FUserName = ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIUserName();
            FComputerName = ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIComputerName();
            // Takes only the file-name part of ParamStr(0), the executable path, so a path such as
            // C:\Apps\Tool.exe is stored as Tool.exe.
            FAppName = Borland.Vcl.SysUtils.Unit.ExtractFileName(Borland.Delphi.System.Unit.ParamStr(0));
            FProcessId = Borland.Vcl.Windows.Unit.GetCurrentProcessId();
            FTransport = ATransport;
            // The transport is activated as soon as the session exists and stays active until
            // Dispose.
            FTransport.Active = true;
            // By default the allow level is LogAll and messages without an explicit level are
            // sent at LogTrace.
            FAllowLogLevel = Unit.LogAll;
            FDefaultLogLevel = Unit.LogTrace;
        }
        /// <summary>
        /// Clearing FTransport here is what makes later sends no-ops in TransferMessage.
        /// </summary>
        public virtual void Dispose() {
            if (!Disposed_) {
                FTransport.Active = false;
                FTransport = null;
                Disposed_ = true;
            }
        }
        public void SendCustomStream(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue, Borland.Vcl.Classes.TStream AStream, TLMDLogMessageType AType, System.Guid ASubType) {
            TLMDLogMessage logMsg = default;
            // When IsAllow refuses the level, no message is created and nothing reaches the filter
            // or the transport.
            if (FAllowLogLevel.IsAllow(ALogLevel)) {
                CreateMessage(ref logMsg);
                try {
                    logMsg.FLogLevel = ALogLevel.Value;
                    logMsg.MessageType = AType;
                    logMsg.MessageSubType = ASubType;
                    // If comparing AName with "" yields 0, the title is AValue alone. Otherwise
                    // Format joins the two, so AName "Count" and AValue "5" give the title
                    // "Count=5".
                    if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(AName, "") == 0) logMsg.Title = AValue; else {
                        TLMDLogMessage titledMsg = logMsg;
                        string titleFormat = "%s=%s";
                        object[] titleArgs = new object[2];
                        titleArgs[0] = AName;
                        titleArgs[1] = AValue;
                        titledMsg.Title = Borland.Vcl.SysUtils.Unit.Format(titleFormat, titleArgs);
                    }
                    logMsg.BackgroundColor = FCurrentBackgroundColor;
                    // Resets the colour after use so that a colour set through BackgroundColor
                    // applies to exactly one following message.
                    FCurrentBackgroundColor = (Borland.Vcl.Graphics.TColor)0;
                    if ((object)AStream != null) {
                        // Rewinding first copies the whole stream whatever the caller's position
                        // was, and CopyFrom with Size then copies all of its bytes into the
                        // message storage.
                        AStream.Position = 0L;
                        ((Borland.Vcl.Classes.TStream)logMsg.FStorage).CopyFrom(AStream, AStream.Size);
                    }
                    TransferMessage(logMsg);
                } finally {
                }
            }
        }
        /// <summary>
        /// The overloads without a level read FDefaultLogLevel at call time, so changing
        /// DefaultLogLevel affects every later call.
        /// </summary>
        public void SendCustomStream([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue, Borland.Vcl.Classes.TStream AStream, TLMDLogMessageType AType, System.Guid ASubType) => SendCustomStream(FDefaultLogLevel, AName, AValue, AStream, AType, ASubType);
        public void SendCustomString(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue, TLMDLogMessageType AType, System.Guid ASubType) => SendCustomStream(ALogLevel, AName, AValue, (Borland.Vcl.Classes.TStream)null, AType, ASubType);
        public void SendCustomString([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue, TLMDLogMessageType AType, System.Guid ASubType) => SendCustomString(FDefaultLogLevel, AName, AValue, AType, ASubType);
        public void SendCustomFile(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue, [System.Runtime.InteropServices.In][ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName, TLMDLogMessageType AType, System.Guid ASubType) {
            // Opens the file read-only and denies writers while it is being read. If the file
            // cannot be opened, the constructor throws before the try block and nothing is sent.
            Borland.Vcl.Classes.TFileStream fileStream = new Borland.Vcl.Classes.TFileStream(AFileName, (ushort)(Borland.Vcl.SysUtils.Unit.fmOpenRead | Borland.Vcl.SysUtils.Unit.fmShareDenyWrite));
            try {
                // The stream is freed in the finally block even when the send throws, so the file
                // handle is released on every path after a successful open.
                SendCustomStream(ALogLevel, AName, AValue, (Borland.Vcl.Classes.TStream)fileStream, AType, ASubType);
            } finally {
                ((Borland.Vcl.Classes.TStream)fileStream).Free();
            }
        }
        /// <summary>
        /// Same as the overload above, but sends at the session's current default level.
        /// </summary>
        public void SendCustomFile([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue, [System.Runtime.InteropServices.In][ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName, TLMDLogMessageType AType, System.Guid ASubType) {
            Borland.Vcl.Classes.TFileStream fileStream = new Borland.Vcl.Classes.TFileStream(AFileName, (ushort)(Borland.Vcl.SysUtils.Unit.fmOpenRead | Borland.Vcl.SysUtils.Unit.fmShareDenyWrite));
            try {
                SendCustomStream(FDefaultLogLevel, AName, AValue, (Borland.Vcl.Classes.TStream)fileStream, AType, ASubType);
            } finally {
                ((Borland.Vcl.Classes.TStream)fileStream).Free();
            }
        }
        [System.ComponentModel.BrowsableAttribute(false)]
        public TLMDLogLevel DefaultLogLevel {
            get => FDefaultLogLevel;
            set => FDefaultLogLevel = value;
        }
        [System.ComponentModel.BrowsableAttribute(false)]
        public TLMDLogLevel AllowLogLevel {
            get => FAllowLogLevel;
            set => FAllowLogLevel = value;
        }
        /// <summary>
        /// Read-only; the session name is fixed by the constructor and stamped on every message.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public string Name {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => FSessionName;
}
        /// <summary>
        /// BrowsableAttribute(false) on these properties keeps them out of property browsers; they
        /// are meant to be set in code.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public Borland.Vcl.Graphics.TColor BackgroundColor {
            get => FCurrentBackgroundColor;
            [param: System.Runtime.InteropServices.In]
            set => SetCurrentBackgroundColor(value);
}
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool Filtered {
            get => FFiltered;
            set => FFiltered = value;
}
/// <summary>
/// Synchronized locks on the instance, so reads and writes of the handler from different threads do
/// not interleave.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]public TLMDFilterLogMessageEvent get_OnFilterMessage() => FOnFilterMessage;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]public void set_OnFilterMessage(TLMDFilterLogMessageEvent Value) => FOnFilterMessage = Value;
        [System.ComponentModel.BrowsableAttribute(false)]
        public event TLMDFilterLogMessageEvent OnFilterMessage {
            // Adding replaces any existing handler, so only one filter is attached at a time.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add {
                set_OnFilterMessage(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove {
                // Removal clears the handler only when the given delegate is the one currently
                // attached; any other value leaves it in place.
                if (get_OnFilterMessage() == value) set_OnFilterMessage(null);
            }
        }
        protected internal virtual void AssignTo(System.MarshalByRefObject Dest) => Borland.Vcl.Classes.TPersistentHelper.AssignTo((System.MarshalByRefObject)this, Dest);
        /// <summary>
        /// The explicit interface members forward to the protected virtual versions, so overrides
        /// in subclasses are reached even when the call comes through the interface.
        /// </summary>
        void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.AssignTo(System.MarshalByRefObject Dest) {
            this.AssignTo(Dest);
        }
        protected internal virtual void DefineProperties(Borland.Vcl.Classes.TFiler Filer) => Borland.Vcl.Classes.TPersistentHelper.DefineProperties((System.MarshalByRefObject)this, Filer);
        void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.DefineProperties(Borland.Vcl.Classes.TFiler Filer) {
            this.DefineProperties(Filer);
        }
        protected internal virtual System.MarshalByRefObject GetOwner() => Borland.Vcl.Classes.TPersistentHelper.GetOwner((System.MarshalByRefObject)this);
        System.MarshalByRefObject Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.GetOwner() {
            return this.GetOwner();
        }
        /// <summary>
        /// The public persistence and object operations delegate directly to runtime helpers and
        /// add no behaviour of their own.
        /// </summary>
        public virtual void Assign(System.MarshalByRefObject Source) => Borland.Vcl.Classes.TPersistentHelper.Assign((System.MarshalByRefObject)this, Source);
        public virtual string GetNamePath() => Borland.Vcl.Classes.TPersistentHelper.GetNamePath((System.MarshalByRefObject)this);
        public virtual Borland.Vcl.Classes.IDesignerNotify GetRootDesigner() => Borland.Vcl.Classes.TPersistentHelper.GetRootDesigner((System.MarshalByRefObject)this);
        public void Free() => Borland.Delphi.System.TObjectHelper.Free((object)this);
        [return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]public Borland.Delphi.System.TClass ClassType() => Borland.Delphi.System.TObjectHelper.ClassType((object)this);
        /// <summary>
        /// These static members take a class reference instead of an instance and forward it, cast
        /// to the helper's class-reference type, to the object helper.
        /// </summary>
        public static string ClassName(TLMDLogCustomSession.MetaClass Self) => Borland.Delphi.System.TObjectHelper.ClassName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
        public static bool ClassNameIs(TLMDLogCustomSession.MetaClass Self, [System.Runtime.InteropServices.In] string Name) => Borland.Delphi.System.TObjectHelper.ClassNameIs((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, Name);
        [return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]public static Borland.Delphi.System.TClass ClassParent(TLMDLogCustomSession.MetaClass Self) => Borland.Delphi.System.TObjectHelper.ClassParent((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
        public static System.Type ClassInfo(TLMDLogCustomSession.MetaClass Self) => Borland.Delphi.System.TObjectHelper.ClassInfo((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self);
        public static bool InheritsFrom(TLMDLogCustomSession.MetaClass Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass) => Borland.Delphi.System.TObjectHelper.InheritsFrom((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AClass);
        public static System.Reflection.MemberInfo MethodAddress(TLMDLogCustomSession.MetaClass Self, [System.Runtime.InteropServices.In] string AName) => Borland.Delphi.System.TObjectHelper.MethodAddress((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, AName);
        public static string MethodName(TLMDLogCustomSession.MetaClass Self, System.Reflection.MemberInfo ACode) => Borland.Delphi.System.TObjectHelper.MethodName((Borland.Delphi.System.__na21253d601aa31a4612b438b)Self, ACode);
        public object FieldAddress([System.Runtime.InteropServices.In] string AName) => Borland.Delphi.System.TObjectHelper.FieldAddress((object)this, AName);
        public void Dispatch(ref object Message) => Borland.Delphi.System.TObjectHelper.Dispatch((object)this, ref Message);
        /// <summary>
        /// Runs the class constructor of Unit first, so unit-level values such as Unit.LogAll are
        /// initialised before any session uses them.
        /// </summary>
        static TLMDLogCustomSession() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]public class MetaClass : Borland.Delphi.System.__na21253d601aa31a4612b438b {
            public static MetaClass aa;
            public MetaClass() => FInstanceTypeHandle = typeof(TLMDLogCustomSession).TypeHandle;
            static MetaClass() {
                // Creates the shared instance held in aa, then forces the session type's own
                // static constructor to run.
                aa = new TLMDLogCustomSession.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDLogCustomSession).TypeHandle);
            }
            /// <summary>
            /// Virtual factory that passes its arguments straight to the session constructor, so a
            /// call through the class reference creates a session of this class.
            /// </summary>
            public virtual object __n44d8890f883820620ec58307(TLMDLogManager AOwner, [System.Runtime.InteropServices.In][ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, ILMDLogTransport ATransport) => new TLMDLogCustomSession(AOwner, AName, ATransport);
            /// <summary>
            /// Throws ELMDLogException unless a subclass overrides it, so any class reference that
            /// is used for its name must supply one.
            /// </summary>
            public virtual string GetName() => throw new ELMDLogException("This method must be overriden");
        }
    }
}
