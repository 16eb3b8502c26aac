/*
 * Publishes the inherited Step, Position and UserValue of TLMDCustomProgress to the designer, with
 * declared defaults of 10, 0 and 0. Every accessor forwards directly to the base class. The
 * constructor only passes the owner on, so all behaviour comes from the base class.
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

[TUnitName("ZALNETOR.Vcl.ZALNETORProgress")]
public class TLMDProgress : TLMDCustomProgress
{
	[Browsable(true)]
	[DefaultValue((short)10)]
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
	
	[Browsable(true)]
	[DefaultValue(0)]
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
	
	
	public TLMDProgress(Component AOwner) : base(AOwner)
	{
	}
	}
}
