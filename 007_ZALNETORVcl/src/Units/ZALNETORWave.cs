/*
 * Checks for wave output devices and extracts format details from wave data held in a stream or a
 * file. The file routine opens the file and delegates to the stream routine. The stream routine
 * walks the header tag by tag, fills the info record, and returns true only when all three
 * expected tags match.
 */
using System;
using Borland.Vcl;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORWave
    {
        public static bool LMDMMWavePossible()
        {
            bool Result=false;
            // Any nonzero device count means playback is possible.
            Result=Borland.Vcl.Units.MMSystem.waveOutGetNumDevs()!=0;
            return Result;
        }

        public static bool ZALNETORGetWaveFileInfo([System.Runtime.InteropServices.In][Borland.Vcl.SysUtils.TFileName] string FileName,ref TLMDWaveInfo info)
        {
            bool Result=false;

            // A missing file returns false without opening anything.
            if (Borland.Vcl.SysUtils.Unit.FileExists(FileName))
             {
            TFileStream stream = null;

            stream=new Borland.Vcl.Classes.TFileStream(FileName,0);

            try {
            if (ZALNETORGetWaveStreamInfo(stream,ref info))
             {
            Result=true;
           }
         }

          finally
            {
            // The file stream is freed even when header parsing throws.
            stream.Free();
         }
       }

            return Result;
       }

        public static unsafe bool ZALNETORGetWaveStreamInfo(Borland.Vcl.Classes.TStream Stream,ref TLMDWaveInfo info)
        {
            bool Result=false;

            // Null or empty streams return false without reading or changing the position.
            if ((Stream==null) || (Stream.Size==0))
             {
         }

          else
            {
            Borland.Vcl.MMSystem.waveformat_tag F = default(Borland.Vcl.MMSystem.waveformat_tag);
            byte[] buff = default(byte[]);
            uint t = 0;
            try {
            // Reading begins at the current position, and the first 4 bytes must equal the
            // expected leading tag.
            Stream.ReadBuffer(ref t,4);

            if (t==1179011410)
             {
            Stream.ReadBuffer(ref t,4);
            // info.Size is set as soon as the first tag matches, even if later checks fail and
            // false is returned.
            info.Size=(int)t;
            Stream.ReadBuffer(ref t,4);

            if (t==1163280727)
             {
            Stream.ReadBuffer(ref t,4);

            if (t==544501094)
             {
            // The chunk length read here is discarded.
            Stream.ReadBuffer(ref t,4);

            buff=new byte[sizeof(Borland.Vcl.MMSystem.waveformat_tag)];
            // Reads two bytes fewer than the structure size, so the final two bytes of the
            // zero-filled buffer stay zero when it is converted.
            Stream.ReadBuffer(buff,sizeof(Borland.Vcl.MMSystem.waveformat_tag)-2);
            F=(Borland.Vcl.MMSystem.waveformat_tag)ZALNETORProcs.ZALNETORBytesToStructure(buff,typeof(Borland.Vcl.MMSystem.waveformat_tag));

          switch (F.wFormatTag)
              {
              // Format tag 1 maps to PCM, and every other tag maps to unknown.
              case 1:
               info.Format=TLMDWaveFormat.wfPCM;

            break;
              default:
               info.Format=TLMDWaveFormat.wfUnknown;

            break;
           }

          switch (F.nChannels)
              {
              case 1:
               info.Channels=TLMDChannelMode.cmMono;

            break;
              case 2:
               info.Channels=TLMDChannelMode.cmStereo;

            break;
              default:
               info.Channels=TLMDChannelMode.cmUnknown;

            break;
           }

          info.SampleRate=(int)F.nSamplesPerSec;
            // The two bytes following the partial structure supply the bit depth.
            Stream.ReadBuffer(ref info.BitsCount,2);
            Result=true;
         }
         }
         }

            // Rewinds to 0 whether or not the tags matched, so callers can reread the stream from
            // its start.
            Stream.Position=0;
         }

          catch (Exception)
            {
            // Any read failure, such as a stream too short for the header, is replaced by a
            // wave-checking error that carries the open-error message.
            throw new ELMDErrorCheckingWave(System.String.Concat("GetWaveData: ",Borland.Vcl.RTLConsts.Unit.SFOpenError));
         }
         }

            return Result;
       }
    }
}
