/*
 * Holds named string keys, each a compile-time const marked with TResourceKeyString, for captions
 * and messages such as open, copy, search, wizard navigation, about-box and directory-dialog
 * texts. Each value is built the same way: the namespace, a colon, then the constant's own name.
 * C# copies const values into the code that reads them. Reading a constant therefore neither
 * touches this class at run time nor triggers its static constructor. Only explicit
 * initialization, such as the RunClassConstructor call in ZALNETORCustomSimpleLabel, runs it.
 */
using Borland.Delphi.System;
using Borland.Delphi;
using System.Runtime.CompilerServices;
namespace ZALNETOR.Vcl.ZALNETORConst
{
	public class Unit
	{
		/// <summary>
		/// Pattern for every key: IDS_OPENURL holds "ZALNETOR.Vcl.ZALNETORConst:IDS_OPENURL".
		/// Because each value embeds its own constant name and the names are all different, no two
		/// keys collide. Changing a value only reaches other assemblies after they are recompiled,
		/// since they hold their own copy of the string.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_OPENURL = "ZALNETOR.Vcl.ZALNETORConst:IDS_OPENURL";
		[TResourceKeyString]
		public const string IDS_COPYURL = "ZALNETOR.Vcl.ZALNETORConst:IDS_COPYURL";
		/// <summary>
		/// The keys from here to IDS_MathFunctions are named for expression-parsing messages:
		/// syntax error, missing close or open bracket, empty expression and invalid argument.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_SyntaxError = "ZALNETOR.Vcl.ZALNETORConst:IDS_SyntaxError";
		[TResourceKeyString]
		public const string IDS_CloseBracketExpected = "ZALNETOR.Vcl.ZALNETORConst:IDS_CloseBracketExpected";
		[TResourceKeyString]
		public const string IDS_ExpressionEmpty = "ZALNETOR.Vcl.ZALNETORConst:IDS_ExpressionEmpty";
		[TResourceKeyString]
		public const string IDS_OpenBracketExpected = "ZALNETOR.Vcl.ZALNETORConst:IDS_OpenBracketExpected";
		[TResourceKeyString]
		public const string IDS_InvalidArgument = "ZALNETOR.Vcl.ZALNETORConst:IDS_InvalidArgument";
		[TResourceKeyString]
		public const string IDS_MathFunctions = "ZALNETOR.Vcl.ZALNETORConst:IDS_MathFunctions";
		[TResourceKeyString]
		public const string IDS_PATH = "ZALNETOR.Vcl.ZALNETORConst:IDS_PATH";
		/// <summary>
		/// IDS_ON and IDS_OFF form a pair, as do IDS_SELECT and IDS_SELECTOPTIONS. Renaming one
		/// member of a pair needs the same change to its value, to keep the name:value pattern.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_ON = "ZALNETOR.Vcl.ZALNETORConst:IDS_ON";
		[TResourceKeyString]
		public const string IDS_OFF = "ZALNETOR.Vcl.ZALNETORConst:IDS_OFF";
		[TResourceKeyString]
		public const string IDS_SELECT = "ZALNETOR.Vcl.ZALNETORConst:IDS_SELECT";
		[TResourceKeyString]
		public const string IDS_SELECTOPTIONS = "ZALNETOR.Vcl.ZALNETORConst:IDS_SELECTOPTIONS";
		/// <summary>
		/// Six keys for section and item operations follow, in add, delete, rename order for each.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_ADDSECTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_ADDSECTION";
		[TResourceKeyString]
		public const string IDS_DELSECTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_DELSECTION";
		[TResourceKeyString]
		public const string IDS_RENSECTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_RENSECTION";
		[TResourceKeyString]
		public const string IDS_ADDITEM = "ZALNETOR.Vcl.ZALNETORConst:IDS_ADDITEM";
		[TResourceKeyString]
		public const string IDS_DELITEM = "ZALNETOR.Vcl.ZALNETORConst:IDS_DELITEM";
		[TResourceKeyString]
		public const string IDS_RENITEM = "ZALNETOR.Vcl.ZALNETORConst:IDS_RENITEM";
		/// <summary>
		/// Keys for icon size, calendar caption and current date sit between the list keys and the
		/// edit commands.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_SMALLICONS = "ZALNETOR.Vcl.ZALNETORConst:IDS_SMALLICONS";
		[TResourceKeyString]
		public const string IDS_LARGEICONS = "ZALNETOR.Vcl.ZALNETORConst:IDS_LARGEICONS";
		[TResourceKeyString]
		public const string IDS_CALCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_CALCAPTION";
		[TResourceKeyString]
		public const string IDS_ACTUALDATE = "ZALNETOR.Vcl.ZALNETORConst:IDS_ACTUALDATE";
		/// <summary>
		/// The edit-command keys begin here: insert, copy, cut, undo, select all, delete, search
		/// with two search messages, replace, word wrap, lined, redo, font and clear.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_INSERT = "ZALNETOR.Vcl.ZALNETORConst:IDS_INSERT";
		[TResourceKeyString]
		public const string IDS_COPY = "ZALNETOR.Vcl.ZALNETORConst:IDS_COPY";
		[TResourceKeyString]
		public const string IDS_CUT = "ZALNETOR.Vcl.ZALNETORConst:IDS_CUT";
		[TResourceKeyString]
		public const string IDS_UNDO = "ZALNETOR.Vcl.ZALNETORConst:IDS_UNDO";
		[TResourceKeyString]
		public const string IDS_SELECTALL = "ZALNETOR.Vcl.ZALNETORConst:IDS_SELECTALL";
		[TResourceKeyString]
		public const string IDS_DELETE = "ZALNETOR.Vcl.ZALNETORConst:IDS_DELETE";
		[TResourceKeyString]
		public const string IDS_SEARCH = "ZALNETOR.Vcl.ZALNETORConst:IDS_SEARCH";
		[TResourceKeyString]
		public const string IDS_SEARCHMSG1 = "ZALNETOR.Vcl.ZALNETORConst:IDS_SEARCHMSG1";
		[TResourceKeyString]
		public const string IDS_SEARCHMSG2 = "ZALNETOR.Vcl.ZALNETORConst:IDS_SEARCHMSG2";
		[TResourceKeyString]
		public const string IDS_REPLACE = "ZALNETOR.Vcl.ZALNETORConst:IDS_REPLACE";
		[TResourceKeyString]
		public const string IDS_WORDWRAP = "ZALNETOR.Vcl.ZALNETORConst:IDS_WORDWRAP";
		[TResourceKeyString]
		public const string IDS_LINED = "ZALNETOR.Vcl.ZALNETORConst:IDS_LINED";
		[TResourceKeyString]
		public const string IDS_REDO = "ZALNETOR.Vcl.ZALNETORConst:IDS_REDO";
		[TResourceKeyString]
		public const string IDS_FONT = "ZALNETOR.Vcl.ZALNETORConst:IDS_FONT";
		[TResourceKeyString]
		public const string IDS_CLEAR = "ZALNETOR.Vcl.ZALNETORConst:IDS_CLEAR";
		/// <summary>
		/// The three alignment keys are followed by statistics, open, save, print, page and edit.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_ALIGNLEFT = "ZALNETOR.Vcl.ZALNETORConst:IDS_ALIGNLEFT";
		[TResourceKeyString]
		public const string IDS_ALIGNRIGHT = "ZALNETOR.Vcl.ZALNETORConst:IDS_ALIGNRIGHT";
		[TResourceKeyString]
		public const string IDS_ALIGNCENTER = "ZALNETOR.Vcl.ZALNETORConst:IDS_ALIGNCENTER";
		[TResourceKeyString]
		public const string IDS_STATISTICS = "ZALNETOR.Vcl.ZALNETORConst:IDS_STATISTICS";
		[TResourceKeyString]
		public const string IDS_OPEN = "ZALNETOR.Vcl.ZALNETORConst:IDS_OPEN";
		[TResourceKeyString]
		public const string IDS_SAVE = "ZALNETOR.Vcl.ZALNETORConst:IDS_SAVE";
		[TResourceKeyString]
		public const string IDS_PRINT = "ZALNETOR.Vcl.ZALNETORConst:IDS_PRINT";
		[TResourceKeyString]
		public const string IDS_PAGE = "ZALNETOR.Vcl.ZALNETORConst:IDS_PAGE";
		[TResourceKeyString]
		public const string IDS_EDIT = "ZALNETOR.Vcl.ZALNETORConst:IDS_EDIT";
		/// <summary>
		/// The keys from here to IDS_INTERVALNOTFIT are named for error conditions rather than
		/// commands.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_MUSTSHOWONE = "ZALNETOR.Vcl.ZALNETORConst:IDS_MUSTSHOWONE";
		[TResourceKeyString]
		public const string IDS_INVALIDOWNER = "ZALNETOR.Vcl.ZALNETORConst:IDS_INVALIDOWNER";
		[TResourceKeyString]
		public const string IDS_INTERVALNOTFIT = "ZALNETOR.Vcl.ZALNETORConst:IDS_INTERVALNOTFIT";
		/// <summary>
		/// The next group holds wizard and dialog button keys: next, back, finish, help, close and
		/// cancel.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_NEXT = "ZALNETOR.Vcl.ZALNETORConst:IDS_NEXT";
		[TResourceKeyString]
		public const string IDS_BACK = "ZALNETOR.Vcl.ZALNETORConst:IDS_BACK";
		[TResourceKeyString]
		public const string IDS_FINISH = "ZALNETOR.Vcl.ZALNETORConst:IDS_FINISH";
		[TResourceKeyString]
		public const string IDS_HELP = "ZALNETOR.Vcl.ZALNETORConst:IDS_HELP";
		[TResourceKeyString]
		public const string IDS_CLOSE = "ZALNETOR.Vcl.ZALNETORConst:IDS_CLOSE";
		[TResourceKeyString]
		public const string IDS_CANCEL = "ZALNETOR.Vcl.ZALNETORConst:IDS_CANCEL";
		/// <summary>
		/// Two more condition keys follow: a property that is not used, and something already
		/// started.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_PROPERTYNOTUSED = "ZALNETOR.Vcl.ZALNETORConst:IDS_PROPERTYNOTUSED";
		[TResourceKeyString]
		public const string IDS_ALREADYSTARTED = "ZALNETOR.Vcl.ZALNETORConst:IDS_ALREADYSTARTED";
		/// <summary>
		/// The keys from here to IDS_FREE are named for about-box fields: info, available memory,
		/// system resources, compatibility, platform and free.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_AboutInfo = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutInfo";
		[TResourceKeyString]
		public const string IDS_AboutAvailMemory = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutAvailMemory";
		[TResourceKeyString]
		public const string IDS_AboutSysRes = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutSysRes";
		[TResourceKeyString]
		public const string IDS_AboutCompatible = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutCompatible";
		[TResourceKeyString]
		public const string IDS_AboutPlatform = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutPlatform";
		[TResourceKeyString]
		public const string IDS_FREE = "ZALNETOR.Vcl.ZALNETORConst:IDS_FREE";
		/// <summary>
		/// Directory-dialog keys come next: caption, drive, path and new path.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_DIRCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_DIRCAPTION";
		[TResourceKeyString]
		public const string IDS_DIRDRIVE = "ZALNETOR.Vcl.ZALNETORConst:IDS_DIRDRIVE";
		[TResourceKeyString]
		public const string IDS_DIRPATH = "ZALNETOR.Vcl.ZALNETORConst:IDS_DIRPATH";
		[TResourceKeyString]
		public const string IDS_NEWPATH = "ZALNETOR.Vcl.ZALNETORConst:IDS_NEWPATH";
		/// <summary>
		/// Tip-dialog keys follow: error, show at start, next and previous.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_TIPERROR = "ZALNETOR.Vcl.ZALNETORConst:IDS_TIPERROR";
		[TResourceKeyString]
		public const string IDS_SHOWATSTART = "ZALNETOR.Vcl.ZALNETORConst:IDS_SHOWATSTART";
		[TResourceKeyString]
		public const string IDS_TIPNEXT = "ZALNETOR.Vcl.ZALNETORConst:IDS_TIPNEXT";
		[TResourceKeyString]
		public const string IDS_TIPPREV = "ZALNETOR.Vcl.ZALNETORConst:IDS_TIPPREV";
		/// <summary>
		/// The last keys cover a caption and description pair, a "don't show again" option, and the
		/// input and text-editor captions.
		/// </summary>
		[TResourceKeyString]
		public const string IDS_WLCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_WLCAPTION";
		[TResourceKeyString]
		public const string IDS_WLDESC = "ZALNETOR.Vcl.ZALNETORConst:IDS_WLDESC";
		[TResourceKeyString]
		public const string IDS_DONTSHOWAGAIN = "ZALNETOR.Vcl.ZALNETORConst:IDS_DONTSHOWAGAIN";
		[TResourceKeyString]
		public const string IDS_INPUTCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_INPUTCAPTION";
		[TResourceKeyString]
		public const string IDS_TEXTEDITORCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_TEXTEDITORCAPTION";

		/// <summary>
		/// Reading any IDS_ constant does not cause this constructor to run, because the value was
		/// compiled into the reader.
		/// </summary>
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			// Runs after Borland.Delphi.System has been initialized. It leaves the constant values
			// unchanged, since consts cannot be assigned.
			InitializeConst();
		}

		public static void InitializeConst()
		{
		}
	}
}
