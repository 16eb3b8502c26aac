using System;
using System.IO;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBrowseEdit;
using ZALNETOR.Vcl.ZALNETORColorEdit;
using ZALNETOR.Vcl.ZALNETORCustomMaskEdit;
using ZALNETOR.Vcl.ZALNETOREdit;
using ZALNETOR.Vcl.ZALNETOREditAutoComplete;
using ZALNETOR.Vcl.ZALNETORExtSpinEdit;
using ZALNETOR.Vcl.ZALNETORFileOpenEdit;
using ZALNETOR.Vcl.ZALNETORFileSaveEdit;
using ZALNETOR.Vcl.ZALNETORMaskEdit;
using ZALNETOR.Vcl.ZALNETORMemo;
using ZALNETOR.Vcl.ZALNETORSpinEdit;
using ZALNETOR.Vcl.ZALNETORStringList;
using WM = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's edit controls, driven through their message handlers as a user types and clicks.</summary>
    public class Part004EditTests
    {
        const int EM_SETSEL = 0xB1, EM_UNDO = 0xC7, VK_RETURN = 0x0D, VK_HOME = 0x24, VK_UP = 0x26, VK_DOWN = 0x28;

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

        [Fact]
        public void EditTakesTypedKeysAndCutsCopiesPastesAndUndoes()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            Type(edit, "hello");
            Assert.Equal("hello", edit.Text);
            edit.Perform(EM_SETSEL, new IntPtr(1), new IntPtr(4));
            Assert.Equal("ell", edit.SelText);
            edit.Perform(WM.WM_CUT, IntPtr.Zero, IntPtr.Zero);
            Assert.Equal("ho", edit.Text);
            Assert.Equal("ell", Borland.Vcl.Clipbrd.Unit.Clipboard().AsText);
            edit.Perform(WM.WM_PASTE, IntPtr.Zero, IntPtr.Zero);
            Assert.Equal("hello", edit.Text);
            edit.Perform(EM_UNDO, IntPtr.Zero, IntPtr.Zero);
            Assert.Equal("ho", edit.Text);
        }

        [Fact]
        public void BoundLabelFollowsItsEdit()
        {
            var edit = OnForm(f => new TLMDLabeledEdit(f));
            edit.SetBounds(40, 60, 120, 21);
            Assert.Equal(edit.Left, edit.EditLabel.Left);
            Assert.Equal(edit.Top - edit.EditLabel.Height - edit.LabelSpacing, edit.EditLabel.Top);
            edit.LabelPosition = Borland.Vcl.ExtCtrls.TLabelPosition.lpLeft;
            edit.Left = 200;
            Assert.Equal(200 - edit.EditLabel.Width - edit.LabelSpacing, edit.EditLabel.Left);
            Assert.Equal(edit.Top, edit.EditLabel.Top);
        }

        [Fact]
        public void MaskEditTakesWhatFitsTheMaskAndRefusesTheRest()
        {
            var edit = OnForm(f => new TLMDMaskEdit(f));
            edit.MaskType = TLMDMaskType.meInteger;
            Assert.Equal("0", edit.Text);
            edit.Perform(EM_SETSEL, IntPtr.Zero, new IntPtr(-1));
            Type(edit, "1x2.3");
            Assert.Equal("123", edit.Text);
        }

        [Fact]
        public void MemoKeepsTypedLinesAndReportsTheCaretsRowAndColumn()
        {
            var memo = OnForm(f => new TLMDMemo(f));
            memo.SetBounds(10, 10, 200, 100); // laid out once its window exists, as on a shown form
            Type(memo, "one");
            Key(memo, VK_RETURN);
            Type(memo, "two");
            Key(memo, VK_RETURN);
            Type(memo, "three");
            Assert.Equal("one\r\ntwo\r\nthree", memo.Text);
            Assert.Equal(3, memo.get_Lines().Count);
            Assert.Equal("two", memo.get_Lines()[1]);
            Assert.Equal(2, memo.Row);
            Assert.Equal(6, memo.Column);
            Key(memo, VK_UP);
            Assert.Equal(1, memo.Row);
            Assert.Equal(4, memo.Column);
            Key(memo, VK_HOME);
            Assert.Equal(1, memo.Column);
        }

        [Fact]
        public void SpinEditStepsByItsIncrementWithinItsBounds()
        {
            var spin = OnForm(f => new TLMDSpinEdit(f));
            spin.MinValue = 0;
            spin.MaxValue = 10;
            spin.Step = 4;
            spin.Value = 5;
            Key(spin, VK_UP);
            Assert.Equal(9, spin.Value);
            Key(spin, VK_UP);
            Assert.Equal(10, spin.Value);
            Key(spin, VK_DOWN);
            Key(spin, VK_DOWN);
            Key(spin, VK_DOWN);
            Assert.Equal(0, spin.Value);
        }

        [Fact]
        public void ExtSpinEditStepsByItsStepWithinItsBounds()
        {
            var spin = OnForm(f => new TLMDExtSpinEdit(f));
            spin.MinValue = -1;
            spin.MaxValue = 1;
            spin.EditType = TLMDNumberType.ntFloat;
            spin.Decimals = 2;
            spin.Step = 0.75;
            spin.Value = 0;
            Key(spin, VK_UP);
            Assert.Equal(0.75, spin.Value, 6);
            Key(spin, VK_UP);
            Assert.Equal(1.0, spin.Value, 6);
            Key(spin, VK_DOWN);
            Assert.Equal(0.25, spin.Value, 6);
        }

        [Fact]
        public void AutoCompleteOffersTheFirstEntryStartingWithWhatWasTyped()
        {
            var form = new TForm(null);
            var list = new TLMDStringList(form);
            list.Add(null);
            list[0].get_Items().Add("banana");
            list[0].get_Items().Add("apricot");
            list[0].get_Items().Add("apple");
            var complete = new TLMDEditAutoComplete(form) { StringList = list, Mode = TLMDAutoCompleteModes.amText };
            var edit = new TLMDEdit(form) { Parent = form, AutoComplete = complete };
            edit.HandleNeeded();
            Type(edit, "ap");
            Assert.Equal("apricot", edit.Text);
            Assert.Equal("ricot", edit.SelText);
            Type(edit, "pl");
            Assert.Equal("apple", edit.Text);
        }

        /// <summary>A freed string list (of another owner) is dropped by the auto completion, which then offers nothing.</summary>
        [Fact]
        public void AutoCompleteDropsAFreedStringList()
        {
            var form = new TForm(null);
            var list = new TLMDStringList(null);
            list.Add(null);
            list[0].get_Items().Add("apple");
            var complete = new TLMDEditAutoComplete(form) { StringList = list, Mode = TLMDAutoCompleteModes.amText };
            var edit = new TLMDEdit(form) { Parent = form, AutoComplete = complete };
            edit.HandleNeeded();
            list.Free();
            Assert.Null(complete.StringList);
            Type(edit, "ap");
            Assert.Equal("ap", edit.Text);
        }

        [Fact]
        public void ReadOnlyEditRefusesTypingAndPastingAndMaxLengthCutsTypedText()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            edit.MaxLength = 4;
            Type(edit, "abcdef");
            Assert.Equal("abcd", edit.Text);
            edit.ReadOnly = true;
            Type(edit, "x");
            Borland.Vcl.Clipbrd.Unit.Clipboard().AsText = "y";
            edit.Perform(WM.WM_PASTE, IntPtr.Zero, IntPtr.Zero);
            Assert.Equal("abcd", edit.Text);
        }

        /// <summary>Undo after a key that MaxLength kept out takes away no character that was there.</summary>
        [Fact]
        public void UndoAfterAKeyMaxLengthKeptOutLeavesTheText()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            edit.MaxLength = 4;
            Type(edit, "abcd");
            edit.Perform(EM_SETSEL, new IntPtr(1), new IntPtr(1));
            Type(edit, "x");
            edit.Perform(EM_UNDO, IntPtr.Zero, IntPtr.Zero);
            Assert.Equal("abcd", edit.Text);
        }

        /// <summary>A minus typed after the last character of a currency edit makes its amount negative.</summary>
        [Fact]
        public void CurrencyEditTakesAMinusTypedAfterItsLastCharacter()
        {
            var edit = OnForm(f => new TLMDMaskEdit(f) { MaskType = TLMDMaskType.meCurrency });
            edit.SetValue(5);
            edit.CurrentChar = edit.Text.Length + 1;
            Type(edit, "-");
            Assert.Equal(-5.0, (double)edit.AsCurrency());
        }

        [Fact]
        public void SpinEditClampsAValueOutsideItsBounds()
        {
            var spin = OnForm(f => new TLMDSpinEdit(f));
            spin.MinValue = 1;
            spin.MaxValue = 10;
            spin.Value = 50;
            Assert.Equal(10, spin.Value);
            spin.Value = -3;
            Assert.Equal(1, spin.Value);
        }

        [Fact]
        public void AutoCompleteIgnoresCaseWhenAskedAndAddsUnknownTextOnReturn()
        {
            var form = new TForm(null);
            var list = new TLMDStringList(form);
            list.Add(null);
            list[0].get_Items().Add("Apple");
            var complete = new TLMDEditAutoComplete(form) { StringList = list, Mode = TLMDAutoCompleteModes.amText, CaseSensitive = false, AddUnknownOn = TLMDAutoCompleteAddOns.aaControlReturn };
            var edit = new TLMDEdit(form) { Parent = form, AutoComplete = complete };
            edit.HandleNeeded();
            Type(edit, "ap");
            Assert.Equal("Apple", edit.Text);
            Assert.Equal("ple", edit.SelText);
            edit.Text = "";
            Type(edit, "cherry");
            Key(edit, VK_RETURN);
            Assert.Equal(2, list[0].get_Items().Count);
            Assert.Equal("cherry", list[0].get_Items().get_Strings(1));
            Key(edit, VK_RETURN);
            Assert.Equal(2, list[0].get_Items().Count);
        }
    }
}
