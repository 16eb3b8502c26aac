/*
 * Keeps an ordered, owned list of TLMDListItem objects in FList and reads and writes them to
 * streams and files. Items are created from FListClass when callers pass no item, and edits call
 * Change so listeners hear about them. ReadData and WriteData share one layout: a 4-byte count, an
 * optional table of 4-byte item offsets, then each item's own data in order. SaveToFile puts a
 * one-byte-length header taken from ZALNETOR_ICInfo[FListType] before an offset-table layout;
 * LoadFromFile checks that header before reading. The plain stream methods use neither header nor
 * table.
 */
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORBaseController;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORStreamUtils;
using ZALNETOR.Vcl.ZALNETORTypes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORCustomContainer
{

  /// <summary>
  /// TLMDCustomContainer - base class.
  /// </summary>
  public partial class TLMDCustomContainer : TLMDBaseController
  {
    protected internal bool FDefault;
    protected internal TLMDPathPrefix FPrefix;
    protected internal TLMDContainerSource FSource;
    protected internal string FFileName;
    protected internal TList FList;
    protected internal TLMDListItemClassType FListType;
    /// <summary>The class of the items Add, Insert and the loaders create.</summary>
    protected internal TLMDListItem.bp FListClass;

    /// <summary>
    /// Outside csLoading, every current item's data is freed before the source switches. While the
    /// component is being streamed in, the items keep their data.
    /// </summary>
    internal void SetSource(TLMDContainerSource aValue)
    {
      if (FSource != aValue)
      {
        if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
        {
          int I;

          for (I = 0; I <= FList.Count - 1; I++)
            (FList.get_Items(I) as TLMDListItem).FreeData();
        }

        FSource = aValue;
        Change();
      };
    }

    internal void SetPrefix(TLMDPathPrefix aValue)
    {
      if (aValue != FPrefix)
      {
        FPrefix = aValue;
        Change();
      }
    }

    /// <summary>
    /// Linear scan that returns the first item whose Description gives 0 from the comparison call;
    /// returns null if none matches or the list is empty.
    /// </summary>
    internal TLMDListItem GetItemByName(string index)
    {
      int I;
      TLMDListItem Result = null;

      for (I = 0; I < FList.Count; I++)
      {
        if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747((FList.get_Items(I) as TLMDListItem).Description, index) == 0)
        {
          Result = FList.get_Items(I) as TLMDListItem;
          break;
        }
      }
      return Result;
    }

    /// <summary>
    /// Reports each item as a child so VCL streaming writes the items along with the container;
    /// GetChildOwner makes the container their owner when they are read back.
    /// </summary>
    protected internal override void GetChildren(TGetChildProc Proc, Component Root)
    {
      int I;

      for (I = 0; I <= FList.Count - 1; I++)
        Proc(FList.get_Items(I) as TLMDListItem);
    }

    protected internal override Component GetChildOwner()
    { return this; }

    protected internal virtual int GetCount()
    {
      return FList.Count;
    }

    protected internal virtual bool GetEmpty()
    {
      return FList.Count == 0;
    }

    protected internal virtual TLMDListItem GetItem(int index)
    {
      return FList.get_Items(index) as TLMDListItem;
    }

    /// <summary>
    /// Replaces the whole list. The Clear and Add calls run inside BeginUpdate, and the finally
    /// block ends the update even if an item fails to load.
    /// </summary>
    protected internal virtual void ReadData(TStream Stream, bool offsetTable)
    {
      BeginUpdate();
      try
      {
        int I;
        int Count = 0;

        Clear();
        Stream.Read(ref Count, 4);
        // With offsetTable set, the stream carries a table of Count 4-byte offsets after the count;
        // skipping Count << 2 bytes lands on the first item, e.g. 5 items skip 20 bytes. The
        // offsets are not used, since items are read in sequence.
        if (offsetTable && Count > 0)
          {
              //быстрей будет сразу выставить нужную позицию в потоке
              Stream.Position = Stream.Position + (Count << 2);
        }

        // A zero or negative count skips the loop. Each pass creates a fresh item through
        // Add(null), then has it read its own bytes from the stream.
        for (I = 0; I < Count; I++ )
        {
            (FList.get_Items(Add(null)) as TLMDListItem).LoadFromStream(Stream);
        }
      }
      finally
      {
        EndUpdate(true);
      };
    }

    /// <summary>
    /// Must stay the mirror of ReadData. Items are written in list order, and ReadData assumes that
    /// order.
    /// </summary>
    protected internal virtual void WriteData(TStream Stream, bool offsetTable)
    {
      int I;
      int Count = FList.Count;
      Stream.Write(Count, 4);

      if ( offsetTable )
      {
        if (Count > 0)
        {
          TList S = new TList();

          try
          {
            //Замещаем таблицу смещений для второго потока.
            int Pos = (int)Stream.Position;
            // Reserves the table before any item is written. With 3 items at Pos 4, bytes 4 to 15
            // are skipped and the first item starts at 16.
            Stream.Position = Pos + (Count << 2);
            //запись данных
            for (I = 0; I <= Count - 1; I++)
            {
              // Records the absolute stream position where each item begins; these positions
              // become the table entries.
              S.Add((int) Stream.Position);
              (FList.get_Items(I) as TLMDListItem).SaveToStream(Stream);
            }

            int end = (int)Stream.Position;
            //возвращение к таблице смещений
            Stream.Position = Pos;

            for (I = 0; I <= Count - 1; I++)
            {
              // Each offset fills one reserved slot in order, overwriting the skipped bytes.
              ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger(Stream, (int)S.get_Items(I));
            }
          
            //Возвращение в конец данных
            Stream.Position = end;
          }
          finally
          {
            S.Free();
          }
        }
      }
      else
      {
        for (I = 0; I <= Count - 1; I++)
        {
          (FList.get_Items(I) as TLMDListItem).SaveToStream(Stream);
        }
      }

    }

    /// <summary>
    /// Passes Sender on to the OnChange handler; does nothing when no handler is set.
    /// </summary>
    protected internal void Update(Object Sender)
    {
      Borland.Vcl.Classes.TNotifyEvent E = get_OnChange();

      if (E != null)
        E(Sender);
    }
    /**
     * Constructor/Destructor
     */

    public TLMDCustomContainer(Component aOwner)
      : base(aOwner)
    {
      // New containers start empty, read from the component source, and use the program path
      // prefix.
      FDefault = false;
      FList = new TList();
      FSource = TLMDContainerSource.sdComponent;
      FFileName = "";
      FPrefix = TLMDPathPrefix.ppProgram;
    }

    /// <summary>
    /// The Disposed_ flag makes repeat calls do nothing; the list object is freed before the base
    /// class is disposed.
    /// </summary>
    public override void Dispose()
    {
      if (!Disposed_)
      {
        FList.Free();

        base.Dispose();
        Disposed_ = true;
      }
    }

    /**
     * Public definitions
     */

    public override void Assign(MarshalByRefObject Source)
    {
      // Copies only from a Source that passes this type check; anything else goes to the base
      // class.
      if (ClassType().InstanceType.IsInstanceOfType(Source) || Borland.Delphi.System.TObjectHelper.InheritsFrom(ClassType(), Borland.Delphi.System.TObjectHelper.ClassType( Source)))
      {
        BeginUpdate();
        try
        {
          Clear();
          FDefault = ((TLMDCustomContainer)Source).DefaultCompressed;
          // Copies items rather than sharing them: AddList builds new items and assigns each
          // source item into one.
          AddList((TLMDCustomContainer )Source);
        }
        finally
        {
          EndUpdate(true);
        }
      }
      else
        base.Assign(Source);
    }

    /// <summary>
    /// Returns the new index. A passed item is stored as is and from then on belongs to the
    /// container, since Clear and Delete free it. A null item relies on FListClass, which the
    /// constructor does not set.
    /// </summary>
    public int Add([DefaultParameterValue(null)] TLMDListItem aValue)
    {
      int Result;

      if (aValue == null)
        Result = FList.Add(FListClass.Create(this) as TLMDListItem);
      else
        Result = FList.Add(aValue);

      Change();
      
      return Result;
    }

    public void AddList(TLMDCustomContainer aValue)
    {
      int I;

      // Adds straight to FList instead of calling Add, so Change fires once after all copies
      // rather than once per item.
      for (I = 0; I <= aValue.Count - 1; I++)
      {
        FList.Add(FListClass.Create(this) as TLMDListItem);
        (FList.Last() as TLMDListItem).Assign(aValue[I]);
      }

      Change();
    }

    public void Clear()
    {
      int I;

      // Each slot is freed and set to null before FList.Clear. Change fires even when the list was
      // already empty.
      for (I = 0; I <= FList.Count - 1; I++)
      {
        (FList.get_Items(I) as TLMDListItem).Free();
        FList.set_Items(I, null);
      }

      FList.Clear();

      Change();
    }

    public void Delete(int Index)
    {
      (FList.get_Items(Index) as TLMDListItem).Free();
      // The freed item's slot is set to null before it is removed from the list.
      FList.set_Items(Index, null);
      FList.Delete(Index);
      Change();
    }

    public int IndexOf(TLMDListItem aValue)
    {
      return FList.IndexOf(aValue);
    }

    public void Insert(int Index, [DefaultParameterValue(null)] TLMDListItem aValue)
    {
      if (aValue == null)
        FList.Insert(Index, FListClass.Create(this) as TLMDListItem);
      else
        FList.Insert(Index, aValue);

      Change();
    }

    public void Move(int OldIndex, int NewIndex)
    {
      // Moving an item to its own index does nothing and raises no Change.
      if (OldIndex != NewIndex)
      {
        FList.Move(OldIndex, NewIndex);

        Change();
      }
    }

    public void LoadFromFile([In] string Filename)
    {
      TStream Stream = new TFileStream(Filename, Borland.Vcl.SysUtils.Unit.fmOpenRead);
      try
      {
        byte[] headBytes = new byte[0];
        // A negative byte count becomes an empty header. The header's bytes are then read and
        // compared with the expected header for FListType.
        int currLen = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadByte(Stream);
        headBytes = new byte[currLen < 0 ? 0 : currLen];
        Stream.Read(ref headBytes, headBytes == null ? 0 : headBytes.Length);
      
        // Only a matching header leads to ReadData with the offset table. A mismatch raises an
        // exception built from SFOpenError and this object's class name.
        if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Delphi.System.Unit.__n16eb5097114ff07bbe98cdfa(headBytes), Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(Unit.ZALNETOR_ICInfo[
          (int)FListType])) == 0)
          ReadData(Stream, true);
        else
          throw new System.Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new object[]{ 
                  Borland.Vcl.RTLConsts.Unit.SFOpenError,  
                  Borland.Delphi.System.TObjectHelper.ClassName(Borland.Delphi.System.TObjectHelper.ClassType(this)) 
        } ));
      }
      finally
      {
        Stream.Free();
      }
    }

    /// <summary>
    /// Uses the stream layout without a header or offset table, so data saved by SaveToFile cannot
    /// be read back here.
    /// </summary>
    public void LoadFromStream(TStream Stream)
    {
      ReadData(Stream, false);
    }

    public void SaveToStream(TStream Stream)
    {
      WriteData(Stream, false);
    }

    public void SaveToFile([In] string Filename)
    {
      TStream Stream = new TFileStream(Filename, Borland.Vcl.Classes.Unit.fmCreate);
      try
      {
        byte[] header = Borland.Delphi.System.Unit.BytesOf(Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(Unit.ZALNETOR_ICInfo[
          (int)FListType]));
        // Writes the header length as a single byte, which LoadFromFile reads back with
        // stReadByte.
        Stream.Write(header == null ? 0 : header.Length, 1);
        Stream.Write(header, header == null ? 0 : header.Length);
        WriteData(Stream, true);
      }
      finally
      {
        Stream.Free();
      }
    }

    /// <summary>
    /// Count represent current number of items.
    /// </summary>
    [Browsable(false)]
    public int Count
    {
      // Goes through the virtual GetCount so descendants can change the reported count.
      get
      {
        return GetCount();
      }
    } 
    [Browsable(false)]
    public bool Empty
    {
      get
      {
        return GetEmpty();
      }
    }

    /// <summary>
    /// Contents[n:Integer] represents list items.
    /// </summary>
    [Browsable(false), IndexerName("Contents")]
    public TLMDListItem this[ int index]
    {
      // IndexerName exposes this indexer to other .NET languages as Contents. The index goes
      // straight to FList with no range check of its own.
      get
      {
        return GetItem(index);
      }
    }

    /// <summary>
    /// Looks an item up by Description through GetItemByName, so it returns null when no item
    /// matches.
    /// </summary>
    [SpecialName]
    public TLMDListItem get_ContentsByName(String index)
    {
      return GetItemByName(index);
    }

    /// <summary>
    /// Default compression.
    /// </summary>
    [Browsable(false)]
    public bool DefaultCompressed
    {
      get
      {
        return FDefault;
      }
      // Plain field store with no Change. Assign copies this value from its source.
      set
      {
        FDefault = value;
      }
    }


    [Browsable(false)]
    public TLMDContainerSource Source
    {
      get
      {
        return FSource;
      }
      // Goes through SetSource, which may free item data.
      set
      {
        SetSource(value);
      }
    }

    [Browsable(false)]
    public string FileName
    {
      [return: Borland.Vcl.SysUtils.TFileName]
      get
      {
        return FFileName;
      }
      [param: Borland.Vcl.SysUtils.TFileName]
      set
      {
        FFileName = value;
      }
    }
    
    /// <summary>
    /// Prefix for FileName.
    /// </summary>
    [Browsable(false)]
    public TLMDPathPrefix FilePrefix
    {
      get
      {
        return FPrefix;
      }
      // SetPrefix raises Change only when the prefix actually differs.
      set
      {
        SetPrefix(value);
      }
    }

    [SpecialName]
    [return: TLMDAboutVar]
    public new string get_About()
    {
      return base.About;
    }

    [SpecialName]
    public new void set_About([TLMDAboutVar]String Value)
    {
      base.About = Value;
    }


    public new bool stored_About()
    {
      return base.stored_About();
    }

    /// <summary>
    /// Runs the unit class's static constructor before this type is first used, so the unit-level
    /// static data it sets up, such as ZALNETOR_ICInfo, is ready for the file methods.
    /// </summary>
    static TLMDCustomContainer() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit).TypeHandle); }
  }

    public class TLMDListItemClass: Borland.Delphi.System.TAliasTypeBase
    {
      public TLMDListItemClass():base()
      {
      }
       
      /// <summary>
      /// Maps this alias type to TLMDListItem.bp, the type held in FListClass.
      /// </summary>
      public Type GetOriginalType()
      {
        return typeof(TLMDListItem.bp);
      }
    }
}
