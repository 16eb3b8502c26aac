// Stand-in for Borland's unit Borland.Vcl.Usp10 (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.Usp10
{
    public partial struct GOFFSET { }
    public partial struct SCRIPT_ANALYSIS { }
    public partial struct SCRIPT_CONTROL { }
    public partial struct SCRIPT_DIGITSUBSTITUTE { }
    public partial struct SCRIPT_FONTPROPERTIES { }
    public partial struct SCRIPT_ITEM { }
    public partial struct SCRIPT_PROPERTIES { }
    public partial struct SCRIPT_TABDEF { }
    public partial struct SCRIPT_VISATTR { }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class SCRIPT_STATEAttribute : global::System.Attribute { public SCRIPT_STATEAttribute() { } public SCRIPT_STATEAttribute(params object[] args) { } }

    public static partial class Unit
    {
    }
}
