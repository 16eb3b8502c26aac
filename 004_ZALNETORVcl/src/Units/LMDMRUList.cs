namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.Units.System;
    using Classes = global::Borland.Vcl.Units.Classes;
    using Menus = global::Borland.Vcl.Units.Menus;
    using Controls = global::Borland.Vcl.Units.Controls;
    public sealed class LMDMRUList
    {
        /// <summary>
        /// Type initialization calls Init, which does nothing here.
        /// </summary>
        static LMDMRUList()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
