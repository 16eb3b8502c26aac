/*
 * Holds the logging subsystem's shared constants and global objects, all set up by the static
 * constructor. That constructor first fills the header marker, the integer marker, the message
 * subtype GUIDs and the interface GUIDs. It then passes Finalization on as a _FinalizeHandler and
 * calls ar. ar creates the eight log levels and the log manager, registers the base session class
 * and the TLMDWMCopyDataTransport class, and points ZALNETORLog at the manager's root session.
 * Finalization later frees the levels and the manager and nulls every field it touches. Other
 * units that register with ZALNETORLogManager can rely on this constructor having run, because C#
 * runs it before their first access to the field.
 */
using System;

namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
  public partial class Unit
  {
    /// <summary>
    /// Six bytes, 'L','M','D','L','O','G', filled one element at a time in the static constructor;
    /// ZALNETORLogServer.Unit keeps its own separate array with the same contents.
    /// </summary>
    public static byte[] CHeaderMarker;
    /// <summary>
    /// Fixed integer set in the static constructor; nothing here computes it from CHeaderMarker.
    /// </summary>
    public static int ZALNETORLogMarker;
    /// <summary>
    /// Message subtype identifiers, each parsed once from a braced literal in the static
    /// constructor; they are static fields rather than constants, so C# does not allow them where a
    /// constant is required, such as a switch case label.
    /// </summary>
    public static Guid mstNumber;
    public static Guid mstDateTime;
    public static Guid mstObject;
    public static Guid mstString;
    public static Guid mstSourceCode;
    public static Guid mstKeyValue;
    public static Guid mstImage;
    public static Guid mstWarning;
    public static Guid mstError;
    public static Guid mstFatal;
    public static Guid mstInformation;
    public static Guid mstException;
    public static Guid mstBinary;
    public static Guid mstCommand;
    public static Guid mstFlowControl;
    public static Guid mstProfiling;
    public static Guid mstCurrency;
    public static Guid mstMessage;
    public static Guid mstComment;
    public static Guid mstPoint;
    public static Guid mstRect;
    public static Guid mstPointer;
    public static Guid mstBoolean;
    public static Guid mstBookmark;
    public static Guid mstCounter;
    public static Guid mstIncCounter;
    public static Guid mstDecCounter;
    public static Guid mstTable;
    public static Guid mstDataSetStructure;
    public static Guid mstImageList;
    public static Guid mstComponentAsText;
    public static Guid mstEnum;
    public static Guid mstSet;
    public static Guid mstHTML;
    public static Guid mstStringList;
    public static Guid mstStackTrace;
    public static Guid mstNone;

    /// <summary>
    /// Interface ids kept as braced strings; the matching IID_ fields below are parsed from these
    /// in the static constructor, so editing a string also changes the Guid.
    /// </summary>
    public const string SID_ZALNETORLogTransport = "{F4F68406-A3CE-4783-A8BE-4293DC9FB72B}";
    public const string SID_ZALNETORGeneralLogLink = "{D974AF86-C7E2-49B5-B88F-1D0253320DB3}";
    public const string SID_ZALNETORImplementing = "{08FBDF7E-3ABB-4731-9B84-5D4F806DD019}";
    public const string SID_ZALNETORStreamed = "{CFDA3B56-D4D8-4174-A9BF-8D863DE0308B}";
    public static Guid IID_ZALNETORLogTransport;
    public static Guid IID_ZALNETORImplementing;
    public static Guid IID_ZALNETORStreamed;
    public static Guid IID_ZALNETORGeneralLogLink;
    /// <summary>
    /// Log levels: null until InitializeLevels runs, and null again after FinalizeLevels.
    /// </summary>
    public static TLMDLogLevel LogTrace;
    public static TLMDLogLevel LogDebug;
    public static TLMDLogLevel LogInformation;
    public static TLMDLogLevel LogWarning;
    public static TLMDLogLevel LogError;
    public static TLMDLogLevel LogFatal;
    public static TLMDLogLevel LogAll;
    public static TLMDLogLevel LogOff;
    /// <summary>
    /// Global manager and its root session; ZALNETORLog only references
    /// ZALNETORLogManager.RootSession and is not freed on its own.
    /// </summary>
    public static TLMDLogManager ZALNETORLogManager;
    public static TLMDLogSession ZALNETORLog;
    /// <summary>
    /// These separators match the layout of CRootConnectString: CMSeparator splits its four fields,
    /// and CPSeparator splits the key=value pairs in the last field.
    /// </summary>
    public const char CMSeparator = '|';
    public const char CPSeparator = ';';
    public const string CRootConnectString = "Root|zalnetor_general_session|zalnetor_wmcopydata_log|WindowClass=TLMDLogHelperWindow;WindowName=ZALNETORLogHelper";

    /// <summary>
    /// Runs once, before the first use of any static member. The data fields are filled first and
    /// ar() runs last, so ZALNETORLogManager and the levels stay null during all the earlier steps.
    /// </summary>
    static Unit()
    {
      byte[] CArray = new byte[6];
      CArray[0] = (byte)'L';
      CArray[1] = (byte)'M';
      CArray[2] = (byte)'D';
      CArray[3] = (byte)'L';
      CArray[4] = (byte)'O';
      CArray[5] = (byte)'G';
      CHeaderMarker = CArray;
      ZALNETORLogMarker = 1279544652;
      mstNumber = new Guid("{38BFADBE-25FD-4C31-A66A-781B178D6B31}");
      mstDateTime = new Guid("{C8EEDFE6-9039-4B0D-B8D0-0C0673DD2E50}");
      mstObject = new Guid("{54E2DF1F-483D-47A4-900C-5CDCCDF22CFE}");
      mstString = new Guid("{D3F85E8A-2834-45CF-B42C-15DB0EFE6027}");
      mstSourceCode = new Guid("{B652C0A8-7CA9-454E-AA1D-7F09C2753AFA}");
      mstKeyValue = new Guid("{9591208D-3845-4FDC-A8CF-C3DF19EA0C55}");
      mstImage = new Guid("{605F11D0-78A3-45F0-9191-246EDE4EEB03}");
      mstWarning = new Guid("{938E87D7-3153-4E05-912F-C520CF530E1F}");
      mstError = new Guid("{4EA3B269-CE71-4870-9655-5323C5DB268B}");
      mstFatal = new Guid("{3AC317D6-B681-4D75-A24A-3FD018644FE5}");
      mstInformation = new Guid("{14CAB6FB-CB46-45A5-B496-163E4D04EDBB}");
      mstException = new Guid("{E06293C0-BDB7-4C50-9BBD-4D2493D9B701}");
      mstBinary = new Guid("{A3F92619-A9DA-4338-A1DB-021CD20272F8}");
      mstCommand = new Guid("{30E820E9-3BD8-4DD1-8827-E4B7D4625B77}");
      mstFlowControl = new Guid("{8CF8427B-53AB-4E1A-B779-47AE75F3D1D0}");
      mstProfiling = new Guid("{C65733BB-9876-44EB-B3AF-3D3268553614}");
      mstCurrency = new Guid("{F15E7922-15F4-42D7-A451-8930EA0C8C06}");
      mstMessage = new Guid("{329BD257-6E0A-4A35-80E7-15BFF39AEBD3}");
      mstComment = new Guid("{58AFCC1F-6A85-4C63-B2BF-1A9CDA5E2D23}");
      mstPoint = new Guid("{6680CD2D-7A3D-4AF7-8019-2455637F271C}");
      mstRect = new Guid("{7C350102-E06B-4826-AC01-44C4DBECF383}");
      mstPointer = new Guid("{779AED7F-8670-412D-A47A-3C798327B0F7}");
      mstBoolean = new Guid("{46A47F8B-8BBB-405D-AEE3-30672305D11A}");
      mstBookmark = new Guid("{C431BF05-B433-4A8D-942E-1D974AB29ADD}");
      mstCounter = new Guid("{1300E811-9D9D-4978-BF26-4807F8231870}");
      mstIncCounter = new Guid("{D7B7FDBB-2E44-48D1-8E32-FF51795472AC}");
      mstDecCounter = new Guid("{2B62C864-9C88-4601-A6AA-1362BDFF7458}");
      mstTable = new Guid("{E9362750-96B6-45F2-9969-E8E8EFC27F30}");
      mstDataSetStructure = new Guid("{540BEBC8-DE34-4C5D-8386-655B2BB4CBBA}");
      mstImageList = new Guid("{A5E94D37-2650-4773-8BEA-720525B854DA}");
      mstComponentAsText = new Guid("{DA6C4580-50F7-4773-80A4-100AA2BBC395}");
      mstEnum = new Guid("{A0F60AF4-5E7A-43DC-A664-31B9BD8953FE}");
      mstSet = new Guid("{91A2353F-5FA7-46DC-90CF-4378DC1958C8}");
      mstHTML = new Guid("{FDC8A95E-1244-43D3-8697-5BE113157660}");
      mstStringList = new Guid("{B5580B8E-94A4-4196-9C5F-BE2F33BB648F}");
      mstStackTrace = new Guid("{BDDBAA4C-D39E-4DE6-AB8A-7A7CA9695D70}");
      mstNone = new Guid("{00000000-0000-0000-0000-000000000000}");
      IID_ZALNETORLogTransport = new Guid(SID_ZALNETORLogTransport);
      IID_ZALNETORImplementing = new Guid(SID_ZALNETORImplementing);
      IID_ZALNETORStreamed = new Guid(SID_ZALNETORStreamed);
      IID_ZALNETORGeneralLogLink = new Guid(SID_ZALNETORGeneralLogLink);
      // Passes Finalization on as a _FinalizeHandler before anything it frees has been created.
      Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
      ar();
    }

    /// <summary>
    /// Creates the levels before the manager, then registers the base session class and the
    /// TLMDWMCopyDataTransport class before reading RootSession, so ZALNETORLog holds whatever root
    /// session the manager has after both registrations.
    /// </summary>
    internal static void InitializeLevels()
    {
      // Levels climb with severity: Trace 100, Debug 200, Information 500, Warning 1000, Error
      // 5000, Fatal 10000.
      LogTrace = new TLMDLogLevel(100u, "Trace");
      LogDebug = new TLMDLogLevel(200u, "Debug");
      LogInformation = new TLMDLogLevel(500u, "Information");
      LogWarning = new TLMDLogLevel(1000u, "Warning");
      LogError = new TLMDLogLevel(5000u, "Error");
      LogFatal = new TLMDLogLevel(10000u, "Fatal");
      // All uses 0, below every named level; Off uses 0xFFFFFFFF, the largest uint, above every
      // named level.
      LogAll = new TLMDLogLevel(0u, "All");
      LogOff = new TLMDLogLevel(0xFFFFFFFFu, "Off");
      ZALNETORLogManager = new TLMDLogManager();
      ZALNETORLogManager.RegisterSessionClass(TLMDLogSession.MetaClass.Instance);
      ZALNETORLogManager.RegisterTransportClass(ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMCopyDataTransport.MetaClass.Instance);
      ZALNETORLog = ZALNETORLogManager.RootSession;
    }

    /// <summary>
    /// Frees each level and then the manager through FreeAndNil, which takes a ref object. Each
    /// field is copied to an object local, which is freed and set to null, and the cast back with
    /// as turns that null into a null field.
    /// </summary>
    internal static void FinalizeLevels()
    {
      object traceLevel = LogTrace;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref traceLevel);
      LogTrace = traceLevel as TLMDLogLevel;
      object debugLevel = LogDebug;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref debugLevel);
      LogDebug = debugLevel as TLMDLogLevel;
      object informationLevel = LogInformation;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref informationLevel);
      LogInformation = informationLevel as TLMDLogLevel;
      object warningLevel = LogWarning;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref warningLevel);
      LogWarning = warningLevel as TLMDLogLevel;
      object errorLevel = LogError;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref errorLevel);
      LogError = errorLevel as TLMDLogLevel;
      object fatalLevel = LogFatal;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref fatalLevel);
      LogFatal = fatalLevel as TLMDLogLevel;
      object allLevel = LogAll;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref allLevel);
      LogAll = allLevel as TLMDLogLevel;
      object offLevel = LogOff;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref offLevel);
      LogOff = offLevel as TLMDLogLevel;
      // ZALNETORLog is cleared before the manager is freed so that the global never points at the
      // freed manager's root session; the session is not freed here.
      ZALNETORLog = null;
      object logManager = ZALNETORLogManager;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref logManager);
      ZALNETORLogManager = logManager as TLMDLogManager;
    }

    /// <summary>
    /// Reached through the _FinalizeHandler passed on in the static constructor; it undoes
    /// InitializeLevels by calling FinalizeLevels.
    /// </summary>
    public static void Finalization()
    {
      try
      {
        FinalizeLevels();
      }
      finally
      {
      }
    }

    /// <summary>
    /// ar is the last step the static constructor calls; it only forwards to InitializeLevels.
    /// </summary>
    public static void ar() => InitializeLevels();
  }
}
