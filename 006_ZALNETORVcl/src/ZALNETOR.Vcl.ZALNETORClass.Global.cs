/*
 * Declares the shared enumerations, flag sets and event delegate signatures used across several
 * units of the component library, each tagged with TUnitName to record the unit it belongs to.
 * Flag enums point through TSetElementType to a plain ordinal enum, and each flag value is 1
 * shifted left by the ordinal of the matching element. Subrange enums name only their end points
 * and carry TUInt32Subrange bounds plus the base type. TLMDXPThemeManager allocates a hidden
 * window when constructed. Its WndProc answers one message id by resetting the handle list and
 * toggling UseXPThemes, and Dispose releases the window.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.Units;
using static ZALNETOR.Vcl.Units.ZALNETORClass;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl
{
	/// <summary>
	/// Set of bounds-change kinds packed as bits in a byte; bcSize | bcPos gives 3, which marks
	/// both size and position as changed.
	/// </summary>
	[Serializable]
	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	[Flags]
	[TSetElementType(typeof(TLMDBoundsChangeState))]
	public enum TLMDBoundsChangeStates : byte
	{
		bcSize = 1,
		bcPos = 2
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORRegExpr")]
	public delegate void TLMDCalloutEvent(object Sender, object Data);

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDCharCase : byte
	{
		ccNormal,
		ccLowerCase,
		ccUpperCase
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORLogMessage")]
	public delegate void TLMDCommandHandler(object Sender, string ACommand);

	/// <summary>
	/// The handler reports its comparison through the ref result argument rather than a return
	/// value, so the caller must read result after invoking it.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORList")]
	public delegate void TLMDCompareItemEvent(object Sender, int item1, int item2, ref int result);

	[TUnitName("ZALNETOR.Vcl.LMDZLib")]
	public enum TLMDCompressionLevel : byte
	{
		clNone,
		clFastest,
		clDefault,
		clMax
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORProcs")]
	public enum TLMDCompressionType : byte
	{
		ctLZRW,
		ctZLib
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORBuffer")]
	public delegate void TLMDDestroyItemEvent(object Sender, object item);

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDDlgEffect : byte
	{
		deNone,
		deExplode,
		deExplodeExt
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDDlgPosRel : byte
	{
		brScreen,
		brScreenWorkArea,
		brMainForm,
		brActiveWindow
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDDlgPosition : byte
	{
		bpCustom,
		bpTopLeft,
		bpTopCenter,
		bpTopRight,
		bpCenterLeft,
		bpCenter,
		bpCenterRight,
		bpBottomLeft,
		bpBottomCenter,
		bpBottomRight
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDDockPosition : byte
	{
		dpBottom,
		dpLeft,
		dpRight,
		dpTop
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDEditMode : byte
	{
		emInsert,
		emShift,
		emCtrl,
		emAlt,
		emCaps,
		emNum,
		emScroll
	}

	/// <summary>
	/// Bit set over TLMDEditMode where each value is 1 &lt;&lt; ordinal. For example, emCaps has
	/// ordinal 4 and maps to 0x10, and emInsert plus emCaps gives 0x11. The seven flags fit a byte
	/// with a maximum of 0x7F.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	[Serializable]
	[Flags]
	[TSetElementType(typeof(TLMDEditMode))]
	public enum TLMDEditModes : byte
	{
		emInsert = 1,
		emShift = 2,
		emCtrl = 4,
		emAlt = 8,
		emCaps = 0x10,
		emNum = 0x20,
		emScroll = 0x40
	}

	/// <summary>
	/// Cancel is passed by ref so the handler can change it and the raiser can read it back after
	/// the call.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public delegate void TLMDExceptionEvent(object Sender, System.Exception E, ref bool Cancel);

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDExitCode : byte
	{
		ecQuit,
		ecReboot,
		ecRestart
	}

	/// <summary>
	/// Both the message and the filtered flag are by ref, so a handler may replace the message
	/// record as well as mark it filtered.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORLogMessage")]
	public delegate void TLMDFilterLogMessageEvent(object Sender, ref TLMDLogMessage AMessage, ref bool AFiltered);

	/// <summary>
	/// The handler writes the item's size into the ref size argument; whatever value it leaves
	/// there is what the caller sees.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORBuffer")]
	public delegate void TLMDGetItemSizeEvent(object Sender, object item, ref int size);

	[TUnitName("ZALNETOR.Vcl.ZALNETORHashTable")]
	public enum TLMDHashUpdateAction : byte
	{
		uaDelete,
		uaRehash,
		uaNothing
	}

	/// <summary>
	/// Message and Handled are by ref, so a hook can alter the message fields, including its
	/// result, and flag it as handled for the caller.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORHookComponent")]
	public delegate void TLMDHookEvent(object Sender, ref TMessage Message, ref bool Handled);

	[TUnitName("ZALNETOR.Vcl.ZALNETORTypes")]
	public delegate void TLMDIndexEvent(object Sender, int Index);

	[TUnitName("ZALNETOR.Vcl.ZALNETORSysIn")]
	public enum TLMDInfoType : byte
	{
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

	[TUnitName("ZALNETOR.Vcl.ZALNETORIniCtrl")]
	public delegate void TLMDIniCryptEvent(object Sender, ref string data);

	[TUnitName("ZALNETOR.Vcl.ZALNETORIniCtrl")]
	public enum TLMDIniCryptMode : byte
	{
		icmKey,
		icmTextKey,
		icmCustom
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORIniCtrl")]
	public enum TLMDIniTarget : byte
	{
		itIniFile,
		itRegistry,
		itAuto,
		itMemIniFile
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORIniCtrl")]
	public enum TLMDIniUse : byte
	{
		ioUseLink,
		ioUseGlobal,
		ioNone
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORRegExpr")]
	public delegate int TLMDIntCodeResolveFunction([TLMDString] string ACodeName);

	[TUnitName("ZALNETOR.Vcl.ZALNETORRegExpr")]
	public delegate int TLMDInvertCaseFunction(int ACh);

	[TUnitName("ZALNETOR.Vcl.ZALNETORObjectList")]
	public delegate void TLMDListDeleteEvent(object Sender, ref object Item);

	/// <summary>
	/// This delegate and TLMDListSortCompareEx share a signature but are distinct types. A method
	/// group converts to either, but an instance of one cannot be assigned to a variable of the
	/// other.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORObjectList")]
	public delegate int TLMDListSortCompare(object Item1, object Item2, object Cargo);

	[TUnitName("ZALNETOR.Vcl.ZALNETORObjectList")]
	public delegate int TLMDListSortCompareEx(object Item1, object Item2, object Cargo);

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDLogAction : byte
	{
		laNone,
		laClearLog,
		laBackupLog
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORLogMessage")]
	public delegate void TLMDLogCollectorProgress(object Sender, int ACount, int ACurrent);

	[TUnitName("ZALNETOR.Vcl.ZALNETORLogMessage")]
	public delegate void TLMDLogMessageNotify(object Sender, TLMDLogMessage ALogMessage);

	[TUnitName("ZALNETOR.Vcl.ZALNETORLogMessage")]
	public enum TLMDLogMessageSubType : byte
	{
		mstNumber,
		mstDateTime,
		mstObject,
		mstString,
		mstSourceCode,
		mstKeyValue,
		mstImage,
		mstWarning,
		mstError,
		mstFatal,
		mstInformation,
		mstException,
		mstBinary,
		mstCommand,
		mstFlowControl,
		mstProfiling,
		mstCurrency,
		mstMessage,
		mstComment,
		mstPoint,
		mstRect,
		mstPointer,
		mstBoolean
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORLogMessage")]
	public enum TLMDLogMessageType : byte
	{
		mtControlMessage,
		mtDataMessage,
		mtFlowMessage,
		mtWatchMessage
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public delegate void TLMDMaxLogSizeEvent(object Sender, string LogName, ref bool Cancel);

	/// <summary>
	/// Subrange 1..3 of TLMDUnits, so unInches = 1, unMillimeters = 2 and unAuto = 3 line up with
	/// the TLMDUnits ordinals. unPoints (0) falls outside it.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORTypes")]
	[TUInt32Subrange(1u, 3u, typeof(TLMDUnits))]
	[TSubrange]
	public enum TLMDMeasureUnits : byte
	{
		unInches = 1,
		unMillimeters,
		unAuto
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public delegate void TLMDOnHeaderWrite(object Sender, ref Text Target);

	[TUnitName("ZALNETOR.Vcl.ZALNETORTypes")]
	public enum TLMDPackageID : byte
	{
		pi_ZALNETOR_BAR,
		pi_ZALNETOR_CHART,
		pi_ZALNETOR_CORE,
		pi_ZALNETOR_DESIGN,
		pi_ZALNETOR_ELCORE,
		pi_ZALNETOR_ELPRO,
		pi_ZALNETOR_FX,
		pi_ZALNETOR_IDE,
		pi_ZALNETOR_LEGACY,
		pi_ZALNETOR_PARSE,
		pi_ZALNETOR_PRINT,
		pi_ZALNETOR_RTF,
		pi_ZALNETOR_RTL,
		pi_ZALNETOR_RTLX,
		pi_ZALNETOR_SCRIPT,
		pi_ZALNETOR_SEARCH,
		pi_ZALNETOR_SHELL,
		pi_ZALNETOR_STORAGE,
		pi_ZALNETOR_SYNTAX,
		pi_ZALNETOR_SYS,
		pi_ZALNETOR_TOOLS,
		pi_ZALNETOR_TXT,
		pi_ZALNETOR_WEB
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORProcs")]
	public enum TLMDPathPrefix : byte
	{
		ppWindows,
		ppSystem,
		ppProgram,
		ppFixed
	}

	/// <summary>
	/// Only the bounds 0 and 100 are named. Any percentage in between is obtained by casting a
	/// byte, and the subrange attribute records 100 as the upper limit.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORTypes")]
	[TUInt32Subrange(0u, 100u, typeof(byte))]
	[TSubrange]
	public enum TLMDPercent : byte
	{
		MinValue,
		MaxValue = 100
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORProcs")]
	public enum TLMDRectAlignment : byte
	{
		raLeft,
		raCenter,
		raRight
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORVldBase")]
	public enum TLMDRefSign : byte
	{
		rsEqual,
		rsGreater,
		rsLess
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORRegExpr")]
	[return: TLMDString]
	public delegate string TLMDRegExprReplaceFunction(TLMDRegExp ARegExpr);

	/// <summary>
	/// ARes is a ref array, so the getter may allocate and hand back a new array rather than only
	/// fill the one passed in.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORRegExpr")]
	public delegate void TLMDRegExprVariableGetter(int AId, ref int[] ARes);

	[TUnitName("ZALNETOR.Vcl.ZALNETORIniCtrl")]
	public enum TLMDRegRootKey : byte
	{
		rpClassesRoot,
		rpCurrentUser,
		rpLocalMachine,
		rpUsers,
		rpCurrentConfig,
		rpDynData
	}

	/// <summary>
	/// Subrange 0..45 of TLMDSystemFolder, so every member keeps the same ordinal as its
	/// counterpart there. It ends at sfSystem and excludes sfCustomFolder (46).
	/// </summary>
	[TSubrange]
	[TUInt32Subrange(0u, 45u, typeof(TLMDSystemFolder))]
	[TUnitName("ZALNETOR.Vcl.ZALNETORShUtils")]
	public enum TLMDRootFolder : byte
	{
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

	/// <summary>
	/// Bit set over TLMDSysMenuEntry using 1 &lt;&lt; ordinal. For example, smClose has ordinal 5
	/// and maps to 0x20, and smMove plus smSize gives 6.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORProcs")]
	[Serializable]
	[Flags]
	[TSetElementType(typeof(TLMDSysMenuEntry))]
	public enum TLMDSysMenuEntries : byte
	{
		smRestore = 1,
		smMove = 2,
		smSize = 4,
		smMinimize = 8,
		smMaximize = 0x10,
		smClose = 0x20,
		smSwitch = 0x40
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORProcs")]
	public enum TLMDSysMenuEntry : byte
	{
		smRestore,
		smMove,
		smSize,
		smMinimize,
		smMaximize,
		smClose,
		smSwitch
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORSysIn")]
	public enum TLMDSysPlatform : byte
	{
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
	/// The full folder list; sfCustomFolder at ordinal 46 is the one member that TLMDRootFolder
	/// leaves out.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORShUtils")]
	public enum TLMDSystemFolder : byte
	{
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
		sfCustomFolder
	}

	/// <summary>
	/// Unlike the other plain enums here, this one is backed by uint; its three values are 0, 1 and
	/// 2.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.LMDXPStyles")]
	public enum TLMDThemeSize : uint
	{
		tsMin,
		tsTrue,
		tsDraw
	}

	[TUnitName("ZALNETOR.Vcl.LMDXPThemeManager")]
	public partial class TLMDXPThemeManager : TLMDCustomComponent, IDisposable
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class ThemeManagerClass : CustomComponentFactory
		{
			/// <summary>
			/// Sets the instance type to TLMDXPThemeManager, so CreateInstance and the recorded
			/// type handle describe the same class.
			/// </summary>
			public ThemeManagerClass()
			{
				FInstanceTypeHandle = typeof(TLMDXPThemeManager).TypeHandle;
				FClassParent = TLMDCustomComponent.CustomComponentFactory.mj;
			}

			/// <summary>
			/// Stores a fresh factory in mi. It then forces the TLMDXPThemeManager static
			/// constructor to run, so that class is initialised before the factory is used.
			/// </summary>
			static ThemeManagerClass()
			{
				mi = new ThemeManagerClass();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDXPThemeManager).TypeHandle);
			}

			/// <summary>
			/// Each call builds a separate component owned by aOwner, so each one allocates its own
			/// hidden window in the constructor.
			/// </summary>
			public override object CreateInstance(System.ComponentModel.Component aOwner)
			{
				TLMDXPThemeManager obj = new TLMDXPThemeManager(aOwner);
				return obj;
			}
		}

		/// <summary>
		/// Only message id 794 is handled here, and for it Message.Result is left untouched. The
		/// reset path depends on UseXPThemes: when it is on, the list is reset and the property is
		/// cycled while FSystemThemeIsChanging is true; when it is off, only ResetList runs.
		/// </summary>
		protected internal void WndProc(ref TMessage Message)
		{
			if (Message.Msg == 794)
			{
				if (ZALNETORApplication.UseXPThemes)
				{
					// The flag is raised before ResetList and the property toggle. Any code
					// reading SystemThemeIsChanging during those calls therefore sees true, and it
					// drops back to false once they return.
					FSystemThemeIsChanging = true;
					ResetList();
					// Writing false and then true runs the UseXPThemes setter twice, but the value
					// ends where it started, which was true on this branch.
					ZALNETORApplication.UseXPThemes = false;
					ZALNETORApplication.UseXPThemes = true;
					FSystemThemeIsChanging = false;
				}
				else
				{
					ResetList();
				}
			}
			else
			{
				// Every other message goes to default processing for FHWND, and its return value
				// is copied into Message.Result.
				Message.Result = Windows.DefWindowProc(FHWND, (uint)Message.Msg, Message.WParam, Message.LParam);
			}
		}

		/// <summary>
		/// FThemeHandles gets 25 entries, matching the 25 TLMDThemedItem values (ordinals 0 to 24).
		/// </summary>
		public TLMDXPThemeManager(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			FThemeHandles = new nint[25];
			FSystemThemeIsChanging = false;
			// AllocateHWnd creates a window whose messages are routed to WndProc; the handle is
			// held until Dispose passes it to DeallocateHWnd.
			FHWND = Borland.Vcl.WinUtils.Unit.AllocateHWnd(WndProc);
		}

		/// <summary>
		/// Forces the static initialisation of LMDXPThemeManager the first time this class is
		/// touched, before any instance exists.
		/// </summary>
		static TLMDXPThemeManager()
		{
			RuntimeHelpers.RunClassConstructor(typeof(LMDXPThemeManager).TypeHandle);
		}

		/// <summary>
		/// Disposed_ makes repeated calls do nothing. The window is released first so WndProc gets
		/// no further messages. ResetList and base disposal follow, and the guard is set only after
		/// all of them have run.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				Borland.Vcl.WinUtils.Unit.DeallocateHWnd(FHWND);
				ResetList();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Read-only lookup keyed by TLMDThemedItem that returns whatever GetThemeItem gives for
		/// that item.
		/// </summary>
		[Browsable(false)]
		[IndexerName("Theme")]
		public nint this[TLMDThemedItem Index]
		{
			[return: Borland.Vcl.Windows.THandle]
			get
			{
				nint themeItem = GetThemeItem(Index);
				return themeItem;
			}
		}

		/// <summary>
		/// False after construction, and true only while WndProc is between raising and clearing
		/// the flag on the UseXPThemes branch.
		/// </summary>
		[Browsable(false)]
		public bool SystemThemeIsChanging
		{
			get
			{
				bool fSystemThemeIsChanging = FSystemThemeIsChanging;
				return fSystemThemeIsChanging;
			}
		}
	}

	[TUnitName("ZALNETOR.Vcl.LMDXPThemeManager")]
	public enum TLMDThemedItem : byte
	{
		tiButton,
		tiClock,
		tiComboBox,
		tiEdit,
		tiExplorerBar,
		tiHeader,
		tiListView,
		tiMenu,
		tiPage,
		tiProgress,
		tiRebar,
		tiScrollBar,
		tiSpin,
		tiStartPanel,
		tiStatus,
		tiTab,
		tiTaskBand,
		tiTaskBar,
		tiToolBar,
		tiToolTip,
		tiTrackBar,
		tiTrayNotify,
		tiTreeview,
		tiWindow,
		tiGlobals
	}

	/// <summary>
	/// Subrange 1..65535 over ushort, so zero is not a valid interval and the full ushort range
	/// above it is allowed.
	/// </summary>
	[TSubrange]
	[TUInt32Subrange(1u, 65535u, typeof(ushort))]
	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDTimerInterval : ushort
	{
		MinValue = 1,
		MaxValue = 65535
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public enum TLMDTimerMode : byte
	{
		tmNormal,
		tmGlobalTimer,
		tmHiTimer,
		tmThreaded
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORClass")]
	public delegate void TLMDTimerPoolEvent(object Sender, ushort Ident, int Counter);

	/// <summary>
	/// Backed by uint because its 30 flags do not fit a byte. Each value is 1 &lt;&lt; ordinal of
	/// TLMDUnicodeCategory, so ukCn, at ordinal 29, maps to 0x20000000.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORUnicode")]
	[Serializable]
	[Flags]
	[TSetElementType(typeof(TLMDUnicodeCategory))]
	public enum TLMDUnicodeCategories : uint
	{
		ukLu = 1u,
		ukLl = 2u,
		ukLt = 4u,
		ukLm = 8u,
		ukLo = 0x10u,
		ukMn = 0x20u,
		ukMc = 0x40u,
		ukMe = 0x80u,
		ukNd = 0x100u,
		ukNl = 0x200u,
		ukNo = 0x400u,
		ukPc = 0x800u,
		ukPd = 0x1000u,
		ukPs = 0x2000u,
		ukPe = 0x4000u,
		ukPi = 0x8000u,
		ukPf = 0x10000u,
		ukPo = 0x20000u,
		ukSm = 0x40000u,
		ukSc = 0x80000u,
		ukSk = 0x100000u,
		ukSo = 0x200000u,
		ukZs = 0x400000u,
		ukZl = 0x800000u,
		ukZp = 0x1000000u,
		ukCc = 0x2000000u,
		ukCf = 0x4000000u,
		ukCs = 0x8000000u,
		ukCo = 0x10000000u,
		ukCn = 0x20000000u
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORUnicode")]
	public enum TLMDUnicodeCategory : byte
	{
		ukLu,
		ukLl,
		ukLt,
		ukLm,
		ukLo,
		ukMn,
		ukMc,
		ukMe,
		ukNd,
		ukNl,
		ukNo,
		ukPc,
		ukPd,
		ukPs,
		ukPe,
		ukPi,
		ukPf,
		ukPo,
		ukSm,
		ukSc,
		ukSk,
		ukSo,
		ukZs,
		ukZl,
		ukZp,
		ukCc,
		ukCf,
		ukCs,
		ukCo,
		ukCn
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORTypes")]
	public enum TLMDUnits : byte
	{
		unPoints,
		unInches,
		unMillimeters,
		unAuto
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORVldBase")]
	public enum TLMDValidatedListValue : byte
	{
		vlvText,
		vlvIndex
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORVldBase")]
	public delegate void TLMDValidationErrorEvent(object Sender, int ErrorLevel);

	[TUnitName("ZALNETOR.Vcl.ZALNETORVldBase")]
	public enum TLMDValueType : byte
	{
		vtNumber,
		vtString,
		vtDate
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORSysIn")]
	public enum TLMDVersionInfoType : byte
	{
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

	[TUnitName("ZALNETOR.Vcl.ZALNETORTypes")]
	public enum TLMDWaitStatus : byte
	{
		wsAbandoned,
		wsSignaled,
		wsTimeout,
		wsFailed
	}

	[TUnitName("ZALNETOR.Vcl.ZALNETORTypes")]
	public delegate void TLMDWndMethod(ref TMessage Message);

	[TUnitName("ZALNETOR.Vcl.LMDXML")]
	public delegate void TLMDXmlNodeEvent(object Sender, ILMDXmlNode ANode);

	/// <summary>
	/// A plain ordinal enum running 0 to 7, not a flag set, so its members are positions rather
	/// than bit masks and must not be OR-ed together.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORUsp10")]
	public enum TScriptLogAttrs : byte
	{
		fSoftBreak,
		fWhiteSpace,
		fCharStop,
		fWordStop,
		fInvalid,
		fRes1,
		fRes2,
		fRes3
	}

	/// <summary>
	/// Two-bit flag set; wrfReplaceAll | wrfIgnoreCase gives 3, which requests both behaviours at
	/// once.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORUnicode")]
	[Serializable]
	[Flags]
	[TSetElementType(typeof(hf))]
	public enum TWideReplaceFlags : byte
	{
		wrfReplaceAll = 1,
		wrfIgnoreCase = 2
	}

	/// <summary>
	/// The state and flush arguments are by ref, so the function can update both, and it reports a
	/// byte code as its result.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.LMDZCompressUnit")]
	public delegate byte compress_func(ref internal_state_s s, ref int flush);

	/// <summary>
	/// Plain byte ordinals from HEAD at 0 to SYNC at 20, so any value stored in this type is one of
	/// these 21 positions.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.LMDZUncompressUnit")]
	public enum inflate_mode : byte
	{
		HEAD,
		DICTID,
		DICT,
		TYPEB,
		TYPEDO,
		STORED,
		SCOPY,
		TABLE,
		LENLENS,
		CODELENS,
		LEN,
		LENEXT,
		DIST,
		DISTEXT,
		MATCH,
		LIT,
		CHECK,
		DONE,
		BAD,
		MEM,
		SYNC
	}

	/// <summary>
	/// Takes no arguments and returns nothing, so any parameterless void method can be bound to it.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.LMDZCommonUnit")]
	public delegate void voidpf();
}
