/*
 * Sets up TLMDCPUInfoObject through nested class ea, which derives from the TLMDObject nested
 * class. The static constructor builds the one shared ea and then runs the outer type's static
 * constructor. The factory override creates a TLMDCPUInfoObject for a given owner.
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
	[TUnitName("ZALNETOR.Vcl.LMDCPUInfoObject")]
	public partial class TLMDCPUInfoObject : TLMDObject
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ea : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public ea()
			{
				FInstanceTypeHandle = typeof(TLMDCPUInfoObject).TypeHandle;
				FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}

			static ea()
			{
				uz = new ea();
				// Runs after uz is assigned, so any code in the outer type's initializer that
				// reads uz finds the ea instance and not null. If that initializer has already
				// run, this call does nothing.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCPUInfoObject).TypeHandle);
			}

			// VTable
			// for default param support
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				// Owner is passed straight to the constructor, including when it is null, which is
				// its recorded default.
				return new TLMDCPUInfoObject(Owner);
			}
		} //    end of class ea
	} //    end of class TLMDCPUInfoObject
}

#pragma warning restore 1591
