namespace ZALNETOR.Vcl.ZALNETORButtonListData
{
    /// <summary>
    /// Values are explicit, so reordering members keeps each stored number unchanged.
    /// </summary>
    public enum TLMDButtonListMode : byte
    {
        blCheckBox = 0,
        blCheckBox3State = 1,
        blRadioButton = 2
    }
}
