/*
 * Draws a boolean property value as a checkbox glyph followed by its text. The box size is
 * measured once from the system checkbox bitmap when the class is first initialised.
 */
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl.pLMDOIEnh
{
	public class Unit
	{
		internal static int FCheckDefWidth;

		internal static int FCheckDefHeight;

		internal static void ZALNETORDrawCheckBox(TCanvas ACanvas, TRect ARect, string AValue)
		{
			// The box starts one pixel inside the top-left corner and the text starts two pixels
			// to its right; a 52x39 system bitmap gives a 13x13 box.
			TRect checkRect = Borland.Vcl.Types.Unit.Rect(ARect.Left + 1, ARect.Top + 1, ARect.Left + FCheckDefWidth + 1, ARect.Top + FCheckDefHeight + 1);
			ACanvas.FillRect(ARect);
			ACanvas.TextRect(ARect, checkRect.Right + 2, ARect.Top + 1, AValue);
			// Only an exact ordinal match with BooleanIdents[0] draws the unchecked box; any other
			// text, in any case, draws a checked one.
			if (string.CompareOrdinal(AValue, Borland.Vcl.TypInfo.Unit.BooleanIdents[0]) == 0)
			{
				Borland.Vcl.Windows.Unit.DrawFrameControl(ACanvas.Handle, ref checkRect, Borland.Vcl.Windows.Unit.DFC_BUTTON, Borland.Vcl.Windows.Unit.DFCS_BUTTONCHECK);
			}
			else
			{
				Borland.Vcl.Windows.Unit.DrawFrameControl(ACanvas.Handle, ref checkRect, Borland.Vcl.Windows.Unit.DFC_BUTTON, Borland.Vcl.Windows.Unit.DFCS_CHECKED);
			}
		}

		static Unit()
		{
			TBitmap checkBitmap = new TBitmap();
			try
			{
				checkBitmap.Handle = Borland.Vcl.Windows.Unit.LoadBitmap(0, Borland.Vcl.Windows.Unit.OBM_CHECKBOXES);
				// OBM_CHECKBOXES is a grid of four columns by three rows of glyph states, so one
				// glyph is a quarter of its width and a third of its height.
				FCheckDefWidth = checkBitmap.Width / 4;
				FCheckDefHeight = checkBitmap.Height / 3;
			}
			finally
			{
				checkBitmap.Free();
			}
		}
	}
}
