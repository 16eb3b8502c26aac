/*
 * Owner-drawn combo box that offers one entry per image in an attached image list and paints each
 * entry as the scaled image followed by its index number. Items are placeholders. SetImageList
 * registers a change link, so edits to the list come back through GetChange, which repopulates and
 * repaints. Populating needs a window handle, so PopulateList sets FNeedToPopulate when none
 * exists and CreateWnd completes the work later. Likewise, ImageIndex is buffered in FImageIndex
 * until Loaded or a live handle can apply it, and a selection change fires Click and then the
 * single OnSelect handler.
 */
using System;
using System.ComponentModel;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ImgList;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
namespace ZALNETOR.Vcl.pZALNETORImageBox
{
    // -------------------------------------------------------------------------- //
    public partial class TLMDImageCBox : TCustomComboBox
    {

        /// <summary>
        /// Single handler for OnSelect; adding a handler replaces whatever is stored here.
        /// </summary>
        TNotifyEvent FOnSelect;
        /// <summary>
        /// Attached list: the source of the item count and of every bitmap that DrawItem paints.
        /// </summary>
        TCustomImageList FImageList;
        /// <summary>
        /// Image width and height, copied from the list in SetImageList at assignment time;
        /// DrawItem sizes each picture from these copies, not from the list itself.
        /// </summary>
        Int32 FWidth;
        Int32 FHeight;

        /// <summary>
        /// Handles the command notification reflected back to the control. The base runs first, so
        /// ItemIndex already holds the new choice when Text is copied from it.
        /// </summary>
        [MessageMethodAttribute(Borland.Vcl.Controls.Unit.CN_COMMAND)]
        public virtual void CNCommand (ref TWMCommand Message)
        {
            base.CNCommand(ref Message);
            if (Message.NotifyCode == Borland.Vcl.Windows.Unit.CBN_SELCHANGE)
            {
                // Text follows the chosen item, which is a single-space placeholder, or becomes
                // empty when nothing is selected.
                if (ItemIndex != -1)
                    Text = Items[ItemIndex];
                else
                    Text = "";
                // OnClick handlers run before OnSelect, and both see the updated Text.
                Click();
                DoSelect();
            }
        }

        /// <summary>
        /// Completes a population that PopulateList deferred because no handle existed yet.
        /// </summary>
        protected internal override void CreateWnd ()
        {
            base.CreateWnd();
            if (FNeedToPopulate == true)
                PopulateList();
        }

        /// <summary>
        /// Paints one row: the picture in a box shrunk by one pixel on each side, then the item's
        /// index as text to its right. Index -1 draws nothing at all.
        /// </summary>
        protected internal override void DrawItem (Int32 Index, TRect Rect, TOwnerDrawState State)
        {
            Int32 H = 0;
            double Mult = 0.0;
            TBitmap Bitm = null;
            Int32 W = 0;
            if (Index != -1)
            {
                Canvas.FillRect(Rect);
                TRect R = Rect;
                Borland.Vcl.Windows.Unit.InflateRect(ref R, -1, -1);
                Mult = 0;
                H = R.Bottom - R.Top;
                // Image shorter than the row: it is centred vertically at its own height and Mult
                // stays 0. Example: a row 20 high gives H = 18; with FHeight 16 the top moves down
                // (18 - 16) / 2 = 1 and H becomes 16.
                if (FHeight < H)
                {
                    R.Top = R.Top + (R.Bottom - R.Top - FHeight) / 2;
                    H = FHeight;
                }
                else
                {
                    // Image as tall as the row or taller: it is scaled by H / FHeight, so H 18
                    // with FHeight 32 gives Mult 0.5625. A zero FHeight reaches here only when H
                    // is also 0, and 0 / 0 gives NaN, which throws.
                    Mult = (double) H / FHeight;
                    if (double.IsNaN(Mult) || double.IsInfinity(Mult))
                        throw new OverflowException();
                }
                R.Bottom = R.Top + H;
                // Scaled case: the width keeps the aspect ratio, so FWidth 32 times 0.5625 gives W
                // = 18. Unscaled case: the image width is used, capped at the shrunk box's width
                // minus 30.
                if (Mult != 0)
                    W = checked((int) Math.Round((double) Mult * FWidth));
                else
                {
                    W = R.Right - R.Left - 30;
                    if (FWidth < W) W = FWidth;
                }
                R.Right = R.Left + W;
                // Draws the item index, not the item string, in the full row rectangle, 4 pixels
                // past the picture and vertically centred using the height of a 'W'.
                Canvas.TextRect(Rect, Rect.Left + W + 4, Rect.Top + (Rect.Bottom - Rect.Top - Canvas.TextHeight("W")) / 2,
                    Borland.Vcl.SysUtils.Unit.IntToStr(Index));
                // A temporary bitmap receives the image at this index and is stretched into R; the
                // finally block frees it even if drawing throws.
                Bitm = new TBitmap();
                try
                {
                    FImageList.GetBitmap(Index, Bitm);
                    base.Canvas.StretchDraw(R, Bitm);
                }
                finally
                {
                    Bitm.Free();
                }
            }
        }

