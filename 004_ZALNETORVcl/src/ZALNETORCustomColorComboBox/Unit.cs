/*
 * Forces, in order, the static constructors of the units the custom color combo box draws on:
 * framework units for graphics, messages, dialogs, controls and menus, the custom and themed combo
 * box units, then string, utility and graph units, and finally its own empty Initialize. The color
 * combo box and custom color list box units both run this unit before any other ZALNETOR unit, so
 * whichever of them is touched first triggers it.
 */
using System.Runtime.CompilerServices;
namespace ZALNETOR.Vcl.ZALNETORCustomColorComboBox
{
    public sealed class Unit 
    {
        static Unit() 
        {
            // Returns at once, because this type is the one whose static constructor is running.
            RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Delphi.System.Unit).TypeHandle);
            // When the custom color list box unit reaches this one, it has already run these seven
            // framework units, so each of the next seven calls only checks.
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Dialogs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
            // The custom combo box unit itself runs ZALNETORTypes and ZALNETORThemedComboBox. The
            // explicit calls for those two below then find them already done.
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomComboBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORThemedComboBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Menus.Unit).TypeHandle);
            // Types, SysUtils, Consts and the four ZALNETOR units after them run here before the
            // custom color list box unit reaches its own lines for them, so those lines then only
            // check.
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Consts.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            /// <summary>
            /// Ties the style, option, option set, dialog event and control types to this unit, one
            /// private field each.
            /// </summary>
            private global::ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle TLMDColorCBStyle;
            private global::ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOption TLMDColorCBOption;
            private global::ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions TLMDColorCBOptions;
            private global::ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDOnColorDialogEvent TLMDOnColorDialogEvent;
            private global::ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDCustomColorComboBox TLMDCustomColorComboBox;
        }
    }
}
