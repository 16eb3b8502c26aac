/*
 * Initializes the color list box unit. After the system and Classes units it runs the custom color
 * list box unit, whose own list reaches the combo box, image list box, list box and graph units,
 * and then it runs ExtCtrls and the bound label unit.
 */
using System.Runtime.CompilerServices;
namespace ZALNETOR.Vcl.ZALNETORColorListBox
{
    public sealed class Unit 
    {
        static Unit() 
        {
            RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Delphi.System.Unit).TypeHandle);
            // Runs before the custom color list box unit, so that unit's own Classes line then
            // only checks.
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Classes.Unit).TypeHandle);
            // The custom color list box unit also lists ZALNETORCustomListBox. That unit is
            // therefore already initialized when its own line below is reached.
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomColorListBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.ExtCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomListBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORBoundLabel.Unit).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            /// <summary>
            /// One field per type, for the color list box and its labeled form.
            /// </summary>
            private global::ZALNETOR.Vcl.ZALNETORColorListBox.TLMDColorListBox TLMDColorListBox;
            private global::ZALNETOR.Vcl.ZALNETORColorListBox.TLMDLabeledColorListBox TLMDLabeledColorListBox;
        }
    }
}
