namespace ZALNETOR.Vcl.ZALNETORPageControl
{
	internal partial class TLMDTabListItem
	{
		/// <summary>
		/// The class reference of TLMDTabListItem that the class-level helpers take as Self.
		/// </summary>
		public partial class ObjectRef : Borland.Delphi.System.ClassRef
		{
			public static readonly ObjectRef Instance = new ObjectRef();
			public ObjectRef()
			{
				FInstanceTypeHandle = typeof(TLMDTabListItem).TypeHandle;
			}
		}
	}
}
