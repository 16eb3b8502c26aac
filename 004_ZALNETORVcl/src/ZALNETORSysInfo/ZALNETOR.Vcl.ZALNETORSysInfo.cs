/*
 * Exposes system, memory, display, keyboard, locale and environment information of the running
 * Windows session as a component's properties, each built from get_/set_/stored_ accessors. Most
 * getters pass a fixed index to one of several dispatchers (GetInfoString, GetInfoLongInt,
 * GetInfoLongLongInt, GetInfoBool, GetLocalInfo), which call an LMDSI helper or a Win32 API on
 * every read, so nothing is cached. The same index number means different things in different
 * dispatchers: 7 is the user-resource string in one and the screen-saver delay in another.
 * Read-only values get setters that discard the assignment. Every stored_ accessor except
 * stored_About returns false, so no value is saved with the component. The component owns two
 * objects, the environment list and the CPU info object, and frees both in Dispose.
 */
namespace ZALNETOR.Vcl.ZALNETORSysInfo
{
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using System.Text;

  using Borland.Delphi.System;
  using Borland.Vcl.Printers;
  using Borland.Vcl.SysUtils;
  using Borland.Vcl.Classes;
  using Borland.Vcl.Windows;
  using Borland.Vcl.Types;
  using Borland.Vcl.Forms;

  using ZALNETOR.Vcl.LMDCPUInfoObject;
  using ZALNETOR.Vcl.ZALNETORCustomComponent;
  using ZALNETOR.Vcl.ZALNETORProcs;
  using ZALNETOR.Vcl.ZALNETORSysIn;
  using ZALNETOR.Vcl.ZALNETORTypes;

  using static Borland.Vcl.Forms.Unit;
  using static Borland.Vcl.Printers.Unit;
  using static Borland.Vcl.SysUtils.Unit;
  using static Borland.Vcl.Windows.Unit;
  using static ZALNETOR.Vcl.ZALNETORProcs.Unit;
  using static ZALNETOR.Vcl.ZALNETORSysIn.Unit;

  public partial class TLMDSysInfo : TLMDCustomComponent, IDisposable
  {
    /// <summary>
    /// Owned list that GetEnvString refills on every read of Environment. The same instance is
    /// handed out each time, so a caller holding it sees its contents replaced on the next read.
    /// Dispose frees it.
    /// </summary>
    internal TStringList FEnvironment;
    /// <summary>
    /// Owned CPU info object, created with no owner and exposed unchanged through ProcessorInfo.
    /// Dispose frees it, so ProcessorInfo must not be used after disposal.
    /// </summary>
    internal TLMDCPUInfoObject FCPUInfo;
    /// <summary>
    /// Set once Dispose has freed the owned objects, so a second Dispose call does nothing instead
    /// of freeing them again.
    /// </summary>
    protected internal bool Disposed_;

    /// <summary>
    /// Both owned objects are created here, before any getter can run. GetEnvString and
    /// ProcessorInfo depend on them being non-null.
    /// </summary>
    public TLMDSysInfo(System.ComponentModel.Component AOwner) : base(AOwner)
    {
      FEnvironment = new TStringList();
      FCPUInfo = new TLMDCPUInfoObject(null);
    }

