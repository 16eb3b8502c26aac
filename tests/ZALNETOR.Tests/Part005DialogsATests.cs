using System;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.pZALNETORDateTimeEditorDlg;
using ZALNETOR.Vcl.pZALNETORGlobalEditors;
using ZALNETOR.Vcl.pZALNETORHotkeyEditorDlg;
using ZALNETOR.Vcl.pZALNETORWideStringsEditDlg;
using ZALNETOR.Vcl.ZALNETORDateTime;
using Xunit;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Part 005: the wide-strings, hotkey and date-time editors, played through their dialogs. Each test makes
    /// the registration the Register makes for its editor (the Register itself is run once, in Part005DesignTests).
    /// </summary>
    public class Part005DialogsATests
    {
        /// <summary>A component with a date-time property, as a control publishing one would have.</summary>
        public class Holder : System.ComponentModel.Component
        {
            private readonly TLMDDateTime FWhen = new TLMDDateTime(null);
            /// <summary>
            /// The setter copies into the owned instance instead of replacing it.
            /// </summary>
            public TLMDDateTime When { get { return FWhen; } set { FWhen.Assign(value); } }
        }

        /// <summary>Runs edit while a "user" answers the dialog of type T that comes up.</summary>
        private static void Answer<T>(Action<T> user, Action edit) where T : Borland.Vcl.Forms.TCustomForm
        {
            // Dialogs of any other type that become active are skipped.
            TNotifyEvent handler = delegate (object Sender)
            {
                T dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as T;
                if (dlg != null) user(dlg);
            };
            // Screen is process-wide, so the handler is always removed again.
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = handler;
            try { edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        private static void Click(TButton button)
        {
            button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
        }

        [Fact]
        public void WideStringsEditorSetsTheLinesTypedInTheDialog()
        {
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(TStrings), null, "", TClass.Of(typeof(TLMDWideStringsProperty)));
            TMemo memo = new TMemo(null);
            memo.Lines.Text = "one\r\n";
            TPropertyEditor editor = Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditor(memo, "Lines", null);
            Assert.IsType<TLMDWideStringsProperty>(editor);

            string shown = null;
            Answer<TLMDFrmWideStringsEditor>(dlg =>
            {
                // The text field is the first control on the main panel.
                TMemo field = (TMemo)dlg.pnlMain.get_Controls(0);
                shown = field.Lines.Text;
                field.Lines.Text = "alpha\r\nbeta\r\n";
                Click(dlg.btnOk);
            }, editor.Edit);
            // The dialog must open with the current lines.
            Assert.Equal("one\r\n", shown);
            Assert.Equal(2, memo.Lines.Count);
            Assert.Equal("beta", memo.Lines[1]);

            // Cancel keeps the lines.
            Answer<TLMDFrmWideStringsEditor>(dlg =>
            {
                ((TMemo)dlg.pnlMain.get_Controls(0)).Lines.Text = "gamma\r\n";
                Click(dlg.btnCancel);
            }, editor.Edit);
            // The lines are still those stored by OK.
            Assert.Equal("alpha\r\nbeta\r\n", memo.Lines.Text);
        }

        [Fact]
        public void HotkeyEditorSetsTheShortCutChosenInTheDialog()
        {
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(TShortCut), null, "", TClass.Of(typeof(TLMDHotkeyProperty)));
            THotKey control = new THotKey(null);
            control.HotKey = 0x4041; // Ctrl+A
            TPropertyEditor editor = Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditor(control, "HotKey", null);
            Assert.IsType<TLMDHotkeyProperty>(editor);

            int shown = 0;
            Answer<TLMDfrmHotkeyEditor>(dlg =>
            {
                shown = dlg.edHotkey.HotKey;
                dlg.edHotkey.HotKey = 0x2071; // Shift+F2
                Click(dlg.Button1);
            }, editor.Edit);
            // The dialog shows the current shortcut before it is changed.
            Assert.Equal(0x4041, shown);
            Assert.Equal(0x2071, (int)control.HotKey);
        }

        [Fact]
        public void DateTimeEditorSetsTheFieldsEnteredInTheDialog()
        {
            Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(TLMDDateTime), null, "", TClass.Of(typeof(TLMDDateTimeProperty)));
            Holder holder = new Holder();
            holder.When.DateTimeValue = Borland.Vcl.SysUtils.Unit.EncodeDate(2001, 2, 3);
            TPropertyEditor editor = Borland.Vcl.Design.DesignIntf.Unit.GetPropertyEditor(holder, "When", null);
            Assert.IsType<TLMDDateTimeProperty>(editor);

            int shownYear = 0;
            Answer<TLMDFrmDateTimeEditor>(dlg =>
            {
                shownYear = dlg.YearEdit.Value;
                dlg.DayEdit.Value = 24;
                dlg.MonthEdit.Value = 12;
                dlg.YearEdit.Value = 2010;
                dlg.HourEdit.Value = 18;
                dlg.MinuteEdit.Value = 30;
                dlg.SecondEdit.Value = 5;
                Click(dlg.Button1);
            }, editor.Edit);
            // The dialog opens on the stored date.
            Assert.Equal(2001, shownYear);
            // The stored date-time is a day count plus a fraction of a day, compared to 6 decimal
            // places.
            Assert.Equal((double)Borland.Vcl.SysUtils.Unit.EncodeDate(2010, 12, 24) + Borland.Vcl.SysUtils.Unit.EncodeTime(18, 30, 5, 0), (double)holder.When.DateTimeValue, 6);
        }
    }
}
