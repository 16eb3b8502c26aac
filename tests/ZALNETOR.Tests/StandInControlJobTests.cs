using System;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.ZALNETOREdit;
using WM = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Control jobs that rest on the stand-in's messages, keyboard, window hooks, visibility, timers and system calls.</summary>
    public class StandInControlJobTests
    {
        static T OnForm<T>(Func<TForm, T> make) where T : Borland.Vcl.Controls.TWinControl
        {
            var form = new TForm(null);
            T c = make(form);
            c.Parent = form;
            c.HandleNeeded();
            return c;
        }

        [Fact]
        public void CustomButtonAddedToAnEditWithItsWindowIsPlacedByTheMessageLoop()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            edit.SetBounds(0, 0, 120, 21);
            var button = edit.CustomButtons.Add();   // posts WM_SIZE to the edit
            Assert.Equal(0, button.Btn.Left);       // not placed before the loop takes the message
            Borland.Vcl.Forms.Unit.Application.ProcessMessages();
            Assert.Equal(edit.Width, button.Btn.Left + button.Btn.Width);   // at the edit's right end
        }
    }
}
