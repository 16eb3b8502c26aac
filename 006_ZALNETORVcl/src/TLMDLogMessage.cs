/*
 * Represents one log record that can be written to a stream and rebuilt from one using a fixed
 * binary layout. The constructor stamps the send time and the current thread id, and creates an
 * in-memory stream that callers fill with custom data through Storage. SaveToStream writes the
 * header fields, four strings and that stream, and LoadFromStream reads them back in the same
 * order. Title holds "name=value" text, which MessageName and MessageValue split at the first "=".
 * Dispose frees the storage stream.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.Units;
using static Borland.Delphi.System.Unit;
using static Borland.Vcl.Graphics.Unit;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Units.Windows;
using static ZALNETOR.Vcl.Units.ZALNETORLogMessage;
using static ZALNETOR.Vcl.Units.ZALNETORProcs;
using static ZALNETOR.Vcl.Units.ZALNETORShUtils;
using static ZALNETOR.Vcl.Units.ZALNETORStrings;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// TLMDLogMessage class represents single log message.
	/// Application can associate with log message any custom data. Data can
	/// be added using write methods of message storage stream.
	/// </summary>
	public class TLMDLogMessage : ILMDStreamed, IDisposable
	{
		/// <summary>
		/// Both the save and load methods write and read this field. The constructor sets the
		/// thread id but never the process id, so the process id stays 0 unless LoadFromStream
		/// fills it.
		/// </summary>
		internal uint FThreadId;
		internal uint FProcessId;
		internal string FCompName;
		internal string FUser;
		internal string FAppName;
		internal string FMessageTitle;
		internal TDateTime FDateTimeSent;
		/// <summary>
		/// Only LoadFromStream sets this, so a newly constructed message keeps the default value.
		/// </summary>
		internal TDateTime FDateTimeReceived;
		/// <summary>
		/// Owned by this message: the constructor creates it and Dispose frees it once.
		/// </summary>
		internal TMemoryStream FStorage;
		internal TLMDLogMessageType FMessageType;
		internal TLMDLogMessageSubType FMessageSubType;
		internal TColor FBackgroundColor;
		internal int FViewerContext;
		protected internal bool Disposed_;

		/// <summary>
		/// This internal method must be used by viewer object to extract message name from
		/// Title property.
		/// </summary>
		[return: TLMDString]
		internal string GetMessageName()
		{
			// Passes start 1 and Pos("=") - 1 to the helper. For the title "Count=5", Pos returns
			// 6 and the arguments are 1 and 5.
			string AResult =
			__n96faef23f3f411bd0cf79c45(
			FMessageTitle, 1, Pos("=", FMessageTitle) - 1);
			return AResult;
		}

		[return: TLMDString]
		internal string GetMessageValue()
		{
			// Starts one past the "=": for "Count=5", AStart is 7 and the last argument is the
			// title length, 7. A null title gives 0 as that argument.
			int AStart = Pos("=", FMessageTitle) + 1;
			string AResult = __n96faef23f3f411bd0cf79c45(FMessageTitle, AStart, FMessageTitle?.Length ?? 0);
			return AResult;
		}

		/// <summary>
		/// This method usually must not be invoked directly. 
		/// </summary>
		public TLMDLogMessage()
		{
			FDateTimeSent = Borland.Vcl.SysUtils.Unit.Now();
			FThreadId = GetCurrentThreadId();
			FStorage = new TMemoryStream();
		}

		/// <summary>
		/// This method can be safely called multiple times to free object internals.
		/// </summary>
		public virtual void Dispose()
		{
			// The flag makes repeated calls do nothing, so the storage stream is freed only once.
			if (!Disposed_)
			{
				FStorage.Free();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// This method can be used to save message to stream
		/// </summary>
		/// <remarks>
		/// This method is implemented internally to allow by viewer to associate
		/// new log message object with the stream containing message.
		/// Normally this method must not be used in application code.
		/// </remarks>
		public void SaveToStream(TStream AStream)
		{
			try
			{
				double ADbl;
				TLMDLogMessageType AMessageType = MessageType;
				TLMDLogMessageSubType AMessageSubType = MessageSubType;
				// The field order here is the wire layout. LoadFromStream reads the same fields in
				// the same order and sizes, so any change must be made in both methods.
				AStream.Write(ZALNETORLogMarker);
				AStream.Write((byte)AMessageType);
				AStream.Write((byte)AMessageSubType);
				AStream.Write(FProcessId);
				AStream.Write(FThreadId);
				// Dates are written as OLE automation doubles and rebuilt with FromOADate on load.
				ADbl = FDateTimeSent.ToOADate();
				AStream.Write(ADbl);
				ADbl = FDateTimeReceived.ToOADate();
				AStream.Write(ADbl);
				AStream.Write(FViewerContext);
				// ColorToRGB turns system color constants into a plain RGB value, so the reader
				// gets a concrete color.
				AStream.Write(ColorToRGB(FBackgroundColor));
				ZALNETORAnsiWriteStringToStream(AStream, FCompName);
				ZALNETORAnsiWriteStringToStream(AStream, FUser);
				ZALNETORAnsiWriteStringToStream(AStream, FAppName);
				ZALNETORAnsiWriteStringToStream(AStream, FMessageTitle);
				// The size goes out as a 32-bit int ahead of the data, so the reader knows how
				// many bytes of custom data follow.
				int ALSize = (int)FStorage.Size;
				AStream.Write(ALSize);
				// A count of 0 makes CopyFrom copy the whole storage stream from its start,
				// whatever its current position.
				AStream.CopyFrom(FStorage, 0);
			}
			catch (Exception)
			{
				// This generic exception replaces any failure, so the original cause is not passed
				// on.
				throw new Exception("ZALNETORLogger: Message write error");
			}
		}

		public void LoadFromStream(TStream AStream)
		{
			int ALSize = 0, ANumber = 0;
			byte AMessageType = 0;
			double ADbl = 0;
			int ATColor = 0;
			try
			{
				// The marker is read first and compared with ZALNETORLogMarker. A mismatch throws,
				// and the catch below turns that into the generic read error.
				AStream.Read(ref ANumber);
				if (ANumber != ZALNETORLogMarker)
				{
					throw new Exception("Invalid marker");
				}
				// One byte variable serves for both the type and the subtype, and each is cast to
				// its enum as soon as it is read.
				AStream.Read(ref AMessageType);
				MessageType = (TLMDLogMessageType)AMessageType;
				AStream.Read(ref AMessageType);
				MessageSubType = (TLMDLogMessageSubType)AMessageType;
				AStream.Read(ref FProcessId);
				AStream.Read(ref FThreadId);
				AStream.Read(ref ADbl);
				FDateTimeSent = TDateTime.FromOADate(ADbl);
				AStream.Read(ref ADbl);
				FDateTimeReceived = TDateTime.FromOADate(ADbl);
				AStream.Read(ref FViewerContext);
				AStream.Read(ref ATColor);
				FBackgroundColor = (TColor)ATColor;
				ZALNETORAnsiReadStringFromStream(AStream, ref FCompName);
				ZALNETORAnsiReadStringFromStream(AStream, ref FUser);
				ZALNETORAnsiReadStringFromStream(AStream, ref FAppName);
				ZALNETORAnsiReadStringFromStream(AStream, ref FMessageTitle);
				AStream.Read(ref ALSize);
				// A size of zero or less skips the copy and leaves the storage stream as it was.
				if (ALSize > 0)
				{
					FStorage.CopyFrom(AStream, ALSize);
				}
				// Rewinds the storage so that callers reading the custom data start at its first
				// byte.
				FStorage.Position = 0;
			}
			catch (Exception)
			{
				throw new Exception("ZALNETORLogger: Message read error");
			}
		}
		/// <summary>
		/// Returns the message's own stream, not a copy. Data written here is saved with the
		/// message and freed by Dispose.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TMemoryStream Storage
		{
			get
			{
			{
				TMemoryStream AResult = FStorage;
				return AResult;
			}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TLMDLogMessageType MessageType
		{
			get
			{
			{
				TLMDLogMessageType AResult = FMessageType;
				return AResult;
			}
			}
			set
			{
			FMessageType = value;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TLMDLogMessageSubType MessageSubType
		{
			get
			{
			{
				TLMDLogMessageSubType AResult = FMessageSubType;
				return AResult;
			}
			}
			set
			{
			FMessageSubType = value;
			}
		}

		/// <summary>
		/// GetMessageName computes this from Title on each read, so it changes whenever Title is
		/// set.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[TLMDString]
		public string MessageName
		{
			[return: TLMDString]
			get
			{
			{
				string AResult = GetMessageName();
				return AResult;
			}
			}
		}

		[TLMDString]
		[System.ComponentModel.Browsable(false)]
		public string MessageValue
		{
			[return: TLMDString]
			get
			{
			{
				string AResult = GetMessageValue();
				return AResult;
			}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string ComputerName
		{
			get
			{
			{
				string AResult = FCompName;
				return AResult;
			}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string User
		{
			get
			{
			{
				string AResult = FUser;
				return AResult;
			}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public string AppName
		{
			get
			{
			{
				string AResult = FAppName;
				return AResult;
			}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public uint ProcessId
		{
			get
			{
			{
				uint AResult = FProcessId;
				return AResult;
			}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public uint ThreadId
		{
			get
			{
			{
				uint AResult = FThreadId;
				return AResult;
			}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TDateTime DateTimeSent
		{
			get
			{
			{
				TDateTime AResult = FDateTimeSent;
				return AResult;
			}
			}
		}

		[System.ComponentModel.Browsable(false)]
		public TDateTime DateTimeReceived
		{
			get
			{
			{
				TDateTime AResult = FDateTimeReceived;
				return AResult;
			}
			}
		}

		/// <summary>
		/// Setting Title also changes what MessageName and MessageValue return, since both are
		/// derived from it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string Title
		{
			get
			{
			{
				string AResult = FMessageTitle;
				return AResult;
			}
			}
			set
			{
			FMessageTitle = value;
			}
		}
	}

}
