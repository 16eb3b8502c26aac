/*
 * Runs, once per application domain, the static constructors of the units the themed combo box
 * depends on, framework units first and theme units after, then calls the empty Initialize. When
 * the custom combo box unit reaches this one, it has already initialized the first ten units after
 * the system unit. Only intfZALNETORThemes, intfZALNETORBase, LMDXPStyles, WinUtils, Forms,
 * ZALNETORThemes, LMDXPThemeManager and Types can then start here, unless something earlier
 * reached them.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORThemedComboBox 
    {
        static ZALNETORThemedComboBox() 
        {
            // This self-reference returns at once, because this constructor is the one already
            // running.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORThemedComboBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (StdCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ExtCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (intfZALNETORThemes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (intfZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (LMDXPStyles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (WinUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORThemes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (LMDXPThemeManager).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Types).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// The static constructor calls this once, after all listed units have run, and its body is
        /// empty.
        /// </summary>
        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDThemedComboBox TLMDThemedComboBox;
        }
    }
}
