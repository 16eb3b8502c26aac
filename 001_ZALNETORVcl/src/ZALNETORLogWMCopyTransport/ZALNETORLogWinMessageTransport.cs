/*
 * Sends log messages as WM_COPYDATA to a window found by its class and name. The transport holds
 * these two names, which are set through a constructor, through properties or as "Key=Value"
 * parameter text. It lets WM_COPYDATA through the window message filter from construction until
 * Dispose. CreateSendThread starts a TLMDWMSendThread that copies the names once. For each message
 * from the shared buffer, that thread serializes the message, puts the bytes in unmanaged memory,
 * finds the window, sends the data and frees everything, including the message.
 */
#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORLogWMCopyTransport
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    using ZALNETOR.Vcl.ZALNETORLogMessage;
    
    public partial class TLMDWMCopyDataTransport : ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomTransport, ZALNETOR.Vcl.ZALNETORLogMessage.ILMDLogTransport
    {
        internal string FWindowClass;
        internal string FWindowName;
        
        /// <summary>
        /// Produces the line format that SetParameters parses, so the two round-trip; for example,
        /// class "Viewer" and name "Log" give "WindowClass=Viewer\r\nWindowName=Log".
        /// </summary>
        protected internal override string GetParameters()
        {
            return "WindowClass=" + FWindowClass + "\r\n" + "WindowName=" + FWindowName;
        }
        
        protected internal override void SetParameters([In] string Value)
        {
            var Lines = new Borland.Vcl.Classes.TStringList();
            try
            {
                // Assigning Text splits Value into lines, and get_Values looks each key up by
                // name, so the order of the lines does not matter.
                Lines.Text = Value;
                FWindowClass = Lines.get_Values("WindowClass");
                FWindowName = Lines.get_Values("WindowName");
            }
            catch (System.Exception E)
            {
                object Wrapped = E is System.Runtime.CompilerServices.RuntimeWrappedException WrappedError ? WrappedError.WrappedException : E;
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = Wrapped;
                // A parsing failure is reported with the offending text in the message, and the
                // finally block still frees the list.
                throw new ZALNETOR.Vcl.ZALNETORLogMessage.ELMDLogException("Parameters %s are incorrect", new object[] {Value});
            }
            finally
            {
                Lines.Free();
            }
        }
        
        protected internal override Borland.Vcl.Classes.TThread CreateSendThread()
        {
            // The thread is not created suspended, so it starts at once. It copies WindowClass and
            // WindowName in its constructor, so later changes to them do not reach a thread that
            // already exists.
            return new TLMDWMSendThread(false, this);
        }
        
        public TLMDWMCopyDataTransport()
        {
            // Both constructors allow WM_COPYDATA through the message filter, and Dispose removes
            // it again.
            ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORChangeWindowMessageFilter(Borland.Vcl.Messages.Unit.WM_COPYDATA, true);
        }
        
        public TLMDWMCopyDataTransport([In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AWindowClass, [In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AWindowName)
        {
            FWindowClass = AWindowClass;
            FWindowName = AWindowName;
            ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORChangeWindowMessageFilter(Borland.Vcl.Messages.Unit.WM_COPYDATA, true);
        }
        
        public override void Dispose()
        {
            if (!Disposed_)
            {
                // The filter is removed before base.Dispose, and the Disposed_ guard stops this
                // from running twice.
                ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORChangeWindowMessageFilter(Borland.Vcl.Messages.Unit.WM_COPYDATA, false);
                base.Dispose();
                Disposed_ = true;
            }
        }
        
        [Browsable(false)]
        public string WindowClass
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => FWindowClass;
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set => FWindowClass = value;
        }
        
        [Browsable(false)]
        public string WindowName
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get => FWindowName;
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set => FWindowName = value;
        }
        
        [Browsable(false)]
        public string Parameters
        {
            [param: In]
            set => SetParameters(value);
        }

        static TLMDWMCopyDataTransport() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        
        protected internal override void SetActive([In] bool AValue)
        {
            base.SetActive(AValue);
        }
        
        protected internal override bool GetActive()
        {
            return base.GetActive();
        }
        
        protected internal string GetType()
        {
            return base.GetType();
        }
        
        string ILMDLogTransport.GetType()
        {
            return this.GetType();
        }
        
        public override bool SendMsg(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage AMessage)
        {
            return base.SendMsg(AMessage);
        }
    }
    
    /// <summary>
    /// Each DoMessage call delivers one message and takes ownership of it.
    /// </summary>
    public class TLMDWMSendThread : ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSendThread
    {
        protected internal string FWindowClass;
        protected internal string FWindowName;
        
        protected internal override bool DoMessage(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage AMessage)
        {
            // Result is true only when the send call returns nonzero; any exception is swallowed
            // and gives false.
            bool Result = false;
            var MessageStream = new Borland.Vcl.Classes.TMemoryStream();
            Borland.Vcl.Windows.tagCOPYDATASTRUCT CopyData = default;
            try
            {
                // The whole message is serialized first, so its size is known before the unmanaged
                // block is allocated.
                AMessage.SaveToStream(MessageStream);
                CopyData.dwData = 0;
                // The block holds exactly the serialized bytes, and cbData gives the receiver the
                // same count.
                CopyData.lpData = System.Runtime.InteropServices.Marshal.AllocHGlobal((int)MessageStream.Size);
                System.Runtime.InteropServices.Marshal.Copy(MessageStream.Memory, 0, CopyData.lpData, (int)MessageStream.Size);
                CopyData.cbData = (uint)MessageStream.Size;
                // The window is looked up for every message, so a receiver that appears or
                // restarts is found on the next send.
                var WindowHandle = (int)Borland.Vcl.Windows.Unit.FindWindow(ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(FWindowClass), ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(FWindowName));
                Result = Borland.Vcl.Messages.Unit.SendStructMessage((uint)WindowHandle, Borland.Vcl.Messages.Unit.WM_COPYDATA, 0, CopyData) != 0;
            }
            catch (System.Exception E)
            {
                object Wrapped = E is System.Runtime.CompilerServices.RuntimeWrappedException WrappedError ? WrappedError.WrappedException : E;
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = Wrapped;
                Result = false;
                // The stored exception is cleared straight away, so a failed send leaves nothing
                // in the system-unit field.
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
            }
            finally
            {
                // The message is freed here whether the send worked or not, because DoMessage owns
                // each message it is given.
                object MessageObject = AMessage;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref MessageObject);
                MessageStream.Free();
                // lpData is still zero if the failure came before allocation, so only an allocated
                // block is freed.
                if (CopyData.lpData != IntPtr.Zero)
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(CopyData.lpData);
            }
            return Result;
        }
        
        public TLMDWMSendThread(bool ACreateSuspended, ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomTransport AOwner) : base(ACreateSuspended, AOwner)
        {
            // AOwner must be a TLMDWMCopyDataTransport, because the cast throws otherwise; the
            // names are copied only once, here.
            FWindowClass = ((TLMDWMCopyDataTransport)AOwner).WindowClass;
            FWindowName = ((TLMDWMCopyDataTransport)AOwner).WindowName;
        }

        static TLMDWMSendThread() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
}
#pragma warning restore 1591
