using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORCustomColorComboBox 
    {
        static ZALNETORCustomColorComboBox() 
        {
            // Returns immediately, because this constructor is already running on this thread.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomColorComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Dialogs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (StdCtrls).TypeHandle);
            // The custom combo box unit itself runs ZALNETORTypes and ZALNETORThemedComboBox. The
            // explicit calls for those two below then find them already done.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORThemedComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Menus).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Consts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORStrings).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraphUtils).TypeHandle);
            // Runs only after every unit listed above has been initialized.
            Initialize();
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// Names the five types this unit declares. Being private, the holder is not reachable from
        /// outside.
        /// </summary>
        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDColorCBStyle TLMDColorCBStyle;
            private ZALNETOR.Vcl.TLMDColorCBOption TLMDColorCBOption;
            private ZALNETOR.Vcl.TLMDColorCBOptions TLMDColorCBOptions;
            private ZALNETOR.Vcl.TLMDOnColorDialogEvent TLMDOnColorDialogEvent;
            private ZALNETOR.Vcl.TLMDCustomColorComboBox TLMDCustomColorComboBox;
        }
    }
}
