/*
 * Initializes the custom color list box unit on first use. It runs the system unit, seven
 * framework units, the custom color combo box, image list box and list box units, then the menu,
 * type, string, utility and graph units, before the empty Initialize. Most of the later lines find
 * their unit already done through the custom color combo box unit's own list.
 */
using System.Runtime.CompilerServices;
namespace ZALNETOR.Vcl.ZALNETORCustomColorListBox
{
    public sealed class Unit 
    {
        static Unit() 
        {
            RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Delphi.System.Unit).TypeHandle);
            // These seven run first, so when the custom color combo box unit is reached below, its
            // matching seven lines only check.
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Dialogs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
            // Running the custom color combo box unit also runs ZALNETORCustomComboBox and
            // ZALNETORThemedComboBox through its own list, although neither is named here.
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomColorComboBox.Unit).TypeHandle);
            // This unit is not in the custom color combo box unit's list, so this line and the
            // next can start their units here unless other startup code reached them first.
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomImageListBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORCustomListBox.Unit).TypeHandle);
            // Traced: the custom color combo box unit above already ran ZALNETORTypes, Menus,
            // Types, SysUtils, Consts, ZALNETORGraph, ZALNETORStrings, ZALNETORUtils and
            // ZALNETORGraphUtils, so these nine calls return without running anything.
            RuntimeHelpers.RunClassConstructor(typeof (global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (global::Borland.Vcl.Menus.Unit).TypeHandle);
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
            private global::ZALNETOR.Vcl.ZALNETORCustomColorListBox.TLMDCustomColorListBox TLMDCustomColorListBox;
        }
    }
}
