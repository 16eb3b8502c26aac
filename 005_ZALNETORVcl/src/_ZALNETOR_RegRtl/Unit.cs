/*
 * Wires the ZALNETOR design-time package into the form designer. The static constructor first
 * forces the type initializers of every unit the registrations depend on, and Register then adds
 * property editors and palette components. Register reads two bit-flag option values from
 * pZALNETORCommon, LMDTOOLSEDITOROPTIONS and LMDGLOBALEDITOROPTIONS, and each conditional group
 * registers only when its bit is set, so those values must hold their final state before Register
 * runs. Registrations that pass a null component class and an empty property name apply to every
 * property of the given type on any component.
 */
using System.Runtime.CompilerServices;




using Borland.Delphi.System; 
using Classes = Borland.Vcl.Classes.Unit ;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit ;
using ZALNETORDateTime = ZALNETOR.Vcl.ZALNETORDateTime.Unit;
using ZALNETORShSpinEdit = ZALNETOR.Vcl.ZALNETORShSpinEdit.Unit;
using ZALNETORUnicodeStrings = ZALNETOR.Vcl.ZALNETORUnicodeStrings.Unit;
using ZALNETOR.Vcl.ZALNETORTypes; 
using ZALNETOR.Vcl.intfZALNETORBase; 
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.FileCtrl;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Grids;
using Borland.Vcl.Mask;
using Borland.Vcl.Menus;
using Borland.Vcl.Printers;
using Borland.Vcl.ToolWin;
using pZALNETORCommon = ZALNETOR.Vcl.pZALNETORCommon.Unit;
using pZALNETORCst = ZALNETOR.Vcl.pZALNETORCst.Unit;
using pLMDOIEnh = ZALNETOR.Vcl.pLMDOIEnh.Unit;
using pZALNETORGlobalEditors = ZALNETOR.Vcl.pZALNETORGlobalEditors.Unit;
using pZALNETORComAboutDlg = ZALNETOR.Vcl.pZALNETORComAboutDlg.Unit;
using pLMDURLLabel = ZALNETOR.Vcl.pLMDURLLabel.Unit;
using pZALNETORColorBox = ZALNETOR.Vcl.pZALNETORColorBox.Unit;
using pZALNETORImageBox = ZALNETOR.Vcl.pZALNETORImageBox.Unit;
using TLMDAboutVar = ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVarAttribute;
using TLMDDateTime = ZALNETOR.Vcl.ZALNETORDateTime.TLMDDateTime;
using TLMDAboutProperty = ZALNETOR.Vcl.pZALNETORComAboutDlg.TLMDAboutProperty;
using TLMDURLLabel = ZALNETOR.Vcl.pLMDURLLabel.TLMDURLLabel;
using TLMDColorBox = ZALNETOR.Vcl.pZALNETORColorBox.TLMDColorBox;
using TLMDImageCBox = ZALNETOR.Vcl.pZALNETORImageBox.TLMDImageCBox;
using TLMDImageLBox = ZALNETOR.Vcl.pZALNETORImageBox.TLMDImageLBox;
using TLMDShSpinEdit = ZALNETOR.Vcl.ZALNETORShSpinEdit.TLMDShSpinEdit;

using TLMDDateTimeProperty = ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDDateTimeProperty;
using TLMDBrushProperty = ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDBrushProperty;
using TLMDWideStringsProperty = ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDWideStringsProperty;
using TLMDStringProperty = ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDStringProperty;
using TLMDHintProperty = ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDHintProperty;
using TLMDStdCaptionProperty = ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDStdCaptionProperty;
using TLMDHotkeyProperty = ZALNETOR.Vcl.pZALNETORGlobalEditors.TLMDHotkeyProperty;
using TLMDFontProperty = ZALNETOR.Vcl.pLMDOIEnh.TLMDFontProperty;
using TLMDBoolProperty = ZALNETOR.Vcl.pLMDOIEnh.TLMDBoolProperty;
using TLMDBooleanProperty = ZALNETOR.Vcl.pLMDOIEnh.TLMDBooleanProperty;
using TLMDSetProperty = ZALNETOR.Vcl.pLMDOIEnh.TLMDSetProperty;


