namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Windows = global::Borland.Vcl.Units.Windows;
    using SysUtils = global::Borland.Vcl.Units.SysUtils;
    using Classes = global::Borland.Vcl.Units.Classes;
    using Graphics = global::Borland.Vcl.Units.Graphics;
    using Controls = global::Borland.Vcl.Units.Controls;
    using Menus = global::Borland.Vcl.Units.Menus;
    using Forms = global::Borland.Vcl.Units.Forms;
    using Messages = global::Borland.Vcl.Units.Messages;
    using Contnrs = global::Borland.Vcl.Units.Contnrs;
    using ComCtrls = global::Borland.Vcl.Units.ComCtrls;
    using ExtCtrls = global::Borland.Vcl.Units.ExtCtrls;
    using ImgList = global::Borland.Vcl.Units.ImgList;
    using Types = global::Borland.Vcl.Units.Types;
    using Consts = global::Borland.Vcl.Units.Consts;
    public sealed class ZALNETORPageControl
    {
        /// <summary>
        /// These are the default tab options: close button, no tab while empty, border shown and
        /// focus rectangle shown. They are a compile-time constant, so changing them needs a
        /// rebuild of every caller.
        /// </summary>
        public const ZALNETOR.Vcl.jb def_LMDTABOptions = ZALNETOR.Vcl.jb.toCloseButton | ZALNETOR.Vcl.jb.toNoTabIfEmpty | ZALNETOR.Vcl.jb.toShowBorder | ZALNETOR.Vcl.jb.toShowFocusRect;
        internal static bool tsRegistered;
        static ZALNETORPageControl()
        {
            Init();
        }
        public static void Init()
        {
            // A later call to Init clears the flag again, so any registration recorded before it
            // is forgotten.
            tsRegistered = false;
        }
    }
}
