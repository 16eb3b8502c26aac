/*
 * Holds the table Execute uses to turn each set bit i of the option set into the native dialog
 * flag at index i, OR-ing these together.
 */
namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dummy record class for managing the const array values
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, Size = 1)]
    internal struct at
    {
        internal static uint[] CDialogOptions;

        static at()
        {
            // There are 21 entries, one for each of bits 0 to 20 tested by Execute; with bits 0
            // and 2 set, Options becomes 2 | 8 = 10.
            CDialogOptions = new uint[]
            {
                2U, 4U, 8U, 32U, 64U, 128U, 256U, 512U, 2048U, 4096U, 8192U,
                16384U, 32768U, 65536U, 131072U, 262144U, 1048576U, 33554432U,
                268435456U, 536870912U, 1073741824U
            };
        }
    }
}
