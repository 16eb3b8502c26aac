/*
 * Design-time component editors for list box, image list box, image combo box and button-control
 * components. In each class, GetVerbCount, GetVerb and ExecuteVerb share one index scheme, so each
 * index must mean the same verb in all three methods. Verbs open property dialogs, toggle boolean
 * properties whose current state GetVerb appends to the menu text through BoolStr, or edit the
 * Items strings. Items editing first shows an already open IDE module named after the root, the
 * component and "Items", and otherwise opens a string-list dialog. When a dialog helper returns
 * false, the method returns before Designer.Modified.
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
/// ComponentEditor of TLMDCustomListBox
/// </summary>
public partial class TLMDCustomListBoxComponentEditor : TComponentEditor
{
/// <summary>
/// Indexes match GetVerb. When GetVerbCount reports only 3 verbs, index 3 (Items) is never offered.
/// </summary>
public override void ExecuteVerb(int Index)
{
    switch (Index)
    {
        case 0:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont( (Component as ZALNETOR.Vcl.ZALNETORCustomListBox.TLMDCustomListBox).Font) == false)
                    return;
                break;
            }
        case 1:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D( (Component as ZALNETOR.Vcl.ZALNETORCustomListBox.TLMDCustomListBox).Font3D) == false)
                    return;
                break;
            }
        case 2:
            (Component as ZALNETOR.Vcl.ZALNETORCustomListBox.TLMDCustomListBox).Transparent = !(Component as ZALNETOR.Vcl.ZALNETORCustomListBox.TLMDCustomListBox).Transparent;
            break;
        case 3:
            {
                string sName = "";
                IOTAModule OTMod = null;
                // Builds the module name from the root and component names. For example, root
                // "Form1" and list box "ListBox1" give "Form1.ListBox1.Items". Name and Items come
                // through a TCustomListBox cast.
                sName = Borland.Vcl.Classes.TComponentHelper.get_Name(Designer.GetRoot()) + "." +  (Component as Borland.Vcl.StdCtrls.TCustomListBox).Name + ".Items";
                OTMod = (BorlandIDE.GetService(typeof(IOTAModuleServices)) as IOTAModuleServices).FindModule(sName);
                // An open module with at least one file has its first editor shown instead of a
                // second editor being opened. Otherwise LMDCPGetStrings edits Items under the same
                // name.
                if (OTMod != null && OTMod.ModuleFileCount > 0)
                    OTMod.ModuleFileEditors(0).Show();
                else
                {
                    if (ZALNETOR.Vcl.pZALNETORPeCore.Unit.LMDCPGetStrings( (Component as Borland.Vcl.StdCtrls.TCustomListBox).Items, sName) == false)
                        return;
                }
                break;
            }
    }
    Designer.Modified();

}

public override string GetVerb(int Index)
{
    string Result = "";
    switch (Index)
    {
        case 0:
            Result = "Font";
            break;
        case 1:
            Result = "Font3D";
            break;
        case 2:
            // Indexes BoolStr with 1 for true and 0 for false, then converts the entry with
            // systemS before appending it to "Transparent".
            Result = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((Component as ZALNETOR.Vcl.ZALNETORCustomListBox.TLMDCustomListBox).Transparent != false ? (byte)1 : (byte)0)]);
            break;
        case 3:
            Result = "Items";
            break;
    }
    return Result;
}

/// <summary>
/// Starts from four verbs and drops one for derived image list boxes. That removes the last index,
/// 3 ("Items").
/// </summary>
public override int GetVerbCount()
{
    int Result = 4;
    if (Component is ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDCustomDerivedImageListBox)
        Result--;
    return Result;
}

public TLMDCustomListBoxComponentEditor(Component AComponent, IDesigner ADesigner) :base(AComponent, ADesigner)
{
}

} // TLMDCustomListBoxComponentEditor

/// <summary>
/// ComponentEditor of TLMDImageListBox
/// </summary>
public partial class TLMDImageListBoxComponentEditor : TComponentEditor
{
/// <summary>
/// Same scheme as the list box editor, except that Layout is inserted at index 3, which moves Items
/// to index 4. The five verbs match GetVerbCount.
/// </summary>
public override void ExecuteVerb(int Index)
{
    switch (Index)
    {
        case 0:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont( (Component as ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDCustomImageListBox).Font) == false)
                    return;
                break;
            }
        case 1:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D( (Component as ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDCustomImageListBox).Font3D) == false)
                    return;
                break;
            }
        case 2:
            (Component as ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDCustomImageListBox).Transparent = !(Component as ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDCustomImageListBox).Transparent;
            break;
        case 3:
            {
                // Hands the Layout object to the dialog helper. A false result skips
                // Designer.Modified.
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetGlyphTextLayout( (Component as ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDCustomImageListBox).Layout) == false)
                    return;
                break;
            }
        case 4:
            {
                string sName = "";
                IOTAModule OTMod = null;
                // Name and Items come through a TCustomListBox cast, so the component must derive
                // from that class for this verb.
                sName = Borland.Vcl.Classes.TComponentHelper.get_Name(Designer.GetRoot()) + "." +  (Component as Borland.Vcl.StdCtrls.TCustomListBox).Name + ".Items";
                OTMod = (BorlandIDE.GetService(typeof(IOTAModuleServices)) as IOTAModuleServices).FindModule(sName);
                OTMod = (BorlandIDE.GetService(typeof(IOTAModuleServices)) as IOTAModuleServices).FindModule(sName);
                if (OTMod != null && OTMod.ModuleFileCount > 0)
                    OTMod.ModuleFileEditors(0).Show();
                else
                {
                    if (ZALNETOR.Vcl.pZALNETORPeCore.Unit.LMDCPGetStrings( (Component as Borland.Vcl.StdCtrls.TCustomListBox).Items, sName) == false)
                        return;
                }
                break;
            }
    }
    Designer.Modified();

}

public override string GetVerb(int Index)
{
    string Result = "";
    switch (Index)
    {
        case 0:
            Result = "Font";
            break;
        case 1:
            Result = "Font3D";
            break;
        case 2:
            Result = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((Component as ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDCustomImageListBox).Transparent != false ? (byte)1 : (byte)0)]);
            break;
        case 3:
            Result = "Layout";
            break;
        case 4:
            Result = "Items";
            break;
    }
    return Result;
}

public override int GetVerbCount()
{
    return 5;
}

public TLMDImageListBoxComponentEditor(Component AComponent, IDesigner ADesigner) :base(AComponent, ADesigner)
{
}

} // TLMDImageListBoxComponentEditor

/// <summary>
/// ComponentEditor of TLMDImageComboBox
/// </summary>
public partial class TLMDImageComboBoxComponentEditor : TComponentEditor
{
/// <summary>
/// Four verbs: Font, Font3D, Layout and Items. Index 3 follows the same open-module-or-dialog path
/// as the list box editors.
/// </summary>
public override void ExecuteVerb(int Index)
{
    switch (Index)
    {
        case 0:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont( (Component as ZALNETOR.Vcl.ZALNETORImageComboBox.TLMDImageComboBox).Font) == false)
                    return;
                break;
            }
        case 1:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D( (Component as ZALNETOR.Vcl.ZALNETORImageComboBox.TLMDImageComboBox).Font3D) == false)
                    return;
                break;
            }
        case 2:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetGlyphTextLayout( (Component as ZALNETOR.Vcl.ZALNETORImageComboBox.TLMDImageComboBox).Layout) == false)
                    return;
                break;
            }
        case 3:
            {
                string sName = "";
                IOTAModule OTMod = null;
                // Name and Items are read from the combo box type itself, not through a list box
                // cast.
                sName = Borland.Vcl.Classes.TComponentHelper.get_Name(Designer.GetRoot()) + "." +  (Component as ZALNETOR.Vcl.ZALNETORImageComboBox.TLMDImageComboBox).Name + ".Items";
                OTMod = (BorlandIDE.GetService(typeof(IOTAModuleServices)) as IOTAModuleServices).FindModule(sName);
                if (OTMod != null && OTMod.ModuleFileCount > 0)
                    OTMod.ModuleFileEditors(0).Show();
                else
                {
                    if (ZALNETOR.Vcl.pZALNETORPeCore.Unit.LMDCPGetStrings( (Component as ZALNETOR.Vcl.ZALNETORImageComboBox.TLMDImageComboBox).Items, sName) == false)
                        return;
                }
                break;
            }
    }
    Designer.Modified();

}

public override string GetVerb(int Index)
{
    string Result = "";
    switch (Index)
    {
        case 0:
            Result = "Font";
            break;
        case 1:
            Result = "Font3D";
            break;
        case 2:
            Result = "Layout";
            break;
        case 3:
            Result = "Items";
            break;
    }
    return Result;
}

public override int GetVerbCount()
{
    return 4;
}

public TLMDImageComboBoxComponentEditor(Component AComponent, IDesigner ADesigner) :base(AComponent, ADesigner)
{
}

} // TLMDImageComboBoxComponentEditor

/// <summary>
/// ComponentEditor of TLMDButtonControl
/// </summary>
public partial class TLMDButtonControlComponentEditor : TDefaultEditor
{
/// <summary>
/// This editor derives from TDefaultEditor, so index 0 calls that base class's Edit. GetVerb labels
/// that entry OnChange for check boxes and OnClick for other controls.
/// </summary>
public override void ExecuteVerb(int Index)
{
    switch (Index)
    {
        case 0:
            Edit();
            break;
        case 1:
            (Component as ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl).Caption = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetCaption( (Component as ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl).Caption, -1);
            break;
        case 2:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetGlyphTextLayout( (Component as ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl).Alignment) == false)
                    return;
                break;
            }
        case 3:
            {
                ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl Comp =  (Component as ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl);
                // ListIndex and ImageIndex are copied into ushort locals because the helper takes
                // them by ref along with the image list.
                ushort lIn = (ushort)Comp.ListIndex;
                ushort iIn = (ushort)Comp.ImageIndex;
                TCustomImageList oIm = Comp.get_ImageList();
                // All three values are written back only when the helper returns true.
                // Designer.Modified still runs either way.
                if (ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit.LMDCPGetIMLExt(Designer, ref oIm, ref lIn, ref iIn) == true)
                {
                    Comp.set_ImageList(oIm);
                    Comp.ListIndex = lIn;
                    Comp.ImageIndex = iIn;
                }
                break;
            }
        case 4:
            // Check boxes are tested first and anything else is cast as a radio button. GetVerb
            // tests in the opposite order for the same index.
            if (Component is ZALNETOR.Vcl.ZALNETORCustomCheckBox.TLMDCustomCheckBox)
                (Component as ZALNETOR.Vcl.ZALNETORCustomCheckBox.TLMDCustomCheckBox).Checked = !(Component as ZALNETOR.Vcl.ZALNETORCustomCheckBox.TLMDCustomCheckBox).Checked;
            else
                (Component as ZALNETOR.Vcl.ZALNETORRadioButton.TLMDRadioButton).Checked = !(Component as ZALNETOR.Vcl.ZALNETORRadioButton.TLMDRadioButton).Checked;
            break;
        case 5:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont( (Component as ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl).Font) == false)
                    return;
                break;
            }
        case 6:
            {
                if (ZALNETOR.Vcl.pLMDCPGetCore.Unit.LMDCPGetFont3D( (Component as ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl).Font3D) == false)
                    return;
                break;
            }
        case 7:
            (Component as ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl).Transparent = !(Component as ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl).Transparent;
            break;
    }
    // Reached after every verb except a Font, Font3D or Alignment dialog that returned false.
    Designer.Modified();

}

/// <summary>
/// GetVerb and GetVerbCount handle the text and count of the new verbs that
/// your component editor can do (beyond the standard editing verb)
/// </summary>
public override string GetVerb(int Index)
{
    // Indexes outside 0 to 7 return an empty string. Indexes 4 and 7 append the current Checked or
    // Transparent state using the same BoolStr lookup as the other editors.
    string Result = "";
    switch (Index)
    {
        case 0:
            if (Component is ZALNETOR.Vcl.ZALNETORCustomCheckBox.TLMDCustomCheckBox)
                Result = "OnChange...";
            else
                Result = "OnClick...";
            break;
        case 1:
            Result = "Caption";
            break;
        case 2:
            Result = "Alignment";
            break;
        case 3:
            Result = "ImageList";
            break;
        case 4:
            if (Component is ZALNETOR.Vcl.ZALNETORRadioButton.TLMDRadioButton)
                Result = "Checked" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((Component as ZALNETOR.Vcl.ZALNETORRadioButton.TLMDRadioButton).Checked != false ? (byte)1 : (byte)0)]);
            else
                Result = "Checked" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((Component as ZALNETOR.Vcl.ZALNETORCustomCheckBox.TLMDCustomCheckBox).Checked != false ? (byte)1 : (byte)0)]);
            break;
        case 5:
            Result = "Font";
            break;
        case 6:
            Result = "Font3D";
            break;
        case 7:
            Result = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[((Component as ZALNETOR.Vcl.ZALNETORButtonControl.TLMDButtonControl).Transparent != false ? (byte)1 : (byte)0)]);
            break;
    }
    return Result;
}

/// <summary>
/// Eight verbs, indexes 0 to 7, matching the cases in ExecuteVerb and GetVerb.
/// </summary>
public override int GetVerbCount()
{
    return 8;
}

public TLMDButtonControlComponentEditor(Component AComponent, IDesigner ADesigner) :base(AComponent, ADesigner)
{
}

} // TLMDButtonControlComponentEditor

}
