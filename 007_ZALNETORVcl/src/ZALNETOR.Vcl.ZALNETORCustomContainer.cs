/*
 * Defines a list item component and a container that owns an ordered list of such items and saves
 * or loads them as binary data. Items reach a container through Add, Insert, AddList or form
 * streaming, where ReadState adds each item to its parent container. Any change to an item or the
 * list raises the container's OnChange. File saving writes a type header string, an item count and
 * a table of item start offsets, while plain stream saving writes only the count and the items.
 * Each item's own data is written and read by its virtual WriteData and ReadData.
 */
using Borland.Delphi;
namespace ZALNETOR.Vcl {
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using Borland.Vcl;
  using Borland.Delphi.System;
  using Borland.Vcl.Classes;
  using Borland.Vcl.SysUtils;
  using ZALNETOR.Vcl;
  using ZALNETOR.Vcl.Units;
  using ZALNETOR.Units;
  using ZALNETOR.Vcl.Dialogs;




  [TUnitName("ZALNETOR.Vcl.ZALNETORCustomContainer")]
  public class TLMDListItem : TLMDCustomComponent {
    /// <summary>
    /// Returns the item's position in its owning container, or -1 when the owner is not a container
    /// (including no owner).
    /// </summary>
    internal int GetIndex() {
      int result;
      if (get_Owner(this) is TLMDCustomContainer) {
        result = (get_Owner(this) as TLMDCustomContainer).IndexOf(this);
      } else result = -1;
      return result;
    }

    protected internal string FDescription;

    protected internal ushort FIdent;

    protected internal bool FCompressed;


    /// <summary>
    /// Copies only the three standard fields; Source must be a TLMDListItem.
    /// </summary>
    protected internal void AssignStd(MarshalByRefObject Source) {
      FCompressed = (Source as TLMDListItem).Compressed;
      FDescription = (Source as TLMDListItem).Description;
      FIdent = (Source as TLMDListItem).Ident;
    }

    /// <summary>
    /// After the base change handling, the owning container raises OnChange with this item as
    /// sender.
    /// </summary>
    protected internal override void Change() {
      base.Change();
      if (get_Owner(this) is TLMDCustomContainer) (get_Owner(this) as TLMDCustomContainer).Update(this);
    }

    protected internal virtual bool GetEmpty() {
      bool result = false;
      return result;
    }

    protected internal virtual void ReadData(TStream Stream) {
    }

    /// <summary>
    /// Reads the flag byte written by WriteStd and returns it, so callers can test further bits.
    /// Fields whose bit is clear are reset to "" or 0 rather than kept.
    /// </summary>
    protected internal byte ReadStd(TStream Stream) {
      byte result = 0;
      
      result = Units.ZALNETORStreamUtils.stReadByte(Stream);
      FCompressed = (result & 1) == 1;
      if ((result & 2) == 2) FDescription = Units.ZALNETORStreamUtils.stReadString(Stream);
       else FDescription = "";
      // The ident is stored as a full integer and narrowed back to ushort here.
      if ((result & 4) == 4) FIdent = (ushort)Units.ZALNETORStreamUtils.stReadInteger(Stream);
       else FIdent = 0;
      return result;
    }

    /// <summary>
    /// During form streaming the reader's parent is the container, so each loaded item puts itself
    /// into that container's list.
    /// </summary>
    protected internal override void ReadState(TReader Reader) {
      base.ReadState(Reader);
      if ( (Reader.Parent is TLMDCustomContainer)) {
        (Reader.Parent as TLMDCustomContainer).Add(this);
      }
    }

    /// <summary>
    /// The base item writes nothing; LoadFromStream and SaveToStream only call ReadData and
    /// WriteData.
    /// </summary>
    protected internal virtual void WriteData(TStream Stream) {
    }

    /// <summary>
    /// Bit 1 marks compression, bit 2 a non-empty description and bit 4 a non-zero ident. Example:
    /// Compressed true, Description "abc", Ident 0 gives 1 | 2 = 3.
    /// </summary>
    protected internal virtual byte WriteFlag() {
      byte result = 0;
      if (FCompressed) {
        result = 1;
      }
      if (!string.IsNullOrEmpty(FDescription)) {
        result = (byte)(result | 2);
      }
      if (FIdent != 0) {
        result = (byte)(result | 4);
      }
      return result;
    }

