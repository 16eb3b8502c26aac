// Classes from namespace <ZALNETOR.Vcl.pZALNETORCst>Unit
namespace ZALNETOR.Vcl.pZALNETORCst {
    public class Unit
    {
        /// <summary>
        /// These are const fields, so their values are copied into each assembly that reads them at
        /// compile time; changing one means rebuilding those callers.
        /// </summary>
        public const byte LMDPE_DEFVISUALWIDTH = 24;
        public const byte LMDPE_DEFSHAREDOPTIONS = 255;
        public const byte LMDPE_DEFLMDTOOLSOPTIONS = 1;
        public const string LMDTOOLS_REGISTRYPATH = "SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007";
        /// <summary>
        /// This is the same path as LMDTOOLS_REGISTRYPATH with one more subkey appended.
        /// </summary>
        public const string LMDELPACK_REGISTRYPATH = "SOFTWARE\\ZALNETOR Innovative\\ZALNETOR-Tools 2007\\ZALNETOR ElPack";
        public const string LMDTOOLS_APPNAME = "zalnetor07util";
        static Unit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            bc();
        }
        /// <summary>
        /// Returns the same fixed string on every call.
        /// </summary>
        public static string LMDTOOLS_COMPILERNAME() {
            return "(Delphi 8.0 for .NET)";
        }
        public static void bc() {
        }
    }
}
