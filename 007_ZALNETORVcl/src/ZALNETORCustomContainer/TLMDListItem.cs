using Borland.Vcl.Classes;
using System;
using System.ComponentModel;
using ZALNETOR.Vcl.ZALNETORCustomComponent;

namespace ZALNETOR.Vcl.ZALNETORCustomContainer
{
  // TLMDListItem as the container unit declares it: it stands only in the other version's file
  // (ZALNETOR.Vcl.ZALNETORCustomContainer.cs), which is out of the build.
  public class TLMDListItem : TLMDCustomComponent {
    /// <summary>
    /// Class reference of list items: what a container's FListClass holds. Create makes an item of
    /// the class referred to; each item class has its own, named as its callers name it.
    /// </summary>
    public partial class bp : Borland.Delphi.System.TClass {
      public bp() {
        FInstanceTypeHandle = typeof(TLMDListItem).TypeHandle;
      }
      public virtual TLMDListItem Create(Component AOwner) {
        return new TLMDListItem(AOwner);
      }
    }

    /// <summary>
    /// Returns -1 when the owner isn't a container. It also returns -1 when the item isn't in that
    /// container's list.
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


    protected internal void AssignStd(MarshalByRefObject Source) {
      FCompressed = (Source as TLMDListItem).Compressed;
      FDescription = (Source as TLMDListItem).Description;
      FIdent = (Source as TLMDListItem).Ident;
    }

    /// <summary>
    /// Every item change is passed on to the owning container, which fires its OnChange with this
    /// item as Sender.
    /// </summary>
    protected internal override void Change() {
      base.Change();
      if (get_Owner(this) is TLMDCustomContainer) (get_Owner(this) as TLMDCustomContainer).Update(this);
    }

    protected internal virtual bool GetEmpty() {
      return false;
    }

    protected internal virtual void ReadData(TStream Stream) {
    }

    /// <summary>
    /// The flag byte sets bit 1 for compressed, bit 2 when a description follows and bit 4 when an
    /// id follows. A field left out is reset to "" or 0 rather than left unchanged.
    /// </summary>
    protected internal byte ReadStd(TStream Stream) {
      byte result = 0;
      
      result = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadByte(Stream);
      FCompressed = (result & 1) == 1;
      if ((result & 2) == 2) FDescription = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadString(Stream);
       else FDescription = "";
      // The id is stored as a full integer but truncated to 16 bits on read.
      if ((result & 4) == 4) FIdent = (ushort)ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger(Stream);
       else FIdent = 0;
      return result;
    }

    /// <summary>
    /// An item streamed in as a child adds itself to its parent container. This is how the list is
    /// rebuilt from a component stream.
    /// </summary>
    protected internal override void ReadState(TReader Reader) {
      base.ReadState(Reader);
      if ( (Reader.Parent is TLMDCustomContainer)) {
        (Reader.Parent as TLMDCustomContainer).Add(this);
      }
    }

    protected internal virtual void WriteData(TStream Stream) {
    }

    /// <summary>
    /// This must stay in step with ReadStd. An empty description or a zero Ident writes no data and
    /// reads back as ""/0. For example, compressed with id 7 and no description gives flag 5.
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

    protected internal void WriteStd(TStream Stream) {
      byte Flag = WriteFlag();
      ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteByte(Stream, Flag);
      if ((2 & Flag) == 2) ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteString(Stream, FDescription);
      if ((4 & Flag) == 4) ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger(Stream, FIdent);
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
        return GetIndex();
      }
    }

    public static Component get_Owner(TLMDListItem Self) {
      return TComponentHelper.get_Owner(Self);
    }
    [Browsable(false)]
    public bool Empty {
      get {
        return GetEmpty();
      }
    }

    [Browsable(false)]
    public bool Compressed {
      get {
        return FCompressed;
      }
      set {
        FCompressed = value;
      }
    }

    [Browsable(false)]
    public string Description {
      get {
        return FDescription;
      }
      set {
        FDescription = value;
      }
    }

    [Browsable(false)]
    public ushort Ident {
      get {
        return FIdent;
      }
      set {
        FIdent = value;
      }
    }
    static TLMDListItem() {
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit).TypeHandle);
    }

    public TLMDListItem(Component AOwner) : base(( AOwner)) {
    }
  }
}