using TByteBool = Borland.Delphi.System.ByteBool;
using TBrush = Borland.Vcl.Graphics.TBrush;
using TFont = Borland.Vcl.Graphics.TFont;
using TConsistentAttributes = Borland.Vcl.ComCtrls.TConsistentAttributes;
using TStrings = Borland.Vcl.Classes.TStrings;
using TCaption = Borland.Vcl.Controls.TCaptionAttribute;
using TBevelEdges = Borland.Vcl.Controls.TBevelEdges;
using TAnchors = Borland.Vcl.Controls.TAnchors;
using TShortCut = Borland.Vcl.Classes.TShortCut;
using TComponentState = Borland.Vcl.Classes.TComponentState;
using TComponentStyle = Borland.Vcl.Classes.TComponentStyle;
using TFontStyles = Borland.Vcl.Graphics.TFontStyles;
using TControl = Borland.Vcl.Controls.TControl;
using TBorderIcons = Borland.Vcl.Forms.TBorderIcons;
using TFormState = Borland.Vcl.Forms.TFormState;
using TMenuAnimation = Borland.Vcl.Menus.TMenuAnimation;
using THKInvalidKeys = Borland.Vcl.ComCtrls.THKInvalidKeys;
using THKModifiers = Borland.Vcl.ComCtrls.THKModifiers;
using TListHotTrackStyles = Borland.Vcl.ComCtrls.TListHotTrackStyles;
using TControlState = Borland.Vcl.Controls.TControlState;
using TControlStyle = Borland.Vcl.Controls.TControlStyle;
using TScalingFlags = Borland.Vcl.Controls.TScalingFlags;
using TEdgeBorders = Borland.Vcl.ToolWin.TEdgeBorders;
using TGridOptions = Borland.Vcl.Grids.TGridOptions;
using TOpenOptions = Borland.Vcl.Dialogs.TOpenOptions;
using TFontDialogOptions = Borland.Vcl.Dialogs.TFontDialogOptions;
using TColorDialogOptions = Borland.Vcl.Dialogs.TColorDialogOptions;
using TPrintDialogOptions = Borland.Vcl.Dialogs.TPrintDialogOptions;
using TFindOptions = Borland.Vcl.Dialogs.TFindOptions;
using TFileType = Borland.Vcl.FileCtrl.TFileType;
using TMaskedState = Borland.Vcl.Mask.TMaskedState;
using TPrinterCapabilities = Borland.Vcl.Printers.TPrinterCapabilities;



namespace ZALNETOR.Vcl._ZALNETOR_RegRtl {
	public class Unit {
		/// <summary>
		/// Runs before any static member, including Register, is first used. RunClassConstructor
		/// runs a type's static constructor at most once, so a unit already initialized elsewhere
		/// is skipped. Otherwise the listed order decides which unit's initialization runs first.
		/// </summary>
		static Unit() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Grids.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
            // The designer interface unit is initialized here, ahead of any Register call, because
            // every registration below goes through it.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORDateTime.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicodeStrings.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCommon.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCst.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDOIEnh.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORGlobalEditors.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORComAboutDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDURLLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORColorBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORImageBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShSpinEdit.Unit).TypeHandle);
            // ComCtrls, ToolWin, FileCtrl, Mask and Printers come after the ZALNETOR units; in
            // this file they supply only types named in the geoSetOI block of Register.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ToolWin.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.FileCtrl.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Mask.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Printers.Unit).TypeHandle);
            // Runs last, after every dependency above has been initialized, in the place of a unit
            // initialization section.
            initialization_part();
		}    
    
