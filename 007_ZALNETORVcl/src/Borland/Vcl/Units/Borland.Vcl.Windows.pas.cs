/*
 * Declares Win32 entry points from kernel32, gdi32 and user32 as static extern methods, plus a few
 * managed helpers for colors and error codes. Every import sets SetLastError so the runtime
 * records the thread's Win32 error right after the call, and every import suppresses the
 * unmanaged-code permission stack walk on each call. Imports that take strings and are marked Auto
 * bind to the wide-character export on NT-family Windows; those marked Ansi or Unicode keep one
 * encoding. The color helpers build and take apart GDI COLORREF values laid out as 0x00BBGGRR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Types;

namespace Borland.Vcl.Units
{
    internal sealed partial class Windows
    {

        // kernel32

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool CloseHandle(IntPtr hObject);

        /// <summary>
        /// Failure returns INVALID_HANDLE_VALUE (an IntPtr of -1), not zero, so callers must test
        /// against -1 before passing the handle to CloseHandle.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool DeleteFile(string lpFileName);

        /// <summary>
        /// The 64-bit file time is split into two packed 16-bit MS-DOS words; dates before 1980
        /// cannot be represented, and the call then fails.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool FileTimeToDosDateTime([In] ref _FILETIME lpFileTime, out ushort lpFatDate, out ushort lpFatTime);

        /// <summary>
        /// Usually called before FileTimeToDosDateTime, because DOS date/time fields have no time
        /// zone and are expected to hold local time.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool FileTimeToLocalFileTime([In] ref _FILETIME lpFileTime, out _FILETIME lpLocalFileTime);

        /// <summary>
        /// Decrements the module reference count taken by LoadLibrary; GetModuleHandle takes no
        /// reference, so its result must not be released here.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool FreeLibrary(IntPtr hLibModule);

        /// <summary>
        /// Returns 0xFFFFFFFF (INVALID_FILE_ATTRIBUTES) when the path does not exist or cannot be
        /// queried, so test for that value before reading individual attribute bits.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern uint GetFileAttributes(string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool GetFileInformationByHandle(IntPtr hFile, out _BY_HANDLE_FILE_INFORMATION lpFileInformation);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetModuleHandle(string lpModuleName);

        /// <summary>
        /// Pinned to Ansi because kernel32 exports only an ANSI GetProcAddress; export names are
        /// byte strings, so an Auto mapping would look for a wide export that does not exist.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr LoadLibrary(string lpLibFileName);

        /// <summary>
        /// Computes nNumber * nNumerator / nDenominator with a 64-bit intermediate and rounds to
        /// nearest; for example MulDiv(10, 96, 72) gives 13 (960/72 = 13.33). It returns -1 on
        /// overflow or when nDenominator is 0.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int MulDiv(int nNumber, int nNumerator, int nDenominator);

        /// <summary>
        /// Returns the previous mode, so a caller can restore it after, for instance, touching a
        /// removable drive without a system error dialog.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern uint SetErrorMode(uint uMode);

        // gdi32

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool BeginPath(IntPtr DC);

        /// <summary>
        /// The result is the region type of p1 (NULLREGION, SIMPLEREGION, COMPLEXREGION) or 0 on
        /// error; p1 must already be a valid region that receives the combination of p2 and p3.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int CombineRgn(IntPtr p1, IntPtr p2, IntPtr p3, int p4);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreateBitmap(int Width, int Height, int Planes, int BitCount, IntPtr Bits);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreateBrushIndirect([In] ref tagLOGBRUSH p1);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreatePalette([In] ref TMaxLogPalette LogPalette);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreatePatternBrush(IntPtr Bitmap);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreatePen(int Style, int Width, uint Color);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool Ellipse(IntPtr DC, int X1, int Y1, int X2, int Y2);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool EndPath(IntPtr DC);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int ExcludeClipRect(IntPtr DC, int LeftRect, int TopRect, int RightRect, int BottomRect);

        /// <summary>
        /// Dx, when given, holds one advance width per character, so its length must be at least
        /// Count.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool ExtTextOut(IntPtr DC, int X, int Y, int Options, [In] ref TRect Rect, string Str, int Count, [In] int[] Dx);

        /// <summary>
        /// Pointer overload so callers can pass IntPtr.Zero for the string or the spacing array,
        /// which the managed-array overload cannot express.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool ExtTextOut(IntPtr DC, int X, int Y, int Options, [In] ref TRect Rect, IntPtr Str, int Count, IntPtr Dx);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern uint GetBkColor(IntPtr hDC);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int GetDIBits(IntPtr DC, IntPtr Bitmap, uint StartScan, uint NumScans, IntPtr Bits, ref tagBITMAPINFO BitInfo, uint Usage);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int GetMapMode(IntPtr DC);

        /// <summary>
        /// Three typed overloads of the same export; cbBuffer should be the marshalled size of the
        /// out struct, or GDI fills only part of it.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int GetObject(IntPtr Handle, int cbBuffer, out tagLOGFONT lpvObject);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int GetObject(IntPtr Handle, int cbBuffer, out tagBITMAP lpvObject);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int GetObject(IntPtr Handle, int cbBuffer, out tagDIBSECTION lpvObject);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern uint GetTextAlign(IntPtr DC);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern uint GetTextColor(IntPtr DC);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool GetTextExtentPoint(IntPtr DC, string Str, int Count, out TSize Size);

        [DllImport("gdi32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool GetTextMetrics(IntPtr DC, out tagTEXTMETRIC TM);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool PatBlt(IntPtr DC, int X, int Y, int Width, int Height, uint Rop);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool Rectangle(IntPtr DC, int X1, int Y1, int X2, int Y2);

        /// <summary>
        /// A positive SavedDC is a level returned by SaveDC; -1 restores the most recent save.
        /// Restoring a level also discards every save made after it.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool RestoreDC(IntPtr DC, int SavedDC);

        /// <summary>
        /// Returns the new save level (nonzero) to hand back to RestoreDC, or 0 on failure.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int SaveDC(IntPtr DC);

        /// <summary>
        /// Returns the old background color so it can be put back after drawing.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern uint SetBkColor(IntPtr DC, uint Color);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int SetMapMode(IntPtr DC, int p2);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int SetStretchBltMode(IntPtr DC, int StretchMode);

        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern uint SetTextAlign(IntPtr DC, uint Flags);

        /// <summary>
        /// Source and destination rectangles may differ in size; how rows are merged when shrinking
        /// depends on the mode set by SetStretchBltMode.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool StretchBlt(IntPtr DestDC, int X, int Y, int Width, int Height, IntPtr SrcDC, int XSrc, int YSrc, int SrcWidth, int SrcHeight, uint Rop);

        /// <summary>
        /// Strokes the path recorded between BeginPath and EndPath with the current pen; the path
        /// is consumed, so a new BeginPath is needed before another stroke.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool StrokePath(IntPtr DC);

        /// <summary>
        /// Count is in UTF-16 code units, so a string with surrogate pairs needs Str.Length, not a
        /// character count.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Unicode, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool TextOutW(IntPtr DC, int X, int Y, string Str, int Count);

        // user32

        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CopyImage(IntPtr hImage, uint ImageType, int X, int Y, uint Flags);

        /// <summary>
        /// The system copies the mask and color bitmaps, so the caller still owns the bitmaps in
        /// piconinfo and must delete them.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreateIconIndirect([In] ref _ICONINFO piconinfo);

        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool DrawIconEx(IntPtr hdc, int xLeft, int yTop, IntPtr hIcon, int cxWidth, int cyWidth, uint istepIfAniCur, IntPtr hbrFlickerFreeDraw, uint diFlags);

        /// <summary>
        /// Passing -1 for nCount makes the function treat the string as null-terminated; with
        /// DT_CALCRECT in uFormat the rectangle is updated with the measured size instead of
        /// drawing.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int DrawTextW(IntPtr hDC, string lpString, int nCount, ref TRect lpRect, uint uFormat);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern int DrawTextEx(IntPtr DC, string lpchText, int cchText, ref TRect p4, uint dwDTFormat, IntPtr DTParams);

        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// On success the bitmaps written into piconinfo are new objects that the caller must
        /// delete.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool GetIconInfo(IntPtr hIcon, out _ICONINFO piconinfo);

        /// <summary>
        /// The structure's length field must be set to its size before the call; this holds for
        /// SetWindowPlacement as well.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool GetWindowPlacement(IntPtr hWnd, out tagWINDOWPLACEMENT WindowPlacement);

        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool IsZoomed(IntPtr hWnd);

        /// <summary>
        /// Takes an integer resource id in place of a name, the MAKEINTRESOURCE form; with a zero
        /// instance it loads a predefined system icon.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr LoadIcon(IntPtr hInstance, int lpIconId);

        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool SetWindowPlacement(IntPtr hWnd, [In] ref tagWINDOWPLACEMENT WindowPlacement);

        /// <summary>
        /// Only returns a smaller rectangle when lprcSrc2 covers lprcSrc1 fully along one axis;
        /// otherwise lprcDst is a copy of lprcSrc1.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Ansi, SetLastError = true), SuppressUnmanagedCodeSecurity]
        internal static extern LongBool SubtractRect(out TRect lprcDst, [In] ref TRect lprcSrc1, [In] ref TRect lprcSrc2);

        // helpers

        internal static uint RGB(byte r, byte g, byte b)
        {
            // Red fills the low byte, green the next, blue the third. For example, r=0x12, g=0x34,
            // b=0x56 gives 0x00563412.
            return r | (uint)g << 8 | (uint)b << 16;
        }

        internal static uint PaletteRGB(byte r, byte g, byte b)
        {
            // The 0x02 high byte marks the color as palette-relative, so GDI matches it against
            // the selected logical palette instead of dithering.
            return 0x02000000u | RGB(r, g, b);
        }

        internal static byte GetRValue(uint rgb)
        {
            // Casting to byte keeps only the low 8 bits, so flag bits in the high byte, such as
            // those from PaletteRGB, do not leak into the component.
            return (byte)rgb;
        }

        internal static byte GetGValue(uint rgb)
        {
            // Shifts green down into the low byte before truncating; 0x00563412 gives 0x34.
            return (byte)(rgb >> 8);
        }

        internal static byte GetBValue(uint rgb)
        {
            // Blue sits in bits 16 to 23; 0x00563412 gives 0x56.
            return (byte)(rgb >> 16);
        }

        internal static uint GetLastError()
        {
            // Converts the signed result of the Delphi system unit's GetLastError to the unsigned
            // form used by Win32 error codes.
            return (uint)Borland.Delphi.System.Unit.GetLastError();
        }
    }
}
