using System;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORColorComboBox;
using ZALNETOR.Vcl.ZALNETORComboBox;
using ZALNETOR.Vcl.ZALNETORFontComboBox;
using ZALNETOR.Vcl.ZALNETORPrinterComboBox;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>The user's pick in a dropped-down combo list: CN_COMMAND with CBN_SELCHANGE.</summary>
        static void ListsPick(Borland.Vcl.Controls.TWinControl combo)
        {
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
            combo.DroppedDown = true;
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
            Console.WriteLine("Colour combo box lists " + combo.Items.Count + " colours, from " + combo.Items[0] + " to " + combo.Items[combo.Items.Count - 1]);
            combo.SelectedColor = TColor.clNavy;
            Console.WriteLine("Selecting the value $" + ((int)TColor.clNavy).ToString("X6") + " selects item " + combo.ItemIndex + ": " + combo.SelectedColorName);
        }

        /// <summary>Part 004 font combo box: the machine's fonts listed, one selected by name.</summary>
        public static void ListsFontComboBox()
        {
            var form = new TForm(null);
            var combo = new TLMDFontComboBox(form) { Parent = form };
            combo.Init();
            Console.WriteLine("Font combo box lists the " + combo.Items.Count + " fonts of this machine");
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
            Console.WriteLine("Printer combo box lists " + combo.Items.Count + " printer(s)" + (combo.ItemIndex >= 0 ? ", active: " + combo.Items[combo.ItemIndex] : ", none active"));
        }
    }
}
