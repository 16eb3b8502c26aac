using System;
using System.ComponentModel;
using ZALNETOR.Vcl;

using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using static Borland.Vcl.Windows.Unit;


namespace ZALNETOR.Vcl.ZALNETORBase
{
  public class Unit
  {
    /// <summary>
    /// The unit's start-up step, which the units that use it call; it has nothing to set up.
    /// </summary>
    public static void Initialize()
    {
    }

    public const string ZALNETORCoreResourceName = "LMDBMPCore";
    public const string IDB_GLYPHBMP = "LMDBMPGLYPH";
    public const string IDB_FONTBMP = "LMDBMPFONT";
    public const string IDB_FILEBMP = "LMDBMPFILE";
    public const string IDB_CDROMBMP = "LMDBMPCDROM";

    /// <summary>
    /// Always throws. A null component shows as an empty name in the message.
    /// </summary>
    public static void ZALNETORRaiseDockError(Component dockComponent, Component control)
    {
      string dockComponentName;
      string controlName;
      if (dockComponent != null)
        dockComponentName = TComponentHelper.get_Name(dockComponent);
      else
        dockComponentName = "";
      if (control != null)
        controlName = TComponentHelper.get_Name(control);
      else
        controlName = "";
      throw new System.Exception("Component " + dockComponentName + ":" + "\r" + "A TLMDDockLabel- or" + " Button component was already attached to the component: " + controlName + "\r" + "Only one ZALNETORDockXXXX per control is allowed.");
    }

    public static void ZALNETORCreateHandle(TWinControl aControl)
    {
      if (aControl == null)
        return;
      aControl.HandleNeeded();
    }

    /// <summary>
    /// The resource bitmap holds 13-pixel-wide glyphs side by side. For every kind except gkCustom,
    /// the glyph at index Kind-1 is copied to the left edge, and the width is then cut to 13. For
    /// example, Kind 3 copies x 26..39.
    /// </summary>
    public static void ZALNETORGetGlyphKind(TBitmap aValue, TLMDGlyphKind Kind)
    {
      if (aValue == null)
        return;
      aValue.LoadFromResourceName("LMDBMPGLYPH", "LMDBMPCore", System.Reflection.Assembly.GetExecutingAssembly(), (System.Globalization.CultureInfo) null);
      // The cast to sbyte relies on the enum's ordinal. gkCustom skips the copy and keeps the first
      // 13 columns.
      if (Kind != TLMDGlyphKind.gkCustom)
        aValue.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, 13, 14), aValue.Canvas, Borland.Vcl.Types.Unit.Rect(((sbyte) Kind - 1) * 13, 0, (sbyte) Kind * 13, 14));
      aValue.Width = 13;
    }

    public static void ZALNETORGetSysButton(TBitmap aValue)
    {
      // When aValue is null, a new bitmap is created locally; it is drawn on but never reaches the
      // caller.
      if (aValue == null)
        aValue = new TBitmap();
      aValue.Width = 14;
      aValue.Height = 13;
      uint handle = aValue.Canvas.Handle;
      // The rectangle extends one pixel beyond each edge of the 14x13 bitmap, so the frame's outer
      // border is drawn outside it.
      TRect lpRect = Borland.Vcl.Types.Unit.Rect(-1, -1, 15, 14);
      DrawFrameControl(handle, ref lpRect, 1U, 16384U);
      aValue.Transparent = true;
    }
  }
}
