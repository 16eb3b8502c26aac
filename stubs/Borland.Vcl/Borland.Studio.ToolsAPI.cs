// Stand-in for Borland's unit Borland.Studio.ToolsAPI (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Studio.ToolsAPI
{
    public partial class BorlandIDE { }
    public partial interface IOTAModule { }
    public partial interface IOTAModuleServices { }

    public static partial class Unit
    {
    }
}
