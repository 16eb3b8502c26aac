namespace ZALNETOR.Vcl.ZALNETORButtonControl
{
	public partial class TLMDButtonActionLink
	{
		/// <summary>
		/// The class reference of TLMDButtonActionLink that TLMDButtonControl.GetActionLinkClass
		/// answers; ButtonActionLinkPrototype is the one it hands out.
		/// </summary>
		public partial class ButtonActionLinkFactory : Borland.Vcl.Controls.TControlActionLink.__n4f31168109e193225ace31bf
		{
			public static readonly ButtonActionLinkFactory ButtonActionLinkPrototype = new ButtonActionLinkFactory();
			public ButtonActionLinkFactory()
			{
				FInstanceTypeHandle = typeof(TLMDButtonActionLink).TypeHandle;
			}
		}
	}
}
