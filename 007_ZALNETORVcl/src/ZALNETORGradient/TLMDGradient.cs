using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORObject;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORGradient
{
	public partial class TLMDGradient : TLMDObject, IDisposable
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class bd : __n1f75d08068a364ad86e8390d
		{
			/// <summary>
			/// Class reference for TLMDGradient, chained to its parent through FClassParent.
			/// </summary>
			public bd()
			{
				FInstanceTypeHandle = typeof(TLMDGradient).TypeHandle;
				FClassParent = __nb235c1e93c71e7796b98d39c;
			}

			static bd()
			{
				im = new bd();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDGradient).TypeHandle);
			}

			/// <summary>
			/// Virtual constructor. The owner is optional and defaults to null.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMDGradient(Owner);
			}
		}
	}
}
