/*
 * Status bar panel that saves a numeric id with its streamed state. When it is read back, it takes
 * the place of the control held by the parent bar's panel with the same id. DefineProperties
 * streams the id as BarPanelId through WriteIdent and ReadIdent. ReadState then searches the
 * parent's Panels, frees the control of the first panel with that id and puts this panel in its
 * place.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl;

[TUnitName("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
public class TLMDStatusCustomPanel : TLMDCustomPanel
{
	internal int FId;

	[Browsable(false)]
	public int BarPanelId
	{
		get
		{
			return FId;
		}
		set
		{
			FId = value;
		}
	}

	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool ParentColor
	{
		get
		{
			bool parentColor = base.ParentColor;
			return parentColor;
		}
		set
		{
			base.ParentColor = value;
		}
	}

	internal void ReadIdent(TReader Reader)
	{
		FId = Reader.ReadInteger();
	}

	internal void WriteIdent(TWriter Writer)
	{
		Writer.WriteInteger(FId);
	}

	protected internal override void ReadState(TReader Reader)
	{
		base.ReadState(Reader);
		// Parent is cast to TLMDCustomStatusBar, so the panel must be read as a child of such a
		// bar; only the first matching panel is replaced, and with no match nothing changes.
		for (int i = 0; i < ((TLMDCustomStatusBar)base.Parent).Panels.Count; i++)
		{
			if (BarPanelId == ((TLMDCustomStatusBar)base.Parent).Panels[i].BarPanelId)
			{
				((TLMDCustomStatusBar)base.Parent).Panels[i].Control.Free();
				((TLMDCustomStatusBar)base.Parent).Panels[i].Control = this;
				break;
			}
		}
	}

	protected internal override void DefineProperties(TFiler Filer)
	{
		base.DefineProperties(Filer);
		// The final true tells the filer there is data to write, so the id is stored along with
		// the component.
		Filer.DefineProperty("BarPanelId", ReadIdent, WriteIdent, true);
	}

	public TLMDStatusCustomPanel(Component aOwner)
		: base(aOwner)
	{
	}

	public TColor get_Color()
	{
		TColor color = base.Color;
		return color;
	}

	public void set_Color(TColor Value)
	{
		base.Color = Value;
	}

	public bool stored_Color()
	{
		bool result = base.stored_Color();
		return result;
	}
}
