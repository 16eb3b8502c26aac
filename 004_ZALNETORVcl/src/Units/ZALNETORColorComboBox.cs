using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORColorComboBox 
    {
        static ZALNETORColorComboBox() 
        {
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORColorComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.Units.System).TypeHandle);
            // This is the only dependency besides System. The custom color combo box unit brings
            // in the rest, including the combo box and themed combo box units.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomColorComboBox).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDColorComboBox TLMDColorComboBox;
        }
    }
}
