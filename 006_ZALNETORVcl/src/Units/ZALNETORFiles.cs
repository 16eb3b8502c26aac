using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// ZALNETORFiles - Tools for working with files
    /// </summary>
    public sealed class ZALNETORFiles
    {
        /// <summary>
        /// The file stream.
        /// </summary>
        private sealed class FileStreamHolder
        {
            private Borland.Vcl.Classes.TFileStream TLMDFileStream;
        } /* FileStreamHolder */
        /// <summary>
        /// Система ввода-вывода
        /// Service arrays
        /// </summary>
        internal static byte[] CUTF32BE = new byte[] { 0, 0, 254, 255 };
        internal static byte[] CUTF32LE = new byte[] { 255, 254, 0, 0 };
        internal static byte[] CUTF16BE = new byte[] { 254, 255 };
        internal static byte[] CUTF16LE = new byte[] { 255, 254 };
        internal static byte[] CUTF8 = new byte[] { 239, 187, 191 }; // 239 187 191

        /// <summary>
        /// Константы 
        /// Constants 
        /// </summary>
        internal static uint[] AccessModes = new uint[] { 2147483648u, 1073741824u, 3221225472u };
        internal static uint[] ShareModes = new uint[] { 0u, 0u, 1u, 2u, 3u };

        /// <summary>
        /// Dependent units are initialized first so their state exists before any file or mark
        /// routine runs here.
        /// </summary>
        static ZALNETORFiles()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDRTLConst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
            ReservedSetup();
        }

        /// <summary>
        /// ZALNETORFileOpen - opens a file
        /// </summary>
        /// <param name="FileName">File name</param>
        /// <param name="Mode">Opening mode</param>
        /// <returns>The handle of the file or -1 if failed</returns>
		public static int ZALNETORFileOpen([In][TLMDString] string FileName, uint Mode)
        {
            int Result = -1;
            // Access values above 2 have no entry in AccessModes, so such a Mode returns -1
            // without calling the operating system.
            if ((Mode & 3u) <= 2u && (Mode & 240u) >> 4 <= 64u)
            {
                // CreateFile opens only an existing file (creation disposition 3); the low two
                // bits of Mode pick the access rights and bits 4..7 pick the share mode, e.g. Mode
                // 0x12 gives write access with share entry 1.
                Result = (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Borland.Vcl.Units.Windows.CreateFile(FileName, ZALNETORFiles.AccessModes[(int)Mode & 3], ZALNETORFiles.ShareModes[((int)Mode & 240) >> 4], IntPtr.Zero, 3u, 128u, IntPtr.Zero));
            }
            return Result;
        }

        /// <summary>
        /// ZALNETORFileCreate - creates a file
        /// </summary>
        /// <param name="FileName">File name</param>
        /// <returns>The handle of the file or -1 if failed</returns>
		public static int ZALNETORFileCreate([In][TLMDString] string FileName)
        {
            // Creation disposition 2 creates the file or truncates an existing one; it opens for
            // read and write with no sharing.
            int Result = (int)Borland.Vcl.Windows.THandleHelper.op_Implicit(Borland.Vcl.Units.Windows.CreateFile(FileName, 3221225472u, 0u, IntPtr.Zero, 2u, 128u, IntPtr.Zero));
            return Result;
        }
        //-----------------------------------
        // UTF Support 
        // Byte Order Marks - BOM
        /// <summary>
        /// ZALNETORReadBOM - Reads the Byte Order Mark from the start of the stream
        /// </summary>
        /// <param name="AStream">The stream</param>
        /// <param name="ARestorePos">Restore the position in the stream</param>
        /// <returns>The byte order mark</returns>
		public static TLMDBOM ZALNETORReadBOM([In] Borland.Vcl.Classes.TStream AStream, [DefaultParameterValue(false)] bool ARestorePos)
        {
            TLMDBOM Result;
            int i;
            byte[] TestBom = new byte[4];
            Result = TLMDBOM.bomNone;
            // i counts the bytes the mark occupies; with no mark it stays 4, so the seek below
            // moves nothing.
            i = 4;
            // A null stream yields bomNone and the stream is not touched.
            if (AStream != null)
            {
                AStream.Read(ref TestBom, 4);
                // UTF-32
                if (ZALNETORProcs.ZALNETORCompareBuffer(TestBom, ZALNETORFiles.CUTF32BE, 4))
                {
                    Result = TLMDBOM.bomUTF32BE;
                    i = 4;
                }
                if (ZALNETORProcs.ZALNETORCompareBuffer(TestBom, ZALNETORFiles.CUTF32LE, 4))
                {
                    Result = TLMDBOM.bomUTF32LE;
                    i = 4;
                }
                // UTF-16
                if (ZALNETORProcs.ZALNETORCompareBuffer(TestBom, ZALNETORFiles.CUTF16BE, 2))
                {
                    Result = TLMDBOM.bomUTF16BE;
                    i = 2;
                }
                // The UTF-32LE mark begins with the UTF-16LE mark, so without this check a
                // UTF-32LE stream would be reported as UTF-16LE.
                if (Result != TLMDBOM.bomUTF32LE && ZALNETORProcs.ZALNETORCompareBuffer(TestBom, ZALNETORFiles.CUTF16LE, 2))
                {
                    Result = TLMDBOM.bomUTF16LE;
                    i = 2;
                }
                // UTF8
                if (ZALNETORProcs.ZALNETORCompareBuffer(TestBom, ZALNETORFiles.CUTF8, 3))
                {
                    Result = TLMDBOM.bomUTF8;
                    i = 3;
                }
                // reset the current pointer
                AStream.Seek((long)(-(4 - i)), Borland.Vcl.Classes.TSeekOrigin.soCurrent);
                // With no mark found, the reader steps back over all four bytes to where it began.
                if (ARestorePos || Result == TLMDBOM.bomNone)
                    AStream.Seek(-4L, Borland.Vcl.Classes.TSeekOrigin.soCurrent);
            }
            return Result;
        }

        /// <summary>
        /// ZALNETORWriteBOM - Writes the Byte Order Mark to the start of the stream
        /// </summary>
        /// <param name="AStream">The stream</param>
        /// <param name="ABOM">The byte order mark</param>
		public static void ZALNETORWriteBOM([In] Borland.Vcl.Classes.TStream AStream, [In] TLMDBOM ABOM)
        {
            // A null stream is ignored without error.
            if (AStream != null)
            {
                TLMDBOM dummy;
                dummy = ABOM;
                switch (dummy)
                {
                    // bomNone writes nothing, so the stream position is left unchanged.
                    case TLMDBOM.bomNone:
                        break;
                    case TLMDBOM.bomUTF32BE:
                        // Each case writes exactly the bytes ZALNETORReadBOM compares for that
                        // mark, so a written mark reads back as the same value.
                        AStream.Write(ZALNETORFiles.CUTF32BE, 4);
                        break;
                    case TLMDBOM.bomUTF32LE:
                        AStream.Write(ZALNETORFiles.CUTF32LE, 4);
                        break;
                    case TLMDBOM.bomUTF16BE:
                        AStream.Write(ZALNETORFiles.CUTF16BE, 2);
                        break;
                    case TLMDBOM.bomUTF16LE:
                        AStream.Write(ZALNETORFiles.CUTF16LE, 2);
                        break;
                    case TLMDBOM.bomUTF8:
                        AStream.Write(ZALNETORFiles.CUTF8, 3);
                        break;
                    default:
                        break;
                }
            }
        }

        public static void ReservedSetup()
        {
        } //* initialization * 
    } /* ZALNETORFiles */
} /* namespace */
