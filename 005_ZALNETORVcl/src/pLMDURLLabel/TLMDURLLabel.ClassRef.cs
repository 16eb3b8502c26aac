using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.pLMDURLLabel
{
    // Written from its caller (pZALNETORComAboutDlg's start-up registers the link label's class
    // through TLMDURLLabel.u.aw), since no version of the unit holds it.
    public partial class TLMDURLLabel
    {
        /// <summary>The class reference of TLMDURLLabel; one shared instance is in aw.</summary>
        [ComVisible(false), CLSCompliant(false)]
        public class u : Borland.Delphi.System.TClass
        {
            public static TLMDURLLabel.u aw;
            public u()
            {
                this.FInstanceTypeHandle = typeof(TLMDURLLabel).TypeHandle;
            }
            static u()
            {
                aw = new TLMDURLLabel.u();
                RuntimeHelpers.RunClassConstructor(typeof(TLMDURLLabel).TypeHandle);
            }
        }
    }
}
