using System;
using System.IO;
using Borland.Vcl.Classes;
using Xunit;
using ZALNETOR.Vcl.ZALNETORWave;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's wave: read from a stream, told of its format, saved and read back, played where there is wave output.</summary>
    public class Part007GraphicsWaveTests
    {
        /// <summary>A PCM wave file: RIFF/WAVE header, fmt chunk, and the given sample bytes.</summary>
        internal static byte[] PcmWave(short channels, int rate, short bits, byte[] samples)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // Block align is the number of bytes per sample frame. For example, 2 channels × 16
            // bits / 8 = 4.
            short align = (short)(channels * bits / 8);
            // The RIFF size counts everything after its own field: the 4-byte form type, the
            // 8-byte fmt header, the 16-byte fmt body, the 8-byte data header and the samples.
            // That gives 36 + samples.Length.
            w.Write(0x46464952); w.Write(36 + samples.Length); w.Write(0x45564157);
            w.Write(0x20746D66); w.Write(16);
            // Format tag 1 is PCM. The byte rate is rate × align; for example, 22050 × 4 = 88200.
            w.Write((short)1); w.Write(channels); w.Write(rate); w.Write(rate * align); w.Write(align); w.Write(bits);
            w.Write(0x61746164); w.Write(samples.Length); w.Write(samples);
            // Flush so ms holds every written byte before ToArray.
            w.Flush();
            return ms.ToArray();
        }

        static TMemoryStream StreamOf(byte[] bytes)
        {
            var s = new TMemoryStream();
            s.WriteBuffer(bytes, bytes.Length);
            s.Position = 0L;
            return s;
        }

        [Fact]
        public void Wave_ReadFromAStream_TellsItsFormat_AndTellsOfTheChange()
        {
            byte[] file = PcmWave(2, 22050, 16, new byte[400]);
            var wave = new TLMDWave(null);
            int changes = 0;
            wave.set_OnChange(s => changes++);
            Assert.True(wave.Empty);

            wave.LoadFromStream(StreamOf(file));

            Assert.False(wave.Empty);
            Assert.Equal(TLMDWaveFormat.wfPCM, wave.Format);
            Assert.Equal(TLMDChannelMode.cmStereo, wave.ChannelMode);
            Assert.Equal(22050, wave.SampleRate);
            Assert.Equal(16, wave.Bits);
            // Size is 36 + 400 = 436. That is eight bytes less than the 444-byte file.
            Assert.Equal(36 + 400, wave.Size);
            // Data holds the whole file with its header, not just the samples.
            Assert.Equal(file, wave.Data);
            // One load raises OnChange exactly once.
            Assert.Equal(1, changes);
        }

        [Fact]
        public void Wave_SavedWithItsLength_ReadsBackTheSame_AndAssignCopiesIt()
        {
            var wave = new TLMDWave(null);
            wave.LoadFromStream(StreamOf(PcmWave(1, 8000, 8, new byte[] { 1, 2, 3, 4 })));
            var store = new TMemoryStream();
            // The Ex save is read back with the Ex load. The test uses them as a pair.
            wave.SaveToStreamEx(store);
            store.Position = 0L;

            var back = new TLMDWave(null);
            back.LoadFromStreamEx(store);
            Assert.Equal(wave.Data, back.Data);
            Assert.Equal(TLMDChannelMode.cmMono, back.ChannelMode);
            Assert.Equal(8, back.Bits);

            var copy = new TLMDWave(null);
            copy.Assign(back);
            Assert.Equal(back.Data, copy.Data);
            // Assign gives the copy its own array. Changing one wave's data cannot alter the
            // other.
            Assert.NotSame(back.Data, copy.Data);
            // Assign(null) empties the wave instead of failing.
            copy.Assign(null);
            Assert.True(copy.Empty);
        }

        [Fact]
        public void Wave_FromBytesWithoutAWaveHeader_StaysEmpty_AndSaysSo()
        {
            var wave = new TLMDWave(null);
            // Twelve bytes with no wave header raise ELMDErrorCheckingWave. The wave must still be
            // empty afterwards.
            Assert.Throws<ELMDErrorCheckingWave>(() => wave.LoadFromStream(StreamOf(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 })));
            Assert.True(wave.Empty);
        }

        [Fact]
        public void Wave_Plays_OnlyWhenItHoldsSoundAndTheMachineHasWaveOutput()
        {
            var wave = new TLMDWave(null);
            // An empty wave never plays.
            Assert.False(wave.Play());
            wave.LoadFromStream(StreamOf(PcmWave(1, 8000, 8, new byte[16])));
            // This machine has no wave output device, so a wave holding sound still does not play.
            Assert.False(ZALNETOR.Vcl.ZALNETORWave.Unit.LMDMMWavePossible());
            // The expected false depends on the machine. The assertion above pins the no-output
            // case this test is written for.
            Assert.False(wave.PlaySoundExt(TLMDSndPlayMode.sdAsync));
        }
    }
}
