/*
 * Implements a colour-picking combo box that lists colours as text items and owner-draws each one
 * as a swatch, a caption or both, according to DisplayStyle. Outside custom mode the list is
 * rebuilt from the standard colour names reported by GetColorValues, filtered by Options, followed
 * by the valid custom-colour slots as "$" hex strings. In custom mode the list is a verbatim copy
 * of FCustomColors, whose lines may be "name=value". Selection is converted between item text and
 * TColor with StringToColor and ColorToString, with -1 meaning "no colour". GetChange is the
 * shared hub: edits to FCustomColors rebuild the list, while style and font changes resize and
 * recreate the window. Loaded calls Init for the first full build, and a right-click can open a
 * colour dialog that writes back the selected colour and the custom colours.
 */
using ZALNETOR.Vcl;
using Borland.Vcl;
using Borland.Vcl.Classes;
namespace ZALNETOR.Vcl.ZALNETORCustomColorComboBox
{
public class TLMDCustomColorComboBox : ZALNETOR.Vcl.ZALNETORCustomComboBox.TLMDCustomComboBox
{
	
	/// <summary>
	/// Border style passed to ZALNETORDrawStdFrame when DrawItem frames the swatch in csColor3DText
	/// style.
	/// </summary>
	internal const ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle ColorFrameBorderStyle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle)11;
	
	/// <summary>
	/// When true, Items is a copy of FCustomColors, entries may be "name=value", SetOptions no
	/// longer rebuilds the list, and ExecuteEnh and the right-click dialog do nothing.
	/// </summary>
	internal bool FCustomMode;
	
	/// <summary>
	/// Position of the next name that GetColorValues passes to FillColorList. CreateColorList
	/// resets it to 0; positions 0 to 15 are treated as default colours and all later positions as
	/// system colours.
	/// </summary>
	internal int FCounter;
	
	/// <summary>
	/// Owned list, created in the constructor and freed in Destroy. Its OnChange is GetChange, so
	/// any edit made while the handler is attached rebuilds the item list. Outside custom mode it
	/// holds up to 16 slots keyed by SColorPrefix plus SColorTags[i], each holding hex digits.
	/// </summary>
	internal Borland.Vcl.Classes.TStringList FCustomColors;
	
	/// <summary>
	/// Item height for every style except csColor. GetChange sets it to the font height plus 2, and
	/// MeasureItem reads it.
	/// </summary>
	internal int FIHeight;
	
	/// <summary>
	/// Option bit set tested with masks throughout. The constructor starts it at coDefaultColors |
	/// coAllowAnyColor.
	/// </summary>
	internal ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions FOptions;
	
	internal ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle FDisplayStyle;
	
	/// <summary>
	/// Copied into each TColorDialog that ExecuteEnh creates.
	/// </summary>
	internal Borland.Vcl.Dialogs.TColorDialogOptions FDlgOptions;
	
	/// <summary>
	/// Single handler called with the dialog just before it is shown, so it can still change the
	/// dialog's settings.
	/// </summary>
	internal ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDOnColorDialogEvent FOnEnterDialog;
	
	/// <summary>
	/// Single handler called with the dialog after it closes, whether the user accepted or
	/// cancelled.
	/// </summary>
	internal ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDOnColorDialogEvent FOnFinishedDialog;
	
