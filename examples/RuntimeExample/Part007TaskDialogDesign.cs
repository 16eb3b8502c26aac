using System;
using System.Collections.Generic;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORFormVista;
using ZALNETOR.Vcl.ZALNETORTaskDialogButtonDsgn;
using ZALNETOR.Vcl.ZALNETORTaskDialogDsgn;
using ZALNETOR.Vcl.ZALNETORTaskDlg;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>
        /// Part 007 (task dialog designer): the designer edits a copy of a task dialog; the user changes its title,
        /// ticks Cancel and adds a custom button through the button form; the copy is then written back to the dialog.
        /// </summary>
        public static void TaskDialogDesigner()
        {
            TForm form = new TForm(null);
            TLMDTaskDialog task = new TLMDTaskDialog(form);
            task.Title = "Backup";
            task.MainInstruction = "Start the backup now?";
            task.CommonButtons = TLMDTaskDialogCommonButtons.tdcbOk;
            TLMDTaskDialogDesigner designer = new TLMDTaskDialogDesigner(Borland.Vcl.Forms.Unit.Application);
            designer.TaskDialog = task;
            Console.WriteLine("designer shows title \"" + designer.edtCaption.Text + "\", instruction \"" + designer.edtMainInstruction.Text + "\", OK ticked: " + designer.chbOk.Checked);
            designer.edtCaption.Text = "Nightly backup";
            designer.chbCancel.Checked = true;
            Console.WriteLine("user types title \"Nightly backup\", ticks Cancel and clicks Add button");
            HashSet<TCustomForm> seen = new HashSet<TCustomForm>();
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                TfrmButtonDesigner button = Borland.Vcl.Forms.Unit.Screen.ActiveForm as TfrmButtonDesigner;
                if (button == null || !seen.Add(button)) return;
                Console.WriteLine("button form opened with caption \"" + button.edtButtonCaption.Text + "\", ID " + button.updId.Position);
                button.edtButtonCaption.Text = "Later";
                button.edtButtonID.Text = "210";
                Console.WriteLine("user types caption \"Later\", ID 210 and presses OK");
                button.Button1.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
            };
            try { designer.btnAddButton.Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Console.WriteLine("button list: " + designer.lstvButtons.Items.Count + " row(s), first \"" + designer.lstvButtons.Items[0].Caption + "\" ID " + designer.lstvButtons.Items[0].SubItems[0]);
            task.Assign(designer.TaskDialog);
            designer.Free();
            Console.WriteLine("written back: title \"" + task.Title + "\", buttons " + task.CommonButtons + ", custom button \"" + task.Buttons[0].Caption + "\" ID " + task.Buttons[0].ButtonId);
        }

        /// <summary>Part 007 (glass forms): a glass component with top and left margins paints the form's glass band black when the form paints, if desktop composition is on; here it is off, so no band is painted.</summary>
        public static void FormGlass()
        {
            TForm form = new TForm(null);
            form.SetBounds(0, 0, 200, 150);
            form.HandleNeeded();
            TLMDFormGlass glass = new TLMDFormGlass(form);
            glass.TopMargin = 24;
            glass.LeftMargin = 8;
            Borland.Vcl.Graphics.TBitmap bmp = new Borland.Vcl.Graphics.TBitmap();
            bmp.Width = 200;
            bmp.Height = 150;
            form.Canvas.Handle = bmp.Canvas.Handle;
            form.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, IntPtr.Zero, IntPtr.Zero);
            Console.WriteLine("glass margins top " + glass.TopMargin + ", left " + glass.LeftMargin + "; pixel (100,10) after paint: 0x" + ((int)bmp.Canvas.get_Pixels(100, 10)).ToString("X6"));
        }
    }
}
