/*
 * Brings the units the caret unit depends on to an initialized state in a fixed order the first
 * time the class is touched, then calls the empty Initialize hook. UnitTypes declares fields typed
 * by TLMDCaretStyles, TLMDCaretBitmap and TLMDCaret, and the constructor leaves it alone.
 */
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORCaret
    {
        static ZALNETORCaret()
        {
            // Asking for this class's own constructor while it runs on this thread returns at
            // once.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCaret).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
            // ZALNETORObject is started before the graph, container and control units that follow.
            // If one of them starts it too, that later call returns at once.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORObject).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraph).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCont).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomControl).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomImageList).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraphUtils).TypeHandle);
            // Borland.Vcl.Controls is last in this list. When the caret unit is reached through
            // ZALNETORBaseEdit, Controls is already finished and this call does nothing.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
            // Runs only after every call above has returned normally. A
            // TypeInitializationException from any of them stops the constructor before this point
            // and leaves the class failed.
            ZALNETORCaret.Initialize();
        }

        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            /// <summary>
            /// These fields are private to UnitTypes, so only code inside it can reach them.
            /// </summary>
            private static global::ZALNETOR.Vcl.TLMDCaretStyles TLMDCaretStyles;
            private static global::ZALNETOR.Vcl.TLMDCaretBitmap TLMDCaretBitmap;
            private static global::ZALNETOR.Vcl.TLMDCaret TLMDCaret;
        }
    }
}
