/*
 * Builds a check list box on top of an image list box by keeping, in each item's data slot, a
 * TLMDButtonListData that holds the item's check state, disabled flag and the caller's own item
 * data. GetButtonData creates that data lazily, and it is freed when an item is deleted, the list
 * is reset or the window is destroyed; the overridden GetItemData and SetItemData route user data
 * into it. When the window is destroyed and rebuilt, DestroyWnd packs each item's state and
 * disabled flag into FSaveStates, and SetItemData replays them. Clicks and the space key go
 * through ToggleClickCheck, which cycles the state according to BtnMode and raises OnClickCheck,
 * while Value packs all states into one number.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Dialogs;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.ZALNETORButtonListData;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORCustomImageListBox;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORBoundLabel;

namespace ZALNETOR.Vcl.ZALNETORCustomCheckListBox
{
	public class TLMDCustomCheckListBox : ZALNETOR.Vcl.ZALNETORCustomImageListBox.TLMDCustomImageListBox
	{
		internal bool FBtnAllowUnselect;
		internal TLMDButtonListMode FBtnMode;
		internal bool FReadOnly;
		internal bool FBtnFlat;
		internal bool FBtnDefault;
		internal byte FBtnGap;
		internal TNotifyEvent FOnClickCheck;
		/// <summary>
		/// Snapshot of packed item states taken in DestroyWnd; SetItemData consumes it from the
		/// front, and CreateWnd or Destroy free whatever is left.
		/// </summary>
		internal TList FSaveStates;
		/// <summary>
		/// When true, a click anywhere on an item toggles it; otherwise only a click inside the
		/// check column does.
		/// </summary>
		internal bool FSelectByClick;
		
		internal void SetBtnFlat([In] bool aValue)
		{
			if (aValue != FBtnFlat)
			{
				FBtnFlat = aValue;
				Invalidate();
			}
		}

		internal void SetBtnDefault([In] bool aValue)
		{
			if (aValue != FBtnDefault)
			{
				FBtnDefault = aValue;
				Invalidate();
			}
		}

		/// <summary>
		/// Does not invalidate, since ReadOnly is only checked by KeyPress and MouseDown and does
		/// not change painting.
		/// </summary>
		internal void SetReadOnly([In] bool aValue)
		{
			if (aValue != FReadOnly)
				FReadOnly = aValue;
		}

		internal void SetBtnGap([In] byte aValue)
		{
			if (aValue != FBtnGap)
			{
				FBtnGap = aValue;
				Invalidate();
			}
		}

		/// <summary>
		/// FBtnMode is updated before this.Value is read, so Value is computed under the new mode
		/// and written back. For example, with items 1 and 3 checked, switching to blRadioButton
		/// reads 1 and leaves only item 1 checked, while switching to blCheckBox3State reads -1 and
		/// sets every item to cbUnchecked.
		/// </summary>
		internal void SetBtnMode([In] TLMDButtonListMode aValue)
		{
			if (aValue != FBtnMode)
			{
				FBtnMode = aValue;
				Invalidate();
				SetValue(this.Value);
			}
		}

		/// <summary>
		/// An item without button data counts as enabled, so enabling it allocates nothing; only
		/// disabling it creates data through GetButtonData.
		/// </summary>
		internal void SetItemEnabled(int Index, [In] bool aValue)
		{
			if (aValue != GetItemEnabled(Index))
			{
				GetButtonData(Index).Disabled = !aValue;
				InvalidateButtonData(Index);
			}
		}

		/// <summary>
		/// An item without data reads as unchecked, so setting false on it does not allocate.
		/// </summary>
		internal void SetChecked(int Index, [In] bool aValue)
		{
			if (aValue != GetChecked(Index))
			{
				GetButtonData(Index).Checked = aValue;
				InvalidateButtonData(Index);
			}
		}
		internal void SetState(int Index, [In] TCheckBoxState aValue)
		{
			if (aValue != GetState(Index))
			{
				GetButtonData(Index).State = aValue;
				InvalidateButtonData(Index);
			}
		}

		/// <summary>
		/// In blCheckBox3State the argument is ignored and every item is cleared. In blRadioButton
		/// only the item whose index equals aValue is checked, so -1 or an out-of-range value
		/// unchecks all; for example, Value = 2 checks item 2 only. In blCheckBox, item i is
		/// checked when every bit of ZALNETORExp(2, i) is set in aValue, which is the term GetValue
		/// adds for a checked item.
		/// </summary>
		internal void SetValue(long aValue)
		{
			int i;
			long iMask;
			switch (FBtnMode)
			{
				case TLMDButtonListMode.blCheckBox3State:
					for (int lastIndex = Items.Count - 1, index = 0; index <= lastIndex; index++)
					{
						i = index;
						set_State(i, TCheckBoxState.cbUnchecked);
					}
					break;
				case TLMDButtonListMode.blCheckBox:
					for (int lastIndex = Items.Count - 1, index = 0; index <= lastIndex; index++)
					{
						i = index;
						// Mask is held in a long, as GetValue builds it, so the low 64 items map
						// to a bit; the mask of an item past them wraps to 0 and leaves it unchecked.
						iMask = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORExp(2, i);
						this[i] = iMask != 0 && (iMask & aValue) == iMask;
					}
					break;
				case TLMDButtonListMode.blRadioButton:
					for (int lastIndex = Items.Count - 1, index = 0; index <= lastIndex; index++)
					{
						i = index;
						this[i] = (i == aValue);
					}
					break;
			}
		}
		
		/// <summary>
		/// Always returns data, allocating and storing it on first use; read-only paths test
		/// ButtonDataAvailable first so reading does not allocate.
		/// </summary>
		internal TLMDButtonListData GetButtonData(int Index)
		{
			TLMDButtonListData result = CheckButtonData(Index);
			if (result == null) result = CreateButtonData(Index);
			return result;
		}

		internal bool GetChecked(int Index)
		{
			if (ButtonDataAvailable(Index))
				return GetButtonData(Index).Checked;
			else
				return false;
		}

		internal bool GetItemEnabled(int Index)
		{
			if (ButtonDataAvailable(Index))
				return !GetButtonData(Index).Disabled;
			else
				return true;
		}

		internal TCheckBoxState GetState(int Index)
		{
			if (ButtonDataAvailable(Index))
				return GetButtonData(Index).State;
			else
				return TLMDButtonListData.GetDefaultState(TLMDButtonListData.ButtonListClassRef.ButtonListDataPrototype);
		}
		
		internal bool ButtonDataAvailable(int Index)
		{
			return (CheckButtonData(Index) != null);
		}

		/// <summary>
		/// Reads the raw slot through the inherited GetItemData, not the override that returns user
		/// data, and yields null when the slot holds anything other than button data.
		/// </summary>
		internal TLMDButtonListData CheckButtonData(int Index)
		{
			object o;
			TLMDButtonListData result = null;
			o = base.GetItemData(Index);
			if (o != null && o is TLMDButtonListData)
				result = o as TLMDButtonListData;
			return result;
		}

		/// <summary>
		/// Stores through the inherited SetItemData, because the override calls GetButtonData,
		/// which would call back into this method without end.
		/// </summary>
		internal TLMDButtonListData CreateButtonData(int Index)
		{
			TLMDButtonListData result = new TLMDButtonListData();
			base.SetItemData(Index, result);
			return result;
		}

		/// <summary>
		/// Returns -1 in blCheckBox3State. In blCheckBox it sums ZALNETORExp(2, i) over checked
		/// items, giving 0 for an empty or fully unchecked list. In blRadioButton it returns the
		/// first checked index, for example 1 when items 1 and 3 are checked, or -1 when none is
		/// checked.
		/// </summary>
		internal long GetValue()
		{
			int i;
			long result = 0L;
			switch (FBtnMode)
			{
				case TLMDButtonListMode.blCheckBox3State:
					return -1;
				case TLMDButtonListMode.blCheckBox:
					for (int lastIndex = Items.Count - 1, index = 0; index <= lastIndex; index++)
					{
						i = index;
						if (this[i]) result += (long)ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORExp(2, i);
					}
					break;
				case TLMDButtonListMode.blRadioButton:
					for (int lastIndex = Items.Count - 1, index = 0; index <= lastIndex; index++)
					{
						i = index;
						if (this[i])
						{
							result = i;
							return result;
						}
					}
					return -1;
			}
			return result;
		}

		internal void InvalidateButtonData(int Index)
		{
			// The item rect is narrowed to the check column, which sits on the left edge, or the
			// right edge under right-to-left alignment; the background is erased only when the
			// control is not opaque, and UpdateWindow repaints at once.
			TRect R = ItemRect(Index);
			if (!UseRightToLeftAlignment())
				R.Right = R.Left + GetCheckWidth();
			else
				R.Left = R.Right - GetCheckWidth();
			ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORInvalidateRect((uint)Handle, R, ((ControlStyle & TControlStyle.csOpaque) == 0));
			Borland.Vcl.Windows.Unit.UpdateWindow((uint)Handle);
		}

		/// <summary>
		/// Does nothing, and raises no OnClickCheck, for an out-of-range index such as ItemIndex -1
		/// or for a disabled item. In radio mode the old state is read before all items are
		/// cleared, so the cycle starts from it; a checked radio item stays checked unless
		/// BtnAllowUnselect is set, yet OnClickCheck still fires. In 3-state mode the cycle runs
		/// unchecked, grayed, checked, unchecked.
		/// </summary>
		internal void ToggleClickCheck(int Index)
		{
			TCheckBoxState NewState;
			int i;
			if ((Index >= 0) && (Index < Items.Count) && (GetItemEnabled(Index)))
			{
				NewState = get_State(Index);
				if (FBtnMode == TLMDButtonListMode.blRadioButton)
				{
					for (int lastIndex = Items.Count - 1, index = 0; index <= lastIndex; index++)
					{
						i = index;
						set_State(i, TCheckBoxState.cbUnchecked);
					}
				}
				switch (NewState)
				{
					case TCheckBoxState.cbUnchecked:
						if (FBtnMode == TLMDButtonListMode.blCheckBox3State)
							NewState = TCheckBoxState.cbGrayed;
						else
							NewState = TCheckBoxState.cbChecked;
						break;
					case TCheckBoxState.cbChecked:
						if ((FBtnMode != TLMDButtonListMode.blRadioButton) || (FBtnAllowUnselect))
							NewState = TCheckBoxState.cbUnchecked;
						break;
					case TCheckBoxState.cbGrayed:
						NewState = TCheckBoxState.cbChecked;
						break;
				}
				set_State(Index, NewState);
				DoClickCheck();
			}
		}
		
		/// <summary>
		/// Moves the item rect past the check column before the inherited drawing, so text and
		/// image are drawn beside the check; DrawItem places the check in the W pixels just before
		/// the rect it is given, which matches this shift.
		/// </summary>
		[MessageMethod(Borland.Vcl.Controls.Unit.CN_DRAWITEM)]
		public virtual void CNDrawItem(ref TWMDrawItem Message)
		{
			tagDRAWITEMSTRUCT R = Message.DrawItemStruct;
			if (!UseRightToLeftAlignment())
			{
				R.rcItem.Left = R.rcItem.Left + GetCheckWidth();
			}
			else
			{
				R.rcItem.Right = R.rcItem.Right - GetCheckWidth();
			}
			Message.DrawItemStruct = R;
			base.CNDrawItem(ref Message);
		}

		/// <summary>
		/// DestroyWnd takes its state snapshot before calling the inherited DestroyWnd, so states
		/// are read while the button data still exists.
		/// </summary>
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_DESTROY)]
		public virtual void WMDestroy(ref TWMNoParams Msg)
		{
			int i;
			for (int lastIndex = Items.Count - 1, index = 0; index <= lastIndex; index++)
			{
				i = index;
				// Items without button data have nothing to free.
				if (ButtonDataAvailable(i))
					CheckButtonData(i).Free();
			}
			base.WMDestroy(ref Msg);
		}
		
		protected internal override void CreateParams(ref TCreateParams Params)
		{
			base.CreateParams(ref Params);
		}

		/// <summary>
		/// Any saved states still left after the inherited CreateWnd are freed, so a later
		/// SetItemData does not pop a stale snapshot.
		/// </summary>
		protected internal override void CreateWnd()
		{
			base.CreateWnd();
			if (FSaveStates != null)
			{
				object temp = FSaveStates;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref temp);
				FSaveStates = temp as TList;
			}
		}

		/// <summary>
		/// Button data is freed while the index still refers to the item, before the inherited call
		/// removes it.
		/// </summary>
		protected internal override void DeleteString(int Index)
		{
			if (ButtonDataAvailable(Index))
				GetButtonData(Index).Free();
			base.DeleteString(Index);
		}

		/// <summary>
		/// An empty list saves nothing, so FSaveStates stays as it was. Entries are added in index
		/// order with the disabled flag taken from ItemEnabled.
		/// </summary>
		protected internal override void DestroyWnd()
		{
			int i;
			if (Items.Count > 0)
			{
				FSaveStates = new TList();
				for (int lastIndex = Items.Count - 1, index = 0; index <= lastIndex; index++)
				{
					i = index;
					FSaveStates.Add(ZALNETOR.Vcl.ZALNETORButtonListData.Unit.ZALNETORBtnMakeSaveState(get_State(i), !get_ItemEnabled(i)));
				}
			}
			base.DestroyWnd();
		}

		/// <summary>
		/// Computes the W-wide check rectangle beside Rect and draws the check there, then lets the
		/// inherited DrawItem draw the item itself; indexes at or past Items.Count skip the check
		/// but still reach the inherited call.
		/// </summary>
		protected internal override void DrawItem(int Index, TRect Rect, TOwnerDrawState State)
		{
			TRect R;
			bool Enabled_Renamed;
			int W = GetCheckWidth();
			if (Index < Items.Count)
			{
				R = Rect;
				if (!UseRightToLeftAlignment())
				{
					R.Right = Rect.Left;
					R.Left = (R.Right - W);
				}
				else
				{
					R.Left = Rect.Right;
					R.Right = (R.Left + W);
				}
				if (Transparent)
				{
					TRect RR = R;
					// For the last item the restored background reaches the bottom of the client
					// area, so the strip below the final item is repainted as well.
					if (Index == Items.Count - 1)
						RR.Bottom = ClientHeight;
					RestoreBack(RR);
				}
				// The check is drawn disabled when either the whole control or this item is
				// disabled, and the text font is then switched to gray for the inherited drawing.
				if ((!Enabled) || (!get_ItemEnabled(Index)))
					Enabled_Renamed = false;
				else
					Enabled_Renamed = true;
				ZALNETOR.Vcl.ZALNETORButtonListData.Unit.ZALNETORDrawButtonListItem(this, Canvas, R, get_State(Index), FBtnMode, 
					Enabled_Renamed, FBtnFlat, FBtnDefault, 
					ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[default(TLMDThemedItem)]);
				if (!Enabled_Renamed)
					Canvas.Font.Color = Borland.Vcl.Graphics.Unit.clGrayText;
			}
			base.DrawItem(Index, Rect, State);
		}

		protected internal void DoClickCheck()
		{
			if (FOnClickCheck != null) FOnClickCheck(this);
		}

		/// <summary>
		/// Returns the caller's data kept inside the button data, or null when the item has none;
		/// InternalGetItemData returns the raw slot instead.
		/// </summary>
		protected internal override object GetItemData(int Index)
		{
			object result = null;
			if (ButtonDataAvailable(Index))
				result = GetButtonData(Index).Data;
			return result;
		}

		protected internal override object InternalGetItemData(int Index)
		{
			return base.GetItemData(Index);
		}

		/// <summary>
		/// Always creates button data, then applies the oldest pending saved state and removes it.
		/// Index is not used to pick the entry, so saved states line up with items only when calls
		/// come in index order.
		/// </summary>
		protected internal override void SetItemData(int Index, object AData)
		{
			TLMDButtonListData B = GetButtonData(Index);
			B.Data = AData;
			if (FSaveStates != null && FSaveStates.Count > 0)
			{
				object O = FSaveStates[0];
				B.State = ZALNETOR.Vcl.ZALNETORButtonListData.Unit.ZALNETORBtnGetSaveState(O);
				B.Disabled = ZALNETOR.Vcl.ZALNETORButtonListData.Unit.ZALNETORBtnGetSaveDisabled(O);
				FSaveStates.Delete(0);
			}
		}

		protected internal override void InternalSetItemData(int Index, object AData)
		{
			base.SetItemData(Index, AData);
		}
		
		/// <summary>
		/// The column is BtnGap plus 2 plus the application's default or custom check width; for
		/// example, with BtnGap 4 it is 6 plus CheckDefWidth when BtnDefault is set.
		/// </summary>
		protected internal int GetCheckWidth()
		{
			int result = FBtnGap + 2;
			if (FBtnDefault)
				result += ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckDefWidth;
			else
				result += ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckCustomWidth;
			return result;
		}
		
		protected internal int GetCheckHeight()
		{
			if (FBtnDefault)
				return ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckDefHeight;
			else
				return ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.CheckCustomHeight;
		}
		
		/// <summary>
		/// Widens the horizontal extent by the check column so horizontal scrolling covers the
		/// whole item.
		/// </summary>
		protected internal override int GetHorzExtent(int index)
		{
			return base.GetHorzExtent(index) + GetCheckWidth();
		}

		protected internal override int GetImageWidth(int aValue)
		{
			return base.GetImageWidth(aValue) + GetCheckWidth();
		}

		/// <summary>
		/// Rows are at least two pixels taller than the check; for example, a base height of 10
		/// with a check height of 13 gives 15.
		/// </summary>
		protected internal override int GetImageHeight(int aValue)
		{
			int result = base.GetImageHeight(aValue);
			int B = GetCheckHeight() + 2;
			if (B > result) result = B;
			return result;
		}
		
		/// <summary>
		/// Runs after the inherited KeyPress, so a Key changed there decides whether space toggles
		/// the focused item.
		/// </summary>
		protected internal override void KeyPress(ref char Key)
		{
			base.KeyPress(ref Key);
			if ((!ReadOnly) && (Key == ' '))
				ToggleClickCheck(this.ItemIndex);
		}
		
		/// <summary>
		/// Only an unmodified ReadOnly box reacts to the left button, and ItemAtPos returns -1 for
		/// clicks outside any item. Under left-to-right alignment without SelectByClick, the click
		/// must fall within GetCheckWidth pixels of the item's left edge; for example, with a width
		/// of 15, a click 20 pixels in is ignored.
		/// </summary>
		protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
		{
			int i;
			base.MouseDown(Button, Shift, X, Y);
			if ((Button == TMouseButton.mbLeft) && (!ReadOnly))
			{
				i = ItemAtPos(Borland.Vcl.Types.Unit.Point(X, Y), true);
				if ((i != -1) && (GetItemEnabled(i)))
					if (!UseRightToLeftAlignment())
					{
						if (!FSelectByClick)
							if (X - ItemRect(i).Left >= GetCheckWidth())
								return;
						ToggleClickCheck(i);
					}
					else
					{
						// X becomes the offset from the start of the right-hand check column, and
						// the strict bounds leave out offset 0 itself.
						X = X - (ItemRect(i).Right - GetCheckWidth());
						if ((FSelectByClick) || ((X > 0) && (X < GetCheckWidth())))
							ToggleClickCheck(i);
					}
			}
		}

		/// <summary>
		/// Frees every item's button data before the inherited call clears the list.
		/// </summary>
		protected internal override void ResetContent()
		{
			int i, lastIndex;
			lastIndex = Items.Count - 1;
			for (i = 0; i <= lastIndex; i++)
			{
				if (ButtonDataAvailable(i))
					GetButtonData(i).Free();
			}
			base.ResetContent();
		}

		public TLMDCustomCheckListBox(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			// Defaults: flat buttons with default check sizes, no gap, editable.
			FBtnFlat = true;
			FBtnDefault = true;
			FBtnGap = 0;
			FReadOnly = false;
		}

		public override void Destroy()
		{
			// Frees any pending saved states; Disposed_ makes repeated calls do nothing.
			if (!this.Disposed_)
			{
				if (FSaveStates != null)
				{
					object temp = FSaveStates;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref temp);
					FSaveStates = temp as TList;
				}
				base.Destroy();
				this.Disposed_ = true;
			}
		}
		
		/// <summary>
		/// Has no effect in radio mode; otherwise it checks every item, or unchecks every item when
		/// UnCheck is true.
		/// </summary>
		public void CheckAll([DefaultParameterValue(false)] bool UnCheck)
		{
			if (FBtnMode != TLMDButtonListMode.blRadioButton)
			{
				for (int lastIndex = Items.Count - 1, index = 0; index <= lastIndex; index++)
				{
					int i = index;
					this[i] = !UnCheck;
				}
			}
		}

		[System.Runtime.CompilerServices.IndexerName("Checked")]
		[Browsable(false)]
		public bool this[int Index]
		{
			get { return GetChecked(Index); }
			[param: In]
			set { SetChecked(Index, value); }
		}
		
		[System.Runtime.CompilerServices.SpecialNameAttribute]
		public bool get_ItemEnabled(int Index) {
			return GetItemEnabled(Index); }
		
		[System.Runtime.CompilerServices.SpecialNameAttribute]
		public void set_ItemEnabled(int Index, [In] bool aValue) {
			SetItemEnabled(Index, aValue); }
		
		[System.Runtime.CompilerServices.SpecialNameAttribute]
		public TCheckBoxState get_State(int Index) {
			return GetState(Index); }
		
		[System.Runtime.CompilerServices.SpecialNameAttribute]
		public void set_State(int Index, [In] TCheckBoxState aValue) {
			SetState(Index, aValue); }

		[Browsable(true), DefaultValue((short)(-1))]
		public bool BtnDefault
		{
			get { return FBtnDefault; }
			[param: In]
			set { SetBtnDefault(value); }
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnClickCheck() {
			return FOnClickCheck; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClickCheck(TNotifyEvent Value) {
			FOnClickCheck = Value; }

		/// <summary>
		/// Holds a single handler: adding replaces the previous one, and removing clears it only if
		/// it matches the stored handler.
		/// </summary>
		public event TNotifyEvent OnClickCheck
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnClickCheck(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { if (get_OnClickCheck() == value) set_OnClickCheck(null); }
		
		}
		[System.Runtime.CompilerServices.SpecialNameAttribute]
		public TStrings get_Items() {
			return base.Items; }
		[System.Runtime.CompilerServices.SpecialNameAttribute]
		public void set_Items(TStrings Value) {
			base.Items = Value; }
		
		public bool stored_Items() {
			return base.stored_Items(); }

		/// <summary>
		/// Read only by ToggleClickCheck, and only in radio mode.
		/// </summary>
		[Browsable(true), DefaultValue((short)0)]
		public bool BtnAllowUnselect
		{
			get { return FBtnAllowUnselect; }
			set { FBtnAllowUnselect = value; }
		}

		[Browsable(true), DefaultValue((short)0)]
		public TLMDButtonListMode BtnMode
		{
			get { return FBtnMode; }
			[param: In]
			set { SetBtnMode(value); }
		}

		[Browsable(true), DefaultValue((short)(-1))]
		public bool BtnFlat
		{
			get { return FBtnFlat; }
			[param: In]
			set { SetBtnFlat(value); }
		}

		[Browsable(true), DefaultValue((short)0)]
		public byte BtnGap
		{
			get { return FBtnGap; }
			[param: In]
			set { SetBtnGap(value); }
		}

		[Browsable(true), DefaultValue((short)0)]
		public bool SelectByClick
		{
			get { return FSelectByClick; }
			set { FSelectByClick = value; }
		}
		
		/// <summary>
		/// Both directions go through GetValue and SetValue, so the number's meaning depends on
		/// BtnMode.
		/// </summary>
		[Browsable(true), DefaultValue(-1L)]
		public long Value
		{
			get { return GetValue(); }
			set { SetValue(value); }
		}
		
		/// <summary>
		/// Blocks only mouse and space-key toggling; setting Checked, State or Value in code still
		/// works.
		/// </summary>
		[Browsable(true), DefaultValue((short)0)]
		public bool ReadOnly
		{
			get { return FReadOnly; }
			[param: In]
			set { SetReadOnly(value); }
		}
		
		[Browsable(true)]
		public int ItemIndex
		{
			get { return base.ItemIndex; }
			[param: In]
			set { base.ItemIndex = value; }
		}
		
		[System.Runtime.CompilerServices.SpecialNameAttribute]
		public TCustomImageList get_ImageList() {
			return base.get_ImageList(); }
		[System.Runtime.CompilerServices.SpecialNameAttribute]
		public void set_ImageList(TCustomImageList aValue) {
			base.set_ImageList(aValue); }
		
		public bool stored_ImageList() {
			return base.stored_ImageList(); }
		[Browsable(true), DefaultValue(0)]
		public int ListIndex
		{
			get { return base.ListIndex; }
			set { base.ListIndex = value; }
		}
		
		[Browsable(true)]
		public TLMDGlyphTextLayout Layout
		{
			get { return base.Layout; }
			set { base.Layout = value; }
		}

		[Browsable(true), DefaultValue((short)0)]
		public bool MultiLine
		{
			get { return base.MultiLine; }
			set { base.MultiLine = value; }
		}
	}
}
