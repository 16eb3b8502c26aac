/*
 * Extends the progress component editor with a seven-entry menu. The first two captions are
 * ImageList and FillObject, followed by the base captions from Bevel to UseFontColor. GetVerb maps
 * its indexes 2 to 6 onto base indexes 1 to 5, so index 2 reads Bevel and index 6 reads
 * UseFontColor. ExecuteVerb is inherited unchanged.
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
    public class TLMDProgressFillComponentEditor : TLMDProgressComponentEditor
    {
        public override string GetVerb(int Index)
        {
            string result = default(string);
            switch (Index)
            {
                case 1:
                    result = "FillObject";
                    break;
                case 0:
                    result = "ImageList";
                    break;
                default:
                {
                    // Only indexes 2 to 6 are forwarded, one lower. Any other unmatched index
                    // leaves result null.
                    if (Index >= 2 && Index <= 6)
                    {
                        result = base.GetVerb(Index - 1);
                    }
                    
                    break;
                }
            }
            return result;
        }
        
        public override global::System.Int32 GetVerbCount()
        {
            global::System.Int32 result;
            // Seven entries: two own captions plus the five forwarded ones.
            result = 7;
            return result;
        }
        
        
        public TLMDProgressFillComponentEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        static TLMDProgressFillComponentEditor()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
