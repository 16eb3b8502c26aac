
/*
 * Defines string constants used as lookup keys for interface texts, each marked with
 * TResourceKeyStringAttribute. A static constructor starts the core system unit and calls an empty
 * Initialize. Reading one of the keys never runs that constructor, because a const value is copied
 * into the reading code.
 */
namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// Holds the lookup keys for the library's translatable interface texts. Each key is
    /// "ZALNETOR.Vcl.ZALNETORConst:" followed by the constant's own name; for example, IDS_COPY holds
    /// "ZALNETOR.Vcl.ZALNETORConst:IDS_COPY".
    /// </summary>
    public sealed class ZALNETORConst
    {
        /// <summary>
        /// These are const fields, so other assemblies compile the string value into their own
        /// code. Changing a key means rebuilding those callers, and the stored texts must carry the
        /// same full key. The prefix "ZALNETOR.Vcl" is written out in full and differs from the C#
        /// namespace "ZALNETOR.Vcl.Units", so it must not be derived from the namespace.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_OPENURL = "ZALNETOR.Vcl.ZALNETORConst:IDS_OPENURL";
        /// <summary>
        /// The value is the 27-character prefix "ZALNETOR.Vcl.ZALNETORConst:" plus the name. The
        /// name part of IDS_COPYURL therefore starts at index 27, and the whole key is 38
        /// characters long.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_COPYURL = "ZALNETOR.Vcl.ZALNETORConst:IDS_COPYURL";
        /// <summary>
        /// The name part keeps the constant's exact casing, "IDS_SyntaxError" and not
        /// "IDS_SYNTAXERROR", so changing only the letter case of a name still changes the key.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SyntaxError = "ZALNETOR.Vcl.ZALNETORConst:IDS_SyntaxError";
        /// <summary>
        /// Splitting this key at its colon gives "ZALNETOR.Vcl.ZALNETORConst" and
        /// "IDS_CloseBracketExpected". No key in this class contains a second colon, so such a
        /// split has one result for each of them.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_CloseBracketExpected = "ZALNETOR.Vcl.ZALNETORConst:IDS_CloseBracketExpected";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_ExpressionEmpty = "ZALNETOR.Vcl.ZALNETORConst:IDS_ExpressionEmpty";
        /// <summary>
        /// IDS_OpenBracketExpected and IDS_CloseBracketExpected are separate keys with separate
        /// full values, so each needs its own stored text.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_OpenBracketExpected = "ZALNETOR.Vcl.ZALNETORConst:IDS_OpenBracketExpected";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_InvalidArgument = "ZALNETOR.Vcl.ZALNETORConst:IDS_InvalidArgument";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_MathFunctions = "ZALNETOR.Vcl.ZALNETORConst:IDS_MathFunctions";
        /// <summary>
        /// IDS_PATH, IDS_DIRPATH and IDS_NEWPATH share the ending "PATH" but are distinct keys,
        /// because the full strings differ before it, for example ":IDS_PATH" against
        /// ":IDS_DIRPATH".
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_PATH = "ZALNETOR.Vcl.ZALNETORConst:IDS_PATH";
        /// <summary>
        /// IDS_ON has the shortest name in this class, so its key is 27 plus 6, or 33 characters.
        /// IDS_OFF gives 34.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_ON = "ZALNETOR.Vcl.ZALNETORConst:IDS_ON";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_OFF = "ZALNETOR.Vcl.ZALNETORConst:IDS_OFF";
        /// <summary>
        /// IDS_SELECT is the start of IDS_SELECTOPTIONS and IDS_SELECTALL, and IDS_COPY is the
        /// start of IDS_COPYURL, so matching only the start of a key would not tell these apart.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SELECT = "ZALNETOR.Vcl.ZALNETORConst:IDS_SELECT";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SELECTOPTIONS = "ZALNETOR.Vcl.ZALNETORConst:IDS_SELECTOPTIONS";
        /// <summary>
        /// The section keys here and the item keys after them form two parallel sets of three.
        /// Adding an action to one set means a new constant and a matching stored text, because
        /// nothing in this class derives one set from the other.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_ADDSECTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_ADDSECTION";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_DELSECTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_DELSECTION";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_RENSECTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_RENSECTION";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_ADDITEM = "ZALNETOR.Vcl.ZALNETORConst:IDS_ADDITEM";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_DELITEM = "ZALNETOR.Vcl.ZALNETORConst:IDS_DELITEM";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_RENITEM = "ZALNETOR.Vcl.ZALNETORConst:IDS_RENITEM";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SMALLICONS = "ZALNETOR.Vcl.ZALNETORConst:IDS_SMALLICONS";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_LARGEICONS = "ZALNETOR.Vcl.ZALNETORConst:IDS_LARGEICONS";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_CALCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_CALCAPTION";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_ACTUALDATE = "ZALNETOR.Vcl.ZALNETORConst:IDS_ACTUALDATE";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_INSERT = "ZALNETOR.Vcl.ZALNETORConst:IDS_INSERT";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_COPY = "ZALNETOR.Vcl.ZALNETORConst:IDS_COPY";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_CUT = "ZALNETOR.Vcl.ZALNETORConst:IDS_CUT";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_UNDO = "ZALNETOR.Vcl.ZALNETORConst:IDS_UNDO";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SELECTALL = "ZALNETOR.Vcl.ZALNETORConst:IDS_SELECTALL";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_DELETE = "ZALNETOR.Vcl.ZALNETORConst:IDS_DELETE";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SEARCH = "ZALNETOR.Vcl.ZALNETORConst:IDS_SEARCH";
        /// <summary>
        /// The digit is part of the name, so these keys end ":IDS_SEARCHMSG1" and
        /// ":IDS_SEARCHMSG2". A third message would need its own constant.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SEARCHMSG1 = "ZALNETOR.Vcl.ZALNETORConst:IDS_SEARCHMSG1";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SEARCHMSG2 = "ZALNETOR.Vcl.ZALNETORConst:IDS_SEARCHMSG2";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_REPLACE = "ZALNETOR.Vcl.ZALNETORConst:IDS_REPLACE";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_WORDWRAP = "ZALNETOR.Vcl.ZALNETORConst:IDS_WORDWRAP";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_LINED = "ZALNETOR.Vcl.ZALNETORConst:IDS_LINED";
        /// <summary>
        /// IDS_REDO sits apart from IDS_UNDO. Declaration order has no effect on any value, so
        /// constants can be regrouped without changing a key.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_REDO = "ZALNETOR.Vcl.ZALNETORConst:IDS_REDO";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_FONT = "ZALNETOR.Vcl.ZALNETORConst:IDS_FONT";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_CLEAR = "ZALNETOR.Vcl.ZALNETORConst:IDS_CLEAR";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_ALIGNLEFT = "ZALNETOR.Vcl.ZALNETORConst:IDS_ALIGNLEFT";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_ALIGNRIGHT = "ZALNETOR.Vcl.ZALNETORConst:IDS_ALIGNRIGHT";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_ALIGNCENTER = "ZALNETOR.Vcl.ZALNETORConst:IDS_ALIGNCENTER";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_STATISTICS = "ZALNETOR.Vcl.ZALNETORConst:IDS_STATISTICS";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_OPEN = "ZALNETOR.Vcl.ZALNETORConst:IDS_OPEN";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SAVE = "ZALNETOR.Vcl.ZALNETORConst:IDS_SAVE";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_PRINT = "ZALNETOR.Vcl.ZALNETORConst:IDS_PRINT";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_PAGE = "ZALNETOR.Vcl.ZALNETORConst:IDS_PAGE";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_EDIT = "ZALNETOR.Vcl.ZALNETORConst:IDS_EDIT";
        /// <summary>
        /// Nothing in these declarations separates one kind of key from another. Every constant
        /// carries the same attribute and the same prefix, so any grouping lives only in the names.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_MUSTSHOWONE = "ZALNETOR.Vcl.ZALNETORConst:IDS_MUSTSHOWONE";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_INVALIDOWNER = "ZALNETOR.Vcl.ZALNETORConst:IDS_INVALIDOWNER";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_INTERVALNOTFIT = "ZALNETOR.Vcl.ZALNETORConst:IDS_INTERVALNOTFIT";
        /// <summary>
        /// IDS_NEXT and IDS_BACK are separate from IDS_TIPNEXT and IDS_TIPPREV further down. The
        /// full keys differ, so the same word can have different stored texts in each place.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_NEXT = "ZALNETOR.Vcl.ZALNETORConst:IDS_NEXT";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_BACK = "ZALNETOR.Vcl.ZALNETORConst:IDS_BACK";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_FINISH = "ZALNETOR.Vcl.ZALNETORConst:IDS_FINISH";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_HELP = "ZALNETOR.Vcl.ZALNETORConst:IDS_HELP";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_CLOSE = "ZALNETOR.Vcl.ZALNETORConst:IDS_CLOSE";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_CANCEL = "ZALNETOR.Vcl.ZALNETORConst:IDS_CANCEL";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_PROPERTYNOTUSED = "ZALNETOR.Vcl.ZALNETORConst:IDS_PROPERTYNOTUSED";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_ALREADYSTARTED = "ZALNETOR.Vcl.ZALNETORConst:IDS_ALREADYSTARTED";
        /// <summary>
        /// The IDS_About keys follow the same prefix rule as the rest, for example
        /// "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutPlatform".
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_AboutInfo = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutInfo";
        /// <summary>
        /// IDS_AboutAvailMemory is 20 characters, so its key is 47. Keys grow with their names, and
        /// none is shortened.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_AboutAvailMemory = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutAvailMemory";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_AboutSysRes = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutSysRes";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_AboutCompatible = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutCompatible";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_AboutPlatform = "ZALNETOR.Vcl.ZALNETORConst:IDS_AboutPlatform";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_FREE = "ZALNETOR.Vcl.ZALNETORConst:IDS_FREE";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_DIRCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_DIRCAPTION";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_DIRDRIVE = "ZALNETOR.Vcl.ZALNETORConst:IDS_DIRDRIVE";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_DIRPATH = "ZALNETOR.Vcl.ZALNETORConst:IDS_DIRPATH";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_NEWPATH = "ZALNETOR.Vcl.ZALNETORConst:IDS_NEWPATH";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_TIPERROR = "ZALNETOR.Vcl.ZALNETORConst:IDS_TIPERROR";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_SHOWATSTART = "ZALNETOR.Vcl.ZALNETORConst:IDS_SHOWATSTART";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_TIPNEXT = "ZALNETOR.Vcl.ZALNETORConst:IDS_TIPNEXT";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_TIPPREV = "ZALNETOR.Vcl.ZALNETORConst:IDS_TIPPREV";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_WLCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_WLCAPTION";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_WLDESC = "ZALNETOR.Vcl.ZALNETORConst:IDS_WLDESC";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_DONTSHOWAGAIN = "ZALNETOR.Vcl.ZALNETORConst:IDS_DONTSHOWAGAIN";
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_INPUTCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_INPUTCAPTION";
        /// <summary>
        /// This is the last key. A new one added after it needs the attribute line as well as a
        /// value made of the prefix plus its own name, like each declaration above.
        /// </summary>
        [global::Borland.Delphi.System.TResourceKeyStringAttribute]
        public const string IDS_TEXTEDITORCAPTION = "ZALNETOR.Vcl.ZALNETORConst:IDS_TEXTEDITORCAPTION";

        /// <summary>
        /// Runs on the first call to Initialize or the first RunClassConstructor request for this
        /// class, as made by ZALNETORBaseEdit and ZALNETORCustomSimpleLabel. Reading a key alone
        /// does not trigger it.
        /// </summary>
        static ZALNETORConst()
        {
            // Returns at once, because this constructor is already running on the current thread.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORConst).TypeHandle);
            // The core system unit is this class's only dependency, so touching it starts far less
            // than the label and edit units do.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
            // This is the same static method that the other units call in the qualified form. It
            // runs once the system unit has finished.
            Initialize();
        }

        /// <summary>
        /// Empty, so no key depends on it. The values are fixed when the code is built and need
        /// nothing at run time.
        /// </summary>
        public static void Initialize()
        {
        }
    }
}
