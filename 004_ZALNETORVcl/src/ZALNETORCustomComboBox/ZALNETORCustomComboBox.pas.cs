/*
 * A VCL combo box that adds to a themed combo box a hand-drawn flat border, type-ahead search
 * driven by a one-shot timer, a most-recently-used block kept at the front of Items, a control to
 * pass focus to after a choice, and hooks for a validator. KeyDown arms the timer, and
 * DoTimerEvent selects the first item that starts with the typed text and then frees the timer. A
 * selection change runs DoSelect, which fires OnSelect and then the validator, moves or inserts
 * the chosen entry into the MRU block, and may hand focus on. Paint, enter, exit and mouse
 * messages all call RepaintBorder, which picks a sunken or flat frame from the state fields.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORThemedComboBox;
using ZALNETOR.Vcl.ZALNETORVldBase;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Controls.Unit;
using static Borland.Vcl.SysUtils.Unit;
using static Borland.Vcl.Windows.Unit;


namespace ZALNETOR.Vcl.ZALNETORCustomComboBox
{
	public partial class TLMDCustomComboBox : TLMDThemedComboBox, ILMDValidatedControl
	{
		#region Private field Declaration
		/// <summary>
		/// The pending search timer, null while no search is waiting; it is created on the first
		/// key press and freed by DoTimerEvent, ExitCtrl and Destroy.
		/// </summary>
		internal TLMDTimer FTimerId;
		internal TNotifyEvent FOnSelect;
		/// <summary>
		/// True while the inner edit window holds focus; ComboWndProc keeps it current, and the
		/// border code treats it like Focused().
		/// </summary>
		internal bool FFocused;
		/// <summary>
		/// True when the last key was a page or arrow key, so CNCommand does not move focus away
		/// while the user browses with the keyboard; MouseDown clears it.
		/// </summary>
		internal bool FKeyed;
		internal bool FSearch;
		/// <summary>
		/// Set only around the RepaintBorder call in ExitCtrl, so that a flat box draws its flat
		/// frame there.
		/// </summary>
		internal bool FRepaint;
		internal bool FFlat;
		internal int FWidth;
		internal int FTimerInterval;
		internal TWinControl FFocusCtrl;
		/// <summary>
		/// The number of MRU entries at indices 0..FMRUCount-1 of Items; the code keeps it between
		/// 0 and FMRUMax.
		/// </summary>
		internal int FMRUCount;
		internal int FMRUMax;
		internal bool FMRUList;
		internal TNotifyEvent FOnEditClick;
		internal bool FUseGlobalTimer;
		#endregion

		#region Interfaced declared fields

		protected internal TLMDValidationEntity FValidator;

		protected internal string FValidationMsgString;

		protected internal bool FErrorIndication;

		protected internal TLMDValidationErrorEvent FOnValidationError;

		protected internal TLMDValidatedListValue FValidatedValue;
		#endregion

		#region Private field access

		/// <summary>
		/// Index 0 sets Flat and index 1 sets MRUList; turning MRUList off deletes index 0 once per
		/// MRU entry (3 entries means 3 deletes), and turning it on forces owner-draw so DrawItem
		/// and MeasureItem can add the separator.
		/// </summary>
		internal void SetBoolean(int index, bool aValue)
		{
			switch (index)
			{
				case 0:
					{
						if (aValue != FFlat)
						{
							FFlat = aValue;
							RepaintBorder();
						}
						break;
					}
				case 1:
					{
						if (aValue != FMRUList)
						{
							FMRUList = aValue;
							if (!FMRUList && FMRUCount != 0)
								for (; FMRUCount > 0; FMRUCount--)
									Items.Delete(0);
							if (MRUList)
								Style = TComboBoxStyle.csOwnerDrawFixed;
						}
						break;
					}
			}

		}

		/// <summary>
		/// Any change, on or off, makes the list sorted, because DoTimerEvent searches only a
		/// sorted list.
		/// </summary>
		internal void SetSearch(bool aValue)
		{
			if (aValue != FSearch)
			{
				FSearch = aValue;
				if (!Sorted)
					Sorted = true;
			}
		}

		/// <summary>
		/// Index 0 sets the drop-down width and index 1 sets the MRU limit, trimming from the end
		/// of the MRU block: count 5 and a new max of 3 delete index 4, then index 3, leaving the
		/// count at 3.
		/// </summary>
		internal void SetInteger(int index, int aValue)
		{
			switch (index)
			{
				case 0:
					{
						if (aValue != FWidth)
						{
							FWidth = aValue;
							// The message is posted, not sent, and Loaded posts it again so that a
							// width read while the control streams in also reaches the window.
							PostMessage((uint)Handle, (uint)(CB_SETDROPPEDWIDTH), FWidth, 0);
						}
						break;
					}
				case 1:
					{
						if (aValue != FMRUMax)
						{
							FMRUMax = aValue;
							for (; FMRUMax < FMRUCount; FMRUCount--)
								Items.Delete(FMRUCount - 1);
						}
						break;
					}
			}

		}
		#endregion

		#region Message Handling


		[MessageMethod(CN_COMMAND)]
		public virtual void CNCommand(ref TWMCommand Message)
		{
			base.CNCommand(ref Message);

			if (Message.NotifyCode  == CBN_SELCHANGE)
			{
				DoSelect();
				if (FMRUList)
				{
					int i;
					bool exists = false;
					// The scan covers the MRU block for the chosen text but stops at the last MRU
					// slot, so i ends on that slot when there is no earlier match.
					for (i = 0; i < FMRUCount - 1 && string.Compare(Items[i], (Items[ItemIndex])) != 0; i++)

					{
					}
					

					// When the MRU block holds the same text, that entry is selected instead of
					// adding a copy.
					if (string.Compare(Items[i], (Items[ItemIndex])) == 0 && FMRUCount != 0)
					{
						ItemIndex = i;
						exists = true;
					}
					if (!exists)
					{
						// A full block drops its oldest, last entry before inserting, so the count
						// stays equal to the max; otherwise the block grows by one.
						if (FMRUMax == FMRUCount)
							Items.Delete(FMRUMax - 1);
						else
							FMRUCount++;
						// The chosen text and its attached object are copied to index 0, and the
						// copy becomes the selection.
						Items.Insert(0, Items[ItemIndex]);
						Items.set_Objects(0, Items.get_Objects (ItemIndex));
						ItemIndex = 0;
					}
				}
				// Focus moves on only when the list is closed and the choice did not come from
				// navigation keys.
				if (!DroppedDown && !FKeyed && FFocusCtrl != null)
				{
					// When the focus control sits under a different top-level window, WM_SETFOCUS
					// is posted to its parent window and to itself instead of calling SetFocus.
					if (GetTopParentHandle() != GetTopParentHandleFocusCtrl())
					{
						FFocused = false;
						PostMessage(FFocusCtrl.ParentWindow, WM_SETFOCUS, 0, 0);
						PostMessage((uint)FFocusCtrl.Handle, WM_SETFOCUS, 0, 0);
					}
					else
						FFocusCtrl.SetFocus();
					ExitCtrl();
				}
			}
		}


		[MessageMethod(CM_MOUSEENTER)]
		public virtual void CMMouseEnter(ref TMessage Message)
		{
			base.CMMouseEnter(ref Message);
			// Hover effects are skipped at design time; entering a flat, unfocused box redraws its
			// border.
			if (((int)TComponentHelper.get_ComponentState(this) & (int)TComponentState.csDesigning) == 0)
			{
				if (FFlat && !Focused())
					RepaintBorder();
			}
		}


		[MessageMethod(CM_MOUSELEAVE)]
		public virtual void CMMouseLeave(ref TMessage Message)
		{
			base.CMMouseLeave(ref Message);
			if (((int)TComponentHelper.get_ComponentState(this) & (int)TComponentState.csDesigning) == 0)
			{
				// The sunken frame stays while the box is focused, dropped down or its edit has
				// focus.
				if (FFlat && !Focused() && !DroppedDown && !FFocused)
					RepaintBorder();
			}
		}


		/// <summary>
		/// With themes off, the hand-drawn frame is drawn again after each default paint.
		/// </summary>
		[MessageMethod(WM_PAINT)]
		public virtual new void WMPaint(ref TWMPaint Msg)
		{
			base.WMPaint(ref Msg);
			if (!UseXP())
				RepaintBorder();
		}


		[MessageMethod(WM_LBUTTONDOWN)]
		public virtual new void WMLButtonDown(ref TWMMouse Msg)
		{
			base.WMLButtonDown(ref Msg);
		}


		/// <summary>
		/// The window is rebuilt so the new theme applies, and the message is marked handled with a
		/// result of 1.
		/// </summary>
		[MessageMethod(WM_THEMECHANGED)]
		public virtual void WMThemeChanged(ref TMessage Msg)
		{
			base.WMThemeChanged(ref Msg);
			RecreateWnd();
			Msg.Result = (IntPtr)1;
		}


		[MessageMethod(CM_ENTER)]
		public virtual void CMEnter(ref TWMNoParams Message)
		{
			base.CMEnter(ref Message);
			RepaintBorder();
		}


		[MessageMethod(CM_EXIT)]
		public virtual void CMExit(ref TWMNoParams Message)
		{
			base.CMExit(ref Message);
			ExitCtrl();
		}
		#endregion

		#region Private methods
		/// <summary>
		/// It draws on the window DC in window coordinates shifted to start at 0,0, and draws
		/// nothing while themes are in use. The sunken look is a frame-coloured ring shifted one
		/// pixel down and right, a face-coloured ring one pixel smaller on the bottom and right,
		/// then a sunken edge. The flat look is two face-coloured rings and an inner
		/// window-coloured ring. The brushes and the DC are released in finally.
		/// </summary>
		internal void RepaintBorder()
		{
			if (!UseXP())
			{
				uint DC, BrushFace, BrushHighLight, BrushFrame;
				TRect WRect;
				BrushFace = CreateSolidBrush(GetSysColor(COLOR_BTNFACE));
				BrushHighLight = CreateSolidBrush(GetSysColor(COLOR_WINDOW));
				BrushFrame = CreateSolidBrush(GetSysColor(COLOR_WINDOWFRAME));
				DC = GetWindowDC((uint)Handle);
				try
				{
					GetWindowRect((uint)Handle, out WRect);
					Borland.Vcl.Types.Unit.OffsetRect(ref WRect, -(WRect.Left), -(WRect.Top));
					// The sunken branch applies at design time, for a non-flat box, or when
					// hovered or focused, unless FRepaint is set on a flat box; a flat, idle box
					// gets the flat branch.
					if ((((int)TComponentHelper.get_ComponentState(this) & (int)TComponentState.csDesigning) != 0 || !Flat || MouseAbove || Focused() || FFocused)
						&& (!FRepaint || !Flat))
					{
						WRect.Left += 1;
						WRect.Top += 1;
						FrameRect(DC, ref WRect, BrushFrame);
						WRect.Top -= 1;
						WRect.Left -= 1;
						WRect.Bottom -= 1;
						WRect.Right -= 1;
						FrameRect(DC, ref WRect, BrushFace);
						WRect.Right += 1;
						WRect.Bottom += 1;
						DrawEdge(DC, ref WRect, BDR_SUNKENOUTER, BF_RECT | BF_ADJUST);

					}
					else
					{
						FrameRect(DC, ref WRect, BrushFace);
						InflateRect(ref WRect, -1, -1);
						FrameRect(DC, ref WRect, BrushFace);
						InflateRect(ref WRect, -1, -1);
						FrameRect(DC, ref WRect, BrushHighLight);
					}
				}
				finally
				{
					ReleaseDC((uint)Handle, DC);
					DeleteObject(BrushFrame);
					DeleteObject(BrushHighLight);
					DeleteObject(BrushFace);
				}
			}
		}

		/// <summary>
		/// It runs only for a sorted list, as a linear scan for the first item whose prefix equals
		/// Text; an empty Text matches item 0. For Text "ap" with the caret at 2 and item "apple",
		/// that item is selected, the caret returns to 2, and the length is set to 3, which selects
		/// "ple".
		/// </summary>
		internal void DoTimerEvent(object Sender)
		{
			int i;
			if (Sorted)
			{
				string text = Text ?? string.Empty;
				i = 0;
				while (i < Items.Count && string.Compare(CopyPrefix(Items[i], text.Length), text) != 0)
				{
					i++;
				}
				if (i < Items.Count)
				{

					if (string.Compare(CopyPrefix(Items[i], text.Length), text) == 0)
					{
						int TempSelStart = SelStart;
						ItemIndex = i;
						SelStart = TempSelStart;
						SelLength = (Text ?? string.Empty).Length - TempSelStart;
					}
				}
				FreeTimer();
			}
		}


		/// <summary>
		/// It returns the first count characters, the whole string if it is shorter, or empty for
		/// null or count &lt;= 0: for example, "apple",2 gives "ap" and "ap",5 gives "ap".
		/// </summary>
		private static string CopyPrefix(string s, int count)
		{
			if (s == null || count <= 0)
				return string.Empty;
			return count < s.Length ? s.Substring(0, count) : s;
		}


		/// <summary>
		/// At most one timer exists; KeyDown sets its interval and enables it.
		/// </summary>
		internal void CreateTimer()
		{
			if (FTimerId == null)
				FTimerId = new TLMDTimer((ushort)(FTimerInterval), DoTimerEvent, false, FUseGlobalTimer);
		}


		internal void FreeTimer()
		{
			if (FTimerId != null)
			{
				// FreeAndNil takes an object by reference, so a temporary is used and the null
				// result is copied back, which leaves FTimerId null.
				object TempObj = FTimerId;
				FreeAndNil(ref TempObj);
				FTimerId = TempObj as TLMDTimer;
			}
		}


		/// <summary>
		/// It draws the flat frame only when the pointer is away and the edit has no focus, and it
		/// stops any pending search.
		/// </summary>
		internal void ExitCtrl()
		{
			if (!MouseAbove && !FFocused)
			{
				FRepaint = true;
				RepaintBorder();
				FRepaint = false;
			}
			if (FSearch)
				FreeTimer();
		}


		#region conversion support
		/// <summary>
		/// It walks up to the outermost VCL parent and uses its host window, or that parent's own
		/// handle when there is none. Callers check FFocusCtrl for null first.
		/// </summary>
		internal uint GetTopParentHandleFocusCtrl()
		{
			uint result;
			TWinControl wCtrl = FFocusCtrl;
			while (wCtrl.Parent != null)
				wCtrl = wCtrl.Parent;
			result = wCtrl.ParentWindow;
			if (result == 0)
				result = (uint)wCtrl.Handle;
			return result;
		}
		#endregion
		#endregion

		#region Interface Procedures

		protected internal void SetValidationMsgString(string val)
		{
			FValidationMsgString = val;
		}



		protected internal string GetValidationMsgString()
		{
			return FValidationMsgString;
		}

		string ILMDValidatedControl.ValidationMsgString { get { return this.GetValidationMsgString(); } set { this.SetValidationMsgString(value); } }


		protected internal TControl GetControl()
		{
			return this;
		}

		TControl ILMDValidatedControl.Control { get { return this.GetControl(); } }


		protected internal TBrush GetControlBackBrush()
		{
			return Brush;
		}

		TBrush ILMDValidatedControl.ControlBackBrush { get { return this.GetControlBackBrush(); } }


		protected internal TFont GetControlFont()
		{
			return Font;
		}

		TFont ILMDValidatedControl.ControlFont { get { return this.GetControlFont(); } }


		/// <summary>
		/// vlvText yields Text, and vlvIndex yields the index as a string, "-1" when nothing is
		/// selected; any other value yields null.
		/// </summary>
		protected internal string GetValueToValidate()
		{
			string result = default(string);
			switch (ValidatedValue)
			{
				case TLMDValidatedListValue.vlvText:
					{
						result = Text;
						break;
					}
				case TLMDValidatedListValue.vlvIndex:
					{
						result = IntToStr(ItemIndex);
						break;
					}
			}
			return result;
		}

		string ILMDValidatedControl.GetValueToValidate()
		{
			return GetValueToValidate();
		}
		#endregion

		#region Private methods
		/// <summary>
		/// A double line is drawn, 3 and 1 pixels above the item's bottom, under the last MRU
		/// entry, only while the list is open and the canvas clip reaches below the control's
		/// height.
		/// </summary>
		protected internal void PaintSeparatorLine(TRect aRect, int index)
		{
			if (DroppedDown && FMRUList && FMRUCount - 1 == index)
				if (Canvas.ClipRect.Bottom > Height)
				{
					Canvas.Pen .Color  = TColor.clBlack;
					Canvas.Pen .Style  = TPenStyle.psSolid;
					Canvas.Pen .Width  = 0;
					Canvas.MoveTo(aRect.Left, aRect.Bottom - 3);
					Canvas.LineTo(aRect.Right, aRect.Bottom - 3);
					Canvas.MoveTo(aRect.Left, aRect.Bottom - 1);
					Canvas.LineTo(aRect.Right, aRect.Bottom - 1);
				}
		}


		/// <summary>
		/// The focus control is forgotten when it is removed, and the validator reference is
		/// dropped whenever a notification names it.
		/// </summary>
		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			if (Operation  == TOperation.opRemove && object.Equals(AComponent, FFocusCtrl))
				FFocusCtrl = null;
			if ((FValidator != null) && object.Equals(AComponent, FValidator))
				SetValidator(null);
			base.Notification(AComponent, Operation);
		}

		protected internal override void DrawItem(int Index, TRect Rect, TOwnerDrawState State)
		{
			base.DrawItem(Index, Rect, State);
			PaintSeparatorLine(Rect, Index);
		}

		/// <summary>
		/// Every item gets ItemHeight, plus 4 pixels with MRU on to make room for the separator.
		/// </summary>
		protected internal override void MeasureItem(int Index, ref int Height)
		{
			base.MeasureItem(Index, ref Height);
			Height = ItemHeight;
			if (MRUList)
				Height = Height + 4;
		}

		protected internal virtual void DoSelect()
		{
			if (FOnSelect != null)
				FOnSelect (this);
			if (FValidator  != null)
				FValidator  .Validate(this );
		}

		/// <summary>
		/// Only messages for the edit sub-window are watched, to track its focus and raise
		/// OnEditClick.
		/// </summary>
		protected internal override void ComboWndProc(ref TMessage Message, uint ComboWnd, IntPtr ComboProc)
		{
			base.ComboWndProc(ref Message, ComboWnd, ComboProc);
			if (ComboWnd == EditHandle)
				switch (Message.Msg)
				{
					case WM_SETFOCUS:
						{
							FFocused = true;
							break;
						}
					case WM_KILLFOCUS:
						{
							FFocused = false;
							break;
						}
					case WM_LBUTTONDOWN:
						{
							if (FOnEditClick != null)
								FOnEditClick(this);
							break;
						}
				}
		}

		protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
		{
			base.MouseDown(Button, Shift, X, Y);
			FKeyed = false;
		}

		/// <summary>
		/// Each key first stops a pending search, creating the timer on the first key, so typing
		/// keeps pushing the match back. Codes 32 and up restart it with Interval. Backspace (8)
		/// and Delete (46) then use Interval+1000, so the default 1500 becomes 2500.
		/// </summary>
		protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
		{
			base.KeyDown(ref Key, Shift);

			// disable the search
			if (FTimerId != null)
				FTimerId.Enabled = false;
			else
				CreateTimer();

			// enable the search every time a character is typed
			if (Key >= 32 && FSearch)
			{
				FTimerId.Interval = (ushort)(FTimerInterval);
				FTimerId.Enabled = true;
			}

			// if a delete or a backspace key is pressed then enable the search
			switch (Key)
			{
				case 8:
				case 46:
					{
						if (FSearch)
						{
							FTimerId.Interval = (ushort)(FTimerInterval + 1000);
							FTimerId.Enabled = true;
						}
						break;
					}
			}

			// checks for navigation keys
			switch (Key)
			{
				// Page Up/Down and the arrow keys mark the input as keyed; any other key clears
				// the mark.
				case 33:
				case 34:
				case 37:
				case 38:
				case 39:
				case 40:
					{
						FKeyed = true;
						break;
					}
				default:
					{
						FKeyed = false;
						break;
					}
			}
			// Enter moves focus on; across top-level windows, only the focus control's handle is
			// posted WM_SETFOCUS.
			if (Key == 13 && FFocusCtrl != null)
			{
				if (GetTopParentHandle() != GetTopParentHandleFocusCtrl())
				{
					FFocused = false;
					PostMessage((uint)FFocusCtrl.Handle, WM_SETFOCUS, 0, 0);
				}
				else
					FFocusCtrl.SetFocus();
				ExitCtrl();
			}
		}

		protected internal override void Change()
		{
			// The validator runs before the inherited change handling.
			if (FValidator != null)
				FValidator.Validate(this);
			base.Change();
		}

		protected internal override void Loaded()
		{
			base.Loaded();
			PostMessage((uint)Handle, (uint)(CB_SETDROPPEDWIDTH), FWidth, 0);
		}
		#endregion

		#region Constructing and Destructing
		/// <summary>
		/// The defaults are a search delay of 1500 and an MRU limit of 5, with no MRU entries.
		/// </summary>
		public TLMDCustomComboBox(Component aOwner) : base(aOwner)
		{
			ControlStyle |= TControlStyle.csReplicatable;
			FFlat = false;
			FRepaint = false;
			FSearch = false;
			FFocused = false;
			FFocusCtrl = null;
			FTimerInterval = 1500;
			FWidth = 0;
			FMRUList = false;
			FMRUMax = 5;
			FMRUCount = 0;
		}
		#endregion

		#region Public
		public override void Destroy()
		{
			// The timer is freed before base teardown, and Disposed_ makes repeated calls do
			// nothing.
			if (!Disposed_)
			{
				FreeTimer();
				base.Destroy();
				Disposed_  = true;
			}
		}

		public bool SupportsDefaultIndication()
		{
			return false;
		}

		[Browsable(false)]
		public TFont ControlFont
		{ get{return GetControlFont();} }


		[Browsable(false)]
		public TBrush ControlBackBrush
		{ get{return GetControlBackBrush();} }
		#endregion

		#region Public methods

		public void RespondToError(int ErrorLevel)
		{
			if (FOnValidationError != null)
				FOnValidationError(this, ErrorLevel);
		}


		/// <summary>
		/// Registering for free notification lets Notification clear the reference when the
		/// validator goes away.
		/// </summary>
		public void SetValidator(TLMDValidationEntity Validator)
		{
			if (!object.Equals(FValidator, Validator))
			{
				FValidator = Validator;
				if (FValidator != null)
					FValidator.FreeNotification(this);
			}
		}


		public TLMDValidationEntity GetValidator()
		{
			return FValidator;
		}
		#endregion
		/// <summary>
		/// An index below FMRUCount belongs to the MRU block.
		/// </summary>
		public bool isMRUItem(int index)
		{
			return index < FMRUCount;
		}

		#region pulished Properties
		[Browsable( false)]
		public bool Flat
		{ get{return FFlat;} set{SetBoolean(0, value);} }


		[Browsable( false)]
		public bool Search
		{ get{return FSearch;} set{SetSearch(value);} }


		[Browsable( false)]
		public TWinControl FocusControl
		{ get{return FFocusCtrl;} set{FFocusCtrl = value; if (FFocusCtrl != null) FFocusCtrl.FreeNotification(this);} }


		[Browsable(false)]
		public int Interval
		{ get{return FTimerInterval;} set{FTimerInterval = value;} }


		[Browsable(false)]
		public int DropDownWidth
		{ get{return FWidth;} set{SetInteger(0, value);} }


		[Browsable(false)]
		public bool MRUList
		{ get{return FMRUList;} set{SetBoolean(1, value);} }


		[Browsable(false)]
		public int MRUMax
		{ get{return FMRUMax;} set{SetInteger(1, value);} }


		

		public Borland.Vcl.Classes.TNotifyEvent get_OnSelect()
		{
			lock (this)
			{
				return this.FOnSelect;
			}
		}

		public void set_OnSelect(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			lock (this)
			{
				this.FOnSelect = Value;
			}
		}

		/// <summary>
		/// It holds a single handler: add replaces it, and remove clears it only when the same
		/// delegate is passed.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public event Borland.Vcl.Classes.TNotifyEvent OnSelect
		{
			add 
			{
				lock (this) 
				{
					set_OnSelect(value);
				}
			}

			remove 
			{
				lock (this) 
				{
					if (this.get_OnSelect() == value)
						this.set_OnSelect(null);
				}
			}
		}

		

		public Borland.Vcl.Classes.TNotifyEvent get_OnEditClick()
		{
			lock (this)
			{
				return this.FOnEditClick;
			}
		}

		public void set_OnEditClick(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			lock (this)
			{
				this.FOnEditClick = Value;
			}
		}

		/// <summary>
		/// It follows the same single-handler rule as OnSelect.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public event Borland.Vcl.Classes.TNotifyEvent OnEditClick
		{
			add 
			{
				lock (this) 
				{
					set_OnEditClick(value);
				}
			}

			remove 
			{
				lock (this) 
				{
					if (this.get_OnEditClick() == value)
						this.set_OnEditClick(null);
				}
			}
		}


		[Browsable(false)]
		public bool UseGlobalTimer
		{get{return FUseGlobalTimer;} set{FUseGlobalTimer = value;}}

		#region interfaced Published properties

		[Browsable( true)]
		public string ValidationMsgString
		{get{return GetValidationMsgString();} set{SetValidationMsgString(value);}}


		[Browsable( true)]
		public TLMDValidationEntity Validator
		{get{return GetValidator();} set{SetValidator(value);}}


		[Browsable( true)]
		[DefaultValue((short)0)]
		public TLMDValidatedListValue ValidatedValue
		{get{return FValidatedValue;} set{FValidatedValue = value;}}


		public ZALNETOR.Vcl.ZALNETORVldBase.TLMDValidationErrorEvent get_OnValidationError()
		{
			lock (this)
			{
				return this.FOnValidationError;
			}
		}

		public void set_OnValidationError(ZALNETOR.Vcl.ZALNETORVldBase.TLMDValidationErrorEvent Value)
		{
			lock (this)
			{
				this.FOnValidationError = Value;
			}
		}

		/// <summary>
		/// It has one slot, which RespondToError calls with the error level.
		/// </summary>
		public event ZALNETOR.Vcl.ZALNETORVldBase.TLMDValidationErrorEvent OnValidationError
		{
			add 
			{
				lock (this) 
				{
					set_OnValidationError(value);
				}
			}

			remove 
			{
				lock (this) 
				{
					if (this.get_OnValidationError() == value)
						this.set_OnValidationError(null);
				}
			}
		}

		#endregion


		#endregion
	}
}
