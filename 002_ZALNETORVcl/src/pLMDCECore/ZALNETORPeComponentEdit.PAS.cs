/*
 * Supplies design-time component editors that add context-menu verbs to a set of controls in the
 * form designer. For each editor, GetVerbCount says how many indices the designer asks for,
 * GetVerb builds the caption for each index, and ExecuteVerb runs the matching index, so the three
 * switches must keep the same numbering. Toggle verbs append the current boolean state, read
 * through Unit.BoolStr, to their caption. ExecuteVerb mostly hands a property to a dialog helper
 * and returns early when that helper reports false or the verb does not apply. On every other path
 * it ends by calling Modified on the designer so the form is marked as changed.
 */
namespace ZALNETOR.Vcl.pLMDCECore {
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.ZALNETORBaseGraphicButton;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using ZALNETOR.Vcl.ZALNETORButtonPanel;
using ZALNETOR.Vcl.ZALNETORColorComboBox;
using ZALNETOR.Vcl.ZALNETORCustomButton;
using ZALNETOR.Vcl.ZALNETORCustomGlyphLabel;
using ZALNETOR.Vcl.ZALNETORCustomLabel;
using ZALNETOR.Vcl.ZALNETORCustomLImage;
using ZALNETOR.Vcl.ZALNETORCustomSimpleLabel;
using ZALNETOR.Vcl.ZALNETORCustomSpeedButton;
using ZALNETOR.Vcl.ZALNETORDrawEdge;
using ZALNETOR.Vcl.ZALNETORFontComboBox;
using ZALNETOR.Vcl.ZALNETORFontSizeComboBox;
using ZALNETOR.Vcl.ZALNETORFormDisplay;
using ZALNETOR.Vcl.ZALNETORGlyphLabel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORHint;
using static Borland.Vcl.SysUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomCheckListDlg.Unit;
using static ZALNETOR.Vcl.pLMDCPGetCore.Unit;
using static ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit;

public partial class TLMDBaseGraphicButtonComponentEditor : TDefaultEditor
{

    /// <summary>
    /// Runs the Unit class constructor before this editor is first used, so members shared by the
    /// verbs, such as Unit.BoolStr and the Unit helper methods, are already initialized; each
    /// editor below repeats this for the same reason.
    /// </summary>
    static TLMDBaseGraphicButtonComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDBaseGraphicButtonComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    /// <summary>
    /// Index values match GetVerb; the component is cast once with as, and each case either changes
    /// one property directly or passes it to a dialog helper whose false result ends the method
    /// before Modified.
    /// </summary>
    public override void ExecuteVerb(int Index) {
        TLMDBaseGraphicButton vB = (Component as TLMDBaseGraphicButton);
        switch (Index) {
            case 0:
                // Edit comes from TDefaultEditor, which opens the component's default event
                // handler; that is why this verb is captioned "OnClick...".
                Edit();
                break;
            case 1:
                // No value is assigned back here, so any change happens on the glyph object passed
                // to the helper; its result only decides whether Modified is reached.
                if (!LMDCPGetBitmap(vB.get_Glyph()))
                    return;
                break;
            case 2:
                // ListIndex and ImageIndex are narrowed to ushort for the ref parameters of
                // LMDCPGetIMLExt; a negative index such as -1 becomes 65535 in this cast.
                ushort vListIdx = (ushort)vB.ListIndex;
                ushort vImgIdx = (ushort)vB.ImageIndex;
                TCustomImageList vIml = vB.get_ImageList();
                if (!LMDCPGetIMLExt(Designer, ref vIml, ref vListIdx, ref vImgIdx))
                    return;
                // The list, list index and image index are written back only after the dialog
                // returns true, so a cancelled dialog leaves all three unchanged.
                vB.set_ImageList(vIml);
                vB.ListIndex = vListIdx;
                vB.ImageIndex = vImgIdx;
                break;
            case 3:
                // The caption is always replaced with the helper's return value, so Modified runs
                // even when the text comes back the same.
                vB.Caption = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetCaption(vB.Caption, -1);
                break;
            case 4:
                if (!LMDCPGetButtonLayout(vB.ButtonLayout))
                    return;
                break;
            case 5:
                // The color returned by LMDCPGetColorCP is assigned unconditionally; this verb has
                // no cancel path that skips Modified.
                vB.Color = Unit.LMDCPGetColorCP(vB.Color);
                break;
            case 6:
                vB.Enabled = !vB.Enabled;
                break;
            case 7:
                vB.EnterColor = Unit.LMDCPGetColorCP(vB.EnterColor);
                break;
            case 8:
                vB.EnterColorChange = !vB.EnterColorChange;
                break;
            case 9:
                if (!LMDCPGetFont(vB.Font))
                    return;
                break;
            case 10:
                if (!LMDCPGetFontFx(vB.FontFX))
                    return;
                break;
            case 11:
                // The speed button keeps its button style in Style.
                LMDCPSelectValueDialog(Component, "Style", false);
                break;
            case 12:
                (Component as TLMDCustomSpeedButton).CtlXP = !(Component as TLMDCustomSpeedButton).CtlXP;
                break;
            case 14:
                // Passes the component's Owner, cast with as to TCustomForm, together with this
                // button's current CtlXP to ZALNETORSetCtlXP. Index 13 is the separator and has no
                // case, so choosing it only reaches Modified.
                ZALNETOR.Vcl.intfZALNETORThemes.Unit.ZALNETORSetCtlXP(Borland.Vcl.Classes.TComponentHelper.get_Owner(Component) as Borland.Vcl.Forms.TCustomForm, (Component as TLMDCustomSpeedButton).CtlXP);
                break;
        }
        ((IDesigner60)Designer).Modified();
    }

