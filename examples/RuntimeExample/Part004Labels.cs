using System;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.LMDHTMLLabel;
using ZALNETOR.Vcl.ZALNETORDockLabel;
using ZALNETOR.Vcl.ZALNETORGlyphLabel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORHint;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using ZALNETOR.Vcl.ZALNETORLabel;
using ZALNETOR.Vcl.ZALNETORMessageHint;
using ZALNETOR.Vcl.ZALNETORShapeHint;
using ZALNETOR.Vcl.ZALNETORSysIn;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        private static TWinControl LabelsWindow()
        {
            var w = new TWinControl(null);
            w.SetBounds(0, 0, 400, 300);
            w.HandleNeeded();
            return w;
        }

        /// <summary>Part 004 labels: a label sizing to its caption, wrapping its words, and aligning its text.</summary>
        public static void LabelsLabel()
        {
            var label = new TLMDLabel(null) { Parent = LabelsWindow() };
            label.Caption = "Hello, a longer caption";
            Console.WriteLine("auto size: \"" + label.Caption + "\" is " + label.Width + " x " + label.Height);
            label.MultiLine = true;
            label.Width = 60;
            label.Caption = "Hello, a longer caption here";
            Console.WriteLine("word wrap at 60: \"" + label.Caption + "\" is " + label.Width + " x " + label.Height);
            label.AutoSize = false;
            label.MultiLine = false;
            label.SetBounds(0, 0, 200, 30);
            label.Alignment = TLMDAlignment.agCenter;
            Console.WriteLine("fixed at " + label.Width + " x " + label.Height + ", aligned " + label.Alignment);
        }

        /// <summary>Part 004 labels: an information label showing the current date after its caption.</summary>
        public static void LabelsInformationLabel()
        {
            var label = new TLMDInformationLabel(null) { Parent = LabelsWindow() };
            label.Info = TLMDInfoType.itCurrentDateTime;
            label.UseStandardCaption = false;
            label.Caption = "Today";
            label.InsertColon = 0;
            label.DateTimeFormat = "yyyy-mm-dd";
            Console.WriteLine("information label \"" + label.Caption + "\" showing " + label.Info + " as " + label.DateTimeFormat + ": " + label.Width + " x " + label.Height);
            label.Destroy();
        }
        /// <summary>Part 004 labels: a glyph label sizing to its caption and the glyph of its image list.</summary>
        public static void LabelsGlyphLabel()
        {
            var label = new TLMDGlyphLabel(null) { Parent = LabelsWindow() };
            label.Caption = "Open";
            Console.WriteLine("glyph label \"" + label.Caption + "\" without a glyph: " + label.Width + " x " + label.Height);
            var images = new TImageList(null) { Width = 24, Height = 24 };
            images.Add(new TBitmap { Width = 24, Height = 24 }, null);
            label.set_ImageList(images);
            label.ImageIndex = 0;
            Console.WriteLine("with a 24 x 24 glyph: " + label.Width + " x " + label.Height);
            label.set_ImageList(null);
        }

        /// <summary>Shows a control's hint as the application does: a window of the current hint window class, sized and activated.</summary>
        private static THintWindow LabelsShowHint(TControl control)
        {
            var window = (THintWindow)Borland.Vcl.Forms.Unit.HintWindowClass.CreateInstance((System.ComponentModel.Component)null);
            Borland.Vcl.Types.TRect r = window.CalcHintRect(300, control.Hint, null);
            Borland.Vcl.Types.Unit.OffsetRect(ref r, 100, 100);
            window.ActivateHint(r, control.Hint);
            return window;
        }

        /// <summary>Part 004 hints: with a hint component enabled, a control's hint shows in the component's hint window.</summary>
        public static void LabelsHint()
        {
            var button = new TWinControl(null) { Parent = LabelsWindow(), Hint = "Saves the document" };
            var hint = new TLMDHint(null);
            hint.Enabled = true;
            THintWindow window = LabelsShowHint(button);
            Console.WriteLine(window.GetType().Name + " shows \"" + window.Caption + "\" at " + window.Left + "," + window.Top + ", " + window.Width + " x " + window.Height);
            hint.Enabled = false;
            hint.Dispose();
            Console.WriteLine("hint disabled: the application's hint window class is " + Borland.Vcl.Forms.Unit.HintWindowClass.InstanceType.Name + " again");
        }
        /// <summary>Part 004 labels: an HTML label laying out its marked-up text and reporting a click on its link.</summary>
        public static void LabelsHtmlLabel()
        {
            TWinControl window = LabelsWindow();
            var label = new TLMDHTMLLabel(null) { Parent = window };
            label.AutoSize = true;
            label.Caption = "Visit <a href=\"http://example.org/\">our site</a> <b>today</b>";
            Console.WriteLine("HTML label " + label.Width + " x " + label.Height + " for " + label.Caption);
            label.set_OnLinkClick((sender, href) => Console.WriteLine("OnLinkClick: " + href));
            label.set_OnClick(sender => Console.WriteLine("OnClick (not on the link)"));
            // A click carries no position: the window is moved so that the mouse is over the label's point (x, 5).
            Borland.Vcl.Windows.Unit.GetCursorPos(out Borland.Vcl.Types.TPoint mouse);
            foreach (int x in new[] { 2, label.Width / 2 - 5 })
            {
                window.SetBounds(mouse.X - x, mouse.Y - 5, 400, 300);
                Console.WriteLine("click at " + x + ",5");
                label.Perform(0x0201, 0, (5 << 16) | x);
                label.Perform(0x0202, 0, (5 << 16) | x);
            }
        }
        /// <summary>Part 004 hints: a message hint showing a control's hint in a balloon until a key is pressed.</summary>
        public static void LabelsMessageHint()
        {
            var button = new TWinControl(null) { Parent = LabelsWindow(), Hint = "Saves the document" };
            button.SetBounds(10, 20, 80, 30);
            var hint = new TLMDMessageHint(null);
            hint.ShowControlMessage(null, button);
            var window = (TLMDShapeHintWindow)hint.FControl;
            Console.WriteLine("message hint displaying: " + hint.IsDisplaying + ", \"" + window.Caption + "\" in a " + window.Width + " x " + window.Height + " balloon");
            window.Perform(0x0100, 13, 0);
            Console.WriteLine("after a key the balloon is " + (window.Visible ? "still shown" : "hidden"));
            hint.HideMessage();
            Console.WriteLine("message hint displaying: " + hint.IsDisplaying);
            hint.Dispose();
        }

        /// <summary>Part 004 hints: with a shape hint enabled, a control's hint shows in a balloon window.</summary>
        public static void LabelsShapeHint()
        {
            var button = new TWinControl(null) { Parent = LabelsWindow(), Hint = "Saves the document" };
            var hint = new TLMDShapeHint(null);
            hint.Enabled = true;
            THintWindow window = LabelsShowHint(button);
            Console.WriteLine(window.GetType().Name + " shows \"" + window.Caption + "\", " + window.Width + " x " + window.Height + " (style " + hint.Style + ", " + hint.Position + ")");
            hint.Enabled = false;
            hint.Dispose();
        }
        /// <summary>Part 004 labels: a dock label placing itself beside its control and, reflecting its own moves, dragging the control along.</summary>
        public static void LabelsDockLabel()
        {
            TWinControl window = LabelsWindow();
            var edit = new TWinControl(null) { Parent = window };
            edit.SetBounds(100, 50, 120, 21);
            edit.HandleNeeded();
            var label = new TLMDDockLabel(null) { Parent = window };
            label.Caption = "Name:";
            label.FocusControl = edit;
            Console.WriteLine("dock label " + label.Position + " of the control at 100,50: label at " + label.Left + "," + label.Top);
            label.ReflectOwnChanges = true;
            label.SetBounds(10, 100, label.Width, label.Height);
            Console.WriteLine("label moved to 10,100: control now at " + edit.Left + "," + edit.Top);
        }
    }
}
