// Stand-in for Borland's unit Borland.Vcl.MMSystem (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.MMSystem
{
    public partial class timecaps_tag { }
    /// <summary>The common fields of a WAVEFORMAT record, as they stand in a wave file's fmt chunk.</summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 2)]
    public partial struct waveformat_tag
    {
        public ushort wFormatTag;
        public ushort nChannels;
        public uint nSamplesPerSec;
        public uint nAvgBytesPerSec;
        public ushort nBlockAlign;
    }

    public static partial class Unit
    {
        public const uint SND_SYNC = 0x0000;
        public const uint SND_ASYNC = 0x0001;
        public const uint SND_NODEFAULT = 0x0002;
        public const uint SND_MEMORY = 0x0004;
        public const uint SND_LOOP = 0x0008;
        public const uint SND_NOSTOP = 0x0010;
        /// <summary>The number of wave output devices: none here, as this machine has no Windows wave output.</summary>
        public static uint waveOutGetNumDevs() { return 0; }
        /// <summary>Plays a sound. With no wave output device nothing can be played: a sound gives false; stopping (no sound) gives true.</summary>
        public static bool PlaySound(byte[] Sound, uint Module, uint Flags) { return Sound == null; }
        public static bool PlaySound(string Sound, uint Module, uint Flags) { return Sound == null; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
