/*
 * Extends an image list box with a check box, three-state check box or radio button drawn in a
 * strip beside each item. Each item's state is kept in a TLMDButtonListData record in the item's
 * raw data slot, and GetButtonData creates that record lazily. The getters test
 * ButtonDataAvailable first, so reading never creates a record, and the caller's own item data is
 * stored inside the record. Left clicks in the strip and the space key both go through
 * ToggleClickCheck, which picks the next state for the mode and fires OnClickCheck. Value packs
 * all states into one long, and FSaveStates carries the states across window recreation.
 */
namespace ZALNETOR.Vcl;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

using ZALNETOR.Vcl.Units;

public class TLMDCustomCheckListBox : TLMDCustomImageListBox
{
    /// <summary>
    /// In radio mode this lets a click on the checked item uncheck it; without it the checked item
    /// stays checked.
    /// </summary>
    internal bool FBtnAllowUnselect;

    internal TLMDButtonListMode FBtnMode;

    internal bool FReadOnly;

    internal bool FBtnFlat;

    internal bool FBtnDefault;

    internal byte FBtnGap;

    internal TNotifyEvent FOnClickCheck;

    /// <summary>
    /// Holds each item's packed state and disabled flag, captured by DestroyWnd. SetItemData
    /// consumes the entries front-first, and CreateWnd drops the list once it finishes; the field
    /// is null at other times.
    /// </summary>
    internal TList FSaveStates;

    /// <summary>
    /// When true, a left click anywhere on an enabled item toggles it, not only a click inside the
    /// check strip.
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
    /// There is no repaint because ReadOnly only gates the toggling done in KeyPress and MouseDown.
    /// </summary>
    internal void SetReadOnly([In] bool aValue)
    {
        if (aValue != FReadOnly)
        {
            FReadOnly = aValue;
        }
    }

    internal void SetBtnGap([In] byte aValue)
    {
        if (aValue != FBtnGap)
        {
            FBtnGap = aValue;
            Invalidate();
        }
    }

    internal void SetBtnMode([In] TLMDButtonListMode aValue)
    {
        if (aValue != FBtnMode)
        {
            FBtnMode = aValue;
            Invalidate();
            // Value is read under the new mode and written back, which re-coerces the items.
            // Switching to radio mode keeps only the first checked item. Switching to three-state
            // mode reads -1 and unchecks every item.
            SetValue(Value);
        }
    }

    internal void SetItemEnabled(int Index, [In] bool aValue)
    {
        if (aValue != GetItemEnabled(Index))
        {
            // This runs only when the value differs from the current one, so an item left at the
            // defaults never gets a record; otherwise GetButtonData creates one if it is missing.
            // The checked and state setters follow the same rule.
            GetButtonData(Index).Disabled = !aValue;
            InvalidateButtonData(Index);
        }
    }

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
    /// How the argument is read depends on the mode. In three-state mode it is ignored and every
    /// item becomes unchecked. In check-box mode each item is checked when its bit is set in the
    /// argument. In radio mode only the item whose index equals the value is checked, so -1 or an
    /// out-of-range value unchecks all.
    /// </summary>
    internal void SetValue(long aValue)
    {
        switch (FBtnMode)
        {
            case TLMDButtonListMode.blCheckBox3State:
            {
                int Count = Items.Count;
                for (int I = 0; I < Count; I++)
                {
                    set_State(I, TCheckBoxState.cbUnchecked);
                }

                break;
            }

            case TLMDButtonListMode.blCheckBox:
            {
                int Count = Items.Count;
                for (int I = 0; I < Count; I++)
                {
                    // The bit is held in a long, so only the low 64 items can be represented in
                    // the mask.
                    long Bit = (long)ZALNETORProcs.ZALNETORExp(2, I);
                    this[I] = (Bit & aValue) == Bit;
                }

                break;
            }

            case TLMDButtonListMode.blRadioButton:
            {
                int Count = Items.Count;
                for (int I = 0; I < Count; I++)
                {
                    this[I] = I == aValue;
                }

                break;
            }
        }
    }

