using System;
using System.Collections.Generic;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Xunit;
using ZALNETOR.Vcl.ZALNETORHookComponent;

namespace ZALNETOR.Tests
{
    /// <summary>ZALNETORHookComponent: a hook component sees the messages of the control it is put on.</summary>
    public class Part006CoreHookTests
    {
        /// <summary>
        /// Records every message that reaches the control's own WndProc, so a test can tell whether
        /// the hook passed a message on or swallowed it.
        /// </summary>
        private class Target : TWinControl
        {
            public readonly List<int> Seen = new List<int>();
            public Target() : base(null) { }
            protected internal override void WndProc(ref TMessage Message)
            {
                Seen.Add(Message.Msg);
                base.WndProc(ref Message);
            }
        }

        /// <summary>
        /// 0x0400 is WM_USER, so this message is one the control gives no meaning of its own and no
        /// other code sends during the test.
        /// </summary>
        private const int WM_USER_TEST = 0x0400 + 77;

        [Fact]
        public void HookSeesMessagesAndCanSwallowThem()
        {
            var control = new Target();
            var hook = new TLMDHookComponent(null);
            var hooked = new List<int>();
            bool swallow = false;
            hook.OnMessage += (object Sender, ref TMessage Msg, ref bool Handled) =>
            {
                hooked.Add(Msg.Msg);
                if (swallow && Msg.Msg == WM_USER_TEST) Handled = true;
            };
            // Assigning Control is what attaches the hook; the Active assert shows it turns on
            // without being set.
            hook.Control = control;
            Assert.True(hook.Active);

            control.Perform(WM_USER_TEST, IntPtr.Zero, IntPtr.Zero);
            Assert.Contains(WM_USER_TEST, hooked);
            Assert.Contains(WM_USER_TEST, control.Seen);

            swallow = true;
            control.Seen.Clear();
            control.Perform(WM_USER_TEST, IntPtr.Zero, IntPtr.Zero);
            // Handled set to true in OnMessage keeps the message from ever reaching the control's
            // WndProc.
            Assert.DoesNotContain(WM_USER_TEST, control.Seen);

            // Once inactive, the hook sees nothing, while the control still gets every message.
            hook.Active = false;
            hooked.Clear();
            control.Perform(WM_USER_TEST, IntPtr.Zero, IntPtr.Zero);
            Assert.Empty(hooked);
            Assert.Contains(WM_USER_TEST, control.Seen);
        }

        [Fact]
        public void TwoHooksOnOneControlShareTheHolder()
        {
            var control = new Target();
            int first = 0, second = 0;
            var a = new TLMDHookComponent(null);
            var b = new TLMDHookComponent(null);
            a.OnMessage += (object Sender, ref TMessage Msg, ref bool Handled) => { if (Msg.Msg == WM_USER_TEST) first++; };
            b.OnMessage += (object Sender, ref TMessage Msg, ref bool Handled) => { if (Msg.Msg == WM_USER_TEST) second++; };
            a.Control = control;
            // Both hooks sit on the same control, and each must see the message exactly once.
            b.Control = control;
            control.Perform(WM_USER_TEST, IntPtr.Zero, IntPtr.Zero);
            Assert.Equal(1, first);
            Assert.Equal(1, second);
            // Detaching one hook must leave the other still hooked and counting.
            a.Control = null;
            control.Perform(WM_USER_TEST, IntPtr.Zero, IntPtr.Zero);
            Assert.Equal(1, first);
            Assert.Equal(2, second);
            // The last hook is detached too, so nothing stays hooked on the control after the
            // test.
            b.Control = null;
        }
    }
}
