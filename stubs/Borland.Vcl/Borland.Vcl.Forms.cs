// Stand-in for Borland's unit Borland.Vcl.Forms (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Forms
{
    public enum FormCreateOptions {  }
    public delegate void TActionEvent(Borland.Vcl.Classes.TBasicAction Action, ref bool Handled);
    public partial class TApplication : global::System.ComponentModel.Component { }
    [global::System.Flags] public enum TBorderIcons { biSystemMenu = 0x1, biMinimize = 0x2, biMaximize = 0x4, biHelp = 0x8 }
    public enum TBorderStyle { bsNone, bsSingle }
    public enum TCloseAction { caNone, caHide, caFree, caMinimize }
    public delegate void TCloseQueryEvent(object Sender, ref bool CanClose);
    public partial class TCustomForm : TScrollingWinControl { }
    public partial class TForm : TCustomForm { }
    public enum TFormBorderStyle { bsNone, bsSingle, bsSizeable, bsDialog, bsToolWindow, bsSizeToolWin }
    public partial class TFormClass : global::Borland.Delphi.System.TClass { }
    [global::System.Flags] public enum TFormState { fsCreating = 0x1, fsVisible = 0x2, fsShowing = 0x4, fsModal = 0x8, fsCreatedMDIChild = 0x10, fsActivated = 0x20 }
    public enum TFormStyle { fsNormal, fsMDIChild, fsMDIForm, fsStayOnTop }
    public partial struct THintInfo { }
    public delegate void TIdleEvent(object Sender, ref bool Done);
    public delegate void TMessageEvent(ref Borland.Vcl.Windows.tagMSG Msg, ref bool Handled);
    public enum TPosition { poDesigned, poDefault, poDefaultPosOnly, poDefaultSizeOnly, poScreenCenter, poDesktopCenter, poMainFormCenter, poOwnerFormCenter }
    public partial class TScreen : global::System.ComponentModel.Component { }
    public enum TScrollBarKind { sbHorizontal, sbVertical }
    public partial class TScrollBox : TScrollingWinControl { }
    public partial class TScrollingWinControl : global::Borland.Vcl.Controls.TWinControl { }
    public delegate void TShowHintEvent(ref string HintStr, ref bool CanShow, ref THintInfo HintInfo);
    public enum TWindowState { wsNormal, wsMinimized, wsMaximized }
    public enum __n5282dcb73b7e25acd120ba7d { fsNormal }

    public static partial class Unit
    {
    }
}
