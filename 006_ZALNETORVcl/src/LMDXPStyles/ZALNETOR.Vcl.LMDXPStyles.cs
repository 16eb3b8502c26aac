//------------------------------------------------------------------------------
//
//  Delphi to C# source translation
//------------------------------------------------------------------------------

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using static Borland.Vcl.SysUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORDebugUnit.Unit;
using static ZALNETOR.Vcl.ZALNETORTypes.Unit;
namespace ZALNETOR.Vcl.LMDXPStyles
{
    #region LMDXPStyles
    #region  Unit


    /// <summary>
    /// Static unit class in three layers. Extern entry points into UxTheme.dll carry a trailing
    /// underscore. Same-named wrappers without the underscore choose between a registered delegate
    /// and the matching extern. Byte, ushort and string constants supply the part, state, property
    /// and flag arguments. Nothing needs an instance. By the time any member is first used, the
    /// class constructor has already run the units it depends on, registered Finalization and
    /// called ni, so the engine flag starts out false.
    /// </summary>
    public class Unit
    {

        #region Routines and Functions

        #region OpenThemeData_

        /// <summary>
        /// Each extern here binds lazily: the runtime loads UxTheme.dll and looks up the named
        /// export at the first call, separately from the hThemeLib handle that InitializeUxTheme
        /// keeps. If the DLL is absent, that first call throws DllNotFoundException, so
        /// XPThemesAvailable is the way to know beforehand. CharSet.Auto marshals string arguments
        /// as Unicode on NT-family Windows. SetLastError makes the runtime save the thread's last
        /// error for Marshal.GetLastWin32Error. SuppressUnmanagedCodeSecurity skips the
        /// unmanaged-code permission stack walk on every call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "OpenThemeData")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int OpenThemeData_([HWND] uint hwnd, string pszClassList);
        #endregion

        #region CloseThemeData_

        /// <summary>
        /// The int result is an HRESULT, as with every [HRESULT] return in this class: 0 means
        /// success and negative values mean failure. Theme is the int handle produced by
        /// OpenThemeData_ and is passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "CloseThemeData")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int CloseThemeData_(int Theme);
        #endregion

        #region EnableTheming_

        /// <summary>
        /// A C# bool parameter without MarshalAs goes to native code as a 4-byte Win32 BOOL, so
        /// true arrives as 1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "EnableTheming")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int EnableTheming_(bool fEnable);
        #endregion

        #region EnableThemeDialogTexture_

        /// <summary>
        /// fEnable is a flag word, not a boolean. Callers OR the ETDT_ constants together; for
        /// example ETDT_ENABLE (2) | ETDT_USETABTEXTURE (4) gives 6, the value of ETDT_ENABLETAB.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "EnableThemeDialogTexture")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int EnableThemeDialogTexture_([HWND] uint hwnd, uint fEnable);
        #endregion

        #region GetCurrentThemeName_

        /// <summary>
        /// Three caller-owned StringBuilder buffers each come with a length in characters. The
        /// runtime sizes the native buffer from each builder's capacity and copies the text back
        /// after the call, so each cch argument must not exceed its builder's Capacity. For
        /// example, new StringBuilder(260) goes with 260.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetCurrentThemeName")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetCurrentThemeName_(System.Text.StringBuilder pszThemeFileName, int cchMaxNameChars, System.Text.StringBuilder pszColorBuff, int cchMaxColorChars, System.Text.StringBuilder pszSizeBuff, int cchMaxSizeChars);
        #endregion

        #region GetThemeAppProperties_

        /// <summary>
        /// Returns the STAP_ flag word directly as a uint, with no HRESULT, so there is no failure
        /// code to test.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeAppProperties")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern uint GetThemeAppProperties_();
        #endregion

        #region GetThemeColor_

        /// <summary>
        /// The ref parameter lets the native call write the color into the caller's variable. Read
        /// Color only when the returned HRESULT is 0.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeColor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeColor_(int Theme, int iPartId, int iStateId, int iPropId, ref uint Color);
        #endregion

        #region  GetThemeDocumentationProperty_

        /// <summary>
        /// pszPropertyName takes one of the SZ_THDOCPROP_ strings declared with the constants. The
        /// value is written into pszValueBuff, bounded by cchMaxValChars characters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeDocumentationProperty")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeDocumentationProperty_(string pszThemeName, string pszPropertyName, System.Text.StringBuilder pszValueBuff, int cchMaxValChars);
        #endregion

        #region GetThemeBackgroundExtent_

        /// <summary>
        /// [In] ref passes a pointer to the caller's rectangle but tells the marshaler not to copy
        /// it back. The plain ref rectangle is copied back after the call. The same [In] ref / ref
        /// split marks input and output rectangles in the externs below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeBackgroundExtent")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeBackgroundExtent_(int Theme, [HDC] uint hdc, int iPartId, int iStateId, [In] ref TRect pBoundingRect, ref TRect pContentRect);
        #endregion

        #region GetThemeBool_

        /// <summary>
        /// LongBool is a 4-byte boolean, the same size as the native BOOL that the call writes
        /// through pfVal.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeBool")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeBool_(int Theme, int iPartId, int iStateId, int iPropId, ref LongBool pfVal);
        #endregion

        #region GetThemeEnumValue_

        /// <summary>
        /// Same shape as GetThemeInt_. The int written through pfVal is an enumeration value for
        /// the requested property.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeEnumValue")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeEnumValue_(int Theme, int iPartId, int iStateId, int iPropId, ref int pfVal);
        #endregion

        #region GetThemeFilename_

        /// <summary>
        /// The file name is written into the caller's StringBuilder, bounded by cchMaxBuffChars,
        /// which must not exceed the builder's Capacity.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeFilename")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeFilename_(int Theme, int iPartId, int iStateId, int iPropId, System.Text.StringBuilder pszThemeFileName, int cchMaxBuffChars);
        #endregion

        #region GetThemeFont_

        /// <summary>
        /// The font description comes back in the caller's tagLOGFONTW through ref. DC is a
        /// device-context handle carried as a uint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeFont")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeFont_(int Theme, [HDC] uint DC, int iPartId, int iStateId, int iPropId, ref tagLOGFONTW pFont);
        #endregion

        #region GetThemeInt_

        /// <summary>
        /// iPropId is the property id; the TMT_ constants, such as TMT_FILLCOLOR (3802), are ushort
        /// values that widen to int implicitly here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeInt")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeInt_(int Theme, int iPartId, int iStateId, int iPropId, ref int pfVal);
        #endregion

        #region GetThemeIntList_

        /// <summary>
        /// The list is filled into the caller's TIntList through ref. MAX_INTLIST_COUNT (10),
        /// declared with the constants, is the count named for such lists.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeIntList")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeIntList_(int Theme, int iPartId, int iStateId, int iPropId, ref TIntList pIntList);
        #endregion

        #region GetThemeMargins_

        /// <summary>
        /// prc is an IntPtr so that a caller can pass IntPtr.Zero when it has no rectangle to give.
        /// The margins come back through the ref TMargins.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeMargins")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeMargins_(int Theme, [HDC] uint DC, int iPartId, int iStateId, int iPropId, IntPtr prc, ref TMargins Margins);
        #endregion

        #region GetThemeMetric_

        /// <summary>
        /// The metric comes back through piVal. Unlike GetThemeInt_, this call also takes a device
        /// context, DC.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeMetric")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeMetric_(int Theme, [HDC] uint DC, int iPartId, int iStateId, int iPropId, ref int piVal);
        #endregion

        #region GetThemePartSize_

        /// <summary>
        /// Two overloads bind to the same GetThemePartSize export. This one takes a TRect.
        /// THEMESIZE selects which size is requested, and the result comes back in psz.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemePartSize")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemePartSize_(int Theme, [HDC] uint hdc, int iPartId, int iStateId, TRect rect, THEMESIZE eSize, ref TSize psz);


        /// <summary>
        /// The IntPtr overload lets a caller pass IntPtr.Zero for the rectangle. C# picks the
        /// overload by the static type of the rect argument, so a TRect variable always reaches the
        /// first one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemePartSize")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemePartSize_(int Theme, [HDC] uint hdc, int iPartId, int iStateId, IntPtr rect, THEMESIZE eSize, ref TSize psz);
        #endregion

        #region GetThemePosition_

        /// <summary>
        /// The position is written into the caller's TPoint through ref.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemePosition")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemePosition_(int Theme, int iPartId, int iStateId, int iPropId, ref TPoint pPoint);
        #endregion

        #region GetThemePropertyOrigin_

        /// <summary>
        /// pOrigin receives one of the PO_ codes declared with the constants, from PO_STATE (0) to
        /// PO_NOTFOUND (4).
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemePropertyOrigin")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemePropertyOrigin_(int Theme, int iPartId, int iStateId, int iPropId, ref int pOrigin);
        #endregion

        #region GetThemeRect_

        /// <summary>
        /// The rectangle property is written into the caller's TRect; here ref is both the input
        /// slot and the output.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeRect")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeRect_(int Theme, int iPartId, int iStateId, int iPropId, ref TRect Rect);
        #endregion

        #region GetThemeString_

        /// <summary>
        /// The text is written into pszBuff, bounded by cchMaxBuffChars, which must match or stay
        /// below the builder's Capacity.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeString")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeString_(int Theme, int iPartId, int iStateId, int iPropId, System.Text.StringBuilder pszBuff, int cchMaxBuffChars);
        #endregion

        #region GetThemeSysColor_

        /// <summary>
        /// Returns the color itself as a uint rather than an HRESULT plus an out value, so the
        /// result carries no failure code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeSysColor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern uint GetThemeSysColor_(int Theme, int iColorId);
        #endregion

        #region GetThemeSysBool_

        /// <summary>
        /// Returns the 4-byte LongBool directly instead of writing through a ref parameter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeSysBool")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern LongBool GetThemeSysBool_(int Theme, int iBoolId);
        #endregion

        #region GetThemeSysColorBrush_

        /// <summary>
        /// Returns a brush handle as a uint; the [HBRUSH] mark records what kind of handle the
        /// number is.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeSysColorBrush")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HBRUSH]
        public static extern uint GetThemeSysColorBrush_(int Theme, int iColorId);
        #endregion

        #region GetThemeSysFont_

        /// <summary>
        /// Unlike GetThemeFont_, this takes no device context or part and state ids, only the theme
        /// and a font id.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeSysFont")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeSysFont_(int Theme, int iFontId, ref tagLOGFONTW plf);
        #endregion

        #region GetThemeSysInt_

        /// <summary>
        /// The int value comes back through piValue, and the result is an HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeSysInt")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeSysInt_(int Theme, int iIntId, ref int piValue);
        #endregion

        #region GetThemeSysSize_

        /// <summary>
        /// The size is returned directly as an int, with no HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeSysSize")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int GetThemeSysSize_(int Theme, int iSizeId);
        #endregion

        #region GetThemeSysString_

        /// <summary>
        /// The string is written into pszStringBuff, bounded by cchMaxStringChars.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeSysString")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeSysString_(int Theme, int iStringId, System.Text.StringBuilder pszStringBuff, int cchMaxStringChars);
        #endregion

        #region GetThemeTextMetrics_

        /// <summary>
        /// The text metrics come back in the caller's tagTEXTMETRICW through ref. hdc is needed
        /// because metrics depend on the device context.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeTextMetrics")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeTextMetrics_(int Theme, [HDC] uint hdc, int iPartId, int iStateId, ref tagTEXTMETRICW ptm);
        #endregion

        #region GetThemeBackgroundRegion_

        /// <summary>
        /// The region handle is written into the caller's uint through ref; the [HRGN] mark records
        /// its kind.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeBackgroundRegion")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeBackgroundRegion_(int Theme, [HDC] uint DC, int iPartId, int iStateId, TRect pRect, [HRGN] ref uint pRegion);
        #endregion

        #region GetWindowTheme_

        /// <summary>
        /// Returns the theme handle attached to a window as an int, with 0 meaning no handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetWindowTheme")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int GetWindowTheme_([HWND] uint hwnd);
        #endregion

        #region HitTestThemeBackground_

        /// <summary>
        /// dwOptions takes HTTB_ flags ORed together; for example HTTB_CAPTION (4) |
        /// HTTB_RESIZINGBORDER_LEFT (16) gives 20. The hit-test code is a 16-bit value written back
        /// through ref ushort.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "HitTestThemeBackground")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int HitTestThemeBackground_(int Theme, [HDC] uint hdc, int iPartId, int iStateId, uint dwOptions, TRect pRect, [HRGN] uint hrgn, TPoint ptTest, ref ushort pwHitTestCode);
        #endregion

        #region DrawThemeText_

        /// <summary>
        /// iCharCount tells how many characters of pszText to draw. Two separate flag words follow,
        /// and Rect is passed as [In] ref, so the rectangle is not copied back.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "DrawThemeText")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int DrawThemeText_(int Theme, [HDC] uint hDC, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, uint dwTextFlags2, [In] ref TRect Rect);
        #endregion

        #region DrawThemeEdge_