    /// <summary>
    /// Frees the CPU info object and the environment list, then lets the base component dispose.
    /// The flag is set last, after all three steps.
    /// </summary>
    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        FCPUInfo.Free();
        FEnvironment.Free();
        base.Dispose();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// About forwards to the inherited About value. Its stored_ accessor is the only one in this
    /// class that defers to the base instead of returning false.
    /// </summary>
    [return: TLMDAboutVar] public string get_About() { return About; }
    public void set_About([TLMDAboutVar] string Value)
    {
      About = Value;
    }
    public bool stored_About()
    {
      return base.stored_About();
    }
    /// <summary>
    /// Returns the screen's font list itself, re-sorted in place by GetFonts. Assigning a list is
    /// accepted and ignored.
    /// </summary>
    public TStringList get_AllFonts() { return GetFonts(); }
    public void set_AllFonts(TStringList AList)
    {
      DummyStrings(AList);
    }
    public bool stored_AllFonts()
    {
      return false;
    }
    /// <summary>
    /// Returns the printer list from Printer(), sorted in place by GetPrinters. Assigning a list
    /// has no effect.
    /// </summary>
    public TStringList get_AllPrinters() { return GetPrinters(); }
    public void set_AllPrinters(TStringList AList)
    {
      DummyStrings(AList);
    }
    public bool stored_AllPrinters()
    {
      return false;
    }
    /// <summary>
    /// Reads entry 0 of GetInfoString on every access. The setter passes the value to Dummy, which
    /// discards it, so the property is effectively read-only.
    /// </summary>
    public string get_CurrentUser() { return GetInfoString((int)(0 /* LMDSIUsernameIndex */)); }
    public void set_CurrentUser(string aString)
    {
      Dummy((int)(0 /* LMDSIUsernameIndex */),  aString);
    }
    public bool stored_CurrentUser()
    {
      return false;
    }
    public string get_RegisteredCompany() { return GetInfoString((int)(1 /* LMDSIRegisteredCompanyIndex */)); }
    public void set_RegisteredCompany(string aString)
    {
      Dummy((int)(1 /* LMDSIRegisteredCompanyIndex */),  aString);
    }
    public bool stored_RegisteredCompany()
    {
      return false;
    }
    public string get_RegisteredOwner() { return GetInfoString((int)(2 /* LMDSIRegisteredOwnerIndex */)); }
    public void set_RegisteredOwner(string aString)
    {
      Dummy((int)(2 /* LMDSIRegisteredOwnerIndex */),  aString);
    }
    public bool stored_RegisteredOwner()
    {
      return false;
    }
    /// <summary>
    /// Index 7 here selects the screen-saver delay in GetInfoLongInt. In GetInfoString, the same 7
    /// selects the free user resources string used by FreeUsrRes below.
    /// </summary>
    public int get_ScreenSaverDelay() { return GetInfoLongInt((int)(7 /* LMDSIScreenSaverDelayIndex */)); }
    public void set_ScreenSaverDelay(int AInt)
    {
      DummyInt((int)(7 /* LMDSIScreenSaverDelayIndex */),  AInt);
    }
    public bool stored_ScreenSaverDelay()
    {
      return false;
    }
    public string get_VersionWIN() { return GetInfoString((int)(3 /* LMDSIVersionWINIndex */)); }
    public void set_VersionWIN(string aString)
    {
      Dummy((int)(3 /* LMDSIVersionWINIndex */),  aString);
    }
    public bool stored_VersionWIN()
    {
      return false;
    }
    public string get_WinPath() { return GetInfoString((int)(4 /* LMDSIWinPathIndex */)); }
    public void set_WinPath(string aString)
    {
      Dummy((int)(4 /* LMDSIWinPathIndex */),  aString);
    }
    public bool stored_WinPath()
    {
      return false;
    }
    public string get_WinSysPath() { return GetInfoString((int)(5 /* LMDSIWinSysPathIndex */)); }
    public void set_WinSysPath(string aString)
    {
      Dummy((int)(5 /* LMDSIWinSysPathIndex */),  aString);
    }
    public bool stored_WinSysPath()
    {
      return false;
    }
    /// <summary>
    /// Each read refills and returns the shared FEnvironment list. Assigning a list leaves that
    /// list unchanged.
    /// </summary>
    public TStringList get_Environment() { return GetEnvString(); }
    public void set_Environment(TStringList AList)
    {
      DummyStrings(AList);
    }
    public bool stored_Environment()
    {
      return false;
    }
    /// <summary>
    /// Returns text such as "37 %", built by GetInfoString from FreeGDI. Because FreeGDI yields 0
    /// when LMDSIWindowsNT is set, such systems read "0 %".
    /// </summary>
    public string get_FreeGdiRes() { return GetInfoString((int)(6 /* LMDSIFreeGDIResIndex */)); }
    public void set_FreeGdiRes(string aString)
    {
      Dummy((int)(6 /* LMDSIFreeGDIResIndex */),  aString);
    }
    public bool stored_FreeGdiRes()
    {
      return false;
    }
    public string get_FreeUsrRes() { return GetInfoString((int)(7 /* LMDSIFreeUserResIndex */)); }
    public void set_FreeUsrRes(string aString)
    {
      Dummy((int)(7 /* LMDSIFreeUserResIndex */),  aString);
    }
    public bool stored_FreeUsrRes()
    {
      return false;
    }
    public string get_FreeSysRes() { return GetInfoString((int)(8 /* LMDSIFreeSysResIndex */)); }
    public void set_FreeSysRes(string aString)
    {
      Dummy((int)(8 /* LMDSIFreeSysResIndex */),  aString);
    }
    public bool stored_FreeSysRes()
    {
      return false;
    }
    /// <summary>
    /// Read-only build number taken from LMDSIBuildNr through GetInfoLongInt entry 0.
    /// </summary>
    public int get_BuildNumber() { return GetInfoLongInt((int)(0 /* LMDSIBuildNrIndex */)); }
    public void set_BuildNumber(int AInt)
    {
      DummyInt((int)(0 /* LMDSIBuildNrIndex */),  AInt);
    }
    public bool stored_BuildNumber()
    {
      return false;
    }
    /// <summary>
    /// Memory values come from GetInfoLongLongInt, which integer-divides the helper's result by
    /// 1024. For example, 8,589,934,592 becomes 8,388,608, and a result under 1024 becomes 0.
    /// </summary>
    public long get_MemPhysTotal() { return GetInfoLongLongInt((int)(1 /* LMDSIMemTotalIndex */)); }
    public void set_MemPhysTotal([In()] long AInt)
    {
      DummyInt64((int)(1 /* LMDSIMemTotalIndex */),  AInt);
    }
    public bool stored_MemPhysTotal()
    {
      return false;
    }
    public long get_MemPhysFree() { return GetInfoLongLongInt((int)(2 /* LMDSIMemFreeIndex */)); }
    public void set_MemPhysFree([In()] long AInt)
    {
      DummyInt64((int)(2 /* LMDSIMemFreeIndex */),  AInt);
    }
    public bool stored_MemPhysFree()
    {
      return false;
    }
    public long get_MemVirtTotal() { return GetInfoLongLongInt((int)(3 /* LMDSIMemVirtTotalIndex */)); }
    public void set_MemVirtTotal([In()] long AInt)
    {
      DummyInt64((int)(3 /* LMDSIMemVirtTotalIndex */),  AInt);
    }
    public bool stored_MemVirtTotal()
    {
      return false;
    }
    public long get_MemVirtFree() { return GetInfoLongLongInt((int)(4 /* LMDSIMemVirtFreeIndex */)); }
    public void set_MemVirtFree([In()] long AInt)
    {
      DummyInt64((int)(4 /* LMDSIMemVirtFreeIndex */),  AInt);
    }
    public bool stored_MemVirtFree()
    {
      return false;
    }
    /// <summary>
    /// Index 7 maps to LMDSIMemVirtExtended in GetInfoLongLongInt; entries 1 to 6 are the other
    /// memory values below and above.
    /// </summary>
    public long get_MemVirtExtended() { return GetInfoLongLongInt((int)(7 /* LMDSIMemVirtExtendedIndex */)); }
    public void set_MemVirtExtended([In()] long AInt)
    {
      DummyInt64((int)(7 /* LMDSIMemVirtExtendedIndex */),  AInt);
    }
    public bool stored_MemVirtExtended()
    {
      return false;
    }
    public long get_MemPageTotal() { return GetInfoLongLongInt((int)(5 /* LMDSIMemPageTotalIndex */)); }
    public void set_MemPageTotal([In()] long AInt)
    {
      DummyInt64((int)(5 /* LMDSIMemPageTotalIndex */),  AInt);
    }
    public bool stored_MemPageTotal()
    {
      return false;
    }
    public long get_MemPageFree() { return GetInfoLongLongInt((int)(6 /* LMDSIMemPageFreeIndex */)); }
    public void set_MemPageFree([In()] long AInt)
    {
      DummyInt64((int)(6 /* LMDSIMemPageFreeIndex */),  AInt);
    }
    public bool stored_MemPageFree()
    {
      return false;
    }
    /// <summary>
    /// Text such as "62 %", formatted by GetInfoString from LMDSIMemLoaded.
    /// </summary>
    public string get_MemoryLoaded() { return GetInfoString((int)(9 /* LMDSIMemoryLoadedIndex */)); }
    public void set_MemoryLoaded(string aString)
    {
      Dummy((int)(9 /* LMDSIMemoryLoadedIndex */),  aString);
    }
    public bool stored_MemoryLoaded()
    {
      return false;
    }
    public string get_Platform() { return GetInfoString((int)(10 /* LMDSIPlatformIndex */)); }
    public void set_Platform(string aString)
    {
      Dummy((int)(10 /* LMDSIPlatformIndex */),  aString);
    }
    public bool stored_Platform()
    {
      return false;
    }
    public string get_TempPath() { return GetInfoString((int)(11 /* LMDSITempPathIndex */)); }
    public void set_TempPath(string aString)
    {
      Dummy((int)(11 /* LMDSITempPathIndex */),  aString);
    }
    public bool stored_TempPath()
    {
      return false;
    }
    public string get_Computername() { return GetInfoString((int)(12 /* LMDSIComputernameIndex */)); }
    public void set_Computername(string aString)
    {
      Dummy((int)(12 /* LMDSIComputernameIndex */),  aString);
    }
    public bool stored_Computername()
    {
      return false;
    }
    /// <summary>
    /// Processor count comes straight from LMDSIProcessorCount. The setter discards its byte
    /// through DummyByte.
    /// </summary>
    public byte get_ProcessorNumber() { return GetProcessorNumber(); }
    public void set_ProcessorNumber(byte aByte)
    {
      DummyByte( aByte);
    }
    public bool stored_ProcessorNumber()
    {
      return false;
    }
    public string get_ProcessorType() { return GetInfoString((int)(13 /* LMDSIProcessorTypeIndex */)); }
    public void set_ProcessorType(string aString)
    {
      Dummy((int)(13 /* LMDSIProcessorTypeIndex */),  aString);
    }
    public bool stored_ProcessorType()
    {
      return false;
    }
    /// <summary>
    /// Returns the component's owned CPU info object, the same instance on every read. The object
    /// is shown in the designer, and its lifetime is tied to this component's Dispose.
    /// </summary>
    [Browsable(true)] public TLMDCPUInfoObject ProcessorInfo
    {
      get
      {
        return FCPUInfo; 
      } 
    }

