/*
 * Runs startup and shutdown for a set of unit classes. Each static constructor forces the type
 * initializers of the units it depends on through RuntimeHelpers.RunClassConstructor, in a fixed
 * order, and calls its own Initialization as its last step. ZALNETORTaskDlg and ZALNETORThemes
 * also hand their Finalization to __na72c6c8fc57917a5275fac75 before initializing, and they own
 * this code's shared state: a TList and a TLMDThemeEngine instance. Several theme classes run each
 * other's constructors, so whichever class is touched first decides which of the others see it
 * only half set up.
 */
namespace ZALNETOR.Vcl.Units {
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;

    using static global::System.Runtime.CompilerServices.RuntimeHelpers;
    using static Borland.Delphi.System.Unit;
    using static Borland.Vcl.SysUtils.Unit;
    using static Borland.Vcl.Graphics.Unit;
    using static Borland.Vcl.Forms.Unit;
    using static Borland.Vcl.Classes.Unit;
    using static Borland.Vcl.Units.Windows;
    using static ZALNETOR.Vcl.Units.intfZALNETORBase;
    using static ZALNETOR.Vcl.Units.ZALNETORProcs;
    using static ZALNETOR.Vcl.Units.ZALNETORSysIn;
    using static Borland.Vcl.Units.CommCtrl;
    using static ZALNETOR.Vcl.Units.ZALNETORTypes;
    using static ZALNETOR.Vcl.Units.ZALNETORCustomComponent;
    using static ZALNETOR.Vcl.Units.ZALNETORTaskDialog;
    using static ZALNETOR.Vcl.Units.ZALNETORTaskDlg;
    using static Borland.Vcl.WinUtils.Unit;
    using static Borland.Vcl.Controls.Unit;

    /// <summary>
    /// Its only state is LTaskDialogList, which exists only between the constructor's final
    /// Initialization call and Finalization.
    /// </summary>
    public sealed class ZALNETORTaskDlg {
        /// <summary>
        /// Internal, so any type in this assembly can reach it; it is null before Initialization
        /// runs and after Finalization runs.
        /// </summary>
        internal static TList LTaskDialogList;

        public static void Finalization() {
            // FreeAndNil takes a ref object parameter, and a TList field cannot be passed there
            // directly, so the field is first copied into an object local.
            object list =
                LTaskDialogList;

            FreeAndNil(ref list);
            // FreeAndNil leaves the local nil, so the field ends up null; the as cast keeps the
            // assignment legal without an explicit cast that could throw.
            LTaskDialogList = list as TList;
        }

        public static void Initialization() {
            // Creates a new list on each call; the constructor calls this once, after every
            // dependency has been started.
            LTaskDialogList = new TList();
        }

        static ZALNETORTaskDlg() {
            // This type's own initializer is already running on this thread, so the runtime
            // returns at once and nothing more happens here.
            RunClassConstructor(typeof(ZALNETORTaskDlg).TypeHandle);

            // Each dependency below is started in this order. One that has already finished is
            // skipped, and one still in progress on this thread returns at once in its half-set-up
            // state.
            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);

            RunClassConstructor(typeof(intfZALNETORBase).TypeHandle);

            RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);

