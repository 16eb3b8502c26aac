using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORNativeHint
{
	/// <summary>
	/// The hint window classes the base hint swaps into the application, written from their callers
	/// (no copy declares them): FHintClass is the class each hint component sets in its constructor
	/// (the native, custom and shape hint windows), FPrevHintClass the application's class it replaced.
	/// </summary>
	public partial class TLMDBaseHint
	{
		internal TClass FHintClass;
		internal TClass FPrevHintClass;
	}

	/// <summary>The class reference of TLMDNativeHintWindow, written from its caller (TLMDNativeHint's constructor).</summary>
	public partial class TLMDNativeHintWindow
	{
		public partial class MetaClass : TClass
		{
			public MetaClass() { FInstanceTypeHandle = typeof(TLMDNativeHintWindow).TypeHandle; }
			public static MetaClass Instance = new MetaClass();
		}
	}
}
