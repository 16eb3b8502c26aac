#pragma warning disable 1587
using System;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.ImgList;
using Borland.Vcl.Forms;
using Borland.Vcl.Types;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Design.DesignIntf;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORSplt;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORSmallBar;
using ZALNETOR.Vcl.ZALNETORGradient;
using ZALNETOR.Vcl.ZALNETORCustomMaskEdit;
using ZALNETOR.Vcl.ZALNETORCustomMemo;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORCaption;
using ZALNETOR.Vcl.ZALNETORTransparent;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORApplicationCtrl;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORAlphaObject;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomGroupBox;
using ZALNETOR.Vcl.ZALNETORCustomComboBox;
using ZALNETOR.Vcl.ZALNETORCustomListBox;
using ZALNETOR.Vcl.ZALNETORCustomScrollBox;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORCustomEdit;
using ZALNETOR.Vcl.LMDSBar;
using ZALNETOR.Vcl.LMDSBtn;
using ZALNETOR.Vcl.ZALNETORButtonPanel;
using ZALNETOR.Vcl.ZALNETORCustomButton;
using ZALNETOR.Vcl.ZALNETORCustomButtonGroup;
using ZALNETOR.Vcl.ZALNETORCaret;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;
using ZALNETOR.Vcl.ZALNETORCustomImageComboBox;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORCustomCheckListDlg;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.pZALNETORCommon;
using ZALNETOR.Vcl.pZALNETORPeCore;
using ZALNETOR.Vcl.pZALNETORPeX;
using ZALNETOR.Vcl.pZALNETORDsgnCategories;
using ZALNETOR.Vcl.pZALNETORExDsgnOIEnh;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using ZALNETOR.Vcl.ZALNETORCustomColorComboBox;
using ZALNETOR.Vcl.ZALNETORCustomImageListBox;
using ZALNETOR.Vcl.ZALNETOREditAutoComplete;
using ZALNETOR.Vcl.ZALNETORFontComboBox;
using ZALNETOR.Vcl.LMDMRUList;
using ZALNETOR.Vcl.ZALNETORPrinterComboBox;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORSpinButton;
using ZALNETOR.Vcl.ZALNETORFaceController;
namespace ZALNETOR.Vcl
{
    namespace _ZALNETOR_RegCoreEditors
    {
        /// <summary>
        /// Holds only two private constants and the static Register method, so there is no instance
        /// state to create or keep consistent.
        /// </summary>
        public class Unit
        {
            /// <summary>
            /// Bit mask for bit 7 (value 128) of LMDGLOBALEDITOROPTIONS; when this bit is set, the
            /// set-type editors inside the first if block are registered. For example, an options
            /// value of 144 (128 + 16) has this bit set, while 16 alone does not.
            /// </summary>
            private const int LMDCEnhancedDropdownTypeProperties = 128;
            /// <summary>
            /// Bit mask for bit 4 (value 16) of LMDGLOBALEDITOROPTIONS; when this bit is set, the
            /// string list editor is bound to TStrings properties. An options value of 144 also
            /// passes this test, because 144 &amp; 16 = 16.
            /// </summary>
            private const int LMDCUseZALNETORStringListEditor = 16;

