// Stand-in for Borland's unit Borland.Studio.ToolsAPI (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Studio.ToolsAPI
{
    /// <summary>The IDE's services. There is no IDE here: a host may add the services it offers (AddService); the module services find no module unless a host adds one.</summary>
    public partial class BorlandIDE
    {
        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, object> FServices = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        /// <summary>The service of that type (an interface type such as IOTAModuleServices), or null.</summary>
        public static object GetService(global::System.Type ServiceType)
        {
            object r;
            lock (FServices)
            {
                if (FServices.TryGetValue(ServiceType, out r)) return r;
                if (ServiceType == typeof(IOTAModuleServices)) { r = new TModuleServices(); FServices[ServiceType] = r; return r; }
            }
            return null;
        }
        /// <summary>Offers a service (as a host would).</summary>
        public static void AddService(global::System.Type ServiceType, object Service) { lock (FServices) FServices[ServiceType] = Service; }
        /// <summary>Module services holding the modules a host opened (none here).</summary>
        private sealed class TModuleServices : IOTAModuleServices
        {
            public IOTAModule FindModule(string FileName) { return null; }
        }
    }
    /// <summary>A file or form editor of a module.</summary>
    public partial interface IOTAEditor
    {
        void Show();
    }
    /// <summary>A module (unit, form) open in the IDE, with its file editors.</summary>
    public partial interface IOTAModule
    {
        int ModuleFileCount { get; }
        IOTAEditor ModuleFileEditors(int Index);
    }
    /// <summary>The IDE's open modules.</summary>
    public partial interface IOTAModuleServices
    {
        /// <summary>The open module of that file name, or null.</summary>
        IOTAModule FindModule(string FileName);
    }

    public static partial class Unit
    {
    }
}
