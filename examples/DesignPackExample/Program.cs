using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using ZALNETOR.DesignPack;

namespace DesignPackExample
{
    /// <summary>
    /// Puts a ToolboxControl and a ZALNETORDesignSurface designing a small form on one window.
    /// Both check their licence first: outside the IDE they show their refusal, and the window
    /// shows it in their place. The window closes itself after a few seconds (give --stay to keep it open).
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            bool stay = Array.IndexOf(args, "--stay") >= 0;
            var window = new Form { Text = "DesignPack example", ClientSize = new Size(640, 400) };
            var toolboxPlace = new Panel { Dock = DockStyle.Left, Width = 180 };
            var surfacePlace = new Panel { Dock = DockStyle.Fill };
            window.Controls.Add(surfacePlace);
            window.Controls.Add(toolboxPlace);

            // A licence refusal shows a message box first; outside the IDE nobody answers it here,
            // so a timer closes every window but the main one, and the main one after 4 seconds.
            var timer = new Timer { Interval = 250 };
            DateTime started = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                    if (open != window)
                        open.Close();
                if (!stay && (DateTime.Now - started).TotalSeconds > 4)
                    window.Close();
            };
            window.Shown += (s, e) =>
            {
                timer.Start();
                ToolboxControl toolbox = null;
                try
                {
                    toolbox = new ToolboxControl { Dock = DockStyle.Fill, Caption = "Components" };
                    toolbox.AddToolboxItem(new ToolboxItem(typeof(Panel)));
                    toolbox.AddToolboxItem(new ToolboxItem(typeof(GroupBox)));
                    toolboxPlace.Controls.Add(toolbox);
                    Console.WriteLine("toolbox: {0} items", toolbox.GetToolboxItems().Count);
                }
                catch (LicenseException ex)
                {
                    Refused(toolboxPlace, "ToolboxControl", ex);
                }
                try
                {
                    var designed = new Form { Name = "OrderForm", Text = "Order", ClientSize = new Size(300, 200) };
                    designed.Controls.Add(new Button { Name = "okButton", Text = "OK", Location = new Point(20, 150) });
                    designed.Controls.Add(new TextBox { Name = "customerBox", Location = new Point(20, 20) });
                    var surface = new ZALNETORDesignSurface { Dock = DockStyle.Fill };
                    if (toolbox != null)
                        surface.Toolbox = toolbox;
                    surface.DesignedControl = designed;
                    surface.IsInDesignMode = true;
                    surfacePlace.Controls.Add(surface);
                    Console.WriteLine("surface: designing {0}", designed.Name);
                }
                catch (LicenseException ex)
                {
                    Refused(surfacePlace, "ZALNETORDesignSurface", ex);
                }
            };
            Application.Run(window);
            return 0;
        }

        private static void Refused(Control place, string what, LicenseException ex)
        {
            string text = what + ": " + ex.Message;
            Console.WriteLine(text);
            place.Controls.Add(new Label { Dock = DockStyle.Fill, Text = text, BorderStyle = BorderStyle.FixedSingle });
        }
    }
}
