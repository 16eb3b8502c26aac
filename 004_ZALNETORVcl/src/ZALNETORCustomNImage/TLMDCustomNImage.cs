/*
 * Draws a bitmap inside a bevel, optionally taking the picture from another image of the same type
 * linked through Control. GetBitmap picks the linked control's bitmap when a link is set, and
 * GetEmpty, GetPalette, CorrectBounds and Paint all read the picture through it. Changes to the
 * owned bitmap or to the transparency settings reach GetChange through OnChange handlers set in
 * the constructor. Notification clears the link when the linked control is removed. Paint resizes
 * first in autosize style, then draws the bevel, copies the picture to a 24-bit buffer, applies
 * BackFX and clip-draws it with flags chosen from TransparentStyle.Mode.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORCustomNImage
{

using ZALNETOR.Vcl.ZALNETORBaseImage;


using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;

using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORTransparent;
using TLMDTransparentMode = ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparentMode;

using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;


// TLMDCustomNImage /////////////////////////////////////////////////
public partial class TLMDCustomNImage : TLMDBaseImage
{
    /// <summary>
    /// Owned bitmap, created in the constructor and freed in Destroy; it is shown only while no
    /// Control link is set.
    /// </summary>
    internal TBitmap FBitmap;

    /// <summary>
    /// Linked image whose bitmap is shown instead of FBitmap; SetControl never lets it be this
    /// control, and Notification resets it to null when that control is removed.
    /// </summary>
    internal TLMDCustomNImage FControl;

    internal TLMDTransparent FTransparentStyle;

    internal void SetBitmap(TBitmap aValue)
    {
        // Assign copies the picture into the owned bitmap, keeping its OnChange handler; a palette
        // change is then reported, since the new picture may carry a different palette.
        FBitmap.Assign(aValue);
        PaletteChanged(false);
    }

    internal void SetControl(TLMDCustomNImage aControl)
    {
        // Ignores the current link and any link to itself. FreeNotification asks the linked
        // control to notify this one when it is removed, which Notification uses to drop the
        // reference.
        if (!object.Equals(aControl, FControl) && !object.Equals(aControl, this))
        {
            FControl = aControl;
            if (FControl != null)
                FControl.FreeNotification(this);
            InvalidateControl();
        }
    }

    internal void SetTransparentStyle(TLMDTransparent aValue)
    {
        // Copies into the owned transparency object so its OnChange handler stays attached.
        FTransparentStyle.Assign(aValue);
    }

    // Applies new bounds to the control.
    protected internal override bool CorrectBounds() 
    {
        
        int TmpWidth = 0, TmpHeight = 0;

        bool FResetOp = false;

        // The do/while(false) block runs once and has no break here; it only serves as a scope.
        do
        {

            // Only sbAutosize style resizes. An empty image gets 20 by 20 plus twice the bevel,
            // e.g. with DblBevelExt of 4 the size becomes 24 by 24; otherwise the size is the
            // bitmap's plus the same allowance. The method returns true only when SetBounds was
            // actually called.
            if (Style == TLMDBitmapStyle.sbAutosize)
            {
                if (GetEmpty())
                {
                    TmpWidth = 20 + DblBevelExt();
                    TmpHeight = 20 + DblBevelExt();
                }
                else
                {
                    TmpWidth = GetBitmap(null).Width + DblBevelExt();
                    TmpHeight = GetBitmap(null).Height + DblBevelExt();
                }

                if (TmpWidth != Width || TmpHeight != Height)
                {
                    SetBounds(Left, Top, TmpWidth, TmpHeight);
                    FResetOp = true;
                }
            }

        }
        while (false);

        return FResetOp;
    }

    protected internal virtual TBitmap GetBitmap(TBitmap tmp)
    {
        // The argument is not used here. With a link set, the linked control's Bitmap property is
        // returned, otherwise the owned FBitmap, in both cases as the same object reference.
        TBitmap tmp_GetBitmap = default(TBitmap);
        if (HasControl())
            tmp_GetBitmap = FControl.Bitmap;
        else
            tmp_GetBitmap = FBitmap;
        return tmp_GetBitmap;
    }

    // Returns the actual empty state for the control.
    protected internal override bool GetEmpty() 
    {

        // When bit 128 of ControlState is set, the control counts as non-empty even if the bitmap
        // is empty; Paint tests the same bit to decide whether to work on a private copy.
        bool FResetOp = GetBitmap(null).Empty && ((int)ControlState & 128) == 0;
    
        return FResetOp;
    }

    [return : Borland.Vcl.Windows.HPALETTE()]
    
    protected internal override uint GetPalette() 
    {
        uint tmp_GetPalette = default(uint);
        // Stays 0, a null palette handle, while the picture is empty.
        tmp_GetPalette = 0;
        if (!GetBitmap(null).Empty)
            tmp_GetPalette = GetBitmap(null).Palette;
        return tmp_GetPalette;
    }

    protected internal bool HasControl()
    {
        return FControl != null;
    }

    protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
    {
        base.Notification(AComponent, Operation);
        // Drops the link only when the removed component is the linked image, then invalidates so
        // the next paint falls back to FBitmap.
        if (object.Equals(AComponent, FControl) && (Operation.Equals(TOperation.opRemove)))
        {
            FControl = null;
            InvalidateControl();
        }
    }

    protected internal override void Paint()
    {

        // do/while(false) lets each early exit use break; the block runs once.
        do
        {

            // When bit 1 of the component state is set, nothing is painted.
            if (((int)TComponentHelper.get_ComponentState(this) & 1) != 0)
                break;

            // If autosize has just changed the bounds, the rest of this paint is skipped.
            if (CorrectBounds()) // prevent
                break;

            // Opaque mode fills the background first. In transparent mode, an empty image with no
            // bevel has nothing of its own to draw, so only the base paint runs.
            if (!Transparent)
                FillControl();
            else 
            if (GetEmpty() && BevelExt() == 0)
            {
                base.Paint();
                break;
            }

            TBitmap TmpBitmap = default(TBitmap)

            ,TmpControl = default(TBitmap);

            ushort TmpFlags = 0;

            TColor TransparentColor = (TColor)0;

            // The bevel is painted before the empty check, so it still shows around an empty
            // image; TmpRect is the area left inside it.
            TRect TmpRect = Bevel.PaintBevel(Canvas, ClientRect, Transparent);

            if (GetEmpty())
                break;

            // With ControlState bit 128 set, the picture is drawn from a private copy that the
            // finally block below frees. Otherwise the shared bitmap is used directly and must not
            // be freed.
            if (((int)ControlState & 128) != 0)
            {
                TmpControl = new TBitmap();
                TBitmap TmpSource = GetBitmap(TmpControl);
                if (!object.Equals(TmpSource, TmpControl))
                    TmpControl.Assign(TmpSource);
            }
            else
                TmpControl = GetBitmap(null);

            try
            {

                TmpFlags = 0;

                TransparentColor = (TColor)0;
                // Mode picks the draw flags and key color. ptAuto uses 128 with the style's Color,
                // ptColor uses 64 with the bitmap's own TransparentColor, and ptUserDefined uses
                // 64 with the style's Color. Any other mode, such as the default ptFromBitmap,
                // leaves both flags and color at 0.
                switch (FTransparentStyle.Mode)
                {

                    case TLMDTransparentMode.ptAuto:
                        TmpFlags = 128;
                        TransparentColor = FTransparentStyle.Color;
                        break;

                    case TLMDTransparentMode.ptColor:
                        TmpFlags = 64;
                        TransparentColor = TmpControl.TransparentColor;
                        break;

                    case TLMDTransparentMode.ptUserDefined:
                        TmpFlags = 64;
                        TransparentColor = FTransparentStyle.Color;
                        break;
                }

                try
                {
                    // Inherited style bits are added on top of the mode flags before drawing.
                    AddStyleFlags(ref TmpFlags);

                    // Unless QuickDraw is set, the bitmap's palette is selected into the canvas as
                    // a background palette (third argument true) and realized before drawing.
                    if (!QuickDraw)
                    {
                        Borland.Vcl.Windows.Unit.SelectPalette(Canvas.Handle, TmpControl.Palette, (Borland.Delphi.System.LongBool)(-1));
                        Borland.Vcl.Windows.Unit.RealizePalette(Canvas.Handle);
                    }

                    // The picture is copied into a 24-bit buffer of the same size, so BackFX is
                    // applied to the copy rather than to the source bitmap.
                    TmpBitmap = new TBitmap();
                    try
                    {
                        TmpBitmap.Width = TmpControl.Width;
                        TmpBitmap.Height = TmpControl.Height;
                        TmpBitmap.PixelFormat = TPixelFormat.pf24bit;

                        TmpBitmap.Canvas.Draw(0, 0, TmpControl);
                        BackFX.Draw(TmpBitmap);

                        // Left and Top are packed with MakeLong, Left in the low word and Top in
                        // the high word, each cast to 16 bits.
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpClipDraw(Canvas, TmpRect, TmpBitmap, TmpFlags, Borland.Vcl.Windows.Unit.MakeLong((ushort)Left, (ushort)Top), TransparentColor);
                    }
                    finally
                    {
                        TmpBitmap.Free();
                    };
                }
                catch (Exception)
                {
                    // drawing errors are ignored
                }

            }
            finally
            {
                // The same bit test as above decides ownership, so only the private copy is freed.
                if (((int)ControlState & 128) != 0)
                    TmpControl.Free();
            };

        }
        while (false);

    }
    
    // Properties
    // ==========
    protected internal TBitmap Bitmap
    {
        // Returns the owned bitmap even while a Control link is set; GetBitmap is the accessor
        // that follows the link.
        get
        {
            return FBitmap;
        }
        set
        {
            SetBitmap(value);
        }
    }

    protected internal TLMDCustomNImage Control
    {
        get
        {
            return FControl;
        }
        set
        {
            SetControl(value);
        }
    }

    public TLMDCustomNImage(System.ComponentModel.Component AOwner): base(AOwner)
    {
        // Both owned objects report changes through GetChange; Destroy unhooks these handlers
        // before freeing the objects.
        FBitmap = new TBitmap();
        FBitmap.OnChange = this.GetChange;

        FTransparentStyle = new TLMDTransparent(null);
        FTransparentStyle.set_OnChange(this.GetChange);
    }

    public override void Destroy()
    {

        if (!Disposed_)
        {
            // Handlers are cleared first so freeing the objects cannot call GetChange on a control
            // being destroyed; Disposed_ makes repeated calls no-ops.
            FBitmap.OnChange = null;
            FTransparentStyle.set_OnChange(null);

            FBitmap.Free();
            FTransparentStyle.Free();
            base.Destroy();
            Disposed_ = true;
        }
    }

        // Properties
        // ==========================
        [Browsable(true)]
        [DefaultValue(TAlign.alNone)]
        public new TAlign Align {
            // Align and the properties after it re-declare inherited members with new to attach
            // Browsable and DefaultValue attributes; each accessor only forwards to the base
            // member.
            get {
                return base.Align;
            }
            set {
                base.Align = value;
            }
        }

        [Browsable(true)]
        public new ZALNETOR.Vcl.ZALNETORBitmapEffectObject.TLMDBitmapEffectObject BackFX {
            get {
                return base.BackFX;
            }
            set {
                base.BackFX = value;
            }
        }

        [Browsable(true)]
        public new TLMDBevel Bevel {
            get {
                return base.Bevel;
            }
            set {
                base.Bevel = value;
            }
        }

        public new TColor Color {
            get {
                return base.Color;
            }
            set {
                base.Color = value;
            }
        }

        /// <summary>
        /// This and the other stored_ methods return the base class's result unchanged.
        /// </summary>
        public new bool stored_Color() {
            return base.stored_Color();
        }

        [Browsable(true)]
        [DefaultValue((short)(-12))]
        public new Borland.Vcl.Controls.TCursor DragCursor {
            get {
                return base.DragCursor;
            }
            set {
                base.DragCursor = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(TDragMode.dmManual)]
        public new TDragMode DragMode {
            get {
                return base.DragMode;
            }
            set {
                base.DragMode = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        public new bool ParentColor {
            get {
                return base.ParentColor;
            }
            set {
                base.ParentColor = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        public new bool ParentShowHint {
            get {
                return base.ParentShowHint;
            }
            set {
                base.ParentShowHint = value;
            }
        }

        [Browsable(true)]
        public new Borland.Vcl.Menus.TPopupMenu PopupMenu {
            get {
                return base.PopupMenu;
            }
            set {
                base.PopupMenu = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        public new bool QuickDraw {
            get {
                return base.QuickDraw;
            }
            set {
                base.QuickDraw = value;
            }
        }

        public new bool ShowHint {
            get {
                return base.ShowHint;
            }
            set {
                base.ShowHint = value;
            }
        }

        public new bool stored_ShowHint() {
            return base.stored_ShowHint();
        }

        [Browsable(true)]
        [DefaultValue(ZALNETOR.Vcl.ZALNETORGraph.TLMDBitmapStyle.sbNone)]
        public new ZALNETOR.Vcl.ZALNETORGraph.TLMDBitmapStyle Style {
            get {
                return base.Style;
            }
            set {
                base.Style = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        public new bool Transparent {
            get {
                return base.Transparent;
            }
            set {
                base.Transparent = value;
            }
        }

        public new bool Visible {
            get {
                return base.Visible;
            }
            set {
                base.Visible = value;
            }
        }

        public new bool stored_Visible() {
            return base.stored_Visible();
        }

        /// <summary>
        /// These event accessors are marked Synchronized, so each get and set runs under a lock on
        /// this instance; the handler itself is kept by the base class.
        /// </summary>
        public new TNotifyEvent OnClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnClick;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnClick = value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new bool stored_OnClick() {
            return base.stored_OnClick();
        }

        public new TNotifyEvent OnDblClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnDblClick;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnDblClick = value;
            }
        }

        public new TDragDropEvent OnDragDrop {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnDragDrop;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnDragDrop = value;
            }
        }

        public new TDragOverEvent OnDragOver {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnDragOver;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnDragOver = value;
            }
        }

        public new TEndDragEvent OnEndDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnEndDrag;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnEndDrag = value;
            }
        }

        public new TMouseEvent OnMouseDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnMouseDown;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnMouseDown = value;
            }
        }

        public new TMouseMoveEvent OnMouseMove {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnMouseMove;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnMouseMove = value;
            }
        }

        public new TMouseEvent OnMouseUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnMouseUp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnMouseUp = value;
            }
        }

        public new TStartDragEvent OnStartDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnStartDrag;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnStartDrag = value;
            }
        }

        public new TAnchors Anchors {
            get {
                return base.Anchors;
            }
            set {
                base.Anchors = value;
            }
        }

        public new bool stored_Anchors() {
            return base.stored_Anchors();
        }

        [Browsable(true)]
        public new Borland.Vcl.Controls.TSizeConstraints Constraints {
            get {
                return base.Constraints;
            }
            set {
                base.Constraints = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(TDragKind.dkDrag)]
        public new TDragKind DragKind {
            get {
                return base.DragKind;
            }
            set {
                base.DragKind = value;
            }
        }

        public new TEndDragEvent OnEndDock {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnEndDock;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnEndDock = value;
            }
        }

        public new TStartDockEvent OnStartDock {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnStartDock;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnStartDock = value;
            }
        }

        public new TContextPopupEvent OnContextPopup {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnContextPopup;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnContextPopup = value;
            }
        }
        /// <summary>
        /// Unlike the forwarding properties, setting this copies into FTransparentStyle through
        /// SetTransparentStyle; Paint reads its Mode and Color.
        /// </summary>
        [Browsable(true)]
        public ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparent TransparentStyle {
            get {
                return FTransparentStyle;
            }
            set {
                SetTransparentStyle(value);
            }
        }
}
}
