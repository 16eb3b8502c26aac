/*
 * Brings each runtime and library unit the base edit unit depends on to an initialized state, in a
 * fixed order, the first time the class is touched. Its static constructor walks that list with
 * RuntimeHelpers.RunClassConstructor. Some entries start other units in turn, so a unit may
 * already be finished by the time its own line here is reached. Initialize runs after the whole
 * list, and UnitTypes declares fields typed by the edit-related types.
 */
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORBaseEdit
    {
        /// <summary>
        /// If any dependency's initializer leads back to ZALNETORBaseEdit on the same thread, that
        /// path sees this class before Initialize has run. The runtime hands back a partly
        /// initialized type rather than blocking, so initializers listed here must not rely on this
        /// unit.
        /// </summary>
        static ZALNETORBaseEdit()
        {
            // Asking for this class's own constructor from inside it returns immediately on the
            // same thread, so the real work starts with the next line.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit).TypeHandle);
            // The core system unit comes first here, as in ZALNETORBaseDialog, ZALNETORCaret and
            // the label units. If it is already initialized, the call returns without work.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Dialogs.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ExtCtrls.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Clipbrd.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Menus.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.LMDXPStyles).TypeHandle);
            // ZALNETORCaret runs its own list here. Its last entry, Borland.Vcl.Controls, returns
            // at once because Controls was already started a few entries above.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCaret).TypeHandle);
            // ZALNETORConst is started before ZALNETORCustomSimpleLabel, so when the simple
            // label's own call for it comes, that call returns at once.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORConst).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORProcs).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraph).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORClass).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.intfZALNETORFaceControllerEditable).TypeHandle);
            // ZALNETORBase finishes before ZALNETORBoundLabel starts. The bound label's calls for
            // Base, the system unit, Classes, Controls, ZALNETORGraph, Windows and ZALNETORClass
            // therefore all return at once, and only its simple label entry does real work.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBase).TypeHandle);
            // ZALNETORBoundLabel's own initializer already starts ZALNETORCustomSimpleLabel, so the
            // ZALNETORCustomSimpleLabel call further down is reached with it finished. If this line
            // is moved below that one, the simple label starts first instead; either way, each
            // unit runs once.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBoundLabel).TypeHandle);
            // By this point ZALNETOR3DCaption is finished, because the simple label's list
            // includes it and has run through ZALNETORBoundLabel at the latest. This call returns
            // at once.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETOR3DCaption).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORDynLIFOBuffer).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORVldBase).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomBevelPanel).TypeHandle);
            // Borland.Vcl.Types is also in the simple label's list, so it is already finished here
            // and the call returns without work.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORTypes).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORControl).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBitmapEffectObject).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomControl).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORFaceController).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBevel).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomPanel).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Variants.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraphUtils).TypeHandle);
            // ZALNETORStrings, and ZALNETORBaseGraphicControl and ZALNETORObject further down,
            // were all started through the simple label's list. These later calls only confirm
            // they are done.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORStrings).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.LMDXPThemeManager).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBaseGraphicControl).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomSimpleLabel).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBuffer).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORObject).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomComponent).TypeHandle);
            // Runs only after every dependency call above has returned without throwing. An
            // exception from any of them leaves Initialize uncalled and the class failed for all
            // later uses.
            ZALNETORBaseEdit.Initialize();
        }

        /// <summary>
        /// Empty here, so calling it only triggers the static constructor on first use. Code added
        /// here would also run once from that constructor, before the caller's own run.
        /// </summary>
        public static void Initialize()
        {
        }

        /// <summary>
        /// UnitTypes is private and has no static constructor, and the outer constructor never
        /// touches it, so its fields play no part in the start-up order.
        /// </summary>
        private static class UnitTypes
        {
            /// <summary>
            /// Each field is typed by one of the edit unit's public types in ZALNETOR.Vcl, a
            /// namespace separate from ZALNETOR.Vcl.Units, where this class lives.
            /// </summary>
            private static global::ZALNETOR.Vcl.TLMDUndoRecord TLMDUndoRecord;
            /// <summary>
            /// PLMDUndoRecord is declared with TLMDUndoRecord, the same type as the field above it.
            /// </summary>
            private static global::ZALNETOR.Vcl.TLMDUndoRecord PLMDUndoRecord;
            private static global::ZALNETOR.Vcl.TLMDSearchStart TLMDSearchStart;
            private static global::ZALNETOR.Vcl.TLMDSearchDirection TLMDSearchDirection;
            private static global::ZALNETOR.Vcl.TLMDEditOption TLMDEditOption;
            private static global::ZALNETOR.Vcl.TLMDEditOptions TLMDEditOptions;
            private static global::ZALNETOR.Vcl.TLMDTextChangeEvent TLMDTextChangeEvent;
            private static global::ZALNETOR.Vcl.TLMDBaseEdit TLMDBaseEdit;
        }
    }
}
