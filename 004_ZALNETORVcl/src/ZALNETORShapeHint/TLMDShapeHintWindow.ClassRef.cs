using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORShapeHint
{
    /// <summary>The class reference of TLMDShapeHintWindow, written from its caller (TLMDShapeHint's constructor).</summary>
    public partial class TLMDShapeHintWindow
    {
        public partial class ShapeHintWindowClass : TClass
        {
            public ShapeHintWindowClass() { FInstanceTypeHandle = typeof(TLMDShapeHintWindow).TypeHandle; }
            public static ShapeHintWindowClass so = new ShapeHintWindowClass();
        }
    }
}
