/*
 * Stores arbitrary binary data with a file name in container list items and keeps them in the
 * component stream. Each TLMDGenericListItem holds its bytes in a TMemoryStream it owns, filled
 * from files or streams. DefineProperties adds a binary property whose ReadData and WriteData lay
 * out the standard item header, then the data (compressed, or a length followed by raw bytes),
 * then the file name. WriteFlag sets bit 8 for a non-empty item, and ReadData tests that bit to
 * learn whether data follows. TLMDGenericList sets this item class as the one it creates,
 * registers it once per list type, and returns typed items by index or name.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORStreamUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORGenericList
{
  public partial class TLMDGenericListItem
  : TLMDListItem, System.IDisposable
  {
    /// <summary>Class reference of TLMDGenericListItem, as the list registers it and creates its items.</summary>
    public class MetaClass : TLMDListItem.bp
    {
      public static readonly MetaClass Instance = new MetaClass();
      public MetaClass()
      {
        FInstanceTypeHandle = typeof(TLMDGenericListItem).TypeHandle;
      }
      public override TLMDListItem Create(System.ComponentModel.Component AOwner)
      {
        return new TLMDGenericListItem(AOwner);
      }
    }

    /// <summary>
    /// Owned by the item: created in the constructor, freed in Dispose, and cleared by FreeData.
    /// </summary>
    internal TMemoryStream FMemoryStream;
    /// <summary>
    /// Holds only the name part of a loaded path, not its folder.
    /// </summary>
    internal string FFilename;
    protected internal bool Disposed_;
    protected internal override void  DefineProperties(TFiler Filer)
    {
      base.DefineProperties(Filer);
      Filer.DefineBinaryProperty("Internal", new TStreamProc( this.ReadData ), new TStreamProc( this.WriteData ), true);
    }
    // Checks if the item has no data;
    protected internal override bool GetEmpty()
    {
      return ( (FMemoryStream).Size == 0 );
    }
    protected internal override void  ReadData(TStream Stream)
    {
      TMemoryStream MS;
      byte ItemFlag;
      // Only the flag byte from ReadStd is used here; bit 8 tells whether a data block was
      // written.
      ItemFlag = (byte)ReadStd( Stream );
      if(( ItemFlag & 8 ) == 8) {
        // FCompressed must already match the writer's setting, because the data format depends on
        // it.
        if(FCompressed) {
          MS = new TMemoryStream(  );
          try {
            ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORLoadCompressedStream( Stream, MS );
            MS.Position = 0;
            FMemoryStream.LoadFromStream( MS );
          }
          finally {
            MS.Free(  );
          }
        }
        else {
          int I_;
          // Example: a 1000-byte uncompressed item was written as the integer 1000 followed by
          // 1000 bytes; the stream is sized to 1000 and filled directly through Memory.
          I_ = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger( Stream );
          FMemoryStream.SetSize( I_ );
          Stream.ReadBuffer( FMemoryStream.Memory, I_ );
        }
      }
      else FMemoryStream.Clear(  );
      // The file name is read in every case, matching WriteData, which always writes it last.
      FFilename = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadString( Stream );
    }
    protected internal override void  WriteData(TStream Stream)
    {
      int I;
      // Position is reset so the compressed save reads the stream from its start.
      FMemoryStream.Position = 0;
      WriteStd( Stream );
      // An empty item writes no data block; only the header and the file name follow.
      if( !Empty ) {
        if (FCompressed) {
          ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORSaveCompressedStream( FMemoryStream, Stream, (int)FMemoryStream.Size );
        }
        else {
          I = (int)FMemoryStream.Size;
          ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger( Stream, I );
          Stream.WriteBuffer( FMemoryStream.Memory, I );
        }
      }
      ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteString( Stream, FFilename );
    }
    protected internal override byte WriteFlag()
    {
      byte Result;
      Result = base.WriteFlag();
      // Bit 8 is added to the base flags only when data exists.
      if( !Empty ) Result = (byte)( Result | 8 );
      return Result;
    }
    public TLMDGenericListItem(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
      FMemoryStream = new TMemoryStream(  );
    }
    public virtual void  Dispose(  )
    {
      if( !Disposed_ ) {
        FMemoryStream.Free(  );
        base.Dispose(  );
        Disposed_ = true;
      }
    }
    public override void  Assign(System.MarshalByRefObject Source)
    {
      // Copies identity, file name, description, compression and data from another generic item;
      // any other source goes to the base Assign.
      if ( Source is TLMDGenericListItem ) {
        TLMDGenericListItem genericSource;
        genericSource = Source as TLMDGenericListItem;
        FIdent = genericSource.Ident;
        FFilename = genericSource.FileName;
        FDescription = genericSource.Description;
        FCompressed = genericSource.Compressed;
        // The bytes are loaded into this item's own stream, so the two items do not share one
        // stream.
        FMemoryStream.LoadFromStream(genericSource.Data);
      }
      else base.Assign( Source );
    }
    // Free internal data of a container item;
    public override void  FreeData()
    {
      FMemoryStream.Clear();
      FFilename = "";
    }
    public void  LoadFromFile(string FileName)
    {
      // A missing file or an empty name clears the item instead of raising an error. Example:
      // loading C:\in\a.bin reads its bytes and stores a.bin as FileName.
      if ( Borland.Vcl.SysUtils.Unit.FileExists(  FileName ) && !string.IsNullOrEmpty( FileName ) ) {
        FMemoryStream.LoadFromFile( FileName );
        FFilename = Borland.Vcl.SysUtils.Unit.ExtractFileName(  FileName );
      }
      else FreeData(  );
    }
    public void  SaveToFile(string FileName)
    {
      FMemoryStream.SaveToFile( FileName );
    }
    public void  LoadFromStream(TStream Stream)
    {
      // Loading from a stream leaves FileName unchanged.
      FMemoryStream.LoadFromStream( Stream );
    }
    public void  SaveToStream(TStream Stream)
    {
      FMemoryStream.SaveToStream( Stream );
    }
    public string SaveToTempFile()
    {
      string Result;
      // No file is written when no temp name comes back, and whatever name came back is still
      // returned.
      Result = ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSITempFile( "tmp" );
      if ( !string.IsNullOrEmpty( Result ) ) SaveToFile(  Result );
      return Result;
    }
    [System.ComponentModel.BrowsableAttribute(false)]
    public TMemoryStream Data
    {
      get { return FMemoryStream; }
    }
    [System.ComponentModel.BrowsableAttribute(false)]
    public bool Compressed
    {
      get { return base.Compressed; }
      set { base.Compressed = value; }
    }
    [System.ComponentModel.BrowsableAttribute(false)]
    public string Description
    {
      get { return base.Description; }
      set { base.Description = value; }
    }
    [System.ComponentModel.BrowsableAttribute(false)]
    public ushort Ident
    {
      get { return base.Ident; }
      set { base.Ident = value; }
    }
    [System.ComponentModel.BrowsableAttribute(false)]
    public string FileName
    {
      get { return FFilename; }
    }
  }
  public partial class TLMDGenericList
  : TLMDCustomContainer
  {
    /// <summary>
    /// The as cast yields null for an item of any other class.
    /// </summary>
    internal TLMDGenericListItem GetArrayItem(int index)
    {
      return ( base[index] ) as TLMDGenericListItem;
    }
    internal TLMDGenericListItem GetArrayNameItem(string Index)
    {
      return ( get_ContentsByName(Index) ) as TLMDGenericListItem;
    }
    public TLMDGenericList(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
      // Sets the item class the container creates and the type slot used to track registration.
      FListClass = TLMDGenericListItem.MetaClass.Instance;
      FListType = ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItemClassType.icGeneric;
      // The static flag array makes RegisterClass run only once per list type, however many lists
      // are created.
      if ( !ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(int)FListType] ) {
        ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(int)FListType] = true;
        Borland.Vcl.Classes.Unit.RegisterClass( TLMDGenericListItem.MetaClass.Instance );
      }
    }
    [System.Runtime.CompilerServices.IndexerName("Items")]
    [System.ComponentModel.BrowsableAttribute(false)]
    public TLMDGenericListItem this[int index]
    {
      get { return GetArrayItem(index); }
    }
    public TLMDGenericListItem get_ItemByName(string Index)
    {
      return GetArrayNameItem( Index );
    }
    [System.ComponentModel.DefaultValueAttribute((short)0), System.ComponentModel.BrowsableAttribute(true)]
    public bool DefaultCompressed
    {
      get { return base.DefaultCompressed; }
      set { base.DefaultCompressed = value; }
    }
  }
}
