/*
 * Draws a progress meter whose state is held twice: as a percentage FPercentValue from 0 to 100
 * and as a user value between MinValue and MaxValue. The setters clamp the new value, then call
 * Synchronize to derive the other form before they redraw. Draw renders into a temporary bitmap.
 * It paints either a themed progress background or the bevel, splits the inner rectangle by
 * Direction into a filled part and a rest part, passes both to the virtual DrawBar and copies the
 * bitmap to the canvas. Incremental changes go through Draw, which skips steps smaller than Delta,
 * while Paint forces a full draw.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using _Messages_ = Borland.Vcl.Messages.Unit;
using _SysUtils_ = Borland.Vcl.SysUtils.Unit;
using Types = Borland.Vcl.Types.Unit;
using static Borland.Vcl.Units.Windows;
using static ZALNETOR.Vcl.Units.ZALNETORBaseMeter;
using static ZALNETOR.Vcl.Units.ZALNETORGraphUtils;
using static ZALNETOR.Vcl.Units.LMDXPThemeManager;
using static ZALNETOR.Vcl.Units.ZALNETORClass;
using static ZALNETOR.Vcl.Units.LMDXPStyles;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORBaseMeter")]
	public class TLMDBaseMeter : TLMDGraphicControl
	{
		internal TLMD3DCaption F3DCaption;
		internal TAlignment FAlignment;
		internal TLMDMeterDirection FDirection;
		internal int FMaxValue;
		internal int FMinValue;
		internal TLMDPercent FPercentValue;
		/// <summary>
		/// The percentage that was last drawn; Draw compares it with the current value to decide
		/// whether a redraw is needed.
		/// </summary>
		internal TLMDPercent FOldValue;
		internal TLMDPercent FStep;
		internal TLMDMeterTextOptions FTextOptions;
		internal bool FUseFontColor;
		internal int FUserValue;
		/// <summary>
		/// Smallest change in percent that makes Draw repaint; SetDelta keeps it at 1 or more.
		/// </summary>
		internal byte FDelta;
		/// <summary>
		/// Reset to false by Paint once a full paint has run.
		/// </summary>
		protected internal bool FUpdate;
		/// <summary>
		/// Copies the settings into the owned caption object and does not store the caller's
		/// reference.
		/// </summary>
		internal void Set3DCaption(TLMD3DCaption aValue)
		{
			F3DCaption.Assign(aValue);
		}
		internal void SetAlignment(TAlignment aValue)
		{
			if ((FAlignment != aValue))
			{
				FAlignment = aValue;
				InvalidateControl();
			}
		}
		internal void SetDirection(TLMDMeterDirection aValue)
		{
			if ((FDirection != aValue))
			{
				FDirection = aValue;
				InvalidateControl();
			}
		}
		/// <summary>
		/// Ignores a value equal to the current max, so the range never becomes empty and
		/// GetPercentValue never divides by zero. Min and max are reordered if needed: with range
		/// 0..100, setting 150 gives 100..150. An out-of-range user value falls back to the new
		/// minimum, and the percentage is then recomputed from it.
		/// </summary>
		internal void SetMinValue(int aValue)
		{
			if ((FMinValue != aValue && aValue != FMaxValue))
			{
				var I = FMaxValue;
				FMinValue = Math.Min(aValue, I);
				FMaxValue = Math.Max(aValue, I);
				if ((FUserValue < FMinValue || FUserValue > FMaxValue))
				{
					FUserValue = FMinValue;
				}
				Synchronize(false);
				InvalidateControl();
			}
		}
		/// <summary>
		/// Mirrors SetMinValue. A value equal to the current min is ignored, the bounds are
		/// reordered, and an out-of-range user value is moved to the new maximum.
		/// </summary>
		internal void SetMaxValue(int aValue)
		{
			if ((FMaxValue != aValue && aValue != FMinValue))
			{
				var I = MinValue;
				FMinValue = Math.Min(aValue, I);
				FMaxValue = Math.Max(aValue, I);
				if ((FUserValue < FMinValue || FUserValue > FMaxValue))
				{
					FUserValue = FMaxValue;
				}
				Synchronize(false);
				InvalidateControl();
			}
		}
		/// <summary>
		/// The percentage is clamped to 0..100 before the user value is derived from it. The new
		/// value is drawn through Draw, so a change below Delta may not show at once.
		/// </summary>
		internal void SetPercentValue(TLMDPercent aValue)
		{
			if ((FPercentValue != aValue))
			{
				FPercentValue = aValue;
				if (((int)FPercentValue > 100))
				{
					FPercentValue = (TLMDPercent)100;
				}
				if ((FPercentValue < 0))
				{
					FPercentValue = 0;
				}
				Synchronize(true);
				Draw();
			}
		}
		internal void SetTextOptions(TLMDMeterTextOptions aValue)
		{
			if ((FTextOptions != aValue))
			{
				FTextOptions = aValue;
				InvalidateControl();
			}
		}
		/// <summary>
		/// The value is clamped into MinValue..MaxValue first, then the percentage is recomputed
		/// from it.
		/// </summary>
		internal void SetUserValue(int aValue)
		{
			if ((FUserValue != aValue))
			{
				if ((aValue < FMinValue))
				{
					aValue = FMinValue;
				}
				if ((aValue > FMaxValue))
				{
					aValue = FMaxValue;
				}
				FUserValue = aValue;
				Synchronize(false);
				Draw();
			}
		}
		internal void SetUseFontColor(bool aValue)
		{
			if ((FUseFontColor != aValue))
			{
				FUseFontColor = aValue;
				InvalidateControl();
			}
		}
		/// <summary>
		/// A true argument derives the user value from the percentage: with min 0, max 200 and 25
		/// percent it is 0 + round(0.25 * 200) = 50. A false argument derives the percentage from
		/// the user value through GetPercentValue.
		/// </summary>
		internal void Synchronize(bool aFlag)
		{
			if ((aFlag))
			{
				FUserValue = (FMinValue + (int)Math.Round((int)FPercentValue * 0.01 * (FMaxValue - FMinValue)));
			}
			else
			{
				FPercentValue = GetPercentValue(FUserValue);
			}
		}
		[MessageMethod(_Messages_.CM_TEXTCHANGED)]
		public virtual void CMTextChanged(ref TMessage Message)
		{
			InvalidateControl();
		}

		protected internal override void DoThemeChanged()
		{
			base.DoThemeChanged();
			Invalidate();
		}
		protected internal virtual bool CorrectBounds()
		{
			var result = false;
			return result;
		}
		/// <summary>
		/// Zero is stored as 1, because a Delta of 0 would make every call to Draw repaint.
		/// </summary>
		protected internal void SetDelta(byte aValue)
		{
			FDelta = aValue;
			if ((FDelta == 0))
			{
				FDelta = 1;
			}
		}
		protected internal virtual void DrawBar(TCanvas aCancas, TRect dest, TRect notDest, TRect aRect)
		{
		}
		/// <summary>
		/// Does nothing when FTextOptions is mtoNone. mtoText shows Caption, and any other option
		/// shows the draw value as a percentage, for example "42%".
		/// </summary>
		protected internal void DrawCaption(TCanvas aCanvas, TRect dest, TRect notdest, TRect aRect, bool flag, TColor second)
		{
			if ((FTextOptions != TLMDMeterTextOptions.@mtoNone))
			{
				aCanvas.Font = Font;
				aCanvas.Brush.Color = Color;
				aCanvas.Brush.Style = TBrushStyle.@bsClear;
				string aText;
				if ((FTextOptions == TLMDMeterTextOptions.@mtoText))
				{
					aText = Caption;
				}
				else
				{
					aText = _SysUtils_.Format("%d%%", new object [] {GetDrawValue()});
				}
				if ((FUseFontColor))
				{
					// The style value is 2 when the control is enabled and 1 when it is disabled.
					ZALNETORDrawTextExt(aCanvas, aText, F3DCaption, aRect, DT_SINGLELINE | Alignments[(int)FAlignment] | DT_VCENTER | DT_NOPREFIX, (TLMDDrawTextStyles)(1 << (Enabled ? 1 : 0)), IntPtr.Zero);
				}
				else
				{
					aCanvas.Font.Color = Color;
					// With UseFontColor off, the text is drawn twice: first with dest in the
					// control's Color, then with notdest in either second or Font.Color, so the
					// filled part and the rest part can show different text colors.
					ZALNETORDrawTextExt(aCanvas, aText, F3DCaption, aRect, DT_SINGLELINE | Alignments[(int)FAlignment] | DT_VCENTER | DT_NOPREFIX, (TLMDDrawTextStyles)(8 | 1 << (Enabled ? 1 : 0)), ref dest);
					if ((flag))
					{
						aCanvas.Font.Color = second;
					}
					else
					{
						aCanvas.Font.Color = Font.Color;
					}
					ZALNETORDrawTextExt(aCanvas, aText, F3DCaption, aRect, DT_SINGLELINE | Alignments[(int)FAlignment] | DT_VCENTER | DT_NOPREFIX, (TLMDDrawTextStyles)(8 | 1 << (Enabled ? 1 : 0)), ref notdest);
				}
			}
		}
		/// <summary>
		/// Reentrant calls are ignored while Painting is set. Nothing is drawn unless the value has
		/// moved by at least Delta, or has changed onto 0 or 100. Example: with Delta 5 and a last
		/// drawn value of 40, 43 is skipped while 45 or 0 is drawn.
		/// </summary>
		protected internal void Draw()
		{
			TRect CrRect;
			if ((!(Painting)))
			{
				TBitmap TmpBitmap;
				var current = GetDrawValue();
				if ((Math.Abs((int)current - (int)FOldValue) >= FDelta || (current != FOldValue && (current == 0 || current == (TLMDPercent)100))))
				{
					Painting = true;
					try
					{
						TmpBitmap = new TBitmap();
						try
						{
							var theme = 0;
							var MeterRect = ClientRect;
							// Everything is composed on an off-screen bitmap of client size and
							// copied to the canvas in one step.
							ZALNETORBmpCreateFromRect(TmpBitmap, MeterRect, Color);
							// The theme branch picks progress part 1 for horizontal directions and
							// 2 for vertical ones. It then shrinks MeterRect to the theme's
							// content area; otherwise PaintBevel returns the area inside the
							// bevel.
							if ((UseXP() || ZALNETORApplication.UseXPThemes && Bevel.Mode == TLMDBevelMode.@lbmxp))
							{
								switch (FDirection)
								{
									case TLMDMeterDirection.@mdLeft2Right :
									case TLMDMeterDirection.@mdRight2Left :
										theme = 1;
										break;
									case TLMDMeterDirection.@mdTop2Bottom :
									case TLMDMeterDirection.@mdBottom2Top :
										theme = 2;
										break;
								}
								DrawThemeBackground(ZALNETORThemeService().get_Theme(TLMDThemedItem.@teProgress),
								                    TmpBitmap.Canvas.Handle, theme, 0, MeterRect, IntPtr.Zero);
								GetThemeBackgroundContentRect(ZALNETORThemeService().get_Theme(TLMDThemedItem.@teProgress),
								                              TmpBitmap.Canvas.Handle, theme, 0, MeterRect, ref MeterRect);
							}
							else
							{
								MeterRect = Bevel.PaintBevel(TmpBitmap.Canvas, MeterRect, false);
							}
							var H = MeterRect.Bottom - MeterRect.Top;
							var W = MeterRect.Right - MeterRect.Left;
							switch (FDirection)
							{
								case TLMDMeterDirection.@mdLeft2Right :
									// GetExtend receives the draw value cast to byte. The filled
									// rectangle grows from the side named by Direction, and any
									// other direction is treated as bottom-to-top.
									CrRect = Types.Rect(MeterRect.Left, MeterRect.Top, (MeterRect.Left + GetExtend((byte)current, W)), MeterRect.Bottom);
									break;
								case TLMDMeterDirection.@mdRight2Left :
									CrRect = Types.Rect((MeterRect.Right - GetExtend((byte)current, W)), MeterRect.Top, MeterRect.Right, MeterRect.Bottom);
									break;
								case TLMDMeterDirection.@mdTop2Bottom :
									CrRect = Types.Rect(MeterRect.Left, MeterRect.Top, MeterRect.Right, (MeterRect.Top + GetExtend((byte)current, H)));
									break;
								default :
									CrRect = Types.Rect(MeterRect.Left, (MeterRect.Bottom - GetExtend((byte)current, H)), MeterRect.Right, MeterRect.Bottom);
									break;
							}
							// RestRect is the part of MeterRect not covered by CrRect, found by
							// moving the matching edge onto CrRect's edge.
							var RestRect = MeterRect;
							switch (FDirection)
							{
								case TLMDMeterDirection.@mdLeft2Right :
									RestRect.Left = CrRect.Right;
									break;
								case TLMDMeterDirection.@mdRight2Left :
									RestRect.Right = CrRect.Left;
									break;
								case TLMDMeterDirection.@mdTop2Bottom :
									RestRect.Top = CrRect.Bottom;
									break;
								default :
									RestRect.Bottom = CrRect.Top;
									break;
							}
							DrawBar(TmpBitmap.Canvas, CrRect, RestRect, MeterRect);
							Canvas.Draw(0, 0, TmpBitmap);
						}
						finally
						{
							TmpBitmap.Free();
						}
					}
					finally
					{
						Painting = false;
						// FOldValue only changes when a draw was attempted, so skipped small steps
						// add up until they reach Delta.
						FOldValue = current;
					}
				}
			}
		}
		/// <summary>
		/// Virtual, so a descendant can draw a value other than FPercentValue; both Draw and the
		/// percent caption use it.
		/// </summary>
		protected internal virtual TLMDPercent GetDrawValue()
		{
			var result = FPercentValue;
			return result;
		}
		/// <summary>
		/// Example: with min 0, max 200 and value 50, (50 - 0) / 200 * 100 rounds to 25. The result
		/// is clamped to 0..100, so a value outside the range gives 0 or 100. The setters keep max
		/// and min different, so the divisor is never zero.
		/// </summary>
		protected internal TLMDPercent GetPercentValue(int aValue)
		{
			var I = (int)Math.Round((double)((double)(aValue - FMinValue) / (double)(FMaxValue - FMinValue)) * 100);
			if ((I < 0))
			{
				I = 0;
			}
			if ((I > 100))
			{
				I = 100;
			}
			var result = (TLMDPercent)I;
			return result;
		}
		protected internal override void Paint()
		{
			if ((!(ComponentState.Contains(TComponentState.@csLoading))))
			{
				try
				{
					// When CorrectBounds reports true, the paint is skipped; FUpdate is still
					// cleared by the finally block.
					if ((CorrectBounds()))
					{
						return;
					}
					// Forces FOldValue far from the drawn value and Delta to one so the Delta test
					// in Draw always passes during a full paint.
					if (((int)GetDrawValue() < 50))
					{
						FOldValue = (TLMDPercent)100;
					}
					else
					{
						FOldValue = 0;
					}
					// Delta is restored in a finally block, so an exception in Draw cannot leave
					// it at 1.
					var SaveDelta = FDelta;
					FDelta = 1;
					try
					{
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
			}
		}
		protected internal TAlignment Alignment
		{
			get
			{
				var result = FAlignment;
				return result;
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
				var result = FDirection;
				return result;
			}
			set
			{
				SetDirection(value);
			}
		}
		protected internal byte Delta
		{
			get
			{
				var result = FDelta;
				return result;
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
				var result = FMaxValue;
				return result;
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
				var result = FMinValue;
				return result;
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
				var result = FTextOptions;
				return result;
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
				var result = FPercentValue;
				return result;
			}
			set
			{
				SetPercentValue(value);
			}
		}
		/// <summary>
		/// Another name for PercentValue: it reads and writes the same field through the same
		/// setter.
		/// </summary>
		protected internal TLMDPercent Position
		{
			get
			{
				var result = FPercentValue;
				return result;
			}
			set
			{
				SetPercentValue(value);
			}
		}
		/// <summary>
		/// Only stored; it is the amount StepAdd and StepSub pass to Add and Sub, and setting it
		/// does not redraw.
		/// </summary>
		protected internal TLMDPercent Step
		{
			get
			{
				var result = FStep;
				return result;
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
				var result = FUserValue;
				return result;
			}
			set
			{
				SetUserValue(value);
			}
		}
		public TLMDBaseMeter(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			// Sets the defaults: a lowered outer bevel, centered text, left-to-right direction,
			// range 0..100, step 10 and size 80 by 20. The bevel's EndUpdate gets false here.
			base.DisableTransMode();
			ControlStyle = ControlStyle & ~Borland.Vcl.Controls.TControlStyle.@csSetCaption | Borland.Vcl.Controls.TControlStyle.@csReplicatable;
			FAlignment = TAlignment.@taCenter;
			Bevel.BeginUpdate();
			Bevel.StyleOuter = TLMDBevelStyle.@bsLowered;
			Bevel.EndUpdate(false);
			FUpdate = false;
			FOldValue = 0;
			FDelta = 1;
			// The meter owns this caption and listens for its changes through GetChange; Destroy
			// unhooks and frees it.
			F3DCaption = new TLMD3DCaption(null);
			F3DCaption.OnChange = GetChange;
			FDirection = TLMDMeterDirection.@mdLeft2Right;
			FUseFontColor = false;
			FUserValue = 0;
			FMinValue = 0;
			FMaxValue = 100;
			FStep = (TLMDPercent)10;
			FPercentValue = 0;
			Width = 80;
			Height = 20;
		}
		/// <summary>
		/// The Disposed_ check turns repeated calls into no-ops, and OnChange is cleared before
		/// Free so no change event reaches a half-destroyed meter.
		/// </summary>
		public override void Destroy()
		{
			if ((!(Disposed_)))
			{
				F3DCaption.OnChange = null;
				F3DCaption.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Adds to the percentage and caps it at 100, then calls Draw. Unlike SetPercentValue it
		/// does not call Synchronize, so UserValue keeps its old value. A zero argument does
		/// nothing.
		/// </summary>
		public void Add(TLMDPercent aValue)
		{
			if ((aValue != 0))
			{
				if (((int)FPercentValue + (int)aValue < 100))
				{
					FPercentValue = (TLMDPercent)((int)FPercentValue + (int)aValue);
				}
				else
				{
					FPercentValue = (TLMDPercent)100;
				}
				Draw();
			}
		}
		public void StepAdd()
		{
			Add(FStep);
		}
		/// <summary>
		/// Subtracts from the percentage and floors it at 0, then calls Draw; like Add, it leaves
		/// UserValue unchanged.
		/// </summary>
		public void Sub(TLMDPercent aValue)
		{
			if ((aValue != 0))
			{
				if (((int)FPercentValue - (int)aValue > 0))
				{
					FPercentValue = (TLMDPercent)((int)FPercentValue - (int)aValue);
				}
				else
				{
					FPercentValue = 0;
				}
				Draw();
			}
		}
		public void StepSub()
		{
			Sub(FStep);
		}
		/// <summary>
		/// Converts a percentage to a length in pixels, truncating: 50 percent of 80 gives 40, and
		/// 33 percent of 80 gives 26. Results are capped at aExtend.
		/// </summary>
		public int GetExtend(byte aPercent, int aExtend)
		{
			var result = (int)Math.Truncate(aPercent * 0.01 * aExtend);
			if ((result > aExtend))
			{
				result = aExtend;
			}
			return result;
		}
		[Browsable(false)]
		public new TLMDBevel Bevel
		{
			get
			{
				var result = base.Bevel;
				return result;
			}
			set
			{
				base.Bevel = value;
			}
		}

		public new string Caption
		{
			[return : TCaption]
			get
			{
				var result = base.Caption;
				return result;
			}
			[param : TCaption]
			set
			{
				base.Caption = value;
			}
		}
		public bool stored_Caption()
		{
			var result = base.stored_Caption();
			return result;
		}

		public new TFont Font
		{
			get
			{
				var result = base.Font;
				return result;
			}
			set
			{
				base.Font = value;
			}
		}
		public bool stored_Font()
		{
			var result = base.stored_Font();
			return result;
		}
		[Browsable(false)]
		public TLMD3DCaption Font3D
		{
			get
			{
				var result = F3DCaption;
				return result;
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
				var result = FUseFontColor;
				return result;
			}
			set
			{
				SetUseFontColor(value);
			}
		}
	}
}
