/*
 * A sorted, owner-drawn combo box that lists the names in the VCL Printer object's printer list.
 * InitPrinterList copies that list into Items after the form finishes loading or when Init is
 * called, and with poStartWithActive it selects the printer named by Printer().PrinterIndex.
 * SelectedPrinter reads the displayed Text and writes by a case-insensitive search of Items.
 * CreateWnd and the font-change handler save the selection by name and restore it around window
 * recreation. With poActivatePrinter, a notification code of 1 makes the shown name the active
 * printer. Most other members re-publish inherited properties and events unchanged.
 */
namespace ZALNETOR.Vcl
{
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[TUnitName("ZALNETOR.Vcl.ZALNETORPrinterComboBox")]
public class TLMDPrinterComboBox : TLMDCustomComboBox
{
	/// <summary>
	/// Hidden from the designer. Reads return the combo's Text through GetSelectedPrinter. Writes
	/// go through SetSelectedPrinter, which picks the matching item or clears the selection.
	/// </summary>
	[Browsable(false)]
	public string SelectedPrinter
	{
		get
		{
			return GetSelectedPrinter();
		}
		
		[param: In]
		set
		{
			SetSelectedPrinter(value);
		}
	}
	
	/// <summary>
	/// Re-declared only to hide it from the designer. Reads and writes go straight to the inherited
	/// Text, which is also what SelectedPrinter returns.
	/// </summary>
	[Browsable(false)]
	[TCaption]
	public string Text
	{
		[return: TCaption]
		get
		{
			return base.Text;
		}
		
		[param: In]
		[param: TCaption]
		set
		{
			base.Text = value;
		}
	}
	
	public string About
	{
		[return: TLMDAboutVar]
		get
		{
			return base.About;
		}
		
		[param: TLMDAboutVar]
		set
		{
			base.About = value;
		}
	}
	
	/// <summary>
	/// Like the other stored_ methods in this class, this returns the inherited answer unchanged,
	/// so streaming of the property follows the base class rules.
	/// </summary>
	public bool stored_About()
	{
		bool result = base.stored_About();
		return result;
	}
	
	public TColor Color
	{
		get
		{
			return base.Color;
		}
		
		set
		{
			base.Color = value;
		}
	}
	
	public bool stored_Color()
	{
		bool result = base.stored_Color();
		return result;
	}
	
	public bool Ctl3D
	{
		get
		{
			return base.Ctl3D;
		}
		
		set
		{
			base.Ctl3D = value;
		}
	}
	