        /// <summary>
        /// Change-link callback, also called directly by SetImageList. It repopulates only when the
        /// sender is the current list. With no list and a null sender, object.Equals(null, null) is
        /// true, so the items are cleared. A repaint is requested only when a window exists.
        /// </summary>
        protected internal void GetChange (Object Sender)
        {
            if (Equals(Sender, FImageList))
                PopulateList();
            if (HandleAllocated()) Invalidate();
        }

        /// <summary>
        /// Reading gives the live ItemIndex once a handle exists and the buffered FImageIndex
        /// before that; writing goes through the range rules in SetImageIndex.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public Int32 ImageIndex
        {
            get { return GetImageIndex(); }
            set { SetImageIndex(value); }
        }

        /// <summary>
        /// Assigning attaches the list, hooks its change and free notifications, and rebuilds the
        /// items; null detaches and empties the box.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public TCustomImageList ImageList
        {
            get { return FImageList; }
            set { SetImageList(value); }
        }

        /// <summary>
        /// After streaming completes, builds the items and applies the index that SetImageIndex
        /// buffered during loading.
        /// </summary>
        protected internal override void Loaded ()
        {
            base.Loaded();
            PopulateList();
            ItemIndex = FImageIndex;
        }

        /// <summary>
        /// When the attached list is destroyed, clearing it through the property unhooks the change
        /// link and empties the items, so nothing keeps pointing at the freed list.
        /// </summary>
        protected internal override void Notification (Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            if (Operation == TOperation.opRemove)
            {
                if ((FImageList != null) && Equals(AComponent, FImageList))
                    ImageList = null;
            }
        }

        /// <summary>
        /// Replaces all items with one single-space entry per image, inside BeginUpdate/EndUpdate.
        /// Without a handle it only sets FNeedToPopulate so CreateWnd can run it later. The flag is
        /// cleared in the finally block even if adding items throws.
        /// </summary>
        protected internal void PopulateList ()
        {
            if (HandleAllocated())
            {
                try
                {
                    Items.BeginUpdate();
                    Items.Clear();
                    if (FImageList != null)
                    {
                        for (int I = 0; I <= FImageList.Count - 1; I++)
                            Items.Add(" ");
                    }
                }
                finally
                {
                    Items.EndUpdate();
                    FNeedToPopulate = false;
                }
            }
            else
                FNeedToPopulate = true;
        }

        /// <summary>
        /// Raises OnSelect with this control as sender, only when a handler is stored.
        /// </summary>
        protected internal void DoSelect ()
        {
            if (FOnSelect != null)
                FOnSelect(this);
        }

        /// <summary>
        /// The fixed owner-draw style makes DrawItem paint every row. The change link must exist
        /// before any list is assigned, because SetImageList registers it. An index of -1 means no
        /// image is chosen, matching ImageIndex's DefaultValue.
        /// </summary>
        public TLMDImageCBox (Component AOwner) : base(AOwner)
        {
            Style = TComboBoxStyle.csOwnerDrawFixed;
            FChangeLink = new TChangeLink();
            FChangeLink.OnChange = GetChange;
            FImageIndex = -1;
        }

