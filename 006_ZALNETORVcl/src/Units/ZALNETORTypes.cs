/*
 * Publishes a table of 23 package entries as shared static data. Its static constructor starts the
 * Delphi System, VCL Classes, SysUtils, Messages and TypInfo units, then the two ZALNETOR Unicode
 * units, and finally calls an empty InitializeUnits hook. The table comes from a field
 * initializer, which the runtime runs at the start of the static constructor, so the table is
 * filled before any dependency starts.
 */
using System;
using Borland.Vcl.Contnrs;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// Has only static members. The package table is a public field that is not readonly, so every
    /// caller shares one array, and an entry replaced by one caller is seen by all later readers.
    /// </summary>
    public sealed class ZALNETORTypes
    {
        #region ZALNETORPackageInfo: Array of TLMDPackageInfo

        /// <summary>
        /// One entry per package, 23 in all; the length must match the initializer count or the
        /// array creation fails to compile. Names repeat (ElPack twice, ZALNETOR-Tools five times),
        /// so a lookup by name returns the first match only.
        /// </summary>
        public static p[] ZALNETORPackageInfo = new p[23]
        {
            new p() {Name = "ZALNETOR BarPack", Version = "2.01", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR ChartPack", Version = "1.01", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR-Tools", Version = "8.02", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR DesignPack", Version = "4.04.10", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR ElPack", Version = "6.02.50", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR ElPack", Version = "6.02.50", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR FxPack", Version = "2.01", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR IDE-Tools", Version = "1.04.10", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR-Tools", Version = "8.02", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR ParsePack", Version = "4.01", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR PrintPack", Version = "1.0", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR RichPack", Version = "4.02", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR-Tools", Version = "8.02", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR-Tools", Version = "8.02", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR ScriptPack", Version = "4.0", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR SearchPack", Version = "3.01", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR ShellPack", Version = "4.01", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR StoragePack", Version = "2.01", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR SyntaxEdit", Version = "1.05", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR SysPack", Version = "3.01", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR-Tools", Version = "8.02", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR TextPack", Version = "8.02", ReleaseDate = "28-11-2007"},
            new p() {Name = "ZALNETOR WebPack", Version = "4.01", ReleaseDate = "28-11-2007"},
        };
        #endregion

        /// <summary>
        /// These private fields can be reached only by code inside PackageData, which has none.
        /// Each field therefore keeps its type's default value, such as null for the string lists,
        /// arrays and reflection fields.
        /// </summary>
        private static class PackageData
        {
            #region Fields
            private static Borland.Vcl.Classes.TStrings TLMDStrings;
            private static Borland.Vcl.Classes.TStringList TLMDMemoryStrings;
            private static byte[] ByteArray;
            private static System.Object TLMDDataTag;
            private static System.Reflection.MemberInfo TLMDPropInfo;
            private static System.Type TLMDTypeInfo;
            private static System.Reflection.MemberInfo[] TLMDPropList;
            private static TLMDBOM TLMDBOM;
            private static char[] TLMDCharArray;
            private static TLMDUnits TLMDUnits;
            private static TLMDMeasureUnits TLMDMeasureUnits;
            private static TLMDPercent TLMDPercent;
            private static System.Object TxListItem;
            private static System.Object[] TObjectList;
            private static System.Object[] TPointerList;
            private static System.Object[] PPointerList;
            /// <summary>
            /// The IntPtr fields start as IntPtr.Zero rather than null.
            /// </summary>
            private static System.IntPtr PtrToPixel;
            private static System.IntPtr UniPtr;
            private static TLMDWaitStatus TLMDWaitStatus;
            private static TLMDWndMethod TLMDWndMethod;
            private static TLMDIndexEvent TLMDIndexEvent;
            private static TLMDPackageID TLMDPackageID;
            #endregion
        }

        #region ZALNETORTypes Constructor
        /// <summary>
        /// Runs once, before the first use of any static member, including ZALNETORPackageInfo.
        /// </summary>
        static ZALNETORTypes()
        {
            // This requests this type's own static constructor while that constructor is running.
            // The runtime sees that initialization is already under way on this thread and returns
            // without running it again.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTypes).TypeHandle);
            // Each call runs the named type's static constructor unless it has already run, so the
            // order here fixes which units start first: System, then Classes, SysUtils, Messages
            // and TypInfo.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
            // If any of these static constructors throws, RunClassConstructor raises a
            // TypeInitializationException. ZALNETORTypes then stays unusable for the rest of the
            // process.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORUnicode).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORUnicodeStrings).TypeHandle);
            // This runs last, after every dependency above has started. Its body is empty, so
            // filling the table and starting the dependencies are the constructor's whole effect.
            InitializeUnits();
        }
        #endregion

        /// <summary>
        /// Being public, this can be called directly. The first such call triggers the static
        /// constructor, which calls it itself, so the empty body runs once from the constructor and
        /// once more for the caller.
        /// </summary>
        public static void InitializeUnits()
        {
        }
    }
}