    /// <summary>
    /// Colour depth comes from LMDSIColorDepth on every read. Assignment is ignored.
    /// </summary>
    public byte get_ColorDepth() { return GetColorDepth(); }
    public void set_ColorDepth(byte aByte)
    {
      DummyByte( aByte);
    }
    public bool stored_ColorDepth()
    {
      return false;
    }
    /// <summary>
    /// Language name obtained by GetInfoString through VerLanguageName for the system default
    /// language ID, limited to a 255-character buffer.
    /// </summary>
    public string get_DefaultLanguageString() { return GetInfoString((int)(14 /* LMDSIDefaultLanguageStringIndex */)); }
    public void set_DefaultLanguageString(string aString)
    {
      Dummy((int)(14 /* LMDSIDefaultLanguageStringIndex */),  aString);
    }
    public bool stored_DefaultLanguageString()
    {
      return false;
    }
    public string get_TimeZone() { return GetInfoString((int)(15 /* LMDSITimeZoneIndex */)); }
    public void set_TimeZone(string aString)
    {
      Dummy((int)(15 /* LMDSITimeZoneIndex */),  aString);
    }
    public bool stored_TimeZone()
    {
      return false;
    }
    /// <summary>
    /// Bias value from LMDSIGetTimeZoneBias, read through GetInfoLongInt entry 9.
    /// </summary>
    public int get_TimeZoneDiff() { return GetInfoLongInt((int)(9 /* LMDSITimeZoneBiasIndex */)); }
    public void set_TimeZoneDiff(int AInt)
    {
      DummyInt((int)(9 /* LMDSITimeZoneBiasIndex */),  AInt);
    }
    public bool stored_TimeZoneDiff()
    {
      return false;
    }
    /// <summary>
    /// GetInfoBool entry 9 returns the LMDSIWindowsExtension flag itself. The same flag gates
    /// FontSmoothing and DragFullWindows.
    /// </summary>
    public bool get_PlusAvailable() { return GetInfoBool((int)(9 /* PlusAvailableIndex */)); }
    public void set_PlusAvailable(bool aBool)
    {
      DummyBool((int)(9 /* PlusAvailableIndex */),  aBool);
    }
    public bool stored_PlusAvailable()
    {
      return false;
    }
    /// <summary>
    /// Screen width, height and pixels per inch are read from the VCL Screen object at the moment
    /// of access, so they follow later display changes.
    /// </summary>
    public int get_ScreenWidth() { return GetInfoLongInt((int)(10 /* LMDSIScreenWidthIndex */)); }
    public void set_ScreenWidth(int AInt)
    {
      DummyInt((int)(10 /* LMDSIScreenWidthIndex */),  AInt);
    }
    public bool stored_ScreenWidth()
    {
      return false;
    }
    public int get_ScreenHeight() { return GetInfoLongInt((int)(11 /* LMDSIScreenHeightIndex */)); }
    public void set_ScreenHeight(int AInt)
    {
      DummyInt((int)(11 /* LMDSIScreenHeightIndex */),  AInt);
    }
    public bool stored_ScreenHeight()
    {
      return false;
    }
    public int get_ScreenPPi() { return GetInfoLongInt((int)(12 /* LMDSIScreenPPiIndex */)); }
    public void set_ScreenPPi(int AInt)
    {
      DummyInt((int)(12 /* LMDSIScreenPPiIndex */),  AInt);
    }
    public bool stored_ScreenPPi()
    {
      return false;
    }
    /// <summary>
    /// Each Locale property reads and writes one LCTYPE of the calling thread's locale. The number
    /// passed here must match the case in both GetLocalInfo and SetLocalInfo. Assigning a value
    /// writes it to the system through SetLocaleInfo.
    /// </summary>
    public string get_LocaleCalendarType() { return GetLocalInfo((int)(0 /* LMDSI_ICALENDARTYPE_INDEX */)); }
    public void set_LocaleCalendarType(string aValue)
    {
      SetLocalInfo((int)(0 /* LMDSI_ICALENDARTYPE_INDEX */),  aValue);
    }
    public bool stored_LocaleCalendarType()
    {
      return false;
    }
    public string get_LocaleCurrencyDigits() { return GetLocalInfo((int)(1 /* LMDSI_ICURRDIGITS_INDEX */)); }
    public void set_LocaleCurrencyDigits(string aValue)
    {
      SetLocalInfo((int)(1 /* LMDSI_ICURRDIGITS_INDEX */),  aValue);
    }
    public bool stored_LocaleCurrencyDigits()
    {
      return false;
    }
    public string get_LocaleICurrency() { return GetLocalInfo((int)(2 /* LMDSI_ICURRENCY_INDEX */)); }
    public void set_LocaleICurrency(string aValue)
    {
      SetLocalInfo((int)(2 /* LMDSI_ICURRENCY_INDEX */),  aValue);
    }
    public bool stored_LocaleICurrency()
    {
      return false;
    }
    public string get_LocaleDigits() { return GetLocalInfo((int)(3 /* LMDSI_IDIGITS_INDEX */)); }
    public void set_LocaleDigits(string aValue)
    {
      SetLocalInfo((int)(3 /* LMDSI_IDIGITS_INDEX */),  aValue);
    }
    public bool stored_LocaleDigits()
    {
      return false;
    }
    public string get_LocaleFirstDayOfWeek() { return GetLocalInfo((int)(4 /* LMDSI_IFIRSTDAYOFWEEK_INDEX */)); }
    public void set_LocaleFirstDayOfWeek(string aValue)
    {
      SetLocalInfo((int)(4 /* LMDSI_IFIRSTDAYOFWEEK_INDEX */),  aValue);
    }
    public bool stored_LocaleFirstDayOfWeek()
    {
      return false;
    }
    public string get_LocaleFirstWeekOfYear() { return GetLocalInfo((int)(5 /* LMDSI_IFIRSTWEEKOFYEAR_INDEX */)); }
    public void set_LocaleFirstWeekOfYear(string aValue)
    {
      SetLocalInfo((int)(5 /* LMDSI_IFIRSTWEEKOFYEAR_INDEX */),  aValue);
    }
    public bool stored_LocaleFirstWeekOfYear()
    {
      return false;
    }
    public string get_LocaleZero() { return GetLocalInfo((int)(6 /* LMDSI_ILZERO_INDEX */)); }
    public void set_LocaleZero(string aValue)
    {
      SetLocalInfo((int)(6 /* LMDSI_ILZERO_INDEX */),  aValue);
    }
    public bool stored_LocaleZero()
    {
      return false;
    }
    public string get_LocaleMeasureSystem() { return GetLocalInfo((int)(7 /* LMDSI_IMEASURE_INDEX */)); }
    public void set_LocaleMeasureSystem(string aValue)
    {
      SetLocalInfo((int)(7 /* LMDSI_IMEASURE_INDEX */),  aValue);
    }
    public bool stored_LocaleMeasureSystem()
    {
      return false;
    }
    public string get_LocaleNegativeCurrencyFormat() { return GetLocalInfo((int)(8 /* LMDSI_INEGCURR_INDEX */)); }
    public void set_LocaleNegativeCurrencyFormat(string aValue)
    {
      SetLocalInfo((int)(8 /* LMDSI_INEGCURR_INDEX */),  aValue);
    }
    public bool stored_LocaleNegativeCurrencyFormat()
    {
      return false;
    }
    /// <summary>
    /// Index 9 maps to LOCALE_INEGNUMBER in both locale dispatchers.
    /// </summary>
    public string get_LocaleNegativeNumberFormat() { return GetLocalInfo((int)(9 /* ZALNETORSi_INEGNUMBER_INDEX */)); }
    public void set_LocaleNegativeNumberFormat(string aValue)
    {
      SetLocalInfo((int)(9 /* ZALNETORSi_INEGNUMBER_INDEX */),  aValue);
    }
    public bool stored_LocaleNegativeNumberFormat()
    {
      return false;
    }
    public string get_LocaleTime() { return GetLocalInfo((int)(10 /* LMDSI_ITIME_INDEX */)); }
    public void set_LocaleTime(string aValue)
    {
      SetLocalInfo((int)(10 /* LMDSI_ITIME_INDEX */),  aValue);
    }
    public bool stored_LocaleTime()
    {
      return false;
    }
    public string get_LocaleMorningSymbol() { return GetLocalInfo((int)(11 /* LMDSI_S1159_INDEX */)); }
    public void set_LocaleMorningSymbol(string aValue)
    {
      SetLocalInfo((int)(11 /* LMDSI_S1159_INDEX */),  aValue);
    }
    public bool stored_LocaleMorningSymbol()
    {
      return false;
    }
    public string get_LocaleAfternoonSymbol() { return GetLocalInfo((int)(12 /* LMDSI_S2359_INDEX */)); }
    public void set_LocaleAfternoonSymbol(string aValue)
    {
      SetLocalInfo((int)(12 /* LMDSI_S2359_INDEX */),  aValue);
    }
    public bool stored_LocaleAfternoonSymbol()
    {
      return false;
    }
    public string get_LocaleCurrencySymbol() { return GetLocalInfo((int)(13 /* LMDSI_SCURRENCY_INDEX */)); }
    public void set_LocaleCurrencySymbol(string aValue)
    {
      SetLocalInfo((int)(13 /* LMDSI_SCURRENCY_INDEX */),  aValue);
    }
    public bool stored_LocaleCurrencySymbol()
    {
      return false;
    }
    public string get_LocaleDateSeparator() { return GetLocalInfo((int)(14 /* LMDSI_SDATE_INDEX */)); }
    public void set_LocaleDateSeparator(string aValue)
    {
      SetLocalInfo((int)(14 /* LMDSI_SDATE_INDEX */),  aValue);
    }
    public bool stored_LocaleDateSeparator()
    {
      return false;
    }
    public string get_LocaleDecimalSeparator() { return GetLocalInfo((int)(15 /* LMDSI_SDECIMAL_INDEX */)); }
    public void set_LocaleDecimalSeparator(string aValue)
    {
      SetLocalInfo((int)(15 /* LMDSI_SDECIMAL_INDEX */),  aValue);
    }
    public bool stored_LocaleDecimalSeparator()
    {
      return false;
    }
    public string get_LocaleNumericGrouping() { return GetLocalInfo((int)(16 /* LMDSI_SGROUPING_INDEX */)); }
    public void set_LocaleNumericGrouping(string aValue)
    {
      SetLocalInfo((int)(16 /* LMDSI_SGROUPING_INDEX */),  aValue);
    }
    public bool stored_LocaleNumericGrouping()
    {
      return false;
    }
    public string get_LocaleListSeparator() { return GetLocalInfo((int)(17 /* LMDSI_SLIST_INDEX */)); }
    public void set_LocaleListSeparator(string aValue)
    {
      SetLocalInfo((int)(17 /* LMDSI_SLIST_INDEX */),  aValue);
    }
    public bool stored_LocaleListSeparator()
    {
      return false;
    }
    public string get_LocaleLongDateFormat() { return GetLocalInfo((int)(18 /* LMDSI_SLONGDATE_INDEX */)); }
    public void set_LocaleLongDateFormat(string aValue)
    {
      SetLocalInfo((int)(18 /* LMDSI_SLONGDATE_INDEX */),  aValue);
    }
    public bool stored_LocaleLongDateFormat()
    {
      return false;
    }
    public string get_LocaleMonthDecimalSeparator() { return GetLocalInfo((int)(19 /* LMDSI_SMONDECIMALSEP_INDEX */)); }
    public void set_LocaleMonthDecimalSeparator(string aValue)
    {
      SetLocalInfo((int)(19 /* LMDSI_SMONDECIMALSEP_INDEX */),  aValue);
    }
    public bool stored_LocaleMonthDecimalSeparator()
    {
      return false;
    }
    public string get_LocaleCurrencyGrouping() { return GetLocalInfo((int)(20 /* LMDSI_SMONGROUPING_INDEX */)); }
    public void set_LocaleCurrencyGrouping(string aValue)
    {
      SetLocalInfo((int)(20 /* LMDSI_SMONGROUPING_INDEX */),  aValue);
    }
    public bool stored_LocaleCurrencyGrouping()
    {
      return false;
    }
    public string get_LocaleThousandSeparator() { return GetLocalInfo((int)(21 /* LMDSI_SMONTHOUSANDSEP_INDEX */)); }
    public void set_LocaleThousandSeparator(string aValue)
    {
      SetLocalInfo((int)(21 /* LMDSI_SMONTHOUSANDSEP_INDEX */),  aValue);
    }
    public bool stored_LocaleThousandSeparator()
    {
      return false;
    }
    public string get_LocaleNegativeSign() { return GetLocalInfo((int)(22 /* LMDSI_SNEGATIVESIGN_INDEX */)); }
    public void set_LocaleNegativeSign(string aValue)
    {
      SetLocalInfo((int)(22 /* LMDSI_SNEGATIVESIGN_INDEX */),  aValue);
    }
    public bool stored_LocaleNegativeSign()
    {
      return false;
    }
    public string get_LocalePositiveSign() { return GetLocalInfo((int)(23 /* LMDSI_POSITIVESIGN_INDEX */)); }
    public void set_LocalePositiveSign(string aValue)
    {
      SetLocalInfo((int)(23 /* LMDSI_POSITIVESIGN_INDEX */),  aValue);
    }
    public bool stored_LocalePositiveSign()
    {
      return false;
    }
    public string get_LocaleShortDateFormat() { return GetLocalInfo((int)(24 /* LMDSI_SSHORTDATE_INDEX */)); }
    public void set_LocaleShortDateFormat(string aValue)
    {
      SetLocalInfo((int)(24 /* LMDSI_SSHORTDATE_INDEX */),  aValue);
    }
    public bool stored_LocaleShortDateFormat()
    {
      return false;
    }
    public string get_LocaleThousand() { return GetLocalInfo((int)(25 /* LMDSI_STHOUSAND_INDEX */)); }
    public void set_LocaleThousand(string aValue)
    {
      SetLocalInfo((int)(25 /* LMDSI_STHOUSAND_INDEX */),  aValue);
    }
    public bool stored_LocaleThousand()
    {
      return false;
    }
    public string get_LocaleTimeSeparator() { return GetLocalInfo((int)(26 /* LMDSI_STIME_INDEX */)); }
    public void set_LocaleTimeSeparator(string aValue)
    {
      SetLocalInfo((int)(26 /* LMDSI_STIME_INDEX */),  aValue);
    }
    public bool stored_LocaleTimeSeparator()
    {
      return false;
    }
    public string get_LocaleShortTimeFormat() { return GetLocalInfo((int)(27 /* LMDSI_STIMEFORMAT_INDEX */)); }
    public void set_LocaleShortTimeFormat(string aValue)
    {
      SetLocalInfo((int)(27 /* LMDSI_STIMEFORMAT_INDEX */),  aValue);
    }
    public bool stored_LocaleShortTimeFormat()
    {
      return false;
    }
    /// <summary>
    /// Unlike the info properties, this setter acts. SetInfoBool simulates or writes the Num Lock
    /// toggle only when the current state differs from the requested one.
    /// </summary>
    public bool get_NumLockState() { return GetInfoBool((int)(0 /* NumLockStateIndex */)); }
    public void set_NumLockState(bool State)
    {
      SetInfoBool((int)(0 /* NumLockStateIndex */),  State);
    }
    public bool stored_NumLockState()
    {
      return false;
    }
    public bool get_CapsLockState() { return GetInfoBool((int)(1 /* CapsLockStateIndex */)); }
    public void set_CapsLockState(bool State)
    {
      SetInfoBool((int)(1 /* CapsLockStateIndex */),  State);
    }
    public bool stored_CapsLockState()
    {
      return false;
    }
    public bool get_ScrollLockState() { return GetInfoBool((int)(2 /* ScrollLockStateIndex */)); }
    public void set_ScrollLockState(bool State)
    {
      SetInfoBool((int)(2 /* ScrollLockStateIndex */),  State);
    }
    public bool stored_ScrollLockState()
    {
      return false;
    }
    /// <summary>
    /// Only a getter and stored_ are defined for this property. The value is the system default
    /// language ID from GetInfoLongInt entry 8.
    /// </summary>
    public int get_DefaultLanguageID() { return GetInfoLongInt((int)(8 /* LMDSIDefaultLanguageIDIndex */)); }
    public bool stored_DefaultLanguageID()
    {
      return false;
    }
    /// <summary>
    /// Delay and speed are read from SystemParametersInfo on each access. Assigning writes the new
    /// value system-wide, persisted and broadcast, when it differs from the current one.
    /// </summary>
    public int get_KeyboardDelay() { return GetKeyboardDelay(); }
    public void set_KeyboardDelay(int aValue)
    {
      SetKeyboardDelay( aValue);
    }
    public bool stored_KeyboardDelay()
    {
      return false;
    }
    public int get_KeyboardSpeed() { return GetKeyboardSpeed(); }
    public void set_KeyboardSpeed(int aValue)
    {
      SetKeyboardSpeed( aValue);
    }
    public bool stored_KeyboardSpeed()
    {
      return false;
    }
    /// <summary>
    /// The remaining boolean properties read through GetInfoBool and write through SetInfoBool,
    /// using the same index for both.
    /// </summary>
    public bool get_WindowAnimation() { return GetInfoBool((int)(3 /* WindowAnimationIndex */)); }
    public void set_WindowAnimation(bool State)
    {
      SetInfoBool((int)(3 /* WindowAnimationIndex */),  State);
    }
    public bool stored_WindowAnimation()
    {
      return false;
    }
    public bool get_WarningBeep() { return GetInfoBool((int)(4 /* WarningBeepIndex */)); }
    public void set_WarningBeep(bool State)
    {
      SetInfoBool((int)(4 /* WarningBeepIndex */),  State);
    }
    public bool stored_WarningBeep()
    {
      return false;
    }
    public bool get_ScreenSaveActive() { return GetInfoBool((int)(5 /* ScreenSaveActiveIndex */)); }
    public void set_ScreenSaveActive(bool State)
    {
      SetInfoBool((int)(5 /* ScreenSaveActiveIndex */),  State);
    }
    public bool stored_ScreenSaveActive()
    {
      return false;
    }
    public bool get_FontSmoothing() { return GetInfoBool((int)(6 /* FontSmoothingIndex */)); }
    public void set_FontSmoothing(bool State)
    {
      SetInfoBool((int)(6 /* FontSmoothingIndex */),  State);
    }
    public bool stored_FontSmoothing()
    {
      return false;
    }
    public bool get_DragFullWindows() { return GetInfoBool((int)(7 /* DragFullWindowsIndex */)); }
    public void set_DragFullWindows(bool State)
    {
      SetInfoBool((int)(7 /* DragFullWindowsIndex */),  State);
    }
    public bool stored_DragFullWindows()
    {
      return false;
    }
    public bool get_SnapToDefaultButton() { return GetInfoBool((int)(8 /* SnapToDefaultButtonIndex */)); }
    public void set_SnapToDefaultButton(bool State)
    {
      SetInfoBool((int)(8 /* SnapToDefaultButtonIndex */),  State);
    }
    public bool stored_SnapToDefaultButton()
    {
      return false;
    }

