/*
 * Registers this package's component classes with the IDE designer. It places them on named tool
 * palette pages and attaches design-time component editors and property editors to them. All the
 * work is done by the static Register method, which the IDE calls when a design package loads. The
 * calls run page by page: Std, Ext, Cont, Edit, then an optional Labeled block, List, a second
 * optional Labeled block, and Sys. Each page's RegisterComponents call is followed by the editor
 * registrations for its classes. Both optional blocks test the same bit of
 * pZALNETORCommon.LMDTOOLSEDITOROPTIONS and target the same page name, so they appear or disappear
 * together.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi.System;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units {
/// <summary>
/// Holds no state and has no instance members; it exists only to host the static Register entry
/// point.
/// </summary>
public sealed class _ZALNETOR_RegCore {
  /// <summary>
  /// Takes no input and returns nothing; each call only records class-to-page and class-to-editor
  /// associations in the designer's registries. Several editors are registered for base classes
  /// that are not themselves placed on a palette page, such as TLMDBaseLabel, TLMDCustomButton and
  /// TLMDBaseEdit. The designer then uses them for descendants unless a more specific class has its
  /// own editor.
  /// </summary>
  static public void Register()
  {
    // Puts descendants of TLMDCustomComponent in the same class group as TWinControl. The
    // designer's framework filtering then treats these non-visual components as VCL classes and
    // offers them alongside VCL controls.
    Borland.Vcl.Classes.Unit.GroupDescendentsWith(TLMDCustomComponent.MetaTLMDCustomComponent.Instance, Borland.Vcl.Controls.TWinControl.MetaTWinControl.Instance);
    // Palette page for the basic visual controls: labels, speed and push buttons, panels, edge,
    // progress, group, check, radio and scroll bar controls.
    string stdPage = "ZALNETOR Std";
    Borland.Vcl.Classes.Unit.RegisterComponents(stdPage, new TClass[] {
      TLMDSimpleLabel.MetaTLMDSimpleLabel.Instance,
      TLMDLabel.MetaTLMDLabel.Instance,
      TLMDHTMLLabel.MetaTLMDHTMLLabel.Instance,
      TLMDDockLabel.MetaTLMDDockLabel.Instance,
      TLMDGlyphLabel.MetaTLMDGlyphLabel.Instance,
      TLMDInformationLabel.MetaTLMDInformationLabel.Instance,
      TLMDSpeedButton.MetaTLMDSpeedButton.Instance,
      TLMDDockSpeedButton.MetaTLMDDockSpeedButton.Instance,
      TLMDButton.MetaTLMDButton.Instance,
      TLMDDockButton.MetaTLMDDockButton.Instance,
      TLMDSimplePanel.MetaTLMDSimplePanel.Instance,
      TLMDBackPanel.MetaTLMDBackPanel.Instance,
      TLMDDrawEdge.MetaTLMDDrawEdge.Instance,
      TLMDProgress.MetaTLMDProgress.Instance,
      TLMDGroupBox.MetaTLMDGroupBox.Instance,
      TLMDCheckBox.MetaTLMDCheckBox.Instance,
      TLMDRadioButton.MetaTLMDRadioButton.Instance,
      TLMDRadioGroup.MetaTLMDRadioGroup.Instance,
      TLMDCheckGroup.MetaTLMDCheckGroup.Instance,
      TLMDScrollBar.MetaTLMDScrollBar.Instance });
    // Editors here are keyed partly by base classes and partly by concrete ones. Where a concrete
    // class such as TLMDHTMLLabel also receives its own editor, the designer uses that more
    // specific registration for it instead of the base-class one.
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDBaseLabel.MetaTLMDBaseLabel.Instance, TLMDLabelComponentEditor.MetaTLMDLabelComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDInformationLabel.MetaTLMDInformationLabel.Instance, TLMDInfoLabelComponentEditor.MetaTLMDInfoLabelComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDBaseGraphicButton.MetaTLMDBaseGraphicButton.Instance, TLMDBaseGraphicButtonComponentEditor.MetaTLMDBaseGraphicButtonComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDHTMLLabel.MetaTLMDHTMLLabel.Instance, TLMDHTMLLabelComponentEditor.MetaTLMDHTMLLabelComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDCustomButton.MetaTLMDCustomButton.Instance, TLMDCustomButtonComponentEditor.MetaTLMDCustomButtonComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDDrawEdge.MetaTLMDDrawEdge.Instance, TLMDDrawEdgeComponentEditor.MetaTLMDDrawEdgeComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDSimplePanel.MetaTLMDSimplePanel.Instance, TLMDSimplePanelComponentEditor.MetaTLMDSimplePanelComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDBackPanel.MetaTLMDBackPanel.Instance, TLMDBackPanelComponentEditor.MetaTLMDBackPanelComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDProgress.MetaTLMDProgress.Instance, TLMDProgressComponentEditor.MetaTLMDProgressComponentEditor.Instance);
    // The radio group and check group on this page get their editor through this shared base-class
    // registration, not one of their own.
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDCustomButtonGroup.MetaTLMDCustomButtonGroup.Instance, TLMDCustomButtonGroupComponentEditor.MetaTLMDCustomButtonGroupComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDGroupBox.MetaTLMDGroupBox.Instance, TLMDGroupBoxComponentEditor.MetaTLMDGroupBoxComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDButtonControl.MetaTLMDButtonControl.Instance, TLMDButtonControlComponentEditor.MetaTLMDButtonControlComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDScrollBar.MetaTLMDScrollBar.Instance, TLMDScrollBarComponentEditor.MetaTLMDScrollBarComponentEditor.Instance);
    // Palette page for larger container and display controls: track bar, status bar, page and tab
    // controls, splitter and button panels, scroll box, form display, images and fills.
    string extPage = "ZALNETOR Ext";
    Borland.Vcl.Classes.Unit.RegisterComponents(extPage, new TClass[] {
      TLMDTrackBar.MetaTLMDTrackBar.Instance,
      TLMDStatusBar.MetaTLMDStatusBar.Instance,
      TLMDPageControl.MetaTLMDPageControl.Instance,
      TLMDTabControl.MetaTLMDTabControl.Instance,
      TLMDSplitterPanel.MetaTLMDSplitterPanel.Instance,
      TLMDButtonPanel.MetaTLMDButtonPanel.Instance,
      TLMDScrollBox.MetaTLMDScrollBox.Instance,
      TLMDFormDisplay.MetaTLMDFormDisplay.Instance,
      TLMDFormTabControl.MetaTLMDFormTabControl.Instance,
      TLMDLImage.MetaTLMDLImage.Instance,
      TLMDNImage.MetaTLMDNImage.Instance,
      TLMDFill.MetaTLMDFill.Instance,
      TLMDPanelFill.MetaTLMDPanelFill.Instance,
      TLMDShadowFill.MetaTLMDShadowFill.Instance,
      TLMDProgressFill.MetaTLMDProgressFill.Instance });
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDCustomTrackBar.MetaTLMDCustomTrackBar.Instance, TLMDTrackBarComponentEditor.MetaTLMDTrackBarComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDCustomLImage.MetaTLMDCustomLImage.Instance, TLMDCustomLImageComponentEditor.MetaTLMDCustomLImageComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDCustomNImage.MetaTLMDCustomNImage.Instance, TLMDNImageComponentEditor.MetaTLMDNImageComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDPanelFill.MetaTLMDPanelFill.Instance, TLMDPanelFillComponentEditor.MetaTLMDPanelFillComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDStatusBar.MetaTLMDStatusBar.Instance, TLMDStatusBarComponentEditor.MetaTLMDStatusBarComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDFormDisplay.MetaTLMDFormDisplay.Instance, TLMDFormDisplayComponentEditor.MetaTLMDFormDisplayComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDProgressFill.MetaTLMDProgressFill.Instance, TLMDProgressFillComponentEditor.MetaTLMDProgressFillComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDShadowFill.MetaTLMDShadowFill.Instance, TLMDShadowFillComponentEditor.MetaTLMDShadowFillComponentEditor.Instance);
    // TLMDSplitterPane is on no palette page in this method, yet it gets its own editor, so it
    // still has design-time verbs when selected in the designer.
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDSplitterPane.MetaTLMDSplitterPane.Instance, TLMDSplitterPaneEditor.MetaTLMDSplitterPaneEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDSplitterPanel.MetaTLMDSplitterPanel.Instance, TLMDSplitterPanelEditor.MetaTLMDSplitterPanelEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDButtonPanel.MetaTLMDButtonPanel.Instance, TLMDButtonPanelEditor.MetaTLMDButtonPanelEditor.Instance);
    // Makes TLMDTabSheet known to the designer and form streaming without a palette icon. Sheets
    // are therefore not dropped from the palette as free-standing components.
    Borland.Vcl.Classes.Unit.RegisterNoIcon(new TClass[] { TLMDTabSheet.MetaTLMDTabSheet.Instance });
    // A null component class and an empty property name apply this editor to every property of
    // type TLMDTabSheet on any component, not to one named property.
    Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(TLMDTabSheet), null, "", TLMDTabSheetProperty.MetaTLMDTabSheetProperty.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDPageControl.MetaTLMDPageControl.Instance, TLMDPageControlEditor.MetaTLMDPageControlEditor.Instance);
    // The page control's editor is also attached to each tab sheet, so selecting a sheet offers
    // the same designer verbs as selecting its page control.
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDTabSheet.MetaTLMDTabSheet.Instance, TLMDPageControlEditor.MetaTLMDPageControlEditor.Instance);
    // Palette page for non-visual helper components: an image list connector, a string list holder
    // and a wave component.
    string contPage = "ZALNETOR Cont";
    Borland.Vcl.Classes.Unit.RegisterComponents(contPage, new TClass[] {
      TLMDImageListVCLConnector.MetaTLMDImageListVCLConnector.Instance,
      TLMDStrList.MetaTLMDStrList.Instance,
      TLMDWaveComp.MetaTLMDWaveComp.Instance });
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDWaveComp.MetaTLMDWaveComp.Instance, TLMDWaveEditor.MetaTLMDWaveEditor.Instance);
    // Palette page for the editing controls: plain, masked, spin, browse, color and file open/save
    // edits plus a memo.
    string editPage = "ZALNETOR Edit";
    Borland.Vcl.Classes.Unit.RegisterComponents(editPage, new TClass[] {
      TLMDEdit.MetaTLMDEdit.Instance,
      TLMDMemo.MetaTLMDMemo.Instance,
      TLMDMaskEdit.MetaTLMDMaskEdit.Instance,
      TLMDSpinEdit.MetaTLMDSpinEdit.Instance,
      TLMDExtSpinEdit.MetaTLMDExtSpinEdit.Instance,
      TLMDBrowseEdit.MetaTLMDBrowseEdit.Instance,
      TLMDColorEdit.MetaTLMDColorEdit.Instance,
      TLMDFileOpenEdit.MetaTLMDFileOpenEdit.Instance,
      TLMDFileSaveEdit.MetaTLMDFileSaveEdit.Instance });
    // Registered on TLMDBaseEdit and TLMDCustomMemo rather than on each concrete edit class, so
    // most controls on the Edit page share these two editors.
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDBaseEdit.MetaTLMDBaseEdit.Instance, TLMDEditComponentEditor.MetaTLMDEditComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDCustomMemo.MetaTLMDCustomMemo.Instance, TLMDMemoComponentEditor.MetaTLMDMemoComponentEditor.Instance);
    // Only string properties named Filter on TLMDCustomFileEdit and its descendants use the VCL
    // filter property editor (TFilterProperty); other string properties keep their default editor.
    Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(string), TLMDCustomFileEdit.MetaTLMDCustomFileEdit.Instance, "Filter", Borland.Vcl.Design.FiltEdit.TFilterProperty.MetaTFilterProperty.Instance);
    // Tests bit 0 of the options value. For example, 3 & 1 = 1, so the labeled edits are
    // registered; 2 & 1 = 0, so the block is skipped and these classes get no palette entry at
    // all.
    if (((int)pZALNETORCommon.LMDTOOLSEDITOROPTIONS & 1) != 0) {
      string labeledEditPage = "ZALNETOR Labeled";
      Borland.Vcl.Classes.Unit.RegisterComponents(labeledEditPage, new TClass[] {
        TLMDLabeledEdit.MetaTLMDLabeledEdit.Instance,
        TLMDLabeledMaskEdit.MetaTLMDLabeledMaskEdit.Instance,
        TLMDLabeledExtSpinEdit.MetaTLMDLabeledExtSpinEdit.Instance,
        TLMDLabeledMemo.MetaTLMDLabeledMemo.Instance,
        TLMDLabeledColorEdit.MetaTLMDLabeledColorEdit.Instance,
        TLMDLabeledBrowseEdit.MetaTLMDLabeledBrowseEdit.Instance,
        TLMDLabeledFileOpenEdit.MetaTLMDLabeledFileOpenEdit.Instance,
        TLMDLabeledFileSaveEdit.MetaTLMDLabeledFileSaveEdit.Instance });
    }
    // Palette page for list and combo boxes: plain, image, extended, check, color and font list
    // boxes, and image, color, font, font size and printer combo boxes.
    string listPage = "ZALNETOR List";
    Borland.Vcl.Classes.Unit.RegisterComponents(listPage, new TClass[] {
      TLMDListBox.MetaTLMDListBox.Instance,
      TLMDImageListBox.MetaTLMDImageListBox.Instance,
      TLMDExtListBox.MetaTLMDExtListBox.Instance,
      TLMDCheckListBox.MetaTLMDCheckListBox.Instance,
      TLMDColorListBox.MetaTLMDColorListBox.Instance,
      TLMDComboBox.MetaTLMDComboBox.Instance,
      TLMDImageComboBox.MetaTLMDImageComboBox.Instance,
      TLMDColorComboBox.MetaTLMDColorComboBox.Instance,
      TLMDFontComboBox.MetaTLMDFontComboBox.Instance,
      TLMDFontSizeComboBox.MetaTLMDFontSizeComboBox.Instance,
      TLMDPrinterComboBox.MetaTLMDPrinterComboBox.Instance,
      TLMDFontListBox.MetaTLMDFontListBox.Instance });
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDColorComboBox.MetaTLMDColorComboBox.Instance, TLMDColorComboBoxComponentEditor.MetaTLMDColorComboBoxComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDFontComboBox.MetaTLMDFontComboBox.Instance, TLMDFontComboBoxComponentEditor.MetaTLMDFontComboBoxComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDFontSizeComboBox.MetaTLMDFontSizeComboBox.Instance, TLMDFontSizeComboBoxComponentEditor.MetaTLMDFontSizeComboBoxComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDImageComboBox.MetaTLMDImageComboBox.Instance, TLMDImageComboBoxComponentEditor.MetaTLMDImageComboBoxComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDImageListBox.MetaTLMDImageListBox.Instance, TLMDImageListBoxComponentEditor.MetaTLMDImageListBoxComponentEditor.Instance);
    // The TLMDListBox registration that follows is more specific, so the designer uses it for
    // TLMDListBox itself. This custom list box editor then serves the other list box classes that
    // descend from TLMDCustomListBox.
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDCustomListBox.MetaTLMDCustomListBox.Instance, TLMDCustomListBoxComponentEditor.MetaTLMDCustomListBoxComponentEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDListBox.MetaTLMDListBox.Instance, TLMDListBoxComponentEditor.MetaTLMDListBoxComponentEditor.Instance);
    // This repeats the condition at the labeled edit block, so the list boxes are added to the
    // existing "ZALNETOR Labeled" tab rather than a separate one.
    if (((int)pZALNETORCommon.LMDTOOLSEDITOROPTIONS & 1) != 0) {
      // When the bit is clear, neither Labeled block runs and no ZALNETOR Labeled page is created.
      string labeledListPage = "ZALNETOR Labeled";
      Borland.Vcl.Classes.Unit.RegisterComponents(labeledListPage, new TClass[] {
        TLMDLabeledCheckListBox.MetaTLMDLabeledCheckListBox.Instance,
        TLMDLabeledExtListBox.MetaTLMDLabeledExtListBox.Instance,
        TLMDLabeledImageListBox.MetaTLMDLabeledImageListBox.Instance,
        TLMDLabeledFontListBox.MetaTLMDLabeledFontListBox.Instance });
    }
    // Palette page for system and behaviour components: timer pool, MRU list, stopwatch,
    // one-instance guard, system info, several hint kinds, mouse positioning and fencing, triple
    // click and tray icon.
    string sysPage = "ZALNETOR Sys";
    Borland.Vcl.Classes.Unit.RegisterComponents(sysPage, new TClass[] {
      TLMDTimerPool.MetaTLMDTimerPool.Instance,
      TLMDMRUList.MetaTLMDMRUList.Instance,
      TLMDStopWatch.MetaTLMDStopWatch.Instance,
      TLMDOneInstance.MetaTLMDOneInstance.Instance,
      TLMDSysInfo.MetaTLMDSysInfo.Instance,
      TLMDHint.MetaTLMDHint.Instance,
      TLMDShapeHint.MetaTLMDShapeHint.Instance,
      TLMDNativeHint.MetaTLMDNativeHint.Instance,
      TLMDMessageHint.MetaTLMDMessageHint.Instance,
      TLMDMousePositioner.MetaTLMDMousePositioner.Instance,
      TLMDMouseFencer.MetaTLMDMouseFencer.Instance,
      TLMDTripleClick.MetaTLMDTripleClick.Instance,
      TLMDTrayIcon.MetaTLMDTrayIcon.Instance });
    // Only the mouse positioner and TLMDHint get editors registered on this page; the other Sys
    // components have none registered in this method, and the hint classes receive TLMDHint's
    // editor only if they descend from it.
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDMousePositioner.MetaTLMDMousePositioner.Instance, TLMDMousePosEditor.MetaTLMDMousePosEditor.Instance);
    Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(TLMDHint.MetaTLMDHint.Instance, TLMDHintComponentEditor.MetaTLMDHintComponentEditor.Instance);
  }
}
}