            /// <summary>
            /// Follows the Delphi design package convention of a public static Register routine
            /// that the IDE calls once when the package loads. All work is a flat sequence of calls
            /// with no return value. The only branching comes from the two option bits, so the
            /// options value must already be set when this runs. Otherwise the gated editors are
            /// silently left out until the package is loaded again.
            /// </summary>
            public static void Register()
            {
                // Places nine property names, from FillObject to Transparent, under the standard
                // Visual category. No type or component argument comes before the names, unlike
                // the calls further down that pass a class member first.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Vcl.Design.DesignIntf.Unit.sVisualCategoryName, "FillObject", "BackFX", "Bevel", "FontFX", "Font3D", "ListIndex", "FaceController", 
                    "ShapeFill", 
                    "Transparent");
                // The Action property gets a category of its own; there are no other names in this
                // call.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Vcl.Design.DesignIntf.Unit.sActionCategoryName, "Action");
                // Attributes and Style fall back to the Miscellaneous category.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Vcl.Design.DesignIntf.Unit.sMiscellaneousCategoryName, "Attributes", "Style");
                // ButtonLayout goes under Layout. TLMDButtonLayout also gets a dedicated editor
                // near the end of Register.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Vcl.Design.DesignIntf.Unit.sLayoutCategoryName, "ButtonLayout");
                // The library's own category name is read from a resource string owned by
                // pZALNETORDsgnCategories instead of a literal. Every later call that uses this
                // category resolves it again in the same way. The argument list mixes eleven type
                // objects with one string, "BackFXPass". How ZALNETORRegisterPropertiesInCategory
                // treats types and strings differently is decided inside that method.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Delphi.System.Unit.GetResourceString(typeof(pZALNETORDsgnCategories.Unit), pZALNETORDsgnCategories.Unit.sZALNETORCategoryName), typeof(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject), typeof(ZALNETOR.Vcl.ZALNETORBitmapEffectObject.TLMDBitmapEffectObject), 
                    "BackFXPass", typeof(ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel), typeof(ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption), typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption), typeof(ZALNETOR.Vcl.LMDSBar.TLMDScrollBarObject), 
                    typeof(ZALNETOR.Vcl.LMDSBtn.TLMDSpecialButtons), typeof(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle), typeof(ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniUse), typeof(ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl), typeof(ZALNETOR.Vcl.ZALNETORFaceController.TLMDFaceController));
                // TLMDUserButtonStyle was already passed in the library category call above, so it
                // is listed in both that category and Visual.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Vcl.Design.DesignIntf.Unit.sVisualCategoryName, typeof(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle));
                // Lists twelve linkage-style names, such as data binding, focus and menu
                // references. ImageList is listed here without a class argument and again in the
                // library category for TLMDCustomControl just below.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Vcl.Design.DesignIntf.Unit.sLinkageCategoryName, "ImageList", "Control", "DataField", "DataSource", "DropDownCombo", "DropDownMenu", 
                    "EditLabel", "FocusControl", "LookupDataField", "LookupDataSource", "Menu", "MenuItem");
                // Unlike the earlier calls, the value passed right after the category name comes
                // from a static member of TLMDCustomControl, and the property names follow it. The
                // same member is used below as the component class argument of
                // RegisterPropertyEditor for TStrings and TCustomImageList. The list includes
                // events (OnMouseEnter, OnAfterExit and others) as well as plain properties.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Delphi.System.Unit.GetResourceString(typeof(pZALNETORDsgnCategories.Unit), pZALNETORDsgnCategories.Unit.sZALNETORCategoryName), ZALNETOR.Vcl.ZALNETORCustomControl.TLMDCustomControl.__n407e7756d697c5d255396b95.__nb235c1e93c71e7796b98d39c, 
                    "Transparent", "Flat", "SupportXP", "ImageList", "ListIndex", "ImageIndex", "About", "OnMouseEnter", "OnMouseExit", "OnAfterEnter", "OnAfterExit");
                // Same pattern as above, with a value from TLMDBaseGraphicControl and four names.
                // OnBoundsChange appears only in this call.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Delphi.System.Unit.GetResourceString(typeof(pZALNETORDsgnCategories.Unit), pZALNETORDsgnCategories.Unit.sZALNETORCategoryName), ZALNETOR.Vcl.ZALNETORBaseGraphicControl.TLMDBaseGraphicControl.__n6b370bf775f1a07b35c86f98.__nb235c1e93c71e7796b98d39c, 
                    "About", "OnBoundsChange", "OnMouseEnter", "OnMouseExit");
                // The group box entries use a value taken from TLMDCustomGroupBox; Alignment and
                // Transparent also show up in other calls for other classes.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Delphi.System.Unit.GetResourceString(typeof(pZALNETORDsgnCategories.Unit), pZALNETORDsgnCategories.Unit.sZALNETORCategoryName), ZALNETOR.Vcl.ZALNETORCustomGroupBox.TLMDCustomGroupBox.__n333633c7716e5a7f38c1d1e8.__nb235c1e93c71e7796b98d39c, 
                    "Alignment", "Transparent", "CaptionOffset", "CaptionParentFont");
                // The first of three calls that pass the same TLMDBaseEdit value. This one puts
                // eight edit behaviours, including Caret and AskForLoop, into the library
                // category.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Delphi.System.Unit.GetResourceString(typeof(pZALNETORDsgnCategories.Unit), pZALNETORDsgnCategories.Unit.sZALNETORCategoryName), ZALNETOR.Vcl.ZALNETORBaseEdit.TLMDBaseEdit.__nd8e09d8070301394609e3c5d.__nb235c1e93c71e7796b98d39c, 
                    "FocusOnMouseAbove", "AutoSelect", "AutoComplete", "Caret", "Alignment", "HighlightBack", "HighlightText", "AskForLoop");
                // Uses the same TLMDBaseEdit value with the standard Input category for four
                // text-input limits such as MaxLength and PasswordChar.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Vcl.Design.DesignIntf.Unit.sInputCategoryName, ZALNETOR.Vcl.ZALNETORBaseEdit.TLMDBaseEdit.__nd8e09d8070301394609e3c5d.__nb235c1e93c71e7796b98d39c, 
                    "CharCase", "PasswordChar", "OEMConvert", "MaxLength");
                // AutoComplete for TLMDBaseEdit is also listed two calls up, so it is given to
                // both the library category and Linkage.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Vcl.Design.DesignIntf.Unit.sLinkageCategoryName, ZALNETOR.Vcl.ZALNETORBaseEdit.TLMDBaseEdit.__nd8e09d8070301394609e3c5d.__nb235c1e93c71e7796b98d39c, 
                    "AutoComplete");
                // The TLMDCustomEdit value carries the edit-specific button width and change
                // events; OnChange is listed here, not in the base edit calls.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Delphi.System.Unit.GetResourceString(typeof(pZALNETORDsgnCategories.Unit), pZALNETORDsgnCategories.Unit.sZALNETORCategoryName), ZALNETOR.Vcl.ZALNETORCustomEdit.TLMDCustomEdit.__nbdb1ec66b2a445b1e883cbff.__nb235c1e93c71e7796b98d39c, 
                    "CustomButtonWidth", "OnCursorPosChanged", "OnTextChangedAt", "OnChange", "OnModified");
                // Margin and the row-related events are tied to the value from TLMDCustomMemo. The
                // same member is used again for the Lines editor near the end.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Delphi.System.Unit.GetResourceString(typeof(pZALNETORDsgnCategories.Unit), pZALNETORDsgnCategories.Unit.sZALNETORCategoryName), ZALNETOR.Vcl.ZALNETORCustomMemo.TLMDCustomMemo.__nc7cafeb422dd02bb2f460fc7.__nb235c1e93c71e7796b98d39c, 
                    "OnMarginRowPaint", "OnCurrentRowChanged", "OnRowCountChanged", "Margin");
                // ButtonWidth and ButtonHeight for the TLMDButtonPanel value go under the standard
                // Layout category, not the library one.
                pZALNETORDsgnCategories.Unit.ZALNETORRegisterPropertiesInCategory(Borland.Vcl.Design.DesignIntf.Unit.sLayoutCategoryName, ZALNETOR.Vcl.ZALNETORButtonPanel.TLMDButtonPanel.__nd0e8663584ef832513243490.__nb235c1e93c71e7796b98d39c, 
                    "ButtonWidth", "ButtonHeight");
                    // Casts the global option value to int and tests bit 7. When the bit is clear,
                    // none of the 21 registrations below take place, and the Object Inspector uses
                    // whatever editor is otherwise registered for these set types.
                    if (((int)ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & LMDCEnhancedDropdownTypeProperties) != 0)
                    {
                        // Each registration in this block passes null as the component class and
                        // an empty property name. The binding therefore applies to every property
                        // of the given type on any component. The editor is passed as its class
                        // reference through __ClassInfo.__ClassInst, not as an instance.
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORApplicationCtrl.TLMDSystemOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        // Same TLMDExtSetProperty editor for the check list dialog options type;
                        // only the property type argument differs from line to line in this block.
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORCustomCheckListDlg.TLMDCheckListBoxDlgOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORClass.TLMDEditModes), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORClass.TLMDBoundsChangeStates), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORCustomListBox.TLMDListBoxEditOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        // Both TLMDFrameSides and TLMDDrawTextStyles come from ZALNETORGraph and
                        // use the same set editor.
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterIniSaveOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        // Three auto-complete types in a row (add-ons, modes, sources) all use the
                        // same editor, so they change or disappear together with bit 7.
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETOREditAutoComplete.TLMDAutoCompleteAddOns), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETOREditAutoComplete.TLMDAutoCompleteModes), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETOREditAutoComplete.TLMDAutoCompleteSources), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORFontComboBox.TLMDFontCBOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDImageBoxOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORBaseLabel.TLMDLabelOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORPrinterComboBox.TLMDPrinterCBOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORSpinButton.TLMDSpinButtons), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORProcs.TLMDSysMenuEntries), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                        // Last member of the gated group. Any new set type that should use
                        // TLMDExtSetProperty only when bit 7 is set must be added inside this
                        // block.
                        Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORBaseMRUList.TLMDMRUListOptions), 
                            null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDExtSetProperty.__ClassInfo.__ClassInst);
                    }
                // Tests bit 4 separately from bit 7, so the string list editor can be on while the
                // set editors are off, or the other way round. With an options value of 128 this
                // test is 0, and the six TStrings registrations below are skipped.
                if (((int)ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & LMDCUseZALNETORStringListEditor) != 0)
                {
                    // Binds TLMDStringListProperty to every TStrings property (empty name) on the
                    // component class given by a TLMDCustomComponent member. TStrings properties
                    // on components outside the six classes listed in this block keep their
                    // default editor.
                    Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c, 
                        "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDStringListProperty.__ClassInfo.__ClassInst);
                    Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.ZALNETORCustomControl.TLMDCustomControl.__n407e7756d697c5d255396b95.__nb235c1e93c71e7796b98d39c, 
                        "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDStringListProperty.__ClassInfo.__ClassInst);
                    Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.ZALNETORBaseGraphicControl.TLMDBaseGraphicControl.__n6b370bf775f1a07b35c86f98.__nb235c1e93c71e7796b98d39c, 
                        "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDStringListProperty.__ClassInfo.__ClassInst);
                    // The combo box and list box registrations use the same editor and empty name,
                    // so Items and any other TStrings property on those classes are covered.
                    Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.ZALNETORCustomComboBox.TLMDCustomComboBox.__nfb726eb5fe8cab7ed57790fa.__nb235c1e93c71e7796b98d39c, 
                        "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDStringListProperty.__ClassInfo.__ClassInst);
                    Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.ZALNETORCustomListBox.TLMDCustomListBox.__nd63fd7c06ec82823d1cc88d4.__nb235c1e93c71e7796b98d39c, 
                        "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDStringListProperty.__ClassInfo.__ClassInst);
                    Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.ZALNETORCustomScrollBox.TLMDCustomScrollBox.__n377f825afb6b0cb6283e97ef.__nb235c1e93c71e7796b98d39c, 
                        "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDStringListProperty.__ClassInfo.__ClassInst);
                }
                // From here on, registrations are unconditional. The image list editor is bound
                // only to properties named exactly ImageList, and only on the
                // TLMDBaseGraphicControl class argument. A TCustomImageList property with any
                // other name keeps the default editor.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.ZALNETORBaseGraphicControl.TLMDBaseGraphicControl.__n6b370bf775f1a07b35c86f98.__nb235c1e93c71e7796b98d39c, 
                    "ImageList", ZALNETOR.Vcl.pZALNETORPeX.TLMDCustomImageListProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.ZALNETORCustomButton.TLMDCustomButton.__nd45eafe957a2b2dc7ca3586c.__nb235c1e93c71e7796b98d39c, 
                    "ImageList", ZALNETOR.Vcl.pZALNETORPeX.TLMDCustomImageListProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.ZALNETORCustomControl.TLMDCustomControl.__n407e7756d697c5d255396b95.__nb235c1e93c71e7796b98d39c, 
                    "ImageList", ZALNETOR.Vcl.pZALNETORPeX.TLMDCustomImageListProperty.__ClassInfo.__ClassInst);
                // The button group is the only case where the image list property name is
                // GlyphImageList; a registration for ImageList would not reach that property.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.ZALNETORCustomButtonGroup.TLMDCustomButtonGroup.__n08319f3bb2acf5a6c736967d.__nb235c1e93c71e7796b98d39c, 
                    "GlyphImageList", ZALNETOR.Vcl.pZALNETORPeX.TLMDCustomImageListProperty.__ClassInfo.__ClassInst);
                // The caret, alpha object and window procedure component get the same ImageList
                // binding. Each class needs its own call, because a single registration matches
                // only one component class argument.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.ZALNETORCaret.TLMDCaret.__n567bfd1d6ebfd3b21ab8833c.__nb235c1e93c71e7796b98d39c, 
                    "ImageList", ZALNETOR.Vcl.pZALNETORPeX.TLMDCustomImageListProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.ZALNETORAlphaObject.TLMDAlphaObject.__n3ee25c78f4aacc1f36801d10.__nb235c1e93c71e7796b98d39c, 
                    "ImageList", ZALNETOR.Vcl.pZALNETORPeX.TLMDCustomImageListProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.ZALNETORWndProcComponent.TLMDWndProcComponent.__ndf569eb2a1353fa26c51972f.__nb235c1e93c71e7796b98d39c, 
                    "ImageList", ZALNETOR.Vcl.pZALNETORPeX.TLMDCustomImageListProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.ZALNETORCustomImageComboBox.TLMDCustomImageComboBox.__n8635b656bda882bf6f7dd0a7.__nb235c1e93c71e7796b98d39c, 
                    "ImageList", ZALNETOR.Vcl.pZALNETORPeX.TLMDCustomImageListProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDCustomImageListBox.__ne65a4d3b0e830e70af9829dd.__nb235c1e93c71e7796b98d39c, 
                    "ImageList", ZALNETOR.Vcl.pZALNETORPeX.TLMDCustomImageListProperty.__ClassInfo.__ClassInst);
                
                // Links the DateTimeFormat property of TLMDInformationLabel, whose type is
                // TLMDDateTimeFormatAttribute, to TLMDDateTimeFormatProperty. The narrow class and
                // name keep other uses of that attribute type out of this editor.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORClass.TLMDDateTimeFormatAttribute), ZALNETOR.Vcl.ZALNETORInformationLabel.TLMDInformationLabel.__n651c69e530a7b12497727a67.__nb235c1e93c71e7796b98d39c, 
                  "DateTimeFormat", ZALNETOR.Vcl.pZALNETORPeCore.TLMDDateTimeFormatProperty.__ClassInfo.__ClassInst);
               
                // Layout types for glyph and text, and for buttons, each get their own editor for
                // any property and any component, regardless of the option bits.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORGlyphTextLayout.TLMDGlyphTextLayout), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDTextAndGlyphProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORButtonLayout.TLMDButtonLayout), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDButtonLayoutProperty.__ClassInfo.__ClassInst);
                // TLMDImageList properties anywhere use TLMDImageListProperty. This is separate
                // from the TCustomImageList registrations above, which match only by class and
                // name.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORImageList.TLMDImageList), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeX.TLMDImageListProperty.__ClassInfo.__ClassInst);
                    
                // The HTML string attribute type gets an open registration, so every property
                // declared with that type uses TLMDHTMLStringProperty.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORClass.TLMDHTMLStringAttribute), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDHTMLStringProperty.__ClassInfo.__ClassInst);
                // The bevel, caption and effect object types listed in the category calls above
                // each get a matching editor from pZALNETORPeCore, registered open to any
                // component.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDBevelProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMD3DProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDFxProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORBitmapEffectObject.TLMDBitmapEffectObject), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDBitmapFXObjectProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORAlphaObject.TLMDAlphaObject), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDAlphaObjectProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORSmallBar.TLMDSmallBar), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDSmallBarProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORGradient.TLMDGradient), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDGradientProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDFillObjectProperty.__ClassInfo.__ClassInst);
                // TLMDGlyphKind takes its editor from pZALNETORExDsgnOIEnh, the same unit as the
                // set editor, but unlike that set editor it is registered no matter what
                // LMDGLOBALEDITOROPTIONS holds.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORButtonBase.TLMDGlyphKind), 
                    null, "", ZALNETOR.Vcl.pZALNETORExDsgnOIEnh.TLMDGlyphKindProperty.__ClassInfo.__ClassInst);
    
                // Uses the string type with the name Mask and the TLMDCustomMaskEdit class
                // argument. Only that property gets TLMDMaskProperty, and every other string
                // property keeps the normal text editor.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(string), ZALNETOR.Vcl.ZALNETORCustomMaskEdit.TLMDCustomMaskEdit.__n1ae5d454b7cf244901e4a7e5.__nb235c1e93c71e7796b98d39c, 
                    "Mask", ZALNETOR.Vcl.pZALNETORPeCore.TLMDMaskProperty.__ClassInfo.__ClassInst);
                // The memo Lines property has its own TLMDMemoStrings type and editor. This is
                // independent of the bit 4 TStrings registrations, which do not include the memo
                // class.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORCustomMemo.TLMDMemoStrings), ZALNETOR.Vcl.ZALNETORCustomMemo.TLMDCustomMemo.__nc7cafeb422dd02bb2f460fc7.__nb235c1e93c71e7796b98d39c, 
                    "Lines", ZALNETOR.Vcl.pZALNETORPeCore.TLMDMemoLinesProperty.__ClassInfo.__ClassInst);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparent), 
                    null, "", ZALNETOR.Vcl.pZALNETORPeCore.TLMDTransparentProperty.__ClassInfo.__ClassInst);
                // Bars on the splitter panel uses TLMDSplitterBarItemProperty. It is narrowed by
                // both the property name and the TLMDSplitterPanel class argument, so a
                // TLMDSplitterBarItems value elsewhere is not affected.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterBarItems), ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel.__n193234f8cbe713f4f99d79d7.__nb235c1e93c71e7796b98d39c, 
                    "Bars", ZALNETOR.Vcl.pZALNETORPeCore.TLMDSplitterBarItemProperty.__ClassInfo.__ClassInst);
            }            
        }
    }
}