	public bool stored_Ctl3D()
	{
		bool result = base.stored_Ctl3D();
		return result;
	}
	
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
	[DefaultValue((short)0)]
	public TDragMode DragMode
	{
		get
		{
			return base.DragMode;
		}
		
		set
		{
			base.DragMode = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)-12)]
	public TCursor DragCursor
	{
		get
		{
			return base.DragCursor;
		}
		
		set
		{
			base.DragCursor = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue(8)]
	public int DropDownCount
	{
		get
		{
			return base.DropDownCount;
		}
		
		[param: In]
		set
		{
			base.DropDownCount = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue(0)]
	public int DropDownWidth
	{
		get
		{
			return base.DropDownWidth;
		}
		
		set
		{
			base.DropDownWidth = value;
		}
	}
	
	public bool Enabled
	{
		get
		{
			return base.Enabled;
		}
		
		set
		{
			base.Enabled = value;
		}
	}
	
	public bool stored_Enabled()
	{
		bool result = base.stored_Enabled();
		return result;
	}
	
	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool Flat
	{
		get
		{
			return base.Flat;
		}
		
		set
		{
			base.Flat = value;
		}
	}
	
	[Browsable(true)]
	public TWinControl FocusControl
	{
		get
		{
			return base.FocusControl;
		}
		
		set
		{
			base.FocusControl = value;
		}
	}
	
	public TFont Font
	{
		get
		{
			return base.Font;
		}
		
		set
		{
			base.Font = value;
		}
	}
	
	public bool stored_Font()
	{
		bool result = base.stored_Font();
		return result;
	}
	
	/// <summary>
	/// Reads come straight from FOptions. Writes go through SetOptions, which calls Change only
	/// when the flags actually differ. The declared default of 1 matches the value the constructor
	/// assigns.
	/// </summary>
	[DefaultValue((short)1)]
	[Browsable(true)]
	public TLMDPrinterCBOptions Options
	{
		get
		{
			return FOptions;
		}
		
		set
		{
			SetOptions(value);
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool ParentColor
	{
		get
		{
			return base.ParentColor;
		}
		
		set
		{
			base.ParentColor = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)-1)]
	public bool ParentCtl3D
	{
		get
		{
			return base.ParentCtl3D;
		}
		
		set
		{
			base.ParentCtl3D = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)-1)]
	public bool ParentFont
	{
		get
		{
			return base.ParentFont;
		}
		
		set
		{
			base.ParentFont = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)-1)]
	public bool ParentShowHint
	{
		get
		{
			return base.ParentShowHint;
		}
		
		set
		{
			base.ParentShowHint = value;
		}
	}
	
	[Browsable(true)]
	public TPopupMenu PopupMenu
	{
		get
		{
			return base.PopupMenu;
		}
		
		set
		{
			base.PopupMenu = value;
		}
	}
	
	public bool ShowHint
	{
		get
		{
			return base.ShowHint;
		}
		
		set
		{
			base.ShowHint = value;
		}
	}
	
	public bool stored_ShowHint()
	{
		bool result = base.stored_ShowHint();
		return result;
	}
	
	[Browsable(true)]
	[DefaultValue((short)-1)]
	public TTabOrder TabOrder
	{
		get
		{
			return base.TabOrder;
		}
		
		set
		{
			base.TabOrder = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)-1)]
	public bool TabStop
	{
		get
		{
			return base.TabStop;
		}
		
		set
		{
			base.TabStop = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool UseGlobalTimer
	{
		get
		{
			return base.UseGlobalTimer;
		}
		
		set
		{
			base.UseGlobalTimer = value;
		}
	}
	
	public bool Visible
	{
		get
		{
			return base.Visible;
		}
		
		set
		{
			base.Visible = value;
		}
	}
	
	public bool stored_Visible()
	{
		bool result = base.stored_Visible();
		return result;
	}
	
	/// <summary>
	/// Adding and removing handlers goes to the inherited event. The get_/set_ pair below reads and
	/// replaces the same handler. Every accessor is Synchronized, so one instance lets only one
	/// thread into these members at a time.
	/// </summary>
	public event TNotifyEvent OnSelect
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			base.OnSelect += value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			base.OnSelect -= value;
		}
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnSelect()
	{
		TNotifyEvent result = base.get_OnSelect();
		return result;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnSelect(TNotifyEvent Value)
	{
		base.set_OnSelect(Value);
	}
	
	public TNotifyEvent OnChange
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TNotifyEvent result = base.OnChange;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnChange = value;
		}
	}
	
