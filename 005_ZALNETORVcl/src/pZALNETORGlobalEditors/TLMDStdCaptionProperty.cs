/*
 * A caption editor that keeps the dialog-based Edit of TLMDStringProperty. It adds paAutoUpdate,
 * so the Object Inspector applies the value while it is being typed.
 */
using Borland.Delphi;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;

namespace ZALNETOR.Vcl.pZALNETORGlobalEditors
{
    public partial class TLMDStdCaptionProperty : TLMDStringProperty
    {
        public override TPropertyAttributes GetAttributes() => TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect | TPropertyAttributes.paAutoUpdate | TPropertyAttributes.paRevertable;

        public TLMDStdCaptionProperty(IDesigner ADesigner, int APropCount)
            : base(ADesigner, APropCount)
        {
        }
    }
}
