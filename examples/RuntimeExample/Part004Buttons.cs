using System;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORButton;
using ZALNETOR.Vcl.ZALNETORButtonPanel;
using ZALNETOR.Vcl.ZALNETORCheckBox;
using ZALNETOR.Vcl.ZALNETORSpeedButton;
using ZALNETOR.Vcl.ZALNETORCheckGroup;
using ZALNETOR.Vcl.ZALNETORCheckGroupButton;
using ZALNETOR.Vcl.ZALNETORRadioGroup;
using ZALNETOR.Vcl.ZALNETORRadioGroupButton;
using WM = Borland.Vcl.Messages.Unit;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        static void ButtonsClick(Borland.Vcl.Controls.TControl c)
        {
            IntPtr at = new IntPtr((5 << 16) | 5);
            c.Perform(WM.WM_LBUTTONDOWN, IntPtr.Zero, at);
            c.Perform(WM.WM_LBUTTONUP, IntPtr.Zero, at);
        }

        /// <summary>Part 004 buttons: a button clicked by the mouse and by the space key, and a speed button clicked by the mouse and by its accelerator.</summary>
        public static void ButtonsClick()
        {
            var form = new TForm(null);
            var button = new TLMDButton(form) { Parent = form, Caption = "&Save" };
            var speed = new TLMDSpeedButton(form) { Parent = form, Caption = "&Open", Left = 120 };
            form.Show();
            button.HandleNeeded();
            button.OnClick += s => Console.WriteLine("  OnClick: " + button.Caption);
            speed.OnClick += s => Console.WriteLine("  OnClick: " + speed.Caption);
            Console.WriteLine("Mouse on the button:");
            ButtonsClick(button);
            Console.WriteLine("Space key on the button:");
            button.Perform(WM.WM_KEYDOWN, new IntPtr(0x20), IntPtr.Zero);
            button.Perform(WM.WM_KEYUP, new IntPtr(0x20), IntPtr.Zero);
            Console.WriteLine("Mouse on the speed button:");
            ButtonsClick(speed);
            Console.WriteLine("Alt+O (its accelerator) for the speed button:");
            speed.Perform(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR, new IntPtr('o'), IntPtr.Zero);
        }

        /// <summary>Part 004 buttons: two speed buttons in one group; the pressed one stays down until the other is pressed.</summary>
        public static void ButtonsSpeedButtonGroup()
        {
            var form = new TForm(null);
            var left = new TLMDSpeedButton(form) { Parent = form, GroupIndex = 1, Caption = "Left" };
            var right = new TLMDSpeedButton(form) { Parent = form, GroupIndex = 1, Caption = "Right", Left = 30 };
            ButtonsClick(left);
            Console.WriteLine("Pressed Left: Left.Down = " + left.Down + ", Right.Down = " + right.Down);
            ButtonsClick(left);
            Console.WriteLine("Pressed Left again: Left.Down = " + left.Down);
            ButtonsClick(right);
            Console.WriteLine("Pressed Right: Left.Down = " + left.Down + ", Right.Down = " + right.Down);
        }

        /// <summary>Part 004 buttons: a three-state check box clicked by the mouse and toggled by the space key.</summary>
        public static void ButtonsCheckBox()
        {
            var form = new TForm(null);
            var box = new TLMDCheckBox(form) { Parent = form, AllowGrayed = true, Caption = "&Option" };
            box.HandleNeeded();
            box.OnChange += s => Console.WriteLine("  OnChange: State = " + box.State);
            Console.WriteLine("Check box '" + box.Caption + "' starts " + box.State);
            ButtonsClick(box);
            ButtonsClick(box);
            Console.WriteLine("Space key:");
            box.Perform(WM.WM_KEYDOWN, new IntPtr(0x20), IntPtr.Zero);
        }

        /// <summary>Part 004 buttons: a radio group built from its items; clicking two of its buttons selects one item at a time.</summary>
        public static void ButtonsRadioGroup()
        {
            var form = new TForm(null);
            var group = new TLMDRadioGroup(form) { Parent = form, Caption = "Colour" };
            group.HandleNeeded();
            foreach (string item in new[] { "Red", "Green", "Blue" }) group.Items.Add(item);
            group.OnChange += (s, i) => Console.WriteLine("  OnChange: item " + i + " (" + group.Items[i] + ")");
            for (int i = 0; i < group.Buttons.Count; i++) ((TLMDRadioGroupButton)group.Buttons[i]).HandleNeeded();
            Console.WriteLine("Radio group '" + group.Caption + "' has " + group.Buttons.Count + " buttons");
            foreach (int i in new[] { 1, 2 })
            {
                ButtonsClick((TLMDRadioGroupButton)group.Buttons[i]);
                Console.WriteLine("Clicked '" + group.Items[i] + "': ItemIndex = " + group.ItemIndex);
            }
        }

        /// <summary>Part 004 buttons: a check group; each checked box adds its bit to the group's Value.</summary>
        public static void ButtonsCheckGroup()
        {
            var form = new TForm(null);
            var group = new TLMDCheckGroup(form) { Parent = form, Caption = "Style" };
            group.HandleNeeded();
            foreach (string item in new[] { "Bold", "Italic", "Underline" }) group.Items.Add(item);
            for (int i = 0; i < group.Buttons.Count; i++) ((TLMDCheckGroupButton)group.Buttons[i]).HandleNeeded();
            foreach (int i in new[] { 0, 2 })
            {
                ButtonsClick((TLMDCheckGroupButton)group.Buttons[i]);
                Console.WriteLine("Checked '" + group.Items[i] + "': Value = " + group.Value);
            }
        }

        /// <summary>Part 004 buttons: a button panel builds a speed button for each entry of its button list and reports which one was pressed.</summary>
        public static void ButtonsButtonPanel()
        {
            var form = new TForm(null);
            var panel = new TLMDButtonPanel(form) { Parent = form };
            panel.HandleNeeded();
            panel.OnButtonClick += (s, btn, i) => Console.WriteLine("  OnButtonClick: button " + i + " ('" + panel.Buttons[i].Caption + "')");
            foreach (string caption in new[] { "New", "Open", "Save" })
                panel.Buttons[panel.AddButton()].Caption = caption;
            Console.WriteLine("Button panel holds " + panel.ControlCount + " buttons, " + panel.Width + "x" + panel.Height + " pixels");
            for (int i = 0; i < panel.Buttons.Count; i++)
                Console.WriteLine("  button " + i + " '" + panel.Buttons[i].Btn.Caption + "' at " + panel.Buttons[i].Btn.Left + "," + panel.Buttons[i].Btn.Top);
            Console.WriteLine("Clicking 'Save':");
            ButtonsClick(panel.Buttons[2].Btn);
        }
    }
}
