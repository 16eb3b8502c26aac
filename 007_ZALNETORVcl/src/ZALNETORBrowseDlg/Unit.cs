/*
 * Initializes the runtime, shell and ZALNETOR unit types this browse-dialog code depends on, in
 * the listed order. It also provides one helper that turns a shell item id list into a file system
 * path. That helper gets the path through an unmanaged buffer it allocates and frees within the
 * same call, so no native memory outlives it.
 */
namespace ZALNETOR.Vcl.ZALNETORBrowseDlg {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public sealed class Unit {
        /// <summary>
        /// The value is a compile-time const, so other assemblies copy it in when they are built
        /// and do not see a change until they are rebuilt.
        /// </summary>
        public const byte ZALNETOR_MAX_STATUSPATH = 40;

        static Unit() {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ShlObj.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORShUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ShellAPI.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ActiveX.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.FileCtrl.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
            Unit.ua();
        }

        /// <summary>
        /// Returns the file system path for the item list at aValue. The native call's result is
        /// not checked; the buffer starts empty, so on failure the string is empty.
        /// </summary>
        internal static string LMDSHGetPathFromIDList(nint aValue) {
            string path;
            // The size is counted in characters times Marshal.SystemDefaultCharSize. With a char
            // size of 2 that is 260 × 2 = 520 bytes, so the buffer fits 260 characters in either
            // character width.
            nint buffer = Marshal.AllocHGlobal(260 * Marshal.SystemDefaultCharSize);
            // Two zero bytes terminate the string whether the platform character is one or two
            // bytes wide.
            Marshal.WriteInt16(buffer, 0);
            try {
                global::Borland.Vcl.ShlObj.Unit.SHGetPathFromIDList(aValue, buffer);
                // PtrToStringAuto reads up to the first terminator, using the same character size
                // as the allocation, and returns a new managed string. The result therefore stays
                // valid after the buffer is freed.
                path = Marshal.PtrToStringAuto(buffer);
            }
            finally {
                // The buffer is unmanaged and the garbage collector never reclaims it, so it is
                // freed here even when the native call or the string read throws.
                Marshal.FreeHGlobal(buffer);
            }
            return path;
        }

        /// <summary>
        /// Has an empty body; calling it from outside only forces the static constructor above to
        /// run.
        /// </summary>
        public static void ua() {
        }
    }
}
