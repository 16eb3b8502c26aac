using System;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.pZALNETORDateTimeFormatEditorDlg;
using ZALNETOR.Vcl.pZALNETORPeCore;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using Xunit;
using DesignIntf = Borland.Vcl.Design.DesignIntf.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Part 002: the property editors the core Register puts on the labels' properties, run as the Object
    /// Inspector runs them (Edit), their dialogs answered as a user would. Each test makes the registration
    /// the Register makes for its editor.
    /// </summary>
    public class Part002EditorTests
    {
        /// <summary>Runs edit while a "user" answers the dialog of type T that comes up.</summary>
        private static void Answer<T>(Action<T> user, Action edit) where T : TCustomForm
        {
            TNotifyEvent handler = delegate (object Sender)
            {
                T dlg = Borland.Vcl.Forms.Unit.Screen.ActiveForm as T;
                if (dlg != null) user(dlg);
            };
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = handler;
            try { edit(); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
        }

        private static void Click(Borland.Vcl.StdCtrls.TButton button)
        {
            button.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Job: the information label's DateTimeFormat editor. The dialog opens on the label's format; picking a
        /// sample in the combo writes its format, which OK gives to the label; Cancel leaves the label alone.
        /// </summary>
        [Fact]
        public void DateTimeFormatEditorSetsTheLabelsFormatFromTheChosenSample()
        {
            DesignIntf.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.ZALNETORClass.TLMDDateTimeFormatAttribute), TClass.Of(typeof(TLMDInformationLabel)), "DateTimeFormat", TClass.Of(typeof(TLMDDateTimeFormatProperty)));
            TLMDInformationLabel label = new TLMDInformationLabel(null);
            label.DateTimeFormat = "hh:mm";
            TPropertyEditor editor = DesignIntf.GetPropertyEditor(label, "DateTimeFormat", null);
            Assert.IsType<TLMDDateTimeFormatProperty>(editor);

            string shown = null;
            Answer<TLMDFrmDateTimePropertyEditor>(dlg =>
            {
                shown = dlg.Edit1.Text;
                dlg.ComboBox1.ItemIndex = dlg.ComboBox1.Items.IndexOf("31.10.1998");
                dlg.ComboBox1.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(Borland.Vcl.Windows.Unit.CBN_SELCHANGE << 16), IntPtr.Zero);
                Click(dlg.Button1);
            }, editor.Edit);
            Assert.Equal("hh:mm", shown);
            Assert.Equal("dd.mm.yyyy", label.DateTimeFormat);

            Answer<TLMDFrmDateTimePropertyEditor>(dlg =>
            {
                dlg.Edit1.Text = "yyyy";
                Click(dlg.Button2);
            }, editor.Edit);
            Assert.Equal("dd.mm.yyyy", label.DateTimeFormat);
        }
    }
}
