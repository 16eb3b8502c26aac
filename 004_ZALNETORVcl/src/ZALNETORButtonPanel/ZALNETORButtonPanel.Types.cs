namespace ZALNETOR.Vcl.ZALNETORButtonPanel
{
    /// <summary>
    /// Btn is the index of SendBtn within the panel.
    /// </summary>
    public delegate void TLMDBtnClickEvent(object Sender, object SendBtn, int Btn);
}
