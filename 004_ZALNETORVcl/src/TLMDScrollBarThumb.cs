/*
 * Implements the draggable thumb of a scroll bar. The thumb hands keyboard focus to its parent
 * scroll bar, tracks whether a mouse button is held, and repaints on every press, release, enter
 * and exit. When the owner's UseXP property is true, Paint draws the thumb and a small centered
 * gripper from the scrollbar theme; otherwise it falls back to the base panel painting.
 * CreateGripBmp builds a gripper image into FillObject, drawn either from the theme or as gray
 * lines. The code casts both Parent and Owner to TLMDScrollBar and expects them to be one.
 */
using System;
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
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.LMDSBar")]
    public class TLMDScrollBarThumb : TLMDCustomPanelFill
    {
        /// <summary>
        /// True from MouseDown until MouseUp. Paint reads it to choose the pressed state.
        /// </summary>
        internal bool FMousePressed;
        /// <hidden/>
        [MessageMethod(Units.LMDSBar.WM_SETFOCUS)]
        public virtual void WMSetFocus(ref TWMSetFocus Msg)
        {
            // Moves focus on to the parent scroll bar when that scroll bar is not focused and
            // CanBeFocused allows it.
            if (!(((Parent as TLMDScrollBar) as TWinControl).Focused()) && (Parent as TLMDScrollBar).CanBeFocused)
                ((Parent as TLMDScrollBar) as TWinControl).SetFocus();
        }
        /// <summary>
        /// Always reports XP support, whatever the owner's UseXP setting is.
        /// </summary>
        protected internal override bool ControlSupportsXP()
        {
            bool Result = default(bool);
            Result = true;
            return Result;
        }
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            // Focus moves first. Then the pressed flag is set and the thumb repainted before the
            // base handler runs, so a MouseDown handler finds the thumb already drawn pressed.
            if (!(((Parent as TLMDScrollBar) as TWinControl).Focused()) && (Parent as TLMDScrollBar).CanBeFocused)
                ((Parent as TLMDScrollBar) as TWinControl).SetFocus();
            FMousePressed = true;
            Paint();
            base.MouseDown(Button, Shift, X, Y);
        }
        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            // The base handler runs first, then the pressed look is cleared. After that, the
            // parent is sent scEndScroll on every release.
            base.MouseUp(Button, Shift, X, Y);
            FMousePressed = false;
            Paint();
            (Parent as TLMDScrollBar).ExecuteEvent(TScrollCode.scEndScroll);
        }
        protected internal override void MouseExit()
        {
            // Repaints so that the hot state follows the mouse; MouseEnter does the same.
            base.MouseExit();
            Paint();
        }
        protected internal override void MouseEnter()
        {
            base.MouseEnter();
            Paint();
        }
        protected internal override void Paint()
        {
            int Detail = default(int), State = default(int);
            TRect R = default(TRect);
            // Nothing is drawn while an update is in progress.
            if (!IsUpdating())
            {
                if ((bool)Units.ZALNETORProcs.ZALNETORGetProperty(this.Owner as TLMDScrollBar, "UseXP"))
                {
                    FillControl();
                    R = Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height);
                    // The thumb part is chosen from the owner's orientation.
                    if (((TLMDScrollBar)Owner).Kind == TLMDScrollBarStyle.sbHorizontal)
                        Detail = Units.LMDSBar.SBP_THUMBBTNHORZ;
                    else
                        Detail = Units.LMDSBar.SBP_THUMBBTNVERT;
                    // Later assignments win, so the order of precedence is disabled, then pressed,
                    // then hot, then normal.
                    if (MouseAbove)
                        State = Units.LMDSBar.SCRBS_HOT;
                    else
                        State = Units.LMDSBar.SCRBS_NORMAL;
                    if (FMousePressed)
                        State = Units.LMDSBar.SCRBS_PRESSED;
                    if (!Enabled)
                        State = Units.LMDSBar.SCRBS_DISABLED;
                    Units.LMDXPStyles.DrawThemeBackground(Units.LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.ttScrollbar),
                     Canvas.Handle, Detail, State, R, IntPtr.Zero);
                    if (((TLMDScrollBar)Owner).Kind == TLMDScrollBarStyle.sbHorizontal)
                        Detail = Units.LMDSBar.SBP_GRIPPERHORZ;
                    else
                        Detail = Units.LMDSBar.SBP_GRIPPERVERT;
                    // A 4x4 square centered in the thumb. For example, at 17x60 the centre is
                    // (8,30), giving (6,28,10,32). Top-4 is 24, which is above 0, so it grows to
                    // (6,26,10,34). Left-4 is 2, which is above 0, so it grows again to
                    // (4,26,12,34), an 8x8 gripper. It grows only along an axis that has room.
                    R = Borland.Vcl.Types.Unit.Rect(R.Left + (R.Right - R.Left) / 2 - 2,
                        R.Top + ((R.Bottom - R.Top)) / 2 - 2, R.Left + (R.Right - R.Left) / 2 + 2, R.Top + (R.Bottom - R.Top) / 2 + 2);
                    if (R.Top - 4 > 0)
                        Windows.InflateRect(ref R, 0, 2);
                    if (R.Left - 4 > 0)
                        Windows.InflateRect(ref R, 2, 0);
                    Units.LMDXPStyles.DrawThemeBackground(Units.LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.ttScrollbar),
                     Canvas.Handle, Detail, Units.ZALNETORCust.SBS_NORMAL, R, IntPtr.Zero);
                }
                else
                    base.Paint();
            }
        }
        /// <summary>
        /// Makes a bitmap the size of the thumb. It copies the bitmap into FillObject, then sets
        /// centered tiling and bitmap fill style. The bitmap is freed in finally even when drawing
        /// throws, and the assign happens while it is still alive.
        /// </summary>
        public void CreateGripBmp(bool vertical)
        {
            TBitmap B = default(TBitmap);
            int i = default(int), j = default(int);
            int DefSize = 5;
            int Detail = default(int), State = default(int);
            TRect R = default(TRect);
            B = new TBitmap();
            try
            {
                B.Canvas.Brush.Style = TBrushStyle.bsClear;
                B.Canvas.Brush.Color = Color;
                B.Width = Width;
                B.Height = Height;
                if ((bool)Units.ZALNETORProcs.ZALNETORGetProperty(this.Owner as TLMDScrollBar, "UseXP"))
                {
                    // The themed path draws the gripper part across the whole bitmap in its normal
                    // state.
                    R = Borland.Vcl.Types.Unit.Rect(0, 0, B.Width, B.Height);
                    if (vertical)
                        Detail = Units.LMDSBar.SBP_GRIPPERVERT;
                    else
                        Detail = Units.LMDSBar.SBP_GRIPPERHORZ;
                    State = Units.LMDSBar.SCRBS_NORMAL;
                    Units.LMDXPStyles.DrawThemeBackground(Units.LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.ttScrollbar), B.Canvas.Handle, Detail, State, R, IntPtr.Zero);
                }
                else
                {
                    if (vertical)
                    {
                        // Addition binds tighter than the shift, so DefSize + 1 << 1 is (5+1)<<1 =
                        // 12. The five lines land at y = 1, 3, 5, 7, 9, spaced 2 pixels apart.
                        B.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, Width - 2, DefSize + 1 << 1));
                        B.Canvas.Pen.Color = TColor.clGray;
                        for (i = 0; i <= DefSize - 1; i++)
                        {
                            B.Canvas.MoveTo(1, 1 + (i << 1));
                            B.Canvas.LineTo(Width - 1, 1 + (i << 1));
                        }
                        ;
                    }
                    else
                    {
                        // The horizontal variant mirrors the vertical one: it fills 12 pixels wide
                        // and draws lines at x = 1, 3, 5, 7, 9.
                        B.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, DefSize + 1 << 1, Height - 2));
                        B.Canvas.Pen.Color = TColor.clGray;
                        for (j = 0; j <= DefSize - 1; j++)
                        {
                            B.Canvas.MoveTo(1 + (j << 1), 1);
                            B.Canvas.LineTo(1 + (j << 1), Height - 1);
                        }
                        ;
                    }
                }
                FillObject.Bitmap.Assign(B);
            }
            finally
            {
                B.Free();
            }
            FillObject.TileMode = TLMDTileMode.tmCenter;
            FillObject.Style = TLMDFillStyle.flBitmap;
        }
        public TLMDScrollBarThumb(Component aOwner) : base(aOwner)
        {
            // Clears csOpaque, gives a lowered single bevel, keeps the thumb out of tab order and
            // starts with bitmap fill.
            ControlStyle = ControlStyle & ~TControlStyle.csOpaque;
            Bevel.Mode = TLMDBevelMode.bmLowered;
            Bevel.StandardStyle = TLMDBorderStyle.bsSingle;
            TabStop = false;
            FillObject.Style = TLMDFillStyle.flBitmap;
        }
        public override void Destroy()
        {
            // The Disposed_ flag makes the base teardown run only once.
            if (!Disposed_)
            {
                base.Destroy();
                Disposed_ = true;
            }
        }
        // properties
        /// <hidden/>
        [Browsable(false)]
        public TLMDBevel Bevel
        {
            // Hidden from the browser, but the constructor sets its mode and style.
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
        [DefaultValue(true)]
        public bool Ctl3D
        {
            get
            {
                bool Result = default(bool);
                Result = base.Ctl3D;
                return Result;
            }
            set
            {
                base.Ctl3D = value;
            }
        }
        public bool stored_Ctl3D()
        {
            bool Result = default(bool);
            Result = base.stored_Ctl3D();
            return Result;
        }
        /// <hidden/>
        [Browsable(false)]
        public TLMDFillObject FillObject
        {
            // Hidden from the browser. CreateGripBmp writes its bitmap, tile mode and style.
            get
            {
                TLMDFillObject Result = default(TLMDFillObject);
                Result = base.FillObject;
                return Result;
            }
            set
            {
                base.FillObject = value;
            }
        }
        /// <hidden/>
        [Browsable(false)]
        public bool Flat
        {
            get
            {
                bool Result = default(bool);
                Result = base.Flat;
                return Result;
            }
            set
            {
                base.Flat = value;
            }
        }
        /// <hidden/>
        [Browsable(false)]
        public bool ParentCtl3D
        {
            get
            {
                bool Result = default(bool);
                Result = base.ParentCtl3D;
                return Result;
            }
            set
            {
                base.ParentCtl3D = value;
            }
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
        /// <hidden/>
        [Browsable(false)]
        public bool Transparent
        {
            get
            {
                bool Result = default(bool);
                Result = base.Transparent;
                return Result;
            }
            set
            {
                base.Transparent = value;
            }
        }
        // events
        /// <hidden/>
        public TMouseEvent OnMouseDown
        {
            // The mouse event accessors lock on this instance while forwarding to the base.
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
    }
}
