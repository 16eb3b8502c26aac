/*
 * Draws a label whose caption is combined with one glyph taken from an image list item. That item
 * may be a strip of several equal-width glyph columns, and only the selected column is drawn. The
 * label owns a 3D caption, a bevel and a glyph-text layout, and each one's change event calls
 * GetChange. Their property setters copy into these owned instances instead of replacing them.
 * Paint and CorrectBounds use the same geometry (the status bar gap, the bevel and the column
 * split of the image width), so a change to one usually needs the matching change in the other.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomGlyphLabel
{
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORCustomStatusBar;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORBaseLabel;

public class TLMDCustomGlyphLabel : TLMDBaseLabel
{
    internal TLMDGlyphTextLayout FGlyphTextLayout;
    internal TLMD3DCaption FFont3D;
    internal TLMDBevel FBevel;
    /// <summary>
    /// Count of equal-width columns each image list item is split into. SetGlyphNumber keeps it at
    /// least 1, which keeps the divisor in GetGlyphColumnRect and CorrectBounds nonzero.
    /// </summary>
    internal byte FGlyphNumber;
    /// <summary>
    /// Zero-based index of the column that is drawn. The setters keep it below FGlyphNumber.
    /// </summary>
    internal byte FGlyphColumn;
    
    internal void SetGlyphText(TLMDGlyphTextLayout aValue)
    {
        FGlyphTextLayout.Assign(aValue);
    }
    
    internal void SetFont3D(TLMD3DCaption aValue)
    {
        FFont3D.Assign(aValue);
    }
    
    internal void SetBevel(TLMDBevel aValue)
    {
        FBevel.Assign(aValue);
    }
    
    internal void SetGlyphColumn([In] byte Value)
    {
        checked
        {
            // Values at or beyond FGlyphNumber are dropped silently, so when enlarging both, set
            // GlyphNumber before GlyphColumn. GetIMLChange refreshes only while an image list is
            // attached.
            if ((Value != FGlyphColumn) && (Value < FGlyphNumber))
            {
                FGlyphColumn = Value;
                if (ImageList != null)
                {
                    GetIMLChange(null);
                }
            }
        }
    }
    
    internal void SetGlyphNumber([In] byte Value)
    {
        checked
        {
            // Zero is ignored. Shrinking clamps the column: with column 3 selected, setting 2
            // columns moves it to column 1. The subtraction cannot underflow because Value is at
            // least 1 here.
            if ((Value != FGlyphNumber) && (Value > 0))
            {
                FGlyphNumber = Value;
                if (FGlyphColumn >= FGlyphNumber)
                {
                    FGlyphColumn = (byte)(FGlyphNumber - 1);
                }
                if (ImageList != null)
                {
                    GetIMLChange(null);
                }
            }
        }
    }
    
    [return: HPALETTE()]
    protected internal override uint GetPalette()
    {
        uint Result = 0;
        // Returns 0 when the image list is empty, otherwise the list's palette at ListIndex.
        if (IMLEmpty() == false)
        {
            Result = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLPalette(ImageList, ListIndex);
        }
        return Result;
    }
    
    protected internal override bool GetStatusControl()
    {
        bool Result = false;
        // Always returns true, whatever the label's state.
        Result = true;
        return Result;
    }
    
    protected internal override void Paint()
    {
        TRect ClientRect = new TRect();
        TRect GlyphRect = new TRect();
        int DTFlags = 0;
        TBitmap aGlyph = default(TBitmap);
        string cap = default(string);

        cap = GetLabelText();
        if (Transparent == false)
        {
            FillControl();
        }
        ClientRect = GetClientRect();
        // Inside a status bar, text and glyph start after the bar's control gap; CorrectBounds
        // adds the same gap to the width.
        if (Parent is TLMDCustomStatusBar)
        {
            ClientRect.Left += ((TLMDCustomStatusBar)Parent).GetControlGap();
        }
        if (Bevel.BevelExtend != 0)
        {
            // The bevel is painted only when it has extent, and the call returns the inner
            // rectangle left for content. The last argument is true when the border color equals
            // Color or the label is transparent.
            ClientRect = Bevel.PaintBevel(Canvas, ClientRect, ((Bevel.BorderColor != Color) && (Transparent == false)) == false);
        }
        Canvas.Brush.Color = Color;
        Canvas.Font.Assign(Font);
        DTFlags = 0;
        DTFlags = DrawTextBiDiModeFlags(DTFlags);
        // The bitmap receives the whole image list item. It is freed in the finally block, which
        // also runs after the early return below.
        aGlyph = new TBitmap();
        {
            try
            {
                if (IMLEmpty() == false)
                {
                    ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, aGlyph);
                    // With several columns, the item rectangle is narrowed to the selected column,
                    // and the Ext variant draws just that part from the bitmap canvas using the
                    // list's transparent color. A single-column item or an empty list falls
                    // through to the plain call, which draws the whole bitmap.
                    if (FGlyphNumber > 1)
                    {
                        GlyphRect = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemRect(ImageList, ListIndex, ImageIndex);
                        GlyphRect = GetGlyphColumnRect(this, GlyphRect);
                        // The style value is a fixed flag plus bit 1 when Enabled and bit 0 when
                        // disabled; the plain call below uses the same value.
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyphExt(Canvas, cap, FFont3D, ClientRect, aGlyph.Canvas, ref GlyphRect, null, ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLTransparentColor(ImageList, ListIndex, ImageIndex), FGlyphTextLayout, MultiLine, ShowAccelChar, Transparent, (TLMDDrawTextStyles)(2048 | (1 << (Enabled ? 1 : 0))), DTFlags);
                        return;
                    }
                }
                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyph(Canvas, cap, FFont3D, ClientRect, aGlyph, null, FGlyphTextLayout, MultiLine, ShowAccelChar, Transparent, (TLMDDrawTextStyles)(2048 | (1 << (Enabled ? 1 : 0))), DTFlags);
            }
            finally
            {
                aGlyph.Free();
            }
        }
    }
    
    protected internal byte GlyphNumber
    {
        get
        {
            byte Result = default(byte);
            Result = FGlyphNumber;
            return Result;
        }
        [param: In]
        set
        {
            SetGlyphNumber(value);
        }
    }
    
    protected internal byte GlyphColumn
    {
        get
        {
            byte Result = default(byte);
            Result = FGlyphColumn;
            return Result;
        }
        [param: In]
        set
        {
            SetGlyphColumn(value);
        }
    }
    
    public TLMDCustomGlyphLabel(Component aOwner) : base(aOwner)
    {
        // Starts with one glyph column at index 0, so the whole image item is drawn until
        // GlyphNumber is raised.
        FFont3D = new TLMD3DCaption(null);
        FFont3D.set_OnChange(GetChange);
        FBevel = new TLMDBevel(null);
        FBevel.set_OnChange(GetChange);
        FGlyphTextLayout = new TLMDGlyphTextLayout(null);
        FGlyphTextLayout.set_OnChange(GetChange);
        FGlyphColumn = 0;
        FGlyphNumber = 1;
    }
    
    public override void Destroy()
    {
        // Each OnChange is cleared before its object is freed, so any notification raised while
        // freeing does not reach GetChange. Disposed_ turns repeated calls into no-ops.
        if (Disposed_ == false)
        {
            FGlyphTextLayout.set_OnChange(null);
            FGlyphTextLayout.Free();
            FBevel.set_OnChange(null);
            FBevel.Free();
            FFont3D.set_OnChange(null);
            FFont3D.Free();
            base.Destroy();
            Disposed_ = true;
        }
    }
    
    public override void CorrectBounds()
    {
        TRect ClRect = new TRect();
        TRect GlyphRect = new TRect();
        int DTFlags = 0;

        // Resizes only a label that is not aligned, is auto-sized and is not loading; in all other
        // cases the bounds stay as they are.
        if ((Align == TAlign.alNone) && (AutoSize && ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)))
        {
            ClRect = ClientRect;
            DTFlags = 0;
            DTFlags = DrawTextBiDiModeFlags(DTFlags);
            // Measures the caption, with the 3D caption and the bevel extent, into ClRect. Its
            // Right and Bottom later become the width and height passed to SetBounds.
            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextCalcExt(Canvas, GetLabelText(), FFont3D, ref ClRect, Font, MultiLine, ShowAccelChar, Bevel.BevelExtend, DTFlags);
            if (Parent is TLMDCustomStatusBar)
            {
                ClRect.Right += (Parent as TLMDCustomStatusBar).GetControlGap();
            }
            if (IMLEmpty() == false)
            {
                GlyphRect = ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemRect(ImageList, ListIndex, ImageIndex);
                // Only one column's width counts: a 64-pixel strip with 4 columns gives a 16-pixel
                // glyph.
                if (FGlyphNumber > 1)
                {
                    GlyphRect.Right = GlyphRect.Left + ((GlyphRect.Right - GlyphRect.Left) / FGlyphNumber);
                }
            }
            else
            {
                GlyphRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
            }
            // Example for taLeft with text measured at 40x13, a 16x16 glyph and Spacing 4: Right
            // becomes 40+16+4=60 and Bottom rises to 16. Vertical layouts add GlyphRect.Bottom
            // plus spacing to the height and widen to at least the glyph width. Any other
            // arrangement adds nothing for the glyph.
            switch (FGlyphTextLayout.AlignText2Glyph)
            {
            case TLMDTextArrange.taLeft:
            case TLMDTextArrange.taRight:
            case TLMDTextArrange.taLeftTop:
            case TLMDTextArrange.taRightTop:
                ClRect.Right += (GlyphRect.Right - GlyphRect.Left) + FGlyphTextLayout.Spacing;
                if (ClRect.Top < GlyphRect.Top)
                {
                    ClRect.Top = GlyphRect.Top;
                }
                if (ClRect.Bottom < GlyphRect.Bottom)
                {
                    ClRect.Bottom = GlyphRect.Bottom;
                }
                break;
            case TLMDTextArrange.taBottom:
            case TLMDTextArrange.taTop:
            case TLMDTextArrange.taBottomLeft:
            case TLMDTextArrange.taTopLeft:
                ClRect.Bottom += GlyphRect.Bottom + FGlyphTextLayout.Spacing;
                if (ClRect.Right < (GlyphRect.Right - GlyphRect.Left))
                {
                    ClRect.Right = GlyphRect.Right - GlyphRect.Left;
                }
                break;
            }
            // The layout offsets enlarge the size rather than move the control, since Left and Top
            // are passed unchanged.
            ClRect.Right += FGlyphTextLayout.OffsetX;
            ClRect.Bottom += FGlyphTextLayout.OffsetY;
            SetBounds(Left, Top, ClRect.Right, ClRect.Bottom);
        }
    }
    
    /// <summary>
    /// The setters of these three properties copy the given object into the owned instance through
    /// Assign, so the passed object is not kept by the label.
    /// </summary>
    [Browsable(false)]
    public TLMDGlyphTextLayout Alignment
    {
        get
        {
            TLMDGlyphTextLayout Result = default(TLMDGlyphTextLayout);
            Result = FGlyphTextLayout;
            return Result;
        }
        set
        {
            SetGlyphText(value);
        }
    }
    
    [Browsable(false)]
    public TLMDBevel Bevel
    {
        get
        {
            TLMDBevel Result = default(TLMDBevel);
            Result = FBevel;
            return Result;
        }
        set
        {
            SetBevel(value);
        }
    }
    
    [Browsable(false)]
    public TLMD3DCaption Font3D
    {
        get
        {
            TLMD3DCaption Result = default(TLMD3DCaption);
            Result = FFont3D;
            return Result;
        }
        set
        {
            SetFont3D(value);
        }
    }

    /// <summary>
    /// Cuts the item rectangle into FGlyphNumber equal columns and returns the selected one,
    /// measured from x 0. Example: width 64, 4 columns and column 2 give Left 32 and Right 48, with
    /// Top and Bottom kept. Integer division drops leftover pixels.
    /// </summary>
    private static TRect GetGlyphColumnRect([In] TLMDCustomGlyphLabel Self, [In] TRect Value)
    {
        int w = (Value.Right - Value.Left) / Self.FGlyphNumber;
        return Borland.Vcl.Types.Unit.Rect((int)Self.FGlyphColumn * w, Value.Top, ((int)Self.FGlyphColumn + 1) * w, Value.Bottom);
    }
}
}
