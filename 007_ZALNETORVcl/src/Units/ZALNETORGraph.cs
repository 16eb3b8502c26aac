/*
 * Supplies shared drawing constants and two small lookup helpers for the graphics enums. The
 * static constructor fills the border-side and frame-side sets and two lookup tables, then forces
 * the static constructors of the units this one depends on. The helper methods read no shared
 * state. Each maps one enum value to a draw-text style or to a pair of VCL colours.
 */
namespace ZALNETOR.Vcl.Units
{
	using System;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Vcl.Graphics;
	using ZALNETOR.Vcl;

	public sealed class ZALNETORGraph
	{
		/// <summary>
		/// Declares one static field of each listed graphics type; none of them is assigned in this
		/// class.
		/// </summary>
		private static class TypeReferences
		{
			private static TLMDTextDrawType TLMDTextDrawType;
			private static TLMDExButtonState TLMDExButtonState;
			private static TLMDVerticalAlign TLMDVerticalAlign;
			private static TLMDAngle TLMDAngle;
			private static TLMDDDArrowSize TLMDDDArrowSize;
			private static TLMDBevelWidth TLMDBevelWidth;
			private static TLMDBorderWidth TLMDBorderWidth;
			private static TLMDColorCount TLMDColorCount;
			private static TLMDShadowDepth TLMDShadowDepth;
			private static TLMDShadowStyle TLMDShadowStyle;
			private static TLMDOrientation TLMDOrientation;
			private static TLMDBevelStyle TLMDBevelStyle;
			private static TLMDBevelMode TLMDBevelMode;
			private static TLMDBorderStyle TLMDBorderStyle;
			private static TLMDEdgeStyle TLMDEdgeStyle;
			private static TLMDFrameSide TLMDFrameSide;
			private static TLMDFrameSide TLMDPosition;
			private static TLMDFrameSides TLMDFrameSides;
			private static TLMDBorderSide TLMDBorderSide;
			private static TLMDBorderSides TLMDBorderSides;
			private static TLMDTextArrange TLMDTextArrange;
			private static TLMDAlignment TLMDAlignment;
			private static TLMDFillStyle TLMDFillStyle;
			private static TLMDTileMode TLMDTileMode;
			private static TLMDGradientStyle TLMDGradientStyle;
			private static TLMDBackgroundType TLMDBackgroundType;
			private static TLMDDrawTextStyle TLMDDrawTextStyle;
			private static TLMDDrawTextStyles TLMDDrawTextStyles;
			private static TLMDGlyphTextFocusStyle TLMDGlyphTextFocusStyle;
			private static TLMDThreeDStyle TLMDThreeDStyle;
			private static TLMDThreeDOrientation TLMDThreeDOrientation;
			private static TLMDDisabledStyle TLMDDisabledStyle;
			private static TLMDTransparentMode TLMDTransparentMode;
			private static TLMDBitmapStyle TLMDBitmapStyle;
			private static TLMDDirection TLMDDirection;
			private static TLMDMeterDirection TLMDMeterDirection;
			private static TLMDMeterTextOptions TLMDMeterTextOptions;
			private static TLMDSavePixelFormat TLMDSavePixelFormat;
			private static TLMDLightColor TLMDLightColor;
		}

		/// <summary>
		/// Set by the static constructor to all four sides: left, right, top and bottom.
		/// </summary>
		public static TLMDBorderSides ZALNETORFullBorderSides;

		/// <summary>
		/// Nine-entry table filled once by the static constructor.
		/// </summary>
		public static ushort[] TLMDALIGNFLAGS;

		public static TLMDFrameSides AllFrameSides;

		/// <summary>
		/// Has fifteen entries indexed from zero. Indexes 0 to 5 all give gstHorizontal, so index 6
		/// is the first gstVertical entry and index 14 gives gstTopRightDiagonal.
		/// </summary>
		public static TLMDGradientStyle[] ZALNETORBackgroundType2GradientStyle;

