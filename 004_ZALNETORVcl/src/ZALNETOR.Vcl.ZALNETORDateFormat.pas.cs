/*
 * Sets up TLMDDateFormat, a TLMDObject descendant, through nested class ef. ef's static
 * constructor keeps one instance in ve and then runs the outer type's initializer. The factory
 * creates a date format object from an owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORDateFormat")]
	public partial class TLMDDateFormat : TLMDObject
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ef : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public ef()
			{
				FInstanceTypeHandle = typeof(TLMDDateFormat).TypeHandle;
				FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}

			static ef()
			{
				ve = new ef();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDateFormat).TypeHandle);
			}

			// VTable
			// for default param support
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				// Owner is typed MarshalByRefObject, not Component, matching the other TLMDObject
				// factories. It may be null.
				return new TLMDDateFormat(Owner);
			}
		} //    end of class ef
	} //    end of class TLMDDateFormat
}

#pragma warning restore 1591
