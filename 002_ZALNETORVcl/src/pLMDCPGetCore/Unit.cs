/*
 * Supplies modal editors for visual settings and a way to store custom color lists. Most helpers
 * follow one pattern: create a dialog, copy the passed value or object into the dialog's preview
 * or editor, show it modally, copy the result back when the user confirms, and dispose of the
 * dialog in a finally block. LMDCPGetSettingEditor sits on top of the others. It classifies an
 * object by kind and routes it to the matching helper, or to an inline check-list or strings
 * dialog. Two further helpers move name=value lists between a TStrings and a section of an INI or
 * registry-backed file, and the static constructor runs the used units' class constructors before
 * UnitInitialization.
 */
using System;

//##* declare_uses_interface
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.RTLConsts;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl; //namespace:ZALNETOR
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORButton;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORGradient;
using ZALNETOR.Vcl.ZALNETORShadow;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORTransparent;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORCaption;
using ZALNETOR.Vcl.ZALNETORSmallBar;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.Consts;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtDlgs;
using Borland.Vcl.Dialogs;
using Borland.Vcl.SysUtils;
using Borland.Vcl.IniFiles; //unit:IniFiles
using Borland.Vcl.Registry;
using Borland.Vcl.Types; //unit:Types
using ZALNETOR.Vcl.ZALNETORUtils; //unit:ZALNETORUtils
using ZALNETOR.Vcl.LMDHTMLLabel;
using ZALNETOR.Vcl.ZALNETORCustomCheckListDlg;
using ZALNETOR.Vcl.pZALNETORComBrushDlg;
using ZALNETOR.Vcl.pZALNETORBitmapEffectEditorDlg;
using ZALNETOR.Vcl.pZALNETORBevelEditorDlg;
using ZALNETOR.Vcl.pZALNETORButtonLayoutEditorDlg;
using ZALNETOR.Vcl.pZALNETORDateTimeFormatEditorDlg;
using ZALNETOR.Vcl.pZALNETORGradientEditorDlg;
using ZALNETOR.Vcl.pZALNETORFontFXEditorDlg;
using ZALNETOR.Vcl.pZALNETORTransparentEditorDlg;
using ZALNETOR.Vcl.pZALNETORSmallBarEditorDlg;
using ZALNETOR.Vcl.pZALNETORStringsEditorDlg;
using ZALNETOR.Vcl.pZALNETORFillObjectEditorDlg;
using ZALNETOR.Vcl.pZALNETORBitmapStyleEditorDlg;
using ZALNETOR.Vcl.pZALNETORMaskEditorDlg;
using ZALNETOR.Vcl.LMDCFCSettingObject;
using ZALNETOR.Vcl.pLMDHTMLEditDlg;
using ZALNETOR.Vcl.ZALNETORPanelFill;
using ZALNETOR.Vcl.ZALNETORLabel;
using ZALNETOR.Vcl.ZALNETORSpinEdit;
using ZALNETOR.Vcl.ZALNETORCustomSpeedButton;
using ZALNETOR.Vcl.ZALNETORSimplePanel;
using Borland.Vcl.ComCtrls;
using ZALNETOR.Vcl.ZALNETORCustomNImage;
using ZALNETOR.Vcl.ZALNETORFill;
using ZALNETOR.Vcl.ZALNETORShapeFill;
using ZALNETOR.Vcl.ZALNETORCustomProgress;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
//##/ declare_uses_interface


namespace ZALNETOR.Vcl.pLMDCPGetCore {
    /// <summary>
    /// Static holder for the editor helpers, with no instance state; its static constructor brings
    /// up the dependent units before any helper runs.
    /// </summary>
    public class Unit {
        //##* unit_impl
        public static bool LMDCPGetDateTimeFormat(ref string format) {
            TLMDFrmDateTimePropertyEditor Dlg = null;
            bool result = false;
            // The dialog is owned by Application, yet the finally block frees it explicitly, so it
            // does not outlive the call.
            Dlg = new TLMDFrmDateTimePropertyEditor(Borland.Vcl.Forms.Unit.Application);
            try {
                Dlg.SetFormat(format);
                // Only mrOk copies the text of Edit1 back through the ref parameter; on any other
                // result format keeps the value it came in with and false is returned.
                if (Dlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    format = Dlg.Edit1.Text;
                    result = true;
                }
            } finally {
                // Freeing in finally releases the dialog even if SetFormat or ShowModal throws;
                // the exception then reaches the caller and no result is returned.
                Dlg.Free();
            }
            return result;
        }