    /// <summary>
    /// Returns the item's record, creating and attaching one on first use. Callers that must not
    /// allocate use CheckButtonData or ButtonDataAvailable instead.
    /// </summary>
    internal TLMDButtonListData GetButtonData(int Index)
    {
        TLMDButtonListData Result = CheckButtonData(Index);
        if (Result == null)
        {
            Result = CreateButtonData(Index);
        }

        return Result;
    }

    /// <summary>
    /// An item without a record reads as unchecked.
    /// </summary>
    internal bool GetChecked(int Index)
    {
        bool Result;
        if (ButtonDataAvailable(Index))
        {
            Result = GetButtonData(Index).Checked;
        }
        else
        {
            Result = false;
        }

        return Result;
    }

    /// <summary>
    /// An item without a record reads as enabled.
    /// </summary>
    internal bool GetItemEnabled(int Index)
    {
        bool Result;
        if (ButtonDataAvailable(Index))
        {
            Result = !GetButtonData(Index).Disabled;
        }
        else
        {
            Result = true;
        }

        return Result;
    }

    internal TCheckBoxState GetState(int Index)
    {
        TCheckBoxState Result;
        if (ButtonDataAvailable(Index))
        {
            Result = GetButtonData(Index).State;
        }
        else
        {
            // For an item without a record, the state comes from
            // TLMDButtonListData.GetDefaultState and is not fixed here.
            Result = TLMDButtonListData.GetDefaultState(TLMDButtonListData.cv.ua);
        }

        return Result;
    }

    internal bool ButtonDataAvailable(int Index)
    {
        bool Result = CheckButtonData(Index) != null;
        return Result;
    }

    /// <summary>
    /// Reads the raw slot through base.GetItemData, which bypasses this class's GetItemData
    /// override that returns the caller's data. Anything in the slot that is not a
    /// TLMDButtonListData yields null.
    /// </summary>
    internal TLMDButtonListData CheckButtonData(int Index)
    {
        object Data = null;
        TLMDButtonListData Result = null;
        Data = base.GetItemData(Index);
        if (Data != null && Data is TLMDButtonListData)
        {
            Result = Data as TLMDButtonListData;
        }

        return Result;
    }

    /// <summary>
    /// Writes the raw slot through base.SetItemData, so this class's SetItemData override, which
    /// itself calls GetButtonData, is not reached.
    /// </summary>
    internal TLMDButtonListData CreateButtonData(int Index)
    {
        TLMDButtonListData Result = new TLMDButtonListData();
        base.SetItemData(Index, Result);
        return Result;
    }

    /// <summary>
    /// This is the inverse of SetValue for each mode. Three-state mode always reports -1. Check-box
    /// mode adds up the bit value of every checked item. Radio mode reports the index of the first
    /// checked item, or -1 when none is checked; for example, four items with only item 2 checked
    /// give 2.
    /// </summary>
    internal long GetValue()
    {
        long Result = 0L;
        switch (FBtnMode)
        {
            case TLMDButtonListMode.blCheckBox3State:
            {
                Result = -1L;
                break;
            }

            case TLMDButtonListMode.blCheckBox:
            {
                int Count = Items.Count;
                for (int I = 0; I < Count; I++)
                {
                    if (this[I]) Result += ZALNETORProcs.ZALNETORExp(2, I);
                }

                break;
            }

            case TLMDButtonListMode.blRadioButton:
            {
                Result = -1L;
                int Count = Items.Count;
                for (int I = 0; I < Count; I++)
                {
                    if (this[I])
                    {
                        Result = I;
                        break;
                    }
                }

                break;
            }
        }

        return Result;
    }

    /// <summary>
    /// Invalidates only the item's check strip, which is on the left, or on the right in
    /// right-to-left layout. The background is erased unless csOpaque is set, and UpdateWindow
    /// repaints at once instead of waiting for a later paint.
    /// </summary>
    internal void InvalidateButtonData(int Index)
    {
        TRect R = ItemRect(Index);
        if (!UseRightToLeftAlignment())
        {
            R.Right = R.Left + GetCheckWidth();
        }
        else
        {
            R.Left = R.Right - GetCheckWidth();
        }

        ZALNETORUtils.ZALNETORInvalidateRect(Handle, R, (LongBool)((ControlStyle & TControlStyle.csOpaque) == 0 ? -1 : 0));
        Windows.UpdateWindow(Handle);
    }

