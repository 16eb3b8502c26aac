using System;
using System.Collections.Generic;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.pLMDCPGetBase;
using ZALNETOR.Vcl.pLMDOIEnh;
using ZALNETOR.Vcl.pLMDURLLabel;
using ZALNETOR.Vcl.pZALNETORComBrushDlg;
using ZALNETOR.Vcl.pZALNETORGlobalEditors;
using Xunit;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Part 005: the editors the Register puts on the caption, brush, font, set and Boolean properties, run as the
    /// Object Inspector runs them (GetValue, GetValues, SetValue, GetProperties, Edit), and the link label it puts on
    /// the palette, clicked. Each test makes the registration the Register makes for its editor.
    /// </summary>
    public class Part005EditorTests2
    {
        /// <summary>Runs edit while a "user" answers the dialog of type T that comes up.</summary>
        private static void Answer<T>(Action<T> user, Action edit) where T : TCustomForm
        {
            TNotifyEvent handler = delegate (object Sender)
            {
                T dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as T;
                if (dlg != null) user(dlg);
            };
            // As in the dialog tests, a single global handler, cleared in the finally so it cannot
            // fire in another test.
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = handler;
            try { edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        private static void Click(Borland.Vcl.StdCtrls.TButton button)
        {
            button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
        }

        private static List<string> Values(TPropertyEditor editor)
        {
            List<string> r = new List<string>();
            editor.GetValues(delegate (string S) { r.Add(S); });
            return r;
        }

        [Fact]
        public void CaptionEditorEditsTheLinkLabelsCaptionThroughTheStringDialog()
        {
            // Each test registers its own editor, so the tests do not depend on the order they run
            // in.
            DesignIntf.RegisterPropertyEditor(typeof(Borland.Vcl.Controls.TCaptionAttribute), null, "", TClass.Of(typeof(TLMDStdCaptionProperty)));
            TLMDURLLabel label = new TLMDURLLabel(null);
            label.Caption = "Home";
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "Caption", null);
            Assert.IsType<TLMDStdCaptionProperty>(editor);
            // paAutoUpdate makes the inspector write the caption on each keystroke rather than on
            // Enter.
            Assert.True((editor.GetAttributes() & TPropertyAttributes.paAutoUpdate) != 0);

            string shown = null;
            Answer<TLMDStrEditorDlg>(dlg =>
            {
                shown = dlg.str.Text;
                dlg.str.Text = "Visit us";
                Click(dlg.ok);
            }, editor.Edit);
            // Checks that the dialog opened on the current caption, not on an empty one.
            Assert.Equal("Home", shown);
            Assert.Equal("Visit us", label.Caption);
        }

        [Fact]
        public void BrushEditorEditsTheShapesBrushThroughItsDialog()
        {
            DesignIntf.RegisterPropertyEditor(typeof(TBrush), null, "", TClass.Of(typeof(TLMDBrushProperty)));
            Borland.Vcl.ExtCtrls.TShape shape = new Borland.Vcl.ExtCtrls.TShape(null);
            shape.Brush.Color = TColor.clWhite;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(shape, "Brush", null);
            Assert.IsType<TLMDBrushProperty>(editor);

            Answer<TLMDComBrushEditorDlg>(dlg =>
            {
                Assert.Equal(TColor.clWhite, dlg.cmbc.Selected);
                // Only the style changes here, so the white colour checked in the dialog must
                // reach the brush untouched.
                dlg.cmb.ItemIndex = dlg.cmb.Items.IndexOf("bsDiagCross");
                dlg.cmb.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                Click(dlg.btnOK);
            }, editor.Edit);
            Assert.Equal(TBrushStyle.bsDiagCross, shape.Brush.Style);
            Assert.Equal(TColor.clWhite, shape.Brush.Color);
        }

        /// <summary>
        /// Job: the brush dialog's colour button. The colour dialog opens on the box's colour; the colour the user
        /// picks goes to the brush, and the custom colours the user mixed are kept for the next brush dialog.
        /// </summary>
        [Fact]
        public void BrushDialogsColourButtonTakesThePickedColourAndKeepsCustomColours()
        {
            const string key = "SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007";
            bool had;
            using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key)) had = k != null;
            TBrush brush = new TBrush();
            brush.Color = TColor.clWhite;
            try
            {
                TColor opened = TColor.clNone;
                Answer<TLMDComBrushEditorDlg>(dlg =>
                {
                    // Set before the click so the callback runs while the colour dialog is up: it
                    // records the colour it opened on and plays the user's choice.
                    dlg.dlgColor.OnShow = delegate (object Sender)
                    {
                        opened = dlg.dlgColor.Color;
                        dlg.dlgColor.Color = TColor.clTeal;
                        dlg.dlgColor.CustomColors.Text = "ColorA=FF8000\r\n";
                    };
                    // lParam packs the point, x in the low word and y in the high word: (2, 2),
                    // inside the button. Down then up is needed because this control is clicked by
                    // mouse messages, not BM_CLICK.
                    IntPtr at = new IntPtr((2 << 16) | 2);
                    dlg.btnColor.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, IntPtr.Zero, at);
                    dlg.btnColor.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
                    Assert.Equal(TColor.clTeal, dlg.cmbc.Selected);
                    Click(dlg.btnOK);
                }, () => Assert.True(ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetBrush(brush)));
                Assert.Equal(TColor.clWhite, opened);
                Assert.Equal(TColor.clTeal, brush.Color);

                string kept = null;
                Answer<TLMDComBrushEditorDlg>(dlg =>
                {
                    // A fresh dialog, so FF8000 can only come from storage kept across dialogs,
                    // which is why the registry key is cleaned up.
                    kept = dlg.dlgColor.CustomColors.get_Values("ColorA");
                    Click(dlg.btnCancel);
                }, () => ZALNETOR.Vcl.pLMDCPGetBase.Unit.LMDCPGetBrush(brush));
                Assert.Equal("FF8000", kept);
            }
            finally
            {
                if (!had) Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }

        /// <summary>Job: the date-time dialog's Today button fills the date fields with today's date; the time fields stay.</summary>
        [Fact]
        public void DateTimeDialogsTodayButtonFillsTheDateFields()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORDateTime.TLMDDateTime), null, "", TClass.Of(typeof(TLMDDateTimeProperty)));
            Part005DialogsATests.Holder holder = new Part005DialogsATests.Holder();
            // A date other than today, so the test can tell whether Today replaced the date part.
            holder.When.DateTimeValue = Borland.Vcl.SysUtils.Unit.EncodeDate(2001, 2, 3) + Borland.Vcl.SysUtils.Unit.EncodeTime(9, 15, 0, 0);
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(holder, "When", null);

            Answer<ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg.TLMDFrmDateTimeEditor>(dlg =>
            {
                Click(dlg.ZALNETORButton1);
                Click(dlg.Button1);
            }, editor.Edit);
            double value = (double)holder.When.DateTimeValue;
            // The integer part of a TDateTime is the date and the fraction the time of day: 09:15
            // is 0.3854 of a day.
            Assert.Equal((double)Borland.Vcl.SysUtils.Unit.Date(), Math.Floor(value));
            // Compared to 6 decimals because the fraction comes from double arithmetic.
            Assert.Equal((double)Borland.Vcl.SysUtils.Unit.EncodeTime(9, 15, 0, 0), value - Math.Floor(value), 6);
        }

        [Fact]
        public void FontEditorShowsNameAndSize()
        {
            DesignIntf.RegisterPropertyEditor(typeof(TFont), null, "", TClass.Of(typeof(TLMDFontProperty)));
            TLMDURLLabel label = new TLMDURLLabel(null);
            label.Font.Name = "Arial";
            label.Font.Size = 10;
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "Font", null);
            Assert.IsType<TLMDFontProperty>(editor);
            Assert.Equal("Arial, 10", editor.GetValue());

            // In the inspector's cell: the text, then a 10-pixel swatch of the font's colour.
            TBitmap cell = new TBitmap();
            cell.Width = 200; cell.Height = 16;
            cell.Canvas.Brush.Color = TColor.clWhite;
            ((TLMDFontProperty)editor).PropDrawValue(cell.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, 200, 16), false);
            // The swatch starts 2 pixels after the text "Arial, 10, ", which starts at x = 1.
            int swatch = 1 + cell.Canvas.TextWidth("Arial, 10, ") + 2;
            // At rest the link label's font has InActiveColor, so the swatch shows that colour.
            // swatch + 5 is the middle of its 10 pixels and y = 8 the middle of the cell.
            Assert.Equal(label.InActiveColor, cell.Canvas.get_Pixels(swatch + 5, 8));
            // The pixel just before the swatch, in the bottom row, must keep the white background.
            Assert.Equal(TColor.clWhite, cell.Canvas.get_Pixels(swatch - 1, 15));
        }

        [Fact]
        public void SetEditorListsOneElementPerStyleAndSetsIt()
        {
            DesignIntf.RegisterPropertyEditor(typeof(TFontStyles), null, "", TClass.Of(typeof(TLMDSetProperty)));
            TLMDURLLabel label = new TLMDURLLabel(null);
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label.Font, "Style", null);
            Assert.IsType<TLMDSetProperty>(editor);
            Assert.Equal(new[] { "fsBold", "fsItalic", "fsUnderline", "fsStrikeOut" }, Values(editor));

            List<IProperty> elements = new List<IProperty>();
            editor.GetProperties(delegate (IProperty P) { elements.Add(P); });
            Assert.Equal(4, elements.Count);
            Assert.All(elements, e => Assert.IsType<TLMDSetElementProperty>(e));
            // The link label starts underlined.
            Assert.Equal("fsUnderline", elements[2].GetName());
            Assert.Equal("True", elements[2].GetValue());
            // Element 1 is fsItalic. Setting it adds italic and keeps the underline the label
            // started with.
            elements[1].SetValue("True");
            Assert.Equal(TFontStyles.fsItalic | TFontStyles.fsUnderline, label.Font.Style);
        }

        [Fact]
        public void BooleanEditorListsFalseTrueAndSetsTheValue()
        {
            DesignIntf.RegisterPropertyEditor(typeof(bool), null, "", TClass.Of(typeof(TLMDBooleanProperty)));
            TLMDURLLabel label = new TLMDURLLabel(null);
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "JumpUnderline", null);
            Assert.IsType<TLMDBooleanProperty>(editor);
            Assert.Equal(new[] { "False", "True" }, Values(editor));
            Assert.Equal("True", editor.GetValue());

            editor.SetValue("False");
            Assert.False(label.JumpUnderline);
            // Turning JumpUnderline off also takes fsUnderline out of the font.
            Assert.Equal((TFontStyles)0, label.Font.Style & TFontStyles.fsUnderline);
            // Only False and True are accepted; any other text throws rather than being read as
            // False.
            Assert.Throws<EConvertError>(() => editor.SetValue("Maybe"));
        }

        /// <summary>
        /// Job: the link label clicked. A left press counts and shows the active colour, the release the resting
        /// one; the click hands the caption to the shell, which runs nothing on this machine, so the label
        /// disables itself.
        /// </summary>
        [Fact]
        public void LinkLabelClickedCountsThePressAndDisablesWhenTheShellFails()
        {
            TForm form = new TForm(null);
            try
            {
                TLMDURLLabel label = new TLMDURLLabel(form);
                label.Parent = form;
                label.Caption = "https://example.org/";
                label.AutoSize = false;
                label.SetBounds(0, 0, 120, 16);
                IntPtr at = new IntPtr((2 << 16) | 2);
                // The press lands at (2, 2), inside the 120x16 bounds set above. AutoSize is off
                // so those bounds stay put.
                label.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, IntPtr.Zero, at);
                Assert.Equal(1, label.Counter);
                Assert.Equal(label.ActiveColor, label.Font.Color);
                label.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, IntPtr.Zero, at);
                Assert.Equal(label.InActiveColor, label.Font.Color);
                // The shell cannot open the caption here, and that failure is what disables the
                // label.
                Assert.False(label.Enabled);

                label.ResetCounter();
                Assert.Equal(0, label.Counter);
            }
            finally { form.Free(); }
        }
    }
}
