// Stand-in for Borland's unit Borland.Vcl.Consts (VCL for .NET), the VCL's resource strings: real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Consts
{
    public static partial class Unit
    {
        public const string SNoTimers = "Not enough timers available";
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        public const string SInvalidBitmap = "Bitmap image is not valid";
    }
}

namespace Borland.Vcl.Consts
{
    public static partial class Unit
    {
        public const string SCustomColors = "Custom Colors";
        /// <summary>The custom colour lines of the colour dialog are named SColorPrefix plus one of the 16 SColorTags.</summary>
        public const string SColorPrefix = "Color";
        public const string SColorTags = "ABCDEFGHIJKLMNOP";
    }
}

// Resource strings the list editor dialogs use (part 003).
namespace Borland.Vcl.Consts
{
    public static partial class Unit
    {
        public const string SDefaultFilter = "All files (*.*)|*.*";
        public const string srUnknown = "(Unknown)";
    }
}

// Resource strings the image list items (an image of the wrong size) and the MRU list (its empty entry) use (part 007).
namespace Borland.Vcl.Consts
{
    public static partial class Unit
    {
        public const string SInvalidImageSize = "Invalid image size";
        public const string srNone = "(None)";
    }
}