        public static void ZALNETORComLoadCustomColorList(object IniFile, [In]string Section, TStrings aList) {
            // Does nothing unless IniFile is non-null and is a TIniFile or TRegIniFile; for null
            // or any other object aList is left untouched, not cleared.
            if (IniFile != null)
                if ((IniFile is TIniFile) || (IniFile is TRegIniFile)) {
                    // The list is emptied before reading, so entries from an earlier load do not
                    // mix with the section's contents.
                    aList.Clear();
                    // Casts to the concrete type to reach its ReadSectionValues, which fills aList
                    // with the name=value lines of Section.
                    if (IniFile is TRegIniFile)
                        ((TRegIniFile) IniFile).ReadSectionValues(Section, aList);
                        
                    else
                        ((TIniFile) IniFile).ReadSectionValues(Section, aList);
                }
        }

        /// <summary>
        /// Counterpart of the loader: writes each name=value line of aList as a string entry under
        /// Section, accepting the same two file types and ignoring null or any other object.
        /// </summary>
        public static void ZALNETORComSaveCustomColorList(object IniFile, [In]string Section, TStrings aList) {
            int I = 0;
            string VarName = null;
            int Idx = 0;
            if (IniFile != null)
                if ((IniFile is TIniFile) || (IniFile is TRegIniFile)) {
                    for (I = 0; I <= aList.Count - 1; I ++ ) {
                        VarName = aList.get_Strings(I);
                        // Pos is 1-based and returns 0 when '=' is missing, so such lines are
                        // skipped. For "ColorA=FFFFFF", Idx is 7 and Substring(0, 6) yields
                        // "ColorA" as the key.
                        Idx = Borland.Delphi.System.Unit.Pos("=", VarName);
                        if (Idx != 0) {
                            VarName = VarName.Substring(0, Idx - 1);
                            // The value is looked up again by name through get_Values rather than
                            // cut from the line, so when two lines share a name both writes store
                            // the value of the first such line.
                            if (IniFile is TRegIniFile)
                                ((TRegIniFile) IniFile).WriteString(Section, VarName, aList.get_Values(VarName));
                                
                            else
                                ((TIniFile) IniFile).WriteString(Section, VarName, aList.get_Values(VarName));
                        }
                    }
                }
        }

        /// <summary>
        /// Lets the user pick a picture file and loads it into aBitmap; a cancelled dialog returns
        /// false and leaves the bitmap untouched.
        /// </summary>
        public static bool LMDCPGetBitmap(TBitmap aBitmap) {
            TOpenPictureDialog dialog = null;
            bool result = false;
            dialog = new TOpenPictureDialog(null);
            try {
                // GraphicExtension and GraphicFilter are both queried for the TBitmap class, so
                // the default extension, the initial wildcard file name ("*." plus that extension)
                // and the filter list all describe bitmap files.
                dialog.DefaultExt = Borland.Vcl.Graphics.Unit.GraphicExtension(TBitmap.MetaTBitmap.Instance);
                dialog.FileName = "*." + dialog.DefaultExt;
                dialog.Filter = Borland.Vcl.Graphics.Unit.GraphicFilter(TBitmap.MetaTBitmap.Instance);
                if (dialog.Execute()) {
                    // If LoadFromFile throws, the finally block still frees the dialog and the
                    // exception reaches the caller instead of a false result.
                    aBitmap.LoadFromFile(dialog.FileName);
                    result = true;
                }
            } finally {
                dialog.Free();
            }
            return result;
        }
        
