// Stand-in for Borland's unit Borland.Vcl.Design.DesignIntf (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.DesignIntf
{
    public partial interface ICustomPropertyDrawing { }
    public partial interface ICustomPropertyListDrawing { }
    public partial interface IDesigner { }
    public partial interface IDesigner60 { }
    public partial interface IProperty { }
    public partial class TBasePropertyEditor { }
    [global::System.Flags] public enum TPropertyAttributes { paValueList = 0x1, paSubProperties = 0x2, paDialog = 0x4, paMultiSelect = 0x8, paAutoUpdate = 0x10, paSortList = 0x20, paReadOnly = 0x40, paRevertable = 0x80, paFullWidthName = 0x100, paVolatileSubProperties = 0x200, paVCL = 0x400, paNotNestable = 0x800, paDisplayReadOnly = 0x1000, paCustomDropDown = 0x2000, paValueEditable = 0x4000 }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
