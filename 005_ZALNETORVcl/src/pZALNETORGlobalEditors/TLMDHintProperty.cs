/*
 * A designer editor for hint strings. It splits the value at "|" into a short hint and a long
 * hint, edits both in a modal dialog, and joins them back when the user confirms. Multi-selection
 * and revert are allowed, and the dialog is freed in every case.
 */
using Borland.Delphi;
using Borland.Vcl.Controls;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using ZALNETOR.Vcl.pLMDCPGetBase;

namespace ZALNETOR.Vcl.pZALNETORGlobalEditors
{
    public partial class TLMDHintProperty : TStringProperty
    {
        public override TPropertyAttributes GetAttributes() => TPropertyAttributes.paDialog | TPropertyAttributes.paMultiSelect | TPropertyAttributes.paRevertable;

        public override void Edit()
        {
            TLMDStrEditorDlg instance = new TLMDStrEditorDlg(null);
            try
            {
                string strValue = GetStrValue();
                instance.Caption = "Hint-Editor";
                instance.sh.Caption = "&ShortHint:";
                instance.str.Height = 126;
                instance.lh.Visible = true;
                instance.str.Text = Borland.Vcl.Controls.Unit.GetShortHint(strValue);
                // The long hint box is filled only when a "|" is present; without one, the long
                // hint part would be the whole string again.
                if (Borland.Delphi.System.Unit.Pos("|", strValue) > 0)
                    instance.lh.Text = Borland.Vcl.Controls.Unit.GetLongHint(strValue);
                // Selects all of the short hint text so typing replaces it.
                instance.str.SelStart = 0;
                instance.str.SelLength = instance.str.Text?.Length ?? 0;
                // Any result other than OK leaves the property value untouched.
                if (instance.ShowModal() != Borland.Vcl.Controls.Unit.mrOk)
                    return;
                // A blank long hint stores only the short hint, with no "|". For example, "Save"
                // plus "Save the file" is stored as "Save|Save the file".
                if (!string.IsNullOrEmpty(Borland.Vcl.SysUtils.Unit.Trim(instance.lh.Text)))
                    SetStrValue(instance.str.Text + "|" + instance.lh.Text);
                else
                    SetStrValue(instance.str.Text);
            }
            finally
            {
                // Runs on the early return after cancel as well.
                instance.Free();
            }
        }

        public TLMDHintProperty(IDesigner ADesigner, int APropCount)
            : base(ADesigner, APropCount)
        {
        }
    }
}