    /// <summary>
    /// Captions are chosen by index; an index outside the listed cases returns null, the default
    /// string.
    /// </summary>
    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "OnClick..."; break;
            case 1:
                verb = "Glyph"; break;
            case 2:
                verb = "Select Glyph"; break;
            case 3:
                verb = "Caption"; break;
            case 4:
                verb = "ButtonLayout"; break;
            case 5:
                verb = "Color"; break;
            case 6:
                // Toggle captions end with the current state: BoolStr is read at index 1 when
                // Enabled is true and at index 0 when false, then passed through systemS before
                // concatenation.
                verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDBaseGraphicButton).Enabled ? 1 : 0]); break;
            case 7:
                verb = "EnterColor"; break;
            case 8:
                verb = "EnterColorChange" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDBaseGraphicButton).EnterColorChange ? 1 : 0]); break;
            case 9:
                verb = "Font"; break;
            case 10:
                verb = "FontFX"; break;
            case 11:
                verb = "ButtonStyle"; break;
            case 12:
                verb = "CtlXP" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDCustomSpeedButton).CtlXP ? 1 : 0]); break;
            case 13:
                // A caption of "-" is shown by the designer as a menu separator, here between the
                // speed-button verbs and the form-wide action.
                verb = "-"; break;
            case 14:
                verb = "Form: Update CtlXP property"; break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        // Eleven verbs, indices 0 to 10, apply to every graphic button. A TLMDCustomSpeedButton
        // adds four, giving 15 and exposing indices 11 to 14: ButtonStyle, CtlXP, the separator
        // and the form update.
        int count = 11;
        if ((Component is TLMDCustomSpeedButton))
            count += 4;
        return count;
    }
}


public partial class TLMDColorComboBoxComponentEditor : TComponentEditor
{

