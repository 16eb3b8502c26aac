namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Controls = global::Borland.Vcl.Units.Controls;
    using CommCtrl = global::Borland.Vcl.Units.CommCtrl;
    using Messages = global::Borland.Vcl.Units.Messages;
    using Forms = global::Borland.Vcl.Units.Forms;
    using WinUtils = global::Borland.Vcl.Units.WinUtils;
    using Classes = global::Borland.Vcl.Units.Classes;
    using Types = global::Borland.Vcl.Units.Types;
    public sealed class ZALNETORNativeHintWindow
    {
        static ZALNETORNativeHintWindow()
        {
            Init();
        }
        /// <summary>
        /// Replaces the VCL global hint window class for every hint in the application. It runs on
        /// type initialization and again on each explicit call.
        /// </summary>
        public static void Init()
        {
            Borland.Vcl.Units.Forms.HintWindowClass = ZALNETOR.Vcl.TLMDNativeHintWindow.hf.yc;
        }
    }
}
