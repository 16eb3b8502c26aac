using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORIniCtrl {
  public partial class TLMDIniCtrl : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent, IDisposable
  {
    private string FIniFile;
    private TLMDIniTarget FTarget;
    /// <summary>
    /// Holds the target exactly as assigned, which may be itAuto; FTarget holds the one actually
    /// used, with itAuto resolved to itRegistry by SetTarget.
    /// </summary>
    private TLMDIniTarget FHTarget;
    /// <summary>
    /// Non-null while FTarget is itMemIniFile: SetTarget and Load create it, and SetTarget frees it
    /// when switching to any other target.
    /// </summary>
    private TLMDMemIniFile FMemIniFile;
    private bool FNetUser;
    private string FUser;
    private bool FAlphaCounter;
    /// <summary>
    /// Number of numbered entries ReadStrings/WriteStrings handle; held at 26 or below while
    /// AlphaCounter is on, because letter idents only run from A to Z.
    /// </summary>
    private byte FMaxEntries;
    private ushort FKey;
    /// <summary>
    /// When true, ReadString, WriteString and the string-list methods pass values through
    /// DoDecode/DoEncode; integer and boolean reads and writes bypass it.
    /// </summary>
    private bool FCoded;
    private TLMDIniCryptMode FCryptMode;
    private bool FCommon;
    private ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix FIniPrefix;
    private TLMDRegRootKey FRootKey;
    private string FRemoteComputer;
    private string FRegPath;
    /// <summary>
    /// Set by each GetSectionName call with a non-empty name; an empty section name later falls
    /// back to this value.
    /// </summary>
    private string FLastSection;
    private TLMDIniCryptEvent FOnEncodeString;
    private TLMDIniCryptEvent FOnDecodeString;
    private bool FDisposed;

    /// <summary>
    /// Setting the file name also renames the in-memory INI object, if one exists, so later Save
    /// calls write to the new path.
    /// </summary>
    internal void SetIniFile (string aValue)
    {
      // A name with no extension gets ".INI", e.g. "settings" becomes "settings.INI", while
      // "settings.cfg" is kept as given.
      if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty (Borland.Vcl.SysUtils.Unit.ExtractFileExt (aValue))) FIniFile = Borland.Vcl.SysUtils.Unit.ChangeFileExt (aValue, ".INI"); else FIniFile = aValue;
      if (FTarget == TLMDIniTarget.itMemIniFile && FMemIniFile != null) FMemIniFile.Rename (GetIniName (), false);
    }
    internal void SetNetUser (bool aValue)
    {
      // Switching on replaces FUser with the network user name; switching off leaves FUser holding
      // that name rather than restoring the previous one.
      if (aValue != FNetUser)
      {
        FNetUser = aValue;
        if (FNetUser) FUser = GetNetUserName ();
      }
    }
    internal void SetAlphaCounter (bool aValue)
    {
      // Any change, including switching off, clamps MaxEntries to 26, so a value of 40 becomes 26
      // and stays so afterwards.
      if (FAlphaCounter != aValue)
      {
        FAlphaCounter = aValue;
        if (FMaxEntries > 26) FMaxEntries = 26;
      }
    }
    internal void SetMaxEntries (byte aValue)
    {
      // While AlphaCounter is on, a value above 26 is ignored and the old count is kept, so
      // GetCounterIdent never goes past "Z".
      if (aValue != FMaxEntries)
      {
        if (!AlphaCounter) FMaxEntries = aValue;
        else if (aValue <= 26) FMaxEntries = aValue;
      }
    }
    /// <summary>
    /// Builds the suffix for numbered entries: with AlphaCounter, 0 gives "A" and 25 gives "Z";
    /// otherwise 0 gives "0" and 12 gives "12".
    /// </summary>
    internal string GetCounterIdent (byte aValue)
    {
      if (AlphaCounter) return ((char)('A' + aValue)).ToString ();
      else return Borland.Vcl.SysUtils.Unit.IntToStr ((int)aValue);
    }
    /// <summary>
    /// Runs the name through GetSectionName only for its side effect of updating FLastSection; the
    /// returned name is discarded.
    /// </summary>
    internal void SetSection (string aValue)
    {
      GetSectionName (aValue);
    }
    internal void SetTarget (TLMDIniTarget aValue)
    {
      // Compared against FHTarget, not FTarget, so switching from itAuto to itRegistry still
      // counts as a change even though the effective target is the same.
      if (aValue != FHTarget)
      {
        FHTarget = aValue;
        if (FHTarget == TLMDIniTarget.itAuto) FTarget = TLMDIniTarget.itRegistry; else FTarget = FHTarget;
        // Keeps FMemIniFile in step with the target: it is created for itMemIniFile and cleared
        // and freed for any other target. Unsaved in-memory changes are lost on switching away.
        if (FTarget == TLMDIniTarget.itMemIniFile)
        {
          if (FMemIniFile == null) FMemIniFile = new TLMDMemIniFile (GetIniName ());
        }
        else if (FMemIniFile != null)
        {
          FMemIniFile.Clear ();
          FreeMemIniFile ();
        }
      }
    }
    /// <summary>
    /// FreeAndNil takes an object reference, so the field is copied to a local, freed through it,
    /// and the field is then set to null explicitly.
    /// </summary>
    private void FreeMemIniFile ()
    {
      object memIniFile = FMemIniFile;
      Borland.Vcl.SysUtils.Unit.FreeAndNil (ref memIniFile);
      FMemIniFile = null;
    }
    /// <summary>
    /// Virtual so a subclass can supply a different user name for NetUser and GetSectionName
    /// prefixing.
    /// </summary>
    protected internal virtual string GetNetUserName ()
    {
      return ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIUserName ();
    }
    /// <summary>
    /// Applies the outbound transform for FCryptMode. icmKey encodes with FKey. icmTextKey encodes
    /// with FKey and then applies the 64-style text encoding on top. icmCustom hands the value to
    /// OnEncodeString, which may change it by ref. Without a handler, or in any other mode, the
    /// value is returned unchanged.
    /// </summary>
    protected internal virtual string DoEncode (string Value)
    {
      string result = Value;
      switch (FCryptMode)
      {
        case TLMDIniCryptMode.icmKey:
          result = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEncode (Value, FKey);
          break;
        case TLMDIniCryptMode.icmTextKey:
          result = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEncode64 (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEncode (Value, FKey));
          break;
        case TLMDIniCryptMode.icmCustom:
          if (FOnEncodeString != null) FOnEncodeString (this, ref result);
          break;
      }
      return result;
    }
    /// <summary>
    /// Mirrors DoEncode in reverse order: for icmTextKey it first undoes the 64-style text step and
    /// then decodes with FKey, so DoDecode(DoEncode(x)) retraces the same two steps.
    /// </summary>
    protected internal virtual string DoDecode (string Value)
    {
      string result = Value;
      switch (FCryptMode)
      {
        case TLMDIniCryptMode.icmKey:
          result = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiDecode (Value, FKey);
          break;
        case TLMDIniCryptMode.icmTextKey:
          result = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiDecode (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiDecode64 (Value), FKey);
          break;
        case TLMDIniCryptMode.icmCustom:
          if (FOnDecodeString != null) FOnDecodeString (this, ref result);
          break;
      }
      return result;
    }
    /// <summary>
    /// Defaults: target itAuto, which resolves to the registry under the current-user root;
    /// encoding off with mode icmKey; section names not user-prefixed (Common true); INI path
    /// prefixed by ppWindows; 16 numbered entries with numeric idents.
    /// </summary>
    public TLMDIniCtrl (Component AOwner) : base (AOwner)
    {
      FHTarget = TLMDIniTarget.itAuto;
      FTarget = TLMDIniTarget.itRegistry;
      FKey = 12345;
      FCryptMode = TLMDIniCryptMode.icmKey;
      FUser = "";
      FCommon = true;
      FIniPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppWindows;
      FMemIniFile = null;
      FRootKey = TLMDRegRootKey.rpCurrentUser;
      FRemoteComputer = "";
      FAlphaCounter = false;
      FMaxEntries = 16;
    }
    public virtual void Dispose ()
    {
      // FDisposed makes repeated Dispose calls a no-op after the first; the memory object is freed
      // before the base class is disposed.
      if (!FDisposed)
      {
        if (FMemIniFile != null) FreeMemIniFile ();
        base.Dispose ();
        FDisposed = true;
      }
    }
    /// <summary>
    /// Only empties the in-memory INI object; with the INI file or registry target and no memory
    /// object, nothing happens.
    /// </summary>
    public void Clear ()
    {
      if (FMemIniFile != null) FMemIniFile.Clear ();
    }
    /// <summary>
    /// For the memory target, discards the current in-memory object and builds a new one for the
    /// current GetIniName, so unsaved changes are dropped. Other targets read on each call and need
    /// no loading.
    /// </summary>
    public void Load ()
    {
      if (FTarget == TLMDIniTarget.itMemIniFile)
      {
        if (FMemIniFile != null)
        {
          FMemIniFile.Clear ();
          FreeMemIniFile ();
        }
        FMemIniFile = new TLMDMemIniFile (GetIniName ());
      }
    }
    /// <summary>
    /// Writes the in-memory contents to disk; for the INI file and registry targets each write
    /// already goes straight through, so nothing is done.
    /// </summary>
    public void Save ()
    {
      if (FTarget == TLMDIniTarget.itMemIniFile && FMemIniFile != null) FMemIniFile.UpdateFile ();
    }
    public bool SectionExists (string Section)
    {
      // The section name is used as given, not mapped through GetSectionName, so no user prefix is
      // added and FLastSection is unchanged; a missing memory object yields false.
      bool result = false;
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { result = ini.SectionExists (Section); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), false, GetRegPath (), FRemoteComputer);
          try { result = reg.KeyExists (Section); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          if (FMemIniFile != null) result = FMemIniFile.SectionExists (Section);
          break;
      }
      return result;
    }
    public bool ValueExists (string Section, string Ident)
    {
      bool result = false;
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      uint key, oldKey;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { result = ini.ValueExists (GetSectionName (Section), Ident); }
          finally { ini.Free (); }
          break;
        // The registry branch opens the section key as a raw handle, makes it current for
        // ValueExists, then restores the previous current key and closes the handle in nested
        // finally blocks. A handle of 0 means the key was not found, and the result stays false.
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), false, GetRegPath (), FRemoteComputer);
          try
          {
            key = reg.GetKey (GetSectionName (Section));
            if (key != 0)
            {
              try
              {
                oldKey = reg.CurrentKey;
                reg.SetCurrentKey (key);
                try { result = reg.ValueExists (Ident); }
                finally { reg.SetCurrentKey (oldKey); }
              }
              finally { Borland.Vcl.Windows.Unit.RegCloseKey (key); }
            }
          }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          if (FMemIniFile != null) result = FMemIniFile.ValueExists (GetSectionName (Section), Ident);
          break;
      }
      return result;
    }
    /// <summary>
    /// Builds the INI path. With no file name set, the program path from ParamStr(0) with ".INI" is
    /// used and stored in FIniFile. Unless the prefix is ppFixed, only the file name is kept and
    /// joined to the folder from ZALNETORCreatePathPrefix. So "C:\app\x.ini" keeps just "x.ini"
    /// under that folder.
    /// </summary>
    public string GetIniName ()
    {
      if (string.IsNullOrEmpty (FIniFile)) FIniFile = Borland.Vcl.SysUtils.Unit.ChangeFileExt (Borland.Delphi.System.Unit.ParamStr (0), ".INI");
      if (FIniPrefix != ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed)
        return ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCreatePathPrefix (FIniPrefix, true) + Borland.Vcl.SysUtils.Unit.ExtractFileName (FIniFile);
      else
        return FIniFile;
    }
    /// <summary>
    /// A configured RegPath gets a trailing separator added; an empty one falls back to the
    /// application's default registry path.
    /// </summary>
    public string GetRegPath ()
    {
      if (!ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty (FRegPath)) return ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiSlashAdd (FRegPath);
      else return ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.GetDefaultRegPath ();
    }
    /// <summary>
    /// Maps a caller's section name to the stored one. An empty name reuses FLastSection, or
    /// IDS_COMMON if that is empty too. For the file and memory targets with Common off, the name
    /// gets a user prefix, e.g. FUser "u1" and "Grid" give "u1.Grid". The prefix is the network
    /// name when NetUser is set. For the registry, IDS_ROOT maps to "" so values land directly
    /// under the base path.
    /// </summary>
    public string GetSectionName (string aValue)
    {
      string result = null;
      if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty (aValue))
      {
        if (ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiEmpty (FLastSection)) result = Unit.IDS_COMMON; else result = FLastSection;
      }
      else
      {
        switch (FTarget)
        {
          case TLMDIniTarget.itIniFile:
          case TLMDIniTarget.itMemIniFile:
            if (FCommon) result = aValue;
            else if (FNetUser) result = GetNetUserName () + "." + aValue;
            else result = FUser + "." + aValue;
            break;
          case TLMDIniTarget.itRegistry:
            if (aValue == Unit.IDS_ROOT) result = ""; else result = aValue;
            break;
        }
        // Stores the mapped, possibly prefixed name, so a later empty-name call returns it as is
        // without adding the prefix again.
        FLastSection = result;
      }
      return result;
    }
    public void ReadSection (string Section, Borland.Vcl.Classes.TStrings Strings)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { ini.ReadSection (GetSectionName (Section), Strings); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), true, GetRegPath (), FRemoteComputer);
          try { reg.ReadSection (GetSectionName (Section), Strings); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          FMemIniFile.ReadSection (GetSectionName (Section), Strings);
          break;
      }
    }
    public void ReadSections (Borland.Vcl.Classes.TStrings Strings)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { ini.ReadSections (Strings); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), true, GetRegPath (), FRemoteComputer);
          try { reg.ReadSections (Strings); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          FMemIniFile.ReadSections (Strings);
          break;
      }
    }
    public void ReadSectionValues (string Section, Borland.Vcl.Classes.TStrings Strings)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { ini.ReadSectionValues (GetSectionName (Section), Strings); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), true, GetRegPath (), FRemoteComputer);
          try { reg.ReadSectionValues (GetSectionName (Section), Strings); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          FMemIniFile.ReadSectionValues (GetSectionName (Section), Strings);
          break;
      }
    }
    public void DeleteKey (string Section, string Ident)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { ini.DeleteKey (GetSectionName (Section), Ident); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), false, GetRegPath (), FRemoteComputer);
          try { reg.DeleteKey (GetSectionName (Section), Ident); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          FMemIniFile.DeleteKey (GetSectionName (Section), Ident);
          break;
      }
    }
    public void EraseSection (string Section)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { ini.EraseSection (GetSectionName (Section)); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), false, GetRegPath (), FRemoteComputer);
          try { reg.EraseSection (GetSectionName (Section)); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          FMemIniFile.EraseSection (GetSectionName (Section));
          break;
      }
    }
    /// <summary>
    /// Returns ADefault unchanged for a target value outside the three handled cases; booleans are
    /// never passed through DoEncode/DoDecode even when Encoded is on.
    /// </summary>
    public bool ReadBool (string Section, string Ident, bool ADefault)
    {
      bool result = ADefault;
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { result = ini.ReadBool (GetSectionName (Section), Ident, ADefault); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), true, GetRegPath (), FRemoteComputer);
          try { result = reg.ReadBool (GetSectionName (Section), Ident, ADefault); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          result = FMemIniFile.ReadBool (GetSectionName (Section), Ident, ADefault);
          break;
      }
      return result;
    }
    public void ReadColorList (string Section, Borland.Vcl.Classes.TStrings Strings)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      // Strings is cleared first, so the list ends up holding only the section's name=value lines.
      // Section is passed as given, without GetSectionName mapping or decoding.
      Strings.Clear ();
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { ini.ReadSectionValues (Section, Strings); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), true, GetRegPath (), FRemoteComputer);
          try { reg.ReadSectionValues (Section, Strings); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          FMemIniFile.ReadSectionValues (Section, Strings);
          break;
      }
    }
    public Borland.Delphi.System.TDateTime ReadDate (string Section, string Ident, Borland.Delphi.System.TDateTime ADefault)
    {
      // The default is turned into text, read through ReadString, and parsed back, so dates share
      // ReadString's encoding and use the current date format settings both ways.
      return Borland.Vcl.SysUtils.Unit.StrToDate (ReadString (Section, Ident, Borland.Vcl.SysUtils.Unit.DateToStr (ADefault)));
    }
    public Borland.Delphi.System.TDateTime ReadDateTime (string Section, string Ident, Borland.Delphi.System.TDateTime ADefault)
    {
      return Borland.Vcl.SysUtils.Unit.StrToDateTime (ReadString (Section, Ident, Borland.Vcl.SysUtils.Unit.DateTimeToStr (ADefault)));
    }
    [return: Borland.Delphi.System.Extended]
    public double ReadFloat (string Section, string Ident, [Borland.Delphi.System.Extended] double ADefault)
    {
      // Same string round trip as ReadDate; a stored value that is not a valid number makes
      // StrToFloat fail rather than returning ADefault.
      return Borland.Vcl.SysUtils.Unit.StrToFloat (ReadString (Section, Ident, Borland.Vcl.SysUtils.Unit.FloatToStr (ADefault)));
    }
    public int ReadInteger (string Section, string Ident, int ADefault)
    {
      int result = ADefault;
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { result = ini.ReadInteger (GetSectionName (Section), Ident, ADefault); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), true, GetRegPath (), FRemoteComputer);
          try { result = reg.ReadInteger (GetSectionName (Section), Ident, ADefault); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          result = FMemIniFile.ReadInteger (GetSectionName (Section), Ident, ADefault);
          break;
      }
      return result;
    }
    /// <summary>
    /// When Encoded is on, the default is encoded before the lookup and the result decoded
    /// afterwards. A missing entry thus returns DoDecode(DoEncode(ADefault)), which goes through
    /// the same path as a stored value.
    /// </summary>
    public string ReadString (string Section, string Ident, string ADefault)
    {
      string result = null;
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      TLMDMemIniFile mem;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try
          {
            if (FCoded) result = DoDecode (ini.ReadString (GetSectionName (Section), Ident, DoEncode (ADefault)));
            else result = ini.ReadString (GetSectionName (Section), Ident, ADefault);
          }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), true, GetRegPath (), FRemoteComputer);
          try
          {
            if (FCoded) result = DoDecode (reg.ReadString (GetSectionName (Section), Ident, DoEncode (ADefault)));
            else result = reg.ReadString (GetSectionName (Section), Ident, ADefault);
          }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          mem = FMemIniFile;
          if (FCoded) result = DoDecode (mem.ReadString (GetSectionName (Section), Ident, DoEncode (ADefault)));
          else result = mem.ReadString (GetSectionName (Section), Ident, ADefault);
          break;
      }
      return result;
    }
    public void ReadStrings (string Section, string IdentPrefix, Borland.Vcl.Classes.TStrings Strings)
    {
      // Uses MaxEntries as the upper bound on how many numbered entries are read.
      ReadStringsExt (Section, IdentPrefix, Strings, FMaxEntries);
    }
    /// <summary>
    /// Reads IdentPrefix plus counter idents in order, e.g. prefix "File" gives File0, File1 and so
    /// on, or FileA, FileB with AlphaCounter. It stops at the first empty value after decoding or
    /// after Entries items. A gap therefore hides every later entry. Strings is cleared before
    /// reading.
    /// </summary>
    public void ReadStringsExt (string Section, string IdentPrefix, Borland.Vcl.Classes.TStrings Strings, byte Entries)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      TLMDMemIniFile mem;
      string value;
      int i;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try
          {
            Strings.Clear ();
            for (i = 0; i < Entries; i++)
            {
              value = ini.ReadString (GetSectionName (Section), IdentPrefix + GetCounterIdent ((byte)i), "");
              if (FCoded) value = DoDecode (value);
              // An empty or missing value ends the list; an empty string written by
              // WriteStringsExt also ends it here.
              if (string.IsNullOrEmpty (value)) break;
              Strings.Add (value);
            }
          }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), true, GetRegPath (), FRemoteComputer);
          try
          {
            Strings.Clear ();
            for (i = 0; i < Entries; i++)
            {
              value = reg.ReadString (GetSectionName (Section), IdentPrefix + GetCounterIdent ((byte)i), "");
              if (FCoded) value = DoDecode (value);
              if (string.IsNullOrEmpty (value)) break;
              Strings.Add (value);
            }
          }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          mem = FMemIniFile;
          Strings.Clear ();
          for (i = 0; i < Entries; i++)
          {
            value = mem.ReadString (GetSectionName (Section), IdentPrefix + GetCounterIdent ((byte)i), "");
            if (FCoded) value = DoDecode (value);
            if (string.IsNullOrEmpty (value)) break;
            Strings.Add (value);
          }
          break;
      }
    }
    public Borland.Delphi.System.TDateTime ReadTime (string Section, string Ident, Borland.Delphi.System.TDateTime ADefault)
    {
      return Borland.Vcl.SysUtils.Unit.StrToTime (ReadString (Section, Ident, Borland.Vcl.SysUtils.Unit.TimeToStr (ADefault)));
    }
    public Borland.Vcl.Graphics.TColor ReadColor (string Section, string Ident, Borland.Vcl.Graphics.TColor ADefault)
    {
      return Borland.Vcl.Graphics.Unit.StringToColor (ReadString (Section, Ident, Borland.Vcl.Graphics.Unit.ColorToString (ADefault)));
    }
    /// <summary>
    /// Returns false and leaves aValue untouched when the stored string is missing or empty;
    /// otherwise the font is filled from the stored text and true is returned.
    /// </summary>
    public bool ReadFont (string Section, string Ident, Borland.Vcl.Graphics.TFont aValue)
    {
      bool result = false;
      string value = ReadString (Section, Ident, "");
      if (!string.IsNullOrEmpty (value))
      {
        ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiStringToFont (value, aValue);
        result = true;
      }
      return result;
    }
    public Borland.Vcl.Types.TPoint ReadPoint (string Section, string Ident, Borland.Vcl.Types.TPoint ADefault)
    {
      return ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiStringToPoint (ReadString (Section, Ident, ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiPointToString (ADefault)));
    }
    public Borland.Vcl.Types.TRect ReadRect (string Section, string Ident, Borland.Vcl.Types.TRect ADefault)
    {
      return ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiStringToRect (ReadString (Section, Ident, ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiRectToString (ADefault)));
    }
    /// <summary>
    /// Hands the object to ZALNETORLoadObjectProperties through whichever INI-style store matches
    /// the target. For the registry it uses TRegistryIniFile on GetRegPath. For a root other than
    /// current user, that root is set and the path reopened read-only first.
    /// </summary>
    public void ReadObject (string Section, object aValue)
    {
      Borland.Vcl.IniFiles.TCustomIniFile ini;
      Borland.Vcl.Registry.TRegistryIniFile regIni;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { Unit.ZALNETORLoadObjectProperties (ini, GetSectionName (Section), aValue); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          regIni = new Borland.Vcl.Registry.TRegistryIniFile (GetRegPath ());
          if (FRootKey != TLMDRegRootKey.rpCurrentUser)
          {
            regIni.RegIniFile.RootKey = Unit.ZALNETORGetRootKey (FRootKey);
            regIni.RegIniFile.OpenKeyReadOnly (GetRegPath ());
          }
          try { Unit.ZALNETORLoadObjectProperties (regIni, GetSectionName (Section), aValue); }
          finally { regIni.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          Unit.ZALNETORLoadObjectProperties (FMemIniFile, GetSectionName (Section), aValue);
          break;
      }
    }
    public void WriteColor (string Section, string Ident, Borland.Vcl.Graphics.TColor aValue)
    {
      WriteString (Section, Ident, Borland.Vcl.Graphics.Unit.ColorToString (aValue));
    }
    /// <summary>
    /// Writes each "name=value" line of Strings as its own entry. Lines without "=" are skipped,
    /// and Section is used as given, without mapping or encoding.
    /// </summary>
    public void WriteColorList (string Section, Borland.Vcl.Classes.TStrings Strings)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      TLMDMemIniFile mem;
      string name;
      int i, p;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try
          {
            for (i = 0; i < Strings.Count; i++)
            {
              name = Strings.get_Strings (i);
              // Pos is 1-based, so Substring(0, p - 1) keeps the text before the first "=": for
              // "clRed=255", p is 6 and the name is "clRed".
              p = Borland.Delphi.System.Unit.Pos ("=", name);
              if (p != 0)
              {
                name = name.Substring (0, p - 1);
                // The value is looked up again by name through Values, so for duplicate names each
                // write uses the first matching line's value.
                ini.WriteString (Section, name, Strings.get_Values (name));
              }
            }
          }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), false, GetRegPath (), FRemoteComputer);
          try
          {
            for (i = 0; i < Strings.Count; i++)
            {
              name = Strings.get_Strings (i);
              p = Borland.Delphi.System.Unit.Pos ("=", name);
              if (p != 0)
              {
                name = name.Substring (0, p - 1);
                reg.WriteString (Section, name, Strings.get_Values (name));
              }
            }
          }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          mem = FMemIniFile;
          for (i = 0; i < Strings.Count; i++)
          {
            name = Strings.get_Strings (i);
            p = Borland.Delphi.System.Unit.Pos ("=", name);
            if (p != 0)
            {
              name = name.Substring (0, p - 1);
              mem.WriteString (Section, name, Strings.get_Values (name));
            }
          }
          break;
      }
    }
    public void WriteFont (string Section, string Ident, Borland.Vcl.Graphics.TFont aValue)
    {
      WriteString (Section, Ident, ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiFontToString (aValue));
    }
    public void WriteRect (string Section, string Ident, Borland.Vcl.Types.TRect aValue)
    {
      WriteString (Section, Ident, ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiRectToString (aValue));
    }
    public void WritePoint (string Section, string Ident, Borland.Vcl.Types.TPoint aValue)
    {
      WriteString (Section, Ident, ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiPointToString (aValue));
    }
    /// <summary>
    /// Written as a native boolean through each store; Encoded does not apply, unlike the values
    /// that go through WriteString.
    /// </summary>
    public void WriteBool (string Section, string Ident, bool Value)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { ini.WriteBool (GetSectionName (Section), Ident, Value); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), false, GetRegPath (), FRemoteComputer);
          try { reg.WriteBool (GetSectionName (Section), Ident, Value); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          FMemIniFile.WriteBool (GetSectionName (Section), Ident, Value);
          break;
      }
    }
    public void WriteDate (string Section, string Ident, Borland.Delphi.System.TDateTime Value)
    {
      WriteString (Section, Ident, Borland.Vcl.SysUtils.Unit.DateToStr (Value));
    }
    public void WriteDateTime (string Section, string Ident, Borland.Delphi.System.TDateTime Value)
    {
      WriteString (Section, Ident, Borland.Vcl.SysUtils.Unit.DateTimeToStr (Value));
    }
    public void WriteInteger (string Section, string Ident, int Value)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { ini.WriteInteger (GetSectionName (Section), Ident, Value); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), false, GetRegPath (), FRemoteComputer);
          try { reg.WriteInteger (GetSectionName (Section), Ident, Value); }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          FMemIniFile.WriteInteger (GetSectionName (Section), Ident, Value);
          break;
      }
    }
    public void WriteFloat (string Section, string Ident, [Borland.Delphi.System.Extended] double Value)
    {
      WriteString (Section, Ident, Borland.Vcl.SysUtils.Unit.FloatToStr (Value));
    }
    /// <summary>
    /// The single string write path: WriteColor, WriteFont, WriteRect, WritePoint, WriteDate,
    /// WriteDateTime, WriteFloat and WriteTime all end here. This is how Encoded reaches them.
    /// </summary>
    public void WriteString (string Section, string Ident, string Value)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      TLMDMemIniFile mem;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try
          {
            if (FCoded) ini.WriteString (GetSectionName (Section), Ident, DoEncode (Value));
            else ini.WriteString (GetSectionName (Section), Ident, Value);
          }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), false, GetRegPath (), FRemoteComputer);
          try
          {
            if (FCoded) reg.WriteString (GetSectionName (Section), Ident, DoEncode (Value));
            else reg.WriteString (GetSectionName (Section), Ident, Value);
          }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          mem = FMemIniFile;
          if (FCoded) mem.WriteString (GetSectionName (Section), Ident, DoEncode (Value));
          else mem.WriteString (GetSectionName (Section), Ident, Value);
          break;
      }
    }
    public void WriteStrings (string Section, string IdentPrefix, Borland.Vcl.Classes.TStrings Strings)
    {
      // Uses MaxEntries as the cap on how many list items are written.
      WriteStringsExt (Section, IdentPrefix, Strings, FMaxEntries);
    }
    /// <summary>
    /// Erases the whole section first so no stale numbered entries stay behind. It then writes
    /// items 0..last, where last is the smaller of Count - 1 and Entries - 1. For example, 20
    /// strings with Entries 16 gives last = 15 and 16 entries. An empty list gives last = -1, which
    /// writes nothing but still erases the section.
    /// </summary>
    public void WriteStringsExt (string Section, string IdentPrefix, Borland.Vcl.Classes.TStrings Strings, byte Entries)
    {
      Borland.Vcl.IniFiles.TIniFile ini;
      TLMDRegIniFile reg;
      TLMDMemIniFile mem;
      string value;
      int i, last;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try
          {
            // Because the section is erased, any other values sharing this section are removed
            // too; numbered lists need a section of their own.
            ini.EraseSection (GetSectionName (Section));
            last = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORMin (new int[] { Strings.Count - 1, Entries - 1 });
            for (i = 0; i <= last; i++)
            {
              value = Strings.get_Strings (i);
              if (FCoded) value = DoEncode (value);
              ini.WriteString (GetSectionName (Section), IdentPrefix + GetCounterIdent ((byte)i), value);
            }
          }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          reg = new TLMDRegIniFile (Unit.ZALNETORGetRootKey (FRootKey), false, GetRegPath (), FRemoteComputer);
          try
          {
            reg.EraseSection (GetSectionName (Section));
            last = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORMin (new int[] { Strings.Count - 1, Entries - 1 });
            for (i = 0; i <= last; i++)
            {
              value = Strings.get_Strings (i);
              if (FCoded) value = DoEncode (value);
              reg.WriteString (GetSectionName (Section), IdentPrefix + GetCounterIdent ((byte)i), value);
            }
          }
          finally { reg.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          mem = FMemIniFile;
          mem.EraseSection (GetSectionName (Section));
          last = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORMin (new int[] { Strings.Count - 1, Entries - 1 });
          for (i = 0; i <= last; i++)
          {
            value = Strings.get_Strings (i);
            if (FCoded) value = DoEncode (value);
            mem.WriteString (GetSectionName (Section), IdentPrefix + GetCounterIdent ((byte)i), value);
          }
          break;
      }
    }
    public void WriteTime (string Section, string Ident, Borland.Delphi.System.TDateTime Value)
    {
      WriteString (Section, Ident, Borland.Vcl.SysUtils.Unit.TimeToStr (Value));
    }
    /// <summary>
    /// Mirrors ReadObject, but for a non-default root the path is opened with creation allowed, so
    /// a missing key is created before properties are saved.
    /// </summary>
    public void WriteObject (string Section, object aValue)
    {
      Borland.Vcl.IniFiles.TCustomIniFile ini;
      Borland.Vcl.Registry.TRegistryIniFile regIni;
      switch (FTarget)
      {
        case TLMDIniTarget.itIniFile:
          ini = new Borland.Vcl.IniFiles.TIniFile (GetIniName ());
          try { Unit.ZALNETORSaveObjectProperties (ini, GetSectionName (Section), aValue); }
          finally { ini.Free (); }
          break;
        case TLMDIniTarget.itRegistry:
          regIni = new Borland.Vcl.Registry.TRegistryIniFile (GetRegPath ());
          try
          {
            if (FRootKey != TLMDRegRootKey.rpCurrentUser)
            {
              regIni.RegIniFile.RootKey = Unit.ZALNETORGetRootKey (FRootKey);
              regIni.RegIniFile.OpenKey (GetRegPath (), true);
            }
            Unit.ZALNETORSaveObjectProperties (regIni, GetSectionName (Section), aValue);
          }
          finally { regIni.Free (); }
          break;
        case TLMDIniTarget.itMemIniFile:
          Unit.ZALNETORSaveObjectProperties (FMemIniFile, GetSectionName (Section), aValue);
          break;
      }
    }

    /// <summary>
    /// Exposes the live in-memory INI object, which is null whenever the target is not
    /// itMemIniFile.
    /// </summary>
    [Browsable(false)]
    public TLMDMemIniFile MemIniFile
    {
      get { return FMemIniFile; }
    }
    /// <summary>
    /// Reading returns the last mapped section name; setting runs GetSectionName, so the stored
    /// value may carry a user prefix, and setting an empty name leaves it unchanged.
    /// </summary>
    [Browsable(false)]
    public string Section
    {
      get { return FLastSection; }
      set { SetSection (value); }
    }
    public new string About
    {
      [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
      get { return base.About; }
      [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
      set { base.About = value; }
    }
    public new bool stored_About ()
    {
      return base.stored_About ();
    }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool AlphaCounter
    {
      get { return FAlphaCounter; }
      set { SetAlphaCounter (value); }
    }
    /// <summary>
    /// When true, section names are used as given; when false, GetSectionName prefixes them with
    /// the user name for the file and memory targets.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool Common
    {
      get { return FCommon; }
      set { FCommon = value; }
    }
    [Browsable(true)]
    public string IniFile
    {
      get { return FIniFile; }
      set { SetIniFile (value); }
    }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix IniPrefix
    {
      get { return FIniPrefix; }
      set { FIniPrefix = value; }
    }
    [DefaultValue((short)16)]
    [Browsable(true)]
    public byte MaxEntries
    {
      get { return FMaxEntries; }
      set { SetMaxEntries (value); }
    }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool NetUser
    {
      get { return FNetUser; }
      set { SetNetUser (value); }
    }
    /// <summary>
    /// Prefix for per-user section names when Common is off and NetUser is off; turning NetUser on
    /// overwrites it with the network user name.
    /// </summary>
    [Browsable(true)]
    public string User
    {
      get { return FUser; }
      set { FUser = value; }
    }
    [Browsable(true)]
    public string RegPath
    {
      get { return FRegPath; }
      set { FRegPath = value; }
    }
    [Browsable(true)]
    [DefaultValue((short)1)]
    public TLMDRegRootKey RegRoot
    {
      get { return FRootKey; }
      set { FRootKey = value; }
    }
    /// <summary>
    /// Returns the requested target, which may be itAuto, rather than the effective FTarget.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short)2)]
    public TLMDIniTarget Target
    {
      get { return FHTarget; }
      set { SetTarget (value); }
    }
    /// <summary>
    /// Key used by the icmKey and icmTextKey modes; changing it makes values written under the old
    /// key decode incorrectly.
    /// </summary>
    [DefaultValue((short)12345)]
    [Browsable(true)]
    public ushort EncKey
    {
      get { return FKey; }
      set { FKey = value; }
    }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool Encoded
    {
      get { return FCoded; }
      set { FCoded = value; }
    }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public TLMDIniCryptMode CryptMode
    {
      get { return FCryptMode; }
      set { FCryptMode = value; }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDIniCryptEvent get_OnEncodeString ()
    {
      return FOnEncodeString;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEncodeString (TLMDIniCryptEvent Value)
    {
      FOnEncodeString = Value;
    }
    /// <summary>
    /// Holds a single handler: add replaces any existing one, and remove clears it only if the same
    /// delegate is passed.
    /// </summary>
    public event TLMDIniCryptEvent OnEncodeString
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { set_OnEncodeString (value); }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { if (get_OnEncodeString () == value) set_OnEncodeString (null); }
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDIniCryptEvent get_OnDecodeString ()
    {
      return FOnDecodeString;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDecodeString (TLMDIniCryptEvent Value)
    {
      FOnDecodeString = Value;
    }
    /// <summary>
    /// Same single-handler rule as OnEncodeString; DoDecode uses it only in icmCustom mode.
    /// </summary>
    public event TLMDIniCryptEvent OnDecodeString
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { set_OnDecodeString (value); }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { if (get_OnDecodeString () == value) set_OnDecodeString (null); }
    }
  }
}
