using System;
using System.Linq;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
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

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>The user's pick in a dropped-down combo list: CN_COMMAND with CBN_SELCHANGE.</summary>
        static void ListsPick(Borland.Vcl.Controls.TWinControl combo)
        {
            // The notification code goes in the high word of wParam and the control ID (0 here) in
            // the low word, so wParam is CBN_SELCHANGE * 65536. Sending CN_COMMAND straight to the
            // combo stands in for the WM_COMMAND its parent would pass on.
            combo.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
        }

        /// <summary>Part 004 combo box: dropped down, an item picked, closed up.</summary>
        public static void ListsComboBox()
        {
            var form = new TForm(null);
            var combo = new TLMDComboBox(form) { Parent = form };
            combo.Items.Add("Red");
            combo.Items.Add("Green");
            combo.Items.Add("Blue");
            combo.OnDropDown += s => Console.WriteLine("Combo box dropped down its " + combo.Items.Count + " items");
            combo.OnSelect += s => Console.WriteLine("Combo box took \"" + combo.Text + "\"");
            combo.OnCloseUp += s => Console.WriteLine("Combo box closed up");
            // Dropping down first makes the sequence match a real pick: OnDropDown, then OnSelect,
            // then OnCloseUp.
            combo.DroppedDown = true;
            // Index 1 is "Green". The selection must be in place before the notification, because
            // OnSelect reads combo.Text.
            combo.ItemIndex = 1;
            ListsPick(combo);
            combo.DroppedDown = false;
        }

        /// <summary>Part 004 colour combo box: the named colours listed, one selected by its value.</summary>
        public static void ListsColorComboBox()
        {
            var form = new TForm(null);
            var combo = new TLMDColorComboBox(form) { Parent = form };
            combo.Init();
            // Items[0] and Items[Count - 1] assume Init filled the list. On an empty list both
            // indexes are out of range.
            Console.WriteLine("Colour combo box lists " + combo.Items.Count + " colours, from " + combo.Items[0] + " to " + combo.Items[combo.Items.Count - 1]);
            combo.SelectedColor = TColor.clNavy;
            // TColor keeps blue in the high byte, so clNavy prints as $800000 and not as an
            // RGB-ordered value.
            Console.WriteLine("Selecting the value $" + ((int)TColor.clNavy).ToString("X6") + " selects item " + combo.ItemIndex + ": " + combo.SelectedColorName);
        }

        /// <summary>Part 004 font combo box: the machine's fonts listed, one selected by name.</summary>
        public static void ListsFontComboBox()
        {
            var form = new TForm(null);
            var combo = new TLMDFontComboBox(form) { Parent = form };
            combo.Init();
            Console.WriteLine("Font combo box lists the " + combo.Items.Count + " fonts of this machine");
            // A machine can report no fonts. Without this guard, Items[0] would be out of range.
            if (combo.Items.Count > 0)
            {
                combo.SelectedFont = combo.Items[0];
                Console.WriteLine("Selected font: " + combo.SelectedFont);
            }
        }

        /// <summary>Part 004 printer combo box: the printers the machine reports, starting with the active one.</summary>
        public static void ListsPrinterComboBox()
        {
            var form = new TForm(null);
            var combo = new TLMDPrinterComboBox(form) { Parent = form };
            combo.Options = TLMDPrinterCBOptions.poStartWithActive;
            combo.InitPrinterList();
            // ItemIndex stays -1 when no printer is active, and indexing Items with it would be
            // out of range. That is why the active name is read only for an index of 0 or more.
            Console.WriteLine("Printer combo box lists " + combo.Items.Count + " printer(s)" + (combo.ItemIndex >= 0 ? ", active: " + combo.Items[combo.ItemIndex] : ", none active"));
        }

        /// <summary>Part 004 list box with header sections: lines of columns added, sorted by columns, one found and selected.</summary>
        public static void ListsListBoxWithSections()
        {
            var form = new TForm(null);
            var box = new TLMDListBox(form) { Parent = form };
            // Section 0 already exists and is only renamed. The other two sections are added.
            box.HeaderSections.get_Items(0).Text = "Name";
            box.HeaderSections.Add().Text = "Age";
            box.HeaderSections.Add().Text = "City";
            box.OnHeaderSized += (s, index, width) => Console.WriteLine("Section " + index + " resized to " + width);
            // Setting section 1's width to 40 is meant to raise OnHeaderSized for that section.
            box.Header[1] = 40;
            box.AddLine("Smith", "42", "Berlin");
            box.AddLine("Adams", "35", "Paris");
            box.AddLine("Jones", "35", "Oslo");
            // Sorts by column 1 (age), then by column 0 (name). The lines become Adams;35,
            // Jones;35, Smith;42, so the tie at 35 is broken by name.
            box.SpecialSort(1, 0);
            Console.WriteLine("Sorted by age, then name: " + box.Items.CommaText);
            // The search string joins the columns with ';', as AddLine stored them. After the
            // sort, Smith is at index 2.
            box.ItemIndex = box.Items.IndexOf("Smith;42;Berlin");
            Console.WriteLine("Found Smith at " + box.ItemIndex + "; the selected line's city: " + box.ItemPart(box.ItemIndex, 2));
        }

        /// <summary>Part 004 extended list box: items added, sorted, one found and selected.</summary>
        public static void ListsExtListBox()
        {
            var form = new TForm(null);
            var box = new TLMDExtListBox(form) { Parent = form };
            foreach (string s in new[] { "pear", "apple", "plum", "fig" }) box.Items.Add(s);
            // Sorting after the adds reorders the existing items to apple, fig, pear, plum. This
            // puts "plum" at index 3, not 2.
            box.Sorted = true;
            Console.WriteLine("List box sorted: " + box.Items.CommaText);
            box.ItemIndex = box.Items.IndexOf("plum");
            Console.WriteLine("Found \"plum\" at " + box.ItemIndex + ", selected: " + box.get_Selected(box.ItemIndex));
        }

        /// <summary>Part 004 check list box: items checked with the space key and by a bit mask.</summary>
        public static void ListsCheckListBox()
        {
            var form = new TForm(null);
            var box = new TLMDCheckListBox(form) { Parent = form };
            foreach (string s in new[] { "Bold", "Italic", "Underline" }) box.Items.Add(s);
            box.OnClickCheck += s => Console.WriteLine("Check list box: " + box.Items[box.ItemIndex] + (box[box.ItemIndex] ? " checked" : " unchecked"));
            // The OnClickCheck handler reads ItemIndex, so the item must be selected before the
            // key. Index 2 is "Underline".
            box.ItemIndex = 2;
            box.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
            // Value is a bit mask: 3 is binary 011, with bit 0 for Bold and bit 1 for Italic.
            box.Value = 3;
            Console.WriteLine("Value 3 checks: " + string.Join(", ", new[] { 0, 1, 2 }.Where(i => box[i]).Select(i => box.Items[i])));
        }

        /// <summary>Part 004 colour list box: the named colours listed, one selected by its value.</summary>
        public static void ListsColorListBox()
        {
            var form = new TForm(null);
            var box = new TLMDColorListBox(form) { Parent = form };
            box.Init();
            box.SelectedColor = TColor.clOlive;
            // clOlive prints as $008080, because TColor keeps red in the low byte.
            Console.WriteLine("Colour list box lists " + box.Items.Count + " colours; the value $" + ((int)TColor.clOlive).ToString("X6") + " selects " + box.SelectedColorName);
        }

        /// <summary>Part 004 font list box and size combo box: the machine's fonts, and the sizes of the font picked.</summary>
        public static void ListsFontListAndSizes()
        {
            var form = new TForm(null);
            var list = new TLMDFontListBox(form) { Parent = form };
            list.Init();
            Console.WriteLine("Font list box lists the " + list.Items.Count + " fonts of this machine");
            var fonts = new TLMDFontComboBox(form) { Parent = form };
            fonts.Init();
            var sizes = new TLMDFontSizeComboBox(form) { Parent = form };
            // The size combo is linked before the pick so that the pick can refill its sizes.
            sizes.FontCombo = fonts;
            // With no fonts, Count - 1 would be -1 and the pick would select nothing.
            if (fonts.Items.Count == 0) return;
            fonts.ItemIndex = fonts.Items.Count - 1;
            ListsPick(fonts);
            Console.WriteLine("Picking " + fonts.SelectedFont + " lists the sizes " + sizes.Items.CommaText);
        }

        /// <summary>Part 004 image list box and image combo box: items with the images of a bitmap list.</summary>
        public static void ListsImageItems()
        {
            var images = new TLMDBitmapList(null);
            // Add returns the new entry's index, which is used at once to give that entry its
            // bitmap.
            images[images.Add(null)].Bitmap = new TBitmap(16, 16);
            images[images.Add(null)].Bitmap = new TBitmap(32, 32);
            var form = new TForm(null);
            var box = new TLMDImageListBox(form) { Parent = form };
            // With lboCheckImageNr, the number after '|' in an item's text is read as the image
            // index. "No image" carries none.
            box.Options = TLMDImageBoxOptions.lboCheckImageNr;
            box.set_ImageList(images);
            box.Items.Add("Small|0");
            box.Items.Add("Large|1");
            box.Items.Add("No image");
            for (int i = 0; i < box.Items.Count; i++)
                Console.WriteLine("Image list box item " + i + " \"" + box.Items[i] + "\" shows image " + box[i]);
            var combo = new TLMDImageComboBox(form) { Parent = form };
            combo.Options = TLMDImageBoxOptions.lboCheckImageNr;
            combo.set_ImageList(images);
            combo.get_Items().Add("Small|0");
            combo.get_Items().Add("Large|1");
            // Same drop-down, set-index, notify and close-up order as a user's pick in the plain
            // combo box.
            combo.DroppedDown = true;
            combo.ItemIndex = 1;
            ListsPick(combo);
            combo.DroppedDown = false;
            Console.WriteLine("Image combo box took \"" + combo.get_StringValue(combo.ItemIndex) + "\" with image " + combo[combo.ItemIndex]);
        }

        /// <summary>Part 004 MRU list: recent files added, one moved to the top, the list trimmed, saved to an ini file and read back.</summary>
        public static void ListsMRUList()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "example-mru.ini");
            var form = new TForm(null);
            var ini = new TLMDIniCtrl(form) { IniPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed, IniFile = file, Target = TLMDIniTarget.itIniFile };
            var button = new TLMDSpeedButton(form) { Parent = form };
            var mru = new TLMDMRUList(form) { IniUse = TLMDIniUse.ioUseLink, IniLink = ini, MaxEntries = 3 };
            mru.Button = button;
            foreach (string f in new[] { "report.txt", "notes.txt", "plan.txt", "report.txt", "todo.txt" }) mru.Add(f);
            Console.WriteLine("MRU list (at most 3, newest first): " + mru.Items.CommaText + "; the button drops down " + button.get_DropDownMenu().Items.Count + " menu items");
            // WriteData goes through the linked ini control. A second list on the same link then
            // shows what was actually stored.
            mru.WriteData();
            var next = new TLMDMRUList(form) { IniUse = TLMDIniUse.ioUseLink, IniLink = ini };
            next.ReadData();
            Console.WriteLine("Read back from " + file + ": " + next.Items.CommaText);
            // The temp ini file is removed so that a later run starts from an empty list.
            System.IO.File.Delete(file);
        }

        /// <summary>Part 004 string list component: holds its lines, sorted and without repeats when asked.</summary>
        public static void ListsStringList()
        {
            var form = new TForm(null);
            var list = new TLMDStrList(form);
            list.OnChange += s => Console.WriteLine("String list changed: " + list.Items.CommaText);
            // dupIgnore is set together with Sorted before any line is added, since a TStringList
            // ignores Duplicates while unsorted. The second "cherry" is then dropped, leaving
            // apple, banana, cherry.
            list.Duplicates = Borland.Vcl.Classes.TDuplicates.dupIgnore;
            list.Sorted = true;
            foreach (string s in new[] { "cherry", "apple", "cherry", "banana" }) list.Items.Add(s);
            Console.WriteLine("String list holds " + list.Items.Count + " lines: " + list.Items.CommaText);
        }

        /// <summary>Part 004 check list dialog: options shown checked by a value; the user checks one more and presses OK.</summary>
        public static void ListsCheckListDialog()
        {
            var form = new TForm(null);
            var dlg = new TLMDCustomCheckListDlg(form) { CaptionTitle = "Font style" };
            foreach (string s in new[] { "Bold", "Italic", "Underline" }) dlg.Items.Add(s);
            // Value 2 is bit 1, so "Italic" starts checked. After the user checks Bold, the value
            // becomes 3.
            dlg.DefaultValue = 2;
            bool answered = false;
            // Execute is modal and does not return until the dialog closes, so the simulated user
            // has to act from this screen event while the dialog is up.
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                var shown = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                // The event fires again as forms change, including when the dialog closes. The
                // flag makes the answer happen only once. The list may not exist yet on an early
                // call.
                if (answered || shown == null || dlg.CheckListBox == null) return;
                answered = true;
                Console.WriteLine("Check list dialog shows " + dlg.CheckListBox.Items.CommaText + "; the user checks Bold and presses OK");
                dlg.CheckListBox.ItemIndex = 0;
                dlg.CheckListBox.Perform(Borland.Vcl.Messages.Unit.WM_CHAR, ' ', 0);
                // The OK button is found by its mrOk modal result, not by its name or caption.
                for (int i = 0; i < Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(shown); i++)
                {
                    var ok = Borland.Vcl.Classes.TComponentHelper.get_Components(shown, i) as ZALNETOR.Vcl.ZALNETORButton.TLMDButton;
                    if (ok == null || ok.ModalResult != Borland.Vcl.Controls.TModalResult.mrOk) continue;
                    // lParam holds y in the high word and x in the low word. (5 << 16) | 5 is the
                    // point 5,5 inside the button.
                    IntPtr at = new IntPtr((5 << 16) | 5);
                    ok.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, IntPtr.Zero, at);
                    ok.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
                }
            };
            try
            {
                bool taken = dlg.Execute();
                Console.WriteLine("Dialog " + (taken ? "accepted" : "cancelled") + ", value " + dlg.Value);
            }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }
    }
}