    static TLMDColorComboBoxComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDColorComboBoxComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    /// <summary>
    /// Three verbs in GetVerb order: color picker, Enabled toggle and font dialog; only a false
    /// font dialog result skips Modified.
    /// </summary>
    public override void ExecuteVerb(int Index) {
        TLMDColorComboBox comboBox;
        comboBox = (Component as TLMDColorComboBox);
        switch (Index) {
            case 0:
                comboBox.Color = Unit.LMDCPGetColorCP(comboBox.Color); break;
            case 1:
                comboBox.Enabled = !comboBox.Enabled; break;
            case 2:
                if (!LMDCPGetFont(comboBox.get_Font()))
                    return;

                break;

        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "Color"; break;
            case 1:
                verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDColorComboBox).Enabled ? 1 : 0]); break;
            case 2:
                verb = "Font"; break;

        }
        return verb;
    }

    /// <summary>
    /// Fixed at three, so indices 0 to 2 line up with the cases in ExecuteVerb and GetVerb.
    /// </summary>
    public override int GetVerbCount() {
        return 3;
    }
}


public partial class TLMDFontComboBoxComponentEditor : TComponentEditor
{

    static TLMDFontComboBoxComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDFontComboBoxComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    public override void ExecuteVerb(int Index) {
        TLMDFontComboBox comboBox;
        comboBox = (Component as TLMDFontComboBox);
        switch (Index) {
            case 0:
                comboBox.Enabled = !comboBox.Enabled;
                break;
            case 1:
                if (!LMDCPGetFont(comboBox.get_Font()))
                    return;
                break;
            case 2:
                // Opens the value-selection dialog on the component's property named Options; no
                // result is checked, so Modified always follows.
                LMDCPSelectValueDialog(Component, "Options", false);
                break;
        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDFontComboBox).Enabled ? 1 : 0]); break;
            case 1:
                verb = "Font"; break;
            case 2:
                verb = "Options"; break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        return 3;
    }
}


public partial class TLMDFontSizeComboBoxComponentEditor : TComponentEditor
{

    static TLMDFontSizeComboBoxComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDFontSizeComboBoxComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    public override void ExecuteVerb(int Index) {
        TLMDFontSizeComboBox comboBox;
        comboBox = (Component as TLMDFontSizeComboBox);
        switch (Index) {
            case 0:
                comboBox.Enabled = !comboBox.Enabled;
                break;
            case 1:
                if (!LMDCPGetFont(comboBox.Font))
                    return;
                break;
            case 2:
                // Flips UseNearestSize; the next GetVerb call shows the new state in the caption.
                comboBox.UseNearestSize = !comboBox.UseNearestSize;
                break;
        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDFontSizeComboBox).Enabled ? 1 : 0]); break;
            case 1:
                verb = "Font"; break;
            case 2:
                verb = "UseNearestSize" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDFontSizeComboBox).UseNearestSize ? 1 : 0]); break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        return 3;
    }
}


public partial class TLMDButtonPanelEditor : TDefaultEditor
{
    /// <summary>
    /// TDefaultEditor.Edit calls this for each property it enumerates. When the name matches
    /// Buttons, compared case-insensitively through CompareText, that property's own editor is
    /// opened and Continue is set false so no further property is tried.
    /// </summary>
    protected internal override void EditProperty([In] IProperty Prop, ref bool Continue) {
        string vSt = Prop.GetName();
        if (CompareText(vSt, "Buttons") == 0) {
            Prop.Edit();
            Continue = false;
        }
    }

