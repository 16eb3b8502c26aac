/*
 * Enumerates folder kinds and balloon notice kinds. TLMDSystemFolder lists the folders, and
 * TLMDRootFolder is a subrange of it that stops at sfSystem.
 */
namespace ZALNETOR.Vcl.ZALNETORShUtils {
using Borland.Delphi.System;
using Borland.Vcl.Graphics;
public enum TLMDBalloonFlags : byte {
  bfNone,
  bfInfo,
  bfWarning,
  bfError
}
/// <summary>
/// The subrange attributes bound this type to ordinals 0 through sfSystem (45) of TLMDSystemFolder.
/// The members repeat that list in the same order, so a value casts between the two types
/// unchanged.
/// </summary>
[TSubrangeAttribute]
[TUnsignedSubrangeAttribute(0, (int)TLMDSystemFolder.sfSystem, typeof(TLMDSystemFolder))]
public enum TLMDRootFolder : byte {
  sfDesktop,
  sfMyComputer,
  sfProgramMenu,
  sfControlPanel,
  sfPrinters,
  sfPersonal,
  sfFavorites,
  sfStartup,
  sfRecentDocuments,
  sfSendto,
  sfRecycleBin,
  sfStartMenu,
  sfDesktopDirectory,
  sfNetworkFolder,
  sfNetworkNeighborhood,
  sfInternet,
  sfFonts,
  sfTemplates,
  sfCommonStartMenu,
  sfCommonPrograms,
  sfCommonStartup,
  sfCommonDesktopDirectory,
  sfAppData,
  sfPrintHood,
  sfAltStartup,
  sfCommonAltStartup,
  sfCommonFavorites,
  sfInternetCache,
  sfCookies,
  sfHistory,
  sfMyVideo,
  sfCommonVideo,
  sfMyPictures,
  sfCommonPictures,
  sfMyMusic,
  sfCommonMusic,
  sfMyDocuments,
  sfAdminTools,
  sfCommonAdminTools,
  sfBurnArea,
  sfProfile,
  sfProfiles,
  sfProgramFiles,
  sfCommonProgramFiles,
  sfWindows,
  sfSystem
}
public enum TLMDSystemFolder : byte {
  sfDesktop,
  sfMyComputer,
  sfProgramMenu,
  sfControlPanel,
  sfPrinters,
  sfPersonal,
  sfFavorites,
  sfStartup,
  sfRecentDocuments,
  sfSendto,
  sfRecycleBin,
  sfStartMenu,
  sfDesktopDirectory,
  sfNetworkFolder,
  sfNetworkNeighborhood,
  sfInternet,
  sfFonts,
  sfTemplates,
  sfCommonStartMenu,
  sfCommonPrograms,
  sfCommonStartup,
  sfCommonDesktopDirectory,
  sfAppData,
  sfPrintHood,
  sfAltStartup,
  sfCommonAltStartup,
  sfCommonFavorites,
  sfInternetCache,
  sfCookies,
  sfHistory,
  sfMyVideo,
  sfCommonVideo,
  sfMyPictures,
  sfCommonPictures,
  sfMyMusic,
  sfCommonMusic,
  sfMyDocuments,
  sfAdminTools,
  sfCommonAdminTools,
  sfBurnArea,
  sfProfile,
  sfProfiles,
  sfProgramFiles,
  sfCommonProgramFiles,
  sfWindows,
  sfSystem,
  /// <summary>
  /// sfCustomFolder, ordinal 46, is the one member outside TLMDRootFolder's range, so casting it to
  /// TLMDRootFolder yields the number 46 with no named member.
  /// </summary>
  sfCustomFolder
}
/// <summary>
/// Marks a string declared as TLMDRoot, the name of a root folder (a string alias).
/// </summary>
[System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false, Inherited = true)]
public sealed class TLMDRootAttribute : System.Attribute {
}
} // namespace ZALNETOR.Vcl.ZALNETORShUtils
