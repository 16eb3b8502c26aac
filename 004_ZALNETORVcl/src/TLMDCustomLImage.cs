/*
 * Shows one image-list item as an image control and sizes itself to that item. CorrectBounds,
 * GetEmpty and GetPalette all judge the item through IMLEmpty, ImageList and ListIndex. The
 * SilentMove and ForceTransparent flags live in this class's own fields and are written through
 * one indexed setter, SetBool. SilentMove also changes the results of CheckOptimized and
 * isTransparentSet. Nearly all the other members pass straight through to the inherited ones and
 * only change the attributes seen by the designer and by streaming.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomLImage")]
    public class TLMDCustomLImage : TLMDBaseImage
    {
        /// <summary>
        /// Backing field for SilentMove, written only through SetBool with index 1. The constructor
        /// does not set it, so it starts at the language default of false.
        /// </summary>
        internal bool FSilentMove;
        /// <summary>
        /// Backing field for ForceTransparent, written through SetBool with index 0 and set to
        /// false in the constructor.
        /// </summary>
        protected internal bool FForceTransparent;
        /// <summary>
        /// Index 0 selects ForceTransparent and index 1 selects SilentMove; any other index does
        /// nothing. The control is invalidated only when the stored value actually changes, so
        /// assigning the same value again causes no repaint.
        /// </summary>
        internal void SetBool(int index, bool aValue)
        {
            switch (index)
            {
                case 0:
                    if (FForceTransparent != aValue)
                    {
                        FForceTransparent = aValue;
                        InvalidateControl();
                    }
                    ;
                    break;
                case 1:
                    if (FSilentMove != aValue)
                    {
                        FSilentMove = aValue;
                        InvalidateControl();
                    }
                    ;
                    break;
            }
        }
        /// <summary>
        /// If the base check already succeeds, its result is kept. Otherwise the bitmap check is
        /// run only when SilentMove is on. For example, base false with SilentMove true returns
        /// BackBitmapCheck(), and base false with SilentMove false returns false.
        /// </summary>
        protected internal override bool CheckOptimized()
        {
            bool Result = default(bool);
            Result = base.CheckOptimized();
            if (!Result && SilentMove)
            {
                Result = BackBitmapCheck();
            }
            return Result;
        }
        /// <summary>
        /// Does anything only for the stImageList style and keeps Left and Top unchanged. For
        /// example, with a 16x16 item and a DblBevelExt of 4, the control becomes 20x20; with no
        /// item it becomes (20+4)x(20+4). It returns true only when SetBounds was actually called.
        /// </summary>
        protected internal override bool CorrectBounds()
        {
            bool Result = default(bool);
            int NewWidth = default(int), NewHeight = default(int);
            Result = false;
            if (Style == TLMDBitmapStyle.stImageList)
            {
                if (GetEmpty())
                {
                    NewWidth = 20 + DblBevelExt();
                    NewHeight = 20 + DblBevelExt();
                }
                else
                {
                    NewWidth = Units.ZALNETORProcs.LMDIMLItemWidth(this.ImageList, ListIndex) + DblBevelExt();
                    NewHeight = Units.ZALNETORProcs.LMDIMLItemHeight(this.ImageList, ListIndex) + DblBevelExt();
                }
                // SetBounds is skipped when the size already matches, so the return value tells
                // the caller whether the bounds moved.
                if (NewWidth != Width || NewHeight != Height)
                {
                    this.SetBounds(Left, Top, NewWidth, NewHeight);
                    Result = true;
                }
            }
            return Result;
        }
        /// <summary>
        /// Emptiness comes only from IMLEmpty, so CorrectBounds and GetPalette follow the same
        /// rule.
        /// </summary>
        protected internal override bool GetEmpty()
        {
            bool Result = default(bool);
            Result = IMLEmpty();
            return Result;
        }
        /// <summary>
        /// Returns a zero handle when nothing is shown, so the image-list palette lookup runs only
        /// for a present item.
        /// </summary>
        protected internal override IntPtr GetPalette()
        {
            IntPtr Result = default(IntPtr);
            Result = IntPtr.Zero;
            if (!GetEmpty())
            {
                Result = Units.ZALNETORProcs.LMDIMLPalette(ImageList, ListIndex);
            }
            return Result;
        }
        protected internal bool ForceTransparent
        {
            get
            {
                bool Result = default(bool);
                Result = FForceTransparent;
                return Result;
            }
            set
            {
                SetBool(0, value);
            }
        }
        /// <summary>
        /// Sets only ForceTransparent explicitly. All other state comes from the base constructor.
        /// </summary>
        public TLMDCustomLImage(Component AOwner) : base(AOwner)
        {
            FForceTransparent = false;
        }
        /// <summary>
        /// The Disposed_ flag makes repeated calls run the base teardown only once.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                base.Destroy();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// SilentMove counts as transparent even when the base class reports that no transparency
        /// is set.
        /// </summary>
        public override bool isTransparentSet()
        {
            bool Result = default(bool);
            Result = (base.isTransparentSet() || (SilentMove));
            return Result;
        }
        // properties
        /// <hidden/>
        [DefaultValue(null)]
        public TCustomImageList ImageList
        {
            // Passes straight through to the inherited ImageList, which CorrectBounds and
            // GetPalette read for the item size and palette.
            get
            {
                TCustomImageList Result = default(TCustomImageList);
                Result = base.ImageList;
                return Result;
            }
            set
            {
                base.ImageList = value;
            }
        }
        /// <summary>
        /// Returns the base decision unchanged; the other stored_ methods below follow the same
        /// pattern.
        /// </summary>
        public bool stored_ImageList()
        {
            bool Result = default(bool);
            Result = base.stored_ImageList();
            return Result;
        }
        /// <hidden/>
        [Browsable(false)]
        public int ImageIndex
        {
            // Passes through to the base and is hidden from the property browser.
            get
            {
                int Result = default(int);
                Result = base.ImageIndex;
                return Result;
            }
            set
            {
                base.ImageIndex = value;
            }
        }
        /// <hidden/>
        [Browsable(false)]
        public int ListIndex
        {
            get
            {
                // The index that CorrectBounds and GetPalette use to look up the item in
                // ImageList.
                int Result = default(int);
                Result = base.ListIndex;
                return Result;
            }
            set
            {
                base.ListIndex = value;
            }
        }
        /// <hidden/>
        [Browsable(false)]
        public bool SilentMove
        {
            get
            {
                // Reads the field directly. The setter goes through SetBool, so a change
                // invalidates the control.
                bool Result = default(bool);
                Result = FSilentMove;
                return Result;
            }
            set
            {
                SetBool(1, value);
            }
        }
        /// <hidden/>
        [Browsable(false)]
        public bool Transparent
        {
            get
            {
                // Plain pass-through. It differs from isTransparentSet, which also counts
                // SilentMove.
                bool Result = default(bool);
                Result = base.Transparent;
                return Result;
            }
            set
            {
                base.Transparent = value;
            }
        }
        /// <hidden/>
        [Browsable(true)]
        [DefaultValue(TAlign.alNone)]
        public TAlign Align
        {
            get
            {
                // Made browsable with a default of alNone; reads and writes go to the base.
                TAlign Result = default(TAlign);
                Result = base.Align;
                return Result;
            }
            set
            {
                base.Align = value;
            }
        }
        /// <hidden/>
        [Browsable(true)]
        public TLMDBevel Bevel
        {
            // Made browsable. CorrectBounds adds this bevel's DblBevelExt to the item size.
            get
            {
                TLMDBevel Result = default(TLMDBevel);
                Result = base.Bevel;
                return Result;
            }
            set
            {
                base.Bevel = value;
            }
        }
        /// <hidden/>
        [DefaultValue(TColor.clBtnFace)]
        public TColor Color
        {
            // Declared with a default of clBtnFace; the value itself is kept by the base.
            get
            {
                TColor Result = default(TColor);
                Result = base.Color;
                return Result;
            }
            set
            {
                base.Color = value;
            }
        }
        public bool stored_Color()
        {
            bool Result = default(bool);
            Result = base.stored_Color();
            return Result;
        }
        /// <hidden/>
        [DefaultValue((short)(-12))]
        [Browsable(true)]
        public TCursor DragCursor
        {
            get
            {
                TCursor Result = default(TCursor);
                Result = base.DragCursor;
                return Result;
            }
            set
            {
                base.DragCursor = value;
            }
        }
        /// <hidden/>
        [DefaultValue(TDragMode.dmManual)]
        [Browsable(true)]
        public TDragMode DragMode
        {
            get
            {
                TDragMode Result = default(TDragMode);
                Result = base.DragMode;
                return Result;
            }
            set
            {
                base.DragMode = value;
            }
        }
        /// <hidden/>
        [Browsable(true)]
        [DefaultValue(true)]
        public bool ParentColor
        {
            // Browsable pass-through with a default of true.
            get
            {
                bool Result = default(bool);
                Result = base.ParentColor;
                return Result;
            }
            set
            {
                base.ParentColor = value;
            }
        }
        /// <hidden/>
        [DefaultValue(true)]
        [Browsable(true)]
        public bool ParentShowHint
        {
            get
            {
                bool Result = default(bool);
                Result = base.ParentShowHint;
                return Result;
            }
            set
            {
                base.ParentShowHint = value;
            }
        }
        /// <hidden/>
        [Browsable(true)]
        public TPopupMenu PopupMenu
        {
            get
            {
                TPopupMenu Result = default(TPopupMenu);
                Result = base.PopupMenu;
                return Result;
            }
            set
            {
                base.PopupMenu = value;
            }
        }
        /// <hidden/>
        [DefaultValue(true)]
        [Browsable(true)]
        public bool QuickDraw
        {
            // Browsable pass-through with a default of true; the drawing it affects is in the
            // base.
            get
            {
                bool Result = default(bool);
                Result = base.QuickDraw;
                return Result;
            }
            set
            {
                base.QuickDraw = value;
            }
        }
        /// <hidden/>
        [DefaultValue(true)]
        public bool ShowHint
        {
            get
            {
                bool Result = default(bool);
                Result = base.ShowHint;
                return Result;
            }
            set
            {
                base.ShowHint = value;
            }
        }
        public bool stored_ShowHint()
        {
            bool Result = default(bool);
            Result = base.stored_ShowHint();
            return Result;
        }
        /// <hidden/>
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                bool Result = default(bool);
                Result = base.Visible;
                return Result;
            }
            set
            {
                base.Visible = value;
            }
        }
        public bool stored_Visible()
        {
            bool Result = default(bool);
            Result = base.stored_Visible();
            return Result;
        }
        // events
        /// <hidden/>
        public TNotifyEvent OnClick
        {
            // Every event accessor in this class is marked Synchronized, so each get or set locks
            // on this instance while it forwards to the base event.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result = default(TNotifyEvent);
                Result = base.OnClick;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnClick = value;
            }
        }
        /// <summary>
        /// Uses the same per-instance lock as the OnClick accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick()
        {
            bool Result = default(bool);
            Result = base.stored_OnClick();
            return Result;
        }
        /// <hidden/>
        public TNotifyEvent OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TNotifyEvent Result = default(TNotifyEvent);
                Result = base.OnDblClick;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnDblClick = value;
            }
        }
        /// <hidden/>
        public TDragDropEvent OnDragDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TDragDropEvent Result = default(TDragDropEvent);
                Result = base.OnDragDrop;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnDragDrop = value;
            }
        }
        /// <hidden/>
        public TDragOverEvent OnDragOver
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TDragOverEvent Result = default(TDragOverEvent);
                Result = base.OnDragOver;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnDragOver = value;
            }
        }
        /// <hidden/>
        public TEndDragEvent OnEndDrag
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TEndDragEvent Result = default(TEndDragEvent);
                Result = base.OnEndDrag;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnEndDrag = value;
            }
        }
        /// <hidden/>
        public TMouseEvent OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TMouseEvent Result = default(TMouseEvent);
                Result = base.OnMouseDown;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnMouseDown = value;
            }
        }
        /// <hidden/>
        public TMouseMoveEvent OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TMouseMoveEvent Result = default(TMouseMoveEvent);
                Result = base.OnMouseMove;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnMouseMove = value;
            }
        }
        /// <hidden/>
        public TMouseEvent OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TMouseEvent Result = default(TMouseEvent);
                Result = base.OnMouseUp;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnMouseUp = value;
            }
        }
        /// <hidden/>
        public TStartDragEvent OnStartDrag
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TStartDragEvent Result = default(TStartDragEvent);
                Result = base.OnStartDrag;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnStartDrag = value;
            }
        }
        // published properties
        /// <hidden/>
        [DefaultValue(17)]
        public TAnchors Anchors
        {
            // Reads and writes the inherited Anchors unchanged; only the declared default differs.
            get
            {
                TAnchors Result = default(TAnchors);
                Result = base.Anchors;
                return Result;
            }
            set
            {
                base.Anchors = value;
            }
        }
        public bool stored_Anchors()
        {
            bool Result = default(bool);
            Result = base.stored_Anchors();
            return Result;
        }
        /// <hidden/>
        [Browsable(true)]
        public TSizeConstraints Constraints
        {
            // Browsable pass-through; the base owns the constraints object.
            get
            {
                TSizeConstraints Result = default(TSizeConstraints);
                Result = base.Constraints;
                return Result;
            }
            set
            {
                base.Constraints = value;
            }
        }
        /// <hidden/>
        [Browsable(true)]
        [DefaultValue(TDragKind.dkDrag)]
        public TDragKind DragKind
        {
            // Browsable with a default of dkDrag.
            get
            {
                TDragKind Result = default(TDragKind);
                Result = base.DragKind;
                return Result;
            }
            set
            {
                base.DragKind = value;
            }
        }
        // published events
        /// <hidden/>
        public TEndDragEvent OnEndDock
        {
            // The docking, context-popup and mouse-activate events below forward to the base under
            // the same per-instance lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TEndDragEvent Result = default(TEndDragEvent);
                Result = base.OnEndDock;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnEndDock = value;
            }
        }
        /// <hidden/>
        public TStartDockEvent OnStartDock
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TStartDockEvent Result = default(TStartDockEvent);
                Result = base.OnStartDock;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnStartDock = value;
            }
        }
        /// <hidden/>
        public TContextPopupEvent OnContextPopup
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TContextPopupEvent Result = default(TContextPopupEvent);
                Result = base.OnContextPopup;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnContextPopup = value;
            }
        }
        /// <hidden/>
        public TMouseActivateEvent OnMouseActivate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                TMouseActivateEvent Result = default(TMouseActivateEvent);
                Result = base.OnMouseActivate;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnMouseActivate = value;
            }
        }
    }
}
