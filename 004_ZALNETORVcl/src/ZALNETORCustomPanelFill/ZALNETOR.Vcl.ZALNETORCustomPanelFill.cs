/*
 * A panel that paints a fill background and a caption with text effects. It owns a fill object and
 * a caption effect object, and both report changes to GetChange. GetChange rebuilds the cached
 * background bitmap FBack through CreateBack and repaints, or reacts to caption effect changes.
 * Paint fills the control, paints the bevel where needed, and draws the caption through
 * DrawCaption at FAlignment. The overridden getters fall back to the owned fill and caption
 * objects when the base class returns null. Destroy unhooks both objects' OnChange before freeing
 * them.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomPanelFill
{
    public class TLMDCustomPanelFill : ZALNETOR.Vcl.ZALNETORCustomParentPanel.TLMDCustomParentPanel
    {
        internal ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment FAlignment;
        internal ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FFontFx;
        internal ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject FFillObject;
        internal bool FTransparentBorder;
        /// <summary>
        /// Acts only on a real change; passing Font as sender reaches the general branch of
        /// GetChange, which rebuilds the background and invalidates.
        /// </summary>
        internal void SetAlignment(ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment aValue)
        {
            {
                if ((aValue != FAlignment))
                {
                    FAlignment = ((ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment)(aValue));
                    GetChange(this.@Font);
                }
            }
        }

        /// <summary>
        /// Copies the settings into the owned instance with Assign, so the object wired to
        /// GetChange in the constructor stays in place.
        /// </summary>
        internal void SetCaptionFx(ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption aValue)
        {
            FFontFx.Assign(aValue);
        }

        internal void SetFillObject(ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject aValue)
        {
            FFillObject.Assign(aValue);
        }

        /// <summary>
        /// PaintBevel reads this value in Paint, so a change only needs a repaint.
        /// </summary>
        internal void SetTransparentBorder(bool aValue)
        {
            {
                if ((aValue != FTransparentBorder))
                {
                    FTransparentBorder = aValue;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// The null sender reaches the general branch of GetChange; the caption style in
        /// DrawCaption depends on Enabled.
        /// </summary>
        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
        public virtual void CMEnabledChanged(ref Borland.Vcl.Messages.TMessage Message)
        {
            base.CMEnabledChanged(ref Message);
            GetChange(null);
        }

        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref Borland.Vcl.Messages.TMessage Message)
        {
            base.CMFontChanged(ref Message);
            // Clearing ParentFont keeps the font just set from being replaced by the parent's.
            // FontFX is passed so the angle and TrueType check in GetChange runs.
            this.ParentFont = false;
            GetChange(FontFX);
        }

        [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
        public virtual void CMTextChanged(ref Borland.Vcl.Messages.TMessage Message)
        {
            base.CMTextChanged(ref Message);
            GetChange(null);
        }

        protected internal override void AdjustClientRect(ref Borland.Vcl.Types.TRect Rect)
        {
            base.AdjustClientRect(ref Rect);
        }

        /// <summary>
        /// FBack is dropped when the fill is empty on an opaque panel, or when the panel is
        /// transparent without an enabled back effect pass. Otherwise FBack is created if missing
        /// and redrawn when forced, when the fill is a gradient, or when the client rect no longer
        /// fits the bitmap. For example, a 100x50 bitmap on a panel widened to 120x50 fails the fit
        /// test and is redrawn.
        /// </summary>
        protected internal override void CreateBack(bool aValue)
        {
            bool transparent;
            transparent = this.GetTransparent();
            if (((ZALNETOR.Vcl.ZALNETORShapeFill.TLMDShapeFill)GetFillObject()).Empty && !transparent || (transparent && (!this.GetBackFX().Enabled() || !this.BackFXPass)))
            {
                // FreeAndNil takes a ref object, so the field goes through an object local and the
                // resulting null is written back.
                if (!(object.ReferenceEquals(FBack, null)))
                {
                    object OldBack = FBack;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref OldBack);
                    FBack = OldBack as Borland.Vcl.Graphics.TBitmap;
                }

                // With no cached bitmap, the panel is marked as needing a full invalidate.
                NeedInvalidate = true;
            }
            else
            {
                if (object.ReferenceEquals(FBack, null))
                    FBack = new Borland.Vcl.Graphics.TBitmap();
                // A gradient is redrawn on every call because its look depends on the panel size;
                // a solid fill is redrawn only when forced or outgrown.
                if ((((aValue || (GetFillObject().Style == ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfGradient)) || !ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORRectinRect(this.ClientRect, Borland.Vcl.Types.Unit.Rect(0, 0, FBack.Width, FBack.Height)))))
                {
                    FBack.Width = this.Width;
                    FBack.Height = this.Height;
                    if ((transparent && this.BackFXPass))
                    {
                        // In the pass-through case the sized bitmap is discarded and rebuilt from
                        // the area behind the panel.
                        object OldBack = FBack;
                        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref OldBack);
                        FBack = OldBack as Borland.Vcl.Graphics.TBitmap;
                        // Without a parent back bitmap, FBack stays null and no effect is drawn.
                        if (object.ReferenceEquals(this.BackBitmap(), null))
                        {
                            return;
                        }

                        Borland.Vcl.Graphics.TBitmap TmpBitmap = new Borland.Vcl.Graphics.TBitmap();
                        try
                        {
                            // The temporary bitmap is one pixel larger than the panel in each
                            // direction; FBack receives a copy through Assign before the temporary
                            // bitmap is freed.
                            TmpBitmap.Width = (this.Width + 1);
                            TmpBitmap.Height = (this.Height + 1);
                            this.BackDrawArea(TmpBitmap.Canvas, this.ClientRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
                            FBack = new Borland.Vcl.Graphics.TBitmap();
                            FBack.Assign(TmpBitmap);
                        }
                        finally
                        {
                            TmpBitmap.Free();
                        }
                    }
                    else
                        GetFillObject().FillCanvas(FBack.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, FBack.Width, FBack.Height), this.Color);
                    // The bitmap is set to 24-bit before the back effect draws on it.
                    FBack.PixelFormat = Borland.Vcl.Graphics.TPixelFormat.pf24bit;
                    this.GetBackFX().Draw(FBack);
                }
            }
        }

        protected internal void DrawBack(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect aRect)
        {
        }

        /// <summary>
        /// When the caption FX has a nonzero angle and the alignment is not the enum default, the
        /// rect is first moved so the rotated text sits at that alignment. The flag bits are then
        /// ORed in and passed on to ZALNETORDrawTextExt.
        /// </summary>
        protected internal virtual void DrawCaption(Borland.Vcl.Types.TRect aRect, ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment aAlignment)
        {
            this.Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
            this.Canvas.Brush.Color = this.Color;
            this.Canvas.Font = this.GetFont();
            int flags;
            flags = 0;
            flags = this.DrawTextBiDiModeFlags(flags);
            if (this.GetFont3D() is ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption && ((ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption)this.GetFont3D()).Angle != (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)0 && FAlignment != default(ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment))
            {
                aRect = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlignTextRect(FAlignment, this.Caption, this.GetFont3D(), aRect, this.GetFont(), false, false, flags);
            }

            // The alignment bits come from TLMDALIGNFLAGS, indexed by the ordinal of aAlignment,
            // and are ORed in with the fixed bits.
            flags = (((flags | 64) | ZALNETOR.Vcl.ZALNETORGraph.Unit.TLMDALIGNFLAGS[((int)(aAlignment))]) | 32 | 2048);
            // The style value is 8 ORed with a bit chosen by Enabled: 1 << 1 gives 10 when
            // enabled, and 1 << 0 gives 9 when disabled.
            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(this.Canvas, this.Caption, this.GetFont3D(), aRect, flags, (ZALNETOR.Vcl.ZALNETORGraph.TLMDDrawTextStyles)(8 | (1 << (this.Enabled ? 1 : 0))), System.IntPtr.Zero);
        }

        protected internal override void GetChange(object Sender)
        {
            // Nothing happens while updating. A caption effect change syncs the canvas font; if
            // the angle is nonzero and the font is not TrueType, the panel font's name is set to
            // Arial. The background is then updated. Other senders act only when the component
            // state has none of the bits in mask 11 set.
            if (!this.IsUpdating())
                if (object.Equals(Sender, FFontFx))
                {
                    this.Canvas.Font = this.Font;
                    if ((FontFX.Angle != (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)0 && !ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORIsTrueTypeFontCheck(this.Canvas)))
                        if (object.Equals(Sender, this.Font))
                            FontFX.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)0;
                        else
                            this.Font.Name = "Arial";
                    this.BackUpdate();
                }
                else
                    if ((((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)) & 11) == 0))
                {
                    // The bevel sender sends CM_LMDBEVELCHANGED and tells the child controls about
                    // a color change. Other senders invalidate, and the fill object and back
                    // effect also trigger BackUpdate.
                    this.CreateBack(true);
                    if (object.Equals(Sender, this.Bevel))
                    {
                        this.Perform(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBEVELCHANGED, 0, 0);
                        this.NotifyControls(Borland.Vcl.Controls.Unit.CM_COLORCHANGED);
                    }
                    else
                    {
                        this.Invalidate();
                        if ((object.Equals(Sender, FillObject) || object.Equals(Sender, this.GetBackFX())))
                            this.BackUpdate();
                    }
                }
        }

        /// <summary>
        /// Loads the image list picture into the fill object, or clears it when the image list is
        /// empty. GetChange then rebuilds the background through its general branch.
        /// </summary>
        protected internal override void GetIMLChange(object Sender)
        {
            if (!this.IMLEmpty())
            {
                ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap(this.get_ImageList(), this.ListIndex, this.ImageIndex, FFillObject.ListBitmap);
            }
            else
            {
                FFillObject.ListBitmap = null;
            }

            GetChange(FFillObject);
        }

        /// <summary>
        /// Empty only when the base is empty, there is no caption and the fill is empty; Paint then
        /// draws a dashed frame at design time and nothing at runtime.
        /// </summary>
        protected internal override bool GetEmpty()
        {
            return base.GetEmpty() && string.IsNullOrEmpty(this.Caption) && ((ZALNETOR.Vcl.ZALNETORShapeFill.TLMDShapeFill)GetFillObject()).Empty;
        }

        [return: Borland.Vcl.Windows.HPALETTE]
        protected internal override uint GetPalette()
        {
            return ((ZALNETOR.Vcl.ZALNETORShapeFill.TLMDShapeFill)GetFillObject()).Palette;
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            // At design time with optimization on, the background is refreshed once loading ends;
            // a back effect pass is forwarded in all cases.
            if ((((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (int)Borland.Vcl.Classes.TComponentState.csDesigning) != 0) && this.CheckOptimized())
            {
                this.BackUpdate();
            }

            if (this.BackFXPass)
            {
                this.DoForwardBackFX();
            }
        }

        protected internal override void Paint()
        {
            // Painting is skipped while loading, and also when a form owns the panel but the panel
            // is not showing.
            if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (int)Borland.Vcl.Classes.TComponentState.csLoading) != 0)
            {
                return;
            }

            if ((Borland.Vcl.Classes.TComponentHelper.get_Owner(this) is Borland.Vcl.Forms.TCustomForm && !this.Showing))
            {
                return;
            }

            this.FillControl();
            if (GetEmpty())
            {
                if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (int)Borland.Vcl.Classes.TComponentState.csDesigning) != 0)
                {
                    this.DrawDashedFrame();
                }

                return;
            }

            Borland.Vcl.Types.TRect R;
            // The bevel is painted when the panel is not flat, when it is entered, or when a face
            // controller supplies a bevel. The rect it returns is the area left for the caption.
            if (!this.Flat || this.Entered || (!(object.ReferenceEquals(this.FaceController, null)) && !(object.ReferenceEquals(this.FaceController.GetBevel(this), null))))
                R = GetBevel().PaintBevel(this.Canvas, this.GetClientRect(), TransparentBorder);
            else
                R = this.GetClientRect();
            DrawCaption(R, Alignment);
        }

        protected internal override void Resize()
        {
            base.Resize();
            // A gradient depends on the panel size, so child controls are told of a color change
            // on each resize.
            if ((FillObject.Style == ZALNETOR.Vcl.ZALNETORGraph.TLMDFillStyle.sfGradient))
            {
                this.NotifyControls(Borland.Vcl.Controls.Unit.CM_COLORCHANGED);
            }
        }

        protected internal override void MouseEnter()
        {
            base.MouseEnter();
        }

        protected internal override void MouseExit()
        {
            base.MouseExit();
        }

        /// <summary>
        /// The fill object from the base class wins; the owned FFillObject is used only when the
        /// base returns null.
        /// </summary>
        protected internal override ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject GetFillObject()
        {
            ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject Result;
            Result = base.GetFillObject();
            if (System.Object.ReferenceEquals(Result, null))
                Result = FFillObject;
            return Result;
        }

        /// <summary>
        /// The caption effect from the base class wins; the owned FFontFx is used only when the
        /// base returns null.
        /// </summary>
        protected internal override ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption GetFont3D()
        {
            ZALNETOR.Vcl.ZALNETOR3DCaption.TLMD3DCaption Result;
            Result = base.GetFont3D();
            if (System.Object.ReferenceEquals(Result, null))
                Result = FFontFx;
            return Result;
        }

        protected internal ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment Alignment
        {
            get
            {
                return FAlignment;
            }

            set
            {
                SetAlignment(value);
            }

        }

        protected internal ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FontFX
        {
            get
            {
                return FFontFx;
            }

            set
            {
                SetCaptionFx(value);
            }

        }

        /// <summary>
        /// Both helper objects are created without an owner and send their changes to GetChange;
        /// Destroy frees them.
        /// </summary>
        public TLMDCustomPanelFill(System.ComponentModel.Component AOwner) : 
                base(AOwner)
        {
            this.ControlStyle |= Borland.Vcl.Controls.TControlStyle.csSetCaption;
            FTransparentBorder = false;
            FFillObject = new ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject(null);
            FFillObject.set_OnChange(GetChange);
            FAlignment = ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment.agCenter;
            FFontFx = new ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption(null);
            FFontFx.set_OnChange(GetChange);
        }

        public override void Destroy()
        {
            // The Disposed_ flag turns repeated calls into no-ops.
            if (!Disposed_)
            {
                // The handlers are cleared first, so no change notification from these objects
                // reaches GetChange during teardown.
                FFontFx.set_OnChange(null);
                FFillObject.set_OnChange(null);
                object OldFontFx = FFontFx;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref OldFontFx);
                FFontFx = OldFontFx as ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption;
                object OldFillObject = FFillObject;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref OldFillObject);
                FFillObject = OldFillObject as ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject;
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// The setter copies the given fill into the owned object through SetFillObject and does
        /// not replace the instance.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public ZALNETOR.Vcl.ZALNETORFillObject.TLMDFillObject FillObject
        {
            get
            {
                return FFillObject;
            }

            set
            {
                SetFillObject(value);
            }

        }

        [System.ComponentModel.BrowsableAttribute(false)]
        public bool TransparentBorder
        {
            get
            {
                return FTransparentBorder;
            }

            set
            {
                SetTransparentBorder(value);
            }

        }
    }
}
