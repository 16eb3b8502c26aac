/*
 * Supplies the design-time menu for TLMDStatusBar, using one of two menu layouts chosen by
 * OldStyle. With OldStyle set there are twelve entries: a preset editor, Font, Font3D, Bevel,
 * single-item adders and two separators; otherwise only Font, Font3D and Bevel appear. GetVerb,
 * ExecuteVerb and GetVerbCount each read OldStyle, so all three see the same layout only while
 * that value is unchanged. Items are added as labels owned by the designer root and parented to
 * the bar, built by LMDSBAdd and LMDSBMakeDefault.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDStatusBarComponentEditor : global::Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            // Old-style indexes follow GetVerb's long list: 0 Editor, 2 to 4 property dialogs, 6
            // to 11 item adders. Indexes 1 and 5 are separators with no case, so choosing them
            // only reaches Modified.
            if (((TLMDStatusBar)(Component)).OldStyle)
            {
                TLMDStatusBar sb = ((TLMDStatusBar)(Component));
                switch (Index)
                {
                    case 0:
                    {
                        // The preset dialog is owned by Application and freed in the finally
                        // block, whatever ShowModal returns.
                        TLMDStatusBarEditorDlg f = new TLMDStatusBarEditorDlg((System.ComponentModel.Component)Borland.Vcl.Forms.Unit.Application);
                        try
                        {
                            if (f.ShowModal() == 1)
                            {
                                // The selected list row picks a preset. A row outside 0 to 5,
                                // including no selection, adds nothing.
                                switch (f.ListBox.ItemIndex)
                                {
                                    case 0:
                                        // Presets 0 and 1 add the same five items and differ only
                                        // in the date-time format string. Both add a left-aligned
                                        // default label with the caption "HintText", then four
                                        // right-aligned info labels: date-time, Num, Scroll and
                                        // Caps.
                                        LMDSBMakeDefault(this, "HintText", Borland.Vcl.Controls.TAlign.alLeft);
                                        LMDSBAdd(this, TLMDInfoType.itDateTime, "", "hh:mm:ss", false, Borland.Vcl.Controls.TAlign.alRight, default(TLMDFrameSides));
                                        LMDSBAdd(this, TLMDInfoType.itNum, "Num:", "", false, Borland.Vcl.Controls.TAlign.alRight, TLMDFrameSides.fsRight);
                                        LMDSBAdd(this, TLMDInfoType.itScroll, "Scroll:", "", false, Borland.Vcl.Controls.TAlign.alRight, TLMDFrameSides.fsRight);
                                        LMDSBAdd(this, TLMDInfoType.itCaps, "Caps:", "", false, Borland.Vcl.Controls.TAlign.alRight, TLMDFrameSides.fsLeft | TLMDFrameSides.fsRight);
                                        break;
                                    case 1:
                                        LMDSBMakeDefault(this, "HintText", Borland.Vcl.Controls.TAlign.alLeft);
                                        LMDSBAdd(this, TLMDInfoType.itDateTime, "", "dd/mm/yy hh:mm:ss", false, Borland.Vcl.Controls.TAlign.alRight, default(TLMDFrameSides));
                                        LMDSBAdd(this, TLMDInfoType.itNum, "Num:", "", false, Borland.Vcl.Controls.TAlign.alRight, TLMDFrameSides.fsRight);
                                        LMDSBAdd(this, TLMDInfoType.itScroll, "Scroll:", "", false, Borland.Vcl.Controls.TAlign.alRight, TLMDFrameSides.fsRight);
                                        LMDSBAdd(this, TLMDInfoType.itCaps, "Caps:", "", false, Borland.Vcl.Controls.TAlign.alRight, TLMDFrameSides.fsLeft | TLMDFrameSides.fsRight);
                                        break;
                                    case 2:
                                        // Preset 2 adds no labels; it switches the bar to
                                        // simple-panel mode with centred "HintText".
                                        sb.SimplePanel = true;
                                        sb.SimpleText = "HintText";
                                        sb.Alignment = TLMDAlignment.agCenter;
                                        break;
                                    case 3:
                                        // Presets 3 and 4 add only left-aligned info labels with a
                                        // right frame side, without a default label.
                                        LMDSBAdd(this, TLMDInfoType.itNum, "Num:", "", false, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                                        LMDSBAdd(this, TLMDInfoType.itScroll, "Scroll:", "", false, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                                        LMDSBAdd(this, TLMDInfoType.itCaps, "Caps:", "", false, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                                        break;
                                    case 4:
                                        LMDSBAdd(this, TLMDInfoType.itDateTime, "", "dd/mm/yy hh:mm:ss", false, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                                        break;
                                    case 5:
                                        // Preset 5 passes true for use, so the label gets
                                        // UseStandardCaption and keeps its InsertTabs value in
                                        // LMDSBAdd.
                                        LMDSBAdd(this, TLMDInfoType.itNone, "", "", true, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                                        break;
                                }
                            }
                        }
                        finally
                        {
                            ((Borland.Vcl.Controls.TControl)(f)).Free();
                        }
                        break;
                    }
                    case 2:
                        // From here on, the property entries are at indexes 2 to 4 because of the
                        // separator at index 1.
                        if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(sb.Font))
                        {
                            return;
                        }
                        break;
                    case 3:
                        if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(sb.Font3D))
                        {
                            return;
                        }
                        break;
                    case 4:
                        if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(sb.Bevel))
                        {
                            return;
                        }
                        break;
                    case 6:
                        // Single-item adders 6 to 10 create one left-aligned label each, with the
                        // same arguments as the left-aligned preset items.
                        LMDSBAdd(this, TLMDInfoType.itDateTime, "", "dd/mm/yy hh:mm:ss", false, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                        break;
                    case 7:
                        LMDSBAdd(this, TLMDInfoType.itCaps, "Caps:", "", false, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                        break;
                    case 8:
                        LMDSBAdd(this, TLMDInfoType.itNum, "Num:", "", false, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                        break;
                    case 9:
                        LMDSBAdd(this, TLMDInfoType.itScroll, "Scroll:", "", false, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                        break;
                    case 10:
                        LMDSBAdd(this, TLMDInfoType.itNone, "", "", true, Borland.Vcl.Controls.TAlign.alLeft, TLMDFrameSides.fsRight);
                        break;
                    case 11:
                        // Normal Info adds one left-aligned TLMDSimpleLabel through
                        // LMDSBMakeDefault, passing an empty caption argument.
                        LMDSBMakeDefault(this, "", Borland.Vcl.Controls.TAlign.alLeft);
                        break;
                }
            }
            else
            {
                TLMDStatusBar stb = ((TLMDStatusBar)(Component));
                // Without OldStyle the indexes are 0 Font, 1 Font3D and 2 Bevel, matching the
                // three-entry count.
                switch (Index)
                {
                    case 0:
                        if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(stb.Font))
                        {
                            return;
                        }
                        break;
                    case 1:
                        if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont3D(stb.Font3D))
                        {
                            return;
                        }
                        break;
                    case 2:
                        if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(stb.Bevel))
                        {
                            return;
                        }
                        break;
                }
            }
            ((Borland.Vcl.Design.DesignIntf.IDesigner60)(Designer)).Modified();
        }
        
        public override string GetVerb(int Index)
        {
            string result = default(string);
            // Old-style separators use the caption "-". Both branches leave result null for an
            // index outside their range.
            if (((TLMDStatusBar)(Component)).OldStyle)
            {
                switch (Index)
                {
                    case 0:
                        result = "Editor";
                        break;
                    case 1:
                        result = "-";
                        break;
                    case 2:
                        result = "Font";
                        break;
                    case 3:
                        result = "Font3D";
                        break;
                    case 4:
                        result = "Bevel";
                        break;
                    case 5:
                        result = "-";
                        break;
                    
                    case 6:
                        result = "DateTime";
                        break;
                    case 7:
                        result = "Caps";
                        break;
                    case 8:
                        result = "Num";
                        break;
                    case 9:
                        result = "Scroll";
                        break;
                    case 10:
                        result = "System Info";
                        break;
                    case 11:
                        result = "Normal Info";
                        break;
                }
            }
            else
            {
                switch (Index)
                {
                    case 0:
                        result = "Font";
                        break;
                    case 1:
                        result = "Font3D";
                        break;
                    case 2:
                        result = "Bevel";
                        break;
                }
            }
            return result;
        }
        
        public override int GetVerbCount()
        {
            int result;
            if (((TLMDStatusBar)(Component)).OldStyle)
            {
                // 12 covers old-style indexes 0 to 11, including both separators.
                result = 12;
            }
            else
            {
                // The short list has indexes 0 to 2 only.
                result = 3;
            }
            return result;
        }
        
        public TLMDStatusBarComponentEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        /// <summary>
        /// Creates one TLMDInformationLabel, owned by the designer's root, names it, parents it to
        /// the status bar and styles it. This is the shared builder for every info item added from
        /// the menu. The it argument becomes Info, capt the Caption, dt the DateTimeFormat, use the
        /// UseStandardCaption flag, and a the Align value inside the bar.
        /// </summary>
        private static void LMDSBAdd([In] TLMDStatusBarComponentEditor Self, TLMDInfoType it, String capt, String dt, System.Boolean use, Borland.Vcl.Controls.TAlign a, TLMDFrameSides bs)
        {
            TLMDInformationLabel tmp = new TLMDInformationLabel(((Borland.Vcl.Design.DesignIntf.IDesigner60)(Self.Designer)).GetRoot());
            
            
            // The label's class name goes through the designer's UniqueName, so repeated adds get
            // component names not yet used on the root.
            tmp.Name = ((Borland.Vcl.Design.DesignIntf.IDesigner60)(Self.Designer)).UniqueName(Borland.Vcl.Controls.TControl.ClassName((Borland.Vcl.Controls.TControl.__n4ca8c4fc9c8d6b046098b255)((object)Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc((object)tmp) as TLMDInformationLabel.__n651c69e530a7b12497727a67)));
            // Parenting to the status bar places the label inside it, where Align then positions
            // it.
            tmp.Parent = ((Borland.Vcl.Controls.TWinControl)(((TLMDStatusBar)(Self.Component))));
            tmp.Align = a;
            // Every added label gets centred text, a glyph disabled style, a standard bevel with
            // no border style, and an opaque background.
            tmp.Alignment = TLMDAlignment.agCenter;
            tmp.UseStandardCaption = use;
            tmp.Font3D.DisabledStyle = TLMDDisabledStyle.dsGlyph;
            tmp.Bevel.Mode = TLMDBevelMode.bmStandard;
            tmp.Bevel.StandardStyle = TLMDBorderStyle.bsNone;
            tmp.Transparent = false;
            // InsertTabs is zeroed only for labels that do not use the standard caption.
            if (!use)
            {
                tmp.InsertTabs = 0;
            }
            
            
            tmp.Caption = capt;
            // DateTimeFormat is assigned only when this check on dt is nonzero; otherwise the
            // label keeps the format it was created with.
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(dt, "") != 0)
            {
                tmp.DateTimeFormat = dt;
            }
            
            
            // Info is assigned last, after Caption and DateTimeFormat have been set.
            tmp.Info = it;
        }
        
        /// <summary>
        /// Creates one TLMDSimpleLabel on the status bar, owned by the designer root and named
        /// through UniqueName as in LMDSBAdd. It gets an opaque background, a glyph disabled style,
        /// centred text and alignment a.
        /// </summary>
        private static void LMDSBMakeDefault([In] TLMDStatusBarComponentEditor Self, String capt, Borland.Vcl.Controls.TAlign a)
        {
            TLMDSimpleLabel tmpL;
            tmpL = new TLMDSimpleLabel(((Borland.Vcl.Design.DesignIntf.IDesigner60)(Self.Designer)).GetRoot());
            tmpL.Name = ((Borland.Vcl.Design.DesignIntf.IDesigner60)(Self.Designer)).UniqueName(Borland.Vcl.Controls.TControl.ClassName((Borland.Vcl.Controls.TControl.__n4ca8c4fc9c8d6b046098b255)((object)Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc((object)tmpL) as TLMDSimpleLabel.__n51d004c4536ed99f250f1450)));
            tmpL.Parent = ((Borland.Vcl.Controls.TWinControl)(((TLMDStatusBar)(Self.Component))));
            tmpL.Font3D.DisabledStyle = TLMDDisabledStyle.dsGlyph;
            ((TLMDCustomSimpleLabel)(tmpL)).Transparent = false;
            tmpL.Align = a;
            ((TLMDCustomSimpleLabel)(tmpL)).Alignment = TLMDAlignment.agCenter;
            // capt becomes the caption only when this check on it is nonzero; otherwise the label
            // keeps its initial caption.
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(capt, "") != 0)
            {
                tmpL.Caption = capt;
            }
            
        }
        
        static TLMDStatusBarComponentEditor()
        {
            // Runs pLMDCECore's static constructor before this editor is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
