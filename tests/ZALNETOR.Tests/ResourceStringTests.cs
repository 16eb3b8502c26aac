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

        private class MenuEdit : ZALNETOR.Vcl.ZALNETOREdit.TLMDEdit
        {
            public string Menu;
            public MenuEdit(Borland.Vcl.Forms.TForm form) : base(form) { Parent = form; }
            protected override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
            {
                base.Notification(AComponent, Operation);
                var menu = AComponent as TPopupMenu;
                if (menu != null && Operation == TOperation.opInsert) menu.OnPopup = s => Menu = Captions(menu);
            }
        }

        private class UrlLabel : ZALNETOR.Vcl.ZALNETORSimpleLabel.TLMDSimpleLabel
        {
            public UrlLabel() : base(null) { JumpMode = ZALNETOR.Vcl.ZALNETORCustomSimpleLabel.TLMDJumpModes.jmInternet; ShowURLMenu = true; }
            public string Menu() { return Captions(GetPopupMenu()); }
        }

        private static string Captions(TMenu menu)
        {
            var c = new string[menu.Items.Count];
            for (int i = 0; i < c.Length; i++) c[i] = menu.Items[i].Caption;
            return string.Join("|", c);
        }

        /// <summary>Part 004: an edit's built-in menu on a right click and a URL label's menu read as words.</summary>
        [Fact]
        public void EditAndUrlLabelMenus_ReadAsWords()
        {
            var edit = new MenuEdit(new Borland.Vcl.Forms.TForm(null)) { Text = "one two" };
            edit.Perform(Borland.Vcl.Messages.Unit.WM_RBUTTONUP, IntPtr.Zero, new IntPtr((4 << 16) | 4));
            Assert.Equal("Undo|-|Cut|Copy|Paste|Delete|-|Select all", edit.Menu);
            Assert.Equal("Open URL|Copy URL", new UrlLabel().Menu());
        }

        /// <summary>Part 006: the system information's drive types read as words; an array utility and an encoding give the bad index or range in their messages.</summary>
        [Fact]
        public void DriveTypesArrayAndEncodingRangeErrors_ReadWithTheirValues()
        {
            Assert.Equal("Fixed drive", new ZALNETOR.Vcl.ZALNETORSysInfo.TLMDSysInfo(null).GetDriveTypeString(3));
            int[] numbers = { 1, 2, 3 };
            Assert.Equal("Index out of bounds (7)", MessageOf(() => ZALNETOR.Vcl.ZALNETORArrayUtils.Unit.ZALNETORIntArrayDelete(7, 1, ref numbers)));
            char[] chars = null;
            Assert.Equal("Range out of bounds (3..12)", MessageOf(() => TLMDEncoding.GetEncoding(TLMDEncoding.dn.kr, "utf-8").ReadBuffer(ref chars, 0, new byte[5], 3, 10)));
        }

        /// <summary>The check list dialog's caption, Cancel button and empty list, the wide strings editor's captions and line count, and 002's property category.</summary>
        [Fact]
        public void CheckListDialogWideStringsEditorAndCategory_ReadAsWords()
        {
            var dlg = new ZALNETOR.Vcl.ZALNETORCustomCheckListDlg.TLMDCustomCheckListDlg(null);
            dlg.Items.Add("Bold");
            var wide = new ZALNETOR.Vcl.pZALNETORWideStringsEditDlg.TLMDFrmWideStringsEditor(Borland.Vcl.Forms.Unit.Application);
            wide.Lines.Text = "one\r\ntwo\r\n";
            var shown = new System.Collections.Generic.List<string>();
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                var form = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (form == null || form.ModalResult != 0) return;
                shown.Add(form.Caption);
                for (int i = 0; i < TComponentHelper.get_ComponentCount(form); i++)
                    if (TComponentHelper.get_Components(form, i) is Borland.Vcl.Controls.TControl c && c.Visible && c.Caption != "") shown.Add(c.Caption);
                form.ModalResult = 2;
            };
            try { dlg.Execute(); wide.Execute(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.Equal(new[] { "Select", "OK", "Cancel", "Wide Strings Editor", "2 lines", "OK", "Cancel" }, shown);
            Assert.Equal("The list holds no items to select", MessageOf(() => new ZALNETOR.Vcl.ZALNETORCustomCheckListDlg.TLMDCustomCheckListDlg(null).Execute()));

            AppDomain ide = AppDomain.CreateDomain("ide", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                ide.DoCallBack(() => { ZALNETOR.Vcl._ZALNETOR_RegCoreEditors.Unit.Register(); AppDomain.CurrentDomain.SetData("categories", Borland.Vcl.Design.DesignIntf.Unit.GetCategoryNames()); });
                Assert.Contains("ZALNETOR", (string[])ide.GetData("categories"));
            }
            finally { AppDomain.Unload(ide); }
        }

        /// <summary>Part 007: a unit's name reads as a word, a grey whose hue is off is refused in words.</summary>
        [Fact]
        public void UnitNameAndColourError_ReadAsWords()
        {
            Assert.Equal("Points", ZALNETOR.Vcl.ZALNETORConversion.Unit.ZALNETORUnitsToString(ZALNETOR.Vcl.ZALNETORTypes.TLMDUnits.unPoints));
            Assert.Equal("Cannot convert the HLS color to RGB: a color with saturation 0 must have hue 168", MessageOf(() => ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.LMDHLStoRGB(0x00007E00)));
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
