/*
 * Draws the size grip in the bottom-right corner of the status bar, either through the XP theme
 * service when UseXP is set or by hand with pen lines. It only reads the rectangle in b and does
 * not change it, so callers in Paint trim 13 pixels off the right edge themselves after the call.
 */
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.LMDXPThemeManager;

using Borland.Delphi;
using Borland.Vcl;
using System;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;



namespace ZALNETOR.Vcl.ZALNETORCustomStatusBar
{
    public partial class TLMDCustomStatusBar
    {
        private static void ZALNETORDrawGrip(ref TPanelRectVars b, TLMDCustomStatusBar Self, Borland.Vcl.Graphics.TCanvas toC)
        {
            int i;
            if (Self.UseXP)
            {
                // The themed grip gets a strip 19 pixels wide at the right edge, ending one pixel
                // above the bottom.
                Borland.Vcl.Types.TRect R = b.aRect;
                R.Left = R.Right - 18 - 1;
                R.Bottom = R.Bottom - 1;
                ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem.tiStatus], toC.Handle, 3, 1, R,
                    System.IntPtr.Zero);
            }
            else
            {
                try
                {
                    toC.Pen.Color = Self.Color;
                    toC.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
                    toC.Brush.Color = Self.Color;
                    toC.Rectangle(b.aRect.Right - 13, b.aRect.Bottom - 13, b.aRect.Right, b.aRect.Bottom);
                    toC.Pen.Color = Borland.Vcl.Graphics.TColor.clBtnShadow;
                    toC.Pen.Width = 2;
                    // Shifting i by 2 gives 0, 4 and 8, so the three diagonals sit 4 pixels apart;
                    // for i = 0 the shadow line runs from (Right-2, Bottom-12) to (Right-12,
                    // Bottom-2), and for i = 2 from (Right-2, Bottom-4) to (Right-4, Bottom-2).
                    for (i = 0; i < 3; i++)
                    {
                        toC.MoveTo(b.aRect.Right - 1 - 1, b.aRect.Bottom - 1 - 13 + (i<<2) + 2);
                        toC.LineTo(b.aRect.Right - 1 - 13 + (i<<2) + 2, b.aRect.Bottom - 1 - 1);
                    }

                    toC.Pen.Color = Borland.Vcl.Graphics.TColor.clWhite;
                    toC.Pen.Width = 1;
                    for (i = 0; i < 3; i++)
                    {
                        toC.MoveTo(b.aRect.Right - 1 - 1, b.aRect.Bottom - 1 - 13 + (i<<2) + 1);
                        toC.LineTo(b.aRect.Right - 1 - 13 + (i<<2), b.aRect.Bottom - 1);
                    }

                    toC.Pen.Color = Self.Color;
                    for (i = 0; i < 3; i++)
                    {
                        toC.MoveTo(b.aRect.Right - 1, b.aRect.Bottom - 1 - 13 + (i<<2) + 3);
                        toC.LineTo(b.aRect.Right - 1 - 13 + (i<<2) + 3, b.aRect.Bottom - 1);
                    }

                    // With an outer bevel, the right and bottom edges of the grip square are
                    // redrawn in clBtnFace, and the corner pixel is set separately because LineTo
                    // does not paint its end point.
                    if (Self.Bevel.BevelExtend > 0)
                    {
                        toC.Pen.Color = Borland.Vcl.Graphics.TColor.clBtnFace;
                        toC.MoveTo(b.aRect.Right - 1, b.aRect.Bottom - 1 - 13 + 1);
                        toC.LineTo(b.aRect.Right - 1, b.aRect.Bottom - 1);
                        toC.LineTo(b.aRect.Right - 1 - 13, b.aRect.Bottom - 1);
                        toC.set_Pixels(b.aRect.Right - 1, b.aRect.Bottom - 1, Borland.Vcl.Graphics.TColor.clBtnFace);
                    }
                }
                finally
                {
                }
            }
        }
    }
}
