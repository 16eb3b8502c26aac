using System;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORGlyphLabel;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORHint;
using ZALNETOR.Vcl.ZALNETORInformationLabel;
using ZALNETOR.Vcl.ZALNETORLabel;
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
    }
}
