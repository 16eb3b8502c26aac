/*
 * Forces the static constructors of the many framework and control units that this button group
 * unit depends on, one after another, before its own Initialize runs. Each forced unit runs its
 * constructor at most once per application domain, so a unit already reached through another
 * unit's list is only checked here. An exception in any of them surfaces as a
 * TypeInitializationException and leaves this type unusable.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORCustomButtonGroup 
    {
        static ZALNETORCustomButtonGroup() 
        {
            // This call happens while this type's own static constructor is already running on the
            // thread, so the runtime returns at once and does not run it again.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomButtonGroup).TypeHandle);
            // The system unit comes right after, ahead of every other dependency, so it is ready
            // before any of them starts.
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ImgList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCont).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBaseController).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETOR3DCaption).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORButtonControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGlyphTextLayout).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomGroupBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomImageList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBevel).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomBevelPanel).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (RTLConsts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Consts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomRadioGroup).TypeHandle);
            // When this unit is reached from the check group unit, that unit has already run
            // ZALNETORCustomCheckGroup, so this line only checks.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomCheckGroup).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomCheckBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORProcs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomParentPanel).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORObject).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// The body is empty, and the static constructor calls it last, after every listed unit.
        /// Each outside call runs it again after that first call, so any code added here must
        /// tolerate repeated calls.
        /// </summary>
        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDChildHelpContextID TLMDChildHelpContextID;
            private ZALNETOR.Vcl.TLMDChildBtnClick TLMDChildBtnClick;
            private ZALNETOR.Vcl.TLMDCustomButtonGroup TLMDCustomButtonGroup;
        }
    }
}
