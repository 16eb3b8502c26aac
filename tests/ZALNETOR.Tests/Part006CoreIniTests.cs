using System.IO;
using Xunit;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Tests
{
    public class Part006CoreIniTests
    {
        /// <summary>
        /// The writer and the reader are built the same way here, so both resolve to the same file
        /// on disk.
        /// </summary>
        private static TLMDIniCtrl IniOn(string file, TLMDIniTarget target)
        {
            var ini = new TLMDIniCtrl(null);
            ini.IniPrefix = TLMDPathPrefix.ppFixed;
            ini.IniFile = file;
            ini.Target = target;
            return ini;
        }

        private static string TempIni()
        {
            // A random name gives each test its own file; every test deletes it in finally.
            return Path.Combine(Path.GetTempPath(), "p006core-" + Path.GetRandomFileName() + ".ini");
        }

        /// <summary>Job: settings saved through one TLMDIniCtrl are read back by another.</summary>
        [Fact]
        public void SettingsSavedInAnIniFileAreReadBack()
        {
            string file = TempIni();
            try
            {
                var writer = IniOn(file, TLMDIniTarget.itIniFile);
                writer.WriteString("Main", "Caption", "Report");
                writer.WriteInteger("Main", "Width", 640);
                writer.WriteBool("Main", "Visible", true);

                var reader = IniOn(file, TLMDIniTarget.itIniFile);
                Assert.Equal("Report", reader.ReadString("Main", "Caption", ""));
                Assert.Equal(640, reader.ReadInteger("Main", "Width", 0));
                Assert.True(reader.ReadBool("Main", "Visible", false));
                // A key that was never written returns the default, here 7.
                Assert.Equal(7, reader.ReadInteger("Main", "Missing", 7));
            }
            finally { File.Delete(file); }
        }

        /// <summary>A name without an extension gets ".INI".</summary>
        [Fact]
        public void IniFileWithoutExtensionGetsIni()
        {
            var ini = new TLMDIniCtrl(null);
            // Only a name with no extension gets ".INI", in upper case; ".cfg" below is kept as
            // given.
            ini.IniFile = "settings";
            Assert.Equal("settings.INI", ini.IniFile);
            ini.IniFile = "settings.cfg";
            Assert.Equal("settings.cfg", ini.IniFile);
        }

        /// <summary>The in-memory target writes the file only on Save; Load drops unsaved changes.</summary>
        [Fact]
        public void MemIniFileWritesOnlyOnSave()
        {
            string file = TempIni();
            try
            {
                var ini = IniOn(file, TLMDIniTarget.itMemIniFile);
                ini.WriteString("Main", "Name", "first");
                // With the in-memory target, nothing reaches the disk before Save.
                Assert.False(File.Exists(file));
                ini.Save();
                ini.WriteString("Main", "Name", "second");
                // Load rereads the saved file, so the unsaved "second" is dropped and "first"
                // comes back.
                ini.Load();
                Assert.Equal("first", ini.ReadString("Main", "Name", ""));
            }
            finally { File.Delete(file); }
        }

        /// <summary>With Common off, sections are prefixed with the user; encoded values round-trip.</summary>
        [Fact]
        public void UserSectionsAndEncodedValues()
        {
            string file = TempIni();
            try
            {
                var ini = IniOn(file, TLMDIniTarget.itIniFile);
                ini.Common = false;
                ini.User = "ann";
                // With Common off, the section becomes user, dot, section: "ann" and "Main" give
                // "ann.Main".
                Assert.Equal("ann.Main", ini.GetSectionName("Main"));
                ini.Encoded = true;
                ini.WriteString("Main", "Secret", "open sesame");
                Assert.Equal("open sesame", ini.ReadString("Main", "Secret", ""));

                var plain = IniOn(file, TLMDIniTarget.itIniFile);
                plain.Common = false;
                plain.User = "ann";
                // A control without Encoded reads the stored text as it is, which differs from the
                // plain value.
                Assert.NotEqual("open sesame", plain.ReadString("Main", "Secret", ""));
            }
            finally { File.Delete(file); }
        }

        /// <summary>Letter counters cap MaxEntries at 26 and number the idents A, B, C...</summary>
        [Fact]
        public void StringListsUseTheirCounters()
        {
            string file = TempIni();
            try
            {
                var ini = IniOn(file, TLMDIniTarget.itIniFile);
                // 40 is set first; turning AlphaCounter on then lowers it to 26, one ident per
                // letter.
                ini.MaxEntries = 40;
                ini.AlphaCounter = true;
                Assert.Equal(26, ini.MaxEntries);
                var list = new Borland.Vcl.Classes.TStringList();
                list.Add("one");
                list.Add("two");
                ini.WriteStrings("Files", "Item", list);
                var back = new Borland.Vcl.Classes.TStringList();
                ini.ReadStrings("Files", "Item", back);
                Assert.Equal(2, back.Count);
                Assert.Equal("two", back.get_Strings(1));
                // The second entry is stored under the ident plus the letter B.
                Assert.Contains("ItemB=two", File.ReadAllText(file));
            }
            finally { File.Delete(file); }
        }
    }
}
