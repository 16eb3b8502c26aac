/*
 * Builds the design-time menu for TLMDSimplePanel and its TLMDBackPanel descendants. A
 * TLMDBackPanel gets one extra first entry, ImageList. ExecuteVerb and GetVerb both subtract one
 * from the index for such components, so the shared entries Bevel, Color, Enabled, Font and
 * Transparent keep cases 0 to 4 and the extra entry lands in case -1. GetVerbCount adds one for
 * the same type, so all three methods must test for TLMDBackPanel the same way.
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
    public class TLMDSimplePanelComponentEditor : global::Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            // Example: on a TLMDBackPanel, menu index 0 becomes -1 (ImageList) and index 2 becomes
            // 1 (Color). On a plain panel, index 0 stays 0 (Bevel).
            if (((object)(Component)) is TLMDBackPanel)
            {
                --Index;
            }
            
            
            TLMDSimplePanel panel = ((TLMDSimplePanel)(Component));
            switch (Index)
            {
                case -1:
                    // Case -1 is only reached for a TLMDBackPanel, since only that type has its
                    // index lowered, so this cast matches.
                    TLMDBackPanel wp = ((TLMDBackPanel)(Component));
                    // The indexes go to the helper as ushort ref parameters. The image list and
                    // both indexes are written back only when it returns true.
                    ushort LI = ((ushort)(wp.ListIndex));
                    ushort II = ((ushort)(wp.ImageIndex));
                    Borland.Vcl.ImgList.TCustomImageList imageList = wp.ImageList;
                    if (ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetIMLExt(Designer, ref imageList, ref LI, ref II))
                    {
                        wp.ImageList = imageList;
                        wp.ListIndex = ((Int32)(LI));
                        wp.ImageIndex = ((Int32)(II));
                    }
                    
                    break;
                
                
                case 0:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(panel.Bevel))
                    {
                        return;
                    }
                    break;
                case 1:
                    // The color helper's result is always assigned, so this case always reaches
                    // Modified.
                    panel.Color = ZALNETOR.Vcl.Units.pLMDCECore.LMDCPGetColorCP(panel.Color);
                    break;
                case 2:
                    panel.Enabled = !panel.Enabled;
                    break;
                case 3:
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetFont(panel.Font))
                    {
                        return;
                    }
                    break;
                case 4:
                    // Transparent is toggled directly, and GetVerb's caption for case 4 shows the
                    // new value through BoolStr.
                    panel.Transparent = !panel.Transparent;
                    break;
            }
            ((Borland.Vcl.Design.DesignIntf.IDesigner60)(Designer)).Modified();
        }
        
        public override string GetVerb(int Index)
        {
            // This must match the shift in ExecuteVerb, or captions and actions would go out of
            // step.
            if (((object)(Component)) is TLMDBackPanel)
            {
                --Index;
            }
            
            
            string result = default(string);
            switch (Index)
            {
                case -1:
                    result = "ImageList";
                    break;
                
                case 0:
                    result = "Bevel";
                    break;
                case 1:
                    result = "Color";
                    break;
                case 2:
                    result = "Enabled" + Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((TLMDSimplePanel)(Component)).Enabled ? 1 : 0]);
                    break;
                case 3:
                    result = "Font";
                    break;
                case 4:
                    result = "Transparent" + Borland.Delphi.System.Unit.__n433a4fb8f6cf7cb9320e9275(ZALNETOR.Vcl.Units.pLMDCECore.BoolStr[((TLMDSimplePanel)(Component)).Transparent ? 1 : 0]);
                    break;
            }
            return result;
        }
        
        public override int GetVerbCount()
        {
            int result;
            // 5 for a plain panel and 6 for a TLMDBackPanel, covering menu indexes that map to
            // cases 0 to 4 or -1 to 4.
            result = 5;
            if (((object)(Component)) is TLMDBackPanel)
            {
                ++result;
            }
            
            return result;
        }
        
        public TLMDSimplePanelComponentEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        static TLMDSimplePanelComponentEditor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
