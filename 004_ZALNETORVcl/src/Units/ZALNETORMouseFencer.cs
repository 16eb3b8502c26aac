/*
 * A stateless unit class: the runtime calls the static constructor once before first use, and it
 * forwards to Init, whose body is empty.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Windows = global::Borland.Vcl.Units.Windows;
    using Messages = global::Borland.Vcl.Messages.Unit;
    using Types = global::Borland.Vcl.Types.Unit;
    using Classes = global::Borland.Vcl.Classes.Unit;
    public sealed class ZALNETORMouseFencer
    {
        static ZALNETORMouseFencer()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
