namespace ZALNETOR.Vcl.ZALNETORListBox
{
    public enum TLMDLBGridLines : byte
    {
        glNone = 0,
        glHorizontal = 1,
        glVertical = 2,
        glBoth = 3
    }
    /// <summary>
    /// Handlers write the ordering into result, a signed byte: negative, zero or positive compares
    /// s1 against s2.
    /// </summary>
    public delegate void TLMDLBCompareItemEvent(object Sender, string s1, string s2, ref sbyte result);
    /// <summary>
    /// The handler may change the background through bColor and adjust aFont in place for line
    /// Index.
    /// </summary>
    public delegate void TLMDLBGetLineSettingsEvent(object Sender, int Index, Borland.Vcl.Windows.TOwnerDrawState State, ref Borland.Vcl.Graphics.TColor bColor, Borland.Vcl.Graphics.TFont aFont);
}
