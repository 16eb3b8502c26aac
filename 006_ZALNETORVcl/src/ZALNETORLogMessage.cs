/*
 * Sends log messages to another process's window through Windows window messages.
 * TLMDWMCopyDataTransport creates and configures a TLMDWMCopyDataLink in Initialize and hands it
 * out through GetLink; its Start and Finalize do nothing. The link passes message number 74 to
 * ZALNETORChangeWindowMessageFilter, with true when constructed and false on its first Dispose.
 * SendMsg serializes a message with SaveToStream, copies the bytes into unmanaged memory and sends
 * them to the window found by class and name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;
using static Borland.Delphi.System.Unit;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Units.Windows;
using static ZALNETOR.Vcl.Units.ZALNETORLogMessage;
using static ZALNETOR.Vcl.Units.ZALNETORProcs;
using static ZALNETOR.Vcl.Units.ZALNETORShUtils;

namespace ZALNETOR.Vcl
{
	public class TLMDWMCopyDataTransport : ILMDLogTransport
	{
		internal TLMDWMCopyDataLink FLink;

		/// <summary>
		/// GetLink returns null until this has run, since FLink is created only here.
		/// </summary>
		protected internal void Initialize()
		{
			FLink = new TLMDWMCopyDataLink();
			FLink.WindowClass = "TLMDLogHelperWindow";
			FLink.WindoName = "ZALNETORLogHelper";
		}

		void ILMDLogTransport.Initialize()
		{
			this.Initialize();
		}

		protected internal void Start()
		{
		}

		void ILMDLogTransport.Start()
		{
			this.Start();
		}

		protected internal void Finalize()
		{
		}

		void ILMDLogTransport.Finalize()
		{
			this.Finalize();
		}

		protected internal ILMDGeneralLink GetLink()
		{
			ILMDGeneralLink AResult = FLink;
			return AResult;
		}

		ILMDGeneralLink ILMDLogTransport.GetLink()
		{
			return this.GetLink();
		}
	}

	public class TLMDWMCopyDataLink : ILMDGeneralLink, IDisposable
	{
		internal string FWindowClass;
		internal string FWindowName;
		protected internal bool Disposed_;

		public TLMDWMCopyDataLink()
		{
			ZALNETORChangeWindowMessageFilter(74, true);
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				ZALNETORChangeWindowMessageFilter(74, false);
				Disposed_ = true;
			}
		}

		public bool SendMsg(TLMDLogMessage AMessage)
		{
			TMemoryStream AStream = new TMemoryStream();
			bool AResult;
			tagCOPYDATASTRUCT ADataStruct = default(tagCOPYDATASTRUCT);
			try
			{
				try
				{
					AMessage.SaveToStream(AStream);
					ADataStruct.dwData = IntPtr.Zero;
					// The serialized bytes are copied into unmanaged memory because the structure
					// carries a raw pointer. The finally block frees that memory even if the send
					// throws.
					ADataStruct.lpData = Marshal.AllocHGlobal((int)AStream.Size);
					Marshal.Copy(AStream.Memory, 0, ADataStruct.lpData, (int)AStream.Size);
					ADataStruct.cbData = (uint)AStream.Size;
					nint AWnd = FindWindow(int_Ref(FWindowClass), int_Ref(FWindowName));
					// A nonzero reply from the target window counts as success. A failure anywhere
					// in the try yields false instead of an exception.
					AResult = (uint)(int)SendStructMessage(AWnd, 74, IntPtr.Zero, ADataStruct) != 0;
				}
				catch (Exception)
				{
					AResult = false;
				}
			}
			finally
			{
				if (ADataStruct.lpData != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(ADataStruct.lpData);
				}
				AStream.Free();
			}
			return AResult;
		}

		[System.ComponentModel.Browsable(false)]
		public string WindowClass
		{
			get
			{
			{
				string AResult = FWindowClass;
				return AResult;
			}
			}
			set
			{
			FWindowClass = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string WindoName
		{
			get
			{
			{
				string AResult = FWindowName;
				return AResult;
			}
			}
			set
			{
			FWindowName = value;
			}
		}
	}

}
