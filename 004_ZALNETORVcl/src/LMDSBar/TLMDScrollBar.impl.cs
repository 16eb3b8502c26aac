namespace ZALNETOR.Vcl.LMDSBar
{
	using System;
	using Borland.Delphi;
	public partial class TLMDScrollBar
	{
		/// <summary>
		/// Maps Position to a pixel offset along a track of length l minus the thumb. For example,
		/// l = 116, thumb 16 and range 0..100 gives 1 unit per px, so Position 40 maps to 40.
		/// </summary>
		private static int PositionToPixel(TLMDScrollBar Self, int l)
		{
			int b = l - Self.FThumbLength;
			if (b  ==  0)
			{
				// A track the same length as the thumb would divide by zero, so it is treated as 1
				// px.
				b = 1;
			}
			double c;
			double f = Self.Max;
			double h = Self.Min;
			double i = default;
			// An empty or inverted range uses a scale of 1.
			if (Self.Max > Self.Min == false)
			{
				c = 1;
			}
			else
			{
				i = (f - h) / b;
				if (!double.IsNaN(i) && !double.IsInfinity(i))
				{
					c = i;
				}
				else
				{
					throw new OverflowException();
				}
			}
			if (c  ==  0f)
			{
				c = 1;
			}
			f = Self.Position;
			b = (int)Math.Round((f - h) / c);
			return b;
		}

		/// <summary>
		/// Only acts when FBlackSpace is set. It saves the rect, fills it black, then copies the
		/// saved pixels back. The temporary bitmap is freed even if copying fails.
		/// </summary>
		private static void SaveAndFillRect(TLMDScrollBar Self, ref ZALNETOR.Vcl.LMDSBar.ScrollBarBackState b, int X1, int Y1, int X2, int Y2)
		{
			if (b.FBlackSpace)
			{
				b.FSaveBack = new Borland.Vcl.Graphics.TBitmap();
				try
				{
					b.FSaveBack.Width = X2 - X1;
					b.FSaveBack.Height = Y2 - Y1;
					b.FSaveBack.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, X2 - X1, Y2 - Y1), Self.Canvas, Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y2));
					Self.Canvas.Brush.Color = Borland.Vcl.Graphics.TColor.clBlack;
					Self.Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
					Self.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y2));
					Self.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y2), b.FSaveBack.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, X2 - X1, Y2 - Y1));
				}
				finally
				{
					b.FSaveBack.Free();
				}
			}
		}
	}
}
