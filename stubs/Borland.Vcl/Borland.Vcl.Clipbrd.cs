// Stand-in for Borland's unit Borland.Vcl.Clipbrd (VCL for .NET), the clipboard: a plain stand-in for the host.
namespace Borland.Vcl.Clipbrd
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

namespace Borland.Vcl.Clipbrd
{
    /// <summary>The clipboard: a plain stand-in that keeps the text put on it.</summary>
    public partial class TClipboard : global::Borland.Vcl.Classes.TPersistent
    {
        private static string FText;
        /// <summary>The text on the clipboard; every clipboard object sees the same text.</summary>
        public string AsText { get { return FText; } set { FText = value; } }
        public void Open() { }
        public void Close() { }
        /// <summary>Whether the clipboard holds data of the format; only text (CF_TEXT 1, CF_UNICODETEXT 13) is kept here.</summary>
        public bool HasFormat(ushort Format) { return (Format == 1 || Format == 13) && !string.IsNullOrEmpty(FText); }
    }
    public static partial class Unit
    {
        private static TClipboard FClipboard;
        public static TClipboard Clipboard() { if (FClipboard == null) FClipboard = new TClipboard(); return FClipboard; }
    }
}
