using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORColorListBox 
    {
        static ZALNETORColorListBox() 
        {
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORColorListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            // The custom color list box unit also lists ZALNETORCustomListBox. That unit is
            // therefore already initialized when its own line below is reached.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomColorListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ExtCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBoundLabel).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            /// <summary>
            /// Names the two component types this unit declares.
            /// </summary>
            private ZALNETOR.Vcl.TLMDColorListBox TLMDColorListBox;
            private ZALNETOR.Vcl.TLMDLabeledColorListBox TLMDLabeledColorListBox;
        }
    }
}
