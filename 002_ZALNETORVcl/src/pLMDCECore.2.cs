/*
 * Design-time component editors that add right-click menu rows, called verbs, to several control
 * types in the form designer. For each class, GetVerbCount sets how many rows exist, GetVerb
 * builds the label for a row index, and ExecuteVerb runs the action for that same index, so the
 * three must stay numbered alike. Most actions hand a property object to a helper dialog and
 * return early when it reports false; other paths, including toggles, end by calling the
 * designer's Modified so the form is marked changed. Labels of "-" appear as separator lines in
 * the menu. Every static constructor runs the pLMDCECore type initializer first, because several
 * labels read its BoolStr table.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using System.ComponentModel;
using Borland.Vcl.Design;
using Borland.Delphi.System;
using Borland.Studio.ToolsAPI;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Component editor for TLMDImageComboBox with four verbs: font, 3D font, glyph/text layout and
    /// the Items list. Every action casts Component to TLMDImageComboBox, so the editor only works
    /// with that type or a descendant.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDImageComboBoxComponentEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        /// <summary>
        /// Runs the verb for menu row Index, using GetVerb's numbering. Cases 0 to 2 hand a
        /// sub-object of the combo box to an editing dialog and return without marking the form
        /// changed when the dialog returns false; case 3 edits Items. Any other index does nothing
        /// but still reaches Modified.
        /// </summary>
        public override void ExecuteVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDImageComboBox)this.Component).Font))
                        return;
                    break;
                // Font3D is reached through a cast to TLMDCustomImageComboBox, the type that
                // declares it; the inner cast only checks the component's type.
                case 1:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(((TLMDCustomImageComboBox)((TLMDImageComboBox)this.Component)).Font3D))
                        return;
                    break;
                case 2:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetGlyphTextLayout(((TLMDCustomImageComboBox)((TLMDImageComboBox)this.Component)).Layout))
                        return;
                    break;
                case 3:
                    // Builds a qualified name of the form root.component.Items, for example
                    // Form1.Combo1.Items, which is used both to look up an open module and as the
                    // name passed to LMDCPGetStrings.
                    string AName = Borland.Vcl.Classes.TComponentHelper.get_Name(((Borland.Vcl.Design.DesignIntf.IDesigner60)this.Designer).GetRoot()) + "." + Borland.Vcl.Classes.TComponentHelper.get_Name(this.Component) + ".Items";
                    // Asks the IDE's module services for a module registered under that name; a
                    // non-null result means the IDE already holds one.
                    Borland.Studio.ToolsAPI.IOTAModule AModule = ((Borland.Studio.ToolsAPI.IOTAModuleServices)Borland.Studio.ToolsAPI.BorlandIDE.GetService(typeof(Borland.Studio.ToolsAPI.IOTAModuleServices))).FindModule(AName);
                    // Both checks are needed: a module with no files has no editor to show, so
                    // that case falls through to the string dialog.
                    if (AModule != null && AModule.ModuleFileCount > 0)
                    {
                        // Shows the first file editor of the found module; the dialog is skipped,
                        // and Modified still runs after the switch.
                        AModule.ModuleFileEditors(0).Show();
                    }
                    else
                    {
                        // No usable module, so Items is edited through LMDCPGetStrings; a false
                        // result returns early and leaves the designer unmarked.
                        if (!ZALNETOR.Vcl.Units.pZALNETORPeCore.LMDCPGetStrings(((TLMDImageComboBox)this.Component).Items, AName))
                            return;
                    }
                    break;
            }
            ((Borland.Vcl.Design.DesignIntf.IDesigner60)this.Designer).Modified();
        }

        /// <summary>
        /// Returns the menu label for row Index in the same order as ExecuteVerb's cases. Indexes
        /// outside 0 to 3 leave the result at its default, null.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string GetVerbResult = default(string);
            switch (Index)
            {
                case 0:
                    GetVerbResult = "Font";
                    break;
                case 1:
                    GetVerbResult = "Font3D";
                    break;
                case 2:
                    GetVerbResult = "Layout";
                    break;
                case 3:
                    GetVerbResult = "Items";
                    break;
            }

            return GetVerbResult;
        }

        /// <summary>
        /// Four rows, indexes 0 to 3; adding a row needs matching cases in GetVerb and ExecuteVerb.
        /// </summary>
        public override int GetVerbCount()
        {
            int GetVerbCountResult = 4;
            return GetVerbCountResult;
        }

        /// <summary>
        /// Runs the type initializer of pLMDCECore before this editor is first used, so that unit's
        /// static state is ready; the runtime runs a type initializer only once, so repeated calls
        /// from the other editors cost nothing more.
        /// </summary>
        static TLMDImageComboBoxComponentEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        /// <summary>
        /// Hands the edited component and its designer to the base editor, which exposes them as
        /// Component and Designer to the verb methods.
        /// </summary>
        public TLMDImageComboBoxComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
          : base(AComponent, ADesigner)
        {
        }
    }

    /// <summary>
    /// Editor for TLMDButtonControl and its check box and radio button descendants, with eight
    /// verbs. It derives from TDefaultEditor, whose inherited Edit serves row 0.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDButtonControlComponentEditor : Borland.Vcl.Design.DesignEditors.TDefaultEditor
    {
        /// <summary>
        /// Executes the clicked row. Dialog rows that return false stop before Modified, while the
        /// caption edit and the toggles always reach it.
        /// </summary>
        public override void ExecuteVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    // Calls the inherited TDefaultEditor.Edit; GetVerb labels this row OnChange...
                    // for check boxes and OnClick... for other button controls.
                    Edit();
                    break;
                // LMDCPGetCaption receives the current caption and -1, and its return value is
                // written straight back, so this row has no cancel exit and always marks the form
                // modified.
                case 1:
                    ((TLMDButtonControl)this.Component).Caption = ZALNETOR.Vcl.Units.pLMDCPGetBase.LMDCPGetCaption(((TLMDButtonControl)this.Component).Caption, -1);
                    break;
                case 2:
                    // Alignment goes to the same glyph/text layout dialog the combo box editor
                    // uses for Layout.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetGlyphTextLayout((this.Component as TLMDButtonControl).Alignment))
                        return;
                    break;
                case 3:
                    {
                        TLMDButtonControl AControl = (TLMDButtonControl)this.Component;
                        // Image list, list index and image index are copied into locals because
                        // the dialog takes them by ref; the indexes travel as ushort, so only
                        // values from 0 to 65535 fit.
                        ushort AListIndex = (ushort)AControl.ListIndex;
                        ushort AImageIndex = (ushort)AControl.ImageIndex;
                        Borland.Vcl.ImgList.TCustomImageList AImageList = AControl.ImageList;
                        // The three values are written back only when LMDCPGetIMLExt returns true,
                        // and then all together, so a cancelled dialog leaves the control as it
                        // was.
                        if (ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetIMLExt(this.Designer, ref AImageList, ref AListIndex, ref AImageIndex))
                        {
                            // ImageList is assigned before ListIndex and ImageIndex, so the
                            // indexes are applied once the chosen list is in place.
                            AControl.ImageList = AImageList;
                            AControl.ListIndex = AListIndex;
                            AControl.ImageIndex = AImageIndex;
                        }

                        break;
                    }
                case 4:
                    // Any component that is not a TLMDCustomCheckBox is cast to TLMDRadioButton;
                    // either way Checked is flipped to its opposite.
                    if (this.Component is TLMDCustomCheckBox)
                        ((TLMDCustomCheckBox)this.Component).Checked = !((TLMDCustomCheckBox)this.Component).Checked;
                    else
                        ((TLMDRadioButton)this.Component).Checked = !((TLMDRadioButton)this.Component).Checked;
                    break;
                case 5:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDButtonControl)this.Component).Font))
                        return;
                    break;
                case 6:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(((TLMDButtonControl)this.Component).Font3D))
                        return;
                    break;
                // Flips Transparent; GetVerb appends a BoolStr entry for the current value, so the
                // label changes after each toggle.
                case 7:
                    ((TLMDButtonControl)this.Component).Transparent = !((TLMDButtonControl)this.Component).Transparent;
                    break;
            }

            ((Borland.Vcl.Design.DesignIntf.IDesigner60)this.Designer).Modified();
        }

        /// <summary>
        /// Builds labels, three of them from current state: row 0 depends on the control type, rows
        /// 4 and 7 on a Boolean property.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string GetVerbResult = default(string);
            switch (Index)
            {
                case 0:
                    // A check box gets OnChange... and every other button control OnClick...
                    if (this.Component is TLMDCustomCheckBox)
                        GetVerbResult = "OnChange...";
                    else
                        GetVerbResult = "OnClick...";
                    break;
                case 1:
                    GetVerbResult = "Caption";
                    break;
                case 2:
                    GetVerbResult = "Alignment";
                    break;
                case 3:
                    GetVerbResult = "ImageList";
                    break;
                case 4:
                    // BoolStr is indexed with 1 for true and 0 for false; a checked radio button,
                    // for example, gets "Checked" followed by BoolStr[1].
                    if (this.Component is TLMDRadioButton)
                        GetVerbResult = "Checked" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDRadioButton).Checked ? 1 : 0)];
                    else
                        GetVerbResult = "Checked" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDCustomCheckBox).Checked ? 1 : 0)];
                    break;
                case 5:
                    GetVerbResult = "Font";
                    break;
                case 6:
                    GetVerbResult = "Font3D";
                    break;
                case 7:
                    GetVerbResult = "Transparent" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDButtonControl).Transparent ? 1 : 0)];
                    break;
            }

            return GetVerbResult;
        }

        /// <summary>
        /// Eight rows, indexes 0 to 7, each with a case in both GetVerb and ExecuteVerb.
        /// </summary>
        public override int GetVerbCount()
        {
            int GetVerbCountResult = 8;
            return GetVerbCountResult;
        }

        /// <summary>
        /// Runs the pLMDCECore type initializer before first use so BoolStr, read by GetVerb for
        /// rows 4 and 7, is ready.
        /// </summary>
        static TLMDButtonControlComponentEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        /// <summary>
        /// Hands the component and designer to TDefaultEditor.
        /// </summary>
        public TLMDButtonControlComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
          : base(AComponent, ADesigner)
        {
        }
    }

    /// <summary>
    /// Editor for TLMDCustomButtonGroup with fourteen rows: two image-list pickers, fonts and
    /// caption, Transparent, the Items list and the CtlXP options, with rows 9 and 12 as
    /// separators.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDCustomButtonGroupComponentEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        /// <summary>
        /// One set of locals serves both image-list cases, which differ only in whether the main
        /// image properties or the glyph image properties are read and written back.
        /// </summary>
        public override void ExecuteVerb(int Index)
        {
            TLMDCustomButtonGroup AGroup;
            ushort AListIndex, AImageIndex;
            Borland.Vcl.ImgList.TCustomImageList AImageList;
            switch (Index)
            {
                case 0:
                    AGroup = (TLMDCustomButtonGroup)this.Component;
                    AListIndex = (ushort)AGroup.ListIndex;
                    AImageIndex = (ushort)AGroup.ImageIndex;
                    AImageList = AGroup.ImageList;
                    // Written back only when the dialog returns true, in the order list, list
                    // index, image index.
                    if (ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetIMLExt(this.Designer, ref AImageList, ref AListIndex, ref AImageIndex))
                    {
                        AGroup.ImageList = AImageList;
                        AGroup.ListIndex = AListIndex;
                        AGroup.ImageIndex = AImageIndex;
                    }

                    break;
                case 1:
                    AGroup = (TLMDCustomButtonGroup)this.Component;
                    // Same round trip as case 0, but on the GlyphImageList, GlyphListIndex and
                    // GlyphImageIndex triple, so the two image selections stay independent.
                    AListIndex = (ushort)AGroup.GlyphListIndex;
                    AImageIndex = (ushort)AGroup.GlyphImageIndex;
                    AImageList = AGroup.GlyphImageList;
                    if (ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetIMLExt(this.Designer, ref AImageList, ref AListIndex, ref AImageIndex))
                    {
                        AGroup.GlyphImageList = AImageList;
                        AGroup.GlyphListIndex = AListIndex;
                        AGroup.GlyphImageIndex = AImageIndex;
                    }

                    break;
                case 2:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDCustomButtonGroup)this.Component).Font))
                        return;
                    break;
                case 3:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(((TLMDCustomButtonGroup)this.Component).Font3D))
                        return;
                    break;
                // Caption is replaced by whatever LMDCPGetCaption returns, with no cancel exit.
                case 4:
                    ((TLMDCustomButtonGroup)this.Component).Caption = ZALNETOR.Vcl.Units.pLMDCPGetBase.LMDCPGetCaption(((TLMDCustomButtonGroup)this.Component).Caption, -1);
                    break;
                case 5:
                    // CaptionFont and CaptionFont3D are separate objects from Font and Font3D and
                    // go through the same two dialogs.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDCustomButtonGroup)this.Component).CaptionFont))
                        return;
                    break;
                case 6:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(((TLMDCustomButtonGroup)this.Component).CaptionFont3D))
                        return;
                    break;
                case 7:
                    ((TLMDCustomButtonGroup)this.Component).Transparent = !((TLMDCustomButtonGroup)this.Component).Transparent;
                    break;
                case 8:
                    // Same lookup as the combo box editor: an open module named
                    // root.component.Items is shown, otherwise the strings are edited through
                    // LMDCPGetStrings.
                    string AName = Borland.Vcl.Classes.TComponentHelper.get_Name(((Borland.Vcl.Design.DesignIntf.IDesigner60)this.Designer).GetRoot()) + "." + Borland.Vcl.Classes.TComponentHelper.get_Name(this.Component) + ".Items";
                    Borland.Studio.ToolsAPI.IOTAModule AModule = ((Borland.Studio.ToolsAPI.IOTAModuleServices)Borland.Studio.ToolsAPI.BorlandIDE.GetService(typeof(Borland.Studio.ToolsAPI.IOTAModuleServices))).FindModule(AName);
                    if (AModule != null && AModule.ModuleFileCount > 0)
                    {
                        AModule.ModuleFileEditors(0).Show();
                    }
                    else
                    {
                        if (!ZALNETOR.Vcl.Units.pZALNETORPeCore.LMDCPGetStrings(((TLMDCustomButtonGroup)this.Component).Items, AName))
                            return;
                    }

                    break;
                // Sets the bevel mode to bmCtlXPShape directly, with no dialog; index 9 is a
                // separator and has no case.
                case 10:
                    ((TLMDCustomButtonGroup)this.Component).Bevel.Mode = TLMDBevelMode.bmCtlXPShape;
                    break;
                // CtlXP is declared on TLMDCustomGroupBox, hence the cast; the value is flipped
                // and the row 11 label follows it.
                case 11:
                    ((TLMDCustomGroupBox)((TLMDCustomButtonGroup)this.Component)).CtlXP = !((TLMDCustomGroupBox)((TLMDCustomButtonGroup)this.Component)).CtlXP;
                    break;
                case 13:
                    // Passes this group's CtlXP value to ZALNETORSetCtlXP along with the owning
                    // form; the as cast turns an owner that is not a TCustomForm into null.
                    ZALNETOR.Vcl.Units.intfZALNETORThemes.ZALNETORSetCtlXP(Borland.Vcl.Classes.TComponentHelper.get_Owner(this.Component) as Borland.Vcl.Forms.TCustomForm, ((TLMDCustomGroupBox)((TLMDCustomButtonGroup)this.Component)).CtlXP);
                    break;
            }

            ((Borland.Vcl.Design.DesignIntf.IDesigner60)this.Designer).Modified();
        }

        /// <summary>
        /// Row labels in the order ExecuteVerb handles them; rows 9 and 12 read "-" and appear as
        /// separators.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string GetVerbResult = default(string);
            switch (Index)
            {
                case 0:
                    GetVerbResult = "ImageList";
                    break;
                case 1:
                    GetVerbResult = "GlyphImageList";
                    break;
                case 2:
                    GetVerbResult = "Font";
                    break;
                case 3:
                    GetVerbResult = "Font3D";
                    break;
                case 4:
                    GetVerbResult = "Caption";
                    break;
                case 5:
                    GetVerbResult = "CaptionFont";
                    break;
                case 6:
                    GetVerbResult = "CaptionFont3D";
                    break;
                case 7:
                    GetVerbResult = "Transparent" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDCustomButtonGroup).Transparent ? 1 : 0)];
                    break;
                case 8:
                    GetVerbResult = "Items";
                    break;
                case 9:
                    GetVerbResult = "-";
                    break;
                case 10:
                    GetVerbResult = "Make Bevel CtlXP compatible";
                    break;
                case 11:
                    GetVerbResult = "CtlXP" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((TLMDCustomGroupBox)((this.Component as TLMDCustomButtonGroup))).CtlXP ? 1 : 0];
                    break;
                case 12:
                    GetVerbResult = "-";
                    break;
                case 13:
                    GetVerbResult = "Form: Update CtlXP property";
                    break;
            }

            return GetVerbResult;
        }

        /// <summary>
        /// Fourteen rows, indexes 0 to 13, separators included.
        /// </summary>
        public override int GetVerbCount()
        {
            int GetVerbCountResult = 14;
            return GetVerbCountResult;
        }

        /// <summary>
        /// Runs the pLMDCECore type initializer before first use so BoolStr, read for rows 7 and
        /// 11, is ready.
        /// </summary>
        static TLMDCustomButtonGroupComponentEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        public TLMDCustomButtonGroupComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
          : base(AComponent, ADesigner)
        {
        }
    }

    /// <summary>
    /// Editor for TLMDGroupBox. It offers the button group's image, font, caption and CtlXP verbs,
    /// drops the glyph and Items rows, and adds a Bevel dialog, for twelve rows with separators at
    /// 7 and 10.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDGroupBoxComponentEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        /// <summary>
        /// Row numbers differ from the button group editor. For example, Make Bevel CtlXP
        /// compatible is 8 here and 10 there, so a change shared by both editors has to be
        /// renumbered for each class.
        /// </summary>
        public override void ExecuteVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    {
                        TLMDGroupBox AGroupBox = (TLMDGroupBox)this.Component;
                        ushort AListIndex = (ushort)AGroupBox.ListIndex;
                        ushort AImageIndex = (ushort)AGroupBox.ImageIndex;
                        Borland.Vcl.ImgList.TCustomImageList AImageList = AGroupBox.ImageList;
                        // Same pattern as the other image pickers: copy the three values, let the
                        // dialog edit them by ref, write them back only on true.
                        if (ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetIMLExt(this.Designer, ref AImageList, ref AListIndex, ref AImageIndex))
                        {
                            AGroupBox.ImageList = AImageList;
                            AGroupBox.ListIndex = AListIndex;
                            AGroupBox.ImageIndex = AImageIndex;
                        }

                        break;
                    }
                case 1:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDGroupBox)this.Component).Font))
                        return;
                    break;
                case 2:
                    ((TLMDGroupBox)this.Component).Caption = ZALNETOR.Vcl.Units.pLMDCPGetBase.LMDCPGetCaption(((TLMDGroupBox)this.Component).Caption, -1);
                    break;
                case 3:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDGroupBox)this.Component).CaptionFont))
                        return;
                    break;
                case 4:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(((TLMDGroupBox)this.Component).CaptionFont3D))
                        return;
                    break;
                case 5:
                    ((TLMDGroupBox)this.Component).Transparent = !((TLMDGroupBox)this.Component).Transparent;
                    break;
                case 6:
                    // Bevel dialog; a false return skips Modified, as with the font dialogs.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(((TLMDGroupBox)this.Component).Bevel))
                        return;
                    break;
                // Sets bmCtlXPShape without a dialog.
                case 8:
                    ((TLMDGroupBox)this.Component).Bevel.Mode = TLMDBevelMode.bmCtlXPShape;
                    break;
                // Flips CtlXP through the TLMDCustomGroupBox cast; the row 9 label reflects the
                // new value.
                case 9:
                    ((TLMDCustomGroupBox)((TLMDGroupBox)this.Component)).CtlXP = !((TLMDCustomGroupBox)((TLMDGroupBox)this.Component)).CtlXP;
                    break;
                case 11:
                    // Sends this box's CtlXP value to ZALNETORSetCtlXP together with the owner,
                    // passed through as TCustomForm.
                    ZALNETOR.Vcl.Units.intfZALNETORThemes.ZALNETORSetCtlXP(Borland.Vcl.Classes.TComponentHelper.get_Owner(this.Component) as Borland.Vcl.Forms.TCustomForm, ((TLMDCustomGroupBox)((TLMDGroupBox)this.Component)).CtlXP);
                    break;
            }

            ((Borland.Vcl.Design.DesignIntf.IDesigner60)this.Designer).Modified();
        }

        /// <summary>
        /// Rows 0 to 11 in ExecuteVerb's order; rows 5 and 9 append BoolStr for Transparent and
        /// CtlXP.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string GetVerbResult = default(string);
            switch (Index)
            {
                case 0:
                    GetVerbResult = "ImageList";
                    break;
                case 1:
                    GetVerbResult = "Font";
                    break;
                case 2:
                    GetVerbResult = "Caption";
                    break;
                case 3:
                    GetVerbResult = "CaptionFont";
                    break;
                case 4:
                    GetVerbResult = "CaptionFont3D";
                    break;
                case 5:
                    GetVerbResult = "Transparent" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDGroupBox).Transparent ? 1 : 0)];
                    break;
                case 6:
                    GetVerbResult = "Bevel";
                    break;
                case 7:
                    GetVerbResult = "-";
                    break;
                case 8:
                    GetVerbResult = "Make Bevel CtlXP compatible";
                    break;
                case 9:
                    GetVerbResult = "CtlXP" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((TLMDCustomGroupBox)((this.Component as TLMDGroupBox))).CtlXP ? 1 : 0];
                    break;
                case 10:
                    GetVerbResult = "-";
                    break;
                case 11:
                    GetVerbResult = "Form: Update CtlXP property";
                    break;
            }

            return GetVerbResult;
        }

        /// <summary>
        /// Twelve rows, indexes 0 to 11.
        /// </summary>
        public override int GetVerbCount()
        {
            int GetVerbCountResult = 12;
            return GetVerbCountResult;
        }

        /// <summary>
        /// Runs the pLMDCECore type initializer before first use so BoolStr is ready for GetVerb.
        /// </summary>
        static TLMDGroupBoxComponentEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        public TLMDGroupBoxComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
          : base(AComponent, ADesigner)
        {
        }
    }

    /// <summary>
    /// Editor for TLMDBackPanel with four rows: image list, font, bevel and a Transparent toggle.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDBackPanelComponentEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        /// <summary>
        /// Each row maps to one property; only the three dialog rows can return before Modified.
        /// </summary>
        public override void ExecuteVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    {
                        TLMDBackPanel APanel = (TLMDBackPanel)this.Component;
                        ushort AListIndex = (ushort)APanel.ListIndex;
                        ushort AImageIndex = (ushort)APanel.ImageIndex;
                        Borland.Vcl.ImgList.TCustomImageList AImageList = APanel.ImageList;
                        if (ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetIMLExt(this.Designer, ref AImageList, ref AListIndex, ref AImageIndex))
                        {
                            APanel.ImageList = AImageList;
                            APanel.ListIndex = AListIndex;
                            APanel.ImageIndex = AImageIndex;
                        }

                        break;
                    }
                case 1:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDBackPanel)this.Component).Font))
                        return;
                    break;
                case 2:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(((TLMDBackPanel)this.Component).Bevel))
                        return;
                    break;
                case 3:
                    ((TLMDBackPanel)this.Component).Transparent = !((TLMDBackPanel)this.Component).Transparent;
                    break;
            }

            ((Borland.Vcl.Design.DesignIntf.IDesigner60)this.Designer).Modified();
        }

        /// <summary>
        /// Only row 3 is built from state, appending BoolStr for Transparent.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string GetVerbResult = default(string);
            switch (Index)
            {
                case 0:
                    GetVerbResult = "ImageList";
                    break;
                case 1:
                    GetVerbResult = "Font";
                    break;
                case 2:
                    GetVerbResult = "Bevel";
                    break;
                case 3:
                    GetVerbResult = "Transparent" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDBackPanel).Transparent ? 1 : 0)];
                    break;
            }

            return GetVerbResult;
        }

        /// <summary>
        /// Four rows, indexes 0 to 3.
        /// </summary>
        public override int GetVerbCount()
        {
            int GetVerbCountResult = 4;
            return GetVerbCountResult;
        }

        static TLMDBackPanelComponentEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        public TLMDBackPanelComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
          : base(AComponent, ADesigner)
        {
        }
    }

    /// <summary>
    /// Editor for track bars; GetVerb lists six rows: image list, font, Transparent, a separator
    /// and two more labelled rows.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDTrackBarComponentEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        /// <summary>
        /// Handles rows 0 to 2; for any other index the switch does nothing and the method goes on
        /// to Modified.
        /// </summary>
        public override void ExecuteVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    {
                        // Casting to TLMDCustomTrackBar lets the same code serve any track bar
                        // derived from it.
                        TLMDCustomTrackBar ATrackBar = (TLMDCustomTrackBar)this.Component;
                        ushort AListIndex = (ushort)ATrackBar.ListIndex;
                        ushort AImageIndex = (ushort)ATrackBar.ImageIndex;
                        Borland.Vcl.ImgList.TCustomImageList AImageList = ATrackBar.ImageList;
                        if (ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetIMLExt(this.Designer, ref AImageList, ref AListIndex, ref AImageIndex))
                        {
                            ATrackBar.ImageList = AImageList;
                            ATrackBar.ListIndex = AListIndex;
                            ATrackBar.ImageIndex = AImageIndex;
                        }

                        break;
                    }
                case 1:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(((TLMDCustomTrackBar)this.Component).Font))
                        return;
                    break;
                case 2:
                    ((TLMDCustomTrackBar)this.Component).Transparent = !((TLMDCustomTrackBar)this.Component).Transparent;
                    break;
            }

            ((Borland.Vcl.Design.DesignIntf.IDesigner60)this.Designer).Modified();
        }

        /// <summary>
        /// Six labels; row 3 is a separator.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string GetVerbResult = default(string);
            switch (Index)
            {
                case 0:
                    GetVerbResult = "ImageList";
                    break;
                case 1:
                    GetVerbResult = "Font";
                    break;
                case 2:
                    GetVerbResult = "Transparent" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDCustomTrackBar).Transparent ? 1 : 0)];
                    break;
                case 3:
                    GetVerbResult = "-";
                    break;
                case 4:
                    GetVerbResult = "Save component";
                    break;
                case 5:
                    GetVerbResult = "Select template";
                    break;
            }

            return GetVerbResult;
        }

        /// <summary>
        /// Six rows, indexes 0 to 5.
        /// </summary>
        public override int GetVerbCount()
        {
            int GetVerbCountResult = 6;
            return GetVerbCountResult;
        }

        static TLMDTrackBarComponentEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        public TLMDTrackBarComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
          : base(AComponent, ADesigner)
        {
        }
    }

    /// <summary>
    /// Editor for TLMDInformationLabel: two toggles, font, 3D font and bevel dialogs, a date/time
    /// format editor, and four rows that choose what the label shows.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDInfoLabelComponentEditor : Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            // Component is read once with as; the cases then use ALabel, or cast Component again,
            // to reach properties declared on TLMDCustomLabel3D and TLMDBaseLabel.
            TLMDInformationLabel ALabel = this.Component as TLMDInformationLabel;
            switch (Index)
            {
                case 0:
                    ALabel.Transparent = !ALabel.Transparent;
                    break;
                case 1:
                    ALabel.AutoSize = !ALabel.AutoSize;
                    break;
                case 2:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(((TLMDCustomLabel3D)((TLMDInformationLabel)this.Component)).Font3D))
                        return;
                    break;
                case 3:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(ALabel.Font))
                        return;
                    break;
                case 4:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(((TLMDBaseLabel)((TLMDInformationLabel)this.Component)).Bevel))
                        return;
                    break;
                case 5:
                    // The format string is copied to a local, edited by ref, and written back only
                    // if LMDCPGetDateTimeFormat returns true; otherwise the method returns before
                    // Modified.
                    string ADateTimeFormat = ((TLMDCustomLabel3D)((TLMDInformationLabel)this.Component)).DateTimeFormat;
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetDateTimeFormat(ref ADateTimeFormat))
                        return;
                    ((TLMDCustomLabel3D)((TLMDInformationLabel)this.Component)).DateTimeFormat = ADateTimeFormat;
                    break;
                // Rows 7 to 10 each assign one TLMDInfoType value to Info; row 6 is a separator
                // with no case.
                case 7:
                    ALabel.Info = TLMDInfoType.itDateTime;
                    break;
                case 8:
                    ALabel.Info = TLMDInfoType.itCaps;
                    break;
                case 9:
                    ALabel.Info = TLMDInfoType.itNum;
                    break;
                case 10:
                    ALabel.Info = TLMDInfoType.itScroll;
                    break;
            }

            ((Borland.Vcl.Design.DesignIntf.IDesigner60)this.Designer).Modified();
        }

        /// <summary>
        /// Rows 0 and 1 append BoolStr for Transparent and AutoSize, read through TLMDBaseLabel.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string GetVerbResult = default(string);
            switch (Index)
            {
                case 0:
                    GetVerbResult = "Transparent" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDBaseLabel).Transparent ? 1 : 0)];
                    break;
                case 1:
                    GetVerbResult = "AutoSize" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDBaseLabel).AutoSize ? 1 : 0)];
                    break;
                case 2:
                    GetVerbResult = "Font3D";
                    break;
                case 3:
                    GetVerbResult = "Font";
                    break;
                case 4:
                    GetVerbResult = "Bevel";
                    break;
                case 5:
                    GetVerbResult = "DateTime Format";
                    break;
                case 6:
                    GetVerbResult = "-";
                    break;
                case 7:
                    GetVerbResult = "show DateTime";
                    break;
                case 8:
                    GetVerbResult = "show Caps";
                    break;
                case 9:
                    GetVerbResult = "show Num";
                    break;
                case 10:
                    GetVerbResult = "show Scroll";
                    break;
            }

            return GetVerbResult;
        }

        /// <summary>
        /// Eleven rows, indexes 0 to 10.
        /// </summary>
        public override int GetVerbCount()
        {
            int GetVerbCountResult = 11;
            return GetVerbCountResult;
        }

        static TLMDInfoLabelComponentEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        public TLMDInfoLabelComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
          : base(AComponent, ADesigner)
        {
        }
    }

    /// <summary>
    /// Editor for TLMDSplitterPane. Some verbs act on the pane itself, and others on its parent
    /// TLMDSplitterPanel. It derives from TDefaultEditor.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDSplitterPaneEditor : Borland.Vcl.Design.DesignEditors.TDefaultEditor
    {
        /// <summary>
        /// Five rows, with row 2 a separator.
        /// </summary>
        public override int GetVerbCount()
        {
            int GetVerbCountResult = 5;
            return GetVerbCountResult;
        }

        /// <summary>
        /// Row 0 depends on how many panes the parent holds: with PaneCount 3 it reads Add Pane,
        /// with 4 or more Edit Splitter.
        /// </summary>
        public override string GetVerb(int Index)
        {
            string GetVerbResult = default(string);
            switch (Index)
            {
                case 0:
                    if (((TLMDSplitterPane)this.Component).ParentControl.PaneCount < 4)
                        GetVerbResult = "Add Pane";
                    else
                        GetVerbResult = "Edit Splitter";
                    break;
                case 1:
                    GetVerbResult = "Rotate Panes";
                    break;
                case 2:
                    GetVerbResult = "-";
                    break;
                case 3:
                    GetVerbResult = "Bevel";
                    break;
                case 4:
                    GetVerbResult = "Transparent" + ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((this.Component as TLMDSplitterPane).Transparent ? 1 : 0)];
                    break;
            }

            return GetVerbResult;
        }

        /// <summary>
        /// The designer and the parent panel are read once before the switch because several cases
        /// use them.
        /// </summary>
        public override void ExecuteVerb(int Index)
        {
            Borland.Vcl.Design.DesignIntf.IDesigner ADesigner = this.Designer;
            TLMDSplitterPanel AParent = (this.Component as TLMDSplitterPane).ParentControl;
            switch (Index)
            {
                case 0:
                    // Uses the same PaneCount < 4 test as GetVerb, so the action matches the label
                    // shown. Below four panes a new pane is created; otherwise LMDCPShowBarItemDlg
                    // opens for the parent panel.
                    if (AParent.PaneCount < 4)
                    {
                        TLMDSplitterPane ASplitter = this.Component as TLMDSplitterPane;
                        if (AParent == null)
                            return;
                        // The new pane gets the same Owner as this pane.
                        TLMDSplitterPane ASplitterPane = new TLMDSplitterPane(Borland.Vcl.Classes.TComponentHelper.get_Owner(ASplitter));
                        // The designer supplies a unique name built from the type name
                        // TLMDSplitterPane, assigned before the pane is attached to the parent.
                        ASplitterPane.Name = ((Borland.Vcl.Design.DesignIntf.IDesigner60)ADesigner).UniqueName(typeof(TLMDSplitterPane).Name);
                        // Setting ParentControl attaches the new pane to the splitter panel; the
                        // designer then selects it.
                        ASplitterPane.ParentControl = AParent;
                        ((Borland.Vcl.Design.DesignIntf.IDesigner60)ADesigner).SelectComponent(ASplitterPane);
                    }
                    else
                        ZALNETOR.Vcl.Units.pZALNETORPeCore.LMDCPShowBarItemDlg(AParent, ADesigner);
                    break;
                case 1:
                    // RotatePanes acts on the parent panel rather than on this pane.
                    AParent.RotatePanes();
                    break;
                case 3:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel((this.Component as TLMDSplitterPane).Bevel))
                        return;
                    break;
                // Flips this pane's Transparent; the row 4 label follows the new value.
                case 4:
                    (this.Component as TLMDSplitterPane).Transparent = !(this.Component as TLMDSplitterPane).Transparent;
                    break;
            }

            ((Borland.Vcl.Design.DesignIntf.IDesigner60)ADesigner).Modified();
        }

        /// <summary>
        /// Runs the pLMDCECore type initializer before first use so BoolStr, read for row 4, is
        /// ready.
        /// </summary>
        static TLMDSplitterPaneEditor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }

        public TLMDSplitterPaneEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
          : base(AComponent, ADesigner)
        {
        }
    }
}
