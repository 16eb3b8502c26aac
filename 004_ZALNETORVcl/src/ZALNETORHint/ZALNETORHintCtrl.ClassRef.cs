namespace ZALNETOR.Vcl.ZALNETORHint;
using Borland.Delphi.System;

/// <summary>The class reference of TLMDCustomHintWindow, written from its caller (TLMDHint's constructor).</summary>
public partial class TLMDCustomHintWindow {
    public partial class CustomHintWindowFactory : TClass {
        public CustomHintWindowFactory() { FInstanceTypeHandle = typeof(TLMDCustomHintWindow).TypeHandle; }
        public static CustomHintWindowFactory Instance = new CustomHintWindowFactory();
    }
}