    /// <summary>
    /// Out-of-range indices, such as ItemIndex -1, and disabled items are ignored. The current
    /// state is read before radio mode clears every item, so the cycle still starts from that
    /// state. Three-state mode goes unchecked, grayed, checked, then unchecked again, and two-state
    /// mode flips. A checked radio item stays checked unless BtnAllowUnselect is set. OnClickCheck
    /// fires even when the state did not change.
    /// </summary>
    internal void ToggleClickCheck(int Index)
    {
        if (Index >= 0 && Index < Items.Count && GetItemEnabled(Index))
        {
            TCheckBoxState NewState = get_State(Index);
            if (FBtnMode == TLMDButtonListMode.blRadioButton)
            {
                int Count = Items.Count;
                for (int I = 0; I < Count; I++)
                {
                    set_State(I, TCheckBoxState.cbUnchecked);
                }
            }

            switch (NewState)
            {
                case TCheckBoxState.cbUnchecked:
                    if (FBtnMode == TLMDButtonListMode.blCheckBox3State)
                    {
                        NewState = TCheckBoxState.cbGrayed;
                    }
                    else
                    {
                        NewState = TCheckBoxState.cbChecked;
                    }

                    break;

                case TCheckBoxState.cbChecked:
                    if (FBtnMode != TLMDButtonListMode.blRadioButton || FBtnAllowUnselect)
                    {
                        NewState = TCheckBoxState.cbUnchecked;
                    }

                    break;

                case TCheckBoxState.cbGrayed:
                    NewState = TCheckBoxState.cbChecked;
                    break;
            }

            set_State(Index, NewState);
            DoClickCheck();
        }
    }

    [MessageMethod(48171)]
    public virtual void CNDrawItem(ref TWMDrawItem Message)
    {
        // Narrows the item rectangle by the check width on its leading side before the base
        // handler runs, so the text and image start after the check strip.
        tagDRAWITEMSTRUCT lpDIS = Message.DrawItemStruct;
        if (!UseRightToLeftAlignment())
        {
            ref TRect local = ref lpDIS.rcItem;
            local.Left = local.Left + GetCheckWidth();
        }
        else
        {
            ref TRect local_1 = ref lpDIS.rcItem;
            local_1.Right = local_1.Right - GetCheckWidth();
        }

        Message.DrawItemStruct = lpDIS;
        base.CNDrawItem(ref Message);
    }

    [MessageMethod(2)]
    public virtual void WMDestroy(ref TWMNoParams Msg)
    {
        // DestroyWnd captures the states before it calls base.DestroyWnd, so the states are saved
        // before these records are freed.
        int Count = Items.Count;
        for (int I = 0; I < Count; I++)
        {
            // Items without a record are skipped.
            if (ButtonDataAvailable(I))
            {
                CheckButtonData(I).Free();
            }
        }

        base.WMDestroy(ref Msg);
    }

    protected internal override void CreateParams(ref TCreateParams Params)
    {
        base.CreateParams(ref Params);
    }

