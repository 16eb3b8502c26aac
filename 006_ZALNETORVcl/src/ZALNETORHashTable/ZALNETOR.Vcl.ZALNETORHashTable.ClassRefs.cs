/*
 * Each hash-table class gets a nested descriptor that holds a shared static instance, records the
 * outer type's handle and offers a virtual factory method. The traits descriptor cu also carries
 * five virtual callbacks over items and keys: BeforeAdd, MakeHashI, MakeHashK, Compare and
 * OnUpdate. Their bodies here are defaults. BeforeAdd accepts everything and OnUpdate reports
 * uaNothing, while the two hash methods return 0 and Compare returns false after a runtime call
 * with constant arguments. TLMDHashTable's factory takes a cu instance, so traits reach a table as
 * descriptor objects.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORHashTable
{
	public partial class TLMDHashTableTraits
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class cu : __na21253d601aa31a4612b438b
		{
			public cu() => FInstanceTypeHandle = typeof(TLMDHashTableTraits).TypeHandle;
			public static cu ka;

			static cu()
			{
				ka = new cu();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDHashTableTraits).TypeHandle);
			}
			
			/// <summary>
			/// The default accepts every item; neither AItem nor ATable is read.
			/// </summary>
			public virtual bool BeforeAdd(object AItem, TLMDHashTable ATable) => true;

			/// <summary>
			/// The result is fixed at 0; the only other step is the runtime call below, whose
			/// arguments are all constants and so never depend on AItem.
			/// </summary>
			public virtual int MakeHashI(object AItem)
			{
				int result = 0;
			
				Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDU~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORHashTable.pas", 172);
			
				return result;
			}

			/// <summary>
			/// Key-side counterpart of MakeHashI with the same default shape: the key is marked In,
			/// is not read, and 0 is returned.
			/// </summary>
			public virtual int MakeHashK([System.Runtime.InteropServices.In] object AKey)
			{
				int result = 0;
			
				Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDU~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORHashTable.pas", 181);
			
				return result;
			}

			/// <summary>
			/// The default reports false for every key and item pair; neither argument is read.
			/// </summary>
			public virtual bool Compare([System.Runtime.InteropServices.In] object AKey, object AItem)
			{
				bool result = false;
			
				Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDU~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORHashTable.pas", 191);
			
				return result;
			}

			/// <summary>
			/// The default reports uaNothing for every item.
			/// </summary>
			public virtual TLMDHashUpdateAction OnUpdate(object AItem, out int NewHash)
			{
				TLMDHashUpdateAction result = TLMDHashUpdateAction.uaNothing;
			
				// C# requires an out parameter to be assigned on every path before return, so -1
				// fills NewHash here.
				NewHash = -1;
			
				return result;
			}

			public virtual object __n44d8890f883820620ec58307() => new TLMDHashTableTraits();
		}
	}


	public partial class TLMDHashTable : System.IDisposable
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class cv : __na21253d601aa31a4612b438b
		{
			public cv() => FInstanceTypeHandle = typeof(TLMDHashTable).TypeHandle;
			public static cv kb;

			static cv()
			{
				kb = new cv();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDHashTable).TypeHandle);
			}
			/// <summary>
			/// ATraits is typed as the descriptor cu, tagged with TAliasTypeAttribute; AOwnItems
			/// has a recorded default of false.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307([Borland.Delphi.System.TAliasTypeAttribute(typeof(TLMDHashTableTraits.cu))]  TLMDHashTableTraits.cu ATraits, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool AOwnItems) => new TLMDHashTable(ATraits, AOwnItems);
		}
	}


	public partial class TLMDHashTableColl
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public partial class cw : __na21253d601aa31a4612b438b
		{
			public cw() => FInstanceTypeHandle = typeof(TLMDHashTableColl).TypeHandle;
			public static cw kc;

			static cw()
			{
				kc = new cw();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDHashTableColl).TypeHandle);
			}
			/// <summary>
			/// Returns a new collection on every call.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() => new TLMDHashTableColl();
		}
	}


	public partial class TLMDStringHashNode
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class cz : __na21253d601aa31a4612b438b
		{
			public cz() => FInstanceTypeHandle = typeof(TLMDStringHashNode).TypeHandle;
			public static cz kd;

			static cz()
			{
				kd = new cz();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStringHashNode).TypeHandle);
			}
			public virtual object __n44d8890f883820620ec58307() => new TLMDStringHashNode();
		}
	}


	public partial class TLMDStringHashTable : System.IDisposable
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class da : __na21253d601aa31a4612b438b
		{
			public da() => FInstanceTypeHandle = typeof(TLMDStringHashTable).TypeHandle;
			public static da ke;

			static da()
			{
				ke = new da();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStringHashTable).TypeHandle);
			}
			/// <summary>
			/// AOwnItems has a recorded default of false and goes to the constructor unchanged.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(false)] bool AOwnItems) => new TLMDStringHashTable(AOwnItems);
		}
	}
}
