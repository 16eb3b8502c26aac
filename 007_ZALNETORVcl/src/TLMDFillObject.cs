/*
 * Describes how to fill a rectangle and performs the fill on a canvas: with a brush, a
 * brush-pattern bitmap, a single or tiled bitmap placed by tile mode, alignment and offsets, or a
 * gradient. FillCanvas paints for the current Style and reports whether it drew, and ClipFill
 * wraps it in a clip region. Options decide whether the background behind bitmaps is filled with a
 * given colour and pass drawing flags to the graphics helpers. Alignment and offset setters call
 * Change only when the value can affect the current style, and the owned brush reports its own
 * changes through its OnChange hook.
 */
using System;

namespace ZALNETOR.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Graphics;

    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFillObject")]
    public class TLMDFillObject : 
        TLMDShapeFill
    {

        #region methods
        
        /// <summary>
        /// Style and FAlignment are set between BeginUpdate and EndUpdate(false). The brush's
        /// OnChange hook is attached only afterwards, so only later changes to FBrush reach
        /// GetChange.
        /// </summary>
        public TLMDFillObject([System.Runtime.InteropServices.DefaultParameterValue(null)] System.MarshalByRefObject AOwner) : 
                base((System.MarshalByRefObject)null)
        {
            this.FBrush = new TBrush();;
            this.FOptions = TLMDFillOptions.foFillInner | TLMDFillOptions.foGrUseBitmap;
            this.BeginUpdate();
            this.Style = TLMDFillStyle.sfNone;
            this.FAlignment = TLMDAlignment.agTopLeft;
            this.EndUpdate(false);
            FBrush.OnChange = new Borland.Vcl.Classes.TNotifyEvent(this.@GetChange);
        }
        
        /// <summary>
        /// Detaches OnChange before freeing the brush, so freeing raises no event into this object.
        /// Disposed_ makes repeated calls do nothing.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                FBrush.OnChange = null;
                FBrush.Free();
                base.Dispose();
                this.Disposed_ = true;
            };
        }
        
        /// <summary>
        /// Copies every fill setting from another fill object between BeginUpdate and
        /// EndUpdate(true). The brush, bitmaps and gradient are copied with Assign into objects
        /// this one already owns, and Style and TileMode go through their properties. A same-object
        /// source does nothing, and other types go to base.Assign.
        /// </summary>
        public override void Assign(System.MarshalByRefObject @Source)
        {
            if (!object.@Equals(@Source, this))
            {
                if (@Source is TLMDFillObject)
                {
                    TLMDFillObject @Other = (@Source) as TLMDFillObject;
                    this.BeginUpdate();
                    this.FBrush.Assign(@Other.Brush);
                    this.FOptions = @Other.Options;
                    this.FAlignment = @Other.Alignment;
                    this.FOffsetX = @Other.OffsetX;
                    this.FOffsetY = @Other.OffsetY;
                    this.Bitmap.Assign(@Other.Bitmap);
                    this.FListBitmap.Assign(@Other.ListBitmap);
                    this.Gradient.Assign(@Other.Gradient);
                    this.Style = @Other.Style;
                    this.TileMode = @Other.TileMode;
                    this.EndUpdate(true);
                }
                else
                {
                    base.Assign(@Source);
                };
            }
        }
        
        /// <summary>
        /// Fills aRect clipped to that rectangle, or to it shifted by pos. Gradients drawn through
        /// a bitmap skip clipping and fill directly. Returns what FillCanvas returns.
        /// </summary>
        public bool @ClipFill(Borland.Vcl.Graphics.TCanvas aCanvas, Borland.Vcl.Types.TRect aRect, Borland.Vcl.Graphics.TColor @orgC, System.Int32 @pos)
        {
            bool @Result = false;
            if (this.Style == TLMDFillStyle.sfGradient && (this.FOptions & TLMDFillOptions.foGrUseBitmap) != ((TLMDFillOptions)0))
            {
                @Result = this.@FillCanvas(aCanvas, aRect, @orgC);
            }
            else
            {
                System.IntPtr @rgn;
                // pos packs an offset: the low word is x and the high word is y, each read as an
                // unsigned 16-bit value. For example, pos 0x00030005 clips to aRect moved 5 right
                // and 3 down, while the fill itself still targets aRect.
                if (@pos == 0)
                {
                    @rgn = (System.IntPtr)(Borland.Vcl.Units.Windows.CreateRectRgnIndirect(ref @aRect));
                }
                else
                {
                    @rgn = (System.IntPtr)(Borland.Vcl.Units.Windows.CreateRectRgn(((ushort)(@pos)) + @aRect.@Left, ((ushort)(Borland.Vcl.Units.Windows.HiWord(((System.UInt32)(@pos))))) + @aRect.@Top, ((ushort)(@pos)) + @aRect.@Right, ((ushort)(Borland.Vcl.Units.Windows.HiWord(((System.UInt32)(@pos))))) + @aRect.@Bottom));
                };
                try
                {
                    {
                        Borland.Vcl.Units.Windows.SelectClipRgn(aCanvas.Handle, (System.IntPtr)(@rgn));
                        @Result = this.@FillCanvas(aCanvas, aRect, @orgC);
                    };
                }
                finally
                {
                    // The finally block deletes the region and removes clipping even if FillCanvas
                    // throws.
                    Borland.Vcl.Units.Windows.DeleteObject((System.IntPtr)(@rgn));
                    Borland.Vcl.Units.Windows.SelectClipRgn(aCanvas.Handle, System.IntPtr.Zero);
                };
            };
            return @Result;
        }
        
        /// <summary>
        /// Fills aRect according to Style, using orgC as the background colour. It returns false
        /// for an empty image in sfBitmap or sfTiledBitmap and for any style without a case here,
        /// such as sfNone; all other paths return true.
        /// </summary>
        public bool @FillCanvas(Borland.Vcl.Graphics.TCanvas aCanvas, Borland.Vcl.Types.TRect aRect, Borland.Vcl.Graphics.TColor @orgC)
        {
            var @context = new FillContext(aCanvas, aRect, orgC);
            TBitmap @Bmp;
            bool @Result = true;
            @Bmp = null;
            TLMDGradient @TmpGradient;
            System.UInt16 @Flags;
            Borland.Vcl.Types.TRect @tmpR;
            switch (this.Style)
            {
                case TLMDFillStyle.sfBrush:
                {
                    // The canvas takes this object's brush, so its style and colour decide the
                    // fill. The pen colour becomes orgC, and the canvas keeps both settings after
                    // the call.
                    @context.aCanvas.Brush = this.Brush;
                    @context.aCanvas.Pen.@Color = @context.orgC;
                    // For non-solid brushes the background colour is set to orgC, so the gaps in
                    // the pattern show orgC.
                    if (@context.aCanvas.Brush.Style != Borland.Vcl.Graphics.TBrushStyle.bsSolid)
                    {
                        Borland.Vcl.Units.Windows.SetBkColor(@context.aCanvas.Handle, ((System.UInt32)(Borland.Vcl.Graphics.Unit.ColorToRGB(@context.orgC))));
                    };
                    @context.aCanvas.FillRect(@context.aRect);
                    break;
                };
                case TLMDFillStyle.sfBrushBitmap:
                {
                    try
                    {
                        {
                            // An empty Bitmap leaves the canvas brush untouched, and FillRect then
                            // uses that brush.
                            if (!this.Bitmap.@Empty)
                            {
                                // On Windows NT the bitmap becomes the brush pattern directly.
                                // Otherwise only its top-left 8x8 pixels are copied into a
                                // temporary bitmap, which is used as the pattern.
                                if (ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIWindowsNT)
                                {
                                    @context.aCanvas.Brush.Bitmap = this.Bitmap;
                                }
                                else
                                {
                                    @Bmp = new TBitmap();
                                    @Bmp.Width = 8;
                                    @Bmp.Height = 8;
                                    @Bmp.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, 8, 8), this.Bitmap.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, 8, 8));
                                    @context.aCanvas.Brush.Bitmap = @Bmp;
                                };
                            };
                            @context.aCanvas.FillRect(@context.aRect);
                        };
                    }
                    finally
                    {
                        // Frees the temporary bitmap and clears the canvas brush bitmap, so no
                        // pattern stays on the canvas.
                        if (@Bmp != null)
                        {
                            @Bmp.Free();
                        };
                        @context.aCanvas.Brush.Bitmap = null;
                    };
                    break;
                };
                case TLMDFillStyle.sfBitmap:
                case TLMDFillStyle.sfTiledBitmap:
                {
                    // sfBitmap draws Bitmap, and sfTiledBitmap draws FListBitmap.
                    if (this.Style == TLMDFillStyle.sfBitmap)
                    {
                        @Bmp = this.Bitmap;
                    }
                    else
                    {
                        @Bmp = this.FListBitmap;
                    };
                    // With no image, the background is filled (when foFillInner is set) and false
                    // is returned to signal that nothing was drawn.
                    if (@Bmp.@Empty)
                    {
                        FillInnerBackground(ref @context, this);
                        @Result = false;
                    }
                    else
                    {
                        // Without foQuickDraw, flag bit 4096 is set. Each tile mode then adds its
                        // own bit before calling ZALNETORBmpDraw.
                        @Flags = 0;
                        if ((this.FOptions & TLMDFillOptions.foQuickDraw) == ((TLMDFillOptions)0))
                        {
                            @Flags = 4096;
                        };
                        switch (this.TileMode)
                        {
                            case TLMDTileMode.tmStretch:
                            {
                                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDraw(@context.aCanvas, @context.aRect, @Bmp, ((System.UInt16)(@Flags | 16)), 0);
                                break;
                            };
                            case TLMDTileMode.tmTile:
                            {
                                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDraw(@context.aCanvas, @context.aRect, @Bmp, ((System.UInt16)(@Flags | 32)), 0);
                                break;
                            };
                            // tmNone draws the bitmap at its own size, aligned inside aRect by
                            // Alignment and shifted by OffsetX and OffsetY. It is the only path
                            // that reads those three settings, which is why their setters call
                            // Change only in this case.
                            case TLMDTileMode.tmNone:
                            {
                                FillInnerBackground(ref @context, this);
                                @tmpR = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORAlignRect(this.FAlignment, Borland.Vcl.Types.Unit.Rect(0, 0, @Bmp.Width, @Bmp.Height), @context.aRect);
                                Borland.Vcl.Types.Unit.OffsetRect(ref @tmpR, this.FOffsetX, this.FOffsetY);
                                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDraw(@context.aCanvas, @tmpR, @Bmp, @Flags, 0);
                                break;
                            };
                            case TLMDTileMode.tmCenter:
                            {
                                // tmNone and tmCenter fill the background before drawing;
                                // tmStretch and tmTile do not.
                                FillInnerBackground(ref @context, this);
                                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDraw(@context.aCanvas, @context.aRect, @Bmp, ((System.UInt16)(@Flags | 8)), 0);
                                break;
                            };
                        };
                    };
                    break;
                };
                case TLMDFillStyle.sfGradient:
                {
                    @TmpGradient = this.Gradient;
                    @Flags = 0;
                    // foGrUseBitmap adds bit 4 and PaletteRealize adds bit 4096. In the first case
                    // ClipFill skips its clip region.
                    if ((this.FOptions & TLMDFillOptions.foGrUseBitmap) != ((TLMDFillOptions)0))
                    {
                        @Flags = 4;
                    };
                    if (@TmpGradient.PaletteRealize)
                    {
                        @Flags = ((System.UInt16)(@Flags | 4096));
                    };
                    ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORGradientPaintExt(@context.aCanvas, @context.aRect, @TmpGradient.Style, @TmpGradient.ColorList, @TmpGradient.Palette, @Flags, 0);
                    break;
                };
                default:
                {
                    @Result = false;
                    break;
                };
            };
            return @Result;
        }
        // constructors
        static TLMDFillObject()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFillObject).TypeHandle);
        }
        
        /// <summary>
        /// Acts only when foFillInner is set: it fills aRect solid in orgC, leaving the canvas
        /// brush solid and set to orgC afterwards.
        /// </summary>
        private static void FillInnerBackground(ref FillContext @_ref, TLMDFillObject Self)
        {
            if ((Self.FOptions & TLMDFillOptions.foFillInner) != ((TLMDFillOptions)0))
            {
                @_ref.aCanvas.Brush.Style = TBrushStyle.bsSolid;
                @_ref.aCanvas.Brush.@Color = @_ref.orgC;
                @_ref.aCanvas.FillRect(@_ref.aRect);
            };
        }
        #endregion methods
        #region properties
        /// <summary>
        /// Recomputed by GetTransparent on every read.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool @Transparent
        {
            get
            {
                bool @Result = this.GetTransparent();
                return @Result;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDAlignment Alignment
        {
            get
            {
                TLMDAlignment @Result = this.FAlignment;
                return @Result;
            }
            set
            {
                this.SetAlignment(value);
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(true)]
        public Borland.Vcl.Graphics.TBrush Brush
        {
            get
            {
                Borland.Vcl.Graphics.TBrush @Result = this.FBrush;
                return @Result;
            }
            set
            {
                this.SetBrush(value);
            }
        }
        
        /// <summary>
        /// Pixel shift used only by tmNone placement. X and Y share SetInteger through index 0 and
        /// 1.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public System.Int32 OffsetX
        {
            get
            {
                System.Int32 @Result = this.FOffsetX;
                return @Result;
            }
            set
            {
                this.SetInteger(0, value);
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public System.Int32 OffsetY
        {
            get
            {
                System.Int32 @Result = this.FOffsetY;
                return @Result;
            }
            set
            {
                this.SetInteger(1, value);
            }
        }
        
        /// <summary>
        /// Unlike Alignment and the offsets, every change here calls Change, whatever the style.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)5)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDFillOptions Options
        {
            get
            {
                TLMDFillOptions @Result = this.FOptions;
                return @Result;
            }
            set
            {
                this.SetOptions(value);
            }
        }
        
        /// <summary>
        /// Reads and writes go straight to base.Style.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public new TLMDFillStyle Style
        {
            get
            {
                TLMDFillStyle @Result = base.Style;
                return @Result;
            }
            set
            {
                base.Style = value;
            }
        }
        #endregion properties
        #region fields
        internal TLMDAlignment FAlignment;
        internal System.Int32 FOffsetX;
        internal System.Int32 FOffsetY;
        /// <summary>
        /// Owned brush, created in the constructor and freed in Dispose. SetBrush copies into it
        /// instead of replacing it, so the OnChange hook stays attached.
        /// </summary>
        internal TBrush FBrush;
        internal TLMDFillOptions FOptions;
        #endregion fields
        #region nested types
        /// <summary>
        /// Bundles the FillCanvas arguments so FillInnerBackground can reach them by ref.
        /// </summary>
        private struct FillContext
        {
            public Borland.Vcl.Graphics.TColor @orgC;

            public Borland.Vcl.Types.TRect @aRect;

            public Borland.Vcl.Graphics.TCanvas @aCanvas;

            public FillContext(Borland.Vcl.Graphics.TCanvas aCanvas, Borland.Vcl.Types.TRect aRect, Borland.Vcl.Graphics.TColor @orgC)
            {
                this.@orgC = @orgC;
                this.@aRect = aRect;
                this.@aCanvas = aCanvas;
            }
        }
        
        #endregion nested types
        #region internal methods
        /// <summary>
        /// Stores the value, but calls Change only for sfBitmap or sfTiledBitmap with tmNone, the
        /// one path that uses alignment.
        /// </summary>
        internal void SetAlignment(TLMDAlignment aValue)
        {
            if (this.FAlignment != aValue)
            {
                this.FAlignment = aValue;
                switch (this.Style)
                {
                    case TLMDFillStyle.sfBitmap:
                    case TLMDFillStyle.sfTiledBitmap:
                    if (this.TileMode == TLMDTileMode.tmNone)
                    {
                        this.Change();
                    };
                    break;
                };
            };
        }
        
        /// <summary>
        /// Copies aValue's settings into the owned brush. Any notification comes through the
        /// brush's OnChange hook, not from this method.
        /// </summary>
        internal void SetBrush(Borland.Vcl.Graphics.TBrush aValue)
        {
            this.FBrush.Assign(aValue);
        }
        
        /// <summary>
        /// Index 0 is OffsetX and 1 is OffsetY. An unchanged value returns at once, and any other
        /// index skips the store but still reaches the Change check.
        /// </summary>
        internal void SetInteger(System.Int32 Index, System.Int32 aValue)
        {
            switch (Index)
            {
                case 0:
                {
                    if (aValue == this.FOffsetX)
                    {
                        return;
                    };
                    this.FOffsetX = aValue;
                    break;
                };
                case 1:
                {
                    if (aValue == this.FOffsetY)
                    {
                        return;
                    };
                    this.FOffsetY = aValue;
                    break;
                };
            };
            switch (this.Style)
            {
                case TLMDFillStyle.sfBitmap:
                case TLMDFillStyle.sfTiledBitmap:
                if (this.TileMode == TLMDTileMode.tmNone)
                {
                    this.Change();
                };
                break;
            };
        }
        
        internal void SetOptions(TLMDFillOptions aValue)
        {
            if (aValue != this.FOptions)
            {
                this.FOptions = aValue;
                this.Change();
            };
        }
        
        /// <summary>
        /// sfNone is transparent. sfBrush is transparent only with a non-solid brush and no
        /// foFillInner. sfBitmap and sfTiledBitmap are transparent only in tmNone or tmCenter
        /// without foFillInner. Every other case, gradients included, returns false.
        /// </summary>
        internal System.Boolean GetTransparent()
        {
            System.Boolean @Result = false;
            {
                var _Case6 = this.Style;
                if (_Case6 == TLMDFillStyle.sfNone)
                {
                    @Result = true;
                }
                else if (_Case6 == TLMDFillStyle.sfBrush)
                {
                    @Result = !(this.Brush.@Style == Borland.Vcl.Graphics.TBrushStyle.bsSolid || (this.FOptions & TLMDFillOptions.foFillInner) != ((TLMDFillOptions)0));
                }
                else if ((_Case6 == TLMDFillStyle.sfBitmap || _Case6 == TLMDFillStyle.sfTiledBitmap))
                {
                    {
                        var _Case7 = this.TileMode;
                        if (_Case7 == TLMDTileMode.tmNone || _Case7 == TLMDTileMode.tmCenter)
                        {
                            @Result = (this.FOptions & TLMDFillOptions.foFillInner) == ((TLMDFillOptions)0);
                        };
                    };
                };
            };
            return @Result;
        }
        #endregion internal methods
    }
}
