/*
 * Sets up TLMDCurrencySettings through nested class eb, which derives from the TLMDObject nested
 * class. eb keeps one instance in va and runs the outer type's initializer. It creates settings
 * objects from a MarshalByRefObject owner.
 */
using System;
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORCurrencySettings")]
	public partial class TLMDCurrencySettings : TLMDObject
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class eb : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public eb()
			{
				FInstanceTypeHandle = typeof(TLMDCurrencySettings).TypeHandle;
				FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}

			static eb()
			{
				va = new eb();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCurrencySettings).TypeHandle);
			}

			// VTable
			// for default param support
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				// Null is recorded as Owner's default, so a null owner is an expected input here.
				// It is handed to the constructor unchanged.
				return new TLMDCurrencySettings(Owner);
			}
		} //    end of class eb
	} //    end of class TLMDCurrencySettings
}

#pragma warning restore 1591