    public override void ExecuteVerb(int Index) {
        TLMDButtonPanel vS;
        vS = (Component as TLMDButtonPanel);
        switch (Index) {
            case 0:
                // Edit goes through EditProperty above, so this verb opens the Buttons editor,
                // matching its caption.
                Edit();
                break;
            case 1:
                LMDCPSelectValueDialog(Component, "ButtonStyle", false);
                break;
            case 2:
                vS.CtlXP = !vS.CtlXP;
                break;
            case 3:
                if (!LMDCPGetBevel(vS.Bevel))
                    return;
                break;

            case 4:
                vS.Color = Unit.LMDCPGetColorCP(vS.Color);
                break;
            case 5:
                ushort vListIdx;
                ushort vImgIdx;
                TCustomImageList vIml;
                // Only ListIndex is read from the panel. The image index starts at 0, and the
                // value returned in vImgIdx is not written back; only the list and list index are
                // stored after a true result.
                vListIdx = (ushort)vS.ListIndex;
                vIml = vS.get_ImageList();
                vImgIdx = 0;
                if (!LMDCPGetIMLExt(Designer, ref vIml, ref vListIdx, ref vImgIdx))
                    return;
                vS.set_ImageList(vIml);
                vS.ListIndex = vListIdx;
                break;
            case 6:
                if (!LMDCPGetFillObject(vS.FillObject))
                    return;
                break;
            case 7:
                vS.Transparent = !vS.Transparent;
                break;
        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "Buttons"; break;
            case 1:
                verb = "ButtonStyle"; break;
            case 2:
                // The toggle captions in this editor put a space between the property name and the
                // state text.
                verb = "CtlXP " + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDButtonPanel).CtlXP ? 1 : 0]); break;

            case 3:
                verb = "Bevel"; break;
            case 4:
                verb = "Color"; break;
            case 5:
                verb = "ImageList"; break;
            case 6:
                verb = "FillObject"; break;
            case 7:
                verb = "Transparent " + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDButtonPanel).Transparent ? 1 : 0]); break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        // Eight verbs, indices 0 to 7, matching both switches.
        return 8;
    }

    static TLMDButtonPanelEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDButtonPanelEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
}


public partial class TLMDCustomButtonComponentEditor : TDefaultEditor
{

    static TLMDCustomButtonComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDCustomButtonComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    /// <summary>
    /// Follows the graphic button editor's pattern, but ButtonStyle sits at index 3 and CtlXP is
    /// offered to every TLMDCustomButton, so the verb count does not depend on the runtime type.
    /// </summary>
    public override void ExecuteVerb(int Index) {
        TLMDCustomButton vB = (Component as TLMDCustomButton);
        switch (Index) {
            case 0:
                Edit();
                break;
            case 1:
                if (!LMDCPGetBitmap(vB.get_Glyph()))
                    return;
                break;
            case 2:
                ushort vListIdx = (ushort)vB.ListIndex;
                ushort vImgIdx = (ushort)vB.ImageIndex;
                TCustomImageList vIml = vB.get_ImageList();
                if (!LMDCPGetIMLExt(Designer, ref vIml, ref vListIdx, ref vImgIdx))
                    return;
                vB.set_ImageList(vIml);
                vB.ListIndex = vListIdx;
                vB.ImageIndex = vImgIdx;
                break;
            case 3:
                LMDCPSelectValueDialog(Component, "ButtonStyle", false);
                break;
            case 4:
                vB.Caption = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetCaption(vB.Caption, -1);
                break;
            case 5:
                if (!LMDCPGetButtonLayout(vB.ButtonLayout))
                    return;
                break;
            case 6:
                vB.Color = Unit.LMDCPGetColorCP(vB.Color);
                break;
            case 7:
                vB.Enabled = !vB.Enabled;
                break;
            case 8:
                if (!LMDCPGetFont(vB.Font))
                    return;
                break;
            case 9:
                if (!LMDCPGetFontFx(vB.FontFX))
                    return;
                break;
            case 10:
                vB.CtlXP = !vB.CtlXP;
                break;
            case 12:
                // Passes the owner form, cast with as to TCustomForm, and vB.CtlXP to
                // ZALNETORSetCtlXP; index 11 is the separator and has no case here.
                ZALNETOR.Vcl.intfZALNETORThemes.Unit.ZALNETORSetCtlXP(Borland.Vcl.Classes.TComponentHelper.get_Owner(Component) as Borland.Vcl.Forms.TCustomForm, vB.CtlXP);
                break;
        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "OnClick..."; break;
            case 1:
                verb = "Glyph"; break;
            case 2:
                verb = "SelectImage"; break;
            case 3:
                verb = "ButtonStyle"; break;
            case 4:
                verb = "Caption"; break;
            case 5:
                verb = "ButtonLayout"; break;
            case 6:
                verb = "Color"; break;
            case 7:
                verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDCustomButton).Enabled ? 1 : 0]); break;
            case 8:
                verb = "Font"; break;
            case 9:
                verb = "FontFX"; break;
            case 10:
                verb = "CtlXP" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDCustomButton).CtlXP ? 1 : 0]); break;

            case 11:
                verb = "-"; break;
            case 12:
                verb = "Form: Update CtlXP property"; break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        // Thirteen verbs, indices 0 to 12, with index 11 as the separator.
        return 13;
    }
}


