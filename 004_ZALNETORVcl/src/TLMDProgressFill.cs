/*
 * Publishes the inherited Step, Position and UserValue of TLMDCustomProgressFill to the designer,
 * with declared defaults of 10, 0 and 0. Every accessor forwards directly to the base class, and
 * the constructor only passes the owner on. All filling and drawing comes from the inherited
 * class.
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

[TUnitName("ZALNETOR.Vcl.ZALNETORProgressFill")]
public class TLMDProgressFill : TLMDCustomProgressFill
{
	[DefaultValue((short)10)]
	[Browsable(true)]
	public TLMDPercent Step
	{
		get
		{
			return base.Step;
		}
		
		set
		{
			base.Step = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)0)]
	public TLMDPercent Position
	{
		get
		{
			return base.Position;
		}
		
		set
		{
			base.Position = value;
		}
	}
	
	[DefaultValue(0)]
	[Browsable(true)]
	public int UserValue
	{
		get
		{
			return base.UserValue;
		}
		
		set
		{
			base.UserValue = value;
		}
	}
	
	
	public TLMDProgressFill(Component AOwner) : base(AOwner)
	{
	}
	}
}
