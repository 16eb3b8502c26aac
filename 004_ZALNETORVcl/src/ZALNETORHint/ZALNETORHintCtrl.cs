/*
 * Sizes and draws hint windows from the settings of the shared Unit.HintControl. ActivateHint
 * measures the text with GetTextSize against the hint's maximum width, moves and pads the result,
 * and hands it to the base. Paint then draws the bevel, insets the text area and calls DrawText.
 * When no hint control is registered, sizing and painting fall back to the base window behaviour.
 */
namespace ZALNETOR.Vcl.ZALNETORHint;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORCustomHint;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORHint;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORTypes;

public partial class TLMDCustomHintWindow : THintWindow {
    protected internal override void CreateParams(ref TCreateParams Params) {
        base.CreateParams(ref Params);
        // Style is assigned outright rather than OR-ed in, so every style bit base.CreateParams
        // placed there is replaced by these two.
        Params.Style = unchecked((int) ((uint) 0x80000000 | (uint) 0x08000000));
        // The extra window-class style bit is added only when LMDSIWindowsXPUp is true; otherwise
        // the base class style is left as it is.
        if (ZALNETORSysIn.Unit.LMDSIWindowsXPUp) {
            {
                ref tagWNDCLASS WindowClass = 
                    ref Params.WindowClass;
                WindowClass.style = WindowClass.style | (uint) 0x00020000;
            }
        }
    }

    protected internal virtual void DrawText(TCanvas Canvas, string Caption, TRect TextRect) {
        if (Unit.HintControl != null) {
            // The extra flags start from the base bidi-mode flags, plus bit 2048 when the hint
            // hides accelerator characters. GetTextSize builds the same set, but only drawing also
            // adds 16.
            int FlagsEx = 0;
            FlagsEx = base.DrawTextBiDiModeFlags(FlagsEx);
            if (Unit.HintControl.HideAccelChar) {
                FlagsEx |= 2048;
            }
            // The draw-style argument is derived from whether this window is Enabled, so the text
            // style can differ between enabled and disabled windows.
            ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(Canvas, Caption, Unit.HintControl.Font3D, TextRect, 16 | FlagsEx, (TLMDDrawTextStyles) (ushort) Borland.Delphi.System.Unit.__n6ffda8d2dab056e496fa4ef9(1U << (this.Enabled ? 1 : 0), 2, 0, 2, 0), IntPtr.Zero);
        }
    }

    protected internal virtual void GetTextSize(string Caption, ref TRect aRect) {
        if (Unit.HintControl != null) {
            int FlagsEx = 0;
            FlagsEx = base.DrawTextBiDiModeFlags(FlagsEx);
            if (Unit.HintControl.HideAccelChar) {
                FlagsEx |= 2048;
            }
            // Measures with the hint's Font3D, hint font and bevel extent, and writes the result
            // into aRect. When HintControl is null, aRect comes back unchanged.
            ZALNETORGraphUtils.Unit.ZALNETORDrawTextCalc(Caption, Unit.HintControl.Font3D, ref aRect, Unit.HintControl.GetHintFont(), true, false, Unit.HintControl.Bevel.BevelExtend, FlagsEx);
        }
    }

    /// <summary>
    /// Paint and ActivateHint go through this virtual method, but DrawText and GetTextSize read
    /// Unit.HintControl directly. An override therefore changes the colour, bevel and maximum width
    /// used, but not what those two methods read.
    /// </summary>
    protected internal virtual TLMDCustomHint GetHintControl() {
        return Unit.HintControl;
    }

    protected internal override void Paint() {
        TLMDCustomHint Hint = this.GetHintControl();
        if (Hint != null) {
            // PaintBevel returns the area left inside the bevel. The text then starts 2 pixels
            // further right and down from that area.
            TRect Rect = Hint.Bevel.PaintBevel(this.Canvas, this.GetClientRect(), true);
            Rect.Left = Rect.Left + 2;
            Rect.Top = Rect.Top + 2;
            this.Canvas.Brush.Color = Hint.Color;
            this.Canvas.Font = Hint.GetHintFont();
            this.DrawText(this.Canvas, this.Caption, Rect);
        } else {
            base.Paint();
        }
    }

    public TLMDCustomHintWindow(Component AOwner) : base(AOwner) {
        this.Canvas.Brush.Style = TBrushStyle.bsClear;
    }

    public override void ActivateHint(TRect Rect, [In] string AHint) {
        TLMDCustomHint Hint = this.GetHintControl();
        if (Hint != null) {
            this.Color = Hint.Color;
            // Worked example: with RealMaxWidth 200, the measuring box starts as (0,0,200,0). If
            // measuring yields (0,0,150,14) and Rect starts at (100,50), the offset gives
            // (100,50,250,64) and the padding gives (100,50,256,66).
            TRect HintRect = Borland.Vcl.Types.Unit.Bounds(0, 0, Hint.RealMaxWidth(), 0);
            this.GetTextSize(AHint, ref HintRect);
            Borland.Vcl.Types.Unit.OffsetRect(ref HintRect, Rect.Left, Rect.Top);
            HintRect.Right = HintRect.Right + 6;
            HintRect.Bottom = HintRect.Bottom + 2;
            Rect = HintRect;
        }
        // Without a hint control, the caller's Rect reaches the base unchanged.
        base.ActivateHint(Rect, AHint);
    }

    static TLMDCustomHintWindow() {
        RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
}

partial class Unit
{}
