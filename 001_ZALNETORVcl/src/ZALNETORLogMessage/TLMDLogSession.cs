/*
 * Gives a log session one public method per kind of value it can log. Each method turns its value
 * into either a text value or an in-memory stream, then hands it to the inherited
 * SendCustomString, SendCustomStream or SendCustomFile. It passes a message type along: comment,
 * enter/leave, value or watch. It also passes a subtype constant that tells the receiver how to
 * show the value. Overloads without a TLMDLogLevel either pass FDefaultLogLevel on or call a
 * SendCustomString form that takes no level. Any stream or temporary object built here is freed
 * before the method returns, so the payload exists only for the length of the send call.
 */
namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
    public partial class TLMDLogSession : TLMDLogCustomSession
    {
        /// <summary>
        /// Sends the word ClearLog as the value of a message named Command, with comment type and
        /// command subtype. ClearWatch and ClearCallStack below differ only in that word, so a
        /// receiver can tell them apart only by the value text. None of the three passes a level,
        /// so the level is left to the level-less SendCustomString.
        /// </summary>
        public void ClearLog()
        {
            SendCustomString("Command", "ClearLog", TLMDLogMessageType.lmtComment, Unit.mstCommand);
        }

        public void ClearWatch()
        {
            SendCustomString("Command", "ClearWatch", TLMDLogMessageType.lmtComment, Unit.mstCommand);
        }

        public void ClearCallStack()
        {
            SendCustomString("Command", "ClearCallStack", TLMDLogMessageType.lmtComment, Unit.mstCommand);
        }

        /// <summary>
        /// Unlike the three commands above, this passes FDefaultLogLevel explicitly. It sends "-"
        /// as both name and value, still with comment type and command subtype.
        /// </summary>
        public void SendSeparator()
        {
            SendCustomString(FDefaultLogLevel, "-", "-", TLMDLogMessageType.lmtComment, Unit.mstCommand);
        }

        /// <summary>
        /// The operation word goes in the name slot and the counter name AName goes in the value
        /// slot, with the flow-control subtype. This differs from CreateCounter and IncCounter,
        /// which use the counter subtypes and, for Inc/Dec, put AName in the name slot.
        /// </summary>
        public void TouchCounter([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString("TouchCounter", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        /// <summary>
        /// Mirror of TouchCounter: the same layout with the word ReleaseCounter, so the two calls
        /// are matched only by the AName text.
        /// </summary>
        public void ReleaseCounter([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString("ReleaseCounter", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        /// <summary>
        /// The Enter/Leave methods for processes, threads and methods all send the operation word
        /// as the name and AName as the value, with enter/leave type and flow-control subtype. The
        /// overload with ALogLevel sends at that level. The overload without it calls the
        /// level-less SendCustomString and does not read FDefaultLogLevel here.
        /// </summary>
        public void EnterProcess(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString(ALogLevel, "EnterProcess", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        public void EnterProcess([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString("EnterProcess", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        public void EnterThread(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString(ALogLevel, "EnterThread", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        public void EnterThread([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString("EnterThread", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        /// <summary>
        /// EnterMethod is usually paired with LeaveMethod using the same AName. Nothing here checks
        /// the pairing or keeps a nesting depth; each call sends exactly one independent message.
        /// </summary>
        public void EnterMethod(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString(ALogLevel, "EnterMethod", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        public void EnterMethod([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString("EnterMethod", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        /// <summary>
        /// Leave counterparts of the Enter methods above. The payload layout is identical and only
        /// the name word changes, so a receiver matches an Enter and a Leave by comparing their
        /// AName values.
        /// </summary>
        public void LeaveProcess(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString(ALogLevel, "LeaveProcess", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        public void LeaveProcess([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString("LeaveProcess", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        public void LeaveThread(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString(ALogLevel, "LeaveThread", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        public void LeaveThread([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString("LeaveThread", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        public void LeaveMethod(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString(ALogLevel, "LeaveMethod", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        public void LeaveMethod([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString("LeaveMethod", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstFlowControl);
        }

        /// <summary>
        /// Passes FDefaultLogLevel to the level-taking overload, so changing the default level
        /// affects counters created through this form.
        /// </summary>
        public void CreateCounter([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            CreateCounter(FDefaultLogLevel, AName);
        }

        /// <summary>
        /// Sends "CreateCounter" as the name and the counter name as the value, under the
        /// mstCounter subtype. DeleteCounter below uses the same layout.
        /// </summary>
        public void CreateCounter(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString(ALogLevel, "CreateCounter", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstCounter);
        }

        public void DeleteCounter([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            DeleteCounter(FDefaultLogLevel, AName);
        }

        public void DeleteCounter(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString(ALogLevel, "DeleteCounter", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstCounter);
        }

        /// <summary>
        /// Only forwards with FDefaultLogLevel. ADelta is passed through unchanged, including zero
        /// or negative values.
        /// </summary>
        public void IncCounter([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.DefaultParameterValue(1)] int ADelta)
        {
            IncCounter(FDefaultLogLevel, AName, ADelta);
        }

        /// <summary>
        /// The counter name goes in the name slot and the delta, as decimal text, goes in the value
        /// slot. For example, IncCounter("Hits", 5) sends name "Hits" and value "5" under
        /// mstIncCounter. No count is kept in this class; only the delta leaves it.
        /// </summary>
        public void IncCounter(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.DefaultParameterValue(1)] int ADelta)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.IntToStr(ADelta), TLMDLogMessageType.lmtEnterLeave, Unit.mstIncCounter);
        }

        public void DecCounter([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.DefaultParameterValue(1)] int ADelta)
        {
            DecCounter(FDefaultLogLevel, AName, ADelta);
        }

        /// <summary>
        /// The direction comes only from the subtype, not from a sign in the text.
        /// DecCounter("Hits", 2) sends "2" under mstDecCounter, not "-2". A negative ADelta would
        /// therefore produce text such as "-2" under the decrement subtype.
        /// </summary>
        public void DecCounter(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.DefaultParameterValue(1)] int ADelta)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.IntToStr(ADelta), TLMDLogMessageType.lmtEnterLeave, Unit.mstDecCounter);
        }

        /// <summary>
        /// Serialises the bitmap into a fresh memory stream with SaveToStream, then forwards it to
        /// SendBitmapStream, which tags it "Bitmap" with the image subtype. The stream is freed in
        /// the finally block, even if saving or sending throws. A null AValue throws at
        /// SaveToStream, and the stream is still freed.
        /// </summary>
        public void SendBitmap(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Graphics.TBitmap AValue)
        {
            Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();

            try
            {
                AValue.SaveToStream(LStream);

                SendBitmapStream(ALogLevel, AName, LStream);
            }
            finally
            {
                LStream.Free();
            }
        }

        public void SendBitmap([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Graphics.TBitmap AValue)
        {
            SendBitmap(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// Same pattern as SendBitmap: the icon is saved into a private memory stream, sent through
        /// SendIconStream, and the stream is freed in finally whatever happens.
        /// </summary>
        public void SendIcon([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Graphics.TIcon AValue)
        {
            Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();

            try
            {
                AValue.SaveToStream(LStream);

                SendIconStream(ALogLevel, AName, LStream);
            }
            finally
            {
                LStream.Free();
            }
        }

        public void SendIcon([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Graphics.TIcon AValue)
        {
            SendIcon(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// Same pattern for metafiles, sent through SendMetafileStream. The stream lives only for
        /// the duration of this call.
        /// </summary>
        public void SendMetafile([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Graphics.TMetafile AValue)
        {
            Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();

            try
            {
                AValue.SaveToStream(LStream);

                SendMetafileStream(ALogLevel, AName, LStream);
            }
            finally
            {
                LStream.Free();
            }
        }

        public void SendMetafile([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Graphics.TMetafile AValue)
        {
            SendMetafile(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// Formats the point as fixed text. For example, X 10 and Y 20 become "(X: 10, Y: 20)",
        /// sent as a value with the mstPoint subtype. The coordinates are not sent as numbers, so a
        /// receiver has to parse this text.
        /// </summary>
        public void SendPoint([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Types.TPoint AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.Format("(X: %d, Y: %d)", new object[]
				{AValue.X, AValue.Y}), TLMDLogMessageType.lmtValue, Unit.mstPoint);
        }

        public void SendPoint([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Types.TPoint AValue)
        {
            SendPoint(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// Sends the four raw edges, not width and height. A rect with Left 0, Top 0, Right 100,
        /// Bottom 50 becomes "(Left: 0, Top: 0, Right: 100, Bottom: 50)" under mstRect.
        /// </summary>
        public void SendRect(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Types.TRect AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.Format("(Left: %d, Top: %d, Right: %d, Bottom: %d)", new object[]
				{AValue.Left, AValue.Top, AValue.Right, AValue.Bottom}), TLMDLogMessageType.lmtValue, Unit.mstRect
			);
        }

        public void SendRect([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Types.TRect AValue)
        {
            SendRect(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// Converts the HTML text into bytes in a memory stream with ZALNETORStringToStream, then
        /// sends it through SendHtmlStream under the fixed category "HTML". The stream is freed in
        /// finally.
        /// </summary>
        public void SendHtml([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();

            try
            {
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORStringToStream(AValue, LStream);

                SendHtmlStream(ALogLevel, AName, LStream);
            }
            finally
            {
                LStream.Free();
            }
        }

        public void SendHtml([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendHtml(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// SQL has no subtype of its own. It travels as source code with the syntax scheme "SQL",
        /// so it reaches the receiver as mstSourceCode.
        /// </summary>
        public void SendSql([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendSourceCode(ALogLevel, AName, AValue, "SQL");
        }

        public void SendSql([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendSql(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// The value text is sent unchanged, as a value message with the mstString subtype.
        /// </summary>
        public void SendString(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendCustomString(ALogLevel, AName, AValue, TLMDLogMessageType.lmtValue, Unit.mstString);
        }

        /// <summary>
        /// Uses the level-less SendCustomString rather than FDefaultLogLevel, unlike
        /// SendFormatString just below, which forwards FDefaultLogLevel explicitly.
        /// </summary>
        public void SendString([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendCustomString(AName, AValue, TLMDLogMessageType.lmtValue, Unit.mstString);
        }

        /// <summary>
        /// Builds the value text with SysUtils Format before sending. For example, the format "%d
        /// of %d" with 3 and 7 gives "3 of 7". Format runs while the arguments are evaluated, so
        /// any exception it raises happens before SendCustomString is called and nothing is sent.
        /// </summary>
        public void SendFormatString(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFormat, params object[] AValues)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.Format(AFormat, AValues), TLMDLogMessageType.lmtValue, Unit.mstString);
        }

        public void SendFormatString([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFormat, params object[] AValues)
        {
            SendFormatString(FDefaultLogLevel, AName, AFormat, AValues);
        }

        /// <summary>
        /// Converts AValue to a memory stream and sends it as mstSourceCode. AName goes in the
        /// first string slot and ASyntaxScheme in the second; the other stream senders put a fixed
        /// category first and AName second. SendSql("Query", text) therefore sends "Query" first
        /// and "SQL" second.
        /// </summary>
        public void SendSourceCode(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string ASyntaxScheme)
        {
            Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();

            try
            {
                ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORStringToStream(AValue, LStream);

                SendCustomStream(ALogLevel, AName, ASyntaxScheme, LStream, TLMDLogMessageType.lmtValue, Unit.mstSourceCode);
            }
            finally
            {
                LStream.Free();
            }
        }

        public void SendSourceCode([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string ASyntaxScheme)
        {
            SendSourceCode(FDefaultLogLevel, AName, AValue, ASyntaxScheme);
        }

        /// <summary>
        /// DateToStr, TimeToStr and DateTimeToStr use the process's current format settings, so the
        /// same TDateTime can produce different text on different machines. All three share
        /// mstDateTime, so the receiver cannot tell a date-only message from a time-only one by
        /// subtype.
        /// </summary>
        public void SendDate(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.DateToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstDateTime);
        }

        /// <summary>
        /// Level-less form: calls SendCustomString without a level instead of going through
        /// FDefaultLogLevel.
        /// </summary>
        public void SendDate([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.DateToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstDateTime);
        }

        public void SendTime(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.TimeToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstDateTime);
        }

        public void SendTime([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.TimeToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstDateTime);
        }

        public void SendDateTime(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.DateTimeToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstDateTime);
        }

        public void SendDateTime([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.DateTimeToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstDateTime);
        }

        /// <summary>
        /// Decimal text from IntToStr; for example, -42 is sent as "-42". The subtype mstNumber is
        /// shared with SendFloat, so integers and floats look alike to the receiver.
        /// </summary>
        public void SendInteger(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, int AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.IntToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstNumber);
        }

        public void SendInteger([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, int AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.IntToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstNumber);
        }

        /// <summary>
        /// The "%m" format produces money text using the current currency settings for symbol and
        /// decimals. It is sent under mstCurrency.
        /// </summary>
        public void SendCurrency(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.Currency AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.Format("%m", new object[] { AValue }), TLMDLogMessageType.lmtValue, Unit.mstCurrency);
        }

        public void SendCurrency([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.Currency AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.Format("%m", new object[] { AValue }), TLMDLogMessageType.lmtValue, Unit.mstCurrency);
        }

        /// <summary>
        /// FloatToStr uses its general format, so the text may be in exponent form for very large
        /// or very small values. The subtype is mstNumber.
        /// </summary>
        public void SendFloat(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [Borland.Delphi.System.Extended] double AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.FloatToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstNumber);
        }

        public void SendFloat([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [Borland.Delphi.System.Extended] double AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.FloatToStr(AValue), TLMDLogMessageType.lmtValue, Unit.mstNumber);
        }

        /// <summary>
        /// Only the system message text for the code reaches the log, via SysErrorMessage; the
        /// numeric HRESULT itself is not included in the value. The subtype is mstError.
        /// </summary>
        public void SendHResult(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [Borland.Vcl.Windows.HRESULT] int AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.SysErrorMessage(AValue), TLMDLogMessageType.lmtValue, Unit.mstError);
        }

        public void SendHResult([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [Borland.Vcl.Windows.HRESULT] int AValue)
        {
            SendHResult(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// BoolToStr with its second argument true gives the word form ("True" or "False") instead
        /// of a numeric form. The subtype is mstBoolean.
        /// </summary>
        public void SendBoolean(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.BoolToStr(AValue, true), TLMDLogMessageType.lmtValue, Unit.mstBoolean);
        }

        public void SendBoolean([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AValue)
        {
            SendBoolean(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// GetEnumName maps the ordinal AValue to its member name using ATypeInfo. For example,
        /// ordinal 2 sends the name of the third member. SendProperty supplies both arguments from
        /// run-time type information for enumeration properties.
        /// </summary>
        public void SendEnum(TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, System.Type ATypeInfo, [System.Runtime.InteropServices.In] int AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.TypInfo.Unit.GetEnumName(ATypeInfo, AValue), TLMDLogMessageType.lmtValue, Unit.mstEnum);
        }

        public void SendEnum([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, System.Type ATypeInfo, [System.Runtime.InteropServices.In] int AValue)
        {
            SendCustomString(FDefaultLogLevel, AName, Borland.Vcl.TypInfo.Unit.GetEnumName(ATypeInfo, AValue), TLMDLogMessageType.lmtValue, Unit.mstEnum);
        }

        /// <summary>
        /// The set arrives as an integer together with its type. ZALNETORSetToString turns the pair
        /// into text, and the result's ToString becomes the value under mstSet.
        /// </summary>
        public void SendSet(TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, System.Type ATypeInfo, [System.Runtime.InteropServices.In] int AValue)
        {
            SendCustomString(ALogLevel, AName, ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSetToString(ATypeInfo, AValue, true).ToString(), TLMDLogMessageType.lmtValue, Unit.mstSet);
        }

        public void SendSet([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, System.Type ATypeInfo, [System.Runtime.InteropServices.In] int AValue)
        {
            SendCustomString(FDefaultLogLevel, AName, ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSetToString(ATypeInfo, AValue, true).ToString(), TLMDLogMessageType.lmtValue, Unit.mstSet);
        }

        /// <summary>
        /// Takes an explicit error code and sends its system message text, as SendHResult does,
        /// under mstError.
        /// </summary>
        public void SendLastOSError(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, int ALastError)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.SysErrorMessage(ALastError), TLMDLogMessageType.lmtValue, Unit.mstError);
        }

        public void SendLastOSError([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, int ALastError)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.SysErrorMessage(ALastError), TLMDLogMessageType.lmtValue, Unit.mstError);
        }

        /// <summary>
        /// GetLastError is read as an argument, before any logging work, which keeps the value from
        /// the caller's last API call. Any other API call made between the failure and this call
        /// can overwrite the thread's last error.
        /// </summary>
        public void SendLastOSError(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendLastOSError(ALogLevel, AName, (int)Borland.Vcl.Windows.Unit.GetLastError());
        }

        public void SendLastOSError([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendLastOSError(AName, (int)Borland.Vcl.Windows.Unit.GetLastError());
        }

        /// <summary>
        /// Writes the first ASize bytes of AValue into a memory stream and sends them under
        /// mstBinary. "Binary" goes in the first string slot and AName in the second. With ASize 0
        /// the stream stays empty and an empty payload is still sent.
        /// </summary>
        public void SendBinaryData(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, byte[] AValue, int ASize)
        {
            Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();

            try
            {
                LStream.Write(AValue, ASize);

                SendCustomStream(ALogLevel, "Binary", AName, LStream, TLMDLogMessageType.lmtValue, Unit.mstBinary);
            }
            finally
            {
                LStream.Free();
            }
        }

        public void SendBinaryData([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, byte[] AValue, int ASize)
        {
            SendBinaryData(FDefaultLogLevel, AName, AValue, ASize);
        }

        /// <summary>
        /// Captures pixels into a temporary 24-bit bitmap and sends it through SendBitmap. AWindow
        /// 0 selects the whole primary screen. Any other value is taken as a window handle, and its
        /// outer rectangle, including the frame, gives the size.
        /// </summary>
        public void SendScreenShot(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.DefaultParameterValue(0)] int AWindow)
        {
            Borland.Vcl.Graphics.TBitmap LBitmap = new Borland.Vcl.Graphics.TBitmap();

            try
            {
                // For the screen case, the bitmap size comes from the primary display metrics, so
                // monitors outside the primary one are not captured.
                if (AWindow == 0)
                {
                    LBitmap.Width = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CXSCREEN);
                    LBitmap.Height = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYSCREEN);
                }
                else
                {
                    Borland.Vcl.Types.TRect LRect;
                    Borland.Vcl.Windows.Unit.GetWindowRect((uint)AWindow, out LRect);

                    // Outer window size from the window rectangle. For example, Left 100, Top 50,
                    // Right 740, Bottom 530 gives a 640 by 480 bitmap.
                    LBitmap.Width = LRect.Right - LRect.Left;
                    LBitmap.Height = LRect.Bottom - LRect.Top;
                }

                // Fixes the pixel format after sizing so the capture has a known 24-bit layout
                // with no alpha channel.
                LBitmap.PixelFormat = Borland.Vcl.Graphics.TPixelFormat.pf24bit;

                uint LWindowDC;
                // GetDC(0) gives the screen device context. GetWindowDC gives one that covers the
                // whole window, including the non-client area, which matches the size taken from
                // GetWindowRect.
                if (AWindow == 0)
                    LWindowDC = Borland.Vcl.Windows.Unit.GetDC(0);
                else
                    LWindowDC = Borland.Vcl.Windows.Unit.GetWindowDC((uint)AWindow);

                // Copies from the source origin into the bitmap's canvas at 0,0, for exactly the
                // bitmap's width and height, with SRCCOPY.
                Borland.Vcl.Windows.Unit.BitBlt(LBitmap.Canvas.Handle, 0, 0, LBitmap.Width, LBitmap.Height, LWindowDC, 0, 0, Borland.Vcl.Windows.Unit.SRCCOPY);
                // Releases the device context with the same handle that obtained it (0 for the
                // screen) before sending. The context is therefore held only for the copy, and the
                // bitmap is freed in finally.
                Borland.Vcl.Windows.Unit.ReleaseDC((uint)AWindow, LWindowDC);
                SendBitmap(ALogLevel, AName, LBitmap);
            }
            finally
            {
                LBitmap.Free();
            }
        }

        public void SendScreenShot([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.DefaultParameterValue(0)] int AWindow)
        {
            SendScreenShot(FDefaultLogLevel, AName, AWindow);
        }

        public void SendDesktopScreenshot(TLMDLogLevel ALogLevel)
        {
            // A fixed name and window 0, so this always logs the full primary screen.
            SendScreenShot(ALogLevel, "Current desktop", 0);
        }

        public void SendDesktopScreenshot()
        {
            SendScreenShot("Current desktop", 0);
        }

        /// <summary>
        /// Collects system facts into an in-memory ini file and sends its text form under
        /// mstInformation. The first string slot is empty and the second is "System Information".
        /// The three temporary objects are nested in try/finally and freed innermost first: stream,
        /// then string list, then ini file.
        /// </summary>
        public void SendSystemInformation(TLMDLogLevel ALogLevel)
        {
            ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDMemIniFile LIniFile = new ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDMemIniFile("");

            try
            {
                // These two entries are written as fixed constants; they are not read from the
                // running environment.
                LIniFile.WriteFloat("Delphi information", "CompilerVersion", 16.0);
                LIniFile.WriteFloat("Delphi information", "RTLVersion", 16.0);

                LIniFile.WriteString("OS Information", "Platform", ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIVersionString());
                // Joins major, minor and build numbers with dots; for example, 1, 2 and 3 give
                // "1.2.3".
                LIniFile.WriteString("OS Information", "Version", Borland.Vcl.SysUtils.Unit.Format("%d.%d.%d", new object[]
				{ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIMajorVersionNr(), ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIMinorVersionNr(), ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIBuildNr()}));

                // Each memory figure is cast to int before being written. The key names state the
                // unit shown to the reader.
                LIniFile.WriteInteger("Memory information", "Total physical memory (Kb)", (int)ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIMemTotal());
                LIniFile.WriteInteger("Memory information", "Free physical memory (Kb)", (int)ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIMemFree());
                LIniFile.WriteInteger("Memory information", "Total paging file (Kb)", (int)ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIMemPageTotal());
                LIniFile.WriteInteger("Memory information", "Free paging file (Kb)", (int)ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIMemPageFree());
                LIniFile.WriteInteger("Memory information", "Total virtual memory (Kb)", (int)ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIMemVirtTotal());
                LIniFile.WriteInteger("Memory information", "Free virtual memory (Kb)", (int)ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIMemVirtFree());
                // A percentage, written the same way as the figures above.
                LIniFile.WriteInteger("Memory information", "Memory in use (%)", (int)ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIMemLoaded());

                Borland.Vcl.Classes.TStringList LStrings = new Borland.Vcl.Classes.TStringList();

                try
                {
                    // GetStrings dumps all sections and keys as ini-style lines. Saving that list
                    // to the stream produces the text payload that is sent.
                    LIniFile.GetStrings(LStrings);
                    Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();

                    try
                    {
                        LStrings.SaveToStream(LStream);
                        SendCustomStream(ALogLevel, "", "System Information", LStream, TLMDLogMessageType.lmtValue, Unit.mstInformation);
                    }
                    finally
                    {
                        LStream.Free();
                    }
                }
                finally
                {
                    LStrings.Free();
                }
            }
            finally
            {
                LIniFile.Free();
            }
        }

        public void SendSystemInformation()
        {
            SendSystemInformation(FDefaultLogLevel);
        }

        /// <summary>
        /// Formats the message number through ZALNETORMessageToStr, followed by both parameters in
        /// decimal. The name slot is always "Message" and the subtype is mstMessage.
        /// </summary>
        public void SendWindowMessage(TLMDLogLevel ALogLevel, uint AMessage, int AWParam, int ALParam)
        {
            SendCustomString(ALogLevel, "Message", Borland.Vcl.SysUtils.Unit.Format("Message: %s, WPARAM: %d, LPARAM: %d", new object[]
				{ZALNETOR.Vcl.ZALNETORDebugUnit.Unit.ZALNETORMessageToStr((int)AMessage), AWParam, ALParam}), TLMDLogMessageType.lmtValue, Unit.mstMessage
			);
        }

        public void SendWindowMessage(uint AMessage, int AWParam, int ALParam)
        {
            SendWindowMessage(FDefaultLogLevel, AMessage, AWParam, ALParam);
        }

        /// <summary>
        /// Sends the message with both parameters as 0. The text then reads "WPARAM: 0, LPARAM: 0"
        /// whatever the real parameters were.
        /// </summary>
        public void SendWindowMessage(TLMDLogLevel ALogLevel, uint AMessage)
        {
            SendWindowMessage(ALogLevel, AMessage, 0, 0);
        }

        public void SendWindowMessage(uint AMessage)
        {
            SendWindowMessage(FDefaultLogLevel, AMessage);
        }

        /// <summary>
        /// Serialises an object's published state. A TLMDIniCtrl with no owner is pointed at its
        /// in-memory ini file, WriteObject writes the instance there under AName, and the resulting
        /// ini text is sent as mstObject with "Object" first and AName second.
        /// </summary>
        public void SendObject(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, object AInstance)
        {
            ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl LIniCtrl = new ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl(null);

            try
            {
                // The target must be set to the memory ini before WriteObject, so that the data
                // lands in MemIniFile, which is read back two lines later.
                LIniCtrl.Target = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniTarget.itMemIniFile;
                LIniCtrl.WriteObject(AName, AInstance);

                // LIni is taken from the control and not freed in this method. Only LStream,
                // LStrings and LIniCtrl are freed here, in that order.
                ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDMemIniFile LIni = LIniCtrl.MemIniFile;
                Borland.Vcl.Classes.TStringList LStrings = new Borland.Vcl.Classes.TStringList();

                try
                {
                    Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();

                    try
                    {
                        LIni.GetStrings(LStrings);
                        LStrings.SaveToStream(LStream);

                        SendCustomStream(ALogLevel, "Object", AName, LStream, TLMDLogMessageType.lmtValue, Unit.mstObject);
                    }
                    finally
                    {
                        LStream.Free();
                    }
                }
                finally
                {
                    LStrings.Free();
                }
            }
            finally
            {
                LIniCtrl.Free();
            }
        }

        public void SendObject([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, object AInstance)
        {
            SendObject(FDefaultLogLevel, AName, AInstance);
        }

        public void SendComment([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendComment(FDefaultLogLevel, AValue);
        }

        /// <summary>
        /// Always uses "Comment" as the name and the value type with mstComment. SendBookmark below
        /// differs only in name and subtype.
        /// </summary>
        public void SendComment(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendCustomString(ALogLevel, "Comment", AValue, TLMDLogMessageType.lmtValue, Unit.mstComment);
        }

        public void SendBookmark([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendBookmark(FDefaultLogLevel, AValue);
        }

        public void SendBookmark(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendCustomString(ALogLevel, "Bookmark", AValue, TLMDLogMessageType.lmtValue, Unit.mstBookmark);
        }

        /// <summary>
        /// Reads AImageList.Count directly, so this overload needs a non-null list; the range
        /// overload below only does nothing on null. The range passed covers every image, 0 to
        /// Count - 1.
        /// </summary>
        public void SendImageList(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Controls.TImageList AImageList)
        {
            SendImageList(ALogLevel, AName, AImageList, 0, AImageList.Count - 1);
        }

        public void SendImageList([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Controls.TImageList AImageList)
        {
            SendImageList(FDefaultLogLevel, AName, AImageList);
        }

        /// <summary>
        /// Builds a binary stream: a fixed header followed by each selected image as a saved
        /// bitmap. It sends the stream under mstImageList with "ImageList" first and AName second.
        /// A null AImageList sends nothing.
        /// </summary>
        public void SendImageList(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Controls.TImageList AImageList, [System.Runtime.InteropServices.In] int AFromIndex, [System.Runtime.InteropServices.In] int AToIndex)
        {
            Borland.Vcl.Graphics.TBitmap LBitmap;
            Borland.Vcl.Classes.TMemoryStream LStream;
            int i;
            int LCount;
            int LToIndex;
            int LFromIndex;
            byte LByteValue;

            if (AImageList != null)
            {
                LStream = new Borland.Vcl.Classes.TMemoryStream();
                // The header order is blend colour (4 bytes), background colour (4), width (4),
                // height (4), image type (1), masked flag (1), share-images flag (1) and total
                // count (4). That makes 23 bytes, which a reader has to consume in this same
                // order.
                LStream.Write((int)AImageList.BlendColor, 4);
                LStream.Write((int)AImageList.BkColor, 4);
                i = AImageList.Width;
                LStream.WriteBuffer(i, 4);
                i = AImageList.Height;
                LStream.WriteBuffer(i, 4);
                LByteValue = (byte)AImageList.ImageType;
                LStream.Write(LByteValue, 1);
                // Boolean flags are written as a single byte each, 1 for true and 0 for false.
                LByteValue = (byte)(AImageList.Masked ? 1 : 0);
                LStream.Write(LByteValue, 1);
                LByteValue = (byte)(AImageList.ShareImages ? 1 : 0);
                LStream.Write(LByteValue, 1);

                // The header count is the list's full Count, not the number of images in the
                // chosen range. For example, with Count 10 and range 2..4 the header says 10 but
                // only 3 bitmaps follow.
                i = AImageList.Count;
                LStream.WriteBuffer(i, 4);

                // Clamps the range to the list. AFromIndex -3 becomes 0, and AToIndex 99 with
                // Count 5 becomes 4. If the start ends up past the end, or the list is empty
                // (LToIndex -1), the loop runs zero times and only the header is sent.
                if (AFromIndex < 0)
                    LFromIndex = 0;
                else
                    LFromIndex = AFromIndex;

                if (AToIndex >= AImageList.Count)
                    LToIndex = AImageList.Count - 1;
                else
                    LToIndex = AToIndex;

                // LCount is one past the last index, so the loop includes LToIndex. Each image
                // gets a fresh bitmap sized to the list's image size before GetBitmap, and that
                // bitmap is freed after it has been appended.
                for (i = LFromIndex, LCount = LToIndex + 1; i < LCount; ++i)
                {
                    LBitmap = new Borland.Vcl.Graphics.TBitmap();
                    LBitmap.Width = AImageList.Width;
                    LBitmap.Height = AImageList.Height;

                    AImageList.GetBitmap(i, LBitmap);
                    LBitmap.SaveToStream(LStream);
                    LBitmap.Free();
                }

                // The stream is sent and then freed. All bitmaps were appended before sending, so
                // the receiver gets one complete payload.
                SendCustomStream(ALogLevel, "ImageList", AName, LStream, TLMDLogMessageType.lmtValue, Unit.mstImageList);
                LStream.Free();
            }
        }

        public void SendImageList([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Controls.TImageList AImageList, [System.Runtime.InteropServices.In] int AFromIndex, [System.Runtime.InteropServices.In] int AToIndex)
        {
            SendImageList(FDefaultLogLevel, AName, AImageList, AFromIndex, AToIndex);
        }

        public void SendComponentAsText([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, System.ComponentModel.Component AComponent)
        {
            SendComponentAsText(FDefaultLogLevel, AName, AComponent);
        }

        /// <summary>
        /// Streams the component in binary form, then converts that to its readable text form and
        /// sends the text as mstComponentAsText under "Component".
        /// </summary>
        public void SendComponentAsText(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, System.ComponentModel.Component AComponent)
        {
            Borland.Vcl.Classes.TMemoryStream LBStream = new Borland.Vcl.Classes.TMemoryStream();
            Borland.Vcl.Classes.TMemoryStream LAStream = new Borland.Vcl.Classes.TMemoryStream();

            LBStream.WriteComponent(AComponent);
            // ObjectBinaryToText reads from the current position. WriteComponent leaves the
            // position at the end, so without this rewind there would be nothing to convert.
            LBStream.Position = 0;
            Borland.Vcl.Classes.Unit.ObjectBinaryToText(LBStream, LAStream);
            SendCustomStream(ALogLevel, "Component", AName, LAStream, TLMDLogMessageType.lmtValue, Unit.mstComponentAsText);

            LBStream.Free();
            LAStream.Free();
        }

        public void SendStringList([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStrings AValue)
        {
            SendStringList(FDefaultLogLevel, AName, AValue);
        }

        /// <summary>
        /// SaveToStream writes one line per string, and that text is sent as mstStringList. A null
        /// AValue throws at SaveToStream, and the stream is still freed.
        /// </summary>
        public void SendStringList(TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStrings AValue)
        {
            Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();

            try
            {
                AValue.SaveToStream(LStream);
                SendCustomStream(ALogLevel, "StringList", AName, LStream, TLMDLogMessageType.lmtValue, Unit.mstStringList);
            }
            finally
            {
                LStream.Free();
            }
        }

        /// <summary>
        /// The caller's stream is passed on unchanged. It is neither rewound nor freed here, so the
        /// caller keeps ownership and sets its position.
        /// </summary>
        public void SendHtmlStream([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStream AStream)
        {
            SendCustomStream(ALogLevel, "HTML", AName, AStream, TLMDLogMessageType.lmtValue, Unit.mstHTML);
        }

        public void SendHtmlStream([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStream AStream)
        {
            SendCustomStream(FDefaultLogLevel, "HTML", AName, AStream, TLMDLogMessageType.lmtValue, Unit.mstHTML);
        }

        /// <summary>
        /// Bitmap, icon and metafile streams all share mstImage. They are told apart only by the
        /// first string: "Bitmap", "Icon" or "Metafile".
        /// </summary>
        public void SendBitmapStream([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStream AStream)
        {
            SendCustomStream(ALogLevel, "Bitmap", AName, AStream, TLMDLogMessageType.lmtValue, Unit.mstImage);
        }

        public void SendBitmapStream([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStream AStream)
        {
            SendCustomStream(FDefaultLogLevel, "Bitmap", AName, AStream, TLMDLogMessageType.lmtValue, Unit.mstImage);
        }

        public void SendIconStream([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStream AStream)
        {
            SendCustomStream(ALogLevel, "Icon", AName, AStream, TLMDLogMessageType.lmtValue, Unit.mstImage);
        }

        public void SendIconStream([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStream AStream)
        {
            SendCustomStream(FDefaultLogLevel, "Icon", AName, AStream, TLMDLogMessageType.lmtValue, Unit.mstImage);
        }

        public void SendMetafileStream([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStream AStream)
        {
            SendCustomStream(ALogLevel, "Metafile", AName, AStream, TLMDLogMessageType.lmtValue, Unit.mstImage);
        }

        /// <summary>
        /// Delegates through the level-taking overload, while its sibling stream overloads call
        /// SendCustomStream directly with FDefaultLogLevel; both routes send the same message.
        /// </summary>
        public void SendMetafileStream([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Vcl.Classes.TStream AStream)
        {
            SendMetafileStream(FDefaultLogLevel, AName, AStream);
        }

        /// <summary>
        /// Keeps the SendSourceCode layout, with AName first and ASyntaxScheme second. The caller
        /// still owns the stream.
        /// </summary>
        public void SendSourceCodeStream([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string ASyntaxScheme, Borland.Vcl.Classes.TStream AStream)
        {
            SendCustomStream(ALogLevel, AName, ASyntaxScheme, AStream, TLMDLogMessageType.lmtValue, Unit.mstSourceCode);
        }

        public void SendSourceCodeStream([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string ASyntaxScheme, Borland.Vcl.Classes.TStream AStream)
        {
            SendCustomStream(FDefaultLogLevel, AName, ASyntaxScheme, AStream, TLMDLogMessageType.lmtValue, Unit.mstSourceCode);
        }

        /// <summary>
        /// HTML and bitmap files go through SendCustomFile, so opening and reading the file happens
        /// in the inherited sender rather than here.
        /// </summary>
        public void SendHtmlFile([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            SendCustomFile(ALogLevel, "HTML", AName, AFileName, TLMDLogMessageType.lmtValue, Unit.mstHTML);
        }

        public void SendHtmlFile([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            SendCustomFile(FDefaultLogLevel, "HTML", AName, AFileName, TLMDLogMessageType.lmtValue, Unit.mstHTML);
        }

        public void SendBitmapFile([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            SendCustomFile(ALogLevel, "Bitmap", AName, AFileName, TLMDLogMessageType.lmtValue, Unit.mstImage);
        }

        public void SendBitmapFile([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            SendCustomFile(FDefaultLogLevel, "Bitmap", AName, AFileName, TLMDLogMessageType.lmtValue, Unit.mstImage);
        }

        /// <summary>
        /// Opens the file read-only with fmShareDenyWrite, so other processes may read but not
        /// write it while it is open. If the open fails, it raises before anything is sent. The
        /// file stream is freed in finally.
        /// </summary>
        public void SendIconFile([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            Borland.Vcl.Classes.TFileStream LFileStream = new Borland.Vcl.Classes.TFileStream(AFileName, (ushort)(Borland.Vcl.SysUtils.Unit.fmOpenRead | Borland.Vcl.SysUtils.Unit.fmShareDenyWrite));

            try
            {
                SendIconStream(ALogLevel, AName, LFileStream);
            }
            finally
            {
                LFileStream.Free();
            }
        }

        public void SendIconFile([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            SendIconFile(FDefaultLogLevel, AName, AFileName);
        }

        /// <summary>
        /// Same file handling as SendIconFile, sent through SendMetafileStream.
        /// </summary>
        public void SendMetafileFile([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            Borland.Vcl.Classes.TFileStream LFileStream = new Borland.Vcl.Classes.TFileStream(AFileName, (ushort)(Borland.Vcl.SysUtils.Unit.fmOpenRead | Borland.Vcl.SysUtils.Unit.fmShareDenyWrite));

            try
            {
                SendMetafileStream(ALogLevel, AName, LFileStream);
            }
            finally
            {
                LFileStream.Free();
            }
        }

        public void SendMetafileFile([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            SendMetafileFile(FDefaultLogLevel, AName, AFileName);
        }

        /// <summary>
        /// Same file handling, with the file contents sent as source code under the given syntax
        /// scheme.
        /// </summary>
        public void SendSourceCodeFile([System.Runtime.InteropServices.In] TLMDLogLevel ALogLevel, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string ASyntaxScheme, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            Borland.Vcl.Classes.TFileStream LFileStream = new Borland.Vcl.Classes.TFileStream(AFileName, (ushort)(Borland.Vcl.SysUtils.Unit.fmOpenRead | Borland.Vcl.SysUtils.Unit.fmShareDenyWrite));

            try
            {
                SendSourceCodeStream(ALogLevel, AName, ASyntaxScheme, LFileStream);
            }
            finally
            {
                LFileStream.Free();
            }
        }

        public void SendSourceCodeFile([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string ASyntaxScheme, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFileName)
        {
            SendSourceCodeFile(FDefaultLogLevel, AName, ASyntaxScheme, AFileName);
        }

        /// <summary>
        /// Sends only when AExpr is true; when it is false nothing is sent at all. The caller still
        /// evaluates AIfTrue in either case, because arguments are computed before the call.
        /// </summary>
        public void SendIf(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AIfTrue)
        {
            if (AExpr) SendString(ALogLevel, AName, AIfTrue);
        }

        public void SendIf([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AIfTrue)
        {
            if (AExpr) SendString(FDefaultLogLevel, AName, AIfTrue);
        }

        public void SendIf(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, int AIfTrue)
        {
            if (AExpr) SendInteger(ALogLevel, AName, AIfTrue);
        }

        public void SendIf([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, int AIfTrue)
        {
            if (AExpr) SendInteger(FDefaultLogLevel, AName, AIfTrue);
        }

        public void SendIf(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, double AIfTrue)
        {
            if (AExpr) SendFloat(ALogLevel, AName, AIfTrue);
        }

        public void SendIf([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, double AIfTrue)
        {
            if (AExpr) SendFloat(FDefaultLogLevel, AName, AIfTrue);
        }

        /// <summary>
        /// When AExpr is true, the object goes through the full ini serialisation in SendObject.
        /// </summary>
        public void SendIf(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, object AIfTrue)
        {
            if (AExpr) SendObject(ALogLevel, AName, AIfTrue);
        }

        public void SendIf([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, object AIfTrue)
        {
            if (AExpr) SendObject(FDefaultLogLevel, AName, AIfTrue);
        }

        public void SendIf(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, bool AIfTrue)
        {
            if (AExpr) SendBoolean(ALogLevel, AName, AIfTrue);
        }

        public void SendIf([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, bool AIfTrue)
        {
            if (AExpr) SendBoolean(FDefaultLogLevel, AName, AIfTrue);
        }

        /// <summary>
        /// Exactly one message is always sent under the same name; AExpr only chooses which of the
        /// two values it carries.
        /// </summary>
        public void SendIfThen(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AIfTrue, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AIfFalse)
        {
            if (AExpr)
                SendString(ALogLevel, AName, AIfTrue);
            else
                SendString(ALogLevel, AName, AIfFalse);
        }

        public void SendIfThen([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AIfTrue, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AIfFalse)
        {
            SendIfThen(FDefaultLogLevel, AName, AExpr, AIfTrue, AIfFalse);
        }

        public void SendIfThen(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, int AIfTrue, int AIfFalse)
        {
            if (AExpr)
                SendInteger(ALogLevel, AName, AIfTrue);
            else
                SendInteger(ALogLevel, AName, AIfFalse);
        }

        public void SendIfThen([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, int AIfTrue, int AIfFalse)
        {
            SendIfThen(FDefaultLogLevel, AName, AExpr, AIfTrue, AIfFalse);
        }

        public void SendIfThen(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, double AIfTrue, double AIfFalse)
        {
            if (AExpr)
                SendFloat(ALogLevel, AName, AIfTrue);
            else
                SendFloat(ALogLevel, AName, AIfFalse);
        }

        public void SendIfThen([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, double AIfTrue, double AIfFalse)
        {
            SendIfThen(FDefaultLogLevel, AName, AExpr, AIfTrue, AIfFalse);
        }

        public void SendIfThen(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, object AIfTrue, object AIfFalse)
        {
            if (AExpr)
                SendObject(ALogLevel, AName, AIfTrue);
            else
                SendObject(ALogLevel, AName, AIfFalse);
        }

        public void SendIfThen([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, object AIfTrue, object AIfFalse)
        {
            SendIfThen(FDefaultLogLevel, AName, AExpr, AIfTrue, AIfFalse);
        }

        public void SendIfThen(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, bool AIfTrue, bool AIfFalse)
        {
            if (AExpr)
                SendBoolean(ALogLevel, AName, AIfTrue);
            else
                SendBoolean(ALogLevel, AName, AIfFalse);
        }

        /// <summary>
        /// Calls SendBoolean directly with FDefaultLogLevel instead of delegating to the
        /// level-taking SendIfThen; the result is the same.
        /// </summary>
        public void SendIfThen([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AExpr, bool AIfTrue, bool AIfFalse)
        {
            if (AExpr)
                SendBoolean(FDefaultLogLevel, AName, AIfTrue);
            else
                SendBoolean(FDefaultLogLevel, AName, AIfFalse);
        }

        public void SendAssigned([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, object APointer)
        {
            SendAssigned(FDefaultLogLevel, AName, APointer);
        }

        /// <summary>
        /// Wraps AName in a fixed prefix and a closing parenthesis and sends whether APointer is
        /// non-null. For example, AName "Form" with a live object sends the name "Assined(Form)"
        /// and the value "True".
        /// </summary>
        public void SendAssigned(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, object APointer)
        {
            SendBoolean(ALogLevel, "Assined(" + AName + ")", APointer != null);
        }

        /// <summary>
        /// Logs one property of AObject, chosen by name, dispatching on its run-time type kind to
        /// the matching typed sender. If GetPropInfo finds no property matching the name and the
        /// allowed kinds, nothing is sent.
        /// </summary>
        public void SendProperty(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, object AObject, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string APropName)
        {
            // Builds a bit mask of allowed kinds by shifting 1 left by each kind's ordinal and
            // OR-ing the results. GetPropInfo receives this mask as the filter.
            Borland.Vcl.TypInfo.TTypeKinds LKinds = (Borland.Vcl.TypInfo.TTypeKinds)(
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkInteger) |
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkChar) |
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkEnumeration) |
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkFloat) |
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkString) |
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkClass) |
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkWChar) |
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkLString) |
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkWString) |
                (1 << (int)Borland.Vcl.TypInfo.TTypeKind.tkInt64));

            System.Reflection.MemberInfo LInfo = Borland.Vcl.TypInfo.Unit.GetPropInfo(AObject, APropName, LKinds);

            if (LInfo != null)
            {
                // The kind comes from the property's type info, found through PropType of the
                // member info that GetPropInfo returned.
                switch (Borland.Vcl.TypInfo.TTypeInfoHelper.Kind(Borland.Vcl.TypInfo.TPropInfoHelper.PropType(LInfo)))
                {
                    case Borland.Vcl.TypInfo.TTypeKind.tkUnknown:
                        {
                            break;
                        }

                    case Borland.Vcl.TypInfo.TTypeKind.tkLString:
                    case Borland.Vcl.TypInfo.TTypeKind.tkWString:
                    case Borland.Vcl.TypInfo.TTypeKind.tkString:
                    case Borland.Vcl.TypInfo.TTypeKind.tkWChar:
                        {
                            // Both string kinds and wide characters are read with GetStrProp and
                            // sent as plain strings.
                            SendString(ALogLevel, AName, Borland.Vcl.TypInfo.Unit.GetStrProp(AObject, APropName));
                            break;
                        }

                    case Borland.Vcl.TypInfo.TTypeKind.tkClass:
                        {
                            // The null passed to GetObjectProp imposes no class filter. The
                            // referenced object is then serialised through SendObject.
                            SendObject(ALogLevel, AName, Borland.Vcl.TypInfo.Unit.GetObjectProp(AObject, APropName, null));
                            break;
                        }

                    case Borland.Vcl.TypInfo.TTypeKind.tkInteger:
                    case Borland.Vcl.TypInfo.TTypeKind.tkInt64:
                        {
                            // Integer and 64-bit integer properties are both read with GetOrdProp,
                            // which returns int here, and sent as decimal text.
                            SendInteger(ALogLevel, AName, Borland.Vcl.TypInfo.Unit.GetOrdProp(AObject, APropName));
                            break;
                        }

                    case Borland.Vcl.TypInfo.TTypeKind.tkEnumeration:
                        {
                            // The property's own type info goes with the ordinal, so SendEnum can
                            // turn the number back into the member name.
                            SendEnum(ALogLevel, AName, Borland.Vcl.TypInfo.TPropInfoHelper.PropType(LInfo),
                                Borland.Vcl.TypInfo.Unit.GetOrdProp(AObject, APropName));

                            break;
                        }

                    case Borland.Vcl.TypInfo.TTypeKind.tkSet:
                        {
                            SendSet(ALogLevel, AName, Borland.Vcl.TypInfo.TPropInfoHelper.PropType(LInfo),
                                Borland.Vcl.TypInfo.Unit.GetOrdProp(AObject, APropName));

                            break;
                        }

                    case Borland.Vcl.TypInfo.TTypeKind.tkFloat:
                        {
                            SendFloat(ALogLevel, AName, Borland.Vcl.TypInfo.Unit.GetFloatProp(AObject, APropName));
                            break;
                        }
                }
            }
        }

        public void SendProperty([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, object AObject, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string APropName)
        {
            SendProperty(FDefaultLogLevel, AName, AObject, APropName);
        }

        public void SendHeapStatus(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
        }

        public void SendHeapStatus([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendHeapStatus(FDefaultLogLevel, AName);
        }

        /// <summary>
        /// Gathers window facts into an in-memory ini through a TLMDIniCtrl and sends the ini text
        /// as mstObject with "Window Details" first and AName second. The facts are title text,
        /// outer and client rectangles, styles, border sizes, creator version and one section per
        /// child window.
        /// </summary>
        public void SendWindowInfo(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, int AHandle)
        {
            Borland.Vcl.Types.TRect LWindowRect;

            Borland.Vcl.Windows.Unit.GetWindowRect((uint)AHandle, out LWindowRect);

            Borland.Vcl.Windows.tagWINDOWINFO LWinInfo = default(Borland.Vcl.Windows.tagWINDOWINFO);
            Borland.Vcl.Windows.Unit.GetWindowInfo((uint)AHandle, ref LWinInfo);

            // The title buffer has capacity 256, and GetWindowTextW is limited to that capacity,
            // so longer titles arrive truncated.
            System.Text.StringBuilder LTextBuffer = new System.Text.StringBuilder(256);
            Borland.Vcl.Windows.Unit.GetWindowTextW((uint)AHandle, LTextBuffer, LTextBuffer.Capacity);

            string LWinText = LTextBuffer.ToString();

            ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl LIniCtrl = new ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl(null);
            try
            {
                LIniCtrl.Target = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniTarget.itMemIniFile;
                ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDMemIniFile LIniFile = LIniCtrl.MemIniFile;

                LIniFile.WriteString("Window text", "Text", LWinText);

                LIniFile.WriteInteger("Window Rect", "Top", LWinInfo.rcWindow.Top);
                LIniFile.WriteInteger("Window Rect", "Left", LWinInfo.rcWindow.Left);
                LIniFile.WriteInteger("Window Rect", "Bottom", LWinInfo.rcWindow.Bottom);
                LIniFile.WriteInteger("Window Rect", "Right", LWinInfo.rcWindow.Right);

                LIniFile.WriteInteger("Window Client Rect", "Top", LWinInfo.rcClient.Top);
                LIniFile.WriteInteger("Window Client Rect", "Left", LWinInfo.rcClient.Left);
                LIniFile.WriteInteger("Window Client Rect", "Bottom", LWinInfo.rcClient.Bottom);
                LIniFile.WriteInteger("Window Client Rect", "Right", LWinInfo.rcClient.Right);

                // Style bit fields are turned into readable text by ZALNETORWindowsStyleToString
                // and ZALNETORWindowExStyleToString; the raw numbers are not written for these two
                // keys.
                LIniFile.WriteString("Style", "Style", ZALNETOR.Vcl.ZALNETORDebugUnit.Unit.ZALNETORWindowsStyleToString(LWinInfo.dwStyle));
                LIniFile.WriteString("Style", "Extended Style", ZALNETOR.Vcl.ZALNETORDebugUnit.Unit.ZALNETORWindowExStyleToString(LWinInfo.dwExStyle));
                LIniFile.WriteInteger("Style", "Other Stuff", (int)LWinInfo.dwOtherStuff);

                LIniFile.WriteInteger("Borders", "x", (int)LWinInfo.cxWindowBorders);
                LIniFile.WriteInteger("Borders", "y", (int)LWinInfo.cyWindowBorders);
                LIniFile.WriteInteger("Creator", "Creator Version", (int)LWinInfo.wCreatorVersion);

                // GW_CHILD gets one child window, and GW_HWNDFIRST then moves to the first window
                // at that same level. This makes the walk start at the top of the sibling list.
                // Only direct children are visited, not their descendants.
                int LChildWindow = (int)Borland.Vcl.Windows.Unit.GetWindow((uint)AHandle, Borland.Vcl.Windows.Unit.GW_CHILD);
                LChildWindow = (int)Borland.Vcl.Windows.Unit.GetWindow((uint)LChildWindow, Borland.Vcl.Windows.Unit.GW_HWNDFIRST);

                int i = 0;

                // The walk ends when GetWindow returns 0. If there is no child, no child sections
                // are written.
                while (LChildWindow > 0)
                {
                    // The counter numbers the sections from 1, giving "Child Window 1", "Child
                    // Window 2" and so on, in sibling order.
                    i = i + 1;
                    System.Text.StringBuilder LWinClass = new System.Text.StringBuilder(255);
                    // Up to 255 characters of class name. The same builder is reused below for the
                    // window text, which overwrites the class name after it has been written.
                    Borland.Vcl.Windows.Unit.RealGetWindowClass((uint)LChildWindow, LWinClass, 255);
                    LIniFile.WriteString("Child Window " + Borland.Vcl.SysUtils.Unit.IntToStr(i), "Class", Borland.Vcl.SysUtils.Unit.Trim(LWinClass.ToString()));

                    Borland.Vcl.Windows.Unit.GetWindowText((uint)LChildWindow, LWinClass, 255);
                    LIniFile.WriteString("Child Window " + Borland.Vcl.SysUtils.Unit.IntToStr(i), "Content", Borland.Vcl.SysUtils.Unit.Trim(LWinClass.ToString()));

                    LChildWindow = (int)Borland.Vcl.Windows.Unit.GetWindow((uint)LChildWindow, Borland.Vcl.Windows.Unit.GW_HWNDNEXT);
                }

                Borland.Vcl.Classes.TStringList LList = new Borland.Vcl.Classes.TStringList();

                try
                {
                    Borland.Vcl.Classes.TMemoryStream LStream = new Borland.Vcl.Classes.TMemoryStream();
                    LList.Clear();

                    try
                    {
                        // Converts the finished ini to lines and then to a stream, in the same
                        // shape as SendObject produces.
                        LIniFile.GetStrings(LList);
                        LList.SaveToStream(LStream);
                        SendCustomStream(ALogLevel, "Window Details", AName, LStream, TLMDLogMessageType.lmtValue, Unit.mstObject);
                    }
                    finally
                    {
                        LStream.Free();
                    }
                }
                finally
                {
                    LList.Free();
                }
            }
            finally
            {
                LIniCtrl.Free();
            }
        }

        public void SendWindowInfo([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, int AHandle)
        {
            SendWindowInfo(FDefaultLogLevel, AName, AHandle);
        }

        /// <summary>
        /// The level is fixed at LogWarning, whatever FDefaultLogLevel is. The same applies to
        /// SendError and SendFatal with their own levels.
        /// </summary>
        public void SendWarning([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AWarning)
        {
            SendCustomString(Unit.LogWarning, "Warning", AWarning, TLMDLogMessageType.lmtValue, Unit.mstWarning);
        }

        /// <summary>
        /// The name slot carries the exception's run-time class name and the value carries its
        /// Message, at level LogError. A null AException throws before anything is sent.
        /// </summary>
        public void SendException(System.Exception AException)
        {
            SendCustomString(Unit.LogError, Borland.Delphi.System.TObjectHelper.ClassName(AException),
                AException.Message, TLMDLogMessageType.lmtValue, Unit.mstException);
        }

        public void SendError([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AError)
        {
            SendCustomString(Unit.LogError, "Error", AError, TLMDLogMessageType.lmtValue, Unit.mstError);
        }

        public void SendFatal([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AError)
        {
            SendCustomString(Unit.LogFatal, "Fatal", AError, TLMDLogMessageType.lmtValue, Unit.mstFatal);
        }

        /// <summary>
        /// The Watch methods use the same text conversions as the matching Send methods, but with
        /// type lmtWatch instead of lmtValue. The level-less forms follow the same split as their
        /// Send counterparts.
        /// </summary>
        public void WatchBoolean(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.BoolToStr(AValue, true), TLMDLogMessageType.lmtWatch, Unit.mstBoolean);
        }

        public void WatchBoolean([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, bool AValue)
        {
            WatchBoolean(FDefaultLogLevel, AName, AValue);
        }

        public void WatchString(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendCustomString(ALogLevel, AName, AValue, TLMDLogMessageType.lmtWatch, Unit.mstString);
        }

        public void WatchString([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AValue)
        {
            SendCustomString(AName, AValue, TLMDLogMessageType.lmtWatch, Unit.mstString);
        }

        public void WatchFormatString(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFormat, params object[] AValues)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.Format(AFormat, AValues), TLMDLogMessageType.lmtWatch, Unit.mstString);
        }

        public void WatchFormatString([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AFormat, params object[] AValues)
        {
            WatchFormatString(FDefaultLogLevel, AName, AFormat, AValues);
        }

        public void WatchInteger(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, int AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.IntToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstNumber);
        }

        public void WatchInteger([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, int AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.IntToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstNumber);
        }

        public void WatchFloat(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [Borland.Delphi.System.Extended] double AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.FloatToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstNumber);
        }

        public void WatchFloat([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, [Borland.Delphi.System.Extended] double AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.FloatToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstNumber);
        }

        public void WatchDate(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.DateToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstDateTime);
        }

        public void WatchDate([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.DateToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstDateTime);
        }

        public void WatchTime(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.TimeToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstDateTime);
        }

        public void WatchTime([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.TimeToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstDateTime);
        }

        public void WatchDateTime(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.DateTimeToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstDateTime);
        }

        public void WatchDateTime([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.TDateTime AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.DateTimeToStr(AValue), TLMDLogMessageType.lmtWatch, Unit.mstDateTime);
        }

        /// <summary>
        /// Same "%m" text as SendCurrency, but sent under mstNumber rather than mstCurrency.
        /// </summary>
        public void WatchCurrency(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.Currency AValue)
        {
            SendCustomString(ALogLevel, AName, Borland.Vcl.SysUtils.Unit.Format("%m", new object[] { AValue }), TLMDLogMessageType.lmtWatch, Unit.mstNumber);
        }

        public void WatchCurrency([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, Borland.Delphi.System.Currency AValue)
        {
            SendCustomString(AName, Borland.Vcl.SysUtils.Unit.Format("%m", new object[] { AValue }), TLMDLogMessageType.lmtWatch, Unit.mstNumber);
        }

        /// <summary>
        /// No time is measured here. Only "TimeMark" and the mark name go out, under the profiling
        /// subtype, with the name in the value slot.
        /// </summary>
        public void TimeMark(TLMDLogLevel ALogLevel, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            SendCustomString(ALogLevel, "TimeMark", AName, TLMDLogMessageType.lmtEnterLeave, Unit.mstProfiling);
        }

        public void TimeMark([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName)
        {
            TimeMark(FDefaultLogLevel, AName);
        }

        /// <summary>
        /// Passes owner, name and transport straight to the base session; this class adds no fields
        /// of its own.
        /// </summary>
        public TLMDLogSession(TLMDLogManager AOwner, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, ILMDLogTransport ATransport)
            : base(AOwner, AName, ATransport)
        {
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        new public partial class MetaClass : TLMDLogCustomSession.MetaClass
        {
            /// <summary>
            /// A single shared instance, created by the static constructor below before the class
            /// is first used.
            /// </summary>
            public static MetaClass Instance;
            /// <summary>
            /// Records TLMDLogSession's type handle and sets the parent from
            /// TLMDLogCustomSession.MetaClass.aa.
            /// </summary>
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TLMDLogSession).TypeHandle;
                FClassParent = TLMDLogCustomSession.MetaClass.aa;
            }

            static MetaClass()
            {
                Instance = new MetaClass();
            }

            /// <summary>
            /// Returns a fixed identifier string for this session class.
            /// </summary>
            public override string GetName()
            {
                return "zalnetor_general_session";
            }

            /// <summary>
            /// Builds a new TLMDLogSession from the same three arguments as the public constructor
            /// and returns it as object.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLMDLogManager AOwner, [System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AName, ILMDLogTransport ATransport)
            {
                return new TLMDLogSession(AOwner, AName, ATransport);
            }
        }
    }
}