	/// <summary>
	/// Help context copied into each colour dialog.
	/// </summary>
	internal Borland.Vcl.Classes.THelpContext FContext;
	/// <summary>
	/// The order matters here: FCustomColors must exist and have its OnChange hooked before
	/// GetChange runs. GetChange(null) takes the sizing branch and sets FIHeight and Height for the
	/// initial csColorText style. The item list is not filled here; that first happens through
	/// Init, a later change to options or custom colours, or custom mode.
	/// </summary>
	public TLMDCustomColorComboBox(System.ComponentModel.Component AOwner) :
		base(AOwner)
	{
		FCustomColors = new Borland.Vcl.Classes.TStringList();
		// Attaching GetChange makes every later change to the custom list rebuild the items.
		// SetCustomColors detaches it temporarily for batch updates.
		FCustomColors.OnChange = new Borland.Vcl.Classes.TNotifyEvent(this.GetChange);
		FOptions = ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coDefaultColors | ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coAllowAnyColor;
		FDisplayStyle = ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle.csColorText;
		// csOwnerDrawVariable makes the combo box call MeasureItem and DrawItem for its items.
		this.Style = Borland.Vcl.StdCtrls.TComboBoxStyle.csOwnerDrawVariable;
		GetChange(null);
	}
	/// <summary>
	/// This and the get_/set_/stored_ groups and properties that follow pass straight through to
	/// the base control without adding behaviour. Their DefaultValue and Browsable attributes only
	/// shape how the designer shows them.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName()]
	public Borland.Vcl.Graphics.TColor get_Color()
	{
		return base.Color;
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public void set_Color(Borland.Vcl.Graphics.TColor Value)
	{
		base.Color = Value;
	}
	public bool stored_Color()
	{
		return base.stored_Color();
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public bool get_Ctl3D()
	{
		return base.Ctl3D;
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public void set_Ctl3D(bool Value)
	{
		base.Ctl3D = Value;
	}
	public bool stored_Ctl3D()
	{
		return base.stored_Ctl3D();
	}
	[System.ComponentModel.DefaultValue((short)(-1))]
	[System.ComponentModel.Browsable(true)]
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
	[System.ComponentModel.DefaultValue((short)0)]
	[System.ComponentModel.Browsable(true)]
	public Borland.Vcl.Controls.TDragMode DragMode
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
	[System.ComponentModel.DefaultValue((short) (-12))]
	[System.ComponentModel.Browsable(true)]
	public Borland.Vcl.Controls.TCursor DragCursor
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
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(8)]
	public  new int DropDownCount
	{
		get
		{
			return base.DropDownCount;
		}
		[param: System.Runtime.InteropServices.In()]
		set
		{
			base.DropDownCount = value;
		}
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue(0)]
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
	[System.Runtime.CompilerServices.SpecialName()]
	public bool get_Enabled()
	{
		return base.Enabled;
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public void set_Enabled(bool Value)
	{
		base.Enabled = Value;
	}
	public bool stored_Enabled()
	{
		return base.stored_Enabled();
	}
	[System.ComponentModel.DefaultValue((short)0)]
	[System.ComponentModel.Browsable(true)]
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
	[System.ComponentModel.Browsable(true)]
	public Borland.Vcl.Controls.TWinControl FocusControl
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
	[System.Runtime.CompilerServices.SpecialName()]
	public Borland.Vcl.Graphics.TFont get_Font()
	{
		return base.Font;
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public void set_Font(Borland.Vcl.Graphics.TFont Value)
	{
		base.Font = Value;
	}
	public bool stored_Font()
	{
		return base.stored_Font();
	}
	[System.ComponentModel.DefaultValue((short)0)]
	[System.ComponentModel.Browsable(true)]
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
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short) (-1))]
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
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short) (-1))]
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
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short) (-1))]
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
	[System.ComponentModel.Browsable(true)]
	public Borland.Vcl.Menus.TPopupMenu PopupMenu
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
	[System.Runtime.CompilerServices.SpecialName()]
	public bool get_ShowHint()
	{
		return base.ShowHint;
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public void set_ShowHint(bool Value)
	{
		base.ShowHint = Value;
	}
	public bool stored_ShowHint()
	{
		return base.stored_ShowHint();
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short) (-1))]
	public Borland.Vcl.Controls.TTabOrder TabOrder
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
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short) (-1))]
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
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short)0)]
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
	[System.Runtime.CompilerServices.SpecialName()]
	public bool get_Visible()
	{
		return base.Visible;
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public void set_Visible(bool Value)
	{
		base.Visible = Value;
	}
	public bool stored_Visible()
	{
		return base.stored_Visible();
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short)0)]
	public bool Sorted
	{
		get
		{
			return base.Sorted;
		}
		set
		{
			base.Sorted = value;
		}
	}
	/// <summary>
	/// Synchronized accessors lock on the instance while they run. Each one just reads or writes
	/// the matching handler on the base control.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Classes.TNotifyEvent get_OnSelect()
	{
		return base.get_OnSelect();
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnSelect(Borland.Vcl.Classes.TNotifyEvent Value)
	{
		base.set_OnSelect(Value);
	}
	/// <summary>
	/// Forwards subscriptions to the base OnSelect event, so several handlers can be combined
	/// there.
	/// </summary>
	public event Borland.Vcl.Classes.TNotifyEvent OnSelect
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			base.OnSelect += value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			base.OnSelect -= value;
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Classes.TNotifyEvent get_OnChange()
	{
		return base.OnChange;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value)
	{
		base.OnChange = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Classes.TNotifyEvent get_OnClick()
	{
		return base.OnClick;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value)
	{
		base.OnClick = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public bool stored_OnClick()
	{
		return base.stored_OnClick();
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Classes.TNotifyEvent get_OnDblClick()
	{
		return base.OnDblClick;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value)
	{
		base.OnDblClick = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop()
	{
		return base.OnDragDrop;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value)
	{
		base.OnDragDrop = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TDragOverEvent get_OnDragOver()
	{
		return base.OnDragOver;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value)
	{
		base.OnDragOver = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Classes.TNotifyEvent get_OnDropDown()
	{
		return base.OnDropDown;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnDropDown(Borland.Vcl.Classes.TNotifyEvent Value)
	{
		base.OnDropDown = Value;
	}
	public event Borland.Vcl.Classes.TNotifyEvent OnDropDown
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			base.OnDropDown += value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			base.OnDropDown -= value;
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag()
	{
		return base.OnEndDrag;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value)
	{
		base.OnEndDrag = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Classes.TNotifyEvent get_OnEnter()
	{
		return base.OnEnter;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnEnter(Borland.Vcl.Classes.TNotifyEvent Value)
	{
		base.OnEnter = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Classes.TNotifyEvent get_OnExit()
	{
		return base.OnExit;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnExit(Borland.Vcl.Classes.TNotifyEvent Value)
	{
		base.OnExit = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TKeyEvent get_OnKeyDown()
	{
		return base.OnKeyDown;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnKeyDown(Borland.Vcl.Controls.TKeyEvent Value)
	{
		base.OnKeyDown = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TKeyPressEvent get_OnKeyPress()
	{
		return base.OnKeyPress;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnKeyPress(Borland.Vcl.Controls.TKeyPressEvent Value)
	{
		base.OnKeyPress = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TKeyEvent get_OnKeyUp()
	{
		return base.OnKeyUp;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnKeyUp(Borland.Vcl.Controls.TKeyEvent Value)
	{
		base.OnKeyUp = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag()
	{
		return base.OnStartDrag;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value)
	{
		base.OnStartDrag = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDOnColorDialogEvent get_OnBeforeDialogShow()
	{
		return FOnEnterDialog;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnBeforeDialogShow(ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDOnColorDialogEvent Value)
	{
		FOnEnterDialog = Value;
	}
	/// <summary>
	/// The event has a single slot: adding a handler replaces any earlier one, so adding A and then
	/// B leaves only B. Removing clears the slot only when the delegate passed equals the stored
	/// one, so removing A after B was added does nothing.
	/// </summary>
	public event ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDOnColorDialogEvent OnBeforeDialogShow
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			set_OnBeforeDialogShow(value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			if(get_OnBeforeDialogShow() == value)
				set_OnBeforeDialogShow(null);
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDOnColorDialogEvent get_OnAfterDialogShow()
	{
		return FOnFinishedDialog;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnAfterDialogShow(ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDOnColorDialogEvent Value)
	{
		FOnFinishedDialog = Value;
	}
	/// <summary>
	/// Same single-slot rules as OnBeforeDialogShow. Adding replaces the stored handler, and
	/// removing clears it only when the stored handler is an exact match.
	/// </summary>
	public event ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDOnColorDialogEvent OnAfterDialogShow
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			set_OnAfterDialogShow(value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			if(get_OnAfterDialogShow() == value)
				set_OnAfterDialogShow(null);
		}
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public Borland.Vcl.Controls.TAnchors get_Anchors()
	{
		return base.Anchors;
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public void set_Anchors(Borland.Vcl.Controls.TAnchors Value)
	{
		base.Anchors = Value;
	}
	public bool stored_Anchors()
	{
		return base.stored_Anchors();
	}
	[System.ComponentModel.Browsable(true)]
	public Borland.Vcl.Controls.TSizeConstraints Constraints
	{
		get
		{
			return base.Constraints;
		}
		[param: System.Runtime.InteropServices.In()]
		set
		{
			base.Constraints = value;
		}
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short)0)]
	public Borland.Vcl.Controls.TDragKind DragKind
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
	[System.Runtime.CompilerServices.SpecialName()]
	public Borland.Vcl.Classes.TBiDiMode get_BiDiMode()
	{
		return base.BiDiMode;
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public void set_BiDiMode(Borland.Vcl.Classes.TBiDiMode Value)
	{
		base.BiDiMode = Value;
	}
	public bool stored_BiDiMode()
	{
		return base.stored_BiDiMode();
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short) (-1))]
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
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TEndDragEvent get_OnEndDock()
	{
		return base.OnEndDock;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value)
	{
		base.OnEndDock = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TStartDockEvent get_OnStartDock()
	{
		return base.OnStartDock;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value)
	{
		base.OnStartDock = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Controls.TContextPopupEvent get_OnContextPopup()
	{
		return base.OnContextPopup;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnContextPopup(Borland.Vcl.Controls.TContextPopupEvent Value)
	{
		base.OnContextPopup = Value;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public Borland.Vcl.Classes.TNotifyEvent get_OnCloseUp()
	{
		return base.OnCloseUp;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	public void set_OnCloseUp(Borland.Vcl.Classes.TNotifyEvent Value)
	{
		base.OnCloseUp = Value;
	}
	/// <summary>
	/// Read-only colour of the item at index, obtained through GetColor. It yields -1 when the item
	/// text cannot be parsed as a colour.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	[System.Runtime.CompilerServices.IndexerName("Colors")]
	public Borland.Vcl.Graphics.TColor this[int index]
	{
		get
		{
			return this.GetColor(index);
		}
	}
	/// <summary>
	/// Name of the item at index, obtained through GetColorName.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName()]
	public  string get_ColorName(int index)
	{
		return this.GetColorName(index);
	}
	// Only runtime available 
	[System.ComponentModel.Browsable(false)]
	public string SelectedColorName
	{
		get
		{
			return this.GetSelectedColorName();
		}
	}
	[System.ComponentModel.Browsable(false)]
	public Borland.Vcl.Graphics.TColor SelectedColor
	{
		get
		{
			return this.GetSelectedColor();
		}
		set
		{
			this.SetSelectedColor(value);
		}
	}
	[System.ComponentModel.BrowsableAttribute(false)]
	public string Text
	{
		[return: Borland.Vcl.Controls.TCaptionAttribute()]
		get
		{
			return base.Text;
		}
		[param: System.Runtime.InteropServices.In()]
		[param: Borland.Vcl.Controls.TCaptionAttribute()]
		set
		{
			base.Text = value;
		}
	}
	[System.Runtime.CompilerServices.SpecialName()]
	[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVarAttribute()]
	public  string get_About()
	{
		return   base.About;
	}
	[System.Runtime.CompilerServices.SpecialName()]
	public  void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVarAttribute()] string  Value)
	{
		  base.About = Value;
	}
	public  bool stored_About()
	{
		return   base.stored_About();
	}
	/// <summary>
	/// The Disposed_ flag turns repeated calls into no-ops, so FCustomColors is freed only once.
	/// </summary>
	public override void Destroy()
	{
		if(!   Disposed_)
		{
			FCustomColors.Free();
			  base.Destroy();
			   Disposed_ = true;
		}
	}
	/// <summary>
	/// Performs the full list build. Loaded calls it once streaming has finished, so the list
	/// reflects all loaded properties.
	/// </summary>
	public void Init()
	{
		CreateColorList();
	}
	[System.ComponentModel.Browsable(true)]
	public Borland.Vcl.Classes.TStrings CustomColors
	{
		get
		{
			return this.GetCustomColors();
		}
		set
		{
			this.SetCustomColors(value);
		}
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short)0)]
	public bool CustomMode
	{
		get
		{
			return FCustomMode;
		}
		set
		{
			this.SetCustomMode(value);
		}
	}
	[System.ComponentModel.Browsable(true)]
	public Borland.Vcl.Dialogs.TColorDialogOptions DlgOptions
	{
		get
		{
			return FDlgOptions;
		}
		set
		{
			FDlgOptions = value;
		}
	}
	[System.ComponentModel.Browsable(true)]
	public Borland.Vcl.Classes.THelpContext DlgHelpContext
	{
		get
		{
			return FContext;
		}
		set
		{
			FContext = value;
		}
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short)2)]
	public ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle DisplayStyle
	{
		get
		{
			return FDisplayStyle;
		}
		set
		{
			this.SetDisplayStyle(value);
		}
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue((short)9)]
	public ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions Options
	{
		get
		{
			return FOptions;
		}
		set
		{
			this.SetOptions(value);
		}
	}
	/// <summary>
	/// This has two roles, chosen by the sender. When the custom list reports a change, the item
	/// list is rebuilt. Any other sender (null from the constructor, SetDisplayStyle or
	/// CMFontChanged) recomputes sizes and recreates the window. For example, with a font height of
	/// 13, FIHeight becomes 15 and Height becomes 24, while csColor always uses a Height of 25.
	/// </summary>
	internal void GetChange(object Sender)
	{
		if(object.Equals(Sender, FCustomColors))
			CreateColorList();
		else
		{
			// -1 is the "no colour" value used throughout. The selection is captured only when
			// Text is non-empty, so an empty combo box stays unselected after recreation.
			var SelectedC = (Borland.Vcl.Graphics.TColor)(-1);
			var Change = false;
			if(!string.IsNullOrEmpty(Text))
			{
				SelectedC = GetSelectedColor();
				Change = true;
			}
			if(FDisplayStyle == ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle.csColor)
				this.Height = 25;
			else
			{
				FIHeight = ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORGetFontHeight(Font) + 2;
				this.Height = FIHeight + 9;
			}
			// The window is recreated after the height change. The colour captured above is then
			// reapplied through SetSelectedColor.
			this.RecreateWnd();
			if(Change)
				SetSelectedColor(SelectedC);
		}
	}
	/// <summary>
	/// Callback invoked by GetColorValues once per colour name, in enumeration order. clNone is
	/// never added. Whether any other name is added depends on its position: positions 0 to 15 need
	/// coDefaultColors and later positions need coSystemColors.
	/// </summary>
	internal void FillColorList([System.Runtime.InteropServices.In] string S)
	{
		if(S != "clNone")
		{
			if(FCounter < 16)
			{
				// coDefaultColors
				if((FOptions & ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coDefaultColors) != 0)
					this.Items.Add(S);
			}
			else
			{
				if((FOptions & ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coSystemColors) != 0)
					this.Items.Add(S);
			}
		}
		// The counter advances on every call, including skipped names and clNone, so it keeps
		// tracking the enumeration position. For example, with coDefaultColors off, the name at
		// position 3 is skipped but the next name is still position 4.
		FCounter++;
	}
	internal Borland.Vcl.Classes.TStrings GetCustomColors()
	{
		return FCustomColors;
	}
	/// <summary>
	/// Parses Text into a colour and returns -1 when Text is empty or does not parse. In custom
	/// mode, text containing '=' is first passed through ZALNETORAnsiGetSecondString with '='
	/// before parsing.
	/// </summary>
	internal Borland.Vcl.Graphics.TColor GetSelectedColor()
	{
		var Result = (Borland.Vcl.Graphics.TColor)(-1);
		if(!string.IsNullOrEmpty(Text))
		{
			var StrTmp = default(string);
			if(FCustomMode)
			{
				// Delphi's Pos is 1-based and returns 0 when the substring is absent, so "> 0"
				// means Text contains '='.
				if(Borland.Delphi.System.Unit.Pos("=", Text) > 0)
					StrTmp = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetSecondString(Text, '=');
				else
					StrTmp = Text;
			}
			else
				StrTmp = Text;
			// StringToColor raises on text that is neither a colour identifier nor a number. The
			// empty catch keeps the -1 result instead.
			try
			{
				Result = Borland.Vcl.Graphics.Unit.StringToColor(StrTmp);
			}
			catch(System.Exception)
			{
			}
		}
		return Result;
	}
	/// <summary>
	/// Unlike GetSelectedColor, this splits on '=' even outside custom mode. Text without '=' is
	/// returned unchanged, and an empty Text gives an empty name.
	/// </summary>
	internal string GetSelectedColorName()
	{
		var Result = Text;
		if(Borland.Delphi.System.Unit.Pos("=", Result) > 0)
			Result = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiGetFirstString(Result, '=');
		return Result;
	}
	/// <summary>
	/// For a custom-mode "name=value" line, this looks up the value through Items.Names and
	/// Items.Values. Values returns the value of the first line with that name, so if two lines
	/// share a name, both report the first line's colour. For example, "Sky=clSkyBlue" yields
	/// StringToColor("clSkyBlue"). Any parse failure yields -1.
	/// </summary>
	internal Borland.Vcl.Graphics.TColor GetColor(int index)
	{
		var Result = default(Borland.Vcl.Graphics.TColor);
		string AC;
		if(FCustomMode && Borland.Delphi.System.Unit.Pos("=", this.Items.get_Strings(index)) > 0)
			AC = this.Items.get_Values(this.Items.get_Names(index));
		else
			AC = this.Items.get_Strings(index);
		try
		{
			Result = Borland.Vcl.Graphics.Unit.StringToColor(AC);
		}
		catch(System.Exception)
		{
			Result = (Borland.Vcl.Graphics.TColor)(-1);
		}
		return Result;
	}
	/// <summary>
	/// Returns the part before '=' for custom-mode "name=value" lines, and otherwise the full item
	/// text.
	/// </summary>
	internal string GetColorName(int index)
	{
		var Result = default(string);
		if(FCustomMode && Borland.Delphi.System.Unit.Pos("=", this.Items.get_Strings(index)) > 0)
			Result = this.Items.get_Names(index);
		else
			Result = this.Items.get_Strings(index);
		return Result;
	}
	/// <summary>
	/// The rebuild is skipped while csLoading is set, because Loaded calls Init afterwards. Passing
	/// FCustomColors as the sender selects GetChange's rebuild branch.
	/// </summary>
	internal void SetCustomMode(bool aValue)
	{
		if(aValue != FCustomMode)
		{
			FCustomMode = aValue;
			if((this.ComponentState & Borland.Vcl.Classes.TComponentState.csLoading) == 0)
				GetChange(FCustomColors);
		}
	}
	/// <summary>
	/// In custom mode, Assign copies every line, and the OnChange it fires rebuilds the list.
	/// Otherwise, OnChange is detached so the per-slot set_Values calls do not each trigger a
	/// rebuild. Only the 16 known slots are read from aValue, the list is rebuilt once at the end,
	/// and the finally block reattaches the handler even if something throws.
	/// </summary>
	internal void SetCustomColors(Borland.Vcl.Classes.TStrings aValue)
	{
		if(FCustomMode)
			FCustomColors.Assign(aValue);
		else
		{
			FCustomColors.OnChange = null;
			try
			{
				FCustomColors.Clear();
				{
					// This do-while behaves as a loop over slot indexes 0 to 15.
					var Range = 16;
					var index = 0;
					if(index < Range)
					{
						do
						{
							// Values returns an empty string for a slot key that aValue lacks, so
							// missing slots are skipped by the check below.
							var St = aValue.get_Values(Borland.Vcl.Consts.Unit.SColorPrefix + Borland.Vcl.Consts.Unit.SColorTags[index]);
							if(!string.IsNullOrEmpty(St) && St != "FFFFFFFF")
							{
								try
								{
									// Only the first six characters of each slot are kept. A slot
									// is stored only if those six characters parse as a hex integer,
									// and slots that fail are dropped silently; "FFFFFFFF" marks an
									// unused slot and is not taken.
									St = Borland.Delphi.System.Unit.Copy(St, 1, 6);
									// The "$" prefix makes StrToInt read the digits as
									// hexadecimal. The returned number is discarded; only the
									// exception matters.
									Borland.Vcl.SysUtils.Unit.StrToInt("$" + St);
									FCustomColors.set_Values(Borland.Vcl.Consts.Unit.SColorPrefix + Borland.Vcl.Consts.Unit.SColorTags[index], St);
								}
								catch(System.Exception)
								{
								}
							}
							index++;
						}
						while(index != Range);
					}
				}
				// The list is rebuilt once after all slots are copied, because the change handler
				// is detached at this point.
				CreateColorList();
			}
			finally
			{
				// Restoring the handler here means later direct edits of CustomColors rebuild the
				// list again.
				FCustomColors.OnChange = this.GetChange;
			}
		}
	}
	/// <summary>
	/// Unchanged values are ignored. GetChange(null) recomputes the item and control heights and
	/// keeps the current selection.
	/// </summary>
	internal void SetDisplayStyle(ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle aValue)
	{
		if(aValue != FDisplayStyle)
		{
			FDisplayStyle = aValue;
			GetChange(null);
		}
	}
	/// <summary>
	/// In custom mode the options do not affect Items, so no rebuild is done. The new options take
	/// effect when custom mode is switched off, because SetCustomMode then rebuilds the list.
	/// </summary>
	internal void SetOptions(ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions aValue)
	{
		if(aValue != FOptions)
		{
			FOptions = aValue;
			if(!   FCustomMode)
				CreateColorList();
		}
	}
	/// <summary>
	/// In custom mode, this selects the first item whose parsed colour equals aValue. If no item
	/// matches, the selection is left alone, and Change is not raised. Otherwise, ColorToString
	/// gives a name such as "clRed" or "$" plus eight hex digits for unnamed colours. If that text
	/// is not already shown, the item is selected, or appended when coAllowAnyColor is set and
	/// aValue is not clNone, and then Change is raised.
	/// </summary>
	internal void SetSelectedColor(Borland.Vcl.Graphics.TColor aValue)
	{
		if(FCustomMode)
		{
			if(aValue != SelectedColor)
			{
				// The scan runs from index 0 upward and stops at the first match, so later items
				// with the same colour are never selected.
				for(var index = 0; index <= FCustomColors.Count - 1; index++)
				{
					if(aValue == this[index])
					{
						this.ItemIndex = index;
						return;
					}
				}
			}
		}
		else
		{
			var S = Borland.Vcl.Graphics.Unit.ColorToString(aValue);
			if(S != Text)
			{
				// IndexOf returns -1 when the text is not in the list, which clears the selection
				// before the append check below.
				this.ItemIndex = this.Items.IndexOf(S);
				if(this.ItemIndex == -1 && (FOptions & ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coAllowAnyColor) != 0 && aValue != Borland.Vcl.Graphics.Unit.clNone)
					this.ItemIndex = this.Items.Add(S);
				this.Change();
			}
		}
	}
	/// <summary>
	/// FIHeight depends on Font, so after the base handling the heights are recomputed and the
	/// window is recreated.
	/// </summary>
	[Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
	public virtual void CMFontChanged(ref Borland.Vcl.Messages.TMessage Message)
	{
		base.CMFontChanged(ref Message);
		GetChange(null);
	}
	/// <summary>
	/// Init runs after base.Loaded, so Options, CustomMode and CustomColors are all streamed in
	/// before the single list build.
	/// </summary>
	protected internal override void Loaded()
	{
		base.Loaded();
		Init();
	}
	/// <summary>
	/// The selected colour is remembered only when an item is selected. The method then clears
	/// Items, resets FCounter and refills the list. Outside custom mode it enumerates the standard
	/// names, then appends each valid custom slot. Finally it reselects the remembered colour
	/// through SelectedColor, which may append that colour again and raise Change.
	/// </summary>
	protected internal void CreateColorList()
	{
		var Index = default(int);
		var Temp = default(Borland.Vcl.Graphics.TColor);
		if(this.ItemIndex != -1)
			Temp = SelectedColor;
		else
			Temp = (Borland.Vcl.Graphics.TColor)(-1);
		this.Items.Clear();
		FCounter = 0;
		if(FCustomMode)
			this.Items.Assign(FCustomColors);
		else
		{
			// GetColorValues is skipped entirely when neither default nor system colours are
			// wanted.
			if((FOptions & ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coDefaultColors) != 0 || (FOptions & ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coSystemColors) != 0)
				Borland.Vcl.Graphics.Unit.GetColorValues(FillColorList);
			if((FOptions & ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coCustomColors) != 0 && FCustomColors.Count > 0)
			{
				{
					var St = default(string);
					{
						var Range = 16;
						Index = 0;
						if(Index < Range)
						{
							do
							{
								St = FCustomColors.get_Values(Borland.Vcl.Consts.Unit.SColorPrefix + Borland.Vcl.Consts.Unit.SColorTags[Index]);
								// Each slot is zero-padded to eight hex digits with a "$" prefix
								// so that StringToColor and StrToInt can read it back. The pad
								// length is 8 - St.Length, so a six-character slot gets two
								// leading zeros.
								if(!string.IsNullOrEmpty(St) && St != "FFFFFFFF")
									this.Items.Add("$" + ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiFillString(8 - St.Length, '0') + St);
								Index++;
							}
							while(Index != Range);
						}
					}
				}
			}
		}
		// -1 means nothing was selected before the rebuild, and in that case the list is left
		// unselected.
		if((int)Temp != -1)
			SelectedColor = Temp;
	}
	/// <summary>
	/// This first paints the item background according to its state and draws the focus rectangle.
	/// It then works out K, the colour value, and S, the caption, from the item text and draws them
	/// in the current DisplayStyle. K starts at 0 and S starts as null, so in csColor style no
	/// caption is computed.
	/// </summary>
	protected internal override void DrawItem(int Index, Borland.Vcl.Types.TRect aRect, Borland.Vcl.Windows.TOwnerDrawState State)
	{
		var S = default(string);
		var K = default(int);
		Borland.Vcl.Graphics.TCanvas Canvas;
		if(Index !=  - 1)
		{
			Canvas = this.Canvas;
			if((State & Borland.Vcl.Windows.TOwnerDrawState.odSelected) != 0)
			{
				Canvas.Brush.Color = Borland.Vcl.Graphics.Unit.clHighlight;
				Canvas.Font.Color = Borland.Vcl.Graphics.Unit.clHighlightText;
			}
			else
			{
				Canvas.Brush.Color = this.Color;
				if((State & Borland.Vcl.Windows.TOwnerDrawState.odDisabled) != 0)
					Canvas.Font.Color = Borland.Vcl.Graphics.Unit.clInactiveCaption;
				else
					Canvas.Font.Color = this.Font.Color;
			}
			Canvas.FillRect(aRect);
			if((State & Borland.Vcl.Windows.TOwnerDrawState.odFocused) != 0)
				Canvas.DrawFocusRect(aRect);
			if((this.ControlState & Borland.Vcl.Controls.TControlState.csPaintCopy) != 0)
			{
				// While the control is painted as a copy (csPaintCopy), the colour comes from the
				// virtual GetColorValue instead of the item text.
				K = (int)GetColorValue();
				S = Borland.Vcl.Graphics.Unit.ColorToString((Borland.Vcl.Graphics.TColor)K);
			}
			else
			{
				if(Borland.Delphi.System.Unit.Pos("=", this.Items.get_Strings(Index)) > 0)
				{
					S = this.Items.get_Names(Index);
					// The "cl" test looks at the whole line, including the name part. When it
					// succeeds, the value is read as a colour identifier; otherwise it must parse
					// with StrToInt.
					if(Borland.Delphi.System.Unit.Pos("cl", this.Items.get_Strings(Index)) > 0)
						Borland.Vcl.Graphics.Unit.IdentToColor(this.Items.get_Values(S), ref K);
					else
						K = Borland.Vcl.SysUtils.Unit.StrToInt(this.Items.get_Values(S));
				}
				else
				{
					if(!string.IsNullOrEmpty(this.Items.get_Strings(Index)))
					{
						// Items starting with '$' are hex numbers; any other text is looked up as
						// a colour identifier.
						if(this.Items.get_Strings(Index)[0] == '$')
							K = Borland.Vcl.SysUtils.Unit.StrToInt(this.Items.get_Strings(Index));
						else
							Borland.Vcl.Graphics.Unit.IdentToColor(this.Items.get_Strings(Index), ref K);
						if(FDisplayStyle != ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle.csColor)
						{
							// Because the colors are listed like clGreen instead of $AARRGGBB
							if(this.Items.get_Strings(Index)[0] == 'c')
								S = Borland.Delphi.System.Unit.Copy(this.Items.get_Strings(Index), 3, 100);
							else
								S = this.Items.get_Strings(Index);
						}
					}
				}
			}
			// A K of 536870911 draws neither swatch nor text, leaving only the background and
			// focus rectangle.
			if(K !=  536870911)
			{
				Canvas.Brush.Color = (Borland.Vcl.Graphics.TColor)K;
				Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
				switch(FDisplayStyle)
				{
				case ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle.csColor : 
					// The swatch fills the whole item, inset by 3 pixels on each side, and no
					// caption is drawn.
					Canvas.Rectangle(aRect.Left + 3, aRect.Top + 3, aRect.Right - 3, aRect.Bottom - 3);
					break;
				case ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle.csText : 
					// CS_TEXT
					Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
					Canvas.TextRect(aRect, aRect.Left + 2, aRect.Top + 2, S);
					break;
				case ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle.csColorText : 
				case ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle.csColor3DText : 
					// K is reused as the right edge of the swatch, making the swatch 4 pixels
					// wider than the item is tall. For example, an item with Left 0, Top 0 and
					// Bottom 15 gives K = 23, a swatch from (4,2) to (23,13), and text starting at
					// x = 29.
					K = aRect.Left + 8 + (aRect.Bottom - aRect.Top);
					var ARectAero = Borland.Vcl.Types.Unit.Rect(aRect.Left + 4, aRect.Top + 2, K, aRect.Bottom - 2);
					if(FDisplayStyle == ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle.csColor3DText)
					{
						Canvas.FillRect(ARectAero);
						// The swatch is filled before the 3D frame is drawn, so the frame sits on
						// top of the colour. ZALNETORDrawStdFrame takes the rectangle by ref, so
						// ARectAero may be changed after this call.
						ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(this.Canvas, ref ARectAero, ColorFrameBorderStyle, 0);
					}
					else
						Canvas.Rectangle(ARectAero.Left, ARectAero.Top, ARectAero.Right, ARectAero.Bottom);
					// The brush is switched to clear so the caption is drawn over the background
					// without filling behind it.
					Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
					Canvas.TextRect(aRect, K + 6, aRect.Top + 2, S);
					break;
				}
			}
		}
	}
	/// <summary>
	/// A virtual hook used only when DrawItem paints with csPaintCopy set. The base version returns
	/// clNone.
	/// </summary>
	protected internal virtual Borland.Vcl.Graphics.TColor GetColorValue()
	{
		return Borland.Vcl.Graphics.Unit.clNone;
	}
	/// <summary>
	/// Item heights come from style: csColor uses a fixed 15, and every other style uses FIHeight.
	/// GetChange sizes the control to match, with 25 for csColor and FIHeight + 9 otherwise.
	/// </summary>
	protected internal override void MeasureItem(int Index, ref int Height)
	{
		if(FDisplayStyle == ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBStyle.csColor)
			Height = 15;
		else
			Height = FIHeight;
	}
	/// <summary>
	/// A right-click opens the colour dialog only outside custom mode, at run time, and with
	/// coAllowDialog set. In that case base.MouseDown is skipped for that click; all other clicks
	/// go to the base handler.
	/// </summary>
	protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
	{
		if( ! (FCustomMode) && Button == Borland.Vcl.Controls.TMouseButton.mbRight && (this.ComponentState & Borland.Vcl.Classes.TComponentState.csDesigning) == 0 && (FOptions & ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coAllowDialog) != 0)
			Execute();
		else
			base.MouseDown(Button, Shift, X, Y);
	}
	/// <summary>
	/// The dialog edits FCustomColors directly. When the user accepts, the Assign back into that
	/// list fires its OnChange and rebuilds the item list.
	/// </summary>
	public bool Execute()
	{
		return ExecuteEnh(FCustomColors);
	}
	/// <summary>
	/// In custom mode this returns false without showing a dialog. The dialog is owned by the
	/// control and freed in finally. On accept, aList is updated before SelectedColor is set, so
	/// when aList is FCustomColors, the rebuild triggered by the Assign finishes first and the
	/// chosen colour is then selected or appended.
	/// </summary>
	public bool ExecuteEnh(Borland.Vcl.Classes.TStrings aList)
	{
		var ColorD = default(Borland.Vcl.Dialogs.TColorDialog);
		var result = default(bool);
		result = false;
		if( ! (FCustomMode))
		{
			ColorD = new Borland.Vcl.Dialogs.TColorDialog(this);
			try
			{
				ColorD.CustomColors.Assign(aList);
				ColorD.Options = FDlgOptions;
				ColorD.Color = SelectedColor;
				ColorD.HelpContext = FContext;
				if(FOnEnterDialog !=  null)
					FOnEnterDialog(this, ColorD);
				result = ColorD.Execute();
				if(result)
				{
					aList.Assign(ColorD.CustomColors);
					SelectedColor = ColorD.Color;
				}
				if(FOnFinishedDialog !=  null)
					FOnFinishedDialog(this, ColorD);
			}
			finally
			{
				ColorD.Free();
			}
		}
		return result;
	}
	/// <summary>
	/// The loaded slots go straight into FCustomColors, not through SetCustomColors, so the
	/// six-digit check there is not applied to them.
	/// </summary>
	public void LoadCustomColors(object IniFile, [System.Runtime.InteropServices.In] string Section)
	{
		ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORLoadCustomColorList(IniFile, Section, FCustomColors);
	}
	/// <summary>
	/// The current FCustomColors lines are passed to ZALNETORSaveCustomColorList together with the
	/// given section.
	/// </summary>
	public void SaveCustomColors(object IniFile, [System.Runtime.InteropServices.In] string Section)
	{
		ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORSaveCustomColorList(IniFile, Section, FCustomColors);
	}
}
}
