namespace ZALNETOR.Vcl.ZALNETORBrowseEdit
{
    /// <summary>
    /// bDlg gives the handler the browse dialog object itself through this event.
    /// </summary>
    public delegate void TLMDBrowseExecuteEvent(object Sender, ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlg bDlg);
}