		static ZALNETORGraph()
		{
			ZALNETORFullBorderSides = TLMDBorderSides.ebsLeft | TLMDBorderSides.ebsRight | TLMDBorderSides.ebsTop | TLMDBorderSides.ebsBottom;
			TLMDALIGNFLAGS = new ushort[] { 0, 1, 2, 4, 5, 6, 8, 9, 10 };
			AllFrameSides = TLMDFrameSides.fsBottom | TLMDFrameSides.fsLeft | TLMDFrameSides.fsRight | TLMDFrameSides.fsTop;
			ZALNETORBackgroundType2GradientStyle = new TLMDGradientStyle[]
			{
				TLMDGradientStyle.gstHorizontal,
				TLMDGradientStyle.gstHorizontal,
				TLMDGradientStyle.gstHorizontal,
				TLMDGradientStyle.gstHorizontal,
				TLMDGradientStyle.gstHorizontal,
				TLMDGradientStyle.gstHorizontal,
				TLMDGradientStyle.gstVertical,
				TLMDGradientStyle.gstSquare,
				TLMDGradientStyle.gstElliptic,
				TLMDGradientStyle.gstTopLeft,
				TLMDGradientStyle.gstTopRight,
				TLMDGradientStyle.gstBottomLeft,
				TLMDGradientStyle.gstBottomRight,
				TLMDGradientStyle.gstTopLeftDiagonal,
				TLMDGradientStyle.gstTopRightDiagonal
			};
			// Runs the static constructors of the listed units. The fields above are assigned
			// first and use only enum constants and literals, so their values do not depend on
			// this order.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORGraph).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.LMDXPStyles).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORUnicode).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSysIn).TypeHandle);
		}

		/// <summary>
		/// Translates which part of a glyph-and-text control should carry the focus rectangle into
		/// the matching draw-text style flag.
		/// </summary>
		public static TLMDDrawTextStyles ZALNETORConvertFocusStyle(TLMDGlyphTextFocusStyle aValue)
		{
			switch (aValue)
			{
				case TLMDGlyphTextFocusStyle.fcText:
					return TLMDDrawTextStyles.dtRectText;
				case TLMDGlyphTextFocusStyle.fcGlyph:
					return TLMDDrawTextStyles.dtRectGlyph;
				case TLMDGlyphTextFocusStyle.fcGlyphText:
					return TLMDDrawTextStyles.dtRectGlyphText;
				// Every other value yields the zero value of TLMDDrawTextStyles rather than an
				// error.
				default:
					return default(TLMDDrawTextStyles);
			}
		}

		/// <summary>
		/// Writes a colour pair for an indicator light into aC1 and aC2: the brighter shade first
		/// and the darker shade of the same hue second. For example, lcBlue gives clBlue and
		/// clNavy.
		/// </summary>
		public static void ZALNETORGetLightColors(TLMDLightColor aColorStyle, ref TColor aC1, ref TColor aC2)
		{
			// There is no default branch, so for a value outside these seven cases both ref
			// parameters keep whatever the caller passed in.
			switch (aColorStyle)
			{
				// Gives the button-face colour for both shades, so the light shows no hue.
				case TLMDLightColor.lcNone:
				{
					aC1 = Borland.Vcl.Graphics.Unit.clBtnFace;
					aC2 = Borland.Vcl.Graphics.Unit.clBtnFace;
					return;
				}
				case TLMDLightColor.lcRed:
				{
					aC1 = Borland.Vcl.Graphics.Unit.clRed;
					aC2 = Borland.Vcl.Graphics.Unit.clMaroon;
					return;
				}
				case TLMDLightColor.lcGreen:
				{
					aC1 = Borland.Vcl.Graphics.Unit.clLime;
					aC2 = Borland.Vcl.Graphics.Unit.clGreen;
					return;
				}
				case TLMDLightColor.lcBlue:
				{
					aC1 = Borland.Vcl.Graphics.Unit.clBlue;
					aC2 = Borland.Vcl.Graphics.Unit.clNavy;
					return;
				}
				case TLMDLightColor.lcYellow:
				{
					aC1 = Borland.Vcl.Graphics.Unit.clYellow;
					aC2 = Borland.Vcl.Graphics.Unit.clOlive;
					return;
				}
				case TLMDLightColor.lcMarine:
				{
					aC1 = Borland.Vcl.Graphics.Unit.clAqua;
					aC2 = Borland.Vcl.Graphics.Unit.clTeal;
					return;
				}
				case TLMDLightColor.lcPurple:
				{
					aC1 = Borland.Vcl.Graphics.Unit.clFuchsia;
					aC2 = Borland.Vcl.Graphics.Unit.clPurple;
					return;
				}
			}
		}
	}
}
