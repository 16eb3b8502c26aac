/*
 * Publishes the inherited ItemIndex of TLMDCustomRadioGroup to the designer, with a declared
 * default of -1. Reads and writes pass straight to the base class, and the constructor adds
 * nothing.
 */
namespace ZALNETOR.Vcl
{
using Borland.Delphi;
using Borland.Delphi.System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;

[TUnitName("ZALNETOR.Vcl.ZALNETORRadioGroup")]
public class TLMDRadioGroup : TLMDCustomRadioGroup
{
	[DefaultValue(-1)]
	[Browsable(true)]
	public int ItemIndex
	{
		get
		{
			return base.ItemIndex;
		}
		
		set
		{
			base.ItemIndex = value;
		}
	}
	
	public TLMDRadioGroup(Component AOwner) : base(AOwner)
	{
	}
	}
}
