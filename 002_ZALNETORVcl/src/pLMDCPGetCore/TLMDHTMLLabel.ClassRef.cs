using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Controls;

namespace ZALNETOR.Vcl.LMDHTMLLabel
{
    // Written from its caller (pLMDCPGetCore's LMDCPGetHTMLString gives the mini HTML editor the label's class
    // as its preview control through TLMDHTMLLabel.MetaTLMDHTMLLabel.Instance), since no version of LMDHTMLLabel holds it.
    public partial class TLMDHTMLLabel
    {
        /// <summary>The class reference of TLMDHTMLLabel; one shared instance is in Instance.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class MetaTLMDHTMLLabel : TGraphicControl.__n1c5ec5da141d933a6ea26611
        {
            public static readonly MetaTLMDHTMLLabel Instance = new MetaTLMDHTMLLabel();
            public MetaTLMDHTMLLabel()
            {
                this.FInstanceTypeHandle = typeof(TLMDHTMLLabel).TypeHandle;
            }
            static MetaTLMDHTMLLabel()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TLMDHTMLLabel).TypeHandle);
            }
        }
    }
}
