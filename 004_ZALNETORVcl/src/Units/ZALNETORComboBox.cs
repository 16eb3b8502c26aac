using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORComboBox 
    {
        static ZALNETORComboBox() 
        {
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.Units.System).TypeHandle);
            // The custom combo box unit already runs ZALNETORTypes and ZALNETORThemedComboBox. The
            // next two lines therefore find both initialized and do nothing more.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORThemedComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (StdCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Menus).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Variants).TypeHandle);
            // Called once all the units above are initialized.
            Initialize();
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// Names the component type this unit declares. Nothing outside this class can reach it.
        /// </summary>
        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDComboBox TLMDComboBox;
        }
    }
}