public partial class TLMDCustomLImageComponentEditor : TComponentEditor
{

    static TLMDCustomLImageComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDCustomLImageComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    /// <summary>
    /// Index 0 is the same image list round trip as in the buttons: values go out through ref
    /// parameters and are written back only when the dialog returns true.
    /// </summary>
    public override void ExecuteVerb(int Index) {
        TLMDCustomLImage vI = (Component as TLMDCustomLImage);
        switch (Index) {
            case 0:
                ushort vListIdx = (ushort)vI.ListIndex;
                ushort vImgIdx = (ushort)vI.ImageIndex;
                TCustomImageList vIml = vI.ImageList;
                if (!LMDCPGetIMLExt(Designer, ref vIml, ref vListIdx, ref vImgIdx))
                    return;
                vI.ImageList = vIml;
                vI.ListIndex = vListIdx;
                vI.ImageIndex = vImgIdx;
                break;
            case 1:
                if (!LMDCPGetBevel(vI.Bevel))
                    return;
                break;
            case 2:
                vI.Color = Unit.LMDCPGetColorCP(vI.Color);
                break;
            case 3:
                vI.Transparent = !vI.Transparent;
                break;
            case 4:
                // The returned style is always assigned, so Modified runs whether or not the style
                // changed.
                vI.Style = LMDCPGetBitmapStyle(vI.Style);
                break;
        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "ImageList"; break;
            case 1:
                verb = "Bevel"; break;
            case 2:
                verb = "Color"; break;
            case 3:
                verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDCustomLImage).Transparent ? 1 : 0]); break;
            case 4:
                verb = "Style"; break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        return 5;
    }
}


public partial class TLMDDrawEdgeComponentEditor : TComponentEditor
{

    static TLMDDrawEdgeComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDDrawEdgeComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    /// <summary>
    /// Index 0 toggles Filled; indices 1 and 2 reshape the control into a thin etched line.
    /// </summary>
    public override void ExecuteVerb(int Index) {
        TLMDDrawEdge drawEdge;
        drawEdge = (Component as TLMDDrawEdge);
        switch (Index) {
            case 0:
                drawEdge.Filled = !drawEdge.Filled; break;

            case 1:
            case 2:
                // Both line verbs first switch to a plain etched edge, then differ
                // only in which side is drawn and which dimension is fixed.
                drawEdge.Style = TLMDDrawEdgeStyle.esEdge;
                drawEdge.EdgeStyle = TLMDEdgeStyle.etEtched;
                if (Index == 1) {
                    drawEdge.FrameSides = TLMDFrameSides.fsTop;
                    // Height 3 sets the thickness of the top-side edge, while the existing width
                    // is kept as the line's length; the vertical case swaps which dimension is
                    // fixed.
                    drawEdge.Height = 3;
                }
                else {
                    drawEdge.FrameSides = TLMDFrameSides.fsLeft;
                    drawEdge.Width = 3;
                }
                break;

        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "Filled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDDrawEdge).Filled ? 1 : 0]); break;
            case 1:
                verb = "Horizontal Line"; break;
            case 2:
                verb = "Vertical Line"; break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        return 3;
    }
}


public partial class TLMDFormDisplayComponentEditor : TComponentEditor
{

