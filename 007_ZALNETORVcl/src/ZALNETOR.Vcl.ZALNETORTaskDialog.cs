namespace ZALNETOR.Vcl
{
    using System;
    using Borland.Vcl.Windows;
    using Borland.Vcl;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Container for icon identifier/handle.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=8, CharSet=CharSet.Unicode)]
    public struct TASKDIALOGCONFIG_ICON_UNIT
    {
        /// <summary>
        /// Task icon handle.
        /// </summary>
        [FieldOffset(0)]
        public IntPtr hIcon;
        /// <summary>
        /// Icon identifier (resource).
        /// </summary>
        [FieldOffset(0)]
        public int pszIcon;
    }
}
