/*
 * Three VCL components are defined here, and most of their members pass each get and set straight
 * through to the inherited property of the same name, with attributes that set designer visibility
 * and default values. TLMDLabel and TLMDLImage add no state of their own. TLMDLImage replaces
 * painting: it draws the bevel, then draws one image-list entry clipped to the area inside the
 * bevel, either straight onto the canvas or first into an offscreen bitmap. TLMDHeaderControl adds
 * an indexer over section widths that raises OnSectionResize only when a width actually changes.
 * Each class has a static constructor that forces a unit type's class constructor to run before
 * the class is first used.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.RtlX; // utility
using ZALNETOR.Vcl.Units;
using ZALNETOR.Vcl.Rtl;
namespace ZALNETOR.Vcl
{

  /// <summary>
  /// Republishes inherited label properties without changing their behaviour, so what each property
  /// does is decided entirely in TLMDCustomLabel.
  /// </summary>
  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORLabel")]
  public class TLMDLabel : TLMDCustomLabel
  {
    public string About
    {
      [return: TLMDAboutVar]
      get
      {
        string Result = base.About;
        return Result;
      }
      [param: TLMDAboutVar]
      set
      {
        base.About = value;
      }
    } // function About

    /// <summary>
    /// Returns the base class's answer unchanged, so whether About is stored is decided by
    /// TLMDCustomLabel, not here.
    /// </summary>
    public bool stored_About()
    {
      bool Result = base.stored_About();
      return Result;
    } // function stored_About

    [Browsable(true)]
    [DefaultValue((short)0)]
    public Borland.Vcl.Controls.TAlign Align
    {
      get
      {
        Borland.Vcl.Controls.TAlign Result = base.Align;
        return Result;
      }
      set
      {
        base.Align = value;
      }
    } // function Align

    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDAlignment Alignment
    {
      get
      {
        TLMDAlignment Result = base.Alignment;
        return Result;
      }
      set
      {
        base.Alignment = value;
      }
    } // function Alignment

    /// <summary>
    /// Like the other bool properties in this file, the default is written as a short rather than a
    /// bool literal: -1 here, on ShowAccelChar and on Transparent, and 0 on MultiLine and Twinkle.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short)-1)]
    public bool AutoSize
    {
      get
      {
        bool Result = base.AutoSize;
        return Result;
      }
      set
      {
        base.AutoSize = value;
      }
    } // function AutoSize

    [Browsable(true)]
    public TLMDBevel Bevel
    {
      get
      {
        TLMDBevel Result = base.Bevel;
        return Result;
      }
      set
      {
        base.Bevel = value;
      }
    } // function Bevel

    public string Caption
    {
      [return: TCaption]
      get
      {
        string Result = base.Caption;
        return Result;
      }
      [param: TCaption]
      set
      {
        base.Caption = value;
      }
    } // function Caption

    /// <summary>
    /// Passes the base decision through unchanged, in the same way as the other stored_ methods in
    /// this file.
    /// </summary>
    public bool stored_Caption()
    {
      bool Result = base.stored_Caption();
      return Result;
    } // function stored_Caption

    public Borland.Vcl.Graphics.TColor Color
    {
      get
      {
        Borland.Vcl.Graphics.TColor Result = base.Color;
        return Result;
      }
      set
      {
        base.Color = value;
      }
    } // function Color

    public bool stored_Color()
    {
      bool Result = base.stored_Color();
      return Result;
    } // function stored_Color

    public Borland.Vcl.Graphics.TFont Font
    {
      get
      {
        Borland.Vcl.Graphics.TFont Result = base.Font;
        return Result;
      }
      set
      {
        base.Font = value;
      }
    } // function Font

    public bool stored_Font()
    {
      bool Result = base.stored_Font();
      return Result;
    } // function stored_Font

    [Browsable(true)]
    public TLMDFxCaption FontFX
    {
      get
      {
        TLMDFxCaption Result = base.FontFX;
        return Result;
      }
      set
      {
        base.FontFX = value;
      }
    } // function FontFX

    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool MultiLine
    {
      get
      {
        bool Result = base.MultiLine;
        return Result;
      }
      set
      {
        base.MultiLine = value;
      }
    } // function MultiLine

    [Browsable(true)]
    public TLMDLabelOptions Options
    {
      get
      {
        TLMDLabelOptions Result = base.Options;
        return Result;
      }
      set
      {
        base.Options = value;
      }
    } // function Options

    [DefaultValue((short)-1)]
    [Browsable(true)]
    public bool ShowAccelChar
    {
      get
      {
        bool Result = base.ShowAccelChar;
        return Result;
      }
      set
      {
        base.ShowAccelChar = value;
      }
    } // function ShowAccelChar

    [DefaultValue((short)-1)]
    [Browsable(true)]
    public bool Transparent
    {
      get
      {
        bool Result = base.Transparent;
        return Result;
      }
      set
      {
        base.Transparent = value;
      }
    } // function Transparent

    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool Twinkle
    {
      get
      {
        bool Result = base.Twinkle;
        return Result;
      }
      set
      {
        base.Twinkle = value;
      }
    } // function Twinkle

    /// <summary>
    /// TwinkleVisible and TwinkleInVisible both default to 700 and are stored only by the base
    /// class.
    /// </summary>
    [DefaultValue(700)]
    [Browsable(true)]
    public int TwinkleVisible
    {
      get
      {
        int Result = base.TwinkleVisible;
        return Result;
      }
      set
      {
        base.TwinkleVisible = value;
      }
    } // function TwinkleVisible

    [DefaultValue(700)]
    [Browsable(true)]
    public int TwinkleInVisible
    {
      get
      {
        int Result = base.TwinkleInVisible;
        return Result;
      }
      set
      {
        base.TwinkleInVisible = value;
      }
    } // function TwinkleInVisible

    [DefaultValue(536870911)]
    [Browsable(true)]
    public Borland.Vcl.Graphics.TColor TwinkleColor
    {
      get
      {
        Borland.Vcl.Graphics.TColor Result = base.TwinkleColor;
        return Result;
      }
      set
      {
        base.TwinkleColor = value;
      }
    } // function TwinkleColor

    /// <summary>
    /// RunClassConstructor runs the static constructor of ZALNETORLabel before any TLMDLabel is
    /// used; the runtime runs a class constructor only once, so later calls do nothing.
    /// </summary>
    static TLMDLabel()
    {
      // reference used unit(s) and unit initializations
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORLabel).TypeHandle);
    } // static constructor

    /// <summary>
    /// Hands the owner to the base constructor and does no setup of its own.
    /// </summary>
    public TLMDLabel(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
    } // constructor Create

  } // class TLMDLabel

  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDLImage")]
  public class TLMDLImage : TLMDCustomLImage
  {
    /// <summary>
    /// Draws nothing at design time, or when CorrectBounds() returns true. Otherwise it paints the
    /// background, then the bevel, then the image inside the bevel.
    /// </summary>
    protected internal override void Paint()
    {
      TBitmap ABmp;
      TRect PaintRect; // bitmap paint rect
      if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 && !CorrectBounds())
      {
        if (!Transparent)
        {
          // An opaque control is filled unless the offscreen path is about to draw a non-empty
          // image. That path copies the background into its own bitmap through BackDrawArea, so it
          // needs no fill first.
          if (!SilentMove || !CheckOptimized() || GetEmpty())
            FillControl();
        }
        else
        {
          // If the control is transparent, has no image and BevelExt() is zero, there is nothing
          // of its own to draw, so painting is handed to the base class and the method returns.
          if (GetEmpty() && BevelExt() == 0)
          {
            base.Paint();
            return;
          }
        }
        // PaintBevel returns the rectangle left inside the bevel. Both drawing paths clip the
        // image to this rectangle.
        PaintRect = Bevel.PaintBevel(Canvas, GetClientRect(), Transparent);
        if (!GetEmpty())
        {
          // Prepare Flags for LMDIMLClipDraw
          ushort Flags = 0;
          // Flags starts at zero and gains 64 for ForceTransparent before AddStyleFlags adds to it
          // by reference. The same value is used by both drawing paths.
          if (ForceTransparent)
            Flags += 64;
          AddStyleFlags(ref Flags);
          // Any exception from drawing is caught and discarded. Paint then ends with the
          // background and bevel already drawn but without the image.
          try
          {
            // Offscreen path. The bitmap takes the size of PaintRect: a PaintRect of
            // (4,4)-(104,54) gives a 100 by 50 bitmap. The background is copied in, offset by
            // PaintRect's top-left, and the image is drawn at the bitmap's origin. The finished
            // bitmap is then put on the canvas at (4,4) in a single draw.
            if (SilentMove && CheckOptimized())
            {
              ABmp = new TBitmap();
              try
              {
                ABmp.Width = PaintRect.Right - PaintRect.Left;
                ABmp.Height = PaintRect.Bottom - PaintRect.Top;
                BackDrawArea(ABmp.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, ABmp.Width, ABmp.Height), 
                Borland.Vcl.Types.Unit.Point(PaintRect.Left, PaintRect.Top), 0);
                ZALNETORCont.LMDIMLClipDraw(ABmp.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, ABmp.Width, ABmp.Height), Flags, 
                  0, ZALNETORCont.LMDIMLTransparentColor(ImageList, ListIndex, ImageIndex), ImageList, ListIndex, 
                  ImageIndex);
                // Palette selection is skipped when QuickDraw is set. This path selects the
                // bitmap's palette, while the direct path selects the image list's palette.
                if (!QuickDraw)
                {
                  Windows.SelectPalette(Canvas.Handle, ABmp.Palette, true);
                  Windows.RealizePalette(Canvas.Handle);
                }
                Canvas.Draw(PaintRect.Left, PaintRect.Top, ABmp);
              }
              finally
              {
                // The bitmap is disposed in finally, so it is released even when drawing throws.
                ABmp.Dispose();
              }
            }
            else
            {
              if (!QuickDraw)
              {
                Windows.SelectPalette(Canvas.Handle, ZALNETORCont.LMDIMLPalette(ImageList, ListIndex), true);
                Windows.RealizePalette(Canvas.Handle);
              }
              // Direct path. It draws straight onto the canvas and packs the control's Left and
              // Top into one value, with Left in the low word. The ushort casts keep only the low
              // 16 bits, so a Left of -1 is passed as 65535.
              ZALNETORCont.LMDIMLClipDraw(Canvas, PaintRect, Flags, Windows.MakeLong((ushort)Left, (ushort)Top), 
                ZALNETORCont.LMDIMLTransparentColor(ImageList, ListIndex, ImageIndex), ImageList, ListIndex, ImageIndex);
            }
          }
          catch (System.Exception)
          {
          }
        } // if not image.empty

      }
    } // procedure Paint

    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool ForceTransparent
    {
      get
      {
        bool Result = base.ForceTransparent;
        return Result;
      }
      set
      {
        base.ForceTransparent = value;
      }
    } // function ForceTransparent

    public Borland.Vcl.ImgList.TCustomImageList ImageList
    {
      get
      {
        Borland.Vcl.ImgList.TCustomImageList Result = base.ImageList;
        return Result;
      }
      set
      {
        base.ImageList = value;
      }
    } // function ImageList

    /// <summary>
    /// Returns the base class's answer for whether ImageList is stored, with no change.
    /// </summary>
    public bool stored_ImageList()
    {
      bool Result = base.stored_ImageList();
      return Result;
    } // function stored_ImageList

    [DefaultValue(0)]
    [Browsable(true)]
    public int ImageIndex
    {
      get
      {
        int Result = base.ImageIndex;
        return Result;
      }
      set
      {
        base.ImageIndex = value;
      }
    } // function ImageIndex

    [DefaultValue(0)]
    [Browsable(true)]
    public int ListIndex
    {
      get
      {
        int Result = base.ListIndex;
        return Result;
      }
      set
      {
        base.ListIndex = value;
      }
    } // function ListIndex

    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool SilentMove
    {
      get
      {
        bool Result = base.SilentMove;
        return Result;
      }
      set
      {
        base.SilentMove = value;
      }
    } // function SilentMove

    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDBitmapStyle Style
    {
      get
      {
        TLMDBitmapStyle Result = base.Style;
        return Result;
      }
      set
      {
        base.Style = value;
      }
    } // function Style

    [DefaultValue((short)-1)]
    [Browsable(true)]
    public bool Transparent
    {
      get
      {
        bool Result = base.Transparent;
        return Result;
      }
      set
      {
        base.Transparent = value;
      }
    } // function Transparent

    /// <summary>
    /// Forces the class constructor of LMDLImage to run once before TLMDLImage is first used.
    /// </summary>
    static TLMDLImage()
    {
      // reference used unit(s) and unit initializations
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDLImage).TypeHandle);
    } // static constructor

    /// <summary>
    /// Hands the owner to the base constructor and adds no setup.
    /// </summary>
    public TLMDLImage(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
    } // constructor Create

  } // class TLMDLImage

  /// <summary>
  /// TLMDHeaderControl is a HeaderControl with an indexed property for accessing section widths.
  /// </summary>
  [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORListBox")]
  public class TLMDHeaderControl : THeaderControl
  {
    /// <summary>
    /// Reads the width straight from Sections, so an out-of-range Index is handled however Sections
    /// handles it.
    /// </summary>
    internal int GetSectionWidth(int Index)
    {
      int Result = Sections[Index].Width;
      return Result;
    } // function GetSectionWidth

    /// <summary>
    /// Writes only when the width differs, so setting the current width raises no event. After a
    /// change, OnSectionResize is raised with the changed section if a handler is assigned.
    /// </summary>
    internal void SetSectionWidth(int Index, int aValue)
    {
      if (Sections[Index].Width != aValue)
      {
        Sections[Index].Width = aValue;
        if (OnSectionResize != null)
          OnSectionResize(this, Sections[Index]);
      }
    } // procedure SetSectionWidth

    /// <summary>
    /// IndexerName makes other .NET languages see this indexer as SectionWidth. Browsable(false)
    /// keeps it out of the designer's property list.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerName("SectionWidth")]
    [Browsable(false)]
    public int this[int Index]
    {
      get
      {
        int Result = GetSectionWidth(Index);
        return Result;
      }
      set
      {
        SetSectionWidth(Index, value);
      }
    } // property SectionWidth

    /// <summary>
    /// Forces the class constructor of ZALNETORListBox to run once before the header control is
    /// first used.
    /// </summary>
    static TLMDHeaderControl()
    {
      // reference used unit(s) and unit initializations
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORListBox).TypeHandle);
    } // static constructor

    public TLMDHeaderControl(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
    } // constructor Create

  } // class TLMDHeaderControl

} // namespace ZALNETOR.Vcl
