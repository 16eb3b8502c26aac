/*
 * Prepares the custom check list box unit by forcing, in order, the static constructors of the
 * framework units, the theme and style units and the list box units it lists, then running its own
 * empty Initialize. The order matters only for units whose startup reaches another listed unit,
 * which then initializes at that earlier point.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORCustomCheckListBox 
    {
        static ZALNETORCustomCheckListBox() 
        {
            // This self-reference sits inside the type's own static constructor, so the runtime
            // sees initialization already under way on this thread and returns without rerunning
            // it.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomCheckListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Dialogs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (StdCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (LMDXPStyles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORButtonListData).TypeHandle);
            // If this unit's startup reaches ZALNETORCustomListBox, that unit initializes at that
            // point. Its own line further down then only checks.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomImageListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ImgList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGlyphTextLayout).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (RTLConsts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Consts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORProcs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (LMDXPThemeManager).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// Empty hook that the static constructor runs last. Any outside call runs it again after
        /// the static constructor has completed.
        /// </summary>
        public static void Initialize()
        {
        }

        /// <summary>
        /// Ties the type the unit declares to this unit through a private field of that type.
        /// </summary>
        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDCustomCheckListBox TLMDCustomCheckListBox;
        }
    }
}
