#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORLogWMCopyTransport
{
    // The Windows Message (WM_COPYDATA) protocol uses the Windows message system
    // to send log messages. Communication partners need to find each other through
    // well known names. During message send WM_COPYDATA messages are used to
    // transport the ZALNETORLog messages.
    
    
    
    public class Unit
    {
        /// <summary>
        /// Every unit that this transport uses is forced to finish its class constructor first.
        /// ZALNETORLogMessage goes last, so that shared values such as the log marker exist before
        /// any transport sends or reads a message.
        /// </summary>
        static Unit()
        {
            // The order follows the dependencies: the system and VCL units come before the ZALNETOR
            // units that are built on them.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORThreads.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogMessage.Unit).TypeHandle);
        }
    }
}
#pragma warning restore 1591
