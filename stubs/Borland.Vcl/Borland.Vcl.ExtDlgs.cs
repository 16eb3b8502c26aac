// Stand-in for Borland's unit Borland.Vcl.ExtDlgs (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ExtDlgs
{
    public partial class TOpenPictureDialog : global::Borland.Vcl.Dialogs.TOpenDialog
    {
        public TOpenPictureDialog() : this(null) { }
        public TOpenPictureDialog(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class TSavePictureDialog : TOpenPictureDialog
    {
        public TSavePictureDialog() : this(null) { }
        public TSavePictureDialog(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
