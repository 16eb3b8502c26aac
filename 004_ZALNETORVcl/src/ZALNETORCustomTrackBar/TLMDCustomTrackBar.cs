/*
 * A slider control on a custom panel that holds an integer Position between MinValue and MaxValue
 * and draws a track, optional tick marks and a thumb. CreateThumb renders the standard thumb once
 * into FThumb as two halves, normal and pressed, and derives FThumbWidth and FHalfThumbWidth,
 * which PaintPos, DrawThumb, DrawTicks and the mouse code use to map values to pixels and back.
 * PaintPos lays out FCRect and FTrackRect and paints everything; later position changes only erase
 * the thumb from the background saved in FBack and draw it again elsewhere. Keys, wheel, thumb
 * drags and timer-repeated presses on the track compute a proposed value, offer it to OnTrack,
 * then apply it through the Position setter, which clamps it and raises OnChange. CreateThumb does
 * nothing while loading, so the standard thumb is built by Init from Loaded, or at once in the
 * constructor at design time.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.LMDXPThemeManager;
using VclTypes = Borland.Vcl.Types.Unit;
using VclWindows = Borland.Vcl.Windows.Unit;

namespace ZALNETOR.Vcl.ZALNETORCustomTrackBar
{
	public partial class TLMDCustomTrackBar : TLMDCustomPanel
	{
	
	/// <summary>
	/// Bit mask tested against the component state cast to int; while it is set, CreateThumb
	/// returns at once and GetThumb hands out the thumb bitmap whatever the thumb style.
	/// </summary>
	private const int ComponentStateLoading = 1;

	/// <summary>
	/// Bit mask for design mode; with it set, SetPosition invalidates the whole control instead of
	/// moving the thumb in place, and the constructor builds the thumb immediately.
	/// </summary>
	private const int ComponentStateDesigning = 16;

	internal TNotifyEvent FOnDrawFrame;
	
	/// <summary>
	/// Upper bound of Position; SetInteger keeps it strictly above FMin, but SetRange and Assign
	/// write it directly without that check.
	/// </summary>
	internal int FMax;

	internal int FMin;

	internal int FLineSize;

	internal int FPageSize;

	/// <summary>
	/// Current value, kept within FMin..FMax by SetPosition; it is also passed by ref to OnTrack
	/// for scPosition and scEndScroll, so a handler that writes to it there bypasses the clamp.
	/// </summary>
	internal int FPosition;

	internal int FTickLength;

	/// <summary>
	/// Inset in pixels from the client rectangle to FCRect on every side, applied in PaintPos;
	/// SetInteger accepts only values above zero.
	/// </summary>
	internal int FMargin;

	/// <summary>
	/// Repeat timer for page steps while the left button is held on the track; created with a 300
	/// ms interval, enabled in MouseDown and disabled in MouseUp, in TimerExpired, or when that
	/// handler throws.
	/// </summary>
	internal TLMDTimer FTimerId;

	internal TLMDOrientation FOrientation;

	internal TLMDTickStyle FTickStyle;

	internal TLMDTickMarks FTickMarks;

	/// <summary>
	/// Step between drawn ticks; DrawTicks treats any value below 2 as a step of 1, so the default
	/// of -1 draws a tick at every value.
	/// </summary>
	internal int FTickGap;

	internal TColor FFocusColor;

	internal TColor FTickColor;

	internal bool FTrackTransparent;

	internal bool FUseFocusColor;

	/// <summary>
	/// Set in MouseDown to 1 or 2 according to which side of the thumb the press landed on;
	/// TimerExpired keeps stepping only while the pointer stays on that side and stops the timer
	/// once the thumb reaches it.
	/// </summary>
	internal byte FDirection;

	internal TLMDTrackBarFocusStyle FFocusStyle;

	internal TLMDBorderStyle FTrackBorderStyle;

	/// <summary>
	/// Extra inset of the track fill inside its frame, used only when theming is off.
	/// </summary>
	internal int FTrackBorder;

	internal TColor FTrackColor;

	internal TColor FThumbColor;

	/// <summary>
	/// Thickness of the track; CreateThumb sizes the standard thumb from it, and SetInteger rejects
	/// values of 2 or less.
	/// </summary>
	internal int FTrackWidth;

	/// <summary>
	/// Track rectangle on the canvas, laid out in PaintPos; a left press inside it starts paging,
	/// and TimerExpired pages only while the pointer remains inside it.
	/// </summary>
	internal TRect FTrackRect;

	/// <summary>
	/// Canvas rectangle where the thumb was last drawn, set by DrawThumb; MouseDown hit-tests the
	/// thumb against it and RestoreThumbBack repaints the saved background there.
	/// </summary>
	internal TRect FBRect;

	/// <summary>
	/// Client rectangle less FMargin, recomputed on each PaintPos; track, tick and thumb offsets
	/// are all measured from its edges.
	/// </summary>
	internal TRect FCRect;

	internal TLMDThumbStyle FThumbStyle;

	/// <summary>
	/// Thumb image made of two equal halves side by side: the left half for the normal state, the
	/// right half for the pressed or disabled state. Both generated and custom thumbs live here.
	/// </summary>
	internal TBitmap FThumb;

	internal TLMDFillObject FTrackFillObject;

	/// <summary>
	/// True from a left press on the thumb until MouseUp; while set, MouseMove converts the pointer
	/// into a value and DrawThumb shows the right-hand half of the thumb.
	/// </summary>
	internal bool FSliding;

	/// <summary>
	/// FThumbHeight runs across the track and FThumbWidth along it; CreateThumb swaps them for
	/// vertical orientation, since FThumb always stores its two halves side by side horizontally.
	/// </summary>
	internal int FThumbHeight;

	internal int FThumbWidth;

	/// <summary>
	/// Half of FThumbWidth rounded down; it centres ticks on the thumb and shortens the track at
	/// both ends so the thumb centre stays over the track.
	/// </summary>
	internal int FHalfThumbWidth;

	/// <summary>
	/// Width and height of FCRect, set in PaintPos; the thumb travels over this length less
	/// FThumbWidth.
	/// </summary>
	internal int FTrackAreaWidth;

	internal int FTrackAreaHeight;

	/// <summary>
	/// Copy of the canvas pixels under the thumb, taken by DrawThumb before painting the thumb;
	/// created on first use and freed in Destroy.
	/// </summary>
	internal TBitmap FBack;

	/// <summary>
	/// Last pointer position seen by MouseMove; TimerExpired tests only this, so paging follows the
	/// pointer only as far as move events report it.
	/// </summary>
	internal TPoint FMousePos;

	internal TNotifyEvent FOnChange;

	internal TLMDDrawTickEvent FOnDrawTick;

	internal TScrollEvent FOnTrack;

	/// <summary>
	/// Mirrored into the timer's GlobalMode whenever it changes.
	/// </summary>
	internal bool FUseGlobalTimer;

	
	/// <summary>
	/// Shared color setter selected by Index: 0 thumb, 1 track, 2 tick, 3 focus. A new thumb color
	/// also rebuilds FThumb, because the standard thumb is rendered once with that color rather
	/// than on each paint. An unknown index or an unchanged value does nothing.
	/// </summary>
	internal void SetColor(int Index, TColor aValue)
	{
	switch (Index)
	{
	case 0: 
	if (aValue != FThumbColor)
	{
	{
	FThumbColor = aValue;
	this.CreateThumb();
	this.Invalidate();
	}
	}

	break;
	case 1: 
	if (aValue != FTrackColor)
	{
	{
	FTrackColor = aValue;
	this.Invalidate();
	}
	}

	break;
	case 2: 
	if (aValue != FTickColor)
	{
	{
	FTickColor = aValue;
	this.Invalidate();
	}
	}

	break;
	case 3: 
	if (aValue != FFocusColor)
	{
	FFocusColor = aValue;
	this.Invalidate();
	}

	break;
	}

	}

	
	/// <summary>
	/// Shared integer setter selected by Index; each case has its own check, and a value that fails
	/// it is dropped silently without an exception. Example: with FMin 0 and FMax 10, setting
	/// MaxValue to 0 or -5 is ignored, while setting it to 4 stores 4 and moves a position of 7
	/// down to 4 through the Position setter, which raises its usual events.
	/// </summary>
	internal void SetInteger(int Index, int aValue)
	{
	switch (Index)
	{
	case 0: 
	if (aValue != FMax && aValue > FMin)
	{
	{
	FMax = aValue;
	if (FPosition > FMax) this.Position = FMax;
	this.Invalidate();
	}
	}

	break;
	case 1: 
	if (aValue != FMin && aValue < FMax)
	{
	{
	FMin = aValue;
	if (FPosition < FMin) this.Position = FMin;
	this.Invalidate();
	}
	}

	break;
	// LineSize and PageSize are stored without a range check or repaint; they only affect later
	// key, wheel and track-press steps.
	case 2: 
	FLineSize = aValue;
	break;
	case 3: 
	FPageSize = aValue;
	break;
	case 4: 
	if (aValue != FTrackBorder)
	{
	{
	FTrackBorder = aValue;
	this.Invalidate();
	}
	}

	break;
	case 5: 
	// A new track width changes the standard thumb size, so the thumb is rebuilt before
	// repainting.
	if (aValue != FTrackWidth && aValue > 2)
	{
	{
	FTrackWidth = aValue;
	this.CreateThumb();
	this.Invalidate();
	}
	}

	break;
	case 6: 
	if (aValue != FTickLength)
	{
	{
	FTickLength = aValue;
	this.Invalidate();
	}
	}

	break;
	case 7: 
	if (aValue != FMargin && aValue > 0)
	{
	{
	FMargin = aValue;
	this.Invalidate();
	}
	}

	break;
	case 8: 
	// Accepts -1 and up; DrawTicks maps anything under 2 to a step of 1.
	if (aValue != FTickGap && aValue > -2)
	{
	FTickGap = aValue;
	this.Invalidate();
	}

	break;
	}

	}

	
	/// <summary>
	/// Orientation swaps the thumb's bitmap dimensions and shape, so the thumb is rebuilt.
	/// </summary>
	internal void SetOrientation(TLMDOrientation aValue)
	{
	if (aValue != FOrientation)
	{
	FOrientation = aValue;
	this.CreateThumb();
	this.Invalidate();
	}

	}

	
	/// <summary>
	/// Clamps first, so out-of-range input from mouse arithmetic or OnTrack handlers ends at the
	/// nearest bound, and a value equal to the current one after clamping does nothing. Example:
	/// with range 0..10 and position 9, setting 15 becomes 10, raises OnTrack with scBottom, then
	/// stores 10.
	/// </summary>
	internal void SetPosition(int aValue)
	{
	if (aValue < FMin)
	aValue = FMin;
	else if (aValue > FMax) aValue = FMax;
	if (aValue != FPosition)
	{
	// The end-of-range notifications fire before FPosition changes and pass the bound fields
	// themselves by ref, so a handler writing to that argument changes FMax or FMin, not the new
	// position.
	if (aValue == FMax && FOnTrack != null) FOnTrack(this, TScrollCode.scBottom, ref FMax);
	if (aValue == FMin && FOnTrack != null) FOnTrack(this, TScrollCode.scTop, ref FMin);
	FPosition = aValue;
	// At design time the whole control is invalidated and OnChange is not raised; at run time the
	// old thumb is erased from the saved background and the new one drawn in place, using FBack
	// and FBRect from the previous DrawThumb.
	if (((int)TComponentHelper.get_ComponentState(this) & ComponentStateDesigning) != 0) this.Invalidate(); else
	{
	this.RestoreThumbBack();
	this.DrawThumb(FPosition);
	this.Change();
	}

	}

	}

	
	internal void SetThumb(TBitmap aValue)
	{
	// FThumb's OnChange is GetChange, which then switches the style to custom, or back to standard
	// when the assigned image is empty.
	FThumb.Assign(aValue);
	}

	
	internal void SetThumbStyle(TLMDThumbStyle aValue)
	{
	if (aValue != FThumbStyle)
	{
	FThumbStyle = aValue;
	// For tsCustom, CreateThumb returns without touching FThumb, so the current image and sizes
	// stay in use.
	this.CreateThumb();
	this.Invalidate();
	}

	}

	
	internal void SetTickMarks(TLMDTickMarks aValue)
	{
	if (aValue != FTickMarks)
	{
	FTickMarks = aValue;
	// The tick side decides the thumb shape, pointed for one side and plain for both, so the thumb
	// is rebuilt.
	this.CreateThumb();
	this.Invalidate();
	}

	}

	
	internal void SetTickStyle(TLMDTickStyle aValue)
	{
	if (aValue != FTickStyle)
	{
	FTickStyle = aValue;
	this.Invalidate();
	}

	}

	
	internal void SetTrackBorderStyle(TLMDBorderStyle aValue)
	{
	if (aValue != FTrackBorderStyle)
	{
	FTrackBorderStyle = aValue;
	this.Invalidate();
	}

	}

	
	internal void SetUseFocusColor(bool aValue)
	{
	if (aValue != FUseFocusColor)
	{
	FUseFocusColor = aValue;
	this.Invalidate();
	}

	}

	
	internal void SetFillObject(TLMDFillObject aValue)
	{
	FTrackFillObject.Assign(aValue);
	}

	
	internal void SetBoolean(bool aValue)
	{
	if (aValue != FTrackTransparent)
	{
	FTrackTransparent = aValue;
	// Goes through GetChange with a null sender, so only the inherited handler runs and the thumb
	// branch is skipped.
	this.GetChange(null);
	}

	}

	
	/// <summary>
	/// Returns the bitmap while loading, or for a custom thumb not fed from an image list;
	/// otherwise null, so generated and image-list thumbs are not exposed through the Thumb
	/// property.
	/// </summary>
	internal TBitmap GetThumb()
	{
	if (((int)TComponentHelper.get_ComponentState(this) & ComponentStateLoading) != 0)
	return FThumb;
	else if (this.IsCustom() && ImageList == null) return FThumb; else
	return null;
	}

	
	internal bool IsCustom()
	{
	return FThumbStyle == TLMDThumbStyle.tsCustom;
	}

	
	internal void SetUseGlobalTimer([In]bool Value)
	{
	if (FUseGlobalTimer != Value)
	{
	FUseGlobalTimer = Value;
	FTimerId.GlobalMode = FUseGlobalTimer;
	}

	}

	
	/// <summary>
	/// Timer tick for repeated paging while the left button is held on the track. It recomputes
	/// where the thumb starts along the track and steps by PageSize only while the pointer is still
	/// on the side recorded in FDirection; otherwise it disables the timer. Example, horizontal:
	/// track area 218, thumb 11 and range 0..10 give a ratio of 20.7; at position 3 thumbPos is 62,
	/// so a pointer at x 150 with direction 1 adds PageSize on each tick until thumbPos passes 150.
	/// </summary>
	internal void TimerExpired(object Sender)
	{
	if (VclTypes.PtInRect(FTrackRect, FMousePos))
	{
	try 
	{
	if (FOrientation == TLMDOrientation.toVertical)
	{
	// Vertical offset is counted from the top as FMax - FPosition, so a pointer above the thumb
	// with direction 2 raises the value.
	double ratio = (double)(FTrackAreaHeight - FThumbWidth) / (double)(FMax - FMin);
	// A zero range (FMax equal to FMin) gives an infinite or NaN ratio, turned into
	// OverflowException here; the catch below disables the timer before rethrowing.
	if (double.IsInfinity(ratio) || double.IsNaN(ratio))
	throw new OverflowException();
	{
	int thumbPos = (int)Math.Truncate(ratio * (FMax - FPosition));
	if (FMousePos.Y < thumbPos)
	if (FDirection == 2) this.Position = FPosition + FPageSize; else FTimerId.Enabled = false;
	if (FMousePos.Y >= thumbPos)
	if (FDirection == 1) this.Position = FPosition - FPageSize; else FTimerId.Enabled = false;
	}

	}
	else
	{
	double ratio = (double)(FTrackAreaWidth - FThumbWidth) / (double)(FMax - FMin);
	if (double.IsInfinity(ratio) || double.IsNaN(ratio))
	throw new OverflowException();
	{
	int thumbPos = (int)Math.Truncate(ratio * (FPosition - FMin));
	if (FMousePos.X < thumbPos)
	if (FDirection == 2) this.Position = FPosition - FPageSize; else FTimerId.Enabled = false;
	if (FMousePos.X >= thumbPos)
	if (FDirection == 1) this.Position = FPosition + FPageSize; else FTimerId.Enabled = false;
	}

	}

	}

	catch (System.Exception)
	{
	// Disabling first keeps later ticks from raising the same exception again.
	FTimerId.Enabled = false;
	throw;
	}

	}

	}

	
	/// <summary>
	/// Lets the default handler run, then overwrites the message result with 1 whatever the default
	/// returned.
	/// </summary>
	[MessageMethod(Borland.Vcl.Messages.Unit.WM_GETDLGCODE)]
	public virtual void WMGetDlgCode(ref TWMNoParams Msg)
	{
	object message = Msg;
	this.DefaultHandler(ref message);
	Msg = message as TWMNoParams;
	Msg.Result = (IntPtr)1;
	}

	/// <summary>Processes a change in the enabled state of the control.</summary>
	[MessageMethod(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
	public virtual void CMEnabledChanged(ref TMessage Msg)
	{
	// The Enabled state decides which thumb half DrawThumb copies, so the control is repainted.
	base.CMEnabledChanged(ref Msg);
	this.Invalidate();
	}

	/// <summary>Processes the WM_SETFOCUS windows message.</summary>
	/// <param name="Message">A WM_SETFOCUS windows message.</param>
	/// <remarks>The control is redrawn in this method using the Repaint method.</remarks>
	[MessageMethod(Borland.Vcl.Messages.Unit.WM_SETFOCUS)]
	public virtual void WMSetFocus(ref TWMSetFocus Message)
	{
	// Repainting on focus changes lets Paint add or drop the focus rectangle drawn by DrawFocus.
	base.WMSETFOCUS(ref Message);
	this.Repaint();
	}

	/// <summary>Processes the WM_KILLFOCUS windows message.</summary>
	/// <param name="Message">A WM_KILLFOCUS windows message.</param>
	/// <remarks>The control is redrawn in this method using the Repaint method.</remarks>
	[MessageMethod(Borland.Vcl.Messages.Unit.WM_KILLFOCUS)]
	public virtual void WMKillFocus(ref TWMKillFocus Message)
	{
	base.WMKILLFOCUS(ref Message);
	this.Repaint();
	}

	
	/// <summary>
	/// Renders the standard thumb into FThumb and derives the thumb sizes from it. Nothing happens
	/// while loading or for a custom thumb; their sizes come from GetChange or GetIMLChange
	/// instead. OnChange is detached during the rebuild because resizing and drawing into FThumb
	/// would otherwise call GetChange, which marks any non-empty thumb as custom.
	/// </summary>
	protected internal void CreateThumb()
	{
	if ((((int)TComponentHelper.get_ComponentState(this) & ComponentStateLoading) != 0) || FThumbStyle == TLMDThumbStyle.tsCustom) return;
	FThumb.OnChange = null;
	TrackBarThemeInfo info = default(TrackBarThemeInfo);
	// The base cell is TrackWidth along the track by TrackWidth + 8 across it; the default
	// TrackWidth of 10 gives 10 wide by 18 tall horizontally.
	if (FOrientation == TLMDOrientation.toVertical)
	info.aRect = VclTypes.Rect(0, 0, FTrackWidth + 8, FTrackWidth);
	else
	info.aRect = VclTypes.Rect(0, 0, FTrackWidth, FTrackWidth + 8);
	info.TrackBarBitmap = new TBitmap();
	try 
	{
	switch (FTickMarks)
	{
	case TLMDTickMarks.tmTopLeft:
	case TLMDTickMarks.tmBottomRight: 
	// Pointed thumbs get odd sides so the tip falls on a middle pixel: 10 by 18 becomes 11 by 19,
	// the cell bitmap 11 by 20, and FThumb 22 by 20 to hold both halves.
	if ((info.aRect.Right % 2) == 0)
	info.aRect.Right += 1;
	if ((info.aRect.Bottom % 2) == 0)
	info.aRect.Bottom += 1;
	info.TrackBarBitmap.Width = info.aRect.Right;
	info.TrackBarBitmap.Height = info.aRect.Bottom + 1;
	FThumb.Height = info.TrackBarBitmap.Height;
	FThumb.Width = info.TrackBarBitmap.Width * 2;
	// Normal state goes into the left half and pressed state into the right half; DrawThumb copies
	// from these halves by position.
	TLMDCustomTrackBar.DrawThumbState(this, ref info, false);
	FThumb.Canvas.Draw(0, 0, info.TrackBarBitmap);
	TLMDCustomTrackBar.DrawThumbState(this, ref info, true);
	FThumb.Canvas.Draw(info.TrackBarBitmap.Width, 0, info.TrackBarBitmap);
	break;
	default: 
	info.TrackBarBitmap.Width = info.aRect.Right;
	info.TrackBarBitmap.Height = info.aRect.Bottom;
	FThumb.Height = info.TrackBarBitmap.Height;
	FThumb.Width = info.TrackBarBitmap.Width * 2;
	// A themed plain thumb uses part 3, with states 1 and 2 for the two halves.
	if (UseXP)
	{
	info.partId = 3;
	info.stateId = 1;
	info.bRect = VclTypes.Rect(0, 0, info.TrackBarBitmap.Width, info.TrackBarBitmap.Height);
	LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiTrackBar], info.TrackBarBitmap.Canvas.Handle, info.partId, info.stateId, info.bRect, IntPtr.Zero);
	FThumb.Canvas.Draw(0, 0, info.TrackBarBitmap);
	info.stateId = 2;
	LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiTrackBar], info.TrackBarBitmap.Canvas.Handle, info.partId, info.stateId, info.bRect, IntPtr.Zero);
	FThumb.Canvas.Draw(info.TrackBarBitmap.Width, 0, info.TrackBarBitmap);
	}
	else
	{
	// Unthemed plain thumb: the left half is a raised box in solid FThumbColor, the right half the
	// same box filled with the pattern brush for that color. aRect is rebuilt before the second
	// fill because the frame call takes it by ref.
	info.TrackBarBitmap.Canvas.Brush.Color = FThumbColor;
	info.TrackBarBitmap.Canvas.FillRect(info.aRect);
	ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(info.TrackBarBitmap.Canvas, ref info.aRect, TLMDBorderStyle.lsRaised, 0);
	FThumb.Canvas.Draw(0, 0, info.TrackBarBitmap);
	info.TrackBarBitmap.Canvas.Brush.Bitmap = ZALNETORClass.Unit.ZALNETORApplication.GetBrushBitmap(FThumbColor);
	info.aRect = VclTypes.Rect(0, 0, info.TrackBarBitmap.Width, info.TrackBarBitmap.Height);
	info.TrackBarBitmap.Canvas.FillRect(info.aRect);
	ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(info.TrackBarBitmap.Canvas, ref info.aRect, TLMDBorderStyle.lsRaised, 0);
	FThumb.Canvas.Draw(info.TrackBarBitmap.Width, 0, info.TrackBarBitmap);
	}

	break;
	}

	}
	finally
	{
	// The temporary cell bitmap is freed even when drawing throws; FThumb keeps the copied image.
	info.TrackBarBitmap.Free();
	}

	// Example: a horizontal FThumb of 22 by 20 gives FThumbWidth 11, FThumbHeight 20 and
	// FHalfThumbWidth 5.
	if (FOrientation == TLMDOrientation.toVertical)
	{
	FThumbHeight = FThumb.Width / 2;
	FThumbWidth = FThumb.Height;
	}
	else
	{
	FThumbHeight = FThumb.Height;
	FThumbWidth = FThumb.Width / 2;
	}

	FHalfThumbWidth = FThumbWidth / 2;
	// Reattached last, so later outside changes to FThumb reach GetChange again.
	FThumb.OnChange = GetChange;
	}

	
	/// <summary>
	/// Raised by SetPosition only at run time, after the thumb has been redrawn at its new place.
	/// </summary>
	protected internal virtual void Change()
	{
	if (FOnChange != null) FOnChange(this);
	}

	protected internal override void DoEnter()
	{
	base.DoEnter();
	}

	protected internal override void DoExit()
	{
	base.DoExit();
	}

	
	protected internal override void DoThemeChanged()
	{
	// Themed images are rendered into FThumb once, so a theme change needs a rebuild before the
	// repaint.
	this.CreateThumb();
	this.Invalidate();
	}

	
	/// <summary>
	/// Turns a wheel step down into a Down-arrow key (virtual key 40) processed by KeyDown with no
	/// shift state, so it lowers the value by LineSize and raises the same OnTrack calls as the
	/// key. The wheel is always reported as handled.
	/// </summary>
	protected internal override bool DoMouseWheelDown(TShiftState Shift, TPoint MousePos)
	{
	bool Result = false;
	ushort Key = 0;
	base.DoMouseWheelDown(Shift, MousePos);
	Key = 40;
	this.KeyDown(ref Key, default(TShiftState));
	Result = true;
	return Result;
	}

	
	/// <summary>
	/// Wheel up maps to the Up-arrow key code 38, raising the value by LineSize.
	/// </summary>
	protected internal override bool DoMouseWheelUp(TShiftState Shift, TPoint MousePos)
	{
	bool Result = false;
	ushort Key = 0;
	base.DoMouseWheelUp(Shift, MousePos);
	Key = 38;
	this.KeyDown(ref Key, default(TShiftState));
	Result = true;
	return Result;
	}

	
	/// <summary>
	/// Erases the thumb by painting back the pixels saved under FBRect; it must run before
	/// DrawThumb moves FBRect, or the old thumb stays on screen. Does nothing before the first
	/// DrawThumb.
	/// </summary>
	protected internal void RestoreThumbBack()
	{
	if (FBack != null) Canvas.Draw(FBRect.Left, FBRect.Top, FBack);
	}

	
	/// <summary>
	/// Only the tbFocus and tbNoFocus styles draw anything here: a dotted rectangle in FFocusColor
	/// when UseFocusColor is set, otherwise the standard focus rectangle. The pen style is set back
	/// to solid afterwards because the canvas pen is shared with later drawing.
	/// </summary>
	protected internal void DrawFocus(TRect aRect)
	{
	if (FFocusStyle == TLMDTrackBarFocusStyle.tbFocus || FFocusStyle == TLMDTrackBarFocusStyle.tbNoFocus)
	if (FUseFocusColor)
	{
	TCanvas canvas = Canvas;
	{
	canvas.Brush.Style = TBrushStyle.bsClear;
	canvas.Pen.Style = TPenStyle.psDot;
	canvas.Pen.Width = 1;
	canvas.Pen.Color = FFocusColor;
	Canvas.Rectangle(aRect.Left, aRect.Top, aRect.Right, aRect.Bottom);
	canvas.Pen.Style = TPenStyle.psSolid;
	}

	}
	else
	Canvas.DrawFocusRect(aRect);
	}

	
	/// <summary>
	/// Places and draws the thumb for value fpos and records where in FBRect. The offset along the
	/// track uses integer arithmetic over the range, so FMax equal to FMin divides by zero.
	/// Example, horizontal: track area 218, thumb 11, range 0..10 and fpos 5 give d = 207 * 5 / 10
	/// = 103, so the thumb's left edge is at FCRect.Left + 103.
	/// </summary>
	protected internal void DrawThumb(int fpos)
	{
	if (!(Visible))
	return;
	int d;
	TBitmap hl;
	TRect aRect = default(TRect);
	if (FOrientation == TLMDOrientation.toVertical)
	{
	// Vertical offsets run upward from the bottom of FCRect, so FMin sits at the bottom and FMax
	// at the top.
	d = (FTrackAreaHeight - FThumbWidth) * (fpos - FMin) / (FMax - FMin);
	FBRect = VclTypes.Bounds(FTrackRect.Left - (FThumbHeight - FTrackWidth) / 2, FCRect.Top + (FTrackAreaHeight - d) - FThumbWidth, FThumbHeight, FThumbWidth);
	}
	else
	{
	d = (FTrackAreaWidth - FThumbWidth) * (fpos - FMin) / (FMax - FMin);
	FBRect = VclTypes.Bounds(FCRect.Left + d, FTrackRect.Top - (FThumbHeight - FTrackWidth) / 2, FThumbWidth, FThumbHeight);
	}

	// d is reused here as the width of one thumb half in FThumb.
	d = FThumb.Width / 2;
	aRect = VclTypes.Rect(0, 0, d, FThumb.Height);
	if (FBack == null) FBack = new TBitmap();
	FBack.Width = d;
	FBack.Height = FThumb.Height;
	// The background under the new position is saved before the thumb covers it; RestoreThumbBack
	// relies on this copy.
	FBack.Canvas.CopyRect(aRect, Canvas, FBRect);
	// A standard thumb with ticks on both sides is copied opaque: the left half while enabled and
	// idle, the right half while dragging or disabled.
	if (FThumbStyle == TLMDThumbStyle.tsStandard && FTickMarks == TLMDTickMarks.tmBoth)
	{
	if (Enabled && !FSliding) Canvas.CopyRect(FBRect, FThumb.Canvas, aRect); else
	Canvas.CopyRect(FBRect, FThumb.Canvas, VclTypes.Rect(d, 0, FThumb.Width, FThumb.Height));
	}
	else
	{
	// Other thumbs are composed off-screen: the saved background first, then the thumb half drawn
	// over it with a transparent color, then the result copied to the canvas in one step. An empty
	// FThumb draws nothing here.
	if (!(FThumb.Empty))
	{
	hl = new TBitmap();
	try 
	{
	hl.Height = FThumb.Height;
	hl.Width = d;
	switch (FThumbStyle)
	{
	case TLMDThumbStyle.tsStandard: 
	ZALNETORGraphUtils.Unit.ZALNETORBmpDraw(hl.Canvas, aRect, FBack, 0, (TColor)536870911);
	if (Enabled && !FSliding)
	{
	ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(hl.Canvas, aRect, FThumb.Canvas, aRect, 64, (TColor)32896, 0, null);
	}
	else
	{
	ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(hl.Canvas, aRect, FThumb.Canvas, VclTypes.Rect(d, 0, FThumb.Width, FThumb.Height), 64, (TColor)32896, 0, null);
	}

	break;
	case TLMDThumbStyle.tsCustom: 
	ZALNETORGraphUtils.Unit.ZALNETORBmpDraw(hl.Canvas, aRect, FBack, 0, (TColor)536870911);
	if (Enabled && !FSliding)
	{
	// Custom images use their own TransparentColor, where generated ones use a fixed color value.
	ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(hl.Canvas, aRect, FThumb.Canvas, aRect, 64, FThumb.TransparentColor, 0, null);
	}
	else
	{
	ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(hl.Canvas, aRect, FThumb.Canvas, VclTypes.Rect(d, 0, FThumb.Width, FThumb.Height), 64, FThumb.TransparentColor, 0, null);
	}

	break;
	}

	Canvas.CopyRect(FBRect, hl.Canvas, aRect);
	}
	finally
	{
	hl.Free();
	}

	}

	}


	}

	
	/// <summary>
	/// Draws a tick for each value from FMin to FMax in steps of 1, or of FTickGap when it is 2 or
	/// more, each aligned with the centre of the thumb at that value. tsAuto draws lines
	/// FTickLength long; other styles pass each point to DoDrawTick. Example, horizontal: track
	/// area 218, thumb 11 and range 0..10 give 20.7 pixels per value; value 3 lands at FCRect.Left
	/// + 62, and its tick 5 pixels further on.
	/// </summary>
	protected internal void DrawTicks()
	{
	int i = 0;
	double px;
	int py;
	int it;
	it = FTickLength;
	Canvas.Font = Font;
	Canvas.Pen.Color = FTickColor;
	if (FOrientation == TLMDOrientation.toVertical)
	{
	// The same zero-range guard as the mouse code: FMax equal to FMin raises OverflowException
	// before any tick is drawn.
	px = (double)(FTrackAreaHeight - FThumbWidth) / (double)(FMax - FMin);
	if (double.IsInfinity(px) || double.IsNaN(px))
	throw new OverflowException();
	i = FMin;
	while (i <= FMax)
	{
	// Vertical ticks count from the bottom, as the thumb does, so each tick lines up with its
	// value's thumb.
	py = FCRect.Top + (FTrackAreaHeight - FThumbWidth) - (int)Math.Truncate(px * (i - FMin));
	if (FTickStyle == TLMDTickStyle.tsAuto)
	{
	// Top or left ticks for tmBoth and tmTopLeft.
	if (FTickMarks == TLMDTickMarks.tmBoth || FTickMarks == TLMDTickMarks.tmTopLeft)
	{
	Canvas.MoveTo(FCRect.Left, py + FHalfThumbWidth);
	Canvas.LineTo(FCRect.Left + it, py + FHalfThumbWidth);
	}

	// Bottom or right ticks for any mark value ordered before tmTopLeft.
	if ((byte)(FTickMarks) < (byte)(TLMDTickMarks.tmTopLeft))
	{
	Canvas.MoveTo(FCRect.Right - it, py + FHalfThumbWidth);
	Canvas.LineTo(FCRect.Right, py + FHalfThumbWidth);
	}

	}
	else
	{
	if (FTickMarks == TLMDTickMarks.tmBoth || FTickMarks == TLMDTickMarks.tmTopLeft)
	{
	// The point handed to the handler is the edge of FCRect for top or left ticks and FTickLength
	// inside the far edge for bottom or right ones.
	DoDrawTick(Canvas, i, VclTypes.Point(FCRect.Left, py + FHalfThumbWidth));
	}

	if ((byte)(FTickMarks) < (byte)(TLMDTickMarks.tmTopLeft))
	{
	DoDrawTick(Canvas, i, VclTypes.Point(FCRect.Right - it, py + FHalfThumbWidth));
	}

	}

	if (FTickGap < 2)
	i = i + 1;
	else
	i = i + FTickGap;
	}

	}
	else
	{
	px = (double)(FTrackAreaWidth - FThumbWidth) / (double)(FMax - FMin);
	if (double.IsInfinity(px) || double.IsNaN(px))
	throw new OverflowException();
	i = FMin;
	while (i <= FMax)
	{
	py = (int)Math.Truncate(px * (i - FMin)) + FCRect.Left;
	if (FTickStyle == TLMDTickStyle.tsAuto)
	{
	if (FTickMarks == TLMDTickMarks.tmBoth || FTickMarks == TLMDTickMarks.tmTopLeft)
	{
	Canvas.MoveTo(py + FHalfThumbWidth, FCRect.Top);
	Canvas.LineTo(py + FHalfThumbWidth, FCRect.Top + it);
	}

	if ((byte)(FTickMarks) < (byte)(TLMDTickMarks.tmTopLeft))
	{
	Canvas.MoveTo(py + FHalfThumbWidth, FCRect.Bottom - it);
	Canvas.LineTo(py + FHalfThumbWidth, FCRect.Bottom);
	}

	}
	else
	{
	if (FTickMarks == TLMDTickMarks.tmBoth || FTickMarks == TLMDTickMarks.tmTopLeft)
	{
	DoDrawTick(Canvas, i, VclTypes.Point(py + FHalfThumbWidth, FCRect.Top));
	}

	if ((byte)(FTickMarks) < (byte)(TLMDTickMarks.tmTopLeft))
	{
	DoDrawTick(Canvas, i, VclTypes.Point(py + FHalfThumbWidth, FCRect.Bottom - it));
	}

	}

	if (FTickGap < 2)
	i = i + 1;
	else
	i = i + FTickGap;
	}

	}

	}

	
	/// <summary>
	/// Hook for the non-automatic tick styles; with no OnDrawTick handler nothing is drawn for
	/// those ticks.
	/// </summary>
	protected internal virtual void DoDrawTick(TCanvas aCanvas, int aValue, TPoint pos)
	{
	if (FOnDrawTick != null) FOnDrawTick(this, aCanvas, aValue, pos);
	}

	/// <summary>
	/// Change handler for both FThumb and the track fill object. An emptied thumb falls back to the
	/// standard one: FThumbStyle is first forced to tsCustom so the ThumbStyle setter sees a change
	/// and calls CreateThumb. A non-empty thumb is taken as custom, refilled from the image list if
	/// one is linked, and measured as two halves side by side regardless of orientation.
	/// </summary>
	protected internal override void GetChange(object Sender)
	{
	if (object.Equals(Sender,FThumb))
	if (FThumb.Empty)
	{
	FThumbStyle = TLMDThumbStyle.tsCustom;
	this.ThumbStyle = TLMDThumbStyle.tsStandard;
	}
	else
	{
	// Detached while LMDIMLItemBitmap writes into FThumb, so that write does not re-enter this
	// handler.
	FThumb.OnChange = null;
	if (!(this.IMLEmpty()))
	ZALNETORCont.Unit.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FThumb);
	FThumbStyle = TLMDThumbStyle.tsCustom;
	FThumbHeight = FThumb.Height;
	FThumbWidth = FThumb.Width / 2;
	FHalfThumbWidth = FThumbWidth / 2;
	FThumb.OnChange = new TNotifyEvent(GetChange);
	}

	base.GetChange(Sender);
	}

	/// <summary>
	/// On an image list change, a usable entry replaces FThumb and makes the thumb custom;
	/// otherwise the style reverts to standard, which rebuilds the generated thumb.
	/// </summary>
	protected internal override void GetIMLChange(object Sender)
	{
	if (!(this.IMLEmpty()))
	{
	ZALNETORCont.Unit.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FThumb);
	FThumbStyle = TLMDThumbStyle.tsCustom;
	FThumbHeight = FThumb.Height;
	FThumbWidth = FThumb.Width / 2;
	FHalfThumbWidth = FThumbWidth / 2;
	}
	else
	this.ThumbStyle = TLMDThumbStyle.tsStandard;
	this.Invalidate();
	}

	
	protected internal virtual int GetPosition()
	{
	return FPosition;
	}

	
	protected internal override bool ControlSupportsXP()
	{
	return true;
	}

	
	/// <summary>
	/// Keyboard stepping: Up and Right (38, 39) add LineSize, Left and Down (37, 40) subtract it,
	/// PageUp and PageDown (33, 34) move by PageSize, End (35) jumps to FMax and Home (36) to FMin.
	/// Each stepped value is clamped, offered to OnTrack for adjustment, then applied through
	/// Position, which clamps again.
	/// </summary>
	protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
	{
	base.KeyDown(ref Key, Shift);
	int aValue;
	switch (Key)
	{
	case 38: 
	case 39: 
	aValue = ZALNETORProcs.Unit.ZALNETORMin(new int[]{FPosition + FLineSize, FMax});
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scLineUp, ref aValue);
	this.Position = aValue;
	break;
	case 37: 
	case 40: 
	aValue = ZALNETORProcs.Unit.ZALNETORMax(new int[]{FPosition - FLineSize, FMin});
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scLineDown, ref aValue);
	this.Position = aValue;
	break;
	case 33: 
	aValue = ZALNETORProcs.Unit.ZALNETORMin(new int[]{FPosition + FPageSize, FMax});
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scPageUp, ref aValue);
	this.Position = aValue;
	break;
	case 34: 
	aValue = ZALNETORProcs.Unit.ZALNETORMax(new int[]{FPosition - FPageSize, FMin});
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scPageDown, ref aValue);
	this.Position = aValue;
	break;
	case 35: 
	this.Position = FMax;
	break;
	case 36: 
	this.Position = FMin;
	break;
	}

	// Line and page keys finish with scEndScroll; Home, End and other keys do not.
	if ((Key >= 33 && Key < 35) || (Key >= 37 && Key < 41))
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scEndScroll, ref FPosition);

	}

	
	/// <summary>
	/// CreateThumb is skipped while loading, so the thumb is built here once streamed properties
	/// are in place; tbNoFocus also takes the control out of the tab order.
	/// </summary>
	protected internal override void Loaded()
	{
	base.Loaded();
	this.Init();
	if (FFocusStyle == TLMDTrackBarFocusStyle.tbNoFocus) this.TabStop = false;
	}

	
	/// <summary>
	/// A left press on the thumb starts a drag and redraws it in the pressed state; a left press
	/// elsewhere on the track starts the repeat timer and takes one page step at once. Focus is
	/// taken first unless FocusStyle is tbNoFocus.
	/// </summary>
	protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int x, int y)
	{
	base.MouseDown(Button, Shift, x, y);
	if (FFocusStyle != TLMDTrackBarFocusStyle.tbNoFocus) this.SetFocus();
	if (Button == TMouseButton.mbLeft && VclTypes.PtInRect(FBRect, VclTypes.Point(x, y)))
	{
	FSliding = true;
	this.RestoreThumbBack();
	this.DrawThumb(FPosition);
	}
	else if (Button == TMouseButton.mbLeft && VclTypes.PtInRect(FTrackRect, VclTypes.Point(x, y)))
	{
	FTimerId.Enabled = true;
	double verticalRatio = default(double), horizontalRatio = default(double);
	if (FOrientation == TLMDOrientation.toVertical)
	{
	// A zero range raises OverflowException here after the timer has already been enabled.
	verticalRatio = (double)(FTrackAreaHeight - FThumbWidth) / (double)(FMax - FMin);
	if (double.IsInfinity(verticalRatio) || double.IsNaN(verticalRatio))
	throw new OverflowException();
	int thumbPos;
	int newValue;
	{
	double ratio = verticalRatio;
	// Vertical offset from the top: FMax - FPosition, as the thumb grows upwards from FMin.
	thumbPos = (int)Math.Truncate(ratio * (FMax - FPosition));
	// Vertical: a press above the thumb gives direction 2 and pages toward FMax, since vertical
	// values grow upward; a press below gives 1 and pages toward FMin.
	FDirection = (byte)((y < thumbPos ? 1 : 0) + 1);
	if (FDirection == 2)
	{
	int[] values = new int[2];
	values[0] = FPosition + FPageSize;
	values[1] = FMax;
	newValue = ZALNETORProcs.Unit.ZALNETORMin(values);
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scPageUp, ref newValue);
	// Position is assigned only when the step changes it, and any visible hint is cancelled first.
	if (this.Position != newValue)
	{
	Borland.Vcl.Forms.Unit.Application.CancelHint();
	this.Position = newValue;
	}

	}
	else
	{
	int[] values = new int[2];
	values[0] = FPosition - FPageSize;
	values[1] = FMin;
	newValue = ZALNETORProcs.Unit.ZALNETORMax(values);
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scPageDown, ref newValue);
	if (this.Position != newValue)
	{
	Borland.Vcl.Forms.Unit.Application.CancelHint();
	this.Position = newValue;
	}

	}

	}

	}
	else
	{
	horizontalRatio = (double)(FTrackAreaWidth - FThumbWidth) / (double)(FMax - FMin);
	if (double.IsInfinity(horizontalRatio) || double.IsNaN(horizontalRatio))
	throw new OverflowException();
	int thumbPos;
	int newValue;
	{
	double ratio = horizontalRatio;
	thumbPos = (int)Math.Truncate(ratio * (FPosition - FMin));
	// Horizontal mirrors it: a press left of the thumb gives direction 2 and pages toward FMin,
	// otherwise direction 1 pages toward FMax.
	FDirection = (byte)((x < thumbPos ? 1 : 0) + 1);
	if (FDirection == 2)
	{
	int[] values = new int[2];
	values[0] = FPosition - FPageSize;
	values[1] = FMin;
	newValue = ZALNETORProcs.Unit.ZALNETORMax(values);
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scPageDown, ref newValue);
	if (this.Position != newValue)
	{
	Borland.Vcl.Forms.Unit.Application.CancelHint();
	this.Position = newValue;
	}

	}
	else
	{
	int[] values = new int[2];
	values[0] = FPosition + FPageSize;
	values[1] = FMax;
	newValue = ZALNETORProcs.Unit.ZALNETORMin(values);
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scPageUp, ref newValue);
	if (this.Position != newValue)
	{
	Borland.Vcl.Forms.Unit.Application.CancelHint();
	this.Position = newValue;
	}

	}

	}

	}

	}

	}

	
	/// <summary>
	/// Records the pointer for TimerExpired and, while dragging, maps it to a value. Horizontally
	/// value = (x - FHalfThumbWidth) / (FTrackAreaWidth - FHalfThumbWidth) * range + FMin; example:
	/// area 218 and half thumb 5 give a divisor of 213, so x 111 yields 106 / 213 * 10 = 4.98,
	/// rounded to 5. Values past either end are clamped later by SetPosition.
	/// </summary>
	protected internal override void MouseMove(TShiftState Shift, int x, int y)
	{
	base.MouseMove(Shift, x, y);
	FMousePos = VclTypes.Point(x, y);
	if (FSliding)
	{
	int T = 0;
	if (FOrientation == TLMDOrientation.toVertical)
	{
	T = FTrackAreaHeight - FHalfThumbWidth;
	// Vertical measures upward: y equal to T gives FMin and y 0 gives FMax.
	double d = (double)(T - y) / (double)T * (FMax - FMin) + FMin;
	// Math.Round rounds halves to the even neighbour, so 4.5 gives 4 and 5.5 gives 6.
	T = (int)checked((long)Math.Round(d));
	}
	else
	{
	T = FTrackAreaWidth - FHalfThumbWidth;
	double d = (double)(x - FHalfThumbWidth) / (double)T * (FMax - FMin) + FMin;
	T = (int)checked((long)Math.Round(d));
	}

	// OnTrack with scTrack may adjust T before it is compared with Position and applied.
	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scTrack, ref T);
	if (T != this.Position)
	{
	Borland.Vcl.Forms.Unit.Application.CancelHint();
	this.Position = T;
	}

	}

	}

	
	/// <summary>
	/// Ends a drag or track press: stops paging, reports scPosition after a drag, redraws the thumb
	/// in its normal state, and sends scEndScroll for any button.
	/// </summary>
	protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
	{
	base.MouseUp(Button, Shift, X, Y);
	this.FTimerId.Enabled = false;
	if (Button == TMouseButton.mbLeft)
	{
	if (FSliding)
	if (FOnTrack != null) FOnTrack(this, TScrollCode.scPosition, ref FPosition);
	FSliding = false;
	this.RestoreThumbBack();
	this.DrawThumb(FPosition);
	}

	if (FOnTrack != null)
	FOnTrack(this, TScrollCode.scEndScroll, ref FPosition);
	}

	
	/// <summary>
	/// Full layout and paint for value aValue: background, FCRect, track placement, track frame and
	/// fill, ticks, then thumb. The track sits near the top or left edge with no ticks or
	/// bottom/right ticks, near the opposite edge with top/left ticks, and centred with ticks on
	/// both sides. Example, horizontal defaults: client 220 by 35 and margin 1 give FCRect
	/// (1,1,219,34); with bottom/right ticks the track is at left 6, top 7, 208 long and 10 thick.
	/// </summary>
	protected internal void PaintPos(int aValue)
	{
	this.FillControl();
	FCRect = this.ClientRect;
	VclWindows.InflateRect(ref FCRect, -FMargin, -FMargin);
	FTrackAreaWidth = FCRect.Right - FCRect.Left;
	FTrackAreaHeight = FCRect.Bottom - FCRect.Top;
	if (FOrientation == TLMDOrientation.toVertical)
	{
	// Track length is the area less twice FHalfThumbWidth, so the thumb centre stays over the
	// track at both ends of the range.
	if ((FTickStyle == TLMDTickStyle.tsNone || FTickMarks == TLMDTickMarks.tmBottomRight))
	FTrackRect = VclTypes.Bounds(FCRect.Left + (FTrackWidth / 2), FCRect.Top + FHalfThumbWidth, FTrackWidth, FTrackAreaHeight - 2 * FHalfThumbWidth);
	else
	if (FTickMarks == TLMDTickMarks.tmTopLeft)
	FTrackRect = VclTypes.Bounds(FCRect.Left + FTrackAreaWidth - FTrackWidth - (FTrackWidth / 2), FCRect.Top + FHalfThumbWidth, FTrackWidth, FTrackAreaHeight - 2 * FHalfThumbWidth);
	else
	FTrackRect = VclTypes.Bounds(FCRect.Left + (FTrackAreaWidth - FTrackWidth) / 2, FCRect.Top + FHalfThumbWidth, FTrackWidth, FTrackAreaHeight - 2 * FHalfThumbWidth);
	}
	else
	if ((FTickStyle == TLMDTickStyle.tsNone || FTickMarks == TLMDTickMarks.tmBottomRight))
	FTrackRect = VclTypes.Bounds(FCRect.Left + FHalfThumbWidth, FCRect.Top + ((FTrackWidth / 2) + 1), FTrackAreaWidth - 2 * FHalfThumbWidth, FTrackWidth);
	else
	if (FTickMarks == TLMDTickMarks.tmTopLeft)
	FTrackRect = VclTypes.Bounds(FCRect.Left + FHalfThumbWidth, FCRect.Top + FTrackAreaHeight - FTrackWidth - (FTrackWidth / 2), FTrackAreaWidth - 2 * FHalfThumbWidth, FTrackWidth);
	else
	FTrackRect = VclTypes.Bounds(FCRect.Left + FHalfThumbWidth, FCRect.Top + (FTrackAreaHeight - FTrackWidth) / 2, FTrackAreaWidth - 2 * FHalfThumbWidth, FTrackWidth);

	// Draw track
	TCanvas canvas = Canvas;
	TRect aRect = FTrackRect;
	// Unthemed: a standard frame in TrackBorderStyle, then the fill area shrinks by TrackBorder.
	// Themed: track part 1 horizontally or 2 vertically, and the fill area becomes the theme's
	// content rectangle.
	if (!(UseXP))
	{
	ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(Canvas, ref aRect, FTrackBorderStyle, 0);
	// give the border a scrollbar thickness
	VclWindows.InflateRect(ref aRect, -FTrackBorder, -FTrackBorder);
	}
	else
	{
	int partId = 0, stateId = 0;
	if (Orientation != TLMDOrientation.toVertical)
	partId = 1;
	else
	partId = 2;
	stateId = 1;
	LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiTrackBar], Canvas.Handle, partId, stateId, aRect, IntPtr.Zero);
	// give the border a scrollbar thickness
	LMDXPStyles.Unit.GetThemeBackgroundContentRect(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiTrackBar], Canvas.Handle, partId, stateId, aRect, ref aRect);
	}

	// Opaque track: plain FTrackColor only when the fill object has no style and theming is off,
	// otherwise the fill object paints it. Transparent track: the background behind it is drawn
	// unless the control itself is transparent and unthemed.
	if (!FTrackTransparent)
	if ((FTrackFillObject.Style == TLMDFillStyle.sfNone) && UseXP == false)
	{
	canvas.Brush.Color = FTrackColor;
	canvas.FillRect(aRect);
	}
	else
	FTrackFillObject.FillCanvas(Canvas, aRect, Color);
	else if (!Transparent || UseXP) {
		 {
			this.BackDrawArea(Canvas, aRect, VclTypes.Point(aRect.Left, aRect.Top), 0);
		}
	}

	// The track fill changed the brush, so it is set back to the control color before ticks and
	// thumb are drawn.
	canvas.Brush.Color = Color;
	// Draw ticks of the trackbar
	if (FTickStyle != TLMDTickStyle.tsNone)
	this.DrawTicks();
	// Draw thumb of the trackbar
	this.DrawThumb(aValue);
	}

	
	protected internal override void Paint()
	{
	// Track and thumb come first, then the focus rectangle over the whole client area, then
	// OnDrawFrame last so its drawing lands on top.
	this.PaintPos(FPosition);
	if (this.Focused())
	this.DrawFocus(this.ClientRect);
	if (FOnDrawFrame != null)
	FOnDrawFrame(this);
	}

	/// <summary>
	/// These event wrappers hold a single handler: add replaces whatever was set, and remove clears
	/// it only when the same delegate is passed. OnChange, OnDrawTick and OnTrack below follow the
	/// same pattern.
	/// </summary>
	[Browsable(false)]
	protected internal event TNotifyEvent OnDrawFrame
	{
	[MethodImpl(MethodImplOptions.Synchronized)]add
	{
	set_OnDrawFrame(value);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]remove
	{
	if (get_OnDrawFrame() == value)
	set_OnDrawFrame(null);
	}

	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	protected internal TNotifyEvent get_OnDrawFrame()
	{
	return FOnDrawFrame;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	protected internal void set_OnDrawFrame(TNotifyEvent Value)
	{
	FOnDrawFrame = Value;
	}

	/// <summary>Class constructor.</summary>
	/// <param name="AOwner">Component owner responsible for releasing the component.</param>
	public TLMDCustomTrackBar(Component AOwner) : base(AOwner)
	{
	// Defaults give a horizontal trackbar over 0..10 sized 220 by 35; the opaque style is added
	// and the double-click and border-paint styles removed.
	ControlStyle = (ControlStyle | TControlStyle.csOpaque) & ~(TControlStyle.csDoubleClicks | TControlStyle.csNeedsBorderPaint);
	FXP = false;
	FMin = 0;
	FMargin = 1;
	FMax = 10;
	FOrientation = TLMDOrientation.toHorizontal;
	FPosition = 0;
	FLineSize = 1;
	FPageSize = 2;
	FThumbColor = TColor.clBtnFace;
	FTrackBorderStyle = TLMDBorderStyle.lsLoweredExt;
	FTrackColor = TColor.clWhite;
	FTrackWidth = 10;
	FTickGap = -1;
	FTickColor = TColor.clBlack;
	FTickLength = 6;
	FSliding = false;
	FTrackBorder = 0;
	FThumbStyle = TLMDThumbStyle.tsStandard;
	FTickMarks = TLMDTickMarks.tmBottomRight;
	FThumb = new TBitmap();
	// FThumb and the fill object both report changes to GetChange, which compares its sender with
	// FThumb to tell them apart.
	FThumb.OnChange = GetChange;
	FUseFocusColor = false;
	FFocusColor = TColor.clGray;
	TabStop = true;
	Width = 220;
	Height = 35;
	FTrackTransparent = false;
	FTrackFillObject = new TLMDFillObject(null);
	FTrackFillObject.set_OnChange(GetChange);
	FFocusStyle = TLMDTrackBarFocusStyle.tbFocus;
	// Repeat timer with a 300 ms interval and TimerExpired as its tick handler.
	FTimerId = new TLMDTimer(300, new TNotifyEvent(TimerExpired), false, false);
	// At design time the thumb is built at once; otherwise it waits for Init.
	if (((int)TComponentHelper.get_ComponentState(this) & ComponentStateDesigning) != 0) this.CreateThumb();
	}

	/// <summary>Prepares the control for use in an application.</summary>
	public void Init()
	{
	// Public entry to CreateThumb; Loaded calls it after streaming, since CreateThumb does nothing
	// while loading.
	this.CreateThumb();
	}

	/// <summary>Class destructor.</summary>
	/// <remarks>Do not call this method outside the class implementation. Instead use general Free method.</remarks>
	public override void Destroy()
	{
	// Guarded by Disposed_, so a second call does nothing. The fill object's handler is detached
	// first so freeing it cannot reach GetChange on a half-destroyed control. Each owned object
	// passes through an object local because FreeAndNil takes an object by ref; the cast back
	// stores the null it leaves.
	if (!(Disposed_))
	{
	FTrackFillObject.set_OnChange(null);
	object fillObject = FTrackFillObject;
	Borland.Vcl.SysUtils.Unit.FreeAndNil(ref fillObject);
	FTrackFillObject = fillObject as TLMDFillObject;
	object timer = FTimerId;
	Borland.Vcl.SysUtils.Unit.FreeAndNil(ref timer);
	FTimerId = timer as TLMDTimer;
	object thumb = FThumb;
	Borland.Vcl.SysUtils.Unit.FreeAndNil(ref thumb);
	FThumb = thumb as TBitmap;
	if (FBack != null)
	{
	object back = FBack;
	Borland.Vcl.SysUtils.Unit.FreeAndNil(ref back);
	FBack = back as TBitmap;
	}

	base.Destroy();
	Disposed_ = true;
	}

	}

	/// <summary>Copies properties and the thumb bitmap from a source trackbar.</summary>
	/// <param name="Source">The source component.</param>
	public override void Assign(MarshalByRefObject Source)
	{
	// Copies settings field by field, bypassing the setters' range checks, thumb rebuilding and
	// repaint; a source that is this control does nothing, and a non-trackbar source goes to the
	// base class. The thumb is read through the source's Thumb property, so what is copied depends
	// on its GetThumb result.
	if (!(object.Equals(Source,this)))
	if (Source is TLMDCustomTrackBar)
	{
	TLMDCustomTrackBar other = (TLMDCustomTrackBar)Source;
	FTrackFillObject.Assign(other.TrackFillObject);
	FTrackTransparent = other.TrackTransparent;
	FThumbStyle = other.ThumbStyle;
	FFocusColor = other.FocusColor;
	FFocusStyle = other.FocusStyle;
	FThumb.Assign(other.Thumb);
	FPageSize = other.PageSize;
	FTickLength = other.TickLength;
	FThumbColor = other.ThumbColor;
	FMin = other.MinValue;
	FMax = other.MaxValue;
	FPageSize = other.PageSize;
	FTrackWidth = other.TrackWidth;
	FLineSize = other.LineSize;
	FOrientation = other.Orientation;
	FPosition = other.Position;
	FTickColor = other.TickColor;
	FTickMarks = other.TickMarks;
	FTickStyle = other.TickStyle;
	FTickLength = other.TickLength;
	this.TrackBorder = other.TrackBorder;
	FUseFocusColor = other.UseFocusColor;
	this.Transparent = other.Transparent;
	this.BackFX.Assign(other.BackFX);
	this.Cursor = other.Cursor;
	this.Enabled = other.Enabled;
	this.Font.Assign(other.Font);
	this.Color = other.Color;
	}
	else
	base.Assign(Source);

	}

	
	public override bool isTransparentSet()
	{
	bool Result = false;
	bool transparent;
	// True when either the whole control or only the track is transparent.
	if (!(this.Transparent) && !(FTrackTransparent))
	transparent = false;
	else
	transparent = true;
	Result = transparent;
	return Result;
	}

	/// <summary>
	/// Sets both bounds without the checks SetInteger applies and moves FPosition to the new
	/// minimum with no repaint, OnTrack or OnChange. A MaxValue equal to MinValue makes the ratio
	/// code throw OverflowException and DrawThumb divide by zero.
	/// </summary>
	public void SetRange(int MinValue, int MaxValue)
	{
	FMin = MinValue;
	FMax = MaxValue;
	FPosition = FMin;
	}

	/// <summary>
	/// Current value; the setter clamps to MinValue..MaxValue and at run time redraws the thumb and
	/// raises OnChange.
	/// </summary>
	[Browsable(false)]
	public int Position
	{
	get
	{
	return FPosition;
	}

	set
	{
	SetPosition(value);
	}

	}

	/// <summary>
	/// Color of the dotted focus rectangle, used only while UseFocusColor is set.
	/// </summary>
	[DefaultValue(8421504)]
	[Browsable(true)]
	public TColor FocusColor
	{
	get
	{
	return FFocusColor;
	}

	set
	{
	SetColor(3, value);
	}

	}

	/// <summary>Use this property to specify focus rectangle on trackbar</summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public TLMDTrackBarFocusStyle FocusStyle
	{
	get
	{
	return FFocusStyle;
	}

	// Stored without repaint; the tab-stop effect of tbNoFocus is applied only in Loaded.
	set
	{
	FFocusStyle = value;
	}

	}

	/// <summary>Use alternate focus rectangle color</summary>
	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool UseFocusColor
	{
	get
	{
	return FUseFocusColor;
	}

	set
	{
	SetUseFocusColor(value);
	}

	}

	/// <summary>Numeric property indicating the ending value of the TRACK.</summary>
	[Browsable(true)]
	[DefaultValue(10)]
	public int MaxValue
	{
	get
	{
	return FMax;
	}

	set
	{
	SetInteger(0, value);
	}

	}

	/// <summary>Numeric property indicating the starting value of the TRACK.</summary>
	[Browsable(true)]
	[DefaultValue(0)]
	public int MinValue
	{
	get
	{
	return FMin;
	}

	set
	{
	SetInteger(1, value);
	}

	}

	/// <summary>Numeric property indicating the margin of the TRACK.</summary>
	[DefaultValue(1)]
	[Browsable(true)]
	public int Margin
	{
	get
	{
	return FMargin;
	}

	set
	{
	SetInteger(7, value);
	}

	}

	/// <summary>Numeric property indicating the increment value of the TRACK thumb with a single keystroke.</summary>
	[DefaultValue(1)]
	[Browsable(true)]
	public int LineSize
	{
	get
	{
	return FLineSize;
	}

	set
	{
	SetInteger(2, value);
	}

	}

	/// <summary>
	/// Step for PageUp/PageDown keys and for presses on the track; not range checked.
	/// </summary>
	[Browsable(true)]
	[DefaultValue(2)]
	public int PageSize
	{
	get
	{
	return FPageSize;
	}

	set
	{
	SetInteger(3, value);
	}

	}

	/// <summary>Orientation of the TRACK.</summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public TLMDOrientation Orientation
	{
	get
	{
	return FOrientation;
	}

	set
	{
	SetOrientation(value);
	}

	}

	/// <summary>Bitmap used to paint the thumb position of TRACK.</summary>
	/// <remarks>Link Thumb with ImageList / ListIndex / ImageIndex properties to
	/// use the bitmap from the image collection</remarks>
	public TBitmap Thumb
	{
	get
	{
	return GetThumb();
	}

	set
	{
	SetThumb(value);
	}

	}

	/// <summary>
	/// The thumb image is streamed only for a custom thumb; a generated one is rebuilt after
	/// loading.
	/// </summary>
	public bool stored_Thumb()
	{
	bool Result = false;
	Result = IsCustom();
	return Result;
	}

	/// <summary>Thumb color of TRACK.</summary>
	[Browsable(true)]
	[DefaultValue(-16777201)]
	public TColor ThumbColor
	{
	get
	{
	return FThumbColor;
	}

	set
	{
	SetColor(0, value);
	}

	}

	/// <summary>Use this property to specify style for Thumb</summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public TLMDThumbStyle ThumbStyle
	{
	get
	{
	return FThumbStyle;
	}

	set
	{
	SetThumbStyle(value);
	}

	}

	/// <summary>Tick color of TRACK.</summary>
	[DefaultValue(0)]
	[Browsable(true)]
	public TColor TickColor
	{
	get
	{
	return FTickColor;
	}

	set
	{
	SetColor(2, value);
	}

	}

	/// <summary>Length of space between tick marks.</summary>
	[Browsable(true)]
	[DefaultValue(-1)]
	public int TickGap
	{
	get
	{
	return FTickGap;
	}

	set
	{
	SetInteger(8, value);
	}

	}

	/// <summary>Length of tick's side.</summary>
	[Browsable(true)]
	[DefaultValue(6)]
	public int TickLength
	{
	get
	{
	return FTickLength;
	}

	set
	{
	SetInteger(6, value);
	}

	}

	/// <summary>
	/// Side for tick marks; it also chooses the thumb shape and where the track sits within FCRect.
	/// </summary>
	[DefaultValue((short)1)]
	[Browsable(true)]
	public TLMDTickMarks TickMarks
	{
	get
	{
	return FTickMarks;
	}

	set
	{
	SetTickMarks(value);
	}

	}

	/// <summary>
	/// tsNone hides ticks, tsAuto draws lines, and any other style calls OnDrawTick for each tick.
	/// </summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public TLMDTickStyle TickStyle
	{
	get
	{
	return FTickStyle;
	}

	set
	{
	SetTickStyle(value);
	}

	}

	[Browsable(true)]
	[DefaultValue((short)7)]
	public TLMDBorderStyle TrackBorderStyle
	{
	get
	{
	return FTrackBorderStyle;
	}

	set
	{
	SetTrackBorderStyle(value);
	}

	}

	/// <summary>
	/// Pixels by which the track fill is inset inside its frame, unthemed only.
	/// </summary>
	[Browsable(true)]
	[DefaultValue(0)]
	public int TrackBorder
	{
	get
	{
	return FTrackBorder;
	}

	set
	{
	SetInteger(4, value);
	}

	}

	[DefaultValue(16777215)]
	[Browsable(true)]
	public TColor TrackColor
	{
	get
	{
	return FTrackColor;
	}

	set
	{
	SetColor(1, value);
	}

	}

	/// <summary>Width of the track.</summary>
	[Browsable(true)]
	[DefaultValue(10)]
	public int TrackWidth
	{
	get
	{
	return FTrackWidth;
	}

	set
	{
	SetInteger(5, value);
	}

	}

	/// <summary>
	/// The setter copies into the owned fill object rather than replacing it, so the object made in
	/// the constructor stays the one freed in Destroy.
	/// </summary>
	[Browsable(true)]
	public TLMDFillObject TrackFillObject
	{
	get
	{
	return FTrackFillObject;
	}

	set
	{
	SetFillObject(value);
	}

	}

	/// <summary>
	/// When set, the track shows the background instead of TrackColor or the fill object.
	/// </summary>
	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool TrackTransparent
	{
	get
	{
	return FTrackTransparent;
	}

	set
	{
	SetBoolean(value);
	}

	}

	/// <summary>Event is fired when the tracker has been moved.</summary>
	public event TNotifyEvent OnChange
	{
	[MethodImpl(MethodImplOptions.Synchronized)]add
	{
	set_OnChange(value);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]remove
	{
	if (get_OnChange() == value)
	set_OnChange(null);
	}

	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnChange()
	{
	return FOnChange;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnChange(TNotifyEvent Value)
	{
	FOnChange = Value;
	}

	public event TLMDDrawTickEvent OnDrawTick
	{
	[MethodImpl(MethodImplOptions.Synchronized)]add
	{
	set_OnDrawTick(value);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]remove
	{
	if (get_OnDrawTick() == value)
	set_OnDrawTick(null);
	}

	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TLMDDrawTickEvent get_OnDrawTick()
	{
	return FOnDrawTick;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnDrawTick(TLMDDrawTickEvent Value)
	{
	FOnDrawTick = Value;
	}

	/// <summary>
	/// OnTrack receives a scroll code and the proposed value by ref; for keys, drags and track
	/// presses it may change that value before it is applied.
	/// </summary>
	public event TScrollEvent OnTrack
	{
	[MethodImpl(MethodImplOptions.Synchronized)]add
	{
	set_OnTrack(value);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]remove
	{
	if (get_OnTrack() == value)
	set_OnTrack(null);
	}

	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TScrollEvent get_OnTrack()
	{
	return FOnTrack;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnTrack(TScrollEvent Value)
	{
	FOnTrack = Value;
	}

	public string About
	{
	[return: ZALNETORTypes.TLMDAboutVar]
	get
	{
	return base.About;
	}

	[param: ZALNETORTypes.TLMDAboutVar]
	set
	{
	base.About = value;
	}

	}

	/// <summary>
	/// The stored_ methods here forward to the base class's decision on whether the property is
	/// streamed.
	/// </summary>
	public bool stored_About()
	{
	bool Result = false;
	Result = base.stored_About();
	return Result;
	}

	/// <summary>Alignment of control within its parent container.</summary>
	[Browsable(true)]
	[DefaultValue((short)0)]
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

	/// <summary>Bitmap effects used when drawing the bitmap.</summary>
	[Browsable(true)]
	public TLMDBitmapEffectObject BackFX
	{
	get
	{
	return base.BackFX;
	}

	set
	{
	base.BackFX = value;
	}

	}

	/// <summary>Background color of the control.</summary>
	public TColor Color
	{
	get
	{
	return base.Color;
	}

	set
	{
	base.Color = value;
	}

	}

	public bool stored_Color()
	{
	bool Result = false;
	Result = base.stored_Color();
	return Result;
	}

	/// <summary>Forces drawing using Windows XP styles when available</summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public bool CtlXP
	{
	get
	{
	return base.CtlXP;
	}

	set
	{
	base.CtlXP = value;
	}

	}

	/// <summary>Specifies cursor displayed during a manual drag operation of a control.</summary>
	[DefaultValue((short)(-12))]
	[Browsable(true)]
	public TCursor DragCursor
	{
	get
	{
	return base.DragCursor;
	}

	set
	{
	base.DragCursor = value;
	}

	}

	/// <summary>Specifies drag behavior for control.</summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public TDragMode DragMode
	{
	get
	{
	return base.DragMode;
	}

	set
	{
	base.DragMode = value;
	}

	}

	public bool Enabled
	{
	get
	{
	return base.Enabled;
	}

	set
	{
	base.Enabled = value;
	}

	}

	public bool stored_Enabled()
	{
	bool Result = false;
	Result = base.stored_Enabled();
	return Result;
	}

	public TFont Font
	{
	get
	{
	return base.Font;
	}

	set
	{
	base.Font = value;
	}

	}

	public bool stored_Font()
	{
	bool Result = false;
	Result = base.stored_Font();
	return Result;
	}

	/// <summary>Points to a TCustomImageList linked with the component.</summary>
	public TCustomImageList ImageList
	{
	get
	{
	// ImageList, ListIndex and ImageIndex together choose the entry that GetChange and
	// GetIMLChange copy into FThumb.
	return base.get_ImageList();
	}

	set
	{
	base.set_ImageList(value);
	}

	}

	public bool stored_ImageList()
	{
	bool Result = false;
	Result = base.stored_ImageList();
	return Result;
	}

	[Browsable(true)]
	[DefaultValue(0)]
	public int ImageIndex
	{
	get
	{
	return base.ImageIndex;
	}

	set
	{
	base.ImageIndex = value;
	}

	}

	[Browsable(true)]
	[DefaultValue(0)]
	public int ListIndex
	{
	get
	{
	return base.ListIndex;
	}

	set
	{
	base.ListIndex = value;
	}

	}

	[DefaultValue((short)0)]
	[Browsable(true)]
	public bool ParentBackground
	{
	get
	{
	return base.ParentBackground;
	}

	set
	{
	base.ParentBackground = value;
	}

	}

	/// <summary>Forces control to use the same Color property value as its parent rather than its own.</summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public bool ParentColor
	{
	get
	{
	return base.ParentColor;
	}

	set
	{
	base.ParentColor = value;
	}

	}

	/// <summary>Forces control to use the same Font property value as its parent.</summary>
	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public bool ParentFont
	{
	get
	{
	return base.ParentFont;
	}

	set
	{
	base.ParentFont = value;
	}

	}

	/// <summary>Forces control to use the same ShowHint property value as its parent.</summary>
	[DefaultValue((short)(-1))]
	[Browsable(true)]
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

	/// <summary>Popup menu associated with the control.</summary>
	[Browsable(true)]
	public TPopupMenu PopupMenu
	{
	get
	{
	return base.PopupMenu;
	}

	set
	{
	base.PopupMenu = value;
	}

	}

	/// <summary>Indicates whether a hint appears when the mouse passes over the control.</summary>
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
	bool Result = false;
	Result = base.stored_ShowHint();
	return Result;
	}

	/// <summary>Determines the control's order within its parent's tab sequence.</summary>
	[Browsable(true)]
	[DefaultValue((short)(-1))]
	public TTabOrder TabOrder
	{
	get
	{
	return base.TabOrder;
	}

	set
	{
	base.TabOrder = value;
	}

	}

	/// <summary>Indicates whether user can tab to the control.</summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public bool TabStop
	{
	get
	{
	return base.TabStop;
	}

	set
	{
	base.TabStop = value;
	}

	}

	[Browsable(true)]
	[DefaultValue((short)0)]
	public bool Transparent
	{
	get
	{
	return base.Transparent;
	}

	set
	{
	base.Transparent = value;
	}

	}

	/// <summary>Indicates whether the control uses the global timer or not.</summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public bool UseGlobalTimer
	{
	get
	{
	return FUseGlobalTimer;
	}

	[param: In]
	set
	{
	// Routed through SetUseGlobalTimer so the timer's GlobalMode follows the new value.
	SetUseGlobalTimer(value);
	}

	}

	/// <summary>Indicates if the control is visible.</summary>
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
	bool Result = false;
	Result = base.stored_Visible();
	return Result;
	}

	
	/// <summary>
	/// From here the event accessors forward unchanged to the inherited events; only OnDrawFrame,
	/// OnChange, OnDrawTick and OnTrack are stored in this class.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnClick()
	{
	TNotifyEvent Result = default(TNotifyEvent);
	Result = base.OnClick;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnClick(TNotifyEvent Value)
	{
	base.OnClick = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public bool stored_OnClick()
	{
	bool Result = false;
	Result = base.stored_OnClick();
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TNotifyEvent get_OnDblClick()
	{
	TNotifyEvent Result = default(TNotifyEvent);
	Result = base.OnDblClick;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnDblClick(TNotifyEvent Value)
	{
	base.OnDblClick = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TDragDropEvent get_OnDragDrop()
	{
	TDragDropEvent Result = default(TDragDropEvent);
	Result = base.OnDragDrop;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnDragDrop(TDragDropEvent Value)
	{
	base.OnDragDrop = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TDragOverEvent get_OnDragOver()
	{
	TDragOverEvent Result = default(TDragOverEvent);
	Result = base.OnDragOver;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnDragOver(TDragOverEvent Value)
	{
	base.OnDragOver = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TEndDragEvent get_OnEndDrag()
	{
	TEndDragEvent Result = default(TEndDragEvent);
	Result = base.OnEndDrag;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnEndDrag(TEndDragEvent Value)
	{
	base.OnEndDrag = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TMouseEvent get_OnMouseDown()
	{
	TMouseEvent Result = default(TMouseEvent);
	Result = base.OnMouseDown;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMouseDown(TMouseEvent Value)
	{
	base.OnMouseDown = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TMouseMoveEvent get_OnMouseMove()
	{
	TMouseMoveEvent Result = default(TMouseMoveEvent);
	Result = base.OnMouseMove;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMouseMove(TMouseMoveEvent Value)
	{
	base.OnMouseMove = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TMouseEvent get_OnMouseUp()
	{
	TMouseEvent Result = default(TMouseEvent);
	Result = base.OnMouseUp;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMouseUp(TMouseEvent Value)
	{
	base.OnMouseUp = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TMouseWheelEvent get_OnMouseWheel()
	{
	TMouseWheelEvent Result = default(TMouseWheelEvent);
	Result = base.OnMouseWheel;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMouseWheel(TMouseWheelEvent Value)
	{
	base.OnMouseWheel = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TStartDragEvent get_OnStartDrag()
	{
	TStartDragEvent Result = default(TStartDragEvent);
	Result = base.OnStartDrag;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnStartDrag(TStartDragEvent Value)
	{
	base.OnStartDrag = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TContextPopupEvent get_OnContextPopup()
	{
	TContextPopupEvent Result = default(TContextPopupEvent);
	Result = base.OnContextPopup;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnContextPopup(TContextPopupEvent Value)
	{
	base.OnContextPopup = Value;
	}

	/// <summary>Determines whether the control will be anchored to the form or individual edges on it during resizing.</summary>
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
	bool Result = false;
	Result = base.stored_Anchors();
	return Result;
	}

	/// <summary>Indicates whether the control determines its own drag behavior, or uses standard drag-and-drop or docking operation.</summary>
	[DefaultValue((short)0)]
	[Browsable(true)]
	public TDragKind DragKind
	{
	get
	{
	return base.DragKind;
	}

	set
	{
	base.DragKind = value;
	}

	}

	/// <summary>Size constraints for the control.</summary>
	[Browsable(true)]
	public TSizeConstraints Constraints
	{
	get
	{
	return base.Constraints;
	}

	[param: In]
	set
	{
	base.Constraints = value;
	}

	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TEndDragEvent get_OnEndDock()
	{
	TEndDragEvent Result = default(TEndDragEvent);
	Result = base.OnEndDock;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnEndDock(TEndDragEvent Value)
	{
	base.OnEndDock = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TStartDockEvent get_OnStartDock()
	{
	TStartDockEvent Result = default(TStartDockEvent);
	Result = base.OnStartDock;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnStartDock(TStartDockEvent Value)
	{
	base.OnStartDock = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TMouseWheelUpDownEvent get_OnMouseWheelDown()
	{
	TMouseWheelUpDownEvent Result = default(TMouseWheelUpDownEvent);
	Result = base.OnMouseWheelDown;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMouseWheelDown(TMouseWheelUpDownEvent Value)
	{
	base.OnMouseWheelDown = Value;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public TMouseWheelUpDownEvent get_OnMouseWheelUp()
	{
	TMouseWheelUpDownEvent Result = default(TMouseWheelUpDownEvent);
	Result = base.OnMouseWheelUp;
	return Result;
	}

	
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void set_OnMouseWheelUp(TMouseWheelUpDownEvent Value)
	{
	base.OnMouseWheelUp = Value;
	}

	
	/// <summary>
	/// Draws one thumb state into info.TrackBarBitmap, with aValue selecting the pressed state. It
	/// is called only from CreateThumb for tmTopLeft and tmBottomRight, so its shapes are always
	/// pointed. partId, stateId and bRect are written back into info through the ref parameter.
	/// </summary>
	private static void DrawThumbState([In]TLMDCustomTrackBar Self, [In]ref TrackBarThemeInfo info, bool aValue)
	{
	// The cell is flooded with clOlive first; the corners the pointed shape leaves uncovered keep
	// that color.
	info.TrackBarBitmap.Canvas.Brush.Style = TBrushStyle.bsSolid;
	info.TrackBarBitmap.Canvas.Brush.Color = TColor.clOlive;
	info.TrackBarBitmap.Canvas.FillRect(VclTypes.Rect(0, 0, info.TrackBarBitmap.Width, info.TrackBarBitmap.Height));
	info.bRect = VclTypes.Rect(0, 0, info.TrackBarBitmap.Width, info.TrackBarBitmap.Height);
	// Themed drawing needs UseXP and a parent; otherwise the thumb is drawn by hand. tmTopLeft
	// selects part 5 horizontally and 7 vertically, other marks 4 and 8, and aValue switches the
	// state from 1 to 2.
	if (Self.UseXP && Self.Parent != null)
	{
	if (Self.Orientation != TLMDOrientation.toVertical)
	if (Self.FTickMarks == TLMDTickMarks.tmTopLeft)
	{
	info.partId = 5;
	info.stateId = 1;
	if (aValue)
	info.stateId = 2;
	}
	else
	{
	info.partId = 4;
	info.stateId = 1;
	if (aValue)
	info.stateId = 2;
	}
	else if (Self.FTickMarks == TLMDTickMarks.tmTopLeft)
	{
	info.partId = 7;
	info.stateId = 1;
	if (aValue)
	info.stateId = 2;
	}
	else
	{
	info.partId = 8;
	info.stateId = 1;
	if (aValue)
	info.stateId = 2;
	}

	LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiTrackBar], info.TrackBarBitmap.Canvas.Handle, info.partId, info.stateId, info.bRect, IntPtr.Zero);
	}
	else
	{
	// The pressed half uses the pattern brush for FThumbColor; the normal half clears any brush
	// bitmap left from a previous call and uses a solid fill.
	if (aValue)
	info.TrackBarBitmap.Canvas.Brush.Bitmap = ZALNETORClass.Unit.ZALNETORApplication.GetBrushBitmap(Self.FThumbColor);
	else
	{
	info.TrackBarBitmap.Canvas.Brush.Bitmap = null;
	info.TrackBarBitmap.Canvas.Brush.Color = Self.FThumbColor;
	}

	byte bulge;
	TCanvas LCanv = info.TrackBarBitmap.Canvas;
	if (Self.FOrientation == TLMDOrientation.toVertical)
	{
	// bulge is half the side across the tip, putting the tip at its middle. Vertical tmTopLeft
	// points left with its tip at (0, bulge); the other case, reached only for tmBottomRight,
	// points right. Example: a vertical 19 by 11 cell gives bulge 5.
	bulge = (byte)(info.aRect.Bottom / 2);
	LCanv.Pen.Color = TColor.clWhite;
	LCanv.Pen.Width = 1;
	if (Self.FTickMarks == TLMDTickMarks.tmTopLeft)
	{
	// The white pen outlines the whole polygon as highlight; the black and gray polylines after it
	// redraw the shadow sides over that outline.
	TPoint[] points = { VclTypes.Point(info.aRect.Right - 2, 0),VclTypes.Point(info.aRect.Right - 2, info.aRect.Bottom - 1),VclTypes.Point(bulge, info.aRect.Bottom - 1),VclTypes.Point(0, bulge),VclTypes.Point(bulge, 0) };
	LCanv.Polygon(points);
	LCanv.MoveTo(0, bulge - 1);
	LCanv.LineTo(bulge - 1, 0);
	LCanv.LineTo(bulge, 0);
	}
	else
	{
	TPoint[] points = { VclTypes.Point(2, 0),VclTypes.Point(2, info.aRect.Bottom - 1),VclTypes.Point(info.aRect.Right - bulge, info.aRect.Bottom - 1),VclTypes.Point(info.aRect.Right, bulge),VclTypes.Point(info.aRect.Right - bulge, 0),VclTypes.Point(2, 0) };
	LCanv.Polygon(points);
	}

	LCanv.Pen.Color = TColor.clBlack;
	if (Self.FTickMarks == TLMDTickMarks.tmTopLeft)
	{
	TPoint[] points = { VclTypes.Point(info.aRect.Right - 2, 0),VclTypes.Point(info.aRect.Right - 2, info.aRect.Bottom - 1),VclTypes.Point(bulge, info.aRect.Bottom - 1),VclTypes.Point(0, bulge) };
	LCanv.Polyline(points);
	LCanv.set_Pixels(0, bulge, TColor.clBlack);
	}
	else
	{
	TPoint[] points = { VclTypes.Point(2, info.aRect.Bottom - 1),VclTypes.Point(info.aRect.Right - bulge, info.aRect.Bottom - 1),VclTypes.Point(info.aRect.Right, bulge) };
	LCanv.Polyline(points);
	LCanv.set_Pixels(info.aRect.Right, bulge, TColor.clBlack);
	}

	LCanv.Pen.Color = TColor.clGray;
	if (Self.FTickMarks == TLMDTickMarks.tmTopLeft)
	{
	TPoint[] points = { VclTypes.Point(info.aRect.Right - 3, 1),VclTypes.Point(info.aRect.Right - 3, info.aRect.Bottom - 2),VclTypes.Point(bulge, info.aRect.Bottom - 2),VclTypes.Point(1, bulge) };
	LCanv.Polyline(points);
	}
	else
	{
	TPoint[] points = { VclTypes.Point(3, info.aRect.Bottom - 2),VclTypes.Point(info.aRect.Right - bulge, info.aRect.Bottom - 2),VclTypes.Point(info.aRect.Right - 1, bulge) };
	LCanv.Polyline(points);
	}

	}
	else
	{
	// Horizontal: bulge is half the cell width; tmBottomRight points down with its tip at (bulge,
	// Bottom), and the other case, reached only for tmTopLeft, points up with its tip at (bulge,
	// 0). Example: the default 11 by 19 cell gives bulge 5 and, pointing down, a body from (0,2)
	// to (10,14) with the tip at (5,19).
	bulge = (byte)(info.aRect.Right / 2);
	LCanv.Pen.Color = TColor.clWhite;
	if (Self.FTickMarks == TLMDTickMarks.tmBottomRight)
	{
	TPoint[] points = { VclTypes.Point(0, 2),VclTypes.Point(0, info.aRect.Bottom - bulge),VclTypes.Point(bulge, info.aRect.Bottom),VclTypes.Point(info.aRect.Right - 1, info.aRect.Bottom - bulge),VclTypes.Point(info.aRect.Right - 1, 2) };
	LCanv.Polygon(points);
	LCanv.MoveTo(0, info.aRect.Bottom - bulge);
	// The highlight along the lower left slope runs to the bitmap height, which CreateThumb made
	// one row taller than aRect.Bottom.
	LCanv.LineTo(bulge + 1, info.TrackBarBitmap.Height);
	}
	else
	{
	TPoint[] points = { VclTypes.Point(0, info.aRect.Bottom - 2),VclTypes.Point(0, bulge),VclTypes.Point(bulge, 0),VclTypes.Point(info.aRect.Right - 1, bulge),VclTypes.Point(info.aRect.Right - 1, info.aRect.Bottom - 2) };
	LCanv.Polygon(points);
	LCanv.MoveTo(0, bulge);
	LCanv.LineTo(bulge, 0);
	}

	LCanv.Pen.Color = TColor.clBlack;
	if (Self.FTickMarks == TLMDTickMarks.tmBottomRight)
	{
	TPoint[] points = { VclTypes.Point(info.aRect.Right - 1, 2),VclTypes.Point(info.aRect.Right - 1, info.aRect.Bottom - bulge),VclTypes.Point(bulge, info.aRect.Bottom) };
	LCanv.Polyline(points);
	LCanv.set_Pixels(bulge, info.aRect.Bottom, TColor.clBlack);
	}
	else
	{
	TPoint[] points = { VclTypes.Point(0, info.aRect.Bottom - 2),VclTypes.Point(info.aRect.Right - 1, info.aRect.Bottom - 2),VclTypes.Point(info.aRect.Right - 1, bulge),VclTypes.Point(bulge, 0) };
	LCanv.Polyline(points);
	LCanv.set_Pixels(bulge, 0, TColor.clBlack);
	}

	// A gray line one pixel inside the black outline gives the shadow side a two-tone edge.
	LCanv.Pen.Color = TColor.clGray;
	if (Self.FTickMarks == TLMDTickMarks.tmBottomRight)
	{
	TPoint[] points = { VclTypes.Point(info.aRect.Right - 2, 3),VclTypes.Point(info.aRect.Right - 2, info.aRect.Bottom - bulge),VclTypes.Point(bulge, info.aRect.Bottom - 1) };
	LCanv.Polyline(points);
	}
	else
	{
	TPoint[] points = { VclTypes.Point(1, info.aRect.Bottom - 3),VclTypes.Point(info.aRect.Right - 2, info.aRect.Bottom - 3),VclTypes.Point(info.aRect.Right - 2, bulge),VclTypes.Point(bulge, 1) };
	LCanv.Polyline(points);
	}

	}

	}

	}
	}
}
