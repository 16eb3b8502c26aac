using System;
using System.IO;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORCabSupport;
using Cab = ZALNETOR.Vcl.ZALNETORCabSupport.Unit;

namespace RuntimeExample
{
    /// <summary>Part 007's cabinet: a cabinet file made from two files, then listed and extracted.</summary>
    public static partial class Jobs
    {
        /// <summary>Compresses two files into a cabinet (MSZIP), lists it and extracts it into another folder.</summary>
        public static void Cabinet()
        {
            // This is a fixed folder that is never removed, so a later run starts with the
            // previous run's files still there.
            string dir = Path.Combine(Path.GetTempPath(), "zalnetor-cab-example");
            string src = Path.Combine(dir, "src"), dest = Path.Combine(dir, "out"), cab = Path.Combine(dir, "two.cab");
            Directory.CreateDirectory(src);
            File.WriteAllText(Path.Combine(src, "readme.txt"), "A cabinet made by TLMDCabCompress.\n");
            // 8 characters × 500 repeats = 4000 bytes of repetitive text.
            File.WriteAllText(Path.Combine(src, "data.csv"), string.Concat(System.Linq.Enumerable.Repeat("1;2;3;4\n", 500)));

            var compress = new TLMDCabCompress(null);
            compress.FileName = cab;
            compress.AddFile(Path.Combine(src, "readme.txt"), "");
            compress.AddFile(Path.Combine(src, "data.csv"), "");
            bool made = compress.Compress();
            // The sizes are read before Free.
            Console.WriteLine("Cabinet: made {0}: {1} ({2} bytes in, {3} bytes compressed; file {4} bytes)", Path.GetFileName(cab), made,
                compress.SourceFileSize, compress.CompressedFileSize, new FileInfo(cab).Length);
            compress.Free();

            Console.WriteLine("Cabinet: valid {0}, {1} files", Cab.LMDCABIsValidFile(cab), Cab.LMDCABGetFileCount(cab));
            var list = new TStringList();
            Cab.ZALNETORCabGetFileList(cab, list);
            Console.WriteLine("Cabinet: lists {0}", list.CommaText);
            bool extracted = Cab.LMDCABExtractAll(cab, dest);
            foreach (string f in Directory.GetFiles(dest))
                Console.WriteLine("Cabinet: extracted {0}: {1} bytes, same as source: {2}", Path.GetFileName(f), new FileInfo(f).Length,
                    File.ReadAllText(f) == File.ReadAllText(Path.Combine(src, Path.GetFileName(f))));
            // A plain text file is not a cabinet, so the validity check is expected to be false
            // here.
            Console.WriteLine("Cabinet: extract all {0}; a text file is a cabinet: {1}", extracted, Cab.LMDCABIsValidFile(Path.Combine(src, "readme.txt")));
            // Only ELMDCabError is caught, so any other exception type from Extract propagates.
            try { new TLMDCabDeCompress(null) { FileName = Path.Combine(src, "readme.txt"), DestinationPath = dest, RaiseExceptions = true }.Extract(false); }
            catch (ELMDCabError e) { Console.WriteLine("Cabinet: extracting the text file: " + e.Message); }
        }
    }
}
