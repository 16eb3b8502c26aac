/*
 * Declares managed entry points into kernel32, gdi32 and user32, along with four small helpers
 * that pack and unpack 16-bit words and points. Each import sets SetLastError, so after a failed
 * call Marshal.GetLastWin32Error returns the native error code. Each import also carries
 * SuppressUnmanagedCodeSecurity, which drops the runtime's stack walk for the unmanaged-code
 * permission on every call. Many handles from these calls must go back to a matching release call.
 * GetDC and GetWindowDC pair with ReleaseDC, CreateCompatibleDC with DeleteDC, Create* GDI objects
 * with DeleteObject, and BeginPaint with EndPaint. SelectObject and SelectPalette return the
 * previously selected object, which callers restore before deleting what they selected.
 */
namespace Borland.Vcl.Units
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Types;
    using Borland.Vcl.Units;
    using System.Text;
    using System;
    
    
    internal sealed partial class Windows
    {
        
        #region method ExpandEnvironmentStrings (External)

        /// <summary>
        /// The return value is the number of characters the expanded text needs, including the
        /// terminator, or zero on failure. If it exceeds nSize, lpDst was too small, so grow it to
        /// that count and call again. nSize should match the StringBuilder's capacity.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="ExpandEnvironmentStrings", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint ExpandEnvironmentStrings(string lpSrc, StringBuilder lpDst, uint nSize) ;

        #endregion method ExpandEnvironmentStrings


        #region method GetLocalTime (External)

        /// <summary>
        /// Fills the structure with the current local date and time. It has no failure result, so
        /// SetLastError adds nothing here.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="GetLocalTime", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern void GetLocalTime(out _SYSTEMTIME lpSystemTime) ;

        #endregion method GetLocalTime


        #region method GetLocaleInfo (External)

        /// <summary>
        /// Passing cchData as zero makes the call return the buffer size needed instead of copying
        /// data. Otherwise it returns the characters written, including the terminator, and zero
        /// means failure.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="GetLocaleInfo", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int GetLocaleInfo(uint Locale, uint LCType, StringBuilder lpLCData, int cchData) ;

        #endregion method GetLocaleInfo


        #region method GetThreadLocale (External)

        /// <summary>
        /// Returns the calling thread's locale identifier, which can be passed as the Locale
        /// argument of GetLocaleInfo and SetLocaleInfo.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="GetThreadLocale", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint GetThreadLocale() ;

        #endregion method GetThreadLocale


        #region method GetTickCount (External)

        /// <summary>
        /// Milliseconds since system start, held in 32 bits, so the count wraps after about 49.7
        /// days. Compute elapsed time by unsigned subtraction in an unchecked context, which
        /// survives one wrap. For example, start 4294967000 and now 200 give (200 - 4294967000) mod
        /// 2^32 = 496 ms.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="GetTickCount", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint GetTickCount() ;

        #endregion method GetTickCount


        #region method QueryPerformanceCounter (External)

        /// <summary>
        /// The count is in performance-counter ticks, not time units. Divide a difference of two
        /// readings by the counter frequency to get seconds. A false result means the counter could
        /// not be read.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="QueryPerformanceCounter", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool QueryPerformanceCounter(out long lpPerformanceCount) ;

        #endregion method QueryPerformanceCounter


        #region method SetEnvironmentVariable (External)

        /// <summary>
        /// Changes the variable only in this process's environment block. Passing null for lpValue
        /// removes the variable.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="SetEnvironmentVariable", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SetEnvironmentVariable(string lpName, string lpValue) ;

        #endregion method SetEnvironmentVariable


        #region method SetLocaleInfo (External)

        /// <summary>
        /// Writes the LCType setting for the given locale into the user's settings rather than only
        /// for this process.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="SetLocaleInfo", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SetLocaleInfo(uint Locale, uint LCType, string lpLCData) ;

        #endregion method SetLocaleInfo


        #region method SleepEx (External)

        /// <summary>
        /// Returns zero when the full interval elapsed. When bAlertable is true, a queued APC or
        /// I/O completion can end the wait early and produce a nonzero result.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="SleepEx", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint SleepEx(uint dwMilliseconds, LongBool bAlertable) ;

        #endregion method SleepEx


        #region method VerLanguageName (External)

        /// <summary>
        /// Copies the language name for wLang into szLang, limited to nSize characters, which
        /// should match the StringBuilder's capacity. It returns the length copied, and zero on
        /// failure.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="VerLanguageName", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint VerLanguageName(uint wLang, StringBuilder szLang, uint nSize) ;

        #endregion method VerLanguageName


        #region method BitBlt (External)

        /// <summary>
        /// Copies a Width by Height block from SrcDC at (XSrc, YSrc) to DestDC at (X, Y), in
        /// logical coordinates. Rop chooses how source and destination pixels combine.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="BitBlt", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool BitBlt(
            [THandle()] IntPtr DestDC, 
            int X, 
            int Y, 
            int Width, 
            int Height, 
            [THandle()] IntPtr SrcDC, 
            int XSrc, 
            int YSrc, 
            uint Rop) ;

        #endregion method BitBlt


        #region method CreateCompatibleBitmap (External)

        /// <summary>
        /// The bitmap takes the format of the device behind DC. If DC is a fresh memory DC, its
        /// default bitmap is monochrome, so the result is monochrome too. Pass a screen or window
        /// DC to get a colour bitmap, and free the bitmap with DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="CreateCompatibleBitmap", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr CreateCompatibleBitmap(
            [THandle()] IntPtr DC, 
            int Width, 
            int Height) ;

        #endregion method CreateCompatibleBitmap


        #region method CreateCompatibleDC (External)

        /// <summary>
        /// Creates a memory DC that starts with a 1x1 monochrome bitmap selected. A bitmap must be
        /// selected into it before drawing has any visible effect. Passing a zero DC makes it
        /// compatible with the screen. Free it with DeleteDC, not ReleaseDC.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="CreateCompatibleDC", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr CreateCompatibleDC([THandle()] IntPtr DC) ;

        #endregion method CreateCompatibleDC


        #region method CreateFontIndirect (External)

        /// <summary>
        /// The LOGFONT is passed by reference for input only, so the native side does not write
        /// back into the caller's struct. The returned font handle is owned by the caller and must
        /// go to DeleteObject once it is no longer selected anywhere.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="CreateFontIndirect", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr CreateFontIndirect([In()] ref tagLOGFONT LogFont) ;

        #endregion method CreateFontIndirect


        #region method CreatePolygonRgn (External)

        /// <summary>
        /// Count is the number of vertices the native side reads from Points, so it must not exceed
        /// the array length. FillMode picks the alternate or winding rule for self-crossing
        /// outlines.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="CreatePolygonRgn", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr CreatePolygonRgn([In()] TPoint[] Points, int Count, int FillMode) ;

        #endregion method CreatePolygonRgn


        #region method CreateRectRgn (External)

        /// <summary>
        /// The right and bottom edges are exclusive. CreateRectRgn(0, 0, 10, 10) covers pixels 0
        /// through 9 in each direction. The region must be freed with DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="CreateRectRgn", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr CreateRectRgn(int Left, int Top, int Right, int Bottom) ;

        #endregion method CreateRectRgn


        #region method CreateRectRgnIndirect (External)

        /// <summary>
        /// Same as CreateRectRgn but reads the four edges from a TRect, passed by reference for
        /// input only.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="CreateRectRgnIndirect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr CreateRectRgnIndirect([In()] ref TRect Rect) ;

        #endregion method CreateRectRgnIndirect


        #region method CreateSolidBrush (External)

        /// <summary>
        /// Color is a COLORREF laid out as 0x00BBGGRR, so pure red is 0x000000FF. The brush must be
        /// freed with DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="CreateSolidBrush", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr CreateSolidBrush(uint Color) ;

        #endregion method CreateSolidBrush


        #region method DeleteDC (External)

        /// <summary>
        /// Meant for DCs from CreateCompatibleDC. Objects the caller selected into the DC should be
        /// swapped back out first, or they cannot then be deleted.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="DeleteDC", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool DeleteDC([THandle()] IntPtr DC) ;

        #endregion method DeleteDC


        #region method DeleteObject (External)

        /// <summary>
        /// Fails while the object is still selected into a DC, so restore the DC's previous object
        /// first. Stock objects from GetStockObject are not to be passed here.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="DeleteObject", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool DeleteObject([THandle()] IntPtr GdiObject) ;

        #endregion method DeleteObject


        #region method EnumFontFamilies (External)

        /// <summary>
        /// The delegate passed as EnumProc must stay referenced for the whole call, or the collector may
        /// free it while native code calls back.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="EnumFontFamilies", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool EnumFontFamilies(
            [THandle()] IntPtr DC, 
            string FaceName, 
            TFNOldFontEnumProc EnumProc, 
            [THandle()] IntPtr Data) ;

        #endregion method EnumFontFamilies


        #region method EnumFonts (External)

        /// <summary>
        /// lpszFace is a raw pointer so IntPtr.Zero can be passed to enumerate every face. LParam
        /// is handed unchanged to each callback. The result is the last value the callback
        /// returned, and the callback delegate must stay referenced until the call returns.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="EnumFonts", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int EnumFonts(
            [THandle()] IntPtr DC, 
            IntPtr lpszFace, 
            TFNOldFontEnumProc fntenmprc, 
            int LParam) ;

        #endregion method EnumFonts


        #region method ExtSelectClipRgn (External)

        /// <summary>
        /// Mode combines Region with the DC's current clip region, such as AND, OR or COPY. The DC
        /// keeps its own copy, so the caller still owns and must delete Region. The result is the
        /// new clip region's type, or an error value.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="ExtSelectClipRgn", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int ExtSelectClipRgn(
            [THandle()] IntPtr DC, 
            [THandle()] IntPtr Region, 
            int Mode) ;

        #endregion method ExtSelectClipRgn


        #region method GetClipBox (External)

        /// <summary>
        /// Writes the tightest rectangle around the visible drawing area in logical coordinates.
        /// The result tells whether that area is empty, a simple rectangle or a complex region.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="GetClipBox", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int GetClipBox(
            [THandle()] IntPtr DC, 
            out TRect Rect) ;

        #endregion method GetClipBox


        #region method GetClipRgn (External)

        /// <summary>
        /// rgn must already be a valid region; its contents are replaced with a copy of the DC's
        /// clip region. The result is 0 when the DC has no clip region, 1 when the copy was made,
        /// and -1 on error.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="GetClipRgn", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int GetClipRgn(
            [THandle()] IntPtr DC, 
            [THandle()] IntPtr rgn) ;

        #endregion method GetClipRgn


        #region method GetDeviceCaps (External)

        /// <summary>
        /// Index chooses which device attribute comes back, for example pixels per logical inch or
        /// colour depth.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="GetDeviceCaps", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int GetDeviceCaps(
            [THandle()] IntPtr DC, 
            int Index) ;

        #endregion method GetDeviceCaps


        #region method GetRgnBox (External)

        /// <summary>
        /// Writes the region's bounding rectangle; the result reports the region's complexity, or
        /// an error value.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="GetRgnBox", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int GetRgnBox(
            [THandle()] IntPtr RGN, 
            out TRect Rect) ;

        #endregion method GetRgnBox


        #region method GetStockObject (External)

        /// <summary>
        /// Stock objects are shared by the system, so the handle must not be passed to
        /// DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="GetStockObject", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr GetStockObject(int Index) ;

        #endregion method GetStockObject


        #region method GetTextExtentPoint32 (External)

        /// <summary>
        /// Count is a character count, not a byte count, and may be shorter than Str to measure a
        /// prefix. The size comes back in the DC's logical units, using the currently selected
        /// font.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="GetTextExtentPoint32", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool GetTextExtentPoint32(
            [THandle()] IntPtr DC, 
            string Str, 
            int Count, 
            out TSize Size) ;

        #endregion method GetTextExtentPoint32


        #region method OffsetRgn (External)

        /// <summary>
        /// Moves the region in place by the given amounts; the result is the region's type
        /// afterwards.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="OffsetRgn", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int OffsetRgn(
            [THandle()] IntPtr RGN, 
            int XOffset, 
            int YOffset) ;

        #endregion method OffsetRgn


        #region method PtInRegion (External)

        /// <summary>
        /// Tests one point against the region in the region's own coordinates; true when the point
        /// lies inside.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="PtInRegion", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool PtInRegion(
            [THandle()] IntPtr RGN, 
            int X, 
            int Y) ;

        #endregion method PtInRegion


        #region method RealizePalette (External)

        /// <summary>
        /// Maps the palette selected by SelectPalette into the system palette, so it is called
        /// after SelectPalette. It returns how many entries changed in the system palette.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="RealizePalette", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint RealizePalette([THandle()] IntPtr DC) ;

        #endregion method RealizePalette


        #region method SelectClipRgn (External)

        /// <summary>
        /// The DC keeps a copy of Region, so the caller still owns it; passing IntPtr.Zero removes
        /// the clip region altogether.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="SelectClipRgn", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int SelectClipRgn(
            [THandle()] IntPtr DC, 
            [THandle()] IntPtr Region) ;

        #endregion method SelectClipRgn


        #region method SelectObject (External)

        /// <summary>
        /// Returns the object of the same kind that was selected before, which should be selected
        /// back before GdiObject is deleted. When GdiObject is a region, the result is the region's
        /// type instead of a handle.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="SelectObject", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr SelectObject(
            [THandle()] IntPtr DC, 
            [THandle()] IntPtr GdiObject) ;

        #endregion method SelectObject


        #region method SelectPalette (External)

        /// <summary>
        /// Returns the previous palette for restoring later. ForceBackground true makes the palette
        /// behave as a background palette even in the foreground window.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="SelectPalette", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr SelectPalette(
            [THandle()] IntPtr DC, 
            [THandle()] IntPtr Palette, 
            LongBool ForceBackground) ;

        #endregion method SelectPalette


        #region method SetTextColor (External)

        /// <summary>
        /// Returns the previous text colour so it can be restored. Color uses the same 0x00BBGGRR
        /// layout as CreateSolidBrush.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="SetTextColor", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint SetTextColor(
            [THandle()] IntPtr DC, 
            uint Color) ;

        #endregion method SetTextColor


        #region method SetTextCharacterExtra (External)

        /// <summary>
        /// Adds CharExtra logical units between characters in later text output on this DC, and
        /// returns the previous spacing.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="SetTextCharacterExtra", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int SetTextCharacterExtra(
            [THandle()] IntPtr DC, 
            int CharExtra) ;

        #endregion method SetTextCharacterExtra


        #region method BeginPaint (External)

        /// <summary>
        /// Only valid while handling a paint message for hWnd. It validates the update region and
        /// fills lpPaint, and that same struct must later go to EndPaint.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="BeginPaint", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr BeginPaint(
            [THandle()] IntPtr hWnd, 
            out tagPAINTSTRUCT lpPaint) ;

        #endregion method BeginPaint


        #region method CallWindowProc (External)

        /// <summary>
        /// Forwards a message to a window procedure kept from an earlier GetWindowLong or
        /// SetWindowLong. This lets a subclassed window pass on messages it does not handle itself.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="CallWindowProc", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr CallWindowProc(
            IntPtr lpPrevWndFunc, 
            [THandle()] IntPtr hWnd, 
            uint Msg, 
            [THandle()] IntPtr wParam, 
            [THandle()] IntPtr lParam) ;

        #endregion method CallWindowProc


        #region method CharToOem (External)

        /// <summary>
        /// The source is marshalled per CharSet.Auto while the destination is forced to a
        /// single-byte buffer, because OEM text is single-byte. lpszDst needs capacity for at least
        /// as many characters as lpszSrc.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="CharToOem", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool CharToOem(
            string lpszSrc, 
            [MarshalAs(UnmanagedType.LPStr)] 
            StringBuilder lpszDst) ;

        #endregion method CharToOem


        #region method ClipCursor (External)

        /// <summary>
        /// Confines the cursor to lpRect, given in screen coordinates.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="ClipCursor", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool ClipCursor([In()] ref TRect lpRect) ;

        /// <summary>
        /// Pointer overload that exists so IntPtr.Zero can be passed, which releases any cursor
        /// confinement.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="ClipCursor", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool ClipCursor(IntPtr lpRect) ;

        #endregion method ClipCursor


        #region method CreateCaret (External)

        /// <summary>
        /// A zero hBitmap gives a solid caret of nWidth by nHeight. The caret belongs to hWnd, and
        /// a thread has at most one caret, so creating a new one replaces the old.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="CreateCaret", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool CreateCaret(
            [THandle()] IntPtr hWnd, 
            [THandle()] IntPtr hBitmap, 
            int nWidth, 
            int nHeight) ;

        #endregion method CreateCaret


        #region method CreateWindowEx (External)

        /// <summary>
        /// lpWindowName is a raw pointer, so the caller chooses between IntPtr.Zero and a
        /// marshalled string. lpParam is handed to the window's creation message. A zero result
        /// means creation failed, with details in the last error.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="CreateWindowEx", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr CreateWindowEx(
            uint dwExStyle, 
            string lpClassName, 
            IntPtr lpWindowName, 
            uint dwStyle, 
            int X, 
            int Y, 
            int nWidth, 
            int nHeight, 
            [THandle()] IntPtr hWndParent, 
            [THandle()] IntPtr hMenu, 
            [THandle()] IntPtr hInstance, 
            IntPtr lpParam) ;

        #endregion method CreateWindowEx


        #region method DefWindowProc (External)

        /// <summary>
        /// Gives a message the system's default handling; window procedures pass on whatever they
        /// do not handle themselves.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="DefWindowProc", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr DefWindowProc(
            [THandle()] IntPtr hWnd, 
            uint Msg, 
            [THandle()] IntPtr wParam, 
            [THandle()] IntPtr lParam) ;

        #endregion method DefWindowProc


        #region method DestroyCaret (External)

        /// <summary>
        /// Only removes the caret if a window of the calling thread owns it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="DestroyCaret", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool DestroyCaret() ;

        #endregion method DestroyCaret


        #region method DestroyIcon (External)

        /// <summary>
        /// Frees an icon the caller created; icons shared by the system are not to be passed here.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="DestroyIcon", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool DestroyIcon([THandle()] IntPtr hIcon) ;

        #endregion method DestroyIcon


        #region method DestroyWindow (External)

        /// <summary>
        /// Must be called from the thread that created hWnd; its child windows are destroyed along
        /// with it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="DestroyWindow", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool DestroyWindow([THandle()] IntPtr hWnd) ;

        #endregion method DestroyWindow


        #region method DrawEdge (External)

        /// <summary>
        /// qrc is passed by reference because an adjust flag in grfFlags shrinks the rectangle to
        /// the area left inside the drawn edge.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="DrawEdge", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool DrawEdge(
            [THandle()] IntPtr hdc, 
            ref TRect qrc, 
            uint edge, 
            uint grfFlags) ;

        #endregion method DrawEdge


        #region method DrawFocusRect (External)

        /// <summary>
        /// Draws with XOR, so drawing the same rectangle a second time erases it; calls must be
        /// paired on identical rectangles.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="DrawFocusRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool DrawFocusRect([THandle()] IntPtr hDC, [In()] ref TRect lprc) ;

        #endregion method DrawFocusRect


        #region method DrawFrameControl (External)

        /// <summary>
        /// uType chooses the control kind, such as a button or scroll arrow, and uState its look.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="DrawFrameControl", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool DrawFrameControl(
            [THandle()] IntPtr DC, 
            [In()] ref TRect Rect, 
            uint uType, 
            uint uState) ;

        #endregion method DrawFrameControl


        #region method DrawText (External)

        /// <summary>
        /// nCount of -1 means the string's full length. The rectangle is passed by reference
        /// because the calculate-size format flag writes the needed bounds back into it instead of
        /// drawing. The result is the height of the text.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="DrawText", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int DrawText(
            [THandle()] IntPtr hDC, 
            string lpString, 
            int nCount, 
            ref TRect lpRect, 
            uint uFormat) ;

        #endregion method DrawText


        #region method EndPaint (External)

        /// <summary>
        /// Must receive the same struct BeginPaint filled, and ends that paint cycle; it also shows
        /// again a caret that BeginPaint hid.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="EndPaint", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool EndPaint(
            [THandle()] IntPtr hWnd, 
            [In()] ref tagPAINTSTRUCT lpPaint) ;

        #endregion method EndPaint


        #region method FillRect (External)

        /// <summary>
        /// Fills up to but excluding the right and bottom edges, so (0, 0, 10, 10) fills a 10 by 10
        /// block.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="FillRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int FillRect(
            [THandle()] IntPtr hDC, 
            [In()] ref TRect lprc, 
            [THandle()] IntPtr hbr) ;

        #endregion method FillRect


        #region method FrameRect (External)

        /// <summary>
        /// Draws a one-unit border just inside the rectangle using hbr.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="FrameRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int FrameRect(
            [THandle()] IntPtr hDC, 
            [In()] ref TRect lprc, 
            [THandle()] IntPtr hbr) ;

        #endregion method FrameRect


        #region method GetCapture (External)

        /// <summary>
        /// Returns the window holding mouse capture only if it belongs to the calling thread;
        /// otherwise zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetCapture", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr GetCapture() ;

        #endregion method GetCapture


        #region method GetCaretBlinkTime (External)

        /// <summary>
        /// Returns the time in milliseconds between caret blinks.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetCaretBlinkTime", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint GetCaretBlinkTime() ;

        #endregion method GetCaretBlinkTime


        #region method GetClientRect (External)

        /// <summary>
        /// Left and top are zero, so right and bottom give the client width and height directly.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetClientRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool GetClientRect(
            [THandle()] IntPtr hWnd, 
            out TRect lpRect) ;

        #endregion method GetClientRect


        #region method GetCursorPos (External)

        /// <summary>
        /// The point is in screen coordinates.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetCursorPos", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool GetCursorPos(out TPoint lpPoint) ;

        #endregion method GetCursorPos


        #region method GetDC (External)

        /// <summary>
        /// Must be released with ReleaseDC on the same hWnd. A zero hWnd returns a DC for the
        /// entire screen.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetDC", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr GetDC([THandle()] IntPtr hWnd) ;

        #endregion method GetDC


        #region method GetDesktopWindow (External)

        /// <summary>
        /// Returns the desktop window, whose rectangle spans the screen.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetDesktopWindow", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr GetDesktopWindow() ;

        #endregion method GetDesktopWindow


        #region method GetDoubleClickTime (External)

        /// <summary>
        /// Maximum gap in milliseconds between two clicks that still counts as a double click.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetDoubleClickTime", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint GetDoubleClickTime() ;

        #endregion method GetDoubleClickTime


        #region method GetKeyState (External)

        /// <summary>
        /// The high bit, which makes the short negative, is set while the key is down, and the low
        /// bit reflects its toggle state. The value follows the thread's message stream, not the
        /// live hardware state, so GetKeyState(k) &lt; 0 means pressed as of the current message.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetKeyState", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern short GetKeyState(int nVirtKey) ;

        #endregion method GetKeyState


        #region method GetKeyboardState (External)

        /// <summary>
        /// KeyState needs 256 bytes, one per virtual key. The Out attribute copies the native
        /// contents back into the array.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetKeyboardState", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool GetKeyboardState([Out()]byte[] KeyState) ;

        #endregion method GetKeyboardState


        #region method GetSysColor (External)

        /// <summary>
        /// Returns the system colour for nIndex in 0x00BBGGRR form.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetSysColor", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint GetSysColor(int nIndex) ;

        #endregion method GetSysColor


        #region method GetSystemMetrics (External)

        /// <summary>
        /// nIndex chooses a measurement, such as a screen dimension or border width, in pixels.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetSystemMetrics", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int GetSystemMetrics(int nIndex) ;

        #endregion method GetSystemMetrics


        #region method GetWindowDC (External)

        /// <summary>
        /// The DC covers the whole window, including title bar and borders, so (0, 0) is the
        /// window's top-left corner. It is released with ReleaseDC.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetWindowDC", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr GetWindowDC([THandle()] IntPtr hWnd) ;

        #endregion method GetWindowDC


        #region method GetWindowLong (External)

        /// <summary>
        /// nIndex chooses which value comes back, for example the window style or its current
        /// window procedure. That procedure can later go to CallWindowProc.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetWindowLong", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr GetWindowLong([THandle()] IntPtr hWnd, int nIndex) ;

        #endregion method GetWindowLong


        #region method GetWindowRect (External)

        /// <summary>
        /// Unlike GetClientRect, the rectangle covers the whole window and is in screen
        /// coordinates.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="GetWindowRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool GetWindowRect(
            [THandle()] IntPtr hWnd, 
            out TRect lpRect) ;

        #endregion method GetWindowRect


        #region method HideCaret (External)

        /// <summary>
        /// Hiding is cumulative: each HideCaret needs its own ShowCaret before the caret reappears.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="HideCaret", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool HideCaret([THandle()] IntPtr hWnd) ;

        #endregion method HideCaret


        #region method InflateRect (External)

        /// <summary>
        /// dx and dy move each opposite edge outward, or inward when negative. (10, 10, 20, 20)
        /// with dx = 2 and dy = 0 becomes (8, 10, 22, 20).
        /// </summary>
        [DllImport("user32.dll", EntryPoint="InflateRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool InflateRect(ref TRect lprc, int dx, int dy) ;

        #endregion method InflateRect


        #region method InvalidateRect (External)

        /// <summary>
        /// Adds lpRect, in client coordinates, to the window's update region. bErase true asks for
        /// the background to be erased before painting.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="InvalidateRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool InvalidateRect(
            [THandle()] IntPtr hWnd, 
            [In()] ref TRect lpRect, 
            LongBool bErase) ;

        /// <summary>
        /// Pointer overload so IntPtr.Zero can be passed, which invalidates the entire client area.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="InvalidateRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool InvalidateRect(
            [THandle()] IntPtr hWnd, 
            IntPtr lpRect, 
            LongBool bErase) ;

        #endregion method InvalidateRect


        #region method IsCharAlpha (External)

        /// <summary>
        /// The char travels as a UTF-16 unit under CharSet.Auto's wide entry point. The
        /// classification follows the system's language rules rather than a fixed ASCII range.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="IsCharAlpha", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool IsCharAlpha(char ch) ;

        #endregion method IsCharAlpha


        #region method IsCharAlphaNumeric (External)

        /// <summary>
        /// Like IsCharAlpha but also accepts digits.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="IsCharAlphaNumeric", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool IsCharAlphaNumeric(char ch) ;

        #endregion method IsCharAlphaNumeric


        #region method IsCharLower (External)

        /// <summary>
        /// Language-aware lowercase test on a single character.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="IsCharLower", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool IsCharLower(char ch) ;

        #endregion method IsCharLower


        #region method IsCharUpper (External)

        /// <summary>
        /// Language-aware uppercase test on a single character.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="IsCharUpper", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool IsCharUpper(char ch) ;

        #endregion method IsCharUpper


        #region method IsIconic (External)

        /// <summary>
        /// True when the window is minimized.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="IsIconic", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool IsIconic([THandle()] IntPtr hWnd) ;

        #endregion method IsIconic


        #region method IsWindow (External)

        /// <summary>
        /// A destroyed window's handle value can be reused, so true does not prove it is still the
        /// window the caller meant.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="IsWindow", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool IsWindow([THandle()] IntPtr hWnd) ;

        #endregion method IsWindow


        #region method IsWindowVisible (External)

        /// <summary>
        /// True only if the window and all its ancestors have the visible style; it can still be
        /// fully covered by other windows.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="IsWindowVisible", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool IsWindowVisible([THandle()] IntPtr hWnd) ;

        #endregion method IsWindowVisible


        #region method MessageBeep (External)

        /// <summary>
        /// uType picks which system sound plays; the call does not wait for the sound to finish.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="MessageBeep", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool MessageBeep(uint uType) ;

        #endregion method MessageBeep


        #region method OemToChar (External)

        /// <summary>
        /// The source is forced to a single-byte string because OEM text is single-byte, while the
        /// destination is marshalled per CharSet.Auto. lpszDst needs capacity for the whole source.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="OemToChar", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool OemToChar(
            [MarshalAs(UnmanagedType.LPStr)] 
            string lpszSrc, 
            StringBuilder lpszDst) ;

        #endregion method OemToChar


        #region method OffsetRect (External)

        /// <summary>
        /// Moves all four edges by dx and dy, keeping the size. (0, 0, 10, 10) offset by (5, 3)
        /// becomes (5, 3, 15, 13).
        /// </summary>
        [DllImport("user32.dll", EntryPoint="OffsetRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool OffsetRect(ref TRect lprc, int dx, int dy) ;

        #endregion method OffsetRect


        #region method PeekMessage (External)

        /// <summary>
        /// Does not wait: false means no matching message was queued. Filter bounds of zero and
        /// zero accept any message, and wRemoveMsg decides whether the message is taken off the
        /// queue.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="PeekMessage", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool PeekMessage(
            out tagMSG lpMsg, 
            [THandle()] IntPtr hWnd, 
            uint wMsgFilterMin, 
            uint wMsgFilterMax, 
            uint wRemoveMsg) ;

        #endregion method PeekMessage


        #region method PostMessage (External)

        /// <summary>
        /// Queues the message and returns at once, so anything the parameters point to must stay
        /// valid until the target window processes it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="PostMessage", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool PostMessage(
            [THandle()] IntPtr hWnd, 
            uint Msg, 
            [THandle()] IntPtr wParam, 
            [THandle()] IntPtr lParam) ;

        #endregion method PostMessage


        #region method PtInRect (External)

        /// <summary>
        /// Right and bottom are exclusive. For (0, 0, 10, 10), the point (9, 9) is inside but (10,
        /// 10) is not.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="PtInRect", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool PtInRect([In()] ref TRect lprc, TPoint pt) ;

        #endregion method PtInRect


        #region method RegisterWindowMessage (External)

        /// <summary>
        /// The same string yields the same message number for every caller in the session, so
        /// separate programs can agree on a private message. Zero means failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="RegisterWindowMessage", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern uint RegisterWindowMessage(string lpString) ;

        #endregion method RegisterWindowMessage


        #region method ReleaseCapture (External)

        /// <summary>
        /// Ends mouse capture held by the calling thread.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="ReleaseCapture", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool ReleaseCapture() ;

        #endregion method ReleaseCapture


        #region method ReleaseDC (External)

        /// <summary>
        /// Returns 1 when the DC was released and 0 otherwise. DCs from CreateCompatibleDC do not
        /// belong here.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="ReleaseDC", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern int ReleaseDC(
            [THandle()] IntPtr hWnd, 
            [THandle()] IntPtr hDC) ;

        #endregion method ReleaseDC


        #region method SendMessage (External)

        /// <summary>
        /// Runs the target window procedure and waits for its result, unlike PostMessage. If the
        /// window belongs to another thread, the caller blocks until that thread handles it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SendMessage", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr SendMessage(
            [THandle()] IntPtr hWnd, 
            uint Msg, 
            [THandle()] IntPtr wParam, 
            [THandle()] IntPtr lParam) ;

        #endregion method SendMessage


        #region method SetCaretBlinkTime (External)

        /// <summary>
        /// The change is system-wide, not limited to this program.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetCaretBlinkTime", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SetCaretBlinkTime(uint uMSeconds) ;

        #endregion method SetCaretBlinkTime


        #region method SetCaretPos (External)

        /// <summary>
        /// Coordinates are in the client area of the window owning the caret; this also works while
        /// the caret is hidden.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetCaretPos", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SetCaretPos(int X, int Y) ;

        #endregion method SetCaretPos


        #region method SetCursor (External)

        /// <summary>
        /// Returns the previous cursor handle, which can be passed back to restore it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetCursor", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr SetCursor([THandle()] IntPtr hCursor) ;

        #endregion method SetCursor


        #region method SetCursorPos (External)

        /// <summary>
        /// Moves the pointer to the given screen coordinates, limited to any active ClipCursor
        /// rectangle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetCursorPos", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SetCursorPos(int X, int Y) ;

        #endregion method SetCursorPos


        #region method SetFocus (External)

        /// <summary>
        /// hWnd must belong to the calling thread's message queue. The result is the window that
        /// had focus before, or zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetFocus", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr SetFocus([THandle()] IntPtr hWnd) ;

        #endregion method SetFocus


        #region method SetForegroundWindow (External)

        /// <summary>
        /// The system may refuse to bring the window forward, which shows up as a false result.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetForegroundWindow", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SetForegroundWindow([THandle()] IntPtr hWnd) ;

        #endregion method SetForegroundWindow


        #region method SetKeyboardState (External)

        /// <summary>
        /// KeyState needs 256 bytes and only replaces the calling thread's key state, not the
        /// physical keyboard.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetKeyboardState", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SetKeyboardState([In()]byte[] KeyState) ;

        #endregion method SetKeyboardState


        #region method SetParent (External)

        /// <summary>
        /// Returns the previous parent, or zero on failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetParent", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr SetParent(
            [THandle()] IntPtr hWndChild, 
            [THandle()] IntPtr hWndNewParent) ;

        #endregion method SetParent


        #region method SetRectEmpty (External)

        /// <summary>
        /// Sets all four coordinates to zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetRectEmpty", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SetRectEmpty(out TRect lprc) ;

        #endregion method SetRectEmpty


        #region method SetWindowLong (External)

        /// <summary>
        /// Stores dwNewLong at nIndex and returns the value that was there before, so callers can
        /// restore it later.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetWindowLong", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr SetWindowLong(
            [THandle()] IntPtr hWnd, 
            int nIndex, 
            [THandle()] IntPtr dwNewLong) ;

        /// <summary>
        /// Delegate overload for installing a managed window procedure. The delegate must stay
        /// referenced for as long as the window uses it, and the returned previous procedure is
        /// what CallWindowProc forwards to.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetWindowLong", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern IntPtr SetWindowLong(
            [THandle()] IntPtr hWnd, 
            int nIndex, 
            TFNWndProc dwNewLong) ;

        #endregion method SetWindowLong


        #region method SetWindowPos (External)

        /// <summary>
        /// uFlags can tell the call to ignore the position, the size or the z-order, so unused
        /// arguments may be left as zero.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetWindowPos", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SetWindowPos(
            [THandle()] IntPtr hWnd, 
            [THandle()] IntPtr hWndInsertAfter, 
            int X, 
            int Y, 
            int cx, 
            int cy, 
            uint uFlags) ;

        #endregion method SetWindowPos


        #region method ShowCaret (External)

        /// <summary>
        /// Reverses one HideCaret; while hides outnumber shows, the caret stays hidden.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="ShowCaret", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool ShowCaret([THandle()] IntPtr hWnd) ;

        #endregion method ShowCaret


        #region method ShowScrollBar (External)

        /// <summary>
        /// wBar chooses the horizontal bar, the vertical bar, both, or a scroll-bar control.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="ShowScrollBar", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool ShowScrollBar(
            [THandle()] IntPtr hWnd, 
            int wBar, 
            LongBool bShow) ;

        #endregion method ShowScrollBar


        #region method ShowWindow (External)

        /// <summary>
        /// The result is whether the window was visible before, not whether the call succeeded.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="ShowWindow", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool ShowWindow(
            [THandle()] IntPtr hWnd, 
            int nCmdShow) ;

        #endregion method ShowWindow


        #region method SystemParametersInfo (External)

        /// <summary>
        /// Pointer overload for actions whose parameter is no struct, or to pass IntPtr.Zero.
        /// fWinIni decides whether a change is saved to the user profile and broadcast.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SystemParametersInfo", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SystemParametersInfo(
            uint uiAction, 
            uint uiParam, 
            IntPtr pvParam, 
            uint fWinIni) ;

        /// <summary>
        /// Overload for actions that read or write a rectangle, such as the desktop work area.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SystemParametersInfo", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SystemParametersInfo(
            uint uiAction, 
            uint uiParam, 
            ref TRect pvParam, 
            uint fWinIni) ;

        /// <summary>
        /// Overload for the animation-info actions; the struct's size field must be set before the
        /// call or it fails.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SystemParametersInfo", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SystemParametersInfo(
            uint uiAction, 
            uint uiParam, 
            ref tagANIMATIONINFO pvParam, 
            uint fWinIni) ;

        /// <summary>
        /// Overload for actions whose parameter is a single integer value.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SystemParametersInfo", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SystemParametersInfo(
            uint uiAction, 
            uint uiParam, 
            ref int pvParam, 
            uint fWinIni) ;

        /// <summary>
        /// Overload for actions whose parameter is a single on-or-off value.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SystemParametersInfo", SetLastError=true, CharSet=CharSet.Auto)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool SystemParametersInfo(
            uint uiAction, 
            uint uiParam, 
            ref LongBool pvParam, 
            uint fWinIni) ;

        #endregion method SystemParametersInfo


        #region method UpdateWindow (External)

        /// <summary>
        /// If the update region is not empty, sends a paint message straight to the window
        /// procedure instead of waiting in the queue.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="UpdateWindow", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern LongBool UpdateWindow([THandle()] IntPtr hWnd) ;

        #endregion method UpdateWindow


        #region method WindowFromPoint (External)

        /// <summary>
        /// Takes the point by value in screen coordinates and returns the window under it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="WindowFromPoint", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        [return: THandle()]
        internal static extern IntPtr WindowFromPoint(TPoint Point) ;

        #endregion method WindowFromPoint


        #region method keybd_event (External)

        /// <summary>
        /// Inserts a synthetic key event into the system input stream, so it reaches whichever
        /// window has focus.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="keybd_event", SetLastError=true, CharSet=CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        internal static extern void keybd_event(
            byte bVk, 
            byte bScan, 
            [THandle()] IntPtr dwFlags, 
            [THandle()] IntPtr dwExtraInfo) ;

        #endregion method keybd_event

        #region method MakeLong

        /// <summary>
        /// Packs two 16-bit values into a 32-bit int, with a in the low half and b in the high
        /// half.
        /// </summary>
        internal static int MakeLong(ushort a, ushort b)
        {
            
        // Both ushorts widen to int before the shift. MakeLong(1, 2) = 1 | 131072 = 131073. When b
        // is 0x8000 or more, bit 31 ends up set and the int is negative.
        int Result = a | b << 16;
            return Result;
        }

        #endregion method MakeLong

        #region method HiWord

        /// <summary>
        /// Returns the upper 16 bits of a 32-bit value.
        /// </summary>
        internal static ushort HiWord(uint l)
        {
            
        // The shift drops the low half and the cast keeps 16 bits, so HiWord(0x00030005) = 3.
        ushort Result = (ushort)(l >> 16);
            return Result;
        }

        #endregion method HiWord

        #region method SmallPointToPoint

        /// <summary>
        /// Builds a TPoint with the same X and Y as a TSmallPoint.
        /// </summary>
        internal static TPoint SmallPointToPoint([In()] TSmallPoint P)
        {
            
        // Starts from a zeroed TPoint, then copies X and Y across.
        TPoint Result = default(TPoint);
            Result.X = P.X;
            Result.Y = P.Y;
            return Result;
        }

        #endregion method SmallPointToPoint

        #region method MakeLParam

        /// <summary>
        /// Builds a message parameter with l in the low word and h in the high word.
        /// </summary>
        [return: THandle()]
        internal static IntPtr MakeLParam(ushort l, ushort h)
        {
            
        // Computed as an int before wrapping in IntPtr. MakeLParam(100, 200) = 100 | 13107200 =
        // 13107300. If h is 0x8000 or more, the int is negative and a 64-bit IntPtr keeps it
        // negative.
        IntPtr Result = new IntPtr(l | h << 16);
            return Result;
        }

        #endregion method MakeLParam

        #region class Types
        
        /// <summary>
        /// Each private field is named after a Windows or Pascal-style type name and declared with
        /// the managed type that name maps to. Several names share one type, for example
        /// TSystemTime and SYSTEMTIME both use _SYSTEMTIME, and TMsg and MSG both use tagMSG. Names
        /// that stand for pointers or procedure addresses, such as LPCWSTR, PSID and FARPROC, are
        /// held as IntPtr.
        /// </summary>
        private sealed class Types
        {
            /// <summary>
            /// The Windows BOOL name maps to LongBool, the same type the imports above use for
            /// their BOOL results.
            /// </summary>
            private LongBool BOOL;
            private IntPtr LPCWSTR;
            private IntPtr PSID;
            private IntPtr PSECURITY_DESCRIPTOR;
            private IntPtr FARPROC;
            private IntPtr TFarProc;
            /// <summary>
            /// Held as a plain IntPtr, like the other procedure-address names around it.
            /// </summary>
            private IntPtr PROC_22;
            private TPoint TPoint;
            private TRect TRect;
            private TSize TSize;
            private TSmallPoint TSmallPoint;
            /// <summary>
            /// tagPoint, _POINTL and TPointL all resolve to the same TPoint as the TPoint field
            /// above.
            /// </summary>
            private TPoint tagPoint;
            private TPoint _POINTL;
            private TPoint TPointL;
            /// <summary>
            /// tagSIZE and SIZE resolve to TSize, the same type GetTextExtentPoint32 writes.
            /// </summary>
            private TSize tagSIZE;
            private TSize SIZE;
            private _SYSTEMTIME TSystemTime;
            private _SYSTEMTIME SYSTEMTIME;
            /// <summary>
            /// The three resource enumeration callback names are held as IntPtr rather than a
            /// delegate type.
            /// </summary>
            private IntPtr ENUMRESTYPEPROC;
            private IntPtr ENUMRESNAMEPROC;
            private IntPtr ENUMRESLANGPROC;
            private IntPtr TWinTrustSubject;
            private tagTEXTMETRIC TTextMetric;
            private tagTEXTMETRIC TEXTMETRIC;
            private tagLOGFONT TLogFont;
            private tagLOGFONT LOGFONT;
            /// <summary>
            /// TFNFontEnumProc maps to the same delegate type that EnumFonts and EnumFontFamilies
            /// take for their callbacks.
            /// </summary>
            private TFNOldFontEnumProc TFNFontEnumProc;
            /// <summary>
            /// TMsg and MSG both map to tagMSG, the struct PeekMessage fills.
            /// </summary>
            private tagMSG TMsg;
            private tagMSG MSG;
            private tagNCCALCSIZE_PARAMS TNCCalcSizeParams;
            private tagNCCALCSIZE_PARAMS NCCALCSIZE_PARAMS;
            /// <summary>
            /// TPaintStruct and PAINTSTRUCT map to tagPAINTSTRUCT, the struct BeginPaint fills and
            /// EndPaint reads.
            /// </summary>
            private tagPAINTSTRUCT TPaintStruct;
            private tagPAINTSTRUCT PAINTSTRUCT;
            private tagMEASUREITEMSTRUCT TMeasureItemStruct;
            private tagMEASUREITEMSTRUCT MEASUREITEMSTRUCT;
            private tagDRAWITEMSTRUCT TDrawItemStruct;
            private tagDRAWITEMSTRUCT DRAWITEMSTRUCT;
            private IntPtr HDEVNOTIFY;
            private tagNONCLIENTMETRICS TNonClientMetrics;
            private tagNONCLIENTMETRICS NONCLIENTMETRICS;
            /// <summary>
            /// TAnimationInfo and ANIMATIONINFO map to tagANIMATIONINFO, the struct passed by
            /// reference to one SystemParametersInfo overload.
            /// </summary>
            private tagANIMATIONINFO TAnimationInfo;
            private tagANIMATIONINFO ANIMATIONINFO;
        }

        #endregion class Types
    }
}