        /// <summary>
        /// The change link is freed before the base destructor runs.
        /// </summary>
        public override void Destroy ()
        {
            if (!Disposed_)
            {
                FChangeLink.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Forwards the image list's change notifications to GetChange; created in the constructor
        /// and freed in Destroy.
        /// </summary>
        TChangeLink FChangeLink;
        // Set by Destroy, so a second call returns at once.
        private bool Disposed_;
        /// <summary>
        /// True while a population is pending because no window handle existed when it was asked
        /// for.
        /// </summary>
        Boolean FNeedToPopulate;
        /// <summary>
        /// Wanted selection before a handle exists: either -1 or a non-negative value, checked
        /// against the item count only when a handle exists.
        /// </summary>
        Int32 FImageIndex;

        /// <summary>
        /// Once a handle exists the live selection wins, so after the user picks an item this can
        /// differ from the buffered FImageIndex.
        /// </summary>
        Int32 GetImageIndex ()
        {
            if (HandleAllocated())
                return ItemIndex;
            else
                return FImageIndex;
        }

        /// <summary>
        /// Unhooks the old list first so it stops calling GetChange. It then copies the new list's
        /// image size, hooks its changes and asks for a free notification so Notification can drop
        /// it. A null value skips the hooks; either way, GetChange rebuilds the items.
        /// </summary>
        void SetImageList (TCustomImageList aValue)
        {
            if (FImageList != null)
                FImageList.UnRegisterChanges(FChangeLink);
            FImageList = aValue;
            if (FImageList != null)
            {
                FWidth = FImageList.Width;
                FHeight = FImageList.Height;
                FImageList.RegisterChanges(FChangeLink);
                FImageList.FreeNotification(this);
            }
            GetChange(FImageList);
        }

        void SetImageIndex (Int32 aValue)
        {
            // Nothing happens when the value equals the current index. Example with a handle and 3
            // items: 2 is kept, while 5 and -7 both become -1.
            if (aValue != GetImageIndex())
            {
                // Negative values become -1. With a handle, values above Items.Count - 1 also
                // become -1; without one the value is kept for Loaded to apply.
                if ((!HandleAllocated() || (aValue < Items.Count)) && (aValue > -1))
                    FImageIndex = aValue;
                else
                    FImageIndex = -1;
                // With a handle the combo's selection changes at once; otherwise Loaded applies
                // FImageIndex later.
                if (HandleAllocated())
                    ItemIndex = FImageIndex;
            }
        }

        // events
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnSelect () {return FOnSelect;}

        /// <summary>
        /// Accessors behind OnSelect; Synchronized makes each call lock on the instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnSelect (TNotifyEvent Value) {FOnSelect = Value;}

        /// <summary>
        /// Only one handler is held. Adding replaces any earlier handler, and removing clears the
        /// field only when given the handler currently stored; removing any other handler has no
        /// effect.
        /// </summary>
        public event TNotifyEvent OnSelect
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                set_OnSelect(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnSelect() == value)
                    set_OnSelect(null);
            }
        }

        // Redeclared properties ------------------------------------------------

        [System.ComponentModel.BrowsableAttribute(true)]
        public new TAnchors Anchors
        {
            // Redeclared with new to publish base properties with designer attributes; every
            // getter and setter passes straight through to the base.
            get { return base.Anchors; }
            set { base.Anchors = value; }
        } // property Anchors

        /// <summary>
        /// The stored_ methods forward to the base, so whether a property is streamed is decided
        /// exactly as the base class decides it.
        /// </summary>
        public new bool stored_Anchors()
        {
            return base.stored_Anchors();
        } // property stored_Anchors

        /// <summary>
        /// DefaultValue attributes on these redeclarations only inform the designer; behaviour
        /// still comes entirely from the base.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)15)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new TBevelEdges BevelEdges
        {
            get { return base.BevelEdges; }
            set { base.BevelEdges = value; }
        } // property BevelEdges

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute((short)2)]
        public new TBevelCut BevelInner
        {
            get { return base.BevelInner; }
            set { base.BevelInner = value; }
        } // property BevelInner

        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new TBevelKind BevelKind
        {
            get { return base.BevelKind; }
            set { base.BevelKind = value; }
        } // property BevelKind

        [System.ComponentModel.DefaultValueAttribute((short)1)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new TBevelCut BevelOuter
        {
            get { return base.BevelOuter; }
            set { base.BevelOuter = value; }
        } // property BevelOuter

        [System.ComponentModel.Category("Position")]
        public new TBiDiMode BiDiMode
        {
            get { return base.BiDiMode; }
            set { base.BiDiMode = value; }
        } // property BiDiMode

        public new bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        } // property stored_BiDiMode

        [System.ComponentModel.Category("Visual")]
        public new TColor Color
        {
            get { return base.Color; }
            set { base.Color = value; }
        } // property Color

        public new bool stored_Color()
        {
            return base.stored_Color();
        } // property stored_Color

        [System.ComponentModel.BrowsableAttribute(true)]
        public new TSizeConstraints Constraints
        {
            get { return base.Constraints; }
            set { base.Constraints = value; }
        } // property Constraints

        [System.ComponentModel.Category("Visual")]
        public new bool Ctl3D
        {
            get { return base.Ctl3D; }
            set { base.Ctl3D = value; }
        } // property Ctl3D

