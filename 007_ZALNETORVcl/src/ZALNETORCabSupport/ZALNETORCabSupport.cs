/*
 * Wraps the Windows cabinet library. The unit loads Cabinet.dll during static initialisation,
 * binds the FDI (extract) and FCI (create) entry points to delegate fields, and frees the library
 * from an exit procedure. LMDCABIsValidFile, LMDCABIsMultiPart and LMDCABGetFileCount read a
 * cabinet's header through FDI directly. The compress, list and extract helpers each create a
 * TLMDCabCompress or TLMDCabDeCompress, configure it, run one operation and free it in a finally
 * block. Two tables indexed by error code turn FDI and FCI codes into resource strings.
 */
using System;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Delphi.System;

using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.Graphics;

using Borland.Vcl.SysUtils;
using Borland.Vcl.Forms;

using ZALNETOR.Vcl.LMDRTLXConst;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORProcs;
using Borland.Vcl.FileCtrl;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORShUtils;
using ZALNETOR.Vcl.ZALNETORInteropServices;

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
  /// <summary>
  /// These delegate types have the same signatures as the DllImport stubs below, so LoadCabDll can
  /// store each stub in a field. Callback parameters are typed MulticastDelegate, so any delegate
  /// can be passed through to the library.
  /// </summary>
  internal delegate int TFDICreate(MulticastDelegate pAlloc, MulticastDelegate pFree, MulticastDelegate pOpen, MulticastDelegate pRead, MulticastDelegate pWrite, MulticastDelegate pClose, MulticastDelegate pSeek, int cpuType, out TLMDERF erf);
  internal delegate LongBool TFDICopy(int h, string CabName, string CabPath, int Flags, MulticastDelegate pNotify, MulticastDelegate pEncrypt, IntPtr pUser);
  internal delegate LongBool TFDIDestroy(int fd);
  internal delegate LongBool TFDIIsCabinet(int h, IntPtr fd, out TLMDFDICabinetInfo info);
  internal delegate int TFCICreate(ref TLMDERF erf, MulticastDelegate pFileDest, MulticastDelegate pAlloc, MulticastDelegate pFree, MulticastDelegate pOpen, MulticastDelegate pRead, MulticastDelegate pWrite, MulticastDelegate pClose, MulticastDelegate pSeek, MulticastDelegate pDelete, MulticastDelegate pTempFile, ref TCCAB cabinetDesc, IntPtr pUser);
  internal delegate LongBool TFCIAddFile(int h, string pSourceFile, string pFileName, LongBool Execute, MulticastDelegate pNextCabinet, MulticastDelegate pStatus, MulticastDelegate pOpeninfo, int typeCompress);
  internal delegate LongBool TFCIFlushCabinet(int h, LongBool NextCab, MulticastDelegate pNextCabinet, MulticastDelegate pStatus);
  internal delegate LongBool TFCIFlushFolder(int h, MulticastDelegate pNextCabinet, MulticastDelegate pStatus);
  internal delegate LongBool TFCIDestroy(int h);

  public class Unit
  {
    public const TLMDCabDeCompressOptions
      defCabOptions = TLMDCabDeCompressOptions.dcoForceDirectories | TLMDCabDeCompressOptions.dcoOverwriteFiles;
    /// <summary>
    /// Library handle set by LoadCabDll; 0 means the load failed or has not run, and in that case
    /// the delegate fields below stay null.
    /// </summary>
    internal static int hCabinetDll = 0;
    internal static string[] LMDFDIErrorStr;
    internal static string[] LMDFCIErrorStr;
    /// <summary>
    /// Callers invoke these fields instead of the extern stubs. They are assigned only when
    /// Cabinet.dll loaded, so any code that invokes them needs hCabinetDll to be non-zero.
    /// </summary>
    internal static TFDICreate FDICreate;
    internal static TFDICopy FDICopy;
    internal static TFDIDestroy FDIDestroy;
    internal static TFDIIsCabinet FDIIsCabinet;
    internal static TFCICreate FCICreate;
    internal static TFCIAddFile FCIAddFile;
    internal static TFCIFlushCabinet FCIFlushCabinet;
    internal static TFCIFlushFolder FCIFlushFolder;
    internal static TFCIDestroy FCIDestroy;
    /// <summary>
    /// Cdecl matches the calling convention of the cabinet library's exports. The trailing
    /// underscore keeps each extern name apart from the delegate field of the same name.
    /// </summary>
    [DllImport("Cabinet.dll", EntryPoint = "FDICreate", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int FDICreate_(MulticastDelegate pAlloc, MulticastDelegate pFree, MulticastDelegate pOpen, MulticastDelegate pRead, MulticastDelegate pWrite, MulticastDelegate pClose, MulticastDelegate pSeek, int cpuType, out TLMDERF erf);
    [DllImport("Cabinet.dll", EntryPoint = "FDICopy", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern LongBool FDICopy_(int h, [MarshalAs(UnmanagedType.LPStr)] string CabName, string CabPath, int Flags, MulticastDelegate pNotify, MulticastDelegate pEncrypt, IntPtr pUser);
    [DllImport("Cabinet.dll", EntryPoint = "FDIDestroy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern LongBool FDIDestroy_(int fd);
    [DllImport("Cabinet.dll", EntryPoint = "FDIIsCabinet", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern LongBool FDIIsCabinet_(int h, IntPtr fd, out TLMDFDICabinetInfo info);
    [DllImport("Cabinet.dll", EntryPoint = "FCICreate", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int FCICreate_(ref TLMDERF erf, MulticastDelegate pFileDest, MulticastDelegate pAlloc, MulticastDelegate pFree, MulticastDelegate pOpen, MulticastDelegate pRead, MulticastDelegate pWrite, MulticastDelegate pClose, MulticastDelegate pSeek, MulticastDelegate pDelete, MulticastDelegate pTempFile, ref TCCAB cabinetDesc, IntPtr pUser);
    [DllImport("Cabinet.dll", EntryPoint = "FCIAddFile", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern LongBool FCIAddFile_(int h, [MarshalAs(UnmanagedType.LPStr)] string pSourceFile, string pFileName, LongBool Execute, MulticastDelegate pNextCabinet, MulticastDelegate pStatus, MulticastDelegate pOpeninfo, int typeCompress);
    [DllImport("Cabinet.dll", EntryPoint = "FCIFlushCabinet", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern LongBool FCIFlushCabinet_(int h, LongBool NextCab, MulticastDelegate pNextCabinet, MulticastDelegate pStatus);
    [DllImport("Cabinet.dll", EntryPoint = "FCIFlushFolder", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern LongBool FCIFlushFolder_(int h, MulticastDelegate pNextCabinet, MulticastDelegate pStatus);
    [DllImport("Cabinet.dll", EntryPoint = "FCIDestroy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern LongBool FCIDestroy_(int h);

    static Unit()
    {
      // The tables hold the messages' resource keys, read when a code is turned into its text.
      // Slot order is the FDI error code value: index 0 is "no error" and each later entry must
      // stay at the position of its code, since ZALNETORCabFDIErrorToString indexes by code.
      LMDFDIErrorStr = new string[12] {ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabNone, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFDICabinetNotFound, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFDINotACabinet, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFDIUnknownCABVersion, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFDICorruptCAB, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabAllocFail, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabBadCompressType, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFDIMDIFail, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFDITargetFile, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFDIReserveMismatch, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFDIWrongCabinet, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabUserAbort};
      // Same rule for FCI codes: nine entries, index equals code, and ZALNETORCabFCIErrorToString
      // rejects anything above 8.
      LMDFCIErrorStr = new string[9] {ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabNone, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFCIOPENSRC, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFCIREADSRC, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabAllocFail, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFCITEMPFILE, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabBadCompressType, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFCICABFILE, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabUserAbort, ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabFDIMCIFAIL};
      // Runs the dependent units' static constructors after the error tables are filled and before
      // Initialization loads the library.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORInteropServices.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.FileCtrl.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSysIn.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShUtils.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit).TypeHandle);
      // Registers Finalization for program exit before the library is loaded, so the unload is
      // already in place once Initialization has set hCabinetDll.
      Borland.Delphi.System.Unit.AddExitProc(new _FinalizeHandler(Finalization));
      Initialization();
    }

    /// <summary>
    /// FDI-style open and close built on TLMDFDIHelper, the same helper whose routines are handed
    /// to FDICreate as callbacks. Handles travel as int, and LMDCABIsValidFile treats -1 from the
    /// open as failure.
    /// </summary>
    internal static int LMDFDIOpen(string FileName, int Mode) => (int) TLMDFDIHelper.ZALNETOROpen(FileName, Mode);
    internal static int LMDFDIClose(int fd) => TLMDFDIHelper.ZALNETORClose((IntPtr) fd);

    /// <summary>
    /// Overload for callers that need only the yes/no answer; the header data goes into a local
    /// record that is discarded.
    /// </summary>
    public static bool LMDCABIsValidFile([In] string FileName)
    {
      TLMDFDICabinetInfo info = new TLMDFDICabinetInfo();
      return LMDCABIsValidFile(FileName, ref info);
    }

    /// <summary>
    /// Returns false when the file is missing, FDICreate returns a 0 context, or the open returns
    /// -1. Only when all three succeed does FDIIsCabinet fill info and decide the result; otherwise
    /// info keeps whatever the caller passed in.
    /// </summary>
    public static bool LMDCABIsValidFile([In] string FileName, ref TLMDFDICabinetInfo info)
    {
      int h, 
        fd;
      bool isValid = false;
      if (Borland.Vcl.SysUtils.Unit.FileExists(FileName))
      {
        TLMDERF erf;
        // The seven callbacks are built by name from TLMDFDIHelper methods and passed in
        // FDICreate's order: alloc, free, open, read, write, close, seek. The cpuType argument is
        // 0.
        h = FDICreate.Invoke (DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORAlloc"), DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORFree"), DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETOROpen"), DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORRead"), DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORWrite"), DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORClose"), DelegateGenerator.CreateDelegate(typeof(TLMDFDIHelper), "ZALNETORSeek"), 0, out erf);
        if (h != 0)
        {
          try
          {
            {
              // Mode 0 is passed to TLMDFDIHelper.ZALNETOROpen. The returned handle goes to
              // FDIIsCabinet, whose reads and seeks run through the same helper's callbacks.
              fd = LMDFDIOpen(ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(FileName), 0);
              if (fd != -1)
              {
                try
                {
                  // The LongBool result is non-zero for a cabinet, and comparing its unsigned
                  // value with 0 turns it into a bool.
                  isValid = (uint)(int) FDIIsCabinet.Invoke(h, (IntPtr) fd, out info) != 0;
                }
                finally
                {
                  // The nested finally blocks release resources in reverse order. The file handle
                  // is closed before the FDI context is destroyed, and both steps run even if
                  // FDIIsCabinet throws.
                  LMDFDIClose(fd);
                }
              }
            }
          }
          finally
          {
            FDIDestroy.Invoke(h);
          }
        }
      }
      return isValid;
    }

    public static bool LMDCABIsMultiPart([In] string FileName)
    {
      TLMDFDICabinetInfo info = new TLMDFDICabinetInfo();
      // A cabinet counts as part of a set when it is not the first one (iCabinet > 0) or links to
      // a previous or next cabinet. Example: the first cabinet of a two-part set has iCabinet 0
      // and hasprev 0 but a non-zero hasnext, so the result is true. A lone cabinet has all three
      // at zero and gives false, as does an invalid file.
      return LMDCABIsValidFile(FileName, ref info) && ((info.iCabinet > 0) || (info.hasprev != 0) || (info.hasnext != 0) ? 1 : 0) != 0;
    }

    public static int LMDCABGetFileCount([In] string FileName)
    {
      // Returns 0 for a missing or invalid file, and a valid cabinet that holds no files also
      // returns 0.
      int fileCount = 0;
      TLMDFDICabinetInfo info = new TLMDFDICabinetInfo();
      if (LMDCABIsValidFile(FileName, ref info))
        fileCount = info.cFiles;
      return fileCount;
    }

    /// <summary>
    /// FCI codes 0 to 8 index LMDFCIErrorStr; anything above 8 uses the unknown-code key. The
    /// chosen key is then loaded with LoadResString. Example: code 3 picks SLMDCabAllocFail, and
    /// code 9 gives the unknown-code message. The byte cast cannot truncate, because only values up
    /// to 8 reach it.
    /// </summary>
    public static string ZALNETORCabFCIErrorToString(ushort ErrorCode) => Borland.Delphi.System.Unit.LoadResString(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit), ErrorCode > 8 ? ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabUnknownErrorCode : LMDFCIErrorStr[(int) (byte) ErrorCode]);

    /// <summary>
    /// Same scheme with FDI's twelve codes: 0 to 11 index LMDFDIErrorStr, so code 11 gives
    /// SLMDCabUserAbort, and 12 or more gives the unknown-code key.
    /// </summary>
    public static string ZALNETORCabFDIErrorToString(ushort ErrorCode) => Borland.Delphi.System.Unit.LoadResString(typeof(ZALNETOR.Vcl.LMDRTLXConst.Unit), ErrorCode > 11 ? ZALNETOR.Vcl.LMDRTLXConst.Unit.SLMDCabUnknownErrorCode : LMDFDIErrorStr[(int) (byte) ErrorCode]);

    /// <summary>
    /// Returns false without creating a compressor when the source file is missing. Otherwise the
    /// result is Compress's, and the compressor is freed even if Compress throws, with the
    /// exception still propagating to the caller.
    /// </summary>
    public static bool ZALNETORCabCompressFile([In] string CABFileName, [In] string SourceFileName, [DefaultParameterValue(TLMDCabCompressionType.cctMSZIP)] TLMDCabCompressionType compType)
    {
      TLMDCabCompress Cabinet;
      bool compressed = false;
      if (Borland.Vcl.SysUtils.Unit.FileExists(SourceFileName))
      {
        Cabinet = new TLMDCabCompress(null);
        try
        {
          Cabinet.FileName = CABFileName;
          Cabinet.CompressionType = compType;
          Cabinet.AddFile(SourceFileName, "");
          compressed = Cabinet.Compress();
        }
        finally
        {
          Cabinet.Free();
        }
      }
      return compressed;
    }

    public static bool ZALNETORCabCompressFolder([In] string CABFileName, [In] string FolderName, [DefaultParameterValue(true)] bool subDirs, [DefaultParameterValue(TLMDCabCompressionType.cctMSZIP)] TLMDCabCompressionType compType)
    {
      TLMDCabCompress Cabinet;
      bool compressed = false;
      string sTmp = "";
      // Only the directory part of FolderName is checked. Both "C:\Data\" and "C:\Data\*.txt" pass
      // when C:\Data exists, because ExtractFileDir returns "C:\Data" for each.
      if (Borland.Vcl.FileCtrl.Unit.DirectoryExists(Borland.Vcl.SysUtils.Unit.ExtractFileDir(FolderName)))
      {
        // An empty file part means FolderName ends in a separator, so the folder is passed through
        // ZALNETORSlashAdd with "*.*" appended. Any other value, such as the mask "C:\Data\*.txt"
        // or "C:\Data" with no trailing separator, goes to AddFolder unchanged.
        sTmp = Borland.Vcl.SysUtils.Unit.ExtractFileName(FolderName) == "" ? ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORSlashAdd(FolderName)+"*.*" : FolderName;
        Cabinet = new TLMDCabCompress(null);
        try
        {
          Cabinet.FileName = CABFileName;
          Cabinet.CompressionType = compType;
          Cabinet.AddFolder(sTmp, "", subDirs);
          compressed = Cabinet.Compress();
        }
        finally
        {
          Cabinet.Free();
        }
      }
      return compressed;
    }

    public static bool ZALNETORCabGetFileList([In] string CABFileName, TStrings filelist)
    {
      TLMDCabDeCompress Cabinet;
      bool listRead = false;
      // A null list or a missing file returns false with nothing created. True means GetFileList
      // returned without throwing, not that any names were added.
      if (Borland.Vcl.SysUtils.Unit.FileExists(CABFileName) && filelist != null)
      {
        Cabinet = new TLMDCabDeCompress(null);
        try
        {
          Cabinet.FileName = CABFileName;
          Cabinet.GetFileList(filelist);
          listRead = true;
        }
        finally
        {
          Cabinet.Free();
        }
      }
      return listRead;
    }

    /// <summary>
    /// DestinationPath is set before Extract runs. The method returns false when the cabinet file
    /// is missing, and Extract's result otherwise.
    /// </summary>
    public static bool LMDCABExtractFile([In] string CABFileName, [In] string DestPath, [In] string SourceFileName)
    {
      TLMDCabDeCompress Cabinet;
      bool extracted = false;
      if (Borland.Vcl.SysUtils.Unit.FileExists(CABFileName))
      {
        Cabinet = new TLMDCabDeCompress(null);
        try
        {
          Cabinet.FileName = CABFileName;
          Cabinet.DestinationPath = DestPath;
          extracted = Cabinet.Extract(SourceFileName);
        }
        finally
        {
          Cabinet.Free();
        }
      }
      return extracted;
    }

    /// <summary>
    /// Same pattern as LMDCABExtractFile, except that it calls the boolean overload of Extract with
    /// false instead of naming one file.
    /// </summary>
    public static bool LMDCABExtractAll([In] string CABFileName, [In] string DestPath)
    {
      TLMDCabDeCompress Cabinet;
      bool extracted = false;
      if (Borland.Vcl.SysUtils.Unit.FileExists(CABFileName))
      {
        Cabinet = new TLMDCabDeCompress(null);
        try
        {
          Cabinet.FileName = CABFileName;
          Cabinet.DestinationPath = DestPath;
          extracted = Cabinet.Extract(false);
        }
        finally
        {
          Cabinet.Free();
        }
      }
      return extracted;
    }

    internal static void LoadCabDll()
    {
      // If the load fails, hCabinetDll stays 0 and none of the delegate fields is assigned.
      hCabinetDll = Borland.Vcl.SysUtils.Unit.SafeLoadLibrary("Cabinet.dll", 32768);
      if (hCabinetDll != 0)
      {
        try
        {
          // The delegates wrap the DllImport stubs, which bind to Cabinet.dll on their first call,
          // not through the handle above. The handle only records whether the library is present
          // and is what gets freed at exit.
          FDICreate = new TFDICreate(FDICreate_);
          FDIDestroy = new TFDIDestroy(FDIDestroy_);
          FDIIsCabinet = new TFDIIsCabinet(FDIIsCabinet_);
          FDICopy = new TFDICopy(FDICopy_);
          FCICreate = new TFCICreate(FCICreate_);
          FCIAddFile = new TFCIAddFile(FCIAddFile_);
          FCIFlushCabinet = new TFCIFlushCabinet(FCIFlushCabinet_);
          FCIFlushFolder = new TFCIFlushFolder(FCIFlushFolder_);
          FCIDestroy = new TFCIDestroy(FCIDestroy_);
        }
        catch (Exception)
        {
          // If assigning a delegate throws, the library is released and the handle is reset to 0.
          // Fields assigned before the failure keep their values.
          Borland.Vcl.Windows.Unit.FreeLibrary(hCabinetDll);
          hCabinetDll = 0;
        }
      }
    }

    internal static void UnLoadCabDll()
    {
      // Frees the library only when a handle was obtained.
      if (hCabinetDll != 0)
        Borland.Vcl.Windows.Unit.FreeLibrary(hCabinetDll);
    }

    /// <summary>
    /// Exit procedure registered by the static constructor; it unloads the library.
    /// </summary>
    public static void Finalization()
    {
      try
      {
        UnLoadCabDll();
      }
      finally
      {
      }
    }

    /// <summary>
    /// Called last by the static constructor, after the exit procedure has been registered.
    /// </summary>
    public static void Initialization() => LoadCabDll();
  }
}