	public TNotifyEvent OnClick
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TNotifyEvent result = base.OnClick;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnClick = value;
		}
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public bool stored_OnClick()
	{
		bool result = base.stored_OnClick();
		return result;
	}
	
	public TNotifyEvent OnDblClick
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TNotifyEvent result = base.OnDblClick;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnDblClick = value;
		}
	}
	
	public TDragDropEvent OnDragDrop
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TDragDropEvent result = base.OnDragDrop;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnDragDrop = value;
		}
	}
	
	public TDragOverEvent OnDragOver
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TDragOverEvent result = base.OnDragOver;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnDragOver = value;
		}
	}
	
	public event TNotifyEvent OnDropDown
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			base.OnDropDown += value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			base.OnDropDown -= value;
		}
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnDropDown()
	{
		TNotifyEvent result = base.get_OnDropDown();
		return result;
	}
	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnDropDown(TNotifyEvent Value)
	{
		base.set_OnDropDown(Value);
	}
	
	public TEndDragEvent OnEndDrag
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TEndDragEvent result = base.OnEndDrag;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnEndDrag = value;
		}
	}
	
	public TNotifyEvent OnEnter
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TNotifyEvent result = base.OnEnter;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnEnter = value;
		}
	}
	
	public TNotifyEvent OnExit
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TNotifyEvent result = base.OnExit;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnExit = value;
		}
	}
	
	public TKeyEvent OnKeyDown
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TKeyEvent result = base.OnKeyDown;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnKeyDown = value;
		}
	}
	
	public TKeyPressEvent OnKeyPress
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TKeyPressEvent result = base.OnKeyPress;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnKeyPress = value;
		}
	}
	
	public TKeyEvent OnKeyUp
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TKeyEvent result = base.OnKeyUp;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnKeyUp = value;
		}
	}
	
	public TStartDragEvent OnStartDrag
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TStartDragEvent result = base.OnStartDrag;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnStartDrag = value;
		}
	}
	
	public TAnchors Anchors
	{
		get
		{
			return base.Anchors;
		}
		
		set
		{
			base.Anchors = value;
		}
	}
	
	public bool stored_Anchors()
	{
		bool result = base.stored_Anchors();
		return result;
	}
	
	[Browsable(true)]
	public TSizeConstraints Constraints
	{
		get
		{
			return base.Constraints;
		}
		
		[param: In]
		set
		{
			base.Constraints = value;
		}
	}
	
	[Browsable(true)]
	[DefaultValue((short)0)]
	public TDragKind DragKind
	{
		get
		{
			return base.DragKind;
		}
		
		set
		{
			base.DragKind = value;
		}
	}
	
	public TBiDiMode BiDiMode
	{
		get
		{
			return base.BiDiMode;
		}
		
		set
		{
			base.BiDiMode = value;
		}
	}
	
	public bool stored_BiDiMode()
	{
		bool result = base.stored_BiDiMode();
		return result;
	}
	
	[Browsable(true)]
	[DefaultValue((short)-1)]
	public bool ParentBiDiMode
	{
		get
		{
			return base.ParentBiDiMode;
		}
		
		set
		{
			base.ParentBiDiMode = value;
		}
	}
	
	public TEndDragEvent OnEndDock
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TEndDragEvent result = base.OnEndDock;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnEndDock = value;
		}
	}
	
	public TStartDockEvent OnStartDock
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TStartDockEvent result = base.OnStartDock;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnStartDock = value;
		}
	}
	
	public TContextPopupEvent OnContextPopup
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TContextPopupEvent result = base.OnContextPopup;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnContextPopup = value;
		}
	}
	
	public TNotifyEvent OnCloseUp
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			TNotifyEvent result = base.OnCloseUp;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			base.OnCloseUp = value;
		}
	}
	
	/// <summary>
	/// Owned by this control: the constructor creates it from a resource in the executing assembly,
	/// and Destroy frees it.
	/// </summary>
	internal TBitmap FBuffer;
	/// <summary>
	/// Flag set tested by InitPrinterList for poStartWithActive and by CNCommand for
	/// poActivatePrinter.
	/// </summary>
	internal TLMDPrinterCBOptions FOptions;
	
	
	/// <summary>
	/// Sorted is set to true, so Items is kept in name order and its indexes need not match
	/// Printer().Printers. InitPrinterList therefore maps the active printer by name. The
	/// csOwnerDrawFixed style routes every row through DrawItem. ItemHeight starts at 15 until
	/// InitHeight recalculates it on a font change.
	/// </summary>
	public TLMDPrinterComboBox(Component AOwner) : base(AOwner)
	{
		FBuffer = new TBitmap();
		FBuffer.LoadFromResourceName("LMDBMPFONT", "LMDBMPCore", Assembly.GetExecutingAssembly(), (CultureInfo)null);
		Sorted = true;
		FOptions = (TLMDPrinterCBOptions)1;
		Style = TComboBoxStyle.csOwnerDrawFixed;
		ItemHeight = 15;
	}
	
	/// <summary>
	/// The Disposed_ guard makes a second call do nothing. The bitmap is freed before the inherited
	/// teardown runs.
	/// </summary>
	public override void Destroy()
	{
		if (!Disposed_)
		{
			FBuffer.Free();
			base.Destroy();
			Disposed_ = true;
		}
	}
	
	/// <summary>
	/// Skipping equal values keeps Change, and any OnChange handler, from firing on assignments
	/// that change nothing.
	/// </summary>
	internal void SetOptions(TLMDPrinterCBOptions aValue)
	{
		if (aValue != FOptions)
		{
			FOptions = aValue;
			Change();
		}
	}
	
	/// <summary>
	/// The guard compares against the current Text case-sensitively, but the search uses
	/// CompareText, which ignores case. For example, with "Laser" shown, assigning "laser" passes
	/// the guard and reselects "Laser". The first match wins. If nothing matches, ItemIndex becomes
	/// -1. Change runs in both cases, but not when the guard stops the call.
	/// </summary>
	internal void SetSelectedPrinter([In] string aValue)
	{
		if (SelectedPrinter != aValue)
		{
			bool Found = false;
			// The bound is inclusive of Count - 1. With an empty list the loop body never runs, so
			// the selection is cleared.
			for (int I = 0; I <= Items.Count - 1; I++)
			{
				if (Borland.Vcl.SysUtils.Unit.CompareText(aValue, Items[I]) == 0)
				{
					ItemIndex = I;
					Found = true;
					break;
				}
			}
			
			if (!Found)
			{
				ItemIndex = - 1;
			}
			
			Change();
		}
	}
	
	/// <summary>
	/// Returns the displayed text rather than looking up Items[ItemIndex].
	/// </summary>
	internal string GetSelectedPrinter()
	{
		string result = Text;
		return result;
	}
	
	/// <summary>
	/// After the inherited handling, InitHeight resizes the rows to the new font and recreates the
	/// window.
	/// </summary>
	[MessageMethod(45070)]
	public virtual void CMFontChanged(ref TMessage Message)
	{
		base.CMFontChanged(ref Message);
		InitHeight();
	}
	
	/// <summary>
	/// The selected name is captured before the inherited handler and InitHeight recreate the
	/// window. It is then restored by name rather than by index.
	/// </summary>
	[MessageMethod(45094)]
	public virtual void CMFontChange(ref TMessage Message)
	{
		string SP = SelectedPrinter;
		base.CMFontChange(ref Message);
		InitHeight();
		SetSelectedPrinter(SP);
	}
	
	/// <summary>
	/// Items.Assign replaces the whole list, and sorting then reorders it. Without
	/// poStartWithActive the selection is left as the assignment leaves it.
	/// </summary>
	public void InitPrinterList()
	{
		Items.Assign(Borland.Vcl.Printers.Unit.Printer().Printers);
		if ((FOptions & TLMDPrinterCBOptions.poStartWithActive) != 0)
		{
			int ActiveIndex = Borland.Vcl.Printers.Unit.Printer().PrinterIndex;
			// Because Items is sorted, the index is resolved through the printer's name. For
			// example, Printers ["Zeta", "Alpha"] with PrinterIndex 0 gives "Zeta", which sits at
			// index 1 in the sorted Items ["Alpha", "Zeta"]. An out-of-range index, such as -1, is
			// passed straight to ItemIndex by the else branch.
			if (ActiveIndex >= 0 && ActiveIndex < Borland.Vcl.Printers.Unit.Printer().Printers.Count)
			{
				ItemIndex = Items.IndexOf(Borland.Vcl.Printers.Unit.Printer().Printers[ActiveIndex]);
			}
			else
			{
				ItemIndex = ActiveIndex;
			}
		}
	}
	
	/// <summary>
	/// Public way to rebuild the list at run time. It does the same work as Loaded's call.
	/// </summary>
	public void Init()
	{
		InitPrinterList();
	}
	
	/// <summary>
	/// The inherited handler runs first, so Text already reflects the change. The active printer is
	/// set to the position of Text in Printer().Printers. That index comes from the unsorted
	/// printer list, not from Items. It is -1 if the name is not in the list.
	/// </summary>
	[MessageMethod(48401)]
	public virtual void CNCommand(ref TWMCommand Message)
	{
		base.CNCommand(ref Message);
		ushort Code = Message.NotifyCode;
		if (Code == 1 && (FOptions & TLMDPrinterCBOptions.poActivatePrinter) != 0)
		{
			Borland.Vcl.Printers.Unit.Printer().PrinterIndex = Borland.Vcl.Printers.Unit.Printer().Printers.IndexOf(Text);
		}
	}
	
	protected internal override void Change()
	{
		base.Change();
	}
	
	/// <summary>
	/// The selected name is read before the inherited window creation and reapplied by name
	/// afterwards. This covers the RecreateWnd that InitHeight triggers.
	/// </summary>
	protected internal override void CreateWnd()
	{
		string SP = SelectedPrinter;
		base.CreateWnd();
		SetSelectedPrinter(SP);
	}
	
	/// <summary>
	/// A selected row uses the system highlight colours. An unselected row uses the control Color,
	/// with inactive-caption text when disabled and the font colour otherwise. The row is filled
	/// first and then gets a focus rectangle if focused. The bsClear brush keeps TextRect from
	/// painting a background over that fill. The text is drawn at x 3, one pixel below the row top,
	/// and clipped to Rect.
	/// </summary>
	protected internal override void DrawItem(int Index, TRect Rect, TOwnerDrawState State)
	{
		TCanvas Canvas = this.Canvas;
		if ((State & TOwnerDrawState.odSelected) != 0)
		{
			Canvas.Brush.Color = TColor.clHighlight;
			Canvas.Font.Color = TColor.clHighlightText;
		}
		else
		{
			Canvas.Brush.Color = Color;
			if ((State & TOwnerDrawState.odDisabled) != 0)
			{
				Canvas.Font.Color = TColor.clInactiveCaption;
			}
			else
			{
				Canvas.Font.Color = Font.Color;
			}
			
		}
		
		Canvas.FillRect(Rect);
		if ((State & TOwnerDrawState.odFocused) != 0)
		{
			Canvas.DrawFocusRect(Rect);
		}
		
		int XPos = 3;
		Canvas.Brush.Style = TBrushStyle.bsClear;
		Canvas.TextRect(Rect, XPos, Rect.Top + 1, Items[Index]);
	}
	
	/// <summary>
	/// The row height is the font height plus one, with a floor of 10. For example, a font height
	/// of 13 gives 14, and a font height of 8 gives 10. RecreateWnd follows so the fixed-height
	/// owner-draw list is rebuilt with the new height.
	/// </summary>
	protected internal void InitHeight()
	{
		if (ZALNETORUtils.ZALNETORGetFontHeight(Font) < 10)
		{
			ItemHeight = 10;
		}
		else
		{
			ItemHeight = ZALNETORUtils.ZALNETORGetFontHeight(Font) + 1;
		}
		
		RecreateWnd();
	}
	
	/// <summary>
	/// The list is filled only after the streamed properties, including Options, have been read, so
	/// a poStartWithActive stored in the form file takes effect.
	/// </summary>
	protected internal override void Loaded()
	{
		base.Loaded();
		InitPrinterList();
	}
	}
}
