/*
 * Describes and paints a frame around a rectangle in one of four modes: layered custom 3D bevels
 * with a border band, a standard frame style, Windows edges on chosen sides, or a fixed lowered
 * frame. Most setters store a changed value and call Change. Change recomputes the cached insets
 * FExt and FExtr and then notifies through the base class. ClientRect and PaintBevel read those
 * cached insets, so a value written straight to a field only takes effect after Change runs.
 * PaintBevel draws onto a canvas and returns the rectangle inside the frame, while ClientRect
 * computes an inner rectangle from the cached insets without drawing.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Types;
using Borland.Vcl.Variants;
using Borland.Vcl.Windows;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using System.Drawing;
using ZALNETOR.Vcl.ZALNETORObject;
namespace ZALNETOR.Vcl.ZALNETORBevel
{
	public partial class TLMDBevel : ZALNETOR.Vcl.ZALNETORObject.TLMDObject
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class bg : TLMDObject.bk
		{
			/// <summary>The one instance of this class reference.</summary>
			public static bg iq;

			/// <summary>
			/// Records TLMDBevel as the instance type and TLMDObject.bk.it as the parent. The
			/// static constructor builds the single iq instance and then runs TLMDBevel's static
			/// constructor.
			/// </summary>
			public bg()
			{
				FInstanceTypeHandle = typeof(TLMDBevel).TypeHandle;
				FClassParent = TLMDObject.bk.it;
			}

			static bg()
			{
				iq = new bg();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBevel).TypeHandle);
			}

			/// <summary>
			/// Creates a TLMDBevel and passes Owner on to its constructor.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMDBevel(Owner);
			}
		}

		/// <summary>
		/// Carries PaintBevel's canvas, its shrinking rectangle, the transparency flag and the
		/// accumulated edge flags. It is passed by reference into DrawBorder and ExtendSide so both
		/// helpers update the same state.
		/// </summary>
		private struct PaintBevelLocals
		{
			public Borland.Vcl.Graphics.TCanvas aCanvas;
			public TRect aRect;
			public bool Transparent;
			public ushort flags;
		}
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle FBevelStyleInner;
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle FBevelStyleOuter;
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelWidth FBevelWidthInner;
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelWidth FBevelWidthOuter;
		
		internal Borland.Vcl.Graphics.TColor FBorderColor;
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth FBorderSpace;
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth FBorderWidth;
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides FBorderSides;
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle FEdgeStyle;
		
		/// <summary>
		/// Cached inset in pixels, set only in Change through GetBevelExtend. PaintBevel draws
		/// nothing while it is 0.
		/// </summary>
		internal int FExt;
		
		/// <summary>
		/// Cached right and bottom inset. It equals FExt except for a custom shadow bevel, where it
		/// also includes the outer width.
		/// </summary>
		internal int FExtr;
		
		internal Borland.Vcl.Graphics.TColor FLightColor;
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode FMode;
		
		internal Borland.Vcl.Graphics.TColor FShadowColor;
		
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle FStyle;
		
		/// <summary>
		/// When set, Windows mode reports an extent of 0 and so draws nothing. Its setter does not
		/// call Change, so FExt keeps its old value until some other change recomputes it.
		/// </summary>
		internal bool FSupport;
		
		internal void SetBevelStyleInner(ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle aValue)
		{
			// The shadow style is kept on both sides together. Choosing bvShadow copies it to the
			// outer style, and leaving bvShadow resets the outer style to bvNone. For example,
			// with both sides bvShadow, setting the inner style to bvFrameRaised leaves the outer
			// style bvNone.
			if (FBevelStyleInner != aValue)
			{
				if (FBevelStyleInner == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvShadow)
					FBevelStyleOuter = ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvNone;
				FBevelStyleInner = aValue;
				if (FBevelStyleInner == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvShadow)
					FBevelStyleOuter = FBevelStyleInner;
				Change();
			}
		}
		
		internal void SetBevelStyleOuter(ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle aValue)
		{
			// Works the same as SetBevelStyleInner with the sides swapped.
			if (FBevelStyleOuter != aValue)
			{
				if (FBevelStyleOuter == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvShadow)
					FBevelStyleInner = ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvNone;
				FBevelStyleOuter = aValue;
				if (FBevelStyleOuter == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvShadow)
					FBevelStyleInner = FBevelStyleOuter;
				Change();
			}
		}
		
		internal void SetBevelWidthInner(ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelWidth aValue)
		{
			if (aValue != FBevelWidthInner)
			{
				FBevelWidthInner = aValue;
				Change();
			}
		}
		
		internal void SetBevelWidthOuter(ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelWidth aValue)
		{
			if (aValue != FBevelWidthOuter)
			{
				FBevelWidthOuter = aValue;
				Change();
			}
		}
		
		internal void SetColor(int Index, Borland.Vcl.Graphics.TColor aValue)
		{
			// Index 0 is the border colour, 1 the light colour and 2 the shadow colour. An equal
			// value returns without notifying. Any other index stores nothing but still calls
			// Change.
			switch (Index)
			{
				case 0:  if (FBorderColor == aValue) return; FBorderColor = aValue; break;
				case 1:  if (FLightColor == aValue) return; FLightColor = aValue; break;
				case 2:  if (FShadowColor == aValue) return; FShadowColor = aValue; break;
			}
			Change();
		}
		
		internal void SetBorderWidth(ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth aValue)
		{
			if (aValue != FBorderWidth)
			{
				FBorderWidth = aValue;
				Change();
			}
		}
		
		internal void SetBorderSides(ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides aValue)
		{
			if (aValue != FBorderSides)
			{
				FBorderSides = aValue;
				Change();
			}
		}
		
		internal void SetBorderSpace(ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth aValue)
		{
			if (aValue != FBorderSpace)
			{
				FBorderSpace = aValue;
				Change();
			}
		}
		
		internal void SetEdgeStyle(ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle aValue)
		{
			if (aValue != FEdgeStyle)
			{
				FEdgeStyle = aValue;
				Change();
			}
		}
		
		internal void SetMode(ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode aValue)
		{
			if (aValue != FMode)
			{
				FMode = aValue;
				Change();
			}
		}
		
		internal void SetStyle(ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle aValue)
		{
			if (aValue != FStyle)
			{
				FStyle = aValue;
				// Only standard mode uses this style, so in other modes the value is stored
				// without notifying. The Change in a later SetMode picks it up.
				if (Mode == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmStandard)
					Change();
			}
		}
		
		internal int GetBevelExtend()
		{
			int Result = 0;
			switch (FMode)
			{
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmCustom: 
					// A shadow bevel counts only the inner width plus the spacing; the outer
					// shadow width goes into FExtr instead. Example: inner width 3 and spacing 2
					// give 5.
					if (FBevelStyleInner == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvShadow)
						Result = (byte)FBevelWidthInner + (byte)FBorderSpace;
					else
					{
						// Otherwise the border width and spacing always count, and each bevel adds
						// its width only when its style value is nonzero. Each frame style adds
						// one more pixel. Example: border 1, spacing 1, and an outer bvFrameRaised
						// of width 2 with a nonzero style value and an inner style value of 0 give
						// 1 + 1 + 2 + 1 = 5.
						Result += (byte)FBorderWidth + (byte)FBorderSpace;
						if ((byte)FBevelStyleOuter != 0 || (byte)FBevelStyleInner != 0)
						{
							Result += (byte)FBevelWidthOuter * (((byte)FBevelStyleOuter != 0)?1:0);
							switch (FBevelStyleOuter)
							{
								case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvFrameLowered: 
								case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvFrameRaised: 
									Result++; 
									break;
							}
							Result += (byte)FBevelWidthInner * (((byte)FBevelStyleInner != 0)?1:0);
							switch (FBevelStyleInner)
							{
								case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvFrameLowered: case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle.bvFrameRaised: Result++; break;
							}
						}
					}
					break;
				
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmStandard: 
					// The standard frame's thickness comes from ZALNETORDrawStdFrameExt for the
					// chosen style, plus the spacing.
					Result = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrameExt(this.FStyle);
					Result += (byte)FBorderSpace;
					break;
				
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmEdge: 
					// Edges take a fixed 2 pixels when any side is selected. With no sides
					// selected, only the spacing remains.
					if (FBorderSides != 0)
						Result = 2;
					Result += (byte)FBorderSpace;
					break;
				
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmWindows: 
					// With FSupport set the result is 0 even when a spacing is set, so PaintBevel
					// returns its rectangle unchanged.
					if (FSupport)
						Result = 0;
					else
						Result = (byte)FBorderSpace + 2;
					break;
			}
			return Result;
		}
		
		protected internal override void Change()
		{
			// The insets are recomputed before base.Change, so a listener notified there reads the
			// new values. Example: a custom bevel with both styles bvShadow, inner 1, outer 3 and
			// spacing 0 gives FExt 1 and FExtr 4.
			FExt = GetBevelExtend();
			if (FMode == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmCustom && FBevelStyleOuter == TLMDBevelStyle.bvShadow)
				FExtr = (byte)FBevelWidthInner + (byte)FBevelWidthOuter + (byte)FBorderSpace;
			else
				FExtr = FExt;
			base.Change();
		}
		
		public TLMDBevel(System.MarshalByRefObject AOwner = null) : base((System.MarshalByRefObject)null)
		{
			// Change is not called here, so FExt starts at 0 and FExtr keeps its default 0 until a
			// setter or Assign runs.
			FBevelWidthOuter = (TLMDBevelWidth)1;
			FBevelWidthInner = (TLMDBevelWidth)1;
			FBorderColor = (Borland.Vcl.Graphics.TColor)(-16777201);
			FShadowColor = (Borland.Vcl.Graphics.TColor)(-16777200);
			FLightColor = (Borland.Vcl.Graphics.TColor)(-16777196);
			FBevelStyleInner = TLMDBevelStyle.bvNone;
			FBevelStyleOuter = TLMDBevelStyle.bvNone;
			FBorderWidth = 0;
			FBorderSpace = 0;
			FEdgeStyle = TLMDEdgeStyle.etEtched;
			FBorderSides = TLMDFrameSides.fsLeft | TLMDFrameSides.fsTop | TLMDFrameSides.fsRight | TLMDFrameSides.fsBottom;
			FMode = TLMDBevelMode.bmCustom;
			FStyle = TLMDBorderStyle.lsSingleLowered;
			FExt = 0;
			FSupport = false;
		}
		
		public override void Assign(System.MarshalByRefObject Source)
		{
			// Assigning to itself does nothing. Fields are copied directly, which bypasses the
			// setters, their shadow pairing and their separate notifications. One Change call then
			// refreshes the insets. Any other source type goes to the base Assign.
			if (!object.Equals(Source, this))
			{
				if (Source is TLMDBevel)
				{
					var bs = Source as TLMDBevel;
					FBevelStyleInner = bs.StyleInner;
					FBevelStyleOuter = bs.StyleOuter;
					FBevelWidthInner = bs.WidthInner;
					FBevelWidthOuter = bs.WidthOuter;
					FBorderSides = bs.BorderSides;
					FBorderSpace = bs.BorderInnerWidth;
					FBorderWidth = bs.BorderWidth;
					FBorderColor = bs.BorderColor;
					FLightColor = bs.LightColor;
					FShadowColor = bs.ShadowColor;
					FMode = bs.Mode;
					FStyle = bs.StandardStyle;
					FEdgeStyle = bs.EdgeStyle;
					FSupport = bs.SupportWindowsMode;
					Change();
				}
				else
					base.Assign(Source);
			}
		}
		
		public override string GetSetStr()
		{
			string Result;
			// Drops the first two characters of the mode's enum name and wraps the rest in braces,
			// so bmEdge gives {Edge}. A name of two characters or fewer gives {}.
			Result = Borland.Vcl.TypInfo.Unit.GetEnumName(typeof(TLMDBevelMode), (int)(sbyte)(byte)FMode);
			Result = '{' + (Result != null && Result.Length > 2 ? Result.Substring(2) : string.Empty) + '}';
			return Result;
		}
		
		public TRect ClientRect(TRect ControlRect)
		{
			TRect Result = default(TRect);
			Result = ControlRect;
			// For a custom shadow bevel, top and left lose the inner width plus spacing, while
			// right and bottom also lose the outer width. For example, (0,0,100,50) with inner 1,
			// outer 3 and spacing 2 becomes (3,3,94,44). All other cases shrink every side by
			// FExt.
			if (FMode == ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmCustom && FBevelStyleOuter == TLMDBevelStyle.bvShadow)
			{
				Result.Left = Result.Left + (byte)FBevelWidthInner + (byte)FBorderSpace;
				Result.Top = Result.Top + (byte)FBevelWidthInner + (byte)FBorderSpace;
				Result.Right = Result.Right - (byte)FBevelWidthInner - (byte)FBevelWidthOuter - (byte)FBorderSpace;
				Result.Bottom = Result.Bottom - (byte)FBevelWidthInner - (byte)FBevelWidthOuter - (byte)FBorderSpace;
			}
			else
				Borland.Vcl.Windows.Unit.InflateRect(ref Result, -FExt, -FExt);
			return Result;
		}
		
		public TRect PaintBevel(Borland.Vcl.Graphics.TCanvas aCanvas, TRect aRect, bool Transparent)
		{
			var Data = new PaintBevelLocals();
			TRect Result = default(TRect);
			// A zero cached extent means nothing to draw, so the rectangle comes back unchanged
			// and the spacing band is not drawn either.
			if (FExt == 0)
			{
				Result = aRect;
				return Result;
			}
			// The drawing routines receive Data.aRect by ref, and the helpers shrink it by what
			// they draw. The rectangle returned at the end therefore lies inside everything drawn.
			Data.Transparent = Transparent;
			Data.aRect = aRect;
			Data.aCanvas = aCanvas;
			switch (FMode)
			{
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmCustom: 
					if (FBevelStyleOuter == TLMDBevelStyle.bvShadow)
					{
						ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawFrameShadow(Data.aCanvas, ref Data.aRect, this.FLightColor, this.FShadowColor, FBorderColor, (ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth)FBevelWidthOuter, (ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth)FBevelWidthInner, Data.Transparent, 0);
					}
					else
					{
						// Layers go from the outside in: outer 3D bevel, then the border band in
						// the border colour, then the inner 3D bevel.
						ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawFrame3D(Data.aCanvas, ref Data.aRect, FBevelStyleOuter, this.FLightColor, this.FShadowColor, (byte)FBevelWidthOuter);
						DrawBorder(this, ref Data, (byte)FBorderWidth);
						ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawFrame3D(Data.aCanvas, ref Data.aRect, FBevelStyleInner, this.FLightColor, this.FShadowColor, (byte)FBevelWidthInner);
					}
					break;
				
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmStandard: 
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(Data.aCanvas, ref Data.aRect, this.FStyle, 0);
					break;
				
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmEdge: 
					// flags starts at 0 and gains one bit for each selected side inside
					// ExtendSide. The edge style chooses the value passed to DrawEdge.
					uint edge = 0;
					Data.flags = 0;
					if (FBorderSides != 0)
					{
						switch (FEdgeStyle)
						{
							case ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle.etRaisedInner: edge = Borland.Vcl.Windows.Unit.BDR_RAISEDINNER; break;
							case ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle.etRaisedOuter: edge = Borland.Vcl.Windows.Unit.BDR_RAISEDOUTER; break;
							case ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle.etSunkenInner: edge = Borland.Vcl.Windows.Unit.BDR_SUNKENINNER; break;
							case ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle.etSunkenOuter: edge = Borland.Vcl.Windows.Unit.BDR_SUNKENOUTER; break;
							case ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle.etBump: edge = Borland.Vcl.Windows.Unit.EDGE_BUMP; break;
							case ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle.etEtched: edge = Borland.Vcl.Windows.Unit.EDGE_ETCHED; break;
							case ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle.etRaised: edge = Borland.Vcl.Windows.Unit.EDGE_RAISED; break;
							case ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle.etSunken: edge = Borland.Vcl.Windows.Unit.EDGE_SUNKEN; break;
						}
						uint RRgn = 0;
						uint R = 0;
						TRect iRect = Data.aRect;
						TRect oRect = Data.aRect;
						// For each selected side, iRect moves 2 pixels outward and oRect 2 pixels
						// inward. Example: with only fsTop set, iRect.Top falls by 2 and oRect.Top
						// rises by 2.
						if ((FBorderSides & TLMDFrameSides.fsBottom) != 0)
							ExtendSide(ref Data, 0x0008, ref iRect.Bottom, ref oRect.Bottom, 0x0002);
						if ((FBorderSides & TLMDFrameSides.fsTop) != 0)
							ExtendSide(ref Data, 0x0002, ref iRect.Top, ref oRect.Top, -0x0002);
						if ((FBorderSides & TLMDFrameSides.fsRight) != 0)
							ExtendSide(ref Data, 0x0004, ref iRect.Right, ref oRect.Right, 0x0002);
						if ((FBorderSides & TLMDFrameSides.fsLeft) != 0)
							ExtendSide(ref Data, 0x0001, ref iRect.Left, ref oRect.Left, -0x0002);
						Borland.Vcl.Windows.Unit.DrawEdge(Data.aCanvas.Handle, ref Data.aRect, edge, (uint)Data.flags);
						if (!Data.Transparent)
						{
							// Pulling iRect in by 2 on every side puts drawn sides back on the
							// original edge and leaves undrawn sides 2 pixels inside it. The clip
							// built from Data.aRect and iRect then limits the brush fill.
							Borland.Vcl.Windows.Unit.InflateRect(ref iRect, -0x0002, -0x0002);
							RRgn = Borland.Vcl.Windows.Unit.CreateRectRgnIndirect(ref Data.aRect);
							{
								// The regions are deleted and the clip is reset in finally blocks,
								// so they are released even if the fill fails.
								try
								{
									R = Borland.Vcl.Windows.Unit.CreateRectRgnIndirect(ref iRect);
									try
									{
										Borland.Vcl.Windows.Unit.SelectClipRgn(Data.aCanvas.Handle, RRgn);
										Borland.Vcl.Windows.Unit.ExtSelectClipRgn(Data.aCanvas.Handle, R, 0x0004);
										Borland.Vcl.Windows.Unit.FillRect(Data.aCanvas.Handle, ref Data.aRect, Data.aCanvas.Brush.Handle);
									}
									finally
									{
										Borland.Vcl.Windows.Unit.DeleteObject(R);
									}
								}
								finally
								{
									Borland.Vcl.Windows.Unit.DeleteObject(RRgn);
									Borland.Vcl.Windows.Unit.SelectClipRgn(Data.aCanvas.Handle, 0u);
								}
							}
						}
						// The result is the original rectangle shrunk by 2 only on drawn sides.
						// For example, with only fsTop set, the top moves down by 2.
						Data.aRect = oRect;
					}
					break;
				
				case ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode.bmWindows: 
					// Windows mode always draws the lsLoweredExt standard frame, whatever
					// StandardStyle holds.
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(Data.aCanvas, ref Data.aRect, ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsLoweredExt, 0);
					break;
			}
			// Every mode ends with the spacing band, which is filled in the border colour unless
			// painting is transparent.
			DrawBorder(this, ref Data, (byte)FBorderSpace);
			return Data.aRect;
		}
		
		[Browsable(false)]
		public int BevelExtend
		{
			get
			{
				return FExt;
			}
		}
		
		[Browsable(false)]
		public int BevelExtendRight
		{
			get
			{
				return FExtr;
			}
		}
		
		[Browsable(false)]
		public bool SupportWindowsMode
		{
			get
			{
				return FSupport;
			}
			set
			{
				FSupport = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short)0)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle StyleInner
		{
			get
			{
				return FBevelStyleInner;
			}
			set
			{
				SetBevelStyleInner(value);
			}
		}
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelStyle StyleOuter
		{
			get
			{
				return FBevelStyleOuter;
			}
			set
			{
				SetBevelStyleOuter(value);
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short)1)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelWidth WidthInner
		{
			get
			{
				return FBevelWidthInner;
			}
			set
			{
				SetBevelWidthInner(value);
			}
		}
		
		[DefaultValue((short)1)]
		[Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelWidth WidthOuter
		{
			get
			{
				return FBevelWidthOuter;
			}
			set
			{
				SetBevelWidthOuter(value);
			}
		}
		
		[DefaultValue(-16777201)]
		[Browsable(true)]
		public Borland.Vcl.Graphics.TColor BorderColor
		{
			get
			{
				return FBorderColor;
			}
			set
			{
				SetColor(0, value);
			}
		}
		
		[DefaultValue((short)15)]
		[Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides BorderSides
		{
			get
			{
				return FBorderSides;
			}
			set
			{
				SetBorderSides(value);
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short)0)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth BorderWidth
		{
			get
			{
				return FBorderWidth;
			}
			set
			{
				SetBorderWidth(value);
			}
		}
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderWidth BorderInnerWidth
		{
			get
			{
				return FBorderSpace;
			}
			set
			{
				SetBorderSpace(value);
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short)5)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDEdgeStyle EdgeStyle
		{
			get
			{
				return FEdgeStyle;
			}
			set
			{
				SetEdgeStyle(value);
			}
		}
		
		[Browsable(true)]
		[DefaultValue(-16777196)]
		public Borland.Vcl.Graphics.TColor LightColor
		{
			get
			{
				return FLightColor;
			}
			set
			{
				SetColor(1, value);
			}
		}
		
		[Browsable(true)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDBevelMode Mode
		{
			get
			{
				return FMode;
			}
			set
			{
				SetMode(value);
			}
		}
		
		[DefaultValue(-16777200)]
		[Browsable(true)]
		public Borland.Vcl.Graphics.TColor ShadowColor
		{
			get
			{
				return FShadowColor;
			}
			set
			{
				SetColor(2, value);
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short)12)]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle StandardStyle
		{
			get
			{
				return FStyle;
			}
			set
			{
				SetStyle(value);
			}
		}
		
		static TLMDBevel()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		/// <summary>
		/// Transparent painting only shrinks the rectangle by aValue. Otherwise it draws aValue
		/// nested one-pixel rings with FrameRect in the border colour, shrinking by one after each
		/// ring, so both paths leave the same rectangle. A value of 0 changes nothing, and the
		/// canvas brush keeps the border colour afterwards.
		/// </summary>
		private static void DrawBorder([In] TLMDBevel Self, [In] ref PaintBevelLocals b, int aValue)
		{
			if (b.Transparent)
				Borland.Vcl.Windows.Unit.InflateRect(ref b.aRect, -aValue, -aValue);
			else
			{
				b.aCanvas.Brush.Color = Self.FBorderColor;
				for (int i = 1; i <= aValue; i++)
				{
					b.aCanvas.FrameRect(b.aRect);
					Borland.Vcl.Windows.Unit.InflateRect(ref b.aRect, -1, -1);
				}
			}
		}

		/// <summary>
		/// Adds aFlag to the accumulated DrawEdge flags and moves the two sides in opposite
		/// directions by aValue. The negative aValue passed for top and left makes iSide move away
		/// from the centre on every side.
		/// </summary>
		private static void ExtendSide([In] ref PaintBevelLocals b, ushort aFlag, ref int iSide, ref int oSide, [In] int aValue)
		{
			b.flags = (ushort)((uint)b.flags | (uint)aFlag);
			iSide = iSide + aValue;
			oSide = oSide - aValue;
		}
	}
}
