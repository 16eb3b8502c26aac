using System;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
using Xunit;
using ZALNETOR.Vcl.ZALNETORCheckBox;
using WM = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's buttons, check boxes, radio buttons and their groups, driven by mouse and keyboard messages.</summary>
    public class Part004ButtonTests
    {
        static void ClickByMouse(Borland.Vcl.Controls.TControl c)
        {
            IntPtr at = new IntPtr((5 << 16) | 5);
            c.Perform(WM.WM_LBUTTONDOWN, IntPtr.Zero, at);
            c.Perform(WM.WM_LBUTTONUP, IntPtr.Zero, at);
        }

        static void PressSpace(Borland.Vcl.Controls.TControl c)
        {
            c.Perform(WM.WM_KEYDOWN, new IntPtr(0x20), IntPtr.Zero);
            c.Perform(WM.WM_KEYUP, new IntPtr(0x20), IntPtr.Zero);
        }

        [Fact]
        public void CheckBoxCyclesItsStatesByMouseAndSpace()
        {
            var form = new TForm(null);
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
    }
}