        /// <summary>
        /// Edits a bitmap effect through the preview object test.BackFX: the input is assigned into
        /// it, SetLabels runs after that assignment and before ShowModal, and only mrOk assigns the
        /// preview back to aBitmapObject.
        /// </summary>
        public static bool LMDCPGetBitmapEffectObject(TLMDBitmapEffectObject aBitmapObject) {
            TLMDBitmapEffectEditorDlg BitmapEffectEditorDlg = null;
            bool result = false;
            BitmapEffectEditorDlg = new TLMDBitmapEffectEditorDlg(Borland.Vcl.Forms.Unit.Application);
            try {
                BitmapEffectEditorDlg.test.BackFX.Assign(aBitmapObject);
                BitmapEffectEditorDlg.SetLabels();
                if (BitmapEffectEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aBitmapObject.Assign(BitmapEffectEditorDlg.test.BackFX);
                    result = true;
                }
            } finally {
                BitmapEffectEditorDlg.Free();
            }
            return result;
        }
        
        /// <summary>
        /// Returns the chosen color, or aColor unchanged when the dialog is cancelled. When
        /// aStrings is given it carries the custom color list both ways, but it is written back
        /// only on a confirmed choice; null leaves the dialog's own custom colors in place.
        /// </summary>
        public static TColor LMDCPGetColor(TColor aColor, [DefaultParameterValue(null)]TStrings aStrings) {
            TColorDialog ColorDialog = null;
            TColor result = aColor;
            ColorDialog = new TColorDialog(null);
            try {
                if (aStrings != null)
                    ColorDialog.CustomColors.Assign(aStrings);
                ColorDialog.Color = aColor;
                if (ColorDialog.Execute()) {
                    result = ColorDialog.Color;
                    if (aStrings != null)
                        aStrings.Assign(ColorDialog.CustomColors);
                }
            } finally {
                ColorDialog.Free();
            }
            return result;    
        }
        
        /// <summary>
        /// Edits an HTML string in a small editor form; Value is replaced only on mrOk, otherwise
        /// it keeps its content and false is returned.
        /// </summary>
        public static bool LMDCPGetHTMLString([TLMDHTMLString]ref string Value) {
            TfrmZALNETORMiniHTMLEditor frmZALNETORMiniHTMLEditor = null;
            bool result = false;
            frmZALNETORMiniHTMLEditor = new TfrmZALNETORMiniHTMLEditor(Borland.Vcl.Forms.Unit.Application);
            try {
                frmZALNETORMiniHTMLEditor.htmledit.Text = Value;
                // Sets the class used for the preview control before the form is shown.
                frmZALNETORMiniHTMLEditor.SetViewControlClass(TLMDHTMLLabel.__n4299e2a18c4080d1ec598522.__nb235c1e93c71e7796b98d39c);
                if (frmZALNETORMiniHTMLEditor.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    Value = frmZALNETORMiniHTMLEditor.htmledit.Text;
                    result = true;
                }
            } finally {
                // Release, unlike Free, defers destroying the form until the messages pending for
                // it have been handled, so the form may still exist briefly after this method
                // returns.
                frmZALNETORMiniHTMLEditor.Release();
            }
            return result;
        }

        /// <summary>
        /// Execute's outcome is the return value, and the chosen font is assigned back to aFont
        /// only when it is true.
        /// </summary>
        public static bool LMDCPGetFont(TFont aFont) {
            bool result = false;
            TFontDialog FontDialog = new TFontDialog(null);
            try {
                FontDialog.Font = aFont;
                FontDialog.HelpContext = 25000;
                // The two flags are added to the dialog's existing options: fdForceFontExist
                // limits the choice to existing fonts, and fdShowHelp shows a Help button tied to
                // the HelpContext set above.
                FontDialog.Options = FontDialog.Options | TFontDialogOptions.fdForceFontExist | TFontDialogOptions.fdShowHelp;
                result = FontDialog.Execute();
                if (result)
                    aFont.Assign( FontDialog.Font);
            } finally {
                FontDialog.Free();
            }
            return result;
        }
        
        /// <summary>
        /// Opens the string editor on a copy of aList; the dialog is adjusted first by hiding
        /// ZALNETORButton2 and moving the tools panel.
        /// </summary>
        public static bool LMDCPGetStrings(TStrings aList) {
            TLMDFrmStringEditor StringEditor = null;
            bool result = false;
            // The owner is null, so the Free in the finally block is the only thing that destroys
            // this form.
            StringEditor = new TLMDFrmStringEditor(null);
            try {
                StringEditor.ZALNETORButton2.Visible = false;
                StringEditor.tools.Left = 110;
                StringEditor.StrList.Lines.Assign( aList);
                // aList is overwritten with the editor's lines only on mrOk; on cancel it keeps
                // its content and false is returned.
                if (StringEditor.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aList.Assign( StringEditor.StrList.Lines);                    
                    result = true;
                }
            } finally {
                StringEditor.Free();
            }
            return result;
        }
        
