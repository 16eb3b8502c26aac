// Stand-in for Borland's unit Borland.Vcl.ExtCtrls (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.ExtCtrls
{
    public partial class TBevel : global::Borland.Vcl.Controls.TGraphicControl { }
    public partial class TColorBox : global::Borland.Vcl.StdCtrls.TCustomComboBox { }
    public partial class TCustomPanel : global::Borland.Vcl.Controls.TCustomControl { }
    public partial class TCustomRadioGroup : global::Borland.Vcl.StdCtrls.TCustomGroupBox { }
    public partial class TImage : global::Borland.Vcl.Controls.TGraphicControl { }
    public enum TLabelPosition { lpAbove, lpBelow, lpLeft, lpRight }
    public partial class TNotebook : global::Borland.Vcl.Controls.TCustomControl { }
    public partial class TPanel : TCustomPanel { }
    public partial class TShape : global::Borland.Vcl.Controls.TGraphicControl { }
    public partial class TSplitter : global::Borland.Vcl.Controls.TGraphicControl { }
    public partial class TTimer : global::System.ComponentModel.Component { }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TColorBox
    {
        /// <summary>The metaclass of TColorBox.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TColorBox).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
