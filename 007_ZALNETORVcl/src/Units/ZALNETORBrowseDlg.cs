namespace ZALNETOR.Vcl.Units {
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds the folder browse dialog unit and a helper that converts a shell item list into a file
    /// system path.
    /// </summary>
    public sealed class ZALNETORBrowseDlg {
        /// <summary>
        /// Length limit for a path shown in status text, in characters.
        /// </summary>
        public const byte ZALNETOR_MAX_STATUSPATH = 40;

        /// <summary>
        /// Forces the shell, COM and file control units to initialise before this unit's body.
        /// </summary>
        static ZALNETORBrowseDlg() {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBrowseDlg).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ShlObj).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ShellAPI).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ComObj).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(FileCtrl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            ZALNETORBrowseDlg.ua();
        }

        /// <summary>
        /// Returns the file system path for the item list at aValue. The native call's result is
        /// not checked, so on failure the string reflects whatever is in the buffer, which is not
        /// cleared.
        /// </summary>
        internal static string LMDSHGetPathFromIDList(nint aValue) {
            string str;
            // Room for 260 characters, which is MAX_PATH, at the platform character size; on a
            // Unicode system that is 520 bytes.
            nint num = Marshal.AllocHGlobal(260 * Marshal.SystemDefaultCharSize);
            try {
                ShlObj.SHGetPathFromIDList(aValue, num);
                // PtrToStringAuto reads with the same character size that was used to size the
                // buffer, so the width the buffer was allocated with matches the width it is
                // decoded with.
                str = Marshal.PtrToStringAuto(num);
            }
            finally {
                // The buffer is freed even if the native call or the string read throws, so
                // unmanaged memory is not leaked.
                Marshal.FreeHGlobal(num);
            }
            return str;
        }

        public static void ua() {
        }
    }
}