        /// <summary>
        /// Reuses the FX caption editor for a 3D caption: aFont3D is assigned into the preview, the
        /// caption is changed and the rt and anglev controls are hidden before SetLabels and
        /// ShowModal. On mrOk the preview is cast to TLMD3DCaption and assigned back; the form is
        /// disposed with Release.
        /// </summary>
        public static bool LMDCPGetFont3D(ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption aFont3D) {
            TLMDFxEditorDlg FxEditorDlg = null;
            bool result = false;
            FxEditorDlg = new TLMDFxEditorDlg(Borland.Vcl.Forms.Unit.Application);
            try {
                FxEditorDlg.test.FontFX.Assign(aFont3D);
                FxEditorDlg.Caption = "3DCaption-Editor";
                FxEditorDlg.rt.Visible = false;
                FxEditorDlg.anglev.Visible = false;
                FxEditorDlg.SetLabels();
                if (FxEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aFont3D.Assign(FxEditorDlg.test.FontFX as ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption);
                    result = true;
                }
            } finally {
                FxEditorDlg.Release();
            }
            return result;
        }

        /// <summary>
        /// Edits a glyph-text layout with the button layout dialog. On mrOk only Alignment,
        /// OffsetX, OffsetY, Spacing and AlignText2Glyph are copied back one by one instead of
        /// through Assign, so any other property of aLayout keeps its value.
        /// </summary>
        public static bool LMDCPGetGlyphTextLayout(TLMDGlyphTextLayout aLayout) {
            TLMDButtonLayoutEditorDlg GlyphTextLayoutEditorDlg = null;
            bool result = false;
            GlyphTextLayoutEditorDlg = new TLMDButtonLayoutEditorDlg(null);
            try {
                GlyphTextLayoutEditorDlg.test.ButtonLayout.Assign(aLayout);
                GlyphTextLayoutEditorDlg.SetLabels();
                if (GlyphTextLayoutEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aLayout.Alignment = GlyphTextLayoutEditorDlg.test.ButtonLayout.Alignment;
                    aLayout.OffsetX = GlyphTextLayoutEditorDlg.test.ButtonLayout.OffsetX;
                    aLayout.OffsetY = GlyphTextLayoutEditorDlg.test.ButtonLayout.OffsetY;
                    aLayout.Spacing = GlyphTextLayoutEditorDlg.test.ButtonLayout.Spacing;
                    aLayout.AlignText2Glyph = GlyphTextLayoutEditorDlg.test.ButtonLayout.AlignText2Glyph;
                    result = true;
                }
            } finally {
                GlyphTextLayoutEditorDlg.Free();
            }
            return result;
        }
        
        /// <summary>
        /// Opens the bevel editor on a preview holding aBevel's settings and selects the notebook
        /// page that matches the bevel's mode before showing it.
        /// </summary>
        public static bool LMDCPGetBevel(TLMDBevel aBevel) {
            TLMDBevelEditorDlg BevelEditorDlg = null;
            bool result = false;
            BevelEditorDlg = new TLMDBevelEditorDlg(Borland.Vcl.Forms.Unit.Application);
            try {
                BevelEditorDlg.test.Bevel.Assign(aBevel);
                // Mode picks the start page: bmCustom shows page 0, bmStandard page 1, bmWindows
                // page 2, bmEdge page 3. A mode not listed here leaves the notebook on whatever
                // page it already shows.
                switch (aBevel.Mode) {
                    case TLMDBevelMode.bmCustom:
                        BevelEditorDlg.nb.ActivePage = BevelEditorDlg.nb.get_Pages(0);
                        break;
                    case TLMDBevelMode.bmStandard:
                        BevelEditorDlg.nb.ActivePage = BevelEditorDlg.nb.get_Pages(1);
                        break;
                    case TLMDBevelMode.bmWindows:
                        BevelEditorDlg.nb.ActivePage = BevelEditorDlg.nb.get_Pages(2);
                        break;
                    case TLMDBevelMode.bmEdge:
                        BevelEditorDlg.nb.ActivePage = BevelEditorDlg.nb.get_Pages(3);
                        break;
                }
                BevelEditorDlg.SetLabels();
                if (BevelEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aBevel.Assign(BevelEditorDlg.test.Bevel);
                    result = true;
                }
            } finally {
                BevelEditorDlg.Free();
            }
            return result;
        }