    protected internal override void CreateWnd()
    {
        base.CreateWnd();
        // FSaveStates is freed only after base.CreateWnd returns, so SetItemData calls made before
        // then can still take entries from it. Any entries left over are discarded.
        if (FSaveStates != null)
        {
            object a = (object)FSaveStates;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref a);
            FSaveStates = a as TList;
        }
    }

    protected internal override void DeleteString(int Index)
    {
        // The item's record is freed before the base removes the item.
        if (ButtonDataAvailable(Index))
        {
            GetButtonData(Index).Free();
        }

        base.DeleteString(Index);
    }

    protected internal override void DestroyWnd()
    {
        // When there are no items, nothing is captured.
        if (Items.Count > 0)
        {
            FSaveStates = new TList();
            int Count = Items.Count;
            for (int I = 0; I < Count; I++)
            {
                // The state and disabled flag are packed together for each item, in item order,
                // which matches the front-first consumption in SetItemData.
                FSaveStates.Add(ZALNETORButtonListData.ZALNETORBtnMakeSaveState(get_State(I), !get_ItemEnabled(I)));
            }
        }

        base.DestroyWnd();
    }

    protected internal override void DrawItem(int Index, TRect Rect, TOwnerDrawState State)
    {
        bool IsEnabled;
        int CheckWidth = GetCheckWidth();
        if (Index < Items.Count)
        {
            // The button strip sits just outside Rect: CheckWidth pixels before Rect.Left, or
            // after Rect.Right in right-to-left layout. This is the strip that CNDrawItem trims
            // off.
            TRect ItemRect = Rect;
            if (!UseRightToLeftAlignment())
            {
                ItemRect.Right = Rect.Left;
                ItemRect.Left = ItemRect.Right - CheckWidth;
            }
            else
            {
                ItemRect.Left = Rect.Right;
                ItemRect.Right = ItemRect.Left + CheckWidth;
            }

            if (Transparent)
            {
                TRect BackRect = ItemRect;
                // For the last item, the restored background reaches the bottom of the client
                // area, which covers the space below the list's items.
                if (Index == Items.Count - 1)
                {
                    BackRect.Bottom = ClientHeight;
                }

                RestoreBack(BackRect);
            }

            // The button is drawn disabled when either the control or the item is disabled. The
            // font color is then changed before the base draws the text.
            IsEnabled = Enabled && GetItemEnabled(Index);
            ZALNETORButtonListData.ZALNETORDrawButtonListItem(this, Canvas, ItemRect, GetState(Index), FBtnMode, IsEnabled, FBtnFlat, FBtnDefault, LMDXPThemeManager.ZALNETORThemeService().get_Theme(default(TLMDThemedItem)));
            if (!IsEnabled)
            {
                Canvas.Font.Color = unchecked((TColor)(-16777199));
            }
        }

        base.DrawItem(Index, Rect, State);
    }

    protected internal void DoClickCheck()
    {
        if (FOnClickCheck != null)
        {
            FOnClickCheck(this);
        }
    }

    protected internal override object GetItemData(int Index)
    {
        object Result = null;
        if (ButtonDataAvailable(Index))
        {
            Result = GetButtonData(Index).Data;
        }

        return Result;
    }

    /// <summary>
    /// Returns the raw slot, which holds the TLMDButtonListData record and not the caller's data.
    /// </summary>
    protected internal override object InternalGetItemData(int Index)
    {
        object Result = base.GetItemData(Index);
        return Result;
    }

    protected internal override void SetItemData(int Index, object AData)
    {
        // The caller's data goes into the item's record, which is created if needed. While
        // FSaveStates has entries, each call also restores the oldest saved state and disabled
        // flag and then removes that entry. Saved states are therefore matched to items by call
        // order, not by Index.
        TLMDButtonListData a = GetButtonData(Index);
        a.Data = AData;
        if (FSaveStates != null && FSaveStates.Count > 0)
        {
            object b = FSaveStates.get_Items(0);
            a.State = ZALNETORButtonListData.ZALNETORBtnGetSaveState(b);
            a.Disabled = ZALNETORButtonListData.ZALNETORBtnGetSaveDisabled(b);
            FSaveStates.Delete(0);
        }
    }

    protected internal override void InternalSetItemData(int Index, object AData)
    {
        base.SetItemData(Index, AData);
    }

    protected internal int GetCheckWidth()
    {
        // The strip width is the gap plus 2 plus the application's default or custom check width,
        // chosen by BtnDefault. For example, BtnGap 4 with a check width of 13 gives a 19-pixel
        // strip.
        int Result = FBtnGap + 2;
        if (FBtnDefault)
        {
            Result += ZALNETORClass.ZALNETORApplication.CheckDefWidth;
        }
        else
        {
            Result += ZALNETORClass.ZALNETORApplication.CheckCustomWidth;
        }

        return Result;
    }

    protected internal int GetCheckHeight()
    {
        int Result;
        if (FBtnDefault)
        {
            Result = ZALNETORClass.ZALNETORApplication.CheckDefHeight;
        }
        else
        {
            Result = ZALNETORClass.ZALNETORApplication.CheckCustomHeight;
        }

        return Result;
    }

    protected internal override int GetHorzExtent(int index)
    {
        // The horizontal extent and the image width both include the check strip, so layout and
        // scrolling leave room for it.
        int Result = base.GetHorzExtent(index) + GetCheckWidth();
        return Result;
    }

    protected internal override int GetImageWidth(int aValue)
    {
        int Result = base.GetImageWidth(aValue) + GetCheckWidth();
        return Result;
    }

    protected internal override int GetImageHeight(int aValue)
    {
        int a = base.GetImageHeight(aValue);
        // The row height is at least the check height plus 2. For example, a base height of 12
        // with a check height of 13 gives 15.
        int b = GetCheckHeight() + 2;
        if (b > a)
        {
            a = b;
        }

        return a;
    }

    protected internal override void KeyPress(ref char Key)
    {
        base.KeyPress(ref Key);
        // The base KeyPress runs first. After that, a space toggles the focused item unless
        // ReadOnly is set.
        if (!ReadOnly && Key == ' ')
        {
            ToggleClickCheck(ItemIndex);
        }
    }

    protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
    {
        base.MouseDown(Button, Shift, X, Y);
        // Only a left click on an enabled item toggles it, and only inside the strip unless
        // SelectByClick is set. In left-to-right layout, X minus the item's left edge must be
        // below the check width: with Left 0 and a width of 19, X 10 toggles and X 25 does not. In
        // right-to-left layout, X is shifted so the strip starts at 0: with Right 200 and a width
        // of 19, X 190 becomes 9 and toggles.
        if (Button == TMouseButton.mbLeft && !ReadOnly)
        {
            int Index = ItemAtPos(Borland.Vcl.Types.Unit.Point(X, Y), true);
            if (Index != -1 && GetItemEnabled(Index))
            {
                if (!UseRightToLeftAlignment())
                {
                    if (FSelectByClick || X - ItemRect(Index).Left < GetCheckWidth())
                    {
                        ToggleClickCheck(Index);
                    }
                }
                else
                {
                    X -= ItemRect(Index).Right - GetCheckWidth();
                    if (FSelectByClick || (X > 0 && X < GetCheckWidth()))
                    {
                        ToggleClickCheck(Index);
                    }
                }
            }
        }
    }

    protected internal override void ResetContent()
    {
        int Count = Items.Count;
        for (int I = 0; I < Count; I++)
        {
            // Every item's record is freed before the base clears the list.
            if (ButtonDataAvailable(I))
            {
                GetButtonData(I).Free();
            }
        }

        base.ResetContent();
    }

    public TLMDCustomCheckListBox(Component AOwner) : base(AOwner)
    {
        // The buttons start flat and default-sized, with no gap, and editing is allowed.
        FBtnFlat = true;
        FBtnDefault = true;
        FBtnGap = 0;
        FReadOnly = false;
    }

    public override void Destroy()
    {
        if (!this.Disposed_)
        {
            // Disposed_ prevents this from running twice. Saved states left by a window that was
            // destroyed but never recreated are freed here.
            if (FSaveStates != null)
            {
                object a = (object)FSaveStates;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref a);
                FSaveStates = a as TList;
            }

            base.Destroy();
            Disposed_ = true;
        }
    }

    /// <summary>
    /// Checks every item, or unchecks every item when UnCheck is true. In radio mode it does
    /// nothing.
    /// </summary>
    public void CheckAll([DefaultParameterValue(false)] bool UnCheck)
    {
        if (FBtnMode != TLMDButtonListMode.blRadioButton)
        {
            int Count = Items.Count;
            for (int I = 0; I < Count; I++)
            {
                this[I] = !UnCheck;
            }
        }
    }

    /// <summary>
    /// This indexer is named Checked in metadata. Reading an item that has no record gives false
    /// and does not create a record.
    /// </summary>
    [IndexerName("Checked")]
    [Browsable(false)]
    public bool this[int Index]
    {
        get
        {
            bool Result = GetChecked(Index);
            return Result;
        }
        [param: In]
        set
        {
            SetChecked(Index, value);
        }
    }

    [SpecialName]
    public bool get_ItemEnabled(int Index)
    {
        bool Result = GetItemEnabled(Index);
        return Result;
    }

    [SpecialName]
    public void set_ItemEnabled(int Index, [In] bool aValue)
    {
        SetItemEnabled(Index, aValue);
    }

    [SpecialName]
    public TCheckBoxState get_State(int Index)
    {
        TCheckBoxState Result = GetState(Index);
        return Result;
    }

    [SpecialName]
    public void set_State(int Index, [In] TCheckBoxState aValue)
    {
        SetState(Index, aValue);
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool BtnDefault
    {
        get
        {
            bool Result = FBtnDefault;
            return Result;
        }
        [param: In]
        set
        {
            SetBtnDefault(value);
        }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnClickCheck()
    {
        TNotifyEvent Result = FOnClickCheck;
        return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnClickCheck(TNotifyEvent Value)
    {
        FOnClickCheck = Value;
    }

    /// <summary>
    /// The event holds a single handler. Add replaces any existing handler, and remove clears it
    /// only when the given handler is the one stored.
    /// </summary>
    public event TNotifyEvent OnClickCheck
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            set_OnClickCheck(value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            if (FOnClickCheck == value)
            {
                set_OnClickCheck(null);
            }
        }
    }

    [SpecialName]
    public TStrings get_Items()
    {
        TStrings Result = base.Items;
        return Result;
    }

    [SpecialName]
    public void set_Items(TStrings Value)
    {
        base.Items = Value;
    }

    public new bool stored_Items()
    {
        bool Result = base.stored_Items();
        return Result;
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool BtnAllowUnselect
    {
        get
        {
            bool Result = FBtnAllowUnselect;
            return Result;
        }

        set
        {
            FBtnAllowUnselect = value;
        }
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDButtonListMode BtnMode
    {
        get
        {
            TLMDButtonListMode Result = FBtnMode;
            return Result;
        }
        [param: In]
        set
        {
            SetBtnMode(value);
        }
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public bool BtnFlat
    {
        get
        {
            bool Result = FBtnFlat;
            return Result;
        }
        [param: In]
        set
        {
            SetBtnFlat(value);
        }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public byte BtnGap
    {
        get
        {
            byte Result = FBtnGap;
            return Result;
        }
        [param: In]
        set
        {
            SetBtnGap(value);
        }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool SelectByClick
    {
        get
        {
            bool Result = FSelectByClick;
            return Result;
        }

        set
        {
            FSelectByClick = value;
        }
    }

    [Browsable(true)]
    [DefaultValue(-1L)]
    public long Value
    {
        get
        {
            long Result = GetValue();
            return Result;
        }

        set
        {
            SetValue(value);
        }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool ReadOnly
    {
        get
        {
            bool Result = FReadOnly;
            return Result;
        }
        [param: In]
        set
        {
            SetReadOnly(value);
        }
    }

    [Browsable(true)]
    public new int ItemIndex
    {
        get
        {
            int Result = base.ItemIndex;
            return Result;
        }
        [param: In]
        set
        {
            base.ItemIndex = value;
        }
    }

    [SpecialName]
    public TCustomImageList get_ImageList()
    {
        TCustomImageList Result = base.ImageList;
        return Result;
    }

    [SpecialName]
    public void set_ImageList(TCustomImageList aValue)
    {
        base.ImageList = aValue;
    }

    public new bool stored_ImageList()
    {
        bool Result = base.stored_ImageList();
        return Result;
    }

    [Browsable(true)]
    [DefaultValue(0)]
    public new int ListIndex
    {
        get
        {
            int Result = base.ListIndex;
            return Result;
        }

        set
        {
            base.ListIndex = value;
        }
    }

    [Browsable(true)]
    public new TLMDGlyphTextLayout Layout
    {
        get
        {
            TLMDGlyphTextLayout Result = base.Layout;
            return Result;
        }

        set
        {
            base.Layout = value;
        }
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public new bool MultiLine
    {
        get
        {
            bool Result = base.MultiLine;
            return Result;
        }

        set
        {
            base.MultiLine = value;
        }
    }

    static TLMDCustomCheckListBox()
    {
        // Forces ZALNETORCustomCheckListBox's class constructor to run before this type is used.
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomCheckListBox).TypeHandle);
    }
}
