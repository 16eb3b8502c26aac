// Stand-in for Borland's unit Borland.Vcl.SysInit (VCL for .NET), module initialization: a plain stand-in for the host.
namespace Borland.Vcl.SysInit
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
