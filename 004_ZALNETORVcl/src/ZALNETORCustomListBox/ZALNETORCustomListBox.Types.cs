using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORCustomListBox
{
    public enum ListBoxEditOption : byte
    {
        lboAllowDelete = 0,
        lboAllowEdit = 1,
        lboAllowInsert = 2,
        lboNo3DFrame = 3,
        lboSelectText = 4
    }
    /// <summary>
    /// Set type for ListBoxEditOption, with flag = 1 &lt;&lt; ordinal. Allowing delete and edit
    /// together gives 1 | 2 = 3.
    /// </summary>
    [TSetElementType(typeof(ListBoxEditOption))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDListBoxEditOptions : byte
    {
        lboAllowDelete = 1,
        lboAllowEdit = 2,
        lboAllowInsert = 4,
        lboNo3DFrame = 8,
        lboSelectText = 16
    }
    public enum TLMDListBoxLargeTextOptions : byte
    {
        lbltNone = 0,
        lbltEndEllipsis = 1,
        lbltPathEllipsis = 2,
        lbltHorzScrollBar = 3,
        lbltShowHint = 4
    }
    public delegate void TLMDListBoxEditChangeEvent(object Sender, int Index);
    /// <summary>
    /// The handler may change Height, the measured height for item Index.
    /// </summary>
    public delegate void TLMDListBoxEditMeasureEvent(object Sender, int Index, ref int Height);
    /// <summary>
    /// Setting Cancel to true stops the item editor from showing for Index.
    /// </summary>
    public delegate void TLMDListBoxEditShowEvent(object Sender, int Index, ref bool Cancel);
}
