/*
 * Byte enum of 38 folder choices numbered 0 to 37 in declaration order. Because the numbering is
 * implicit, inserting a member shifts every later value.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBrowseDlg")]
	public enum TLMDSystemFolders : byte
	{
		/// <summary>
		/// bfoDesktop is 0, so default(T) and any zeroed storage read as this member.
		/// </summary>
		bfoDesktop = 0,
		bfoDesktopExpanded,
		bfoPrograms,
		bfoControlPanel,
		bfoPrinters,
		bfoPersonal,
		bfoFavorites,
		bfoStartup,
		bfoRecent,
		bfoSendto,
		bfoRecycleBin,
		bfoStartMenu,
		bfoDesktopDirectory,
		bfoMyComputer,
		bfoNetwork,
		bfoNetworkNeighborhood,
		bfoInternet,
		bfoFonts,
		bfoTemplates,
		bfoCommonStartMenu,
		bfoCommonPrograms,
		bfoCommonStartup,
		bfoCommonDesktopDirectory,
		bfoAppData,
		bfoPrintHood,
		bfoAltStartup,
		bfoCommonAltstartup,
		bfoCommonFavorites,
		bfoInternetChache,
		bfoCookies,
		bfoHistory,
		bfoProfile,
		bfoConnections,
		bfoCommonMusic,
		bfoCommonPictures,
		bfoCommonVideos,
		bfoCDBurnArea,
		bfpProfiles
	}
}
