/*
 * Gathers Windows system facts for VCL components: OS version flags, memory, drives, paths,
 * registry owner data, locale data, the executable's version resource and the geometry of
 * non-client captions. The static constructor clears the version flags and runs InitializeStatics,
 * which calls InitVersions to set them from the SysUtils Win32 version fields, so the OS is
 * classified before any other static member is used. Most other methods query the OS again on each
 * call and share no state beyond those flags; the registry readers and LMDSIOLDWindowsNT read
 * LMDSIWindowsNT. GetSystemInfoString sends a TLMDInfoType to the matching reader and turns
 * numbers into text, and LMDSIInfoToString supplies the matching label. LMDNCCalcDrawingArea
 * measures a window's caption strip and then calls LMDNCCalcTextArea to cut the text area out of
 * it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using ZALNETOR;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Registry;
using Borland.Vcl.ShellAPI;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using static Borland.Vcl.Units.Windows;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// All members are static, so the class works as a module of helpers plus a shared set of
    /// version flags that the static constructor fills in.
    /// </summary>
    public sealed class ZALNETORSysIn
    {
        /// <summary>
        /// Bit flags combined in the ushort sflag that is passed by reference to
        /// LMDNCCalcDrawingArea and LMDNCCalcTextArea. NC_ADJUSTRIGHT, NC_ADJUSTLEFT and
        /// NC_SINGLEBORDER are only read, as caller options, while NC_SMALLCAPTION, NC_HASICON and
        /// NC_ISICONIC are set by those methods. Bits are only ORed in and never cleared, so a
        /// reused variable keeps earlier results.
        /// </summary>
        public const byte NC_ADJUSTRIGHT = 1;
        public const byte NC_ADJUSTLEFT = 2;
        public const byte NC_SMALLCAPTION = 4;
        public const byte NC_HASICON = 8;
        public const byte NC_ISICONIC = 16;
        public const byte NC_SINGLEBORDER = 32;

        /// <summary>
        /// Eight platform display names, filled by the static constructor in the order listed
        /// there.
        /// </summary>
        public static string[] sZALNETORSysPlatform;
        /// <summary>
        /// Version flags: each starts false and is set only by InitVersions. Plain flags such as
        /// LMDSIWindowsXP name one family, while the ...Up flags also hold for later majors; for
        /// example, on major 6 LMDSIWindowsXPUp, LMDSIWindows2003Up and LMDSIWindowsXPSP2Up are all
        /// true.
        /// </summary>
        public static bool LMDSIWindows95;
        public static bool LMDSIWindows98;
        public static bool LMDSIWindowsNT;
        public static bool LMDSIWindows2000;
        public static bool LMDSIWindows2000AdvancedServer;
        public static bool LMDSIWindowsME;
        public static bool LMDSIWindowsXP;
        public static bool LMDSIWindowsXPHome;
        public static bool LMDSIWindowsXPProf;
        public static bool LMDSINETServer;
        public static bool LMDSIWindowsExtension;
        public static bool LMDSIWindowsXPServer;
        public static bool LMDSIWindowsVista;
        public static bool LMDSIWindowsXPTabletEdition;
        public static bool LMDSIWindowXPMediaCenterEdition;
        public static bool LMDSIWindowsNTUp;
        public static bool LMDSIWindows2000Up;
        public static bool LMDSIWindowsXPUp;
        public static bool LMDSIWindowsXPSP2;
        public static bool LMDSIWindowsXPSP2Up;
        public static bool LMDSIWindows2003Up;
        public static bool LMDSIWindowsVistaUp;
        /// <summary>
        /// InitVersions assigns this in every branch it takes, both on the 9x side and on the NT
        /// side.
        /// </summary>
        public static TLMDSysPlatform ZALNETORSysPlatform;

        /// <summary>
        /// Runs once, before the first use of any static member, so every reader sees flags that
        /// are already classified. Each flag is reset to false before InitializeStatics runs; that
        /// call then turns on the flags that match or assigns computed values.
        /// </summary>
        static ZALNETORSysIn()
        {
            sZALNETORSysPlatform = new[] { "Windows 95", "Windows 98", "Windows ME", "Windows NT", "Windows 2000", "Windows XP", "Windows .Net Server", "Windows Vista" };

            LMDSIWindows95 = false;
            LMDSIWindows98 = false;
            LMDSIWindowsNT = false;
            LMDSIWindows2000 = false;
            LMDSIWindows2000AdvancedServer = false;
            LMDSIWindowsME = false;
            LMDSIWindowsXP = false;
            LMDSIWindowsXPHome = false;
            LMDSIWindowsXPProf = false;
            LMDSINETServer = false;
            LMDSIWindowsExtension = false;
            LMDSIWindowsXPServer = false;
            LMDSIWindowsVista = false;
            LMDSIWindowsXPTabletEdition = false;
            LMDSIWindowXPMediaCenterEdition = false;
            LMDSIWindowsNTUp = false;
            LMDSIWindows2000Up = false;
            LMDSIWindowsXPUp = false;
            LMDSIWindowsXPSP2 = false;
            LMDSIWindowsXPSP2Up = false;
            LMDSIWindows2003Up = false;
            LMDSIWindowsVistaUp = false;

            InitializeStatics();
        }

        /// <summary>
        /// ANSI GetVersionExA with the extended structure. The caller must set dwOSVersionInfoSize
        /// first, as ZALNETORGetOSVersionInfoEx and ZALNETORGetVersionInfo do, or the call fails. A
        /// zero LongBool means failure.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetVersionExA", CharSet = CharSet.Ansi, SetLastError = true)]
        internal static extern LongBool ZALNETORGetVersionExA(ref TOSVERSIONINFOEX lpVersionInformation);

        /// <summary>
        /// Fills the extended memory structure. dwLength must hold the structure's size, and
        /// GetMemoryStatus sets it.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GlobalMemoryStatusEx", CharSet = CharSet.Ansi, SetLastError = true)]
        internal static extern LongBool GlobalMemoryStatusEx(ref TMemoryStatusEx lpBuffer);

        /// <summary>
        /// Shrinks the caption rectangle aRect to the part left over for caption text, based on the
        /// window's style bits. The right edge is cut for the close button and for min/max or help
        /// buttons, the left edge is pushed past the caption icon, and sflag gains NC_HASICON or
        /// NC_ISICONIC as found. A handle that is not a window, or whose window is hidden, yields
        /// Rect(0,0,0,0) and leaves sflag as it was. All widths come from system metrics, and
        /// NewStyleControls chooses between two spacing rules throughout.
        /// </summary>
        internal static TRect LMDNCCalcTextArea([THandle] IntPtr Wnd, [In] TRect aRect, int Style, int ExStyle, ref ushort sflag)
        {
            byte nRight;
            int nRef;
            bool bSmall;

            TRect result = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);

            if (Windows.IsWindow(Wnd) == (LongBool)0 || Windows.IsWindowVisible(Wnd) == (LongBool)0)
                return result;

            // Small captions, which LMDNCCalcDrawingArea flags for tool windows, use the small
            // button width for every button cut below.
            bSmall = ((sflag & NC_SMALLCAPTION) == NC_SMALLCAPTION);

            // nRight is the thin border width (SM_CXBORDER). It serves as the unit of spacing
            // between buttons and edges.
            nRight = (byte)LMDNCFIXBORDERWIDTH();
            nRef = LMDNCBITMAPWIDTH();

            if (bSmall)
                nRef = LMDNCSMALLBITMAPWIDTH();
            // From here on the result starts as the full caption and is only narrowed. The empty
            // rectangle above is used only by the early return.
            result = aRect;

            // Windows with a system menu get a close button and possibly an icon. The else branch
            // reserves neither.
            if ((Style & WS_SYSMENU) == WS_SYSMENU)
            {
                // The old-style layout reserves only two border widths on the right for the close
                // button.
                if (!Borland.Vcl.Controls.Unit.NewStyleControls)
                {
                    result.Right = result.Right - 2 * nRight;
                }
                else
                {
                    // New-style layout reserves the close button plus three border gaps; for
                    // example, with a button width of 18 and a border of 1, the right edge moves
                    // in by 21. A minimized window keeps its full right edge.
                    if (Windows.IsIconic(Wnd) == (LongBool)0)
                        result.Right = result.Right - (nRef + 3 * nRight);
                }

                // An icon is assumed for sizeable captions that are not small, for callers that
                // pass NC_SINGLEBORDER, and, in the old-style layout, for popup windows and tool
                // windows.
                if (((Style & WS_THICKFRAME) == WS_THICKFRAME && !bSmall) ||
                    ((sflag & NC_SINGLEBORDER) == NC_SINGLEBORDER ||
                    (!Borland.Vcl.Controls.Unit.NewStyleControls && ((Style & WS_POPUPWINDOW) == WS_POPUPWINDOW)) ||
                    (!Borland.Vcl.Controls.Unit.NewStyleControls && ((ExStyle & WS_EX_TOOLWINDOW) == (WS_EX_TOOLWINDOW))))
                )
                {
                    // NC_HASICON lets LMDNCCalcDrawingArea move the strip's left edge to the
                    // text's left edge later.
                    sflag |= NC_HASICON;


                    // New-style layout moves the left edge past the small icon and the sizing
                    // frame, for example 16 + 4, plus one border when the window is not minimized.
                    // A minimized window instead gets NC_ISICONIC, so the caller trims the strip's
                    // bottom. Old-style layout moves the left edge by the icon width plus two
                    // borders.
                    if (Borland.Vcl.Controls.Unit.NewStyleControls)
                    {
                        result.Left = result.Left + (LMDNCCAPTIONICONWIDTH() + LMDNCSIZEBORDERWIDTH());   //X-Offset of Icon
                        if (Windows.IsIconic(Wnd) == (LongBool)0)
                            result.Left = result.Left + nRight;
                        else
                            sflag |= NC_ISICONIC;
                    }
                    else
                        result.Left = result.Left + (LMDNCCAPTIONICONWIDTH() + 2 * nRight);
                }

                // For min/max boxes, new-style layout always reserves two button widths even when
                // only one box style is set. Old-style layout subtracts one width for each box
                // present, so WS_MINIMIZEBOX alone costs one width.
                if ((Style & WS_MAXIMIZEBOX) == WS_MAXIMIZEBOX ||
                    (Style & WS_MINIMIZEBOX) == WS_MINIMIZEBOX)
                {
                    if (Borland.Vcl.Controls.Unit.NewStyleControls)
                        result.Right = result.Right - 2 * nRef;
                    else
                        result.Right = result.Right - (((Style & WS_MAXIMIZEBOX) == WS_MAXIMIZEBOX ? 1 : 0) * nRef +
                          ((Style & WS_MINIMIZEBOX) == WS_MINIMIZEBOX ? 1 : 0) * nRef);
                }
                else if ((ExStyle & WS_EX_CONTEXTHELP) == WS_EX_CONTEXTHELP)
                {
                    // Without min/max boxes, a context-help button takes one width, plus one
                    // border gap in the new-style layout.
                    if (Borland.Vcl.Controls.Unit.NewStyleControls)
                        result.Right = result.Right - nRight;

                    result.Right = result.Right - nRef;
                }

                // New-style tool windows get extra insets; for example, with a border of 1, left
                // moves by +4, top by +3 and right by -2.
                if (Borland.Vcl.Controls.Unit.NewStyleControls && (ExStyle & WS_EX_TOOLWINDOW) == WS_EX_TOOLWINDOW)
                {
                    result.Left = result.Left + 4 * nRight;
                    result.Top = result.Top + 3 * nRight;
                    result.Right = result.Right - 2 * nRight;
                }
            }
            else
            {
                // Without a system menu there is no icon, so the text only gets a left inset of
                // two borders. The old-style layout still trims one border and one width per
                // min/max box on the right.
                result.Left = result.Left + 2 * nRight;

                if (!Borland.Vcl.Controls.Unit.NewStyleControls)
                {
                    result.Right = result.Right - nRight;
                    result.Right = result.Right - (((Style & WS_MAXIMIZEBOX) == WS_MAXIMIZEBOX ? 1 : 0) * nRef +
                                                   ((Style & WS_MINIMIZEBOX) == WS_MINIMIZEBOX ? 1 : 0) * nRef);
                }
            }

            // If nothing above moved Left, the text still keeps a two-border gap from the edge;
            // for example, aRect.Left 4 with a border of 1 becomes 6.
            if (aRect.Left == result.Left)
                result.Left = result.Left + 2 * nRight;

            return result;
        }

        /// <summary>
        /// Computes the window's caption strip into dRecT, in window-relative coordinates, and the
        /// text area inside it into rText, updating sflag along the way. The width comes from the
        /// window rectangle and the height from the caption metric. Then one frame adjustment is
        /// applied before LMDNCCalcTextArea runs on the adjusted strip. The final steps read flags
        /// that this call sets, so they must come after it.
        /// </summary>
        public static void LMDNCCalcDrawingArea([THandle] IntPtr Handle, ref TRect dRecT, ref TRect rText, ref ushort sflag)
        {
            // Style and extended style are read once and passed on, so both methods work from the
            // same bits.
            int nStyle = (int)Windows.GetWindowLong(Handle, GWL_STYLE);
            int nEStyle = (int)Windows.GetWindowLong(Handle, GWL_EXSTYLE);
            // done makes the frame cases below exclusive: the first case that matches applies its
            // adjustment, and the later cases and the triple-border fallback are skipped. The
            // order therefore matters; for example, an old-style window with both NC_SINGLEBORDER
            // and WS_THICKFRAME gets only the fixed-border adjustment.
            byte done = 0;

            // Only the window's width is kept, because the next line moves the origin to 0,0. For
            // example, a window spanning x=100 to x=500 gives a strip 400 wide and SM_CYCAPTION
            // high.
            Windows.GetWindowRect(Handle, out dRecT);

            dRecT = Borland.Vcl.Types.Unit.Rect(0, 0, dRecT.Right - dRecT.Left, LMDNCCAPTIONHEIGHT());

            // New-style tool windows switch to the small caption height and set NC_SMALLCAPTION,
            // which makes LMDNCCalcTextArea use small buttons. dRecT.Right already holds the width
            // after the rebase.
            if ((nEStyle & WS_EX_TOOLWINDOW) == WS_EX_TOOLWINDOW && Borland.Vcl.Controls.Unit.NewStyleControls)
            {
                dRecT = Borland.Vcl.Types.Unit.Rect(0, 0, dRecT.Right, LMDNCSMALLCAPTIONHEIGHT());
                sflag |= NC_SMALLCAPTION;
            }

            // --- fixed border ---
            if (done == 0 && !Borland.Vcl.Controls.Unit.NewStyleControls && (sflag & NC_SINGLEBORDER) == NC_SINGLEBORDER)
            {
                ZALNETORProcs.ZALNETORAdjustRectExt(ref dRecT, LMDNCFIXBORDERWIDTH(), LMDNCFIXBORDERHEIGHT(), -LMDNCFIXBORDERWIDTH(), -LMDNCFIXBORDERWIDTH());
                done = 1;
            }

            // --- sizeable border ---
            if (done == 0 && (nStyle & WS_THICKFRAME) == WS_THICKFRAME)
            {
                // A sizeable frame uses the frame metrics, and the last argument is the frame
                // height minus the border height. The old-style layout also pulls the bottom up by
                // one border width.
                ZALNETORProcs.ZALNETORAdjustRectExt(ref dRecT, LMDNCSIZEBORDERWIDTH(), LMDNCSIZEBORDERHEIGHT(), -LMDNCSIZEBORDERWIDTH(), LMDNCSIZEBORDERHEIGHT() - LMDNCFIXBORDERHEIGHT());

                if (!Borland.Vcl.Controls.Unit.NewStyleControls)
                    dRecT.Bottom = dRecT.Bottom - LMDNCFIXBORDERWIDTH();

                done = 1;
            }

            // --- dialog frame ---
            if (done == 0 && (nEStyle & WS_EX_DLGMODALFRAME) == WS_EX_DLGMODALFRAME)
            {
                // A dialog frame uses the dialog-frame metrics, with the same bottom difference
                // against the border height.
                ZALNETORProcs.ZALNETORAdjustRectExt(ref dRecT, LMDNCDLGBORDERWIDTH(), LMDNCDLGBORDERHEIGHT(), -LMDNCDLGBORDERWIDTH(), LMDNCDLGBORDERHEIGHT() - LMDNCFIXBORDERHEIGHT());
                done = 1;
            }

            // --- tool window ---
            if (done == 0 && !Borland.Vcl.Controls.Unit.NewStyleControls && (nEStyle & WS_EX_TOOLWINDOW) == WS_EX_TOOLWINDOW)
            {
                ZALNETORProcs.ZALNETORAdjustRectExt(ref dRecT, LMDNCFIXBORDERWIDTH(), LMDNCFIXBORDERHEIGHT(), -LMDNCFIXBORDERWIDTH(), -LMDNCFIXBORDERWIDTH());
                done = 1;
            }

            // Fallback when no frame case matched: three border widths for the left and right
            // values, three border heights for the top value and two for the bottom value.
            if (done == 0)
                ZALNETORProcs.ZALNETORAdjustRectExt(ref dRecT, LMDNCFIXBORDERWIDTH() * 3, LMDNCFIXBORDERHEIGHT() * 3, -LMDNCFIXBORDERWIDTH() * 3, LMDNCFIXBORDERHEIGHT() * 2);


            // The text area is derived from the adjusted strip. This call may add NC_HASICON and
            // NC_ISICONIC to sflag for the checks that follow.
            rText = LMDNCCalcTextArea(Handle, dRecT, nStyle, nEStyle, ref sflag);

            // A minimized window loses one border height at the bottom of the strip. This happens
            // before the next line so that rText ends at the same bottom.
            if ((sflag & NC_ISICONIC) == NC_ISICONIC)
                dRecT.Bottom = dRecT.Bottom - LMDNCFIXBORDERHEIGHT();

            // rText always shares the strip's bottom, including when LMDNCCalcTextArea returned
            // the empty rectangle for a hidden window; for example, the result is then
            // Rect(0,0,0,18).
            rText.Bottom = dRecT.Bottom;

            // Caller option: with NC_ADJUSTRIGHT the drawing strip ends where the text ends, which
            // leaves out the button area.
            if ((sflag & NC_ADJUSTRIGHT) == NC_ADJUSTRIGHT)
                dRecT.Right = rText.Right;

            // When an icon is present, the strip starts at the text's left edge if the caller
            // passes NC_ADJUSTLEFT or the layout is old-style. The text then moves right by two
            // border widths to keep a gap from that new edge.
            if ((sflag & NC_HASICON) == NC_HASICON && ((sflag & NC_ADJUSTLEFT) == NC_ADJUSTLEFT || !Borland.Vcl.Controls.Unit.NewStyleControls))
            {
                dRecT.Left = rText.Left;
                rText.Left = rText.Left + 2 * LMDNCFIXBORDERWIDTH();
            }
        }

        #region Non Client API
        /// <summary>
        /// Each wrapper reads the current system metric on every call; nothing is cached here.
        /// </summary>
        public static int LMDNCBITMAPHEIGHT() { return Windows.GetSystemMetrics(SM_CYSIZE); }

        public static int LMDNCBITMAPWIDTH() { return Windows.GetSystemMetrics(SM_CXSIZE); }

        public static int LMDNCCAPTIONHEIGHT() { return Windows.GetSystemMetrics(SM_CYCAPTION); }

        public static int LMDNCDLGBORDERWIDTH() { return Windows.GetSystemMetrics(SM_CXDLGFRAME); }

        public static int LMDNCDLGBORDERHEIGHT() { return Windows.GetSystemMetrics(SM_CYDLGFRAME); }


        public static int LMDNCFIXBORDERWIDTH() { return Windows.GetSystemMetrics(SM_CXBORDER); }

        public static int LMDNCFIXBORDERHEIGHT() { return Windows.GetSystemMetrics(SM_CYBORDER); }

        public static int LMDNCSIZEBORDERWIDTH() { return Windows.GetSystemMetrics(SM_CXFRAME); }

        public static int LMDNCSIZEBORDERHEIGHT() { return Windows.GetSystemMetrics(SM_CYFRAME); }


        /// <summary>
        /// Combined border equals the thin border plus the sizing frame minus one, for example 1 +
        /// 4 - 1 = 4.
        /// </summary>
        public static int LMDNCBORDERWIDTH() { return Windows.GetSystemMetrics(SM_CXBORDER) + Windows.GetSystemMetrics(SM_CXFRAME) - 1; }

        public static int LMDNCBORDERHEIGHT() { return Windows.GetSystemMetrics(SM_CYBORDER) + Windows.GetSystemMetrics(SM_CYFRAME) - 1; }


        /// <summary>
        /// The small-caption variants use the small metrics only under NewStyleControls. Otherwise
        /// they fall back to the full-size values, so old-style callers see no difference between
        /// small and normal captions.
        /// </summary>
        public static int LMDNCSMALLCAPTIONHEIGHT() { return Borland.Vcl.Controls.Unit.NewStyleControls ? Windows.GetSystemMetrics(SM_CYSMCAPTION) : LMDNCCAPTIONHEIGHT(); }

        public static int LMDNCSMALLBITMAPHEIGHT() { return Borland.Vcl.Controls.Unit.NewStyleControls ? Windows.GetSystemMetrics(SM_CYSMSIZE) : LMDNCBITMAPHEIGHT(); }

        public static int LMDNCSMALLBITMAPWIDTH() { return Borland.Vcl.Controls.Unit.NewStyleControls ? Windows.GetSystemMetrics(SM_CXSMSIZE) : LMDNCBITMAPWIDTH(); }

        public static int LMDNCCAPTIONICONHEIGHT() { return Borland.Vcl.Controls.Unit.NewStyleControls ? Windows.GetSystemMetrics(SM_CYSMICON) : LMDNCBITMAPHEIGHT(); }

        public static int LMDNCCAPTIONICONWIDTH() { return Borland.Vcl.Controls.Unit.NewStyleControls ? Windows.GetSystemMetrics(SM_CXSMICON) : LMDNCBITMAPWIDTH(); }
        #endregion

        /// <summary>
        /// Opens a device context for the display, tests the RC_STRETCHBLT bit of RASTERCAPS, and
        /// deletes the context in finally so it is released even if GetDeviceCaps throws.
        /// </summary>
        public static bool LMDSIStretchBltPossible()
        {
            bool result;
            IntPtr h = Windows.CreateDC("Display", IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            try
            {
                result = (Windows.GetDeviceCaps(h, Windows.RASTERCAPS) & Windows.RC_STRETCHBLT) == Windows.RC_STRETCHBLT;
            }
            finally
            {
                Windows.DeleteDC(h);
            }
            return result;
        }


        /// <summary>
        /// True if font smoothing is on
        /// </summary>
        public static bool LMDSIFontSmoothing() { LongBool temp = default; Windows.SystemParametersInfo(SPI_GETFONTSMOOTHING, 0, ref temp, 0); return (int)temp != 0; }


        /// <summary>
        /// Color depth is color planes times bits per pixel, for example 1 plane × 32 bits = 32.
        /// The product is narrowed to byte.
        /// </summary>
        public static byte LMDSIColorDepth()
        {
            byte result;
            IntPtr h = Windows.CreateDC("Display", IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            try
            {
                // The display context is released in finally, just as in LMDSIStretchBltPossible.
                result = (byte)(Windows.GetDeviceCaps(h, Windows.PLANES) * Windows.GetDeviceCaps(h, Windows.BITSPIXEL));
            }
            finally
            {
                Windows.DeleteDC(h);
            }
            return result;
        }


        /// <summary>
        /// screen saver delay in minutes
        /// </summary>
        public static int LMDSIScreenSaverDelay() { int temp = default; Windows.SystemParametersInfo(SPI_GETSCREENSAVETIMEOUT, 0, ref temp, 0); return temp / 60; }


        /// <summary>
        /// GetKeyState is narrowed to its low byte and compared with exactly 1, the toggle bit.
        /// Caps Lock and Scroll Lock below use the same test.
        /// </summary>
        public static bool LMDSINumLock() { return (byte)Windows.GetKeyState(VK_NUMLOCK) == 1; }


        public static bool LMDSICapsLock() { return (byte)Windows.GetKeyState(VK_CAPITAL) == 1; }


        public static bool LMDSIScrollLock() { return (byte)Windows.GetKeyState(VK_SCROLL) == 1; }

        public static bool ZALNETORGetOSVersionInfoEx(ref TOSVERSIONINFOEX AVerInfo)
        {
            bool result = true;
            // The size field must be set before each call, because GetVersionExA uses it to tell
            // which structure layout it was given.
            AVerInfo.dwOSVersionInfoSize = (uint)Marshal.SizeOf(typeof(TOSVERSIONINFOEX));
            if (ZALNETORGetVersionExA(ref AVerInfo) == (LongBool)0)
                result = false;
            return result;
        }

        /// <summary>
        /// Fetches one field of the extended version record, chosen by kind, querying the OS again
        /// on every call. It returns 0 when GetVersionExA fails or when the kind has no case.
        /// Service pack, suite mask and product type are widened from their smaller fields to uint.
        /// </summary>
        internal static uint ZALNETORGetVersionInfo(VersionInfoKind typ)
        {
            TOSVERSIONINFOEX VI = default(TOSVERSIONINFOEX);
            uint result = 0;

            VI.dwOSVersionInfoSize = (uint)Marshal.SizeOf(typeof(TOSVERSIONINFOEX));
            // Only a successful call lets the switch read the record. On failure the method
            // returns the initial 0.
            if (ZALNETORGetVersionExA(ref VI) != (LongBool)0)
            {
                switch (typ)
                {
                    case VersionInfoKind.viMajorVersion:
                        result = VI.dwMajorVersion;
                        break;
                    case VersionInfoKind.viMinorVersion:
                        result = VI.dwMinorVersion;
                        break;
                    case VersionInfoKind.viPlatformID:
                        result = VI.dwPlatformId;
                        break;
                    case VersionInfoKind.viBuildNumber:
                        result = VI.dwBuildNumber;
                        break;
                    case VersionInfoKind.viSPMajor:
                        result = VI.wServicePackMajor;
                        break;
                    case VersionInfoKind.viSPMinor:
                        result = VI.wServicePackMinor;
                        break;
                    case VersionInfoKind.viSuiteMask:
                        result = VI.wSuiteMask;
                        break;
                    case VersionInfoKind.viProductType:
                        result = VI.wProductType;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Sets the size field from the structure's runtime size. Each GetVersionEx call on
        /// _OSVERSIONINFO in this class goes through here first.
        /// </summary>
        internal static void InitOSVersionInfo(ref _OSVERSIONINFO VI) { VI.dwOSVersionInfoSize = (uint)Marshal.SizeOf(VI.GetType()); }

        /// <summary>
        /// Major of the windows version
        /// </summary>
        public static ushort LMDSIMajorVersionNr() { return (ushort)Borland.Vcl.SysUtils.Unit.Win32MajorVersion; }

        /// <summary>
        /// Major, minor and build come from the SysUtils Win32 fields without a new OS query.
        /// </summary>
        public static ushort LMDSIMinorVersionNr() { return (ushort)Borland.Vcl.SysUtils.Unit.Win32MinorVersion; }

        /// <summary>
        /// Product type, suite mask and the VI platform ID each make their own GetVersionExA call,
        /// and InitVersions relies on the first two.
        /// </summary>
        public static ushort LMDSIProductType() { return (ushort)ZALNETORGetVersionInfo(VersionInfoKind.viProductType); }

        internal static ushort LMDSISuiteMask() { return (ushort)ZALNETORGetVersionInfo(VersionInfoKind.viSuiteMask); }

        public static ushort LMDSIVIPlatformID() { return (ushort)ZALNETORGetVersionInfo(VersionInfoKind.viPlatformID); }

        /// <summary>
        /// Build number of windows version
        /// </summary>
        public static ushort LMDSIBuildNr() { return (ushort)Borland.Vcl.SysUtils.Unit.Win32BuildNumber; }


        /// <summary>
        /// Version string of system version
        /// </summary>
        /// <remarks>Such as service pack 2</remarks>
        public static string LMDSIVersionString() { return Borland.Vcl.SysUtils.Unit.Win32CSDVersion; }

        /// <summary>
        /// Sets dwLength to the structure's size and fills the structure. The API's return value is
        /// not checked; callers pass a default structure, so after a failed call they read zeros.
        /// </summary>
        internal static void GetMemoryStatus(ref TMemoryStatusEx MS)
        {
            MS.dwLength = (uint)Marshal.SizeOf(MS);
            GlobalMemoryStatusEx(ref MS);
        }


        /// <summary>
        /// Memory loaded in percent
        /// </summary>
        public static byte LMDSIMemLoaded()
        {
            byte result;
            TMemoryStatusEx Tmem = default;

            GetMemoryStatus(ref Tmem);
            // dwMemoryLoad is a percentage from 0 to 100, so it fits the byte.
            result = (byte)Tmem.dwMemoryLoad;

            return result;
        }


        /// <summary>
        /// Total memory in bytes
        /// </summary>
        public static Int64 LMDSIMemTotal()
        {
            // Each memory reader makes its own GlobalMemoryStatusEx call, so totals and free
            // values read by separate calls are separate snapshots.
            Int64 result;
            TMemoryStatusEx Tmem = default;

            GetMemoryStatus(ref Tmem);
            result = Tmem.ullTotalPhys.QuadPart;

            return result;
        }


        /// <summary>
        /// Free memory in bytes
        /// </summary>
        public static Int64 LMDSIMemFree()
        {
            Int64 result;
            TMemoryStatusEx Tmem = default;

            GetMemoryStatus(ref Tmem);
            result = Tmem.ullAvailPhys.QuadPart;

            return result;
        }


        /// <summary>
        /// Free page file memory in bytes
        /// </summary>
        public static Int64 LMDSIMemPageFree()
        {
            Int64 result;
            TMemoryStatusEx Tmem = default;

            GetMemoryStatus(ref Tmem);
            result = Tmem.ullAvailPageFile.QuadPart;

            return result;
        }


        /// <summary>
        /// Total page file in bytes
        /// </summary>
        public static Int64 LMDSIMemPageTotal()
        {
            Int64 result;
            TMemoryStatusEx Tmem = default;

            GetMemoryStatus(ref Tmem);
            result = Tmem.ullTotalPageFile.QuadPart;

            return result;
        }


        /// <summary>
        /// Reads ullAvailVirtual, the unreserved user-mode address space of the calling process,
        /// through its QuadPart.
        /// </summary>
        public static Int64 LMDSIMemVirtFree()
        {
            Int64 result;
            TMemoryStatusEx Tmem = default;

            GetMemoryStatus(ref Tmem);
            result = Tmem.ullAvailVirtual.QuadPart;

            return result;
        }


        public static Int64 LMDSIMemVirtExtended()
        {
            Int64 result;
            TMemoryStatusEx Tmem = default;

            GetMemoryStatus(ref Tmem);
            result = Tmem.ullAvailExtendedVirtual.QuadPart;

            return result;
        }


        /// <summary>
        /// Total virtual in bytes
        /// </summary>
        public static Int64 LMDSIMemVirtTotal()
        {
            Int64 result;
            TMemoryStatusEx Tmem = default;

            GetMemoryStatus(ref Tmem);
            result = Tmem.ullTotalVirtual.QuadPart;

            return result;
        }


        /// <summary>
        /// GetVersion's low byte is the major version, so the result is true only for NT below
        /// major 4; for example, NT 3.51 gives 3 &lt; 4.
        /// </summary>
        public static bool LMDSIOLDWindowsNT()
        {
            bool result = LMDSIWindowsNT && ((byte)Windows.GetVersion() < 4u);
            return result;
        }


        /// <summary>
        /// Platform ID
        /// </summary>
        public static uint LMDSIPlatformID() { return (uint)Borland.Vcl.SysUtils.Unit.Win32Platform; }

        /// <summary>
        /// Platform string
        /// </summary>
        public static string LMDSIPlatformStr()
        {
            // Starts with the srUnknown string and replaces it only for the three platform IDs
            // below. The whole 9x family reports "Windows 95".
            string result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");

            _OSVERSIONINFO szInfo = default;
            InitOSVersionInfo(ref szInfo);
            Windows.GetVersionEx(ref szInfo);

            switch (szInfo.dwPlatformId)
            {
                case (uint)Windows.VER_PLATFORM_WIN32s:
                    result = "Win32s";
                    break;
                case (uint)Windows.VER_PLATFORM_WIN32_WINDOWS:
                    result = "Windows 95";
                    break;
                case (uint)Windows.VER_PLATFORM_WIN32_NT:
                    result = "Windows NT";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Number of processors in a system
        /// </summary>
        public static byte LMDSIProcessorCount()
        {
            // dwNumberOfProcessors is narrowed to byte, so a count of 256 would read as 0.
            byte result;
            _SYSTEM_INFO SI;

            Windows.GetSystemInfo(out SI);
            result = (byte)SI.dwNumberOfProcessors;

            return result;
        }


        /// <summary>
        /// Processor type string
        /// </summary>
        public static string LMDSIProcessorTypeStr()
        {
            string result;
            _SYSTEM_INFO SI;

            Windows.GetSystemInfo(out SI);

            // The switch maps PROCESSOR_* codes to text. The MIPS case also accepts the literal
            // codes 3000 and 2000 and appends the code, so 4000 gives "Mips R4000". Any other
            // code, such as 8664, comes back as bare digits.
            switch (SI.dwProcessorType)
            {
                case (uint)Windows.PROCESSOR_INTEL_386:
                    result = "Intel 386";
                    break;
                case (uint)Windows.PROCESSOR_INTEL_486:
                    result = "Intel 486";
                    break;
                case (uint)Windows.PROCESSOR_INTEL_PENTIUM:
                    result = "Intel Pentium";
                    break;
                case (uint)Windows.PROCESSOR_MIPS_R4000:
                case 3000:
                case 2000:
                    result = "Mips R" + Borland.Vcl.SysUtils.Unit.IntToStr(SI.dwProcessorType);
                    break;
                case (uint)Windows.PROCESSOR_ALPHA_21064:
                    result = "Alpha 21064";
                    break;
                default:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(SI.dwProcessorType);
                    break;
            }

            return result;
        }


        public static ushort LMDSIFreeSysRes()
        {
            ushort result = 0;
            return result;
        }


        public static ushort LMDSIFreeGDIRes()
        {
            ushort result = 0;
            return result;
        }


        public static ushort LMDSIFreeUserRes()
        {
            ushort result = 0;
            return result;
        }


        /// <summary>
        /// Returns disk drive information
        /// </summary>
        public static TLMDDriveInfo LMDSIDriveInfo([In] string aDrive)
        {
            // All four fields are zeroed first, so a drive skipped below returns zeros with only
            // ditype set.
            TLMDDriveInfo result;

            result.diTotalSpace = 0;
            result.diFreeSpace = 0;
            result.diSectorsPerCluster = 0;
            result.diBytesPerSector = 0;

            result.ditype = Windows.GetDriveType(ZALNETORProcs.int_Ref(aDrive));

            // Drive types 0 (unknown) and 1 (no root directory) are skipped. Every real drive type
            // is 2 or higher.
            if (result.ditype > 1)
            {
                // sDrive is the upper-cased drive text; for example, "c:\" becomes "C:\". Its
                // first letter also feeds the drive numbering below.
                string sDrive = Borland.Vcl.SysUtils.Unit.UpperCase(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(aDrive, 1, 3));
                Windows.GetDiskFreeSpace(sDrive, out result.diSectorsPerCluster, out result.diBytesPerSector,
                    out uint dwKBytesPerClusterHIGHBITS, out uint dwKBytesPerClusterLOWBITS);

                // DiskSize and DiskFree number drives from 1 for A, so 'C' - 'A' + 1 = 3.
                result.diTotalSpace = Borland.Vcl.SysUtils.Unit.DiskSize((byte)((byte)sDrive[0] - 'A' + 1));
                result.diFreeSpace = Borland.Vcl.SysUtils.Unit.DiskFree((byte)((byte)sDrive[0] - 'A' + 1));
            }
            return result;
        }


        /// <summary>
        /// A null list is ignored. Otherwise the list is cleared and refilled with each logical
        /// drive root, such as "C:\".
        /// </summary>
        public static void LMDSIDriveList(TStringList aList)
        {
            if (aList != null)
            {
                aList.Clear();
                string[] Logical = System.Environment.GetLogicalDrives();

                for (int i = 0; i <= Logical.Length - 1; i = i + 1)
                    aList.Add(Logical[i]);
            }
        }


        /// <summary>
        /// Maps a GetDriveType result to a display string. DRIVE_UNKNOWN and any value outside the
        /// listed DRIVE_* constants both yield srUnknown.
        /// </summary>
        public static string LMDSIDriveTypeStr(uint aType)
        {
            string result;

            switch (aType)
            {
                case Windows.DRIVE_UNKNOWN:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
                    break;
                case Windows.DRIVE_NO_ROOT_DIR:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_NOROOTDIR");
                    break;
                case Windows.DRIVE_REMOVABLE:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_REMOVABLE");
                    break;
                case Windows.DRIVE_FIXED:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_FIXEDDRIVE");
                    break;
                case Windows.DRIVE_REMOTE:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_REMOTE");
                    break;
                case Windows.DRIVE_CDROM:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_CDROM");
                    break;
                case Windows.DRIVE_RAMDISK:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_RAMDISK");
                    break;
                default:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
                    break;
            }

            return result;
        }

        /// <summary>
        /// Rebuilds a path one component at a time from the drive down. Recursion on the parent
        /// directory yields the long prefix, and FindFirst on the full path supplies the stored
        /// name of the last component. A component that FindFirst cannot find keeps the name it was
        /// given. For example, "C:\A\B" recurses to "C:\A" and then to "C:\", whose remainder "\"
        /// stops the recursion.
        /// </summary>
        internal static string ZALNETORGetLongPathName([In] string PathName)
        {
            string result;
            string Drive = Borland.Vcl.SysUtils.Unit.ExtractFileDrive(PathName);
            string path = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(PathName, (Drive?.Length ?? 0) + 1, PathName?.Length ?? 0); // skip drive letter and colon
            var SR = default(TSearchRec);
            // Base case: after the drive, nothing or only a backslash remains, so the drive prefix
            // is the result. A trailing backslash is dropped, for example "C:\" becomes "C:", so
            // the caller's "\" join gives a single separator.
            if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(path, "") == 0) || (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(path, "\\") == 0))
            {
                result = PathName;
                if (result[(result?.Length ?? 0) - 1] == '\\')
                    Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref result, result?.Length ?? 0, 1);
            }
            else
            {
                // The parent is resolved first so that each level adds exactly one component onto
                // an already long prefix.
                path = ZALNETORGetLongPathName(Borland.Vcl.SysUtils.Unit.ExtractFileDir(PathName));

                // Get long name of file
                if (Borland.Vcl.SysUtils.Unit.FindFirst(PathName, Borland.Vcl.SysUtils.Unit.faAnyFile, ref SR) == 0)
                {
                    result = path + "\\" + SR.FindData.cFileName;
                    // FindClose runs only after a FindFirst that succeeded, which is the case with
                    // an open search to close.
                    Borland.Vcl.SysUtils.Unit.FindClose(ref SR);
                }
                else
                    result = path + "\\" + Borland.Vcl.SysUtils.Unit.ExtractFileName(PathName);
            }
            return result;
        }


        /// <summary>
        /// becomes temporary path without 8.3 notation
        /// </summary>
        public static string LMDSITempPath()
        {
            // GetTempPath may return 8.3 short names; ZALNETORGetLongPathName replaces each
            // component with the name FindFirst reports.
            string result = ZALNETORGetLongPathName(System.IO.Path.GetTempPath());
            return result;
        }


        /// <summary>
        /// Appends "NAME=value" lines without clearing the list first, unlike LMDSIDriveList.
        /// Entries come in the environment dictionary's enumeration order, which is not sorted.
        /// </summary>
        public static void LMDSIEnvironment(TStringList aList)
        {
            if (aList != null)
            {
                foreach (System.Collections.DictionaryEntry Env in System.Environment.GetEnvironmentVariables())
                    aList.Add(Env.Key.ToString() + "=" + Env.Value);
            }
        }

        public static string LMDSIWindowsDirectory()
        {
            string result = ZALNETORProcs.ZALNETORWindowsDirectory();
            return result;
        }


        public static string LMDSISystemDirectory()
        {
            string result = ZALNETORProcs.ZALNETORSystemDirectory();
            return result;
        }

        /// <summary>
        /// tempfile with nice prefix
        /// </summary>
        public static string LMDSITempFile([In] string prefix = "tmp")
        {
            // GetTempFileName with uUnique 0 creates an empty file in the long temp path and
            // writes its name into sb. The result is an empty string when the call returns 0. The
            // API uses only the first three characters of prefix.
            string result = "";
            var sb = new System.Text.StringBuilder(511);
            if (Windows.GetTempFileName(LMDSITempPath(), prefix, 0, sb) != 0)
                result = sb.ToString();

            return result;
        }


        /// <summary>
        /// Registered company by installation process
        /// </summary>
        public static string LMDSIRegisteredCompany()
        {
            string result;
            // TRegistry is freed in finally, even when OpenKey or ReadString throws. The key path
            // depends on LMDSIWindowsNT, which InitVersions sets only on the NT platform, so 9x
            // reads the Windows branch. A key that cannot be opened yields srUnknown.
            var reg = new TRegistry();
            try
            {
                reg.RootKey = HKEY_LOCAL_MACHINE;
                var key = "\\SOFTWARE\\Microsoft\\";

                if (LMDSIWindowsNT)
                    key = key + "Windows NT";
                else
                    key = key + "Windows";

                key = key + "\\CurrentVersion";

                if (reg.OpenKey(key, false))
                {
                    result = reg.ReadString("RegisteredOrganization");
                    reg.CloseKey();
                }
                else
                {
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
                }
            }
            finally
            {
                reg.Free();
            }
            return result;
        }


        /// <summary>
        /// Registered owner by instalation process
        /// </summary>
        public static string LMDSIRegisteredOwner()
        {
            string result;
            // Uses the same key choice, cleanup and fallback as LMDSIRegisteredCompany; only the
            // value name differs.
            var reg = new TRegistry();
            try
            {
                reg.RootKey = HKEY_LOCAL_MACHINE;
                var key = "\\SOFTWARE\\Microsoft\\";

                if (LMDSIWindowsNT)
                    key = key + "Windows NT";
                else
                    key = key + "Windows";

                key = key + "\\CurrentVersion";

                if (reg.OpenKey(key, false))
                {
                    result = reg.ReadString("RegisteredOwner");
                    reg.CloseKey();
                }
                else
                {
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
                }

            }
            finally
            {
                reg.Free();
            }
            return result;
        }

        /// <summary>
        /// Version info of windows version
        /// </summary>
        public static string LMDSIVersionStr()
        {
            string result;
            _OSVERSIONINFO Vi = default;
            InitOSVersionInfo(ref Vi);
            Windows.GetVersionEx(ref Vi);
            // Formats major.minor as text; for example, 6 and 1 give "6.1".
            result = Borland.Vcl.SysUtils.Unit.Format("%d.%d", new object[] { Vi.dwMajorVersion, Vi.dwMinorVersion });
            return result;
        }


        /// <summary>
        /// Version value of winodws version
        /// </summary>
        [return: Extended]
        public static double LMDSIVersionNr()
        {
            double result;
            _OSVERSIONINFO Vi = default;
            InitOSVersionInfo(ref Vi);
            Windows.GetVersionEx(ref Vi);
            // The minor number is divided by ZALNETORProcs.ZALNETORExp called with 10 and the
            // digit count of the minor number. The scale therefore depends on how many digits the
            // minor has, not on its size: minor 1 has one digit and minor 10 has two.
            result = Vi.dwMajorVersion + Vi.dwMinorVersion / (double)ZALNETORProcs.ZALNETORExp(10, Borland.Vcl.SysUtils.Unit.IntToStr(Vi.dwMinorVersion).Length);
            return result;
        }


        /// <summary>
        /// computer name
        /// </summary>        
        public static string LMDSIComputerName()
        {
            string result;

            try
            {
                // Any exception while reading the machine name yields srUnknown instead of
                // propagating; LMDSIUserName does the same.
                result = System.Environment.MachineName;
            }
            catch (System.Exception)
            {
                result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
            }

            return result;
        }


        /// <summary>
        /// user name
        /// </summary>        
        public static string LMDSIUserName()
        {
            string result;

            try
            {
                result = System.Environment.UserName;
            }
            catch (System.Exception)
            {
                result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:srUnknown");
            }

            return result;
        }


        /// <summary>
        /// Language ID of system
        /// </summary>        
        public static int LMDSISystemDefaultLanguageID() { int result = Windows.GetSystemDefaultLangID(); return result; }


        /// <summary>
        /// Time zone string
        /// </summary>        
        public static string LMDSIGetTimeZone() { string result; _TIME_ZONE_INFORMATION TZInfo; Windows.GetTimeZoneInformation(out TZInfo); result = TZInfo.StandardName; return result; }


        /// <summary>
        /// Bias in minutes for local time zone
        /// </summary>        
        public static int LMDSIGetTimeZoneBias() { int result; _TIME_ZONE_INFORMATION TZInfo; Windows.GetTimeZoneInformation(out TZInfo); result = TZInfo.Bias; return result; }


        /// <summary>
        /// Icon height
        /// </summary>
        public static int LMDSIIconHeight() { return Windows.GetSystemMetrics(SM_CXICON); }

        /// <summary>
        /// Icon width
        /// </summary>
        public static int LMDSIIconWidth() { return Windows.GetSystemMetrics(SM_CXICON); }


        public static int LMDSISmallIconHeight() { return Windows.GetSystemMetrics(SM_CYSMICON); }

        public static int LMDSISmallIconWidth() { return Windows.GetSystemMetrics(SM_CXSMICON); }


        /// <summary>
        /// get handle of icon list of system (like in explorer)
        /// </summary>
        /// <param name="aLarge"> true for large icons, false for small</param>
        public static uint LMDSISystemIconListHandle(bool aLarge)
        {
            // aIsLarge holds the extra SHGetFileInfo flag: 0 keeps the default large icon list,
            // and SHGFI_SMALLICON selects the small one.
            int aIsLarge; 
            uint result;
            _SHFILEINFO fileSHInfo = default;
            int shInfoSize = Marshal.SizeOf(fileSHInfo.GetType());

            if (aLarge)
                aIsLarge = 0;
            else
                aIsLarge = ShellAPI.SHGFI_SMALLICON;

            // With SHGFI_SYSICONINDEX and an empty path, the return value is the system image list
            // handle, narrowed to uint. fileSHInfo itself is not read afterwards.
            result = (uint)ShellAPI.SHGetFileInfo("", 0, out fileSHInfo, (uint)shInfoSize, (uint)(ShellAPI.SHGFI_SYSICONINDEX | aIsLarge));

            return result;
        }

        /// <summary>
        /// Returns version info about application
        /// </summary>
        public static string LMDSIVersionInfo(TLMDVersionInfoType inf)
        {
            string result = "";
            System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Borland.Vcl.Forms.Unit.Application.ExeName);

            // Translate fileinfo
            switch (inf)
            {
                case TLMDVersionInfoType.viCompany:
                    result = versionInfo.CompanyName;
                    break;
                case TLMDVersionInfoType.viName:
                    result = versionInfo.ProductName;
                    break;
                case TLMDVersionInfoType.viVersion:
                    result = versionInfo.ProductVersion;
                    break;
                case TLMDVersionInfoType.viCopyright:
                    result = versionInfo.LegalCopyright;
                    break;
                case TLMDVersionInfoType.viTrademark:
                    result = versionInfo.LegalTrademarks;
                    break;
                case TLMDVersionInfoType.viDescription:
                    result = versionInfo.FileDescription;
                    break;
                case TLMDVersionInfoType.viComments:
                    result = versionInfo.Comments;
                    break;
                case TLMDVersionInfoType.viFileVersionFull:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FileMajorPart) + "." +
                        Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FileMinorPart) + "." +
                        Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FileBuildPart) + "." +
                        Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FilePrivatePart);
                    break;
                case TLMDVersionInfoType.viFileVersion:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FileMajorPart) + "." +
                        Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FileMinorPart);
                    break;
                case TLMDVersionInfoType.viFileVersionBuild:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FileMajorPart) + "." +
                        Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FileMinorPart) + " (Build " +
                        Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FileBuildPart) + "." +
                        Borland.Vcl.SysUtils.Unit.IntToStr(versionInfo.FilePrivatePart) + ")";
                    break;
            }

            return result;
        }



        /// <summary>
        /// returns given info about system with additional formating value
        /// </summary>
        public static string GetSystemInfoString(TLMDInfoType inf, int DevideBy, string DateTimeFormat)
        {
            // DevideBy scales numeric results, and 0 is mapped to 1 so that no division by zero
            // occurs. A negative value is cast to uint first; for example, -1 becomes 4294967295,
            // which drives most quotients to 0.
            uint Devide = (uint)DevideBy;
            if (Devide == 0)
                Devide = 1;

            string result = default(string);
            TLMDDriveInfo Drive;

            // Text cases ignore Devide, while numeric cases divide before IntToStr, and integer
            // division truncates. For example, LMDSIMemTotal 8589934592 with DevideBy 1048576
            // gives "8192", and a color depth of 32 with DevideBy 1024 gives "0".
            switch (inf)
            {
                case TLMDInfoType.itUser:
                    result = LMDSIUserName();
                    break;

                case TLMDInfoType.itWinDir:
                    result = ZALNETORProcs.ZALNETORWindowsDirectory();
                    break;

                case TLMDInfoType.itCurrentDir32:
                    result = Borland.Vcl.SysUtils.Unit.GetCurrentDir();
                    break;

                case TLMDInfoType.itCurrentDiskFree32:
                    // The disk cases pass the text that __n96faef23f3f411bd0cf79c45 takes from
                    // GetCurrentDir with 1 and 3 to LMDSIDriveInfo. A drive type below 2 leaves
                    // both sizes at 0.
                    Drive = LMDSIDriveInfo(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(Borland.Vcl.SysUtils.Unit.GetCurrentDir(), 1, 3));
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(Drive.diFreeSpace / Devide);
                    break;

                case TLMDInfoType.itCurrentDiskSize32:
                    Drive = LMDSIDriveInfo(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(Borland.Vcl.SysUtils.Unit.GetCurrentDir(), 1, 3));
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(Drive.diTotalSpace / Devide);
                    break;

                case TLMDInfoType.itSystemDir:
                    result = LMDSISystemDirectory();
                    break;

                case TLMDInfoType.itReg_Owner32:
                    result = LMDSIRegisteredOwner();
                    break;

                case TLMDInfoType.itReg_Company32:
                    result = LMDSIRegisteredCompany();
                    break;

                case TLMDInfoType.itVersion:
                    result = LMDSIVersionStr();
                    break;

                case TLMDInfoType.itColorDepth:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIColorDepth() / Devide);
                    break;

                case TLMDInfoType.itScreenSaverDelay:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(((uint)LMDSIScreenSaverDelay() / Devide));
                    break;

                case TLMDInfoType.itMemSize:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemTotal() / Devide);
                    break;

                case TLMDInfoType.itFreeSysRes:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIFreeSysRes() / Devide);
                    break;

                case TLMDInfoType.itFreeGDIRes:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIFreeGDIRes() / Devide);
                    break;

                case TLMDInfoType.itFreeUserRes:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIFreeUserRes() / Devide);
                    break;

                case TLMDInfoType.itComputerName32:
                    result = LMDSIComputerName();
                    break;

                case TLMDInfoType.itMajorVerNr32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr((ushort)Borland.Vcl.SysUtils.Unit.Win32MajorVersion / Devide);
                    break;

                case TLMDInfoType.itBuildNr32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr((ushort)Borland.Vcl.SysUtils.Unit.Win32BuildNumber / Devide);
                    break;

                case TLMDInfoType.itMemLoaded32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemLoaded() / Devide);
                    break;

                case TLMDInfoType.itMemFree32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemFree() / Devide);
                    break;

                case TLMDInfoType.itMemPageFree32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemPageFree() / Devide);
                    break;

                case TLMDInfoType.itMemPageTotal32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemPageTotal() / Devide);
                    break;

                case TLMDInfoType.itMemVirtFree32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemVirtFree() / Devide);
                    break;

                case TLMDInfoType.itMemVirtTotal32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIMemVirtTotal() / Devide);
                    break;

                case TLMDInfoType.itPlatformID32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIPlatformID() / Devide);
                    break;

                case TLMDInfoType.itPlatform32:
                    result = LMDSIPlatformStr();
                    break;

                case TLMDInfoType.itProcessorCont32:
                    result = Borland.Vcl.SysUtils.Unit.IntToStr(LMDSIProcessorCount() / Devide);
                    break;

                case TLMDInfoType.itProcessor32:
                    result = LMDSIProcessorTypeStr();
                    break;

                case TLMDInfoType.itTempPath32:
                    result = LMDSITempPath();
                    break;

                case TLMDInfoType.itDOSVersion:
                    result = "Win32";
                    break;

                case TLMDInfoType.itNumLock:
                    if (LMDSINumLock())
                        result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_ON");
                    else
                        result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_OFF");
                    break;

                case TLMDInfoType.itCapsLock:
                    if (LMDSICapsLock())
                        result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_ON");
                    else
                        result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_OFF");
                    break;

                case TLMDInfoType.itScroll:
                    if (LMDSIScrollLock())
                        result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_ON");
                    else
                        result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_OFF");
                    break;

                case TLMDInfoType.itCurrentDateTime:
                    // The date cases format with DateTimeFormat through FormatDateTime; all other
                    // cases ignore that argument.
                    result = Borland.Vcl.SysUtils.Unit.FormatDateTime(DateTimeFormat, Borland.Vcl.SysUtils.Unit.Now());
                    break;

                case TLMDInfoType.itProgCompany:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viCompany);
                    break;

                case TLMDInfoType.itProgName:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viName);
                    break;

                case TLMDInfoType.itProgVersion:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viVersion);
                    break;

                case TLMDInfoType.itFileVersion:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viFileVersion);
                    break;

                case TLMDInfoType.itFileVersionFull:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viFileVersionFull);
                    break;

                case TLMDInfoType.itFileVersionBuild:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viFileVersionBuild);
                    break;

                case TLMDInfoType.itProgCopyright:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viCopyright);
                    break;

                case TLMDInfoType.itProgTrademark:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viTrademark);
                    break;

                case TLMDInfoType.itProgDescription:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viDescription);
                    break;

                case TLMDInfoType.itProgComments:
                    result = LMDSIVersionInfo(TLMDVersionInfoType.viComments);
                    break;

                case TLMDInfoType.itCPUSpeed:
                    // CPU speed is divided as a double, so fractions remain; for example, 2400 MHz
                    // with DevideBy 1000 gives 2.4. The elapsed-boot value is in days and ignores
                    // Devide.
                    result = Borland.Vcl.SysUtils.Unit.Trim(Borland.Vcl.SysUtils.Unit.FloatToStr((double)LMDSIGetCPUSpeed() / Devide));
                    break;

                case TLMDInfoType.itTimeElapsedSinceBoot:
                    result = Borland.Vcl.SysUtils.Unit.Trim(Borland.Vcl.SysUtils.Unit.FloatToStr(LMDSITimeElapsedSinceBoot()));
                    break;

                case TLMDInfoType.itLastBootTime:
                    // Last boot time is Now minus the elapsed days, or 0 when no performance
                    // counter exists, and FormatDateTime renders that value.
                    result = Borland.Vcl.SysUtils.Unit.FormatDateTime(DateTimeFormat, LMDSILastBootTime());
                    break;
            }

            // Kinds with no case leave result at its null default.
            return result;
        }


        /// <summary>
        /// Get info name to given enumeration
        /// </summary>
        public static string LMDSIInfoToString(TLMDInfoType aValue)
        {
            // Returns the display label for a TLMDInfoType. The four version kinds share
            // IDS_PRODUCTVERSION. Kinds without a case, such as itTimeElapsedSinceBoot and
            // itLastBootTime, give an empty string.
            string result;
            switch (aValue)
            {
                case TLMDInfoType.itUser:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_USERNAME");
                    break;
                case TLMDInfoType.itWinDir:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_WINDOWSDIR");
                    break;
                case TLMDInfoType.itCurrentDir32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_CURRDIR");
                    break;
                case TLMDInfoType.itCurrentDiskFree32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_FREESPACE");
                    break;
                case TLMDInfoType.itCurrentDiskSize32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_DISKSIZE");
                    break;
                case TLMDInfoType.itSystemDir:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_SYSTEMDIR");
                    break;
                case TLMDInfoType.itReg_Owner32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_REGISTEREDOWNER");
                    break;
                case TLMDInfoType.itReg_Company32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_REGISTEREDCOMPANY");
                    break;
                case TLMDInfoType.itVersion:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_VERSION");
                    break;
                case TLMDInfoType.itColorDepth:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_COLORDEPTH");
                    break;
                case TLMDInfoType.itScreenSaverDelay:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_SCREENSAVERDELAY");
                    break;
                case TLMDInfoType.itMemSize:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYSIZE");
                    break;
                case TLMDInfoType.itFreeSysRes:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_FREESYSTEMRESOURCES");
                    break;
                case TLMDInfoType.itFreeGDIRes:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_FREEGDIRES");
                    break;
                case TLMDInfoType.itFreeUserRes:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_FREEUSERRES");
                    break;
                case TLMDInfoType.itComputerName32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_COMPUTERNAME");
                    break;
                case TLMDInfoType.itMajorVerNr32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_MAJORVERSION");
                    break;
                case TLMDInfoType.itBuildNr32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_BUILD");
                    break;
                case TLMDInfoType.itMemLoaded32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYLOADED");
                    break;
                case TLMDInfoType.itMemFree32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYFREE");
                    break;
                case TLMDInfoType.itMemPageFree32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYFREEPAGES");
                    break;
                case TLMDInfoType.itMemPageTotal32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYTOTALPAGES");
                    break;
                case TLMDInfoType.itMemVirtFree32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYVIRTUALFREE");
                    break;
                case TLMDInfoType.itMemVirtTotal32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_MEMORYVIRTUALTOTAL");
                    break;
                case TLMDInfoType.itPlatformID32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_PLATFORMID");
                    break;
                case TLMDInfoType.itPlatform32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_PLATFORM");
                    break;
                case TLMDInfoType.itProcessorCont32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_PROCESSORNUMBER");
                    break;
                case TLMDInfoType.itProcessor32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_PROCESSOR");
                    break;
                case TLMDInfoType.itTempPath32:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_TEMPPATH");
                    break;
                case TLMDInfoType.itDOSVersion:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_DOSVERSION");
                    break;
                case TLMDInfoType.itNumLock:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_NUMLOCK");
                    break;
                case TLMDInfoType.itCapsLock:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_CAPSLOCK");
                    break;
                case TLMDInfoType.itScroll:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_SCROLL");
                    break;
                case TLMDInfoType.itCurrentDateTime:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_DATETIME");
                    break;
                case TLMDInfoType.itProgCompany:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_COMPANYNAME");
                    break;
                case TLMDInfoType.itProgName:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_PRODUCTNAME");
                    break;
                case TLMDInfoType.itProgVersion:
                case TLMDInfoType.itFileVersion:
                case TLMDInfoType.itFileVersionFull:
                case TLMDInfoType.itFileVersionBuild:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_PRODUCTVERSION");
                    break;
                case TLMDInfoType.itProgCopyright:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_LEGALCOPYRIGHT");
                    break;
                case TLMDInfoType.itProgTrademark:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_TRADEMARK");
                    break;
                case TLMDInfoType.itProgDescription:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_FILEDESCRIPTION");
                    break;
                case TLMDInfoType.itProgComments:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_COMMENTS");
                    break;
                case TLMDInfoType.itCPUSpeed:
                    result = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(LMDRTLConst), "ZALNETOR.Vcl.LMDRTLConst:IDS_CPUSPEED");
                    break;
                default:
                    result = "";
                    break;
            }
            return result;
        }


        internal static string GetLocaleStr(int Locale, int LocaleType, [In] string Default)
        {
            string result;
            var sb = new System.Text.StringBuilder();
            // Two-call pattern: the first GetLocaleInfo call, with size 0, returns the required
            // length, which becomes the capacity; the second call fills sb.
            sb.Capacity = Windows.GetLocaleInfo((uint)Locale, (uint)LocaleType, sb, 0);
            Windows.GetLocaleInfo((uint)Locale, (uint)LocaleType, sb, sb.Capacity);
            result = sb.ToString();
            return result;
        }

        /// <summary>
        /// GetLocalInfo using Get Thread Locale and LocaleType indication</summary>
        public static string ZALNETORGetLocalInfo(int index)
        {
            // Locale data comes from the calling thread's locale, so threads with different
            // locales can get different answers.
            uint Locale = Windows.GetThreadLocale();
            int LocaleType = 0;

            // Indexes 0 to 27 pick a LOCALE_* constant in the order below. Any other index leaves
            // LocaleType at 0 for the query.
            switch (index)
            {
                case 0:
                    LocaleType = Windows.LOCALE_ICALENDARTYPE;
                    break;
                case 1:
                    LocaleType = Windows.LOCALE_ICURRDIGITS;
                    break;
                case 2:
                    LocaleType = Windows.LOCALE_ICURRENCY;
                    break;
                case 3:
                    LocaleType = Windows.LOCALE_IDIGITS;
                    break;
                case 4:
                    LocaleType = Windows.LOCALE_IFIRSTDAYOFWEEK;
                    break;
                case 5:
                    LocaleType = Windows.LOCALE_IFIRSTWEEKOFYEAR;
                    break;
                case 6:
                    LocaleType = Windows.LOCALE_ILZERO;
                    break;
                case 7:
                    LocaleType = Windows.LOCALE_IMEASURE;
                    break;
                case 8:
                    LocaleType = Windows.LOCALE_INEGCURR;
                    break;
                case 9:
                    LocaleType = Windows.LOCALE_INEGNUMBER;
                    break;
                case 10:
                    LocaleType = Windows.LOCALE_ITIME;
                    break;
                case 11:
                    LocaleType = Windows.LOCALE_S1159;
                    break;
                case 12:
                    LocaleType = Windows.LOCALE_S2359;
                    break;
                case 13:
                    LocaleType = Windows.LOCALE_SCURRENCY;
                    break;
                case 14:
                    LocaleType = Windows.LOCALE_SDATE;
                    break;
                case 15:
                    LocaleType = Windows.LOCALE_SDECIMAL;
                    break;
                case 16:
                    LocaleType = Windows.LOCALE_SGROUPING;
                    break;
                case 17:
                    LocaleType = Windows.LOCALE_SLIST;
                    break;
                case 18:
                    LocaleType = Windows.LOCALE_SLONGDATE;
                    break;
                case 19:
                    LocaleType = Windows.LOCALE_SMONDECIMALSEP;
                    break;
                case 20:
                    LocaleType = Windows.LOCALE_SMONGROUPING;
                    break;
                case 21:
                    LocaleType = Windows.LOCALE_SMONTHOUSANDSEP;
                    break;
                case 22:
                    LocaleType = Windows.LOCALE_SNEGATIVESIGN;
                    break;
                case 23:
                    LocaleType = Windows.LOCALE_SPOSITIVESIGN;
                    break;
                case 24:
                    LocaleType = Windows.LOCALE_SSHORTDATE;
                    break;
                case 25:
                    LocaleType = Windows.LOCALE_STHOUSAND;
                    break;
                case 26:
                    LocaleType = Windows.LOCALE_STIME;
                    break;
                case 27:
                    LocaleType = Windows.LOCALE_STIMEFORMAT;
                    break;
            }

            string result = GetLocaleStr((int)Locale, LocaleType, "");

            return result;
        }

        /// <summary>
        /// Reads the maximum clock speed of the first processor
        /// </summary>
        /// <returns>CPU speed in MHz</returns>
        public static double LMDSIGetCPUSpeed()
        {
            // Runs the WMI query for Win32_Processor twice: once for the count that sizes the
            // array, and again to copy the objects. Only the first object's MaxClockSpeed is read,
            // and StrToInt parses its text, so "2400" gives 2400.0.
            var objMOS = new System.Management.ManagementObjectSearcher(new System.Management.SelectQuery("Win32_Processor"));

            int mbObjectsCount = objMOS.Get().Count;
            var mbObjects = new System.Management.ManagementBaseObject[System.Math.Max(0, mbObjectsCount)];

            objMOS.Get().CopyTo(mbObjects, 0);

            double result = Borland.Vcl.SysUtils.Unit.StrToInt(mbObjects[0]["MaxClockSpeed"].ToString());
            return result;
        }

        /// <summary>
        /// Returns time elapsed since last boot
        /// </summary>
        /// <remarks>in days</remarks>
        public static double LMDSITimeElapsedSinceBoot()
        {
            double result = 0;
            long lpFrequency;

            // Returns 0 when no high-resolution counter exists, and LMDSILastBootTime treats that
            // 0 as unknown.
            if (Windows.QueryPerformanceFrequency(out lpFrequency) != (LongBool)0)
            {
                long lpPerfomanceCount;

                // The counter divided by the frequency gives seconds, and dividing by 86400 gives
                // days; for example, 3600 seconds give about 0.0417 days.
                Windows.QueryPerformanceCounter(out lpPerfomanceCount);

                // in days
                result = (double)lpPerfomanceCount / (double)lpFrequency / 86400;
            }

            return result;
        }


        /// <summary>
        /// last boot time
        /// </summary>
        public static TDateTime LMDSILastBootTime()
        {
            TDateTime result;
            TDateTime ElapsedTime;

            result = (TDateTime)0;
            ElapsedTime = (TDateTime)LMDSITimeElapsedSinceBoot(); // elapsed time in days
            // TDateTime counts days, so elapsed days subtract directly from Now. An elapsed value
            // of zero keeps result at 0.
            if (ElapsedTime > (TDateTime)0)
            {
                result = (TDateTime)(Borland.Vcl.SysUtils.Unit.Now() - ElapsedTime);
            }
            return result;
        }

        /// <summary>
        /// Classifies the running Windows from SysUtils' Win32Platform, Win32MajorVersion and
        /// Win32MinorVersion, and sets ZALNETORSysPlatform plus the matching flags. Only flags in
        /// the branch taken change, so on 9x every NT-family flag stays false.
        /// </summary>
        internal static void InitVersions()
        {
            // defaults
            if (Borland.Vcl.SysUtils.Unit.Win32Platform == Windows.VER_PLATFORM_WIN32_WINDOWS)
            {
                // 9x minor numbers decide the family: 90 or more is ME, 10 or more is 98, and
                // anything lower is 95. For example, 4.10 gives 98 and 4.90 gives ME.
                if ((Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 4) && (Borland.Vcl.SysUtils.Unit.Win32MinorVersion >= 90))
                {
                    ZALNETORSysPlatform = TLMDSysPlatform.pfWinME;
                    LMDSIWindowsME = true;
                }
                else if (Borland.Vcl.SysUtils.Unit.Win32MinorVersion >= 10)
                {
                    ZALNETORSysPlatform = TLMDSysPlatform.pfWin98;
                    LMDSIWindows98 = true;
                }
                else
                {
                    ZALNETORSysPlatform = TLMDSysPlatform.pfWin95;
                    LMDSIWindows95 = true;
                }
                // On 9x the extension flag follows SPI_GETWINDOWSEXTENSION; every other platform
                // sets it to true.
                LMDSIWindowsExtension = (int)Windows.SystemParametersInfo(SPI_GETWINDOWSEXTENSION, 1, IntPtr.Zero, 0) != 0;
            }
            else
            {
                LMDSIWindowsExtension = true;
                // Every platform other than 9x enters this branch, but only VER_PLATFORM_WIN32_NT
                // sets LMDSIWindowsNT.
                LMDSIWindowsNT = Borland.Vcl.SysUtils.Unit.Win32Platform == Windows.VER_PLATFORM_WIN32_NT;

                if (Borland.Vcl.SysUtils.Unit.Win32MajorVersion == 5)
                {
                    if (Borland.Vcl.SysUtils.Unit.Win32MinorVersion == 0)
                    {
                        LMDSIWindows2000 = true;
                        ZALNETORSysPlatform = TLMDSysPlatform.pfWin2K;
                        // Advanced Server requires the suite mask to equal VER_SUITE_ENTERPRISE
                        // exactly, so any extra suite bit makes it false.
                        LMDSIWindows2000AdvancedServer = LMDSISuiteMask() == VER_SUITE_ENTERPRISE;
                    }
                    else
                    {
                        // Major 5 with any non-zero minor counts as the XP group, so 5.2 counts as
                        // well as 5.1. LMDSIWindowsXPUp is recomputed further down.
                        LMDSIWindowsXP = true;
                        LMDSIWindowsXPUp = true;
                        ZALNETORSysPlatform = TLMDSysPlatform.pfWinXP;
                        // Product types above VER_NT_WORKSTATION count as servers and switch the
                        // platform to pfWinNetServer. LMDSINETServer also requires a suite mask
                        // equal to 2.
                        LMDSIWindowsXPServer = LMDSIProductType() > VER_NT_WORKSTATION;

                        if (LMDSIWindowsXPServer)
                        {
                            LMDSINETServer = LMDSISuiteMask() == 2;
                            ZALNETORSysPlatform = TLMDSysPlatform.pfWinNetServer;
                        }
                        else
                        {
                            // Workstation editions are checked in this order: personal suite bit,
                            // media center, tablet, with Professional as the fallback. The first
                            // match wins.
                            if ((LMDSISuiteMask() & VER_SUITE_PERSONAL) != 0)
                                LMDSIWindowsXPHome = true;
                            else if (Windows.GetSystemMetrics(SM_MEDIACENTER) != 0)
                                LMDSIWindowXPMediaCenterEdition = true;
                            else if (Windows.GetSystemMetrics(SM_TABLETPC) != 0)
                                LMDSIWindowsXPTabletEdition = true;
                            else
                                LMDSIWindowsXPProf = true;
                        }
                    }
                }
                else if (Borland.Vcl.SysUtils.Unit.Win32MajorVersion == 6)
                {
                    // Major 6 with any minor is reported as Vista.
                    LMDSIWindowsVista = true;
                    ZALNETORSysPlatform = TLMDSysPlatform.pfWinVista;
                }
                else
                    ZALNETORSysPlatform = TLMDSysPlatform.pfWinNT;

                // Any other major, such as 4 or anything above 6, leaves pfWinNT. The ...Up flags
                // below compare numbers instead; for example, major 6 sets LMDSIWindows2000Up and
                // LMDSIWindowsVistaUp.
                LMDSIWindows2000Up = Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 5;
                LMDSIWindowsNTUp = LMDSIWindowsNT || LMDSIWindows2000Up;
                // Major 6 and later is added explicitly because Vista's minor version 0 fails the
                // minor >= 2 test on its own.
                LMDSIWindows2003Up = ((Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 5) && (Borland.Vcl.SysUtils.Unit.Win32MinorVersion >= 2)) || Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 6;
                // SP2 requires the XP flag and a 0 result when __n5c13c701d68c16d38d30a747
                // compares Win32CSDVersion with "Service Pack 2".
                LMDSIWindowsXPSP2 = LMDSIWindowsXP && (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Vcl.SysUtils.Unit.Win32CSDVersion, "Service Pack 2") == 0);
                // SP2-or-later also holds for any 2003Up system, such as 5.2 or 6.x, even without
                // the XP SP2 string.
                LMDSIWindowsXPSP2Up = LMDSIWindowsXPSP2 || LMDSIWindows2003Up;
                LMDSIWindowsVistaUp = Borland.Vcl.SysUtils.Unit.Win32MajorVersion >= 6;
                // Replaces the earlier assignment so that XPUp also covers major 6 and later.
                LMDSIWindowsXPUp = LMDSIWindowsXP || LMDSIWindowsVistaUp;
            }
        }

        /// <summary>
        /// The static constructor calls this once; each call runs InitVersions over the current
        /// flag values.
        /// </summary>
        public static void InitializeStatics()
        {
            InitVersions();
        }
    }
}
