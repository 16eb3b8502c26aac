/*
 * Configures and shows hint windows with their own color, bevel, 3D caption and font. The font is
 * either an owned TFont or the screen's hint font, depending on UseScreenHintFont. TLMDHintBevel
 * is the bevel type held for the hint and starts with a lowered outer style. ShowHint creates a
 * window from the inherited hint class, shows it at a screen point, waits for the given time and
 * frees it; ShowControlHint works out the point from a control and calls ShowHint.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomHint
{
using System;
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
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORNativeHint;
using ZALNETOR.Vcl.ZALNETORUtils;

public class TLMDHintBevel : TLMDBevel
{
    public TLMDHintBevel([DefaultParameterValue(null)] MarshalByRefObject AOwner) : base(AOwner)
    {
        StyleOuter = TLMDBevelStyle.bvLowered;
    }
    
    /// <summary>
    /// Mode and StyleOuter are redeclared with new only to carry their own Browsable and
    /// DefaultValue attributes; both forward to the base bevel.
    /// </summary>
    [DefaultValue((short)0), Browsable(true)]
    public new TLMDBevelMode Mode
    {
        get
        {
            TLMDBevelMode Result = default(TLMDBevelMode);
            Result = base.Mode;
            return Result;
        }
        set
        {
            base.Mode = value;
        }
    }
    
    [DefaultValue((short)1), Browsable(true)]
    public new TLMDBevelStyle StyleOuter
    {
        get
        {
            TLMDBevelStyle Result = default(TLMDBevelStyle);
            Result = base.StyleOuter;
            return Result;
        }
        set
        {
            base.StyleOuter = value;
        }
    }
}

public class TLMDCustomHint : TLMDBaseHint
{
    internal TColor FColor;
    internal TFont FFont;
    internal TLMD3DCaption FFont3D;
    internal TLMDHintBevel FBevel;
    internal bool FUseFont;
    
    internal void SetBevel(TLMDHintBevel aValue)
    {
        FBevel.Assign(aValue);
    }
    
    internal void SetFont3d(TLMD3DCaption aValue)
    {
        FFont3D.Assign(aValue);
    }
    
    internal void SetFont(TFont aValue)
    {
        FFont.Assign(aValue);
    }
    
    /// <summary>
    /// Inverts UseScreenHintFont: E is true, so the result is true exactly when UseScreenHintFont
    /// is false. stored_Font relies on this, so the owned font is streamed only when it is the font
    /// in use.
    /// </summary>
    internal bool IsCustomFont()
    {
        bool Result = false;
        {
            bool E = true;
            Result = E != (UseScreenHintFont == E);
        }
        return Result;
    }
    
    public override void Assign(MarshalByRefObject Source)
    {
        base.Assign(Source);
        // Only another TLMDCustomHint contributes appearance. Its bevel, 3D caption and font are
        // copied into the existing instances, while any other source fills only the base part.
        if ((Source != null) && (Source is TLMDCustomHint))
        {
            Bevel.Assign((Source as TLMDCustomHint).Bevel);
            Color = (Source as TLMDCustomHint).Color;
            Font3D.Assign((Source as TLMDCustomHint).Font3D);
            MaxWidth = (Source as TLMDCustomHint).MaxWidth;
            get_Font().Assign((Source as TLMDCustomHint).get_Font());
            UseScreenHintFont = (Source as TLMDCustomHint).UseScreenHintFont;
        }
    }
    
    public TLMDCustomHint(Component AOwner) : base(AOwner)
    {
        FFont = new TFont();
        FFont.Name = "MS Sans Serif";
        FFont.Size = 8;
        FFont3D = new TLMD3DCaption(null);
        FFont.Color = Borland.Vcl.Graphics.Unit.clInfoText;
        FColor = Borland.Vcl.Graphics.Unit.clInfoBk;
        // With FUseFont true, GetHintFont returns the screen hint font until UseScreenHintFont is
        // cleared, so the font set up above is not used by default.
        FUseFont = true;
        FBevel = new TLMDHintBevel(null);
    }
    
    public override void Dispose()
    {
        if (Disposed_ == false)
        {
            // Each owned object passes through an object-typed local so it can be handed to
            // FreeAndNil by reference. The type test writes the result back, leaving the field
            // null. Disposed_ makes repeated calls no-ops.
            object TempObj = FBevel;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref TempObj);
            FBevel = TempObj is TLMDHintBevel ? (TLMDHintBevel)TempObj : null;
            TempObj = FFont;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref TempObj);
            FFont = TempObj is TFont ? (TFont)TempObj : null;
            TempObj = FFont3D;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref TempObj);
            FFont3D = TempObj is TLMD3DCaption ? (TLMD3DCaption)TempObj : null;
            base.Dispose();
            Disposed_ = true;
        }
    }
    
    /// <summary>
    /// Returns the screen's shared hint font or the owned FFont as is, so changes to the result
    /// affect that font.
    /// </summary>
    public TFont GetHintFont()
    {
        TFont Result = default(TFont);
        if (UseScreenHintFont)
        {
            Result = Borland.Vcl.Forms.Unit.Screen.HintFont;
        }
        else
        {
            Result = FFont;
        }
        return Result;
    }
    
    public void ShowHint([In] string Msg, int x, int y, ushort ms)
    {
        THintWindow Hint = default(THintWindow);

        // A new window of the class in FHintClass is created on each call and freed in finally,
        // even if showing or waiting throws.
        Hint = FHintClass.CreateInstance(this) as THintWindow;
        try
        {
            Hint.ActivateHint(Borland.Vcl.Types.Unit.Rect(x, y, -1, -1), Msg);
            // Waits for ms, at most 65535 since it is a ushort, before the finally block frees the
            // window.
            ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORWait(ms);
        }
        finally
        {
            Hint.Free();
        }
    }
    
    public void ShowControlHint([In] string Msg, TControl aControl, ushort ms)
    {
        int x = 0;
        int y = 0;
        // Nothing is shown for a null, parentless or invisible control.
        if ((aControl != null) && ((object)aControl.Parent != null))
        {
            if (aControl.Visible == true)
            {
                // The control's top-left corner is converted from parent client to screen
                // coordinates, then moved by half the control's size to reach its center. Example:
                // a 100x20 control at screen 300,200 gives 350,210.
                x = aControl.Parent.ClientToScreen(Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top)).X + aControl.Width / 2;
                y = aControl.Parent.ClientToScreen(Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top)).Y + aControl.Height / 2;
                // A null or empty Msg falls back to the control's own Hint text.
                if (string.IsNullOrEmpty(Msg))
                {
                    ShowHint(aControl.Hint, x, y, ms);
                }
                else
                {
                    ShowHint(Msg, x, y, ms);
                }
            }
        }
    }
    
    [Browsable(false)]
    public TLMDHintBevel Bevel
    {
        get
        {
            TLMDHintBevel Result = default(TLMDHintBevel);
            Result = FBevel;
            return Result;
        }
        set
        {
            SetBevel(value);
        }
    }
    
    [Browsable(false)]
    public TColor Color
    {
        get
        {
            TColor Result = default(TColor);
            Result = FColor;
            return Result;
        }
        set
        {
            // Stores the color only; nothing is redrawn here.
            FColor = value;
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
            SetFont3d(value);
        }
    }
    
    [Browsable(true), DefaultValue(-4)]
    public new int MaxWidth
    {
        get
        {
            int Result = 0;
            Result = base.MaxWidth;
            return Result;
        }
        set
        {
            checked
            {
                base.MaxWidth = value;
            }
        }
    }

    [SpecialName]
    public TFont get_Font()
    {
        TFont Result = default(TFont);
        Result = FFont;
        return Result;
    }

    [SpecialName]
    public void set_Font(TFont aValue)
    {
        SetFont(aValue);
    }

    public bool stored_Font()
    {
        bool Result = false;
        Result = IsCustomFont();
        return Result;
    }

    [Browsable(true), DefaultValue((short)(-1))]
    public bool UseScreenHintFont
    {
        get
        {
            bool Result = false;
            Result = FUseFont;
            return Result;
        }
        set
        {
            FUseFont = value;
        }
    }
}
}
