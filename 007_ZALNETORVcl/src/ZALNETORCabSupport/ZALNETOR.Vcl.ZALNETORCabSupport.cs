/*
 * Declares the cabinet support's options, compression choices, error codes and public event
 * handler types, plus internal delegate types for native create, copy, add-file, flush and destroy
 * routines. The create delegates return an int, the other delegates take an int h, and callbacks
 * are handed over as MulticastDelegate values. TCabItemRequestVars groups a component, a path and
 * a cancel flag, the same flag that TLMDCabItemRequestEvent passes by ref.
 */
namespace ZALNETOR.Vcl.ZALNETORCabSupport {
using System;
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
[Serializable]
[Flags]
[TSetElementType(typeof(TLMDCabDeCompressOption))]
public enum TLMDCabDeCompressOptions : byte {
	dcoForceDirectories = 1,
	dcoOverwriteFiles = 2
}

/// <summary>
/// Has the same members and bits as TLMDCabDeCompressOptions: each bit is 1 shifted by the
/// TLMDCabDeCompressOption ordinal, so dcoOverwriteFiles, ordinal 1, is 2.
/// </summary>
[Serializable]
[Flags]
[TSetElementType(typeof(TLMDCabDeCompressOption))]
public enum TLMDCabDeCompressFlags : byte {
	dcoForceDirectories = 1,
	dcoOverwriteFiles = 2
}

public enum TLMDCabDeCompressOption : byte {
	dcoForceDirectories,
	dcoOverwriteFiles
}

public enum TLMDCabCompressionType : byte {
	cctNone = 0,
	cctMSZIP = 1,
	cctLZX = 2
}

public enum TLMDCabLZXLevel : byte {
	cllLowest = 0,
	cllLower = 1,
	cllLow = 2,
	cllMedium = 3,
	cllHigh = 4,
	cllHigher = 5,
	cllHighest = 6
}

public enum TLMDFCIError : byte {
	FCINone = 0,
	FCIOpenSrc = 1,
	FCIReadSrc = 2,
	FCIAllocFail = 3,
	FCITempFile = 4,
	FCIBadCompressType = 5,
	FCICabFile = 6,
	FCIUserAbort = 7,
	FCIMCIMail = 8
}

/// <summary>
/// With no explicit values, members count up from 0, so FDINone is 0 and FDIUserAbort is 11.
/// </summary>
public enum TLMDFDIError : byte {
	FDINone,
	FDICabinetNotFound,
	FDINotACabinet,
	FDIUnknownCABVersion,
	FDICorruptCAB,
	FDIAllocFail,
	FDIBadCompressType,
	FDIMDIFail,
	FDITargetFile,
	FDIReserveMismatch,
	FDIWrongCabinet,
	FDIUserAbort
}

public delegate void TLMDCabErrorEvent(object Sender, ushort ErrorCode);

/// <summary>
/// Cancel is ref, so whatever a handler assigns to it is what the caller sees after the call.
/// </summary>
public delegate void TLMDCabItemRequestEvent(object Sender, string ItemName, ref bool Cancel);

public delegate void TLMDCabProgessEvent(object Sender, string FileName, int FileIndex, long CurrentFileSize, long CurrentCabSize);

internal delegate int TFDICreateProc(MulticastDelegate pAlloc,
				 MulticastDelegate pFree,
				 MulticastDelegate pOpen,
				 MulticastDelegate pRead,
				 MulticastDelegate pWrite,
				 MulticastDelegate pClose,
				 MulticastDelegate pSeek,
				 int cpuType,
				 out TLMDERF erf);

internal delegate LongBool TFDICopyProc(int h,
				 string CabName,
				 string CabPath,
				 int Flags,
				 MulticastDelegate pNotify,
				 MulticastDelegate pEncrypt,
				 IntPtr pUser);

internal delegate LongBool TFDIDestroyProc(int h);

internal delegate LongBool TFDIIsCabinetProc(int h, IntPtr fd, out TLMDFDICabinetInfo info);

/// <summary>
/// erf is ref here but out in TFDICreateProc, so a caller must give it a value before calling.
/// </summary>
internal delegate int TFCICreateProc(ref TLMDERF erf,
				 MulticastDelegate pFileDest,
				 MulticastDelegate pAlloc,
				 MulticastDelegate pFree,
				 MulticastDelegate pOpen,
				 MulticastDelegate pRead,
				 MulticastDelegate pWrite,
				 MulticastDelegate pClose,
				 MulticastDelegate pSeek,
				 MulticastDelegate pDelete,
				 MulticastDelegate pTempFile,
				 ref TCCAB cabinetDesc,
				 IntPtr pUser);

internal delegate LongBool TFCIAddFileProc(int h,
				 string pSourceFile,
				 string pFileName,
				 LongBool Execute,
				 MulticastDelegate pNextCabinet,
				 MulticastDelegate pStatus,
				 MulticastDelegate pOpeninfo,
				 int typeCompress);

internal delegate LongBool TFCIFlushCabinetProc(int h, LongBool NextCab, MulticastDelegate pNextCabinet, MulticastDelegate pStatus);

internal delegate LongBool TFCIFlushFolderProc(int h, MulticastDelegate pNextCabinet, MulticastDelegate pStatus);

internal delegate LongBool TFCIDestroyProc(int h);

struct TCabItemRequestVars
{
	public TLMDCustomCabComponent cab;
	public string Path;
	public bool Cancel;
}


} // namespace ZALNETOR.Vcl.ZALNETORCabSupport
