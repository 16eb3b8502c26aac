// Stand-in for Borland's unit Borland.Vcl.RTLConsts (VCL for .NET), the RTL's resource strings: real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.RTLConsts
{
    public static partial class Unit
    {
        /// <summary>The project's callers put the file (or class) name after it ("%s: %s") or nothing, so it holds no placeholder.</summary>
        public const string SFOpenError = "Cannot open file";
        public const string SFCreateError = "Cannot create file \"%s\". %s";
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }

    public static partial class Unit
    {
        // The RTL's messages for lists and strings.
        public const string SListIndexError = "List index out of bounds (%d)";
        public const string SListCapacityError = "List capacity out of bounds (%d)";
        public const string SListCountError = "List count out of bounds (%d)";
        public const string SSortedListError = "Operation not allowed on sorted list";
        public const string SDuplicateString = "String list does not allow duplicates";
    }
}
