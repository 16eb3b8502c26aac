/*
 * Brings the units the simple label unit depends on to an initialized state in a fixed order, then
 * calls the empty Initialize hook. It runs its list only on the first request, whether reached
 * directly or through ZALNETORBoundLabel. Units it pulls in, such as ZALNETOR3DCaption and
 * ZALNETORConst, are then already finished for any unit that starts it before making its own calls
 * for them.
 */
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORCustomSimpleLabel
    {
        /// <summary>
        /// Both ZALNETORBoundLabel and ZALNETORBaseEdit start this unit. Whichever reaches it first
        /// runs this constructor, and later calls find it done.
        /// </summary>
        static ZALNETORCustomSimpleLabel()
        {
            // Returns immediately, because this type's constructor is already running on the
            // calling thread.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSimpleLabel).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
            // Borland.Vcl.ActnList and, further down, Borland.Vcl.Units.ShellAPI appear in no
            // other list among these units. When the base edit unit is first touched, they are
            // started here, inside ZALNETORBoundLabel's call, unless something earlier had already
            // started them.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ActnList.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Clipbrd.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraph).TypeHandle);
            // ZALNETOR3DCaption is started here ahead of ZALNETORBaseLabel and
            // ZALNETORBaseControl. When this list runs inside ZALNETORBaseEdit's start-up, it
            // finishes 3DCaption before the base edit's own call for it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETOR3DCaption).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBaseLabel).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBaseControl).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.ShellAPI).TypeHandle);
            // Borland.Vcl.SysUtils is already finished when this list runs through
            // ZALNETORBaseEdit, which starts it near the top of its own list.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
            // ZALNETORConst is started here, so its class constructor has finished before any label
            // code runs. The key constants themselves are inlined and need no initialization to be
            // read.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORConst).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORProcs).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORStrings).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraphUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBaseGraphicControl).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORObject).TypeHandle);
            // Called after the whole list. An exception from any dependency leaves this class
            // failed, and the start-up of ZALNETORBoundLabel and ZALNETORBaseEdit fails with it.
            ZALNETORCustomSimpleLabel.Initialize();
        }

        /// <summary>
        /// Empty, so a direct call only forces the static constructor above on first use.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            /// <summary>
            /// Typed by TLMDJumpModes and TLMDCustomSimpleLabel from ZALNETOR.Vcl. The outer
            /// constructor does not run UnitTypes.
            /// </summary>
            private static global::ZALNETOR.Vcl.TLMDJumpModes TLMDJumpModes;
            private static global::ZALNETOR.Vcl.TLMDCustomSimpleLabel TLMDCustomSimpleLabel;
        }
    }
}
