/*
 * Holds a default set of tab options and a static flag, tsRegistered, which Init resets to false;
 * the static constructor runs Init once before first use.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Windows = global::Borland.Vcl.Units.Windows;
    using SysUtils = global::Borland.Vcl.SysUtils.Unit;
    using Classes = global::Borland.Vcl.Classes.Unit;
    using Graphics = global::Borland.Vcl.Graphics.Unit;
    using Controls = global::Borland.Vcl.Controls.Unit;
    using Menus = global::Borland.Vcl.Menus.Unit;
    using Forms = global::Borland.Vcl.Forms.Unit;
    using Messages = global::Borland.Vcl.Messages.Unit;
    using Contnrs = global::Borland.Vcl.Contnrs.Unit;
    using ComCtrls = global::Borland.Vcl.ComCtrls.Unit;
    using ExtCtrls = global::Borland.Vcl.ExtCtrls.Unit;
    using ImgList = global::Borland.Vcl.ImgList.Unit;
    using Types = global::Borland.Vcl.Types.Unit;
    using Consts = global::Borland.Vcl.Consts.Unit;
    public sealed class ZALNETORPageControl
    {
        /// <summary>
        /// Combines four jb members with bitwise OR into one value; being const, its value is
        /// copied into each caller when that caller is compiled, so changing it needs those callers
        /// rebuilt.
        /// </summary>
        public const ZALNETOR.Vcl.jb def_LMDTABOptions = ZALNETOR.Vcl.jb.toCloseButton | ZALNETOR.Vcl.jb.toNoTabIfEmpty | ZALNETOR.Vcl.jb.toShowBorder | ZALNETOR.Vcl.jb.toShowFocusRect;
        internal static bool tsRegistered;
        static ZALNETORPageControl()
        {
            Init();
        }
        public static void Init()
        {
            // Explicit calls to Init clear the flag again, whatever it held.
            tsRegistered = false;
        }
    }
}