            RunClassConstructor(typeof(ZALNETORSysIn).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.CommCtrl).TypeHandle);

            RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);

            RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);

            RunClassConstructor(typeof(ZALNETORTaskDialog).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);

            // Finalization is handed over as a _FinalizeHandler delegate before Initialization
            // runs, so the handover has already happened even if Initialization throws.
            _FinalizeHandler
                finalizeMethod =
                    Finalization;
            Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(
                finalizeMethod);

            Initialization();
        }

        /// <summary>
        /// Lists this unit's types as private static fields, one per type, each named after its
        /// type; nothing in this class assigns them.
        /// </summary>
        private static class UnitTypes {
            private static TLMDTaskDlgProgressState
                TLMDTaskDlgProgressState;

            private static TLMDTaskDlgIcon TLMDTaskDlgIcon;

            private static TLMDTaskDialogCommonButton
                TLMDTaskDialogCommonButton;

            private static TLMDTaskDialogCommonButtons
                TLMDTaskDialogCommonButtons;

            private static TLMDTaskDialogFlag TLMDTaskDialogFlag;

            private static TLMDTaskDialogFlags TLMDTaskDialogFlags;

            private static TLMDOnTaskDialogHyperlink
                TLMDOnTaskDialogHyperlink;

            private static TLMDOnTaskDialogTimer TLMDOnTaskDialogTimer;

            private static TLMDOnTaskDialogChecked
                TLMDOnTaskDialogChecked;

            private static TLMDOnTaskDialogButtonClick
                TLMDOnTaskDialogButtonClick;

            private static TLMDOnTaskDialogCommonButtonClick
                TLMDOnTaskDialogCommonButtonClick;

            private static TLMDTaskDlgBaseButton
                TLMDTaskDlgBaseButton;

            private static TLMDTaskDlgRadioButton
                TLMDTaskDlgRadioButton;

            private static TLMDTaskDlgButton TLMDTaskDlgButton;

            private static TLMDTaskDialog TLMDTaskDialog;
        }
    }

    public sealed class ZALNETORTaskDialogDsgn {
        /// <summary>
        /// Assigned null in the static constructor before any dependency starts; nothing else in
        /// this code sets it.
        /// </summary>
        public static ZALNETOR.Vcl.TLMDTaskDialogDesigner
            ZALNETORTaskDialogDesigner;

        /// <summary>
        /// Empty, but the constructor still calls it last, after every dependency listed before it.
        /// </summary>
        public static void Initialization() {
        }

        static ZALNETORTaskDialogDsgn() {
            // Returns at once, as in ZALNETORTaskDlg, because this initializer is already running.
            RunClassConstructor(typeof(ZALNETORTaskDialogDsgn).TypeHandle);

            ZALNETORTaskDialogDesigner = null;

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);

            // ZALNETORTaskDlg's constructor creates LTaskDialogList, so the list already exists
            // before this unit's Initialization runs.
            RunClassConstructor(typeof(ZALNETORTaskDlg).TypeHandle);

            RunClassConstructor(typeof(ZALNETORTaskDialogButtonDsgn).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);

            Initialization();
        }

        private static class UnitTypes {
            private static TLMDTaskDialogDesigner
                TLMDTaskDialogDesigner;
        }
    }

    /// <summary>
    /// Holds no state and has no Finalization. ZALNETORThemes, ZALNETORThemesWindowsXPParts,
    /// ZALNETORThemesWindowsXP and ZALNETORThemesMain each run it before their own Initialization.
    /// </summary>
    public sealed class ZALNETORThemesGeneral {
        public static void Initialization() {
        }

        static ZALNETORThemesGeneral() {
            RunClassConstructor(typeof(ZALNETORThemesGeneral).TypeHandle);

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

            RunClassConstructor(typeof(LMDXPStyles).TypeHandle);

            RunClassConstructor(typeof(LMDRTLXConst).TypeHandle);

            RunClassConstructor(typeof(ZALNETORDebugUnit).TypeHandle);

            RunClassConstructor(typeof(ZALNETORUnicode).TypeHandle);

            RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);

            Initialization();
        }

        /// <summary>
        /// Same shape as the other UnitTypes classes: one private static field per theme type,
        /// named after that type.
        /// </summary>
        private static class UnitTypes {
            private static ZALNETOR.Vcl.TTheme TTheme;

            private static ZALNETOR.Vcl.TThemeManager TThemeManager;

            private static ZALNETOR.Vcl.TThemePart TThemePart;
        }
    }

    public sealed class ZALNETORThemes {
        /// <summary>
        /// A public const, so code that uses it compiles the value 30 in; code built against the
        /// old value keeps it until it is rebuilt.
        /// </summary>
        public const byte
            cSpecialColorArraySize = 30;

        /// <summary>
        /// Set to false at the start of the constructor, before the dependency chain, so units
        /// reached during that chain already read false.
        /// </summary>
        public static bool ZALNETORNativeThemeEngine;

        /// <summary>
        /// Null until Initialization creates it and null again after Finalization; any unit whose
        /// constructor runs inside this class's chain sees it as null.
        /// </summary>
        public static TLMDThemeEngine ZALNETORThemeEngine;

        static ZALNETORThemes() {
            RunClassConstructor(typeof(ZALNETORThemes).TypeHandle);

            ZALNETORNativeThemeEngine =
                false;

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);

            RunClassConstructor(typeof(ZALNETORDebugUnit).TypeHandle);

            RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);

            RunClassConstructor(typeof(ZALNETORStrings).TypeHandle);

            RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);

            RunClassConstructor(typeof(LMDXPStyles).TypeHandle);

            // This loops back here through ZALNETORThemesWindowsXP, which runs ZALNETORThemes. If
            // this constructor started first, those units run while ZALNETORThemesEngine is still
            // null, because Initialization comes last.
            RunClassConstructor(typeof(ZALNETORThemesMain).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesGeneral).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);

            RunClassConstructor(typeof(ZALNETORClass).TypeHandle);

            RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);

            RunClassConstructor(typeof(ZALNETORUnicode).TypeHandle);

            RunClassConstructor(typeof(ZALNETORSysIn).TypeHandle);

            RunClassConstructor(typeof(LMDRTLXConst).TypeHandle);

            RunClassConstructor(typeof(LMDXPThemeManager).TypeHandle);

            RunClassConstructor(typeof(ZALNETORFormThemeProvider).TypeHandle);

            // Handed over before the engine exists, so if the TLMDThemeEngine constructor throws,
            // Finalization has already been passed on while the field is null.
            _FinalizeHandler
                finalizeMethod =
                    Finalization;
            Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(
                finalizeMethod);

            Initialization();
        }

        public static void Finalization() {
            // Frees the single engine instance. The next line clears the field so that later
            // readers find null rather than a freed object.
            ZALNETORThemeEngine.Free();
            ZALNETORThemeEngine = null;
        }

        public static void Initialization() {
            // Clearing the field first means that if the TLMDThemeEngine constructor throws, the
            // field holds null rather than an older engine.
            ZALNETORThemeEngine = null;
            ZALNETORThemeEngine = new TLMDThemeEngine(null);
        }

        private static class UnitTypes {
            private static TLMDStateColorMode TLMDStateColorMode;

            private static ZALNETOR.Vcl.TLMDFormThemeProviderOption
                TLMDFormThemeProviderOption;

            private static ZALNETOR.Vcl.TLMDFormThemeProviderOptions
                TLMDFormThemeProviderOptions;

            private static TLMDThemeEngine TLMDThemeEngine;

            private static TLMDThemeEngineController
                TLMDThemeEngineController;
        }
    }

    /// <summary>
    /// Holds nothing; it only starts the System unit and LMDXPStyles before its empty
    /// Initialization.
    /// </summary>
    public sealed class ZALNETORThemesWindowsXPConsts {
        public static void Initialization() {
        }

        static ZALNETORThemesWindowsXPConsts() {
            RunClassConstructor(typeof(ZALNETORThemesWindowsXPConsts).TypeHandle);

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(LMDXPStyles).TypeHandle);

            Initialization();
        }
    }

    /// <summary>
    /// Starts only platform units and LMDXPStyles, so it closes no loop with the theme classes
    /// shown here.
    /// </summary>
    public sealed class ZALNETORThemesWindowsXPTypes {
        public static void Initialization() {
        }

        static ZALNETORThemesWindowsXPTypes() {
            RunClassConstructor(typeof(ZALNETORThemesWindowsXPTypes).TypeHandle);

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);

            RunClassConstructor(typeof(LMDXPStyles).TypeHandle);

            Initialization();
        }
    }

    /// <summary>
    /// Runs ZALNETORThemesWindowsXPTypes before SysUtils. Types is therefore complete by this
    /// Initialization, unless Types is already in progress on this thread.
    /// </summary>
    public sealed class ZALNETORThemesWindowsXPUtils {
        public static void Initialization() {
        }

        static ZALNETORThemesWindowsXPUtils() {
            RunClassConstructor(typeof(ZALNETORThemesWindowsXPUtils).TypeHandle);

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesWindowsXPTypes).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

            Initialization();
        }
    }

    /// <summary>
    /// Starts ZALNETORGraphUtils and ZALNETORSysIn after the platform units; it has no state of its
    /// own.
    /// </summary>
    public sealed class ZALNETORThemesGraphics {
        public static void Initialization() {
        }

        static ZALNETORThemesGraphics() {
            RunClassConstructor(typeof(ZALNETORThemesGraphics).TypeHandle);

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

            RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);

            RunClassConstructor(typeof(ZALNETORSysIn).TypeHandle);

            Initialization();
        }
    }

    /// <summary>
    /// Part of a loop with ZALNETORThemesWindowsXP, which starts this class as its last dependency.
    /// It also starts ZALNETORThemes, which can reach ZALNETORThemesWindowsXP again through
    /// ZALNETORThemesMain.
    /// </summary>
    public sealed class ZALNETORThemesWindowsXPParts {
        public static void Initialization() {
        }

        static ZALNETORThemesWindowsXPParts() {
            RunClassConstructor(typeof(ZALNETORThemesWindowsXPParts).TypeHandle);

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesGeneral).TypeHandle);

            // ZALNETORThemesWindowsXPParts runs this class's constructor in turn. The runtime does
            // not re-enter a constructor already in progress on the same thread, so that unit
            // finishes while this class has not yet reached its Initialization.
            RunClassConstructor(typeof(ZALNETORThemesWindowsXP).TypeHandle);

            RunClassConstructor(typeof(LMDXPStyles).TypeHandle);

            // Example: if ZALNETORThemes was touched first, the chain runs ZALNETORThemes, then
            // ZALNETORThemesMain, then ZALNETORThemesWindowsXP, then this class. Here this call
            // returns at once and ZALNETORThemeEngine is still null.
            RunClassConstructor(typeof(ZALNETORThemes).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesWindowsXPConsts).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesWindowsXPTypes).TypeHandle);

            Initialization();
        }
    }

    /// <summary>
    /// Sits in three loops: with ZALNETORThemes through ZALNETORThemesMain, with ZALNETORThemesMain
    /// directly, and with ZALNETORThemesWindowsXPParts at its end.
    /// </summary>
    public sealed class ZALNETORThemesWindowsXP {
        public static void Initialization() {
        }

        static ZALNETORThemesWindowsXP() {
            RunClassConstructor(typeof(ZALNETORThemesWindowsXP).TypeHandle);

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.CommCtrl).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);

            RunClassConstructor(typeof(LMDRTLXConst).TypeHandle);

            RunClassConstructor(typeof(ZALNETORIniCtrl).TypeHandle);

            RunClassConstructor(typeof(LMDXPStyles).TypeHandle);

            RunClassConstructor(typeof(ZALNETORDebugUnit).TypeHandle);

            // Example: if ZALNETORThemes started this chain, this call returns at once. The rest
            // of this constructor then runs with ZALNETORNativeThemeEngine already false and
            // ZALNETORThemeEngine still null.
            RunClassConstructor(typeof(ZALNETORThemes).TypeHandle);

            // ZALNETORThemesMain runs this class's constructor too. That loop also returns early
            // instead of waiting, so the order between the two depends on which one is touched
            // first.
            RunClassConstructor(typeof(ZALNETORThemesMain).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesGeneral).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesWindowsXPConsts).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesWindowsXPTypes).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesWindowsXPUtils).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesGraphics).TypeHandle);

            RunClassConstructor(typeof(ZALNETORUnicode).TypeHandle);

            RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);

            RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);

            RunClassConstructor(typeof(ZALNETORStrings).TypeHandle);

            // This closes a loop with ZALNETORThemesWindowsXPParts, which also runs this
            // constructor. Whichever of the two starts first finishes last, and the other one runs
            // against it half set up.
            RunClassConstructor(typeof(ZALNETORThemesWindowsXPParts).TypeHandle);

            Initialization();
        }
    }

    /// <summary>
    /// Starts ZALNETORThemesWindowsXP last among its dependencies, so the whole theme chain can
    /// complete inside this constructor before its own Initialization.
    /// </summary>
    public sealed class ZALNETORThemesMain {
        public static void Initialization() {
        }

        static ZALNETORThemesMain() {
            RunClassConstructor(typeof(ZALNETORThemesMain).TypeHandle);

            RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);

            RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);

            RunClassConstructor(typeof(LMDXPStyles).TypeHandle);

            RunClassConstructor(typeof(ZALNETORThemesGeneral).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);

            RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

            RunClassConstructor(typeof(ZALNETORUnicode).TypeHandle);

            // Example: if this class is touched first, ZALNETORThemesWindowsXP starts
            // ZALNETORThemes, whose call back into this class returns at once. ZALNETORThemes then
            // finishes and creates its engine, so the engine already exists when
            // ZALNETORThemesWindowsXPParts runs later in the chain.
            RunClassConstructor(typeof(ZALNETORThemesWindowsXP).TypeHandle);

            Initialization();
        }
    }
}
