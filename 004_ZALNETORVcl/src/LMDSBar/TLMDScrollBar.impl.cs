/*
 * Both static helpers take the scroll bar as Self. PositionToPixel turns Position into a pixel
 * offset along a track of length l that includes the thumb. SaveAndFillRect is called by MouseDown
 * for the page region beside the thumb. It acts only when FBlackSpace is set: it copies the region
 * into a temporary bitmap, fills the region black, copies the saved pixels back and frees the
 * bitmap.
 */
namespace ZALNETOR.Vcl.LMDSBar
{
	using System;
	using Borland.Delphi;
	public partial class TLMDScrollBar
	{
		private static int PositionToPixel(TLMDScrollBar Self, int l)
		{
			// The travel is l minus the thumb, and becomes 1 when the two are equal. Example: l
			// 116, thumb 16, Min 0, Max 100 gives a scale of 100/100 = 1, so Position 40 maps to
			// pixel 40. When Max <= Min, or the scale comes out as 0, the scale is 1.
			int pixels = l - Self.FThumbLength;
			if (pixels  ==  0)
			{
				pixels = 1;
			}
			double scale;
			double value = Self.Max;
			double rangeMin = Self.Min;
			double ratio = default;
			if (Self.Max > Self.Min == false)
			{
				scale = 1;
			}
			else
			{
				ratio = (value - rangeMin) / pixels;
				if (!double.IsNaN(ratio) && !double.IsInfinity(ratio))
				{
					scale = ratio;
				}
				else
				{
					throw new OverflowException();
				}
			}
			if (scale  ==  0f)
			{
				scale = 1;
			}
			value = Self.Position;
			pixels = (int)Math.Round((value - rangeMin) / scale);
			return pixels;
		}

		private static void SaveAndFillRect(TLMDScrollBar Self, ref ZALNETOR.Vcl.LMDSBar.ScrollBarBackState backState, int X1, int Y1, int X2, int Y2)
		{
			if (backState.FBlackSpace)
			{
				backState.FSaveBack = new Borland.Vcl.Graphics.TBitmap();
				try
				{
					backState.FSaveBack.Width = X2 - X1;
					backState.FSaveBack.Height = Y2 - Y1;
					backState.FSaveBack.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, X2 - X1, Y2 - Y1), Self.Canvas, Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y2));
					Self.Canvas.Brush.Color = Borland.Vcl.Graphics.TColor.clBlack;
					Self.Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
					Self.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y2));
					Self.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(X1, Y1, X2, Y2), backState.FSaveBack.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, X2 - X1, Y2 - Y1));
				}
				finally
				{
					backState.FSaveBack.Free();
				}
			}
		}
	}
}
