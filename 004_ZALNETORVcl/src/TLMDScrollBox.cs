/*
 * Publishes inherited TLMDCustomScrollBox settings to the designer: CtlXP, Bevel, InstantUpdate,
 * Transparent and the OnPaint handler. Every accessor forwards to the base class without extra
 * logic. The constructor only passes the owner on.
 */
namespace ZALNETOR.Vcl
{
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using System.ComponentModel;
using System.Runtime.CompilerServices;

[TUnitName("ZALNETOR.Vcl.ZALNETORScrollBox")]
public class TLMDScrollBox : TLMDCustomScrollBox
{
	[DefaultValue((short)-1)]
	[Browsable(true)]
	public bool CtlXP
	{
		get
		{
			return base.CtlXP;
		}
		
		set
		{
			base.CtlXP = value;
		}
	}
	
	[Browsable(true)]
	public TLMDScrollBoxBevel Bevel
	{
		get
		{
			return base.Bevel;
		}
		
		set
		{
			base.Bevel = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)-1)]
	public bool InstantUpdate
	{
		get
		{
			return base.InstantUpdate;
		}
		
		set
		{
			base.InstantUpdate = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool Transparent
	{
		get
		{
			return base.Transparent;
		}
		
		set
		{
			base.Transparent = value;
		}
	}
	
	/// <summary>
	/// get_OnPaint, set_OnPaint and the OnPaint event all reach the same inherited handler. Each is
	/// Synchronized, so for one instance only one thread at a time enters these accessors.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnPaint()
	{
		TNotifyEvent result = base.get_OnPaint();
		return result;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnPaint(TNotifyEvent Value)
	{
		base.set_OnPaint(Value);
	}
	
	public event TNotifyEvent OnPaint
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			base.OnPaint += value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			base.OnPaint -= value;
		}
	}
	
	public TLMDScrollBox(Component AOwner) : base(AOwner)
	{
	}
	}
}
