using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Classes;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORObjectList;
using ZALNETOR.Vcl.LMDXML;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
    //==============================================================================
    // The class for managing log sessions
    //==============================================================================
    /// <summary>
    /// The class for managing log sessions
    /// </summary>
    public partial class TLMDLogManager : MarshalByRefObject, IDisposable, Borland.Vcl.Classes.__n25f2fd84ce619450d147d096
    {
        internal TLMDObjectList FSessionList;
        internal TLMDObjectList FTransportList;
        internal TLMDObjectList FSessionClasses;
        internal TLMDObjectList FTransportClasses;
        internal TLMDObjectList FLogLevelList;
        protected internal bool Disposed_;

        //------------------------------------------------------------------------------
        // Locates log session in list of sessions
        // PARAMS:      AName - log session name
        //------------------------------------------------------------------------------
        /// <summary>
        /// Locates log session in the list of sessions
        /// </summary>
        internal TLMDLogCustomSession GetSession([In] [TLMDString] string AName)
        {
            // The first session whose name matches wins, so a duplicate name added later can never
            // be found here. Returns null when the list is empty or nothing matches.
            int i;
            TLMDLogCustomSession Result = null;
            for (i = 0; i <= FSessionList.Count - 1; i++)
            {
                // Every list entry is assumed to be a session; the "as" cast yields null for
                // anything else and the Name access would then throw.
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747((FSessionList[i] as TLMDLogCustomSession).Name, AName) == 0)
                {
                    Result = FSessionList[i] as TLMDLogCustomSession;
                    break;
                }
            }
            return Result;
        }

        //------------------------------------------------------------------------------
        // Locates log session in list of sessions and returns Index or -1 if session isn't found
        // PARAMS:      AName - log session name
        //------------------------------------------------------------------------------
        /// <summary>
        /// Locates log session in list of sessions and returns Index or -1 if session isn't found
        /// </summary>
        internal int GetSessionIndex([In] [TLMDString] string AName)
        {
            int i;
            // -1 is the "not found" value that DeleteSession tests for; an empty list returns it
            // without looping.
            int Result = -1;
            for (i = 0; i <= FSessionList.Count - 1; i++)
            {
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747((FSessionList[i] as TLMDLogCustomSession).Name, AName) == 0)
                {
                    Result = i;
                    break;
                }
            }
            return Result;
        }
        //------------------------------------------------------------------------------
        // Returns session class by classname, and nil if session class isn't found
        // PARAMS:      ASessionClassType - class name
        //------------------------------------------------------------------------------
        /// <summary>
        /// Returns session class by classname, and nil if session class isn't found
        /// </summary>
        [return: TAliasTypeAttribute(typeof(TLMDLogSessionClass))]
        internal TLMDLogCustomSession.MetaClass GetSessionClass([In] [TLMDString] string ASessionClassType)
        {
            int i;
            // Lookup is by the registered GetName() string, not by the .NET type name, so two
            // classes reporting the same name cannot both be found.
            TLMDLogCustomSession.MetaClass Result = null;
            for (i = 0; i <= FSessionClasses.Count - 1; i++)
            {
                // Each class entry's ClassRef must be a session class reference; otherwise the
                // cast gives null and GetName() throws.
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(((FSessionClasses[i] as TLMDClassEntry).ClassRef as TLMDLogCustomSession.MetaClass).GetName(), ASessionClassType) == 0)
                {
                    Result = (FSessionClasses[i] as TLMDClassEntry).ClassRef as TLMDLogCustomSession.MetaClass;
                    break;
                }
            }
            return Result;
        }

        //------------------------------------------------------------------------------
        // Returns transport class by classname, and nil if transport class isn't found
        // PARAMS:      ATransportName - classname
        //------------------------------------------------------------------------------
        /// <summary>
        /// Returns transport class by classname, and nil if transport class isn't found
        /// </summary>
        [return: TAliasTypeAttribute(typeof(TLMDLogTransportClass))]
        internal TLMDLogCustomTransport.MetaClass GetTransportClass([In] [TLMDString] string ATransportName)
        {
            int i;
            // Same scheme as GetSessionClass: matched by the GetName() string, and the first match
            // wins.
            TLMDLogCustomTransport.MetaClass Result = null;
            for (i = 0; i <= FTransportClasses.Count - 1; i++)
            {
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(((FTransportClasses[i] as TLMDClassEntry).ClassRef as TLMDLogCustomTransport.MetaClass).GetName(), ATransportName) == 0)
                {
                    Result = (FTransportClasses[i] as TLMDClassEntry).ClassRef as TLMDLogCustomTransport.MetaClass;
                    break;
                }
            }
            return Result;
        }

        //------------------------------------------------------------------------------
        // Parses session connect string
        // PARAMS:      ASessionConnectString - connect string
        //              ASessionName - session name
        //              ASessionType - session type
        //              ATransportType - transport type
        //              ATransportParams - list of tracnsport parameters
        //------------------------------------------------------------------------------
        /// <summary>
        /// Parses session connect string
        /// </summary>
        internal void ParseConnectString([In] [TLMDString] string ASessionConnectString, [TLMDString] ref string ASessionName, [TLMDString] ref string ASessionType, [TLMDString] ref string ATransportType, ref TStringList ATransportParams)
        {
            // The same list is reused. It holds the "|" parts first and is then overwritten by the
            // ";" parts of the fourth field.
            TStringList LConnectString = new TStringList();
            // Context of local exception block
            try
            {
                try
                {
                    // The separator is quoted so "|" is taken literally rather than as regex
                    // alternation. Example:
                    // "S|zalnetor_txt_session|zalnetor_txt_transport|Path=log.txt" gives four parts.
                    ZALNETOR.Vcl.ZALNETORRegExpr.Unit.ZALNETORSplitRegExpr(ZALNETOR.Vcl.ZALNETORRegExpr.Unit.ZALNETORQuoteRegExprMetaChars("|"), ASessionConnectString, LConnectString);
                    ASessionName = LConnectString.get_Strings(0);
                    ASessionType = LConnectString.get_Strings(1);
                    ATransportType = LConnectString.get_Strings(2);
                    // Splitting into LConnectString replaces the "|" parts already read.
                    // Everything after the fourth "|" is dropped, so a fifth part has no effect. A
                    // ";" inside a value, such as inside a nested ConnectString, also splits that
                    // value.
                    ZALNETOR.Vcl.ZALNETORRegExpr.Unit.ZALNETORSplitRegExpr(ZALNETOR.Vcl.ZALNETORRegExpr.Unit.ZALNETORQuoteRegExprMetaChars(";"), LConnectString.get_Strings(3), LConnectString);
                    // Copies the name=value lines into the caller's list, so the caller keeps
                    // ownership of that list.
                    ATransportParams.Assign(LConnectString);
                }
                catch (Exception E)
                {
                    Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = (object)(E is System.Runtime.CompilerServices.RuntimeWrappedException ? (E as System.Runtime.CompilerServices.RuntimeWrappedException).WrappedException : E);
                    // Any failure, including fewer than four "|" parts leaving an index out of
                    // range, is turned into a single ELMDLogException that names the whole connect
                    // string.
                    throw ELMDLogException.CreateFmt(ELMDLogException.MetaClass.ClassRef, "Error parsing \"%s\" connect string", new object[]{ASessionConnectString});
                }
            }
            finally
            {
                // The local list is freed on both success and failure; only the copy in
                // ATransportParams survives.
                LConnectString.Free();
            }
        }
        //------------------------------------------------------------------------------
        // Returns root session (creates if need) 
        //------------------------------------------------------------------------------
        /// <summary>
        /// Returns root session (creates if need)
        /// </summary>
        internal TLMDLogSession GetRootSession()
        {
            TLMDLogSession Result;
            // "Root" is looked up by name, so a session loaded or added under that name is
            // returned instead of the built-in one.
            Result = (this["Root"] as TLMDLogSession);
            if ((object)Result == null)
                Result = (AddSession("Root|zalnetor_general_session|zalnetor_wmcopydata_log|WindowClass=TLMDLogHelperWindow;WindowName=ZALNETORLogHelper") as TLMDLogSession);
            return Result;
        }

        //==============================================================================
        //
        //   Public methods and properties
        //
        //==============================================================================
        static TLMDLogManager()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
        //------------------------------------------------------------------------------
        // Constructor and destructor
        //------------------------------------------------------------------------------
        //! @cond
        public TLMDLogManager()
            : base()
        {
            Borland.Vcl.Classes.TPersistentHelper.Create(this);
            FSessionList = new TLMDObjectList();
            // AutoClearObjects is set on the session and class lists but not on FTransportList or
            // FLogLevelList.
            FSessionList.AutoClearObjects = true;
            FTransportList = new TLMDObjectList();
            FSessionClasses = new TLMDObjectList();
            FTransportClasses = new TLMDObjectList();
            FSessionClasses.AutoClearObjects = true;
            FTransportClasses.AutoClearObjects = true;
            FLogLevelList = new TLMDObjectList();
        }
        //! @endcond
        /// <summary>
        /// Destructor.
        /// </summary>
        public virtual void Dispose()
        {
            // Guarded so that a second Dispose call does not free the lists twice.
            if (!Disposed_)
            {
                FSessionList.Free();
                FTransportList.Free();
                FSessionClasses.Free();
                FTransportClasses.Free();
                FLogLevelList.Free();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Saves log configuration to file
        /// </summary>
        /// <param name="AFileName">Log manager configuration file name</param>
        /// <returns>Returns true on sucess and false on failure</returns>
        /// <remarks>
        /// Makes log configuration xml file with log sessions attributes. All sessions will be saved.
        /// </remarks>
        public bool SaveConfig([TLMDString] string AFileName)
        {
            TStringList LParams;
            int i;
            int j;
            bool Result = true;
            // Builds the document in memory; the file is written only after all sessions have been
            // appended.
            ILMDXmlDocument LDocument = ZALNETOR.Vcl.LMDXML.Unit.ZALNETORCreateXmlDocument("lmdlogconfig", "1.0", "UTF-8", null, true);
            // Context of local exception block
            try
            {
                for (i = 0; i <= FSessionList.Count - 1; i++)
                {
                    ILMDXmlElement LSessionNode = LDocument.DocumentElement.AppendElement("session");
                    LSessionNode.SetAttr("name", (FSessionList[i] as TLMDLogCustomSession).Name);
                    // The type attribute is the registered session class name taken from the
                    // instance's class reference. This is the same name GetSessionClass later
                    // matches on.
                    LSessionNode.SetAttr("type", (Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc((object)(FSessionList[i] as TLMDLogCustomSession)) as TLMDLogCustomSession.MetaClass).GetName());
                    ILMDXmlElement LTransportNode = LSessionNode.AppendElement("transport");
                    LTransportNode.SetAttr("type", (FSessionList[i] as TLMDLogCustomSession).FTransport.GetType());
                    LParams = new TStringList();
                    // Context of local exception block
                    try
                    {
                        LParams.Text = ((FSessionList[i] as TLMDLogCustomSession).FTransport as TLMDLogCustomTransport).Parameters;
                        for (j = 0; j <= LParams.Count - 1; j++)
                        {
                            ILMDXmlElement LParamNode = LTransportNode.AppendElement("parameter");
                            LParamNode.SetAttr("name", LParams.get_Names(j));
                            // When a name occurs twice, get_Values returns the first value for
                            // both elements.
                            LParamNode.AppendText(LParams.get_Values(LParams.get_Names(j)));
                        }
                    }
                    finally
                    {
                        LParams.Free();
                    }
                }
                LDocument.Save(AFileName);
            }
            catch (Exception E)
            {
                // Any error, including an unwritable file, is swallowed and reported only through
                // the false result.
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = (object)(E is System.Runtime.CompilerServices.RuntimeWrappedException ? (E as System.Runtime.CompilerServices.RuntimeWrappedException).WrappedException : E);
                Result = false;
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
            }
            return Result;
        }
        //------------------------------------------------------------------------------
        // Loads log configuration from file
        // PARAMS:      AFileName - log manager configuration file name
        //
        // Returns:     True on sucess and false on failure
        //
        // File format:
        // ------------
        // <?xml version="1.0"?>
        // <lmdlogconfig version="1.0">
        //  <session name="Root" type="zalnetor_general_session">
        //      <transport type="zalnetor_wmcopydata_transport">
        //          <parameter name="WindowClass">TLMDLogHelperWindow</parameter>
        //          <parameter name="WindowName">ZALNETORLogHelper</parameter>
        //      </transport>
        //  </session>
        // </lmdlogconfig>
        //------------------------------------------------------------------------------
        /// <summary>
        /// Loads log configuration from file
        /// </summary>
        /// <param name="AFileName">Log manager configuration file name</param>
        /// <returns>try on sucess and false on failure</returns>
        /// <remarks>
        /// Loads from Xml file
        /// </remarks>
        public bool LoadConfig([TLMDString] string AFileName)
        {
            int i;
            int j;
            string LConnectString;
            string LParams;
            ILMDXmlNodeList LParamsNode;
            bool Result = true;
            // The global log and the existing sessions are cleared before the file is read. A load
            // that fails therefore leaves no sessions and a null global log.
            Unit.ZALNETORLog = null;
            FSessionList.Clear();
            FTransportList.Clear();
            // Context of local exception block
            try
            {
                ILMDXmlDocument LDocument;
                // The empty root name and encoding are placeholders; Load replaces the whole
                // document with the file contents.
                LDocument = ZALNETOR.Vcl.LMDXML.Unit.ZALNETORCreateXmlDocument("", "1.0", "", null, true);
                LDocument.Load(AFileName);
                ILMDXmlNodeList LSessions = LDocument.DocumentElement.SelectNodes("session");
                for (i = 0; i <= LSessions.Count - 1; i++)
                {
                    // Each <session> element is rebuilt into the connect-string form
                    // "name|type|transport|p=v;p=v" and passed through AddSession.
                    LConnectString = LSessions[i].GetAttr("name", "");
                    LConnectString = LConnectString + ("|" + LSessions[i].GetAttr("type", ""));
                    ILMDXmlNode LTransportNode = LSessions[i].SelectSingleNode("transport");
                    // A session without a <transport> child makes LTransportNode null, and the
                    // exception aborts every session that comes after it.
                    LConnectString = LConnectString + ("|" + LTransportNode.GetAttr("type", ""));
                    LParamsNode = LTransportNode.SelectNodes("parameter");
                    LParams = "";
                    for (j = 0; j <= LParamsNode.Count - 1; j++)
                    {
                        // Example: WindowClass=A and WindowName=B become
                        // "WindowClass=A;WindowName=B". A ";" is only written between pairs, never
                        // after the last one.
                        LParams = LParams + (LParamsNode[j].GetAttr("name", "") + ("=" + LParamsNode[j].Text));
                        if (j < LParamsNode.Count - 1)
                            LParams = LParams + ";";
                    }
                    LConnectString = LConnectString + ("|" + LParams);
                    AddSession(LConnectString);
                }
                // Reading RootSession creates a "Root" session when the file had none.
                Unit.ZALNETORLog = RootSession;
            }
            catch (Exception E)
            {
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = (object)(E is System.Runtime.CompilerServices.RuntimeWrappedException ? (E as System.Runtime.CompilerServices.RuntimeWrappedException).WrappedException : E);
                Result = false;
                Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null;
            }
            return Result;
        }

        //------------------------------------------------------------------------------
        // Registers transport class
        // PARAMS:      ATransportClass - Transport class reference
        //------------------------------------------------------------------------------
        /// <summary>
        /// Registers transport class
        /// </summary>
        /// <param name="ATransportClass">Transport class reference</param>
        /// <remarks>
        /// </remarks>
        public void RegisterTransportClass([TAliasTypeAttribute(typeof(TLMDLogTransportClass))] TLMDLogCustomTransport.MetaClass ATransportClass)
        {
            // Registering a duplicate name throws, so a name maps to exactly one class.
            if (GetTransportClass(ATransportClass.GetName()) == null)
                FTransportClasses.Add(new TLMDClassEntry((Borland.Delphi.System.__na21253d601aa31a4612b438b)ATransportClass));
            else
            {
                throw ELMDLogException.CreateFmt(ELMDLogException.MetaClass.ClassRef, "Transport %s is already registered", new object[]{ATransportClass.GetName()});
            }
        }
        //------------------------------------------------------------------------------
        // Registers session class
        // PARAMS:      ASessionClass - Session class reference
        //------------------------------------------------------------------------------
        /// <summary>
        /// Registers session class
        /// </summary>
        /// <param name="ASessionClass">Session class reference</param>
        /// <remarks>
        /// </remarks>
        public void RegisterSessionClass([TAliasTypeAttribute(typeof(TLMDLogSessionClass))] TLMDLogCustomSession.MetaClass ASessionClass)
        {
            if (GetSessionClass(ASessionClass.GetName()) == null)
                FSessionClasses.Add(new TLMDClassEntry((Borland.Delphi.System.__na21253d601aa31a4612b438b)ASessionClass));
            else
            {
                throw ELMDLogException.CreateFmt(ELMDLogException.MetaClass.ClassRef, "Class %s is already registered", new object[]{ASessionClass.GetName()});
            }
        }
        //------------------------------------------------------------------------------
        // PRIVATE: Registers log level
        //------------------------------------------------------------------------------
        /// <summary>
        /// PRIVATE: Registers log level
        /// </summary>
        /// <param name="ALogLevel">Log level</param>
        /// <remarks>
        /// This MUST called in initization section of zalnetor.vcl.log units
        /// </remarks>
        public void RegisterLogLevel(TLMDLogLevel ALogLevel)
        {
            // A null level is ignored silently.
            if (ALogLevel != null)
            {
                // Duplicates are detected by object identity, not by Name or Value. Two distinct
                // objects with the same value are both accepted.
                if (FLogLevelList.IndexOf(ALogLevel) >= 0)
                {
                    throw ELMDLogException.CreateFmt(ELMDLogException.MetaClass.ClassRef, "This Log Level (%s) is already registered", new object[]{ALogLevel.Name});
                }
                else
                    FLogLevelList.Add(ALogLevel);
            }
        }

        //------------------------------------------------------------------------------
        // Returns Log Level Name by value
        // PARAMS:      AValue - log level value
        //------------------------------------------------------------------------------
        /// <summary>
        /// Returns Log Level Name by value
        /// </summary>
        /// <param name="AValue">Log level value</param>
        /// <returns>Returns Log Level name by value - empty string if level isn't found</returns>
        /// <remarks>
        /// </remarks>
        [return: TLMDString]
        public string GetLogLevelNameByValue([In] uint AValue)
        {
            int i;
            // Returns "" when no level has this value; the first registered match wins.
            string Result = "";
            for (i = 0; i <= FLogLevelList.Count - 1; i++)
                if ((FLogLevelList[i] as TLMDLogLevel).Value == AValue)
                {
                    Result = (FLogLevelList[i] as TLMDLogLevel).Name;
                    break;
                }
            return Result;
        }

        //------------------------------------------------------------------------------
        // Returns Log Level Value by Name
        // PARAMS:      AName - log level name
        //------------------------------------------------------------------------------
        public uint GetLogLevelValueByName([In] [TLMDString] string AName)
        {
            int i;
            // Returns 0 when the name is unknown, so an unknown name cannot be told apart from a
            // level whose value is 0.
            uint Result = 0;
            for (i = 0; i <= FLogLevelList.Count - 1; i++)
            {
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747((FLogLevelList[i] as TLMDLogLevel).Name, AName) == 0)
                {
                    Result = (FLogLevelList[i] as TLMDLogLevel).Value;
                    break;
                }
            }
            return Result;
        }

        //------------------------------------------------------------------------------
        // Creates a new log session with specified connect string
        // PARAMS:   ASessionConnectString - session connect string:
        //           "Session|SessionClassName|TransportClass|param=value;param=value"
        //           for example:
        //           "Session|zalnetor_txt_session|zalnetor_txt_transport|Path=log.txt|zalnetor_general_session|zalnetor_wmcopydata_transport|WindowClass=LogWin"
        // RESULT:   New log session reference
        //------------------------------------------------------------------------------
        /// <summary>
        /// Creates a new log session with specified connect string
        /// </summary>
        /// <param name="ASessionConnectString">Session connect string</param>
        /// <returns>New log session reference</returns>
        /// <remarks>
        /// Session connect string: "Session|SessionClassName|TransportClass|param=value;param=value"
        /// <para>for example (ZALNETOR.Vcl.Log.Session):</para>
        ///           <para>"Session|zalnetor_txt_session|zalnetor_txt_transport|Path=log.txt"</para>
        ///           <para>simple Log Server (ZALNETOR.Log.Server):</para>
        ///           <para>"Session|zalnetor_general_session|zalnetor_wmcopydata_transport|WindowClass=LogWin;WindowName=ZalnetorLog"</para>
        ///           <para>Log to database (ZALNETOR.Db.Log):</para>
        ///           <para>"Session|zalnetor_db_session|zalnetor_ado_transport|ConnectionString=Provider=Microsoft.Jet.OLEDB.4.0;Data Source=log.mdb"</para>
        ///           <para></para>
        /// </remarks>
        public TLMDLogCustomSession AddSession([In] [TLMDString] string ASessionConnectString)
        {
            TLMDLogCustomSession Result = null;
            TLMDLogCustomSession.MetaClass LSessionClass;
            TLMDLogCustomTransport.MetaClass LTransEntry;
            TLMDLogCustomTransport LTransArg;
            string LSessionName = null;
            string LSessionType = null;
            string LTransportType = null;
            TStringList LTransportParams = new TStringList();
            // Context of local exception block
            try
            {
                // Throws ELMDLogException when the connect string has fewer than four "|" parts.
                ParseConnectString(ASessionConnectString, ref LSessionName, ref LSessionType, ref LTransportType, ref LTransportParams);
                LSessionClass = GetSessionClass(LSessionType);
                // The session type is checked before the transport is created. An unknown session
                // type therefore adds nothing to either list.
                if (LSessionClass == null)
                {
                    throw ELMDLogException.CreateFmt(ELMDLogException.MetaClass.ClassRef, "Session type %s isn't registered", new object[]{LSessionType});
                }
                LTransEntry = GetTransportClass(LTransportType);
                if (LTransEntry == null)
                {
                    throw ELMDLogException.CreateFmt(ELMDLogException.MetaClass.ClassRef, "Transport type %s isn't registered", new object[]{LTransportType});
                }
                // The transport is added to FTransportList before the session is built. If the
                // session constructor throws, the transport remains in the list.
                FTransportList.Add(LTransEntry.__n44d8890f883820620ec58307() as TLMDLogCustomTransport);
                LTransArg = FTransportList.Last() as TLMDLogCustomTransport;
                LTransArg.Parameters = LTransportParams.Text;
                // The session receives the transport as ILMDLogTransport. Nothing checks the name
                // for uniqueness, so a duplicate is added but hidden from name lookups.
                Result = LSessionClass.__n44d8890f883820620ec58307(this, LSessionName, LTransArg as ILMDLogTransport) as TLMDLogCustomSession;
                FSessionList.Add(Result);
            }
            finally
            {
                // Only the temporary parameter list is freed here; exceptions still propagate to
                // the caller.
                LTransportParams.Free();
            }
            return Result;
        }

        //------------------------------------------------------------------------------
        // Deletes log session
        // PARAMS:      AName - log session name
        //------------------------------------------------------------------------------
        /// <summary>
        /// Deletes log session
        /// </summary>
        /// <param name="AName">Log session name</param>
        /// <remarks>
        /// Deletes log session by name
        /// </remarks>
        public void DeleteSession([In] [TLMDString] string AName)
        {
            int i = GetSessionIndex(AName);
            // An unknown name is a no-op. The transport created for the session stays in
            // FTransportList.
            if (i > -1)
                FSessionList.Delete(i);
        }

        //==============================================================================
        //
        // Properties declarations
        //
        //==============================================================================
        //------------------------------------------------------------------------------
        // Default Root session
        //------------------------------------------------------------------------------
        /// <summary>
        /// Default Root session (it will be created automatically when needed and connected to lmdlogserver)
        /// </summary>
        [Browsable(false)]
        public TLMDLogSession RootSession { get { return GetRootSession(); } }
        //------------------------------------------------------------------------------
        // Returns session by its name
        //------------------------------------------------------------------------------
        /// <summary>
        /// Returns session by its name
        /// </summary>
        [Browsable(false)]
        [IndexerNameAttribute("Session")]
        public TLMDLogCustomSession this[[In] [TLMDString] string AName] { get { return GetSession(AName); } }

        //==============================================================================
        //
        // Persistent and object support
        //
        //==============================================================================
        protected internal virtual void AssignTo(MarshalByRefObject Dest)
        {
            Borland.Vcl.Classes.TPersistentHelper.AssignTo(this, Dest);
        }
        void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.AssignTo(MarshalByRefObject Dest)
        {
            AssignTo(Dest);
        }
        protected internal virtual void DefineProperties(TFiler Filer)
        {
            Borland.Vcl.Classes.TPersistentHelper.DefineProperties(this, Filer);
        }
        void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.DefineProperties(TFiler Filer)
        {
            DefineProperties(Filer);
        }
        protected internal virtual MarshalByRefObject GetOwner()
        {
            return Borland.Vcl.Classes.TPersistentHelper.GetOwner(this);
        }
        MarshalByRefObject Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.GetOwner()
        {
            return GetOwner();
        }
        public virtual void Assign(MarshalByRefObject Source)
        {
            Borland.Vcl.Classes.TPersistentHelper.Assign(this, Source);
        }
        public virtual string GetNamePath()
        {
            return Borland.Vcl.Classes.TPersistentHelper.GetNamePath(this);
        }
        public virtual IDesignerNotify GetRootDesigner()
        {
            return Borland.Vcl.Classes.TPersistentHelper.GetRootDesigner(this);
        }
        public void Free()
        {
            Borland.Delphi.System.TObjectHelper.Free(this);
        }
        [return: TAliasTypeAttribute(typeof(TClass))]
        public Borland.Delphi.System.TClass ClassType()
        {
            return Borland.Delphi.System.TObjectHelper.ClassType(this);
        }
        public object FieldAddress([In] string AName)
        {
            return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
        }
        public void Dispatch(ref object Message)
        {
            Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
        }
    }
}
