namespace ZALNETOR.Vcl.ZALNETORCustomExtCombo
{
    /// <summary>
    /// The handler clears AllowDrop to stop the list from dropping down.
    /// </summary>
    public delegate void TLMDAllowDropEvent(object Sender, ref bool AllowDrop);
    public enum TLMDDropDownStyle : byte
    {
        csDropDown = 0,
        csDropDownList = 1
    }
}
