/*
 * Sets up four types, TLMDScrollBarThumb, TLMDScrollBar, TLMDScrollBarObject and TLMDMemoStrings.
 * Each gets a nested descriptor class that derives from its base type's nested class. Every static
 * constructor stores one instance in a static field and then runs the outer type's static
 * constructor. Every instance constructor records the outer type handle and a parent link. The
 * factory methods build a new outer object from an owner, and TLMDMemoStrings adds a second
 * factory that also takes a value.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Menus;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.Controls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.FileCtrl;

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.LMDSBar")]
	public partial class TLMDScrollBarThumb : TLMDCustomPanelFill
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class et : TLMDCustomPanelFill.cj
		{
			public et()
			{
				FInstanceTypeHandle = typeof(TLMDScrollBarThumb).TypeHandle;
				// The parent link is the static field tn of TLMDCustomPanelFill.cj. It is read
				// here, not created. Reading it runs cj's static constructor first if that has not
				// yet run.
				FClassParent = TLMDCustomPanelFill.cj.tn;
			}

			static et()
			{
				vr = new et();
				// The order matters here. vr already holds the finished et before the outer type's
				// initializer is run.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDScrollBarThumb).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				// This factory takes a Component owner. The TLMDObject-based classes further down
				// take a MarshalByRefObject owner instead.
				return new TLMDScrollBarThumb(aOwner);
			}
		} //    end of class et
	} //    end of class TLMDScrollBarThumb
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.LMDSBar")]
	public partial class TLMDScrollBar : TLMDCustomBevelPanel
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class eu : TLMDCustomBevelPanel.__n71b4e922ac6bb500ece14cc7
		{
			public eu()
			{
				FInstanceTypeHandle = typeof(TLMDScrollBar).TypeHandle;
				// The parent comes from TLMDCustomBevelPanel's nested class, not
				// TLMDCustomPanelFill's. The thumb and the bar therefore hang off different bases.
				FClassParent = TLMDCustomBevelPanel.__n71b4e922ac6bb500ece14cc7.__nb235c1e93c71e7796b98d39c;
			}

			static eu()
			{
				vs = new eu();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDScrollBar).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				return new TLMDScrollBar(aOwner);
			}
		} //    end of class eu
	} //    end of class TLMDScrollBar
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.LMDSBar")]
	public partial class TLMDScrollBarObject : TLMDObject, IDisposable
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ev : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public ev()
			{
				FInstanceTypeHandle = typeof(TLMDScrollBarObject).TypeHandle;
				FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}

			static ev()
			{
				vt = new ev();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDScrollBarObject).TypeHandle);
			}

			// VTable
			// for default param support
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				// Owner has null recorded as its default and is forwarded unchanged.
				return new TLMDScrollBarObject(Owner);
			}
		} //    end of class ev
	} //    end of class TLMDScrollBarObject
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomMemo")]
	public partial class TLMDMemoStrings : TLMDObject
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ew : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public ew()
			{
				FInstanceTypeHandle = typeof(TLMDMemoStrings).TypeHandle;
				FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}

			static ew()
			{
				vu = new ew();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDMemoStrings).TypeHandle);
			}

			// for default param support
			public virtual object __na741d66876ef549ed4a9035b(TLMDCustomMemo aOwner,[In, DefaultParameterValue(default(TLMDMemoStrings.iz))] TLMDMemoStrings.iz aValue)
			{
				// Both arguments go unchanged to the two-argument constructor. aValue has
				// default(TLMDMemoStrings.iz) recorded as its default, and the In attribute marks
				// it as an input-only parameter for marshaling.
				return new TLMDMemoStrings(aOwner, aValue);
			}

			// VTable
			// for default param support
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				// This overload calls the one-argument constructor, so no iz value is passed.
				return new TLMDMemoStrings(Owner);
			}
		} //    end of class ew
	} //    end of class TLMDMemoStrings
}

#pragma warning restore 1591
