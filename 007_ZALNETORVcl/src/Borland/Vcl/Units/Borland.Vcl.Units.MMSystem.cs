/*
 * Declares two winmm calls, sndPlaySound and waveOutGetNumDevs. The static constructor first runs
 * the initializers of the system, Windows and types units, then calls an empty hook. A nested
 * private class holds two fields of the WAVEFORMAT structure type.
 */
namespace Borland.Vcl.Units;

using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

internal sealed partial class MMSystem
{
    static MMSystem()
    {
        RuntimeHelpers.RunClassConstructor(typeof(MMSystem).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
        rp();
    }

    /// <summary>
    /// Because of CharSet.Auto, the bound entry point takes wide strings on Unicode Windows, so
    /// lpszSoundName must point to text of that same width; uFlags takes SND_ flags.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("winmm.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, ExactSpelling = false, SetLastError = true, PreserveSig = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "sndPlaySound")]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern Borland.Delphi.System.LongBool sndPlaySound(System.IntPtr lpszSoundName, System.UInt32 uFlags);

    /// <summary>
    /// Returns zero when no wave output devices exist.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("winmm.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, SetLastError = true, PreserveSig = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "waveOutGetNumDevs")]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern System.UInt32 waveOutGetNumDevs();

    internal static void rp() {}

    /// <summary>
    /// Private static fields of the wave format structure type; no member of this class reads them.
    /// </summary>
    private static class hj
    {
        private static Borland.Vcl.MMSystem.waveformat_tag TWaveFormat;

        private static Borland.Vcl.MMSystem.waveformat_tag WAVEFORMAT;
    }
}
