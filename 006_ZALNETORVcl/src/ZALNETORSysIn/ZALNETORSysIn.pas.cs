namespace ZALNETOR.Vcl.ZALNETORSysIn {
/// <summary>
/// Values are read as ordinals, so new kinds must go at the end to keep existing ones stable.
/// </summary>
public enum TLMDInfoType : byte {
  itUser,
  itWinDir,
  itCurrentDir32,
  itCurrentDiskFree32,
  itCurrentDiskSize32,
  itSystemDir,
  itReg_Owner32,
  itReg_Company32,
  itVersion,
  itColorDepth,
  itScreenSaverDelay,
  itMemSize,
  itFreeSysRes,
  itFreeGDIRes,
  itFreeUserRes,
  itComputerName32,
  itMajorVerNr32,
  itBuildNr32,
  itMemLoaded32,
  itMemFree32,
  itMemPageFree32,
  itMemPageTotal32,
  itMemVirtFree32,
  itMemVirtTotal32,
  itPlatformID32,
  itPlatform32,
  itProcessorCont32,
  itProcessor32,
  itTempPath32,
  itDOSVersion,
  itNumLock,
  itCapsLock,
  itScroll,
  itCurrentDateTime,
  itProgCompany,
  itProgName,
  itProgVersion,
  itFileVersion,
  itFileVersionFull,
  itFileVersionBuild,
  itProgCopyright,
  itProgTrademark,
  itProgDescription,
  itProgComments,
  itCPUSpeed,
  itTimeElapsedSinceBoot,
  itLastBootTime
}
public enum TLMDSysPlatform : byte {
  pfWin95,
  pfWin98,
  pfWinME,
  pfWinNT,
  pfWin2K,
  pfWinXP,
  pfWinNetServer,
  pfWinVista
}
/// <summary>
/// The first seven members follow the same order as itProgCompany..itProgComments in TLMDInfoType,
/// and the last three follow itFileVersion..itFileVersionBuild.
/// </summary>
public enum TLMDVersionInfoType : byte {
  viCompany,
  viName,
  viVersion,
  viCopyright,
  viTrademark,
  viDescription,
  viComments,
  viFileVersion,
  viFileVersionFull,
  viFileVersionBuild
}
internal enum TLMDVersionInfoTypes : byte {
  viMajorVersion,
  viMinorVersion,
  viPlatformID,
  viBuildNumber,
  viSPMajor,
  viSPMinor,
  viSuiteMask,
  viProductType
}
/// <summary>
/// What LMDSIDriveInfo reports for a drive: its type as GetDriveType gives it, the cluster
/// geometry, and the total and free space in bytes (all 0 for a drive that cannot be read).
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
public struct TLMDDriveInfo {
  public uint ditype;
  public uint diSectorsPerCluster;
  public uint diBytesPerSector;
  public long diTotalSpace;
  public long diFreeSpace;
}
} // namespace ZALNETOR.Vcl.ZALNETORSysIn
