/*
 * Describes a configurable frame around a rectangle and paints it in one of four modes: custom 3D
 * or shadow bevels with a coloured border band, a standard style frame, a DrawEdge edge on chosen
 * sides, or a fixed lowered frame. When a value changes, the property setters mostly end in
 * Change, which caches the frame thickness in FExt and the right/bottom thickness in FExtr before
 * notifying through the base class. PaintBevel and ClientRect read those cached values instead of
 * recomputing them, so they reflect the last Change. Painting shrinks a rectangle layer by layer
 * through a PaintContext struct that is passed by ref to static helpers.
 */
using System;

namespace ZALNETOR.Vcl
{
    using Borland.Delphi;
    using Borland.Vcl;

    /// <summary>
    /// The style setters keep StyleInner and StyleOuter either both bvShadow or neither.
    /// GetBevelExtend tests the inner style, while ClientRect, PaintBevel and Change test the outer
    /// one, so all of them rely on that pairing.
    /// </summary>
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBevel")]
    public class TLMDBevel : 
        TLMDObject
    {

        #region methods
        
        /// <summary>
        /// Only defaults are set here and Change is not called. FExt and FExtr therefore stay 0,
        /// and until a setter or Assign runs Change, PaintBevel returns the rectangle undrawn and
        /// ClientRect returns it unchanged.
        /// </summary>
        public TLMDBevel([System.Runtime.InteropServices.DefaultParameterValue(null)] System.MarshalByRefObject AOwner) : 
                base((System.MarshalByRefObject)null)
        {
            this.FBevelWidthOuter = TLMDBevelWidth.lbwNormal;
            this.FBevelWidthInner = TLMDBevelWidth.lbwNormal;
            this.FBorderColor = ((Borland.Vcl.Graphics.TColor)(((- 16777201))));
            this.FShadowColor = ((Borland.Vcl.Graphics.TColor)(((- 16777200))));
            this.FLightColor = ((Borland.Vcl.Graphics.TColor)(((- 16777196))));
            this.FBevelStyleInner = TLMDBevelStyle.bvNone;
            this.FBevelStyleOuter = TLMDBevelStyle.bvNone;
            this.FBorderWidth = TLMDBorderWidth.lbwNone;
            this.FBorderSpace = TLMDBorderWidth.lbwNone;
            this.FEdgeStyle = TLMDEdgeStyle.etEtched;
            this.FBorderSides = TLMDFrameSides.fsBottom | TLMDFrameSides.fsLeft | TLMDFrameSides.fsRight | TLMDFrameSides.fsTop;
            this.FMode = TLMDBevelMode.bmCustom;
            this.FStyle = TLMDBorderStyle.lsSingleLowered;
            this.FExt = 0;
            this.FSupport = false;
        }
        
        /// <summary>
        /// Copies each setting from another bevel straight into the fields, bypassing the setters
        /// and their shadow pairing. It then calls Change once, so FExt and FExtr are recomputed
        /// from the copied values rather than copied. A source that is this same object does
        /// nothing, and any other source type goes to base.Assign.
        /// </summary>
        public override void Assign(System.MarshalByRefObject @Source)
        {
            if (!object.@Equals(@Source, this))
            {
                if (@Source is TLMDBevel)
                {
                    TLMDBevel @Other = (@Source) as TLMDBevel;
                    this.FBevelStyleInner = @Other.StyleInner;
                    this.FBevelStyleOuter = @Other.StyleOuter;
                    this.FBevelWidthInner = @Other.WidthInner;
                    this.FBevelWidthOuter = @Other.WidthOuter;
                    this.FBorderSides = @Other.BorderSides;
                    this.FBorderSpace = @Other.BorderInnerWidth;
                    this.FBorderWidth = @Other.BorderWidth;
                    this.FBorderColor = @Other.BorderColor;
                    this.FLightColor = @Other.LightColor;
                    this.FShadowColor = @Other.ShadowColor;
                    this.FMode = @Other.Mode;
                    this.FStyle = @Other.StandardStyle;
                    this.FEdgeStyle = @Other.EdgeStyle;
                    this.FSupport = @Other.SupportWindowsMode;
                    this.Change();
                }
                else
                {
                    base.Assign(@Source);
                };
            }
        }
        
        /// <summary>
        /// Returns the current mode's enum identifier, passed through the helper call, wrapped in
        /// braces.
        /// </summary>
        public override System.String GetSetStr()
        {
            System.String @Result = default(System.String);
            // The byte-to-sbyte-to-int cast turns the stored mode into the ordinal that
            // GetEnumName expects.
            @Result = Borland.Vcl.TypInfo.Unit.GetEnumName(typeof(TLMDBevelMode), ((int)((sbyte)(((System.Byte)(this.FMode)))))) ;
            @Result = ("{" + Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(@Result, 3, (@Result == null ? 0 : (@Result.Length)) - 2)) + "}";
            return @Result;
        }
        
        /// <summary>
        /// Returns the area inside the frame without painting. In custom shadow mode, left and top
        /// move in by WidthInner + BorderInnerWidth, and right and bottom also by WidthOuter, which
        /// matches FExt and FExtr. For example, inner 1, outer 2 and space 0 turn (0,0,100,50) into
        /// (1,1,97,47). Every other setup shrinks all four sides by the cached FExt.
        /// </summary>
        public Borland.Vcl.Types.TRect @ClientRect(Borland.Vcl.Types.TRect ControlRect)
        {
            Borland.Vcl.Types.TRect @Result = default(Borland.Vcl.Types.TRect);
            @Result = ControlRect;
            if (this.FMode == TLMDBevelMode.bmCustom && this.FBevelStyleOuter == TLMDBevelStyle.bvShadow)
            {
                @Result.@Left = @Result.@Left + ((System.Byte)(this.FBevelWidthInner)) + ((System.Byte)(this.FBorderSpace));
                @Result.@Top = @Result.@Top + ((System.Byte)(this.FBevelWidthInner)) + ((System.Byte)(this.FBorderSpace));
                @Result.@Right = @Result.@Right - ((System.Byte)(this.FBevelWidthInner)) - ((System.Byte)(this.FBevelWidthOuter)) - ((System.Byte)(this.FBorderSpace));
                @Result.@Bottom = @Result.@Bottom - ((System.Byte)(this.FBevelWidthInner)) - ((System.Byte)(this.FBevelWidthOuter)) - ((System.Byte)(this.FBorderSpace));
            }
            else
            {
                Borland.Vcl.Units.Windows.InflateRect(ref @Result, -this.FExt, -this.FExt);
            };
            return @Result;
        }
        
        /// <summary>
        /// Draws the frame inside aRect and returns the rectangle left within it. The drawing
        /// helpers take context.aRect by ref and shrink it as they paint, so each later layer lands
        /// inside the earlier one, and call order decides which layer is outermost. With
        /// Transparent set, border bands and the edge-mode fill are skipped and only the rectangle
        /// shrinks.
        /// </summary>
        public Borland.Vcl.Types.TRect @PaintBevel(Borland.Vcl.Graphics.TCanvas @aCanvas, Borland.Vcl.Types.TRect @aRect, System.Boolean Transparent)
        {
            var @context = new PaintContext(Transparent, aRect, aCanvas);
            System.Int32 @edge;
            Borland.Vcl.Types.TRect @Result = default(Borland.Vcl.Types.TRect);
            // A zero cached extent returns the rectangle untouched. This includes bmWindows with
            // SupportWindowsMode, whose extent Change computes as 0.
            if (this.FExt == 0)
            {
                @Result = @context.aRect;
            }
            else
            {
                switch (this.FMode)
                {
                    case TLMDBevelMode.bmCustom:
                    {
                        if (this.FBevelStyleOuter == TLMDBevelStyle.bvShadow)
                        {
                            // Shadow mode draws the outer and inner widths in one call and ignores
                            // BorderWidth.
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawFrameShadow(@context.aCanvas, ref @context.aRect, this.FLightColor, this.FShadowColor, this.FBorderColor, ((TLMDBorderWidth)(this.FBevelWidthOuter)), ((TLMDBorderWidth)(this.FBevelWidthInner)), @context.Transparent, 0);
                        }
                        else
                        {
                            // Custom layering draws the outer 3D bevel first, then BorderWidth
                            // rings in BorderColor, then the inner bevel inside them.
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawFrame3D(@context.aCanvas, ref @context.aRect, this.FBevelStyleOuter, this.FLightColor, this.FShadowColor, ((System.Byte)(this.FBevelWidthOuter)));
                            ApplyBorder(this, ref @context, ((System.Byte)(this.FBorderWidth)));
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawFrame3D(@context.aCanvas, ref @context.aRect, this.FBevelStyleInner, this.FLightColor, this.FShadowColor, ((System.Byte)(this.FBevelWidthInner)));
                        };
                        break;
                    };
                    case TLMDBevelMode.bmStandard:
                    {
                        // StandardStyle alone decides this frame, and GetBevelExtend asks the
                        // graphics unit for the same style's thickness.
                        ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawStdFrame(@context.aCanvas, ref @context.aRect, this.FStyle, 0);
                        break;
                    };
                    case TLMDBevelMode.bmEdge:
                    {
                        // flags is reset so that only the sides selected below reach DrawEdge.
                        @edge = 0;
                        @context.flags = 0;
                        if (this.FBorderSides != ((TLMDFrameSides)0))
                        {
                            // Maps each edge style to the numeric edge value passed to DrawEdge.
                            switch (this.FEdgeStyle)
                            {
                                case TLMDEdgeStyle.etRaisedInner:
                                {
                                    @edge = 4;
                                    break;
                                };
                                case TLMDEdgeStyle.etRaisedOuter:
                                {
                                    @edge = 1;
                                    break;
                                };
                                case TLMDEdgeStyle.etSunkenInner:
                                {
                                    @edge = 8;
                                    break;
                                };
                                case TLMDEdgeStyle.etSunkenOuter:
                                {
                                    @edge = 2;
                                    break;
                                };
                                case TLMDEdgeStyle.etBump:
                                {
                                    @edge = 9;
                                    break;
                                };
                                case TLMDEdgeStyle.etEtched:
                                {
                                    @edge = 6;
                                    break;
                                };
                                case TLMDEdgeStyle.etRaised:
                                {
                                    @edge = 5;
                                    break;
                                };
                                case TLMDEdgeStyle.etSunken:
                                {
                                    @edge = 10;
                                    break;
                                };
                            };
                            // fillRect and clientRect start equal to the frame rectangle. For each
                            // selected side, AddEdgeSide adds that side's flag, moves fillRect's
                            // side 2 pixels outward and moves clientRect's side 2 pixels inward.
                            // The sign of aValue differs because bottom and right lie at larger
                            // coordinates, while top and left lie at smaller ones.
                            var @fillRect = @context.aRect;
                            var @clientRect = @context.aRect;
                            if ((this.FBorderSides & TLMDFrameSides.fsBottom) != ((TLMDFrameSides)0))
                            {
                                AddEdgeSide(ref @context, ((System.UInt16)(8)), ref @fillRect.Bottom, ref @clientRect.Bottom, 2);
                            };
                            if ((this.FBorderSides & TLMDFrameSides.fsTop) != ((TLMDFrameSides)0))
                            {
                                AddEdgeSide(ref @context, ((System.UInt16)(2)), ref @fillRect.Top, ref @clientRect.Top, -2);
                            };
                            if ((this.FBorderSides & TLMDFrameSides.fsRight) != ((TLMDFrameSides)0))
                            {
                                AddEdgeSide(ref @context, ((System.UInt16)(4)), ref @fillRect.Right, ref @clientRect.Right, 2);
                            };
                            if ((this.FBorderSides & TLMDFrameSides.fsLeft) != ((TLMDFrameSides)0))
                            {
                                AddEdgeSide(ref @context, ((System.UInt16)(1)), ref @fillRect.Left, ref @clientRect.Left, -2);
                            };
                            // Because flags holds only the selected sides, DrawEdge paints just
                            // those.
                            Borland.Vcl.Units.Windows.DrawEdge(@context.aCanvas.Handle, ref @context.aRect, ((System.UInt32)(((System.UInt32)(@edge)))), @context.flags);
                            if (!@context.Transparent)
                            {
                                // The -2 inflate cancels the outward shift on drawn sides and
                                // moves undrawn sides in by 2. For example, (0,0,100,50) with only
                                // the bottom side selected gives fillRect (0,0,100,52), then
                                // (2,2,98,50), and clientRect (0,0,100,48).
                                Borland.Vcl.Units.Windows.InflateRect(ref @fillRect, -2, -2);
                                System.IntPtr @outerRgn = Borland.Vcl.Units.Windows.CreateRectRgnIndirect(ref @context.aRect);
                                try
                                {
                                    System.IntPtr @innerRgn = Borland.Vcl.Units.Windows.CreateRectRgnIndirect(ref @fillRect);
                                    try
                                    {
                                        // The clip starts as the whole frame rectangle and is then
                                        // combined with the inner region. FillRect then paints
                                        // with whatever brush the canvas currently holds.
                                        Borland.Vcl.Units.Windows.SelectClipRgn(@context.aCanvas.Handle, @outerRgn);
                                        Borland.Vcl.Units.Windows.ExtSelectClipRgn(@context.aCanvas.Handle, @innerRgn, 4);
                                        Borland.Vcl.Units.Windows.FillRect(@context.aCanvas.Handle, ref @context.aRect, @context.aCanvas.Brush.Handle);
                                    }
                                    finally
                                    {
                                        Borland.Vcl.Units.Windows.DeleteObject(@innerRgn);
                                    };
                                }
                                finally
                                {
                                    // SelectClipRgn keeps its own copy of a region, so both
                                    // regions can be deleted. Selecting a zero handle removes
                                    // clipping, so later drawing on the canvas is not limited.
                                    Borland.Vcl.Units.Windows.DeleteObject(@outerRgn);
                                    Borland.Vcl.Units.Windows.SelectClipRgn(@context.aCanvas.Handle, System.IntPtr.Zero);
                                };
                            };
                            // Each drawn side gives up 2 pixels to the edge, and undrawn sides
                            // keep their full extent.
                            @context.aRect = @clientRect;
                        };
                        break;
                    };
                    case TLMDBevelMode.bmWindows:
                    {
                        // bmWindows always draws lsLoweredExt. SupportWindowsMode acts only
                        // through the extent: Change sets it to 0, and PaintBevel then returns
                        // early.
                        ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawStdFrame(@context.aCanvas, ref @context.aRect, TLMDBorderStyle.lsLoweredExt, 0);
                        break;
                    };
                };
                // Every mode ends with BorderInnerWidth rings in BorderColor, inside whatever the
                // mode drew. GetBevelExtend counts this space in every mode except bmWindows with
                // SupportWindowsMode.
                ApplyBorder(this, ref @context, ((System.Byte)(this.FBorderSpace)));
                @Result = @context.aRect;
            };
            return @Result;
        }
        // constructors
        static TLMDBevel()
        {
            // Forces the static constructor of the ZALNETORBevel unit type to run before TLMDBevel
            // is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBevel).TypeHandle);
        }
        
        /// <summary>
        /// Draws aValue nested 1-pixel rectangles in BorderColor, each one pixel inside the last,
        /// leaving aRect inset by aValue on every side. For example, 3 on (0,0,100,50) leaves
        /// (3,3,97,47), and 0 draws nothing. Transparent only insets. The canvas brush keeps
        /// BorderColor afterwards.
        /// </summary>
        private static void ApplyBorder(TLMDBevel Self, ref PaintContext @_ref, System.Int32 @aValue)
        {
            if (@_ref.Transparent)
            {
                Borland.Vcl.Units.Windows.InflateRect(ref @_ref.aRect, -@aValue, -@aValue);
            }
            else
            {
                @_ref.aCanvas.Brush.@Color = Self.FBorderColor;
                for (var @i = 1; @i <= @aValue; @i = @i + 1)
                {
                    @_ref.aCanvas.FrameRect(@_ref.aRect);
                    Borland.Vcl.Units.Windows.InflateRect(ref @_ref.aRect, -1, -1);
                };
            };
        }
        
        /// <summary>
        /// Adds one side's DrawEdge flag to the shared flags. It then moves the paired coordinates
        /// in opposite directions: iSide, a fillRect side, by +aValue, and oSide, a clientRect
        /// side, by -aValue.
        /// </summary>
        private static void AddEdgeSide(ref PaintContext @_ref, System.UInt16 @aFlag, ref System.Int32 @iSide, ref System.Int32 @oSide, System.Int32 @aValue)
        {
            @_ref.flags = ((System.UInt16)(@_ref.flags | @aFlag));
            @iSide = @iSide + @aValue;
            @oSide = @oSide - @aValue;
        }
        #endregion methods
        #region properties
        /// <summary>
        /// Returns the thickness cached by the last Change; it is not recomputed on read.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Int32 BevelExtend
        {
            get
            {
                System.Int32 @Result = this.FExt;
                return @Result;
            }
        }
        
        /// <summary>
        /// Equals BevelExtend except in custom shadow mode, where it is larger by WidthOuter.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Int32 BevelExtendRight
        {
            get
            {
                System.Int32 @Result = this.FExtr;
                return @Result;
            }
        }
        
        /// <summary>
        /// The setter stores the flag without calling Change. BevelExtend and painting keep the old
        /// extent until another setting triggers Change.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Boolean SupportWindowsMode
        {
            get
            {
                System.Boolean @Result = this.FSupport;
                return @Result;
            }
            set
            {
                this.FSupport = value;
            }
        }
        
        /// <summary>
        /// Goes through SetBevelStyleInner, which may also rewrite StyleOuter.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDBevelStyle StyleInner
        {
            get
            {
                TLMDBevelStyle @Result = this.FBevelStyleInner;
                return @Result;
            }
            set
            {
                this.SetBevelStyleInner(value);
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDBevelStyle StyleOuter
        {
            get
            {
                TLMDBevelStyle @Result = this.FBevelStyleOuter;
                return @Result;
            }
            set
            {
                this.SetBevelStyleOuter(value);
            }
        }
        
        /// <summary>
        /// The enum's numeric value is used directly as a pixel count by the painting and extent
        /// code, for both the inner and outer widths.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)1)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDBevelWidth WidthInner
        {
            get
            {
                TLMDBevelWidth @Result = this.FBevelWidthInner;
                return @Result;
            }
            set
            {
                this.SetBevelWidthInner(value);
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute((short)1)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDBevelWidth WidthOuter
        {
            get
            {
                TLMDBevelWidth @Result = this.FBevelWidthOuter;
                return @Result;
            }
            set
            {
                this.SetBevelWidthOuter(value);
            }
        }
        
        /// <summary>
        /// BorderColor, LightColor and ShadowColor share SetColor, distinguished by index 0, 1 and
        /// 2.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(-16777201)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public Borland.Vcl.Graphics.TColor BorderColor
        {
            get
            {
                Borland.Vcl.Graphics.TColor @Result = this.FBorderColor;
                return @Result;
            }
            set
            {
                this.SetColor(0, value);
            }
        }
        
        /// <summary>
        /// Only bmEdge reads these sides. An empty set there draws no edge and drops the 2-pixel
        /// edge from the extent.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)15)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDFrameSides BorderSides
        {
            get
            {
                TLMDFrameSides @Result = this.FBorderSides;
                return @Result;
            }
            set
            {
                this.SetBorderSides(value);
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDBorderWidth BorderWidth
        {
            get
            {
                TLMDBorderWidth @Result = this.FBorderWidth;
                return @Result;
            }
            set
            {
                this.SetBorderWidth(value);
            }
        }
        
        /// <summary>
        /// Backed by FBorderSpace, the band that PaintBevel paints last, inside every mode's frame.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDBorderWidth BorderInnerWidth
        {
            get
            {
                TLMDBorderWidth @Result = this.FBorderSpace;
                return @Result;
            }
            set
            {
                this.SetBorderSpace(value);
            }
        }
        
        /// <summary>
        /// Read only in bmEdge, by PaintBevel; GetBevelExtend counts a fixed 2 pixels for any edge
        /// style.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)5)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDEdgeStyle EdgeStyle
        {
            get
            {
                TLMDEdgeStyle @Result = this.FEdgeStyle;
                return @Result;
            }
            set
            {
                this.SetEdgeStyle(value);
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-16777196)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public Borland.Vcl.Graphics.TColor LightColor
        {
            get
            {
                Borland.Vcl.Graphics.TColor @Result = this.FLightColor;
                return @Result;
            }
            set
            {
                this.SetColor(1, value);
            }
        }
        
        /// <summary>
        /// Selects which branch PaintBevel, ClientRect and GetBevelExtend take.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDBevelMode Mode
        {
            get
            {
                TLMDBevelMode @Result = this.FMode;
                return @Result;
            }
            set
            {
                this.SetMode(value);
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-16777200)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public Borland.Vcl.Graphics.TColor ShadowColor
        {
            get
            {
                Borland.Vcl.Graphics.TColor @Result = this.FShadowColor;
                return @Result;
            }
            set
            {
                this.SetColor(2, value);
            }
        }
        
        /// <summary>
        /// SetStyle calls Change only in bmStandard, the only mode whose extent depends on this
        /// style.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)12)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TLMDBorderStyle StandardStyle
        {
            get
            {
                TLMDBorderStyle @Result = this.FStyle;
                return @Result;
            }
            set
            {
                this.SetStyle(value);
            }
        }
        #endregion properties
        #region fields
        internal TLMDBevelStyle FBevelStyleInner;
        internal TLMDBevelStyle FBevelStyleOuter;
        internal TLMDBevelWidth FBevelWidthInner;
        internal TLMDBevelWidth FBevelWidthOuter;
        internal Borland.Vcl.Graphics.TColor FBorderColor;
        internal TLMDBorderWidth FBorderSpace;
        internal TLMDBorderWidth FBorderWidth;
        internal TLMDFrameSides FBorderSides;
        internal TLMDEdgeStyle FEdgeStyle;
        /// <summary>
        /// Total frame thickness; it is 0 from the constructor and otherwise written only by
        /// Change.
        /// </summary>
        internal System.Int32 FExt;
        /// <summary>
        /// Right/bottom thickness, written only by Change.
        /// </summary>
        internal System.Int32 FExtr;
        internal Borland.Vcl.Graphics.TColor FLightColor;
        internal TLMDBevelMode FMode;
        internal Borland.Vcl.Graphics.TColor FShadowColor;
        internal TLMDBorderStyle FStyle;
        internal System.Boolean FSupport;
        #endregion fields
        #region nested types
        /// <summary>
        /// Bundles the paint arguments so the static helpers can shrink aRect and collect DrawEdge
        /// side flags through a single ref parameter.
        /// </summary>
        private struct PaintContext
        {
            public bool Transparent;

            public Borland.Vcl.Types.TRect aRect;

            public Borland.Vcl.Graphics.TCanvas aCanvas;

            public System.UInt16 flags;

            public PaintContext(bool Transparent, Borland.Vcl.Types.TRect aRect, Borland.Vcl.Graphics.TCanvas aCanvas)
            {
                this.Transparent = Transparent;
                this.aRect = aRect;
                this.aCanvas = aCanvas;
                this.flags = 0;
            }
        }
        
        #endregion nested types
        #region internal methods
        /// <summary>
        /// Maintains the shadow pairing. Leaving bvShadow resets StyleOuter to bvNone, and choosing
        /// bvShadow sets StyleOuter to bvShadow too. For example, changing inner from bvShadow to
        /// bvSpace leaves outer at bvNone.
        /// </summary>
        internal void SetBevelStyleInner(TLMDBevelStyle aValue)
        {
            if (this.FBevelStyleInner != aValue)
            {
                if (this.FBevelStyleInner == TLMDBevelStyle.bvShadow)
                {
                    this.FBevelStyleOuter = TLMDBevelStyle.bvNone;
                };
                this.FBevelStyleInner = aValue;
                if (this.FBevelStyleInner == TLMDBevelStyle.bvShadow)
                {
                    this.FBevelStyleOuter = this.FBevelStyleInner;
                };
                this.Change();
            };
        }
        
        /// <summary>
        /// Mirrors SetBevelStyleInner with the inner and outer roles swapped.
        /// </summary>
        internal void SetBevelStyleOuter(TLMDBevelStyle aValue)
        {
            if (this.FBevelStyleOuter != aValue)
            {
                if (this.FBevelStyleOuter == TLMDBevelStyle.bvShadow)
                {
                    this.FBevelStyleInner = TLMDBevelStyle.bvNone;
                };
                this.FBevelStyleOuter = aValue;
                if (this.FBevelStyleOuter == TLMDBevelStyle.bvShadow)
                {
                    this.FBevelStyleInner = this.FBevelStyleOuter;
                };
                this.Change();
            };
        }
        
        internal void SetBevelWidthInner(TLMDBevelWidth aValue)
        {
            if (aValue != this.FBevelWidthInner)
            {
                this.FBevelWidthInner = aValue;
                this.Change();
            };
        }
        
        internal void SetBevelWidthOuter(TLMDBevelWidth aValue)
        {
            if (aValue != this.FBevelWidthOuter)
            {
                this.FBevelWidthOuter = aValue;
                this.Change();
            };
        }
        
        /// <summary>
        /// Returns early when the selected colour is unchanged. An index outside 0..2 changes no
        /// field but still calls Change.
        /// </summary>
        internal void SetColor(System.Int32 Index, Borland.Vcl.Graphics.TColor aValue)
        {
            switch (Index)
            {
                case 0:
                {
                    if (this.FBorderColor == aValue)
                    {
                        return;
                    };
                    this.FBorderColor = aValue;
                    break;
                };
                case 1:
                {
                    if (this.FLightColor == aValue)
                    {
                        return;
                    };
                    this.FLightColor = aValue;
                    break;
                };
                case 2:
                {
                    if (this.FShadowColor == aValue)
                    {
                        return;
                    };
                    this.FShadowColor = aValue;
                    break;
                };
            };
            this.Change();
        }
        
        internal void SetBorderWidth(TLMDBorderWidth aValue)
        {
            if (aValue != this.FBorderWidth)
            {
                this.FBorderWidth = aValue;
                this.Change();
            };
        }
        
        internal void SetBorderSides(TLMDFrameSides aValue)
        {
            if (aValue != this.FBorderSides)
            {
                this.FBorderSides = aValue;
                this.Change();
            };
        }
        
        internal void SetBorderSpace(TLMDBorderWidth aValue)
        {
            if (aValue != this.FBorderSpace)
            {
                this.FBorderSpace = aValue;
                this.Change();
            };
        }
        
        internal void SetEdgeStyle(TLMDEdgeStyle aValue)
        {
            if (aValue != this.FEdgeStyle)
            {
                this.FEdgeStyle = aValue;
                this.Change();
            };
        }
        
        internal void SetMode(TLMDBevelMode aValue)
        {
            if (aValue != this.FMode)
            {
                this.FMode = aValue;
                this.Change();
            };
        }
        
        internal void SetStyle(TLMDBorderStyle aValue)
        {
            if (aValue != this.FStyle)
            {
                this.FStyle = aValue;
                if (this.Mode == TLMDBevelMode.bmStandard)
                {
                    this.Change();
                };
            };
        }
        
        /// <summary>
        /// Derives the total frame thickness from the current settings for the active mode. Change
        /// stores the result in FExt.
        /// </summary>
        internal System.Int32 GetBevelExtend()
        {
            int @Result = default(System.Int32);
            @Result = 0;
            switch (this.FMode)
            {
                case TLMDBevelMode.bmCustom:
                {
                    if (this.FBevelStyleInner == TLMDBevelStyle.bvShadow)
                    {
                        // Shadow thickness counts only WidthInner and the space; the extra
                        // WidthOuter on the right and bottom goes into FExtr in Change.
                        @Result = ((int)(this.FBevelWidthInner)) + ((int)(this.FBorderSpace));
                    }
                    else
                    {
                        @Result = @Result + ((int)(this.FBorderWidth)) + ((int)(this.FBorderSpace));
                        // A width counts only when its style is not bvNone, and bvSpace or
                        // bvPaintBackground add one more pixel each. For example, with BorderWidth
                        // 0, space 0, outer bvSpace at width 1 and inner bvNone, the result is 0 +
                        // 1 + 1 = 2.
                        if (this.FBevelStyleOuter != TLMDBevelStyle.bvNone || this.FBevelStyleInner != TLMDBevelStyle.bvNone)
                        {
                            @Result = @Result + ((int)(this.FBevelWidthOuter)) * (this.FBevelStyleOuter != TLMDBevelStyle.bvNone ? 1 : 0);
                            switch (this.FBevelStyleOuter)
                            {
                                case TLMDBevelStyle.bvSpace:
                                case TLMDBevelStyle.bvPaintBackground:
                                {
                                    @Result++;
                                    break;
                                };
                            };
                            @Result = @Result + ((int)(this.FBevelWidthInner)) * (this.FBevelStyleInner != TLMDBevelStyle.bvNone ? 1 : 0);
                            switch (this.FBevelStyleInner)
                            {
                                case TLMDBevelStyle.bvSpace:
                                case TLMDBevelStyle.bvPaintBackground:
                                {
                                    @Result++;
                                    break;
                                };
                            };
                        };
                    };
                    break;
                };
                case TLMDBevelMode.bmStandard:
                {
                    @Result = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawStdFrameExt(this.FStyle);
                    @Result = @Result + ((int)(this.FBorderSpace));
                    break;
                };
                case TLMDBevelMode.bmEdge:
                {
                    if (this.FBorderSides != ((TLMDFrameSides)0))
                    {
                        // Any non-empty side set counts as 2 pixels, whichever sides are chosen.
                        @Result = 2;
                    };
                    @Result = @Result + ((int)(this.FBorderSpace));
                    break;
                };
                case TLMDBevelMode.bmWindows:
                {
                    // With SupportWindowsMode the whole extent is 0, BorderInnerWidth included.
                    if (this.FSupport)
                    {
                        @Result = 0;
                    }
                    else
                    {
                        @Result = ((int)(this.FBorderSpace)) + 2;
                    };
                    break;
                };
            };
            return @Result;
        }
        
        /// <summary>
        /// Refreshes FExt and FExtr before base.Change, so anything base.Change triggers sees the
        /// new values. FExtr equals FExt except in custom shadow mode.
        /// </summary>
        protected internal override void Change()
        {
            this.FExt = this.GetBevelExtend();
            if (this.FMode == TLMDBevelMode.bmCustom && this.FBevelStyleOuter == TLMDBevelStyle.bvShadow)
            {
                this.FExtr = ((System.Byte)(this.FBevelWidthInner)) + ((System.Byte)(this.FBevelWidthOuter)) + ((System.Byte)(this.FBorderSpace));
            }
            else
            {
                this.FExtr = this.FExt;
            };
            base.Change();
        }
        #endregion internal methods
    }
}
