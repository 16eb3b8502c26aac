// Written from its caller: pLMDCPGetCore's LMDCPGetHTMLString hands the HTML editor the preview's class
// reference (TLMDHTMLLabel.MetaTLMDHTMLLabel.Instance), which no version of LMDHTMLLabel holds.
namespace ZALNETOR.Vcl.LMDHTMLLabel
{
    public partial class TLMDHTMLLabel
    {
        /// <summary>The class reference of TLMDHTMLLabel (a TGraphicControl class); one shared instance is in Instance.</summary>
        public class MetaTLMDHTMLLabel : Borland.Vcl.Controls.TGraphicControl.__n1c5ec5da141d933a6ea26611
        {
            public static readonly MetaTLMDHTMLLabel Instance = new MetaTLMDHTMLLabel();
            public MetaTLMDHTMLLabel()
            {
                this.FInstanceTypeHandle = typeof(TLMDHTMLLabel).TypeHandle;
            }
        }
    }
}
