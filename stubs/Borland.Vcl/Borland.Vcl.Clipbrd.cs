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
        public string AsText { get { return FText; } set { FText = value; FComponent = null; } }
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

// Members the list editor dialogs use (part 003): components on the clipboard, in their stream form.
namespace Borland.Vcl.Clipbrd
{
    public partial class TClipboard
    {
        private static byte[] FComponent;
        /// <summary>True where the clipboard holds data of that format (components, else text).</summary>
        public bool HasFormat(uint Format) { return Format == Unit.CF_COMPONENT ? FComponent != null : FText != null; }
        /// <summary>Puts the component on the clipboard, written as a component stream (TStream.WriteComponent).</summary>
        public void SetComponent(global::System.ComponentModel.Component Component)
        {
            global::Borland.Vcl.Classes.TMemoryStream s = new global::Borland.Vcl.Classes.TMemoryStream();
            s.WriteComponent(Component);
            byte[] b = new byte[s.Size];
            global::System.Array.Copy(s.Memory, b, b.Length);
            FComponent = b; FText = null;
        }
        /// <summary>Reads the component on the clipboard back into a new component of its (registered) class, owned by Owner; null where there is none.</summary>
        public global::System.ComponentModel.Component GetComponent(global::System.ComponentModel.Component Owner, global::System.ComponentModel.Component Parent)
        {
            if (FComponent == null) return null;
            string className = global::System.Text.Encoding.Default.GetString(FComponent, 5, FComponent[4]);
            global::Borland.Delphi.System.TClass c = global::Borland.Vcl.Classes.Unit.FindClass(className);
            global::System.ComponentModel.Component r = (global::System.ComponentModel.Component)c.Create(Owner);
            global::Borland.Vcl.Classes.TMemoryStream s = new global::Borland.Vcl.Classes.TMemoryStream();
            s.WriteBuffer(FComponent, FComponent.Length);
            s.Position = 0;
            s.ReadComponent(r);
            return r;
        }
    }
    public static partial class Unit
    {
        /// <summary>The clipboard format of components (registered under the name "Delphi Component").</summary>
        public static readonly uint CF_COMPONENT = 0xC000;
    }
}
