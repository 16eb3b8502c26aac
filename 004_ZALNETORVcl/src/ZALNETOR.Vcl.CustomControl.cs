/*
 * Image control that paints either its own bitmap or, when Control links it to another
 * TLMDCustomNImage, that control's bitmap. In Auto style CorrectBounds first sizes the control to
 * the bitmap plus the doubled bevel extent. Paint then draws the bevel, copies the bitmap into a
 * 24-bit scratch image, applies BackFX and clip-draws the result with flags and a key color chosen
 * from TransparentStyle. The bitmap and transparency objects are owned and route OnChange to
 * GetChange. Free notification clears the link when the other control is removed. The remaining
 * properties republish base members with designer attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Delphi.System;
using ZALNETOR.Vcl.Units;


namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomNImage")]
    public class TLMDCustomNImage : TLMDBaseImage
    {
        /// <summary>
        /// Owned bitmap; the Bitmap setter copies into it, so the instance created in the
        /// constructor is kept for the control's lifetime.
        /// </summary>
        internal TBitmap FBitmap;
        /// <summary>
        /// Linked image whose bitmap is painted instead of FBitmap; not owned, and set to null by
        /// Notification when that component is removed.
        /// </summary>
        internal TLMDCustomNImage FControl;
        /// <summary>
        /// Owned transparency settings whose Mode and Color choose the draw flags and key color in
        /// Paint.
        /// </summary>
        internal TLMDTransparent FTransparentStyle;

        internal void SetBitmap(TBitmap aValue)
        {
            // Copies the picture into the owned bitmap, keeping its OnChange hookup, then reports
            // a palette change because the new picture can carry a different palette.
            FBitmap.Assign(aValue);
            PaletteChanged(false);
        }

        internal void SetControl(TLMDCustomNImage aControl)
        {
            // Relinking the same target or linking to itself is ignored and does not repaint.
            if ((!Object.Equals(aControl, FControl)) && (!Object.Equals(aControl, this)))
            {
                FControl = aControl;
                if (FControl != null)
                {
                    // Registers for a removal notice so Notification can drop the reference when
                    // the linked component is removed.
                    FControl.FreeNotification(this);
                }
                InvalidateControl();
            }
        }

        /// <summary>
        /// Copies into the owned instance instead of replacing it, keeping the OnChange hookup made
        /// in the constructor.
        /// </summary>
        internal void SetTransparentStyle(TLMDTransparent aValue)
        {
            FTransparentStyle.Assign(aValue);
        }

        /// <summary>
        /// Resizes only in Auto style. The target size is the bitmap's size, or 20 by 20 when
        /// empty, plus DblBevelExt() on each axis. For example, a 32 by 16 bitmap with
        /// DblBevelExt() of 4 gives 36 by 20. Returns true only when SetBounds was actually called,
        /// and Paint uses that to abandon the current pass.
        /// </summary>
        protected internal override Boolean CorrectBounds()
        {
            Int32 AWidth;
            Int32 AHeight;
            Boolean Result = false;
            if (Style == TLMDBitmapStyle.Auto)
            {
                if (GetEmpty())
                {
                    AWidth = 20 + DblBevelExt();
                    AHeight = 20 + DblBevelExt();
                }
                else
                {
                    // Each read goes through GetBitmap, so with a link both dimensions come from
                    // the linked control's picture.
                    AWidth = GetBitmap(null).Width + DblBevelExt();
                    AHeight = GetBitmap(null).Height + DblBevelExt();
                }
                if ((AWidth != Width) || (AHeight != Height))
                {
                    SetBounds(Left, Top, AWidth, AHeight);
                    Result = true;
                }
            }
            return Result;
        }

        /// <summary>
        /// Returns the linked control's Bitmap when a link exists, otherwise the owned one.
        /// CorrectBounds, GetEmpty, GetPalette and Paint all read the picture through here, so a
        /// link changes every one of them.
        /// </summary>
        protected internal virtual TBitmap GetBitmap(TBitmap tmp)
        {
            TBitmap Result;
            if (HasControl())
            {
                Result = FControl.Bitmap;
            }
            else
            {
                Result = FBitmap;
            }
            return Result;
        }

        protected internal override Boolean GetEmpty()
        {
            // True when the bitmap is empty, except during a runtime paint copy (csPaintCopy set
            // and not designing). There it reports false, so Paint goes on to fetch the picture
            // through GetBitmap with a scratch bitmap. In design mode csPaintCopy has no such
            // effect.
            Boolean Result = (GetBitmap(null).Empty && !((ControlState & TControlState.csPaintCopy) != 0 && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0));
            return Result;
        }

        [return: THandle]
        protected override IntPtr GetPalette()
        {
            // An empty bitmap yields a zero palette handle instead of the palette of an empty
            // image.
            IntPtr Result = System.IntPtr.Zero;
            if (!GetBitmap(null).Empty)
            {
                Result = GetBitmap(null).Palette;
            }
            return Result;
        }

        /// <summary>
        /// True whenever FControl is non-null; GetBitmap uses this to switch to the linked
        /// control's picture.
        /// </summary>
        protected internal Boolean HasControl()
        {
            Boolean Result = FControl != null;
            return Result;
        }

        protected override void Notification(Component AComponent, TOperation Operation)
        {
            // The base runs first. Then, if the linked image is the component being removed, the
            // reference is cleared and the control repainted so it falls back to its own bitmap.
            base.Notification(AComponent, Operation);
            if (Object.Equals(AComponent, FControl) && Operation == TOperation.opRemove)
            {
                FControl = null;
                InvalidateControl();
            }
        }

        protected override void Paint()
        {
            // Nothing is drawn while loading, or when CorrectBounds just changed the size.
            if (((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0) || CorrectBounds())
            {
                return;
            }
            // An opaque control fills its background first. A transparent control that is empty
            // and has no bevel has nothing of its own to draw, so the base Paint handles it and
            // the method ends.
            if (!Transparent)
            {
                FillControl();
            }
            else if (GetEmpty() && BevelExt() == 0)
            {
                base.Paint();
                return;
            }
            TBitmap ABitmap;
            TBitmap ATmp = null;
            TColor AsColor;
            // The bevel is painted first; S1 is the area left inside it, into which the image is
            // clipped.
            TRect S1 = Bevel.PaintBevel(Canvas, GetClientRect(), Transparent);
            if (!GetEmpty())
            {
                // A runtime paint copy passes a scratch bitmap to GetBitmap; ATmp is created only
                // in this case and freed by the finally below under the same test.
                if ((ControlState & TControlState.csPaintCopy) != 0 && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
                {
                    ATmp = new TBitmap();
                    ABitmap = GetBitmap(ATmp);
                }
                else
                {
                    ABitmap = GetBitmap(null);
                }
                try
                {
                    // Flag and key color per mode: Dash gives 128 with the style's Color, Color
                    // gives 64 with the bitmap's own TransparentColor, and ColorDash gives 64 with
                    // the style's Color. Solid leaves 0 and color 0. ATrans is then passed by
                    // reference to AddStyleFlags before drawing.
                    UInt16 ATrans = 0;
                    AsColor = 0;
                    switch (FTransparentStyle.Mode)
                    {
                        case TLMDTransparentMode.Dash:
                            ATrans = 128;
                            AsColor = FTransparentStyle.Color;
                            break;
                        case TLMDTransparentMode.Color:
                            ATrans = 64;
                            AsColor = ABitmap.TransparentColor;
                            break;
                        case TLMDTransparentMode.ColorDash:
                            ATrans = 64;
                            AsColor = FTransparentStyle.Color;
                            break;
                    }
                    try
                    {
                        AddStyleFlags(ref ATrans);
                        // Without QuickDraw the bitmap's palette is selected into the canvas as a
                        // background palette, because the third argument converts to true, and
                        // realized before drawing.
                        if (!QuickDraw)
                        {
                            Windows.SelectPalette(Canvas.Handle, ABitmap.Palette, unchecked(Convert.ToBoolean(0xFFFFFFFF)));
                            Windows.RealizePalette(Canvas.Handle);
                        }
                        // The picture is drawn onto a separate 24-bit bitmap of the same size, so
                        // BackFX is applied to this copy rather than to the source bitmap.
                        TBitmap I2 = new TBitmap();
                        try
                        {
                            I2.Width = ABitmap.Width;
                            I2.Height = ABitmap.Height;
                            I2.PixelFormat = TPixelFormat.pf24bit;
                            I2.Canvas.Draw(0, 0, ABitmap);
                            BackFX.Draw(I2);
                            // MakeLong packs Left into the low word and Top into the high word.
                            // Both are cast to UInt16, so a Left of -5 becomes 65531 in the packed
                            // value.
                            ZALNETORGraphUtils.ZALNETORBmpClipDraw(Canvas, S1, I2, ATrans, Windows.MakeLong((UInt16)Left, (UInt16)Top), AsColor);
                        }
                        finally
                        {
                            I2.Free();
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure while setting up or drawing ends the paint silently; the
                        // outer finally still frees ATmp.
                        return;
                    }
                }
                finally
                {
                    // Repeats the csPaintCopy test used at creation, so ATmp is freed only in the
                    // case where it was allocated.
                    if ((ControlState & TControlState.csPaintCopy) != 0 && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
                    {
                        if (ATmp != null)
                        {
                            ATmp.Free();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the owned bitmap only, even when a link exists; the painted picture comes from
        /// GetBitmap.
        /// </summary>
        protected internal TBitmap Bitmap
        {
            [DebuggerStepThrough()]
            get
            {
                TBitmap Result = FBitmap;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetBitmap(value);
            }
        }

        protected internal TLMDCustomNImage Control
        {
            [DebuggerStepThrough()]
            get
            {
                TLMDCustomNImage Result = FControl;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetControl(value);
            }
        }

        public TLMDCustomNImage(Component AOwner)
            : base(AOwner)
        {
            // Both owned objects route their OnChange to GetChange, so editing the picture or the
            // transparency settings triggers this control's change handling.
            FBitmap = new TBitmap();
            FBitmap.OnChange = GetChange;

            FTransparentStyle = new TLMDTransparent(null);
            FTransparentStyle.OnChange = GetChange;
        }

        public override void Destroy()
        {
            if (!Disposed_)
            {
                // Handlers are detached before the objects are freed, so neither calls back into a
                // control being torn down. Disposed_ makes repeated calls do nothing and is set
                // only after base.Destroy has run.
                FBitmap.OnChange = null;
                FTransparentStyle.OnChange = null;
                FBitmap.Free();
                FTransparentStyle.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Like the other members from here on that are redeclared with new, this one only forwards
        /// to the base while adding Browsable and DefaultValue attributes.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((Int16)TAlign.alNone)]
        public new TAlign Align
        {
            [DebuggerStepThrough()]
            get
            {
                TAlign Result = base.Align;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.Align = value;
            }
        }

        [Browsable(true)]
        public new TLMDBitmapEffectObject BackFX
        {
            [DebuggerStepThrough()]
            get
            {
                TLMDBitmapEffectObject Result = base.BackFX;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.BackFX = value;
            }
        }

        [Browsable(true)]
        public new TLMDBevel Bevel
        {
            [DebuggerStepThrough()]
            get
            {
                TLMDBevel Result = base.Bevel;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.Bevel = value;
            }
        }

		[Browsable(true)]
		[DefaultValue(-16777201)]
        new public TColor Color
        {
            [DebuggerStepThrough()]
            get
            {
                TColor Result = base.Color;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.Color = value;
            }
        }

        /// <summary>
        /// The stored_ methods here return the base's answer unchanged.
        /// </summary>
        public new Boolean stored_Color()
        {
            Boolean Result = base.stored_Color();
            return Result;
        }

        [Browsable(true)]
        [DefaultValue((Int16)TCursor.crDrag)]
        public new TCursor DragCursor
        {
            [DebuggerStepThrough()]
            get
            {
                TCursor Result = base.DragCursor;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.DragCursor = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((Int16)TDragMode.dmManual)]
        public new TDragMode DragMode
        {
            [DebuggerStepThrough()]
            get
            {
                TDragMode Result = base.DragMode;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.DragMode = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((Int16)(-1))]
        public new Boolean ParentColor
        {
            [DebuggerStepThrough()]
            get
            {
                Boolean Result = base.ParentColor;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.ParentColor = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((Int16)(-1))]
        public new Boolean ParentShowHint
        {
            [DebuggerStepThrough()]
            get
            {
                Boolean Result = base.ParentShowHint;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.ParentShowHint = value;
            }
        }

        [Browsable(true)]
        public new TPopupMenu PopupMenu
        {
            [DebuggerStepThrough()]
            get
            {
                TPopupMenu Result = base.PopupMenu;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.PopupMenu = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((Int16)(-1))]
        public new Boolean QuickDraw
        {
            [DebuggerStepThrough()]
            get
            {
                Boolean Result = base.QuickDraw;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.QuickDraw = value;
            }
        }

        [DefaultValue(true)]
        [Browsable(true)]
        new public Boolean ShowHint
        {
            [DebuggerStepThrough()]
            get
            {
                Boolean Result = base.ShowHint;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.ShowHint = value;
            }
        }

        public new Boolean stored_ShowHint()
        {
            Boolean Result = base.stored_ShowHint();
            return Result;
        }

        [Browsable(true)]
        [DefaultValue((Int16)TLMDBitmapStyle.Normal)]
        public new TLMDBitmapStyle Style
        {
            [DebuggerStepThrough()]
            get
            {
                TLMDBitmapStyle Result = base.Style;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.Style = value;
            }
        }

        /// <summary>
        /// Not a forwarder: assigning copies the incoming settings into the owned TLMDTransparent
        /// through Assign, keeping the instance and its OnChange hookup.
        /// </summary>
        [Browsable(true)]
        public TLMDTransparent TransparentStyle
        {
            [DebuggerStepThrough()]
            get
            {
                TLMDTransparent Result = FTransparentStyle;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                SetTransparentStyle(value);
            }
        }

        [Browsable(true)]
        [DefaultValue((Int16)(-1))]
        public new Boolean Transparent
        {
            [DebuggerStepThrough()]
            get
            {
                Boolean Result = base.Transparent;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.Transparent = value;
            }
        }

        new public Boolean Visible
        {
            [DebuggerStepThrough()]
            get
            {
                Boolean Result = base.Visible;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.Visible = value;
            }
        }

        public new Boolean stored_Visible()
        {
            Boolean Result = base.stored_Visible();
            return Result;
        }

		new public TNotifyEvent OnClick
        {
            // MethodImplOptions.Synchronized makes each event accessor lock on this instance while
            // it reads or writes the base handler; the same holds for every event property below
            // and for stored_OnClick.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TNotifyEvent Result = base.OnClick;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnClick = value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new Boolean stored_OnClick()
        {
            Boolean Result = base.stored_OnClick();
            return Result;
        }

		new public TNotifyEvent OnDblClick
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TNotifyEvent Result = base.OnDblClick;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnDblClick = value;
            }
        }

		new public TDragDropEvent OnDragDrop
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TDragDropEvent Result = base.OnDragDrop;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnDragDrop = value;
            }
        }

		new public TDragOverEvent OnDragOver
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TDragOverEvent Result = base.OnDragOver;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnDragOver = value;
            }
        }

		new public TEndDragEvent OnEndDrag
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TEndDragEvent Result = base.OnEndDrag;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnEndDrag = value;
            }
        }

		new public TMouseEvent OnMouseDown
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TMouseEvent Result = base.OnMouseDown;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnMouseDown = value;
            }
        }

		new public TMouseMoveEvent OnMouseMove
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TMouseMoveEvent Result = base.OnMouseMove;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnMouseMove = value;
            }
        }

		new public TMouseEvent OnMouseUp
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TMouseEvent Result = base.OnMouseUp;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnMouseUp = value;
            }
        }

		new public TStartDragEvent OnStartDrag
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TStartDragEvent Result = base.OnStartDrag;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnStartDrag = value;
            }
        }

        new public TAnchors Anchors
        {
            [DebuggerStepThrough()]
            get
            {
                TAnchors Result = base.Anchors;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.Anchors = value;
            }
        }

        public new Boolean stored_Anchors()
        {
            Boolean Result = base.stored_Anchors();
            return Result;
        }

        /// <summary>
        /// Constraints, DragKind and the docking and mouse-activate events are republished the same
        /// way as the members above.
        /// </summary>
        [Browsable(true)]
        public new TSizeConstraints Constraints
        {
            [DebuggerStepThrough()]
            get
            {
                TSizeConstraints Result = base.Constraints;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.Constraints = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((Int16)TDragKind.dkDrag)]
        public new TDragKind DragKind
        {
            [DebuggerStepThrough()]
            get
            {
                TDragKind Result = base.DragKind;
                return Result;
            }
            [DebuggerStepThrough()]
            set
            {
                base.DragKind = value;
            }
        }

		/// <summary>
		/// OnEndDock uses the TEndDragEvent delegate type, the same type as OnEndDrag, and forwards
		/// to the base docking event.
		/// </summary>
		new public TEndDragEvent OnEndDock
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TEndDragEvent Result = base.OnEndDock;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnEndDock = value;
            }
        }

		new public TStartDockEvent OnStartDock
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TStartDockEvent Result = base.OnStartDock;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnStartDock = value;
            }
        }

		new public TContextPopupEvent OnContextPopup
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TContextPopupEvent Result = base.OnContextPopup;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnContextPopup = value;
            }
        }

		new public TMouseActivateEvent OnMouseActivate
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            get
            {
                TMouseActivateEvent Result = base.OnMouseActivate;
                return Result;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerStepThrough()]
            set
            {
                base.OnMouseActivate = value;
            }
        }
    }
}
