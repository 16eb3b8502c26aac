/*
 * Loads dwmapi.dll and uxtheme.dll when the class is first constructed on Vista or later, records
 * which exports GetProcAddress found, and exposes wrappers that return a failure HRESULT instead
 * of calling an export that is absent. The class constructor calls Initialization, which calls
 * Install; Install fills the static handles and _Available flags and then reads the composition
 * state through ZALNETORDwmUpdate. The public helpers pass a 4-byte unmanaged buffer to set or
 * read one window attribute, and they report success only for an HRESULT of 0. Finalization,
 * handed on by the class constructor, calls Uninstall to free both modules.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Menus;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Types;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORDwmApi
{
    /// <summary>
    /// All state here is static and shared by every caller in the process, and no member takes a
    /// lock, so each method acts on whatever values the last writer left.
    /// </summary>
    public class Unit
    {
        /// <summary>
        /// Refreshed only by ZALNETORDwmUpdate; it stays false on systems before Vista or when the
        /// export is missing, because nothing else writes it.
        /// </summary>
        public static bool ZALNETORDwmEnabled = false;

        /// <summary>
        /// Module handle returned by LoadLibrary for dwmapi.dll; 0 means not loaded, and Uninstall
        /// uses that 0 to decide whether anything needs freeing.
        /// </summary>
        internal static int libModule = 0;

        /// <summary>
        /// Handle for uxtheme.dll, loaded alongside libModule; Uninstall frees it only when
        /// libModule is nonzero.
        /// </summary>
        internal static int uxLibModule = 0;

        /// <summary>
        /// Set once dwmapi.dll has loaded, so a later Install does nothing; Uninstall does not
        /// clear it.
        /// </summary>
        internal static bool DwmInitialized = false;

        /// <summary>
        /// Each _Available flag records whether GetProcAddress found its export during Install; the
        /// wrappers test it so the matching extern is not invoked when the flag is false, and every
        /// flag stays false when Install skipped loading.
        /// </summary>
        internal static bool DwmIsCompositionEnabledFunc_Available = false;

        internal static bool DwmSetWindowAttributeFunc_Available = false;

        internal static bool DwmGetWindowAttributeFunc_Available = false;

        internal static bool DwmExtendFrameIntoClientAreaFunc_Available = false;

        /// <summary>
        /// Looked up in uxtheme.dll, not in dwmapi.dll like the other flags.
        /// </summary>
        internal static bool DrawThemeTextExFunc_Available = false;

        /// <summary>
        /// These externs bind to dwmapi.dll only when first called; the methods in this class reach
        /// them only through the guarded wrappers below.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled", CharSet = CharSet.Ansi, SetLastError = true)]
        [return: HRESULT]
        internal static extern int DwmIsCompositionEnabledFunc(ref bool pfEnabled);

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute", CharSet = CharSet.Ansi, SetLastError = true)]
        [return: HRESULT]
        internal static extern int DwmSetWindowAttributeFunc(int HWnd, [In] uint dwAttribute, IntPtr pvAttribute, uint cbAttribute);

        [DllImport("dwmapi.dll", EntryPoint = "DwmGetWindowAttribute", CharSet = CharSet.Ansi, SetLastError = true)]
        [return: HRESULT]
        internal static extern int DwmGetWindowAttributeFunc(int HWnd, uint dwAttribute, IntPtr pvAttribute, uint cbAttribute);

        [DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea", SetLastError = true)]
        [return: HRESULT]
        internal static extern int DwmExtendFrameIntoClientAreaFunc(int AHandle, [In] ref ZALNETOR.Vcl.LMDXPStyles.TMargins AMargins);

        static Unit()
        {
            // Running these class constructors first initializes those units before this one, so
            // ZALNETORSysIn's LMDSIWindowsVistaUp, which Install reads, comes from an already
            // constructed class.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSysIn.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            // Hands Finalization to __na72c6c8fc57917a5275fac75 as a _FinalizeHandler; the
            // following Initialization call runs Install at once, so the DLLs load the first time
            // this class is touched.
            Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
            Unit.Initialization();
        }

        [return: HRESULT]
        internal static int DwmIsCompositionEnabled(ref bool pfEnabled)
        {
            // -1 is returned whenever the export is missing, so callers that test for 0 see
            // failure; for example, when Install never ran, this returns -1 and pfEnabled keeps
            // its incoming value.
            int hr = -1;
            if (DwmIsCompositionEnabledFunc_Available)
                hr = DwmIsCompositionEnabledFunc(ref pfEnabled);

            return hr;
        }

        [return: HRESULT]
        internal static int DwmSetWindowAttribute(int HWnd, uint dwAttribute, IntPtr pvAttribute, uint cbAttribute)
        {
            int hr = -1;
            if (DwmSetWindowAttributeFunc_Available)
                hr = DwmSetWindowAttributeFunc(HWnd, dwAttribute, pvAttribute, cbAttribute);

            return hr;
        }

        [return: HRESULT]
        internal static int DwmGetWindowAttribute(int HWnd, uint dwAttribute, IntPtr pvAttribute, uint cbAttribute)
        {
            int hr = -1;
            if (DwmGetWindowAttributeFunc_Available)
                hr = DwmGetWindowAttributeFunc(HWnd, dwAttribute, pvAttribute, cbAttribute);

            return hr;
        }

        [return: HRESULT]
        internal static int DwmExtendFrameIntoClientArea(int AHandle, [In] ZALNETOR.Vcl.LMDXPStyles.TMargins AMargins)
        {
            // Unlike the other wrappers, the fallback here is -2147467263 rather than -1; both are
            // nonzero, so a test against 0 treats them alike.
            int hr = -2147467263;
            if (DwmExtendFrameIntoClientAreaFunc_Available)
                hr = DwmExtendFrameIntoClientAreaFunc(AHandle, ref AMargins);

            return hr;
        }

        public static bool ZALNETORWndDwmDisable(int Handle)
        {
            uint DWMNCRP_DISABLED = 1u;
            // The attribute value travels in a 4-byte unmanaged buffer, and the finally block
            // frees it even if the call throws.
            IntPtr loc = Marshal.AllocHGlobal(4);
            try
            {
                Marshal.WriteInt32(loc, (int)DWMNCRP_DISABLED);
                // True only for an HRESULT of exactly 0; when the export is missing, the wrapper's
                // -1 gives false.
                return DwmSetWindowAttribute(Handle, 2u, loc, 4u) == 0;
            }
            finally
            {
                Marshal.FreeHGlobal(loc);
            }
        }

        public static bool ZALNETORWndDwmEnable(int Handle)
        {
            // Follows the same path as ZALNETORWndDwmDisable, except that it writes 2 instead of 1
            // for attribute 2.
            uint DWMNCRP_ENABLED = 2u;
            IntPtr loc = Marshal.AllocHGlobal(4);
            try
            {
                Marshal.WriteInt32(loc, (int)DWMNCRP_ENABLED);
                return DwmSetWindowAttribute(Handle, 2u, loc, 4u) == 0;
            }
            finally
            {
                Marshal.FreeHGlobal(loc);
            }
        }

        public static bool ZALNETORWndIsDwmEnabled(int Handle)
        {
            uint dwAttributeValue;
            bool result = false;
            // The buffer is set to 0 first and is read back only after a call that returns 0.
            dwAttributeValue = 0x0;
            IntPtr buffer = Marshal.AllocHGlobal(4);
            Marshal.WriteInt32(buffer, (int)dwAttributeValue);
            try
            {
                if (DwmGetWindowAttribute(Handle, 1u, buffer, 4u) == 0)
                {
                    dwAttributeValue = (uint)Marshal.ReadInt32(buffer);
                    // Any nonzero value counts as enabled, so 1 gives true; a failing call or a
                    // missing export leaves result false.
                    result = dwAttributeValue != 0;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }

            return result;
        }

        /// <summary>
        /// Does nothing when the export was not found, leaving ZALNETORDwmEnabled at its last value.
        /// </summary>
        public static void ZALNETORDwmUpdate()
        {
            if (DwmIsCompositionEnabledFunc_Available)
                DwmIsCompositionEnabled(ref ZALNETORDwmEnabled);
        }

        [return: HRESULT]
        public static int ZALNETORDwmExtendFrameIntoClientArea(int AHandle, [In] ZALNETOR.Vcl.LMDXPStyles.TMargins AMargins)
        {
            // Uses the same fallback and flag test as the internal DwmExtendFrameIntoClientArea,
            // which checks the flag again before it calls the extern.
            int hr = -2147467263;
            if (DwmExtendFrameIntoClientAreaFunc_Available)
                hr = DwmExtendFrameIntoClientArea(AHandle, AMargins);

            return hr;
        }

        internal static void Install()
        {
            // Proceeds only once and only when LMDSIWindowsVistaUp is true; on older systems every
            // handle stays 0 and every flag stays false.
            if (!DwmInitialized && ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVistaUp)
            {
                libModule = Borland.Vcl.Windows.Unit.LoadLibrary("dwmapi.dll");
                uxLibModule = Borland.Vcl.Windows.Unit.LoadLibrary("uxtheme.dll");
                // Only the dwmapi.dll handle decides whether the lookups run; if it fails to load,
                // no flag is set and DwmInitialized stays false, so a later Install would try
                // again.
                if (libModule != 0)
                {
                    DwmIsCompositionEnabledFunc_Available = Borland.Vcl.Windows.Unit.GetProcAddress(libModule, "DwmIsCompositionEnabled") != IntPtr.Zero;
                    DwmSetWindowAttributeFunc_Available = Borland.Vcl.Windows.Unit.GetProcAddress(libModule, "DwmSetWindowAttribute") != IntPtr.Zero;
                    DwmGetWindowAttributeFunc_Available = Borland.Vcl.Windows.Unit.GetProcAddress(libModule, "DwmGetWindowAttribute") != IntPtr.Zero;
                    DwmExtendFrameIntoClientAreaFunc_Available = Borland.Vcl.Windows.Unit.GetProcAddress(libModule, "DwmExtendFrameIntoClientArea") != IntPtr.Zero;
                    DrawThemeTextExFunc_Available = Borland.Vcl.Windows.Unit.GetProcAddress(uxLibModule, "DrawThemeTextEx") != IntPtr.Zero;
                    // Set before the composition state is read so the flags above are already in
                    // place when ZALNETORDwmUpdate tests them.
                    DwmInitialized = true;
                    ZALNETORDwmUpdate();
                }
            }
        }

        internal static void Uninstall()
        {
            // Both handles are freed and set to 0, which makes a second Uninstall do nothing;
            // DwmInitialized and the _Available flags keep their values.
            if (libModule != 0)
            {
                Borland.Vcl.Windows.Unit.FreeLibrary(libModule);
                libModule = 0;
                Borland.Vcl.Windows.Unit.FreeLibrary(uxLibModule);
                uxLibModule = 0;
            }
        }

        public static void Finalization()
        {
            // The finally block is empty, so an exception thrown by Uninstall reaches the caller.
            try
            {
                Uninstall();
            }
            finally
            {
            }
        }

        public static void Initialization()
        {
            Install();
        }
    }
}
