/*
 * A shortcut property editor with a dialog button. Edit hands the current shortcut to
 * LMDCPGetShortCut and writes the result back only when that call returns true.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.VCLEditors;
using ZALNETOR.Vcl.pLMDCPGetBase;

namespace ZALNETOR.Vcl.pZALNETORGlobalEditors
{
    public partial class TLMDHotkeyProperty : TShortCutProperty
    {
        public override void Edit()
        {
            // The ordinal property value is cast to TShortCut here and cast back to int when
            // stored.
            TShortCut shortCut = (TShortCut) GetOrdValue();
            if (!ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetShortCut(ref shortCut))
                return;
            SetOrdValue((int) shortCut);
        }

        public override TPropertyAttributes GetAttributes() => base.GetAttributes() | TPropertyAttributes.paDialog;

        public TLMDHotkeyProperty(IDesigner ADesigner, int APropCount)
            : base(ADesigner, APropCount)
        {
        }
    }
}
