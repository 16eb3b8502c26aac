using System;
using System.IO;
using Borland.Vcl.Classes;
using Borland.Vcl.Menus;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBaseMRUList;
using ZALNETOR.Vcl.ZALNETORCabSupport;
using ZALNETOR.Vcl.ZALNETORHashTable;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using ZALNETOR.Vcl.ZALNETORRegExpr;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORUnicodeEncodings;

namespace ZALNETOR.Tests
{
    /// <summary>The resource strings the runtime jobs reach: messages read as sentences with their values, captions as words.</summary>
    public class ResourceStringTests
    {
        private static string MessageOf(Action action)
        {
            try { action(); } catch (Exception e) { return e.Message; }
            return null;
        }

        private static TMemoryStream StreamOf(byte[] bytes)
        {
            var s = new TMemoryStream();
            s.WriteBuffer(bytes, bytes.Length);
            s.Position = 0;
            return s;
        }

        /// <summary>Part 006's libraries: XML, lists, regular expressions and zlib report a mistake with its values.</summary>
        [Fact]
        public void LibraryErrors_ReadAsSentencesWithTheirValues()
        {
            Assert.Equal("XML syntax error at position 19", MessageOf(() => ZALNETOR.Vcl.LMDXML.Unit.ZALNETORLoadXmlDocumentFromXML("<config><server host=a/></config>")));
            var config = ZALNETOR.Vcl.LMDXML.Unit.ZALNETORLoadXmlDocumentFromXML("<config/>").DocumentElement;
            Assert.Equal("Attribute \"port\" not found in node \"config\"", MessageOf(() => config.NeedAttr("port")));
            Assert.Equal("List index out of bounds (4)", MessageOf(() => { object x = new ZALNETOR.Vcl.ZALNETORObjectList.TLMDObjectList()[4]; }));
            Assert.Equal("Unmatched \"(\": missing \")\" (pos: 4)", MessageOf(() => new TLMDRegExp().Expression = "a(b"));
            var expand = new ZALNETOR.Vcl.LMDZLib.TLMDDecompressionStream(StreamOf(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }));
            Assert.Equal("Error while processing compressed data", MessageOf(() => expand.ReadBuffer(new byte[8], 8)));
        }

        /// <summary>Part 007: a cabinet, an image list item and a wave refuse what is not theirs in words.</summary>
        [Fact]
        public void CabinetImageListAndWaveErrors_ReadAsSentences()
        {
            string dir = Path.Combine(Path.GetTempPath(), "resstr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string text = Path.Combine(dir, "plain.txt");
                File.WriteAllText(text, "this is no cabinet, only a text file long enough for a header\n");
                var decompress = new TLMDCabDeCompress(null) { FileName = text, DestinationPath = dir, RaiseExceptions = true };
                Assert.Equal("The file is not a cabinet", MessageOf(() => decompress.Extract(false)));

                var list = new TLMDImageList(null);
                TLMDImageListItem small = list[list.Add(new TLMDImageListItem(16, 16))], large = list[list.Add(new TLMDImageListItem(32, 32))];
                Assert.Equal("Invalid image size", MessageOf(() => small.AddImages(large)));
                string strip = Path.Combine(dir, "strip.bmp");
                new Borland.Vcl.Graphics.TBitmap(16, 16).SaveToFile(strip);
                Assert.Equal("Cannot open file: " + strip, MessageOf(() => small.LoadFromBitmap(strip, 3, false)));

                Assert.Equal("GetWaveData: Cannot open file", MessageOf(() => new ZALNETOR.Vcl.ZALNETORWave.TLMDWave(null).LoadFromStream(StreamOf(new byte[64]))));
            }
            finally { Directory.Delete(dir, true); }
        }

        /// <summary>Part 006: an unknown encoding name, a too small buffer, an owning hash table and a misfit timer interval are refused in words.</summary>
        [Fact]
        public void EncodingHashTableAndTimerPoolErrors_ReadAsSentences()
        {
            Assert.Equal("Unknown encoding name \"klingon-8\"", MessageOf(() => TLMDEncoding.GetEncoding(TLMDEncoding.dn.kr, "klingon-8")));
            var utf8 = TLMDEncoding.GetEncoding(TLMDEncoding.dn.kr, "utf-8");
            Assert.Equal("The buffer is too small for the converted text", MessageOf(() => utf8.ReadBufferCheck(new char[2], System.Text.Encoding.ASCII.GetBytes("hello"))));
            Assert.Equal("The hash table given must not own its objects", MessageOf(() => new TLMDStringHashTable(false).Assign(new TLMDStringHashTable(true))));
            var pool = new ZALNETOR.Vcl.ZALNETORClass.TLMDTimerPool(null, (ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval)10);
            Assert.Equal("The timer's interval must be a multiple of the pool's interval", MessageOf(() => pool.AddTimer(1, 15, null)));
        }

        private class InfoLabel : TLMDInformationLabel
        {
            public InfoLabel() : base(null) { }
            public string Shown() { string s = null; ReturnCaption(ref s); return s; }
        }

        /// <summary>The information label's standard caption, the MRU list's clear entry and the wave dialog's filter.</summary>
        [Fact]
        public void Captions_ReadAsWords()
        {
            var label = new InfoLabel { Info = TLMDInfoType.itNumLock, UseStandardCaption = true };
            Assert.Matches("^Num Lock.*(On|Off)$", label.Shown());
            label.Info = TLMDInfoType.itComputerName32;
            Assert.StartsWith("Computer name", label.Shown());

            var file = new TMenuItem(null);
            var recent = new TMenuItem(null) { Caption = "Recent" };
            file.Add(recent);
            var mru = new TLMDBaseMRUList(new Borland.Vcl.Forms.TForm(null)) { Style = TLMDMRUListStyle.msCreateSubMenu };
            mru.Options |= TLMDMRUListOptions.moSubClearOption;
            mru.MenuItem = recent;
            mru.Add("/docs/a.txt");
            Assert.Equal("Clear list", recent[recent.Count - 1].Caption);

            Assert.Equal("Wave files (*.wav)|*.wav", new ZALNETOR.Vcl.ZALNETORExtDialogs.TLMDOpenWaveDialog(null).Filter);
        }

        /// <summary>Part 003: a wave added in the list editor opens the item dialog, whose wave page with no wave reads its caption as words.</summary>
        [Fact]
        public void ItemDialogsNoWaveCaption_ReadsAsWords()
        {
            var form = new Borland.Vcl.Forms.TForm(null) { Name = "Form1" };
            string noWave = null;
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = s =>
            {
                var item = Borland.Vcl.Forms.Unit.Screen.ActiveForm as ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg.TLMDStdItemForm;
                var list = Borland.Vcl.Forms.Unit.Screen.ActiveForm as ZALNETOR.Vcl.pZALNETORStdListEditorDlg.TLMDStdListEditorDlg;
                if (item != null) { noWave = item.format.Caption; item.ModalResult = 1; }
                else if (list != null && list.ModalResult == 0)
                {
                    foreach (int m in new[] { Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, Borland.Vcl.Messages.Unit.WM_LBUTTONUP }) list.add.Perform(m, IntPtr.Zero, new IntPtr((2 << 16) | 2));
                    list.ModalResult = 2;
                }
            };
            try { new ZALNETOR.Vcl.pLMDCEX.TLMDWaveListEditor(new ZALNETOR.Vcl.ZALNETORWaveList.TLMDWaveList(form), new Part002EditorTests2.CountingDesigner { Root = form }).ExecuteVerb(0); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.Equal("No wave selected", noWave);
        }
    }
}
