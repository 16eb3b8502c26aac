/*
 * A unit class with no fields whose static constructor calls the empty Init method once, before
 * first use.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Classes = global::Borland.Vcl.Classes.Unit;
    using Controls = global::Borland.Vcl.Controls.Unit;
    using Types = global::Borland.Vcl.Types.Unit;
    public sealed class ZALNETORShapeHint
    {
        static ZALNETORShapeHint()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