        /// <summary>
        /// Unlike most helpers here, the result is the style itself: the preview's Style on mrOk,
        /// otherwise aBitmapStyle; the caller has to store the returned value for the edit to take
        /// effect.
        /// </summary>
        public static TLMDBitmapStyle LMDCPGetBitmapStyle(TLMDBitmapStyle aBitmapStyle) {
            TLMDBitmapStyleEditorDlg BitmapStyleEditorDlg = null;
            TLMDBitmapStyle result = aBitmapStyle;
            BitmapStyleEditorDlg = new TLMDBitmapStyleEditorDlg(Borland.Vcl.Forms.Unit.Application);
            try {
                BitmapStyleEditorDlg.test.Style = aBitmapStyle;
                BitmapStyleEditorDlg.SetLabels();
                if (BitmapStyleEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
                    result = BitmapStyleEditorDlg.test.Style;
            } finally {
                BitmapStyleEditorDlg.Free();
            }
            return result;
        }
        
        /// <summary>
        /// Same flow as the bevel editor without page selection: copy in, SetLabels, ShowModal,
        /// then a full Assign back on mrOk.
        /// </summary>
        public static bool LMDCPGetButtonLayout(TLMDButtonLayout aLayout) {
            TLMDButtonLayoutEditorDlg ButtonLayoutEditorDlg = null;
            bool result = false;
            ButtonLayoutEditorDlg = new TLMDButtonLayoutEditorDlg(Borland.Vcl.Forms.Unit.Application);
            try {
                ButtonLayoutEditorDlg.test.ButtonLayout.Assign(aLayout);
                ButtonLayoutEditorDlg.SetLabels();
                if (ButtonLayoutEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aLayout.Assign(ButtonLayoutEditorDlg.test.ButtonLayout);
                    result = true;
                }
            } finally {
                ButtonLayoutEditorDlg.Free();
            }
            return result;
        }

        /// <summary>
        /// The caption is set before the fill object is copied in; the preview is assigned back to
        /// aFillObject only on mrOk.
        /// </summary>
        public static bool LMDCPGetFillObject(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject aFillObject) {
            TLMDFillEditorDlg FillEditorDlg = null;
            bool result = false;
            FillEditorDlg = new TLMDFillEditorDlg(Borland.Vcl.Forms.Unit.Application);
            try {
                FillEditorDlg.Caption = "FillObject-Editor";
                FillEditorDlg.test.FillObject.Assign(aFillObject);
                FillEditorDlg.SetLabels();
                if (FillEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aFillObject.Assign(FillEditorDlg.test.FillObject);
                    result = true;
                }
            } finally {
                FillEditorDlg.Free();
            }
            return result;
        }

        /// <summary>
        /// Edits an FX caption but keeps its position. PosX and PosY are saved before the dialog
        /// and written back after the Assign on mrOk, so a caption at PosX 12, PosY 4 keeps 12 and
        /// 4 whatever the preview held.
        /// </summary>
        public static bool LMDCPGetFontFx(ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption aFontFx) {
            TLMDFxEditorDlg FxEditorDlg = null;
            bool result = false;
            FxEditorDlg = new TLMDFxEditorDlg(null);
            try {
                FxEditorDlg.Caption = "FxCaption-Editor";
                int AValueSavePosX = aFontFx.PosX;
                int AValueSavePosY = aFontFx.PosY;
                FxEditorDlg.test.FontFX.Assign(aFontFx);
                FxEditorDlg.SetLabels();
                if (FxEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aFontFx.Assign(FxEditorDlg.test.FontFX);
                    // Restoring after the Assign means any position coming from the preview is
                    // discarded; the saved values are cast back to ushort for the property
                    // setters.
                    aFontFx.PosX = (ushort) AValueSavePosX;
                    aFontFx.PosY = (ushort) AValueSavePosY;
                    result = true;
                }
            } finally {
                FxEditorDlg.Free();
            }
            return result;
        }

        /// <summary>
        /// The gradient sits inside the preview's fill object, so it is read from and written to
        /// test.FillObject.Gradient rather than a top-level preview property.
        /// </summary>
        public static bool LMDCPGetGradient(ZALNETOR.Vcl.ZALNETORGradient.TLMDGradient aGradient) {
            TLMDGradientEditorDlg GradientEditorDlg = null;
            bool result = false;
            GradientEditorDlg = new TLMDGradientEditorDlg(Borland.Vcl.Forms.Unit.Application);
            try {
                GradientEditorDlg.test.FillObject.Gradient.Assign(aGradient);
                GradientEditorDlg.SetLabels();
                if (GradientEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aGradient.Assign(GradientEditorDlg.test.FillObject.Gradient);
                    result = true;
                }
            } finally {
                GradientEditorDlg.Free();
            }
            return result;
        }

        /// <summary>
        /// Owner is null, so Free in the finally block is the only disposal of this dialog.
        /// </summary>
        public static bool LMDCPGetSmallBar(ZALNETOR.Vcl.ZALNETORSmallBar.TLMDSmallBar aSmBarOptions) {
            TLMDSmallBarEditorDlg SmallBarEditorDlg = null;
            bool result = false;
            SmallBarEditorDlg = new TLMDSmallBarEditorDlg(null);
            try {
                SmallBarEditorDlg.test.SmallBar.Assign(aSmBarOptions);
                SmallBarEditorDlg.SetLabels();
                if (SmallBarEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    aSmBarOptions.Assign(SmallBarEditorDlg.test.SmallBar);
                    result = true;
                }
            } finally {
                SmallBarEditorDlg.Free();
            }
            return result;
        }

        /// <summary>
        /// Same flow as the small bar editor: copy in, SetLabels, ShowModal, Assign back on mrOk,
        /// and Free in finally since there is no owner.
        /// </summary>
        public static bool LMDCPGetTransparent(ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparent aTransparent) {
            TLMDTransparentEditorDlg TransparentEditorDlg = null;
            bool result = false;
            TransparentEditorDlg = new TLMDTransparentEditorDlg(null);
            try {
                TransparentEditorDlg.test.TransparentStyle.Assign(aTransparent);
                TransparentEditorDlg.SetLabels();
                if (TransparentEditorDlg.ShowModal() == Borland.Vcl.Controls.Unit.mrOk) {
                    result = true;
                    aTransparent.Assign(TransparentEditorDlg.test.TransparentStyle);
                }
            } finally {
                TransparentEditorDlg.Free();
            }
            return result;
        }

        /// <summary>
        /// Classifies aObject with LMDCFCGetSettingsKindObject and routes it to the matching
        /// editor; the result is that editor's confirmation, and false for unknown kinds.
        /// </summary>
        public static bool LMDCPGetSettingEditor(System.MarshalByRefObject aObject) {
            bool result = false;
            TStringList lines = null;
            // Each branch reaches the object through an as-cast to the type tied to its kind.
            switch (ZALNETOR.Vcl.LMDCFCSettingObject.Unit.LMDCFCGetSettingsKindObject(aObject)) {
                case TLMDCFCSettingObjectKind.cfcFont:
                    result = LMDCPGetFont(aObject as TFont);
                    break;
                case TLMDCFCSettingObjectKind.cfcFont3D:
                    result = LMDCPGetFont3D(aObject as TLMD3DCaption);
                    break;
                case TLMDCFCSettingObjectKind.cfcFontFX:
                    result = LMDCPGetFontFx(aObject as TLMDFxCaption);
                    break;
                case TLMDCFCSettingObjectKind.cfcFillObject:
                    result = LMDCPGetFillObject(aObject as TLMDFillObject);
                    break;
                case TLMDCFCSettingObjectKind.cfcBitmapEffect:
                    result = LMDCPGetBitmapEffectObject(aObject as TLMDBitmapEffectObject);
                    break;
                case TLMDCFCSettingObjectKind.cfcBevel:
                    result = LMDCPGetBevel(aObject as TLMDBevel);
                    break;
                // The color is written back in every case: on cancel LMDCPGetColor returns the
                // current color, so the object keeps its value, yet result is true either way.
                case TLMDCFCSettingObjectKind.cfcColor:
                    (aObject as TLMDColorObject).Color = LMDCPGetColor((aObject as TLMDColorObject).Color, null);
                    result = true;
                    break;
                case TLMDCFCSettingObjectKind.cfcCtlSettings:
                    // The two settings appear as a check list whose DefaultValue is a bit mask: 1
                    // for Transparent, the first item, and 2 for CtlXP, the second. Both enabled
                    // gives 1 + 2 = 3, only CtlXP gives 2, neither gives 0.
                    TLMDCustomCheckListDlg ACheckListDlg = new TLMDCustomCheckListDlg(null);
                    try {
                        // This sets the dialog's own CtlXP property, not the settings object being
                        // edited.
                        ACheckListDlg.CtlXP = false;
                        ACheckListDlg.Items.Add("Transparent");
                        ACheckListDlg.Items.Add("CtlXP");
                        ACheckListDlg.DefaultValue = 0;
                        ACheckListDlg.Options = TLMDCheckListBoxDlgOptions.cloCheckButtons;
                        ACheckListDlg.Prompt = "Select desired options...";
                        if ((aObject as TLMDCtlSettings).Transparent)
                            ACheckListDlg.DefaultValue = 1;
                        if ((aObject as TLMDCtlSettings).CtlXP)
                            ACheckListDlg.DefaultValue = ACheckListDlg.DefaultValue + 2;
                        if (ACheckListDlg.Execute()) {
                            TLMDCtlSettings ctlSettings = aObject as TLMDCtlSettings;
                            // Indexing the dialog reads the checked state of each item in the
                            // order they were added: 0 is Transparent, 1 is CtlXP.
                            ctlSettings.Transparent = ACheckListDlg[0];
                            ctlSettings.CtlXP = ACheckListDlg[1];
                            result = true;
                        }
                    } finally {
                        ACheckListDlg.Free();
                    }
                    break;
                case TLMDCFCSettingObjectKind.cfcStyle:
                    try {
                        // The style name becomes the content of a string list so the general
                        // strings editor can edit it.
                        lines = new TStringList();
                        lines.Text = (aObject as TLMDStyleObject).StyleName;
                        LMDCPGetStrings(lines);
                        (aObject as TLMDStyleObject).StyleName = Borland.Vcl.SysUtils.Unit.Trim(lines.Text);
                        result = true;
                    } finally {
                        // The finally block runs only after the TStringList has been created
                        // inside the try; if construction failed, lines would still be null here.
                        lines.Clear();
                        lines.Free();
                    }
                    break;
                // Unknown and unlisted kinds open nothing and leave result false.
                case TLMDCFCSettingObjectKind.cfcUnknown:
                default:
                    break;
            }
            return result;
        }
        //##/ unit_impl

        static Unit() {
            // Each call forces the class constructor of a used unit to run if it has not run yet,
            // in this order, so their static setup is done before UnitInitialization is called.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.RTLConsts.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORButton.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWave.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFillObject.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGradient.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShadow.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGlyphTextLayout.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORButtonLayout.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTransparent.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDFXCaption.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCaption.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSmallBar.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtDlgs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.IniFiles.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Registry.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDHTMLLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomCheckListDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORComBrushDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORBitmapEffectEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORBevelEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORButtonLayoutEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORDateTimeFormatEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORGradientEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORFontFXEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORTransparentEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORSmallBarEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORStringsEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORFillObjectEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORBitmapStyleEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORMaskEditorDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDCFCSettingObject.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDHTMLEditDlg.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORPanelFill.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSpinEdit.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomSpeedButton.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSimplePanel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomNImage.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFill.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShapeFill.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomProgress.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
            // Called last, after every unit listed above has been initialized.
            UnitInitialization();
        }

        /// <summary>
        /// Empty hook; any per-unit start-up work placed here runs once, at the end of the static
        /// constructor.
        /// </summary>
        public static void UnitInitialization() { }
    }
}
