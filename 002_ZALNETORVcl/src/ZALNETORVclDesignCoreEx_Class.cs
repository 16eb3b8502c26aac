/*
 * Two design-time property editors for the object inspector. TLMDGlyphKindProperty draws each
 * glyph-kind enumeration value in the drop-down list as a glyph picture followed by its name.
 * TLMDExtSetProperty replaces inline set editing with a check-list dialog: Edit fills the dialog
 * with the element names, lets GetCustomClick reach the open dialog through FDlg for its Reset
 * button, and writes the checked elements back as one ordinal value.
 */
namespace ZALNETOR.Vcl {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class TLMDGlyphKindProperty
    /// </summary>
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORExDsgnOIEnh")]
    public class TLMDGlyphKindProperty : global::Borland.Vcl.Design.DesignEditors.TEnumProperty, global::Borland.Vcl.Design.DesignIntf.ICustomPropertyListDrawing {
        
        /// <summary>
        /// Method ListMeasureHeight
        /// </summary>
        public void ListMeasureHeight([In()] string Value, global::Borland.Vcl.Graphics.TCanvas ACanvas, ref int AHeight) {
            // Sets the row height to ZALNETORMax over the height of the sample text "Wg" and 18,
            // so rows also leave room for the glyph.
            AHeight = global::ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORMax(
                        new int[] {
                                ACanvas.TextHeight("Wg"), 
                                18});
        }
        
        /// <summary>
        /// Method ListMeasureWidth
        /// </summary>
        public void ListMeasureWidth([In()] string Value, global::Borland.Vcl.Graphics.TCanvas ACanvas, ref int AWidth) {
            // Adds 20 pixels for the glyph column; ListDrawValue shifts the text right by the same
            // 20 pixels.
            AWidth += 20;
        }
        
