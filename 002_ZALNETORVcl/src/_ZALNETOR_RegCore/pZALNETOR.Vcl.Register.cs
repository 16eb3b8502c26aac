/*
 * Registers a set of VCL components, their component editors and a few property editors with the
 * Delphi form designer, after first making every unit they depend on initialize. The static
 * constructor of Unit runs each listed unit's class constructor in a fixed order, then
 * Initialization. C# runs that constructor before the first access to any static member, so a call
 * to Register cannot start until all of those units are initialized. Register then groups
 * descendants of TLMDCustomComponent with TWinControl, fills seven named palette pages and
 * attaches editors to components and to base classes. Two labeled-component blocks depend on bit 0
 * of pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS.
 */
using System.Runtime.CompilerServices;
using DelphiSystem = Borland.Delphi.System;
using Classes = Borland.Vcl.Classes;
using Controls = Borland.Vcl.Controls;
using DesignIntf = Borland.Vcl.Design.DesignIntf;
using FiltEdit = Borland.Vcl.Design.FiltEdit;
using TClass = Borland.Delphi.System.__na21253d601aa31a4612b438b;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using ZALNETOR.Vcl.ZALNETORProgress;
using ZALNETOR.Vcl.ZALNETORBaseGraphicButton;
using ZALNETOR.Vcl.ZALNETORCustomButton;
using ZALNETOR.Vcl.ZALNETORDrawEdge;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using ZALNETOR.Vcl.ZALNETORSimplePanel;
using ZALNETOR.Vcl.ZALNETORBackPanel;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORGradient;
using ZALNETOR.Vcl.ZALNETORShapeFill;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORShadow;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORSmallBar;
using ZALNETOR.Vcl.ZALNETORSimpleLabel;
using ZALNETOR.Vcl.ZALNETORLabel;
using ZALNETOR.Vcl.ZALNETORDockLabel;
using ZALNETOR.Vcl.ZALNETORGlyphLabel;
using ZALNETOR.Vcl.ZALNETORSpeedButton;
using ZALNETOR.Vcl.ZALNETORDockSpeedButton;
using ZALNETOR.Vcl.ZALNETORButtonControl;
using ZALNETOR.Vcl.ZALNETORButton;
using ZALNETOR.Vcl.ZALNETORGroupBox;
using ZALNETOR.Vcl.ZALNETORRadioGroup;
using ZALNETOR.Vcl.ZALNETORCheckGroup;
using ZALNETOR.Vcl.ZALNETORCustomButtonGroup;
using ZALNETOR.Vcl.ZALNETORDockButton;
using ZALNETOR.Vcl.ZALNETORCheckBox;
using ZALNETOR.Vcl.ZALNETORRadioButton;
using ZALNETOR.Vcl.LMDSBar;
using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.LMDHTMLLabel;
using ZALNETOR.Vcl.ZALNETORProgressFill;
using ZALNETOR.Vcl.ZALNETORCustomTrackBar;
using ZALNETOR.Vcl.ZALNETORStatusBar;
using ZALNETOR.Vcl.ZALNETORButtonPanel;
using ZALNETOR.Vcl.ZALNETORFill;
using ZALNETOR.Vcl.ZALNETORTrackBar;
using ZALNETOR.Vcl.ZALNETORPanelFill;
using ZALNETOR.Vcl.ZALNETORShadowFill;
using ZALNETOR.Vcl.ZALNETORFormDisplay;
using ZALNETOR.Vcl.ZALNETORCustomLImage;
using ZALNETOR.Vcl.ZALNETORCustomNImage;
using ZALNETOR.Vcl.ZALNETORFormTabControl;
using ZALNETOR.Vcl.LMDNImage;
using ZALNETOR.Vcl.LMDLImage;
using ZALNETOR.Vcl.ZALNETORTransparent;
using ZALNETOR.Vcl.ZALNETORScrollBox;
using ZALNETOR.Vcl.ZALNETORCaption;
using ZALNETOR.Vcl.ZALNETORSplt;
using ZALNETOR.Vcl.ZALNETORPageControl;
using ZALNETOR.Vcl.ZALNETORStrList;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.ZALNETORWaveComp;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORImageListConnector;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using ZALNETOR.Vcl.ZALNETORStringList;
using ZALNETOR.Vcl.ZALNETORWaveList;
using ZALNETOR.Vcl.ZALNETORImageListVCLConnector;
using ZALNETOR.Vcl.ZALNETORCustomMemo;
using ZALNETOR.Vcl.ZALNETORMemo;
using ZALNETOR.Vcl.ZALNETOREdit;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORCustomMaskEdit;
using ZALNETOR.Vcl.ZALNETORMaskEdit;
using ZALNETOR.Vcl.ZALNETORSpinEdit;
using ZALNETOR.Vcl.ZALNETORCustomFileEdit;
using ZALNETOR.Vcl.ZALNETORBrowseEdit;
using ZALNETOR.Vcl.ZALNETORColorEdit;
using ZALNETOR.Vcl.ZALNETORFileOpenEdit;
using ZALNETOR.Vcl.ZALNETORFileSaveEdit;
using ZALNETOR.Vcl.ZALNETORExtSpinEdit;
using ZALNETOR.Vcl.ZALNETORListBox;
using ZALNETOR.Vcl.ZALNETORComboBox;
using ZALNETOR.Vcl.ZALNETORImageListBox;
using ZALNETOR.Vcl.ZALNETORImageComboBox;
using ZALNETOR.Vcl.ZALNETORFontComboBox;
using ZALNETOR.Vcl.ZALNETORPrinterComboBox;
using ZALNETOR.Vcl.ZALNETORColorComboBox;
using ZALNETOR.Vcl.ZALNETORFontSizeComboBox;
using ZALNETOR.Vcl.ZALNETORColorListBox;
using ZALNETOR.Vcl.ZALNETORCustomListBox;
using ZALNETOR.Vcl.ZALNETORExtListBox;
using ZALNETOR.Vcl.ZALNETORFontListBox;
using ZALNETOR.Vcl.ZALNETORCheckListBox;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORTimer;
using ZALNETOR.Vcl.ZALNETORApplicationCtrl;
using ZALNETOR.Vcl.ZALNETORSysInfo;
using ZALNETOR.Vcl.ZALNETORStopWatch;
using ZALNETOR.Vcl.ZALNETOROneInstance;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.LMDMRUList;
using ZALNETOR.Vcl.ZALNETORMousePositioner;
using ZALNETOR.Vcl.ZALNETORTrayIcon;
using ZALNETOR.Vcl.ZALNETORMouseFencer;
using ZALNETOR.Vcl.ZALNETORHint;
using ZALNETOR.Vcl.ZALNETORShapeHint;
using ZALNETOR.Vcl.ZALNETORCustomShapeHint;
using ZALNETOR.Vcl.ZALNETORMessageHint;
using ZALNETOR.Vcl.ZALNETORTripleClick;
using ZALNETOR.Vcl.pLMDCECore;
using ZALNETOR.Vcl.pZALNETORPeCore;
using ZALNETOR.Vcl.pZALNETORCommon;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl._ZALNETOR_RegCore
{
  /// <summary>
  /// Has no fields or instance members. Its three static members are the class constructor,
  /// Register and Initialization, and any state they touch lives in the units the constructor
  /// initializes.
  /// </summary>
  public class Unit
  {
    /// <summary>
    /// RuntimeHelpers.RunClassConstructor runs a type's static constructor only if it has not run
    /// yet, and returns at once otherwise. Each unit is therefore initialized at most once, no
    /// matter how many units list it. The order of the calls matters: a unit whose initialization
    /// reads another unit's state must come after it. If any unit's constructor throws, the runtime
    /// raises TypeInitializationException here, this constructor fails, and every later access to
    /// Unit throws again for the rest of the process.
    /// </summary>
    static Unit()
    {
      // The runtime unit goes first, followed by Classes and Controls, so the component units
      // below initialize on top of them. Classes and Controls also provide RegisterComponents,
      // RegisterNoIcon, GroupDescendentsWith and TWinControl, which Register uses.
      RuntimeHelpers.RunClassConstructor(typeof(DelphiSystem.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Controls.Unit).TypeHandle);
      // DesignIntf and FiltEdit are initialized here because Register calls
      // DesignIntf.Unit.RegisterComponentEditor and RegisterPropertyEditor, and passes a value
      // from FiltEdit.TFilterProperty.
      RuntimeHelpers.RunClassConstructor(typeof(DesignIntf.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(FiltEdit.Unit).TypeHandle);
      // From here to the pLMDCECore line come the component units. Many of them provide the
      // classes that Register places on palette pages or attaches editors to. Keep a unit below
      // any unit its initialization depends on.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseLabel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProgress.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDrawEdge.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORInformationLabel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSimplePanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBackPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFillObject.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGradient.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShapeFill.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShadow.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyphTextLayout.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonLayout.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDFXCaption.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSmallBar.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSimpleLabel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORLabel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDockLabel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyphLabel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSpeedButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDockSpeedButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonControl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGroupBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORRadioGroup.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCheckGroup.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomButtonGroup.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDockButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCheckBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORRadioButton.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDSBar.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBoundLabel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDHTMLLabel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProgressFill.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomTrackBar.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStatusBar.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonPanel.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFill.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTrackBar.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORPanelFill.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShadowFill.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormDisplay.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomLImage.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomNImage.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormTabControl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDNImage.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDLImage.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTransparent.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORScrollBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCaption.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSplt.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORPageControl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStrList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWave.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWaveComp.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageListConnector.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmapList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStringList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWaveList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageListVCLConnector.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomMemo.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORMemo.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOREdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomMaskEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORMaskEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSpinEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomFileEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBrowseEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORColorEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFileOpenEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFileSaveEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORExtSpinEdit.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORListBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORComboBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageListBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageComboBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontComboBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORPrinterComboBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORColorComboBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontSizeComboBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORColorListBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomListBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORExtListBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFontListBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCheckListBox.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTimer.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORApplicationCtrl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSysInfo.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStopWatch.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOROneInstance.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORIniCtrl.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(LMDMRUList.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORMousePositioner.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTrayIcon.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORMouseFencer.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORHint.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShapeHint.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomShapeHint.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORMessageHint.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTripleClick.Unit).TypeHandle);
      // pLMDCECore provides the editor class for every RegisterComponentEditor call in Register,
      // and pZALNETORPeCore provides TLMDTabSheetProperty. They come after the component units
      // whose classes those editors handle.
      RuntimeHelpers.RunClassConstructor(typeof(pLMDCECore.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeCore.Unit).TypeHandle);
      // pZALNETORCommon must be initialized before Register reads LMDTOOLSEDITOROPTIONS. Otherwise
      // the two labeled blocks would test whatever value the field holds before its unit sets it.
      RuntimeHelpers.RunClassConstructor(typeof(pZALNETORCommon.Unit).TypeHandle);
      // Runs last, once every dependent unit above has been initialized.
      Initialization();
    }

    /// <summary>
    /// The designer calls a design unit's Register when the package loads. The order of the calls
    /// below sets which pages are created and in what sequence icons are added. When the designer
    /// looks for a component editor, it picks the editor registered for the closest class in the
    /// component's ancestry. So an editor registered here on a base class serves every descendant
    /// that has no closer registration of its own.
    /// </summary>
    public static void Register()
    {
      // Puts descendants of the class taken from TLMDCustomComponent into the same class group as
      // the one taken from TWinControl. The designer then offers them in any context where that
      // group's classes are offered. This runs before any RegisterComponents call so the grouping
      // is in place when the pages are filled.
      Classes.Unit.GroupDescendentsWith(ZALNETORCustomComponent.TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c, Controls.TWinControl.__n5ba6374a88a2a02f3be7817a.__nb235c1e93c71e7796b98d39c);
      // The "ZALNETOR Std" page. The palette shows the icons in the order of this array, so
      // reordering the array reorders the page.
      Classes.Unit.RegisterComponents("ZALNETOR Std", new TClass[] { ZALNETORSimpleLabel.TLMDSimpleLabel.__n51d004c4536ed99f250f1450.__nb235c1e93c71e7796b98d39c, ZALNETORLabel.TLMDLabel.__ne857e5aac9152b22bb2cc9b7.__nb235c1e93c71e7796b98d39c, LMDHTMLLabel.TLMDHTMLLabel.__n4299e2a18c4080d1ec598522.__nb235c1e93c71e7796b98d39c, ZALNETORDockLabel.TLMDDockLabel.__naeb377a5b625b8b2f37186b6.__nb235c1e93c71e7796b98d39c, ZALNETORGlyphLabel.TLMDGlyphLabel.__n9721c1755c99b00ef9fdc5be.__nb235c1e93c71e7796b98d39c, ZALNETORInformationLabel.TLMDInformationLabel.__n651c69e530a7b12497727a67.__nb235c1e93c71e7796b98d39c, ZALNETORSpeedButton.TLMDSpeedButton.__nab3a4973b3e15252be09842f.__nb235c1e93c71e7796b98d39c, ZALNETORDockSpeedButton.TLMDDockSpeedButton.__n1f6f3df319990ddebf5cae39.__nb235c1e93c71e7796b98d39c, ZALNETORButton.TLMDButton.__nedbdc44c15f2d82b345f5600.__nb235c1e93c71e7796b98d39c, ZALNETORDockButton.TLMDDockButton.__n0a0aa2933daeb52c21cd01d5.__nb235c1e93c71e7796b98d39c, ZALNETORSimplePanel.TLMDSimplePanel.__nf6b0477f6c9f067e985703c7.__nb235c1e93c71e7796b98d39c, ZALNETORBackPanel.TLMDBackPanel.__n91acb13fdaccddd143ba28c0.__nb235c1e93c71e7796b98d39c, ZALNETORDrawEdge.TLMDDrawEdge.__na856b8fdbe359e79e90d443a.__nb235c1e93c71e7796b98d39c, ZALNETORProgress.TLMDProgress.__n879cc89ff019ff05f9031af1.__nb235c1e93c71e7796b98d39c, ZALNETORGroupBox.TLMDGroupBox.__nb97504ed391e76ae2dc056be.__nb235c1e93c71e7796b98d39c, ZALNETORCheckBox.TLMDCheckBox.__n377915f68e76dd27123a1627.__nb235c1e93c71e7796b98d39c, ZALNETORRadioButton.TLMDRadioButton.__n62f342b947e471172bb77a80.__nb235c1e93c71e7796b98d39c, ZALNETORRadioGroup.TLMDRadioGroup.__n5dd2cc78afe06e563a4ccd72.__nb235c1e93c71e7796b98d39c, ZALNETORCheckGroup.TLMDCheckGroup.__n3be9844e3bc4a23956f34955.__nb235c1e93c71e7796b98d39c, LMDSBar.TLMDScrollBar.__nd4f8e6830502cb1648637dc9.__nb235c1e93c71e7796b98d39c });
      // TLMDBaseLabel is on no palette page. Its editor covers the label classes on this page that
      // have no closer registration, such as TLMDSimpleLabel, TLMDLabel, TLMDDockLabel and
      // TLMDGlyphLabel, provided they descend from it.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORBaseLabel.TLMDBaseLabel.__n6aefd134270fa7108f5d293a.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDLabelComponentEditor.__ClassInfo.__ClassInst);
      // TLMDInformationLabel is on the Std page and gets an editor class of its own. An
      // exact-class registration is always the closest match, so this editor is used for it even
      // if a base editor also applies.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORInformationLabel.TLMDInformationLabel.__n651c69e530a7b12497727a67.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDInfoLabelComponentEditor.__ClassInfo.__ClassInst);
      // TLMDBaseGraphicButton and, two lines down, TLMDCustomButton are not on any page. None of
      // the button classes on the Std page is registered directly. TLMDSpeedButton,
      // TLMDDockSpeedButton, TLMDButton and TLMDDockButton get whichever of these two base editors
      // is nearest in their ancestry, if either applies.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORBaseGraphicButton.TLMDBaseGraphicButton.__n5f3029c83d9816c65c3b4381.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDBaseGraphicButtonComponentEditor.__ClassInfo.__ClassInst);
      // TLMDHTMLLabel is on the Std page with its own editor. This exact-class match takes
      // priority over the TLMDBaseLabel editor if the HTML label descends from it.
      DesignIntf.Unit.RegisterComponentEditor(LMDHTMLLabel.TLMDHTMLLabel.__n4299e2a18c4080d1ec598522.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDHTMLLabelComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORCustomButton.TLMDCustomButton.__nd45eafe957a2b2dc7ca3586c.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDCustomButtonComponentEditor.__ClassInfo.__ClassInst);
      // TLMDDrawEdge, TLMDSimplePanel, TLMDBackPanel and TLMDProgress each appear on the Std page
      // and each get their own editor on these four lines.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORDrawEdge.TLMDDrawEdge.__na856b8fdbe359e79e90d443a.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDDrawEdgeComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORSimplePanel.TLMDSimplePanel.__nf6b0477f6c9f067e985703c7.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDSimplePanelComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORBackPanel.TLMDBackPanel.__n91acb13fdaccddd143ba28c0.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDBackPanelComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORProgress.TLMDProgress.__n879cc89ff019ff05f9031af1.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDProgressComponentEditor.__ClassInfo.__ClassInst);
      // TLMDCustomButtonGroup is not on any page. TLMDRadioGroup and TLMDCheckGroup, which are on
      // the page, have no registration of their own here, so they use this editor if they descend
      // from it.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORCustomButtonGroup.TLMDCustomButtonGroup.__n08319f3bb2acf5a6c736967d.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDCustomButtonGroupComponentEditor.__ClassInfo.__ClassInst);
      // TLMDGroupBox gets its own editor, separate from the button-group editor on the previous
      // line.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORGroupBox.TLMDGroupBox.__nb97504ed391e76ae2dc056be.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDGroupBoxComponentEditor.__ClassInfo.__ClassInst);
      // TLMDButtonControl is another base class that is not on any page. TLMDCheckBox and
      // TLMDRadioButton have no direct registration, so this editor serves them if they descend
      // from it.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORButtonControl.TLMDButtonControl.__n4e8d289a5f7314fde5b88460.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDButtonControlComponentEditor.__ClassInfo.__ClassInst);
      // TLMDScrollBar is the last icon on the Std page and gets its own editor.
      DesignIntf.Unit.RegisterComponentEditor(LMDSBar.TLMDScrollBar.__nd4f8e6830502cb1648637dc9.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDScrollBarComponentEditor.__ClassInfo.__ClassInst);
      // The "ZALNETOR Ext" page. TLMDPageControl and TLMDTabControl both come from the
      // ZALNETORPageControl unit.
      Classes.Unit.RegisterComponents("ZALNETOR Ext", new TClass[] { ZALNETORTrackBar.TLMDTrackBar.__na232d748e9ab644cb2c1baff.__nb235c1e93c71e7796b98d39c, ZALNETORStatusBar.TLMDStatusBar.__nd34c2d5b04017f728800bef5.__nb235c1e93c71e7796b98d39c, ZALNETORPageControl.TLMDPageControl.__n4ce5d7b902c503e4227965f3.__nb235c1e93c71e7796b98d39c, ZALNETORPageControl.TLMDTabControl.__nbd5560fb04e9fa9852e9bbe3.__nb235c1e93c71e7796b98d39c, ZALNETORSplt.TLMDSplitterPanel.__n193234f8cbe713f4f99d79d7.__nb235c1e93c71e7796b98d39c, ZALNETORButtonPanel.TLMDButtonPanel.__nd0e8663584ef832513243490.__nb235c1e93c71e7796b98d39c, ZALNETORScrollBox.TLMDScrollBox.__n3ac0e5f2e548645b9ab451f9.__nb235c1e93c71e7796b98d39c, ZALNETORFormDisplay.TLMDFormDisplay.__n356b647bd07e5f149ab2bd80.__nb235c1e93c71e7796b98d39c, ZALNETORFormTabControl.TLMDFormTabControl.__n77fb72ed49d2d89aed56c41b.__nb235c1e93c71e7796b98d39c, LMDLImage.TLMDLImage.__n57be043dd5d8a30d0ef63386.__nb235c1e93c71e7796b98d39c, LMDNImage.TLMDNImage.__n9222536ca8b371033ff1e692.__nb235c1e93c71e7796b98d39c, ZALNETORFill.TLMDFill.__n7342c1fd34116ed95169ce93.__nb235c1e93c71e7796b98d39c, ZALNETORPanelFill.TLMDPanelFill.__n6734712050f02cb403b95a57.__nb235c1e93c71e7796b98d39c, ZALNETORShadowFill.TLMDShadowFill.__n3e66324167eede453b057c10.__nb235c1e93c71e7796b98d39c, ZALNETORProgressFill.TLMDProgressFill.__nd0b4aac95e8963a4d854de81.__nb235c1e93c71e7796b98d39c });
      // TLMDCustomTrackBar is not on any page. TLMDTrackBar is the first icon on the Ext page and
      // has no direct registration, so it gets this editor if it descends from the custom class.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORCustomTrackBar.TLMDCustomTrackBar.__n2093c9bdd824888c81c64e8d.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDTrackBarComponentEditor.__ClassInfo.__ClassInst);
      // The two image editors are attached to TLMDCustomLImage and TLMDCustomNImage, not to
      // TLMDLImage and TLMDNImage, which are the classes on the Ext page. The page classes use
      // these editors through their ancestry, if they descend from them.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORCustomLImage.TLMDCustomLImage.__nfc7c0a0f05788ec8414ac535.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDCustomLImageComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORCustomNImage.TLMDCustomNImage.__n1aa23a9cdbd2f165d89220c6.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDNImageComponentEditor.__ClassInfo.__ClassInst);
      // TLMDPanelFill, TLMDProgressFill and TLMDShadowFill each get an editor of their own.
      // TLMDFill, also on the Ext page, has no registration here.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORPanelFill.TLMDPanelFill.__n6734712050f02cb403b95a57.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDPanelFillComponentEditor.__ClassInfo.__ClassInst);
      // TLMDStatusBar and TLMDFormDisplay are on the Ext page and are registered by exact class.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORStatusBar.TLMDStatusBar.__nd34c2d5b04017f728800bef5.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDStatusBarComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORFormDisplay.TLMDFormDisplay.__n356b647bd07e5f149ab2bd80.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDFormDisplayComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORProgressFill.TLMDProgressFill.__nd0b4aac95e8963a4d854de81.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDProgressFillComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORShadowFill.TLMDShadowFill.__n3e66324167eede453b057c10.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDShadowFillComponentEditor.__ClassInfo.__ClassInst);
      // TLMDSplitterPane and TLMDSplitterPanel both come from ZALNETORSplt but get different
      // editor classes. Only TLMDSplitterPanel is placed on a palette page.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORSplt.TLMDSplitterPane.__n7da1b4a3b475ff706c96acf1.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDSplitterPaneEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORSplt.TLMDSplitterPanel.__n193234f8cbe713f4f99d79d7.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDSplitterPanelEditor.__ClassInfo.__ClassInst);
      // TLMDButtonPanel is on the Ext page and gets its own editor.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORButtonPanel.TLMDButtonPanel.__nd0e8663584ef832513243490.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDButtonPanelEditor.__ClassInfo.__ClassInst);
      // RegisterNoIcon registers TLMDTabSheet without adding it to any page. The designer can
      // still create it when it streams a form that contains sheets.
      Classes.Unit.RegisterNoIcon(new TClass[] { ZALNETORPageControl.TLMDTabSheet.__nbc91c8e17433a6e3a0f08900.__nb235c1e93c71e7796b98d39c });
      // The property type is TLMDTabSheet, the component class is null and the property name is
      // empty. In Delphi's property-editor rules, that combination applies TLMDTabSheetProperty to
      // every property of that type on any component.
      DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETORPageControl.TLMDTabSheet), null, "", pZALNETORPeCore.TLMDTabSheetProperty.__ClassInfo.__ClassInst);
      // Both TLMDPageControl and TLMDTabSheet get the same TLMDPageControlEditor class, so the
      // designer opens the same editor whether the control or one of its sheets is selected. Each
      // line is an exact-class registration, so neither one depends on ancestry.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORPageControl.TLMDPageControl.__n4ce5d7b902c503e4227965f3.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDPageControlEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORPageControl.TLMDTabSheet.__nbc91c8e17433a6e3a0f08900.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDPageControlEditor.__ClassInfo.__ClassInst);
      // The "ZALNETOR Cont" page, for non-visual container components.
      Classes.Unit.RegisterComponents("ZALNETOR Cont", new TClass[] { ZALNETORImageListVCLConnector.TLMDImageListVCLConnector.__n0dda26572b6fedb5793b7494.__nb235c1e93c71e7796b98d39c, ZALNETORStrList.TLMDStrList.__n217076b5ff01959d3a03d476.__nb235c1e93c71e7796b98d39c, ZALNETORWaveComp.TLMDWaveComp.__n0e2c8ce205af7afadf6b311e.__nb235c1e93c71e7796b98d39c });
      // TLMDWaveComp is on the Cont page and is the only class from that page given an editor
      // here.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORWaveComp.TLMDWaveComp.__n0e2c8ce205af7afadf6b311e.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDWaveEditor.__ClassInfo.__ClassInst);
      // Builds the "ZALNETOR Edit" page. The labeled counterparts of several of these classes come
      // from the same units but are registered separately under bit 0 of LMDTOOLSEDITOROPTIONS.
      Classes.Unit.RegisterComponents("ZALNETOR Edit", new TClass[] { ZALNETOREdit.TLMDEdit.__n53c5d5a35677d6eceedc8f80.__nb235c1e93c71e7796b98d39c, ZALNETORMemo.TLMDMemo.__n4deaf6abd188a72dcad80d43.__nb235c1e93c71e7796b98d39c, ZALNETORMaskEdit.TLMDMaskEdit.__n0035f1bfe9a458a93a5c9f2c.__nb235c1e93c71e7796b98d39c, ZALNETORSpinEdit.TLMDSpinEdit.__n0c1c8c755f103e57e61d2748.__nb235c1e93c71e7796b98d39c, ZALNETORExtSpinEdit.TLMDExtSpinEdit.__nc7c173f801ace0f1bd272ba4.__nb235c1e93c71e7796b98d39c, ZALNETORBrowseEdit.TLMDBrowseEdit.__n4a5c340cf156de8981ebf3d5.__nb235c1e93c71e7796b98d39c, ZALNETORColorEdit.TLMDColorEdit.__n1ae0602e2491c144b0a35d02.__nb235c1e93c71e7796b98d39c, ZALNETORFileOpenEdit.TLMDFileOpenEdit.__ncabf7487059c977c3ec20d00.__nb235c1e93c71e7796b98d39c, ZALNETORFileSaveEdit.TLMDFileSaveEdit.__n287f7aa6b206eae5989039b6.__nb235c1e93c71e7796b98d39c });
      // TLMDBaseEdit is not on any page. None of the Edit-page classes is registered directly, so
      // TLMDEdit, TLMDMaskEdit, the spin edits and the file, browse and color edits use this
      // editor if they descend from it.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORBaseEdit.TLMDBaseEdit.__nd8e09d8070301394609e3c5d.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDEditComponentEditor.__ClassInfo.__ClassInst);
      // TLMDCustomMemo gets its own editor. TLMDMemo, the class on the page, uses it if it
      // descends from the custom memo.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORCustomMemo.TLMDCustomMemo.__nc7cafeb422dd02bb2f460fc7.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDMemoComponentEditor.__ClassInfo.__ClassInst);
      // Attaches TFilterProperty to the string property named "Filter" on TLMDCustomFileEdit and
      // its descendants. This reaches TLMDFileOpenEdit and TLMDFileSaveEdit if they descend from
      // it. Properties with other names or types are not affected.
      DesignIntf.Unit.RegisterPropertyEditor(typeof(string), ZALNETORCustomFileEdit.TLMDCustomFileEdit.__nc94f1d46cf7769d1d7ec0a9b.__nb235c1e93c71e7796b98d39c, "Filter", FiltEdit.TFilterProperty.__n73c5185eca9b2ba11d850fa7.__nb235c1e93c71e7796b98d39c);
      // Tests bit 0 of the options value after casting it to int. With a value of 3, 3 & 1 is 1,
      // so the labeled edits are registered. With 2, 2 & 1 is 0 and the page is not created from
      // this block. Other bits do not affect this test.
      if (((int)pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS & 1) != 0)
        Classes.Unit.RegisterComponents("ZALNETOR Labeled", new TClass[] { ZALNETOREdit.TLMDLabeledEdit.__n933ef215d37d3a5482d6d74f.__nb235c1e93c71e7796b98d39c, ZALNETORMaskEdit.TLMDLabeledMaskEdit.__n72457f9085752da1157f7e12.__nb235c1e93c71e7796b98d39c, ZALNETORExtSpinEdit.TLMDLabeledExtSpinEdit.__nf170fa5b2ea325e7c2e8bef8.__nb235c1e93c71e7796b98d39c, ZALNETORMemo.TLMDLabeledMemo.__n98c554bb8649c49dde90b428.__nb235c1e93c71e7796b98d39c, ZALNETORColorEdit.TLMDLabeledColorEdit.__n252f852a49a62d035914117a.__nb235c1e93c71e7796b98d39c, ZALNETORBrowseEdit.TLMDLabeledBrowseEdit.__n651b1e1fba79800ef1fe0b6e.__nb235c1e93c71e7796b98d39c, ZALNETORFileOpenEdit.TLMDLabeledFileOpenEdit.__n5eca63cbbe1037b10667113c.__nb235c1e93c71e7796b98d39c, ZALNETORFileSaveEdit.TLMDLabeledFileSaveEdit.__n8e43da7e4fc1342a6a334889.__nb235c1e93c71e7796b98d39c });
      // The "ZALNETOR List" page. The combo boxes are placed on the same page as the list boxes.
      Classes.Unit.RegisterComponents("ZALNETOR List", new TClass[] { ZALNETORListBox.TLMDListBox.__n16e696d117f8d9d88b43b0ca.__nb235c1e93c71e7796b98d39c, ZALNETORImageListBox.TLMDImageListBox.__n808b73f53fc4a12bd58ba916.__nb235c1e93c71e7796b98d39c, ZALNETORExtListBox.TLMDExtListBox.__n98a342dc47e80b575d06f7b8.__nb235c1e93c71e7796b98d39c, ZALNETORCheckListBox.TLMDCheckListBox.__n9fab88c1f509f4ca2dd8e6b8.__nb235c1e93c71e7796b98d39c, ZALNETORColorListBox.TLMDColorListBox.__nb68bc29873848806464443b9.__nb235c1e93c71e7796b98d39c, ZALNETORComboBox.TLMDComboBox.__n50da9534ce74e3a08c1f5705.__nb235c1e93c71e7796b98d39c, ZALNETORImageComboBox.TLMDImageComboBox.__n1efcf9b6764449a9bacb3639.__nb235c1e93c71e7796b98d39c, ZALNETORColorComboBox.TLMDColorComboBox.__n80ad518c91f98dab8b795048.__nb235c1e93c71e7796b98d39c, ZALNETORFontComboBox.TLMDFontComboBox.__n642ce92afb8e0db3b94243e1.__nb235c1e93c71e7796b98d39c, ZALNETORFontSizeComboBox.TLMDFontSizeComboBox.__n4646c757fdd5488d1b60234c.__nb235c1e93c71e7796b98d39c, ZALNETORPrinterComboBox.TLMDPrinterComboBox.__nd94a40ab005b8efcaf5f7ee3.__nb235c1e93c71e7796b98d39c, ZALNETORFontListBox.TLMDFontListBox.__n23a1c8b2d2d2b5dbc23b2aac.__nb235c1e93c71e7796b98d39c });
      // These editors cover the color, font, font-size and image combo boxes on the List page by
      // exact class.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORColorComboBox.TLMDColorComboBox.__n80ad518c91f98dab8b795048.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDColorComboBoxComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORFontComboBox.TLMDFontComboBox.__n642ce92afb8e0db3b94243e1.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDFontComboBoxComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORFontSizeComboBox.TLMDFontSizeComboBox.__n4646c757fdd5488d1b60234c.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDFontSizeComboBoxComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORImageComboBox.TLMDImageComboBox.__n1efcf9b6764449a9bacb3639.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDImageComboBoxComponentEditor.__ClassInfo.__ClassInst);
      // TLMDImageListBox gets its own editor by exact class.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORImageListBox.TLMDImageListBox.__n808b73f53fc4a12bd58ba916.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDImageListBoxComponentEditor.__ClassInfo.__ClassInst);
      // Two editors come next: one for TLMDCustomListBox, which is on no page, and one for
      // TLMDListBox. TLMDListBox always gets its own exact-class editor on the next line.
      // TLMDExtListBox, TLMDCheckListBox, TLMDColorListBox and TLMDFontListBox have no direct
      // registration, so they fall back to the custom list box editor if they descend from it.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORCustomListBox.TLMDCustomListBox.__nd63fd7c06ec82823d1cc88d4.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDCustomListBoxComponentEditor.__ClassInfo.__ClassInst);
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORListBox.TLMDListBox.__n16e696d117f8d9d88b43b0ca.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDListBoxComponentEditor.__ClassInfo.__ClassInst);
      // Checks the same bit 0 as the earlier labeled block, so both blocks appear or are skipped
      // together. Registering under the same page name again adds these classes to the existing
      // "ZALNETOR Labeled" page instead of creating a second page.
      if (((int)pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS & 1) != 0)
        Classes.Unit.RegisterComponents("ZALNETOR Labeled", new TClass[] { ZALNETORCheckListBox.TLMDLabeledCheckListBox.__n3aab9e650d2161f0e2dbe295.__nb235c1e93c71e7796b98d39c, ZALNETORExtListBox.TLMDLabeledExtListBox.__n30128033fa8290b2c768d827.__nb235c1e93c71e7796b98d39c, ZALNETORImageListBox.TLMDLabeledImageListBox.__n566a1045eaae9c0ae3f2cef2.__nb235c1e93c71e7796b98d39c, ZALNETORFontListBox.TLMDLabeledFontListBox.__n294fcaa2f9d4fc5287db58a6.__nb235c1e93c71e7796b98d39c });
      // The "ZALNETOR Sys" page. These system and hint components come from several units;
      // TLMDTimerPool, for example, comes from ZALNETORClass.
      Classes.Unit.RegisterComponents("ZALNETOR Sys", new TClass[] { ZALNETORClass.TLMDTimerPool.__n086184f9756145525b554d52.__nb235c1e93c71e7796b98d39c, LMDMRUList.TLMDMRUList.__n83a858227b1ddbb515639a46.__nb235c1e93c71e7796b98d39c, ZALNETORStopWatch.TLMDStopWatch.__n8995c2a474f16806115e714c.__nb235c1e93c71e7796b98d39c, ZALNETOROneInstance.TLMDOneInstance.__na82d0fcb945c51ec4d32d553.__nb235c1e93c71e7796b98d39c, ZALNETORSysInfo.TLMDSysInfo.__ne36b32287fbec33060a4abfd.__nb235c1e93c71e7796b98d39c, ZALNETORHint.TLMDHint.__n3c99e74ef7461f9aaa68cf54.__nb235c1e93c71e7796b98d39c, ZALNETORShapeHint.TLMDShapeHint.__nf40006e95b2ccfbe7ac68c45.__nb235c1e93c71e7796b98d39c, ZALNETORMessageHint.TLMDMessageHint.__n05b8859a59f2ecedb6aa06f2.__nb235c1e93c71e7796b98d39c, ZALNETORMousePositioner.TLMDMousePositioner.__n3ae271627bd906690ed84c49.__nb235c1e93c71e7796b98d39c, ZALNETORMouseFencer.TLMDMouseFencer.__n79c3a2741998dc25ebf7893a.__nb235c1e93c71e7796b98d39c, ZALNETORTripleClick.TLMDTripleClick.__nb329603922badc999de0fadd.__nb235c1e93c71e7796b98d39c, ZALNETORTrayIcon.TLMDTrayIcon.__ncd4b0615e4fba37614b84d96.__nb235c1e93c71e7796b98d39c });
      // Of the twelve classes on the Sys page, only TLMDMousePositioner and TLMDHint get editors
      // here. The others have no component editor registered in this method.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORMousePositioner.TLMDMousePositioner.__n3ae271627bd906690ed84c49.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDMousePosEditor.__ClassInfo.__ClassInst);
      // Whether TLMDShapeHint and TLMDMessageHint also use this TLMDHint editor depends on their
      // ancestry, since neither is registered directly.
      DesignIntf.Unit.RegisterComponentEditor(ZALNETORHint.TLMDHint.__n3c99e74ef7461f9aaa68cf54.__nb235c1e93c71e7796b98d39c, pLMDCECore.TLMDHintComponentEditor.__ClassInfo.__ClassInst);
    }

    /// <summary>
    /// Called once, from the static constructor, after every dependent unit has been initialized.
    /// Anything placed in this body runs before the first statement of Register, because Register
    /// cannot run until the static constructor finishes.
    /// </summary>
    public static void Initialization()
    {
    }
  }
}