    static TLMDFormDisplayComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDFormDisplayComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    /// <summary>
    /// Bevel goes through a dialog that can cancel, Color is always assigned, and the last three
    /// verbs flip booleans whose state GetVerb shows.
    /// </summary>
    public override void ExecuteVerb(int Index) {
        TLMDFormDisplay formDisplay;
        formDisplay = (Component as TLMDFormDisplay);
        switch (Index) {
            case 0:
                if (!LMDCPGetBevel(formDisplay.Bevel))
                    return;
                break;
            case 1:
                formDisplay.Color = Unit.LMDCPGetColorCP(formDisplay.Color);
                break;
            case 2:
                formDisplay.Enabled = !formDisplay.Enabled;
                break;
            case 3:
                formDisplay.SaveResources = !formDisplay.SaveResources;
                break;
            case 4:
                formDisplay.UseResForms = !formDisplay.UseResForms;
                break;
        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "Bevel"; break;
            case 1:
                verb = "Color"; break;
            case 2:
                verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDFormDisplay).Enabled ? 1 : 0]); break;

            case 3:
                verb = "SaveResources" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDFormDisplay).SaveResources ? 1 : 0]); break;

            case 4:
                verb = "UseResForms" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDFormDisplay).UseResForms ? 1 : 0]); break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        return 5;
    }
}


public partial class TLMDHintComponentEditor : TComponentEditor
{

    static TLMDHintComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDHintComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    /// <summary>
    /// Bevel, Font and Font3D are edited in place by dialog helpers that can cancel and skip
    /// Modified; Color and Enabled always reach it.
    /// </summary>
    public override void ExecuteVerb(int Index) {
        TLMDHint hint;
        hint = (Component as TLMDHint);
        switch (Index) {
            case 0:
                if (!LMDCPGetBevel(hint.Bevel))
                    return;
                break;
            case 1:
                hint.Color = Unit.LMDCPGetColorCP(hint.Color);
                break;
            case 2:
                hint.Enabled = !hint.Enabled;
                break;
            case 3:
                if (!LMDCPGetFont(hint.get_Font()))
                    return;
                break;
            case 4:
                if (!LMDCPGetFont3D(hint.Font3D))
                    return;
                break;
        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                verb = "Bevel"; break;
            case 1:
                verb = "Color"; break;
            case 2:
                verb = "Enabled" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDHint).Enabled ? 1 : 0]); break;

            case 3:
                verb = "Font"; break;
            case 4:
                verb = "Font3D"; break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        return 5;
    }
}


public partial class TLMDLabelComponentEditor : TComponentEditor
{

