/*
 * Gives TLMDShadowFill a two-entry design-time menu: ShadowColor and Bevel. GetVerb and
 * ExecuteVerb share indexes 0 and 1, GetVerbCount returns 2, and a successful edit ends with the
 * designer being marked modified.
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
    public class TLMDShadowFillComponentEditor : global::Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            TLMDShadowFill shadow = ((TLMDShadowFill)(Component));
            switch (Index)
            {
                case 0:
                    // The color helper receives the current color, and its return value is always
                    // written back. This entry therefore always reaches Modified, even when the
                    // color is unchanged.
                    shadow.ShadowColor = ZALNETOR.Vcl.Units.pLMDCECore.LMDCPGetColorCP(shadow.ShadowColor);
                    break;
                case 1:
                    // Bevel is edited in place by the helper, and a false result returns before
                    // Modified.
                    if (!ZALNETOR.Vcl.Units.pLMDCPGetCore.LMDCPGetBevel(shadow.Bevel))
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
                    result = "ShadowColor";
                    break;
                
                case 1:
                    result = "Bevel";
                    break;
            }
            return result;
        }
        
        public override int GetVerbCount()
        {
            int result;
            // Two entries, indexes 0 and 1.
            result = 2;
            return result;
        }
        
        public TLMDShadowFillComponentEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        static TLMDShadowFillComponentEditor()
        {
            // Ensures pLMDCECore's static initialisation has run before this editor is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
