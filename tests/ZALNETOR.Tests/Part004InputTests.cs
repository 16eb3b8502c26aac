using System;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.ZALNETORButtonPanel;
using ZALNETOR.Vcl.ZALNETORCheckListBox;
using ZALNETOR.Vcl.ZALNETORCustomCheckListDlg;
using ZALNETOR.Vcl.ZALNETORCustomMaskEdit;
using ZALNETOR.Vcl.ZALNETOREdit;
using ZALNETOR.Vcl.ZALNETORFormStyler;
using ZALNETOR.Vcl.ZALNETORMaskEdit;
using ZALNETOR.Vcl.ZALNETORMemo;
using ZALNETOR.Vcl.ZALNETORPageControl;
using ZALNETOR.Vcl.ZALNETORRadioGroup;
using ZALNETOR.Vcl.ZALNETORRadioGroupButton;
using ZALNETOR.Vcl.ZALNETORSpinButton;
using ZALNETOR.Vcl.ZALNETORSpinEdit;
using WM = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's edits, lists, buttons and pages given new input on a form, as a user types and clicks.</summary>
    public class Part004InputTests
    {
        const int EM_SETSEL = 0xB1, EM_UNDO = 0xC7, VK_BACK = 0x08, VK_RETURN = 0x0D, VK_HOME = 0x24;

        static T OnForm<T>(Func<TForm, T> make) where T : Borland.Vcl.Controls.TWinControl
        {
            var form = new TForm(null);
            T c = make(form);
            c.Parent = form;
            c.HandleNeeded();
            return c;
        }

        static void Type(Borland.Vcl.Controls.TControl c, string text)
        {
            foreach (char ch in text) c.Perform(WM.WM_CHAR, new IntPtr(ch), IntPtr.Zero);
        }

        static void Key(Borland.Vcl.Controls.TControl c, int vk)
        {
            c.Perform(WM.WM_KEYDOWN, new IntPtr(vk), IntPtr.Zero);
            c.Perform(WM.WM_KEYUP, new IntPtr(vk), IntPtr.Zero);
        }

        /// <summary>The mouse at x on the first row: moved there with buttons up or, with drag, with the left button held.</summary>
        static void Mouse(Borland.Vcl.Controls.TControl c, int msg, int x, bool held = false)
        {
            c.Perform(msg, new IntPtr(held ? 1 : 0), new IntPtr((8 << 16) | x));
        }

        /// <summary>Typed keys go through the mask edit's own WM_CHAR handler: a custom mask takes each key at its own place,
        /// "-" toggles the sign of an integer mask and spin edit, a currency mask refuses a letter, Return runs the mask check.</summary>
        [Fact]
        public void MaskEditTakesTypedKeysByItsMaskType()
        {
            var app = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication;
            var mode = app.EditMode; // a custom mask switches the application to overwrite mode
            var mask = OnForm(f => new TLMDMaskEdit(f) { MaskType = TLMDMaskType.meMask, Mask = "!AA\\-000\\/c", ForceMaskCheck = true });
            try
            {
                mask.Perform(EM_SETSEL, new IntPtr(4), new IntPtr(4));
                Type(mask, "\r"); // the required first place is empty: the check selects it
                Assert.Equal(1, mask.SelStart);
                Assert.Equal(1, mask.SelLength);
                Type(mask, "QX-417/9");
                Assert.Equal("QX-417/9", mask.Text);
                mask.Perform(EM_SETSEL, new IntPtr(3), new IntPtr(3));
                Type(mask, "X");
                Assert.Equal("QX-417/9", mask.Text);
                app.EditMode = mode;

                var integer = OnForm(f => new TLMDMaskEdit(f) { MaskType = TLMDMaskType.meInteger });
                integer.Perform(EM_SETSEL, IntPtr.Zero, new IntPtr(-1));
                Type(integer, "-407");
                Assert.Equal(-407, integer.AsInteger());
                var spin = OnForm(f => new TLMDSpinEdit(f) { MinValue = -1000, MaxValue = 1000 });
                spin.Perform(EM_SETSEL, IntPtr.Zero, new IntPtr(-1));
                Type(spin, "-407");
                Assert.Equal(-407, spin.Value);

                var currency = OnForm(f => new TLMDMaskEdit(f) { MaskType = TLMDMaskType.meCurrency });
                Type(currency, "25");
                string text = currency.Text;
                int caret = currency.CurrentChar;
                Type(currency, "x");
                Assert.Equal(text, currency.Text);
                Assert.Equal(caret, currency.CurrentChar);
            }
            finally
            {
                mask.Free(); // it holds the focus; losing it later would set the application's edit mode
                app.EditMode = mode;
            }
        }

        /// <summary>Return with a mask check selects the first empty required ('!') place, not an empty optional one.</summary>
        [Fact]
        public void MaskCheckSelectsTheFirstEmptyRequiredPlace()
        {
            var app = ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication;
            var mode = app.EditMode;
            var mask = OnForm(f => new TLMDMaskEdit(f) { MaskType = TLMDMaskType.meMask, Mask = "!A0!0", ForceMaskCheck = true });
            try
            {
                mask.Perform(EM_SETSEL, IntPtr.Zero, IntPtr.Zero);
                Type(mask, "Q\r");
                Assert.Equal(3, mask.SelStart);
                Assert.Equal(1, mask.SelLength);
            }
            finally
            {
                mask.Free();
                app.EditMode = mode;
            }
        }

        /// <summary>A currency mask edit on the system's settings shows the locale's currency symbol where its pattern puts it.</summary>
        [Fact]
        public void CurrencyMaskShowsTheSystemsSymbol()
        {
            var edit = OnForm(f => new TLMDMaskEdit(f) { MaskType = TLMDMaskType.meCurrency });
            Type(edit, "2500" + Borland.Vcl.SysUtils.Unit.DecimalSeparator + "75");
            Assert.Contains(edit.CurrencySettings.Symbol, edit.Text);
            Assert.Equal(2500.75, edit.AsCurrency(), 6);
        }

        /// <summary>A double click selects the word under the mouse and a drag selects what it passes, in an edit and a memo.</summary>
        [Fact]
        public void DoubleClickAndDragSelectText()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            edit.SetBounds(10, 10, 200, 21);
            Type(edit, "alpha beta gamma");
            int beta = edit.Canvas.TextWidth("alpha be") + 3;
            Mouse(edit, WM.WM_MOUSEMOVE, beta);
            Mouse(edit, WM.WM_LBUTTONDOWN, beta, true);
            Mouse(edit, WM.WM_LBUTTONUP, beta);
            Mouse(edit, WM.WM_LBUTTONDBLCLK, beta, true);
            Mouse(edit, WM.WM_LBUTTONUP, beta);
            Assert.Equal("beta", edit.SelText);

            var memo = OnForm(f => new TLMDMemo(f));
            memo.SetBounds(10, 10, 200, 100);
            Type(memo, "alpha beta gamma");
            int from = memo.Canvas.TextWidth("alpha ") + 3, to = memo.Canvas.TextWidth("alpha beta gam") + 3;
            Mouse(memo, WM.WM_MOUSEMOVE, from);
            Mouse(memo, WM.WM_LBUTTONDOWN, from, true);
            Mouse(memo, WM.WM_MOUSEMOVE, to, true);
            Mouse(memo, WM.WM_LBUTTONUP, to);
            Assert.Equal("beta gam", memo.SelText);
        }

        /// <summary>Undo after Backspace joined two memo lines splits them again where they were.</summary>
        [Fact]
        public void MemoUndoRestoresALineBreakTakenByBackspace()
        {
            var memo = OnForm(f => new TLMDMemo(f));
            memo.SetBounds(10, 10, 200, 100);
            Type(memo, "beta gamma");
            Key(memo, VK_RETURN);
            Type(memo, "de!lta");
            Key(memo, VK_HOME);
            Key(memo, VK_BACK);
            Assert.Equal("beta gammade!lta", memo.Text);
            memo.Perform(EM_UNDO, IntPtr.Zero, IntPtr.Zero);
            Assert.Equal("beta gamma\r\nde!lta", memo.Text);
        }

        /// <summary>CountWords counts the last word too, whether or not a delimiter follows it.</summary>
        [Fact]
        public void CountWordsCountsTheLastWord()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            Type(edit, "black green blue green black");
            Assert.Equal(5, edit.CountWords());
            Type(edit, ". ");
            Assert.Equal(5, edit.CountWords());
        }

        /// <summary>The check list dialog opens with the value handed to it, not its DefaultValue, and hands back the user's change.</summary>
        [Fact]
        public void CheckListDialogStartsFromTheValueHandedToIt()
        {
            var form = new TForm(null);
            var dlg = new TLMDCustomCheckListDlg(form) { DefaultValue = 6 };
            var options = new Borland.Vcl.Classes.TStringList();
            foreach (string s in new[] { "Bold", "Italic", "Underline" }) options.Add(s);
            bool[] opened = null;
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                var shown = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (opened != null || shown == null || dlg.CheckListBox == null) return;
                TLMDCheckListBox box = dlg.CheckListBox;
                opened = new[] { box[0], box[1], box[2] };
                box.ItemIndex = 2;
                box.Perform(WM.WM_CHAR, ' ', 0);
                for (int i = 0; i < Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(shown); i++)
                {
                    var ok = Borland.Vcl.Classes.TComponentHelper.get_Components(shown, i) as ZALNETOR.Vcl.ZALNETORButton.TLMDButton;
                    if (ok == null || ok.ModalResult != Borland.Vcl.Controls.TModalResult.mrOk) continue;
                    Mouse(ok, WM.WM_LBUTTONDOWN, 5);
                    Mouse(ok, WM.WM_LBUTTONUP, 5);
                }
            };
            int value = 2;
            try { Assert.True(dlg.DisplayOptionsDlg(options, ref value)); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.Equal(new[] { false, true, false }, opened);
            Assert.Equal(6, value);
        }

        /// <summary>A date mask edit given text that is no date reports it through OnValidationError and keeps it for correcting.</summary>
        [Fact]
        public void DateMaskReportsTextThatIsNoDate()
        {
            var date = OnForm(f => new TLMDMaskEdit(f) { MaskType = TLMDMaskType.meDate, ForceMaskCheck = true });
            int errors = 0;
            date.OnValidationError += s => errors++;
            date.Text = "1x.0y.20zz";
            try
            {
                Type(date, "\r");
                Assert.Equal(1, errors);
                Assert.Equal("1x.0y.20zz", date.Text);
            }
            finally { date.Free(); } // it keeps the focus while its text is no date
        }

        /// <summary>A spin button's press ends on release, so a second click in the same place clicks again; a left/right pair has a half each.</summary>
        [Fact]
        public void SpinButtonClicksEachPressOnItsPart()
        {
            var form = new TForm(null);
            form.Show(); // a shown form paints the button, which lays out its parts
            try
            {
                string log = "";
                foreach (var buttons in new[] { TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown, TLMDSpinButtons.sbLeft | TLMDSpinButtons.sbRight })
                {
                    var spin = new TLMDSpinButton(form) { Parent = form, OldStyle = false, SpinButtons = buttons };
                    spin.SetBounds(10, 10, 30, 30);
                    spin.OnTopClick += s => log += "T";
                    spin.OnBottomClick += s => log += "B";
                    spin.OnLeftClick += s => log += "L";
                    spin.OnRightClick += s => log += "R";
                    spin.Perform(WM.WM_PAINT, IntPtr.Zero, IntPtr.Zero);
                    int[] at = { 5, 5, 25 };
                    for (int k = 0; k < at.Length; k++)
                    {
                        IntPtr xy = new IntPtr((at[k] << 16) | at[k]);
                        if (k != 1) // the second click comes with no mouse move; a move updates one part, so two
                            for (int i = 0; i < 2; i++) spin.Perform(WM.WM_MOUSEMOVE, IntPtr.Zero, xy);
                        spin.Perform(WM.WM_LBUTTONDOWN, new IntPtr(1), xy);
                        spin.Perform(WM.WM_LBUTTONUP, IntPtr.Zero, xy);
                    }
                }
                Assert.Equal("TTBLLR", log);
            }
            finally { form.Free(); }
        }

        /// <summary>A click on a read-only radio group leaves its selection and raises no OnChange.</summary>
        [Fact]
        public void ReadOnlyRadioGroupKeepsItsSelectionOnAClick()
        {
            var group = OnForm(f => new TLMDRadioGroup(f));
            foreach (string s in new[] { "Red", "Green", "Blue" }) group.Items.Add(s);
            group.ItemIndex = 0;
            group.ReadOnly = true;
            int changes = 0;
            group.OnChange += (s, i) => changes++;
            var blue = (TLMDRadioGroupButton)group.Buttons[2];
            blue.HandleNeeded();
            Mouse(blue, WM.WM_LBUTTONDOWN, 5);
            Mouse(blue, WM.WM_LBUTTONUP, 5);
            Assert.Equal(0, group.ItemIndex);
            Assert.Equal(0, changes);
        }

        /// <summary>The button panel reports a button's present index after a button is inserted before it.</summary>
        [Fact]
        public void ButtonPanelReportsThePresentIndexAfterAnInsert()
        {
            var panel = OnForm(f => new TLMDButtonPanel(f));
            int pressed = -1;
            panel.OnButtonClick += (s, btn, i) => pressed = i;
            for (int i = 0; i < 3; i++) panel.AddButton();
            panel.InsertButton(0);
            var last = panel.Buttons[3].Btn;
            Mouse(last, WM.WM_LBUTTONDOWN, 5);
            Mouse(last, WM.WM_LBUTTONUP, 5);
            Assert.Equal(3, pressed);
            Mouse(panel.Buttons[0].Btn, WM.WM_LBUTTONDOWN, 5);
            Mouse(panel.Buttons[0].Btn, WM.WM_LBUTTONUP, 5);
            Assert.Equal(0, pressed);
        }

        /// <summary>A click on a disabled tab leaves the page control on its page; an enabled one is taken.</summary>
        [Fact]
        public void PageControlClickSkipsADisabledTab()
        {
            var form = new TForm(null) { Visible = true };
            var pages = new TLMDPageControl(form) { Parent = form };
            pages.SetBounds(0, 0, 300, 200);
            pages.HandleNeeded();
            var first = new TLMDTabSheet(form) { PageControl = pages, Caption = "First" };
            var second = new TLMDTabSheet(form) { PageControl = pages, Caption = "Second", TabEnabled = false };
            var third = new TLMDTabSheet(form) { PageControl = pages, Caption = "Third" };
            pages.ActivePage = first;
            pages.Perform(WM.WM_PAINT, IntPtr.Zero, IntPtr.Zero);
            foreach (int i in new[] { 1, 2 })
            {
                var tab = pages.TabRect(i);
                pages.Perform(WM.WM_LBUTTONDOWN, new IntPtr(1), new IntPtr(((tab.Top + 3) << 16) | (tab.Left + 3)));
                pages.Perform(WM.WM_LBUTTONUP, IntPtr.Zero, new IntPtr(((tab.Top + 3) << 16) | (tab.Left + 3)));
                Assert.Same(i == 1 ? first : third, pages.ActivePage);
            }
        }

        /// <summary>The form styler keeps the form's caption across switching its caption option and itself off and on.</summary>
        [Fact]
        public void FormStylerGivesTheCaptionBackWhenSwitchedOff()
        {
            var form = new TForm(null) { Caption = "Main" };
            form.HandleNeeded();
            var styler = new TLMDFormStyler(form) { Options = TLMDFormStyleOptions.fsAdjustRect };
            Assert.Equal("Main", styler.Caption);
            styler.Enabled = false;
            Assert.Equal("Main", form.Caption);
            styler.Enabled = true;
            styler.Options = TLMDFormStyleOptions.fsAdjustRect | TLMDFormStyleOptions.fsUseFormCaption;
            Assert.Equal("Main", form.Caption);
        }

        /// <summary>The scroll bar's arrow buttons step its position by a line, each click once.</summary>
        [Fact]
        public void ScrollBarArrowsStepThePosition()
        {
            var form = new TForm(null);
            form.Show(); // a shown form paints the arrows, which lays out their parts
            try
            {
                var bar = new ZALNETOR.Vcl.LMDSBar.TLMDScrollBar(form) { Parent = form };
                bar.SetBounds(0, 0, 200, 17);
                bar.HandleNeeded();
                bar.Max = 20;
                var back = bar.ControlAtPos(new Borland.Vcl.Types.TPoint(3, 8), false, true);
                var forth = bar.ControlAtPos(new Borland.Vcl.Types.TPoint(197, 8), false, true);
                foreach (var arrow in new[] { forth, forth, back })
                {
                    arrow.Perform(WM.WM_PAINT, IntPtr.Zero, IntPtr.Zero);
                    Mouse(arrow, WM.WM_MOUSEMOVE, 5);
                    Mouse(arrow, WM.WM_LBUTTONDOWN, 5, true);
                    Mouse(arrow, WM.WM_LBUTTONUP, 5);
                }
                Assert.Equal(1, bar.Position);
            }
            finally { form.Free(); }
        }

        /// <summary>Showing a form paints its controls, so the first click on a scroll bar's arrow or a spin edit's button steps it.</summary>
        [Fact]
        public void FirstClickOnAShownFormsArrowsSteps()
        {
            var form = new TForm(null);
            var bar = new ZALNETOR.Vcl.LMDSBar.TLMDScrollBar(form) { Parent = form, Kind = ZALNETOR.Vcl.LMDSBar.TLMDScrollBarKind.skVertical };
            bar.SetBounds(0, 0, 17, 200);
            bar.Min = 10;
            bar.Max = 50;
            bar.SmallChange = 2;
            bar.Position = 30;
            var spin = new TLMDSpinEdit(form) { Parent = form, Value = 5 };
            spin.HandleNeeded();
            spin.SetBounds(40, 0, 80, 21);
            form.Show();
            try
            {
                var down = bar.ControlAtPos(new Borland.Vcl.Types.TPoint(8, 197), false, true);
                var up = bar.ControlAtPos(new Borland.Vcl.Types.TPoint(8, 3), false, true);
                var button = spin.ControlAtPos(new Borland.Vcl.Types.TPoint(spin.ClientWidth - 3, 3), false, true);
                foreach (var arrow in new[] { down, up, button })
                {
                    Mouse(arrow, WM.WM_LBUTTONDOWN, 3, true);
                    Mouse(arrow, WM.WM_LBUTTONUP, 3);
                    if (arrow == down) Assert.Equal(32, bar.Position);
                }
                Assert.Equal(30, bar.Position);
                Assert.Equal(6, spin.Value);
            }
            finally { form.Free(); }
        }
    }
}
