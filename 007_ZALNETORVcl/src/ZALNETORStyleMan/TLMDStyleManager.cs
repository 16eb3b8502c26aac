/*
 * Stores named styles as sections of an in-memory INI store and applies them to components through
 * published-property RTTI. Each key is a property name, optionally a dotted path, then ':' and the
 * property's type name. Edits, loads and streaming all end in TriggerChange, which rebuilds the
 * sorted FStyleNames list that ApplyStyle searches. ApplyStyle picks a section for the component's
 * class and a qualifier, merges its chain of base styles into the scratch section "...Temp" with
 * CopyStyle, hands that to DoApplyStyle, then erases it. The whole store is persisted as INI text,
 * both in files and as the binary "Style" property of the form stream.
 */
using System;
using System.Collections.Generic;
using Borland.Vcl.Classes;
using Borland.Vcl.TypInfo;

namespace ZALNETOR.Vcl.ZALNETORStyleMan {
  /// <summary>
  /// FStyles holds the only persisted state; FStyleNames, FValues and FUsesList are derived or
  /// scratch lists that this class creates in its constructor and frees in Dispose.
  /// </summary>
  public class TLMDStyleManager : ZALNETOR.Vcl.ZALNETORBaseController.TLMDBaseController {
    /// <summary>
    /// Calls Change, then rebuilds FStyleNames from the store's section names and drops every name
    /// IsStateStyle flags, so ApplyStyle only searches base styles.
    /// </summary>
    virtual protected internal void TriggerChange() {
      // While the owner is still loading from the form stream the refresh is skipped; Loaded runs
      // it once loading is finished.
      if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csLoading) != Borland.Vcl.Classes.TComponentState.csLoading) {
        Change();
        GetStyleNames(FStyleNames);
        // Deleting from the last index down keeps the indices of entries not yet visited valid.
        for (int I = FStyleNames.Count - 1; I >= 0; I--)
          if (IsStateStyle(FStyleNames[I]))
            FStyleNames.Delete(I);
      }
    }

    /// <summary>
    /// Sets published properties of AComponent from one section, one key at a time: the key is
    /// split into property path and type name, the path is followed through nested objects, and the
    /// value is converted by the target property's type kind. Keys naming a missing property, a
    /// mismatched type, a component-valued step or an unhandled kind are skipped without error.
    /// </summary>
    protected internal void DoApplyStyle(System.ComponentModel.Component AComponent, string StyleName) {
      int Index;
      object Obj;
      int Pos;
      System.Reflection.MemberInfo PropInfo;
      bool ErrorFlag;
      string PropPath;
      double DoubleValue;
      string StrValue;
      object ObjectValue;
      Borland.Vcl.Classes.TStream Stream = null;
      object StreamObj;
      string Key;
      string TypeName, PropName;
      // FValues is shared scratch, so it is cleared before each read; each entry has the form
      // key=value.
      FValues.Clear();
      FStyles.ReadSectionValues(StyleName, FValues);
      for (Index = 0; Index < FValues.Count; Index++) {
        Key = FValues.get_Names(Index);
        // This key is stored alongside the properties but is never applied.
        if (Key != "_StyleKind:integer") {
          Obj = AComponent;
          Pos = Borland.Delphi.System.Unit.Pos(":", Key);
          // With no ':' the whole key is both name and type, so the type check below only passes
          // if the property's type name equals the key.
          if (Pos == 0) {
            PropName = Key;
            TypeName = Key;
          } // if
          else {
            PropName = Borland.Delphi.System.Unit.Copy(Key, 1, Pos - 1);
            // For example "Font.Color:TColor" gives PropName "Font.Color" and TypeName "TColor".
            TypeName = Borland.Delphi.System.Unit.Copy(Key, Pos + 1, Key != null ? Key.Length : 0);
          } // if
          PropPath = PropName;
          ErrorFlag = false;
          // Trace for "Font.Color": the first pass splits off "Font", looks it up on the
          // component, moves Obj to that object and leaves PropName "Color"; no dot remains, so
          // the loop ends and the final lookup below runs on the Font object.
          if (Borland.Delphi.System.Unit.Pos(".", PropPath) != 0)
            do
            {
              Pos = Borland.Delphi.System.Unit.Pos(".", PropPath);
              if (Pos == 0)
                PropName = PropPath;
              else {
                PropName = Borland.Delphi.System.Unit.Copy(PropPath, 1, Pos - 1);
                PropPath = Borland.Delphi.System.Unit.Copy(PropPath, Pos + 1, PropPath != null ? PropPath.Length : 0);
              } // if
              PropInfo = Borland.Vcl.TypInfo.Unit.GetPropInfo(Borland.Delphi.System.TObjectHelper.ClassInfo(Borland.Delphi.System.TObjectHelper.ClassType(Obj)), PropName);
              if (PropInfo == null) {
                ErrorFlag = true;
                break;
              } // if
              // Each intermediate step must be a class-typed property whose class does not inherit
              // from Component, so a path never walks into another component.
              if (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(PropInfo)) != TTypeKind.tkClass || IsDescendantByClass_R(TPropInfoHelper.PropType(PropInfo))) {
                ErrorFlag = true;
                break;
              } // if
              PropName = PropPath;
              Obj = Borland.Vcl.TypInfo.Unit.GetObjectProp(Obj, PropInfo, null);
            } while (Borland.Delphi.System.Unit.Pos(".", PropPath) != 0);
          if (!ErrorFlag) {
            PropInfo = Borland.Vcl.TypInfo.Unit.GetPropInfo(Borland.Delphi.System.TObjectHelper.ClassInfo(Borland.Delphi.System.TObjectHelper.ClassType(Obj)), PropName);
            // Type names compare case-insensitively; an empty type name after the colon accepts
            // any type.
            if (PropInfo != null)
              if (string.IsNullOrEmpty(TypeName) || Borland.Vcl.SysUtils.Unit.UpperCase(TPropInfoHelper.PropType(PropInfo).Name) == Borland.Vcl.SysUtils.Unit.UpperCase(TypeName)) {
                // The value is read by the full key as a string; the numeric branches read it
                // again in their own format.
                StrValue = FStyles.ReadString(StyleName, Key, "");
                switch (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(PropInfo))) {
                  case TTypeKind.tkInteger:
                  case TTypeKind.tkEnumeration: {
                      // TColor values go through StringToColor so entries may hold color names as
                      // well as numbers; other ordinals, enumerations included, are read as plain
                      // integers with 0 as default. Pos is reused to hold the value.
                      if (TPropInfoHelper.PropType(PropInfo).Name == "TColor")
                        Pos = (int)Borland.Vcl.Graphics.Unit.StringToColor(StrValue);
                      else
                        Pos = FStyles.ReadInteger(StyleName, Key, 0);
                      Borland.Vcl.TypInfo.Unit.SetOrdProp(Obj, PropInfo, Pos);
                      break;
                    }
                  case TTypeKind.tkFloat: {
                      DoubleValue = FStyles.ReadFloat(StyleName, Key, 0);
                      Borland.Vcl.TypInfo.Unit.SetFloatProp(Obj, PropInfo, DoubleValue);
                      break;
                    }
                  case TTypeKind.tkSet: {
                      // An empty entry becomes "[]" so the set property is set to the empty set.
                      if (string.IsNullOrEmpty(StrValue))
                        StrValue = "[]";
                      Borland.Vcl.TypInfo.Unit.SetSetProp(Obj, PropInfo, StrValue);
                      break;
                    }
                  case TTypeKind.tkChar:
                  case TTypeKind.tkString:
                  case TTypeKind.tkLString:
                  case TTypeKind.tkWString: {
                      Borland.Vcl.TypInfo.Unit.SetStrProp(Obj, PropInfo, StrValue);
                      break;
                    }
                  case TTypeKind.tkClass: {
                      // Only TBitmap and TIcon descendants are loaded; other object properties are
                      // left alone.
                      if (IsDescendantByClassType(TPropInfoHelper.PropType(PropInfo))) {
                        try {
                          Stream = new Borland.Vcl.Classes.TMemoryStream();
                          FStyles.MemIniFile.ReadBinaryStream(StyleName, Key, Stream);
                          // Rewinds so the load below starts at the first byte read from the
                          // entry.
                          Stream.Seek(0, Borland.Vcl.Classes.TSeekOrigin.soBeginning);
                          // The image is loaded into the object the property already holds, so the
                          // property itself is never reassigned.
                          ObjectValue = Borland.Vcl.TypInfo.Unit.GetObjectProp(Obj, PropInfo, null);
                          if (ObjectValue is Borland.Vcl.Graphics.TBitmap)
                            ((Borland.Vcl.Graphics.TBitmap)ObjectValue).LoadFromStream(Stream);
                          else
                            if (ObjectValue is Borland.Vcl.Graphics.TIcon)
                              ((Borland.Vcl.Graphics.TIcon)ObjectValue).LoadFromStream(Stream);
                        } // try
                        finally {
                          StreamObj = Stream;
                          Borland.Vcl.SysUtils.Unit.FreeAndNil(ref StreamObj);
                          Stream = StreamObj as Borland.Vcl.Classes.TStream;
                        } // finally
                      } // if
                      break;
                    }
                } // switch
              } // if
          } // if
        } // if
      } // for
    }

    /// <summary>
    /// Writer callback for the "Style" binary property: writes the full INI text of the store.
    /// </summary>
    protected internal void WriteStyle(Borland.Vcl.Classes.TStream Stream) {
      SaveToStream(Stream);
    }

    /// <summary>
    /// Reader callback for the "Style" binary property; replaces the store inside an update
    /// bracket.
    /// </summary>
    protected internal void ReadStyle(Borland.Vcl.Classes.TStream Stream) {
      BeginUpdate();
      LoadFromStream(Stream);
      EndUpdate();
    }

    /// <summary>
    /// Publishes the store as the binary "Style" property, written only when the store has at least
    /// one line, so an empty manager adds nothing to the form stream.
    /// </summary>
    override protected internal void DefineProperties(Borland.Vcl.Classes.TFiler Filer) {
      TStrings S;
      base.DefineProperties(Filer);
      S = new TStringList();
      try {
        FStyles.MemIniFile.GetStrings(S);
        Filer.DefineBinaryProperty("Style", new TStreamProc(ReadStyle), new TStreamProc(WriteStyle), S.Count > 0);
      } // try
      finally {
        S.Clear();
        S.Free();
      } // finally
    }

    /// <summary>
    /// Runs the refresh that TriggerChange skipped during loading, after the Style property has
    /// been read.
    /// </summary>
    override protected internal void Loaded() {
      base.Loaded();
      TriggerChange();
    }

    /// <summary>
    /// Copies between managers by round-tripping the whole store as INI text through a memory
    /// stream; any other destination goes to the base class.
    /// </summary>
    override protected internal void AssignTo(System.MarshalByRefObject Dest) {
      TMemoryStream wTemp;
      if (Dest is TLMDStyleManager) {
        (Dest as TLMDStyleManager).BeginUpdate();
        try {
          wTemp = new TMemoryStream();
          try {
            SaveToStream(wTemp);
            // Rewinds after writing so the destination reads from the start.
            wTemp.Position = 0;
            (Dest as TLMDStyleManager).LoadFromStream(wTemp);
          } // try
          finally {
            wTemp.Free();
          } // finally
        } // try
        finally {
          (Dest as TLMDStyleManager).EndUpdate();
        } // finally
      } // if
      else
        base.AssignTo(Dest);
    }

    /// <summary>
    /// With ACascadeStyles false, applies exactly the named section and nothing else. Otherwise
    /// resolves a section name, optionally appends "|" plus AStateStyleName, merges it with its
    /// base styles into "...Temp", applies that and erases it.
    /// </summary>
    public void ApplyStyle(System.ComponentModel.Component AComponent, string AStyleNameQualifier, bool ACascadeStyles = true, string AStateStyleName = "") {
      Borland.Delphi.System.TClass CompClass;
      int Index;
      int Index_1, NameIndex;
      int Len;
      int QualifierLen;
      string Temp;
      string ResolvedName;
      int DotCount;
      bool Ok;
      if (!ACascadeStyles) {
        DoApplyStyle(AComponent, AStyleNameQualifier);
      } // if
      else {
        // Clears leftovers so only the values merged by this call are applied.
        FStyles.EraseSection("...Temp");
        ResolvedName = AStyleNameQualifier;
        DotCount = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiCount(ResolvedName, '.');
        QualifierLen = AStyleNameQualifier != null ? AStyleNameQualifier.Length : 0;
        // First case: the qualifier is itself a style name. Because FStyleNames is sorted, names
        // that extend it follow it directly, and the loop scans those.
        Index = FStyleNames.IndexOf(AStyleNameQualifier);
        if (Index >= 0) {
          Index_1 = Index;
          while ((Index < FStyleNames.Count) && Borland.Delphi.System.Unit.Copy(FStyleNames[Index], 1, QualifierLen) == AStyleNameQualifier) {
            // Temp is the part after the qualifier and its one-character separator: qualifier
            // "Main" and entry "Main.TButton" give "TButton".
            Temp = Borland.Delphi.System.Unit.Copy(FStyleNames[Index], QualifierLen + 2, FStyleNames[Index] != null ? FStyleNames[Index].Length : 0);
            // The qualifier's own entry (empty Temp) and deeper names (another dot) are passed
            // over.
            if (string.IsNullOrEmpty(Temp) || Borland.Delphi.System.Unit.Pos(".", Temp) > 0)
              Index++;
            else {
              // The component's own class name found in Temp wins at once; ancestor names found
              // below only mark a candidate, and a later ancestor match overwrites an earlier one.
              // Matching is by substring.
              if (Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.TObjectHelper.ClassName(Borland.Delphi.System.TObjectHelper.ClassType(AComponent)), Temp) > 0) {
                Index_1 = Index;
                break;
              } // if
              CompClass = Borland.Delphi.System.TObjectHelper.ClassParent(Borland.Delphi.System.TObjectHelper.ClassType(AComponent));
              while (!object.Equals(CompClass, Borland.Delphi.System.Unit.GetClassRef(typeof(Borland.Vcl.Controls.TControl).TypeHandle))) {
                if (Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.TObjectHelper.ClassName(CompClass), Temp) > 0)
                  Index_1 = Index;
                CompClass = Borland.Delphi.System.TObjectHelper.ClassParent(CompClass);
              } // while
              Index++;
            } // if
          } // while
          // If nothing matched, Index_1 still points at the qualifier's own entry, so the
          // qualifier itself is used.
          ResolvedName = FStyleNames[Index_1];
        } // if
        else {
          // Second case: walk from the component's class up to, but not including, TControl,
          // looking for a style name that ends with the class name.
          CompClass = Borland.Delphi.System.TObjectHelper.ClassType(AComponent);
          while (!object.Equals(CompClass, Borland.Delphi.System.Unit.GetClassRef(typeof(Borland.Vcl.Controls.TControl).TypeHandle))) {
            Temp = Borland.Delphi.System.TObjectHelper.ClassName(CompClass);
            Len = Temp != null ? Temp.Length : 0;
            Index = -1;
            for (NameIndex = FStyleNames.Count - 1; NameIndex >= 0; NameIndex--) {
              // Index_1 is the 0-based start of the last Len characters. For "Main.TButton" (12)
              // and "TButton" (7) it is 5, and Copy's 1-based start of 6 yields "TButton". It is
              // clamped to 0, so a name equal to the class name matches too.
              Index_1 = (FStyleNames[NameIndex] != null ? FStyleNames[NameIndex].Length : 0) - Len;
              if (Index_1 < 0)
                Index_1 = 0;
              Temp = Borland.Delphi.System.Unit.Copy(FStyleNames[NameIndex], Index_1 + 1, Index_1 + Len);
              if (Borland.Delphi.System.Unit.Pos("|", Temp) <= 0 && Temp == Borland.Delphi.System.TObjectHelper.ClassName(CompClass)) {
                Index = NameIndex;
                break;
              } // if
            } // for
            // No name ends with this class name, so the parent class is tried.
            if (Index < 0)
              CompClass = Borland.Delphi.System.TObjectHelper.ClassParent(CompClass);
            else {
              // With an empty qualifier the first name found for the nearest class is used.
              if (string.IsNullOrEmpty(ResolvedName)) {
                ResolvedName = FStyleNames[Index];
                break;
              } // if
              // Otherwise the names starting with the found one are searched for a name ending in
              // the qualifier and having as many dots as the qualifier; failing that, the next
              // ancestor is tried, and if none matches the qualifier stays as given.
              Ok = false;
              Temp = FStyleNames[Index];
              Len = Temp != null ? Temp.Length : 0;
              for (; Index < FStyleNames.Count && Borland.Delphi.System.Unit.Copy(FStyleNames[Index], 1, Len) == Temp; Index++) {
                if (Borland.Delphi.System.Unit.Copy(FStyleNames[Index], (FStyleNames[Index] != null ? FStyleNames[Index].Length : 0) - QualifierLen + 1, QualifierLen) == ResolvedName && ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiCount(FStyleNames[Index], '.') == DotCount) {
                  ResolvedName = FStyleNames[Index];
                  Ok = true;
                  break;
                } // if
              } // for
              if (Ok)
                break;
              CompClass = Borland.Delphi.System.TObjectHelper.ClassParent(CompClass);
            } // if
          } // while
        } // if
        // FUsesList keeps CopyStyle from following a base style twice and must start empty for
        // each resolution.
        FUsesList.Clear();
        if (!string.IsNullOrEmpty(AStateStyleName))
          ResolvedName = ResolvedName + "|" + AStateStyleName;
        // Values of the base chain are copied first and the resolved style last, so the most
        // specific value for each key wins in "...Temp".
        CopyStyle(this, ResolvedName, "...Temp");
        DoApplyStyle(AComponent, "...Temp");
        FStyles.EraseSection("...Temp");
      } // if
    }

    /// <summary>
    /// Nesting counter; EndUpdate refreshes when the outermost bracket closes.
    /// </summary>
    public void BeginUpdate() {
      this.FUpdateCount++;
    }

    /// <summary>
    /// Empties the store only; FStyleNames is not rebuilt here.
    /// </summary>
    public void Clear() {
      FStyles.Clear();
    }

    /// <summary>
    /// FStyleNames must stay sorted: ApplyStyle relies on IndexOf and on names sharing a prefix
    /// lying next to each other.
    /// </summary>
    public TLMDStyleManager(System.ComponentModel.Component AOwner) : base(AOwner) {
      FUsesList = new TStringList();
      FValues = new TStringList();
      FStyles = new ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl(this);
      FStyles.IniPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppProgram;
      // Keeps styles in memory; files and streams are handled by this class's load and save
      // methods.
      FStyles.Target = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniTarget.itMemIniFile;
      FStyleNames = new TStringList();
      FStyleNames.Sorted = true;
    }

    /// <summary>
    /// Disposed_ makes repeated calls do nothing; the store is cleared before it is freed, and the
    /// base class is disposed last.
    /// </summary>
    override public void Dispose() {
      object Temp;
      if (!Disposed_) {
        Temp = FStyleNames;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
        FStyleNames = Temp as Borland.Vcl.Classes.TStringList;
        Temp = FUsesList;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
        FUsesList = Temp as Borland.Vcl.Classes.TStringList;
        Temp = FValues;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
        FValues = Temp as Borland.Vcl.Classes.TStringList;
        FStyles.Clear();
        Temp = FStyles;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
        FStyles = Temp as ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl;
        base.Dispose();
        Disposed_ = true;
      } // if
    }

    /// <summary>
    /// Each EndUpdate must match a BeginUpdate; when the count reaches zero TriggerChange runs.
    /// </summary>
    public void EndUpdate() {
      this.FUpdateCount--;
      if (FUpdateCount == 0)
        TriggerChange();
    }

    /// <summary>
    /// The file is opened for reading while other writers are denied for the duration of the load.
    /// </summary>
    public void LoadFromFile(string FileName) {
      Borland.Vcl.Classes.TStream Stream = null;
      try {
        Stream = new TFileStream(FileName, (ushort)(Borland.Vcl.SysUtils.Unit.fmOpenRead | Borland.Vcl.SysUtils.Unit.fmShareDenyWrite));
        LoadFromStream(Stream);
      } // try
      finally {
        Stream.Free();
      } // finally
    }

    /// <summary>
    /// Replaces the whole store with the INI lines read from Stream, then refreshes FStyleNames.
    /// </summary>
    public void LoadFromStream(Borland.Vcl.Classes.TStream Stream) {
      TStrings List;
      List = new TStringList();
      try {
        List.LoadFromStream(Stream);
        FStyles.MemIniFile.SetStrings(List);
        TriggerChange();
      } // try
      finally {
        List.Clear();
        List.Free();
      } // finally
    }

    public void SaveToFile(string FileName) {
      Borland.Vcl.Classes.TStream Stream = null;
      try {
        // fmCreate creates the file or truncates an existing one.
        Stream = new TFileStream(FileName, Borland.Vcl.Classes.Unit.fmCreate);
        SaveToStream(Stream);
      } // try
      finally {
        Stream.Free();
      } // finally
    }

    public void SaveToStream(Borland.Vcl.Classes.TStream Stream) {
      TStrings List;
      List = new TStringList();
      try {
        FStyles.MemIniFile.GetStrings(List);
        List.SaveToStream(Stream);
      } // try
      finally {
        List.Clear();
        List.Free();
      } // finally
    }

    /// <summary>
    /// Keys are name and type joined by ':', the same layout DoApplyStyle splits.
    /// </summary>
    public void EraseProperty(string AStyleName, string APropName, string ATypeName) {
      FStyles.MemIniFile.DeleteKey(AStyleName, APropName + ":" + ATypeName);
    }

    /// <summary>
    /// Erases every section whose name starts with AStyleName, so "Main" removes "Main" and
    /// "Main.TButton" but also "MainX"; "(Default)" is always kept. FStyleNames is left as it was
    /// until TriggerChange next runs.
    /// </summary>
    public void EraseStyle(string AStyleName) {
      TStrings SL;
      string Str;
      int Index;
      SL = new TStringList();
      try {
        FStyles.MemIniFile.ReadSections(SL);
        for (Index = 0; Index < SL.Count; Index++) {
          if (SL[Index] != "(Default)") {
            Str = Borland.Delphi.System.Unit.Copy(SL[Index], 1, AStyleName != null ? AStyleName.Length : 0);
            if (Str == AStyleName)
              FStyles.MemIniFile.EraseSection(SL[Index]);
          } // if
        } // for
      } // try
      finally {
        SL.Clear();
        SL.Free();
      } // finally
    }

    /// <summary>
    /// Returns every section name unfiltered, unlike FStyleNames, which TriggerChange strips of
    /// state styles.
    /// </summary>
    public void GetStyleNames(TStrings SL) {
      FStyles.MemIniFile.ReadSections(SL);
    }

    /// <summary>
    /// Reads into a temporary list first, so APropNames is only cleared once the section has been
    /// read.
    /// </summary>
    public void GetProperties(string AStyleName, TStrings APropNames) {
      TStrings SL;
      int Index;
      SL = new TStringList();
      try {
        FStyles.ReadSection(AStyleName, SL);
        APropNames.Clear();
        for (Index = 0; Index < SL.Count; Index++)
          APropNames.Add(SL[Index]);
      } // try
      finally {
        SL.Clear();
        SL.Free();
      } // finally
    }

    /// <summary>
    /// True when any state name from skFocused through skDisabled occurs anywhere in the name; the
    /// name is lowercased first, so only lowercase entries of StateStyleNames can match.
    /// </summary>
    public bool IsStateStyle(string AStyleName) {
      bool result;
      ZALNETOR.Vcl.LMDCFCStateObject.TLMDStateKind I;
      AStyleName = Borland.Vcl.SysUtils.Unit.LowerCase(AStyleName);
      result = false;
      for (I = ZALNETOR.Vcl.LMDCFCStateObject.TLMDStateKind.skFocused; I <= ZALNETOR.Vcl.LMDCFCStateObject.TLMDStateKind.skDisabled; I++)
        if (Borland.Delphi.System.Unit.Pos(Unit.StateStyleNames[(int)I], AStyleName) > 0) {
          result = true;
          break;
        } // if
      return result;
    }

    /// <summary>
    /// Rejects empty names, a bare "." and any name containing "|", the separator ApplyStyle uses
    /// to add a state style.
    /// </summary>
    public bool IsValidStyleName(string AStyleName) {
      return !(string.IsNullOrEmpty(AStyleName) || (AStyleName == ".") || (Borland.Delphi.System.Unit.Pos("|", AStyleName) > 0));
    }

    public bool PropValueExists(string AStyleName, string APropName, string ATypeName) {
      return FStyles.MemIniFile.ValueExists(AStyleName, APropName + ":" + ATypeName);
    }

    /// <summary>
    /// Renames every section whose name starts with AOldName and keeps the rest: old "Main", new
    /// "Alt" turns "Main.TButton" into "Alt.TButton". Section names are read into SL first, so
    /// renaming does not disturb the loop; "(Default)" is skipped.
    /// </summary>
    public void RenameStyle(string AOldName, string ANewName) {
      TStrings SL;
      int Index, Len;
      string Str, Prop;
      SL = new TStringList();
      try {
        FStyles.MemIniFile.ReadSections(SL);
        Len = AOldName != null ? AOldName.Length : 0;
        for (Index = 0; Index < SL.Count; Index++) {
          if (SL[Index] != "(Default)") {
            Str = Borland.Delphi.System.Unit.Copy(SL[Index], 1, Len);
            Prop = Borland.Delphi.System.Unit.Copy(SL[Index], Len + 1, SL[Index] != null ? SL[Index].Length : 0);
            if (Str == AOldName) {
              Str = ANewName + Prop;
              FStyles.MemIniFile.RenameSection(SL[Index], Str);
            } // if
          } // if
        } // for
      } // try
      finally {
        SL.Clear();
        SL.Free();
      } // finally
    }

    /// <summary>
    /// Each read overload builds the "name:type" key; TColor and TDateTime entries go through their
    /// typed readers, and a missing key yields 0 or an empty string.
    /// </summary>
    public void ReadPropValue(string AStyleName, string APropName, string ATypeName, ref int AValue) {
      string PropName;
      PropName = APropName + ":" + ATypeName;
      if (ATypeName == "TColor")
        AValue = (int)FStyles.ReadColor(AStyleName, PropName, 0);
      else
        AValue = FStyles.ReadInteger(AStyleName, PropName, 0);
    }

    public void ReadPropValue(string AStyleName, string APropName, string ATypeName, ref double AValue) {
      string PropName;
      PropName = APropName + ":" + ATypeName;
      if (ATypeName == "TDateTime")
        AValue = (double)FStyles.ReadDateTime(AStyleName, PropName, 0);
      else
        AValue = FStyles.ReadFloat(AStyleName, PropName, 0);
    }

    public void ReadPropValue(string AStyleName, string APropName, string ATypeName, ref string AValue) {
      string PropName;
      PropName = APropName + ":" + ATypeName;
      AValue = FStyles.ReadString(AStyleName, PropName, "");
    }

    /// <summary>
    /// The binary entry is read into the stream the caller passes in.
    /// </summary>
    public void ReadPropValue(string AStyleName, string APropName, string ATypeName, ref Borland.Vcl.Classes.TMemoryStream AValue) {
      string PropName;
      PropName = APropName + ":" + ATypeName;
      FStyles.MemIniFile.ReadBinaryStream(AStyleName, PropName, AValue);
    }

    /// <summary>
    /// Each write overload refreshes FStyleNames so a newly created section can be found by
    /// ApplyStyle at once.
    /// </summary>
    public void WritePropValue(string AStyleName, string APropName, string ATypeName, int AValue) {
      string PropName;
      PropName = APropName + ":" + ATypeName;
      // Same typed split as the reader, so a TColor written here reads back through ReadColor.
      if (ATypeName == "TColor")
        FStyles.WriteColor(AStyleName, PropName, (Borland.Vcl.Graphics.TColor)AValue);
      else
        FStyles.WriteInteger(AStyleName, PropName, AValue);
      TriggerChange();
    }

    public void WritePropValue(string AStyleName, string APropName, string ATypeName, double AValue) {
      string PropName;
      PropName = APropName + ":" + ATypeName;
      if (ATypeName == "TDateTime")
        FStyles.WriteDateTime(AStyleName, PropName, AValue);
      else
        FStyles.WriteFloat(AStyleName, PropName, AValue);
      TriggerChange();
    }

    public void WritePropValue(string AStyleName, string APropName, string ATypeName, string AValue) {
      string PropName;
      PropName = APropName + ":" + ATypeName;
      FStyles.WriteString(AStyleName, PropName, AValue);
      TriggerChange();
    }

    public void WritePropValue(string AStyleName, string APropName, string ATypeName, Borland.Vcl.Classes.TStream AValue) {
      string PropName;
      PropName = APropName + ":" + ATypeName;
      FStyles.MemIniFile.WriteBinaryStream(AStyleName, PropName, AValue);
      TriggerChange();
    }

    /// <summary>
    /// Recursively copies a style and its bases into CopyTo. The base name comes from CopyFrom via
    /// the '|' helper, and a name the helper leaves unchanged gets "(Default)" as its base. Each
    /// base not yet in FUsesList is recorded and copied before CopyFrom's own keys, so later writes
    /// override earlier ones.
    /// </summary>
    private static void CopyStyle(TLMDStyleManager Self, string CopyFrom, string CopyTo) {
      string BaseStyle;
      TStringList SL;
      int Index;
      BaseStyle = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetRightTrimmedString(CopyFrom, '|');
      if (BaseStyle == CopyFrom)
        BaseStyle = "(Default)";
      // For "(Default)" itself the base equals the name, which ends the recursion; FUsesList stops
      // any base from being followed twice.
      if (BaseStyle != CopyFrom)
        if (Self.FUsesList.IndexOf(BaseStyle) == -1) {
          Self.FUsesList.Add(BaseStyle);
          CopyStyle(Self, BaseStyle, CopyTo);
        } // if
        else
          BaseStyle = "";
      SL = new TStringList();
      Self.FStyles.ReadSectionValues(CopyFrom, SL);
      for (Index = 0; Index < SL.Count; Index++)
        Self.FStyles.WriteString(CopyTo, SL.get_Names(Index), SL.get_Values(SL.get_Names(Index)));
      SL.Clear();
      SL.Free();
    }

    /// <summary>
    /// True when the type's class inherits from TStrings.
    /// </summary>
    private static bool IsDescendantByClass(System.Type Info) {
      TTypeData TypeData;
      TypeData = Borland.Vcl.TypInfo.Unit.GetTypeData(Info);
      return Borland.Delphi.System.TObjectHelper.InheritsFrom(TypeData.ClassType(), Borland.Delphi.System.Unit.GetClassRef(typeof(TStrings).TypeHandle));
    }

    /// <summary>
    /// True for TBitmap and TIcon descendants, the only object kinds DoApplyStyle loads from binary
    /// entries.
    /// </summary>
    private static bool IsDescendantByClassType(System.Type Info) {
      TTypeData TypeData;
      TypeData = Borland.Vcl.TypInfo.Unit.GetTypeData(Info);
      return Borland.Delphi.System.TObjectHelper.InheritsFrom(TypeData.ClassType(), Borland.Delphi.System.Unit.GetClassRef(typeof(Borland.Vcl.Graphics.TBitmap).TypeHandle)) || Borland.Delphi.System.TObjectHelper.InheritsFrom(TypeData.ClassType(), Borland.Delphi.System.Unit.GetClassRef(typeof(Borland.Vcl.Graphics.TIcon).TypeHandle));
    }

    /// <summary>
    /// True for Component descendants; DoApplyStyle refuses to step into such properties in a
    /// dotted path.
    /// </summary>
    private static bool IsDescendantByClass_R(System.Type Info) {
      TTypeData TypeData;
      TypeData = Borland.Vcl.TypInfo.Unit.GetTypeData(Info);
      return Borland.Delphi.System.TObjectHelper.InheritsFrom(TypeData.ClassType(), Borland.Delphi.System.Unit.GetClassRef(typeof(System.ComponentModel.Component).TypeHandle));
    }

    /// <summary>
    /// Sorted section names without state styles, rebuilt by TriggerChange.
    /// </summary>
    protected internal Borland.Vcl.Classes.TStringList FStyleNames;
    /// <summary>
    /// INI-style store whose sections are the styles; the only state that is saved and loaded.
    /// </summary>
    protected internal ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl FStyles;
    /// <summary>
    /// Nesting depth of BeginUpdate and EndUpdate calls.
    /// </summary>
    protected internal int FUpdateCount;
    /// <summary>
    /// Base styles already merged during one ApplyStyle call.
    /// </summary>
    protected internal Borland.Vcl.Classes.TStringList FUsesList;
    /// <summary>
    /// Scratch list of key=value lines read by DoApplyStyle.
    /// </summary>
    protected internal Borland.Vcl.Classes.TStringList FValues;
  }
}