        /// <summary>
        /// uEdge and uFlags are flag words. DestRect is input only, and ContentRect comes back
        /// through ref.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "DrawThemeEdge")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int DrawThemeEdge_(int Theme, [HDC] uint hdc, int iPartId, int iStateId, [In] ref TRect DestRect, uint uEdge, uint uFlags, ref TRect ContentRect);
        #endregion

        #region DrawThemeIcon_

        /// <summary>
        /// himl is an image-list handle held in an int, and iImageIndex picks the image inside it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "DrawThemeIcon")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int DrawThemeIcon_(int Theme, [HDC] uint hdc, int iPartId, int iStateId, TRect pRect, int himl, int iImageIndex);
        #endregion

        #region IsAppThemed_

        /// <summary>
        /// The bool return is unmarshaled from a 4-byte native BOOL: any nonzero value becomes
        /// true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "IsAppThemed")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern bool IsAppThemed_();
        #endregion

        #region IsThemeActive_

        /// <summary>
        /// Same return marshaling as IsAppThemed_: a 4-byte BOOL turned into a C# bool.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "IsThemeActive")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern bool IsThemeActive_();
        #endregion

        #region IsThemePartDefined_

        /// <summary>
        /// Asks whether the given part and state pair exists in the open theme. The part and state
        /// constants below, such as BP_PUSHBUTTON (1) and PBS_HOT (2), widen implicitly to these
        /// int parameters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "IsThemePartDefined")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern bool IsThemePartDefined_(int Theme, int iPartId, int iStateId);
        #endregion

        #region IsThemeBackgroundPartiallyTransparent_

        /// <summary>
        /// Takes the same part and state pair as IsThemePartDefined_ and returns a 4-byte BOOL as a
        /// C# bool.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "IsThemeBackgroundPartiallyTransparent")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern bool IsThemeBackgroundPartiallyTransparent_(int Theme, int iPartId, int iStateId);
        #endregion

        #region IsThemeDialogTextureEnabled_

        /// <summary>
        /// Returns the VCL LongBool directly rather than a C# bool.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "IsThemeDialogTextureEnabled")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern LongBool IsThemeDialogTextureEnabled_([HWND] uint hwnd);
        #endregion

        #region SetThemeAppProperties_

        /// <summary>
        /// Takes the STAP_ flags ORed together; for example STAP_ALLOW_NONCLIENT (1) |
        /// STAP_ALLOW_CONTROLS (2) gives 3. It returns nothing, so there is no status to check.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "SetThemeAppProperties")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void SetThemeAppProperties_(uint dwFlags);
        #endregion

        #region SetWindowTheme_

        /// <summary>
        /// Either string may be null, and the marshaler then passes a null pointer to the native
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "SetWindowTheme")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int SetWindowTheme_([HWND] uint hwnd, string pszSubAppName, string pszSubIdList);
        #endregion

        #region DrawThemeParentBackground_

        /// <summary>
        /// Two overloads bind to the DrawThemeParentBackground export. This one passes Rect as [In]
        /// ref, so the caller always supplies a rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "DrawThemeParentBackground")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int DrawThemeParentBackground_([HWND] uint hwnd, [HDC] uint hDC, [In] ref TRect Rect);


        /// <summary>
        /// The IntPtr overload lets a caller pass IntPtr.Zero instead of a rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "DrawThemeParentBackground")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int DrawThemeParentBackground_([HWND] uint hwnd, [HDC] uint hDC, IntPtr Rect);
        #endregion

        #region DrawThemeBackground_

        /// <summary>
        /// This overload always passes a clip rectangle. A caller who has none uses the IntPtr
        /// overload that follows.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "DrawThemeBackground")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int DrawThemeBackground_(int Theme, [HDC] uint hDC, int iPartId, int iStateId, [In] ref TRect Rect, [In] ref TRect ClipRect);


        /// <summary>
        /// ClipRect as IntPtr lets the caller pass IntPtr.Zero, which a TRect parameter cannot
        /// express.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "DrawThemeBackground")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int DrawThemeBackground_(int Theme, [HDC] uint hDC, int iPartId, int iStateId, [In] ref TRect Rect, IntPtr ClipRect);
        #endregion

        #region GetThemeTextExtent_

        /// <summary>
        /// BoundingRect is input only. ExtentRect is written back through ref with the measured
        /// text extent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeTextExtent")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeTextExtent_(int Theme, [HDC] uint hdc, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, [In] ref TRect BoundingRect, ref TRect ExtentRect);
        #endregion

        #region GetThemeBackgroundContentRect_

        /// <summary>
        /// BoundingRect goes in through [In] ref, and the content rectangle inside it comes back
        /// through ref ContentRect.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("UxTheme.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true, EntryPoint = "GetThemeBackgroundContentRect")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: HRESULT]
        public static extern int GetThemeBackgroundContentRect_(int Theme, [HDC] uint hdc, int iPartId, int iStateId, [In] ref TRect BoundingRect, ref TRect ContentRect);
        #endregion

        #region InitializeUxTheme

        /// <summary>
        /// Probes the system and records the result in XPThemesAvailable and UxThemeInited. A
        /// second call after a successful probe falls straight through the first test. The version
        /// test passes 5.1 and 5.2 through its first clause and 6.0 or later through its second,
        /// and rejects 5.0. When SafeLoadLibrary returns 0, neither flag is set, so a later call
        /// probes again.
        /// </summary>
        public static void InitializeUxTheme()
        {
            // The static constructor forces the SysUtils class constructor to run before ni calls
            // this method. Win32Platform must also equal 2, or nothing below runs.
            if (!(UxThemeInited) && (Win32Platform == 2))
                if (((Win32MajorVersion == 5) && (Win32MinorVersion >= 1)) || (Win32MajorVersion > 5))
                {
                    // The 0x8000 value goes in as SafeLoadLibrary's second argument. Within this
                    // class the handle stored in hThemeLib is read only by the nonzero test that
                    // follows; the externs load the DLL on their own.
                    hThemeLib = SafeLoadLibrary("UxTheme.dll", 0x8000);
                    // A zero handle means the load failed. Both flags then keep their current
                    // values, normally false.
                    if (hThemeLib != 0)
                    {
                        // The two flags are set together and only on success. UxThemeInited is
                        // what keeps a later InitializeUxTheme call from loading again.
                        XPThemesAvailable = true;
                        UxThemeInited = true;
                    }
                }
        }
        #endregion

        #region FinalizeUxTheme

        /// <summary>
        /// Clears both flags and nothing else; hThemeLib keeps whatever it held. Because
        /// UxThemeInited returns to false, a later InitializeUxTheme call would run its probe
        /// again.
        /// </summary>
        public static void FinalizeUxTheme()
        {
            XPThemesAvailable = false;
            UxThemeInited = false;
        }
        #endregion

        #region IsThemeActive

        /// <summary>
        /// Every wrapper below follows the same rule. It calls the custom engine only when
        /// ZALNETORThemeEngineEnabled is true and that wrapper's own delegate is non-null, and
        /// otherwise calls UxTheme.dll directly. An engine may therefore register only some
        /// delegates, and the rest fall back to the system one by one. A delegate registered while
        /// the flag is false is ignored.
        /// </summary>
        public static bool IsThemeActive()
        {
            // The flag and the delegate are read on every call, not cached, so a change to either
            // takes effect on the next call. && short-circuits, so the delegate field is never
            // read while the flag is false.
            if (ZALNETORThemeEngineEnabled && (_IsThemeActive != null))
                return _IsThemeActive();
            else
                return IsThemeActive_();
        }
        #endregion

        #region EnableTheming

        /// <summary>
        /// The HRESULT from whichever path ran is returned unchanged. None of the wrappers in this
        /// class inspects or translates a result.
        /// </summary>
        [return: HRESULT]
        public static int EnableTheming(bool fEnable)
        {
            if (ZALNETORThemeEngineEnabled && (_EnableTheming != null))
                return _EnableTheming(fEnable);
            else
                return EnableTheming_(fEnable);
        }
        #endregion

        #region OpenThemeData

        /// <summary>
        /// The value returned is a theme handle held in an int. It is passed unchanged as Theme to
        /// the other calls. A handle from the engine and one from the system library must not be
        /// mixed, because each path only understands its own handles. Switching
        /// ZALNETORThemeEngineEnabled while handles are open would send them to the wrong side.
        /// </summary>
        public static int OpenThemeData([HWND] uint hwnd, string pszClassList)
        {
            // Because each wrapper falls back on its own, an engine that registers _OpenThemeData
            // also needs every delegate that takes Theme. For example, with only _OpenThemeData
            // and _DrawThemeBackground1 set, GetThemeColor would pass an engine handle to
            // UxTheme.dll.
            if (ZALNETORThemeEngineEnabled && (_OpenThemeData != null))
                return _OpenThemeData(hwnd, pszClassList);
            else
                return OpenThemeData_(hwnd, pszClassList);
        }
        #endregion

        #region CloseThemeData

        /// <summary>
        /// Theme must go back down the same path that produced it. That path is chosen anew here
        /// from the current flag and from _CloseThemeData, not from where the handle came from.
        /// </summary>
        [return: HRESULT]
        public static int CloseThemeData(int Theme)
        {
            if (ZALNETORThemeEngineEnabled && (_CloseThemeData != null))
                return _CloseThemeData(Theme);
            else
                return CloseThemeData_(Theme);
        }
        #endregion

        #region DrawThemeParentBackground

        /// <summary>
        /// Rect arrives by value, so the ref in the system call points at this method's own copy
        /// and the caller's rectangle is never touched. The engine delegate receives the same value
        /// copy.
        /// </summary>
        [return: HRESULT]
        public static int DrawThemeParentBackground([HWND] uint hwnd, [HDC] uint hDC, [In] TRect Rect)
        {
            if (ZALNETORThemeEngineEnabled && (_DrawThemeParentBackground1 != null))
                return _DrawThemeParentBackground1(hwnd, hDC, Rect);
            else
                return DrawThemeParentBackground_(hwnd, hDC, ref Rect);
        }

        /// <summary>
        /// Each overload has its own delegate field. An engine must register
        /// _DrawThemeParentBackground2 as well, or IntPtr calls still go to UxTheme.dll while TRect
        /// calls go to the engine.
        /// </summary>
        [return: HRESULT]
        public static int DrawThemeParentBackground([HWND] uint hwnd, [HDC] uint hDC, IntPtr Rect)
        {
            if (ZALNETORThemeEngineEnabled && (_DrawThemeParentBackground2 != null))
                return _DrawThemeParentBackground2(hwnd, hDC, Rect);
            else
                return DrawThemeParentBackground_(hwnd, hDC, Rect);
        }
        #endregion

        #region DrawThemeBackground

        /// <summary>
        /// Rect and ClipRect are value copies, and the system path passes refs to those copies.
        /// This overload and the IntPtr one route through the separate fields _DrawThemeBackground1
        /// and _DrawThemeBackground2.
        /// </summary>
        [return: HRESULT]
        public static int DrawThemeBackground(int Theme, [HDC] uint hDC, int iPartId, int iStateId, [In] TRect Rect, [In] TRect ClipRect)
        {
            if (ZALNETORThemeEngineEnabled && (_DrawThemeBackground1 != null))
                return _DrawThemeBackground1(Theme, hDC, iPartId, iStateId, Rect, ClipRect);
            else
                return DrawThemeBackground_(Theme, hDC, iPartId, iStateId, ref Rect, ref ClipRect);
        }

        /// <summary>
        /// Chosen by C# overload resolution when ClipRect is an IntPtr expression. IntPtr.Zero
        /// passes a null clip pointer straight through to either path.
        /// </summary>
        [return: HRESULT]
        public static int DrawThemeBackground(int Theme, [HDC] uint hDC, int iPartId, int iStateId, [In] TRect Rect, IntPtr ClipRect)
        {
            if (ZALNETORThemeEngineEnabled && (_DrawThemeBackground2 != null))
                return _DrawThemeBackground2(Theme, hDC, iPartId, iStateId, Rect, ClipRect);
            else
                return DrawThemeBackground_(Theme, hDC, iPartId, iStateId, ref Rect, ClipRect);
        }
        #endregion

        #region DrawThemeText

        /// <summary>
        /// Rect is a value copy, so drawing text cannot change the caller's rectangle on either
        /// path. iCharCount and both flag words are forwarded unchanged.
        /// </summary>
        [return: HRESULT]
        public static int DrawThemeText(int Theme, [HDC] uint hDC, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, uint dwTextFlags2, [In] TRect Rect)
        {
            if (ZALNETORThemeEngineEnabled && (_DrawThemeText != null))
                return _DrawThemeText(Theme, hDC, iPartId, iStateId, pszText, iCharCount, dwTextFlags, dwTextFlags2, Rect);
            else
                return DrawThemeText_(Theme, hDC, iPartId, iStateId, pszText, iCharCount, dwTextFlags, dwTextFlags2, ref Rect);
        }
        #endregion

        #region GetThemeBackgroundContentRect

