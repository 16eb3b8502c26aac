/*
 * Supplies the design-time menu for TLMDPanelFill with seven entries in a fixed order: ImageList,
 * FillObject, Bevel, Caption, Enabled, Font and FontFX. GetVerb, ExecuteVerb and GetVerbCount
 * agree on indexes 0 to 6. Most entries hand a sub-object to a helper dialog; Caption is replaced
 * by the helper's returned string, and Enabled is toggled. The call ends by marking the designer
 * modified, except when the FillObject, Bevel, Font or FontFX helper returns false.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pLMDCECore")]
    public class TLMDPanelFillComponentEditor : global::Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            TLMDPanelFill panel = ((TLMDPanelFill)(Component));
            switch (Index)
            {
                case 0:
                    // ListIndex and ImageIndex are held as ushort because the helper takes them as
                    // ushort ref parameters.
                    ushort LI = ((ushort)(panel.ListIndex));
                    ushort II = ((ushort)(panel.ImageIndex));
                    Borland.Vcl.ImgList.TCustomImageList imageList = panel.ImageList;
                    // The image list and both indexes are written back to the panel only when the
                    // helper returns true. Either way, the break leads on to Modified.
                    if (ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetIMLExt(Designer, ref imageList, ref LI, ref II))
                    {
                        panel.ImageList = imageList;
                        panel.ListIndex = ((Int32)(LI));
                        panel.ImageIndex = ((Int32)(II));
                    }
                    
                    break;
                case 1:
                    // FillObject is edited in place, and a false result returns before Modified.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFillObject(panel.FillObject))
                    {
                        return;
                    }
                    break;
                case 2:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(panel.Bevel))
                    {
                        return;
                    }
                    break;
                case 3:
                    // The caption is assigned from the helper's return value without a success
                    // check, so this case always reaches Modified.
                    panel.Caption = ZALNETOR.Vcl.Units.pLMDCPGetBase.LMDCPGetCaption(panel.Caption, -1);
                    break;
                case 4:
                    // Enabled is flipped directly, and GetVerb's caption for index 4 then reads
                    // the new state.
                    panel.Enabled = !panel.Enabled;
                    break;
                case 5:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(panel.Font))
                    {
                        return;
                    }
                    break;
                case 6:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFontFx(panel.FontFX))
                    {
                        return;
                    }
                    break;
            }
            ((Borland.Vcl.Design.DesignIntf.IDesigner60)(Designer)).Modified();
        }
        
        public override string GetVerb(int Index)
        {
            string result = default(string);
            switch (Index)
            {
                case 0:
                    result = "ImageList";
                    break;
                case 1:
                    result = "FillObject";
                    break;
                case 2:
                    result = "Bevel";
                    break;
                case 3:
                    result = "Caption";
                    break;
                case 4:
                    // BoolStr is read at index 1 when Enabled is true and 0 when false.
                    result = "Enabled" + Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((TLMDPanelFill)(Component)).Enabled ? 1 : 0]);
                    break;
                case 5:
                    result = "Font";
                    break;
                case 6:
                    result = "FontFX";
                    break;
            }
            return result;
        }
        
        public override int GetVerbCount()
        {
            int result;
            // This must stay equal to the number of cases in GetVerb and ExecuteVerb, which is 7.
            result = 7;
            return result;
        }
        
        public TLMDPanelFillComponentEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        static TLMDPanelFillComponentEditor()
        {
            // Forces pLMDCECore's static members, such as BoolStr, to be initialised before this
            // editor runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
