/*
 * Reports whether wave output hardware is present and reads basic format details from WAV data in
 * a file or stream. The file variant opens the file read-only and passes the stream to the stream
 * variant, which checks the RIFF tag, the WAVE tag and the fmt chunk, fills a TLMDWaveInfo and
 * rewinds the stream to position 0. Read failures during the parse surface as
 * ELMDErrorCheckingWave.
 */
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using System;
using ZALNETOR.Vcl.ZALNETORObject;
using Borland.Vcl.MMSystem;
using Borland.Vcl.Consts;
using Borland.Vcl.Forms;
using Borland.Vcl.Controls;
using Borland.Vcl.RTLConsts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORStreamUtils;

namespace ZALNETOR.Vcl.ZALNETORWave
{
  public class Unit
  {
    static Unit()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.MMSystem.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.RTLConsts.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStreamUtils.Unit).TypeHandle);
      Unit.ok();
    }

    /// <summary>
    /// True when waveOutGetNumDevs reports at least one wave output device.
    /// </summary>
    public static bool LMDMMWavePossible()
    {
      return Borland.Vcl.MMSystem.Unit.waveOutGetNumDevs() != 0;
    }
    
    /// <summary>
    /// A missing file returns false without error; the stream is freed in finally even if parsing
    /// throws.
    /// </summary>
    public static bool ZALNETORGetWaveFileInfo([In] string FileName, ref TLMDWaveInfo info)
    {
      TFileStream fs;
      bool Result = false;
      if (Borland.Vcl.SysUtils.Unit.FileExists(FileName))
      {
        fs = new TFileStream(FileName, (ushort)Borland.Vcl.SysUtils.Unit.fmOpenRead);
        try
        {
          if (Unit.ZALNETORGetWaveStreamInfo(fs, ref info))
            Result = true;
        }
        finally
        {
          fs.Free();
        };
      }
      return Result;
    }

    /// <summary>
    /// Expects the stream positioned at the start of RIFF data; a null or empty stream returns
    /// false unread. The fmt chunk must directly follow the WAVE tag, or the result is false.
    /// </summary>
    public static unsafe bool ZALNETORGetWaveStreamInfo(TStream Stream, ref TLMDWaveInfo info)
    {
      // The tags are the ASCII chunk names read as little-endian 32-bit values.
      const uint FOURCC_RIFF = 0x46464952;
      const uint FOURCC_WAVE = 0x45564157;
      const uint FOURCC_FMT = 0x20746D66;
      const ushort WAVE_FORMAT_PCM = 1;
      bool Result = false;
      waveformat_tag Header;
      byte[] WavArray = null;
      uint MagicCode = 0;
      if ((Stream != null) && (Stream.Size != 0))
      {
        try
        {
          // read header
          Stream.ReadBuffer(ref MagicCode, 4);
          if (MagicCode == FOURCC_RIFF)
          {
            // Stores the RIFF size field, which counts the bytes after it rather than the whole
            // file.
            Stream.ReadBuffer(ref MagicCode, 4);
            info.Size = (int)MagicCode;
            Stream.ReadBuffer(ref MagicCode, 4);
            if (MagicCode == FOURCC_WAVE)
            {
              Stream.ReadBuffer(ref MagicCode, 4);
              if (MagicCode == FOURCC_FMT)
              {   // read wav info
                // The fmt chunk length is read and not used; bytes past the fields read here are
                // not consumed, as parsing ends after them and the stream is rewound.
                Stream.ReadBuffer(ref MagicCode, 4);
                WavArray = new byte[sizeof(waveformat_tag) < 0 ? 0 : sizeof(waveformat_tag)];
                // Reads the WAVEFORMAT fields (format, channels, rate, bytes per second, block
                // align); the bits-per-sample value that follows them in the file is read
                // separately below. (The copy read two bytes less, as if the record were the
                // 16-byte PCMWAVEFORMAT, and so took the block align for the bits.)
                Stream.ReadBuffer(WavArray, sizeof(waveformat_tag));
                Header = (waveformat_tag)ZALNETORProcs.Unit.ZALNETORBytesToStructure(WavArray, typeof(waveformat_tag));
                // Only format tag 1 maps to wfPCM; channel counts 1 and 2 map to mono and stereo,
                // anything else to unknown.
                switch (Header.wFormatTag)
                {
                  case WAVE_FORMAT_PCM: info.Format = TLMDWaveFormat.wfPCM; break;
                  default: info.Format = TLMDWaveFormat.wfUnknown; break;
                }
                switch (Header.nChannels)
                {
                  case 1: info.Channels = TLMDChannelMode.cmMono; break;
                  case 2: info.Channels = TLMDChannelMode.cmStereo; break;
                  default: info.Channels = TLMDChannelMode.cmUnknown; break;
                }
                info.SampleRate = (int)Header.nSamplesPerSec;
                Stream.ReadBuffer(ref info.BitsCount,
                              Marshal.SizeOf(typeof(short)));
                Result = true;
              }
            }
          }
          // Rewinds on every path that does not throw, whether or not the tags matched.
          Stream.Position = 0L;
        }
        catch (Exception)
        {
          // Any failure, including ReadBuffer raising on a stream too short for the header, is
          // replaced by this exception with the open-error message; the original exception is not
          // kept.
          throw new ELMDErrorCheckingWave("GetWaveData: " + Borland.Vcl.RTLConsts.Unit.SFOpenError);
        }
      }
      return Result;
    }
    
    /// <summary>
    /// Empty; its only call is at the end of the static constructor.
    /// </summary>
    public static void ok()
    {
    }
  }
}