    /// <summary>
    /// Forces the class constructor of Unit to run when this type is initialised, so that type's
    /// static state is ready before any member here is used.
    /// </summary>
    static TLMDSysInfo()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
    
    /// <summary>
    /// The Dummy methods give the read-only info properties a setter that accepts the value and
    /// does nothing with it. Nothing is stored or validated.
    /// </summary>
    internal void Dummy(int index, string aString)
    {
    }
    
    internal void DummyInt(int index, int AInt)
    {
    }
    
    internal void DummyInt64(int index, [In()] long AInt)
    {
    }
    
    internal void DummyByte(byte aByte)
    {
    }
    
    internal void DummyStrings(TStringList AList)
    {
    }
    
    internal void DummyBool(int index, bool aBool)
    {
    }
    
    /// <summary>
    /// Maps an index from 0 to 15 to one helper call and returns its text. Any other index leaves
    /// Result null, so callers can receive null.
    /// </summary>
    internal string GetInfoString(int index)
    {
      StringBuilder aNameBuf;
      string Result = null;
      switch (index)
      {
        case (int/*LMDSIUsernameIndex*/)(0): Result = LMDSIUserName(); break;
        case (int/*LMDSIRegisteredCompanyIndex*/)(1): Result = LMDSIRegisteredCompany(); break;
        case (int/*LMDSIRegisteredOwnerIndex*/)(2): Result = LMDSIRegisteredOwner(); break;
        case (int/*LMDSIVersionWINIndex*/)(3): Result = LMDSIVersionStr(); break;
        case (int/*LMDSIWinPathIndex*/)(4): Result = LMDSIWindowsDirectory(); break;
        case (int/*LMDSIWinSysPathIndex*/)(5): Result = LMDSISystemDirectory(); break;
        // Format with "%d %%" turns a numeric percentage into text followed by a space and a
        // literal percent sign. For example, 37 becomes "37 %".
        case (int/*LMDSIFreeGDIResIndex*/)(6): Result = Format("%d %%", new[] { (object)(FreeGDI()) }); break;
        case (int/*LMDSIFreeUserResIndex*/)(7): Result = Format("%d %%", new[] { (object)(FreeUSR()) }); break;
        case (int/*LMDSIFreeSysResIndex*/)(8): Result = Format("%d %%", new[] { (object)(FreeSys()) }); break;
        case (int/*LMDSIMemoryLoadedIndex*/)(9): Result = Format("%d %%", new[] { (object)(LMDSIMemLoaded()) }); break;
        case (int/*LMDSIPlatformIndex*/)(10): Result = LMDSIPlatformStr(); break;
        case (int/*LMDSITempPathIndex*/)(11): Result = LMDSITempPath(); break;
        case (int/*LMDSIComputernameIndex*/)(12): Result = LMDSIComputerName(); break;
        case (int/*LMDSIProcessorTypeIndex*/)(13): Result = LMDSIProcessorTypeStr(); break;
        case (int/*LMDSIDefaultLanguageStringIndex*/)(14):
          {
            // VerLanguageName writes the language name into this 255-character buffer. A longer
            // name is cut to fit.
            aNameBuf = new StringBuilder(255);
            VerLanguageName((uint)(LMDSISystemDefaultLanguageID()), aNameBuf, 255);
            Result = aNameBuf.ToString();
            break;
          }
        case (int/*LMDSITimeZoneIndex*/)(15): Result = LMDSIGetTimeZone(); break;
      }
      return Result;
    }
    
