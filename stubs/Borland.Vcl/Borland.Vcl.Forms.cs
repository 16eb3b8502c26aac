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

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TForm
    {
        /// <summary>The metaclass of TForm.</summary>
        public partial class FormClassRef : global::Borland.Delphi.System.TClass
        {
            public FormClassRef() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static FormClassRef __nb235c1e93c71e7796b98d39c = new FormClassRef();
        }
        /// <summary>The metaclass of TForm.</summary>
        public partial class __ClassInfo : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static __ClassInfo __ClassInstance = new __ClassInfo();
        }
        /// <summary>The metaclass of TForm.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
        /// <summary>The metaclass of TForm.</summary>
        public partial class __TFormClass : global::Borland.Delphi.System.TClass
        {
            public __TFormClass() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static __TFormClass __ClassInstance = new __TFormClass();
        }
        /// <summary>The metaclass of TForm.</summary>
        public partial class __n5b1e0a34e8ae09a62a0eb5a3 : global::Borland.Delphi.System.TClass
        {
            public __n5b1e0a34e8ae09a62a0eb5a3() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static __n5b1e0a34e8ae09a62a0eb5a3 __nb235c1e93c71e7796b98d39c = new __n5b1e0a34e8ae09a62a0eb5a3();
        }
    }
    public partial class TCustomForm
    {
        public enum TFormCtorState { wcCreateNewRes }
        public enum TFormErrorMode { bfwError }
        public enum __TCreateOption {  }
        public enum __n0be0df517a220723ab663310 { poDesigned }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
