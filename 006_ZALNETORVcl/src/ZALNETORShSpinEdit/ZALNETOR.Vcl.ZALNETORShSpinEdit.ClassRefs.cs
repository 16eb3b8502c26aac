/*
 * Descriptors for the spin edit control and its spin button each keep a shared instance and record
 * their control's type handle. They link FClassParent to the base VCL descriptor reached through
 * the base class. Each overrides the owner-taking factory, so a call through the base descriptor
 * type builds the specific control.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORShSpinEdit
{
	public partial class TLMDShSpinEdit : TCustomEdit
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public partial class dc : TCustomEdit.__n06901dfa213556ccbfac644c
		{
			public dc()
			{
				FInstanceTypeHandle = typeof(TLMDShSpinEdit).TypeHandle;
				FClassParent = TCustomEdit.__n06901dfa213556ccbfac644c.__nb235c1e93c71e7796b98d39c;
			}

			/// <summary>
			/// Fills kg before forcing TLMDShSpinEdit's static initializer to run.
			/// </summary>
			static dc()
			{
				kg = new dc();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDShSpinEdit).TypeHandle);
			}

			/// <summary>
			/// A call through the TCustomEdit descriptor type with an owner component lands here
			/// and creates a TLMDShSpinEdit.
			/// </summary>
			public override object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner) => new TLMDShSpinEdit(AOwner);
		}
	}


	internal partial class TLMDSpinButton : TGraphicControl
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		protected internal partial class dd : TGraphicControl.__n1c5ec5da141d933a6ea26611
		{
			public static dd kh;
			public dd()
			{
				FInstanceTypeHandle = typeof(TLMDSpinButton).TypeHandle;
				FClassParent = TGraphicControl.__n1c5ec5da141d933a6ea26611.__nb235c1e93c71e7796b98d39c;
			}

			static dd()
			{
				kh = new dd();
				// kh is set first, so it is non-null by the time TLMDSpinButton's static
				// initializer runs.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSpinButton).TypeHandle);
			}

			/// <summary>
			/// A call through the TGraphicControl descriptor type with an owner creates a
			/// TLMDSpinButton.
			/// </summary>
			public override object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner) => new TLMDSpinButton(AOwner);
		}
	}
}