    /// <summary>
    /// Handles indices 0 and 7 to 12. Any other index, including 1 to 6, returns 0.
    /// </summary>
    internal int GetInfoLongInt(int index)
    {
      int Result = 0;
      switch (index)
      {
        case (int/*LMDSIBuildNrIndex*/)(0): Result = LMDSIBuildNr(); break;
        case (int/*LMDSIScreenSaverDelayIndex*/)(7): Result = LMDSIScreenSaverDelay(); break;
        case (int/*LMDSIDefaultLanguageIDIndex*/)(8): Result = LMDSISystemDefaultLanguageID(); break;
        case (int/*LMDSITimeZoneBiasIndex*/)(9): Result = LMDSIGetTimeZoneBias(); break;
        case (int/*LMDSIScreenWidthIndex*/)(10): Result = Screen.Width; break;
        case (int/*LMDSIScreenHeightIndex*/)(11): Result = Screen.Height; break;
        case (int/*LMDSIScreenPPiIndex*/)(12): Result = Screen.PixelsPerInch; break;
      }
      return Result;
    }
    
    /// <summary>
    /// Every case integer-divides the helper's value by 1024, rounding toward zero. For example,
    /// 1,048,575 becomes 1023. Indices outside 1 to 7 return 0.
    /// </summary>
    internal long GetInfoLongLongInt(int index)
    {
      switch (index)
      {
        case (int/*LMDSIMemTotalIndex*/)(1): return LMDSIMemTotal() / 1024;
        case (int/*LMDSIMemFreeIndex*/)(2): return LMDSIMemFree() / 1024;
        case (int/*LMDSIMemVirtTotalIndex*/)(3): return LMDSIMemVirtTotal() / 1024;
        case (int/*LMDSIMemVirtFreeIndex*/)(4): return LMDSIMemVirtFree() / 1024;
        case (int/*LMDSIMemPageTotalIndex*/)(5): return LMDSIMemPageTotal() / 1024;
        case (int/*LMDSIMemPageFreeIndex*/)(6): return LMDSIMemPageFree() / 1024;
        case (int/*LMDSIMemVirtExtendedIndex*/)(7): return LMDSIMemVirtExtended() / 1024;
      }
      return 0;
    }
    
