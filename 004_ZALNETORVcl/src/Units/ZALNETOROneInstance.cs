/*
 * Keeps the byte counter ZALNETORInstanceCounter; the static constructor runs Init once before
 * first use, and Init resets it to 0.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Classes = global::Borland.Vcl.Classes.Unit;
    using Forms = global::Borland.Vcl.Forms.Unit;
    using SysUtils = global::Borland.Vcl.SysUtils.Unit;
    using Dialogs = global::Borland.Vcl.Dialogs.Unit;
    public sealed class ZALNETOROneInstance
    {
        internal static byte ZALNETORInstanceCounter;
        static ZALNETOROneInstance()
        {
            Init();
        }
        public static void Init()
        {
            // Explicit calls to Init repeat this reset, discarding any value the counter held.
            ZALNETORInstanceCounter = 0;
        }
    }
}
