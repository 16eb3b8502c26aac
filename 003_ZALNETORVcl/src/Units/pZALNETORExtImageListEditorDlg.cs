/*
 * Sets up the shared state for the extended image list editor dialogs. The static constructor
 * fills three string tables and forces the class constructors of its dependency units to run. It
 * then passes Finalization as a _FinalizeHandler to Unit.__na72c6c8fc57917a5275fac75 and calls
 * Initialization last. Initialization clears the two dialog fields and registers the graphic list
 * and PNG image list classes with the VCL class registry. Finalization frees whichever dialog
 * fields are set and unregisters the same two classes, so anything stored in those public fields
 * is released there.
 */
namespace ZALNETOR.Vcl.Units
{
    using Borland.Delphi;
    using Borland.Delphi.System;
    using System.Runtime.CompilerServices;

    public sealed class pZALNETORExtImageListEditorDlg
    {
        /// <summary>
        /// Two status captions picked by index: 0 is the unmodified text and 1 the modified one.
        /// </summary>
        public static string[] Status;
        public static TLMDExtImageListEditorDlg ZALNETORGraphicListEditorDlg;
        public static TLMDExtImageListEditorDlg LMDPNGImageListEditorDlg;
        /// <summary>
        /// ListTypeName and ListFileExt are parallel by index; for example, index 1 pairs
        /// "TLMDPNGImageList" with "pnl", so both arrays must keep the same length and order.
        /// </summary>
        internal static string[] ListTypeName;
        internal static string[] ListFileExt;

        static pZALNETORExtImageListEditorDlg()
        {
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORExtImageListEditorDlg).TypeHandle);
            Status = new string[] { "Status: Unmodified", "Status: Modified" };
            ListTypeName = new string[] { "TLMDGraphicList", "TLMDPNGImageList" };
            ListFileExt = new string[] { "grl", "pnl" };
            // Forces each dependency unit's class constructor to run in the listed order; a type
            // whose initializer has already run is not run again. This gives their state a chance
            // to exist before Initialization registers classes at the end.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DesignIntf).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DesignEditors).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(VCLEditors).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DesignWindows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Dialogs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ComCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ToolWin).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActnList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Clipbrd).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ImgList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ExtCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ExtDlgs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORActionsData).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphicList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDPNGImage).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDPNGImageList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomIniComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWndProcComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormPersistent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseMRUList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORHookComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDFMDrop).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORIniCtrl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeCst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Registry).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORCst).TypeHandle);
            // The Finalization delegate is handed over before Initialization runs, so the teardown
            // routine is already passed on by the time the classes are registered.
            Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
            Initialization();
        }

        public static void Finalization()
        {
            // Each field is checked for null so that a dialog that was never created is not passed
            // to FreeAndNil.
            if (ZALNETORGraphicListEditorDlg != null)
            {
                // FreeAndNil takes its argument by ref as object, so the typed field is copied
                // into an object local first. After the call the local is nil, and the as-cast
                // writes null back into the field, so the field never keeps a reference to a freed
                // dialog.
                object extImageListEditorDlg = ZALNETORGraphicListEditorDlg;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref extImageListEditorDlg);
                ZALNETORGraphicListEditorDlg = extImageListEditorDlg as TLMDExtImageListEditorDlg;
            }
            if (LMDPNGImageListEditorDlg != null)
            {
                object extImageListEditorDlg2 = LMDPNGImageListEditorDlg;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref extImageListEditorDlg2);
                LMDPNGImageListEditorDlg = extImageListEditorDlg2 as TLMDExtImageListEditorDlg;
            }
            // Undoes the two registrations made in Initialization, for the same two classes.
            Borland.Vcl.Classes.Unit.UnRegisterClass(TLMDGraphicList.__n5669e9c59e7e9cf81c6b1981.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.UnRegisterClass(TLMDPNGImageList.__n032b6202c58ed5ea199a4384.__nb235c1e93c71e7796b98d39c);
        }

        public static void Initialization()
        {
            // Both fields start as null so that Finalization's null checks find no dialog until
            // one has been stored.
            ZALNETORGraphicListEditorDlg = null;
            LMDPNGImageListEditorDlg = null;
            // RegisterClass makes the class findable by name in the VCL class registry, which
            // streaming uses to rebuild components of that type.
            Borland.Vcl.Classes.Unit.RegisterClass(TLMDGraphicList.__n5669e9c59e7e9cf81c6b1981.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.RegisterClass(TLMDPNGImageList.__n032b6202c58ed5ea199a4384.__nb235c1e93c71e7796b98d39c);
        }
    }
}
