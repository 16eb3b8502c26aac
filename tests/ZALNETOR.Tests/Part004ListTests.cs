using System;
using System.Linq;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.ZALNETORColorComboBox;
using ZALNETOR.Vcl.ZALNETORComboBox;
using ZALNETOR.Vcl.ZALNETORFontComboBox;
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
            Assert.Equal("drop;select Gamma;close;", log);
            Assert.Equal("Gamma", combo.Text);
        }

        [Fact]
        public void ColorComboBoxSelectsByValue()
        {
            var form = new TForm(null);
            var combo = new TLMDColorComboBox(form) { Parent = form };
            combo.Init();
            Assert.Equal(16, combo.Items.Count);
            combo.SelectedColor = TColor.clRed;
            Assert.Equal("clRed", combo.Items[combo.ItemIndex]);
            Assert.Equal(TColor.clRed, combo.SelectedColor);
            // A colour with no name is added as its number, as coAllowAnyColor is on by default.
            combo.SelectedColor = (TColor)0x123456;
            Assert.Equal(17, combo.Items.Count);
            Assert.Equal("$00123456", combo.SelectedColorName);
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
    }
}
