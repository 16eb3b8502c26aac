/*
 * Draws the draggable thumb of a TLMDScrollBar and turns mouse and focus input on it into scroll
 * bar actions. Mouse handlers set FMousePressed and repaint. Paint combines that flag with
 * MouseAbove and Enabled to pick a theme state. Releasing the button makes the parent scroll bar
 * execute its scPosition event. Focus that reaches the thumb, by message or by click, is handed on
 * to the parent scroll bar. The owner's UseXP property chooses between theme drawing and the
 * inherited painting, and CreateGripBmp prepares a tiled grip bitmap for the fill object.
 */
using System;
using ZALNETOR.Vcl.ZALNETORCustomPanelFill;
using Borland.Vcl.Controls;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORShapeFill;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.LMDXPStyles;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.ZALNETORCustomParentPanel;
using ZALNETOR.Vcl.ZALNETORProcs;
using Borland.Vcl.StdCtrls;
using System.ComponentModel;

namespace ZALNETOR.Vcl.LMDSBar
{
    public class TLMDScrollBarThumb : TLMDCustomPanelFill
    {
        /// <summary>
        /// Message number that the MessageMethod attribute below uses to route WM_SETFOCUS to
        /// WMSetFocus.
        /// </summary>
        private const int WM_SETFOCUS = 0x0007;

        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; Paint turns it into the pressed theme state.
        /// </summary>
        internal bool FMousePressed;

        /// <summary>
        /// Hands focus to the parent scroll bar, because the thumb itself is kept out of the tab
        /// order. Nothing happens when the scroll bar already has focus or cannot take it. Expects
        /// Parent to be a TLMDScrollBar.
        /// </summary>
        [MessageMethod(WM_SETFOCUS)]
        public virtual void WMSetFocus(ref TWMSetFocus Msg)
        {
            if (!(Parent as TLMDScrollBar).Focused() && (Parent as TLMDScrollBar).CanBeFocused)
                (Parent as TLMDScrollBar).SetFocus();
        }

        /// <summary>
        /// Reports theme support unconditionally; whether themes are actually used is decided in
        /// Paint through UseXP.
        /// </summary>
        protected internal override bool ControlSupportsXP()
        {
            return true;
        }

        /// <summary>
        /// Moves focus to the scroll bar first, then marks the thumb pressed and repaints before
        /// the inherited handler runs, so the pressed look is on screen from the start of the
        /// press.
        /// </summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            if (!(Parent as TLMDScrollBar).Focused() && (Parent as TLMDScrollBar).CanBeFocused)
                (Parent as TLMDScrollBar).SetFocus();
            FMousePressed = true;
            Paint();
            base.MouseDown(Button, Shift, X, Y);
        }