        /// <summary>
        /// Method ListDrawValue
        /// </summary>
        public void ListDrawValue([In()] string Value, global::Borland.Vcl.Graphics.TCanvas ACanvas, [In()] global::Borland.Vcl.Types.TRect ARect, bool ASelected) {
            global::Borland.Vcl.Graphics.TBitmap Glyph = default(global::Borland.Vcl.Graphics.TBitmap);
            int TextLeft = ARect.Left + 20;
            Glyph = new global::Borland.Vcl.Graphics.TBitmap();
            try {
                ACanvas.FillRect(ARect);
                // GetEnumValue turns the item's name back into its ordinal, which selects the
                // glyph that ZALNETORGetGlyphKind loads into the bitmap.
                global::ZALNETOR.Vcl.Units.ZALNETORBase.ZALNETORGetGlyphKind(Glyph, (TLMDGlyphKind)(byte)global::Borland.Vcl.TypInfo.Unit.GetEnumValue(typeof(TLMDGlyphKind), Value));
                Glyph.Transparent = true;
                // The glyph is inset 2 pixels from the row's top-left corner, inside the 20-pixel
                // column.
                ACanvas.Draw((ARect.Left + 2), (ARect.Top + 2), Glyph);
            }
            finally {
                // Runs in the finally block, so the name text is still drawn if loading or drawing
                // the glyph throws. It uses the default drawing on the rectangle to the right of
                // the glyph column.
                global::Borland.Vcl.Design.VCLEditors.Unit.DefaultPropertyListDrawValue(Value, ACanvas, global::Borland.Vcl.Types.Unit.Rect(TextLeft, ARect.Top, ARect.Right, ARect.Bottom), ASelected);
                Glyph.Free();
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TLMDGlyphKindProperty() {
            // Forces the class constructor of pZALNETORExDsgnOIEnh to run before this type is
            // first used.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.pZALNETORExDsgnOIEnh).TypeHandle);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TLMDGlyphKindProperty([In()] global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : 
                base(ADesigner, APropCount) {
        }
    }
    
    /// <summary>
    /// Class TLMDExtSetProperty
    /// </summary>
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORExDsgnOIEnh")]
    public class TLMDExtSetProperty : global::ZALNETOR.Vcl.TLMDSetProperty {
        
        /// <summary>
        /// Refers to the dialog only while Edit is running, so the Reset handler can reach its
        /// check list. It is null at all other times.
        /// </summary>
        internal global::System.ComponentModel.Component FDlg;
        
        /// <summary>
        /// Ordinal value the property had when the dialog opened. Reset puts it back.
        /// </summary>
        internal int FDefault;
        
        /// <summary>
        /// Method GetCustomClick
        /// </summary>
        internal void GetCustomClick(object Sender) {
            // Skips the reset when no dialog is open, for example after Initialize or after Edit
            // has finished.
            if ((FDlg != null)) {
                // The casts require FDlg to hold a TLMDCustomCheckListDlg whose CheckListBox is a
                // TLMDCustomCheckListBox.
                global::ZALNETOR.Vcl.TLMDCustomCheckListBox TempC = ((global::ZALNETOR.Vcl.TLMDCustomCheckListBox)(((global::ZALNETOR.Vcl.TLMDCustomCheckListDlg)(FDlg)).CheckListBox));
                TempC.Value = FDefault;
            }
        }
        
        /// <summary>
        /// Method Initialize
        /// </summary>
        protected internal override void Initialize() {
            base.Initialize();
            FDlg = null;
        }
        
        /// <summary>
        /// Method Edit
        /// </summary>
        public override void Edit() {
            global::ZALNETOR.Vcl.TLMDCustomCheckListDlg Dlg = new global::ZALNETOR.Vcl.TLMDCustomCheckListDlg(null);
            try {
                int I;
                int _I1;
                int _I2;
                global::Borland.Vcl.TypInfo.TTypeData T = global::Borland.Vcl.TypInfo.Unit.GetTypeData(FEnumInfo);
                // Adds one list item for each ordinal from the type's MinValue to its MaxValue, in
                // ascending order.
                _I1 = (byte)T.MinValue();
                _I2 = (byte)T.MaxValue();
                for (I = _I1; I <= _I2; I++) {
                    Dlg.Items.Add(global::Borland.Vcl.TypInfo.Unit.GetEnumName(FEnumInfo, I));
                }
                // Seeds the dialog with the current value and keeps a copy in FDefault for the
                // Reset button.
                Dlg.DefaultValue = this.GetOrdValue();
                FDefault = Dlg.DefaultValue;
                Dlg.Prompt = "Select desired settings...";
                Dlg.CustomButton = "Reset";
                Dlg.ListBoxShowItems = 16;
                // FDlg is assigned before the handler is attached, so a Reset click always finds
                // the dialog.
                FDlg = Dlg;
                Dlg.OnCustomClick = this.GetCustomClick;
                // The property is written only when Execute returns true. Otherwise the value
                // stays as it was.
                if (Dlg.Execute()) {
                    int M = 0;
                    _I1 = (byte)T.MinValue();
                    _I2 = (byte)T.MaxValue();
                    for (I = _I1; I <= _I2; I++) {
                        if (Dlg.get_Checked(I)) {
                            // For each checked index I, adds ZALNETORExp(2, I) to M. With no boxes
                            // checked, M stays 0.
                            M = (int)(M + global::ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORExp(2, I));
                        }
                    }
                    this.SetOrdValue(M);
                }
            }
            finally {
                Dlg.Free();
                // Clears the reference after freeing the dialog, so GetCustomClick can no longer
                // reach it.
                FDlg = null;
            }
        }
        
        /// <summary>
        /// Method GetAttributes
        /// </summary>
        public override global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() {
            global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes result = default(global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes);
            // Keeps the base attributes and adds paDialog, so the inspector offers a button that
            // calls Edit.
            result = (base.GetAttributes() | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog);
            return result;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TLMDExtSetProperty() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.pZALNETORExDsgnOIEnh).TypeHandle);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TLMDExtSetProperty([In()] global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : 
                base(ADesigner, APropCount) {
        }
    }
}
