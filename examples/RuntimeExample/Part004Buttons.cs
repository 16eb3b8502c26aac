using System;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORCheckBox;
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
    }
}
