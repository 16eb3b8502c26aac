/*
 * Keeps a named list of settings objects in a string list, where each string is an item's name and
 * the attached object is the item, and streams that list as a custom "Settings" property of the
 * component. Items come in through Add, Insert, the indexer and Assign. Remove frees the object it
 * drops, and Clear and Dispose both go through Remove. On save, DefineProperties routes to
 * WriteData, which writes each item's class name, its name and its stored properties. On load,
 * ReadData reads the same nesting, rebuilds each object through CreateCFCObject and adds it. Most
 * remaining members forward component, persistence and class-information calls to helper classes.
 */
namespace ZALNETOR.Vcl
{
  using System;
  using ZALNETOR.Vcl.Units;
  using Borland.Delphi;
  using Borland.Vcl;
  using Borland.Vcl.Variants;
  using Borland.Delphi.System;
  using Borland.Vcl.Classes;
  using System.Runtime.InteropServices;
  using System.ComponentModel;

  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDCFCSettingObject")]
  public partial class TLMDCFCSettingObjects : System.ComponentModel.Component, System.IDisposable, Borland.Vcl.Classes.__n540d45434920155a96117943, Borland.Vcl.Classes.__n55dcf512b8b3d981086a5e3e
  {
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CLSCompliant(false)]
    public partial class MetaClass : TClass
    {
      /// <summary>
      /// Records the type handle of TLMDCFCSettingObjects as the instance type this metaclass
      /// describes.
      /// </summary>
      public MetaClass() : base()
      {
          FInstanceTypeHandle = typeof(TLMDCFCSettingObjects).TypeHandle;
      }
      
