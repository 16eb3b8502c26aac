namespace ZALNETOR.Vcl.ZALNETORRegExpr
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The record SaveToStream writes before the expression and the input text: the id
    /// 1163021381 that LoadFromStream checks, then the option flags.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TLMDRegExpHeader
    {
        public int Id;
        public int Flags;
    }

    public partial class TLMDRegExpr
    {
        /// <summary>The engine the component drives: expression, input text, matches.</summary>
        internal TLMDRegExp FRegExprEngine;
        /// <summary>The options; their changes reach the engine's modifiers through DoChange.</summary>
        internal TLMDRegOptions FOptions;
        internal TLMDCalloutEvent FOnCalloutEvent;
    }
}
