using System.Runtime.InteropServices;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETOREditAutoComplete
{
    /// <summary>
    /// Set type for TLMDAutoCompleteMode. amText and amPopup are ordinals 0 and 1, so their flags
    /// are 1 and 2, and both together is 3.
    /// </summary>
    [TSetElementType(typeof(TLMDAutoCompleteMode))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDAutoCompleteModes : byte
    {
        amText = 1,
        amPopup = 2
    }
    /// <summary>
    /// Set type for TLMDAutoCompleteSource. Its only element has ordinal 0, which gives flag 1.
    /// </summary>
    [TSetElementType(typeof(TLMDAutoCompleteSource))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDAutoCompleteSources : byte
    {
        asStringList = 1
    }
    /// <summary>
    /// Set type for TLMDAutoCompleteAddOn, with flag = 1 &lt;&lt; ordinal.
    /// </summary>
    [TSetElementType(typeof(TLMDAutoCompleteAddOn))]
    [System.Serializable]
    [System.FlagsAttribute]
    public enum TLMDAutoCompleteAddOns : byte
    {
        aaControlExit = 1,
        aaControlReturn = 2
    }
    public enum TLMDAutoCompleteMode : byte
    {
        amText = 0,
        amPopup = 1
    }
    public enum TLMDAutoCompleteSource : byte
    {
        asStringList = 0
    }
    public enum TLMDAutoCompleteAddOn : byte
    {
        aaControlExit = 0,
        aaControlReturn = 1
    }
    /// <summary>
    /// Through the ref parameters a handler can rewrite the text, veto the add, or choose which
    /// source receives it.
    /// </summary>
    public delegate void TLMDAutoCompleteAddEvent(object Sender, ZALNETOR.Vcl.ZALNETORBaseEdit.TLMDBaseEdit editControl, ref string addText, ref bool add, ref TLMDAutoCompleteSource addTo);
    [StructLayout(LayoutKind.Auto)]
    internal struct AutoCompleteState
    {  /* Hidden record */
        public string aText;
    }
}