      /// <summary>
      /// Builds the single Instance, then forces the outer class's static constructor to run, which
      /// in turn runs the LMDCFCSettingObject unit's static constructor before the metaclass is
      /// used.
      /// </summary>
      static MetaClass()
      {
        Instance = new TLMDCFCSettingObjects.MetaClass();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCFCSettingObjects).TypeHandle);
      }
      
      /// <summary>
      /// Virtual constructor that creates a new collection owned by aOwner; callers get it typed as
      /// object and must cast it.
      /// </summary>
      public virtual object Create(Component aOwner)
      {
        object result;
        result = new TLMDCFCSettingObjects(aOwner);
        return result;
      }
      
      /// <summary>
      /// Passes the metaclass itself, with the register flag and both IDs, to the component helper.
      /// </summary>
      protected internal virtual void UpdateRegistry(bool Register, [In] System.String ClassID, [In] System.String ProgID)
      {
        TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
      }
    }

    /// <summary>
    /// Backs Count; the total includes slots whose object is null, since Insert and the indexer
    /// accept null.
    /// </summary>
    internal int GetCount()
    {
      int result;
      result = FList.Count;
      return result;
    }
    
    /// <summary>
    /// The as cast yields null for a slot that holds no MarshalByRefObject, so callers must handle
    /// null items.
    /// </summary>
    internal System.MarshalByRefObject GetItem(int index)
    {
      System.MarshalByRefObject result;
      result = FList.get_Objects(index) as System.MarshalByRefObject;
      return result;
    }
    
    /// <summary>
    /// Replaces the object in place: the previous object is not freed and the slot's name stays
    /// unchanged.
    /// </summary>
    internal void SetItem(int Index, System.MarshalByRefObject aObject)
    {
      FList.set_Objects(Index, aObject);
    }
    
    internal System.String GetObjName(int Index)
    {
      System.String result;
      result = FList.get_Strings(Index);
      return result;
    }
    
    /// <summary>
    /// A name that already appears anywhere in the list, including at Index itself, is replaced by
    /// a counted variant; for example, setting "Fill" while "Fill" exists stores "Fill0", or
    /// "Fill1" if "Fill0" is also taken.
    /// </summary>
    internal void SetObjName(int Index, [In] System.String Value)
    {
      if (FList.IndexOf(Value) == -1)
      {
        FList.set_Strings(Index, Value);
      }
      else
      {
        FList.set_Strings(Index, UniqueName(Value));
      }
    }
    
    /// <summary>
    /// Reads the "Settings" data written by WriteData: an outer list with one entry per item, each
    /// entry being a header list (class name, object name) followed by a property list.
    /// </summary>
    internal void ReadData(Borland.Vcl.Classes.TReader Reader)
    {
      Borland.Vcl.Classes.TReader locReader;
      System.MarshalByRefObject locCmp = default;
      locReader = Reader;
      locReader.ReadListBegin();
      while (!locReader.EndOfList())
      {
        // Header list of one item: its class name first, then its object name.
        locReader.ReadListBegin();
        System.String locClassName = locReader.ReadString();
        // CreateCFCObject first resets locCmp to null, so an object built in an earlier pass never
        // carries over; a class it cannot build leaves locCmp null.
        CreateCFCObject(Borland.Delphi.System.TObjectHelper.ClassType(this) as TLMDCFCSettingObjects.MetaClass, Borland.Vcl.Classes.Unit.GetClass(locClassName), ref locCmp);
        System.String locObjName = Reader.ReadString();
        locReader.ReadListEnd();
        // Add ignores a null object and returns -1, so an item whose class could not be built adds
        // nothing; existing entries are not cleared, so loaded items are appended after them.
        Add(locCmp, locObjName);
        locReader.ReadListBegin();
        // Each property entry is read into the new object, or skipped when there is none, so the
        // reader consumes the whole property list in both cases and stays aligned for the next
        // item.
        while (!locReader.EndOfList())
          if (locCmp != null)
            ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORInvokeMethod(locReader, "ReadProperty", new object[] { locCmp });
          else
            ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORInvokeMethod(locReader, "SkipProperty", new object[] { });
        locReader.ReadListEnd();
      }
      locReader.ReadListEnd();
    }
    
    /// <summary>
    /// Writes each entry as the nested lists that ReadData expects, in list order.
    /// </summary>
    internal void WriteData(Borland.Vcl.Classes.TWriter Writer)
    {
      Borland.Vcl.Classes.TWriter locWriter;
      System.Type locInfo;
      Borland.Vcl.TypInfo.TTypeData locData;
      System.Reflection.MemberInfo[] locProps;
      locWriter = Writer;
      locWriter.WriteListBegin();
      // Result becomes the exclusive end after the increment, so the do-while visits 0..Count-1;
      // with Count 3, Result goes 2→3 and i runs 0, 1, 2, while an empty list skips the body.
      int Result = FList.Count - 1;
      int i = 0;
      if (Result >= i)
      {
        Result++;
        do
        {
          System.MarshalByRefObject locCmp;
          locCmp = FList.get_Objects(i) as System.MarshalByRefObject;
          locWriter.WriteListBegin();
          // The class name written here is what ReadData later looks up to rebuild the object, so
          // only classes CreateCFCObject can build come back on load.
          locWriter.WriteString(Borland.Delphi.System.TObjectHelper.ClassName(Borland.Delphi.System.TObjectHelper.ClassType(locCmp)));
          locWriter.WriteString(FList.get_Strings(i));
          locWriter.WriteListEnd();
          // Published property information comes from the item's class info; PropCount of zero
          // leaves the property list empty.
          locInfo = Borland.Delphi.System.TObjectHelper.ClassInfo(Borland.Delphi.System.TObjectHelper.ClassType(locCmp));
          locData = Borland.Vcl.TypInfo.Unit.GetTypeData(locInfo);
          // The property list is always written, and left empty when the class has no published
          // properties, as ReadData always reads one.
          locWriter.WriteListBegin();
          if (locData.PropCount() > 0)
          {
            locProps = Borland.Vcl.TypInfo.Unit.GetPropInfos(locInfo);
            int Result1 = locData.PropCount() - 1;
            int LocRec_TypeInfo1 = 0;
            if (Result1 >= LocRec_TypeInfo1)
            {
              Result1++;
              do
              {
                System.Reflection.MemberInfo locPI;
                locPI = locProps[LocRec_TypeInfo1];
                // Only properties that pass the stored check are written, so others keep whatever
                // value the new object is created with when loaded.
                if (Borland.Vcl.TypInfo.Unit.IsStoredProp(locCmp, locPI))
                  ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORInvokeMethod(locWriter, "WriteProperty", new object[] { locCmp, locPI });
                LocRec_TypeInfo1++;
              } while (LocRec_TypeInfo1 != Result1);
            }
          }
          locWriter.WriteListEnd();
          i++;
        } while (i != Result);
      }
      locWriter.WriteListEnd();
    }
    
    /// <summary>
    /// Inherited properties are defined first, then "Settings" with ReadData and WriteData; the
    /// has-data flag is Count &gt; 0, so an empty collection writes no Settings entry and ReadData
    /// is not called for it.
    /// </summary>
    protected internal virtual void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
    {
      Borland.Vcl.Classes.TComponentHelper.DefineProperties(this, Filer);
      Filer.DefineProperty("Settings", new Borland.Vcl.Classes.TReaderProc(ReadData), new Borland.Vcl.Classes.TWriterProc(WriteData), FList.Count > 0);
    }
    /// <summary>
    /// Interface calls are forwarded to the virtual method so that overrides in descendants take
    /// effect.
    /// </summary>
    void Borland.Vcl.Classes.__n55dcf512b8b3d981086a5e3e.DefineProperties(Borland.Vcl.Classes.TFiler Filer)
    {
      DefineProperties(Filer);
    }
    
    /// <summary>
    /// The helper sets up the component side with aOwner before FList, the name/object store used
    /// by every other member, is created.
    /// </summary>
    public TLMDCFCSettingObjects(Component aOwner) : base()
    {
      Borland.Vcl.Classes.TComponentHelper.Create(this, aOwner);
      FList = new Borland.Vcl.Classes.TStringList();
    }
    
    /// <summary>
    /// Disposed_ makes a second call do nothing; Clear runs while FList still exists, because it
    /// reads entries to free their objects.
    /// </summary>
    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        Clear();
        object TempBase1;
        TempBase1 = FList;
        // FreeAndNil needs an object variable by reference, hence the temporary; FList ends up
        // null afterwards.
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref TempBase1);
        FList = TempBase1 as Borland.Vcl.Classes.TStringList;
        base.Dispose();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// When Source is this class or a descendant, makes an independent copy of its items: each
    /// object is rebuilt from its class name and given the source item's state. Any other source
    /// goes to the persistent helper.
    /// </summary>
    public virtual void Assign(System.MarshalByRefObject Source)
    {
      int i;
      TLMDCFCSettingObjects locCFCSet;
      int locI;
      TClass locCls;
      System.MarshalByRefObject locCmp = default;
      // The test uses this instance's class, so a source of the same class or a subclass takes the
      // copy path.
      if (ClassType().InstanceType().IsInstanceOfType(Source))
      {
        // Existing items are freed before copying, so the result holds only the source's items.
        Clear();
        locCFCSet = Source as TLMDCFCSettingObjects;
        // Presizing capacity avoids regrowth while the copies are added.
        FList.Capacity = locCFCSet.FList.Capacity;
        int Result = 0;
        locI = locCFCSet.Count - 1;
        i = Result;
        if (locI >= i)
        {
          locI++;
          do
          {
            if (locCFCSet[i] != null)
            {
              // The class is looked up by the source item's class name and handed to
              // CreateCFCObject, so only classes that method builds are copied.
              locCls = Borland.Vcl.Classes.Unit.GetClass(Borland.Delphi.System.TObjectHelper.ClassName(Borland.Delphi.System.TObjectHelper.ClassType(locCFCSet[i])));
              CreateCFCObject(Borland.Delphi.System.TObjectHelper.ClassType(this) as TLMDCFCSettingObjects.MetaClass, locCls, ref locCmp);
              // Only a successfully built object receives the source item's state; a null one is
              // passed to Add, which skips it, so the copy can end up with fewer entries than the
              // source.
              if (locCmp != null)
              {
                (locCmp as Borland.Vcl.Classes.__n55dcf512b8b3d981086a5e3e).Assign(locCFCSet[i]);
              }
              Add(locCmp, locCFCSet.get_Names(i));
            }
            else
            {
              // Add ignores null, so null source slots are dropped and later items move up one
              // index in the copy.
              Add(null, "");
            }
            i++;
          } while (i != locI);
        }
      }
      else
      {
        TPersistentHelper.Assign(this, Source);
      }
    }
    
    /// <summary>
    /// Returns the new index, or -1 with nothing added when aObject is null.
    /// </summary>
    public int Add(System.MarshalByRefObject aObject, [In] System.String aName="")
    {
      int result;
      result = -1;
      if (aObject != null)
      {
        // An empty name becomes a counted class name: for a TLMDBevel when "TLMDBevel0" exists,
        // the name is "TLMDBevel1". A non-empty name is stored as given, even if it is already
        // present.
        if (string.IsNullOrEmpty(aName))
        {
          aName = UniqueName(Borland.Delphi.System.TObjectHelper.ClassName(Borland.Delphi.System.TObjectHelper.ClassType(aObject)));
        }
        result = FList.AddObject(aName, aObject);
      }
      return result;
    }
    
    /// <summary>
    /// Builds an object of the class returned for aKind and adds it under a generated name; returns
    /// -1 when CreateCFCObject builds nothing for that class.
    /// </summary>
    public int Add(TLMDCFCSettingObjectKind aKind)
    {
      int result;
      System.MarshalByRefObject locObj = default;
      CreateCFCObject(Borland.Delphi.System.TObjectHelper.ClassType(this) as TLMDCFCSettingObjects.MetaClass, ZALNETOR.Vcl.Units.LMDCFCSettingObject.LMDCFCGetSettingsClass(aKind), ref locObj);
      result = Add(locObj);
      return result;
    }

    public void Clear()
    {
      while (FList.Count > 0) Remove(this[FList.Count - 1]);
      FList.Clear();
    }
    
    /// <summary>
    /// Creates a fresh instance for one of a fixed set of classes, matched by exact instance type;
    /// a subclass or any other class yields null. The result comes back through anObject.
    /// </summary>
    [Borland.Delphi.System.TMethodAttribute(4u)]
    public static void CreateCFCObject(TLMDCFCSettingObjects.MetaClass Self, [TAliasType(typeof(TClass))] TClass aClass, ref System.MarshalByRefObject anObject)
    {
      // Cleared first so that callers reusing the same variable get null when nothing matches.
      anObject = null;
      // The null-conditional makes a null aClass compare unequal to every type, leaving anObject
      // null; the listed types are distinct, so at most one branch assigns.
      if (System.Object.Equals(aClass?.InstanceType(), typeof(Borland.Vcl.Graphics.TFont)))
      {
        anObject = new Borland.Vcl.Graphics.TFont();
      }
      if (System.Object.Equals(aClass?.InstanceType(), typeof(TLMD3DCaption)))
      {
        anObject = new TLMD3DCaption(null);
      }
      if (System.Object.Equals(aClass?.InstanceType(), typeof(TLMDFxCaption)))
      {
        anObject = new TLMDFxCaption(null);
      }
      if (System.Object.Equals(aClass?.InstanceType(), typeof(TLMDBevel)))
      {
        anObject = new TLMDBevel(null);
      }
      if (System.Object.Equals(aClass?.InstanceType(), typeof(TLMDBitmapEffectObject)))
      {
        anObject = new TLMDBitmapEffectObject(null);
      }
      if (System.Object.Equals(aClass?.InstanceType(), typeof(TLMDFillObject)))
      {
        anObject = new TLMDFillObject(null);
      }
      if (System.Object.Equals(aClass?.InstanceType(), typeof(TLMDColorObject)))
      {
        anObject = new TLMDColorObject(null);
      }
      if (System.Object.Equals(aClass?.InstanceType(), typeof(TLMDCtlSettings)))
      {
        anObject = new TLMDCtlSettings(null);
      }
      if (System.Object.Equals(aClass?.InstanceType(), typeof(TLMDStyleObject)))
      {
        anObject = new TLMDStyleObject(null);
      }
    }

    /// <summary>
    /// Scans from AStartAt and returns the first matching index, or -1; with AStartAt at or beyond
    /// Count the loop is skipped and -1 is returned.
    /// </summary>
    public int FindInstanceOf([TAliasType(typeof(TClass))] TClass AClass, bool AExact=true, int AStartAt=0)
    {
      int i, Result;
      int result;
      result = -1;
      int locAt = AStartAt;
      Result = Count - 1;
      i = locAt;
      if (Result >= i)
      {
        Result++;
        do
        {
          // Exact mode requires the item's class to equal AClass; otherwise any descendant of
          // AClass matches too.
          if (AExact && System.Object.Equals(Borland.Delphi.System.TObjectHelper.ClassType(this[i]), AClass) || !AExact && Borland.Delphi.System.TObjectHelper.InheritsFrom(Borland.Delphi.System.TObjectHelper.ClassType(this[i]), AClass))
          {
            result = i;
            break;
          }
          i++;
        } while (i != Result);
      }
      return result;
    }
    
    /// <summary>
    /// Unlike Add, the name is neither generated nor checked for duplicates, and a null object is
    /// stored.
    /// </summary>
    public void Insert(int Index, System.MarshalByRefObject aObject, [In] System.String aName="")
    {
      FList.InsertObject(Index, aName, aObject);
    }
    
    public int IndexOf([In] System.String aName)
    {
      int result;
      result = FList.IndexOf(aName);
      return result;
    }
    
    public int IndexOfObject(System.MarshalByRefObject aObject)
    {
      int result;
      result = FList.IndexOfObject(aObject);
      return result;
    }
    
    /// <summary>
    /// Finds the first entry holding aObject and returns its name.
    /// </summary>
    public System.String NameOfObject(System.MarshalByRefObject aObject)
    {
      System.String result;
      result = FList.get_Strings(IndexOfObject(aObject));
      return result;
    }
    
    /// <summary>
    /// Returns the index the object had, or -1 if absent; only the first occurrence is removed, and
    /// its object is freed before the entry is deleted.
    /// </summary>
    public int Remove(System.MarshalByRefObject aObject)
    {
      int result;
      int locIsofs = default;
      locIsofs = IndexOfObject(aObject);
      result = locIsofs;
      if (locIsofs != -1)
      {
        object TempBase1;
        TempBase1 = aObject;
        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref TempBase1);
        aObject = TempBase1 as System.MarshalByRefObject;
        FList.Delete(locIsofs);
      }
      return result;
    }
    
    /// <summary>
    /// Appends a counter starting at 0 until the result is not in the list: with "Fill0" and
    /// "Fill1" present, "Fill" gives "Fill2". BaseName is never returned without a number.
    /// </summary>
    public System.String UniqueName([In] System.String BaseName)
    {
      System.String result;
      int locIdx = default;
      result = "";
      locIdx = 0;
      // The list is finite, so some counter value is eventually free and the loop ends.
      while (result == "")
      {
        System.String locTestName;
        locTestName = BaseName + Borland.Vcl.SysUtils.Unit.IntToStr(locIdx);
        if (FList.IndexOf(locTestName) > -1)
        {
          locIdx++;
        }
        else
        {
          result = locTestName;
        }
      }
      return result;
    }
    
    /// <summary>
    /// Writes this component to Stream; the item list travels as the "Settings" property defined in
    /// DefineProperties.
    /// </summary>
    public void SaveToStream(Borland.Vcl.Classes.TStream Stream)
    {
      Stream.WriteComponent(this);
    }
    
    /// <summary>
    /// The stream is freed in finally, so the file is released even when writing throws.
    /// </summary>
    public void SaveToFile([In] System.String aFilename)
    {
      Borland.Vcl.Classes.TStream S = new TFileStream(aFilename, (ushort)0xFFFF);
      try
      {
        SaveToStream(S);
      }
      finally
      {
        S.Free();
      }
    }
    
    /// <summary>
    /// Reads into this existing instance; because ReadData appends, callers wanting only the stored
    /// items should call Clear first.
    /// </summary>
    public void LoadFromStream(Borland.Vcl.Classes.TStream Stream)
    {
      Stream.ReadComponent(this);
    }
    
    /// <summary>
    /// As with saving, the file stream is freed even if reading fails.
    /// </summary>
    public void LoadFromFile([In] System.String aFilename)
    {
      Borland.Vcl.Classes.TStream S = new TFileStream(aFilename, (ushort)0);
      try
      {
        LoadFromStream(S);
      }
      finally
      {
        S.Free();
      }
    }

    /// <summary>
    /// Hidden from property browsing; it reflects the entry count of FList.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public int Count
    {
      get
      {
        {
          int result;
          result = GetCount();
          return result;
        }
      }
    }

    /// <summary>
    /// Indexed access named "Items"; setting replaces an object through SetItem, which neither
    /// frees the old object nor renames the slot.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.Runtime.CompilerServices.IndexerName("Items")]
    public System.MarshalByRefObject this[int Index]
    {
      get
      {
        {
          System.MarshalByRefObject result;
          result = GetItem(Index);
          return result;
        }
      }
      set
      {
        {
          SetItem(Index, value);
        }
      }
    }
    
    /// <summary>
    /// Reading a name by index; writing goes through SetObjName, so duplicates are renamed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public System.String get_Names(int Index)
    {
      System.String result;
      result = GetObjName(Index);
      return result;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Names(int Index, [In] System.String Value)
    {
      SetObjName(Index, Value);
    }
    
    /// <summary>
    /// This accessor and the name, tag, child, owner and state members below delegate to the
    /// component helper with this instance, keeping standard component behaviour.
    /// </summary>
    [return: TComponentName]
    protected internal System.String GetName()
    {
      return TComponentHelper.GetName(this);
    }

    [System.Runtime.CompilerServices.SpecialName]
    [return: TComponentName]
    public System.String get_Name()
    {
      System.String result;
      result = GetName();
      return result;
    }
    
    protected internal virtual void SetName([In, TComponentName] System.String NewName)
    {
      TComponentHelper.SetName(this, NewName);
    }
    /// <summary>
    /// Forwarded to the virtual SetName so overrides apply to calls made through the interface.
    /// </summary>
    void Borland.Vcl.Classes.__n540d45434920155a96117943.SetName(System.String NewName)
    {
      SetName(NewName);
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Name([In, TComponentName] System.String NewName)
    {
      SetName(NewName);
    }
    
    public bool stored_Name()
    {
      return TComponentHelper.stored_Name(this);
    }
    
    [return: Variant()]
    protected internal object GetTag()
    {
      return TComponentHelper.GetTag(this);
    }

    [System.ComponentModel.Browsable(true)]
    [Variant()]
    public object Tag
    {
      [return: Variant()]
      get
      {
        return GetTag();
      }
      [param: Variant()]
      set
      {
        SetTag(value);
      }
    }
    
    /// <summary>
    /// The tag value is stored by the component helper, not in this class.
    /// </summary>
    protected internal void SetTag([Variant()] object Value)
    {
      TComponentHelper.SetTag(this, Value);
    }
    
    protected internal void ChangeName([In, TComponentName] System.String NewName)
    {
      TComponentHelper.ChangeName(this, NewName);
    }
    
    protected internal virtual void GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, Component Root)
    {
      TComponentHelper.GetChildren(this, Proc, Root);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, Component Root)
    {
      GetChildren(Proc, Root);
    }
    
    protected internal virtual Component GetChildOwner()
    {
      return TComponentHelper.GetChildOwner(this);
    }
    Component Borland.Vcl.Classes.__n540d45434920155a96117943.GetChildOwner()
    {
      return GetChildOwner();
    }
    
    protected internal virtual Component GetChildParent()
    {
      return TComponentHelper.GetChildParent(this);
    }
    Component Borland.Vcl.Classes.__n540d45434920155a96117943.GetChildParent()
    {
      return GetChildParent();
    }
    
    protected internal virtual System.MarshalByRefObject GetOwner()
    {
      return TComponentHelper.GetOwner(this);
    }
    System.MarshalByRefObject Borland.Vcl.Classes.__n55dcf512b8b3d981086a5e3e.GetOwner()
    {
      return GetOwner();
    }
    
    protected internal Borland.Vcl.Classes.TComponentSite GetSiteObject()
    {
      return TComponentHelper.GetSiteObject(this);
    }
    
    protected internal void HandleDisposed(object Sender, EventArgs Args)
    {
      TComponentHelper.HandleDisposed(this, Sender, Args);
    }
    
    protected internal virtual void Loaded()
    {
      TComponentHelper.Loaded(this);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.Loaded()
    {
      Loaded();
    }
    
    protected internal virtual void Notification(Component AComponent, Borland.Vcl.Classes.TOperation Operation)
    {
      TComponentHelper.Notification(this, AComponent, Operation);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.Notification(Component AComponent, Borland.Vcl.Classes.TOperation Operation)
    {
      Notification(AComponent, Operation);
    }
    
    protected internal virtual void PaletteCreated()
    {
      TComponentHelper.PaletteCreated(this);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.PaletteCreated()
    {
      PaletteCreated();
    }
    
    /// <summary>
    /// Reading component state is where the "Settings" property, and so ReadData, is processed.
    /// </summary>
    protected internal virtual void ReadState(Borland.Vcl.Classes.TReader Reader)
    {
      TComponentHelper.ReadState(this, Reader);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.ReadState(Borland.Vcl.Classes.TReader Reader)
    {
      ReadState(Reader);
    }
    
    protected internal void SetAncestor(bool Value)
    {
      TComponentHelper.SetAncestor(this, Value);
    }
    
    protected internal void SetDesigning(bool Value, bool SetChildren=true)
    {
      TComponentHelper.SetDesigning(this, Value, SetChildren);
    }
    
    protected internal void SetInline(bool Value)
    {
      TComponentHelper.SetInline(this, Value);
    }
    
    protected internal void SetDesignInstance(bool Value)
    {
      TComponentHelper.SetDesignInstance(this, Value);
    }
    
    protected internal virtual void SetChildOrder(Component Child, int Order)
    {
      TComponentHelper.SetChildOrder(this, Child, Order);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.SetChildOrder(Component Child, int Order)
    {
      SetChildOrder(Child, Order);
    }
    
    protected internal virtual void Updating()
    {
      TComponentHelper.Updating(this);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.Updating()
    {
      Updating();
    }
    
    protected internal virtual void Updated()
    {
      TComponentHelper.Updated(this);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.Updated()
    {
      Updated();
    }
    
    protected internal virtual void ValidateRename(Component AComponent, [In] System.String CurName, [In] System.String NewName)
    {
      TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.ValidateRename(Component AComponent, System.String CurName, System.String NewName)
    {
      ValidateRename(AComponent, CurName, NewName);
    }
    
    protected internal virtual void ValidateContainer(Component AComponent)
    {
      TComponentHelper.ValidateContainer(this, AComponent);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.ValidateContainer(Component AComponent)
    {
      ValidateContainer(AComponent);
    }
    
    protected internal virtual void ValidateInsert(Component AComponent)
    {
      TComponentHelper.ValidateInsert(this, AComponent);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.ValidateInsert(Component AComponent)
    {
      ValidateInsert(AComponent);
    }
    
    /// <summary>
    /// Writing component state is where DefineProperties supplies WriteData for a non-empty list.
    /// </summary>
    protected internal virtual void WriteState(Borland.Vcl.Classes.TWriter Writer)
    {
      TComponentHelper.WriteState(this, Writer);
    }
    void Borland.Vcl.Classes.__n540d45434920155a96117943.WriteState(Borland.Vcl.Classes.TWriter Writer)
    {
      WriteState(Writer);
    }
    
    /// <summary>
    /// This method and the public members after it expose component operations by delegating to the
    /// component helper.
    /// </summary>
    public void DestroyComponents()
    {
      TComponentHelper.DestroyComponents(this);
    }
    
    public void Destroying()
    {
      TComponentHelper.Destroying(this);
    }
    
    public virtual bool ExecuteAction(Borland.Vcl.Classes.TBasicAction Action)
    {
      return TComponentHelper.ExecuteAction(this, Action);
    }
    
    public Component FindComponent([In] System.String AName)
    {
      return TComponentHelper.FindComponent(this, AName);
    }
    
    public void FreeNotification(Component AComponent)
    {
      TComponentHelper.FreeNotification(this, AComponent);
    }
    
    public void RemoveFreeNotification(Component AComponent)
    {
      TComponentHelper.RemoveFreeNotification(this, AComponent);
    }
    
    public Borland.Vcl.Classes.TComponentEnumerator GetEnumerator()
    {
      return TComponentHelper.GetEnumerator(this);
    }
    
    public virtual Component GetParentComponent()
    {
      return TComponentHelper.GetParentComponent(this);
    }
    
    public virtual System.String GetNamePath()
    {
      return TComponentHelper.GetNamePath(this);
    }
    
    public virtual bool HasParent()
    {
      return TComponentHelper.HasParent(this);
    }
    
    public void InsertComponent(Component AComponent)
    {
      TComponentHelper.InsertComponent(this, AComponent);
    }
    
    public void RemoveComponent(Component AComponent)
    {
      TComponentHelper.RemoveComponent(this, AComponent);
    }
    
    public virtual void SetParentComponent(Component Value)
    {
      TComponentHelper.SetParentComponent(this, Value);
    }
    
    public void SetSubComponent(bool IsSubComponent)
    {
      TComponentHelper.SetSubComponent(this, IsSubComponent);
    }
    
    public virtual bool UpdateAction(Borland.Vcl.Classes.TBasicAction Action)
    {
      return TComponentHelper.UpdateAction(this, Action);
    }
    
    public bool IsImplementorOf([In] [IInterface()] object I)
    {
      return TComponentHelper.IsImplementorOf(this, I);
    }
    
    public bool ReferenceInterface([In][IInterface()] object I, Borland.Vcl.Classes.TOperation Operation)
    {
      return TComponentHelper.ReferenceInterface(this, I, Operation);
    }
    
    public static void ChangeComponentName(Component Instance, [In] System.String NewName)
    {
      TComponentHelper.ChangeComponentName(Instance, NewName);
    }
    
    public static void SetComponentParent(Component Instance, Component Parent)
    {
      TComponentHelper.SetComponentParent(Instance, Parent);
    }
    
    /// <summary>
    /// Used when another object asks to be assigned from this one; handled entirely by the
    /// persistent helper.
    /// </summary>
    protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
    {
      TPersistentHelper.AssignTo(this, Dest);
    }
    void Borland.Vcl.Classes.__n55dcf512b8b3d981086a5e3e.AssignTo(System.MarshalByRefObject Dest)
    {
      AssignTo(Dest);
    }
    
    public virtual Borland.Vcl.Classes.IDesignerNotify GetRootDesigner()
    {
      return TPersistentHelper.GetRootDesigner(this);
    }
    
    /// <summary>
    /// Frees through the object helper, which is the usual way to release this component.
    /// </summary>
    public void Free()
    {
      Borland.Delphi.System.TObjectHelper.Free(this);
    }
    
    [return: TAliasType(typeof(TClass))]
    public TClass ClassType()
    {
      return Borland.Delphi.System.TObjectHelper.ClassType(this);
    }
    
    /// <summary>
    /// Class-level methods receive the metaclass as Self instead of an instance and forward to the
    /// object helper.
    /// </summary>
    [Borland.Delphi.System.TMethodAttribute(4u)]
    public static System.String ClassName(TLMDCFCSettingObjects.MetaClass Self)
    {
      return Borland.Delphi.System.TObjectHelper.ClassName(Self);
    }
    
    [Borland.Delphi.System.TMethodAttribute(4u)]
    public static bool ClassNameIs(TLMDCFCSettingObjects.MetaClass Self, [In] System.String Name)
    {
      return Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
    }
    
    [Borland.Delphi.System.TMethodAttribute(4u)]
    [return: TAliasType(typeof(TClass))]
    public static TClass ClassParent(TLMDCFCSettingObjects.MetaClass Self)
    {
      return Borland.Delphi.System.TObjectHelper.ClassParent(Self);
    }
    
    [Borland.Delphi.System.TMethodAttribute(4u)]
    public static Type ClassInfo(TLMDCFCSettingObjects.MetaClass Self)
    {
      return Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
    }
    
    [Borland.Delphi.System.TMethodAttribute(4u)]
    public static bool InheritsFrom(TLMDCFCSettingObjects.MetaClass Self, TClass AClass)
    {
      return Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
    }
    
    [Borland.Delphi.System.TMethodAttribute(4u)]
    public static System.Reflection.MemberInfo MethodAddress(TLMDCFCSettingObjects.MetaClass Self, [In] System.String AName)
    {
      return Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
    }
    
    [Borland.Delphi.System.TMethodAttribute(4u)]
    public static System.String MethodName(TLMDCFCSettingObjects.MetaClass Self, System.Reflection.MemberInfo ACode)
    {
      return Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
    }
    
    /// <summary>
    /// Instance-level lookups and message dispatch also go through the object helper.
    /// </summary>
    public object FieldAddress([In] System.String AName)
    {
      return Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
    }
    
    public void Dispatch(ref object Message)
    {
      Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
    }

    /// <summary>
    /// Runs the LMDCFCSettingObject unit's static constructor before the first use of this class,
    /// so whatever that unit sets up, such as what LMDCFCGetSettingsClass relies on, is in place
    /// first.
    /// </summary>
    static TLMDCFCSettingObjects()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.LMDCFCSettingObject).TypeHandle);
    }
  }
}