    static TLMDLabelComponentEditor() => RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    public TLMDLabelComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
    : base(AComponent, ADesigner) { }
    /// <summary>
    /// One editor serves several label classes: indices 4, 7 and 8 test the runtime type to pick
    /// which property to edit, and GetVerb picks its captions with the same tests.
    /// </summary>
    public override void ExecuteVerb(int Index) {
        TLMDBaseLabel vL = (Component as TLMDBaseLabel);
        switch (Index) {
            case 0:
                // For a control that LMDCPIsDBControl reports, the caption is not edited and the
                // method returns before Modified; GetVerb shows a matching notice for this index.
                if (Unit.LMDCPIsDBControl(Component))
                    return;
                vL.Caption = ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetCaption(vL.Caption, -1);
                break;
            case 1:
                vL.AutoSize = !vL.AutoSize;
                break;
            case 2:
                vL.Color = Unit.LMDCPGetColorCP(vL.Color);
                break;
            case 3:
                if (!LMDCPGetFont(vL.Font))
                    return;
                break;
            case 4:
                // Order of tests: simple labels and TLMDGlyphLabel use Font3D, and any other label
                // falls to FontFX only if it is a TLMDCustomLabel. For example, a label that is
                // none of these types returns here without changes or Modified.
                if (Component is TLMDCustomSimpleLabel) {
                    if (!LMDCPGetFont3D((Component as TLMDCustomSimpleLabel).Font3D))
                        return;
                } else if (Component is TLMDGlyphLabel) {
                    if (!LMDCPGetFont3D((Component as TLMDGlyphLabel).Font3D))
                        return;
                } else if (!(Component is TLMDCustomLabel) || !LMDCPGetFontFx((Component as TLMDCustomLabel).FontFX))
                    return;
                break;
            case 5:
                vL.MultiLine = !vL.MultiLine;
                break;
            case 6:
                vL.Transparent = !vL.Transparent;
                break;
            case 7:
                // A TLMDGlyphLabel gets the image list dialog. Any other label reaching this index
                // edits Bevel, taken from TLMDCustomGlyphLabel when the component is one and
                // otherwise from TLMDCustomLabel.
                if (Component is TLMDGlyphLabel) {
                    TLMDGlyphLabel vG = (Component as TLMDGlyphLabel);
                    ushort vListIdx = (ushort)vG.ListIndex;
                    ushort vImgIdx = (ushort)vG.ImageIndex;
                    TCustomImageList vIml = vG.get_ImageList();
                    if (!LMDCPGetIMLExt(Designer, ref vIml, ref vListIdx, ref vImgIdx))
                        return;
                    vG.set_ImageList(vIml);
                    vG.ListIndex = vListIdx;
                    vG.ImageIndex = vImgIdx;
                } else if (!LMDCPGetBevel(Component is TLMDCustomGlyphLabel ? (Component as TLMDCustomGlyphLabel).Bevel : (Component as TLMDCustomLabel).Bevel))
                    return;
                break;
            case 8:
                // Index 8 is counted only for TLMDCustomGlyphLabel, so this cast matches
                // GetVerbCount.
                if (!LMDCPGetGlyphTextLayout((Component as TLMDCustomGlyphLabel).Alignment))
                    return;
                break;
        }
        ((IDesigner60)Designer).Modified();
    }

    public override string GetVerb(int Index) {
        string verb = default;
        switch (Index) {
            case 0:
                // Keeps the caption in step with ExecuteVerb, which refuses this verb for the same
                // DB controls.
                if (Unit.LMDCPIsDBControl(Component))
                    verb = "[DB] No caption available";
                else
                    verb = "Caption";
                break;
            case 1:
                verb = "AutoSize" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDBaseLabel).AutoSize ? 1 : 0]); break;
            case 2:
                verb = "Color"; break;
            case 3:
                verb = "Font"; break;
            case 4:
                if ((Component is TLMDCustomSimpleLabel) || (Component is TLMDGlyphLabel))
                    verb = "Font3D";
                else
                    verb = "FontFX";
                break;
            case 5:
                verb = "MultiLine" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDBaseLabel).MultiLine ? 1 : 0]); break;
            case 6:
                verb = "Transparent" + Borland.Delphi.System.Unit.systemS(Unit.BoolStr[(Component as TLMDBaseLabel).Transparent ? 1 : 0]); break;
            case 7:
                if ((Component is TLMDGlyphLabel))
                    verb = "ImageList";
                else
                    verb = "Bevel";
                break;
            case 8:
                verb = "Alignment"; break;

        }
        return verb;
    }

    public override int GetVerbCount() {
        // Seven verbs, indices 0 to 6, for any label. A TLMDCustomLabel adds one for index 7
        // (count 8), and a TLMDCustomGlyphLabel adds two for indices 7 and 8 (count 9).
        int count = 7;
        if ((Component is TLMDCustomLabel))
            count++;
        if ((Component is TLMDCustomGlyphLabel))
            count += 2;
        return count;
    }
}
}
