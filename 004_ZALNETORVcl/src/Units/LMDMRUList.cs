/*
 * A unit class whose static constructor runs Init once before first use; Init has an empty body,
 * so nothing changes.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Classes = global::Borland.Vcl.Classes.Unit;
    using Menus = global::Borland.Vcl.Menus.Unit;
    using Controls = global::Borland.Vcl.Controls.Unit;
    public sealed class LMDMRUList
    {
        static LMDMRUList()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
