/*
 * Receives log messages sent to a hidden helper window as WM_COPYDATA and feeds them into the
 * collector's dispatch path. The constructor allocates the window with WndProc as its handler.
 * WndProc hands each message to Dispatch, which routes WM_COPYDATA to WMCopyData, where the
 * payload is copied into a stream, deserialized and passed to DispatchMessage. Dispose releases
 * the window before the base collector is released.
 */
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORLogWMCopyServer
{
	public class TLMDWMCopyDataCollector : ZALNETOR.Vcl.ZALNETORLogServer.TLMDLogCollector
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class TLMDWMCopyDataCollectorClass : ZALNETOR.Vcl.ZALNETORLogServer.TLMDLogCollector.TLMDLogCollectorClass
		{
			public static new TLMDWMCopyDataCollectorClass ClassRef;
			
			public TLMDWMCopyDataCollectorClass() : base()
			{
				FInstanceTypeHandle = typeof(TLMDWMCopyDataCollector).TypeHandle;
				FClassParent = ZALNETOR.Vcl.ZALNETORLogServer.TLMDLogCollector.TLMDLogCollectorClass.ClassRef;
			}
			
			static TLMDWMCopyDataCollectorClass()
			{
				ClassRef = new TLMDWMCopyDataCollector.TLMDWMCopyDataCollectorClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDWMCopyDataCollector).TypeHandle);
			}
			
			
			public override System.Object Create()
			{
				return new TLMDWMCopyDataCollector();
			}
			
			public override System.String GetName()
			{
				return "zalnetor_wmcopydata_log";
			}
		}
		
		[System.NonSerialized]
		private int FWindowHandle;
		[System.NonSerialized]
		private bool Disposed_;
		
		/// <summary>
		/// Exceptions do not leave the window procedure: ExceptObject holds the unwrapped exception
		/// while the application handler runs and is cleared afterwards. The message is boxed for
		/// Dispatch and unboxed again, so a Result set by a handler reaches the caller.
		/// </summary>
		protected internal virtual void WndProc(ref Borland.Vcl.Messages.TMessage Message)
		{
			try
			{
				System.Object dispatched = Message;
				Dispatch(ref dispatched);
				Message = (dispatched as Borland.Vcl.Messages.TMessage);
			}
			catch (System.Exception E)
			{
				Borland.Delphi.System.Unit.ExceptObject = E is System.Runtime.CompilerServices.RuntimeWrappedException
					? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException
					: E;
				if ((Borland.Vcl.Classes.Unit.ApplicationHandleException != null))
					Borland.Vcl.Classes.Unit.ApplicationHandleException(this);
				Borland.Delphi.System.Unit.ExceptObject = null;
			}
		}
		
		/// <summary>
		/// Handles WM_COPYDATA (message number 74).
		/// </summary>
		[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_COPYDATA)]
		public virtual void WMCopyData(ref Borland.Vcl.Messages.TWMCopyData Message)
		{
			Borland.Vcl.Classes.TMemoryStream stream = new Borland.Vcl.Classes.TMemoryStream();
			ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage logMessage;
			try
			{
				// cbData is the payload length in bytes; a negative value after the cast is
				// clamped to zero for the buffer length.
				int size = (int)Message.CopyDataStruct.cbData;
				if (size < 0)
					size = 0;
				byte[] buffer = new byte[size];
				Marshal.Copy(Message.CopyDataStruct.lpData, buffer, 0, (int)Message.CopyDataStruct.cbData);
				stream.Write(buffer, buffer.Length);
				stream.Position = 0;
				logMessage = new ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage();
				try
				{
					logMessage.LoadFromStream(stream);
					DispatchMessage(logMessage);
					// Result becomes 1 only after parsing and dispatch both succeed. If either
					// throws, the message object is freed, the exception is swallowed and Result
					// keeps its prior value.
					Message.Result = (System.IntPtr)1;
				}
				catch (System.Exception E)
				{
					Borland.Delphi.System.Unit.ExceptObject = E is System.Runtime.CompilerServices.RuntimeWrappedException
						? ((System.Runtime.CompilerServices.RuntimeWrappedException)E).WrappedException
						: E;
					logMessage.Free();
					Borland.Delphi.System.Unit.ExceptObject = null;
				}
			}
			finally
			{
				stream.Free();
			}
		}
		
		public TLMDWMCopyDataCollector()
		{
			FWindowHandle = (int)ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORAllocateHWND(new ZALNETOR.Vcl.ZALNETORTypes.TLMDWndMethod(WndProc), "TLMDLogHelperWindow", "ZALNETORLogHelper");
		}
		
		/// <summary>
		/// Releases the helper window before base.Dispose frees the message list. This class keeps
		/// its own Disposed_ flag, separate from the base one.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORDeallocateHWND((uint)FWindowHandle);
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		static TLMDWMCopyDataCollector()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogWMCopyServer.Unit).TypeHandle);
		}
	}
}