    /// <summary>
    /// Asks LMDSITempFile for a name using "tmp" each time. TempFileName therefore yields a fresh
    /// result on every read.
    /// </summary>
    internal string GetFileName()
    {
      return LMDSITempFile("tmp");
    }
    
    internal TStringList GetFonts()
    {
      TStringList Result;
      // Relies on Screen.Fonts being a TStringList. Otherwise the 'as' cast gives null and setting
      // Sorted throws a NullReferenceException.
      Result = (Screen.Fonts as TStringList);
      // Sorting is applied to the shared list in place, so every other user of Screen.Fonts also
      // sees it sorted from now on.
      Result.Sorted = true;
      return Result;
    }
    
    internal TStringList GetPrinters()
    {
      TStringList Result;
      // Same pattern as GetFonts: the shared printer list is cast, then sorted in place.
      Result = (Printer().Printers as TStringList);
      Result.Sorted = true;
      return Result;
    }
    
    internal byte GetProcessorNumber()
    {
      return LMDSIProcessorCount();
    }
    
    internal byte GetColorDepth()
    {
      return LMDSIColorDepth();
    }
    
    /// <summary>
    /// Indices 0 to 2 report lock-key states and 3 to 8 report system-parameter flags. Index 9
    /// reports the extension flag, and any other index returns false.
    /// </summary>
    internal bool GetInfoBool(int index)
    {
      bool Result = false;
      tagANIMATIONINFO animationInfo = new tagANIMATIONINFO();
      switch (index)
      {
        case 0: Result = LMDSINumLock(); break;
        case 1: Result = LMDSICapsLock(); break;
        case 2: Result = LMDSIScrollLock(); break;
        case 3:
          {
            // ANIMATIONINFO must carry its own size in cbSize before SPI_GETANIMATION is called.
            // The size is also passed as the uiParam argument.
            animationInfo.cbSize = (uint)(ZALNETORSizeOfStruct(animationInfo));
            SystemParametersInfo(SPI_GETANIMATION, animationInfo.cbSize, ref animationInfo, 0);
            // A non-zero iMinAnimate means the minimize and restore animation is turned on.
            Result = animationInfo.iMinAnimate != 0;
            break;
          }
        case 4: Result = (int)(QuerySystemFlag(SPI_GETBEEP)) != 0; break;
        case 5: Result = (int)(QuerySystemFlag(SPI_GETSCREENSAVEACTIVE)) != 0; break;
        // Cases 6 and 7 are gated on LMDSIWindowsExtension and case 8 on LMDSIWindowsNT. Without
        // the flag, they report false without querying the system.
        case 6: if (LMDSIWindowsExtension) Result = (int)(QuerySystemFlag(SPI_GETFONTSMOOTHING)) != 0; else Result = false; break;
        case 7: if (LMDSIWindowsExtension) Result = (int)(QuerySystemFlag(SPI_GETDRAGFULLWINDOWS)) != 0; else Result = false; break;
        case 8: if (LMDSIWindowsNT) Result = (int)(QuerySystemFlag(SPI_GETSNAPTODEFBUTTON)) != 0; else Result = false; break;
        case 9: Result = LMDSIWindowsExtension; break;
      }
      return Result;
    }
    
