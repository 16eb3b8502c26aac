/*
 * Provides the metaclass for TLMDWMCopyDataTransport, a transport that plugs into the log-message
 * framework through TLMDLogCustomTransport and ILMDLogTransport. The shared Instance is created
 * once in the static constructor. Its factory overloads build transports either with default
 * settings or bound to a given window class and window name.
 */
using System; 
using System.Runtime.InteropServices; 

namespace ZALNETOR.Vcl.ZALNETORLogWMCopyTransport {
public partial class TLMDWMCopyDataTransport : ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomTransport, ZALNETOR.Vcl.ZALNETORLogMessage.ILMDLogTransport  
{ 
    [CLSCompliantAttribute(false)]
    [ComVisibleAttribute(false)]
    public new partial class MetaClass : ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomTransport.MetaClass
    {
        public static MetaClass Instance;
        public MetaClass() : base()
        {
            FInstanceTypeHandle = typeof(ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMCopyDataTransport).TypeHandle;
            // Chains to the base transport metaclass, so parent lookups walk up to
            // TLMDLogCustomTransport.
            FClassParent = ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomTransport.MetaClass.ClassRef;
        }
        static MetaClass()
        {
            Instance = new ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMCopyDataTransport.MetaClass();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMCopyDataTransport).TypeHandle);
        }
        /// <summary>
        /// Gives this transport kind a fixed name string that does not depend on any instance.
        /// </summary>
        public override string GetName() { return "zalnetor_wmcopydata_log"; }
        public override object __n44d8890f883820620ec58307() { return new ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMCopyDataTransport(); }
        /// <summary>
        /// Extra overload for the window-targeted constructor. Both strings pass straight through,
        /// so null or empty values reach that constructor unchanged.
        /// </summary>
        public virtual object __n44d8890f883820620ec58307([In][ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AWindowClass, [In][ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string AWindowName) { return new ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMCopyDataTransport(AWindowClass, AWindowName); }
    }
}
}