        /// <summary>
        /// BoundingRect is copied in by value while ContentRect is ref. Only ContentRect can carry
        /// a result back to the caller, on either path.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeBackgroundContentRect(int Theme, [HDC] uint hdc, int iPartId, int iStateId, [In] TRect BoundingRect, ref TRect ContentRect)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeBackgroundContentRect != null))
                return _GetThemeBackgroundContentRect(Theme, hdc, iPartId, iStateId, BoundingRect, ref ContentRect);
            else
                return GetThemeBackgroundContentRect_(Theme, hdc, iPartId, iStateId, ref BoundingRect, ref ContentRect);
        }
        #endregion

        #region GetThemeTextExtent

        /// <summary>
        /// BoundingRect has no [In] mark here, but it is still a by-value copy, so only ExtentRect
        /// reaches the caller.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeTextExtent(int Theme, [HDC] uint hdc, int iPartId, int iStateId, string pszText, int iCharCount, uint dwTextFlags, TRect BoundingRect, ref TRect ExtentRect)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeTextExtent != null))
                return _GetThemeTextExtent(Theme, hdc, iPartId, iStateId, pszText, iCharCount, dwTextFlags, BoundingRect, ref ExtentRect);
            else
                return GetThemeTextExtent_(Theme, hdc, iPartId, iStateId, pszText, iCharCount, dwTextFlags, ref BoundingRect, ref ExtentRect);
        }
        #endregion

        #region GetThemeBackgroundExtent

        /// <summary>
        /// pBoundingRect is a local copy and pContentRect is passed by ref to both the delegate and
        /// the extern. Only pContentRect can come back changed.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeBackgroundExtent(int Theme, [HDC] uint hdc, int iPartId, int iStateId, [In] TRect pBoundingRect, ref TRect pContentRect)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeBackgroundExtent != null))
                return _GetThemeBackgroundExtent(Theme, hdc, iPartId, iStateId, pBoundingRect, ref pContentRect);
            else
                return GetThemeBackgroundExtent_(Theme, hdc, iPartId, iStateId, ref pBoundingRect, ref pContentRect);
        }
        #endregion

        #region GetThemePartSize

        /// <summary>
        /// The TRect overload reads _GetThemePartSize1. The result comes back through the caller's
        /// psz on both paths.
        /// </summary>
        [return: HRESULT]
        public static int GetThemePartSize(int Theme, [HDC] uint hdc, int iPartId, int iStateId, TRect rect, THEMESIZE eSize, ref TSize psz)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemePartSize1 != null))
                return _GetThemePartSize1(Theme, hdc, iPartId, iStateId, rect, eSize, ref psz);
            else
                return GetThemePartSize_(Theme, hdc, iPartId, iStateId, rect, eSize, ref psz);
        }

        /// <summary>
        /// The IntPtr overload reads its own field, _GetThemePartSize2, so registering only the
        /// first leaves calls with an IntPtr rect on the system path.
        /// </summary>
        [return: HRESULT]
        public static int GetThemePartSize(int Theme, [HDC] uint hdc, int iPartId, int iStateId, IntPtr rect, THEMESIZE eSize, ref TSize psz)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemePartSize2 != null))
                return _GetThemePartSize2(Theme, hdc, iPartId, iStateId, rect, eSize, ref psz);
            else
                return GetThemePartSize_(Theme, hdc, iPartId, iStateId, rect, eSize, ref psz);
        }
        #endregion

        #region GetThemeTextMetrics

        /// <summary>
        /// ptm is passed by ref on both paths, so whichever side runs fills the caller's
        /// tagTEXTMETRICW directly.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeTextMetrics(int Theme, [HDC] uint hdc, int iPartId, int iStateId, ref tagTEXTMETRICW ptm)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeTextMetrics != null))
                return _GetThemeTextMetrics(Theme, hdc, iPartId, iStateId, ref ptm);
            else
                return GetThemeTextMetrics_(Theme, hdc, iPartId, iStateId, ref ptm);
        }
        #endregion

        #region GetThemeBackgroundRegion

        /// <summary>
        /// pRegion is ref on both paths, so the handle lands in the caller's variable whichever
        /// side produces it.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeBackgroundRegion(int Theme, [HDC] uint DC, int iPartId, int iStateId, TRect pRect, [HRGN] ref uint pRegion)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeBackgroundRegion != null))
                return _GetThemeBackgroundRegion(Theme, DC, iPartId, iStateId, pRect, ref pRegion);
            else
                return GetThemeBackgroundRegion_(Theme, DC, iPartId, iStateId, pRect, ref pRegion);
        }
        #endregion

        #region HitTestThemeBackground

        /// <summary>
        /// pwHitTestCode is ref on both paths. Every other argument, including pRect and ptTest, is
        /// forwarded by value.
        /// </summary>
        [return: HRESULT]
        public static int HitTestThemeBackground(int Theme, [HDC] uint hdc, int iPartId, int iStateId, uint dwOptions, TRect pRect, [HRGN] uint hrgn, TPoint ptTest, ref ushort pwHitTestCode)
        {
            if (ZALNETORThemeEngineEnabled && (_HitTestThemeBackground != null))
                return _HitTestThemeBackground(Theme, hdc, iPartId, iStateId, dwOptions, pRect, hrgn, ptTest, ref pwHitTestCode);
            else
                return HitTestThemeBackground_(Theme, hdc, iPartId, iStateId, dwOptions, pRect, hrgn, ptTest, ref pwHitTestCode);
        }
        #endregion

        #region DrawThemeEdge

        /// <summary>
        /// DestRect is a value copy, and ContentRect is the only rectangle that returns to the
        /// caller.
        /// </summary>
        [return: HRESULT]
        public static int DrawThemeEdge(int Theme, [HDC] uint hdc, int iPartId, int iStateId, [In] TRect DestRect, uint uEdge, uint uFlags, ref TRect ContentRect)
        {
            if (ZALNETORThemeEngineEnabled && (_DrawThemeEdge != null))
                return _DrawThemeEdge(Theme, hdc, iPartId, iStateId, DestRect, uEdge, uFlags, ref ContentRect);
            else
                return DrawThemeEdge_(Theme, hdc, iPartId, iStateId, ref DestRect, uEdge, uFlags, ref ContentRect);
        }
        #endregion

        #region DrawThemeIcon

        /// <summary>
        /// All arguments are forwarded by value. himl and iImageIndex go to whichever side draws
        /// the icon.
        /// </summary>
        [return: HRESULT]
        public static int DrawThemeIcon(int Theme, [HDC] uint hdc, int iPartId, int iStateId, TRect pRect, int himl, int iImageIndex)
        {
            if (ZALNETORThemeEngineEnabled && (_DrawThemeIcon != null))
                return _DrawThemeIcon(Theme, hdc, iPartId, iStateId, pRect, himl, iImageIndex);
            else
                return DrawThemeIcon_(Theme, hdc, iPartId, iStateId, pRect, himl, iImageIndex);
        }
        #endregion

        #region IsThemePartDefined

        /// <summary>
        /// Unlike the HRESULT wrappers, this returns a bool answer directly, with no separate
        /// status.
        /// </summary>
        public static bool IsThemePartDefined(int Theme, int iPartId, int iStateId)
        {
            if (ZALNETORThemeEngineEnabled && (_IsThemePartDefined != null))
                return _IsThemePartDefined(Theme, iPartId, iStateId);
            else
                return IsThemePartDefined_(Theme, iPartId, iStateId);
        }
        #endregion

        #region IsThemeBackgroundPartiallyTransparent

        /// <summary>
        /// Same routing as IsThemePartDefined, with its own delegate field.
        /// </summary>
        public static bool IsThemeBackgroundPartiallyTransparent(int Theme, int iPartId, int iStateId)
        {
            if (ZALNETORThemeEngineEnabled && (_IsThemeBackgroundPartiallyTransparent != null))
                return _IsThemeBackgroundPartiallyTransparent(Theme, iPartId, iStateId);
            else
                return IsThemeBackgroundPartiallyTransparent_(Theme, iPartId, iStateId);
        }
        #endregion

        #region GetThemeColor

        /// <summary>
        /// Color is ref on both paths, so the caller's variable is written by whichever side runs.
        /// Read it only when the result is 0.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeColor(int Theme, int iPartId, int iStateId, int iPropId, ref uint Color)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeColor != null))
                return _GetThemeColor(Theme, iPartId, iStateId, iPropId, ref Color);
            else
                return GetThemeColor_(Theme, iPartId, iStateId, iPropId, ref Color);
        }
        #endregion

        #region GetThemeMetric

        /// <summary>
        /// piVal is ref on both paths. DC is forwarded unchanged to the delegate as well as to the
        /// extern.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeMetric(int Theme, [HDC] uint DC, int iPartId, int iStateId, int iPropId, ref int piVal)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeMetric != null))
                return _GetThemeMetric(Theme, DC, iPartId, iStateId, iPropId, ref piVal);
            else
                return GetThemeMetric_(Theme, DC, iPartId, iStateId, iPropId, ref piVal);
        }
        #endregion

        #region GetThemeString

        /// <summary>
        /// The caller's StringBuilder and its stated length go to both paths unchanged, so the same
        /// capacity rule applies to the engine.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeString(int Theme, int iPartId, int iStateId, int iPropId, System.Text.StringBuilder pszBuff, int cchMaxBuffChars)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeString != null))
                return _GetThemeString(Theme, iPartId, iStateId, iPropId, pszBuff, cchMaxBuffChars);
            else
                return GetThemeString_(Theme, iPartId, iStateId, iPropId, pszBuff, cchMaxBuffChars);
        }
        #endregion

        #region GetThemeBool

        /// <summary>
        /// pfVal is a 4-byte LongBool written through ref, and the HRESULT is returned as is.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeBool(int Theme, int iPartId, int iStateId, int iPropId, ref LongBool pfVal)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeBool != null))
                return _GetThemeBool(Theme, iPartId, iStateId, iPropId, ref pfVal);
            else
                return GetThemeBool_(Theme, iPartId, iStateId, iPropId, ref pfVal);
        }
        #endregion

        #region GetThemeInt

        /// <summary>
        /// Same shape as GetThemeEnumValue: the int comes back through ref pfVal.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeInt(int Theme, int iPartId, int iStateId, int iPropId, ref int pfVal)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeInt != null))
                return _GetThemeInt(Theme, iPartId, iStateId, iPropId, ref pfVal);
            else
                return GetThemeInt_(Theme, iPartId, iStateId, iPropId, ref pfVal);
        }
        #endregion

        #region GetThemeEnumValue

        /// <summary>
        /// Routes to _GetThemeEnumValue or the extern. pfVal carries the enumeration value back.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeEnumValue(int Theme, int iPartId, int iStateId, int iPropId, ref int pfVal)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeEnumValue != null))
                return _GetThemeEnumValue(Theme, iPartId, iStateId, iPropId, ref pfVal);
            else
                return GetThemeEnumValue_(Theme, iPartId, iStateId, iPropId, ref pfVal);
        }
        #endregion

        #region GetThemePosition

        /// <summary>
        /// pPoint is ref, so the position lands in the caller's TPoint on either path.
        /// </summary>
        [return: HRESULT]
        public static int GetThemePosition(int Theme, int iPartId, int iStateId, int iPropId, ref TPoint pPoint)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemePosition != null))
                return _GetThemePosition(Theme, iPartId, iStateId, iPropId, ref pPoint);
            else
                return GetThemePosition_(Theme, iPartId, iStateId, iPropId, ref pPoint);
        }
        #endregion

        #region GetThemeFont

        /// <summary>
        /// The font description comes back in the caller's tagLOGFONTW on either path.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeFont(int Theme, [HDC] uint DC, int iPartId, int iStateId, int iPropId, ref tagLOGFONTW pFont)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeFont != null))
                return _GetThemeFont(Theme, DC, iPartId, iStateId, iPropId, ref pFont);
            else
                return GetThemeFont_(Theme, DC, iPartId, iStateId, iPropId, ref pFont);
        }
        #endregion

        #region GetThemeRect

        /// <summary>
        /// Rect is ref here, unlike the drawing wrappers that copy their rectangles, so the
        /// caller's TRect receives the result.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeRect(int Theme, int iPartId, int iStateId, int iPropId, ref TRect Rect)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeRect != null))
                return _GetThemeRect(Theme, iPartId, iStateId, iPropId, ref Rect);
            else
                return GetThemeRect_(Theme, iPartId, iStateId, iPropId, ref Rect);
        }
        #endregion

        #region GetThemeMargins

        /// <summary>
        /// prc is passed through untouched, so IntPtr.Zero reaches both the delegate and the
        /// extern. Margins comes back through ref.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeMargins(int Theme, [HDC] uint DC, int iPartId, int iStateId, int iPropId, IntPtr prc, ref TMargins Margins)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeMargins != null))
                return _GetThemeMargins(Theme, DC, iPartId, iStateId, iPropId, prc, ref Margins);
            else
                return GetThemeMargins_(Theme, DC, iPartId, iStateId, iPropId, prc, ref Margins);
        }
        #endregion

        #region GetThemeIntList

        /// <summary>
        /// pIntList is ref on both paths, so the list is filled into the caller's TIntList.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeIntList(int Theme, int iPartId, int iStateId, int iPropId, ref TIntList pIntList)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeIntList != null))
                return _GetThemeIntList(Theme, iPartId, iStateId, iPropId, ref pIntList);
            else
                return GetThemeIntList_(Theme, iPartId, iStateId, iPropId, ref pIntList);
        }
        #endregion

        #region GetThemePropertyOrigin

        /// <summary>
        /// pOrigin receives a PO_ code on either path.
        /// </summary>
        [return: HRESULT]
        public static int GetThemePropertyOrigin(int Theme, int iPartId, int iStateId, int iPropId, ref int pOrigin)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemePropertyOrigin != null))
                return _GetThemePropertyOrigin(Theme, iPartId, iStateId, iPropId, ref pOrigin);
            else
                return GetThemePropertyOrigin_(Theme, iPartId, iStateId, iPropId, ref pOrigin);
        }
        #endregion

        #region SetWindowTheme

        /// <summary>
        /// Null strings are forwarded as they are, to the delegate as null references and to the
        /// extern as null pointers.
        /// </summary>
        [return: HRESULT]
        public static int SetWindowTheme([HWND] uint hwnd, string pszSubAppName, string pszSubIdList)
        {
            if (ZALNETORThemeEngineEnabled && (_SetWindowTheme != null))
                return _SetWindowTheme(hwnd, pszSubAppName, pszSubIdList);
            else
                return SetWindowTheme_(hwnd, pszSubAppName, pszSubIdList);
        }
        #endregion

        #region GetThemeFilename

        /// <summary>
        /// The caller's StringBuilder receives the file name on either path, bounded by
        /// cchMaxBuffChars.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeFilename(int Theme, int iPartId, int iStateId, int iPropId, System.Text.StringBuilder pszThemeFileName, int cchMaxBuffChars)

        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeFilename != null))
                return _GetThemeFilename(Theme, iPartId, iStateId, iPropId, pszThemeFileName, cchMaxBuffChars);
            else
                return GetThemeFilename_(Theme, iPartId, iStateId, iPropId, pszThemeFileName, cchMaxBuffChars);


        }
        #endregion

        #region GetThemeSysColor

        /// <summary>
        /// Returns the color value itself. Neither path reports failure through this result.
        /// </summary>
        public static uint GetThemeSysColor(int Theme, int iColorId)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeSysColor != null))
                return _GetThemeSysColor(Theme, iColorId);
            else
                return GetThemeSysColor_(Theme, iColorId);
        }
        #endregion

        #region GetThemeSysColorBrush

        /// <summary>
        /// Returns a brush handle as a uint from whichever side ran.
        /// </summary>
        [return: HBRUSH]
        public static uint GetThemeSysColorBrush(int Theme, int iColorId)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeSysColorBrush != null))
                return _GetThemeSysColorBrush(Theme, iColorId);
            else
                return GetThemeSysColorBrush_(Theme, iColorId);
        }
        #endregion

        #region GetThemeSysSize

        /// <summary>
        /// The size comes back as a plain int, with no status code on either path.
        /// </summary>
        public static int GetThemeSysSize(int Theme, int iSizeId)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeSysSize != null))
                return _GetThemeSysSize(Theme, iSizeId);
            else
                return GetThemeSysSize_(Theme, iSizeId);
        }
        #endregion

        #region GetThemeSysBool

        /// <summary>
        /// Returns the LongBool directly from the delegate or the extern.
        /// </summary>
        public static LongBool GetThemeSysBool(int Theme, int iBoolId)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeSysBool != null))
                return _GetThemeSysBool(Theme, iBoolId);
            else
                return GetThemeSysBool_(Theme, iBoolId);
        }
        #endregion

        #region GetThemeSysFont

        /// <summary>
        /// plf is ref, so the caller's tagLOGFONTW is filled by whichever side runs.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeSysFont(int Theme, int iFontId, ref tagLOGFONTW plf)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeSysFont != null))
                return _GetThemeSysFont(Theme, iFontId, ref plf);
            else
                return GetThemeSysFont_(Theme, iFontId, ref plf);
        }
        #endregion

        #region GetThemeSysString

        /// <summary>
        /// The caller's StringBuilder and length pass through unchanged to both paths.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeSysString(int Theme, int iStringId, System.Text.StringBuilder pszStringBuff, int cchMaxStringChars)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeSysString != null))
                return _GetThemeSysString(Theme, iStringId, pszStringBuff, cchMaxStringChars);
            else
                return GetThemeSysString_(Theme, iStringId, pszStringBuff, cchMaxStringChars);
        }
        #endregion

        #region GetThemeSysInt

        /// <summary>
        /// piValue is ref, and the HRESULT is returned unchanged.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeSysInt(int Theme, int iIntId, ref int piValue)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeSysInt != null))
                return _GetThemeSysInt(Theme, iIntId, ref piValue);
            else
                return GetThemeSysInt_(Theme, iIntId, ref piValue);
        }
        #endregion

        #region IsAppThemed

        /// <summary>
        /// Takes no arguments, so the result depends only on the flag, the delegate and the system
        /// state.
        /// </summary>
        public static bool IsAppThemed()
        {

            if (ZALNETORThemeEngineEnabled && (_IsAppThemed != null))
                return _IsAppThemed();
            else
                return IsAppThemed_();
        }
        #endregion

        #region GetWindowTheme

        /// <summary>
        /// A handle returned here follows the same engine-or-system split as OpenThemeData. Pass it
        /// only to wrappers that route the same way.
        /// </summary>
        public static int GetWindowTheme([HWND] uint hwnd)
        {
            if (ZALNETORThemeEngineEnabled && (_GetWindowTheme != null))
                return _GetWindowTheme(hwnd);
            else
                return GetWindowTheme_(hwnd);
        }
        #endregion

        #region EnableThemeDialogTexture

        /// <summary>
        /// fEnable is forwarded as the ETDT_ flag word, for example ETDT_ENABLETAB (6).
        /// </summary>
        [return: HRESULT]
        public static int EnableThemeDialogTexture([HWND] uint hwnd, uint fEnable)
        {
            if (ZALNETORThemeEngineEnabled && (_EnableThemeDialogTexture != null))
                return _EnableThemeDialogTexture(hwnd, fEnable);
            else
                return EnableThemeDialogTexture_(hwnd, fEnable);
        }
        #endregion

        #region IsThemeDialogTextureEnabled

        /// <summary>
        /// Returns the LongBool from whichever side answers for the given window handle.
        /// </summary>
        public static LongBool IsThemeDialogTextureEnabled([HWND] uint hwnd)
        {
            if (ZALNETORThemeEngineEnabled && (_IsThemeDialogTextureEnabled != null))
                return _IsThemeDialogTextureEnabled(hwnd);
            else
                return IsThemeDialogTextureEnabled_(hwnd);
        }
        #endregion

        #region GetThemeAppProperties

        /// <summary>
        /// Returns the STAP_ flag word from the engine or from the system, with no status code.
        /// </summary>
        public static uint GetThemeAppProperties()
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeAppProperties != null))
                return _GetThemeAppProperties();
            else
                return GetThemeAppProperties_();

        }
        #endregion

        #region SetThemeAppProperties

        /// <summary>
        /// Void on both paths, so the caller sees neither success nor failure.
        /// </summary>
        public static void SetThemeAppProperties(uint dwFlags)
        {
            if (ZALNETORThemeEngineEnabled && (_SetThemeAppProperties != null))
                _SetThemeAppProperties(dwFlags);
            else
                SetThemeAppProperties_(dwFlags);
        }
        #endregion

        #region GetCurrentThemeName

        /// <summary>
        /// All six buffer and length arguments are forwarded unchanged. Each cch value must fit its
        /// builder's Capacity on either path.
        /// </summary>
        [return: HRESULT]
        public static int GetCurrentThemeName(System.Text.StringBuilder pszThemeFileName, int cchMaxNameChars, System.Text.StringBuilder pszColorBuff, int cchMaxColorChars, System.Text.StringBuilder pszSizeBuff, int cchMaxSizeChars)
        {
            if (ZALNETORThemeEngineEnabled && (_GetCurrentThemeName != null))
                return _GetCurrentThemeName(pszThemeFileName, cchMaxNameChars, pszColorBuff, cchMaxColorChars, pszSizeBuff, cchMaxSizeChars);
            else
                return GetCurrentThemeName_(pszThemeFileName, cchMaxNameChars, pszColorBuff, cchMaxColorChars, pszSizeBuff, cchMaxSizeChars);
        }
        #endregion

        #region GetThemeDocumentationProperty

        /// <summary>
        /// The property name, typically an SZ_THDOCPROP_ constant, and the value buffer pass
        /// straight through to the chosen side.
        /// </summary>
        [return: HRESULT]
        public static int GetThemeDocumentationProperty(string pszThemeName, string pszPropertyName, System.Text.StringBuilder pszValueBuff, int cchMaxValChars)
        {
            if (ZALNETORThemeEngineEnabled && (_GetThemeDocumentationProperty != null))
                return _GetThemeDocumentationProperty(pszThemeName, pszPropertyName, pszValueBuff, cchMaxValChars);
            else
                return GetThemeDocumentationProperty_(pszThemeName, pszPropertyName, pszValueBuff, cchMaxValChars);
        }
        #endregion

        /// <summary>
        /// Runs once before the first use of any static member. The order matters: the dependent
        /// units initialize first, Finalization is registered second, and ni runs last, so the
        /// engine flag is false and the library probe has happened before any wrapper can be
        /// called.
        /// </summary>
        static Unit()
        {
            // RunClassConstructor makes the runtime run each listed type's static constructor now
            // if it has not run yet, which fixes the initialization order ahead of ni.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORDebugUnit.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            // SysUtils is forced as well because InitializeUxTheme reads Win32Platform and the
            // version fields through its using static import.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);

            // Finalization is wrapped in a _FinalizeHandler and passed to the runtime unit's
            // routine. The comment on Finalization describes it as the handler registered here.
            Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
            // Called after the registration, so the handler is in place before the library probe
            // runs.
            ni();
        }
        #endregion

        #region Constants and Types

        #region Constants

        /// <summary>
        /// Part and state constants are declared as byte or ushort and widen implicitly to the int
        /// iPartId, iStateId and iPropId parameters. A state value only has meaning together with
        /// its part and the class passed to OpenThemeData.
        /// </summary>
        public const byte LMDBASE_PART = 1;
        public const byte LMDBASE_STATE = 1;

        #region MENUPARTS

        /// <summary>
        /// Part id 14. The MP_ part ids in the later MENUPARTS region are separate constants with
        /// values 1 to 6.
        /// </summary>
        public const byte MENU_POPUPITEM = 14;
        #endregion

        #region MENUPOPUPITEMSTATES

        /// <summary>
        /// States for MENU_POPUPITEM, numbered 1 to 4 in the order shown.
        /// </summary>
        public const byte MPI_NORMAL = 1;
        public const byte MPI_HOT = 2;
        public const byte MPI_DISABLED = 3;
        public const byte MPI_DISABLEDHOT = 4;
        #endregion

        #region GROUPBOXSTATES

        /// <summary>
        /// The BSS_ flat, raised and sunken values run 1 to 3. The same pattern repeats in the LVS_
        /// and LHS_ groups below.
        /// </summary>
        public const byte BSS_FLAT = 1;
        public const byte BSS_RAISED = 2;
        public const byte BSS_SUNKEN = 3;
        #endregion

        #region GROUPBOXPARTS

        /// <summary>
        /// GP_BORDER (1) shares the GP_ prefix with GP_LINEHORZ (2) and GP_LINEVERT (3) further
        /// down.
        /// </summary>
        public const byte GP_BORDER = 1;
        #endregion

        #region COMBOBOXPARTS

        /// <summary>
        /// These CBS_ names share the prefix with the caption-button and check-box states below.
        /// CBS_SCROLLSIZEGRIP, CBS_NORMAL and CBS_UNCHECKEDNORMAL all equal 1, so the part id
        /// decides which one is meant.
        /// </summary>
        public const byte CBS_SCROLLSIZEGRIP = 1;
        public const byte CBS_SCROLLSIZEGRIPRIGHT = 2;
        #endregion

        #region TMTPROPERTIES

        /// <summary>
        /// Property ids go in iPropId. They are declared ushort because values such as 3802 and
        /// 1601 exceed a byte.
        /// </summary>
        public const ushort TMT_FILLCOLOR = 3802;
        public const ushort TMT_SCROLLBAR = 1601;
        public const ushort TMT_TEXTCOLOR = 3803;
        public const ushort TMT_BTNSHADOW = 1617;
        #endregion

        #region DIALOGPARTS

        /// <summary>
        /// GP_LINEVERT (3) is declared before GP_LINEHORZ (2), so the declaration order does not
        /// follow the numbers.
        /// </summary>
        public const byte GP_LINEVERT = 3;

        public const byte GP_LINEHORZ = 2;
        #endregion

        #region LISTVIEWSTATES

        /// <summary>
        /// List-view and list-header styles share the numbering 1 flat, 2 raised, 3 sunken.
        /// </summary>
        public const byte LVS_FLAT = 1;
        public const byte LVS_RAISED = 2;
        public const byte LVS_SUNKEN = 3;

        public const byte LHS_FLAT = 1;
        public const byte LHS_RAISED = 2;
        public const byte LHS_SUNKEN = 3;
        #endregion

        public const byte WINDOWFiller0 = 0;

        #region WINDOWPARTS

        /// <summary>
        /// Window part ids run without a gap from WP_CAPTION (1) to
        /// WP_SMALLFRAMEBOTTOMSIZINGTEMPLATE (37). WP_MAX_BUTTON, declared near the end, has the
        /// same value 17 as WP_MAXBUTTON.
        /// </summary>
        public const byte WP_CAPTION = 1;
        public const byte WP_SMALLCAPTION = 2;
        public const byte WP_MINCAPTION = 3;
        public const byte WP_SMALLMINCAPTION = 4;
        public const byte WP_MAXCAPTION = 5;
        public const byte WP_SMALLMAXCAPTION = 6;
        public const byte WP_FRAMELEFT = 7;
        public const byte WP_FRAMERIGHT = 8;
        public const byte WP_FRAMEBOTTOM = 9;
        public const byte WP_SMALLFRAMELEFT = 10;
        public const byte WP_SMALLFRAMERIGHT = 11;
        public const byte WP_SMALLFRAMEBOTTOM = 12;
        public const byte WP_SYSBUTTON = 13;
        public const byte WP_MDISYSBUTTON = 14;
        public const byte WP_MINBUTTON = 15;
        public const byte WP_MDIMINBUTTON = 16;
        public const byte WP_MAXBUTTON = 17;
        public const byte WP_CLOSEBUTTON = 18;
        public const byte WP_SMALLCLOSEBUTTON = 19;
        public const byte WP_MDICLOSEBUTTON = 20;
        public const byte WP_RESTOREBUTTON = 21;
        public const byte WP_MDIRESTOREBUTTON = 22;
        public const byte WP_HELPBUTTON = 23;
        public const byte WP_MDIHELPBUTTON = 24;
        public const byte WP_HORZSCROLL = 25;
        public const byte WP_HORZTHUMB = 26;
        public const byte WP_VERTSCROLL = 27;
        public const byte WP_VERTTHUMB = 28;
        public const byte WP_DIALOG = 29;
        public const byte WP_CAPTIONSIZINGTEMPLATE = 30;
        public const byte WP_SMALLCAPTIONSIZINGTEMPLATE = 31;
        public const byte WP_FRAMELEFTSIZINGTEMPLATE = 32;
        public const byte WP_SMALLFRAMELEFTSIZINGTEMPLATE = 33;
        public const byte WP_FRAMERIGHTSIZINGTEMPLATE = 34;
        public const byte WP_SMALLFRAMERIGHTSIZINGTEMPLATE = 35;
        public const byte WP_FRAMEBOTTOMSIZINGTEMPLATE = 36;
        public const byte WP_SMALLFRAMEBOTTOMSIZINGTEMPLATE = 37;
        #endregion

        #region FRAMESTATES

        /// <summary>
        /// Frame, caption, max-caption and min-caption states all use 1 active, 2 inactive, 3
        /// disabled.
        /// </summary>
        public const byte FS_ACTIVE = 1;
        public const byte FS_INACTIVE = 2;
        public const byte FS_DISABLED = 3;
        #endregion

        #region CAPTIONSTATES

        public const byte CS_ACTIVE = 1;
        public const byte CS_INACTIVE = 2;
        public const byte CS_DISABLED = 3;
        #endregion

        #region MAXCAPTIONSTATES

        public const byte MXCS_ACTIVE = 1;
        public const byte MXCS_INACTIVE = 2;
        public const byte MXCS_DISABLED = 3;
        #endregion

        #region MINCAPTIONSTATES

        public const byte MNCS_ACTIVE = 1;
        public const byte MNCS_INACTIVE = 2;
        public const byte MNCS_DISABLED = 3;
        #endregion

        #region SCROLLBARSTATES

        /// <summary>
        /// The four scroll-state groups HSS_, HTS_, VSS_ and VTS_ each use 1 normal, 2 hot, 3
        /// pushed, 4 disabled.
        /// </summary>
        public const byte HSS_NORMAL = 1;
        public const byte HSS_HOT = 2;
        public const byte HSS_PUSHED = 3;
        public const byte HSS_DISABLED = 4;
        public const byte HTS_NORMAL = 1;
        public const byte HTS_HOT = 2;
        public const byte HTS_PUSHED = 3;
        public const byte HTS_DISABLED = 4;
        public const byte VSS_NORMAL = 1;
        public const byte VSS_HOT = 2;
        public const byte VSS_PUSHED = 3;
        public const byte VSS_DISABLED = 4;
        public const byte VTS_NORMAL = 1;
        public const byte VTS_HOT = 2;
        public const byte VTS_PUSHED = 3;
        public const byte VTS_DISABLED = 4;
        #endregion

        #region SYSBUTTONSTATES

        /// <summary>
        /// System-button states use the same 1 to 4 normal, hot, pushed, disabled numbering.
        /// </summary>
        public const byte SBS_NORMAL = 1;
        public const byte SBS_HOT = 2;
        public const byte SBS_PUSHED = 3;
        public const byte SBS_DISABLED = 4;
        #endregion

        #region CAPTIONBUTTONSTATES

        /// <summary>
        /// Caption-button states add inactive variants 5 to 7 after the usual 1 to 4. The CBS_
        /// close-button group alone goes on to CBS_INACTIVEDISABLED (8).
        /// </summary>
        public const byte MINBS_NORMAL = 1;
        public const byte MINBS_HOT = 2;
        public const byte MINBS_PUSHED = 3;
        public const byte MINBS_DISABLED = 4;
        public const byte MINBS_INACTIVENORMAL = 5;
        public const byte MINBS_INACTIVEHOT = 6;
        public const byte MINBS_INACTIVEPUSHED = 7;
        public const byte MAXBS_NORMAL = 1;
        public const byte MAXBS_HOT = 2;
        public const byte MAXBS_PUSHED = 3;
        public const byte MAXBS_DISABLED = 4;
        public const byte MAXBS_INACTIVENORMAL = 5;
        public const byte MAXBS_INACTIVEHOT = 6;
        public const byte MAXBS_INACTIVEPUSHED = 7;
        public const byte RBS_NORMAL = 1;
        public const byte RBS_HOT = 2;
        public const byte RBS_PUSHED = 3;
        public const byte RBS_DISABLED = 4;
        public const byte RBS_INACTIVENORMAL = 5;
        public const byte RBS_INACTIVEHOT = 6;
        public const byte RBS_INACTIVEPUSHED = 7;
        public const byte HBS_NORMAL = 1;
        public const byte HBS_HOT = 2;
        public const byte HBS_PUSHED = 3;
        public const byte HBS_DISABLED = 4;
        public const byte HBS_INACTIVENORMAL = 5;
        public const byte HBS_INACTIVEHOT = 6;
        public const byte HBS_INACTIVEPUSHED = 7;
        public const byte CBS_NORMAL = 1;
        public const byte CBS_HOT = 2;
        public const byte CBS_PUSHED = 3;
        public const byte CBS_DISABLED = 4;
        public const byte CBS_INACTIVENORMAL = 5;
        public const byte CBS_INACTIVEHOT = 6;
        public const byte CBS_INACTIVEPUSHED = 7;
        public const byte CBS_INACTIVEDISABLED = 8;
        /// <summary>
        /// GBS_DISABLED is 2, not 4: this group has only normal and disabled.
        /// </summary>
        public const byte GBS_NORMAL = 1;
        public const byte GBS_DISABLED = 2;
        #endregion

        #region BUTTONPARTS

        /// <summary>
        /// Button part ids 1 to 5. Pair each with its own state group; for example BP_CHECKBOX (3)
        /// takes the CBS_ check-box states 1 to 12.
        /// </summary>
        public const byte BP_PUSHBUTTON = 1;
        public const byte BP_RADIOBUTTON = 2;
        public const byte BP_CHECKBOX = 3;
        public const byte BP_GROUPBOX = 4;
        public const byte BP_USERBUTTON = 5;
        #endregion

        #region PUSHBUTTONSTATES

        /// <summary>
        /// PBS_DEFAULTED (5) follows the four usual push-button states.
        /// </summary>
        public const byte PBS_NORMAL = 1;
        public const byte PBS_HOT = 2;
        public const byte PBS_PRESSED = 3;
        public const byte PBS_DISABLED = 4;
        public const byte PBS_DEFAULTED = 5;
        #endregion

        #region RADIOBUTTONSTATES

        /// <summary>
        /// Radio states run unchecked 1 to 4, then checked 5 to 8; checked normal is unchecked
        /// normal plus 4, 1 + 4 = 5.
        /// </summary>
        public const byte RBS_UNCHECKEDNORMAL = 1;
        public const byte RBS_UNCHECKEDHOT = 2;
        public const byte RBS_UNCHECKEDPRESSED = 3;
        public const byte RBS_UNCHECKEDDISABLED = 4;
        public const byte RBS_CHECKEDNORMAL = 5;
        public const byte RBS_CHECKEDHOT = 6;
        public const byte RBS_CHECKEDPRESSED = 7;
        public const byte RBS_CHECKEDDISABLED = 8;
        #endregion

        #region CHECKBOXSTATES

        /// <summary>
        /// Check-box states come in blocks of four: unchecked 1 to 4, checked 5 to 8, mixed 9 to
        /// 12. For example mixed hot is 2 + 8 = 10.
        /// </summary>
        public const byte CBS_UNCHECKEDNORMAL = 1;
        public const byte CBS_UNCHECKEDHOT = 2;
        public const byte CBS_UNCHECKEDPRESSED = 3;
        public const byte CBS_UNCHECKEDDISABLED = 4;
        public const byte CBS_CHECKEDNORMAL = 5;
        public const byte CBS_CHECKEDHOT = 6;
        public const byte CBS_CHECKEDPRESSED = 7;
        public const byte CBS_CHECKEDDISABLED = 8;
        public const byte CBS_MIXEDNORMAL = 9;
        public const byte CBS_MIXEDHOT = 10;
        public const byte CBS_MIXEDPRESSED = 11;
        public const byte CBS_MIXEDDISABLED = 12;
        #endregion

        #region REBARPARTS

        /// <summary>
        /// Rebar part ids. RP_CHEVRONVERT (5), declared near the end, continues this numbering.
        /// </summary>
        public const byte RP_GRIPPER = 1;
        public const byte RP_GRIPPERVERT = 2;
        public const byte RP_BAND = 3;
        public const byte RP_CHEVRON = 4;
        #endregion

        #region CHEVRONSTATES

        /// <summary>
        /// Chevron states 1 to 3, normal, hot and pressed.
        /// </summary>
        public const byte CHEVS_NORMAL = 1;
        public const byte CHEVS_HOT = 2;
        public const byte CHEVS_PRESSED = 3;
        #endregion

        #region TOOLBARPARTS

        /// <summary>
        /// Tool-bar part ids 1 to 6.
        /// </summary>
        public const byte TP_BUTTON = 1;
        public const byte TP_DROPDOWNBUTTON = 2;
        public const byte TP_SPLITBUTTON = 3;
        public const byte TP_SPLITBUTTONDROPDOWN = 4;
        public const byte TP_SEPARATOR = 5;
        public const byte TP_SEPARATORVERT = 6;
        #endregion

        #region TOOLBARSTATES

        /// <summary>
        /// Tool-bar states 1 to 6, with the checked variants at 5 and 6.
        /// </summary>
        public const byte TS_NORMAL = 1;
        public const byte TS_HOT = 2;
        public const byte TS_PRESSED = 3;
        public const byte TS_DISABLED = 4;
        public const byte TS_CHECKED = 5;
        public const byte TS_HOTCHECKED = 6;
        #endregion

        #region STATUSPARTS

        /// <summary>
        /// Status-bar part ids 1 to 3.
        /// </summary>
        public const byte SP_PANE = 1;
        public const byte SP_GRIPPERPANE = 2;
        public const byte SP_GRIPPER = 3;
        #endregion

        #region MENUPARTS

        /// <summary>
        /// These MP_ ids are separate from MENU_POPUPITEM (14) in the first MENUPARTS region.
        /// </summary>
        public const byte MP_MENUITEM = 1;
        public const byte MP_MENUDROPDOWN = 2;
        public const byte MP_MENUBARITEM = 3;
        public const byte MP_MENUBARDROPDOWN = 4;
        public const byte MP_CHEVRON = 5;
        public const byte MP_SEPARATOR = 6;
        #endregion

        #region MENUSTATES

        /// <summary>
        /// Menu states 1 to 3.
        /// </summary>
        public const byte MS_NORMAL = 1;
        public const byte MS_SELECTED = 2;
        public const byte MS_DEMOTED = 3;
        #endregion

        #region LISTVIEWPARTS

        /// <summary>
        /// List-view part ids 1 to 5.
        /// </summary>
        public const byte LVP_LISTITEM = 1;
        public const byte LVP_LISTGROUP = 2;
        public const byte LVP_LISTDETAIL = 3;
        public const byte LVP_LISTSORTEDDETAIL = 4;
        public const byte LVP_EMPTYTEXT = 5;
        #endregion

        #region LISTITEMSTATES

        /// <summary>
        /// List-item states 1 to 5, with selected-without-focus at 5.
        /// </summary>
        public const byte LIS_NORMAL = 1;
        public const byte LIS_HOT = 2;
        public const byte LIS_SELECTED = 3;
        public const byte LIS_DISABLED = 4;
        public const byte LIS_SELECTEDNOTFOCUS = 5;
        #endregion

        #region HEADERPARTS

        /// <summary>
        /// Header part ids 1 to 4.
        /// </summary>
        public const byte HP_HEADERITEM = 1;
        public const byte HP_HEADERITEMLEFT = 2;
        public const byte HP_HEADERITEMRIGHT = 3;
        public const byte HP_HEADERSORTARROW = 4;
        #endregion

        #region HEADERITEMSTATES

        /// <summary>
        /// Header-item states 1 to 3. The left and right variants that follow use the same
        /// numbering.
        /// </summary>
        public const byte HIS_NORMAL = 1;
        public const byte HIS_HOT = 2;
        public const byte HIS_PRESSED = 3;
        #endregion

        #region HEADERITEMLEFTSTATES

        public const byte HILS_NORMAL = 1;
        public const byte HILS_HOT = 2;
        public const byte HILS_PRESSED = 3;
        #endregion

        #region HEADERITEMRIGHTSTATES

        /// <summary>
        /// HIRS_PRESSED follows HIRS_HOT at 3.
        /// </summary>
        public const byte HIRS_NORMAL = 1;
        public const byte HIRS_HOT = 2;
        public const byte HIRS_PRESSED = 3;
        #endregion

        #region HEADERSORTARROWSTATES

        /// <summary>
        /// Sort-arrow states: 1 up, 2 down.
        /// </summary>
        public const byte HSAS_SORTEDUP = 1;
        public const byte HSAS_SORTEDDOWN = 2;
        #endregion

        #region PROGRESSPARTS

        /// <summary>
        /// Progress part ids 1 to 4: horizontal bar, vertical bar, horizontal chunk, vertical
        /// chunk.
        /// </summary>
        public const byte PP_BAR = 1;
        public const byte PP_BARVERT = 2;
        public const byte PP_CHUNK = 3;
        public const byte PP_CHUNKVERT = 4;
        #endregion

        #region TABPARTS

        /// <summary>
        /// Tab part ids 1 to 10. The edge variants come in side-then-top sets of four, 1 to 4 and 5
        /// to 8.
        /// </summary>
        public const byte TABP_TABITEM = 1;
        public const byte TABP_TABITEMLEFTEDGE = 2;
        public const byte TABP_TABITEMRIGHTEDGE = 3;
        public const byte TABP_TABITEMBOTHEDGE = 4;
        public const byte TABP_TOPTABITEM = 5;
        public const byte TABP_TOPTABITEMLEFTEDGE = 6;
        public const byte TABP_TOPTABITEMRIGHTEDGE = 7;
        public const byte TABP_TOPTABITEMBOTHEDGE = 8;
        public const byte TABP_PANE = 9;
        public const byte TABP_BODY = 10;
        #endregion

        #region TABITEMSTATES

        /// <summary>
        /// Every tab-item state group, from TIS_ to TTIBES_, uses 1 normal, 2 hot, 3 selected, 4
        /// disabled, 5 focused.
        /// </summary>
        public const byte TIS_NORMAL = 1;
        public const byte TIS_HOT = 2;
        public const byte TIS_SELECTED = 3;
        public const byte TIS_DISABLED = 4;
        public const byte TIS_FOCUSED = 5;
        #endregion

        #region TABITEMLEFTEDGESTATES

        public const byte TILES_NORMAL = 1;
        public const byte TILES_HOT = 2;
        public const byte TILES_SELECTED = 3;
        public const byte TILES_DISABLED = 4;
        public const byte TILES_FOCUSED = 5;
        #endregion

        #region TABITEMRIGHTEDGESTATES

        public const byte TIRES_NORMAL = 1;
        public const byte TIRES_HOT = 2;
        public const byte TIRES_SELECTED = 3;
        public const byte TIRES_DISABLED = 4;
        public const byte TIRES_FOCUSED = 5;
        #endregion

        #region TABITEMBOTHEDGESTATES

        public const byte TIBES_NORMAL = 1;
        public const byte TIBES_HOT = 2;
        public const byte TIBES_SELECTED = 3;
        public const byte TIBES_DISABLED = 4;
        public const byte TIBES_FOCUSED = 5;
        #endregion

        #region TOPTABITEMSTATES

        public const byte TTIS_NORMAL = 1;
        public const byte TTIS_HOT = 2;
        public const byte TTIS_SELECTED = 3;
        public const byte TTIS_DISABLED = 4;
        public const byte TTIS_FOCUSED = 5;
        #endregion

        #region TOPTABITEMLEFTEDGESTATES

        public const byte TTILES_NORMAL = 1;
        public const byte TTILES_HOT = 2;
        public const byte TTILES_SELECTED = 3;
        public const byte TTILES_DISABLED = 4;
        public const byte TTILES_FOCUSED = 5;
        #endregion

        #region TOPTABITEMRIGHTEDGESTATES

        public const byte TTIRES_NORMAL = 1;
        public const byte TTIRES_HOT = 2;
        public const byte TTIRES_SELECTED = 3;
        public const byte TTIRES_DISABLED = 4;
        public const byte TTIRES_FOCUSED = 5;
        #endregion

        #region TOPTABITEMBOTHEDGESTATES

        public const byte TTIBES_NORMAL = 1;
        public const byte TTIBES_HOT = 2;
        public const byte TTIBES_SELECTED = 3;
        public const byte TTIBES_DISABLED = 4;
        public const byte TTIBES_FOCUSED = 5;
        #endregion

        #region TRACKBARPARTS

        /// <summary>
        /// Track-bar part ids 1 to 10, covering track, thumb and tick variants.
        /// </summary>
        public const byte TKP_TRACK = 1;
        public const byte TKP_TRACKVERT = 2;
        public const byte TKP_THUMB = 3;
        public const byte TKP_THUMBBOTTOM = 4;
        public const byte TKP_THUMBTOP = 5;
        public const byte TKP_THUMBVERT = 6;
        public const byte TKP_THUMBLEFT = 7;
        public const byte TKP_THUMBRIGHT = 8;
        public const byte TKP_TICS = 9;
        public const byte TKP_TICSVERT = 10;
        #endregion

        #region TRACKBARSTATES

        /// <summary>
        /// Track, track style and vertical style each define only a normal state, value 1.
        /// </summary>
        public const byte TKS_NORMAL = 1;
        #endregion

        #region TRACKBARSTYLESTATES

        public const byte TRS_NORMAL = 1;
        #endregion

        #region TRACKBARVERTSTYLESTATES

        public const byte TRVS_NORMAL = 1;
        #endregion

        #region TRACKBARTHUMBSTATES

        /// <summary>
        /// The six thumb-state groups, TUS_ to TUVRS_, each use 1 normal, 2 hot, 3 pressed, 4
        /// focused, 5 disabled. Focused comes before disabled here, unlike the tab states.
        /// </summary>
        public const byte TUS_NORMAL = 1;
        public const byte TUS_HOT = 2;
        public const byte TUS_PRESSED = 3;
        public const byte TUS_FOCUSED = 4;
        public const byte TUS_DISABLED = 5;
        public const byte TUTS_NORMAL = 1;
        public const byte TUTS_HOT = 2;
        public const byte TUTS_PRESSED = 3;
        public const byte TUTS_FOCUSED = 4;
        public const byte TUTS_DISABLED = 5;
        public const byte TUBS_NORMAL = 1;
        public const byte TUBS_HOT = 2;
        public const byte TUBS_PRESSED = 3;
        public const byte TUBS_FOCUSED = 4;
        public const byte TUBS_DISABLED = 5;
        public const byte TUVS_NORMAL = 1;
        public const byte TUVS_HOT = 2;
        public const byte TUVS_PRESSED = 3;
        public const byte TUVS_FOCUSED = 4;
        public const byte TUVS_DISABLED = 5;
        public const byte TUVLS_NORMAL = 1;
        public const byte TUVLS_HOT = 2;
        public const byte TUVLS_PRESSED = 3;
        public const byte TUVLS_FOCUSED = 4;
        public const byte TUVLS_DISABLED = 5;
        public const byte TUVRS_NORMAL = 1;
        public const byte TUVRS_HOT = 2;
        public const byte TUVRS_PRESSED = 3;
        public const byte TUVRS_FOCUSED = 4;
        public const byte TUVRS_DISABLED = 5;
        #endregion

        #region TICSSTATES

        /// <summary>
        /// Tick states have only a normal value, 1, for each orientation.
        /// </summary>
        public const byte TSS_NORMAL = 1;

        public const byte TSVS_NORMAL = 1;
        #endregion

        #region TOOLTIPPARTS

        /// <summary>
        /// Tool-tip part ids 1 to 4. TTP_CLOSE (5), declared near the end, continues the numbering.
        /// </summary>
        public const byte TTP_STANDARD = 1;
        public const byte TTP_STANDARDTITLE = 2;
        public const byte TTP_BALLOON = 3;
        public const byte TTP_BALLOONTITLE = 4;
        #endregion

        #region TOOLTIPSTATES

        /// <summary>
        /// Standard and balloon tool-tip states: 1 normal, 2 link.
        /// </summary>
        public const byte TTSS_NORMAL = 1;
        public const byte TTSS_LINK = 2;

        public const byte TTBS_NORMAL = 1;
        public const byte TTBS_LINK = 2;
        #endregion

        #region TREEVIEWPARTS

        /// <summary>
        /// Tree-view part ids 1 to 3.
        /// </summary>
        public const byte TVP_TREEITEM = 1;
        public const byte TVP_GLYPH = 2;
        public const byte TVP_BRANCH = 3;
        #endregion

        #region TREEVIEWITEMSTATES

        /// <summary>
        /// Tree-item states 1 to 5, laid out like the list-item states.
        /// </summary>
        public const byte TREIS_NORMAL = 1;
        public const byte TREIS_HOT = 2;
        public const byte TREIS_SELECTED = 3;
        public const byte TREIS_DISABLED = 4;
        public const byte TREIS_SELECTEDNOTFOCUS = 5;
        #endregion

        #region TREEVIEWGLYPHSTATES

        /// <summary>
        /// Glyph states: 1 closed, 2 opened.
        /// </summary>
        public const byte GLPS_CLOSED = 1;
        public const byte GLPS_OPENED = 2;
        #endregion

        #region SPINPARTS

        /// <summary>
        /// Spin part ids 1 to 4. Each part has its own state group below with 1 normal, 2 hot, 3
        /// pressed, 4 disabled.
        /// </summary>
        public const byte SPNP_UP = 1;
        public const byte SPNP_DOWN = 2;
        public const byte SPNP_UPHORZ = 3;
        public const byte SPNP_DOWNHORZ = 4;
        #endregion

        #region SPINSTATES

        public const byte UPS_NORMAL = 1;
        public const byte UPS_HOT = 2;
        public const byte UPS_PRESSED = 3;
        public const byte UPS_DISABLED = 4;
        public const byte DNS_NORMAL = 1;
        public const byte DNS_HOT = 2;
        public const byte DNS_PRESSED = 3;
        public const byte DNS_DISABLED = 4;
        public const byte UPHZS_NORMAL = 1;
        public const byte UPHZS_HOT = 2;
        public const byte UPHZS_PRESSED = 3;
        public const byte UPHZS_DISABLED = 4;
        public const byte DNHZS_NORMAL = 1;
        public const byte DNHZS_HOT = 2;
        public const byte DNHZS_PRESSED = 3;
        public const byte DNHZS_DISABLED = 4;
        #endregion

        #region PAGEPARTS

        /// <summary>
        /// Pager part ids 1 to 4, in the same up, down, horizontal up, horizontal down order as the
        /// spin parts.
        /// </summary>
        public const byte PGRP_UP = 1;
        public const byte PGRP_DOWN = 2;
        public const byte PGRP_UPHORZ = 3;
        public const byte PGRP_DOWNHORZ = 4;
        #endregion

        #region SCROLLBARPARTS

        /// <summary>
        /// Scroll-bar part ids 1 to 10.
        /// </summary>
        public const byte SBP_ARROWBTN = 1;
        public const byte SBP_THUMBBTNHORZ = 2;
        public const byte SBP_THUMBBTNVERT = 3;
        public const byte SBP_LOWERTRACKHORZ = 4;
        public const byte SBP_UPPERTRACKHORZ = 5;
        public const byte SBP_LOWERTRACKVERT = 6;
        public const byte SBP_UPPERTRACKVERT = 7;
        public const byte SBP_GRIPPERHORZ = 8;
        public const byte SBP_GRIPPERVERT = 9;
        public const byte SBP_SIZEBOX = 10;
        #endregion

        #region SCROLLBARSTATES

        /// <summary>
        /// Arrow-button states come in four blocks of four, up, down, left and right, so direction
        /// and state combine as block offset plus state. For example right hot is 12 + 2 = 14.
        /// </summary>
        public const byte ABS_UPNORMAL = 1;
        public const byte ABS_UPHOT = 2;
        public const byte ABS_UPPRESSED = 3;
        public const byte ABS_UPDISABLED = 4;
        public const byte ABS_DOWNNORMAL = 5;
        public const byte ABS_DOWNHOT = 6;
        public const byte ABS_DOWNPRESSED = 7;
        public const byte ABS_DOWNDISABLED = 8;
        public const byte ABS_LEFTNORMAL = 9;
        public const byte ABS_LEFTHOT = 10;
        public const byte ABS_LEFTPRESSED = 11;
        public const byte ABS_LEFTDISABLED = 12;
        public const byte ABS_RIGHTNORMAL = 13;
        public const byte ABS_RIGHTHOT = 14;
        public const byte ABS_RIGHTPRESSED = 15;
        public const byte ABS_RIGHTDISABLED = 16;
        /// <summary>
        /// Scroll-bar thumb and track states 1 to 4.
        /// </summary>
        public const byte SCRBS_NORMAL = 1;
        public const byte SCRBS_HOT = 2;
        public const byte SCRBS_PRESSED = 3;
        public const byte SCRBS_DISABLED = 4;
        #endregion

        #region SIZEBOXSTATES

        /// <summary>
        /// Size-box states: 1 right-aligned, 2 left-aligned.
        /// </summary>
        public const byte SZB_RIGHTALIGN = 1;
        public const byte SZB_LEFTALIGN = 2;
        #endregion

        #region EditControl

        #region EDITPARTS

        /// <summary>
        /// Edit part ids. EP_BACKGROUNDWITHBORDER jumps to 5, and no edit part is declared with the
        /// value 4.
        /// </summary>
        public const byte EP_EDITTEXT = 1;
        public const byte EP_CARET = 2;
        public const byte EP_BACKGROUND = 3;
        public const byte EP_BACKGROUNDWITHBORDER = 5;
        #endregion

        #region EDITTEXTSTATES

        /// <summary>
        /// Edit-text states 1 to 7.
        /// </summary>
        public const byte ETS_NORMAL = 1;
        public const byte ETS_HOT = 2;
        public const byte ETS_SELECTED = 3;
        public const byte ETS_DISABLED = 4;
        public const byte ETS_FOCUSED = 5;
        public const byte ETS_READONLY = 6;
        public const byte ETS_ASSIST = 7;
        #endregion

        #region EDITBACKGROUNDSTATES

        /// <summary>
        /// Edit background states 1 to 6. They have no selected state, so the numbering differs
        /// from the edit-text states after hot: EBS_DISABLED is 3 while ETS_DISABLED is 4.
        /// </summary>
        public const byte EBS_NORMAL = 1;
        public const byte EBS_HOT = 2;
        public const byte EBS_DISABLED = 3;
        public const byte EBS_FOCUSED = 4;
        public const byte EBS_READONLY = 5;
        public const byte EBS_ASSIST = 6;
        #endregion
        #endregion

        #region ComboBox

        #region COMBOBOXPARTS

        /// <summary>
        /// The combo box defines only its drop-down button part, 1.
        /// </summary>
        public const byte CP_DROPDOWNBUTTON = 1;
        #endregion

        #region COMBOBOXSTATES

        /// <summary>
        /// Combo drop-down button states 1 to 4.
        /// </summary>
        public const byte CBXS_NORMAL = 1;
        public const byte CBXS_HOT = 2;
        public const byte CBXS_PRESSED = 3;
        public const byte CBXS_DISABLED = 4;
        #endregion
        #endregion

        #region DateControl

        #region DATETIMEPARTS

        /// <summary>
        /// Date-time part and clock state each have only the value 1.
        /// </summary>
        public const byte CLP_TIME = 1;
        #endregion

        #region CLOCKSTATES

        public const byte CLS_NORMAL = 1;
        #endregion
        #endregion

        #region TrayNotify

        #region TRAYNOTIFYPARTS

        /// <summary>
        /// Tray-notify part ids 1 and 2.
        /// </summary>
        public const byte TNP_BACKGROUND = 1;
        public const byte TNP_ANIMBACKGROUND = 2;
        #endregion
        #endregion

        #region Tasks

        #region TASKBANDPARTS

        /// <summary>
        /// Task-band part ids 1 to 8: four backgrounds, then four sizing bars, in the order bottom,
        /// right, top, left.
        /// </summary>
        public const byte TBP_BACKGROUNDBOTTOM = 1;
        public const byte TBP_BACKGROUNDRIGHT = 2;
        public const byte TBP_BACKGROUNDTOP = 3;
        public const byte TBP_BACKGROUNDLEFT = 4;
        public const byte TBP_SIZINGBARBOTTOM = 5;
        public const byte TBP_SIZINGBARRIGHT = 6;
        public const byte TBP_SIZINGBARTOP = 7;
        public const byte TBP_SIZINGBARLEFT = 8;
        #endregion

        #region TASKDIALOGPARTS

        /// <summary>
        /// Task-dialog part ids 1 to 3.
        /// </summary>
        public const byte TDP_GROUPCOUNT = 1;
        public const byte TDP_FLASHBUTTON = 2;
        public const byte TDP_FLASHBUTTONGROUPMENU = 3;
        #endregion
        #endregion

        #region StartMenu

        #region STARTPANELPARTS

        /// <summary>
        /// Start-panel part ids 1 to 11.
        /// </summary>
        public const byte SPP_USERPANE = 1;
        public const byte SPP_MOREPROGRAMS = 2;
        public const byte SPP_MOREPROGRAMSARROW = 3;
        public const byte SPP_PROGLIST = 4;
        public const byte SPP_PROGLISTSEPARATOR = 5;
        public const byte SPP_PLACESLIST = 6;
        public const byte SPP_PLACESLISTSEPARATOR = 7;
        public const byte SPP_LOGOFF = 8;
        public const byte SPP_LOGOFFBUTTONS = 9;
        public const byte SPP_USERPICTURE = 10;
        public const byte SPP_PREVIEW = 11;
        #endregion

        #region STARTPANESTATES

        /// <summary>
        /// Start-pane and start-panel states each run 1 to 3: normal, hot, pressed.
        /// </summary>
        public const byte SPS_NORMAL = 1;
        public const byte SPS_HOT = 2;
        public const byte SPS_PRESSED = 3;
        #endregion

        #region STARTPANELSTATES

        public const byte SPLS_NORMAL = 1;
        public const byte SPLS_HOT = 2;
        public const byte SPLS_PRESSED = 3;
        #endregion
        #endregion

        #region ExplorerBar

        #region EXPLORERBARPARTS

        /// <summary>
        /// Explorer-bar part ids 1 to 12. Normal and special groups each have background, collapse,
        /// expand and head in that order.
        /// </summary>
        public const byte EBP_HEADERBACKGROUND = 1;
        public const byte EBP_HEADERCLOSE = 2;
        public const byte EBP_HEADERPIN = 3;
        public const byte EBP_IEBARMENU = 4;
        public const byte EBP_NORMALGROUPBACKGROUND = 5;
        public const byte EBP_NORMALGROUPCOLLAPSE = 6;
        public const byte EBP_NORMALGROUPEXPAND = 7;
        public const byte EBP_NORMALGROUPHEAD = 8;
        public const byte EBP_SPECIALGROUPBACKGROUND = 9;
        public const byte EBP_SPECIALGROUPCOLLAPSE = 10;
        public const byte EBP_SPECIALGROUPEXPAND = 11;
        public const byte EBP_SPECIALGROUPHEAD = 12;
        #endregion

        #region HEADERCLOSEDSTATES

        /// <summary>
        /// Header-close, IE-bar-menu and group collapse and expand states use 1 normal, 2 hot, 3
        /// pressed.
        /// </summary>
        public const byte EBHC_NORMAL = 1;
        public const byte EBHC_HOT = 2;
        public const byte EBHC_PRESSED = 3;
        #endregion

        #region HEADERPINSTATES

        /// <summary>
        /// Header-pin states repeat normal, hot and pressed at 4 to 6 for the selected variant; for
        /// example selected hot is 2 + 3 = 5.
        /// </summary>
        public const byte EBHP_NORMAL = 1;
        public const byte EBHP_HOT = 2;
        public const byte EBHP_PRESSED = 3;
        public const byte EBHP_SELECTEDNORMAL = 4;
        public const byte EBHP_SELECTEDHOT = 5;
        public const byte EBHP_SELECTEDPRESSED = 6;
        #endregion

        #region IEBARMENUSTATES

        public const byte EBM_NORMAL = 1;
        public const byte EBM_HOT = 2;
        public const byte EBM_PRESSED = 3;
        #endregion

        #region NORMALGROUPCOLLAPSESTATES

        public const byte EBNGC_NORMAL = 1;
        public const byte EBNGC_HOT = 2;
        public const byte EBNGC_PRESSED = 3;
        #endregion

        #region NORMALGROUPEXPANDSTATES

        public const byte EBNGE_NORMAL = 1;
        public const byte EBNGE_HOT = 2;
        public const byte EBNGE_PRESSED = 3;
        #endregion

        #region SPECIALGROUPCOLLAPSESTATES

        public const byte EBSGC_NORMAL = 1;
        public const byte EBSGC_HOT = 2;
        public const byte EBSGC_PRESSED = 3;
        #endregion

        #region MEDIACENTERPARTS

        /// <summary>
        /// Media-center part ids 1 and 2.
        /// </summary>
        public const byte MDP_NEWAPPBUTTON = 1;
        public const byte MDP_SEPARATOR = 2;
        #endregion

        #region MEDIACENTERBUTTONSTYLES

        /// <summary>
        /// Media-center button states 1 to 6, laid out like the tool-bar states.
        /// </summary>
        public const byte MDS_NORMAL = 1;
        public const byte MDS_HOT = 2;
        public const byte MDS_PRESSED = 3;
        public const byte MDS_DISABLED = 4;
        public const byte MDS_CHECKED = 5;
        public const byte MDS_HOTCHECKED = 6;
        #endregion
        #endregion

        #region Binary codes to OR for ETDT_USETABTEXTURE | ETDT_ENABLE

        /// <summary>
        /// The EBSGE_ special-group expand states are declared out of order: hot 2, normal 1,
        /// pressed 3.
        /// </summary>
        public const byte EBSGE_HOT = 2;

        public const byte EBSGE_NORMAL = 1;

        public const byte EBSGE_PRESSED = 3;
        /// <summary>
        /// ETDT_ flags are single bits 1, 2 and 4, so they can be ORed for
        /// EnableThemeDialogTexture.
        /// </summary>
        public const byte ETDT_DISABLE = 1;
        public const byte ETDT_ENABLE = 2;
        public const byte ETDT_USETABTEXTURE = 4;
        /// <summary>
        /// Equals ETDT_ENABLE (2) | ETDT_USETABTEXTURE (4) = 6, a ready-made combination.
        /// </summary>
        public const byte ETDT_ENABLETAB = 6;
        #endregion
        public const byte RP_CHEVRONVERT = 5;
        public const byte TTCS_HOT = 2;
        public const byte TTCS_NORMAL = 1;
        public const byte TTCS_PRESSED = 3;
        public const byte TTP_CLOSE = 5;
        /// <summary>
        /// Declared ushort because 794 exceeds a byte.
        /// </summary>
        public const ushort WM_THEMECHANGED = 794;
        /// <summary>
        /// Same value, 17, as WP_MAXBUTTON in the window-part list.
        /// </summary>
        public const byte WP_MAX_BUTTON = 17;
        /// <summary>
        /// A text-flag bit with value 1.
        /// </summary>
        public const byte DTT_GRAYED = 1;
        #region HitTestThemeBackground

        /// <summary>
        /// HTTB_ options are bits for HitTestThemeBackground's dwOptions; HTTB_BACKGROUNDSEG is 0,
        /// so it adds nothing when ORed.
        /// </summary>
        public const byte HTTB_BACKGROUNDSEG = 0;
        public const byte HTTB_FIXEDBORDER = 2;
        public const byte HTTB_CAPTION = 4;
        public const byte HTTB_RESIZINGBORDER_LEFT = 16;
        public const byte HTTB_RESIZINGBORDER_TOP = 32;
        public const byte HTTB_RESIZINGBORDER_RIGHT = 64;
        public const byte HTTB_RESIZINGBORDER_BOTTOM = 128;
        /// <summary>
        /// 240 is the OR of the four resizing-border bits: 16 + 32 + 64 + 128.
        /// </summary>
        public const byte HTTB_RESIZINGBORDER = 240;
        /// <summary>
        /// Declared ushort because 256 is the first bit past a byte.
        /// </summary>
        public const ushort HTTB_USESIZINGTEMPLATE = 256;
        /// <summary>
        /// DTL_ values are single bits 1, 2, 4 and 8, one per side, so they combine by OR; left and
        /// bottom give 1 | 8 = 9.
        /// </summary>
        public const byte DTL_LEFT = 1;
        public const byte DTL_TOP = 2;
        public const byte DTL_RIGHT = 4;
        public const byte DTL_BOTTOM = 8;
        #endregion
        /// <summary>
        /// Count limit of 10 for the integer lists filled by GetThemeIntList.
        /// </summary>
        public const byte MAX_INTLIST_COUNT = 10;
        /// <summary>
        /// Codes written into pOrigin by GetThemePropertyOrigin. They run 0 to 4 from the most
        /// specific level, state, to PO_NOTFOUND.
        /// </summary>
        public const byte PO_STATE = 0;
        public const byte PO_PART = 1;
        public const byte PO_CLASS = 2;
        public const byte PO_GLOBAL = 3;
        public const byte PO_NOTFOUND = 4;
        #region SetThemeAppProperties( OR the flags you want to set)

        /// <summary>
        /// STAP_ flags are the bits 1, 2 and 4, ORed for SetThemeAppProperties and read back from
        /// GetThemeAppProperties.
        /// </summary>
        public const byte STAP_ALLOW_NONCLIENT = 1;
        public const byte STAP_ALLOW_CONTROLS = 2;
        public const byte STAP_ALLOW_WEBCONTENT = 4;
        #endregion
        #region GetThemeDocumentationProperty

        /// <summary>
        /// Property-name strings for GetThemeDocumentationProperty's pszPropertyName argument.
        /// </summary>
        public const string SZ_THDOCPROP_DISPLAYNAME = "DisplayName";
        public const string SZ_THDOCPROP_CANONICALNAME = "ThemeName";
        public const string SZ_THDOCPROP_TOOLTIP = "ToolTip";
        public const string SZ_THDOCPROP_AUTHOR = "author";
        /// <summary>
        /// Declared ushort because 3422 exceeds a byte.
        /// </summary>
        public const ushort WM_ISTHEMEDCONTROL = 3422;
        #endregion
        #endregion
        #endregion

        #region Variables
        /// <summary>
        /// Set to true only by a successful InitializeUxTheme and cleared by FinalizeUxTheme. The
        /// wrappers do not read it, so a caller checks it before using them.
        /// </summary>
        public static bool XPThemesAvailable;
        /// <summary>
        /// Each delegate below replaces exactly one wrapper's system call. It is used only while
        /// ZALNETORThemeEngineEnabled is true. A null delegate means that function still goes to
        /// UxTheme.dll.
        /// </summary>
        public static IsThemeActiveProc _IsThemeActive = null; //(): BOOL;
        /// <summary>
        /// Signatures follow the wrapper they serve. Rectangle inputs arrive by value and outputs
        /// by ref, the same as the wrapper's own parameters.
        /// </summary>
        public static EnableThemingProc _EnableTheming = null; //(fEnable: BOOL) : HRESULT;
        public static OpenThemeDataProc _OpenThemeData = null; //(hwnd: HWND; pszClassList: System.String) : Integer;
        public static CloseThemeDataProc _CloseThemeData = null; //(Theme: Integer) : HRESULT;
        /// <summary>
        /// The TRect and IntPtr overloads of a wrapper each have their own numbered field, here 1
        /// and 2.
        /// </summary>
        public static DrawThemeParentBackgroundProc1 _DrawThemeParentBackground1 = null; //(hwnd: HWND; hDC: HDC; Rect: TRect) : HRESULT;
        public static DrawThemeParentBackgroundProc2 _DrawThemeParentBackground2 = null; //(hwnd: HWND; hDC: HDC; Rect: IntPtr) : HRESULT;
        /// <summary>
        /// _DrawThemeBackground1 serves the overload with a TRect ClipRect, and
        /// _DrawThemeBackground2 serves the IntPtr overload.
        /// </summary>
        public static DrawThemeBackgroundProc1 _DrawThemeBackground1 = null; //(Theme: Integer; hDC: HDC; iPartId: Integer; iStateId: Integer; Rect: TRect; ClipRect: TRect) : HRESULT;
        public static DrawThemeBackgroundProc2 _DrawThemeBackground2 = null; //(Theme: Integer; hDC: HDC; iPartId: Integer; iStateId: Integer; Rect: TRect; ClipRect: IntPtr) : HRESULT;
        public static DrawThemeTextProc _DrawThemeText = null; //(Theme: Integer; hDC: HDC; iPartId: Integer; iStateId: Integer; pszText: System.String; iCharCount: Integer; dwTextFlags: DWORD; dwTextFlags2: DWORD; Rect: TRect) : HRESULT;
        public static GetThemeBackgroundContentRectProc _GetThemeBackgroundContentRect = null; //(Theme: Integer; hdc: HDC; iPartId: Integer; iStateId: Integer; BoundingRect: TRect; pContentRect: TRect) : HRESULT;
        public static GetThemeBackgroundExtentProc _GetThemeBackgroundExtent = null; //(Theme: Integer; hdc: HDC; iPartId: Integer; iStateId: Integer; pBoundingRect: TRect; pContentRect: TRect) : HRESULT;

        /// <summary>
        /// _GetThemePartSize1 serves the TRect overload and _GetThemePartSize2 the IntPtr one; the
        /// two are registered independently.
        /// </summary>
        public static GetThemePartSizeProc1 _GetThemePartSize1 = null; //(Theme: Integer; hdc: HDC; iPartId: Integer; iStateId: Integer; rect: TRect; eSize: THEMESIZE; psz: TSize) : HRESULT;
        public static GetThemePartSizeProc2 _GetThemePartSize2 = null; //(Theme: Integer; hdc: HDC; iPartId: Integer; iStateId: Integer; rect: System.IntPtr; eSize: THEMESIZE; psz: TSize) : HRESULT;


        public static GetThemeTextExtentProc _GetThemeTextExtent = null; //(Theme: Integer; hdc: HDC; iPartId: Integer; iStateId: Integer; pszText: System.String; iCharCount: Integer; dwTextFlags: DWORD; BoundingRect: TRect; ExtentRect: TRect) : HRESULT;
        public static GetThemeTextMetricsProc _GetThemeTextMetrics = null; //(Theme: Integer; hdc: HDC; iPartId: Integer; iStateId: Integer; var ptm: TTextMetric) : HRESULT;
        public static GetThemeBackgroundRegionProc _GetThemeBackgroundRegion = null; //(Theme: Integer; DC: HDC; iPartId: Integer; iStateId: Integer; pRect: TRect; pRegion: HRGN) : HRESULT;
        public static HitTestThemeBackgroundProc _HitTestThemeBackground = null; //(Theme: Integer; hdc: HDC; iPartId: Integer; iStateId: Integer; dwOptions: DWORD; pRect: TRect; hrgn: HRGN; ptTest: TPoint; pwHitTestCode: WORD) : HRESULT;
        public static DrawThemeEdgeProc _DrawThemeEdge = null; //(Theme: Integer; hdc: HDC; iPartId: Integer; iStateId: Integer; DestRect: TRect; uEdge: DWORD; uFlags: DWORD; ContentRect: TRect) : HRESULT;
        public static DrawThemeIconProc _DrawThemeIcon = null; //(Theme: Integer; hdc: HDC; iPartId: Integer; iStateId: Integer; pRect: TRect; himl: Integer; iImageIndex: Integer) : HRESULT;
        public static IsThemePartDefinedProc _IsThemePartDefined = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer) : BOOL;
        public static IsThemeBackgroundPartiallyTransparentProc _IsThemeBackgroundPartiallyTransparent = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer) : BOOL;
        public static GetThemeColorProc _GetThemeColor = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; pColor: COLORREF) : HRESULT;
        public static GetThemeMetricProc _GetThemeMetric = null; //(Theme: Integer; DC: HDC; iPartId: Integer; iStateId: Integer; iPropId: Integer; piVal: Integer) : HRESULT;
        public static GetThemeStringProc _GetThemeString = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; pszBuff: System.String; cchMaxBuffChars: Integer) : HRESULT;
        public static GetThemeBoolProc _GetThemeBool = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; pfVal: BOOL) : HRESULT;
        public static GetThemeIntProc _GetThemeInt = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; piVal: Integer) : HRESULT;
        public static GetThemeEnumValueProc _GetThemeEnumValue = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; pfVal: Integer) : HRESULT;
        public static GetThemePositionProc _GetThemePosition = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; var pPoint: TPoint) : HRESULT;
        public static GetThemeFontProc _GetThemeFont = null; //(Theme: Integer; DC: HDC; iPartId: Integer; iStateId: Integer; iPropId: Integer; pFont: tagLOGFONT) : HRESULT;
        public static GetThemeRectProc _GetThemeRect = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; Rect: TRect) : HRESULT;
        public static GetThemeMarginsProc _GetThemeMargins = null; //(Theme: Integer; DC: HDC; iPartId: Integer; iStateId: Integer; iPropId: Integer; prc: System.IntPtr; Margins: TMargins) : HRESULT;
        public static GetThemeIntListProc _GetThemeIntList = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; pIntList: Pointer) : HRESULT;
        public static GetThemePropertyOriginProc _GetThemePropertyOrigin = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; pOrigin: Integer) : HRESULT;
        public static SetWindowThemeProc _SetWindowTheme = null; //(hwnd: HWND; pszSubAppName: System.String; pszSubIdList: System.String) : HRESULT;
        public static GetThemeFilenameProc _GetThemeFilename = null; //(Theme: Integer; iPartId: Integer; iStateId: Integer; iPropId: Integer; pszThemeFileName: System.String; cchMaxBuffChars: Integer) : HRESULT;
        public static GetThemeSysColorProc _GetThemeSysColor = null; //(Theme: Integer; iColorId: Integer) : COLORREF;
        public static GetThemeSysColorBrushProc _GetThemeSysColorBrush = null; //(Theme: Integer; iColorId: Integer) : HBRUSH;
        public static GetThemeSysSizeProc _GetThemeSysSize = null; //(Theme: Integer; iSizeId: Integer) : Integer;
        public static GetThemeSysBoolProc _GetThemeSysBool = null; //(Theme: Integer; iBoolId: Integer) : BOOL;
        public static GetThemeSysFontProc _GetThemeSysFont = null; //(Theme: Integer; iFontId: Integer; plf: tagLOGFONT) : HRESULT;
        public static GetThemeSysStringProc _GetThemeSysString = null; //(Theme: Integer; iStringId: Integer; pszStringBuff: System.String; cchMaxStringChars: Integer) : HRESULT;
        public static GetThemeSysIntProc _GetThemeSysInt = null; //(Theme: Integer; iIntId: Integer; piValue: Integer) : HRESULT;
        public static IsAppThemedProc _IsAppThemed = null; //(): BOOL;
        public static GetWindowThemeProc _GetWindowTheme = null; //(hwnd: HWND) : HTHEME;
        public static EnableThemeDialogTextureProc _EnableThemeDialogTexture = null; //(hwnd: HWND; fEnable: DWORD) : HRESULT;
        public static IsThemeDialogTextureEnabledProc _IsThemeDialogTextureEnabled = null; //(hwnd: HWND): BOOL;
        public static GetThemeAppPropertiesProc _GetThemeAppProperties = null; //(): DWORD;
        /// <summary>
        /// The only delegate with no return value, matching the void SetThemeAppProperties wrapper.
        /// </summary>
        public static SetThemeAppPropertiesProc _SetThemeAppProperties = null; //(dwFlags: DWORD);
        public static GetCurrentThemeNameProc _GetCurrentThemeName = null; //(pszThemeFileName: System.String; cchMaxNameChars: Integer; pszColorBuff: System.String; cchMaxColorChars: Integer; pszSizeBuff: System.String; cchMaxSizeChars: Integer) : HRESULT;
        public static GetThemeDocumentationPropertyProc _GetThemeDocumentationProperty = null; //(pszThemeName: System.String; pszPropertyName: System.String; pszValueBuff: System.String; cchMaxValChars: Integer) : HRESULT;

        /// <summary>
        /// Master switch read by every wrapper on every call. ni sets it to false during unit
        /// initialization, and it stays false until other code sets it.
        /// </summary>
        public static bool ZALNETORThemeEngineEnabled;
        /// <summary>
        /// Guards InitializeUxTheme against a second load. Only a successful probe sets it, and
        /// FinalizeUxTheme clears it.
        /// </summary>
        internal static bool UxThemeInited;
        /// <summary>
        /// Library handle from SafeLoadLibrary, 0 when the load failed or never ran. Within this
        /// class it is read only by the success test in InitializeUxTheme.
        /// </summary>
        internal static System.Int32 hThemeLib;
        #endregion

        #region Finalization routine for Unit
        /// <summary>
        /// Runs through the handler registered in the class constructor. Any exception is caught
        /// and reported through ZALNETORDebug so it cannot escape during shutdown.
        /// </summary>
        public static void Finalization()
        {
            // A thrown exception is reported instead of passed on, so the remaining shutdown steps
            // are not cut short by this unit.
            try
            {
                // Only clears XPThemesAvailable and UxThemeInited.
                FinalizeUxTheme();
            }
            catch (System.Exception e)
            {
                // Only e.Message goes into the debug text; the stack trace is not included.
                ZALNETORDebug("ERROR finalization ZALNETORUxTheme: " + e.Message);
            }
            finally
            {
            }
        }
        #endregion

        #region Initialization routine for Unit
        /// <summary>
        /// Unit initialization. The custom engine starts disabled, so every wrapper calls the
        /// system library until something sets ZALNETORThemeEngineEnabled and registers delegates.
        /// </summary>
        public static void ni()
        {
            // Set before the probe so that every wrapper starts on the system path, whatever the
            // probe finds.
            ZALNETORThemeEngineEnabled = false;
            // Runs the platform and version checks and the library load. On an unsupported system
            // the flags simply stay false.
            InitializeUxTheme();
        }
        #endregion
    }

    #endregion
    #endregion
}
