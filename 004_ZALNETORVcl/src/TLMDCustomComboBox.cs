/*
 * A combo box control built on a themed combo that adds five things: a flat border drawn straight
 * onto the window DC when XP theme drawing is off, an optional most-recently-used block at the
 * head of Items, incremental search driven by a timer, handing focus to another control after a
 * choice, and a link to a validation entity. Selection changes arrive in CNCommand, which raises
 * DoSelect, moves the chosen text into the MRU block and may pass focus on. KeyDown arms the timer
 * and DoTimerEvent completes the typed text. Focus and mouse messages call RepaintBorder. The MRU
 * entries always fill indexes 0 to FMRUCount-1, and SetBoolean, SetInteger and CNCommand keep that
 * layout.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomComboBox")]
    public partial class TLMDCustomComboBox : TLMDThemedComboBox, ILMDValidatedControl
    {
        #region Field declarations
        /// <summary>
        /// Search timer. CreateTimer makes it lazily on a key press, and FreeTimer releases it
        /// after a search runs, on exit while Search is on, and in Destroy. It is null while no
        /// search is pending.
        /// </summary>
        internal TLMDTimer FTimerId;
        internal TNotifyEvent FOnSelect;
        /// <summary>
        /// True while the edit child holds focus, as tracked in ComboWndProc. It keeps the raised
        /// border during hover changes and is cleared before focus is posted to another top-level
        /// window.
        /// </summary>
        internal bool FFocused;
        /// <summary>
        /// True when the last key was a navigation key. CNCommand then skips the focus hand-off, so
        /// stepping through items with arrows keeps focus here. MouseDown and any other key clear
        /// it.
        /// </summary>
        internal bool FKeyed;
        internal bool FSearch;
        /// <summary>
        /// Set only for the length of ExitCtrl's RepaintBorder call. Together with Flat it forces
        /// the flat frame even when FFocused or another condition would choose the sunken one.
        /// </summary>
        internal bool FRepaint;
        internal bool FFlat;
        /// <summary>
        /// Drop-down list width sent with CB_SETDROPPEDWIDTH. It is applied in SetInteger and again
        /// in Loaded.
        /// </summary>
        internal int FWidth;
        /// <summary>
        /// Search delay handed to the timer. It is cast to ushort when applied, so only the low 16
        /// bits take effect.
        /// </summary>
        internal int FTimerInterval;
        internal TWinControl FFocusCtrl;
        /// <summary>
        /// Number of MRU copies at the head of Items, kept between 0 and FMRUMax.
        /// </summary>
        internal int FMRUCount;
        internal int FMRUMax;
        internal bool FMRUList;
        internal TNotifyEvent FOnEditClick;
        internal bool FUseGlobalTimer;
        #endregion
        #region Property Setter (Delphi-style)
        /// <summary>
        /// Index 0 sets Flat and index 1 sets MRUList. Each repaints or restructures only when the
        /// value really changes.
        /// </summary>
        internal void SetBoolean(int index, bool aValue)
		{
		    int i;
			switch (index)
			{
				case 0 :
				{
					if (aValue != FFlat) {
                        FFlat = aValue;
                        RepaintBorder();
                    }
					break;
				}
				case 1 :
				{
					if (aValue != FMRUList) {
                        FMRUList = aValue;
                        // Turning MRU off removes the whole MRU block from the front. With a count
                        // of 3, Delete(0) runs three times and the count ends at 0.
                        if(!FMRUList && FMRUCount != 0) {
                            for(i = FMRUCount; i >= 1; i--) {
                                Items.Delete(0);
                                FMRUCount = FMRUCount - 1;
                            }
                        }
                        // Owner drawing is needed so DrawItem and MeasureItem can add the
                        // separator under the MRU block.
                        if(MRUList) {
                            Style = TComboBoxStyle.csOwnerDrawFixed;
                        }
                    }
					break;
				}
			}
		}
        #endregion
		#region Property Setter (Delphi-style)
        
        /// <summary>
        /// Enabling search also forces Sorted, because DoTimerEvent searches only a sorted list.
        /// Disabling search leaves Sorted as it is.
        /// </summary>
        internal void SetSearch(bool aValue)
		{
			if (aValue != FSearch) {
                FSearch = aValue;
                if(!Sorted)
                    Sorted = true;
            }
            
		}
		#endregion
		#region Property Setter (Delphi-style)
        
        /// <summary>
        /// Index 0 posts the new drop-down width. Index 1 changes the MRU cap and trims the block.
        /// </summary>
        internal void SetInteger(int index, int aValue)
		{
			switch (index)
			{
				case 0 :
				{
					if (aValue != FWidth) {
                        FWidth = aValue;
                        Windows.PostMessage(Handle, Borland.Vcl.Messages.Unit.CB_SETDROPPEDWIDTH, new IntPtr(FWidth), IntPtr.Zero);
                    }
					break;
				}
				case 1 :
				{
					if (aValue != FMRUMax) {
                        FMRUMax = aValue;
                        // Trims from the end of the MRU block. With a count of 5 and a new cap of
                        // 3, indexes 4 and then 3 are deleted and the count becomes 3.
                        while(FMRUMax < FMRUCount) {
                            Items.Delete(FMRUCount - 1);
                            FMRUCount = FMRUCount - 1;
                        }
                    }
					break;
				}
			}
		}
        #endregion
        #region Message Methods (Delphi-style)

        /// <summary>
        /// On CBN_SELCHANGE this raises DoSelect, moves the selected text to the top of the MRU
        /// block, and may hand focus to FocusControl.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CN_COMMAND)]
		public virtual void CNCommand(ref TWMCommand Message)
        {
            int i;
            bool ItemChosen;

            base.CNCommand(ref Message);
            
            if(Message.NotifyCode == Borland.Vcl.Messages.Unit.CBN_SELCHANGE) {
                DoSelect();
                if(FMRUList) {
                    i = 0;
                    ItemChosen = false;
                    // The scan stops at the first MRU entry equal to the selection, or at
                    // FMRUCount-1. The check that follows re-tests Items[i], so the last MRU slot
                    // is compared too.
                    while((i < FMRUCount - 1) && (string.CompareOrdinal(Items[i], Items[ItemIndex]) != 0)) {
                        i = i + 1;
                    }
                    // The selection is already in the MRU block, so ItemIndex points at that copy
                    // and nothing is inserted. Example: with MRU ["B","A"], choosing "A" stops the
                    // scan at i=1, which matches, and ItemIndex becomes 1.
                    if(string.CompareOrdinal(Items[i], Items[ItemIndex]) == 0 && FMRUCount != 0) {
                        ItemIndex = i;
                        ItemChosen = true;
                    }
                    // This is a new choice. A full block drops its last entry first, otherwise the
                    // count grows. Example: MRU ["B","A"] with a cap of 5 and "C" chosen gives a
                    // count of 3, "C" inserted at index 0 and ItemIndex 0.
                    if(!ItemChosen) {
                        if(FMRUMax == FMRUCount) {
                            Items.Delete(FMRUMax - 1);
                        } else {
                            FMRUCount = FMRUCount + 1;
                        }
                        Items.Insert(0, Items[ItemIndex]);
                        // The item's associated object is copied along with its text.
                        Items.set_Objects(0, Items.get_Objects(ItemIndex));
                        ItemIndex = 0;
                    }
                }
                // Focus is handed on only when the list is closed, the change did not come from
                // navigation keys, and a target is set.
                if (!DroppedDown && !FKeyed && FFocusCtrl != null)
                {
                    // When the two top-level handles differ, focus is requested by posting
                    // WM_SETFOCUS to the target's parent window and to the target instead of
                    // calling SetFocus. FFocused is cleared first so ExitCtrl can draw the flat
                    // frame.
                    if (GetTopParentHandle() != GetTopParentHandleFocusCtrl())
                    {
                        FFocused = false;
                        Windows.PostMessage(FFocusCtrl.ParentWindow, Borland.Vcl.Messages.Unit.WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);
                        Windows.PostMessage(FFocusCtrl.Handle, Borland.Vcl.Messages.Unit.WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);
                    }
                    else
                        FFocusCtrl.SetFocus();
                    ExitCtrl();
                }
            }
        }
        /// <summary>
        /// For a flat control this shows the sunken hover border at run time. When the control is
        /// focused it is skipped, because the border is already drawn that way.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]
		public virtual void CMMouseEnter(ref TMessage Message)
        {
            base.CMMouseEnter(ref Message);
            
            if (Flat && !Focused() && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
            {
                RepaintBorder();
            }
        }
        /// <summary>
        /// Returns to the flat frame only when nothing else should keep the sunken border: no
        /// focus, list closed and edit not focused.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
		public virtual void CMMouseLeave(ref TMessage Message)
        {
            base.CMMouseLeave(ref Message);
            
            if (Flat && !Focused() && !DroppedDown && !FFocused && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
            {
                RepaintBorder();
            }
        }
        /// <summary>
        /// The border is redrawn after each base paint whenever XP theme drawing is off.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_PAINT)]
		public virtual void WMPaint(ref TWMPaint Msg)
        {
            base.WMPaint(ref Msg);
            if(!UseXP())
                RepaintBorder();
        }
        [MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN)]
		public virtual void WMLButtonDown(ref TWMMouse Msg)
        {
            base.WMLButtonDown(ref Msg);
        }
        /// <summary>
        /// At run time the window handle is recreated and the message is marked handled with a
        /// result of 1.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_THEMECHANGED)]
		public virtual void WMThemeChanged(ref TMessage Msg)
        {
            base.WMThemeChanged(ref Msg);
            if((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
            {
                RecreateWnd();
                Msg.Result = new IntPtr(1);
            }
        }
        /// <summary>
        /// Gaining focus draws the sunken border.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_ENTER)]
		public virtual void CMEnter(ref TWMNoParams Message)
        {
            base.CMEnter(ref Message);
            RepaintBorder();
        }
        /// <summary>
        /// Losing focus restores the flat frame and drops any pending search.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_EXIT)]
		public virtual void CMExit(ref TWMNoParams Message)
        {
            base.CMExit(ref Message);
            ExitCtrl();
        }
        #endregion
		/// <summary>
		/// Draws the border on the window DC with three brushes. The brushes and the DC are
		/// released in the finally block, whichever branch ran.
		/// </summary>
		internal void RepaintBorder()
		{
			if(!UseXP()) {
                TRect rect1 = new TRect();
                IntPtr DC;
                IntPtr brush3;
                
                IntPtr brush1 = Windows.CreateSolidBrush(Windows.GetSysColor(Windows.COLOR_BTNFACE));
                IntPtr brush4 = Windows.CreateSolidBrush(Windows.GetSysColor(Windows.COLOR_WINDOW));                
                brush3 = Windows.CreateSolidBrush(Windows.GetSysColor(Windows.COLOR_WINDOWFRAME));
                DC = Windows.GetWindowDC(Handle);
                try
                {
                    Windows.GetWindowRect(Handle, out rect1);
                    // Makes the rectangle window-relative. For example, a screen rectangle of
                    // (100,50,220,71) becomes (0,0,120,21).
                    Windows.OffsetRect(ref rect1, -rect1.Left, -rect1.Top);
                    // The sunken look is used at design time, for non-flat controls, and while
                    // hovered or focused. Setting FRepaint on a flat control overrides this and
                    // picks the flat branch.
                    if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0 || !Flat || MouseAbove || Focused() || FFocused) && !(FRepaint && Flat))
                    {
                        // Draws a window-frame outline shifted one pixel in, then a button-face
                        // outline one pixel shorter on the right and bottom, then restores the
                        // size and adds a sunken outer edge.
                        rect1.Left = (int)(rect1.Left + 1);
                        rect1.Top = (int)(rect1.Top + 1);
                        Windows.FrameRect(DC, ref rect1, brush3);
                        rect1.Top = (int)(rect1.Top - 1);
                        rect1.Left = (int)(rect1.Left - 1);
                        rect1.Bottom = (int)(rect1.Bottom - 1);
                        rect1.Right = (int)(rect1.Right - 1);
                        Windows.FrameRect(DC, ref rect1, brush1);
                        rect1.Right = (int)(rect1.Right + 1);
                        rect1.Bottom = (int)(rect1.Bottom + 1);
                        Windows.DrawEdge(DC, ref rect1, Windows.BDR_SUNKENOUTER, Windows.BF_RECT | Windows.BF_ADJUST);
                    }
                    else
                    {
                        // The flat look is made of two button-face rings and then a window-colour
                        // ring, each one pixel further in, giving a three-pixel border.
                        Windows.FrameRect(DC, ref rect1, brush1);
                        Windows.InflateRect(ref rect1, -1, -1);
                        Windows.FrameRect(DC, ref rect1, brush1);
                        Windows.InflateRect(ref rect1, -1, -1);
                        Windows.FrameRect(DC, ref rect1, brush4);
                    }
                } finally {
                    Windows.ReleaseDC(Handle, DC);
                    Windows.DeleteObject(brush3);
                    Windows.DeleteObject(brush4);
                    Windows.DeleteObject(brush1);
                }
            }
		}
        
        /// <summary>
        /// Runs when the timer fires after a typing pause. It finds the first item that starts with
        /// Text (ordinal, case-sensitive), selects it and highlights the completed tail.
        /// </summary>
        internal void DoTimerEvent(object Sender)
        {
            int i, cursorpos;
            
            if(Sorted) {
                i = 0;
                while((i < Items.Count) && !(Items[i] ?? string.Empty).StartsWith(Text ?? string.Empty, StringComparison.Ordinal)) {
                    i = i + 1;
                }
                if(i < Items.Count) {
                    if((Items[i] ?? string.Empty).StartsWith(Text ?? string.Empty, StringComparison.Ordinal)) {
                        // Keeps the caret where the user typed and selects the rest of the new
                        // text. Example: Text "ap" with the caret at 2 matches "apple", which
                        // gives SelStart 2 and SelLength 3, highlighting "ple".
                        cursorpos = SelStart;
                        ItemIndex = i;
                        SelStart = cursorpos;
                        SelLength = (Text?.Length ?? 0) - cursorpos;
                    }
                }
                FreeTimer();
            }
        }
        
        /// <summary>
        /// Keeps a single timer. The interval and UseGlobalTimer are read at creation time.
        /// </summary>
        internal void CreateTimer()
        {
            if (FTimerId == null)
            {
                FTimerId = new TLMDTimer((ushort)FTimerInterval, new TNotifyEvent(DoTimerEvent), false, FUseGlobalTimer);
            }
        }
        
        internal void FreeTimer()
        {
            if (FTimerId != null)
            {
                // FreeAndNil takes a ref object, so the field goes through a temporary. The 'as'
                // cast of the nulled temporary leaves FTimerId null.
                object tmpObject = FTimerId;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmpObject);
                FTimerId = tmpObject as TLMDTimer;
            }
        }
        
        /// <summary>
        /// Shared by CMExit, CNCommand and KeyDown. FRepaint is raised only for this call so that
        /// later paints follow the normal hover and focus rules.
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
            {
                FreeTimer();
            }
        }
        #region TLMDCustomComboBox Validation Members
        
        /// <summary>
        /// These validation members are used through ILMDValidatedControl. Each explicit interface
        /// method forwards to its protected counterpart.
        /// </summary>
        protected internal void SetValidationMsgString(string val)
        {
            FValidationMsgString = val;
        }

        void ILMDValidatedControl.SetValidationMsgString(string val)
        {
            SetValidationMsgString(val);
        }
        
        protected internal string GetValidationMsgString()
        {
            return FValidationMsgString;
        }

        string ILMDValidatedControl.GetValidationMsgString()
        {
            return GetValidationMsgString();
        }
        
        protected internal TControl GetControl()
        {
            return this;
        }

        TControl ILMDValidatedControl.GetControl()
        {
            return GetControl();
        }
        
        protected internal TBrush GetControlBackBrush()
        {
            return Brush;
        }

        TBrush ILMDValidatedControl.GetControlBackBrush()
        {
            return GetControlBackBrush();
        }
        
        protected internal TFont GetControlFont()
        {
            return Font;
        }

        TFont ILMDValidatedControl.GetControlFont()
        {
            return GetControlFont();
        }
        
        /// <summary>
        /// Returns the text or the item index as a decimal string. When nothing is selected the
        /// index form gives "-1", and other enum values return null.
        /// </summary>
        protected internal string GetValueToValidate()
        {
            string value = null;
            switch (ValidatedValue)
            {
                case TLMDValidatedListValue.lmdvtText:
                    value = Text;
                    break;
                case TLMDValidatedListValue.lmdvtIndex:
                    value = Borland.Vcl.SysUtils.Unit.IntToStr(ItemIndex);
                    break;
            }
            return value;
        }

        string ILMDValidatedControl.GetValueToValidate()
        {
            return GetValueToValidate();
        }
        #endregion
        /// <summary>
        /// For the last MRU item (index FMRUCount-1), and only while the list is dropped and the
        /// clip extends below the control height, it draws two black one-pixel lines at bottom-3
        /// and bottom-1. These fall in the 4 pixels that MeasureItem adds.
        /// </summary>
        protected internal void PaintSeparatorLine(TRect aRect, int index)
        {
            if (DroppedDown && FMRUList && FMRUCount - 1 == index)
                if (Canvas.ClipRect.Bottom > Height)
                {
                    Canvas.Pen.Color = TColor.clBlack;
                    Canvas.Pen.Style = TPenStyle.psSolid;
                    Canvas.Pen.Width = 0;
                    Canvas.MoveTo(aRect.Left, aRect.Bottom - 3);
                    Canvas.LineTo(aRect.Right, aRect.Bottom - 3);
                    Canvas.MoveTo(aRect.Left, aRect.Bottom - 1);
                    Canvas.LineTo(aRect.Right, aRect.Bottom - 1);
                }
        }
        
        /// <summary>
        /// Clears FocusControl when that control is removed. The validator is detached through
        /// SetValidator so that ReleaseControl still runs.
        /// </summary>
        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            if (Operation == TOperation.opRemove && object.Equals(AComponent, FFocusCtrl))
            {
                FFocusCtrl = null;
            }
            if (FValidator != null && object.Equals(AComponent, FValidator))
            {
                SetValidator(null);
            }
            base.Notification(AComponent, Operation);
        }
        /// <summary>
        /// Base drawing runs first, so the separator lines sit on top of the item.
        /// </summary>
        protected internal override void DrawItem(int Index, TRect Rect, TOwnerDrawState State)
        {
            base.DrawItem(Index, Rect, State);
            PaintSeparatorLine(Rect, Index);
        }
        /// <summary>
        /// Every item gets ItemHeight, plus 4 with MRU on to make room for the separator. For
        /// example, 16 becomes 20.
        /// </summary>
        protected internal override void MeasureItem(int Index, ref int Height)
        {
            base.MeasureItem(Index, ref Height);
            Height = ItemHeight;
            if (MRUList)
                Height = Height + 4;
        }
        
        /// <summary>
        /// OnSelect runs before the validator.
        /// </summary>
        protected internal virtual void DoSelect()
        {
            if (FOnSelect != null)
                FOnSelect(this);
            if (FValidator != null)
                FValidator.Validate(this);
        }
		/// <summary>
		/// Watches the edit child after the base handler. It tracks the focus flag used by the
		/// border logic and raises OnEditClick on a left click.
		/// </summary>
		protected internal override void ComboWndProc(ref TMessage Message, IntPtr ComboWnd, IntPtr ComboProc)
		{
            base.ComboWndProc(ref Message, ComboWnd, ComboProc);
            if (ComboWnd == EditHandle)
            {
		        switch (Message.Msg)
			    {
				    case Borland.Vcl.Messages.Unit.WM_SETFOCUS :
				    {
					    FFocused = true;
					    break;
				    }
				    case Borland.Vcl.Messages.Unit.WM_KILLFOCUS :
				    {
					    FFocused = false;
					    break;
				    }
				    case Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN :
				    {
					    if(FOnEditClick != null)
					        FOnEditClick(this);
					    break;
				    }
			    }
            }
		}
        /// <summary>
        /// A mouse choice is not keyboard navigation, so CNCommand may hand focus on.
        /// </summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
		{
			base.MouseDown(Button, Shift, X, Y);
			FKeyed = false;
		}
		/// <summary>
		/// Each key stops a running timer so the countdown restarts, or creates one.
		/// </summary>
		protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
		{
			base.KeyDown(ref Key, Shift);
            if (FTimerId != null)
                FTimerId.Enabled = false;
            else
            {
                CreateTimer();
            }
            // VK_DELETE is above VK_SPACE, so it also arrives here, but the next switch overwrites
            // its interval. Arrow keys are above VK_SPACE too and arm the search.
            if (Key >= Windows.VK_SPACE && FSearch)
            {
                FTimerId.Interval = (ushort)FTimerInterval;
                FTimerId.Enabled = true;
            }
            switch (Key)
            {
                case (Windows.VK_BACK):/* VK_BACK - back space */
                    case (Windows.VK_DELETE):/* VK_DELETE */
                        if (FSearch)
                        {
                            // Deleting waits an extra 1000 before searching. With the default of
                            // 1500 this gives 2500.
                            FTimerId.Interval = (ushort)(FTimerInterval + 1000);
                            FTimerId.Enabled = true;
                        }
                        break;
            }
            // Marks navigation keys so a selection change caused by them keeps focus here.
            switch (Key)
            {
                case (Windows.VK_PRIOR):/* VK_PRIOR page up */
                    case (Windows.VK_NEXT):/* VK_NEXT page dn */
                        case (Windows.VK_LEFT):/* VK_LEFT*/
                            case (Windows.VK_UP):/* VK_UP*/
                                case (Windows.VK_RIGHT):/* VK_RIGHT*/
                                    case (Windows.VK_DOWN):/* VK_DOWN*/
                                        FKeyed = true;
                                        break;
                default:
                    FKeyed = false;
                    break;
            }
            // Enter hands focus on. Across top-level windows WM_SETFOCUS is posted only to the
            // target itself here.
            if (Key == Windows.VK_RETURN && FFocusCtrl != null)
            {
                if (GetTopParentHandle() != GetTopParentHandleFocusCtrl())
                {
                    FFocused = false;
                    Windows.PostMessage(FFocusCtrl.Handle, Borland.Vcl.Messages.Unit.WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);
                }
                else
                {
                    FFocusCtrl.SetFocus();
                }
                ExitCtrl();
            }
		}
        /// <summary>
        /// Validation runs before the base class raises its change handling.
        /// </summary>
        protected internal override void Change()
        {
            if (FValidator != null)
            {
                FValidator.Validate(this);
            }
            base.Change();
        }
        /// <summary>
        /// Reapplies the streamed drop-down width once loading has finished.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            Windows.PostMessage(Handle, Borland.Vcl.Messages.Unit.CB_SETDROPPEDWIDTH, new IntPtr(FWidth), IntPtr.Zero);
        }
        /// <summary>
        /// Sets the defaults: not flat, no search, a timer interval of 1500, a drop-down width of
        /// 0, and MRU off with a cap of 5.
        /// </summary>
        public TLMDCustomComboBox(Component aOwner)
            : base(aOwner)
        {
            ControlStyle = ControlStyle | TControlStyle.csReplicatable;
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
        /// <summary>
        /// Disposed_ makes repeat calls do nothing. The search timer is freed before the base
        /// teardown.
        /// </summary>
        public override void Destroy()
	{
            if(!Disposed_)
            {
                FreeTimer();
                base.Destroy();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Always reports false.
        /// </summary>
        public bool SupportsDefaultIndication()
        {
            bool result = false;
            return result;
        }
        [BrowsableAttribute(false)]
        public TFont ControlFont{
            get { 
                return GetControlFont(); 
            } 			
		}
        [BrowsableAttribute(false)]
        public TBrush ControlBackBrush{
            get { 
                return GetControlBackBrush(); 
            } 			
		}
        /// <summary>
        /// Passes the error level to OnValidationError when a handler is assigned.
        /// </summary>
        public void RespondToError(int ErrorLevel)
        {
            if (FOnValidationError != null)
                FOnValidationError(this, ErrorLevel);
        }
        /// <summary>
        /// Assigning the same validator does nothing. Otherwise the old one is released, and the
        /// new one gets a free notification (so Notification can drop it) and accepts this control.
        /// </summary>
        public void SetValidator(TLMDValidationEntity Validator)
        {
            if (!object.Equals(FValidator, Validator))
            {
                if (FValidator != null)
                {
                    FValidator.ReleaseControl(this);
                }
                FValidator = Validator;
                if (FValidator != null)
                {
                    Validator.FreeNotification(this);
                    FValidator.AcceptControl(this);
                }
            }
        }
        public TLMDValidationEntity GetValidator()
        {
            ZALNETOR.Vcl.TLMDValidationEntity result = FValidator;
            return result;
        }

        /// <summary>
        /// Indexes below FMRUCount are MRU copies. With a count of 3, only indexes 0, 1 and 2
        /// return true.
        /// </summary>
        public bool isMRUItem(int index)
        {
            bool result = index < FMRUCount;
            return result;
        }
        #region Properties

        [BrowsableAttribute(false)]
        public bool Flat{
            get { return FFlat; }
            set { SetBoolean(0, value); }
        }        
        [BrowsableAttribute(false)]
        public bool Search{
            get { return FSearch; }
            set { SetSearch(value); }
        }        
        [BrowsableAttribute(false)]
        public TWinControl FocusControl{
            get { return FFocusCtrl; }
            // Registers a free notification so Notification clears the field if the target is
            // destroyed.
            set { FFocusCtrl = value; if (FFocusCtrl != null) FFocusCtrl.FreeNotification(this); }
        }        
        /// <summary>
        /// A new value takes effect on the next key press, which sets the timer interval.
        /// </summary>
        [BrowsableAttribute(false)]
        public int Interval{
            get { return FTimerInterval; }
            set { FTimerInterval = value; }
        }        
        [BrowsableAttribute(false)]
        public int DropDownWidth{
            get { return FWidth; }
            set { SetInteger(0, value); }
        }        
        [BrowsableAttribute(false)]
        public bool MRUList{
            get { return FMRUList; }
            set { SetBoolean(1, value); }
        }        
        [BrowsableAttribute(false)]
        public int MRUMax{
            get { return FMRUMax; }
            set { SetInteger(1, value); }
        }
        /// <summary>
        /// Holds a single handler: add replaces any existing one, and remove clears it only if the
        /// same delegate is given.
        /// </summary>
        [BrowsableAttribute(false)]
        public event TNotifyEvent OnSelect
	{			
                        [MethodImpl(MethodImplOptions.Synchronized)]
                        add { set_OnSelect(value); }
                        [MethodImpl(MethodImplOptions.Synchronized)]
                        remove { if (FOnSelect == value) set_OnSelect(null); }
		}
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnSelect()
        {
            return FOnSelect;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSelect(TNotifyEvent Value)
        {
            FOnSelect = Value;
        }		
        /// <summary>
        /// Single-handler event like OnSelect, raised from ComboWndProc on a left click in the
        /// edit.
        /// </summary>
        [BrowsableAttribute(false)]
		public event TNotifyEvent OnEditClick
	{			
                        [MethodImpl(MethodImplOptions.Synchronized)]
                        add { set_OnEditClick(value); }
                        [MethodImpl(MethodImplOptions.Synchronized)]
                        remove { if (FOnEditClick == value) set_OnEditClick(null); }
		}
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnEditClick()
        {
            return FOnEditClick;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEditClick(TNotifyEvent Value)
        {
            FOnEditClick = Value;
        }		
        [BrowsableAttribute(false)]
        public bool UseGlobalTimer{
            get { return FUseGlobalTimer; }
            set { FUseGlobalTimer = value; }
        }
        protected internal TLMDValidationEntity FValidator;
        protected internal string FValidationMsgString;
        protected internal bool FErrorIndication;

        [BrowsableAttribute(true)]
        public string ValidationMsgString { 
            get { 
                return GetValidationMsgString(); 
            } 
            set
            {
                SetValidationMsgString(value);
            } 			
		}
        [BrowsableAttribute(true)]
        public TLMDValidationEntity Validator{
            get { 
                return GetValidator(); 
            } 
            set
            {
                SetValidator(value);
            } 			
		}
        protected internal TLMDValidationErrorEvent FOnValidationError;
	/// <summary>
	/// Single-handler event raised by RespondToError.
	/// </summary>
	public event TLMDValidationErrorEvent OnValidationError
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
                {
                        set_OnValidationError(value);
                }
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
                {
                        if (FOnValidationError == value)
                                set_OnValidationError(null);
                }
	}
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TLMDValidationErrorEvent get_OnValidationError()
	{
                TLMDValidationErrorEvent result = FOnValidationError;
                return result;
	}
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnValidationError(TLMDValidationErrorEvent Value)
	{
                FOnValidationError = Value;
	}
        #endregion
        
        /// <summary>
        /// Forces the unit type's static initialization before this class is first used.
        /// </summary>
        static TLMDCustomComboBox()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomComboBox).TypeHandle);
        }

        /// <summary>
        /// Picks which value GetValueToValidate hands to the validator.
        /// </summary>
        protected internal TLMDValidatedListValue FValidatedValue;
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public TLMDValidatedListValue ValidatedValue{
            get { 
                return FValidatedValue; 
            } 
            set
            {
                FValidatedValue = value;
            } 			
		}

    }
}
