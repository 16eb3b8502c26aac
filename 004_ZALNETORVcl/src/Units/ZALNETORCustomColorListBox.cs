using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORCustomColorListBox 
    {
        static ZALNETORCustomColorListBox() 
        {
            // Returns at once, because this constructor is already in progress on this thread.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomColorListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Dialogs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (StdCtrls).TypeHandle);
            // Running the custom color combo box unit also runs ZALNETORCustomComboBox and
            // ZALNETORThemedComboBox through its own list, although neither is named here.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomColorComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomImageListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Menus).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Consts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORStrings).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraphUtils).TypeHandle);
            // Runs only after all dependencies above have been initialized.
            Initialize();
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// Names the component type this unit declares.
        /// </summary>
        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDCustomColorListBox TLMDCustomColorListBox;
        }
    }
}
