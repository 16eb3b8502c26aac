/*
 * Implements a bar meter that keeps two linked readings: a user value inside MinValue..MaxValue
 * and a 0..100 percentage. After each setter runs, Synchronize derives one reading from the other.
 * Value changes go through Draw, which repaints only when the drawn percentage moved by at least
 * Delta or just reached 0 or 100. Layout and style changes call InvalidateControl instead, and
 * Paint forces a full Draw. Draw renders into an offscreen bitmap, splits the inner area by
 * Direction into a value-sized part and the rest, and passes both to the overridable DrawBar.
 */
using System;
using System.ComponentModel;

using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;

using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphicControl;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.LMDXPThemeManager;

namespace ZALNETOR.Vcl.ZALNETORBaseMeter
{
	public class TLMDBaseMeter : TLMDGraphicControl
	{
		internal TLMD3DCaption F3DCaption;
		internal TAlignment FAlignment;
		internal TLMDMeterDirection FDirection;
		internal int FMaxValue;
		internal int FMinValue;
		internal TLMDPercent FPercentValue;
		/// <summary>
		/// Percentage last painted by Draw; it is compared with the current draw value to decide
		/// whether a repaint is due.
		/// </summary>
		internal TLMDPercent FOldValue;
		internal TLMDPercent FStep;
		internal TLMDMeterTextOptions FTextOptions;
		internal bool FUseFontColor;
		internal int FUserValue;
		/// <summary>
		/// Minimum percentage change that makes Draw repaint; SetDelta keeps it at 1 or more.
		/// </summary>
		internal Byte FDelta;
		protected internal bool FUpdate;
		/// <summary>
		/// Assign copies the settings into the caption object this control owns, so the field keeps
		/// the same instance and its OnChange hook.
		/// </summary>
		internal void Set3DCaption(TLMD3DCaption aValue) {
			F3DCaption.Assign(aValue);
		}
		internal void SetAlignment(TAlignment aValue) {
			if(FAlignment != aValue) {
				FAlignment = aValue;
				InvalidateControl();
			}
		}
		internal void SetDirection(TLMDMeterDirection aValue) {
			if(FDirection != aValue) {
				FDirection = aValue;
				InvalidateControl();
			}
		}
		/// <summary>
		/// A value equal to the current maximum is ignored, which keeps the range width nonzero for
		/// the division in GetPercentValue. Otherwise the new value and the old maximum are put in
		/// order, so with range 0..100, setting 150 gives 100..150. A user value outside the new
		/// range moves to the new minimum before the percentage is recomputed.
		/// </summary>
		internal void SetMinValue(int aValue) {
			if(FMinValue != aValue && aValue != FMaxValue) {
				int aMaxValue = FMaxValue;
				FMinValue = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORMin(new int[] { aValue, aMaxValue });
				FMaxValue = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORMax(new int[] { aValue, aMaxValue });
				if(FUserValue < FMinValue || FUserValue > FMaxValue) {
					FUserValue = FMinValue;
				}
				Synchronize(false);
				InvalidateControl();
			}
		}
		/// <summary>
		/// Mirrors SetMinValue: a value equal to the minimum is ignored and the pair is put in
		/// order, so with range 0..100, setting -10 gives -10..0. An out-of-range user value moves
		/// to the new maximum instead.
		/// </summary>
		internal void SetMaxValue(int aValue) {
			if(FMaxValue != aValue && aValue != FMinValue) {
				int aMinValue = MinValue;
				FMinValue = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORMin(new int[] { aValue, aMinValue });
				FMaxValue = ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORMax(new int[] { aValue, aMinValue });
				if(FUserValue < FMinValue || FUserValue > FMaxValue) {
					FUserValue = FMaxValue;
				}
				Synchronize(false);
				InvalidateControl();
			}
		}
		/// <summary>
		/// Clamps to 0..100 and derives the user value from the percentage. It redraws through
		/// Draw's delta test rather than invalidating, so a small change may not repaint at once.
		/// </summary>
		internal void SetPercentValue(TLMDPercent aValue) {
			if(FPercentValue != aValue) {
				FPercentValue = aValue;
				if((int)FPercentValue > 100) {
					FPercentValue = (TLMDPercent)100;
				}
				if(FPercentValue < 0) {
					FPercentValue = 0;
				}
				Synchronize(true);
				Draw();
			}
		}
		internal void SetTextOptions(TLMDMeterTextOptions aValue) {
			if(FTextOptions != aValue) {
				FTextOptions = aValue;
				InvalidateControl();
			}
		}
		/// <summary>
		/// Clamps into MinValue..MaxValue before storing, then recomputes the percentage. With
		/// range 0..200, setting 250 stores 200 and gives 100 percent.
		/// </summary>
		internal void SetUserValue(int aValue) {
			if(FUserValue != aValue) {
				if(aValue < FMinValue) {
					aValue = FMinValue;
				}
				if(aValue > FMaxValue) {
					aValue = FMaxValue;
				}
				FUserValue = aValue;
				Synchronize(false);
				Draw();
			}
		}
		internal void SetUseFontColor(bool aValue) {
			if(FUseFontColor != aValue) {
				FUseFontColor = aValue;
				InvalidateControl();
			}
		}
		/// <summary>
		/// True derives the user value from the percentage; false derives the percentage from the
		/// user value. With range 0..200 at 25 percent, the user value is 0 + Round(25 * 0.01 *
		/// 200) = 50. Math.Round rounds halves to even, so range 0..5 at 50 percent gives 2.
		/// </summary>
		internal void Synchronize(bool aFlag) {
			if(aFlag) {
				FUserValue = FMinValue + (int)Math.Round((int)FPercentValue*0.01*(FMaxValue - FMinValue	));
			}
			else
			{
				FPercentValue = GetPercentValue(FUserValue);
			}
		}
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
		public virtual void CMTextChanged(ref TMessage Message) {
			InvalidateControl();
		}
		protected internal override void DoThemeChanged() {
			base.DoThemeChanged();
			Invalidate();
		}
		protected internal virtual bool CorrectBounds() {
			return false;
		}
		/// <summary>
		/// Zero is stored as 1, because Draw's test |new - old| &gt;= Delta would pass on every
		/// call with Delta 0, even when nothing changed.
		/// </summary>
		protected internal void SetDelta(Byte aValue) {
			FDelta = aValue;
			if(FDelta == 0) {
				FDelta = 1;
			}
		}
		/// <summary>
		/// Empty here. Draw passes the bitmap canvas, then the value-sized part of the bar, then
		/// the remaining part, then the whole inner area.
		/// </summary>
		protected internal virtual void DrawBar(TCanvas aCancas, 
		TRect dest, 
		TRect notDest, 
		TRect aRect) {
		}
		/// <summary>
		/// Draws nothing when text is off; otherwise the text is Caption or the draw value
		/// formatted like 42%. With UseFontColor the text is drawn once, unclipped, in the font
		/// color. Without it the text is drawn twice over the same area: first in the control's
		/// Color clipped to dest, then in second or the font color clipped to notdest. Each part of
		/// the bar therefore shows the text in its own color.
		/// </summary>
		protected internal void DrawCaption(TCanvas aCanvas, 
		TRect dest, 
		TRect notdest, 
		TRect aRect, 
		bool useSecond, 
		TColor second) {
			if( FTextOptions != TLMDMeterTextOptions.toNoText) {
				aCanvas.Font = Font;
				aCanvas.Brush.Color = Color;
				aCanvas.Brush.Style = TBrushStyle.bsClear;
				string s;
				if( FTextOptions == TLMDMeterTextOptions.toCaption) {
					s = Caption;
				}
				else
				{
					s = Borland.Vcl.SysUtils.Unit.Format("%d%%", new object[] { GetDrawValue() });
				}
				if( FUseFontColor) {
					// The style value passed is 2 when the control is enabled and 1 when it is
					// disabled.
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(aCanvas, s, F3DCaption, aRect, (int)(Borland.Vcl.Windows.Unit.DT_SINGLELINE | AlignmentTable.Alignments[(int)FAlignment] | Borland.Vcl.Windows.Unit.DT_VCENTER | Borland.Vcl.Windows.Unit.DT_NOPREFIX), 
						(TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0)), IntPtr.Zero);
				}
				else
				{
					aCanvas.Font.Color = Color;
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(aCanvas, s, F3DCaption, aRect, (int)(Borland.Vcl.Windows.Unit.DT_SINGLELINE | AlignmentTable.Alignments[(int)FAlignment] | Borland.Vcl.Windows.Unit.DT_VCENTER | Borland.Vcl.Windows.Unit.DT_NOPREFIX), 
						TLMDDrawTextStyles.dtClip | (TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0)), ref dest);
					if(useSecond) {
						aCanvas.Font.Color = second;
					}
					else
					{
						aCanvas.Font.Color = Font.Color;
					}
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(aCanvas, s, F3DCaption, aRect, (int)(Borland.Vcl.Windows.Unit.DT_SINGLELINE | AlignmentTable.Alignments[(int)FAlignment] | Borland.Vcl.Windows.Unit.DT_VCENTER | Borland.Vcl.Windows.Unit.DT_NOPREFIX), 
						TLMDDrawTextStyles.dtClip | (TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0)), ref notdest);
				}
			}
		}
		protected internal void Draw() {
			// Painting blocks re-entry while a draw is already under way.
			if(Painting == false) {
				var aValue = GetDrawValue();
				
				// Repaints when the value moved by at least Delta since the last paint, or when it
				// has just reached exactly 0 or 100. With Delta 5 and 40 last painted, 43 is
				// skipped but 46 repaints, since FOldValue stays 40 until a paint happens. A move
				// from 98 to 100 repaints through the second condition.
				if(Math.Abs((int)aValue - (int)FOldValue) >= FDelta || (aValue != FOldValue && (aValue == 0 || (int)aValue == 100))) {
					Painting = true;
					try {
						var aBmp = new TBitmap();
						try {
							TRect dest;
							TRect notdest = default(TRect);
							TRect aRect = ClientRect;
							// The whole bar is composed in a bitmap filled with Color, which is
							// copied to the canvas in one call at the end.
							ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateFromRect(aBmp, aRect, Color);
							// With themes, the progress background is drawn (part 2 for vertical
							// directions, 1 otherwise) and aRect shrinks to the theme's content
							// area. Without themes the bevel is painted and aRect becomes the area
							// inside it.
							if(UseXP() || (ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes && Bevel.Mode == TLMDBevelMode.bmWindows)) {
								int iTheme = 1;
								switch( Direction) {
									case TLMDMeterDirection.mdVerticalReverse :
									case  TLMDMeterDirection.mdVertical : {
										iTheme = 2;
										break;
									}
								}
								ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiProgress], aBmp.Canvas.Handle, iTheme, 0, aRect, IntPtr.Zero);
								ZALNETOR.Vcl.LMDXPStyles.Unit.GetThemeBackgroundContentRect(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiProgress], aBmp.Canvas.Handle, iTheme, 0, aRect, ref aRect);
							}
							else
							{
								aRect = Bevel.PaintBevel(aBmp.Canvas, aRect, false);
							}
							int vExtend = aRect.Bottom - aRect.Top;
							int hExtend = aRect.Right - aRect.Left;
							// notdest is the value-sized part, anchored at the left, right, top or
							// bottom edge depending on direction. With aRect spanning 2..102 and
							// 30 percent horizontal, GetExtend gives 30, so notdest spans 2..32
							// and dest spans 32..102.
							switch( FDirection) {
								case  TLMDMeterDirection.mdHorizontal : {
									notdest = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, aRect.Left + GetExtend((byte)aValue, hExtend), aRect.Bottom);
									break;
								}
								case  TLMDMeterDirection.mdHorizontalReverse : {
									notdest = Borland.Vcl.Types.Unit.Rect(aRect.Right - GetExtend((byte)aValue, hExtend), aRect.Top, aRect.Right, aRect.Bottom);
									break;
								}
								case  TLMDMeterDirection.mdVerticalReverse : {
									notdest = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Top, aRect.Right, aRect.Top + GetExtend((byte)aValue, vExtend));
									break;
								}
								case  TLMDMeterDirection.mdVertical : {
									notdest = Borland.Vcl.Types.Unit.Rect(aRect.Left, aRect.Bottom - GetExtend((byte)aValue, vExtend), aRect.Right, aRect.Bottom);
									break;
								}
							}
							dest = aRect;
							// dest is the rest of aRect starting where notdest ends, so the two
							// parts together cover the inner area without overlapping.
							switch( FDirection) {
								case  TLMDMeterDirection.mdHorizontal : {
									dest.Left = notdest.Right;
									break;
								}
								case  TLMDMeterDirection.mdHorizontalReverse : {
									dest.Right = notdest.Left;
									break;
								}
								case  TLMDMeterDirection.mdVerticalReverse : {
									dest.Top = notdest.Bottom;
									break;
								}
								case  TLMDMeterDirection.mdVertical : {
									dest.Bottom = notdest.Top;
									break;
								}
							}
							DrawBar(aBmp.Canvas, notdest, dest, aRect);
							Canvas.Draw(0, 0, aBmp);
						}
						finally
						{
							aBmp.Free();
						}
					}
					finally
					{
						// FOldValue is recorded even when painting throws, so the next delta test
						// measures from this value.
						Painting = false;
						FOldValue = aValue;
					}
				}
			}
		}
		protected internal virtual TLMDPercent GetDrawValue() {
			return FPercentValue;
		}
		/// <summary>
		/// Maps a user value to a rounded percentage of the range, clamped to 0..100. With range
		/// 0..200, 50 gives 25, and 250 gives 125, which is clamped to 100.
		/// </summary>
		protected internal TLMDPercent GetPercentValue(int aValue) {
			int val = (int)Math.Round((double)(aValue - FMinValue)/(double)(FMaxValue - FMinValue)*100d);
			if(val < 0) {
				val = 0;
			}
			if(val > 100) {
				val = 100;
			}
			return (TLMDPercent)(Byte)val;
		}
		protected internal override void Paint() {
			// Nothing is drawn while the component is still loading.
			if((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) {
				BeginUpdate();
				try {
					if( CorrectBounds()) {
						return;
					}
					// FOldValue is forced far from the drawn value and Delta to one, so the delta
					// test in Draw always passes and a full paint happens.
					if((int)GetDrawValue() < 50) {
						FOldValue = (TLMDPercent)100;
					}
					else
					{
						FOldValue = 0;
					}
					var SaveDelta = FDelta;
					FDelta = 1;
					try {
						Draw();
					}
					finally
					{
						FDelta = SaveDelta;
					}
				}
				finally
				{
					FUpdate = false;
				}
				EndUpdate(false);
			}
		}
		protected internal TAlignment Alignment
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
		protected internal TLMDMeterDirection Direction
		{
			get
			{
				return FDirection;
			}
			set
			{
				SetDirection(value);
			}
		}
		protected internal Byte Delta
		{
			get
			{
				return FDelta;
			}
			set
			{
				SetDelta(value);
			}
		}
		protected internal int MaxValue
		{
			get
			{
				return FMaxValue;
			}
			set
			{
				SetMaxValue(value);
			}
		}
		protected internal int MinValue
		{
			get
			{
				return FMinValue;
			}
			set
			{
				SetMinValue(value);
			}
		}
		protected internal TLMDMeterTextOptions OptionsText
		{
			get
			{
				return FTextOptions;
			}
			set
			{
				SetTextOptions(value);
			}
		}
		protected internal TLMDPercent PercentValue
		{
			get
			{
				return FPercentValue;
			}
			set
			{
				SetPercentValue(value);
			}
		}
		protected internal TLMDPercent Position
		{
			get
			{
				return FPercentValue;
			}
			set
			{
				SetPercentValue(value);
			}
		}
		protected internal TLMDPercent Step
		{
			get
			{
				return FStep;
			}
			set
			{
				FStep = value;
			}
		}
		protected internal int UserValue
		{
			get
			{
				return FUserValue;
			}
			set
			{
				SetUserValue(value);
			}
		}
		/// <summary>
		/// Starts as a horizontal meter 80 by 20 pixels with a lowered outer bevel. The range is
		/// 0..100, the value 0, the step 10 and the delta 1.
		/// </summary>
		public TLMDBaseMeter(Component AOwner)
		: base(AOwner)
		{
			DisableTransMode();
			// & binds tighter than |, so csSetCaption is removed first and csReplicatable is then
			// added.
			ControlStyle = ControlStyle & ~TControlStyle.csSetCaption | TControlStyle.csReplicatable;
			FAlignment = TAlignment.taCenter;
			Bevel.BeginUpdate();
			Bevel.StyleOuter = TLMDBevelStyle.bvLowered;
			Bevel.EndUpdate(false);
			FUpdate = false;
			FOldValue = 0;
			FDelta = 1;
			F3DCaption = new TLMD3DCaption(null);
			F3DCaption.set_OnChange(GetChange);
			FDirection = TLMDMeterDirection.mdHorizontal;
			FUseFontColor = false;
			FUserValue = FMinValue = 0;
			FMaxValue = 100;
			FStep = (TLMDPercent)10;
			FPercentValue = 0;
			Width = 80;
			Height = 20;
		}
		public override void  Destroy()
		{
			// Disposed_ makes later calls do nothing. The change handler is detached before the
			// caption object is freed.
			if (!Disposed_)
			{
				F3DCaption.set_OnChange(null);
				F3DCaption.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Adds to the percentage with a cap of 100 (95 plus 10 gives 100) and redraws through
		/// Draw; a zero argument does nothing. It does not call Synchronize, so UserValue keeps its
		/// previous value.
		/// </summary>
		public void Add(TLMDPercent aValue) {
			if(aValue != 0) {
				if(((int)FPercentValue + (int)aValue) < 100) {
					FPercentValue = (TLMDPercent)((int)FPercentValue + (int)aValue);
				}
				else
				{
					FPercentValue = (TLMDPercent)100;
				}
				Draw();
			}
		}
		public void StepAdd() {
			Add(FStep);
		}
		/// <summary>
		/// Subtracts with a floor of 0 (5 minus 10 gives 0); otherwise it behaves like Add.
		/// </summary>
		public void Sub(TLMDPercent aValue) {
			if(aValue != 0) {
				if(((int)FPercentValue - (int)aValue) > 0) {
					FPercentValue = (TLMDPercent)((int)FPercentValue - (int)aValue);
				}
				else
				{
					FPercentValue = 0;
				}
				Draw();
			}
		}
		public void StepSub() {
			Sub(FStep);
		}
		/// <summary>
		/// Converts a percentage to pixels by truncation, capped at aExtend; 33 percent of 50 is
		/// 16.5, giving 16.
		/// </summary>
		public int GetExtend(byte aPercent, int aExtend) {
			int val = (int)Math.Truncate((double)aPercent*0.01*aExtend);
			if(val > aExtend) {
				val = aExtend;
			}
			return val;
		}
		[Browsable(false)]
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
		[return: TCaption()]
		public string get_Caption()
		{
			return base.Caption;
		}
		public void set_Caption([In, TCaption()] string Value)
		{
			base.Caption = Value;
		}
		public bool stored_Caption()
		{
			return base.stored_Caption();
		}
		public TFont get_Font()
		{
			return base.Font;
		}
		public void set_Font(TFont Value)
		{
			base.Font = Value;
		}
		public bool stored_Font()
		{
			return base.stored_Font();
		}
		[Browsable(false)]
		public TLMD3DCaption Font3D
		{
			get
			{
				return F3DCaption;
			}
			set
			{
				Set3DCaption(value);
			}
		}
		[Browsable(false)]
		public bool UseFontColor
		{
			get
			{
				return FUseFontColor;
			}
			set
			{
				SetUseFontColor(value);
			}
		}
	}
	/// <summary>
	/// Maps TAlignment ordinals to DrawText horizontal flags: left-justify to 0 (DT_LEFT),
	/// right-justify to 2 (DT_RIGHT) and center to 1 (DT_CENTER).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 1)]
	internal struct AlignmentTable
	{
		internal static ushort[] Alignments;
		static AlignmentTable()
		{
			Alignments = new ushort[] { 0, 2, 1 };
		}
	}
}
