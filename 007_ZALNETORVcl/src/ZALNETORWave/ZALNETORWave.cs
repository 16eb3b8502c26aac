/*
 * Enumerations describing wave sound: options, channel layout, synchronous, asynchronous or looped
 * playback, and sample format.
 */
namespace ZALNETOR.Vcl.ZALNETORWave {
	public enum TLMDWaveOption : byte {
		woNone = 0,
	}
	public enum TLMDChannelMode : byte {
		cmUnknown = 0,
		cmMono = 1,
		cmStereo = 2,
	}
	public enum TLMDSndPlayMode : byte {
		sdSync = 0,
		sdAsync = 1,
		sdLoop = 2,
	}
	public enum TLMDWaveFormat : byte {
		wfUnknown = 0,
		wfPCM = 1,
	}
}
