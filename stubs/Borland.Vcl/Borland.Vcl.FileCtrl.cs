// Stand-in for Borland's unit Borland.Vcl.FileCtrl (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.FileCtrl
{
    public enum TFileType { ftReadOnly, ftHidden, ftSystem, ftVolumeID, ftDirectory, ftArchive, ftNormal }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        /// <summary>Shortens a path to fit MaxLen pixels on the canvas: directories after the drive are replaced by "..."
        /// one by one from the left, then the file name alone is kept.</summary>
        public static string MinimizeName(string Filename, global::Borland.Vcl.Graphics.TCanvas Canvas, int MaxLen)
        {
            string s = Filename ?? "";
            if (Canvas.TextWidth(s) <= MaxLen) return s;
            string drive = global::System.IO.Path.GetPathRoot(s) ?? "";
            string name = global::System.IO.Path.GetFileName(s);
            char sep = s.IndexOf('\\') >= 0 ? '\\' : '/';
            string dir = s.Substring(drive.Length, global::System.Math.Max(0, s.Length - drive.Length - name.Length)).Trim(sep);
            string[] parts = dir.Length == 0 ? new string[0] : dir.Split(sep);
            for (int i = 1; i <= parts.Length; i++)
            {
                string t = drive + "..." + sep + string.Join(sep.ToString(), parts, i, parts.Length - i) + (i < parts.Length ? sep.ToString() : "") + name;
                if (Canvas.TextWidth(t) <= MaxLen) return t;
            }
            return name;
        }
        /// <summary>Whether the directory exists on this machine.</summary>
        public static bool DirectoryExists(string Name) { return !string.IsNullOrEmpty(Name) && global::System.IO.Directory.Exists(Name); }
    }
}
