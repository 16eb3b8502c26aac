/*
 * Holds the splitter unit's shared static values and initializes the units the splitter types rely
 * on. The static constructor sets LMDMAXSPLITPANE, then asks the runtime to initialize the
 * Windows, VCL and ZALNETOR units in turn, including ZALNETORScrollBox and ZALNETORIniCtrl. It
 * then calls the empty afe. TypeRefs declares fields for the splitter's option, orientation,
 * event, bar item, pane and panel types.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORSplt
    {
        /// <summary>
        /// A public mutable static byte rather than a const. The static constructor assigns 4, and
        /// because accessing the field triggers that constructor, outside readers see 4 unless code
        /// has since written another value.
        /// </summary>
        public static byte LMDMAXSPLITPANE;
        /// <summary>
        /// Set by its field initializer, which C# runs before the static constructor body, so it
        /// already holds "SplitPanel" when the dependency calls below start.
        /// </summary>
        public static string IDS_SPLITTERSAVE = "SplitPanel";
        /// <summary>
        /// Starts false and is not set anywhere in this class; being internal, it can be changed by
        /// other code in the same assembly.
        /// </summary>
        internal static bool Registered;

        static ZALNETORSplt()
        {
          // Returns at once because this constructor is already running on the current thread.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORSplt).TypeHandle);
          // Assigned before any dependency constructor runs, so a dependency that calls back into
          // this class during its own setup still finds 4 here.
          ZALNETORSplt.LMDMAXSPLITPANE = (byte) 4;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Windows).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Consts.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Graphics.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Messages.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Controls.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Menus.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Forms.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.StdCtrls.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORClass).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraph).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORProcs).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORUtils).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBase).TypeHandle);
          // ZALNETORScrollBox's static constructor runs here, after the core VCL and ZALNETOR
          // utility units; a type that is already initialized is skipped.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORScrollBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORIniCtrl).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomBevelPanel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Types.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORControl).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBitmapEffectObject).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomControl).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBevel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomPanel).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.SysUtils.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORGraphUtils).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORStrings).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomScrollBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComponent).TypeHandle);
          ZALNETORSplt.afe();
        }

        /// <summary>
        /// Empty; calling it from elsewhere forces the static setup above, including the
        /// LMDMAXSPLITPANE assignment, if it has not happened yet.
        /// </summary>
        public static void afe()
        {
        }

        private static class TypeRefs
        {
          private static TLMDResizeButtonStyle TLMDResizeButtonStyle;
          private static TLMDSplitterOrientation TLMDSplitterOrientation;
          private static TLMDSplitterPanelEvent TLMDSplitterPanelEvent;
          private static TLMDSplitterIniSaveOption TLMDSplitterIniSaveOption;
          private static TLMDSplitterIniSaveOptions TLMDSplitterIniSaveOptions;
          private static TLMDSplitterJump TLMDSplitterJump;
          private static TLMDSplitterBarItem TLMDSplitterBarItem;
          private static TLMDSplitterBarItems TLMDSplitterBarItems;
          private static TLMDSplitterPane TLMDSplitterPane;
          private static TLMDSplitterPanel TLMDSplitterPanel;
        }
    }
}