    /// <summary>
    /// Each case first compares the current state with the requested one and acts only on a
    /// difference. For the lock keys this makes repeated calls harmless, because a simulated key
    /// press toggles the key: without the check, setting true while already on would turn it off.
    /// </summary>
    internal void SetInfoBool(int index, bool State)
    {
      // GetKeyboardState and SetKeyboardState work on a 256-byte array, one byte per virtual-key
      // code.
      byte[] keyStates = new byte[256];
      bool state;
      state = State;
      tagANIMATIONINFO animationInfo = new tagANIMATIONINFO();
      switch (index)
      {
        case 0:
          if (LMDSINumLock() != State)
          {
            if (LMDSIWindowsNT)
            {
              // A key-down followed by a key-up of the same key flips its toggle state once.
              keybd_event((byte)(VK_NUMLOCK), (byte)(0x45), (uint)(KEYEVENTF_EXTENDEDKEY), 0);
              keybd_event((byte)(VK_NUMLOCK), (byte)(0x45), (uint)(KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP), 0);
            }
            else
            {
              // The full keyboard state is read, one entry is changed and the array is written
              // back, so the other keys' states are kept. Writing 1 sets the low-order toggle bit
              // of that key; writing 0 clears the whole entry.
              GetKeyboardState(keyStates);
              if (State) keyStates[VK_NUMLOCK] = 1; else keyStates[VK_NUMLOCK] = 0;
              SetKeyboardState(keyStates);
            }
          }
          break;
        case 1:
          if (LMDSICapsLock() != State)
          {
            if (LMDSIWindowsNT)
            {
              keybd_event((byte)(VK_CAPITAL), (byte)(0x45), (uint)(KEYEVENTF_EXTENDEDKEY), 0);
              keybd_event((byte)(VK_CAPITAL), (byte)(0x45), (uint)(KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP), 0);
            }
            else
            {
              GetKeyboardState(keyStates);
              if (State) keyStates[VK_CAPITAL] = 1; else keyStates[VK_CAPITAL] = 0;
              SetKeyboardState(keyStates);
            }
          }
          break;
        case 2:
          if (LMDSIScrollLock() != State)
          {
            if (LMDSIWindowsNT)
            {
              keybd_event((byte)(VK_SCROLL), (byte)(0x45), (uint)(KEYEVENTF_EXTENDEDKEY), 0);
              keybd_event((byte)(VK_SCROLL), (byte)(0x45), (uint)(KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP), 0);
            }
            else
            {
              GetKeyboardState(keyStates);
              if (State) keyStates[VK_SCROLL] = 1; else keyStates[VK_SCROLL] = 0;
              SetKeyboardState(keyStates);
            }
          }
          break;
        case 3:
          if (get_WindowAnimation() != state)
          {
            // This is a read-modify-write of ANIMATIONINFO. Fetching the current structure first
            // keeps any other fields as the system has them, and only iMinAnimate is replaced.
            animationInfo.cbSize = (uint)(ZALNETORSizeOfStruct(animationInfo));
            SystemParametersInfo(SPI_GETANIMATION, animationInfo.cbSize, ref animationInfo, 0);
            animationInfo.iMinAnimate = (sbyte)(state ? 1 : 0);
            // SPIF_UPDATEINIFILE writes the change to the user profile, and SPIF_SENDCHANGE
            // broadcasts WM_SETTINGCHANGE so running programs pick it up.
            SystemParametersInfo(SPI_SETANIMATION, animationInfo.cbSize, ref animationInfo, (uint)(SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
          }
          break;
        case 4:
          if (state != get_WarningBeep())
          {
            // For these flag settings, the new value travels in uiParam as 1 or 0 and pvParam is
            // null.
            SystemParametersInfo(SPI_SETBEEP, (uint)(state ? 1 : 0), IntPtr.Zero, (uint)(SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
          }
          break;
        case 5:
          if (get_ScreenSaveActive() != state)
          {
            SystemParametersInfo(SPI_SETSCREENSAVEACTIVE, (uint)(state ? 1 : 0), IntPtr.Zero, (uint)(SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
          }
          break;
        case 6:
          // On systems without LMDSIWindowsExtension, setting this property does nothing and
          // raises no error. The same applies to case 8 without LMDSIWindowsNT.
          if (LMDSIWindowsExtension && get_FontSmoothing() != state)
          {
            SystemParametersInfo(SPI_SETFONTSMOOTHING, (uint)(state ? 1 : 0), IntPtr.Zero, (uint)(SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
          }
          break;
        case 7:
          if (LMDSIWindowsExtension && state != get_DragFullWindows())
          {
            SystemParametersInfo(SPI_SETDRAGFULLWINDOWS, (uint)(state ? 1 : 0), IntPtr.Zero, (uint)(SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
          }
          break;
        case 8:
          if (LMDSIWindowsNT && state != get_SnapToDefaultButton()) SystemParametersInfo(SPI_SETSNAPTODEFBUTTON, (uint)(state ? 1 : 0), IntPtr.Zero, (uint)(SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
          break;
      }
    }
    
    /// <summary>
    /// LMDSIEnvironment fills the owned FEnvironment list. The owned instance, not a copy, is
    /// returned.
    /// </summary>
    internal TStringList GetEnvString()
    {
      TStringList Result;
      LMDSIEnvironment(FEnvironment);
      Result = FEnvironment;
      return Result;
    }
    
    internal int GetKeyboardDelay()
    {
      int Buffer;
      Buffer = 0;
      // SystemParametersInfo writes the current value into Buffer. If the call fails, Buffer keeps
      // its initial 0.
      SystemParametersInfo(SPI_GETKEYBOARDDELAY, 0, ref Buffer, 0);
      return Buffer;
    }
    
    internal void SetKeyboardDelay(int aValue)
    {
      // The value is cast to uint for uiParam, so a negative input such as -1 is sent as
      // 4294967295. The write is skipped when the value equals the current setting.
      if (aValue != get_KeyboardDelay()) SystemParametersInfo(SPI_SETKEYBOARDDELAY, (uint)(aValue), IntPtr.Zero, (uint)(SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
    }
    
    internal int GetKeyboardSpeed()
    {
      int Buffer;
      Buffer = 0;
      SystemParametersInfo(SPI_GETKEYBOARDSPEED, 0, ref Buffer, 0);
      return Buffer;
    }
    
    internal void SetKeyboardSpeed(int aValue)
    {
      // The same compare-then-write pattern as SetKeyboardDelay, using SPI_SETKEYBOARDSPEED.
      if (aValue != get_KeyboardSpeed()) SystemParametersInfo(SPI_SETKEYBOARDSPEED, (uint)(aValue), IntPtr.Zero, (uint)(SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
    }
    
    /// <summary>
    /// Translates a property index into a Win32 LCTYPE and reads that item for the calling thread's
    /// locale, not the user or system default.
    /// </summary>
    internal string GetLocalInfo(int index)
    {
      uint locale;
      StringBuilder Buffer;
      int lcType;
      locale = GetThreadLocale();
      // lcType stays 0 for an index outside 0..27, and that 0 is then passed straight to
      // GetLocaleInfo or SetLocaleInfo.
      lcType = 0;
      switch (index)
      {
        case 0: lcType = LOCALE_ICALENDARTYPE; break;
        case 1: lcType = LOCALE_ICURRDIGITS; break;
        case 2: lcType = LOCALE_ICURRENCY; break;
        case 3: lcType = LOCALE_IDIGITS; break;
        case 4: lcType = LOCALE_IFIRSTDAYOFWEEK; break;
        case 5: lcType = LOCALE_IFIRSTWEEKOFYEAR; break;
        case 6: lcType = LOCALE_ILZERO; break;
        case 7: lcType = LOCALE_IMEASURE; break;
        case 8: lcType = LOCALE_INEGCURR; break;
        case 9: lcType = LOCALE_INEGNUMBER; break;
        case 10: lcType = LOCALE_ITIME; break;
        case 11: lcType = LOCALE_S1159; break;
        case 12: lcType = LOCALE_S2359; break;
        case 13: lcType = LOCALE_SCURRENCY; break;
        case 14: lcType = LOCALE_SDATE; break;
        case 15: lcType = LOCALE_SDECIMAL; break;
        case 16: lcType = LOCALE_SGROUPING; break;
        case 17: lcType = LOCALE_SLIST; break;
        case 18: lcType = LOCALE_SLONGDATE; break;
        case 19: lcType = LOCALE_SMONDECIMALSEP; break;
        case 20: lcType = LOCALE_SMONGROUPING; break;
        case 21: lcType = LOCALE_SMONTHOUSANDSEP; break;
        case 22: lcType = LOCALE_SNEGATIVESIGN; break;
        case 23: lcType = LOCALE_SPOSITIVESIGN; break;
        case 24: lcType = LOCALE_SSHORTDATE; break;
        case 25: lcType = LOCALE_STHOUSAND; break;
        case 26: lcType = LOCALE_STIME; break;
        case 27: lcType = LOCALE_STIMEFORMAT; break;
      }
      // A 1024-character buffer is allocated, and its Capacity is passed as the character count
      // GetLocaleInfo may fill. The API's return value is not checked.
      Buffer = new StringBuilder(1024);
      GetLocaleInfo(locale, (uint)(lcType), Buffer, Buffer.Capacity);
      string Result = Buffer.ToString();
      // A locale value that comes back empty is passed on as empty; callers get the value exactly
      // as the system reports it.
      return Result;
    }
    
    /// <summary>
    /// The index-to-LCTYPE table here must stay identical to the one in GetLocalInfo. Otherwise a
    /// property would read one locale item and write another.
    /// </summary>
    internal void SetLocalInfo(int index, string aValue)
    {
      uint locale;
      int lcType;
      locale = GetThreadLocale();
      lcType = 0;
      switch (index)
      {
        case 0: lcType = LOCALE_ICALENDARTYPE; break;
        case 1: lcType = LOCALE_ICURRDIGITS; break;
        case 2: lcType = LOCALE_ICURRENCY; break;
        case 3: lcType = LOCALE_IDIGITS; break;
        case 4: lcType = LOCALE_IFIRSTDAYOFWEEK; break;
        case 5: lcType = LOCALE_IFIRSTWEEKOFYEAR; break;
        case 6: lcType = LOCALE_ILZERO; break;
        case 7: lcType = LOCALE_IMEASURE; break;
        case 8: lcType = LOCALE_INEGCURR; break;
        case 9: lcType = LOCALE_INEGNUMBER; break;
        case 10: lcType = LOCALE_ITIME; break;
        case 11: lcType = LOCALE_S1159; break;
        case 12: lcType = LOCALE_S2359; break;
        case 13: lcType = LOCALE_SCURRENCY; break;
        case 14: lcType = LOCALE_SDATE; break;
        case 15: lcType = LOCALE_SDECIMAL; break;
        case 16: lcType = LOCALE_SGROUPING; break;
        case 17: lcType = LOCALE_SLIST; break;
        case 18: lcType = LOCALE_SLONGDATE; break;
        case 19: lcType = LOCALE_SMONDECIMALSEP; break;
        case 20: lcType = LOCALE_SMONGROUPING; break;
        case 21: lcType = LOCALE_SMONTHOUSANDSEP; break;
        case 22: lcType = LOCALE_SNEGATIVESIGN; break;
        case 23: lcType = LOCALE_SPOSITIVESIGN; break;
        case 24: lcType = LOCALE_SSHORTDATE; break;
        case 25: lcType = LOCALE_STHOUSAND; break;
        case 26: lcType = LOCALE_STIME; break;
        case 27: lcType = LOCALE_STIMEFORMAT; break;
      }
      // This writes the value for the thread's locale, and the API's success result is not
      // checked. Out-of-range indices send LCTYPE 0, as in GetLocalInfo.
      SetLocaleInfo(locale, (uint)(lcType), aValue);
    }

    public TLMDPercent FreeSys()
    {
      // When LMDSIWindowsNT is set, all three free-resource methods return 0 without calling the
      // helper. Otherwise they return the helper's value converted to a byte.
      if (LMDSIWindowsNT) return (TLMDPercent)0; else return (TLMDPercent)(byte)LMDSIFreeSysRes();
    }

    public TLMDPercent FreeGDI()
    {
      if (LMDSIWindowsNT) return (TLMDPercent)0; else return (TLMDPercent)(byte)LMDSIFreeGDIRes();
    }

    public TLMDPercent FreeUSR()
    {
      if (LMDSIWindowsNT) return (TLMDPercent)0; else return (TLMDPercent)(byte)LMDSIFreeUserRes();
    }

    /// <summary>
    /// Not shown in the designer, and it calls GetFileName again on every read.
    /// </summary>
    [Browsable(false)] public string TempFileName
    {
      get
      {
        return GetFileName();
      }
    }

    /// <summary>
    /// Fills the list supplied by the caller, which keeps ownership of it.
    /// </summary>
    public void GetDriveList(TStringList aList)
    {
      LMDSIDriveList(aList);
    }

    public TLMDDriveInfo GetDriveInfo(string aDrive)
    {
      return LMDSIDriveInfo(aDrive);
    }

    public string GetDriveTypeString(uint aType)
    {
      return LMDSIDriveTypeStr(aType);
    }

    /// <summary>
    /// The input may contain %NAME% references. If expansion changes nothing, the method returns
    /// "". For example, "%TEMP%" returns the expanded path, while an undefined "%NOPE%" or plain
    /// "abc" returns "".
    /// </summary>
    public string GetEnvironmentValue(string aEnvironmentString)
    {
      StringBuilder Buffer = new StringBuilder(255);
      // The destination buffer holds 255 characters, and that limit is passed to
      // ExpandEnvironmentStrings.
      ExpandEnvironmentStrings(aEnvironmentString, Buffer, 255);
      string Result = Buffer.ToString();
      if (Result != aEnvironmentString) return Result; else return "";
    }

    public bool SetEnvironmentValue(string aEnvironmentString, [In()] string aValue)
    {
      // A non-zero result from SetEnvironmentVariable becomes true and zero becomes false. The
      // variable is set for the current process's environment block.
      if ((int)(SetEnvironmentVariable(int_Ref(aEnvironmentString), int_Ref(aValue))) != 0) return true; else return false;
    }

    public void SetDesktopWallpaper([In()] [TFileName] string aBitmapPath)
    {
      // The path is copied into unmanaged memory so its pointer can go in pvParam. The finally
      // block frees it whether or not the call throws.
      IntPtr Buffer = Marshal.StringToHGlobalAuto(aBitmapPath);
      try
      {
        SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, Buffer, (uint)(SPIF_UPDATEINIFILE | SPIF_SENDCHANGE));
      }
      finally
      {
        Marshal.FreeHGlobal(Buffer);
      }
    }

    /// <summary>
    /// Built from the Screen object's size with origin 0,0. For a 1920×1080 screen this gives Left
    /// 0, Top 0, Right 1920, Bottom 1080.
    /// </summary>
    public TRect GetScreenRect()
    {
      TRect Result = new TRect();
      Result.Left = 0;
      Result.Top = 0;
      Result.Right = Screen.Width;
      Result.Bottom = Screen.Height;
      return Result;
    }

    public TRect GetWorkRect()
    {
      TRect Result = new TRect();
      // SPI_GETWORKAREA fills the rectangle with the primary display's work area, which excludes
      // taskbar space. If the call fails, all four fields remain 0.
      SystemParametersInfo(SPI_GETWORKAREA, 0, ref Result, 0);
      return Result;
    }

    /// <summary>
    /// Reads GetInfoString entry 2, the same source as RegisteredOwner.
    /// </summary>
    [Browsable(false)] public string Username
    {
      get
      {
        return GetInfoString(2);
      }
    }

    /// <summary>
    /// Reads GetInfoString entry 1, the same source as RegisteredCompany.
    /// </summary>
    [Browsable(false)] public string UserCompany
    {
      get
      {
        return GetInfoString(1);
      }
    }
    
    /// <summary>
    /// Shared query for SystemParametersInfo actions that return a BOOL through pvParam, with
    /// uiParam 0. If the call writes nothing, Result keeps its default value, which callers treat
    /// as off.
    /// </summary>
    private static LongBool QuerySystemFlag(uint uiAction)
    {
      LongBool Result = default(LongBool);
      SystemParametersInfo(uiAction, 0, ref Result, 0);
      return Result;
    }
  }
}