        public new bool stored_Ctl3D()
        {
            return base.stored_Ctl3D();
        } // property stored_Ctl3D

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute(8)]
        public new Int32 DropDownCount
        {
            get { return base.DropDownCount; }
            set { base.DropDownCount = value; }
        } // property DropDownCount

        [System.ComponentModel.Category("Behavior")]
        public new bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        } // property Enabled

        public new bool stored_Enabled()
        {
            return base.stored_Enabled();
        } // property stored_Enabled

        [System.ComponentModel.Category("Visual")]
        public new TFont Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        } // property Font

        public new bool stored_Font()
        {
            return base.stored_Font();
        } // property stored_Font

        /// <summary>
        /// In the fixed owner-draw style set by the constructor, this gives the row height that
        /// DrawItem compares against FHeight when choosing whether to scale.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public new Int32 ItemHeight
        {
            get { return base.ItemHeight; }
            set { base.ItemHeight = value; }
        } // property ItemHeight

        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new bool ParentBiDiMode
        {
            get { return base.ParentBiDiMode; }
            set { base.ParentBiDiMode = value; }
        } // property ParentBiDiMode

        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new bool ParentColor
        {
            get { return base.ParentColor; }
            set { base.ParentColor = value; }
        } // property ParentColor

        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new bool ParentCtl3D
        {
            get { return base.ParentCtl3D; }
            set { base.ParentCtl3D = value; }
        } // property ParentCtl3D

        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new bool ParentFont
        {
            get { return base.ParentFont; }
            set { base.ParentFont = value; }
        } // property ParentFont

        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new bool ParentShowHint
        {
            get { return base.ParentShowHint; }
            set { base.ParentShowHint = value; }
        } // property ParentShowHint

        [System.ComponentModel.BrowsableAttribute(true)]
        public new TPopupMenu PopupMenu
        {
            get { return base.PopupMenu; }
            set { base.PopupMenu = value; }
        } // property PopupMenu

        [System.ComponentModel.Category("Protected")]
        public new bool ShowHint
        {
            get { return base.ShowHint; }
            set { base.ShowHint = value; }
        } // property ShowHint

        public new bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        } // property stored_ShowHint

        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new TTabOrder TabOrder
        {
            get { return base.TabOrder; }
            set { base.TabOrder = value; }
        } // property TabOrder

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        } // property TabStop

        [System.ComponentModel.Category("Visual")]
        public new bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        } // property Visible

        public new bool stored_Visible()
        {
            return base.stored_Visible();
        } // property stored_Visible

        /// <summary>
        /// Event accessors republished from the base; each reads or writes the base event while
        /// locking on the instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnChange() {return base.OnChange;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnChange (TNotifyEvent Value) {base.OnChange = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnClick() {return base.OnClick;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnClick (TNotifyEvent Value) {base.OnClick = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new bool stored_OnClick()
        {
            return base.stored_OnClick();
        } // property stored_OnClick

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TContextPopupEvent get_OnContextPopup() {return base.OnContextPopup;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnContextPopup (TContextPopupEvent Value) {base.OnContextPopup = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnDblClick() {return base.OnDblClick;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnDblClick (TNotifyEvent Value) {base.OnDblClick = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TDragDropEvent get_OnDragDrop() {return base.OnDragDrop;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnDragDrop (TDragDropEvent Value) {base.OnDragDrop = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TDragOverEvent get_OnDragOver() {return base.OnDragOver;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnDragOver (TDragOverEvent Value) {base.OnDragOver = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnDropDown() {return base.OnDropDown;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnDropDown (TNotifyEvent Value) {base.OnDropDown = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TEndDragEvent get_OnEndDock() {return base.OnEndDock;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnEndDock (TEndDragEvent Value) {base.OnEndDock = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TEndDragEvent get_OnEndDrag() {return base.OnEndDrag;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnEndDrag (TEndDragEvent Value) {base.OnEndDrag = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnEnter() {return base.OnEnter;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnEnter (TNotifyEvent Value) {base.OnEnter = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnExit() {return base.OnExit;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnExit (TNotifyEvent Value) {base.OnExit = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TKeyEvent get_OnKeyDown() {return base.OnKeyDown;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnKeyDown (TKeyEvent Value) {base.OnKeyDown = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TKeyPressEvent get_OnKeyPress() {return base.OnKeyPress;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnKeyPress (TKeyPressEvent Value) {base.OnKeyPress = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TKeyEvent get_OnKeyUp() {return base.OnKeyUp;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnKeyUp (TKeyEvent Value) {base.OnKeyUp = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TStartDockEvent get_OnStartDock() {return base.OnStartDock;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnStartDock (TStartDockEvent Value) {base.OnStartDock = Value;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TStartDragEvent get_OnStartDrag() {return base.OnStartDrag;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnStartDrag (TStartDragEvent Value) {base.OnStartDrag = Value;}

    } /* TLMDImageCBox */
} /* namespace ZALNETOR.Vcl.pZALNETORImageBox */
