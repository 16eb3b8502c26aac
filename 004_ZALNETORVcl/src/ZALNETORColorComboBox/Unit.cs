/*
 * Initializes the color combo box unit by running the system unit, then the custom color combo box
 * unit, and through that unit's list the combo box, theme and graph units beneath it.
 */
using System.Runtime.CompilerServices;
namespace ZALNETOR.Vcl.ZALNETORColorComboBox
{
    public sealed class Unit 
    {
        static Unit() 
        {
            RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomColorComboBox.Unit).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            private global::ZALNETOR.Vcl.ZALNETORColorComboBox.TLMDColorComboBox TLMDColorComboBox;
        }
    }
}
