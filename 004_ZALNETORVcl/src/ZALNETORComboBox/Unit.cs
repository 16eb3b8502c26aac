/*
 * Runs the static constructors of the combo box unit's dependencies in order, starting with the
 * system unit and the custom combo box unit, then the graphics, control, standard control,
 * Classes, menu and variant units, before the empty Initialize.
 */
using System.Runtime.CompilerServices;
namespace ZALNETOR.Vcl.ZALNETORComboBox
{
    public sealed class Unit 
    {
        static Unit() 
        {
            // The call is on the type whose constructor is running, so the runtime does not start
            // it again and returns.
            RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Delphi.System.Unit).TypeHandle);
            // The custom combo box unit already runs ZALNETORTypes and ZALNETORThemedComboBox. The
            // next two lines therefore find both initialized and do nothing more.
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomComboBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORThemedComboBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Menus.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Variants.Unit).TypeHandle);
            // Reached only after all ten units above have returned without an exception.
            Initialize();
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// Ties TLMDComboBox to this unit through a private field of that type.
        /// </summary>
        private class UnitTypes
        {
            private global::ZALNETOR.Vcl.ZALNETORComboBox.TLMDComboBox TLMDComboBox;
        }
    }
}
