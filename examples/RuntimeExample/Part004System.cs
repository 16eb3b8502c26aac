using System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.LMDCPUInfoObject;
using ZALNETOR.Vcl.LMDNImage;
using ZALNETOR.Vcl.ZALNETORBaseDialog;
using ZALNETOR.Vcl.ZALNETORCustomFormFill;
using ZALNETOR.Vcl.ZALNETORFormStyler;
using ZALNETOR.Vcl.ZALNETORMouseBaseCtrl;
using ZALNETOR.Vcl.ZALNETORMouseFencer;
using ZALNETOR.Vcl.ZALNETORMousePositioner;
using W = Borland.Vcl.Windows.Unit;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>A dialog built on the base dialog as its descendants build theirs: a form with OK and custom buttons,
        /// a form styler and a form fill, shown through BaseExecute.</summary>
        private class SystemPickDialog : TLMDBaseDialog
        {
            public TForm Form, Parent;
            public TButton Ok, Custom;
            public SystemPickDialog(string title, string custom, TNotifyEvent onCustomize, TNotifyEvent onCustomClick) : base(null)
            {
                CaptionTitle = title;
                CustomButton = custom;
                OnCustomize += onCustomize;
                OnCustomClick += onCustomClick;
            }
            public override bool Execute()
            {
                // The form is made on each Execute, so Form and the buttons are set only after
                // Execute has started.
                Form = new TForm((System.ComponentModel.Component)null);
                Form.SetBounds(0, 0, 200, 100);
                Ok = new TButton(Form) { Parent = Form, ModalResult = (int)TModalResult.mrOk, Caption = "OK" };
                Custom = new TButton(Form) { Parent = Form };
                var styler = new TLMDFormStyler(Form) { Enabled = false };
                var fill = new TLMDCustomFormFill(Form) { Enabled = false };
                // The disabled styler and form fill are still passed to BaseExecute. The modal
                // result is reduced to true only for mrOk.
                return BaseExecute(Form, Parent, Custom, styler, fill, "Select") == TModalResult.mrOk;
            }
        }

        /// <summary>Part 004 base dialog: a dialog component executes its form over its parent form; the user clicks the custom button, then OK.</summary>
        public static void SystemBaseDialog()
        {
            // dlg is declared first so that the lambdas passed to its own constructor can refer to
            // it.
            SystemPickDialog dlg = null;
            dlg = new SystemPickDialog("Pick a colour", "Details", s =>
            {
                Console.WriteLine("OnCustomize: the dialog's form is open (Dlg set: " + (dlg.Dlg != null) + ")");
                // The form exists only once OnCustomize runs, so OnShow is set here. 0xF5 is
                // BM_CLICK: the custom button is clicked first, then OK, whose mrOk closes the
                // form.
                dlg.Form.OnShow = f => { dlg.Custom.Perform(0xF5, 0, 0); dlg.Ok.Perform(0xF5, 0, 0); };
            }, s => Console.WriteLine("OnCustomClick: the custom button '" + dlg.Custom.Caption + "' was clicked"));
            dlg.Parent = new TForm((System.ComponentModel.Component)null);
            dlg.Parent.SetBounds(100, 100, 400, 300);
            bool ok = dlg.Execute();
            // A 200x100 form centred on 100,100 400x300 lands at 100 + (400 - 200) / 2 = 200 and
            // 100 + (300 - 100) / 2 = 200.
            Console.WriteLine("Execute returned " + ok + "; caption '" + dlg.Form.Caption + "', placed at " + dlg.Form.Left + "," + dlg.Form.Top
                + " (centred on the parent at 100,100 400x300)");
            dlg.Form.Free();
            dlg.Parent.Free();
            dlg.Free();
        }

        static string SystemCursor()
        {
            TPoint p;
            W.GetCursorPos(out p);
            return p.X + "," + p.Y;
        }

        /// <summary>Part 004 mouse fencer: activating the form fences the cursor into its client area, WM_CANCELMODE frees it.</summary>
        public static void SystemMouseFencer()
        {
            var form = new TForm((System.ComponentModel.Component)null);
            form.SetBounds(100, 100, 300, 200);
            var fencer = new TLMDMouseFencer(form) { Style = TLMDMousePosStyle.mpClientArea, AutoActive = true };
            // Loaded is called by hand because a component made in code does not go through
            // streaming, which is where AutoActive applies.
            TComponentHelper.CallLoaded(fencer);
            W.SetCursorPos(10, 10);
            // Message 6 is WM_ACTIVATE, and wParam 1 is WA_ACTIVE.
            form.Perform(6, 1, 0);
            Console.WriteLine("After activation the cursor is at " + SystemCursor() + " (the client area's corner)");
            W.SetCursorPos(1000, 1000);
            Console.WriteLine("Moving it to 1000,1000 leaves it at " + SystemCursor() + " (fenced in 100,100-400,300)");
            // Message 31 is WM_CANCELMODE.
            form.Perform(31, 0, 0);
            W.SetCursorPos(1000, 1000);
            Console.WriteLine("After WM_CANCELMODE it moves freely to " + SystemCursor());
            fencer.Dispose();
            form.Free();
        }

        /// <summary>Part 004 mouse positioner: the cursor is moved onto the form's default button.</summary>
        public static void SystemMousePositioner()
        {
            var form = new TForm((System.ComponentModel.Component)null);
            form.SetBounds(100, 100, 300, 200);
            var ok = new TButton(form) { Parent = form, Default = true, Caption = "OK" };
            // The button's centre is 20 + 80 / 2 = 60, 40 + 30 / 2 = 55 in client coordinates. The
            // cursor position read back is in screen coordinates.
            ok.SetBounds(20, 40, 80, 30);
            var positioner = new TLMDMousePositioner(form);
            positioner.Execute();
            Console.WriteLine("Cursor on the default button's centre: " + SystemCursor());
            positioner.ExecuteEnh(5, 6);
            Console.WriteLine("Cursor 5,6 into the button: " + SystemCursor());
            form.Free();
        }

        /// <summary>Part 004 transparency: an image drawn with its lime key colour made transparent over a white background.</summary>
        public static void SystemTransparent()
        {
            var form = new TForm((System.ComponentModel.Component)null);
            var image = new TLMDNImage(form) { Parent = form };
            image.SetBounds(0, 0, 20, 20);
            var bmp = new TBitmap(20, 20);
            bmp.Canvas.Brush.Color = TColor.clLime;
            bmp.Canvas.FillRect(new TRect(0, 0, 20, 20));
            bmp.Canvas.Brush.Color = TColor.clRed;
            // This leaves a 5-pixel lime border around a red square from 5,5 to 15,15. Pixel 2,2
            // is in the border and pixel 10,10 in the square.
            bmp.Canvas.FillRect(new TRect(5, 5, 15, 15));
            image.Bitmap = bmp;
            image.Transparent = true;
            image.TransparentStyle.Color = TColor.clLime;
            image.TransparentStyle.Mode = ZALNETOR.Vcl.ZALNETORTransparent.TLMDTransparentMode.ptUserDefined;
            var canvas = new TBitmap(20, 20);
            canvas.Canvas.Brush.Color = TColor.clWhite;
            canvas.Canvas.FillRect(new TRect(0, 0, 20, 20));
            // A WM_PAINT carrying a device context in wParam paints onto that context, here the
            // white bitmap.
            image.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, new IntPtr(canvas.Canvas.Handle), IntPtr.Zero);
            Console.WriteLine("Transparent: " + image.TransparentStyle.Transparent + "; border pixel " + canvas.Canvas.get_Pixels(2, 2)
                + " (background), centre pixel " + canvas.Canvas.get_Pixels(10, 10) + " (the image)");
            form.Free();
        }

        /// <summary>Part 004 CPU information: the processor as this machine's WMI reports it (none where there is no WMI).</summary>
        public static void SystemCpuInfo()
        {
            TLMDCPUInfo info;
            int count = ZALNETOR.Vcl.LMDCPUInfoObject.Unit.ZALNETORGetCPUInfo(out info);
            var cpu = new TLMDCPUInfoObject(null);
            Console.WriteLine("Processors reported: " + count + "; name '" + cpu.Name + "', max clock " + cpu.MaxClockSpeed + " MHz");
        }

        /// <summary>Part 004 one instance: a second copy of this program, started while this one runs, finds this one
        /// (the application's IsPrevRunning, which TLMDOneInstance acts on).</summary>
        public static void SystemOneInstance()
        {
            Console.WriteLine("this copy: previous instance running " + ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.IsPrevRunning);
            // The started copy gets this variable, so it reports and returns rather than starting
            // another copy.
            if (Environment.GetEnvironmentVariable("RUNTIMEEXAMPLE_SECOND_COPY") != null) return;
            string exe = System.Reflection.Assembly.GetEntryAssembly().Location;
            bool mono = Type.GetType("Mono.Runtime") != null;
            // Under Mono, the runtime executable is started with the assembly path as its first
            // argument.
            var start = new System.Diagnostics.ProcessStartInfo(mono ? System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName : exe, (mono ? "\"" + exe + "\" " : "") + "SystemOneInstance")
                { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["RUNTIMEEXAMPLE_SECOND_COPY"] = "1";
            using (var second = System.Diagnostics.Process.Start(start))
            {
                string output = second.StandardOutput.ReadToEnd();
                // All output is read before waiting, so the child cannot block on a full pipe
                // while this process waits for it to exit.
                second.WaitForExit();
                Console.WriteLine("second copy: " + output.Substring(output.IndexOf("previous")).Trim());
            }
        }
    }
}
