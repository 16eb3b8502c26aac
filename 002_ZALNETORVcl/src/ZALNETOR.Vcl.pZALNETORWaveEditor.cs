/*
 * Gives TLMDWaveComp a single design-time entry, Specify Wave. Every index runs the same action:
 * the component's Wave object goes to a helper dialog, and the designer is marked modified only
 * when the helper returns true.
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
    public class TLMDWaveEditor : global::Borland.Vcl.Design.DesignEditors.TComponentEditor
    {
        public override void ExecuteVerb(int Index)
        {
            // Index is not read, since GetVerbCount reports a single entry and GetVerb returns the
            // same caption for any index.
            if (ZALNETOR.Vcl.Units.pZALNETORDsgnCPGetX.LMDCPGetWave(((TLMDWaveComp)(Component)).Wave))
            {
                ((Borland.Vcl.Design.DesignIntf.IDesigner60)(Designer)).Modified();
            }
            
        }
        
        public override string GetVerb(int Index)
        {
            string result;
            result = "Specify Wave";
            return result;
        }
        
        public override int GetVerbCount()
        {
            int result;
            result = 1;
            return result;
        }
        
        public TLMDWaveEditor(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner)
            : base(AComponent, ADesigner)
        {
        }
        
        
        static TLMDWaveEditor()
        {
            // Forces pLMDCECore's static initialisation before this editor is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCECore).TypeHandle);
        }
    }
}
