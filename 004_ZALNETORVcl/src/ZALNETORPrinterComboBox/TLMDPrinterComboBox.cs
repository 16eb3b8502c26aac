/*
 * Shows the system's printer names in a sorted, owner-drawn combo box and, depending on the option
 * flags, keeps it in step with the VCL Printer object. Loaded fills the list through
 * InitPrinterList, which can preselect the active printer. Picking an entry raises CBN_SELCHANGE,
 * and CNCommand can then make that entry the active printer. Selection is tracked by name rather
 * than by index: SelectedPrinter reads Text and writes by searching Items, and both CreateWnd and
 * CMFontChange save that name and apply it again around window recreation. Font changes recompute
 * ItemHeight in InitHeight, which recreates the window, and DrawItem paints each entry, while the
 * other members forward properties and events to the base combo box.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace ZALNETOR.Vcl.ZALNETORPrinterComboBox {
	public partial class TLMDPrinterComboBox : ZALNETOR.Vcl.ZALNETORCustomComboBox.TLMDCustomComboBox {
		#region Delphi Private Members
		/// <summary>
		/// Bitmap owned by this control: the constructor creates it and loads it from an embedded
		/// resource, and Destroy releases it.
		/// </summary>
		internal Borland.Vcl.Graphics.TBitmap FBuffer;
		/// <summary>
		/// Option flags. The constructor starts them at 1, the same value Options declares as its
		/// default, and SetOptions is the only other writer shown.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORPrinterComboBox.TLMDPrinterCBOptions FOptions;

		/// <summary>
		/// Bit masks tested against the TOwnerDrawState passed to DrawItem. A state can carry
		/// several of them at once; for example, 17 means selected and focused.
		/// </summary>
		private const int odSelected = 1;
		private const int odDisabled = 4;
		private const int odFocused = 16;
		/// <summary>
		/// Marker bits for a system color. The named colors below OR a system color index into the
		/// low bits, so clHighlight is 0xFF00000D. unchecked is needed because 0xFF000000 does not
		/// fit in an int.
		/// </summary>
		private const int clSystemColor = unchecked((int)0xFF000000);
		private const int clHighlight = clSystemColor | 13;
		private const int clHighlightText = clSystemColor | 14;
		private const int clInactiveCaption = clSystemColor | 3;
	#endregion

		#region Property setters and getters
		/// <summary>
		/// Setter for Options
		/// </summary>
		internal void SetOptions(ZALNETOR.Vcl.ZALNETORPrinterComboBox.TLMDPrinterCBOptions aValue) {
			// Assigning the same flags again does nothing, so Change fires only when the value
			// really differs.
			if (aValue != FOptions) {
				FOptions = aValue;
				Change();
			}
		}
		/// <summary>
		/// Setter for SelectedPrinter
		/// </summary>
		internal void SetSelectedPrinter([System.Runtime.InteropServices.In] string aValue) {
			// The search below runs only when this call on the current SelectedPrinter and aValue
			// returns nonzero. Otherwise ItemIndex is left alone and Change does not fire.
			if (( (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(SelectedPrinter, aValue) )) != 0) {
				int I, I_stop;
				bool FoundIt = false;
				I = 0;
				I_stop = Items.Count - 1;
				if (I <= I_stop)
				{
					I_stop++;
					do
					{
						// CompareText matches names without regard to case. The first match wins,
						// so with duplicate names the lowest index is selected.
						if (( (Borland.Vcl.SysUtils.Unit.CompareText(aValue, Items[I]) )) == 0) {
							ItemIndex = I;
							FoundIt = true;
							break;
						}
						I++;
					} while (I != I_stop);
				}
				// A name that is not in the list clears the selection instead of keeping the old
				// one, and Change fires in both cases.
				if (!FoundIt)
					ItemIndex = -1;
				Change();
			}
		}
		/// <summary>
		/// Getter for SelectedPrinter
		/// </summary>
		internal string GetSelectedPrinter() {
			// The name is whatever the edit part shows, so it follows ItemIndex; no separate field
			// stores it.
			return Text;
		}
		#endregion
		
		
		/// <summary>
		/// After the base handling, the item height is fitted to the new font. InitHeight also
		/// recreates the window.
		/// </summary>
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
		public virtual void CMFontChanged(ref Borland.Vcl.Messages.TMessage Message) {
	   		base.CMFontChanged(ref Message);
	    	InitHeight();
		}

		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGE)]
		public virtual void CMFontChange(ref Borland.Vcl.Messages.TMessage Message) {
			// The selected name is read before the base handler and InitHeight run, because
			// InitHeight recreates the window. It is then applied again by name through
			// SetSelectedPrinter.
			string printer;
			printer = SelectedPrinter;
			base.CMFontChange(ref Message);
			InitHeight();
			SetSelectedPrinter(printer);
		}
 		
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CN_COMMAND)]
		public virtual void CNCommand(ref Borland.Vcl.Messages.TWMCommand Message) {
			ushort notifyCode;
			base.CNCommand(ref Message);
			// The printer is looked up by the item's text, not by ItemIndex, because the items are
			// sorted and their order need not match Printers. A name missing from Printers makes
			// IndexOf return -1.
			notifyCode = Message.NotifyCode;
			// A selection change makes the choice the active printer, but only with
			// poActivatePrinter set.
			if (notifyCode == Borland.Vcl.Windows.Unit.CBN_SELCHANGE)
				if ((FOptions & TLMDPrinterCBOptions.poActivatePrinter) != 0)
					Borland.Vcl.Printers.Unit.Printer().PrinterIndex = Borland.Vcl.Printers.Unit.Printer().Printers.IndexOf(Text);
		}
	
		#region Delphi Protected Methods
		/// <summary>
		/// Only forwards to the base. SetOptions and SetSelectedPrinter call it after they change
		/// state.
		/// </summary>
		protected internal override void Change() {
			base.Change();
		}
		
		/// <summary>
		/// CreateWnd also runs when InitHeight calls RecreateWnd. The selected name is therefore
		/// saved before the base creates the window and looked up again in Items afterwards.
		/// </summary>
		protected internal override void CreateWnd() {
			string printer;
			printer = SelectedPrinter;
			base.CreateWnd();
			SetSelectedPrinter(printer);
		}
		
		/// <summary>
		/// Colors come from the State bits, then the whole Rect is filled, a focus rectangle is
		/// added when focused, and finally the item text is drawn. For example, State 17 (selected
		/// and focused) gives highlight colors and a focus rectangle, while State 4 gives the
		/// control's Color with inactive-caption text.
		/// </summary>
		protected internal override void DrawItem(int Index, Borland.Vcl.Types.TRect Rect, Borland.Vcl.Windows.TOwnerDrawState State) {
				Borland.Vcl.Graphics.TCanvas cv;
			cv= Canvas;
			if (((int)State & odSelected) != 0)
			{
				cv.Brush.Color = (Borland.Vcl.Graphics.TColor)clHighlight;
				cv.Font.Color = (Borland.Vcl.Graphics.TColor)clHighlightText;
			}
			else
			{
				// Unselected items use the control's Color. Disabled ones get the inactive caption
				// text color; all others use the control font's color.
				cv.Brush.Color = Color;
				if (((int)State & odDisabled) != 0)
					cv.Font.Color = (Borland.Vcl.Graphics.TColor)clInactiveCaption;
				else
					cv.Font.Color = Font.Color;
			}
			// The fill covers anything painted earlier in the item rectangle before the text goes
			// on.
			cv.FillRect(Rect);
			if (((int)State & odFocused) != 0)
				cv.DrawFocusRect(Rect);
			{
					// This block is not part of the focus test above, so every item gets its text.
					// A clear brush keeps TextRect from painting a background over the fill. Text
					// starts at x = 3 and one pixel below Rect.Top, clipped to Rect.
					int DX;
				DX = 3;
				cv.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
				cv.TextRect(Rect,DX,Rect.Top+1,Items[Index]);
			}
		}
  
		/// <summary>
		/// ItemHeight becomes the font height plus one, with a floor of 10: a font height of 9
		/// gives 10, 10 gives 11 and 14 gives 15. The window is then recreated, and CreateWnd
		/// carries the selected name across.
		/// </summary>
		protected internal void InitHeight() {
			if (ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORGetFontHeight(Font) < 10)
				ItemHeight = 10;
			else
				ItemHeight = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORGetFontHeight(Font) + 1;
			RecreateWnd();
		}
		
		/// <summary>
		/// Loaded runs after the stored properties are read, so the Options saved with the form
		/// decide whether InitPrinterList preselects the active printer.
		/// </summary>
		protected internal override void Loaded() {
			base.Loaded();
			InitPrinterList();
		}
		#endregion

	/// <summary>
	/// Creates an instance of the class
	/// </summary>
	public TLMDPrinterComboBox(System.ComponentModel.Component AOwner):base(AOwner) {
		// ItemHeight 15 set below holds until InitHeight runs on a font change. FOptions starts at
		// 1, which matches the default declared on Options.
		FBuffer = new Borland.Vcl.Graphics.TBitmap();
		
		FBuffer.LoadFromResourceName("LMDBMPFONT", "LMDBMPCore", System.Reflection.Assembly.GetExecutingAssembly(), (System.Globalization.CultureInfo)null);
		
		Sorted = true;
		
		// Fixed owner drawing routes the painting of each item to DrawItem.
		Style = Borland.Vcl.StdCtrls.TComboBoxStyle.csOwnerDrawFixed;
		
		ItemHeight = 15;
		
		FOptions = (ZALNETOR.Vcl.ZALNETORPrinterComboBox.TLMDPrinterCBOptions)1;
	}
	
	/// <summary>
	/// Destroys the object.
	/// </summary>
	public override void Destroy() {
		// The Disposed_ flag turns repeated Destroy calls into no-ops. The bitmap is freed before
		// the base teardown runs.
		if(Disposed_)
			return;
		
		FBuffer.Free();
		
		base.Destroy();
		Disposed_ = true;
	}
	
	#region Mehods, which are internally called, but users may need to call as well.
	/// <summary>
	/// Refills the list of selectable printers. Internally called in Loaded. Recall when printers could
	/// have changed.
	/// </summary>
	public void InitPrinterList() {
		
		// Items is replaced by the printer names. Because Sorted is set, an item's index need not
		// equal its index in Printers.
		Items.Assign(Borland.Vcl.Printers.Unit.Printer().Printers);
		// With poStartWithActive, the active printer is found by name. For example, Printers
		// ["Zeta", "Alpha"] with PrinterIndex 0 sort to Items ["Alpha", "Zeta"], so ItemIndex
		// becomes 1. A negative PrinterIndex clears the selection.
		if ((FOptions & TLMDPrinterCBOptions.poStartWithActive) != 0) {
			int active_ = Borland.Vcl.Printers.Unit.Printer().PrinterIndex;
			ItemIndex = active_ < 0 ? -1 : Items.IndexOf(Borland.Vcl.Printers.Unit.Printer().Printers[active_]);
		}
	}
	
	/// <summary>
	/// Same as InitPrinterList.
	/// </summary>
	public void Init() {
		InitPrinterList();
	}
	#endregion
	
	#region Delphi Properties
	/// <summary>
	/// Holds the currently selected printer
	/// </summary>
	[Browsable(false)]	// runtime
	public string SelectedPrinter {
		// Reading returns Text; writing goes through SetSelectedPrinter, which searches Items by
		// name.
		get {
			return GetSelectedPrinter();
		}
		[param: System.Runtime.InteropServices.In]
		set {
			SetSelectedPrinter(value);
		}
	}
	
	/// <summary>
	/// text representing the combobox in edit mode.
	/// </summary>
	[Browsable(false)]	// runtime
	public string Text {
		[return: Borland.Vcl.Controls.TCaption]
		get {
			// Plain pass-through to the base Text, which GetSelectedPrinter reads as the selected
			// name.
			return base.Text;
		}
		[param: System.Runtime.InteropServices.In]
		[param: Borland.Vcl.Controls.TCaption]
		set {
			base.Text = value;
		}
	}
	#endregion

    #region Anonymous Properties
    /// <summary>
    /// The accessor methods and properties in this region forward to the same member of the base
    /// combo box. The stored_ results come straight from the base.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
    public string get_About() {
      return base.About;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] string Value) {
      base.About = Value;
    }
    public bool stored_About() {
      return base.stored_About();
    }
    [System.Runtime.CompilerServices.SpecialName]
    public Borland.Vcl.Graphics.TColor get_Color() {
      return base.Color;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Color(Borland.Vcl.Graphics.TColor Value) {
      base.Color = Value;
    }
    public bool stored_Color() {
      return base.stored_Color();
    }
    [System.Runtime.CompilerServices.SpecialName]
    public bool get_Ctl3D() {
      return base.Ctl3D;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Ctl3D(bool Value) {
      base.Ctl3D = Value;
    }
    public bool stored_Ctl3D() {
      return base.stored_Ctl3D();
    }
    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public bool CtlXP {
      get {
        return base.CtlXP;
      }
      set {
        base.CtlXP = value;
      }
    }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public Borland.Vcl.Controls.TDragMode DragMode {
      get {
        return base.DragMode;
      }
      set {
        base.DragMode = value;
      }
    }
    [DefaultValue((short)(-12))]
    [Browsable(true)]
    public Borland.Vcl.Controls.TCursor DragCursor {
      get {
        return base.DragCursor;
      }
      set {
        base.DragCursor = value;
      }
    }
    [Browsable(true)]
    [DefaultValue(8)]
    public int DropDownCount {
      get {
        return base.DropDownCount;
      }
      [param: System.Runtime.InteropServices.In]
      set {
        base.DropDownCount = value;
      }
    }
    [Browsable(true)]
    [DefaultValue(0)]
    public int DropDownWidth {
      get {
        return base.DropDownWidth;
      }
      set {
        base.DropDownWidth = value;
      }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public bool get_Enabled() {
      return base.Enabled;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Enabled(bool Value) {
      base.Enabled = Value;
    }
    public bool stored_Enabled() {
      return base.stored_Enabled();
    }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool Flat {
      get {
        return base.Flat;
      }
      set {
        base.Flat = value;
      }
    }
    [Browsable(true)]
    public Borland.Vcl.Controls.TWinControl FocusControl {
      get {
        return base.FocusControl;
      }
      set {
        base.FocusControl = value;
      }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public Borland.Vcl.Graphics.TFont get_Font() {
      return base.Font;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Font(Borland.Vcl.Graphics.TFont Value) {
      base.Font = Value;
    }
    public bool stored_Font() {
      return base.stored_Font();
    }
    /// <summary>
    /// Unlike the pass-throughs around it, Options reads the field and writes through SetOptions,
    /// so assigning it can fire Change.
    /// </summary>
    [DefaultValue((short)1)]
    [Browsable(true)]
    public ZALNETOR.Vcl.ZALNETORPrinterComboBox.TLMDPrinterCBOptions Options {
      get {
        return FOptions;
      }
      set {
        SetOptions(value);
      }
    }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool ParentColor {
      get {
        return base.ParentColor;
      }
      set {
        base.ParentColor = value;
      }
    }
    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool ParentCtl3D {
      get {
        return base.ParentCtl3D;
      }
      set {
        base.ParentCtl3D = value;
      }
    }
    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool ParentFont {
      get {
        return base.ParentFont;
      }
      set {
        base.ParentFont = value;
      }
    }
    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool ParentShowHint {
      get {
        return base.ParentShowHint;
      }
      set {
        base.ParentShowHint = value;
      }
    }
    [Browsable(true)]
    public Borland.Vcl.Menus.TPopupMenu PopupMenu {
      get {
        return base.PopupMenu;
      }
      set {
        base.PopupMenu = value;
      }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public bool get_ShowHint() {
      return base.ShowHint;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void set_ShowHint(bool Value) {
      base.ShowHint = Value;
    }
    public bool stored_ShowHint() {
      return base.stored_ShowHint();
    }
    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public Borland.Vcl.Controls.TTabOrder TabOrder {
      get {
        return base.TabOrder;
      }
      set {
        base.TabOrder = value;
      }
    }
    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool TabStop {
      get {
        return base.TabStop;
      }
      set {
        base.TabStop = value;
      }
    }
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool UseGlobalTimer {
      get {
        return base.UseGlobalTimer;
      }
      set {
        base.UseGlobalTimer = value;
      }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public bool get_Visible() {
      return base.Visible;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Visible(bool Value) {
      base.Visible = Value;
    }
    public bool stored_Visible() {
      return base.stored_Visible();
    }
    /// <summary>
    /// Synchronized makes each of these accessor methods lock on the instance while it runs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnSelect() {
      return base.get_OnSelect();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnSelect(Borland.Vcl.Classes.TNotifyEvent Value) {
      base.set_OnSelect(Value);
    }
    /// <summary>
    /// Adding or removing a handler acts directly on the base OnSelect, so this event and
    /// get_OnSelect share one handler list.
    /// </summary>
    public event Borland.Vcl.Classes.TNotifyEvent OnSelect {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        base.OnSelect += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        base.OnSelect -= value;
      }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnChange() {
      return base.OnChange;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value) {
      base.OnChange = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnClick() {
      return base.OnClick;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value) {
      base.OnClick = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public bool stored_OnClick() {
      return base.stored_OnClick();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnDblClick() {
      return base.OnDblClick;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value) {
      base.OnDblClick = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop() {
      return base.OnDragDrop;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value) {
      base.OnDragDrop = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TDragOverEvent get_OnDragOver() {
      return base.OnDragOver;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value) {
      base.OnDragOver = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnDropDown() {
      return base.OnDropDown;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnDropDown(Borland.Vcl.Classes.TNotifyEvent Value) {
      base.OnDropDown = Value;
    }
    public event Borland.Vcl.Classes.TNotifyEvent OnDropDown {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        base.OnDropDown += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        base.OnDropDown -= value;
      }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag() {
      return base.OnEndDrag;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value) {
      base.OnEndDrag = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnEnter() {
      return base.OnEnter;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnEnter(Borland.Vcl.Classes.TNotifyEvent Value) {
      base.OnEnter = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnExit() {
      return base.OnExit;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnExit(Borland.Vcl.Classes.TNotifyEvent Value) {
      base.OnExit = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TKeyEvent get_OnKeyDown() {
      return base.OnKeyDown;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnKeyDown(Borland.Vcl.Controls.TKeyEvent Value) {
      base.OnKeyDown = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TKeyPressEvent get_OnKeyPress() {
      return base.OnKeyPress;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnKeyPress(Borland.Vcl.Controls.TKeyPressEvent Value) {
      base.OnKeyPress = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TKeyEvent get_OnKeyUp() {
      return base.OnKeyUp;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnKeyUp(Borland.Vcl.Controls.TKeyEvent Value) {
      base.OnKeyUp = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag() {
      return base.OnStartDrag;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value) {
      base.OnStartDrag = Value;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public Borland.Vcl.Controls.TAnchors get_Anchors() {
      return base.Anchors;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void set_Anchors(Borland.Vcl.Controls.TAnchors Value) {
      base.Anchors = Value;
    }
    public bool stored_Anchors() {
      return base.stored_Anchors();
    }
    [Browsable(true)]
    public Borland.Vcl.Controls.TSizeConstraints Constraints {
      get {
        return base.Constraints;
      }
      [param: System.Runtime.InteropServices.In]
      set {
        base.Constraints = value;
      }
    }
    [DefaultValue((short)0)]
    [Browsable(true)]
    public Borland.Vcl.Controls.TDragKind DragKind {
      get {
        return base.DragKind;
      }
      set {
        base.DragKind = value;
      }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public Borland.Vcl.Classes.TBiDiMode get_BiDiMode() {
      return base.BiDiMode;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public void set_BiDiMode(Borland.Vcl.Classes.TBiDiMode Value) {
      base.BiDiMode = Value;
    }
    public bool stored_BiDiMode() {
      return base.stored_BiDiMode();
    }
    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public bool ParentBiDiMode {
      get {
        return base.ParentBiDiMode;
      }
      set {
        base.ParentBiDiMode = value;
      }
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TEndDragEvent get_OnEndDock() {
      return base.OnEndDock;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value) {
      base.OnEndDock = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TStartDockEvent get_OnStartDock() {
      return base.OnStartDock;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value) {
      base.OnStartDock = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Controls.TContextPopupEvent get_OnContextPopup() {
      return base.OnContextPopup;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnContextPopup(Borland.Vcl.Controls.TContextPopupEvent Value) {
      base.OnContextPopup = Value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public Borland.Vcl.Classes.TNotifyEvent get_OnCloseUp() {
      return base.OnCloseUp;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void set_OnCloseUp(Borland.Vcl.Classes.TNotifyEvent Value) {
      base.OnCloseUp = Value;
    }
    #endregion
    /// <summary>
    /// Initializes the Type TLMDPrinterComboBox
    /// </summary>
    static TLMDPrinterComboBox() {
      // Forces the class constructor of Unit to run before this type is first used.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
	}
}
