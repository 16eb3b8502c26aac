using System.Runtime.InteropServices;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORCustomMaskEdit
{
    /// <summary>
    /// Mask kinds. meNone is last, at 9, so adding a kind before it shifts its stored value.
    /// </summary>
    public enum TLMDMaskType : byte
    {
        meInteger = 0,
        meWord = 1,
        meFloat = 2,
        meFloatFixed = 3,
        meFloatNumber = 4,
        meCurrency = 5,
        meDate = 6,
        meTime = 7,
        meMask = 8,
        meNone = 9
    }
    /// <summary>
    /// Number kinds. Their order matches the numeric entries of TLMDMaskType, shifted down by the
    /// three mask-only members.
    /// </summary>
    public enum TLMDNumberType : byte
    {
        ntInteger = 0,
        ntFloat = 1,
        ntFloatFixed = 2,
        ntFloatNumber = 3,
        ntCurrency = 4
    }
    /// <summary>
    /// Numeric base for mask parsing, limited to 2 through 36 inclusive by the subrange attributes.
    /// MinValue and MaxValue mark only the bounds; any byte in that range is a valid base, so 16 is
    /// legal even without a named member.
    /// </summary>
    [TSubrange]
    [TUnsignedSubrange(2, 36, typeof(byte))]
    public enum TLMDNumberBase : byte
    {
        MinValue = 2,
        MaxValue = 36
    }
    /// <summary>
    /// Case handling for mask characters. ccIgnore leaves input as typed.
    /// </summary>
    internal enum MaskCharCase : byte
    {
        ccUpper = 0,
        ccLower = 1,
        ccIgnore = 2
    }
    /// <summary>
    /// A handler can replace Value through the ref parameter. Lower and Upper give the allowed
    /// range the value fell outside of.
    /// </summary>
    public delegate void TLMDOnRangeError(object Sender, double Lower, double Upper, [Extended] ref double Value);
    /// <summary>
    /// The handler sets Ok to accept or reject character c at position at.
    /// </summary>
    public delegate void TLMDOnUserRule(object Sender, ref bool Ok, char c, int at); //(TObject Sender,var Ok : Boolean; c:Char; at:Integer) of object;
    /// <summary>
    /// Caret state captured while editing a masked field. CurPos is the caret index and Left is a
    /// pixel offset.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct MaskEditCaretState
    {  /* Hidden record */
        public int Left;
        public bool InheritedFlag;
        public int CurPos;
    }
}
