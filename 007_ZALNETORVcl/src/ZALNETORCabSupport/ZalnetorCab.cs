using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORInteropServices;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using Windows = Borland.Vcl.Windows.Unit;
using Forms = Borland.Vcl.Forms.Unit;
using TSearchRec = Borland.Vcl.SysUtils.TSearchRec;
using _FILETIME = Borland.Vcl.Windows._FILETIME;
using _BY_HANDLE_FILE_INFORMATION = Borland.Vcl.Windows._BY_HANDLE_FILE_INFORMATION;

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
  public partial class TLMDCabCompress : TLMDCustomCabComponent
  {
    internal string FFileName;
    internal TLMDCabCompressionType FCompressionType;
    internal TLMDCabLZXLevel FCompressionLevel;
    internal Int64 FCompressedSize;

    [Borland.Vcl.SysUtils.TFileName]
    [BrowsableAttribute(true)]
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
    /// Specifies which compression type (algorithm) will be used to compress the files
    /// </summary>
    [DefaultValueAttribute((short)TLMDCabCompressionType.cctMSZIP)]
    [BrowsableAttribute(true)]
    public TLMDCabCompressionType CompressionType
    {
    	get
    	{
    		return FCompressionType;
    	}
    	set
    	{
    		FCompressionType = value;
    	}
    }

    [DefaultValueAttribute((short)TLMDCabLZXLevel.cllHighest)]
    [BrowsableAttribute(true)]
    public TLMDCabLZXLevel CompressionLZXLevel
    {
    	get
    	{
    		return FCompressionLevel;
    	}
    	set
    	{
    		FCompressionLevel = value;
    	}
    }

    [BrowsableAttribute(false)]
    public Int64 CompressedFileSize
    {
    	get
    	{
    		return FCompressedSize;
    	}
    }

    /// <summary>
    /// Converts a UTC file time to a local DateTime through the packed DOS date/time pair, so
    /// seconds come out even. A time that cannot be converted yields 0 instead of an exception.
    /// </summary>
    private static TDateTime hc(_FILETIME Time)
    {
      int Age;
      TDateTime result;
      _FILETIME LocalTime;
      ushort TheDate;
      ushort TheTime;
      Windows.FileTimeToLocalFileTime(ref Time, out LocalTime);
      Windows.FileTimeToDosDateTime(ref LocalTime, out TheDate, out TheTime);
      // In the packed value the date is the high word and the time the low word, which is the
      // layout FileDateToDateTime reads.
      Age = Windows.MakeLong(TheTime, TheDate);
      try
      {
        result = SysUtils.FileDateToDateTime(Age);
      }
      catch (EConvertError)
      {
        result = 0;
      }
      return result;
    }

    internal ushort GetCompType()
    {
      ushort result;
      result = 0;
      switch (FCompressionType)
      {
      case TLMDCabCompressionType.cctMSZIP:
        result = 1;
        break;
      case TLMDCabCompressionType.cctLZX:
        // Packs the FCI compression code: low byte 3 selects LZX and the high byte holds the
        // window size, level + 15. For example, level 0 gives (15 << 8) | 3 = 0x0F03, and MSZIP is
        // simply 1.
        result = (ushort)(
                                    ((sbyte)(
                                                        (byte)FCompressionLevel + 15) << 8) |
                                 3);
        // the LZX 15 preset window size is needed
        break;
      }
      return result;
    }

    /// <summary>
    /// Only status 0 (a file block compressed) is counted; cb1 is added to the compressed total and
    /// cb2 to the source total, so both grow across all items of one Compress call.
    /// </summary>
    internal protected Int32 DoProgress(UInt32 typeStatus, UInt32 cb1, UInt32 cb2)
    {
      Int32 result;
      result = 0;
      if (typeStatus == 0)
      {
        FCompressedSize += cb1;
        FSourceSize += cb2;
        if (FOnProgress != null)
          FOnProgress(this, FItems[FCurrent].FileName, FCurrent, FSourceSize, FCompressedSize);
      }
      return result;
    }

    /// <summary>
    /// Re-reads each item's size from disk before the sum. Items whose size comes back as -1 still
    /// get that value stored but add nothing to the total.
    /// </summary>
    internal protected override Int64 GetTotalFileSize()
    {
      Int32 I;
      Int64 result;
      result = 0;
      for (I = 0; I <= FItems.Count - 1; I++)
      {
        FItems[I].FileSize = ZALNETORShUtils.Unit.ZALNETORGetFileSize(SysUtils.ExpandFileName(FItems[I].FileName));
        if (FItems[I].FileSize > -1)
          result += FItems[I].FileSize;
      }
      return result;
    }

    public TLMDCabCompress(System.ComponentModel.Component AOwner) : base(AOwner)
    {
      FCompressionType = TLMDCabCompressionType.cctMSZIP;
      FCompressionLevel = TLMDCabLZXLevel.cllHighest;
    }

    public void AddFolder(string SourcePath)
    {
      AddFolder(SourcePath, "", false);
    }

    public void AddFolder(string SourcePath, string DestPath)
    {
      AddFolder(SourcePath, DestPath, false);
    }

    /// <summary>
    /// SourcePath is a path plus file mask; the mask is reused unchanged in each subfolder.
    /// DestPath, when not empty, gets a trailing slash so names in the cabinet join correctly.
    /// </summary>
    public void AddFolder(string SourcePath, string DestPath, bool RecurseDirs)
    {
      TLMDCabinetItem NewItem;
      string DirName;
      string dir;
      string HoldExpand;
      TSearchRec sr = default(TSearchRec);
      if (!ZALNETORStrings.Unit.ZALNETOREmpty(SourcePath))
      {
        DirName = SysUtils.ExtractFilePath(SourcePath);
        dir = SysUtils.ExtractFileName(SourcePath);
        HoldExpand = DestPath;
        if (!ZALNETORStrings.Unit.ZALNETOREmpty(HoldExpand))
          HoldExpand = ZALNETORStrings.Unit.ZALNETORSlashAdd(HoldExpand);
        // find all files in dir that fits the mask
        if (SysUtils.FindFirst(SourcePath, SysUtils.faAnyFile, ref sr) == 0)
        {
          try
          {
            do
            {
              // Keeps the UI responsive during long scans, so events may run while the item list
              // is being built.
              Forms.Application.ProcessMessages();
              string F = sr.Name;
              // faster than Pos('.', F) = 1
              if (F[0] != '.')
              {
                // Subfolders add no item of their own; they are followed only when RecurseDirs is
                // set, and each level adds its folder name to the destination path.
                if ((sr.Attr & SysUtils.faDirectory) == SysUtils.faDirectory)
                {
                  if (RecurseDirs)
                  {
                    // Because subfolders are searched with the same mask, they are only found if
                    // their own names match that mask.
                    AddFolder(DirName + F + '\\' + dir, HoldExpand + F, RecurseDirs);
                  }
                }
                else
                {
                  // Only files with the archive attribute set are added; files without it are
                  // skipped silently.
                  if ((sr.Attr & SysUtils.faArchive) == SysUtils.faArchive)
                  {
                    // New item
                    NewItem = FItems.Add();
                    NewItem.FileName = DirName + sr.Name;
                    NewItem.FileSize = ZALNETORShUtils.Unit.ZALNETORGetFileSize(NewItem.FileName);
                    NewItem.FileDate = hc(sr.FindData.ftLastWriteTime);
                    NewItem.DestinationPath = HoldExpand;
                  }
                }
              }
            }
            while (SysUtils.FindNext(ref sr) == 0);
          }
          finally
          {
            // The search handle is released even if adding an item or a message handler throws.
            SysUtils.FindClose(ref sr);
          }
        }
      }
    }

    /// <summary>
    /// The item is added even when the file does not exist; size and date are then left unset and
    /// the failure only shows up at Compress time.
    /// </summary>
    public void AddFile(string SourceName, [DefaultParameterValue("")] string DestPath)
    {
      TLMDCabinetItem ci;
      ci = FItems.Add();
      ci.FileName = SourceName;
      if (SysUtils.FileExists(SourceName))
      {
        ci.FileSize = ZALNETORShUtils.Unit.ZALNETORGetFileSize(ci.FileName);
        ci.FileDate = SysUtils.FileDateToDateTime(SysUtils.FileAge(ci.FileName));
      }
      ci.DestinationPath = DestPath;
    }

    // Main compress routine.
    public bool Compress()
    {
      Int32 I;
      bool Compress_result;
      //ExpandFilename
      string fn;
      string destfn;
      Compress_result = false;
      // Totals are reset here because DoProgress only ever adds to them.
      FLastError = 0;
      FSourceSize = 0;
      FCompressedSize = 0;
      // Facilities for cabinet creation
      TCCAB cab_info = new TCCAB();
      Int32 hfci;
      // Both limits are set to Int32.MaxValue so FCI never asks to split the output, since
      // ZALNETORGetNextCabinet always refuses a next cabinet.
      cab_info.cb = 2147483647;
      cab_info.cbFolderThresh = 2147483647;
      cab_info.fFailOnIncompressible = (LongBool)0;
      cab_info.iDisk = 0;
      cab_info.setID = 0;
      // iCab is the cabinet number
      // >1 if a cab file is too large to be enclosed in only one
      cab_info.iCab = 1;
      // cab file name
      cab_info.szCab = SysUtils.ExtractFileName(FFileName);
      // cab path
      cab_info.szCabPath = SysUtils.ExtractFilePath(FFileName);
      // disk name
      cab_info.szDisk = "LMDCAB";
      TLMDERF erf = new TLMDERF();

      // error record used if an error has occurred
      IntPtr thisptr = (IntPtr)GCHandle.Alloc(this);
      hfci = Unit.FCICreate(
        ref erf,                  // erf points to the structure where the error is returned
        DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORFileDest"),
        // memory allocation and release
        DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORAlloc"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORFree"),
        // file access
        DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETOROpen"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORRead"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORWrite"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORClose"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORSeek"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORDelete"),
        // temp file creation
        DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORGetTempFile"),
        ref cab_info,
        // pccab points to the parameters to be applied to cabinet generation
        thisptr // passed to the callback functions as pUser
      );
      try
      {
        if (FOnStart != null)
          FOnStart(this);
        // parse fileitems
        for (I = 0; I <= FItems.Count - 1; I++)
        {
          Forms.Application.ProcessMessages();
          // The source is expanded to a full path, but the name inside the cabinet is just
          // DestinationPath plus the file's bare name.
          fn = SysUtils.ExpandFileName(FItems[I].FileName);
          // For excluding drives etc
          destfn = FItems[I].DestinationPath + SysUtils.ExtractFileName(FItems[I].FileName);
          // Current file for progressbar
          FCurrent = I;
          if (Unit.FCIAddFile(hfci, fn, destfn, (LongBool)0,
                DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORGetNextCabinet"),
                DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORStatus"),
                DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETOROpenInfo"),
                GetCompType()) == (LongBool)0)
            DoHandleError((ushort)erf.ErrCode);
        }
        // Flushing writes the finished cabinet; true is returned only when this succeeds.
        if (Unit.FCIFlushCabinet(hfci, (LongBool)0,
              DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORGetNextCabinet"),
              DelegateGenerator.CreateDelegate(typeof(TLMDFCIHelper), "ZALNETORStatus")) == (LongBool)0)
          DoHandleError((ushort)erf.ErrCode);
        else
          Compress_result = true;
      }
      finally
      {
        // The FCI context is destroyed and OnFinish is raised on both success and failure.
        Unit.FCIDestroy(hfci);
        if (FOnFinish != null)
          FOnFinish(this);
      }
      return Compress_result;
    }
  }

  /// <summary>
  /// Reads a cabinet made by TLMDCabCompress (or any single cabinet): lists its entries and extracts
  /// them into DestinationPath, through FDICopy. FDI hands each entry to ZALNETORNotify, which asks
  /// the component what to do with it.
  /// </summary>
  public partial class TLMDCabDeCompress : TLMDCustomCabComponent
  {
    internal string FDestinationPath;
    // What the running FDICopy is for: listing into FList, or extracting (every entry, the selected
    // ones, or the one named FExtractName).
    internal TStrings FList;
    internal bool FSelectedOnly;
    internal string FExtractName;
    internal bool FFound;

    [Borland.Vcl.SysUtils.TFileName]
    [BrowsableAttribute(true)]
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
    /// Folder the entries are extracted into; an entry's own path inside the cabinet is kept below it.
    /// </summary>
    [BrowsableAttribute(true)]
    public string DestinationPath
    {
    	get
    	{
    		return FDestinationPath;
    	}
    	set
    	{
    		FDestinationPath = value;
    	}
    }

    /// <summary>
    /// The sum of the listed entries' sizes (GetFileList fills the items).
    /// </summary>
    internal protected override Int64 GetTotalFileSize()
    {
      Int32 I;
      Int64 result;
      result = 0;
      for (I = 0; I <= FItems.Count - 1; I++)
        result += FItems[I].FileSize;
      return result;
    }

    public TLMDCabDeCompress(System.ComponentModel.Component AOwner) : base(AOwner)
    {
      FDestinationPath = "";
      FExtractName = "";
    }

    /// <summary>
    /// Called from ZALNETORNotify for each entry FDI finds (fdintCOPY_FILE). Listing adds the entry to
    /// the list and the items and skips it (0); extracting creates the destination file and returns
    /// its handle, or 0 to skip an entry that is not asked for.
    /// </summary>
    internal IntPtr DoCopyFile(string Name, Int32 Size, ushort Date, ushort Time)
    {
      TLMDCabinetItem ci;
      string dest;
      IntPtr result;
      result = IntPtr.Zero;
      if (FList != null)
      {
        FList.Add(Name);
        ci = FItems.Add();
        ci.FileName = Name;
        ci.FileSize = Size;
        ci.FileDate = SysUtils.FileDateToDateTime(Windows.MakeLong(Time, Date));
      }
      else if (FSelectedOnly ? (get_ItemByName(Name) != null && get_ItemByName(Name).Selected)
               : (FExtractName == "" || string.CompareOrdinal(FExtractName, Name) == 0))
      {
        FFound = true;
        FCurrent = FCurrent + 1;
        dest = SysUtils.IncludeTrailingPathDelimiter(FDestinationPath) + Name;
        SysUtils.ForceDirectories(SysUtils.ExtractFilePath(SysUtils.ExpandFileName(dest)));
        result = (IntPtr)GCHandle.Alloc(new System.IO.FileStream(dest, System.IO.FileMode.Create, System.IO.FileAccess.Write));
        FSourceSize += Size;
        if (FOnProgress != null)
          FOnProgress(this, Name, FCurrent, Size, FSourceSize);
      }
      return result;
    }

    /// <summary>
    /// Runs FDICopy over the cabinet; false (and OnError with the FDI error code) when FDI fails.
    /// </summary>
    internal bool DoCopy()
    {
      Int32 hfdi;
      bool result;
      result = false;
      FLastError = 0;
      FSourceSize = 0;
      FCurrent = -1;
      TLMDERF erf = new TLMDERF();
      hfdi = Unit.FDICreate(
        DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORAlloc"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORFree"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETOROpen"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORRead"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORWrite"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORClose"),
        DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORSeek"),
        0, out erf);
      if (hfdi == 0)
      {
        DoHandleError((ushort)erf.ErrCode);
        return result;
      }
      GCHandle thisptr = GCHandle.Alloc(this);
      try
      {
        if (FOnStart != null)
          FOnStart(this);
        if (Unit.FDICopy(hfdi, SysUtils.ExtractFileName(FFileName), SysUtils.ExtractFilePath(FFileName), 0,
              DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORNotify"), null, (IntPtr)thisptr) == (LongBool)0)
          DoHandleError((ushort)erf.ErrCode);
        else
          result = true;
      }
      finally
      {
        Unit.FDIDestroy(hfdi);
        thisptr.Free();
        FList = null;
        if (FOnFinish != null)
          FOnFinish(this);
      }
      return result;
    }

    /// <summary>
    /// Fills FileList with the names of the cabinet's entries (in cabinet order) and the items with
    /// their names, sizes and dates.
    /// </summary>
    public void GetFileList(TStrings FileList)
    {
      FItems.Clear();
      FList = FileList;
      DoCopy();
    }

    /// <summary>
    /// Extracts every entry, or with SelectedOnly only the listed items marked Selected.
    /// </summary>
    public bool Extract(bool SelectedOnly)
    {
      FSelectedOnly = SelectedOnly;
      FExtractName = "";
      return DoCopy();
    }

    /// <summary>
    /// Extracts the entry of that name; false when the cabinet has none or FDI fails.
    /// </summary>
    public bool Extract(string FileName)
    {
      bool result;
      FSelectedOnly = false;
      FExtractName = FileName;
      FFound = false;
      try
      {
        result = DoCopy() && FFound;
      }
      finally
      {
        FExtractName = "";
      }
      return result;
    }
  }

  /// <summary>
  /// FDI's notification for one step of FDICopy (fdintCABINET_INFO, fdintCOPY_FILE, fdintCLOSE_FILE_INFO, ...);
  /// the layout must match the native structure.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  internal struct TLMDFDINotification
  {
    public int cb;
    public IntPtr psz1;
    public IntPtr psz2;
    public IntPtr psz3;
    public IntPtr pv;
    public IntPtr hf;
    public ushort date;
    public ushort time;
    public ushort attribs;
    public ushort setID;
    public ushort iCabinet;
    public ushort iFolder;
    public int fdie;
  }

  /// <summary>
  /// TLMDFCIHelper is used as a static helper call for the FCI API since the callback functions needed can not be global
  /// (needs hfci/thisptr for context) and static callbacks needs static (class) memberfunctions to be  used.
  /// </summary>
  class TLMDFCIHelper
  {
    internal static TLMDCabCompress ZALNETORGetTCabCompression(Object Self, IntPtr pUser)
    {
      GCHandle h = (GCHandle)(pUser);
      return  h.Target as TLMDCabCompress;
    }

    //
    // Called by FCI to open a private file. Ex. TempFile
    //
    public static IntPtr ZALNETOROpen(Object Self, [MarshalAs(UnmanagedType.LPStr)] string FileName, int oflag, int Mode, ref int Error, IntPtr pUser)
    {
      IntPtr result = default(IntPtr);
      try
      {
        // FCI's mode and open flags are merged into the single mode argument that the managed open
        // expects.
        result = TLMDFDIHelper.ZALNETOROpen(FileName, (Mode | oflag));
      }
      catch (Exception)
      {
        // An exception leaves the result as a zero handle, and the error is flagged to FCI as -1.
        Error = -1;
      }
      return result;
    }

    //
    // We need it since sharing violations are not avoidable with delphi coding.
    //
    public static int ZALNETORClose(Object Self, IntPtr fd, ref int Error, IntPtr pUser)
    {
      int result;
      Error = TLMDFDIHelper.ZALNETORClose(fd);
      result = Error;
      return result;
    }

    //
    // Called by FCI when multiple cabinets are needed to say which cabinet should be
    // used if the actual points to a filename. TLMDCab does not support multiple cabinet
    // creating.
    //
    public static LongBool ZALNETORGetNextCabinet(Object Self, ref TCCAB pccab, uint cbPrevCab, IntPtr pUser)
    {
      LongBool result;
      // Always returns false, so any request from FCI for a further cabinet ends with an error.
      result = (LongBool)0;
      return result;
    }

    //
    // Called by FCI to delete a file from disk. Typical situations would be deleting the cabinet (CAB)
    // if an error occurred or deleting a TEMP-file, i.e a CAB that has not finished created.
    //
    public static int ZALNETORDelete(Object Self, [MarshalAs(UnmanagedType.LPStr)] string FileName, ref int Error, IntPtr pUser)
    {
      int result;
      result = 0;
      Error = 0;
      // Errors follow FCI's convention of -1 as the result, with the system error code passed back
      // in Error.
      if (Borland.Vcl.Windows.Unit.DeleteFile(FileName) == (LongBool)0)
      {
        Error = (int)Borland.Vcl.Windows.Unit.GetLastError();
        result = -1;
      }
      return result;
    }

    //
    // FCI's version of the file read function. Used to open the source files.
    // Internal version since LZX and MSZIP cannot handle managed code
    //
    public static int ZALNETORRead(Object Self, IntPtr fd, IntPtr buff, int bytes, ref int Error, IntPtr pUser)
    {
      int result=default(int);

      try
      {
        result = TLMDFDIHelper.ZALNETORRead(fd, buff, bytes);
      }
      catch (Exception)
      {
        result = 0;
        Error = -1;
      }
      return result;
    }

    public static int ZALNETORSeek(Object Self, IntPtr fd, int pos, int mode, ref int Error, IntPtr pUser)
    {
      int result=default(int);
      try
      {
        result = TLMDFDIHelper.ZALNETORSeek(fd, pos, mode);
      }
      catch (Exception)
      {
        result = 0;
        Error = -1;
      }
      return result;
    }

    //
    // FCI's version of the file write function. Used to write the CAB file.
    // Internal version since LZX and MSZIP cannot handle managed code
    //
    public static int ZALNETORWrite(Object Self, IntPtr fd, IntPtr buff, int bytes, ref int Error, IntPtr pUser)
    {
      int result=default(int);
      try
      {
        result = TLMDFDIHelper.ZALNETORWrite(fd, buff, bytes);
      }
      catch (Exception)
      {
        result = 0;
        Error = -1;
      }
      return result;
    }

    public static int ZALNETORStatus(Object Self, uint typeStatus, uint cb1, uint cb2, IntPtr pUser)
    {
      int result=default(int);
      TLMDCabCompress HoldSelf;
      HoldSelf = ZALNETORGetTCabCompression(Self, pUser);
      result = HoldSelf.DoProgress(typeStatus, cb1, cb2);
      return result;
    }

    public static LongBool ZALNETORGetTempFile(Object Self, IntPtr TempName, int cbTempName, IntPtr pUser)
    {
      LongBool result;
      string Pathname;
      result = (LongBool)0;
      Pathname = ZALNETORSysIn.Unit.LMDSITempFile("cab");
      if (!string.IsNullOrEmpty(Pathname))
      {
        // The path is used only if it fits the buffer FCI provided, including room for its
        // terminator.
        byte[] NameBytes = System.Text.Encoding.Default.GetBytes(Pathname + "\0");
        if (NameBytes.Length <= cbTempName)
        {
          Marshal.Copy(NameBytes, 0, TempName, NameBytes.Length);
          // The temporary name is reserved, then deleted, so FCI can create the file under that
          // name itself.
          Windows.DeleteFile(Pathname);
          result = (LongBool)(-1);
        }
      }
      return result;
    }

    public static IntPtr ZALNETOROpenInfo(Object Self, [MarshalAs(UnmanagedType.LPStr)] string FileName, ref ushort pDate, ref ushort pTime, ref ushort pAttrib, ref int Error, IntPtr pUser)
    {
      IntPtr result=default(IntPtr);
      int A;  // Fileopen
      _FILETIME LocalTime;
      _BY_HANDLE_FILE_INFORMATION fad = new _BY_HANDLE_FILE_INFORMATION();

      // The source is opened only to read its timestamps. It is closed again and reopened through
      // the managed open, so FCI reads it through the same handle scheme as every other file.
      A = Borland.Vcl.Windows.Unit.CreateFile(FileName, Windows.GENERIC_READ, Windows.FILE_SHARE_READ, System.IntPtr.Zero, Windows.OPEN_EXISTING, Windows.FILE_ATTRIBUTE_NORMAL | Windows.FILE_FLAG_SEQUENTIAL_SCAN, 0);
      if (A == -1
                        || Windows.GetFileInformationByHandle(A, ref fad) == (LongBool)0)
      {
        Error = (int)Windows.GetLastError();
        // -1 tells FCI the open failed, and Error carries the system error code.
        result = new IntPtr(-1);
        if (A != -1)
          Windows.CloseHandle(A);
      }
      else
      {
        Windows.FileTimeToLocalFileTime(ref fad.ftLastWriteTime, out LocalTime);
        Windows.FileTimeToDosDateTime(ref LocalTime, out pDate, out pTime);
        // Only the read-only, hidden, system and archive attributes are passed on, since these are
        // the ones kept in the cabinet entry.
        pAttrib = (ushort)(Windows.GetFileAttributes(FileName) & (UInt32)(Windows.FILE_ATTRIBUTE_READONLY | Windows.FILE_ATTRIBUTE_HIDDEN | Windows.FILE_ATTRIBUTE_SYSTEM | Windows.FILE_ATTRIBUTE_ARCHIVE));
        Windows.CloseHandle(A);
        result = TLMDFDIHelper.ZALNETOROpen(FileName, 0);
        Error = 0;
      }
      return result;
    }

    public static int ZALNETORFileDest(Object Self, TCCAB ccab, [MarshalAs(UnmanagedType.LPStr)] string FileName, int FileCount, LongBool fContinue, IntPtr pUser)
    {
      int result=default(int);
      result = 0;
      return result;
    }
  }

  /// <summary>
  /// Internal methods used by TLMDFCIHelper.
  /// </summary>
  class TLMDFDIHelper
  {
    //
    // Called by FDICopy for each step: hands each entry to the decompressor and closes the files it made.
    //
    public static IntPtr ZALNETORNotify(int fdint, ref TLMDFDINotification pfdin)
    {
      IntPtr result;
      TLMDCabDeCompress HoldSelf;
      string name;
      result = IntPtr.Zero;
      HoldSelf = ((GCHandle)pfdin.pv).Target as TLMDCabDeCompress;
      switch (fdint)
      {
      case 2: // fdintCOPY_FILE: 0 skips the entry, a handle receives its data
        result = HoldSelf.DoCopyFile(Marshal.PtrToStringAnsi(pfdin.psz1), pfdin.cb, pfdin.date, pfdin.time);
        break;
      case 3: // fdintCLOSE_FILE_INFO: the entry's data is written; close it and give it the entry's date
        name = GetTOpenedFile(pfdin.hf, pfdin.hf).Name;
        ZALNETORClose(pfdin.hf);
        ((GCHandle)pfdin.hf).Free();
        System.IO.File.SetLastWriteTime(name, (DateTime)SysUtils.FileDateToDateTime(Windows.MakeLong(pfdin.time, pfdin.date)));
        result = (IntPtr)1;
        break;
      }
      return result;
    }

    /// <summary>
    /// Convert cast from (integer)phandle outside class
    /// </summary>

    internal static System.IO.FileStream GetTOpenedFile(Object Self, IntPtr fd)
    {
      // The file descriptors passed to FCI are GCHandles wrapping FileStream objects, not
      // operating-system handles.
      GCHandle h = (GCHandle)(fd);
      return  h.Target as System.IO.FileStream;
    }

    public static IntPtr ZALNETORAlloc(int Bytes)
    {
      IntPtr result=default(IntPtr);
      try
      {
        result = Marshal.AllocHGlobal(Bytes);
      }
      catch (Exception)
      {
        result = IntPtr.Zero;
      }
      return result;
    }

    public static void ZALNETORFree(IntPtr P)
    {
      Marshal.FreeHGlobal(P);
    }

    //
    // Called by LMDCAB to open a file
    //
    public static IntPtr ZALNETOROpen([MarshalAs(UnmanagedType.LPStr)] string FileName, int Mode)
    {
      IntPtr result;
      System.IO.FileStream HoldFilePointer;
      HoldFilePointer = SysUtils.FileOpen(FileName, (uint)Mode);
      // The handle made here is the descriptor FCI gets back; read, write, seek and close resolve
      // it through GetTOpenedFile.
      result = (IntPtr)GCHandle.Alloc(HoldFilePointer);
      return result;
    }

    //
    // We need read since sharing violations are not avoidable with delphi coding.
    //
    public static int ZALNETORRead(IntPtr fd, IntPtr ABuf, int ABytes)
    {
      int result=default(int);
      System.IO.FileStream f;
      byte[] buffer;
      int I;
      f = GetTOpenedFile(fd, fd);
      try
      {
        // A negative byte count is clamped to an empty buffer so the allocation cannot throw.
        buffer = new byte[ABytes >= 0 ? ABytes : 0];
        result = SysUtils.FileRead(f, ref buffer, (uint)ABytes);
        // Copies ABytes bytes into the unmanaged buffer no matter how many were actually read.
        for (I = 0; I <= ABytes - 1; I++)
          Marshal.WriteByte(ABuf, I, buffer[I]);
      }
      catch (Exception)
      {
        result = 0;
      }
      return result;
    }

    public static int ZALNETORWrite(IntPtr fd, IntPtr ABuf, int ABytes)
    {
      int result=default(int);
      System.IO.FileStream f;
      byte[] buffer;
      int I;
      f = GetTOpenedFile(fd, fd);
      try
      {
        buffer = new byte[ABytes >= 0 ? ABytes : 0];
        for (I = 0; I <= ABytes - 1; I++)
          buffer[I] = Marshal.ReadByte(ABuf, I);
        result = SysUtils.FileWrite(f, buffer, (uint)ABytes);
      }
      catch (Exception)
      {
        result = 0;
      }
      return result;
    }

    //
    // Close a file opened by ZALNETOROpen
    //
    public static int ZALNETORClose(IntPtr fd)
    {
      int result;
      System.IO.FileStream f;
      // A negative descriptor is the failed-open value, so it is treated as already closed and
      // reported as success.
      if ((int)fd < 0)
        result = 0;
      else
      {
        f = GetTOpenedFile(fd, fd);
        try
        {
          SysUtils.FileClose(f);
          result = 0;
        }
        catch (Exception)
        {
          result = -1;
        }
      }
      return result;
    }

    public static int ZALNETORSeek(IntPtr fd, int pos, int mode)
    {
      int result;
      System.IO.FileStream f;
      f = GetTOpenedFile(fd, fd);
      try
      {
        // The mode is passed straight through as the seek origin, and -1 signals failure to FCI.
        result = SysUtils.FileSeek(f, pos, mode);
      }
      catch (Exception)
      {
        result = -1;
      }
      return result;
    }
  }
}
