// Stand-in for Borland's unit Borland.Vcl.MMSystem (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.MMSystem
{
    /// <summary>A timer device's period range in milliseconds.</summary>
    public partial class timecaps_tag
    {
        public uint wPeriodMin;
        public uint wPeriodMax;
    }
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
        public const uint TIME_ONESHOT = 0x0000;
        public const uint TIME_PERIODIC = 0x0001;
        private static readonly global::System.Collections.Generic.Dictionary<uint, global::System.Threading.Timer> FTimeEvents = new global::System.Collections.Generic.Dictionary<uint, global::System.Threading.Timer>();
        private static uint FNextTimeEvent;
        /// <summary>The timer device's range: 1 ms to 1000000 ms.</summary>
        public static uint timeGetDevCaps(out timecaps_tag ptc, uint cbtc)
        {
            ptc = new timecaps_tag(); ptc.wPeriodMin = 1; ptc.wPeriodMax = 1000000;
            return 0;
        }
        public static uint timeBeginPeriod(uint uPeriod) { return 0; }
        public static uint timeEndPeriod(uint uPeriod) { return 0; }
        /// <summary>Starts a timer event that calls lpFunction (id, message, user data, two reserved words) after uDelay ms, and every uDelay ms
        /// with TIME_PERIODIC, on a pool thread; its id, or 0.</summary>
        public static uint timeSetEvent(uint uDelay, uint uResolution, global::System.Action<uint, uint, uint, uint, uint> lpFunction, uint dwUser, uint uFlags)
        {
            if (lpFunction == null || uDelay == 0) return 0;
            lock (FTimeEvents)
            {
                uint id = ++FNextTimeEvent;
                global::System.Threading.Timer t = null;
                t = new global::System.Threading.Timer(_ => lpFunction(id, 0, dwUser, 0, 0), null, uDelay,
                    (uFlags & TIME_PERIODIC) != 0 ? (long)uDelay : global::System.Threading.Timeout.Infinite);
                FTimeEvents[id] = t;
                return id;
            }
        }
        /// <summary>Stops a timer event; 0 when it was running, 97 (TIMERR_NOCANDO) when there is no such event.</summary>
        public static uint timeKillEvent(uint uTimerID)
        {
            global::System.Threading.Timer t;
            lock (FTimeEvents)
            {
                if (!FTimeEvents.TryGetValue(uTimerID, out t)) return 97;
                FTimeEvents.Remove(uTimerID);
            }
            t.Dispose();
            return 0;
        }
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
