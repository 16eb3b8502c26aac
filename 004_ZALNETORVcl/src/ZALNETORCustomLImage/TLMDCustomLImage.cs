/*
 * Shows one image list entry, selected by ImageList and ListIndex, on top of TLMDBaseImage.
 * Emptiness, palette and autosized bounds all come from that entry through the LMDIML helpers.
 * ForceTransparent and SilentMove are both written through SetBool, which invalidates only on a
 * real change. SilentMove also lets CheckOptimized fall back to a back-bitmap check. The remaining
 * members re-declare inherited properties and events to set designer visibility and defaults.
 */
using System.ComponentModel;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORBaseImage;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Windows;
using Borland.Delphi;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORCont;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORCustomLImage
{
    /// <summary>
    /// Image control that shows one entry of an image list. In sbAutosize style it sizes itself to
    /// that entry plus the bevel, and SilentMove makes it report itself as transparent.
    /// </summary>
    public partial class TLMDCustomLImage : TLMDBaseImage
    {
        /// <summary>
        /// Backing field of SilentMove; written only through SetBool(1, ...).
        /// </summary>
        internal bool FSilentMove;
        /// <summary>
        /// Backing field of ForceTransparent; cleared in the constructor and written through
        /// SetBool(0, ...).
        /// </summary>
        protected internal bool FForceTransparent;

        /// <summary>
        /// Shared setter keyed by index: 0 is ForceTransparent, 1 is SilentMove, and any other
        /// index is ignored. Invalidation happens only when the value changes, so assigning the
        /// current value causes no repaint.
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
                    break;
                case 1:
                    if (FSilentMove != aValue)
                    {
                        FSilentMove = aValue;
                        InvalidateControl();
                    }
                    break;
            }
        }

        /// <summary>
        /// Keeps the base verdict when it is already true. Only when it is false and SilentMove is
        /// on does BackBitmapCheck decide.
        /// </summary>
        protected internal override bool CheckOptimized()
        {
            bool result = base.CheckOptimized();
            if (!result && SilentMove)
                result = BackBitmapCheck();
            return result;
        }

        /// <summary>
        /// Resizes the control to the image only in sbAutosize style; other styles keep their
        /// bounds and return false. Returns true only when SetBounds was actually called.
        /// </summary>
        protected internal override bool CorrectBounds()
        {
            int NeededWidth;
            int NeededHeight;
            bool result = false;
            if (Style == TLMDBitmapStyle.sbAutosize)
            {
                if (GetEmpty())
                {
                    // An empty control still gets a 20 by 20 placeholder plus DblBevelExt; if
                    // DblBevelExt returns 4, the result is 24 by 24.
                    NeededWidth = 20 + DblBevelExt();
                    NeededHeight = 20 + DblBevelExt();
                }
                else
                {
                    // Entry size plus DblBevelExt; a 16 by 16 entry with DblBevelExt 4 needs 20 by
                    // 20.
                    NeededWidth = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemWidth(ImageList, ListIndex) + DblBevelExt();
                    NeededHeight = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemHeight(ImageList, ListIndex) + DblBevelExt();
                }

                // SetBounds runs only on a mismatch, so a control already 20 by 20 in that example
                // returns false. Left and Top are kept, so resizing happens from the top-left
                // corner.
                if ((NeededWidth != Width) || (NeededHeight != Height))
                {
                    SetBounds(Left, Top, NeededWidth, NeededHeight);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Emptiness is taken from the image list entry through IMLEmpty; CorrectBounds and
        /// GetPalette both branch on it.
        /// </summary>
        protected internal override bool GetEmpty()
        {
            return IMLEmpty();
        }

        /// <summary>
        /// Returns a palette handle for the entry, or 0 when the control is empty, in which case no
        /// list lookup is made.
        /// </summary>
        [return: Borland.Vcl.Windows.HPALETTE]
        protected internal override uint GetPalette()
        {
            uint result = 0;
            if (!GetEmpty())
                result = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLPalette(ImageList, ListIndex);
            return result;
        }

        /// <summary>
        /// Available only to descendants; the setter goes through SetBool(0, ...), so a change
        /// invalidates the control.
        /// </summary>
        protected internal bool ForceTransparent
        {
            get { return FForceTransparent; }
            set { SetBool(0, value); }
        }

        /// <summary>
        /// FForceTransparent starts false; FSilentMove keeps its field default.
        /// </summary>
        public TLMDCustomLImage(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            FForceTransparent = false;
        }

        /// <summary>
        /// The Disposed_ guard makes repeated Destroy calls run the inherited teardown only once.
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
        /// SilentMove alone is enough for this to return true, whatever the inherited check
        /// reports.
        /// </summary>
        public override bool isTransparentSet()
        {
            return base.isTransparentSet() || SilentMove;
        }

        #region Properties
        /// <summary>
        /// ImageList stays visible in the designer; stored_ImageList forwards the base decision on
        /// storing it.
        /// </summary>
        public TCustomImageList ImageList
        {
            get { return base.ImageList; }
            set { base.ImageList = value; }
        }

        public bool stored_ImageList()
        {
            return base.stored_ImageList();
        }

        /// <summary>
        /// ImageIndex and ListIndex are hidden from the designer. ListIndex, together with
        /// ImageList, is what the size, emptiness and palette lookups use.
        /// </summary>
        [Browsable(false)]
        public int ImageIndex
        {
            get { return base.ImageIndex; }
            set { base.ImageIndex = value; }
        }

        [Browsable(false)]
        public int ListIndex
        {
            get { return base.ListIndex; }
            set { base.ListIndex = value; }
        }

        /// <summary>
        /// Hidden from the designer; the setter goes through SetBool(1, ...), so a change repaints
        /// the control.
        /// </summary>
        [Browsable(false)]
        public bool SilentMove
        {
            get { return FSilentMove; }
            set { SetBool(1, value); }
        }

        /// <summary>
        /// Hidden from the designer; isTransparentSet can still report transparency through
        /// SilentMove.
        /// </summary>
        [Browsable(false)]
        public bool Transparent
        {
            get { return base.Transparent; }
            set { base.Transparent = value; }
        }

        /// <summary>
        /// From here on, inherited layout and interaction properties are exposed with
        /// Browsable(true) and DefaultValue attributes for the designer; their accessors only
        /// forward to base.
        /// </summary>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public TAlign Align
        {
            get { return base.Align; }
            set { base.Align = value; }
        }

        [Browsable(true)]
        public TLMDBevel Bevel
        {
            get { return base.Bevel; }
            set { base.Bevel = value; }
        }

        public TColor Color
        {
            get { return base.Color; }
            set { base.Color = value; }
        }

        /// <summary>
        /// The stored_ methods forward the base class decision on whether each value is written
        /// out.
        /// </summary>
        public bool stored_Color()
        {
            return base.stored_Color();
        }

        [Browsable(true)]
        [DefaultValue((short)(-12))]
        public TCursor DragCursor
        {
            get { return base.DragCursor; }
            set { base.DragCursor = value; }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public TDragMode DragMode
        {
            get { return base.DragMode; }
            set { base.DragMode = value; }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentColor
        {
            get { return base.ParentColor; }
            set { base.ParentColor = value; }
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public bool ParentShowHint
        {
            get { return base.ParentShowHint; }
            set { base.ParentShowHint = value; }
        }

        [Browsable(true)]
        public TPopupMenu PopupMenu
        {
            get { return base.PopupMenu; }
            set { base.PopupMenu = value; }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool QuickDraw
        {
            get { return base.QuickDraw; }
            set { base.QuickDraw = value; }
        }

        public bool ShowHint
        {
            get { return base.ShowHint; }
            set { base.ShowHint = value; }
        }

        public bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }

        public bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        public bool stored_Visible()
        {
            return base.stored_Visible();
        }

        public TAnchors Anchors
        {
            get { return base.Anchors; }
            set { base.Anchors = value; }
        }

        public bool stored_Anchors()
        {
            return base.stored_Anchors();
        }

        [Browsable(true)]
        public TSizeConstraints Constraints
        {
            get { return base.Constraints; }
            set { base.Constraints = value; }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public TDragKind DragKind
        {
            get { return base.DragKind; }
            set { base.DragKind = value; }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The event properties forward to the inherited events, so a handler assigned here is the
        /// base handler.
        /// </summary>
        public TNotifyEvent OnClick
        {
            get { return base.OnClick; }
            set { base.OnClick = value; }
        }

        public bool stored_OnClick()
        {
            return base.stored_OnClick();
        }

        public TNotifyEvent OnDblClick
        {
            get { return base.OnDblClick; }
            set { base.OnDblClick = value; }
        }

        public TDragDropEvent OnDragDrop
        {
            get { return base.OnDragDrop; }
            set { base.OnDragDrop = value; }
        }

        public TDragOverEvent OnDragOver
        {
            get { return base.OnDragOver; }
            set { base.OnDragOver = value; }
        }

        public TEndDragEvent OnEndDrag
        {
            get { return base.OnEndDrag; }
            set { base.OnEndDrag = value; }
        }

        public TMouseEvent OnMouseDown
        {
            get { return base.OnMouseDown; }
            set { base.OnMouseDown = value; }
        }

        public TMouseMoveEvent OnMouseMove
        {
            get { return base.OnMouseMove; }
            set { base.OnMouseMove = value; }
        }

        public TMouseEvent OnMouseUp
        {
            get { return base.OnMouseUp; }
            set { base.OnMouseUp = value; }
        }

        public TStartDragEvent OnStartDrag
        {
            get { return base.OnStartDrag; }
            set { base.OnStartDrag = value; }
        }

        /// <summary>
        /// The docking and context-popup events are forwarded the same way.
        /// </summary>
        public TEndDragEvent OnEndDock
        {
            get { return base.OnEndDock; }
            set { base.OnEndDock = value; }
        }

        public TStartDockEvent OnStartDock
        {
            get { return base.OnStartDock; }
            set { base.OnStartDock = value; }
        }

        public TContextPopupEvent OnContextPopup
        {
            get { return base.OnContextPopup; }
            set { base.OnContextPopup = value; }
        }
        #endregion
	}
}
