/*
 * A page of a TLMDPageControl that maps page-control terms onto the sheet base: PageControl reads
 * and writes SheetControl, and TabVisible reads and writes Included. TabEnabled keeps its own
 * flag, applies it to the sheet through ZALNETORSetEnabledState, and has the page control refresh
 * through DoChange. Colour and text change messages likewise make the page control update its
 * tabs. Paint fills the sheet and draws its bevel only once streaming has finished.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

using ZALNETOR.Vcl.ZALNETORCustomSheetControl;

using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORClass;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.ZALNETORUtils;
using Borland.Vcl.Menus;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.ZALNETORPageControl
{
public partial class TLMDTabSheet : TLMDCustomSheet
{
	internal bool FTabEnabled;

	internal void SetPageControl([In]TLMDPageControl Value)
	{
		SheetControl = Value;
	}

	internal void SetTabVisible(bool Value)
	{
		Included = Value;
	}

	internal TLMDPageControl GetPageControl()
	{
		// The cast gives null when the sheet belongs to a sheet control of another type, so
		// PageControl can be null even though SheetControl is set.
		return SheetControl as TLMDPageControl;
	}

	internal bool GetTabVisible()
	{
		return Included;
	}

	internal void SetTabEnabled([In]bool Value)
	{
		// Setting the same value does nothing, so DoChange runs only on an actual change.
		if (FTabEnabled != Value)
		{
			FTabEnabled = Value;
			ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORSetEnabledState(this, FTabEnabled);
			if (PageControl != null)
				PageControl.DoChange();
		}
	}

	[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_COLORCHANGED)]
	public virtual void CMColorChanged(ref TMessage Message)
	{
	  base.CMColorChanged(ref Message);
		if (PageControl != null)
		{
			// Child controls are notified unless UseXP is set and the sheet is not opaque.
			if (!UseXP || !IsNotOpaque())
				NotifyControls((ushort)45270);
			// Only sheets included in the tabs make the page control refresh.
			if (Included)
				PageControl.DoChange();
		}
	}

	[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
	public virtual void CMTextChanged(ref TMessage Message)
	{
		// Sheets that are excluded or not on a page control skip the tab update.
		if (Included && PageControl != null)
			PageControl.UpdateTab( - 2);
	}

	protected internal override void Paint()
	{
		// Nothing is painted while the component is loading or reading its stream, or while the
		// sheet is not showing.
		if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading)) == 0 && Showing)
		{
			FillControl();
			GetBevel().PaintBevel(base.Canvas, GetClientRect(), TransparentBorder);
		}
	}

	public TLMDTabSheet(System.ComponentModel.Component AOwner)
		: base(AOwner)
	{
		// Tabs start enabled, so the first SetTabEnabled(true) is a no-op.
		FTabEnabled = true;
	} // Create

	[Browsable(false)]
	public TLMDPageControl PageControl
	{
		get
		{
			return GetPageControl();
		}
		set
		{
			SetPageControl(value);
		}
	} // PageControl

	[DefaultValue(0)]
	[Browsable(true)]
	public new TBorderWidth BorderWidth
	{
		get
		{
			return base.BorderWidth;
		}
		set
		{
			base.BorderWidth = value;
		}
	}

	public new TCustomImageList ImageList
	{
		get
		{
			return base.get_ImageList();
		}
		set
		{
			base.set_ImageList(value);
		}
	} // ImageList

	public new bool stored_ImageList()
	{
		return base.stored_ImageList();
	}

	[DefaultValue(0)]
	[Browsable(true)]
	public new int ImageIndex
	{
		get
		{
			return base.ImageIndex;
		}
		set
		{
			base.ImageIndex = value;
		}
	} // ImageIndex

	[DefaultValue(0)]
	[Browsable(true)]
	public new int ListIndex
	{
		get
		{
			return base.ListIndex;
		}
		set
		{
			base.ListIndex = value;
		}
	} // ListIndex

	[DefaultValue((short) - 1)]
	[Browsable(true)]
	public bool TabEnabled
	{
		get
		{
			return FTabEnabled;
		}
		set
		{
			SetTabEnabled(value);
		}
	} // TabEnabled

	[Browsable(true)]
	[DefaultValue((short) - 1)]
	public bool TabVisible
	{
		get
		{
			return GetTabVisible();
		}
		set
		{
			SetTabVisible(value);
		}
	}

	/// <summary>
	/// The class reference of the tab sheets: the page control gives it as its sheet class and
	/// registers it for streaming.
	/// </summary>
	public partial class TabSheetClass : TLMDCustomSheet.SheetFactory
	{
		public static readonly new TabSheetClass Instance = new TabSheetClass();
		public TabSheetClass()
		{
			FInstanceTypeHandle = typeof(TLMDTabSheet).TypeHandle;
		}
	}
} // TLMDTabSheet
}
