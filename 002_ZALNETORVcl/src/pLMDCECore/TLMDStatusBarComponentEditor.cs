/*
 * Adds design-time context-menu verbs to the status bar component. The verb list depends on
 * OldStyle: twelve entries when it is true and three when it is false. GetVerbCount, GetVerb and
 * ExecuteVerb all branch on it the same way, so a given Index must name and perform the same verb
 * in all three methods. Verbs either open the Font, Font3D or Bevel property dialogs, or add
 * preconfigured labels to the bar through CompSysInfo and CompPanel. Designer.Modified is then
 * called, unless a property dialog helper returned false.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Controls;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.ImgList;
using Borland.Studio.ToolsAPI;

namespace ZALNETOR.Vcl.pLMDCECore
{

/// <summary>
/// ComponentEditor of TLMDStatusBar
/// </summary>
public partial class TLMDStatusBarComponentEditor : TComponentEditor
{
/// <summary>
/// Index follows the positions returned by GetVerb. The old-style separator indexes 1 and 5 have no
/// case, so they only reach Designer.Modified at the end.
/// </summary>
public override void ExecuteVerb(int Index)
{
    // Re-reads OldStyle on every call instead of caching it. For example, Index 0 means "Editor"
    // when OldStyle is true and "Font" when it is false, so this test must match the one in
    // GetVerb and GetVerbCount.
    if ((Component as ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar).OldStyle != false)
    {
        ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar SB = null;
        SB =  (Component as ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar);
        switch (Index)
        {
            case 0:
                ZALNETOR.Vcl.pZALNETORStatusBarEditorDlg.TLMDStatusBarEditorDlg dialog = null;
                // The preset dialog is owned by Application and freed in the finally block. That
                // happens whether ShowModal returns mrOk, returns another result, or throws.
                dialog = new ZALNETOR.Vcl.pZALNETORStatusBarEditorDlg.TLMDStatusBarEditorDlg(Borland.Vcl.Forms.Unit.Application);
                try
                {
                    if (dialog.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
                    {
                        // The selected list entry picks a preset. ItemIndex values outside 0 to 5,
                        // such as -1 when nothing is selected, add nothing, but Designer.Modified
                        // still runs.
                        switch (dialog.ListBox.ItemIndex)
                        {
                            // Preset 0 adds a left-aligned hint label, then four right-aligned
                            // info labels. Their creation order sets their order along the right
                            // edge.
                            case 0:
                                CompPanel(this, "HintText", TAlign.alLeft);
                                // Casting 0 to the flags enum gives the empty set, so the
                                // date-time label gets no frame sides.
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCurrentDateTime, "", "hh:mm:ss", false, TAlign.alRight, (ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides)0);
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itNumLock, "Num:", "", false, TAlign.alRight, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itScroll, "Scroll:", "", false, TAlign.alRight, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCapsLock, "Caps:", "", false, TAlign.alRight, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight | ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsLeft);
                                break;
                            // Preset 1 differs from preset 0 only in its date-time format, which
                            // also shows the date.
                            case 1:
                                CompPanel(this, "HintText", TAlign.alLeft);
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCurrentDateTime, "", "dd/mm/yy hh:mm:ss", false, TAlign.alRight, (ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides)0);
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itNumLock, "Num:", "", false, TAlign.alRight, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itScroll, "Scroll:", "", false, TAlign.alRight, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCapsLock, "Caps:", "", false, TAlign.alRight, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight | ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsLeft);
                                break;
                            // Preset 2 adds no controls. It switches the bar to simple-panel mode
                            // with centred "HintText".
                            case 2:
                                SB.SimplePanel = true;
                                SB.SimpleText = "HintText";
                                SB.Alignment = ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment.agCenter;
                                break;
                            // Preset 3 adds just the three lock indicators, all left-aligned.
                            case 3:
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itNumLock, "Num:", "", false, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itScroll, "Scroll:", "", false, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCapsLock, "Caps:", "", false, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                                break;
                            case 4:
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCurrentDateTime, "", "dd/mm/yy hh:mm:ss", false, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                                break;
                            case 5:
                                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itUser, "", "", true, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                                break;
                        }
                    }
                }

                finally
                {
                    dialog.Free();
                }
                break;
            case 2:
                {
                    // A false result from the font dialog helper returns at once, which skips
                    // Designer.Modified. The same pattern is used for Font3D and Bevel below.
                    if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(SB.Font) == false)
                        return;
                    break;
                }
            case 3:
                {
                    if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D(SB.Font3D) == false)
                        return;
                    break;
                }
            case 4:
                {
                    if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(SB.Bevel) == false)
                        return;
                    break;
                }
            // Indexes 6 to 10 each add one left-aligned label with the same settings as the
            // matching lock or date-time entries in the presets.
            case 6:
                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCurrentDateTime, "", "dd/mm/yy hh:mm:ss", false, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                break;
            case 7:
                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itCapsLock, "Caps:", "", false, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                break;
            case 8:
                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itNumLock, "Num:", "", false, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                break;
            case 9:
                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itScroll, "Scroll:", "", false, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                break;
            case 10:
                CompSysInfo(this, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType.itUser, "", "", true, TAlign.alLeft, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsRight);
                break;
            case 11:
                // Passes an empty caption, so CompPanel leaves the new label's default Caption in
                // place.
                CompPanel(this, "", TAlign.alLeft);
                break;
        }
    }
    else
    {
        // In the new style only three verbs exist. Indexes 0 to 2 do what indexes 2 to 4 do in the
        // old style.
        ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar SB = null;
        SB =  (Component as ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar);
        switch (Index)
        {
            case 0:
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont(SB.Font) == false)
                    return;
                break;
            case 1:
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D(SB.Font3D) == false)
                    return;
                break;
            case 2:
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetBevel(SB.Bevel) == false)
                    return;
                break;
        }
    }
    // Runs after every verb that did not return early, including separators and a preset dialog
    // closed without mrOk.
    Designer.Modified();

}

/// <summary>
/// Returns the menu text for Index, or an empty string for indexes that match no case. The "-"
/// entries act as menu separators.
/// </summary>
public override string GetVerb(int Index)
{
    string Result = "";
    if ((Component as ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar).OldStyle != false)
    {
        switch (Index)
        {
            case 0:
                Result = "Editor";
                break;
            case 1:
                Result = "-";
                break;
            case 2:
                Result = "Font";
                break;
            case 3:
                Result = "Font3D";
                break;
            case 4:
                Result = "Bevel";
                break;
            case 5:
                Result = "-";
                break;
            case 6:
                Result = "DateTime";
                break;
            case 7:
                Result = "Caps";
                break;
            case 8:
                Result = "Num";
                break;
            case 9:
                Result = "Scroll";
                break;
            case 10:
                Result = "System Info";
                break;
            case 11:
                Result = "Normal Info";
                break;
        }
    }
    else
    {
        switch (Index)
        {
            case 0:
                Result = "Font";
                break;
            case 1:
                Result = "Font3D";
                break;
            case 2:
                Result = "Bevel";
                break;
        }
    }
    return Result;
}

/// <summary>
/// Each count is one more than the highest index handled: 12 covers 0 to 11 and 3 covers 0 to 2.
/// </summary>
public override int GetVerbCount()
{
    if ((Component as ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar).OldStyle != false)
        return 12;
    else
        return 3;
}

public TLMDStatusBarComponentEditor(Component AComponent, IDesigner ADesigner) :base(AComponent, ADesigner)
{
}

/// <summary>
/// Creates an information label owned by the designer root, so it is saved with the form rather
/// than with the status bar, and parented to the bar. The label is centred, framed by a custom
/// lowered bevel, and opaque. The arguments set its info type, caption, date-time format,
/// standard-caption flag and alignment.
/// </summary>
private static void CompSysInfo(TLMDStatusBarComponentEditor Self, ZALNETOR.Vcl.ZALNETORSysIn.TLMDInfoType it, string capt, string dt, bool use, TAlign a, ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides bs)
{
    ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel il = new ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel(Self.Designer.GetRoot());
    // UniqueName derives the name from the class name, so repeated verbs or presets give each new
    // label a distinct component name.
    il.Name = Self.Designer.UniqueName(ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel.ClassName(Borland.Delphi.System.TClass.Of(typeof(ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel))));
    il.Parent =  (Self.Component as ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar);
    il.Align = a;
    il.Alignment = ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment.agCenter;
    il.UseStandardCaption = use;
    il.Font3D.DisabledStyle = ZALNETOR.Vcl.ZALNETORGraph.TLMDDisabledStyle.ds3d;
    il.Bevel.Mode = ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmCustom;
    il.Bevel.StandardStyle = ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsLowered;
    il.Transparent = false;
    // InsertTabs is set to 0 only when the standard caption is not used. Otherwise the label keeps
    // its default.
    if (use == false)
        il.InsertTabs = 0;
    il.Caption = capt;
    // An empty format string leaves the label's default DateTimeFormat unchanged.
    if (dt != "")
        il.DateTimeFormat = dt;
    il.Info = it;
}

/// <summary>
/// Creates a plain label owned by the designer root and parented to the status bar, opaque and
/// centred. It sets Caption only when capt is non-empty.
/// </summary>
private static void CompPanel(TLMDStatusBarComponentEditor Self, string capt, TAlign a)
{
    ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel sl = new ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel(Self.Designer.GetRoot());

    sl.Name = Self.Designer.UniqueName(ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel.ClassName(Borland.Delphi.System.TClass.Of(typeof(ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel))));
    sl.Parent =  (Self.Component as ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar);
    sl.Font3D.DisabledStyle = ZALNETOR.Vcl.ZALNETORGraph.TLMDDisabledStyle.ds3d;
    sl.Transparent = false;
    sl.Align = a;
    sl.Alignment = ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment.agCenter;
    if (capt != "")
        sl.Caption = capt;
}

} // TLMDStatusBarComponentEditor

}
