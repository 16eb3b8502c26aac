/*
 * Provides static helpers for a VCL component set. They name the embedded bitmap resources, cut
 * glyph cells from a resource strip, draw a caption-style system button, force window handle
 * creation, raise the docking error, send a resource-release message and invoke method-typed
 * properties through RTTI. The handle, glyph and resource-release helpers do nothing when given
 * null. The other classes mainly carry empty static constructors and TypeAliases tables, and one
 * imports SystemParametersInfo for non-client metrics.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security;
using static Borland.Vcl.Classes.Unit;
using static Borland.Vcl.Controls.Unit;
using static Borland.Vcl.Graphics.Unit;
using static Borland.Vcl.StdCtrls.Unit;
using static Borland.Vcl.ExtCtrls.Unit;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Forms.Unit;
using static Borland.Vcl.Mask.Unit;
using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.TypInfo.Unit;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using static Borland.Delphi.System.Unit;
using static Borland.Vcl.SysUtils.Unit;
using static ZALNETOR.Vcl.Units.ZALNETORResWinControl;
using static ZALNETOR.Vcl.Units.ZALNETORClass;

namespace ZALNETOR.Vcl.Units
{
   public sealed class ZALNETORBase   {
   public const string ZALNETORCoreResourceName = "LMDBMPCore";
   public const string ZALNETORToolsResourceName = "LMDBMPMain";
   public const string ZALNETORDesignToolsResourceName = "pLMDCEMain";
   public const string IDB_GLYPHBMP = "LMDBMPGLYPH";
   public const string IDB_FONTBMP = "LMDBMPFONT";
   public const string IDB_CHECKBMP = "LMDBMPCHECK";
   public const string IDB_OPTIONBMP = "LMDBMPOPTION";
   public const string IDB_TIP = "LMDBMPTIP";
   public const string IDB_FILEBMP = "LMDBMPFILE";
   public const string IDB_HEADERPINDOWN = "LMDBMPHEADERPINDOWN";
   public const string IDB_HEADERDEFAULT = "LMDBMPHEADERDEFAULT";
   public const string IDB_HEADERPINUP = "LMDBMPHEADERPINUP";
   public const string IDB_CDROMBMP = "LMDBMPCDROM";
   /// <summary>
   /// Always throws. A null component contributes an empty name, and the parts are joined with
   /// carriage returns only. The message names tmp first and tmp1, the component already holding an
   /// attachment, second.
   /// </summary>
   public static void ZALNETORRaiseDockError(Component tmp, Component tmp1)
   {
     string P="";
     string P1="";
    if (tmp != null)  P = TComponentHelper.get_Name(tmp) ;
    if (tmp1 != null)  P1 = TComponentHelper.get_Name(tmp1) ;
    throw new Exception("Component " + P + ":\r" +  "A TLMDDockLabel- or" +  " Button component was already attached to the component: " + P1 + "\r" +  "Only one ZALNETORDockXXXX per control is allowed.");
   }

   /// <summary>
   /// Forces creation of the window handle now instead of on first use; a null control is skipped.
   /// </summary>
   public static void ZALNETORCreateHandle(TWinControl aControl)
   {
     ((TWinControl)aControl)?.HandleNeeded();
   }

   public static void ZALNETORGetGlyphKind(TBitmap aValue, TLMDGlyphKind Kind)
   {
     if ((object)aValue != null)
     {
       aValue.LoadFromResourceName(IDB_GLYPHBMP, ZALNETORCoreResourceName, typeof(ZALNETORBase).Assembly, null) ;
       // The resource holds 13x14 cells side by side. For any kind other than gkBDS, the cell at
       // ordinal n, spanning x from (n-1)*13 to n*13, is copied to the top-left; for example,
       // ordinal 3 copies x 26..39. gkBDS keeps the first cell already in place. Setting Width to
       // 13 then crops the bitmap to that one cell.
       if (Kind != TLMDGlyphKind.gkBDS)  aValue.Canvas.CopyRect(Rect(0,0,13,14), aValue.Canvas,  Rect(((int)Kind - 1) * 13, 0, (int)Kind * 13, 14));
       ((TGraphic)aValue).Width = 13;
     }

   }

   public static void ZALNETORGetSysButton(TBitmap aValue)
   {
     if ((object)aValue == null)  aValue = new TBitmap();
     ((TGraphic)aValue).Width = 14;
     ((TGraphic)aValue).Height = 13;
     nint tmp = aValue.Canvas.Handle;
     // The frame rectangle extends one pixel past every edge of the 14x13 bitmap, so the outermost
     // border of the drawn caption control is clipped away.
     var tmp1 = Rect(-1, -1, 15, 14);
     DrawFrameControl(tmp, ref tmp1, DFC_CAPTION, DFCS_FLAT) ;
     ((TGraphic)aValue).Transparent = true;
   }

   static private class TypeAliases {
      static private TLMDStandardEvent TLMDStandardEvent;
      static private TLMDIndexEvent TLMDIndexEvent;
   }

   }
   public sealed class ZALNETORResWinControl   {
   internal const uint LMM_WINCTL_FREERESOURCES = 45130;
   static ZALNETORResWinControl()
   {
   }
   /// <summary>
   /// Sends the message synchronously through Perform with both parameters zero, so the control's
   /// handler has run by the time this returns; null is skipped.
   /// </summary>
   public static void ZALNETORFreeResources(TWinControl aControl)
   {
     ((TWinControl)aControl)?.Perform(LMM_WINCTL_FREERESOURCES, IntPtr.Zero, IntPtr.Zero) ;
   }

   static private class TypeAliases {
      static private TLMDResWinControl TLMDResWinControl;
   }

   }
   public sealed class ZALNETORFormDisplay   {
   static ZALNETORFormDisplay()
   {
   }
   internal static void InvokeMethod(object Obj, [In] string PropName, params object[] AParams)
   {
     // The argument array is copied first so that the invoked method gets its own array, not the
     // caller's. Clone is shallow, so the elements themselves are shared.
     if (AParams != null)  AParams = (object[])AParams.Clone() ;
     // Looks up the method property by name on Obj and invokes it only when CanInvoke reports a
     // callable handler.
     var tmp = GetMethodProp(Obj, PropName);    if (tmp.CanInvoke())  tmp.Invoke(AParams);
   }

   static private class TypeAliases {
      static private TLMDFormDisplayChangeEvent TLMDFormDisplayChangeEvent;
      static private TLMDFDMessageEvent TLMDFDMessageEvent;
      static private TLMDFormDisplayPosition TLMDFormDisplayPosition;
      static private TLMDCustomFormDisplay TLMDCustomFormDisplay;
      static private TLMDFormDisplay TLMDFormDisplay;
   }

   }
   public sealed class ZALNETORCustomParentPanel   {
   static ZALNETORCustomParentPanel()
   {
   }

   static private class TypeAliases {
      static private TLMDCustomParentPanel TLMDCustomParentPanel;
   }

   }
   public sealed class ZALNETORBackPanel   {
   static ZALNETORBackPanel()
   {
   }

   static private class TypeAliases {
      static private TLMDBackPanel TLMDBackPanel;
   }

   }
   public sealed class ZALNETORCustomFormFill   {
   static ZALNETORCustomFormFill()
   {
   }

   static private class TypeAliases {
      static private TLMDPaintMode TLMDPaintMode;
      static private TLMDPaintEvent TLMDPaintEvent;
      static private TLMDCustomFormFill TLMDCustomFormFill;
   }

   }
   public sealed class ZALNETORFormStyler   {
   /// <summary>
   /// Callers must set cbSize in the NONCLIENTMETRICS structure before calling, as the Win32 API
   /// requires.
   /// </summary>
   [DllImport("user32.dll", CharSet=CharSet.Auto, SetLastError=true)]
   internal unsafe static extern LongBool SystemParametersInfo(uint uiAction, uint uiParam, ref tagNONCLIENTMETRICS pvParam, uint fWinIni);

   static ZALNETORFormStyler()
   {
   }

   static private class TypeAliases {
      static private TLMDFormStyleOption TLMDFormStyleOption;
      static private TLMDFormStyleOptions TLMDFormStyleOptions;
      static private TLMDFormStyler TLMDFormStyler;
   }
}
}