    /// <summary>
    /// Only fields whose flag bit is set follow the flag byte, so with flag 3 the stream holds the
    /// byte 3 and the description string, with no ident integer.
    /// </summary>
    protected internal void WriteStd(TStream Stream) {
      byte Flag = WriteFlag();
      Units.ZALNETORStreamUtils.stWriteByte(Stream, Flag);
      if ((2 & Flag) == 2) Units.ZALNETORStreamUtils.stWriteString(Stream, FDescription);
      if ((4 & Flag) == 4) Units.ZALNETORStreamUtils.stWriteInteger(Stream, FIdent);
    }

    public void LoadFromStream(TStream Stream) {
      ReadData(Stream);
    }

    public void SaveToStream(TStream Stream) {
      WriteData(Stream);
    }

    public virtual void FreeData() {
    }

    [Browsable(false)]
    public int ListIndex {
      get {
        int result = GetIndex();
        return result;
      }
    }

    public static Component get_Owner(TLMDListItem Self) {
      Component result = TComponentHelper.get_Owner(Self);
      return result;
    }
    [Browsable(false)]
    public bool Empty {
      get {
        bool result = GetEmpty();
        return result;
      }
    }

    [Browsable(false)]
    public bool Compressed {
      get {
        bool result = FCompressed;
        return result;
      }
      set {
        FCompressed = value;
      }
    }

    [Browsable(false)]
    public string Description {
      get {
        string result = FDescription;
        return result;
      }
      set {
        FDescription = value;
      }
    }

