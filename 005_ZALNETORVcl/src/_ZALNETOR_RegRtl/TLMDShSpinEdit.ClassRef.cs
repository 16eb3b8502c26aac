using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.ZALNETORShSpinEdit
{
    // Written from its caller (the Register of _ZALNETOR_RegRtl puts the spin edit on the palette
    // through TLMDShSpinEdit.__n90d64aeca6667c63a3dc435a.__nb235c1e93c71e7796b98d39c), since no version
    // of ZALNETORShSpinEdit holds it.
    public partial class TLMDShSpinEdit
    {
        /// <summary>The class reference of TLMDShSpinEdit; one shared instance is in __nb235c1e93c71e7796b98d39c.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class __n90d64aeca6667c63a3dc435a : TCustomEdit.__n06901dfa213556ccbfac644c
        {
            public static TLMDShSpinEdit.__n90d64aeca6667c63a3dc435a __nb235c1e93c71e7796b98d39c;
            public __n90d64aeca6667c63a3dc435a()
            {
                this.FInstanceTypeHandle = typeof(TLMDShSpinEdit).TypeHandle;
            }
            static __n90d64aeca6667c63a3dc435a()
            {
                __nb235c1e93c71e7796b98d39c = new TLMDShSpinEdit.__n90d64aeca6667c63a3dc435a();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDShSpinEdit).TypeHandle);
            }
        }
    }
}
