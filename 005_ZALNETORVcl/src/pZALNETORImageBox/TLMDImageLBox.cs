/*
 * Shows one owner-drawn row per image of an attached image list, each row painting the image and
 * then its index number. PopulateList adds blank rows only when a window handle exists; otherwise
 * it sets FNeedToPopulate, and CreateWnd or Loaded act on that flag later. The image list is
 * watched in two ways: FChangeLink routes its changes to GetChange, and free notification lets
 * Notification drop the list when it is removed. ImageIndex reads the live ItemIndex when a handle
 * exists and the stored FImageIndex when none does; Loaded applies the stored value after
 * populating. A selection-change command copies the row text into Text, then fires Click and
 * OnSelect.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.ImgList;
using Borland.Vcl.Consts;
using Borland.Vcl.Menus;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
namespace ZALNETOR.Vcl.pZALNETORImageBox {
    public partial class TLMDImageLBox : TCustomListBox {
        /// <summary>
        /// Synchronized accessors lock on this instance for the duration of the read or write.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnSelect() { return FOnSelect; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSelect(TNotifyEvent Value) { FOnSelect = Value; }
        /// <summary>
        /// Only one handler is held: adding replaces the previous one, and removing clears it only
        /// when the given delegate equals the stored one.
        /// </summary>
        public event TNotifyEvent OnSelect {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.set_OnSelect(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnSelect() == value) this.set_OnSelect(null); }
        }
        internal TNotifyEvent FOnSelect;
        internal TCustomImageList FImageList;
        /// <summary>
        /// FWidth and FHeight are copied from the image list only in SetImageList; GetChange does
        /// not refresh them.
        /// </summary>
        internal int FWidth;
        internal int FHeight;
        /// <summary>
        /// This link is created in the constructor and freed in Destroy; while registered with a
        /// list, that list's changes call GetChange.
        /// </summary>
        internal TChangeLink FChangeLink;
        // Set by Destroy, so a second call returns at once.
        private bool Disposed_;
        /// <summary>
        /// This flag is true when a populate request came before the window handle existed.
        /// </summary>
        internal bool FNeedToPopulate;
        /// <summary>
        /// Starts at -1 and is the source of ImageIndex only while no handle exists.
        /// </summary>
        internal int FImageIndex;
        /// <summary>
        /// With a handle the live selection is returned, so a click by the user is seen at once;
        /// without one, the last stored value is returned.
        /// </summary>
        internal int GetImageIndex() {
            if (HandleAllocated()) return ItemIndex;
            else return FImageIndex;
        }
        /// <summary>
        /// Unregisters from the old list first, so that list's later changes no longer reach
        /// GetChange.
        /// </summary>
        internal void SetImageList(TCustomImageList aValue) {
            if (FImageList != null) FImageList.UnRegisterChanges(FChangeLink);
            FImageList = aValue;
            if (FImageList != null) {
                FWidth = FImageList.Width;
                FHeight = FImageList.Height;
                FImageList.RegisterChanges(FChangeLink);
                // Free notification makes Notification receive opRemove when this list is
                // destroyed.
                FImageList.FreeNotification(this);
            }
            // Passes the new list as Sender so GetChange repopulates. With null,
            // ReferenceEquals(null, null) is true, so the rows are cleared.
            GetChange(FImageList);
        }
        /// <summary>
        /// A negative index, or with a handle one outside the current row count, is stored as -1
        /// (no selection).
        /// </summary>
        internal void SetImageIndex(int aValue) {
            // Assigning the value already in effect does nothing. For example, with a handle and 5
            // rows, 3 becomes the selection and 5 becomes -1.
            if (aValue != GetImageIndex()) {
                // Rows are only added when a handle exists, so without one the index is kept for
                // Loaded to apply.
                if ((!HandleAllocated() || aValue < Items.Count) && aValue > -1) FImageIndex = aValue;
                else FImageIndex = -1;
                // With a handle, the clamped value also moves the visible selection.
                if (HandleAllocated()) ItemIndex = FImageIndex;
            }
        }
        [Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CN_COMMAND)]
        public virtual void CNCommand(ref TWMCommand Message) {
            // The inherited handler runs first, so ItemIndex already reflects the new selection
            // below.
            base.CNCommand(ref Message);
            if (Message.NotifyCode == Borland.Vcl.Windows.Unit.LBN_SELCHANGE) {
                // Rows hold a single space, so Text becomes " " while an item is selected and
                // empty when none is.
                if (ItemIndex != -1) Text = Items[ItemIndex];
                else Text = "";
                Click();
                DoSelect();
            }
        }
        protected internal override void CreateWnd() {
            base.CreateWnd();
            // A populate request deferred before the handle existed is carried out now. ItemIndex
            // is not reapplied here; only Loaded does that.
            if (FNeedToPopulate) PopulateList();
        }
        protected internal override void DrawItem(int Index, TRect Rect, TOwnerDrawState State) {
            if (Index != -1) {
                int NormalImgWdth;
                TBitmap bmp;
                TCanvas cvs;
                cvs = Canvas;
                cvs.FillRect(Rect);
                TRect ImgRect = Rect;
                Borland.Vcl.Windows.Unit.InflateRect(ref ImgRect, -1, -1);
                // Reserves 30 pixels of the inflated row for the index text. Example: a row 200
                // wide inflates to 198, leaving 168; with FWidth 32 the image gets 32, and the
                // text starts at Left+36.
                NormalImgWdth = ImgRect.Right - ImgRect.Left - 30;
                if (FWidth < NormalImgWdth) NormalImgWdth = FWidth;
                ImgRect.Right = ImgRect.Left + NormalImgWdth;
                // Draws the row index as text, vertically centred using the height of "W";
                // TextRect clips the text to the row rectangle.
                cvs.TextRect(Rect, (Rect.Left + NormalImgWdth + 4), (Rect.Top + ((Rect.Bottom - Rect.Top) - cvs.TextHeight("W")) / 2), Borland.Vcl.SysUtils.Unit.IntToStr(Index));
                bmp = new TBitmap();
                try {
                    // The bitmap is stretched into a rectangle one pixel inside the row on each
                    // side, so its height follows the row height. The finally block frees the
                    // bitmap even if drawing throws.
                    FImageList.GetBitmap(Index, bmp);
                    Canvas.StretchDraw(ImgRect, bmp);
                } finally {
                    bmp.Free();
                }
            }
        }
        protected internal override void MeasureItem(int Index, ref int Height) {
            // Every row gets the image-list height captured at assignment; the variable owner-draw
            // style asks for this per item.
            Height = FHeight;
        }
        protected internal void GetChange(object Sender) {
            // Rows are rebuilt only for the currently attached list; the control repaints whenever
            // a handle exists.
            if (object.ReferenceEquals(Sender, FImageList)) PopulateList();
            if (HandleAllocated()) Invalidate();
        }
        protected internal override void Loaded() {
            base.Loaded();
            // After streaming, the rows are built, or deferred if there is no handle, before the
            // stored index is applied.
            PopulateList();
            ItemIndex = FImageIndex;
        }
        protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation) {
            base.Notification(AComponent, Operation);
            // Clearing through the ImageList property goes via SetImageList, which unregisters the
            // link and empties the rows.
            if (Operation == TOperation.opRemove && FImageList != null && AComponent == FImageList) ImageList = null;
        }
        protected internal void PopulateList() {
            if (HandleAllocated()) {
                int Index;
                int Stop;
                try {
                    Items.BeginUpdate();
                    Items.Clear();
                    if (FImageList != null) {
                        // Adds one placeholder row per image. With Count 0, Stop is -1 and no rows
                        // are added.
                        for (Index = 0, Stop = FImageList.Count - 1; Index <= Stop; Index++) {
                            Items.Add(" ");
                        }
                    }
                } finally {
                    Items.EndUpdate();
                    // Runs in finally, so the update is ended and the flag cleared even if adding
                    // rows throws.
                    FNeedToPopulate = false;
                }
            } else FNeedToPopulate = true;
        }
        protected internal void DoSelect() {
            if (FOnSelect != null) FOnSelect(this);
        }
        public TLMDImageLBox(System.ComponentModel.Component AOwner) :
            base(AOwner) {
            // This style makes the control call MeasureItem and DrawItem for each row.
            Style = Borland.Vcl.StdCtrls.TListBoxStyle.lbOwnerDrawVariable;
            FChangeLink = new Borland.Vcl.ImgList.TChangeLink();
            FChangeLink.OnChange = this.GetChange;
            // -1 matches ImageIndex's declared default and means no selection.
            FImageIndex = -1;
        }
        public override void Destroy() {
            if (!Disposed_) {
                // The change link is freed before the inherited teardown runs. Disposed_ is set
                // only after that teardown returns.
                FChangeLink.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }
        static TLMDImageLBox() {
            // Forces this namespace's unit initializer to run before the class is first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORImageBox.Unit).TypeHandle);
        }
        #region Properties
        /// <summary>
        /// Both ImageIndex and ImageList go through their setters, so clamping, registration and
        /// repopulation always apply.
        /// </summary>
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(-1)]
        public int ImageIndex { get { return GetImageIndex(); } set { SetImageIndex(value); } }
        [BrowsableAttribute(true)]
        public TCustomImageList ImageList { get { return FImageList; } set { SetImageList(value); } }
        /// <summary>
        /// From here the properties only forward to the inherited members, with
        /// BrowsableAttribute(true) so they show in a property browser. The stored_ methods return
        /// the base's answers.
        /// </summary>
        [BrowsableAttribute(true)]
        public TAnchors Anchors { get { return base.Anchors; } set { base.Anchors = value; } }
        public bool stored_Anchors() { return base.stored_Anchors(); }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)15)]
        public TBevelEdges BevelEdges { get { return base.BevelEdges; } [param: In] set { base.BevelEdges = value; } }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)2)]
        public TBevelCut BevelInner { get { return base.BevelInner; } [param: In] set { base.BevelInner = value; } }
        [DefaultValueAttribute((short)0)]
        [BrowsableAttribute(true)]
        public TBevelKind BevelKind { get { return base.BevelKind; } [param: In] set { base.BevelKind = value; } }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)1)]
        public TBevelCut BevelOuter { get { return base.BevelOuter; } [param: In] set { base.BevelOuter = value; } }
        [BrowsableAttribute(true)]
        public TBiDiMode BiDiMode { get { return base.BiDiMode; } set { base.BiDiMode = value; } }
        public bool stored_BiDiMode() { return base.stored_BiDiMode(); }
        [BrowsableAttribute(true)]
        public TColor Color { get { return base.Color; } set { base.Color = value; } }
        public bool stored_Color() { return base.stored_Color(); }
        [BrowsableAttribute(true)]
        public TSizeConstraints Constraints { get { return base.Constraints; } [param: In] set { base.Constraints = value; } }
        [BrowsableAttribute(true)]
        public bool Ctl3D { get { return base.Ctl3D; } set { base.Ctl3D = value; } }
        public bool stored_Ctl3D() { return base.stored_Ctl3D(); }
        [BrowsableAttribute(true)]
        public bool Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
        public bool stored_Enabled() { return base.stored_Enabled(); }
        [BrowsableAttribute(true)]
        public TFont Font { get { return base.Font; } set { base.Font = value; } }
        public bool stored_Font() { return base.stored_Font(); }
        [BrowsableAttribute(true)]
        public int ItemHeight { get { return base.ItemHeight; } set { base.ItemHeight = value; } }
        [DefaultValueAttribute((short)(-1))]
        [BrowsableAttribute(true)]
        public bool ParentBiDiMode { get { return base.ParentBiDiMode; } set { base.ParentBiDiMode = value; } }
        [DefaultValueAttribute((short)0)]
        [BrowsableAttribute(true)]
        public bool ParentColor { get { return base.ParentColor; } set { base.ParentColor = value; } }
        [DefaultValueAttribute((short)(-1))]
        [BrowsableAttribute(true)]
        public bool ParentCtl3D { get { return base.ParentCtl3D; } set { base.ParentCtl3D = value; } }
        [DefaultValueAttribute((short)(-1))]
        [BrowsableAttribute(true)]
        public bool ParentFont { get { return base.ParentFont; } set { base.ParentFont = value; } }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-1))]
        public bool ParentShowHint { get { return base.ParentShowHint; } set { base.ParentShowHint = value; } }
        [BrowsableAttribute(true)]
        public TPopupMenu PopupMenu { get { return base.PopupMenu; } set { base.PopupMenu = value; } }
        [BrowsableAttribute(true)]
        public bool ShowHint { get { return base.ShowHint; } set { base.ShowHint = value; } }
        public bool stored_ShowHint() { return base.stored_ShowHint(); }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-1))]
        public TTabOrder TabOrder { get { return base.TabOrder; } set { base.TabOrder = value; } }
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-1))]
        public bool TabStop { get { return base.TabStop; } set { base.TabStop = value; } }
        [BrowsableAttribute(true)]
        public bool Visible { get { return base.Visible; } set { base.Visible = value; } }
        public bool stored_Visible() { return base.stored_Visible(); }
        /// <summary>
        /// These method pairs read and write the inherited event handlers directly, each locking on
        /// this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnClick() { return base.OnClick; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnClick(TNotifyEvent Value) { base.OnClick = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick() { return base.stored_OnClick(); }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TContextPopupEvent get_OnContextPopup() { return base.OnContextPopup; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(TContextPopupEvent Value) { base.OnContextPopup = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDblClick() { return base.OnDblClick; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDblClick(TNotifyEvent Value) { base.OnDblClick = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragDropEvent get_OnDragDrop() { return base.OnDragDrop; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragDrop(TDragDropEvent Value) { base.OnDragDrop = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragOverEvent get_OnDragOver() { return base.OnDragOver; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragOver(TDragOverEvent Value) { base.OnDragOver = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDock() { return base.OnEndDock; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDock(TEndDragEvent Value) { base.OnEndDock = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDrag() { return base.OnEndDrag; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDrag(TEndDragEvent Value) { base.OnEndDrag = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnEnter() { return base.OnEnter; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEnter(TNotifyEvent Value) { base.OnEnter = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnExit() { return base.OnExit; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnExit(TNotifyEvent Value) { base.OnExit = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TKeyEvent get_OnKeyDown() { return base.OnKeyDown; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyDown(TKeyEvent Value) { base.OnKeyDown = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TKeyPressEvent get_OnKeyPress() { return base.OnKeyPress; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyPress(TKeyPressEvent Value) { base.OnKeyPress = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TKeyEvent get_OnKeyUp() { return base.OnKeyUp; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyUp(TKeyEvent Value) { base.OnKeyUp = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDockEvent get_OnStartDock() { return base.OnStartDock; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDock(TStartDockEvent Value) { base.OnStartDock = Value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDragEvent get_OnStartDrag() { return base.OnStartDrag; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDrag(TStartDragEvent Value) { base.OnStartDrag = Value; }
        #endregion Properties
    }
}
