/*
 * Registers the suite's design-time support with the form designer. It places component properties
 * into named property categories and binds property editors to property types, some of them
 * narrowed to one component class and one property name. A static constructor first forces the
 * class constructors of the runtime library units, the suite's component types and the design
 * helper types to run in a fixed order, and then calls Initialize. Because the class declares an
 * explicit static constructor, the first call to Register sets off that whole chain before
 * Register's body runs. Register then works in three phases: category registration, two editor
 * blocks switched on by bits of a global options value, and a set of editors that are registered
 * every time.
 */
using System;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// Sealed and holding only static members, the class has no instance state. It serves as the
    /// container for the registration entry point and for the initialization chain that must finish
    /// before that entry point runs.
    /// </summary>
    public sealed class _ZALNETOR_RegCoreEditors
    {
        /// <summary>
        /// Each RunClassConstructor call runs the named type's class constructor if it has not yet
        /// run, and returns without running it again if it has, so this list fixes the earliest
        /// order in which these types are set up. If any of these constructors throws, the runtime
        /// raises a TypeInitializationException from here. That leaves this class unusable for the
        /// rest of the application domain, so Register cannot then be called at all.
        /// </summary>
        static _ZALNETOR_RegCoreEditors()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_ZALNETOR_RegCoreEditors).TypeHandle);
            // The base library units are forced ahead of every suite type, so their setup has
            // finished before any suite type's class constructor is triggered by this list.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
            // The design-interface unit is set up here because Register calls its
            // RegisterPropertyEditor and passes its type when fetching the standard category
            // names.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
            // From here the suite's own types are forced in list order. Moving an entry changes
            // when its static state is set relative to the entries around it.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseMRUList).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageList).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORInformationLabel).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyphTextLayout).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonLayout).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSplt).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDFXCaption).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSmallBar).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGradient).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomMaskEdit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomMemo).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWave).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFillObject).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCaption).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTransparent).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORApplicationCtrl).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmapEffectObject).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORAlphaObject).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomControl).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomGroupBox).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComboBox).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomListBox).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomScrollBox).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomEdit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDSBar).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDSBtn).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonPanel).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomButton).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomButtonGroup).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCaret).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWndProcComponent).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageComboBox).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORIniCtrl).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomCheckListDlg).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
            // pZALNETORCommon holds LMDGLOBALEDITOROPTIONS, which Register reads to decide which
            // optional editors to register, so it must be initialized before Register runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORCommon).TypeHandle);
            // The p-prefixed types from here to pZALNETORExDsgnOIEnh are set up only after every
            // component type above has finished.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeCore).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeX).TypeHandle);
            // pZALNETORDsgnCategories supplies both the registration helper and the suite's own
            // category name resource.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORDsgnCategories).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORExDsgnOIEnh).TypeHandle);
            // These remaining component types follow the design types, so their class constructors
            // run after pZALNETORCommon and pZALNETORDsgnCategories have been set up.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseLabel).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomColorComboBox).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageListBox).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOREditAutoComplete).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontComboBox).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDMRUList).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORPrinterComboBox).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSpinButton).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFaceController).TypeHandle);
            // Initialize is reached only once every listed type has been set up, and still before
            // Register's body first runs.
            Initialize();
        }

        /// <summary>
        /// The global options value is read afresh at each of the two flag checks below, so the
        /// value it holds when Register is called decides which optional editor blocks are added.
        /// The first call pays for the static constructor chain above before any of this runs.
        /// </summary>
        public static void Register()
        {
            // Each category name comes from passing the declaring unit's type and a
            // "unit:identifier" key to the Borland.Delphi.System.Unit helper, and the string it
            // returns is what the category helper receives. The name is fetched again before every
            // registration, even when the same key was used just before. This overload takes an
            // object array that may mix plain property names with Type objects.
            string property1 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Design.DesignIntf.Unit), "Borland.Vcl.Design.DesignIntf:sVisualCategoryName");
            // Several of these names are also registered under other categories further down, so
            // they are registered in more than one category. Transparent appears again in the
            // suite's category for the custom control and group box class values, and the
            // TLMDBevel type goes into the suite's category as well.
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property1, new object[] { "FillObject", "BackFX", "Bevel", "FontFX", "Font3D", "ListIndex", "FaceController", "ShapeFill", "Transparent" });
            string property2 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Design.DesignIntf.Unit), "Borland.Vcl.Design.DesignIntf:sActionCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property2, new object[] { "Action" });
            // Attributes and Style are passed with no component class, so they are filed under
            // miscellaneous in this call regardless of which component declares them.
            string property3 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Design.DesignIntf.Unit), "Borland.Vcl.Design.DesignIntf:sMiscellaneousCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property3, new object[] { "Attributes", "Style" });
            // ButtonLayout joins the layout category here by name alone. ButtonWidth and
            // ButtonHeight are added to the same category later, but only together with the button
            // panel class value.
            string property4 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Design.DesignIntf.Unit), "Borland.Vcl.Design.DesignIntf:sLayoutCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property4, new object[] { "ButtonLayout" });
            // The suite's category key lives in pZALNETORDsgnCategories, not in the
            // design-interface unit, so the helper is given that type instead. The array that
            // follows is mostly Type objects; BackFXPass is its only plain name.
            string property5 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(pZALNETORDsgnCategories), "ZALNETOR.Vcl.pZALNETORDsgnCategories:sZALNETORCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property5, new object[] { typeof(ZALNETOR.Vcl.TLMDFillObject), typeof(ZALNETOR.Vcl.TLMDBitmapEffectObject), "BackFXPass", typeof(ZALNETOR.Vcl.TLMDBevel), typeof(ZALNETOR.Vcl.TLMDFxCaption), typeof(ZALNETOR.Vcl.TLMD3DCaption), typeof(ZALNETOR.Vcl.TLMDScrollBarObject), typeof(ZALNETOR.Vcl.TLMDSpecialButtons), typeof(ZALNETOR.Vcl.TLMDUserButtonStyle), typeof(ZALNETOR.Vcl.TLMDIniUse), typeof(ZALNETOR.Vcl.TLMDIniCtrl), typeof(ZALNETOR.Vcl.TLMDFaceController) });
            // The visual category key is fetched a second time. Together with the earlier call,
            // this leaves TLMDUserButtonStyle registered under both the suite's category and the
            // visual category.
            string property6 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Design.DesignIntf.Unit), "Borland.Vcl.Design.DesignIntf:sVisualCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property6, new object[] { typeof(ZALNETOR.Vcl.TLMDUserButtonStyle) });
            // These linkage names carry no component class. ImageList also appears in the suite's
            // category below, paired with the custom control class value.
            string property7 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Design.DesignIntf.Unit), "Borland.Vcl.Design.DesignIntf:sLinkageCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property7, new object[] { "ImageList", "Control", "DataField", "DataSource", "DropDownCombo", "DropDownMenu", "EditLabel", "FocusControl", "LookupDataField", "LookupDataSource", "Menu", "MenuItem" });
            // From here the calls use a second overload. It takes a component-class value, reached
            // through a member of the named suite class, followed by a string array of property
            // names, so each list is paired with one class value.
            string property8 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(pZALNETORDsgnCategories), "ZALNETOR.Vcl.pZALNETORDsgnCategories:sZALNETORCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property8, ZALNETOR.Vcl.TLMDCustomControl.__n407e7756d697c5d255396b95.__nb235c1e93c71e7796b98d39c, new string[] { "Transparent", "Flat", "SupportXP", "ImageList", "ListIndex", "ImageIndex", "About", "OnMouseEnter", "OnMouseExit", "OnAfterEnter", "OnAfterExit" });
            // About, OnMouseEnter and OnMouseExit appear both in this list and in the custom
            // control list above. The two calls carry different class values, so each pairing is
            // registered separately.
            string property9 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(pZALNETORDsgnCategories), "ZALNETOR.Vcl.pZALNETORDsgnCategories:sZALNETORCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property9, ZALNETOR.Vcl.TLMDBaseGraphicControl.__n6b370bf775f1a07b35c86f98.__nb235c1e93c71e7796b98d39c, new string[] { "About", "OnBoundsChange", "OnMouseEnter", "OnMouseExit" });
            string property10 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(pZALNETORDsgnCategories), "ZALNETOR.Vcl.pZALNETORDsgnCategories:sZALNETORCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property10, ZALNETOR.Vcl.TLMDCustomGroupBox.__n333633c7716e5a7f38c1d1e8.__nb235c1e93c71e7796b98d39c, new string[] { "Alignment", "Transparent", "CaptionOffset", "CaptionParentFont" });
            // The base edit class value is used in three consecutive calls, placing different name
            // lists in the suite, input and linkage categories. AutoComplete is listed both here
            // and in the linkage call below, so it is registered in both categories for that class
            // value.
            string property11 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(pZALNETORDsgnCategories), "ZALNETOR.Vcl.pZALNETORDsgnCategories:sZALNETORCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property11, ZALNETOR.Vcl.TLMDBaseEdit.__nd8e09d8070301394609e3c5d.__nb235c1e93c71e7796b98d39c, new string[] { "FocusOnMouseAbove", "AutoSelect", "AutoComplete", "Caret", "Alignment", "HighlightBack", "HighlightText", "AskForLoop" });
            // The input category key comes from the design-interface unit. Only these four
            // input-related names of the base edit class value go into it.
            string property12 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Design.DesignIntf.Unit), "Borland.Vcl.Design.DesignIntf:sInputCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property12, ZALNETOR.Vcl.TLMDBaseEdit.__nd8e09d8070301394609e3c5d.__nb235c1e93c71e7796b98d39c, new string[] { "CharCase", "PasswordChar", "OEMConvert", "MaxLength" });
            string property13 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Design.DesignIntf.Unit), "Borland.Vcl.Design.DesignIntf:sLinkageCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property13, ZALNETOR.Vcl.TLMDBaseEdit.__nd8e09d8070301394609e3c5d.__nb235c1e93c71e7796b98d39c, new string[] { "AutoComplete" });
            // The custom edit class value gets its own list, and none of these names occurs in the
            // base edit lists above.
            string property14 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(pZALNETORDsgnCategories), "ZALNETOR.Vcl.pZALNETORDsgnCategories:sZALNETORCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property14, ZALNETOR.Vcl.TLMDCustomEdit.__nbdb1ec66b2a445b1e883cbff.__nb235c1e93c71e7796b98d39c, new string[] { "CustomButtonWidth", "OnCursorPosChanged", "OnTextChangedAt", "OnChange", "OnModified" });
            // The memo's margin and row events are placed in the suite's category only for the
            // memo class value.
            string property15 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(pZALNETORDsgnCategories), "ZALNETOR.Vcl.pZALNETORDsgnCategories:sZALNETORCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property15, ZALNETOR.Vcl.TLMDCustomMemo.__nc7cafeb422dd02bb2f460fc7.__nb235c1e93c71e7796b98d39c, new string[] { "OnMarginRowPaint", "OnCurrentRowChanged", "OnRowCountChanged", "Margin" });
            // The layout category is fetched again for the button panel, and this is the last
            // category registration before the editor phase.
            string property16 = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Design.DesignIntf.Unit), "Borland.Vcl.Design.DesignIntf:sLayoutCategoryName");
            pZALNETORDsgnCategories.ZALNETORRegisterPropertiesInCategory(property16, ZALNETOR.Vcl.TLMDButtonPanel.__nd0e8663584ef832513243490.__nb235c1e93c71e7796b98d39c, new string[] { "ButtonWidth", "ButtonHeight" });
            // Bit 128 of the options value switches on the set-type editors. For example, a value
            // of 144 holds bits 128 and 16, so 144 & 128 = 128 and this block runs. A value of 16
            // gives 16 & 128 = 0 and the block is skipped.
            if (((int)pZALNETORCommon.LMDGLOBALEDITOROPTIONS & 128) != 0)
            {
                // Each call in this block passes null as the component class and an empty property
                // name. That makes TLMDExtSetProperty the editor for every property of the named
                // type on any component, and all 21 types in the block share it.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDSystemOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDCheckListBoxDlgOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDEditModes), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDBoundsChangeStates), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDApplicationOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDListBoxEditOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDFillOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDFrameSides), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDDrawTextStyles), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDSplitterIniSaveOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                // The three auto-complete types each need their own call, because the editor is
                // bound to one exact property type per registration.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDAutoCompleteAddOns), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDAutoCompleteModes), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDAutoCompleteSources), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDColorCBOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDFontCBOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDImageBoxOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDLabelOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDPrinterCBOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDSpinButtons), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDSysMenuEntries), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
                // Any type added inside this block is registered only when bit 128 is set, like
                // the rest of the block.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDMRUListOptions), null, "",
                    ZALNETOR.Vcl.TLMDExtSetProperty.Meta.Instance);
            }

            // Bit 16 is tested independently of bit 128. With a value of 16 this block runs and
            // the set block does not; with a value of 0 neither block runs, and Register adds no
            // editor for these properties.
            if (((int)pZALNETORCommon.LMDGLOBALEDITOROPTIONS & 16) != 0)
            {
                // Unlike the set editors, these six calls each pass a component-class value with
                // an empty name. TLMDStringListProperty therefore covers every TStrings property
                // on that class and its descendants, but not TStrings properties on unrelated
                // components.
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c, "",
                    ZALNETOR.Vcl.TLMDStringListProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.TLMDCustomControl.__n407e7756d697c5d255396b95.__nb235c1e93c71e7796b98d39c, "",
                    ZALNETOR.Vcl.TLMDStringListProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.TLMDBaseGraphicControl.__n6b370bf775f1a07b35c86f98.__nb235c1e93c71e7796b98d39c, "",
                    ZALNETOR.Vcl.TLMDStringListProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.TLMDCustomComboBox.__nfb726eb5fe8cab7ed57790fa.__nb235c1e93c71e7796b98d39c, "",
                    ZALNETOR.Vcl.TLMDStringListProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.TLMDCustomListBox.__nd63fd7c06ec82823d1cc88d4.__nb235c1e93c71e7796b98d39c, "",
                    ZALNETOR.Vcl.TLMDStringListProperty.Meta.Instance);
                Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.Classes.TStrings), ZALNETOR.Vcl.TLMDCustomScrollBox.__n377f825afb6b0cb6283e97ef.__nb235c1e93c71e7796b98d39c, "",
                    ZALNETOR.Vcl.TLMDStringListProperty.Meta.Instance);
            }

            // The image-list editor is registered every time, once for each of nine class values,
            // and each call names one property. Only that property on that class and its
            // descendants gets this editor; TCustomImageList properties with other names are not
            // covered by these calls.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.TLMDBaseGraphicControl.__n6b370bf775f1a07b35c86f98.__nb235c1e93c71e7796b98d39c, "ImageList",
                    ZALNETOR.Vcl.TLMDCustomImageListProperty.__n1e2ca1b0b3b2f9544b4b13be.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.TLMDCustomButton.__nd45eafe957a2b2dc7ca3586c.__nb235c1e93c71e7796b98d39c, "ImageList",
                    ZALNETOR.Vcl.TLMDCustomImageListProperty.__n1e2ca1b0b3b2f9544b4b13be.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.TLMDCustomControl.__n407e7756d697c5d255396b95.__nb235c1e93c71e7796b98d39c, "ImageList",
                    ZALNETOR.Vcl.TLMDCustomImageListProperty.__n1e2ca1b0b3b2f9544b4b13be.__nb235c1e93c71e7796b98d39c);
            // The button group's property is named GlyphImageList, so the name must be given here
            // exactly. Passing ImageList would not match it, and the property would not get this
            // editor.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.TLMDCustomButtonGroup.__n08319f3bb2acf5a6c736967d.__nb235c1e93c71e7796b98d39c, "GlyphImageList",
                    ZALNETOR.Vcl.TLMDCustomImageListProperty.__n1e2ca1b0b3b2f9544b4b13be.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.TLMDCaret.__n567bfd1d6ebfd3b21ab8833c.__nb235c1e93c71e7796b98d39c, "ImageList",
                    ZALNETOR.Vcl.TLMDCustomImageListProperty.__n1e2ca1b0b3b2f9544b4b13be.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.TLMDAlphaObject.__n3ee25c78f4aacc1f36801d10.__nb235c1e93c71e7796b98d39c, "ImageList",
                    ZALNETOR.Vcl.TLMDCustomImageListProperty.__n1e2ca1b0b3b2f9544b4b13be.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.TLMDWndProcComponent.__ndf569eb2a1353fa26c51972f.__nb235c1e93c71e7796b98d39c, "ImageList",
                    ZALNETOR.Vcl.TLMDCustomImageListProperty.__n1e2ca1b0b3b2f9544b4b13be.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.TLMDCustomImageComboBox.__n8635b656bda882bf6f7dd0a7.__nb235c1e93c71e7796b98d39c, "ImageList",
                    ZALNETOR.Vcl.TLMDCustomImageListProperty.__n1e2ca1b0b3b2f9544b4b13be.__nb235c1e93c71e7796b98d39c);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(Borland.Vcl.ImgList.TCustomImageList), ZALNETOR.Vcl.TLMDCustomImageListBox.__ne65a4d3b0e830e70af9829dd.__nb235c1e93c71e7796b98d39c, "ImageList",
                    ZALNETOR.Vcl.TLMDCustomImageListProperty.__n1e2ca1b0b3b2f9544b4b13be.__nb235c1e93c71e7796b98d39c);
            // The date-time format editor is narrowed to one class value and the DateTimeFormat
            // property, so other TLMDDateTimeFormat properties are not covered by this call.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDDateTimeFormat), ZALNETOR.Vcl.TLMDInformationLabel.__n651c69e530a7b12497727a67.__nb235c1e93c71e7796b98d39c, "DateTimeFormat",
                    ZALNETOR.Vcl.TLMDDateTimeFormatProperty.Meta.Instance);
            // From here most editors go back to a null class and an empty name, so each one
            // applies to its property type on every component. Only the mask, memo lines and
            // splitter bars calls below narrow by class value and property name.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDGlyphTextLayout), null, "",
                ZALNETOR.Vcl.TLMDTextAndGlyphProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDButtonLayout), null, "",
                ZALNETOR.Vcl.TLMDButtonLayoutProperty.Meta.Instance);
            // TLMDImageList properties get their editor type-wide. The TCustomImageList editor
            // above is tied to particular class values and property names.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDImageList), null, "",
                ZALNETOR.Vcl.TLMDImageListProperty.__n006c11ee027b9c68b95107a3.__nb235c1e93c71e7796b98d39c);
            // TLMDHTMLString is its own property type here, so this editor attaches to properties
            // declared with that type rather than to plain string properties.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDHTMLString), null, "",
                ZALNETOR.Vcl.TLMDHTMLStringProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDBevel), null, "",
                ZALNETOR.Vcl.TLMDBevelProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMD3DCaption), null, "",
                ZALNETOR.Vcl.TLMD3DProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDFxCaption), null, "",
                ZALNETOR.Vcl.TLMDFxProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDBitmapEffectObject), null, "",
                ZALNETOR.Vcl.TLMDBitmapFXObjectProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDAlphaObject), null, "",
                ZALNETOR.Vcl.TLMDAlphaObjectProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDSmallBar), null, "",
                ZALNETOR.Vcl.TLMDSmallBarProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDGradient), null, "",
                ZALNETOR.Vcl.TLMDGradientProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDFillObject), null, "",
                ZALNETOR.Vcl.TLMDFillObjectProperty.Meta.Instance);
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDGlyphKind), null, "",
                ZALNETOR.Vcl.TLMDGlyphKindProperty.Meta.Instance);
            // typeof(string) is narrowed to the Mask property of the custom mask edit class value.
            // Registered with a null class and an empty name, this editor would attach to every
            // string property on every component.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(string), ZALNETOR.Vcl.TLMDCustomMaskEdit.__n1ae5d454b7cf244901e4a7e5.__nb235c1e93c71e7796b98d39c, "Mask",
                    ZALNETOR.Vcl.TLMDMaskProperty.Meta.Instance);
            // The memo editor is bound to the Lines property of the memo class value and to the
            // TLMDMemoStrings type. A memo property of another type or name does not receive it.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDMemoStrings), ZALNETOR.Vcl.TLMDCustomMemo.__nc7cafeb422dd02bb2f460fc7.__nb235c1e93c71e7796b98d39c, "Lines",
                    ZALNETOR.Vcl.TLMDMemoLinesProperty.Meta.Instance);
            // The TLMDTransparent type gets its editor everywhere, separate from the Transparent
            // name placed into categories above.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDTransparent), null, "",
                ZALNETOR.Vcl.TLMDTransparentProperty.Meta.Instance);
            // This is the last registration. Register has no error handling, so an exception from
            // any earlier call stops every registration that follows it.
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDSplitterBarItems), ZALNETOR.Vcl.TLMDSplitterPanel.__n193234f8cbe713f4f99d79d7.__nb235c1e93c71e7796b98d39c, "Bars",
                    ZALNETOR.Vcl.TLMDSplitterBarItemProperty.Meta.Instance);
        }

        /// <summary>
        /// Runs once, as the last step of the static constructor, after every forced class
        /// constructor has finished. Code placed here therefore runs before Register's body and can
        /// rely on all the listed types being set up.
        /// </summary>
        public static void Initialize()
        {
        }
    }
}
