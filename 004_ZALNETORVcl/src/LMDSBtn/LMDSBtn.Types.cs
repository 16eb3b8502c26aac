namespace ZALNETOR.Vcl.LMDSBtn
{
    /// <summary>
    /// index identifies which custom button was clicked.
    /// </summary>
    public delegate void TLMDOnCustomBtnClick(object Sender, int index);
}
