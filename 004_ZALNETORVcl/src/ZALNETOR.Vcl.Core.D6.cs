/*
 * Defines two VCL.NET controls: a check box that republishes inherited properties unchanged, and a
 * group box that draws its caption along any of its four edges. The group box reserves room for
 * the caption when aligning child controls, and draws its frame as a bevel, a themed button part
 * or an etched standard frame. Caption settings live in fields whose setters call GetChange,
 * Realign or Invalidate. When the sender is FFont3D, GetChange copies the 3D caption settings into
 * FFontFX and refreshes the cached caption height through SetCaptionHeight. Paint and
 * AlignControls both read that cached height, so it must be refreshed before either runs after an
 * alignment or caption-font change.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORCheckBox")]
    public class TLMDCheckBox : TLMDCustomCheckBox
    {
        /// <summary>
        /// Forces the class constructor of the units type ZALNETORCheckBox to run before this class
        /// is first used.
        /// </summary>
        static TLMDCheckBox()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCheckBox).TypeHandle);
        }

        // Constructor...
        public TLMDCheckBox(System.ComponentModel.Component aOwner) : base(aOwner)
        {
        }

        // Published properties...
        [Browsable(true)]
        public override TLMDBitmapEffectObject BackFX
        {
            // Only forwards to the inherited property; the override adds the Browsable attribute.
            get { TLMDBitmapEffectObject result = base.BackFX; return result;}
            set { base.BackFX = value;}
        }

        /// <summary>
        /// With a default of False, the designer stores Checked only when it is true.
        /// </summary>
        [Browsable(true), DefaultValue(typeof(bool), "False")]
        public override bool Checked
        {
            get { bool result = base.Checked; return result;}
            set { base.Checked = value;}
        }

        /// <summary>
        /// Declared with new rather than override, so a call through a base-typed reference reaches
        /// the inherited State, not this member.
        /// </summary>
        [Browsable(true), DefaultValue(typeof(TCheckBoxState), "Unchecked")]
        public new TCheckBoxState State
        {
            get { TCheckBoxState result = base.State; return result;}
            set { base.State = value;}
        }

    }

    /// <summary>
    /// Group box whose caption may sit on the top, bottom, left or right edge, either centered or
    /// offset from a corner.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomGroupBox")]
    public class TLMDCustomGroupBox : TLMDCustomParentPanel
    {
        internal bool FAccelChar;
        internal TLMDGroupCaptionAlign FAlignCaption;
        /// <summary>
        /// Distance of the caption from its corner, applied in Paint; the constructor sets it to 8.
        /// </summary>
        internal int FCaptionOffSet;
        internal TFont FCaptionFont;
        /// <summary>
        /// Set to true by the constructor and cleared by GetChange whenever FCaptionFont reports a
        /// change.
        /// </summary>
        internal bool FCaptionParentFont;
        internal TLMD3DCaption FFont3D;
        internal bool FCtlXPCaption;
        /// <summary>
        /// Cached height of the caption band, written only by SetCaptionHeight and read through
        /// CaptionHeight.
        /// </summary>
        internal int FCaptionHeight;
        /// <summary>
        /// Drawing settings copied from FFont3D in GetChange; its Angle is set in SetCaptionHeight
        /// from the alignment.
        /// </summary>
        internal TLMDFxCaption FFontFX;
        /// <summary>
        /// Passes FFont3D as the sender so GetChange takes its first branch, which recomputes the
        /// caption height for the new angle before Realign reserves space for it.
        /// </summary>
        internal void SetAlignCaption(TLMDGroupCaptionAlign aValue)
        {
            if (aValue != FAlignCaption)
            {
                FAlignCaption = aValue;
                GetChange(FFont3D);
                Realign();
            }
        }

        /// <summary>
        /// Passing null sends the change through the inherited GetChange path only.
        /// </summary>
        internal void SetAccelChar(bool aValue)
        {
            if (aValue != FAccelChar)
            {
                FAccelChar = aValue;
                GetChange(null);
            }
        }

        /// <summary>
        /// The offset affects only where Paint places the caption, so no Realign is needed.
        /// </summary>
        internal void SetCaptionOffset(int aValue)
        {
            if (aValue != FCaptionOffSet)
            {
                FCaptionOffSet = aValue;
                GetChange(null);
            }
        }

        /// <summary>
        /// Copies the values into the owned font instead of replacing it, so the OnChange handler
        /// set in the constructor stays attached.
        /// </summary>
        internal void SetCaptionFont(TFont aValue)
        {
            FCaptionFont.Assign(aValue);
        }

        /// <summary>
        /// The notification is sent to the control itself through Perform, and only when it has a
        /// parent; with no parent, only the flag changes.
        /// </summary>
        internal void SetCaptionParentFont(bool aValue)
        {
            if (FCaptionParentFont != aValue)
            {
                FCaptionParentFont = aValue;
                if (base.Parent != null)
                    base.Perform(45320, IntPtr.Zero, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Copies into the owned FFont3D, whose OnChange handler leads to GetChange and a refreshed
        /// caption height.
        /// </summary>
        internal void SetFont3D(TLMD3DCaption aValue)
        {
            FFont3D.Assign(aValue);
        }

        /// <summary>
        /// Only the caption colour changes, so a repaint is enough and layout is left alone.
        /// </summary>
        internal void SetCtlXPCaption(bool Value)
        {
            if (Value != FCtlXPCaption)
            {
                FCtlXPCaption = Value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Derives the caption angle from the alignment: 0 for top and bottom edges, Deg270 for the
        /// right edge and Deg90 for the left edge. It then measures the text height with that
        /// angle.
        /// </summary>
        internal void SetCaptionHeight()
        {
            TFont savedFont = default(TFont);
            switch (FAlignCaption)
            {
                case TLMDGroupCaptionAlign.gcaTopLeft:
                case TLMDGroupCaptionAlign.gcaTopRight:
                case TLMDGroupCaptionAlign.gcaTopCenter:
                    FFontFX.Angle = TLMDAngle.ZeroDegree;
                    break;
                case TLMDGroupCaptionAlign.gcaRightTop:
                case TLMDGroupCaptionAlign.gcaRightBottom:
                case TLMDGroupCaptionAlign.gcaRightCenter:
                    FFontFX.Angle = TLMDAngle.Deg270;
                    break;
                case TLMDGroupCaptionAlign.gcaBottomLeft:
                case TLMDGroupCaptionAlign.gcaBottomRight:
                case TLMDGroupCaptionAlign.gcaBottomCenter:
                    FFontFX.Angle = TLMDAngle.ZeroDegree;
                    break;
                case TLMDGroupCaptionAlign.gcaLeftBottom:
                case TLMDGroupCaptionAlign.gcaLeftTop:
                case TLMDGroupCaptionAlign.gcaLeftCenter:
                    FFontFX.Angle = TLMDAngle.Deg90;
                    break;
            }

            // The canvas font is swapped for the caption font only while measuring and restored
            // afterwards, so later drawing keeps its own font.
            savedFont = this.Canvas.Font;
            this.Canvas.Font = FCaptionFont;
            // Rotated text needs a TrueType font, so when the check fails, the caption font itself
            // is renamed to Arial. This change stays after the method returns.
            if (FFontFX.Angle != TLMDAngle.ZeroDegree)
                if (ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORIsTrueTypeFontCheck(Canvas) == false)
                    FCaptionFont.Name = "Arial";

            FCaptionHeight = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORGet3DTextHeight(FFontFX, FCaptionFont);
            this.Canvas.Font = savedFont;
        }

        /// <summary>
        /// Returns the cached value and never recomputes it; SetCaptionHeight must run first.
        /// </summary>
        internal int GetCaptionHeight()
        {
            int result = FCaptionHeight; return result;           
        }

        // Dispatch methods...
        [MessageMethod(45062)]
        public virtual void CMDialogChar(ref TWMKey Message)
        {
            // When the pressed key matches the accelerator in Caption and the box can take focus,
            // focus moves to the first child and Result = 1 marks the key as handled. Otherwise
            // the base class sees the message.
            if (Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, Caption))
                if (this.CanFocus())
                {
                    SelectFirst();
                    Message.Result = 1;
                    return;
                }
            base.CMDialogChar(ref Message);
            return;
        }

        [MessageMethod(45068)]
        public virtual void CMEnabledChanged(ref TMessage Message)
        {
            // Paint reads Enabled both for the theme state and for the text style, so a repaint
            // follows any change to Enabled.
            base.CMEnabledChanged(ref Message);
            this.Repaint();
            return;
        }

        [MessageMethod(45074)]
        public virtual void CMTextChanged(ref TMessage Message)
        {
            // A new caption can change its drawn extent, so the box is repainted and children are
            // realigned.
            Invalidate();
            Realign();
            return;
        }

        // Protected overriden methods...
        protected internal override void AlignControls(TControl AControl, ref TRect Rect)
        {
            // Shrinks the rectangle on the caption's edge before the base places aligned children.
            // For example, with a top caption of height 16 and a rect of (0,0,185,105), children
            // are laid out in (0,16,185,105).
            switch (FAlignCaption)
            {
                case TLMDGroupCaptionAlign.gcaTopLeft:
                case TLMDGroupCaptionAlign.gcaTopRight:
                case TLMDGroupCaptionAlign.gcaTopCenter:
                    Rect.Top = Rect.Top + CaptionHeight;
                    break;
                case TLMDGroupCaptionAlign.gcaBottomLeft:
                case TLMDGroupCaptionAlign.gcaBottomRight:
                case TLMDGroupCaptionAlign.gcaBottomCenter:
                    Rect.Bottom = Rect.Bottom - CaptionHeight;
                    break;
                case TLMDGroupCaptionAlign.gcaLeftBottom:
                case TLMDGroupCaptionAlign.gcaLeftTop:
                case TLMDGroupCaptionAlign.gcaLeftCenter:
                    Rect.Left = Rect.Left + CaptionHeight;
                    break;
                case TLMDGroupCaptionAlign.gcaRightTop:
                case TLMDGroupCaptionAlign.gcaRightBottom:
                case TLMDGroupCaptionAlign.gcaRightCenter:
                    Rect.Right = Rect.Right - CaptionHeight;
                    break;
            }

            base.AlignControls(AControl, ref Rect);
        }

        /// <summary>
        /// Adds nothing to the inherited client-rect adjustment.
        /// </summary>
        protected internal override void AdjustClientRect(ref TRect Rect)
        {
            base.AdjustClientRect(ref Rect);
        }

        /// <summary>
        /// In Windows bevel mode the frame is drawn by ZALNETORPaintToGroup, and the masks clear
        /// bit 0x200 from ExStyle and bit 0x800000 from Style that the base may have set.
        /// </summary>
        protected internal override void CreateParams(ref TCreateParams Params)
        {
            base.CreateParams(ref Params);
            if (Bevel.Mode == TLMDBevelMode.Windows)
            {
                Params.ExStyle = Params.ExStyle & 0xFFFFFDFF;
                Params.Style = Params.Style & 0xFF7FFFFF;
            }
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        protected internal override bool ControlSupportsXP()
        {
            bool result = true;
            return result;
        }

        /// <summary>
        /// Two paths. A change from FFont3D, or SetAlignCaption passing FFont3D, copies its
        /// settings into FFontFX, recomputes the height and repaints unless the form is still
        /// loading. Any other sender, null included, goes to the base class; a change from
        /// FCaptionFont first turns CaptionParentFont off.
        /// </summary>
        protected internal override void GetChange(object Sender)
        {
            if (System.Object.Equals(Sender, FFont3D))
            {
                FFontFX.Assign(FFont3D);
                SetCaptionHeight();
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
                    this.Invalidate();
            }
            else
            {
                if (System.Object.Equals(Sender, FCaptionFont) != false)
                {
                    FCaptionParentFont = false;
                }
                base.GetChange(Sender);
            }
        }

        protected internal override void Paint()
        {
            TRect textRect = default(TRect);
            uint themeColor = 0;
            // Nothing is drawn while loading or before a window handle exists.
            if (((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0) || (!HandleAllocated()))
                return;

            // Background goes first; frame, caption backdrop and text are drawn over it in that
            // order.
            FillControl();
            int leftOffset = 0;
            int rightOffset = 0;
            // A caption of only spaces counts as empty, and then the frame fills the whole client
            // rect (see the else branch).
            if (ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiTrim(Caption) != "")
            {
                // Maps the caption position to a text alignment inside the caption band. Values
                // not listed, such as gcaLeftTop, keep agTopLeft.
                TLMDAlignment alignment = TLMDAlignment.agTopLeft;
                switch (FAlignCaption)
                {
                    case TLMDGroupCaptionAlign.gcaTopLeft:
                        alignment = TLMDAlignment.agTopLeft; break;
                    case TLMDGroupCaptionAlign.gcaTopCenter:
                        alignment = TLMDAlignment.agTopCenter; break;
                    case TLMDGroupCaptionAlign.gcaRightTop:
                    case TLMDGroupCaptionAlign.gcaTopRight:
                        alignment = TLMDAlignment.agTopRight; break;
                    case TLMDGroupCaptionAlign.gcaLeftCenter:
                        alignment = TLMDAlignment.agCenterLeft; break;
                    case TLMDGroupCaptionAlign.gcaRightCenter:
                        alignment = TLMDAlignment.agCenterRight; break;
                    case TLMDGroupCaptionAlign.gcaBottomLeft:
                    case TLMDGroupCaptionAlign.gcaLeftBottom:
                        alignment = TLMDAlignment.agBottomLeft; break;
                    case TLMDGroupCaptionAlign.gcaBottomCenter:
                        alignment = TLMDAlignment.agBottomCenter; break;
                    case TLMDGroupCaptionAlign.gcaBottomRight:
                    case TLMDGroupCaptionAlign.gcaRightBottom:
                        alignment = TLMDAlignment.agBottomRight; break;
                }
                // Only corner positions get an offset, applied on one side; centered positions
                // keep both offsets at 0.
                switch (FAlignCaption)
                {
                    case TLMDGroupCaptionAlign.gcaTopLeft:
                    case TLMDGroupCaptionAlign.gcaLeftBottom:
                    case TLMDGroupCaptionAlign.gcaRightTop:
                    case TLMDGroupCaptionAlign.gcaBottomLeft:
                        leftOffset = FCaptionOffSet; break;
                    case TLMDGroupCaptionAlign.gcaTopRight:
                    case TLMDGroupCaptionAlign.gcaRightBottom:
                    case TLMDGroupCaptionAlign.gcaBottomRight:
                    case TLMDGroupCaptionAlign.gcaLeftTop:
                        rightOffset = FCaptionOffSet; break;
                }
                // Each case reserves a band of CaptionHeight on the caption's edge for the text.
                // The frame starts at half the band minus 1, so the line runs through the text's
                // middle; with a height of 16, a top frame starts at y = 7.
                switch (FAlignCaption)
                {
                    case TLMDGroupCaptionAlign.gcaTopLeft:
                    case TLMDGroupCaptionAlign.gcaTopRight:
                    case TLMDGroupCaptionAlign.gcaTopCenter:
                        textRect = Borland.Vcl.Types.Unit.Rect(leftOffset, 0, Width - rightOffset, CaptionHeight);
                        ZALNETORPaintToGroup(this, Borland.Vcl.Types.Unit.Rect(0, CaptionHeight / 2 - 1, Width, Height));
                        break;
                    case TLMDGroupCaptionAlign.gcaBottomLeft:
                    case TLMDGroupCaptionAlign.gcaBottomRight:
                    case TLMDGroupCaptionAlign.gcaBottomCenter:
                        textRect = Borland.Vcl.Types.Unit.Rect(leftOffset, Height - CaptionHeight, Width - rightOffset, Height);
                        ZALNETORPaintToGroup(this, Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height - (CaptionHeight / 2 - 1)));
                        break;
                    case TLMDGroupCaptionAlign.gcaLeftBottom:
                    case TLMDGroupCaptionAlign.gcaLeftTop:
                    case TLMDGroupCaptionAlign.gcaLeftCenter:
                        // On the left edge the offsets swap roles: rightOffset moves the top down
                        // and leftOffset pulls the bottom up. For gcaLeftBottom with offset 8, the
                        // text band ends at Height - 8.
                        textRect = Borland.Vcl.Types.Unit.Rect(0, rightOffset, CaptionHeight, Height - leftOffset);
                        ZALNETORPaintToGroup(this, Borland.Vcl.Types.Unit.Rect(CaptionHeight / 2 - 1, 0, Width, Height));
                        break;
                    case TLMDGroupCaptionAlign.gcaRightTop:
                    case TLMDGroupCaptionAlign.gcaRightBottom:
                    case TLMDGroupCaptionAlign.gcaRightCenter:
                        // On the right edge the text band starts 2 pixels below leftOffset.
                        textRect = Borland.Vcl.Types.Unit.Rect(Width - CaptionHeight, leftOffset + 2, Width, Height - rightOffset);
                        ZALNETORPaintToGroup(this, Borland.Vcl.Types.Unit.Rect(0, 0, Width - (CaptionHeight / 2 - 1), Height));
                        break;
                }
                // The BiDi flags are used only to position the text: ZALNETORAlignTextRect narrows
                // textRect to the aligned text's bounds. The variable is then reused for the draw
                // flags.
                bool useXP = UseXP;
                uint flags = 0;
                flags = (ushort)DrawTextBiDiModeFlags((int)flags);
                textRect = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORAlignTextRect(alignment, Caption, FFontFX, textRect, FCaptionFont, false, FAccelChar, (int)flags);

                // Draw flags are rebuilt from a fixed value ORed with the table entry for the
                // chosen alignment; the ushort cast keeps only the low 16 bits.
                flags = (ushort)(0x60 | ZALNETOR.Vcl.Units.ZALNETORGraph.TLMDALIGNFLAGS[(int)alignment]);
                if (!FAccelChar)
                    flags = flags | 0x800;
                // The erase area reaches 2 pixels past the text on its leading side, so the frame
                // line stops short of the first character.
                TRect fillRect = textRect;
                switch (FAlignCaption)
                {
                    case TLMDGroupCaptionAlign.gcaTopLeft:
                    case TLMDGroupCaptionAlign.gcaTopRight:
                    case TLMDGroupCaptionAlign.gcaTopCenter:
                    case TLMDGroupCaptionAlign.gcaBottomLeft:
                    case TLMDGroupCaptionAlign.gcaBottomRight:
                    case TLMDGroupCaptionAlign.gcaBottomCenter:
                        fillRect.Left = fillRect.Left - 2;
                        break;
                    case TLMDGroupCaptionAlign.gcaLeftBottom:
                    case TLMDGroupCaptionAlign.gcaLeftTop:
                    case TLMDGroupCaptionAlign.gcaLeftCenter:
                        fillRect.Bottom = fillRect.Bottom + 2;
                        break;
                    case TLMDGroupCaptionAlign.gcaRightTop:
                    case TLMDGroupCaptionAlign.gcaRightBottom:
                    case TLMDGroupCaptionAlign.gcaRightCenter:
                        fillRect.Top = fillRect.Top - 2;
                        break;
                }

                // Clears the frame line behind the caption. First comes the optimized back-buffer
                // copy; if that is off or fails, the themed parent background is used when XP is
                // on and the box is transparent or uses its parent's background. In every other
                // case the area is filled with Color.
                if (!CheckOptimized() || !BackDrawArea(Canvas, fillRect, Borland.Vcl.Types.Unit.Point(0, 0), 0))
                {
                    if (useXP != false)
                        if (GetTransparent() != false || ParentBackground == true)
                        {
                            ZALNETOR.Vcl.Units.LMDXPStyles.DrawThemeParentBackground(base.Handle, Canvas.Handle, fillRect);
                        }
                        else
                        {
                            Canvas.Brush.Color = this.Color;
                            Canvas.Brush.Style = TBrushStyle.bsSolid;
                            Canvas.FillRect(fillRect);
                        }
                    else
                    {
                        Canvas.Brush.Color = this.Color;
                        Canvas.Brush.Style = TBrushStyle.bsSolid;
                        Canvas.FillRect(fillRect);
                    }
                }
                // Brush and font are set for the text; the caption font replaces the control font
                // until the end of this branch.
                Canvas.Brush.Color = this.Color;
                Canvas.Font = FCaptionFont;

                // The leftOffset variable is reused here as the theme state: 2 when disabled, 1
                // when enabled. The colour read from the theme replaces the caption font colour.
                if (useXP != false && FCtlXPCaption != false)
                {
                    if (this.Enabled == false)
                        leftOffset = 2;
                    else
                        leftOffset = 1;

                    ZALNETOR.Vcl.Units.LMDXPStyles.GetThemeColor(ZALNETOR.Vcl.Units.LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.ttButton), 4, leftOffset, 3803, ref themeColor);
                    Canvas.Font.Color = (TColor)themeColor;
                }

                // The style argument is 1 << 1 = 2 when enabled and 1 << 0 = 1 when disabled.
                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextExt(Canvas, Caption, FFontFX,
                    textRect, (int)flags,
                    (TLMDDrawTextStyles)((1 << (this.Enabled ? 1 : 0))), IntPtr.Zero);

                // Restores the control font so later drawing on the shared canvas does not use the
                // caption font.
                Canvas.Font = base.Font;
            }
            else
            {
                ZALNETORPaintToGroup(this, ClientRect);
            }
        }

        // Public overriden methods...
        public override void Destroy()
        {
            // The Disposed_ guard lets this run once. Handlers are detached before freeing, so no
            // change notification reaches GetChange while the owned objects are released.
            if (!Disposed_)
            {
                FCaptionFont.OnChange = null;
                FFont3D.OnChange = null;
                FCaptionFont.Free();
                FFont3D.Free();
                FFontFX.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }


        // Protected properties...
        protected internal int CaptionHeight { get { int result = GetCaptionHeight(); return result; } }

        // Constructor...
        public TLMDCustomGroupBox(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            // Setup order matters: FFontFX and FCaptionFont must exist before SetCaptionHeight
            // runs near the end, and the caption defaults (top-left, offset 8, accelerator shown)
            // are set first so the first measurement uses them.
            ControlStyle = ControlStyle | TControlStyle.csAcceptsControls | TControlStyle.csSetCaption;
            FFont3D = new TLMD3DCaption(null);
            FFont3D.OnChange = new TNotifyEvent(GetChange);
            // Windows mode is used for the bevel, but the base must not draw it.
            // ZALNETORPaintToGroup draws the frame.
            FBevel.SupportWindowsMode = false;
            FCaptionFont = new TFont();
            FCaptionFont.OnChange = new TNotifyEvent(GetChange);
            FCaptionParentFont = true;
            FFontFX = new TLMDFxCaption(null);
            FAccelChar = true;
            FAlignCaption = TLMDGroupCaptionAlign.gcaTopLeft;
            FCaptionOffSet = 8;
            FBevel.Mode = TLMDBevelMode.Windows;
            FCtlXPCaption = true;
            SetCaptionHeight();
            ParentColor = true;
            Width = 185;
            Height = 105;
        }

        /// <summary>
        /// Forces the class constructor of the units type ZALNETORCustomGroupBox to run before this
        /// class is first used.
        /// </summary>
        static TLMDCustomGroupBox()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomGroupBox).TypeHandle);
        }

        /// <summary>
        /// Chooses the frame style. XP with Windows bevel mode draws themed button part 4 in state
        /// 1 when enabled or 2 when disabled. Any non-Windows bevel mode paints the bevel, and
        /// Windows mode without XP draws an etched standard frame.
        /// </summary>
        private static void ZALNETORPaintToGroup(TLMDCustomGroupBox Self, TRect borderRect)
        {
            Self.Bevel.SupportWindowsMode = false;
            if (Self.UseXP && Self.Bevel.Mode == TLMDBevelMode.Windows)
            {
                ZALNETOR.Vcl.Units.LMDXPStyles.DrawThemeBackground(ZALNETOR.Vcl.Units.LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.ttButton), Self.Canvas.Handle, 4, (Self.Enabled ? 0 : 1) + 1, borderRect, IntPtr.Zero);
            }
            else if (Self.Bevel.Mode != TLMDBevelMode.Windows)
            {
                Self.Bevel.PaintBevel(Self.Canvas, borderRect, true);
            }
            else
            {
                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawStdFrame(Self.Canvas, ref borderRect, TLMDBorderStyle.lsEtched, 0);
            }
        }

        // Published properties...
        [Browsable(false)]
        public TLMDGroupCaptionAlign Alignment
        {
            // The setter goes through SetAlignCaption, which refreshes the caption height and
            // realigns children; writing the field directly would skip both.
            get { TLMDGroupCaptionAlign result = FAlignCaption; return result;}
            set { SetAlignCaption(value);}
        }

        [Browsable(false)]
        public TFont CaptionFont
        {
            // The getter always returns the same owned font, since the setter copies values into
            // it rather than replacing it.
            get { TFont result = FCaptionFont; return result;}
            set { SetCaptionFont(value);}
        }

        [Browsable(false)]
        public TLMD3DCaption CaptionFont3D
        {
            // Like CaptionFont, the setter copies into the owned object, so the instance is kept
            // for the life of the control.
            get { TLMD3DCaption result = FFont3D; return result;}
            set { SetFont3D(value);}
        }

        [Browsable(false)]
        public int CaptionOffset
        {
            // Browsable(false) keeps these caption settings out of the designer's property list.
            get { int result = FCaptionOffSet; return result;}
            set { SetCaptionOffset(value);}
        }

        [Browsable(false)]
        public bool CaptionParentFont
        {
            get { bool result = FCaptionParentFont; return result;}
            set { SetCaptionParentFont(value);}
        }

        [Browsable(false)]
        public bool ShowAccelChar
        {
            get { bool result = FAccelChar; return result;}
            set { SetAccelChar(value);}
        }

        [Browsable(true), DefaultValue(typeof(bool), "True")]
        public override bool CtlXP
        {
            // Forwards to the base; the attribute gives it a default of True for the designer.
            get { bool result = base.CtlXP; return result;}
            set { base.CtlXP = value;}
        }

        [Browsable(true), DefaultValue(typeof(bool), "True")]
        public bool CtlXPCaptionColor
        {
            get { bool result = FCtlXPCaption; return result;}
            set { SetCtlXPCaption(value);}
        }

        /// <summary>
        /// The default of true matches the constructor, which sets ParentColor = true.
        /// </summary>
        [Browsable(true), DefaultValue(true)]
        public override bool ParentColor
        {
            get { bool result = base.ParentColor; return result;}
            set { base.ParentColor = value;}
        }

        [Browsable(true), DefaultValue(typeof(bool), "True")]
        public override bool ParentBackground
        {
            get { bool result = base.ParentBackground; return result;}
            set { base.ParentBackground = value;}
        }

        /// <summary>
        /// MethodImplOptions.Synchronized makes each call hold a lock on this instance while it
        /// reads or writes the inherited event.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TContextPopupEvent get_OnContextPopup() { TContextPopupEvent result = base.OnContextPopup; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(TContextPopupEvent Value) { base.OnContextPopup = Value; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseActivateEvent get_OnMouseActivate() { TMouseActivateEvent result = base.OnMouseActivate; return result; }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseActivate(TMouseActivateEvent Value) { base.OnMouseActivate = Value; }
    }
}
