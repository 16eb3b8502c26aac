/*
 * Design-time editors that add context-menu verbs to several controls. The designer asks
 * GetVerbCount for the number of entries and GetVerb for each index from 0 to count−1 to build the
 * captions, then calls ExecuteVerb with the chosen index. Where ExecuteVerb is overridden, it
 * casts Component once to the control type, then either flips a boolean property or opens a
 * picker, and finally calls Designer.Modified so the form is marked changed. A picker that returns
 * false ends the method early and leaves the form unmarked. Boolean captions append a BoolStr
 * entry (index 1 for true, 0 for false), so each menu shows the property's current state.
 */
namespace ZALNETOR.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Design;
    using Borland.Delphi.System;
    using Borland.Vcl.Design.DesignEditors;
    using Borland.Vcl.Design.DesignIntf;
    using System.Drawing;
    using Borland.Studio.ToolsAPI;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Verb indices 0–2 are shared by GetVerb, ExecuteVerb and GetVerbCount, so a verb added or
    /// moved must change all three together.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDFontSizeComboBoxComponentEditor: TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            // The cast is done once, and every case below works on this same instance.
            TLMDFontSizeComboBox fscb = ((object) Component) as TLMDFontSizeComboBox;
            switch (Index)
            {
                case 0:
                    // The flipped value shows up in the GetVerb caption the next time the menu is
                    // built.
                    fscb.Enabled = !(fscb.Enabled);
                    break; // case

                case 1:
                    // The picker gets the Font object itself and nothing is assigned back, so any
                    // edit lands on that object; a false result returns before Designer.Modified.
                    if (!(ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(fscb.Font)))
                        return;
                    break; // case

                case 2:
                    fscb.UseNearestSize = !(fscb.UseNearestSize);
                    break; // case

            } // switch
            // Reached by every case that does not return early, including an index outside 0–2,
            // which changes nothing yet still marks the form modified.
            Designer.Modified();

        }

        public override string GetVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    // There is no separator here, so the caption is "Enabled" followed directly by
                    // the BoolStr entry for the current value.
                    return "Enabled" +
                      (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                        (((object) Component) as TLMDFontSizeComboBox).Enabled ?
                        1 :
                        0 ]
                         );
                case 1:
                    return "Font";

                case 2:
                    return "UseNearestSize" +
                          (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                             (((object) Component) as TLMDFontSizeComboBox).UseNearestSize ?
                             1 :
                             0 ]
                             );
            } // switch

            // Any index outside the cases gets null.
            return null;
        }

        public override int GetVerbCount()
        {
            // Must equal the number of cases handled in GetVerb and ExecuteVerb.
            return 3;
        }

        public TLMDFontSizeComboBoxComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner): base (AComponent, ADesigner)
        {
        }

    } // TLMDFontSizeComboBoxComponentEditor


    /// <summary>
    /// Unlike the TComponentEditor classes here, this one derives from TDefaultEditor and overrides
    /// EditProperty, which verb 0 reaches through Edit().
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDButtonPanelEditor: TDefaultEditor
    {
        protected internal override void EditProperty([In] IProperty Prop, ref bool Continue)
        {
            string s = Prop.GetName();
            // CompareText is case-insensitive and returns 0 on a match, so "buttons" or "BUTTONS"
            // is also accepted.
            if (Borland.Vcl.SysUtils.Unit.CompareText(s, "Buttons") == 0)
            {
                Prop.Edit();
                // Setting Continue to false stops the walk after Buttons, so no other property's
                // editor is opened.
                Continue = false;
            }
        } // EditProperty

        public override void ExecuteVerb(int Index)
        {

            TLMDButtonPanel bp = ((object) Component) as TLMDButtonPanel;
            switch (Index)
            {
                case 0:
                    // Edit() ends up in EditProperty above, which opens the Buttons property
                    // editor.
                    Edit();
                    break; // case
                case 1:
                    // This result is not checked, so Designer.Modified runs after the dialog
                    // whatever the user chose.
                    ZALNETOR.Vcl.Units.ZALNETORCustomCheckListDlg.LMDCPSelectValueDialog(Component, "ButtonStyle", false);
                    break; // case

                case 2:
                    bp.CtlXP = !bp.CtlXP;
                    break; // case

                case 3:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(bp.Bevel)) return;
                    break; // case

                case 4:
                    // The picker's value is cast to TColor and always assigned back, so there is
                    // no cancel path and Designer.Modified always follows.
                    bp.Color = (Borland.Vcl.Graphics.TColor) ZALNETOR.Vcl.Units.pLMDCECore.LMDCPGetColorCP(bp.Color);
                    break; // case

                case 5:
                    // ListIndex is narrowed to ushort so it can be passed by ref; in an unchecked
                    // context a ListIndex of -1 becomes 65535.
                    ushort lb = (ushort) bp.ListIndex;
                    ushort rb;
                    // The property is copied to a local because a property cannot be passed by
                    // ref.
                    Borland.Vcl.ImgList.TCustomImageList imgtmp = bp.ImageList;
                    // rb goes in as 0, and its value after the call is not used.
                    rb = 0;
                    // On false the method returns before writing back, so ImageList and ListIndex
                    // stay as they were.
                    if (!ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetIMLExt(Designer, ref imgtmp, ref lb, ref rb))
                        return;
                    // Both values are written back only after the picker succeeds.
                    bp.ImageList = imgtmp;
                    bp.ListIndex = lb;
                    break; // case
                case 6:
                    if (!(ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFillObject(bp.FillObject))) return;
                    break; // case
                case 7:
                    bp.Transparent = !bp.Transparent;
                    break; // case

            } // switch
            Designer.Modified();

        } // ExecuteVerb

        public override string GetVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    return "Buttons";

                case 1:
                    return "ButtonStyle";

                case 2:
                    // Unlike the other editors, this caption has a space before the BoolStr entry.
                    return "CtlXP " +
                          (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                             (((object) Component) as TLMDButtonPanel).CtlXP ?
                             1 :
                             0 ]
                             );
                case 3:
                    return "Bevel";

                case 4:
                    return "Color";

                case 5:
                    return "ImageList";

                case 6:
                    return "FillObject";

                case 7:
                    return "Transparent " +
                          (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                             (((object) Component) as TLMDButtonPanel).Transparent ?
                             1 :
                             0 ]
                             );
            } // switch

            return null;
        }

        public override int GetVerbCount()
        {
            // Covers indices 0–7 of the switch in ExecuteVerb and GetVerb.
            return 8;
        }

        public TLMDButtonPanelEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner): base (AComponent, ADesigner)
        {
        }

    } // TLMDButtonPanelEditor


    /// <summary>
    /// Only captions and a count are defined here, and ExecuteVerb comes from the TDefaultEditor
    /// base.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDCustomButtonComponentEditor: TDefaultEditor
    {
        public override string GetVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    return "OnClick...";

                case 1:
                    return "Glyph";

                case 2:
                    return "SelectImage";

                case 3:
                    return "ButtonStyle";

                case 4:
                    return "Caption";

                case 5:
                    return "ButtonLayout";

                case 6:
                    return "Color";

                case 7:
                    return "Enabled" +
                      (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                        (((object) Component) as TLMDCustomButton).Enabled ?
                        1 :
                        0 ]
                         );

                case 8:
                    return "Font";

                case 9:
                    return "FontFX";

                case 10:
                    return "CtlXP" +
                     (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                        (((object) Component) as TLMDCustomButton).CtlXP ?
                        1 :
                        0 ]
                         );

                case 11:
                    // In VCL menus a caption of "-" is drawn as a separator line.
                    return "-";

                case 12:
                    return "Form: Update CtlXP property";
            } // switch

            return null;
        }

        public override int GetVerbCount()
        {
            // Thirteen entries, indices 0–12, with the separator counted at 11.
            return 13;
        }

        public TLMDCustomButtonComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner): base (AComponent, ADesigner)
        {
        }

    } // TLMDCustomButtonComponentEditor


    /// <summary>
    /// Five captions are defined here, and choosing one runs the inherited ExecuteVerb.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDCustomLImageComponentEditor: TComponentEditor
    {
        public override string GetVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    return "ImageList";

                case 1:
                    return "Bevel";

                case 2:
                    return "Color";

                case 3:
                    // Like the other boolean captions, this reads Transparent from Component each
                    // time the menu is built.
                    return "Transparent" +
                            (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                                   (((object) Component) as TLMDCustomLImage).Transparent ?
                                  1 :
                                  0 ]
                             );

                case 4:
                    return "Style";
            } // switch
            return null;
        }

        public override int GetVerbCount()
        {
            return 5;
        }

        public TLMDCustomLImageComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner): base (AComponent, ADesigner)
        {
        }

    } // TLMDCustomLImageComponentEditor


    /// <summary>
    /// Index 0 flips Filled, and indices 1 and 2 reshape the control into a 3-pixel etched line.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDDrawEdgeComponentEditor: TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            TLMDDrawEdge dbe = ((object) Component) as TLMDDrawEdge;
            if (Index == 0)
                 dbe.Filled = !dbe.Filled;
             else
                 if ((Index == 1) || (Index == 2))
                 {
                     // Style and EdgeStyle are set first because both line verbs share them.
                     dbe.Style = TLMDDrawEdgeStyle.fsNormal;
                     dbe.EdgeStyle = TLMDEdgeStyle.EdgeEtched;
                     if (Index == 1)
                     {
                         // Drawing only the bottom side with Height 3 gives a horizontal line, and
                         // the current Width is kept.
                         dbe.FrameSides = TLMDFrameSides.Bottom;   /* Horizontal */
                         dbe.Height = 3;
                     }
                     else
                     {
                         // Drawing only the left side with Width 3 gives a vertical line, and the
                         // current Height is kept.
                         dbe.FrameSides = TLMDFrameSides.Left;   /* Vertical */
                         dbe.Width = 3;
                     }
                 } // if ((Index == 1) || (Index == 2))
            // Runs for every index, including values above 2 that change nothing.
            Designer.Modified();

        }

        public override string GetVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    return "Filled" +
                      (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                        (((object) Component) as TLMDDrawEdge).Filled ?
                        1 :
                        0 ]
                         );
                case 1:
                    return "Horizontal Line";

                case 2:
                    return "Vertical Line";

            } // switch

            return null;
        }

        public override int GetVerbCount()
        {
            return 3;
        }

        public TLMDDrawEdgeComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner): base (AComponent, ADesigner)
        {
        }

    } // TLMDDrawEdgeComponentEditor

    /// <summary>
    /// Indices 0 and 1 open Bevel and Color pickers, and indices 2–4 flip Enabled, SaveResources
    /// and UseResForms.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDFormDisplayComponentEditor: TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            TLMDFormDisplay fd = ((object) Component) as TLMDFormDisplay;
            switch (Index)
            {
                case 0:
                    // A false result from the bevel picker returns before Designer.Modified.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(fd.Bevel)) return;
                    break; // case

                case 1:
                    // As in the button panel editor, the colour picker has no cancel path and its
                    // value is always assigned.
                    fd.Color = (Borland.Vcl.Graphics.TColor) ZALNETOR.Vcl.Units.pLMDCECore.LMDCPGetColorCP(fd.Color);
                    break; // case

                case 2:
                    fd.Enabled = !fd.Enabled;
                    break; // case

                case 3:
                    fd.SaveResources = !fd.SaveResources;
                    break; // case

                case 4:
                    fd.UseResForms = !fd.UseResForms;
                    break; // case

            } // switch
            // Also reached for indices outside 0–4.
            Designer.Modified();

        } // ExecuteVerb

        public override string GetVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    return "Bevel";

                case 1:
                    return "Color";

                case 2:
                    return "Enabled" +
                      (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                        (((object) Component) as TLMDFormDisplay).Enabled ?
                        1 :
                        0 ]
                         );
                case 3:
                    // The captions for indices 2–4 use the same BoolStr lookup, one per boolean
                    // property.
                    return "SaveResources" +
                      (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                        (((object) Component) as TLMDFormDisplay).SaveResources ?
                        1 :
                        0 ]
                         );
                case 4:
                    return "UseResForms" +
                      (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                        (((object) Component) as TLMDFormDisplay).UseResForms ?
                        1 :
                        0 ]
                         );
            } // switch

            return null;
        }

        public override int GetVerbCount()
        {
            return 5;
        }

        public TLMDFormDisplayComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner): base (AComponent, ADesigner)
        {
        }

    } // TLMDFormDisplayComponentEditor


    /// <summary>
    /// Same flow as the form display editor, but indices 3 and 4 open font pickers instead of
    /// flipping flags.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDHintComponentEditor: TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            TLMDHint h = ((object) Component) as TLMDHint;
            switch (Index)
            {
                case 0:
                    // Each picker here returns false when nothing should be kept, and that path
                    // skips Designer.Modified.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(h.Bevel))
                        return;
                    break; // case

                case 1:
                    h.Color = (Borland.Vcl.Graphics.TColor) ZALNETOR.Vcl.Units.pLMDCECore.LMDCPGetColorCP(h.Color);
                    break; // case

                case 2:
                    h.Enabled = !h.Enabled;
                    break; // case

                case 3:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(h.Font))
                        return;
                    break; // case

                case 4:
                    // The Font3D object is passed in and not assigned back, just like Font in the
                    // case above.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(h.Font3D))
                        return;
                    break; // case

            } // switch
            // Reached after Enabled is flipped, after the colour is assigned, or after a picker
            // succeeds.
            Designer.Modified();

        }

        public override string GetVerb(int Index)
        {
            switch (Index)
            {
                case 0:
                    return "Bevel";

                case 1:
                    return "Color";

                case 2:
                    return "Enabled" +
                      (ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[
                        (((object) Component) as TLMDHint).Enabled ?
                        1 :
                        0 ]
                         );
                case 3:
                    return "Font";

                case 4:
                    return "Font3D";

            } // switch

            return null;
        }

        public override int GetVerbCount()
        {
            // Must match the five cases in ExecuteVerb and GetVerb.
            return 5;
        }

        public TLMDHintComponentEditor(System.ComponentModel.Component AComponent, Borland.Vcl.Design.DesignIntf.IDesigner ADesigner): base (AComponent, ADesigner)
        {
        }

    } // TLMDHintComponentEditor

}
