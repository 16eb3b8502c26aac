/*
 * Shows a modal TLMDStdListEditorDlg for editing one TLMDImageListItem and keeps six list and item
 * classes registered with the VCL class registry. LMDCPGetImageListItem creates the dialog without
 * an owner, switches it to image-list-item mode and loads the given item. It copies the edited
 * item back only when the dialog closes with mrOk, and it frees the dialog on every path. The
 * static constructor forces the class constructors of each unit it depends on, passes Finalization
 * as a _FinalizeHandler to __na72c6c8fc57917a5275fac75, and then calls Initialization.
 * Initialization registers TLMDBitmapList, TLMDStringList, TLMDGenericList, TLMDWaveList,
 * TLMDImageList and TLMDImageListItem, and Finalization unregisters the same six.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi.System;
using Borland.Vcl.RTLConsts;
using Borland.Vcl.Windows;
using Borland.Vcl.Consts;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.ToolWin;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Menus;
using Borland.Vcl.ImgList;
using Borland.Vcl.Buttons;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Clipbrd;
using ZALNETOR.Vcl.ZALNETORCustomIniComponent;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORHookComponent;
using ZALNETOR.Vcl.LMDFMDrop;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.pZALNETORActionsData;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using ZALNETOR.Vcl.ZALNETORGenericList;
using ZALNETOR.Vcl.ZALNETORWaveList;
using ZALNETOR.Vcl.ZALNETORStringList;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;
using ZALNETOR.Vcl.ZALNETORFormPersistent;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.ExtDlgs;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.pZALNETORPeCst;
using ZALNETOR.Vcl.pZALNETORCst;
using ZALNETOR.Vcl.pZALNETORDsgnCPGetX;
using ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg;
using ZALNETOR.Vcl.ZALNETORShSpinEdit;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl.pZALNETORStdListEditorDlg
{
/// <summary>
/// Every member is static; the static constructor performs registration once, on first use of the
/// class.
/// </summary>
public class Unit
{
/// <summary>
/// Returns true and overwrites aValue through Assign only when the dialog closes with mrOk. On
/// Cancel or any other modal result it returns false, and this method makes no Assign call on
/// aValue.
/// </summary>
internal static bool LMDCPGetImageListItem(TLMDImageListItem aValue)
{
// Result: Boolean
TLMDStdListEditorDlg Form;
// Stays false for every close result other than mrOk.
bool Result = false;
  // With a null owner no component frees the form, so the finally block below is its only release.
  Form = new TLMDStdListEditorDlg((System.ComponentModel.Component)null);
  try {
    // The mode is set before the item is handed over, matching the TLMDImageListItem argument.
    Form.SetType(ZALNETOR.Vcl.ZALNETORCustomContainer.TLMDListItemClassType.icImageListItem);
    Form.ImageListItem = aValue;
    Form.SetLabels(-1, true);
    // ShowModal blocks until the dialog closes; only mrOk counts as acceptance.
    if (Form.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
      {
      // Assign copies the dialog's edited item into the caller's object, so the caller sees the
      // changes through the same reference it passed in.
      aValue.Assign(Form.ImageListItem);
      // Set only after Assign returns, so an exception inside Assign leaves no true result.
      Result = true;
      }
  } finally {
    // Also runs when SetType, ShowModal or Assign throws; the exception still propagates and no
    // result is returned.
    Form.Free();
  }
  // Either false from the initial value or true from the mrOk branch.
  return Result;
}

/// <summary>
/// Registers six classes so the VCL can find them by name, for example while reading component
/// streams.
/// </summary>
public static void Initialization()
{
// The order here matches the unregister order in Finalization; keep both lists in step.
Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDBitmapList).TypeHandle);
Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDStringList).TypeHandle);
Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDGenericList).TypeHandle);
Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDWaveList).TypeHandle);
Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDImageList).TypeHandle);
// The item class is registered along with the list classes, since it is the type
// LMDCPGetImageListItem edits.
Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDImageListItem).TypeHandle);
}

/// <summary>
/// Unregisters in the same order as registration. A class added to Initialization needs a matching
/// line here, or it stays registered.
/// </summary>
public static void Finalization()
{
try {
  Borland.Vcl.Classes.Unit.UnRegisterClass(typeof(TLMDBitmapList).TypeHandle);
  Borland.Vcl.Classes.Unit.UnRegisterClass(typeof(TLMDStringList).TypeHandle);
  Borland.Vcl.Classes.Unit.UnRegisterClass(typeof(TLMDGenericList).TypeHandle);
  Borland.Vcl.Classes.Unit.UnRegisterClass(typeof(TLMDWaveList).TypeHandle);
  Borland.Vcl.Classes.Unit.UnRegisterClass(typeof(TLMDImageList).TypeHandle);
  Borland.Vcl.Classes.Unit.UnRegisterClass(typeof(TLMDImageListItem).TypeHandle);
} finally {
}
}

/// <summary>
/// Runs once, before the first use of any member of Unit.
/// </summary>
static Unit()
{
// Each call runs that type's static constructor if it has not already run. Every dependency,
// including Borland.Vcl.Classes whose RegisterClass Initialization uses, is therefore set up
// first.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.RTLConsts.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ToolWin.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Buttons.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Clipbrd.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomIniComponent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseMRUList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORIniCtrl.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORHookComponent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDFMDrop.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORActionsData.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGenericList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWaveList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStringList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORImageList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWndProcComponent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFormPersistent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtDlgs.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWave.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCst.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCst.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShSpinEdit.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
// Finalization is handed over before Initialization runs, so it has already been passed on even if
// Initialization throws.
Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
// Runs last, after every dependency above has been initialized.
Initialization();
}
}
}