		/// <summary>
		/// Not called from this file. Every conditional block tests the option flags at call time,
		/// so changing a flag after this call has no effect on what was registered.
		/// </summary>
		public static void Register() {
			// Unconditional: on any component, a property named About whose type is the one
			// aliased TLMDAboutVar gets the about-box editor, whatever the option flags hold.
			DesignIntf.RegisterPropertyEditor(typeof(TLMDAboutVar), null, "About",TLMDAboutProperty.__ClassInfo__.Instance); 

	
			// The bitwise AND isolates one flag bit, and a nonzero result means the option is on.
			// Example: if the option value has leoInstallDesignEditorControls set, the five
			// controls below go onto the EditorCtrls palette page. If that bit is clear, no
			// controls are installed, but the property editors still register.
			if((ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS & ZALNETOR.Vcl.pZALNETORCommon.TLMDToolsEditorOptions.leoInstallDesignEditorControls)!=0) {
				// The array mixes class references reached through different members; all five go
				// to the same palette page in a single call.
				Classes.RegisterComponents("ZALNETOR EditorCtrls",new TClass[] {

					TLMDURLLabel.__ClassInfo__.Instance, 
					TLMDColorBox.__ClassInfo__.Instance, 
					TLMDImageCBox.__ClassInfo__.Instance, 
					TLMDImageLBox.MetaClass.br, 
					TLMDShSpinEdit.__n90d64aeca6667c63a3dc435a.__nb235c1e93c71e7796b98d39c}); 
			}

			// Also unconditional: every TLMDDateTime property, on any component and under any
			// name, uses TLMDDateTimeProperty.
			DesignIntf.RegisterPropertyEditor(typeof(TLMDDateTime), null, "",TLMDDateTimeProperty.__ClassInfo__.Instance); 

			// Every TStrings property on every component gets TLMDWideStringsProperty with no flag
			// guarding it, unlike the general-purpose editors that follow.
			DesignIntf.RegisterPropertyEditor(typeof(TStrings), null, "",TLMDWideStringsProperty.__ClassInfo__.Instance); 


	
			// From here on, each editor depends on its own bit in LMDGLOBALEDITOROPTIONS, so the
			// bits switch independently. A value of zero leaves the designer's default editors for
			// brushes, strings, hints, captions, fonts, shortcuts, booleans and sets.
			if((ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & ZALNETOR.Vcl.pZALNETORCommon.TLMDDsgnGlobalEditorOptions.geoBrushEditor)!=0) 
				DesignIntf.RegisterPropertyEditor(typeof(TBrush), null, "",TLMDBrushProperty.__ClassInfo__.Instance); 
			if((ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & ZALNETOR.Vcl.pZALNETORCommon.TLMDDsgnGlobalEditorOptions.geoStringEditor)!=0) 
				DesignIntf.RegisterPropertyEditor(typeof(string), null, "",TLMDStringProperty.__ClassInfo__.Instance); 
			// Narrower than the string-wide registration above: it targets only string properties
			// named Hint on the class passed as the second argument and its descendants. It is
			// made whether or not geoStringEditor is set.
			if((ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & ZALNETOR.Vcl.pZALNETORCommon.TLMDDsgnGlobalEditorOptions.geoHintEditor)!=0) 
				DesignIntf.RegisterPropertyEditor(typeof(string), TControl.__n4ca8c4fc9c8d6b046098b255.__nb235c1e93c71e7796b98d39c, "Hint",TLMDHintProperty.__ClassInfo__.Instance); 
			// TCaption here is an alias for TCaptionAttribute, so this editor is keyed on that
			// type rather than on plain string.
			if((ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & ZALNETOR.Vcl.pZALNETORCommon.TLMDDsgnGlobalEditorOptions.geoCaptionEditor)!=0) 
				DesignIntf.RegisterPropertyEditor(typeof(TCaption), null, "",TLMDStdCaptionProperty.__ClassInfo__.Instance); 
			if((ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & ZALNETOR.Vcl.pZALNETORCommon.TLMDDsgnGlobalEditorOptions.geoFontOI)!=0) 
				DesignIntf.RegisterPropertyEditor(typeof(TFont), null, "",TLMDFontProperty.__ClassInfo__.Instance); 
			if((ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & ZALNETOR.Vcl.pZALNETORCommon.TLMDDsgnGlobalEditorOptions.geoHotKeyEditor)!=0) 
				DesignIntf.RegisterPropertyEditor(typeof(TShortCut), null, "",TLMDHotkeyProperty.__ClassInfo__.Instance); 
			// Two editor classes split the boolean kinds: native bool gets TLMDBooleanProperty,
			// while ByteBool, LongBool and WordBool share TLMDBoolProperty.
			if((ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & ZALNETOR.Vcl.pZALNETORCommon.TLMDDsgnGlobalEditorOptions.geoBooleanOI)!=0) {
				DesignIntf.RegisterPropertyEditor(typeof(TByteBool), null, "",TLMDBoolProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(bool), null, "",TLMDBooleanProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(LongBool), null, "",TLMDBoolProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(WordBool), null, "",TLMDBoolProperty.__ClassInfo__.Instance); 
			} 


			// All 25 set types below share one TLMDSetProperty editor. To cover another set type,
			// add its line inside this block so it follows the same geoSetOI switch.
			if((ZALNETOR.Vcl.pZALNETORCommon.Unit.LMDGLOBALEDITOROPTIONS & ZALNETOR.Vcl.pZALNETORCommon.TLMDDsgnGlobalEditorOptions.geoSetOI)!=0) {
				DesignIntf.RegisterPropertyEditor(typeof(TBevelEdges), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TFontStyles), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TBorderIcons), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TMenuAnimation), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TAnchors), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TGridOptions), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TOpenOptions), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TFontDialogOptions), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TColorDialogOptions), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TPrintDialogOptions), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TFindOptions), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TComponentState), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TComponentStyle), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TConsistentAttributes), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TControlState), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TControlStyle), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TEdgeBorders), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TFileType), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TFormState), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(THKInvalidKeys), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(THKModifiers), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TListHotTrackStyles), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TMaskedState), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TPrinterCapabilities), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
				DesignIntf.RegisterPropertyEditor(typeof(TScalingFlags), null, "",TLMDSetProperty.__ClassInfo__.Instance); 
			} 
			

		}
		/// <summary>
		/// Empty hook called at the end of the static constructor. Code added here runs once, after
		/// all listed units are initialized and before Register can be reached.
		/// </summary>
		public static void initialization_part() {

		}
	}
}
