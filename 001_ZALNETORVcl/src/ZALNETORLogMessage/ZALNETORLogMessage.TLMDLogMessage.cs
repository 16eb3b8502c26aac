/*
 * Holds one log message: header fields that are stamped at creation or set through properties, and
 * a body kept in the FStorage memory stream. SaveToStream writes a marker, a version byte and the
 * header in a fixed binary order, with the text fields converted to UTF-8, and then the body size
 * and bytes. LoadFromStream reads the same order back, checks the marker and rebuilds every field.
 * A failure in either direction reaches the caller as ELMDLogException. The title can also be read
 * as a name/value pair split at its first "=".
 */
#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    using Borland.Delphi.System;
    
    
    // This class represents a single log message. It is responsible for the
    // initialization of all common message fields. The message content is stored
    // in the Storage stream. All packed format details are encapsulated in
    // the LoadFromStream and SaveToStream methods.
    public partial class TLMDLogMessage : System.IDisposable, ILMDStreamed
    {
        /// <summary>
        /// Set once Dispose has freed FStorage, so a second Dispose does nothing.
        /// </summary>
        protected internal bool Disposed_;
        
        internal uint FThreadId;
        
        internal uint FProcessId;
        
        internal string FUserName;
        
        internal string FAppName;
        
        internal string FComputerName;
        
        /// <summary>
        /// Has no setter in this class and the constructor leaves it at 0, so only LoadFromStream
        /// gives it another value here.
        /// </summary>
        internal uint FLogLevel;
        
        internal string FSessionName;
        
        internal string FMessageTitle;
        
        internal Borland.Delphi.System.TDateTime FDateTimeSent;
        
        /// <summary>
        /// The constructor does not stamp this; it is set through DateTimeReceived or read from a
        /// stream.
        /// </summary>
        internal Borland.Delphi.System.TDateTime FDateTimeReceived;
        
        /// <summary>
        /// Created in the constructor and freed by Dispose; SaveToStream writes all of its content
        /// as the message body.
        /// </summary>
        internal Borland.Vcl.Classes.TMemoryStream FStorage;
        
        internal ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageType FMessageType;
        
        internal System.Guid FMessageSubType;
        
        /// <summary>
        /// SaveToStream writes this through ColorToRGB, so a color that is not a plain RGB value
        /// comes back from LoadFromStream as its RGB equivalent.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor FBackgroundColor;
        
        /// <summary>
        /// Example: for the title "Level=Debug", Pos gives 6, so 5 characters are taken from index
        /// 1, giving "Level".
        /// </summary>
        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
        internal string GetMessageName()
        {
            // The title is split at the first "=": the text before it is the name. If it is
            // absent, Pos returns 0 and the length becomes -1.
            return Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(FMessageTitle, 1, Borland.Delphi.System.Unit.Pos("=", FMessageTitle) - 1);
        }
        
        /// <summary>
        /// Example: for "Level=Debug", Pos gives 6, so copying starts at index 7 and yields
        /// "Debug"; for "a=b=c" only the first "=" counts, so the value is "b=c".
        /// </summary>
        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
        internal string GetMessageValue()
        {
            // The value is whatever follows the first "=". If it is absent, Pos returns 0 and
            // the value starts at index 1, so the whole title comes back.
            // The length passed is the full title length, which goes past the end of the title.
            // The copy routine clips it to what remains.
            return Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(FMessageTitle, Borland.Delphi.System.Unit.Pos("=", FMessageTitle) + 1, FMessageTitle?.Length ?? 0);
        }
        
        /// <summary>
        /// Stamps the send time and the current thread id; ProcessId stays 0 until it is set
        /// through its property or loaded from a stream.
        /// </summary>
        public TLMDLogMessage()
        {
            FDateTimeSent = Borland.Vcl.SysUtils.Unit.Now();
            FThreadId = Borland.Vcl.Windows.Unit.GetCurrentThreadId();
            FStorage = new Borland.Vcl.Classes.TMemoryStream();
        }
        
        public void Free()
        {
            Borland.Delphi.System.TObjectHelper.Free(this);
        }
        
        public virtual void Dispose()
        {
            // The guard keeps FStorage from being freed twice when Dispose is called again.
            if (!Disposed_)
            {
                FStorage.Free();
                Disposed_ = true;
            }
        }
        
        /// <summary>
        /// The layout must match LoadFromStream field for field: int marker, version byte 1, type
        /// byte, 16 GUID bytes, process id, thread id, send and receive times as OLE date doubles,
        /// RGB color, log level, then session, computer, user, application and title strings, then
        /// an int body size and the body.
        /// </summary>
        public void SaveToStream(Borland.Vcl.Classes.TStream AStream)
        {
            try
            {
                var MsgType = MessageType;
                byte Version = 1;
                var SubType = MessageSubType;
                AStream.Write(Unit.ZALNETORLogMarker);
                AStream.Write(Version);
                // The message type is written as a single byte, and LoadFromStream casts that byte
                // straight back to the enum.
                AStream.Write((byte)MsgType);
                byte[] SubTypeBytes = SubType.ToByteArray();
                // ToByteArray gives 16 bytes, which is the count LoadFromStream reads back to
                // rebuild the Guid.
                AStream.Write(SubTypeBytes, SubTypeBytes != null ? SubTypeBytes.Length : 0);
                AStream.Write(FProcessId);
                AStream.Write(FThreadId);
                double DateValue = FDateTimeSent.ToOADate();
                AStream.Write(DateValue);
                DateValue = FDateTimeReceived.ToOADate();
                AStream.Write(DateValue);
                AStream.Write(Borland.Vcl.Graphics.Unit.ColorToRGB(FBackgroundColor));
                AStream.Write(FLogLevel);
                // Each text field goes through ToUtf8 before it is written, and LoadFromStream
                // turns it back with FromUtf8.
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiWriteStringToStream(AStream, Borland.Delphi.System.Unit.__n295aa26e710f203661a48328(ToUtf8(FSessionName).Data));
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiWriteStringToStream(AStream, Borland.Delphi.System.Unit.__n295aa26e710f203661a48328(ToUtf8(FComputerName).Data));
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiWriteStringToStream(AStream, Borland.Delphi.System.Unit.__n295aa26e710f203661a48328(ToUtf8(FUserName).Data));
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiWriteStringToStream(AStream, Borland.Delphi.System.Unit.__n295aa26e710f203661a48328(ToUtf8(FAppName).Data));
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiWriteStringToStream(AStream, Borland.Delphi.System.Unit.__n295aa26e710f203661a48328(ToUtf8(FMessageTitle).Data));
                // The size is cast to int because LoadFromStream reads an int in front of the
                // body.
                int StorageSize = (int)FStorage.Size;
                AStream.Write(StorageSize);
                // A count of 0 makes CopyFrom copy the whole of FStorage, which matches the size
                // written just before.
                AStream.CopyFrom(FStorage, 0);
            }
            catch (System.Exception E)
            {
                // A non-CLS exception is unwrapped so that the stored object is the thrown value
                // itself. It is kept in a system-unit field before ELMDLogException replaces it
                // for the caller.
                object Wrapped = E is System.Runtime.CompilerServices.RuntimeWrappedException WrappedError ? WrappedError.WrappedException : E;
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = Wrapped;
                throw new ZALNETOR.Vcl.ZALNETORLogMessage.ELMDLogException("Message write error");
            }
        }
        
        /// <summary>
        /// Reads the fields in the order SaveToStream writes them, so the two methods must change
        /// together. Any exception inside, including the marker and size checks below, is replaced
        /// by the catch with "Message read error".
        /// </summary>
        public void LoadFromStream(Borland.Vcl.Classes.TStream AStream)
        {
            try
            {
                int Marker = 0;
                AStream.Read(ref Marker);
                // Checking the marker first stops a stream that is not a log message before any
                // field is overwritten.
                if (Marker != Unit.ZALNETORLogMarker)
                    throw new ZALNETOR.Vcl.ZALNETORLogMessage.ELMDLogException("Invalid message marker");
                // The version byte is read to move past it; nothing below depends on its value.
                byte Version = default;
                AStream.Read(ref Version);
                byte TypeValue = default;
                AStream.Read(ref TypeValue);
                // The byte is cast directly, so a value that matches no enum member is kept as it
                // is.
                FMessageType = (ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageType)TypeValue;
                byte[] SubTypeBytes = new byte[16];
                AStream.Read(ref SubTypeBytes, 16);
                // Guid(byte[]) reads the 16 bytes in the same order ToByteArray wrote them, so the
                // subtype comes back unchanged.
                FMessageSubType = new Guid(SubTypeBytes);
                AStream.Read(ref FProcessId);
                AStream.Read(ref FThreadId);
                double DateValue = default;
                AStream.Read(ref DateValue);
                FDateTimeSent = Borland.Delphi.System.TDateTime.FromOADate(DateValue);
                AStream.Read(ref DateValue);
                FDateTimeReceived = Borland.Delphi.System.TDateTime.FromOADate(DateValue);
                int ColorValue = default;
                AStream.Read(ref ColorValue);
                FBackgroundColor = (Borland.Vcl.Graphics.TColor)ColorValue;
                AStream.Read(ref FLogLevel);
                AnsiString SessionText = default;
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiReadStringFromStream(AStream, ref SessionText);
                // FromUtf8 reverses the ToUtf8 step that SaveToStream applied to each text field.
                FSessionName = FromUtf8(SessionText);
                AnsiString ComputerText = default;
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiReadStringFromStream(AStream, ref ComputerText);
                FComputerName = FromUtf8(ComputerText);
                AnsiString UserText = default;
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiReadStringFromStream(AStream, ref UserText);
                FUserName = FromUtf8(UserText);
                AnsiString AppText = default;
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiReadStringFromStream(AStream, ref AppText);
                FAppName = FromUtf8(AppText);
                AnsiString TitleText = default;
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiReadStringFromStream(AStream, ref TitleText);
                FMessageTitle = FromUtf8(TitleText);
                int StorageSize = 0;
                AStream.Read(ref StorageSize);
                // A negative size is rejected; a size larger than the bytes that remain fails in the
                // copy (the stream need not know its size: a decompression stream does not).
                if (StorageSize < 0)
                    throw new ZALNETOR.Vcl.ZALNETORLogMessage.ELMDLogException("Invalid message size");
                // CopyFrom takes a count of 0 as "the whole stream", so an empty body is not copied.
                if (StorageSize > 0)
                    FStorage.CopyFrom(AStream, StorageSize);
                // Rewinding lets readers of Storage start at the first byte of the body.
                FStorage.Position = 0;
            }
            catch (System.Exception E)
            {
                object Wrapped = E is System.Runtime.CompilerServices.RuntimeWrappedException WrappedError ? WrappedError.WrappedException : E;
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = Wrapped;
                throw new ZALNETOR.Vcl.ZALNETORLogMessage.ELMDLogException("Message read error");
            }
        }
        
        /// <summary>
        /// Exposes the body stream itself: callers write the body into it before SaveToStream and
        /// read it after LoadFromStream.
        /// </summary>
        [Browsable(false)]
        public Borland.Vcl.Classes.TMemoryStream Storage => FStorage;
        
        [Browsable(false)]
        public string MessageName
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => GetMessageName();
        }
        
        [Browsable(false)]
        public string MessageValue
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => GetMessageValue();
        }
        
        [Browsable(true)]
        public uint LogLevel => FLogLevel;
        
        [Browsable(true)]
        public System.Guid MessageSubType
        {
            get => FMessageSubType;
            set => FMessageSubType = value;
        }
        
        [Browsable(true)]
        public ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessageType MessageType
        {
            get => FMessageType;
            set => FMessageType = value;
        }
        
        /// <summary>
        /// SessionName, ComputerName and UserName have only getters, so within this class their
        /// values come only from LoadFromStream.
        /// </summary>
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        [Browsable(true)]
        public string SessionName
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => FSessionName;
        }
        
        [Browsable(true)]
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        public string ComputerName
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => FComputerName;
        }
        
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        [Browsable(true)]
        public string UserName
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => FUserName;
        }
        
        [Browsable(true)]
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        public string AppName
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => FAppName;
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set => FAppName = value;
        }
        
        [Browsable(true)]
        public uint ProcessId
        {
            get => FProcessId;
            set => FProcessId = value;
        }
        
        [Browsable(true)]
        public uint ThreadId
        {
            get => FThreadId;
            set => FThreadId = value;
        }
        
        /// <summary>
        /// Has no setter: SaveToStream writes the constructor's stamp unless LoadFromStream has
        /// replaced it.
        /// </summary>
        [Browsable(true)]
        public Borland.Delphi.System.TDateTime DateTimeSent => FDateTimeSent;
        
        [Browsable(true)]
        public Borland.Delphi.System.TDateTime DateTimeReceived
        {
            get => FDateTimeReceived;
            set => FDateTimeReceived = value;
        }
        
        /// <summary>
        /// The title also feeds MessageName and MessageValue, which split it at its first "=".
        /// </summary>
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        [Browsable(true)]
        public string Title
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => FMessageTitle;
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set => FMessageTitle = value;
        }
        
        [Browsable(true)]
        public Borland.Vcl.Graphics.TColor BackgroundColor
        {
            get => FBackgroundColor;
            set => FBackgroundColor = value;
        }

        /// <summary>
        /// Forces the unit's class constructor to run first, so unit-level values such as
        /// ZALNETORLogMarker are ready before any message is used.
        /// </summary>
        static TLMDLogMessage() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        
        /// <summary>
        /// Converts UTF-16 text to UTF-8 held in an AnsiString, using strict conversion; FromUtf8
        /// does the reverse for LoadFromStream.
        /// </summary>
        private static AnsiString ToUtf8([In] string ASource)
        {
            AnsiString rsResult = default;
            ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORConvertUTF16toUTF8(ASource, ref rsResult, ZALNETOR.Vcl.ZALNETORUnicode.ConversionFlags.strictConversion, false);
            return rsResult;
        }
        
        private static string FromUtf8([In] Borland.Delphi.System.AnsiString ASource)
        {
            string rsResult = default;
            ZALNETOR.Vcl.ZALNETORUnicode.Unit.ZALNETORConvertUTF8toUTF16(ASource, ref rsResult, ZALNETOR.Vcl.ZALNETORUnicode.ConversionFlags.strictConversion, false);
            return rsResult;
        }
    }
    
    /// <summary>
    /// Alias object standing for the TLMDLogCustomTransport class, which GetOriginalType returns.
    /// </summary>
    public class TLMDLogTransportClass : Borland.Delphi.System.TAliasTypeBase
    {
        
        public TLMDLogTransportClass()
        {
        }
        
        public System.Type GetOriginalType()
        {
            return typeof(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomTransport);
        }
    }
}
#pragma warning restore 1591
