using Borland.Vcl.Classes;
using Xunit;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.ZALNETORWaveList;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's wave list: holds waves by name, tells of its changes, streams them, hands one out to play.</summary>
    public class Part007GraphicsWaveListTests
    {
        static TLMDWave WaveOf(short channels, int rate, short bits, int sampleCount)
        {
            // The samples are all zero. Only the format fields and the length matter to these
            // tests.
            byte[] file = Part007GraphicsWaveTests.PcmWave(channels, rate, bits, new byte[sampleCount]);
            var s = new TMemoryStream();
            s.WriteBuffer(file, file.Length);
            s.Position = 0L;
            var w = new TLMDWave(null);
            w.LoadFromStream(s);
            return w;
        }

        static TLMDWaveList ListOfTwo()
        {
            var list = new TLMDWaveList(null);
            // Add(null) returns the new item's index, and the item is filled in afterwards through
            // the indexer.
            int a = list.Add(null);
            list[a].Description = "beep";
            // Only the first item gets an Ident, so the round trip shows that Ident survives
            // streaming.
            list[a].Ident = 7;
            list[a].set_Wave(WaveOf(1, 8000, 8, 100));
            int b = list.Add(null);
            list[b].Description = "chime";
            list[b].set_Wave(WaveOf(2, 44100, 16, 400));
            return list;
        }

        [Fact]
        public void WaveList_HoldsWavesByName_AndTellsOfItsChanges()
        {
            var list = new TLMDWaveList(null);
            int changes = 0;
            list.set_OnChange(s => changes++);
            int a = list.Add(null);
            list[a].Description = "beep";
            list[a].set_Wave(WaveOf(1, 8000, 8, 100));
            list.Add(null);
            list[1].Description = "chime";
            list[1].set_Wave(WaveOf(2, 44100, 16, 400));

            Assert.Equal(2, list.Count);
            // Two Adds count two changes. Setting Description and Wave on an item does not raise
            // the list's OnChange.
            Assert.Equal(2, changes);
            // Lookup by Description hands back the very item object, not a copy.
            Assert.Same(list[1], list.get_ItemByName("chime"));
            Assert.Equal(44100, list.get_ItemByName("chime").get_Wave().SampleRate);
            // An unknown name gives null rather than an exception.
            Assert.Null(list.get_ItemByName("gong"));

            list.Delete(0);
            Assert.Equal(1, list.Count);
            // Delete counts one more change and moves the remaining item down to index 0.
            Assert.Equal(3, changes);
            Assert.Equal("chime", list[0].Description);
        }

        [Fact]
        public void WaveList_SavedToAStream_ReadsBackItsWaves()
        {
            var list = ListOfTwo();
            var store = new TMemoryStream();
            list.SaveToStream(store);
            // Rewound so LoadFromStream reads what SaveToStream wrote.
            store.Position = 0L;

            var back = new TLMDWaveList(null);
            back.LoadFromStream(store);
            Assert.Equal(2, back.Count);
            Assert.Equal("beep", back[0].Description);
            Assert.Equal(7, back[0].Ident);
            Assert.Equal(list[0].get_Wave().Data, back[0].get_Wave().Data);
            // The second wave is found by name, so names and formats both survive the round trip.
            Assert.Equal(TLMDChannelMode.cmStereo, back.get_ItemByName("chime").get_Wave().ChannelMode);
        }

        [Fact]
        public void WaveList_HandsOutAWaveToPlay_WhichThisMachineCannotSound()
        {
            var list = ListOfTwo();
            TLMDWave wave = list.get_ItemByName("beep").get_Wave();
            Assert.False(wave.Empty);
            // False here only because the machine lacks wave output. The wave itself holds sound.
            Assert.False(wave.Play()); // no wave output device here
        }
    }
}