    [Browsable(false)]
    public ushort Ident {
      get {
        ushort result = FIdent;
        return result;
      }
      set {
        FIdent = value;
      }
    }
    /// <summary>
    /// Runs the class constructor of Units.ZALNETORCustomContainer first, so its tables such as
    /// ZALNETOR_ICInfo are initialized before either class is used.
    /// </summary>
    static TLMDListItem() {
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.ZALNETORCustomContainer).TypeHandle);
    }

    public TLMDListItem(Component AOwner) : base(( AOwner)) {
    }
  }
  [TUnitName("ZALNETOR.Vcl.ZALNETORCustomContainer")]
  public class TLMDCustomContainer : TLMDBaseController {
    /// <summary>
    /// Backs DefaultCompressed; Assign copies it from the source container.
    /// </summary>
    protected internal bool FDefault;

    protected internal TLMDPathPrefix FPrefix;

    protected internal TLMDContainerSource FSource;

    protected internal string FFileName;

    /// <summary>
    /// Holds the items; Clear and Delete free the items they remove.
    /// </summary>
    protected internal TList FList;

    protected internal TLMDListItemClassType FListType;

    /// <summary>
    /// Outside of loading, switching the source first lets every item release its data through
    /// FreeData. The change is only reported when the value differs.
    /// </summary>
    internal void SetSource(TLMDContainerSource aValue) {
      
      if (FSource != aValue) {
        if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) {
          for (int i = 0; i < FList.Count; i++) {
            ((TLMDListItem) FList[i]).FreeData();
          }
        }
        FSource = aValue;
        Change();
      }
    }

    internal void SetPrefix(TLMDPathPrefix aValue) {
      
      if (aValue != FPrefix) {
        FPrefix = aValue;
        Change();
      }
    }

    /// <summary>
    /// Returns the first item whose Description equals the name, or null when none does. Null on
    /// either side counts as an empty string, so a null name matches an item with an empty
    /// description.
    /// </summary>
    internal TLMDListItem GetItemByName(string index) {
      TLMDListItem result = null;
      for (int i = 0; i < FList.Count; i++) {
        if (string.Equals(((TLMDListItem) FList[i]).Description ?? "", index ?? "")) {
          result = ((TLMDListItem) FList[i]);
          break;
        }
      }
      return result;
    }

    /// <summary>
    /// Reports each listed item to the streaming system, which together with GetChildOwner
    /// returning this makes the container the owner of items read back.
    /// </summary>
    protected internal override void GetChildren(TGetChildProc Proc, Component Root) {
      for (int i = 0; i < FList.Count; i++) {
        Proc.Invoke((TLMDListItem) FList[i]);
      }
    }

    protected internal override Component GetChildOwner() {
      Component result = this;
      return result;
    }

    protected internal virtual int GetCount() {
      int result = FList.Count;
      return result;
    }

    protected internal virtual bool GetEmpty() {
      bool result = FList.Count == 0;
      return result;
    }

    protected internal virtual TLMDListItem GetItem(int index) {
      TLMDListItem result = (TLMDListItem) FList[index];
      return result;
    }

    /// <summary>
    /// Replaces the list contents with n items read after a 4-byte count. With flag set (file
    /// format) the n 4-byte offsets written by WriteData are skipped, not used. Each new item comes
    /// from Add(null) and then reads its own data. BeginUpdate/EndUpdate wrap the whole load, and
    /// EndUpdate runs even if reading fails.
    /// </summary>
    protected internal virtual void ReadData(TStream Stream, bool flag) {
      int n = 0;
      BeginUpdate();
      try {
        Clear();
        Stream.Read(ref n, 4);
        if (flag && n > 0)
          Stream.Position = Stream.Position + (n << 2);
        for (int i = 0; i < n; i++) {
          ((TLMDListItem) FList[Add(null)]).LoadFromStream(Stream);
        }
      }
      finally {
        EndUpdate(true);
      }
    }

    /// <summary>
    /// With flag set, reserves n &lt;&lt; 2 bytes after the count, writes every item while
    /// recording its start position, then seeks back to fill the reserved table and returns to the
    /// end.
    /// </summary>
    protected internal virtual void WriteData(TStream Stream, bool flag) {
      int n = FList.Count;
      Stream.Write(n, 4);
      if (flag) {
        if (n > 0)
        {
          TList h = new TList();
          try
          {
            // Example: count written at 0..3 leaves a = 4; for n = 3 the table covers 4..15 and
            // the first item starts at 16, which is its recorded offset.
            int a = (int)Stream.Position;
            Stream.Position = a + (n << 2);
            for (int i = 0; i < n; i++) {
              h.Add((int)Stream.Position);
              ((TLMDListItem) FList[i]).SaveToStream(Stream);
            }
            int b = (int)Stream.Position;
            Stream.Position = a;
            for (int i = 0; i < n; i++) {
              Units.ZALNETORStreamUtils.stWriteInteger(Stream, (int)h[i]);
            }
            Stream.Position = b;
          }
          finally
          {
          h.Free();
          }
        }
      }
      else
      {
        for (int i = 0; i < n; i++) {
          ((TLMDListItem) FList[i]).SaveToStream(Stream);
        }
      }
    }

    /// <summary>
    /// Called by items on change, so OnChange receives the changed item as sender.
    /// </summary>
    protected internal void Update(object Sender) {
      var ev = OnChange;
      if (ev != null) ev(Sender);
    }

    public TLMDCustomContainer(Component aOwner) : base(( aOwner)) {
      FDefault = false;
      FList = new TList();
      FSource = TLMDContainerSource.sdComponent;
      FFileName = "";
      FPrefix = TLMDPathPrefix.ppApp;
    }

    public override void Dispose() {
      if (!Disposed_) {
        FList.Free();
        base.Dispose();
        Disposed_ = true;
      }
    }

    public override void Assign(MarshalByRefObject Source) {
      // Proceeds only when Source's class matches or is related to this container's class; any
      // other source goes to the inherited Assign.
      if ((ClassType().InstanceType().IsInstanceOfType(Source)) || (TObjectHelper.InheritsFrom(ClassType(), TObjectHelper.ClassType(Source)))) {
        BeginUpdate();
        try {
          Clear();
          FDefault = (Source as TLMDCustomContainer).DefaultCompressed;
          // Items are copied as new instances via Assign, not shared with Source.
          AddList((Source as TLMDCustomContainer));
        }
        finally {
          EndUpdate(true);
        }
      } else base.Assign(Source);
    }

    /// <summary>
    /// With no argument a new item of FListClass is created, owned by this container. Returns the
    /// new index.
    /// </summary>
    public int Add([DefaultParameterValue(null)] TLMDListItem aValue) {
      int result;
      if (aValue == null) result = FList.Add(FListClass.Create(this) as TLMDListItem);
       else result = FList.Add(aValue);
      Change();
      return result;
    }

    /// <summary>
    /// Adds items directly to FList instead of through Add, so Change fires once after all copies.
    /// </summary>
    public void AddList(TLMDCustomContainer aValue) {
      for (int i = 0; i < aValue.Count; i++) {
        FList.Add(FListClass.Create(this) as TLMDListItem);
        (FList.Last() as TLMDListItem).Assign(aValue[i]);
      }
      Change();
    }

    /// <summary>
    /// Frees every item and clears its slot before emptying the list, then reports one change.
    /// </summary>
    public void Clear() {
      for (int i = 0; i < FList.Count; i++) {
        ((TLMDListItem) FList[i]).Free();
        FList[i] = null;
      }
      FList.Clear();
      Change();
    }

    public void Delete(int Index) {
      ((TLMDListItem) FList[Index]).Free();
      FList[Index] = null;
      FList.Delete(Index);
      Change();
    }

    public int IndexOf(TLMDListItem aValue) {
      int result = FList.IndexOf((object)aValue);
      return result;
    }

    public void Insert(int Index, [DefaultParameterValue(null)] TLMDListItem aValue) {
      if (aValue == null) FList.Insert(Index, FListClass.Create(this) as TLMDListItem);
       else FList.Insert(Index, aValue);
      Change();
    }

    /// <summary>
    /// Moving to the same index does nothing and raises no change.
    /// </summary>
    public void Move(int OldIndex, int NewIndex) {
      if (OldIndex != NewIndex) {
        FList.Move(OldIndex, NewIndex);
        Change();
      }
    }

    /// <summary>
    /// Reads a one-byte header length and that many bytes, decoded with the default encoding. They
    /// must equal the header string for FListType, otherwise an open error naming the class is
    /// raised. The file stream is freed in all cases.
    /// </summary>
    public void LoadFromFile([In] string Filename) {
      TStream Stream;
      byte[] s;
      Stream = new TFileStream(Filename, 0);
      try {
        s = new byte[Units.ZALNETORStreamUtils.stReadByte(Stream)];
        Stream.Read(ref s, s.Length);
        if (global::System.Text.Encoding.Default.GetString(s) == Units.ZALNETORCustomContainer.ZALNETOR_ICInfo[(int)FListType]) {
          ReadData(Stream, true);
        } else throw new Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new object[] { Borland.Vcl.RTLConsts.Unit.SFOpenError, TObjectHelper.ClassName(ClassType()) }));
      }
      finally {
        Stream.Free();
      }
    }

    /// <summary>
    /// Plain streams carry no header and no offset table.
    /// </summary>
    public void LoadFromStream(TStream Stream) {
      ReadData(Stream, false);
    }

    public void SaveToStream(TStream Stream) {
      WriteData(Stream, false);
    }

    /// <summary>
    /// Writes the header string for FListType behind a single length byte, then the count, offset
    /// table and items. Files written here are the format LoadFromFile expects.
    /// </summary>
    public void SaveToFile([In] string Filename) {
      TStream Stream;
      byte[] s;
      Stream = new TFileStream(Filename, 0xFFFF);
      try {
        s = global::System.Text.Encoding.Default.GetBytes(Units.ZALNETORCustomContainer.ZALNETOR_ICInfo[(int)FListType]);
        Stream.Write(s.Length, 1);
        Stream.Write(s, s.Length);
        WriteData(Stream, true);
      }
      finally {
        Stream.Free();
      }
    }
    [Browsable(false)]
    public int Count {
      get {
        int result = GetCount();
        return result;
      }
    }

    [Browsable(false)]
    public bool Empty {
      get {
        bool result = GetEmpty();
        return result;
      }
    }

    /// <summary>
    /// Indexes the list through the virtual GetItem.
    /// </summary>
    [Browsable(false)]
    [global::System.Runtime.CompilerServices.IndexerNameAttribute("Contents")]
    public TLMDListItem this[int index] {
      get {
        TLMDListItem result = GetItem(index);
        return result;
      }
    }

    /// <summary>
    /// Looks items up by Description through GetItemByName; null when not found.
    /// </summary>
    public TLMDListItem get_ContentsByName(string index) {
      TLMDListItem result = GetItemByName(index);
      return result;
    }
    [Browsable(false)]
    public bool DefaultCompressed {
      get {
        bool result = FDefault;
        return result;
      }
      set {
        FDefault = value;
      }
    }

    [Browsable(false)]
    public TLMDContainerSource Source {
      get {
        TLMDContainerSource result = FSource;
        return result;
      }
      set {
        SetSource(value);
      }
    }

    [Browsable(false)]
    [TFileName]
    public string FileName {
      get {
        string result = FFileName;
        return result;
      }
      set {
        FFileName = value;
      }
    }

    [Browsable(false)]
    public TLMDPathPrefix FilePrefix {
      get {
        TLMDPathPrefix result = FPrefix;
        return result;
      }
      set {
        SetPrefix(value);
      }
    }

    [return: TLMDAboutVar]
    public string get_About() {
      string result = base.About;
      return result;
    }

    public void set_About ([TLMDAboutVar] string Value) 
    {
      base.About = Value;
    }

    public bool stored_About() {
      bool result = base.stored_About();
      return result;
    }
    static TLMDCustomContainer() {
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.ZALNETORCustomContainer).TypeHandle);
    }
  }
}
