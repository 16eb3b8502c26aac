namespace ZALNETOR.Vcl.LMDSBtn
{
	public partial class TLMDSpecialButton
	{
		/// <summary>
		/// Set by Destroy, so a second Destroy does nothing.
		/// </summary>
		protected internal bool Disposed_;

		/// <summary>
		/// The class reference of TLMDSpecialButton; TLMDSpecialButtons passes oa as its item class.
		/// </summary>
		public partial class SpecialButtonFactory : Borland.Vcl.Classes.TCollectionItemClass
		{
			public static readonly SpecialButtonFactory oa = new SpecialButtonFactory();
			public SpecialButtonFactory()
			{
				FInstanceTypeHandle = typeof(TLMDSpecialButton).TypeHandle;
			}
		}
	}

	public partial class TLMDSpecialButtons
	{
		/// <summary>
		/// Set by Destroy, so a second Destroy does nothing.
		/// </summary>
		protected internal bool Disposed_;
	}
}
