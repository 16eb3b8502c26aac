using System;
using System.IO;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.LMDPNGImage;
using ZALNETOR.Vcl.LMDPNGImageList;

namespace RuntimeExample
{
    /// <summary>Part 007's graphics units (those in the build so far: the PNG picture and PNG image list, the bitmap effects, the wave).</summary>
    public static partial class Jobs
    {
        /// <summary>Reads a PNG picture from a stream, draws it on a bitmap's canvas and keeps it in a PNG image list.</summary>
        public static void PngImage()
        {
            byte[] data;
            // System.Drawing encodes a real PNG in memory, so the loader gets genuine PNG bytes.
            using (var b = new System.Drawing.Bitmap(16, 16))
            using (var ms = new MemoryStream())
            {
                using (var g = System.Drawing.Graphics.FromImage(b))
                {
                    g.Clear(System.Drawing.Color.White);
                    // The blue square covers 4..11 on both axes, so the centre pixel (8,8) lies
                    // inside it.
                    g.FillRectangle(System.Drawing.Brushes.Blue, 4, 4, 8, 8);
                }
                b.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                data = ms.ToArray();
            }
            var stream = new TMemoryStream();
            stream.WriteBuffer(data, data.Length);
            // Rewind so LoadFromStream starts at the PNG signature.
            stream.Position = 0;

            var png = new TLMDPNGObject();
            png.LoadFromStream(stream);
            // VCL colours are $00BBGGRR, so pure blue prints as FF0000 and white as FFFFFF.
            Console.WriteLine("PNG of " + data.Length + " bytes read: " + png.Width + "x" + png.Height + ", centre pixel " + ((int)png.Canvas.get_Pixels(8, 8)).ToString("X6"));

            var canvasBitmap = new TBitmap(32, 32);
            // At offset (16,16), PNG pixel (8,8) lands on (24,24), while (2,2) lies outside the
            // drawn area.
            canvasBitmap.Canvas.Draw(16, 16, png);
            Console.WriteLine("drawn at (16,16): pixel (24,24) " + ((int)canvasBitmap.Canvas.get_Pixels(24, 24)).ToString("X6") + ", (2,2) " + ((int)canvasBitmap.Canvas.get_Pixels(2, 2)).ToString("X6"));

            var list = new TLMDPNGImageList(16, 16);
            // White is given as the mask colour for the picture's white background.
            int index = list.AddMasked(png, TColor.clWhite);
            var back = new TBitmap();
            list.GetBitmap(index, back);
            Console.WriteLine("PNG image list holds " + list.Count + " picture(s); picture " + index + " handed back " + back.Width + "x" + back.Height);
        }
    }
}

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>Applies ZALNETORBmp's effects (gray scale, invert, vertical flip, brightness) to a 24-bit bitmap.</summary>
        public static void BitmapEffects()
        {
            var b = new Borland.Vcl.Graphics.TBitmap(8, 4);
            b.PixelFormat = Borland.Vcl.Graphics.TPixelFormat.pf24bit;
            b.Canvas.Brush.Color = Borland.Vcl.Graphics.TColor.clRed;
            // Only rows 0 and 1 are filled red. Rows 2 and 3 keep the bitmap's initial content.
            b.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 8, 2));
            var all = new Borland.Vcl.Types.TRect(0, 0, 8, 4);
            var origin = new Borland.Vcl.Types.TPoint(0, 0);
            var gray = new Borland.Vcl.Graphics.TBitmap(8, 4);
            ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpGrayScale(b, all, gray, origin);
            var inverted = new Borland.Vcl.Graphics.TBitmap(8, 4);
            ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpInvert(b, all, inverted, origin);
            var flipped = new Borland.Vcl.Graphics.TBitmap(8, 4);
            // A vertical flip of 4 rows maps row y to 3 − y, so red row 0 ends up in row 3.
            ZALNETOR.Vcl.ZALNETORBmp.Unit.ZALNETORBmpFlipVertical(b, flipped);
            var brighter = new Borland.Vcl.Graphics.TBitmap(8, 4);
            ZALNETOR.Vcl.ZALNETORBmp.Unit.LMDBMPBrightness(b, all, brighter, origin, (ZALNETOR.Vcl.ZALNETORBmp.TLMDBrightness)100);
            Console.WriteLine("red pixel (0,0): gray " + ((int)gray.Canvas.get_Pixels(0, 0)).ToString("X6")
                + ", inverted " + ((int)inverted.Canvas.get_Pixels(0, 0)).ToString("X6")
                + ", flipped to row 3 " + ((int)flipped.Canvas.get_Pixels(0, 3)).ToString("X6")
                + ", brighter " + ((int)brighter.Canvas.get_Pixels(0, 0)).ToString("X6"));
        }

        /// <summary>Reads a wave from a stream, keeps it in a wave list, takes it back by name, tells its format and plays it (on a machine without wave output it says so).</summary>
        public static void Wave()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            var samples = new byte[8000];
            // This is 440 Hz sampled 8000 times a second, so 8000 samples make one second. Values
            // run from 28 to 228, which fits a byte and is centred on 128, the 8-bit PCM midpoint.
            for (int i = 0; i < samples.Length; i++) samples[i] = (byte)(128 + 100 * Math.Sin(i * 2 * Math.PI * 440 / 8000));
            // The RIFF size counts everything after its first 8 bytes: 4 + 24 + 8 + 8000 = 36 +
            // 8000.
            w.Write(0x46464952); w.Write(36 + samples.Length); w.Write(0x45564157);
            w.Write(0x20746D66); w.Write(16);
            // The fields are PCM, mono, 8000 Hz, byte rate 8000 × 1 channel × 1 byte, block align
            // 1 and 8 bits. Byte rate and block align must stay consistent with the others.
            w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write(0x61746164); w.Write(samples.Length); w.Write(samples);
            // Flush before ToArray, so nothing stays in the writer's buffer.
            w.Flush();
            var stream = new TMemoryStream();
            byte[] file = ms.ToArray();
            stream.WriteBuffer(file, file.Length);
            stream.Position = 0L;
            var loaded = new ZALNETOR.Vcl.ZALNETORWave.TLMDWave(null);
            loaded.LoadFromStream(stream);
            var list = new ZALNETOR.Vcl.ZALNETORWaveList.TLMDWaveList(null);
            int at = list.Add(null);
            list[at].Description = "tone 440 Hz";
            list[at].set_Wave(loaded);
            // The lookup is by the Description string, which must match exactly.
            var wave = list.get_ItemByName("tone 440 Hz").get_Wave();
            Console.Write("wave list holds " + list.Count + " wave(s); \"tone 440 Hz\" ");
            Console.WriteLine("wave: " + wave.Format + ", " + wave.ChannelMode + ", " + wave.SampleRate + " Hz, "
                + wave.Bits + " bits, " + wave.Size + " bytes; played: " + wave.Play()
                + (ZALNETOR.Vcl.ZALNETORWave.Unit.LMDMMWavePossible() ? "" : " (no wave output on this machine)"));
            // The header is 12 + 24 + 8 = 44 bytes, so this position points at the raw samples.
            // Without a header, loading throws.
            stream.Position = 44L;
            try { new ZALNETOR.Vcl.ZALNETORWave.TLMDWave(null).LoadFromStream(stream); } catch (Exception e) { Console.WriteLine("the samples without their header: " + e.Message); }
        }
    }
}
