// Stand-in for Borland's unit Borland.Vcl.FileCtrl (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.FileCtrl
{
    public enum TFileType { ftReadOnly, ftHidden, ftSystem, ftVolumeID, ftDirectory, ftArchive, ftNormal }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        /// <summary>Whether the directory exists on this machine.</summary>
        public static bool DirectoryExists(string Name) { return !string.IsNullOrEmpty(Name) && global::System.IO.Directory.Exists(Name); }
    }
}
