using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORNativeHint
{
	public partial class TLMDBaseHint
	{
		/// <summary>
		/// The hint window class this component puts in the application's place while enabled, and
		/// the one it found there (restored when disabled). Declared from their callers (SetEnabled,
		/// TLMDNativeHint's constructor); no copy declares them.
		/// </summary>
		internal TClass FHintClass;
		internal TClass FPrevHintClass;
	}

	public partial class TLMDNativeHintWindow
	{
		/// <summary>The class reference of TLMDNativeHintWindow (written from TLMDNativeHint's constructor, which names it).</summary>
		public class MetaClass : TClass
		{
			public static readonly MetaClass Instance = new MetaClass();
			public MetaClass() : base(typeof(TLMDNativeHintWindow)) { }
		}
	}
}
