/*
 * Exposes the inherited Value of the custom spin edit as a public, browsable property with a
 * default of 0. The static constructor makes the ZALNETORSpinEdit unit's class constructor run
 * before this class is used.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using ZALNETOR.Vcl.Dockside;
using ZALNETOR.Vcl.Tools;
using ZALNETOR.Vcl.Units;
using Microsoft.Win32;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORSpinEdit")]
	public class TLMDSpinEdit : TLMDCustomSpinEdit
	{
		[DefaultValue(0), Browsable(true)]
		public int Value
		{
			get
			{
				int result = base.Value;
				return result;
			}
			set
			{
				base.Value = value;
			}
		}

		static TLMDSpinEdit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSpinEdit).TypeHandle);
		}

		public TLMDSpinEdit(Component AOwner)
			: base(AOwner)
		{
		}
	}
}
