/*
 * Holds two static TLMDExtImageListEditorDlg fields, one for graphic lists and one for PNG image
 * lists, and keeps TLMDGraphicList and TLMDPNGImageList registered with the VCL class registry.
 * The static constructor first forces the class constructors of every unit it relies on. It then
 * passes Finalization, wrapped in a _FinalizeHandler, to __na72c6c8fc57917a5275fac75, and last
 * calls Initialization. Initialization clears both dialog fields and registers the two classes.
 * Finalization frees whichever dialog is still set, leaves its field null and unregisters the same
 * two classes.
 */
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Design.DesignWindows;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.ToolWin;
using Borland.Vcl.ActnList;
using Borland.Vcl.Menus;
using Borland.Vcl.Clipbrd;
using Borland.Vcl.ImgList;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.ExtDlgs;
using ZALNETOR.Vcl.pZALNETORActionsData;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORGraphicList;
using ZALNETOR.Vcl.LMDPNGImage;
using ZALNETOR.Vcl.LMDPNGImageList;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomIniComponent;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;
using ZALNETOR.Vcl.ZALNETORFormPersistent;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORHookComponent;
using ZALNETOR.Vcl.LMDFMDrop;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.pZALNETORPeCst;
using Borland.Vcl.Registry;
using ZALNETOR.Vcl.pZALNETORCst;

namespace ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg
{
/// <summary>
/// Every member is static, and the static constructor is what performs the setup, once, on first
/// use of the class.
/// </summary>
public class Unit
{
/// <summary>
/// Index 0 holds the unmodified caption and index 1 the modified one; any other index throws
/// IndexOutOfRangeException.
/// </summary>
public static string[] Status = {
"Status: Unmodified", "Status: Modified"};
/// <summary>
/// Initialization sets this to null; Finalization frees it only if it has been assigned and leaves
/// it null afterwards.
/// </summary>
public static TLMDExtImageListEditorDlg ZALNETORGraphicListEditorDlg;
/// <summary>
/// Same life cycle as ZALNETORGraphicListEditorDlg but checked separately, so either dialog can be
/// set without the other.
/// </summary>
public static TLMDExtImageListEditorDlg LMDPNGImageListEditorDlg;
/// <summary>
/// Parallel to ListFileExt by position: index 0 pairs "TLMDGraphicList" with "grl" and index 1
/// pairs "TLMDPNGImageList" with "pnl", so both arrays must keep the same length and order.
/// </summary>
internal static string[] ListTypeName = {
"TLMDGraphicList", "TLMDPNGImageList"};
/// <summary>
/// Extensions are stored without a leading dot; a new entry needs its matching type name at the
/// same index in ListTypeName.
/// </summary>
internal static string[] ListFileExt = {
"grl", "pnl"};
/// <summary>
/// Undoes Initialization in reverse order, releasing the dialogs before the classes are
/// unregistered.
/// </summary>
public static void Finalization()
{
try {
  // The null check skips a dialog that was never assigned, so FreeAndNil only runs on a real
  // instance.
  if (ZALNETORGraphicListEditorDlg != null)
    {
    // FreeAndNil takes its argument as ref object, and C# only passes a variable of exactly that
    // type by ref, so the field is copied into an object local first.
    object dialog = ZALNETORGraphicListEditorDlg;
    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref dialog);
    // FreeAndNil leaves the local nil, so the as-cast yields null and the field is cleared.
    // Without this write-back the field would still point at the freed dialog.
    ZALNETORGraphicListEditorDlg = dialog as TLMDExtImageListEditorDlg;
    }
  // Same free-and-clear steps as above, applied to the PNG image list dialog.
  if (LMDPNGImageListEditorDlg != null)
    {
    object dialog = LMDPNGImageListEditorDlg;
    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref dialog);
    LMDPNGImageListEditorDlg = dialog as TLMDExtImageListEditorDlg;
    }
  // After these calls, looking up either class by name through the VCL registry no longer finds
  // it.
  Borland.Vcl.Classes.Unit.UnRegisterClass(typeof(TLMDGraphicList).TypeHandle);
  Borland.Vcl.Classes.Unit.UnRegisterClass(typeof(TLMDPNGImageList).TypeHandle);
} finally {
}
}

/// <summary>
/// Both fields are cleared before registration, so Finalization sees null for any dialog that is
/// never assigned.
/// </summary>
public static void Initialization()
{
ZALNETORGraphicListEditorDlg = null;
LMDPNGImageListEditorDlg = null;
// Registering lets the VCL find these list classes by name, as it does when reading component
// streams such as form files.
Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDGraphicList).TypeHandle);
Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDPNGImageList).TypeHandle);
}

/// <summary>
/// Runs once, before the first use of any member of Unit.
/// </summary>
static Unit()
{
// RunClassConstructor runs each listed type's static constructor if it has not run yet. Every
// dependency, including Borland.Vcl.Classes whose RegisterClass Initialization calls, is therefore
// set up first.
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignWindows.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ToolWin.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ActnList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Clipbrd.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtDlgs.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORActionsData.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphicList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDPNGImage.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDPNGImageList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomIniComponent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWndProcComponent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFormPersistent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseMRUList.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORHookComponent.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDFMDrop.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORIniCtrl.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Variants.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCst.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Registry.Unit).TypeHandle);
System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCst.Unit).TypeHandle);
// Finalization is handed over before Initialization runs, so it has already been passed on even if
// Initialization throws.
Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
// Called last, after every dependency above has been initialized.
Initialization();
}
}
}
