using System;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
using Xunit;
using ZALNETOR.Vcl.ZALNETORButton;
using ZALNETOR.Vcl.ZALNETORButtonPanel;
using ZALNETOR.Vcl.ZALNETORCheckBox;
using ZALNETOR.Vcl.ZALNETORSpeedButton;
using ZALNETOR.Vcl.ZALNETORCheckGroup;
using ZALNETOR.Vcl.ZALNETORCheckGroupButton;
using ZALNETOR.Vcl.ZALNETORRadioGroup;
using ZALNETOR.Vcl.ZALNETORRadioGroupButton;
using WM = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's buttons, check boxes, radio buttons and their groups, driven by mouse and keyboard messages.</summary>
    public class Part004ButtonTests
    {
        static void ClickByMouse(Borland.Vcl.Controls.TControl c)
        {
            // lParam packs the client point as (y << 16) | x, here (5, 5), which lies inside the
            // control.
            IntPtr at = new IntPtr((5 << 16) | 5);
            c.Perform(WM.WM_LBUTTONDOWN, IntPtr.Zero, at);
            c.Perform(WM.WM_LBUTTONUP, IntPtr.Zero, at);
        }

        static void PressSpace(Borland.Vcl.Controls.TControl c)
        {
            // 0x20 is the space key, and down and up together make one press.
            c.Perform(WM.WM_KEYDOWN, new IntPtr(0x20), IntPtr.Zero);
            c.Perform(WM.WM_KEYUP, new IntPtr(0x20), IntPtr.Zero);
        }

        [Fact]
        public void ButtonClickedByMouseAndBySpaceFiresOnClick()
        {
            var form = new TForm(null);
            var button = new TLMDButton(form) { Parent = form, Caption = "&Save" };
            // The button gets its window before the messages are sent, as on a shown form.
            button.HandleNeeded();
            int clicks = 0;
            button.OnClick += s => clicks++;
            ClickByMouse(button);
            Assert.Equal(1, clicks);
            PressSpace(button);
            Assert.Equal(2, clicks);
        }

        [Fact]
        public void SpeedButtonClickedByMouseAndByAcceleratorFiresOnClick()
        {
            var form = new TForm(null);
            var button = new TLMDSpeedButton(form) { Parent = form, Caption = "&Open" };
            form.Show(); // the accelerator reaches only a button on a showing parent
            int clicks = 0;
            button.OnClick += s => clicks++;
            ClickByMouse(button);
            Assert.Equal(1, clicks);
            // 'o' matches the &O of "&Open" in either case, and a result of 1 tells the dialog the
            // key was taken.
            IntPtr handled = button.Perform(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR, new IntPtr('o'), IntPtr.Zero);
            Assert.Equal(2, clicks);
            Assert.Equal(new IntPtr(1), handled);
        }

        [Fact]
        public void SpeedButtonInAGroupStaysDownUntilAnotherIsPressed()
        {
            var form = new TForm(null);
            var left = new TLMDSpeedButton(form) { Parent = form, GroupIndex = 1 };
            var right = new TLMDSpeedButton(form) { Parent = form, GroupIndex = 1 };
            ClickByMouse(left);
            Assert.True(left.Down);
            // A second click on a down group button leaves it down; only pressing another button
            // in group 1 releases it.
            ClickByMouse(left);
            Assert.True(left.Down);
            ClickByMouse(right);
            Assert.True(right.Down);
            Assert.False(left.Down);
        }

        [Fact]
        public void CheckBoxCyclesItsStatesByMouseAndSpace()
        {
            var form = new TForm(null);
            // With AllowGrayed each click or space moves unchecked to grayed to checked to
            // unchecked, and each step raises OnChange, so three changes.
            var box = new TLMDCheckBox(form) { Parent = form, AllowGrayed = true, Caption = "&Option" };
            box.HandleNeeded(); // as on a shown form: a press first takes the focus through the window
            int changes = 0;
            box.OnChange += s => changes++;
            ClickByMouse(box);
            Assert.Equal(TCheckBoxState.cbGrayed, box.State);
            ClickByMouse(box);
            Assert.Equal(TCheckBoxState.cbChecked, box.State);
            Assert.True(box.Checked);
            PressSpace(box);
            Assert.Equal(TCheckBoxState.cbUnchecked, box.State);
            Assert.Equal(3, changes);
        }

        [Fact]
        public void RadioGroupSelectsTheClickedButtonOnly()
        {
            var form = new TForm(null);
            var group = new TLMDRadioGroup(form) { Parent = form };
            group.HandleNeeded();
            group.Items.Add("Red");
            group.Items.Add("Green");
            group.Items.Add("Blue");
            // Each string added to Items gets its own button.
            Assert.Equal(3, group.Buttons.Count);
            int reported = -1;
            group.OnChange += (s, i) => reported = i;
            var green = (TLMDRadioGroupButton)group.Buttons[1];
            var blue = (TLMDRadioGroupButton)group.Buttons[2];
            // The item buttons need their own windows before mouse messages reach them.
            green.HandleNeeded();
            blue.HandleNeeded();
            ClickByMouse(green);
            Assert.Equal(1, group.ItemIndex);
            Assert.Equal(1, reported);
            ClickByMouse(blue);
            Assert.Equal(2, group.ItemIndex);
            Assert.True(blue.Checked);
            Assert.False(green.Checked);
        }

        [Fact]
        public void CheckGroupChecksSeveralAndSumsTheirBits()
        {
            var form = new TForm(null);
            var group = new TLMDCheckGroup(form) { Parent = form };
            group.HandleNeeded();
            group.Items.Add("Bold");
            group.Items.Add("Italic");
            group.Items.Add("Underline");
            var bold = (TLMDCheckGroupButton)group.Buttons[0];
            var underline = (TLMDCheckGroupButton)group.Buttons[2];
            bold.HandleNeeded();
            underline.HandleNeeded();
            ClickByMouse(bold);
            ClickByMouse(underline);
            Assert.True(bold.Checked);
            Assert.True(underline.Checked);
            // Each checked item adds 1 << index: Bold 1 + Underline 4 = 5, and unchecking Bold
            // leaves 4.
            Assert.Equal(5, group.Value);
            ClickByMouse(bold);
            Assert.Equal(4, group.Value);
        }

        [Fact]
        public void ButtonPanelBuildsItsButtonsFromItsListAndReportsThePressedOne()
        {
            var form = new TForm(null);
            var panel = new TLMDButtonPanel(form) { Parent = form };
            panel.HandleNeeded();
            int pressed = -1;
            object pressedButton = null;
            panel.OnButtonClick += (s, btn, i) => { pressed = i; pressedButton = btn; };
            // Each AddButton creates a button parented to the panel, so ControlCount follows the
            // list.
            for (int i = 0; i < 3; i++) panel.AddButton();
            panel.Buttons[1].Caption = "Two";
            Assert.Equal(3, panel.ControlCount);
            Assert.Same(panel, panel.Buttons[2].Btn.Parent);
            ClickByMouse(panel.Buttons[1].Btn);
            Assert.Equal(1, pressed);
            // OnButtonClick reports both the index and the button control that was pressed.
            Assert.Same(panel.Buttons[1].Btn, pressedButton);
            Assert.Equal("Two", panel.Buttons[1].Btn.Caption);
        }

        [Fact]
        public void ButtonClickGivesItsFormTheModalResult()
        {
            var form = new TForm(null);
            var ok = new TLMDButton(form) { Parent = form, ModalResult = Borland.Vcl.Controls.TModalResult.mrOk };
            ok.HandleNeeded();
            ClickByMouse(ok);
            // mrOk is 1, and clicking a button with a ModalResult hands that value to its form.
            Assert.Equal(1, (int)form.ModalResult);
        }

        [Fact]
        public void SpeedButtonGroupReleasesOnlyWithAllowAllUp()
        {
            var form = new TForm(null);
            var first = new TLMDSpeedButton(form) { Parent = form, GroupIndex = 2, AllowAllUp = true };
            // plain has no GroupIndex, and setting Down on an ungrouped button does not stick.
            var plain = new TLMDSpeedButton(form) { Parent = form };
            ClickByMouse(first);
            Assert.True(first.Down);
            // With AllowAllUp a second click releases the last down button of the group.
            ClickByMouse(first);
            Assert.False(first.Down);
            plain.Down = true;
            Assert.False(plain.Down);
        }

        [Fact]
        public void CheckBoxWithoutGrayedAlternatesAndLeavesGrayedForChecked()
        {
            var form = new TForm(null);
            var box = new TLMDCheckBox(form) { Parent = form };
            box.HandleNeeded();
            ClickByMouse(box);
            Assert.Equal(TCheckBoxState.cbChecked, box.State);
            ClickByMouse(box);
            Assert.Equal(TCheckBoxState.cbUnchecked, box.State);
            // A grayed state set from code goes to checked on the next click even without
            // AllowGrayed.
            box.State = TCheckBoxState.cbGrayed;
            ClickByMouse(box);
            Assert.Equal(TCheckBoxState.cbChecked, box.State);
        }

        [Fact]
        public void GroupsSetFromCodeCheckTheirButtons()
        {
            var form = new TForm(null);
            var checks = new TLMDCheckGroup(form) { Parent = form };
            foreach (string item in new[] { "A", "B", "C" }) checks.Items.Add(item);
            // 6 = 2 + 4 sets bits 1 and 2, so B and C are checked and A is not. No window is
            // needed when the value is set from code.
            checks.Value = 6;
            Assert.False(((TLMDCheckGroupButton)checks.Buttons[0]).Checked);
            Assert.True(((TLMDCheckGroupButton)checks.Buttons[1]).Checked);
            Assert.True(((TLMDCheckGroupButton)checks.Buttons[2]).Checked);
            var radios = new TLMDRadioGroup(form) { Parent = form };
            foreach (string item in new[] { "A", "B" }) radios.Items.Add(item);
            radios.ItemIndex = 1;
            Assert.True(((TLMDRadioGroupButton)radios.Buttons[1]).Checked);
            radios.ItemIndex = 0;
            Assert.False(((TLMDRadioGroupButton)radios.Buttons[1]).Checked);
            Assert.True(((TLMDRadioGroupButton)radios.Buttons[0]).Checked);
        }

        /// <summary>A button with a stock glyph, given an image list and then the custom glyph kind, shows the list's glyph.</summary>
        [Fact]
        public void ButtonsGlyphKindSetToCustomTakesTheImageListsGlyph()
        {
            var form = new TForm(null);
            var images = new Borland.Vcl.Controls.TImageList(null) { Width = 16, Height = 16 };
            images.Add(new Borland.Vcl.Graphics.TBitmap { Width = 16, Height = 16 }, null);
            var button = new TLMDButton(form) { Parent = form };
            var speed = new TLMDSpeedButton(form) { Parent = form };
            // The stock kind is set first and the list second, so the switch to gkCustom must
            // itself take the list's glyph.
            button.GlyphKind = speed.GlyphKind = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDGlyphKind.gkEllipsis;
            button.set_ImageList(images);
            speed.set_ImageList(images);
            button.GlyphKind = speed.GlyphKind = ZALNETOR.Vcl.ZALNETORButtonBase.TLMDGlyphKind.gkCustom;
            Assert.Same(images, button.get_ImageList());
            Assert.False(button.get_Glyph().Empty);
            Assert.Same(images, speed.get_ImageList());
            Assert.False(speed.Glyph.Empty);
        }
    }
}
