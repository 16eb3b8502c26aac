using System.Runtime.InteropServices;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORCabSupport
{
	public partial class TLMDCabinetItem
	{
		/// <summary>Set by Destroy, so a second Destroy does nothing.</summary>
		protected internal bool Disposed_;

		/// <summary>
		/// The class reference of TLMDCabinetItem; TLMDCabinetItems passes kd as its item class, so
		/// Add creates TLMDCabinetItem entries.
		/// </summary>
		[ComVisible(false)]
		public partial class da : TCollectionItem.__n60825413b35711fca7359582
		{
			public static readonly da kd = new da();
			public da()
			{
				FInstanceTypeHandle = typeof(TLMDCabinetItem).TypeHandle;
			}
		}
	}

	public partial class TLMDCabinetItems
	{
		/// <summary>Set by Destroy, so a second Destroy does nothing.</summary>
		protected internal bool Disposed_;
	}
}
