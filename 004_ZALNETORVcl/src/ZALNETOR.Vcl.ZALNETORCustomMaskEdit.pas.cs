/*
 * Supplies nested descriptor classes for three types: the exception ELMDWrongDataType, the plain
 * class TLMDParsedMaskRecord, and the control TLMDCustomMaskEdit. The first two derive from
 * Borland.Delphi.System.__na21253d601aa31a4612b438b and set no parent link. The mask edit's class
 * ei derives from TLMDCustomEdit.ce. The ei instance stored in vh is the parent used by the ext
 * combo and ext spin edit classes.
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
using Borland.Vcl.StdCtrls;

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomMaskEdit")]
	public partial class ELMDWrongDataType : Exception
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class eg : Borland.Delphi.System.__na21253d601aa31a4612b438b
		{
			public eg()
			{
				// Only the type handle is recorded here. FClassParent stays as the base class
				// leaves it.
				FInstanceTypeHandle = typeof(ELMDWrongDataType).TypeHandle;
			}

			static eg()
			{
				vf = new eg();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ELMDWrongDataType).TypeHandle);
			}

			/// <summary>
			/// Three overloads mirror the exception constructors one for one: with no arguments,
			/// with a message, and with a message plus an inner exception.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307()
			{
				return new ELMDWrongDataType();
			}

			public virtual object __n44d8890f883820620ec58307(string message)
			{
				return new ELMDWrongDataType(message);
			}

			public virtual object __n44d8890f883820620ec58307(string message,Exception innerException)
			{
				return new ELMDWrongDataType(message, innerException);
			}
		} //    end of class eg
	} //    end of class ELMDWrongDataType

	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomMaskEdit")]
	public partial class TLMDParsedMaskRecord
	{
		[CLSCompliant(false), ComVisible(false)]
		public partial class eh : Borland.Delphi.System.__na21253d601aa31a4612b438b
		{
			public eh()
			{
				// Like eg, this records only the type handle and sets no parent link.
				FInstanceTypeHandle = typeof(TLMDParsedMaskRecord).TypeHandle;
			}

			static eh()
			{
				vg = new eh();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDParsedMaskRecord).TypeHandle);
			}

			/// <summary>
			/// There is only a parameterless factory, matching the parameterless constructor it
			/// calls.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307()
			{
				return new TLMDParsedMaskRecord();
			}
		} //    end of class eh
	} //    end of class TLMDParsedMaskRecord

	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomMaskEdit")]
	public partial class TLMDCustomMaskEdit : TLMDCustomEdit
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ei : TLMDCustomEdit.ce
		{
			public ei()
			{
				FInstanceTypeHandle = typeof(TLMDCustomMaskEdit).TypeHandle;
				FClassParent = TLMDCustomEdit.ce.tj;
			}

			static ei()
			{
				vh = new ei();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomMaskEdit).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				// This factory builds a full mask edit. The abstract ext combo that derives from
				// it returns null instead.
				return new TLMDCustomMaskEdit(aOwner);
			}
		} //    end of class ei
	} //    end of class TLMDCustomMaskEdit
}

#pragma warning restore 1591
