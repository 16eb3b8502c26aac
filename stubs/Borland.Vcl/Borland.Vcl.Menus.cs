// Stand-in for Borland's unit Borland.Vcl.Menus (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Menus
{
    public partial class TMainMenu : TMenu
    {
        public TMainMenu() : this(null) { }
        public TMainMenu(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TMenu : global::System.ComponentModel.Component
    {
        public TMenu() : this(null) { }
        public TMenu(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
    }
    [global::System.Flags] public enum TMenuAnimation { maLeftToRight = 0x1, maRightToLeft = 0x2, maTopToBottom = 0x4, maBottomToTop = 0x8, maNone = 0x10 }
    public partial class TMenuItem : global::System.ComponentModel.Component
    {
        public TMenuItem() : this(null) { }
        public TMenuItem(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
    }
    public partial class TPopupMenu : TMenu
    {
        public TPopupMenu() : this(null) { }
        public TPopupMenu(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
