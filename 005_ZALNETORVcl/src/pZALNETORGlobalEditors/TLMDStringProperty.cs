/*
 * A string property editor with a dialog button. Edit passes the current value and int.MaxValue to
 * LMDCPGetCaption.
 */
using Borland.Delphi;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using ZALNETOR.Vcl.pLMDCPGetBase;

namespace ZALNETOR.Vcl.pZALNETORGlobalEditors
{
    public partial class TLMDStringProperty : TStringProperty
    {
        public override TPropertyAttributes GetAttributes() => TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect | TPropertyAttributes.paRevertable;

        /// <summary>
        /// Whatever LMDCPGetCaption returns is written back, so what happens on cancel depends on
        /// that function's return value.
        /// </summary>
        public override void Edit() => this.SetStrValue(ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetCaption(this.GetStrValue(), int.MaxValue));

        public TLMDStringProperty(IDesigner ADesigner, int APropCount)
            : base(ADesigner, APropCount)
        {
        }
    }
}
