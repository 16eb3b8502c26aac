using System;
using System.Runtime.InteropServices;
using Xunit;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORBaseController;
using ZALNETOR.Vcl.ZALNETORInteropServices;
using ZALNETOR.Vcl.ZALNETORStyleMan;
using ZALNETOR.Vcl.ZALNETORVistaDialogs;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Part 007, forms side: the callbacks the cabinet unit hands to native code are made by
    /// DelegateGenerator from class methods that take a leading Self.
    /// </summary>
    public class Part007FormsTests
    {
        public static int Scale(object Self, int AValue, ref int AFactor)
        {
            return AValue * AFactor;
        }

        public static int Sum(int A, int B)
        {
            return A + B;
        }

        [Fact]
        public void ClassMethodBecomesANativeCallbackWithoutItsSelf()
        {
            MulticastDelegate d = DelegateGenerator.CreateDelegate(typeof(Part007FormsTests), "Scale");
            // A callback native code can take: a plain delegate type, called with the C convention.
            Assert.NotEqual(IntPtr.Zero, Marshal.GetFunctionPointerForDelegate(d));
            UnmanagedFunctionPointerAttribute cc = (UnmanagedFunctionPointerAttribute)Attribute.GetCustomAttribute(d.GetType(), typeof(UnmanagedFunctionPointerAttribute));
            Assert.Equal(CallingConvention.Cdecl, cc.CallingConvention);
            Assert.Equal(2, d.GetType().GetMethod("Invoke").GetParameters().Length);
            object[] args = { 7, 3 };
            Assert.Equal(21, d.DynamicInvoke(args));
        }

        [Fact]
        public void EachMethodGetsOneDelegateThatStaysTheSame()
        {
            MulticastDelegate a = DelegateGenerator.CreateDelegate(typeof(Part007FormsTests), "Sum");
            Assert.Same(a, DelegateGenerator.CreateDelegate(typeof(Part007FormsTests), "Sum"));
            Assert.Equal(5, a.DynamicInvoke(2, 3));
        }

        [Fact]
        public void AMethodTheClassDoesNotHaveIsReported()
        {
            Assert.Throws<MissingMethodException>(() => DelegateGenerator.CreateDelegate(typeof(Part007FormsTests), "LMDFCIFileDest"));
        }
        private static TLMDFileOpenDialog TextDialog()
        {
            TLMDFileOpenDialog dialog = new TLMDFileOpenDialog(null);
            dialog.Title = "Open a text";
            TLMDFileTypeItem text = dialog.FileTypes.Add();
            text.DisplayName = "Text";
            text.FileMask = "*.txt";
            TLMDFileTypeItem all = dialog.FileTypes.Add();
            all.DisplayName = "All";
            all.FileMask = "*.*";
            dialog.FileName = "notes.txt";
            return dialog;
        }

        [Fact]
        public void VistaFileDialogIsBuiltFromItsSettingsAndReturnsTheFileTheUserChose()
        {
            TLMDFileOpenDialog dialog = TextDialog();
            string shown = null;
            dialog.OnFileOkClick += delegate(object Sender, ref bool CanClose)
            {
                TOpenDialog d = (TOpenDialog)Sender;
                shown = d.Title + "|" + d.Filter + "|" + d.FileName;
                d.FileName = "/tmp/report.txt";
            };
            Assert.True(dialog.Execute());
            Assert.Equal("Open a text|Text|*.txt|All|*.*|notes.txt", shown);
            Assert.Equal("/tmp/report.txt", dialog.FileName);
            Assert.Equal("/tmp/report.txt", dialog.Files[0]);
        }

        [Fact]
        public void VistaFileDialogRefusedByItsOkHandlerKeepsTheEarlierFile()
        {
            TLMDFileOpenDialog dialog = TextDialog();
            dialog.OnFileOkClick += delegate(object Sender, ref bool CanClose)
            {
                ((TOpenDialog)Sender).FileName = "/tmp/other.txt";
                CanClose = false;
            };
            Assert.False(dialog.Execute());
            Assert.Equal("notes.txt", dialog.FileName);
            Assert.Equal(0, dialog.Files.Count);
        }
        [Fact]
        public void VistaFileDialogsFolderChangingHandlerThatRefusesAnswersTheShellWithAFailure()
        {
            TLMDFileOpenDialog dialog = new TLMDFileOpenDialog(null);
            dialog.OnFolderChanging += delegate(object Sender, ref bool CanChange) { CanChange = false; };
            TLMDFileDialogEvents events = new TLMDFileDialogEvents(dialog);
            // The shell keeps the folder only on a failure code; S_FALSE (1) is a success and lets it change.
            Assert.True(events.OnFolderChanging(null, null) < 0);
        }

        /// <summary>A shell dialog stand-in: a new type list selects its first type, an index is one-based among the types set.</summary>
        private class ShellDialog : System.Runtime.Remoting.Proxies.RealProxy
        {
            public uint Types, Index, Shown;
            public ShellDialog(Type t) : base(t) { }
            public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg)
            {
                var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
                if (call.MethodName == "SetFileTypes") { Types = (uint)call.Args[0]; Index = 1; }
                if (call.MethodName == "SetFileTypeIndex" && (uint)call.Args[0] >= 1 && (uint)call.Args[0] <= Types) Index = (uint)call.Args[0];
                if (call.MethodName == "Show") Shown = Index;
                return new System.Runtime.Remoting.Messaging.ReturnMessage(call.MethodName == "Show" ? unchecked((int)0x800704C7) : 0, null, 0, call.LogicalCallContext, call);
            }
        }

        private class ShellOpenDialog : TLMDFileOpenDialog
        {
            public ShellDialog Shell;
            public ShellOpenDialog() : base(null) { }
            protected override void CreateNativeDialog()
            {
                System.Reflection.FieldInfo f = typeof(TLMDCustomFileDialog).GetField("FDialog", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Shell = new ShellDialog(f.FieldType);
                f.SetValue(this, Shell.GetTransparentProxy());
            }
        }

        [Fact]
        public void VistaFileDialogPreselectsTheChosenFileType()
        {
            bool vista = ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVistaUp;
            ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVistaUp = true;
            try
            {
                ShellOpenDialog dialog = new ShellOpenDialog();
                dialog.FileTypes.Add().FileMask = "*.txt";
                dialog.FileTypes.Add().FileMask = "*.*";
                dialog.FileTypeIndex = 1;
                Assert.False(dialog.Execute());
                // Zero-based FileTypeIndex 1 is the second type, as the classic dialog's FilterIndex 2.
                Assert.Equal(2u, dialog.Shell.Shown);
            }
            finally { ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVistaUp = vista; }
        }

        [Fact]
        public void StyleManagerSwitchesAComponentsStyleAndNotifiesItsClients()
        {
            TLMDStyleManager styles = new TLMDStyleManager(null);
            TLMDChangeLink client = new TLMDChangeLink();
            int notified = 0;
            client.OnChange += delegate(object Sender) { notified++; };
            styles.RegisterChanges(client);
            styles.WritePropValue("Blue", "Caption", "String", "Blue look");
            styles.WritePropValue("Blue", "Width", "Int32", 120);
            styles.WritePropValue("Red", "Caption", "String", "Red look");
            Assert.Equal(3, notified);
            Borland.Vcl.StdCtrls.TLabel label = new Borland.Vcl.StdCtrls.TLabel(null);
            styles.ApplyStyle(label, "Blue", false);
            Assert.Equal("Blue look", label.Caption);
            Assert.Equal(120, label.Width);
            styles.ApplyStyle(label, "Red", false);
            Assert.Equal("Red look", label.Caption);
            Assert.Equal(120, label.Width);
        }

        [Fact]
        public void CascadedStyleNamedExactlyAsTheClassIsApplied()
        {
            TLMDStyleManager styles = new TLMDStyleManager(null);
            styles.WritePropValue("TLabel", "Caption", "String", "Label look");
            Borland.Vcl.StdCtrls.TLabel label = new Borland.Vcl.StdCtrls.TLabel(null);
            styles.ApplyStyle(label, "", true);
            Assert.Equal("Label look", label.Caption);
        }

        [Fact]
        public void StyleValueOfAnotherTypeThanThePropertyIsNotApplied()
        {
            TLMDStyleManager styles = new TLMDStyleManager(null);
            styles.WritePropValue("Odd", "Width", "String", "wide");
            styles.WritePropValue("Odd", "Height", "Int32", 33);
            Borland.Vcl.StdCtrls.TLabel label = new Borland.Vcl.StdCtrls.TLabel(null);
            int width = label.Width;
            styles.ApplyStyle(label, "Odd", false);
            Assert.Equal(width, label.Width);
            Assert.Equal(33, label.Height);
        }
    }
}
