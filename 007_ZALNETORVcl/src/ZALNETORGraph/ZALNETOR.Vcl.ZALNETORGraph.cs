/*
 * Declares the shared vocabulary of the drawing code: alignments, bevel, border, edge and 3D
 * styles, fill, gradient and background kinds, directions and text drawing options. Three ordinal
 * enums each have a [Flags] set enum whose member bits are 1 shifted by the ordinal. Six bounded
 * sizes, such as bevel width, shadow depth, colour count and angle, are subrange enums whose
 * MinValue and MaxValue repeat the limits in their attribute.
 */
namespace ZALNETOR.Vcl.ZALNETORGraph {
using System;
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORTypes;
/// <summary>
/// The values form a three-by-three grid, computed as row times 3 plus column: agCenterRight is 1 *
/// 3 + 2 = 5.
/// </summary>
public enum TLMDAlignment : byte {
	agTopLeft = 0,
	agTopCenter = 1,
	agTopRight = 2,
	agCenterLeft = 3,
	agCenter = 4,
	agCenterRight = 5,
	agBottomLeft = 6,
	agBottomCenter = 7,
	agBottomRight = 8
}

public enum TLMDBevelMode : byte {
	bmCustom = 0,
	bmStandard = 1,
	bmEdge = 2,
	bmWindows = 3
}

public enum TLMDBevelStyle : byte
{
    bvNone = 0,
    bvLowered = 1,
    bvRaised = 2,
    bvFrameLowered = 3,
    bvFrameRaised = 4,
    bvNormal = 5,
    bvShadow = 6,
    bvSpace = 7
}

[TUnsignedSubrangeAttribute(0, 50, typeof(byte))]
[TSubrange]
public enum TLMDBevelWidth : byte {
	MinValue = 0,
	MaxValue = 50
}

/// <summary>
/// Border width in pixels, limited to 0 to 50 by the subrange; lbwNone is no border.
/// </summary>
[TUnsignedSubrangeAttribute(0, 50, typeof(byte))]
[TSubrange]
public enum TLMDBorderWidth : byte {
	lbwNone = 0,
	/// <summary>
	/// lbwNone and MinValue share the value 0, so turning 0 back into a name can give either one.
	/// </summary>
	MinValue = 0,
	MaxValue = 50
}

public enum TLMDTextArrange : byte {
	taLeft = 0,
	taLeftTop = 1,
	taRight = 2,
	taRightTop = 3,
	taTop = 4,
	taTopLeft = 5,
	taBottom = 6,
	taBottomLeft = 7
}

public enum TLMDBitmapStyle : byte {
	sbNone,
	sbAutosize,
	sbCenter,
	sbStretch,
	sbTile,
	sbKeepAspRatio,
	sbKeepWidth,
	sbKeepHeight
}

public enum TLMDBorderSide : byte {
	ebsLeft = 0,
	ebsRight = 1,
	ebsTop = 2,
	ebsBottom = 3
}

/// <summary>
/// Each bit is 1 shl the TLMDBorderSide ordinal, so ebsBottom, ordinal 3, is 8.
/// </summary>
[Serializable]
[TSetElementType(typeof(TLMDBorderSide))]
[Flags]
public enum TLMDBorderSides : byte {
	ebsLeft = 1,
	ebsRight = 2,
	ebsTop = 4,
	ebsBottom = 8
}

/// <summary>
/// After lsNone = 0 the members count up by one, ending with lsDoubleLowered at 14.
/// </summary>
public enum TLMDBorderStyle : byte {
    lsNone = 0,
    lsSingle,
    lsLowered,
    lsRaised,
    lsRaisedspb,
    lsLoweredspb,
    lsRaisedExt,
    lsLoweredExt,
    lsFrameInset,
    lsFrameOffset,
	lsWindowBorder,
	lsSingleRaised,
	lsSingleLowered,
	lsDoubleRaised,
	lsDoubleLowered
}

/// <summary>
/// The range starts at 2, not 0, and its top limit of 65535 is the largest ushort.
/// </summary>
[TUnsignedSubrangeAttribute(2, 65535, typeof(ushort))]
[TSubrange]
public enum TLMDColorCount : ushort {
	MinValue = 2,
	MaxValue = 65535
}

[TUnsignedSubrangeAttribute(2, 10, typeof(byte))]
[TSubrange]
public enum TLMDDDArrowSize : byte {
	MinValue = 2,
	MaxValue = 10
}

/// <summary>
/// The members are listed clockwise from right, so (value + 2) mod 4 gives the opposite direction:
/// tdDown, 1, turns into tdUp, 3.
/// </summary>
public enum TLMDDirection : byte {
	tdRight = 0,
	tdDown = 1,
	tdLeft = 2,
	tdUp = 3
}

public enum TLMDDisabledStyle : byte {
	dsAuto = 0,
	dsStandard = 1,
	ds3d = 2,
	dsNone = 3
}

/// <summary>
/// Each reverse member is its forward member plus 2: mdHorizontal is 0 and mdHorizontalReverse is
/// 2.
/// </summary>
public enum TLMDMeterDirection : byte {
	mdHorizontal = 0,
	mdVertical = 1,
	mdHorizontalReverse = 2,
	mdVerticalReverse = 3
}

/// <summary>
/// Ordinals run from 0 to 11, and TLMDDrawTextStyles uses 1 shl ordinal for each one, so
/// dtRectClip, 11, becomes 2048; the two lists must keep the same order.
/// </summary>
public enum TLMDDrawTextStyle : byte {
	dtDisabled,
	dtEnabled,
	dt3DDisabled,
	dtClip,
	dtAccelChar,
	dtAutoSize,
	dtRectText,
	dtRectGlyph,
	dtRectGlyphText,
	dtCalculate,
	dtGhostGlyph,
	dtRectClip,
}

[TUnsignedSubrangeAttribute(0, 40, typeof(byte))]
[TSubrange]
public enum TLMDShadowDepth : byte {
	MinValue = 0,
	MaxValue = 40
}

[Serializable]
[TSetElementType(typeof(TLMDDrawTextStyle))]
[Flags]
public enum TLMDDrawTextStyles : ushort {
	dtDisabled = 1,
	dtEnabled = 2,
	dt3DDisabled = 4,
	dtClip = 8,
	dtAccelChar = 16,
	dtAutoSize = 32,
	dtRectText = 64,
	dtRectGlyph = 128,
	dtRectGlyphText = 256,
	dtCalculate = 512,
	dtGhostGlyph = 1024,
	dtRectClip = 2048
}

public enum TLMDEdgeStyle : byte {
	etRaisedInner = 0,
	etRaisedOuter = 1,
	etSunkenInner = 2,
	etSunkenOuter = 3,
	etBump = 4,
	etEtched = 5,
	etRaised = 6,
	etSunken = 7
}

public enum TLMDExButtonState : byte {
	ebsUp = 0,
	ebsDisabled = 1,
	ebsDown = 2,
	ebsExclusive = 3,
	ebsArrDown = 4
}

public enum TLMDFillStyle : byte {
	sfNone = 0,
	sfBrushBitmap = 1,
	sfBrush = 2,
	sfBitmap = 3,
	sfBitmapList = 4,
	sfGradient = 5
}

/// <summary>
/// The order is bottom, left, right, top, unlike TLMDBorderSide's left, right, top, bottom, so
/// fsBottom is 0 while ebsBottom is 3 and values cannot be cast from one to the other.
/// </summary>
public enum TLMDFrameSide : byte {
	fsBottom = 0,
	fsLeft = 1,
	fsRight = 2,
	fsTop = 3
}

[Serializable]
[TSetElementType(typeof(TLMDFrameSide))]
[Flags]
public enum TLMDFrameSides : byte {
	fsBottom = 1,
	fsLeft = 2,
	fsRight = 4,
	fsTop = 8
}

public enum TLMDGlyphTextFocusStyle : byte {
	fcControl = 0,
	fcText = 1,
	fcGlyph = 2,
	fcGlyphText = 3,
	fcNone = 4
}

public enum TLMDLightColor : byte {
	lcNone = 0,
	lcBlue = 1,
	lcRed = 2,
	lcGreen = 3,
	lcYellow = 4,
	lcMarine = 5,
	lcPurple = 6
}

public enum TLMDMeterTextOptions : byte {
	toNoText = 0,
	toCaption = 1,
	toPercent = 2
}

public enum TLMDOrientation : byte {
	toHorizontal,
	toVertical
}

public enum TLMDSavePixelFormat : byte {
	spfDefault,
	spfMono,
	spf4bit,
	spf8bit,
	spf16bit
}

public enum TLMDShadowStyle : byte {
	hssNone = 0,
	hssSolid = 1,
	hssTracing = 2
}

public enum TLMDTextDrawType : byte {
	tdtNormal = 0,
	tdtShadowed = 1,
	tdtRaised = 2
}

public enum TLMDThreeDOrientation : byte {
	toBottomLeft = 0,
	toBottomRight = 1,
	toTopLeft = 2,
	toTopRight = 3
}

public enum TLMDThreeDStyle : byte {
	tdNone = 0,
	tdSunken = 1,
	tdRaised = 2,
	tdSunkenShadow = 3,
	tdRaisedShadow = 4,
	tdPColorSunken = 5,
	tdPColorRaised = 6,
	tdShadow = 7,
	tdOutline = 8,
	tdExtrude = 9,
	tdExtrudeEnh = 10
}

/// <summary>
/// bgtHorzGradient to bgtTopRightDiagonalGradient list the same ten shapes in the same order as
/// TLMDGradientStyle, each 5 higher: bgtSquareGradient, 7, pairs with gstSquare, 2.
/// </summary>
public enum TLMDBackgroundType : byte {
	bgtTileBitmap = 0,
	bgtStretchBitmap = 1,
	bgtColorFill = 2,
	bgtCenterBitmap = 3,
	bgtTopLeftBitmap = 4,
	bgtHorzGradient = 5,
	bgtVertGradient = 6,
	bgtSquareGradient = 7,
	bgtEllipticGradient = 8,
	bgtTopLeftGradient = 9,
	bgtTopRightGradient = 10,
	bgtBottomLeftGradient = 11,
	bgtBottomRightGradient = 12,
	bgtTopLeftDiagonalGradient = 13,
	bgtTopRightDiagonalGradient = 14
}

public enum TLMDGradientStyle : byte {
	gstHorizontal = 0,
	gstVertical = 1,
	gstSquare = 2,
	gstElliptic = 3,
	gstTopLeft = 4,
	gstTopRight = 5,
	gstBottomLeft = 6,
	gstBottomRight = 7,
	gstTopLeftDiagonal = 8,
	gstTopRightDiagonal = 9
}

public enum TLMDTileMode : byte {
	tmNone = 0,
	tmCenter = 1,
	tmStretch = 2,
	tmTile = 3
}

/// <summary>
/// The top limit of 360 exceeds a byte's 255, so this subrange uses a ushort.
/// </summary>
[TUnsignedSubrangeAttribute(0, 360, typeof(ushort))]
[TSubrange]
public enum TLMDAngle: ushort {
	MinValue = 0,
	MaxValue = 360
}

public enum TLMDTransparentMode : byte {
	tpNone = 0,
	tpRestoreBack = 1,
	tpTransparentColor = 2,
	tpRBTranspColor = 3
}

public enum TLMDVerticalAlign : byte {
	vaTop = 0,
	vaMiddle = 1,
	vaBottom = 2
}
} // namespace ZALNETOR.Vcl.ZALNETORGraph
