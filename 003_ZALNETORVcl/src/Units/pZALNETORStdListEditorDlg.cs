/*
 * Holds the unit setup for the standard list editor dialog and a helper that edits one image list
 * item in that dialog. The static constructor forces the class constructors of its dependency
 * units to run. It then passes Finalization as a _FinalizeHandler to
 * Unit.__na72c6c8fc57917a5275fac75 and calls Initialization, which registers six list and item
 * classes with the VCL class registry. Finalization unregisters the same six classes.
 * LMDCPGetImageListItem uses its own dialog instance, created and freed within the call, and
 * changes the caller's item only when the user confirms.
 */
namespace ZALNETOR.Vcl.Units
{
    using Borland.Delphi;
    using Borland.Delphi.System;
    using System.Runtime.CompilerServices;

    public sealed class pZALNETORStdListEditorDlg
    {
        static pZALNETORStdListEditorDlg()
        {
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORStdListEditorDlg).TypeHandle);
            // Runs each dependency unit's class constructor in the listed order, skipping any that
            // have already run, so that their state is set up before Initialization registers
            // classes.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Consts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Dialogs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ComCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ToolWin).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(StdCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ImgList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Buttons).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ExtCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Clipbrd).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomIniComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseMRUList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORIniCtrl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORHookComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDFMDrop).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomContainer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORActionsData).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmapList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGenericList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWaveList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStringList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWndProcComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormPersistent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ExtDlgs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStrings).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWave).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeCst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORCst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORDsgnCPGetX).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(pZALNETORStdItemPropertiesEditorDlg).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShSpinEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
            Initialization();
        }

        /// <summary>
        /// Returns true only when the dialog closes with mrOk, after aValue has been overwritten
        /// from the dialog's copy. Any other modal result, such as Cancel, returns false and leaves
        /// aValue without an Assign call.
        /// </summary>
        internal static bool LMDCPGetImageListItem(TLMDImageListItem aValue)
        {
            bool flag = false;
            // The dialog is created with a null owner, so no component frees it; the Free in the
            // finally block is the only release.
            TLMDStdListEditorDlg zalneTorStdListEditorDlg = new TLMDStdListEditorDlg(null);
            try
            {
                // Switches the dialog to image list item mode before the caller's item is handed
                // to it.
                zalneTorStdListEditorDlg.SetType(TLMDListItemClassType.lictImageListItem);
                zalneTorStdListEditorDlg.ImageListItem = aValue;
                zalneTorStdListEditorDlg.SetLabels(-1, true);
                // ShowModal blocks until the dialog closes, and only the mrOk result counts as a
                // confirmed edit.
                if (zalneTorStdListEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
                {
                    // Assign copies the dialog's item into the caller's existing object, so
                    // references the caller already holds to aValue see the edited values.
                    aValue.Assign(zalneTorStdListEditorDlg.ImageListItem);
                    flag = true;
                }
            }
            finally
            {
                // Runs even if ShowModal or Assign throws. In that case the exception propagates
                // and the method returns no value.
                zalneTorStdListEditorDlg.Free();
            }
            return flag;
        }

        public static void Finalization()
        {
            // Unregisters the same six classes that Initialization registers, in the same order.
            Borland.Vcl.Classes.Unit.UnRegisterClass(TLMDBitmapList.__nabd4ae90a6001304529dd8a4.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.UnRegisterClass(TLMDStringList.__n133094af68bb62c45a2823e3.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.UnRegisterClass(TLMDGenericList.__n9582ff65086c4be7d46374c3.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.UnRegisterClass(TLMDWaveList.__ne8fc9ab252333fafd156d1f0.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.UnRegisterClass(TLMDImageList.__n0c1feb7047eee208740dd007.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.UnRegisterClass(TLMDImageListItem.__n20c1fe5ac04bc67c7246617b.__nb235c1e93c71e7796b98d39c);
        }

        public static void Initialization()
        {
            // Registers each list class and the image list item class by name, so the VCL class
            // registry can find them while streaming.
            Borland.Vcl.Classes.Unit.RegisterClass(TLMDBitmapList.__nabd4ae90a6001304529dd8a4.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.RegisterClass(TLMDStringList.__n133094af68bb62c45a2823e3.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.RegisterClass(TLMDGenericList.__n9582ff65086c4be7d46374c3.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.RegisterClass(TLMDWaveList.__ne8fc9ab252333fafd156d1f0.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.RegisterClass(TLMDImageList.__n0c1feb7047eee208740dd007.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Classes.Unit.RegisterClass(TLMDImageListItem.__n20c1fe5ac04bc67c7246617b.__nb235c1e93c71e7796b98d39c);
        }
    }
}
