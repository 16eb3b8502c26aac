/*
 * A TStrings property editor. The inspector text is read-only, so changes go only through the wide
 * strings dialog. Edit loads the current lines, writes them back only when Execute returns true,
 * and always frees the dialog.
 */
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using ZALNETOR.Vcl.pZALNETORWideStringsEditDlg;
using Borland.Vcl.Classes;
using System.ComponentModel;

namespace ZALNETOR.Vcl.pZALNETORGlobalEditors
{
    public partial class TLMDWideStringsProperty : TClassProperty
    {
        public override TPropertyAttributes GetAttributes() => TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect | TPropertyAttributes.paReadOnly;

        public override void Edit()
        {
            // The dialog is created with Application as its owner but is still freed explicitly in
            // finally.
            TLMDFrmWideStringsEditor instance = new TLMDFrmWideStringsEditor((Component) Borland.Vcl.Forms.Unit.Application);
            try
            {
                // `as` yields null when the property object is not a TStrings.
                instance.Lines = this.GetObjValue() as TStrings;
                if (!instance.Execute())
                    return;
                this.SetObjValue(instance.Lines);
            }
            finally
            {
                instance.Free();
            }
        }

        public TLMDWideStringsProperty(IDesigner ADesigner, int APropCount)
            : base(ADesigner, APropCount)
        {
        }
    }
}
