/*
 * Shows hints through a separate Windows common-controls tooltip (tooltips_class32) instead of
 * drawing the text itself. ActivateHint creates that tooltip with options taken from the
 * registered TLMDNativeHint, adds one tool that carries the text, and tracks it just below the
 * mouse cursor. WMShowWindow destroys the tooltip when the VCL hides this window. FHintWindow
 * keeps the tooltip handle between these calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.WinUtils;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.ZALNETORNativeHint
{
    public partial class TLMDNativeHintWindow : THintWindow	{
		/// <summary>
		/// This is the tooltip's window handle; 0 or a destroyed handle means no tooltip is up.
		/// </summary>
		internal int FHintWindow;
     
     [MessageMethod(Borland.Vcl.Messages.Unit.WM_SHOWWINDOW)]
      public virtual unsafe void WMShowWindow(ref TWMShowWindow Message)
      {
         // A hide request destroys the tooltip, if it still exists, so it never outlives the hint.
         if (Message.Show == (LongBool)0) 
            if (Borland.Vcl.Windows.Unit.IsWindow((uint)FHintWindow) != (LongBool)0)
            Borland.Vcl.Windows.Unit.DestroyWindow((uint)FHintWindow);
      }
      public override unsafe void ActivateHint(TRect Rect, [In] string AHint)
      {
         uint dwExStyle;
         int MaxWidth;

         if (Borland.Vcl.Windows.Unit.IsWindow((uint)FHintWindow) != (LongBool)0){
            // The same text as Caption leaves the current tooltip in place; any other text
            // replaces it.
            if (string.CompareOrdinal(AHint ?? string.Empty, base.Caption ?? string.Empty) == 0)
            {
               return;
            }
            Borland.Vcl.Windows.Unit.DestroyWindow((uint)FHintWindow);
         }
         if (Unit.GNativeHintControl != null){
            // Balloon adds TTS_BALLOON (0x40), and HideAccelChar false adds TTS_NOPREFIX (2), so
            // ampersands are shown literally; for example, a balloon that keeps ampersands gives
            // 0x42.
            dwExStyle = (uint)(
              ((Unit.GNativeHintControl.IsBalloon)? 1 : 0) << 6
            | ((Unit.GNativeHintControl.HideAccelChar)? 0 : 1) << 1);
            MaxWidth = Unit.GNativeHintControl.RealMaxWidth();
         }
         else{
            dwExStyle = 0U;
            // With no registered component there are no extra styles and the width is effectively
            // unlimited.
            MaxWidth = 0x7FFFFFFF;
         }

         // Creates a topmost (WS_EX_TOPMOST) popup tooltip with TTS_ALWAYSTIP plus the options
         // above, with no parent window.
         FHintWindow = (int)Borland.Vcl.Windows.Unit.CreateWindowEx(8U, "tooltips_class32", IntPtr.Zero,
           (2147483649) | dwExStyle, 0, 0, 0, 0, 0, 0,
           Borland.Vcl.WinUtils.Unit.HInstance(), IntPtr.Zero);

         if (FHintWindow != 0)
         {
            tagTOOLINFOW ToolInfo = default(tagTOOLINFOW);
            ToolInfo.cbSize = (uint)sizeof(tagTOOLINFOW);
            // TTF_IDISHWND, TTF_SUBCLASS, TTF_TRACK, TTF_ABSOLUTE and TTF_TRANSPARENT: the tool is
            // tracked at an absolute position set by TTM_TRACKPOSITION.
            ToolInfo.uFlags = (1) | (0x10) | (0x20) | (0x80) | (0x100);
            ToolInfo.hwnd = (uint)FHintWindow;
            // With TTF_IDISHWND the id is a window handle; here it is the tooltip's own handle.
            ToolInfo.uId = (uint)FHintWindow;
            ToolInfo.hInst = Borland.Vcl.WinUtils.Unit.HInstance();
            ToolInfo.lpszText = AHint;

            // TTM_SETDELAYTIME with TTDT_INITIAL set to 0 removes the initial delay.
            Borland.Vcl.Windows.Unit.SendMessage((uint)FHintWindow, (uint)(1024 + 3), 3, 0);
            // TTM_SETMAXTIPWIDTH sets the width at which lines wrap.
            Borland.Vcl.Windows.Unit.SendMessage((uint)FHintWindow, (uint)(1024 + 24), 0, MaxWidth);
            // TTM_ADDTOOLW registers the tool along with its text.
            Borland.Vcl.Messages.Unit.SendStructMessage((uint)FHintWindow, 1024 + 50, 1, ToolInfo);

            TPoint Point;

            Borland.Vcl.Windows.Unit.GetCursorPos(out Point);
            int Handle = (int)Borland.Vcl.Windows.Unit.WindowFromPoint(Point);

            // The tooltip is placed only when some window lies under the cursor.
            if (Handle != 0)
            {
               // TTM_TRACKPOSITION puts it 22 pixels below the cursor; the coordinates are cut to
               // 16 bits.
               Borland.Vcl.Windows.Unit.SendMessage((uint)FHintWindow, 1024 + 18, 0, 
                  (int)Borland.Vcl.Windows.Unit.MakeLParam((ushort)Point.X,(ushort)(Point.Y + 22)));
               // TTM_TRACKACTIVATE with wParam 1 turns tracking on, which makes the tooltip
               // appear.
               Borland.Vcl.Messages.Unit.SendStructMessage((uint)FHintWindow, 1024 + 17, 1,
                 ToolInfo);
            }
         }
         // Shows the VCL window itself without activating it (SW_SHOWNOACTIVATE), whether or not
         // the tooltip was created.
         Borland.Vcl.Windows.Unit.ShowWindow((uint)base.Handle, 4);
		}
		static TLMDNativeHintWindow() => RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORNativeHint.Unit).TypeHandle);
		public TLMDNativeHintWindow(Component AOwner) : base(AOwner)	{
		}
	}
}