        /// <summary>
        /// The inherited handler runs first. Then the pressed state is cleared, the thumb is
        /// repainted and the parent scroll bar is asked to execute its scPosition event for the
        /// released position.
        /// </summary>
        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseUp(Button, Shift, X, Y);
            FMousePressed = false;
            Paint();
            (Parent as TLMDScrollBar).ExecuteEvent(TScrollCode.scPosition);
        }

        /// <summary>
        /// Repaints so Paint can drop the hot state now that MouseAbove has changed.
        /// </summary>
        protected internal override void MouseExit()
        {
            base.MouseExit();
            Paint();
        }

        /// <summary>
        /// Counterpart of MouseExit: repaints so the hot state appears.
        /// </summary>
        protected internal override void MouseEnter()
        {
            base.MouseEnter();
            Paint();
        }

        /// <summary>
        /// Draws nothing while IsUpdating is true. With the owner's UseXP set, it fills the
        /// control, draws the thumb button and then a gripper on top of it; otherwise the inherited
        /// painting is used.
        /// </summary>
        protected internal override void Paint()
        {
            if (!IsUpdating())
                if ((bool)ZALNETORProcs.Unit.ZALNETORGetProperty(TComponentHelper.get_Owner(this), "UseXP"))
                {
                    FillControl();
                    int ThemedPart;
                    int ThemedState;
                    Borland.Vcl.Types.TRect R = Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height);
                    // The button part follows the owner's Kind, choosing the vertical or the
                    // horizontal thumb.
                    if ((TComponentHelper.get_Owner(this) as TLMDScrollBar).Kind == TLMDScrollBarKind.skVertical)
                        ThemedPart = LMDXPStyles.Unit.SBP_THUMBBTNVERT;
                    else
                        ThemedPart = LMDXPStyles.Unit.SBP_THUMBBTNHORZ;
                    // Precedence comes from assignment order: disabled overrides pressed, pressed
                    // overrides hot, and hot overrides normal.
                    if (MouseAbove)
                        ThemedState = LMDXPStyles.Unit.SCRBS_HOT;
                    else
                        ThemedState = LMDXPStyles.Unit.SCRBS_NORMAL;
                    if (FMousePressed)
                        ThemedState = LMDXPStyles.Unit.SCRBS_PRESSED;
                    if (!Enabled)
                        ThemedState = LMDXPStyles.Unit.SCRBS_DISABLED;
                    LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiScrollBar], Canvas.Handle, ThemedPart, ThemedState, R, IntPtr.Zero);
                    if ((TComponentHelper.get_Owner(this) as TLMDScrollBar).Kind == TLMDScrollBarKind.skVertical)
                        ThemedPart = LMDXPStyles.Unit.SBP_GRIPPERVERT;
                    else
                        ThemedPart = LMDXPStyles.Unit.SBP_GRIPPERHORZ;
                    // Centres a 4 by 4 rectangle on the thumb. For Width 17 and Height 60 the
                    // centre is (8, 30), giving Left 6, Top 28, Right 10 and Bottom 32.
                    R = Borland.Vcl.Types.Unit.Rect(R.Left + (R.Right - R.Left) / 2 - 2, R.Top + (R.Bottom - R.Top) / 2 - 2, R.Left + (R.Right - R.Left) / 2 + 2, R.Top + (R.Bottom - R.Top) / 2 + 2);
                    // Each axis grows by 2 on both sides only while the small rectangle lies more
                    // than 4 pixels from that edge. In the example, Top 28 becomes 26..34 and Left
                    // 6 becomes 4..12, so the gripper is 8 by 8. A 12-pixel-high thumb gives Top
                    // 4, so its height stays 4.
                    if (R.Top - 4 > 0)
                        Borland.Vcl.Windows.Unit.InflateRect(ref R, 0, 2);
                    if (R.Left - 4 > 0)
                        Borland.Vcl.Windows.Unit.InflateRect(ref R, 2, 0);
                    // The gripper is drawn with state 0 whatever state the thumb button has.
                    LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiScrollBar], Canvas.Handle, ThemedPart, 0, R, IntPtr.Zero);
                }
                else
                    base.Paint();
        }

        /// <summary>
        /// Builds a grip pattern in a temporary bitmap of the control's size, filled with Color,
        /// and installs it as a tiled bitmap fill. The vertical flag picks the orientation. With
        /// UseXP set, the themed thumb in its hot state is drawn instead of lines.
        /// </summary>
        public void CreateGripBmp(bool vertical)
        {
            TBitmap ABitmap = new TBitmap();
            try
            {
                ABitmap.Canvas.Brush.Style = TBrushStyle.bsSolid;
                ABitmap.Canvas.Brush.Color = Color;
                int i;
                int loopEnd;
                // Number of grip lines drawn in the non-themed branches.
                int vSize = 5;
                ABitmap.Width = Width;
                ABitmap.Height = Height;
                if ((bool)ZALNETORProcs.Unit.ZALNETORGetProperty(TComponentHelper.get_Owner(this), "UseXP"))
                {
                    int level;
                    int part;
                    Borland.Vcl.Types.TRect R = Borland.Vcl.Types.Unit.Rect(0, 0, ABitmap.Width, ABitmap.Height);
                    if (vertical)
                        part = LMDXPStyles.Unit.SBP_THUMBBTNVERT;
                    else
                        part = LMDXPStyles.Unit.SBP_THUMBBTNHORZ;
                    level = LMDXPStyles.Unit.SCRBS_HOT;
                    LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiScrollBar], ABitmap.Canvas.Handle, part, level, R, IntPtr.Zero);
                }
                else if (vertical)
                {
                    // Fills only the grip area. Because + binds tighter than <<, (vSize + 1) << 1
                    // gives 12 for vSize 5.
                    ABitmap.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, Width - 2, vSize + 1 << 1));
                    // Mid-gray pen for the grip lines.
                    ABitmap.Canvas.Pen.Color = (TColor)0x808080;
                    // Do-while form of an inclusive loop from 0 to vSize - 1. With vSize 5 it
                    // draws lines at y = 1, 3, 5, 7 and 9, each from x 1 to Width - 1.
                    i = 0;
                    loopEnd = vSize - 1;
                    if (loopEnd >= i)
                    {
                        loopEnd++;
                        do
                        {
                            ABitmap.Canvas.MoveTo(1, 1 + (i << 1));
                            ABitmap.Canvas.LineTo(Width - 1, 1 + (i << 1));
                            i = i + 1;
                        } while (i != loopEnd);
                    }
                }
                else
                {
                    // Same as the vertical branch with the axes swapped: a 12-pixel-wide area and
                    // lines at x = 1, 3, 5, 7 and 9 running from y 1 to Height - 1.
                    ABitmap.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, vSize + 1 << 1, Height - 2));
                    ABitmap.Canvas.Pen.Color = (TColor)0x808080;
                    i = 0;
                    loopEnd = vSize - 1;
                    if (loopEnd >= i)
                    {
                        loopEnd++;
                        do
                        {
                            ABitmap.Canvas.MoveTo(1 + (i << 1), 1);
                            ABitmap.Canvas.LineTo(1 + (i << 1), Height - 1);
                            i = i + 1;
                        } while (i != loopEnd);
                    }
                }
                ((TLMDShapeFill)FillObject).Bitmap.Assign(ABitmap);
            }
            finally
            {
                // Runs even if drawing or Assign throws; the fill object has already been given
                // the picture through Assign.
                ABitmap.Free();
            }
            ((TLMDShapeFill)FillObject).TileMode = TLMDTileMode.tmTile;
            // Together with the tile mode set just before, this makes the fill repeat the grip
            // pattern across the thumb. FillObject is cast to TLMDShapeFill here, so it has to be
            // one.
            FillObject.Style = TLMDFillStyle.sfBitmap;
        }

        /// <summary>
        /// Removes csAcceptsControls so the thumb cannot host child controls, and gives it a raised
        /// standard bevel. It stays out of the tab order, so focus goes to the scroll bar through
        /// WMSetFocus and MouseDown. It starts with a bitmap fill.
        /// </summary>
        public TLMDScrollBarThumb(System.ComponentModel.Component aOwner): base(aOwner)
        {
            ControlStyle = ControlStyle & ~TControlStyle.csAcceptsControls;
            Bevel.Mode = TLMDBevelMode.bmStandard;
            Bevel.StandardStyle = TLMDBorderStyle.lsRaised;
            TabStop = false;
            FillObject.Style = TLMDFillStyle.sfBitmap;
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

#region Properties
        #region TLMDScrollBarThumb public properties
        /// <summary>
        /// These re-declarations only forward to the base members while hiding them from the
        /// designer with Browsable(false).
        /// </summary>
        [Browsable(false)]
        public ZALNETORBevel.TLMDBevel Bevel
        {
            get { return base.Bevel; }
            set { base.Bevel = value; }
        }

        [Browsable(false)]
        public TColor Color
        {
            get { return base.Color; }
            set { base.Color = value; }
        }

      
        /// <summary>
        /// The stored_ methods forward the base class decision on whether each re-declared value is
        /// stored.
        /// </summary>
        public Boolean stored_Color()
        {
            return base.stored_Color();
        }

        [Browsable(false)]
        public Boolean Ctl3D
        {
            get { return base.Ctl3D; }
            set { base.Ctl3D = value; }
        }

      
        public Boolean stored_Ctl3D()
        {
            return base.stored_Ctl3D();
        }

        [Browsable(false)]
        public TLMDFillObject FillObject
        {
            get { return base.FillObject; }
            set { base.FillObject = value; }
        }

        [Browsable(false)]
        public Boolean Flat
        {
            get { return base.Flat; }
            set { base.Flat = value; }
        }

        [Browsable(false)]
        public Boolean ParentCtl3D
        {
            get { return base.ParentCtl3D; }
            set { base.ParentCtl3D = value; }
        }

        [Browsable(false)]
        public Boolean Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

      
        public Boolean stored_Visible()
        {
            return base.stored_Visible();
        }

        [Browsable(false)]
        public Boolean Transparent
        {
            get { return base.Transparent; }
            set { base.Transparent = value; }
        }

        #endregion
#region Event Handlers
        #region TLMDScrollBarThumb public events
        /// <summary>
        /// The mouse events stay public, so code can still attach handlers to the thumb.
        /// </summary>
        public TMouseEvent OnMouseDown
        {
            get { return base.OnMouseDown; }
            set { base.OnMouseDown = value; }
        }

        public TMouseEvent OnMouseUp
        {
            get { return base.OnMouseUp; }
            set { base.OnMouseUp = value; }
        }

        public TMouseMoveEvent OnMouseMove
        {
            get { return base.OnMouseMove; }
            set { base.OnMouseMove = value; }
        }

        #endregion
#endregion
#endregion
	}
}
