using System;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORLogMessage;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using Borland.Vcl.Db;

namespace ZALNETOR.Vcl.ZALNETORLogDBSession
{
    //==============================================================================
    // Database log session
    //==============================================================================
    /// <summary>
    /// Database log session
    /// </summary>
    public class TLMDLogDBSession : TLMDLogCustomSession
    {
        //==============================================================================
        // Class reference of the database log session
        //==============================================================================
        /// <summary>
        /// Class reference of the database log session
        /// </summary>
        [CLSCompliantAttribute(false)]
        [ComVisibleAttribute(false)]
        public new class MetaClass : TLMDLogCustomSession.MetaClass
        {
            public static MetaClass Instance;
            public MetaClass()
                : base()
            {
                // This class reference is what AddSession uses to create "zalnetor_db_session"
                // sessions.
                FInstanceTypeHandle = typeof(TLMDLogDBSession).TypeHandle;
                FClassParent = TLMDLogCustomSession.MetaClass.aa;
            }
            static MetaClass()
            {
                // A single shared instance is made when the type is first used.
                Instance = new TLMDLogDBSession.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDLogDBSession).TypeHandle);
            }
            public override string GetName()
            {
                return "zalnetor_db_session";
            }
            public override object __n44d8890f883820620ec58307(TLMDLogManager AOwner, [In] [TLMDString] string AName, ILMDLogTransport ATransport)
            {
                return new TLMDLogDBSession(AOwner, AName, ATransport);
            }
        }

        public void SendDataSet(TLMDLogLevel ALogLevel, string AName, TDataSet ADataSet)
        {
            // A dataset with no fields sends nothing. A null dataset throws here.
            if (ADataSet.FieldCount > 0)
            {
                TStringList LStrings;
                int j;
                int i;
                int LRecNo;
                // The cursor position is saved so it can be restored after the full scan. Moving
                // the cursor fires dataset events and can post pending edits.
                LRecNo = ADataSet.RecNo;
                LStrings = new TStringList();
                LStrings.Clear();
                string LString = "";
                // The header row holds the display names, wrapped in quotes like the values. The
                // first column is written without a leading comma, and each later column adds
                // ",value".
                LString = "\"" + DoubleQuotes(ADataSet.Fields.get_Fields(0).DisplayName) + "\"";
                for (i = 1; i <= ADataSet.FieldCount - 1; i++)
                {
                    LString = LString + ("," + "\"" + DoubleQuotes(ADataSet.Fields.get_Fields(i).DisplayName) + "\"");
                }
                LStrings.Add(LString);
                ADataSet.First();
                while (!ADataSet.Eof)
                {
                    // Each row is written as AsString values with embedded quotes doubled. Values
                    // are wrapped in quotes, so a comma inside a value stays in its column.
                    LString = "\"" + DoubleQuotes(ADataSet.Fields.get_Fields(0).AsString) + "\"";
                    for (j = 1; j <= ADataSet.FieldCount - 1; j++)
                    {
                        LString = LString + ("," + "\"" + DoubleQuotes(ADataSet.Fields.get_Fields(j).AsString) + "\"");
                    }
                    LStrings.Add(LString);
                    ADataSet.Next();
                }
                // Restores the cursor position. For a unidirectional dataset, moving back may fail
                // after the scan.
                ADataSet.RecNo = LRecNo;
                SendCustomString(ALogLevel, AName, LStrings.Text, TLMDLogMessageType.lmsCommaText, ZALNETOR.Vcl.ZALNETORLogMessage.Unit.mstTable);
                // Freed only on success; if sending throws, LStrings is not released.
                LStrings.Free();
            }
        }

        public void SendDataSet(string AName, TDataSet ADataSet)
        {
            SendDataSet(FDefaultLogLevel, AName, ADataSet);
        }

        public void SendDataSetStructure(TLMDLogLevel ALogLevel, string AName, TDataSet ADataSet)
        {
            if (ADataSet != null)
            {
                TLMDMemIniFile LMemIniFile;
                int j;
                TLMDIniCtrl LIniCtrl = new TLMDIniCtrl(null);
                // Context of local exception block
                try
                {
                    LIniCtrl.Target = TLMDIniTarget.itMemIniFile;
                    LMemIniFile = LIniCtrl.MemIniFile;
                    // The structure is built as INI text: a "Main" section, plus one section per
                    // field keyed "Fields\\Kind\\Name".
                    LMemIniFile.WriteString("Main", "Field Count", Borland.Vcl.SysUtils.Unit.IntToStr(ADataSet.FieldCount));
                    LMemIniFile.WriteString("Main", "Filter", ADataSet.Filter);
                    LMemIniFile.WriteString("Main", "Filtered", ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORIfThen(ADataSet.Filtered, "Yes", "No"));
                    LMemIniFile.WriteString("Main", "Is UniDirectional", ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORIfThen(ADataSet.IsUniDirectional, "Yes", "No"));
                    for (j = 0; j <= ADataSet.Fields.Count - 1; j++)
                    {
                        // Example: the data field ID gives the section "Fields\\fkData\\ID". If
                        // two fields share a kind and name, they write to the same section.
                        string LSection = "Fields\\" + FieldKindToStr(ADataSet.Fields.get_Fields(j).FieldKind) + "\\" + ADataSet.Fields.get_Fields(j).FieldName;
                        LMemIniFile.WriteString(LSection, "DateType", FieldTypeToStr(ADataSet.Fields.get_Fields(j).DataType));
                        LMemIniFile.WriteString(LSection, "Size", Borland.Vcl.SysUtils.Unit.IntToStr(ADataSet.Fields.get_Fields(j).DataSize));
                        LMemIniFile.WriteString(LSection, "required", ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORIfThen(ADataSet.Fields.get_Fields(j).Required, "Yes", "No"));
                    }
                    TStringList LStr;
                    TMemoryStream LStream;
                    LStr = new TStringList();
                    // Context of local exception block
                    try
                    {
                        LStream = new TMemoryStream();
                        // Context of local exception block
                        try
                        {
                            LMemIniFile.GetStrings(LStr);
                            LStr.SaveToStream(LStream);
                            // Sent as a stream with an empty second string argument and the
                            // DataSetStructure subtype.
                            SendCustomStream(ALogLevel, "", AName, LStream, TLMDLogMessageType.lmsCommaText, ZALNETOR.Vcl.ZALNETORLogMessage.Unit.mstDataSetStructure);
                        }
                        finally
                        {
                            LStream.Free();
                        }
                    }
                    finally
                    {
                        LStr.Free();
                    }
                }
                finally
                {
                    LIniCtrl.Free();
                }
            }
        }

        public void SendDataSetStructure(string AName, TDataSet ADataSet)
        {
            SendDataSetStructure(FDefaultLogLevel, AName, ADataSet);
        }

        //==============================================================================
        //==============================================================================
        //
        //   Public methods and properties
        //
        //==============================================================================
        //------------------------------------------------------------------------------
        // Constructor and destructor
        //------------------------------------------------------------------------------
        static TLMDLogDBSession()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
        //! @cond
        public TLMDLogDBSession(TLMDLogManager AOwner, [In] [TLMDString] string AName, ILMDLogTransport ATransport)
            : base(AOwner, AName, ATransport)
        {
        }
        //! @endcond
        //------------------------------------------------------------------------------
        // Converts " to "" in string. It is definetly necessary to perform in case
        // of csv logging (lms_comma_text message type). Otherwise ',' in string will 
        // lead to wrong tab position in file of log viewer.
        //------------------------------------------------------------------------------
        /// <summary>
        /// Converts " to "" in string
        /// </summary>
        /// <param name="AStr">The string processed</param>
        /// <returns>String with duplicated quotes</returns>
        /// <remarks>
        /// Used by zalnetor_db_session - spec operations.
        /// <para>
        /// Converts " to "" in string. It is definetly necessary to perform in case
        /// of csv logging (lms_comma_text message type). Otherwise ',' in string will
        /// lead to wrong tab position in file of log viewer.
        /// </para>
        /// </remarks>
        private static string DoubleQuotes([In] string AStr)
        {
            // Only quote characters are escaped. Example: a"b becomes a""b. A null input goes
            // straight to ZALNETORReplaceStr.
            return ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORReplaceStr(AStr, "\"", "\"\"");
        }

        //------------------------------------------------------------------------------
        // The function returns string value of passed TFieldType enum value
        // TFieldType = (ftUnknown, ftString, ftSmallint, ftInteger, ftWord, ...
        //------------------------------------------------------------------------------
        private static string FieldTypeToStr(TFieldType AFieldType)
        {
            // Returns the enum identifier from RTTI, for example ftInteger.
            return Borland.Vcl.TypInfo.Unit.GetEnumName(typeof(TFieldType), (int)AFieldType);
        }

        //------------------------------------------------------------------------------
        // The function returns string value of passed TFieldKind enum value
        // TFieldKind = (fkData, fkCalculated, fkLookup, fkInternalCalc, fkAggregate)
        //------------------------------------------------------------------------------
        private static string FieldKindToStr(TFieldKind AFieldKind)
        {
            return Borland.Vcl.TypInfo.Unit.GetEnumName(typeof(TFieldKind), (int)AFieldKind);
        }
    }
}
