using System.Runtime.CompilerServices;
using Borland.Vcl;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORCheckGroup 
    {
        static ZALNETORCheckGroup() 
        {
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCheckGroup).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomCheckGroup).TypeHandle);
            // Runs the button group unit and its own list of dependencies. That list includes
            // ZALNETORCustomCheckGroup, which was already initialized just above.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomButtonGroup).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            /// <summary>
            /// Names the component type this unit declares.
            /// </summary>
            private ZALNETOR.Vcl.TLMDCheckGroup TLMDCheckGroup;
        }
    }
}
