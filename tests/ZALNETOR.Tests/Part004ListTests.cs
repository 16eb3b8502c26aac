using System;
using System.Linq;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using ZALNETOR.Vcl.ZALNETORCheckListBox;
using ZALNETOR.Vcl.ZALNETORColorComboBox;
using ZALNETOR.Vcl.ZALNETORColorListBox;
using ZALNETOR.Vcl.ZALNETORComboBox;
using ZALNETOR.Vcl.ZALNETORCustomImageListBox;
using ZALNETOR.Vcl.ZALNETORExtListBox;
using ZALNETOR.Vcl.ZALNETORFontComboBox;
using ZALNETOR.Vcl.ZALNETORFontListBox;
using ZALNETOR.Vcl.ZALNETORFontSizeComboBox;
using ZALNETOR.Vcl.ZALNETORImageComboBox;
using ZALNETOR.Vcl.ZALNETORImageListBox;
using ZALNETOR.Vcl.ZALNETORListBox;
using ZALNETOR.Vcl.ZALNETORCustomCheckListDlg;
using ZALNETOR.Vcl.ZALNETORStrList;
using ZALNETOR.Vcl.LMDMRUList;
using ZALNETOR.Vcl.ZALNETORSpeedButton;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORPrinterComboBox;
using ControlsUnit = Borland.Vcl.Controls.Unit;
using PrintersUnit = Borland.Vcl.Printers.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's list boxes and combo boxes.</summary>
    public class Part004ListTests
    {
        /// <summary>The user's pick in the dropped-down list: CN_COMMAND with CBN_SELCHANGE in the high word.</summary>
        internal static void Pick(Borland.Vcl.Controls.TWinControl combo)
        {
            // CBN_SELCHANGE goes in wParam's high word, as Windows sends it, reflected to the
            // control as CN_COMMAND.
            combo.Perform(ControlsUnit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
        }

        internal static string[] Lines(Borland.Vcl.Classes.TStrings strings)
        {
            return Enumerable.Range(0, strings.Count).Select(i => strings[i]).ToArray();
        }

        internal static string[] MachineFonts()
        {
            using (var fonts = new System.Drawing.Text.InstalledFontCollection())
                return fonts.Families.Select(f => f.Name).Distinct().ToArray();
        }

        [Fact]
        public void ComboBoxDropsDownAndTakesTheChosenItem()
        {
            var form = new TForm(null);
            var combo = new TLMDComboBox(form) { Parent = form };
            combo.Items.Add("Alpha");
            combo.Items.Add("Beta");
            combo.Items.Add("Gamma");
            string log = "";
            combo.OnDropDown += s => log += "drop;";
            combo.OnSelect += s => log += "select " + combo.Text + ";";
            combo.OnCloseUp += s => log += "close;";
            combo.DroppedDown = true;
            combo.ItemIndex = 2;
            Pick(combo);
            combo.DroppedDown = false;
            // Setting DroppedDown raises OnDropDown and clearing it raises OnCloseUp, so the log
            // holds the order drop, select, close.
            Assert.Equal("drop;select Gamma;close;", log);
            Assert.Equal("Gamma", combo.Text);
        }

        /// <summary>Keys typed into a drop-down combo go into its edit and, after the search pause, complete the first item
        /// that starts with them, the completed tail selected; a drop-down list takes no typed text.</summary>
        [Fact]
        public void ComboBoxCompletesTypedTextAfterTheSearchPause()
        {
            var form = new TForm(null);
            var combo = new TLMDComboBox(form) { Parent = form };
            foreach (string s in new[] { "Business", "Economy", "First", "Premium" }) combo.Items.Add(s);
            combo.Search = true;
            // Each character is sent as key down, char and key up, as typing sends it; the virtual
            // key is the upper-case letter.
            Action<TLMDComboBox, string> type = (box, text) => { foreach (char ch in text) { box.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, new IntPtr(char.ToUpper(ch)), IntPtr.Zero); box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, new IntPtr(ch), IntPtr.Zero); box.Perform(Borland.Vcl.Messages.Unit.WM_KEYUP, new IntPtr(char.ToUpper(ch)), IntPtr.Zero); } };
            type(combo, "Pr");
            Assert.Equal("Pr", combo.Text);
            // Completion waits for the search pause, so messages are pumped for 1.6 seconds.
            for (var until = DateTime.Now.AddSeconds(1.6); DateTime.Now < until; System.Threading.Thread.Sleep(20)) Borland.Vcl.Forms.Unit.Application.ProcessMessages();
            // "Premium" completes "Pr": the selection starts at 2 and covers the 5 completed
            // characters.
            Assert.Equal(new object[] { "Premium", 2, 5 }, new object[] { combo.Text, combo.SelStart, combo.SelLength });

            // A drop-down list has no edit, so typed text is not kept.
            var list = new TLMDComboBox(form) { Parent = form, Style = Borland.Vcl.StdCtrls.TComboBoxStyle.csDropDownList };
            type(list, "Pr");
            Assert.Equal("", list.Text);
        }

        /// <summary>Each key that changes a drop-down combo's text raises OnChange, so the combo's validator checks what is typed.</summary>
        [Fact]
        public void ComboBoxValidatesTypedText()
        {
            var form = new TForm(null);
            var provider = new RecordingErrorProvider(null);
            var combo = new TLMDComboBox(form) { Parent = form, ValidationMsgString = "Seats", Validator = new NumberRangeValidator(null) { Min = 1, Max = 10, ErrorProvider = provider, ErrorMessage = "%F must lie between 1 and 10" } };
            int changes = 0;
            combo.OnChange += s => changes++;
            foreach (char ch in "12\b")
                combo.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, new IntPtr(ch), IntPtr.Zero);
            combo.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, new IntPtr(Borland.Vcl.Windows.Unit.VK_DELETE), IntPtr.Zero);
            // "1", "2" and backspace each change the text, giving 3 changes; Delete at the end of
            // the text changes nothing. "1" lies in range, so no error is shown.
            Assert.Equal(new object[] { "1", 3, "" }, new object[] { combo.Text, changes, provider.Shown });
            combo.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, new IntPtr('2'), IntPtr.Zero);
            // "12" is out of range, and %F becomes the ValidationMsgString.
            Assert.Equal("Seats must lie between 1 and 10", provider.Shown);
        }

        [Fact]
        public void ComboBoxKeepsItsLastPicksAtTheTopUpToMRUMax()
        {
            var form = new TForm(null);
            var combo = new TLMDComboBox(form) { Parent = form };
            object a = new object();
            combo.Items.AddObject("A", a);
            combo.Items.Add("B");
            combo.Items.Add("C");
            combo.MRUList = true;
            combo.MRUMax = 2;
            combo.ItemIndex = 2;
            // Picking C copies it to the top: C, A, B, C.
            Pick(combo);
            // IndexOf finds the first B, the original at index 2. Picking it gives B, C, A, B, C:
            // two recent entries above the original three.
            combo.ItemIndex = combo.Items.IndexOf("B");
            Pick(combo);
            Assert.Equal(new[] { "B", "C", "A", "B", "C" }, Lines(combo.Items));
            // A pick inside the recent block selects it there, adding nothing.
            combo.ItemIndex = 1;
            Pick(combo);
            Assert.Equal(5, combo.Items.Count);
            Assert.Equal(1, combo.ItemIndex);
            // The block is full: its last entry makes room, and the copy carries the item's object.
            combo.ItemIndex = 2;
            Pick(combo);
            Assert.Equal(new[] { "A", "B", "A", "B", "C" }, Lines(combo.Items));
            Assert.Same(a, combo.Items.get_Objects(0));
            Assert.Equal("A", combo.Text);
        }

        [Fact]
        public void ColorComboBoxSelectsByValue()
        {
            var form = new TForm(null);
            var combo = new TLMDColorComboBox(form) { Parent = form };
            combo.Init();
            // Init fills in the 16 named colours.
            Assert.Equal(16, combo.Items.Count);
            combo.SelectedColor = TColor.clRed;
            Assert.Equal("clRed", combo.Items[combo.ItemIndex]);
            Assert.Equal(TColor.clRed, combo.SelectedColor);
            // A colour with no name is added as its number, as coAllowAnyColor is on by default.
            combo.SelectedColor = (TColor)0x123456;
            Assert.Equal(17, combo.Items.Count);
            // The name is the number in hex with 8 digits and a leading $.
            Assert.Equal("$00123456", combo.SelectedColorName);
        }

        /// <summary>The colour dialog's custom colours (hex values) are listed after the named colours; an unused slot is not.</summary>
        [Fact]
        public void ColorComboBoxListsTheDialogsCustomColours()
        {
            var form = new TForm(null);
            var combo = new TLMDColorComboBox(form) { Parent = form };
            // coCustomColors is added, and the other options are kept.
            combo.Options = combo.Options | ZALNETOR.Vcl.ZALNETORCustomColorComboBox.TLMDColorCBOptions.coCustomColors;
            combo.Init();
            var colors = new Borland.Vcl.Classes.TStringList();
            colors.Add("ColorA=FF8000");
            colors.Add("ColorB=FFFFFFFF");
            combo.CustomColors = colors;
            // FFFFFFFF counts as an unused slot, so only ColorA is added. It is item 16, after the
            // 16 named colours.
            Assert.Equal(17, combo.Items.Count);
            Assert.Equal("$00FF8000", combo.Items[16]);
        }

        [Fact]
        public void ColorComboBoxInCustomModeListsNamedValuesAndSelectsByTheValue()
        {
            var form = new TForm(null);
            var combo = new TLMDColorComboBox(form) { Parent = form };
            // In custom mode the list holds only the given entries: name=value pairs, or a colour
            // name on its own.
            combo.CustomMode = true;
            var colors = new Borland.Vcl.Classes.TStringList();
            colors.Add("Sea=$00FF8000");
            colors.Add("Sand=$0080C0E0");
            colors.Add("clRed");
            combo.CustomColors = colors;
            Assert.Equal(3, combo.Items.Count);
            combo.SelectedColor = (TColor)0x0080C0E0;
            Assert.Equal(1, combo.ItemIndex);
            Assert.Equal("Sand", combo.SelectedColorName);
            Assert.Equal((TColor)0x0080C0E0, combo.SelectedColor);
            // An unlisted colour leaves the selection as it was in custom mode.
            combo.SelectedColor = TColor.clLime;
            Assert.Equal(1, combo.ItemIndex);
            combo.SelectedColor = TColor.clRed;
            Assert.Equal("clRed", combo.SelectedColorName);
        }

        [Fact]
        public void FontComboBoxListsTheMachinesFonts()
        {
            var form = new TForm(null);
            var combo = new TLMDFontComboBox(form) { Parent = form };
            combo.Init();
            string[] fonts = MachineFonts();
            Assert.NotEmpty(fonts);
            Assert.Equal(fonts.OrderBy(n => n), Lines(combo.Items).OrderBy(n => n));
            // The case of the given name is ignored, and SelectedFont reads back the listed
            // spelling.
            combo.SelectedFont = fonts[fonts.Length - 1].ToUpperInvariant();
            Assert.Equal(fonts[fonts.Length - 1], combo.SelectedFont);
        }

        [Fact]
        public void PrinterComboBoxListsThePrintersAndStartsWithTheActiveOne()
        {
            var form = new TForm(null);
            var combo = new TLMDPrinterComboBox(form) { Parent = form };
            combo.Options = TLMDPrinterCBOptions.poStartWithActive;
            combo.InitPrinterList();
            Assert.Equal(Lines(PrintersUnit.Printer().Printers), Lines(combo.Items));
            Assert.Equal(PrintersUnit.Printer().PrinterIndex, combo.ItemIndex);
        }

        [Fact]
        public void ListBoxWithSectionsAddsSortsByColumnsFindsAndSelects()
        {
            var form = new TForm(null);
            var box = new TLMDListBox(form) { Parent = form };
            // The first header section already exists, so only two more are added.
            box.HeaderSections.get_Items(0).Text = "Name";
            box.HeaderSections.Add().Text = "Age";
            box.HeaderSections.Add().Text = "City";
            string sized = "";
            box.OnHeaderSized += (s, index, width) => sized = index + ":" + width;
            // Setting Header[2] resizes section 2 and raises OnHeaderSized with its index and
            // width.
            box.Header[2] = 80;
            Assert.Equal("2:80", sized);
            box.AddLine("Smith", "42", "Berlin");
            box.AddLine("Adams", "35", "Paris");
            box.AddLine("Jones", "35", "Oslo");
            // Sorting is by column 1 with ties broken by column 0: Adams and Jones at 35, then
            // Smith at 42.
            box.SpecialSort(1, 0);
            Assert.Equal(new[] { "Adams", "Jones", "Smith" }, new[] { box.ItemPart(0, 0), box.ItemPart(1, 0), box.ItemPart(2, 0) });
            box.SortDescending = true;
            // Descending on column 2 gives Paris, Oslo, Berlin.
            box.SpecialSort(2);
            Assert.Equal(new[] { "Paris", "Oslo", "Berlin" }, new[] { box.ItemPart(0, 2), box.ItemPart(1, 2), box.ItemPart(2, 2) });
            // A line is stored as its parts joined by ';'.
            box.ItemIndex = box.Items.IndexOf("Jones;35;Oslo");
            Assert.Equal(1, box.ItemIndex);
            Assert.Equal("Oslo", box.ItemPart(box.ItemIndex, 2));
        }

        [Fact]
        public void ExtListBoxAddsSortsFindsAndSelects()
        {
            var form = new TForm(null);
            var box = new TLMDExtListBox(form) { Parent = form };
            box.Items.Add("pear");
            box.Items.Add("apple");
            // Turning Sorted on sorts the items already there, and later adds go in order.
            box.Sorted = true;
            box.Items.Add("fig");
            Assert.Equal(new[] { "apple", "fig", "pear" }, Lines(box.Items));
            box.ItemIndex = box.Items.IndexOf("fig");
            Assert.True(box.get_Selected(1));
            Assert.Equal("fig", box.Items[box.ItemIndex]);
        }

        [Fact]
        public void ListBoxEditorInsertsARowOnReturnAndDropsItOnEscape()
        {
            var form = new TForm(null);
            var box = new TLMDExtListBox(form) { Parent = form };
            box.Items.Add("apple");
            box.Items.Add("pear");
            box.EditOptions = ZALNETOR.Vcl.ZALNETORCustomListBox.TLMDListBoxEditOptions.lboAllowInsert;
            string changed = "";
            box.set_OnEditChange((s, index) => changed += index + ";");
            box.ItemIndex = 1;
            // With lboAllowInsert, key 0x2D inserts a blank row at ItemIndex and opens the editor,
            // so there are 3 items while editing.
            box.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, 0x2D, 0);
            Assert.NotNull(box.EditControl);
            Assert.Equal(3, box.Items.Count);
            box.EditControl.Text = "fig";
            // This key commits the text to row 1 and closes the editor; OnEditChange reports index
            // 1.
            box.EditControl.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, 0x0D, 0);
            Assert.Null(box.EditControl);
            Assert.Equal(new[] { "apple", "fig", "pear" }, Lines(box.Items));
            Assert.Equal("1;", changed);
            Assert.Equal(1, box.ItemIndex);

            box.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, 0x2D, 0);
            box.EditControl.Text = "kiwi";
            // This key drops the inserted row and reports no edit change.
            box.EditControl.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, 0x1B, 0);
            Assert.Null(box.EditControl);
            Assert.Equal(new[] { "apple", "fig", "pear" }, Lines(box.Items));
            Assert.Equal("1;", changed);
        }

        [Fact]
        public void CheckListBoxChecksItemsBySpaceAndByValue()
        {
            var form = new TForm(null);
            var box = new TLMDCheckListBox(form) { Parent = form };
            box.Items.Add("Bold");
            box.Items.Add("Italic");
            box.Items.Add("Underline");
            int clicks = 0;
            box.OnClickCheck += s => clicks++;
            box.ItemIndex = 1;
            // Space toggles the selected item and raises OnClickCheck.
            box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
            Assert.True(box[1]);
            Assert.False(box[0]);
            Assert.Equal(1, clicks);
            box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
            Assert.False(box[1]);
            // The value is a bit mask of the checked items: 5 checks items 0 and 2.
            box.Value = 5;
            Assert.Equal(new[] { true, false, true }, new[] { box[0], box[1], box[2] });
            Assert.Equal(5, box.Value);
        }

        /// <summary>A check list box of forty items checks by its value only the items whose bits are set, the ones past 31 too.</summary>
        [Fact]
        public void CheckListBoxValueChecksItemsPastTheThirtyFirst()
        {
            var form = new TForm(null);
            var box = new TLMDCheckListBox(form) { Parent = form };
            for (int i = 0; i < 40; i++) box.Items.Add("Item" + i);
            // Value takes a 64-bit mask here: bits 31 and 33 check items 31 and 33.
            box.Value = 1L | (1L << 31) | (1L << 33);
            Assert.True(box[0]);
            Assert.True(box[31]);
            Assert.False(box[32]);
            Assert.True(box[33]);
            Assert.False(box[39]);
            Assert.Equal(1L | (1L << 31) | (1L << 33), box.Value);
        }

        [Fact]
        public void CheckListBoxRadioAndThreeStateModesCycleTheirStates()
        {
            var form = new TForm(null);
            var box = new TLMDCheckListBox(form) { Parent = form };
            box.Items.Add("One");
            box.Items.Add("Two");
            box.BtnMode = ZALNETOR.Vcl.ZALNETORButtonListData.TLMDButtonListMode.blRadioButton;
            box.ItemIndex = 0;
            box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
            box.ItemIndex = 1;
            box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
            // In radio mode, checking item 1 unchecks item 0.
            Assert.Equal(new[] { false, true }, new[] { box[0], box[1] });
            // A checked radio item stays checked unless unselecting is allowed.
            box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
            Assert.True(box[1]);
            box.BtnAllowUnselect = true;
            box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
            Assert.False(box[1]);

            box.BtnMode = ZALNETOR.Vcl.ZALNETORButtonListData.TLMDButtonListMode.blCheckBox3State;
            var states = new System.Collections.Generic.List<Borland.Vcl.StdCtrls.TCheckBoxState>();
            for (int i = 0; i < 3; i++)
            {
                box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
                states.Add(box.get_State(1));
            }
            // In three-state mode, three presses cycle item 1 through grayed, checked and back to
            // unchecked.
            Assert.Equal(new[] { Borland.Vcl.StdCtrls.TCheckBoxState.cbGrayed, Borland.Vcl.StdCtrls.TCheckBoxState.cbChecked, Borland.Vcl.StdCtrls.TCheckBoxState.cbUnchecked }, states.ToArray());
            Assert.Equal(-1, box.Value);
        }

        [Fact]
        public void ColorListBoxSelectsByValue()
        {
            var form = new TForm(null);
            var box = new TLMDColorListBox(form) { Parent = form };
            box.Init();
            Assert.Equal(16, box.Items.Count);
            box.SelectedColor = TColor.clTeal;
            Assert.Equal("clTeal", box.Items[box.ItemIndex]);
            // Indexing the box gives the colour of that item.
            Assert.Equal(TColor.clTeal, box[box.ItemIndex]);
            Assert.Equal(TColor.clTeal, box.SelectedColor);
        }

        [Fact]
        public void FontListAndFontSizeComboListTheMachinesFontsAndSizes()
        {
            var form = new TForm(null);
            var list = new TLMDFontListBox(form) { Parent = form };
            list.Init();
            string[] fonts = MachineFonts();
            Assert.Equal(fonts.OrderBy(n => n), Lines(list.Items).OrderBy(n => n));

            var fontCombo = new TLMDFontComboBox(form) { Parent = form };
            fontCombo.Init();
            var sizes = new TLMDFontSizeComboBox(form) { Parent = form };
            sizes.FontCombo = fontCombo;
            fontCombo.ItemIndex = fontCombo.Items.IndexOf(fonts[0]);
            // Picking in the linked font combo sets FontName and fills the size list.
            Pick(fontCombo);
            Assert.Equal(fonts[0], sizes.FontName);
            Assert.Equal(new[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" }, Lines(sizes.Items));
        }

        [Fact]
        public void ImageListBoxAndComboShowTheirItemsImages()
        {
            var images = new TLMDBitmapList(null);
            // Add returns the new index, which is used to set its bitmap.
            images[images.Add(null)].Bitmap = new TBitmap(16, 16);
            images[images.Add(null)].Bitmap = new TBitmap(24, 24);
            var form = new TForm(null);
            var box = new TLMDImageListBox(form) { Parent = form };
            box.Options = TLMDImageBoxOptions.lboCheckImageNr;
            box.set_ImageList(images);
            box.Items.Add("Open|1");
            box.Items.Add("Save|0");
            box.Items.Add("Close");
            // lboCheckImageNr reads the number after '|' as the image index; an item without one
            // gives -1.
            Assert.Equal(new[] { 1, 0, -1 }, new[] { box[0], box[1], box[2] });
            box.ImagesOnly = true;
            // ImagesOnly drops the item without an image, leaving 2.
            Assert.Equal(2, box.Items.Count);

            var combo = new TLMDImageComboBox(form) { Parent = form };
            combo.Options = TLMDImageBoxOptions.lboCheckImageNr;
            combo.set_ImageList(images);
            combo.get_Items().Add("Open|1");
            combo.get_Items().Add("Save|0");
            combo.ItemIndex = 1;
            Pick(combo);
            // The string value is the text before '|'.
            Assert.Equal("Save", combo.get_StringValue(combo.ItemIndex));
            Assert.Equal(0, combo[combo.ItemIndex]);
        }

        [Fact]
        public void MRUListAddsMovesToTopTrimsSavesAndDropsDownFromItsButton()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p4list-mru-" + System.IO.Path.GetRandomFileName() + ".ini");
            try
            {
                var form = new TForm(null);
                var ini = new TLMDIniCtrl(form) { IniPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed, IniFile = file, Target = TLMDIniTarget.itIniFile };
                var button = new TLMDSpeedButton(form) { Parent = form };
                var mru = new TLMDMRUList(form) { IniUse = TLMDIniUse.ioUseLink, IniLink = ini, MaxEntries = 3 };
                mru.Button = button;
                mru.Add("/docs/a.txt");
                mru.Add("/docs/b.txt");
                mru.Add("/docs/c.txt");
                mru.Add("/docs/a.txt");
                mru.Add("/docs/d.txt");
                // With MaxEntries 3: a, b and c fill the list, a again moves to the top, and d
                // pushes b out, giving d, a, c.
                Assert.Equal(new[] { "/docs/d.txt", "/docs/a.txt", "/docs/c.txt" }, Lines(mru.Items));
                // Linking a button gives it a drop-down menu, and unlinking removes it.
                Assert.NotNull(button.get_DropDownMenu());
                mru.WriteData();

                var next = new TLMDMRUList(form) { IniUse = TLMDIniUse.ioUseLink, IniLink = ini };
                // A second list that reads the same ini file gets the same entries in the same
                // order.
                next.ReadData();
                Assert.Equal(Lines(mru.Items), Lines(next.Items));
                mru.Button = null;
                Assert.Null(button.get_DropDownMenu());
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void StringListComponentHoldsItsLinesSortedWithoutDuplicatesWhenAsked()
        {
            var form = new TForm(null);
            var list = new TLMDStrList(form);
            int changes = 0;
            list.OnChange += s => changes++;
            var lines = new Borland.Vcl.Classes.TStringList();
            lines.Add("pear");
            lines.Add("apple");
            lines.Add("pear");
            Borland.Vcl.Classes.TStrings held = list.Items;
            list.Items = lines;
            // Setting Items copies the lines into the held list, and the instance stays the same.
            Assert.Same(held, list.Items);
            Assert.Equal(new[] { "pear", "apple", "pear" }, Lines(list.Items));
            list.Duplicates = Borland.Vcl.Classes.TDuplicates.dupIgnore;
            list.Sorted = true;
            list.Items.Add("apple");
            // Turning Sorted on keeps both "pear" lines, but dupIgnore drops the new "apple".
            Assert.Equal(new[] { "apple", "pear", "pear" }, Lines(list.Items));
            Assert.True(changes > 0);
        }

        [Fact]
        public void CheckListDialogShowsTheOptionsAndReturnsTheCheckedOnesOnOK()
        {
            var form = new TForm(null);
            var dlg = new TLMDCustomCheckListDlg(form);
            dlg.Items.Add("Bold");
            dlg.Items.Add("Italic");
            dlg.Items.Add("Underline");
            // DefaultValue 1 checks item 0 when the dialog opens.
            dlg.DefaultValue = 1;
            bool shown = false;
            // Execute is modal, so the test acts from OnActiveFormChange once the dialog is
            // active. The shown flag keeps the handler from acting twice.
            Borland.Vcl.Classes.TNotifyEvent user = delegate (object Sender)
            {
                var shownForm = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (shown || shownForm == null || dlg.CheckListBox == null) return;
                shown = true;
                TLMDCheckListBox box = dlg.CheckListBox;
                Assert.Equal(new[] { true, false, false }, new[] { box[0], box[1], box[2] });
                box.ItemIndex = 2;
                box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
                for (int i = 0; i < Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(shownForm); i++)
                {
                    var ok = Borland.Vcl.Classes.TComponentHelper.get_Components(shownForm, i) as ZALNETOR.Vcl.ZALNETORButton.TLMDButton;
                    if (ok != null && ok.ModalResult == Borland.Vcl.Controls.TModalResult.mrOk)
                    {
                        ok.HandleNeeded();
                        // The OK button is clicked by messages at (5,5) in its window.
                        IntPtr at = new IntPtr((5 << 16) | 5);
                        ok.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, IntPtr.Zero, at);
                        ok.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
                    }
                }
            };
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = user;
            try { Assert.True(dlg.Execute()); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.True(shown);
            // Items 0 and 2 checked give 1 + 4 = 5.
            Assert.Equal(5, dlg.Value);
            Assert.Equal(new[] { true, false, true }, new[] { dlg[0], dlg[1], dlg[2] });
        }
    }
}
