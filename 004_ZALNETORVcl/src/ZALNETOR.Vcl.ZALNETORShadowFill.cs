/*
 * A graphic control that paints its client area with a pattern bitmap built from a shadow colour,
 * optionally inside a bevel. Changing the colour copies a matching brush bitmap from the
 * application object into a bitmap the control owns; changing the style chooses whether the
 * pattern fills the area inside the bevel, the whole control, or nothing. Both setters repaint
 * only when the value actually changes. Most public properties just forward to the base class so
 * they can carry designer attributes.
 */
using System.ComponentModel;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    public class TLMDShadowFill : TLMDGraphicControl
    {
        /// <summary>
        /// Starts at 0 and is compared in SetColor, so assigning the current value skips the bitmap
        /// rebuild.
        /// </summary>
        internal TColor FShadowColor;
        /// <summary>
        /// Owned by the control: created in the constructor, filled by Assign copies and freed in
        /// Destroy.
        /// </summary>
        internal TBitmap FBrushBitmap;
        internal TLMDShadowFillStyle FFillMode;

        /// <summary>
        /// Sets the shadow color.
        /// </summary>
        internal void SetColor(TColor aColor)
        {
            // The check uses the incoming value before it is mapped, so assigning 0xFFFFFF while
            // the colour is already 0 still reassigns the bitmap and repaints.
            if (aColor != FShadowColor)
            {
                // 0xFFFFFF is stored as 0, so ShadowColor reads back 0 after that assignment.
                if (aColor == (TColor)0xFFFFFF)
                    aColor = (TColor)0;
                FShadowColor = aColor;
                FBrushBitmap.Assign(ZALNETORClass.ZALNETORApplication.GetBrushBitmap(FShadowColor));
                InvalidateControl();
            }
        }

        internal void SetShadowMode(TLMDShadowFillStyle aValue)
        {
            if (aValue != FFillMode)
            {
                FFillMode = aValue;
                InvalidateControl();
            }
        }

        // Overridden methods

        protected internal override bool GetEmpty()
        {
            // Empty only when the bevel extent is zero and the style is sfTransparent; either a
            // bevel or a filling style makes Paint draw.
            var Result = (Bevel.BevelExtend == 0) & (FFillMode == TLMDShadowFillStyle.sfTransparent);
            return Result;
        }

        /// <summary>
        /// Paints the control.
        /// </summary>
        protected internal override void Paint()
        {
            if (GetEmpty())
            {
                base.Paint();
                return;
            }

            // PaintBevel draws the bevel and returns the inner rectangle, which sfShadow uses as
            // its fill area.
            var PaintR = Bevel.PaintBevel(Canvas, GetClientRect(), Transparent);
            // Styles not listed here, such as sfTransparent with a bevel, draw only the bevel.
            switch (FFillMode)
            {
                case TLMDShadowFillStyle.sfShadow:
                    ZALNETORGraphUtils.ZALNETORFillPattern(Canvas.Handle, PaintR, FBrushBitmap);
                    break;
                case TLMDShadowFillStyle.sfFullShadow:
                    // Ignores the bevel rectangle and paints over the bevel; for a 100x50 control
                    // the fill rectangle is (0, 0, 101, 51).
                    ZALNETORGraphUtils.ZALNETORFillPattern(Canvas.Handle, Borland.Vcl.Types.Unit.Rect(0, 0, Width + 1, Height + 1), FBrushBitmap);
                    break;
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="TLMDShadowFill"/> class.
        /// </summary>
        /// <param name="AOwner">Specifies the object that owns the new object.</param>
        public TLMDShadowFill(Component AOwner): base(AOwner)
        {
            FShadowColor = (TColor)0;
            FBrushBitmap = new TBitmap();
            // The first pattern is the application's PatternBitmap, not one derived from
            // FShadowColor; it is replaced the first time a different colour is set.
            FBrushBitmap.Assign(ZALNETORClass.ZALNETORApplication.PatternBitmap);
            FFillMode = TLMDShadowFillStyle.sfShadow;
        }

        /// <summary>
        /// Destroys the <see cref="TLMDShadowFill"/> instance.
        /// </summary>
        public override void Destroy()
        {
            // The flag makes repeated Destroy calls free the bitmap only once.
            if (!Disposed_)
            {
                FBrushBitmap.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// This and the following pass-through members keep their values in the base class and
        /// exist only to attach designer attributes or stored_ checks.
        /// </summary>
        [TLMDAboutVar]
        public string About
        {
            get
            {
                return base.About;
            }
            set
            {
                base.About = value;
            }
        }

        public bool stored_About()
        {
            return base.stored_About();
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public TAlign Align
        {
            get
            {
                return base.Align;
            }
            set
            {
                base.Align = value;
            }
        }

        [Browsable(true)]
        public TLMDBevel Bevel
        {
            get
            {
                return base.Bevel;
            }
            set
            {
                base.Bevel = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public bool ParentShowHint
        {
            get
            {
                return base.ParentShowHint;
            }
            set
            {
                base.ParentShowHint = value;
            }
        }

        /// <summary>
        /// Specifies the shadow color.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        public TColor ShadowColor
        {
            get
            {
                return FShadowColor;
            }
            set
            {
                // Routed through SetColor so the 0xFFFFFF mapping, bitmap refresh and repaint all
                // apply.
                SetColor(value);
            }
        }

        public bool ShowHint
        {
            get
            {
                return base.ShowHint;
            }
            set
            {
                base.ShowHint = value;
            }
        }

        public bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }

        /// <summary>
        /// Specifies the fill style.
        /// </summary>
        [DefaultValue((short)1)]
        [Browsable(true)]
        public TLMDShadowFillStyle Style
        {
            get
            {
                return FFillMode;
            }
            set
            {
                SetShadowMode(value);
            }
        }

        public bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        public bool stored_Visible()
        {
            return base.stored_Visible();
        }

        public TAnchors Anchors
        {
            get
            {
                return base.Anchors;
            }
            set
            {
                base.Anchors = value;
            }
        }

        public bool stored_Anchors()
        {
            return base.stored_Anchors();
        }

        [Browsable(true)]
        public TSizeConstraints Constraints
        {
            get
            {
                return base.Constraints;
            }
            set
            {
                base.Constraints = value;
            }
        }
    }
}
