using System;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORGraph;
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
    }
}
