namespace ZALNETOR.Vcl.ZALNETORCustomEdit
{
    /// <summary>
    /// Btn arrives as object, so handlers must cast it before use.
    /// </summary>
    public delegate void TLMDOnBtnClick(object Sender, object Btn, int index);
}
