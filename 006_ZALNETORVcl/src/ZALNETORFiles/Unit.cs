/*
 * Opens and creates files through the Windows CreateFile call, and reads and writes byte order
 * marks on streams. The static constructor initializes the units this one depends on. It then
 * fills the mark byte arrays and the two tables that ZALNETORFileOpen uses to turn its mode bits
 * into CreateFile arguments. ZALNETORReadBOM and ZALNETORWriteBOM use the same mark arrays, so a
 * mark written by one is recognised by the other.
 */
namespace ZALNETOR.Vcl.ZALNETORFiles;

using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.LMDRTLConst;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORProcs;

#pragma warning disable 1717, 1718

#nullable disable

public class Unit
{
    internal static byte[] CUTF32BE;
    internal static byte[] CUTF32LE;
    internal static byte[] CUTF16BE;
    internal static byte[] CUTF16LE;
    internal static byte[] CUTF8;
    /// <summary>
    /// Indexed by the low two bits of a mode value, this supplies the desired-access argument
    /// passed to CreateFile.
    /// </summary>
    internal static uint[] nk;
    /// <summary>
    /// Indexed by bits 4 to 7 of a mode value, this supplies the share-mode argument passed to
    /// CreateFile.
    /// </summary>
    internal static uint[] nl;
    static Unit()
    {
        Borland.Delphi.System.Unit._Initialization();
        Borland.Vcl.Classes.Unit._Initialization();
        Borland.Vcl.Windows.Unit._Initialization();
        Borland.Vcl.SysUtils.Unit._Initialization();
        Borland.Vcl.Types.Unit._Initialization();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);

        CUTF32BE = new byte[4] {0, 0, 254, 255};
        CUTF32LE = new byte[4] {255, 254, 0, 0};
        CUTF16BE = new byte[2] {254, 255};
        CUTF16LE = new byte[2] {255, 254};
        CUTF8 = new byte[3] {239, 187, 191};
        nk = new uint[3] {2147483648, 1073741824, 3221225472};
        nl = new uint[5] {0, 0, 1, 2, 3};
        _Initialization();
    }

    public static int ZALNETORFileOpen([In][TLMDString] string FileName, uint Mode)
    {
        int Result = (-1);
        // If the low two bits are 3, this test fails and -1 is returned without calling
        // CreateFile. For Mode 0x21, the call uses nk[1] and nl[2].
        if (((Mode & 3) <= 2) && (((Mode & 0xf0) >> 4) <= 0x40))
        {
            Result = Borland.Vcl.Windows.Unit.CreateFile(FileName, nk[(int)Mode & 3], nl[((int)Mode & 0xf0) >> 4], IntPtr.Zero, 3, 128, 0);
        }
        return Result;
    }

    /// <summary>
    /// Passes fixed access and share values instead of using the mode tables, and passes creation
    /// argument 2 where ZALNETORFileOpen passes 3.
    /// </summary>
    public static int ZALNETORFileCreate([In][TLMDString] string FileName) => Borland.Vcl.Windows.Unit.CreateFile(FileName, 3221225472, 0, IntPtr.Zero, 2, 128, 0);

    public static TLMDBOM ZALNETORReadBOM([In] TStream AStream, [DefaultParameterValue(false)] bool ARestorePos)
    {
        TLMDBOM ZALNETORReadBOMRv = TLMDBOM.bomNone;
        byte[] FBOM = new byte[4];
        // FBOMSize starts at 4, so when no mark matches, the two seeks below together move back
        // over all four bytes read.
        int FBOMSize = 4;
        // With a null stream, nothing is read and bomNone is returned.
        if ((object)AStream != null)
        {
            // Later matches overwrite earlier ones, except that the UTF-16 LE check keeps a UTF-32
            // LE match, whose mark starts with the same two bytes.
            AStream.Read(ref FBOM, 4);
            if (ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCompareBuffer(FBOM, CUTF32BE, 4))
            {
                ZALNETORReadBOMRv = TLMDBOM.bomUTF32BE;
                FBOMSize = 4;
            }
            if (ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCompareBuffer(FBOM, CUTF32LE, 4))
            {
                ZALNETORReadBOMRv = TLMDBOM.bomUTF32LE;
                FBOMSize = 4;
            }
            if (ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCompareBuffer(FBOM, CUTF16BE, 2))
            {
                ZALNETORReadBOMRv = TLMDBOM.bomUTF16BE;
                FBOMSize = 2;
            }
            if (ZALNETORReadBOMRv != TLMDBOM.bomUTF32LE && ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCompareBuffer(FBOM, CUTF16LE, 2))
            {
                ZALNETORReadBOMRv = TLMDBOM.bomUTF16LE;
                FBOMSize = 2;
            }
            if (ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCompareBuffer(FBOM, CUTF8, 3))
            {
                ZALNETORReadBOMRv = TLMDBOM.bomUTF8;
                FBOMSize = 3;
            }
            // Moves back over the bytes read past the mark, so the stream sits just after the
            // mark. For the bytes EF BB BF 41, FBOMSize is 3, so this step moves back one byte.
            AStream.Seek(-4 + FBOMSize, TSeekOrigin.soCurrent);
            // When no mark was found, or ARestorePos is set, this also moves back over the mark,
            // returning to where reading began.
            if (ARestorePos || ZALNETORReadBOMRv == TLMDBOM.bomNone)
            {
                AStream.Seek(-FBOMSize, TSeekOrigin.soCurrent);
            }
        }
        return ZALNETORReadBOMRv;
    }

    public static void ZALNETORWriteBOM([In] TStream AStream, [In] TLMDBOM ABOM)
    {
        // A null stream is ignored and nothing is written.
        if ((object)AStream != null)
        {
            // bomNone writes nothing. Every other value writes its whole mark, of 4, 2 or 3 bytes,
            // at the current position.
            switch (ABOM)
            {
                case TLMDBOM.bomNone:
                    break;
                case TLMDBOM.bomUTF32BE:
                    AStream.Write(CUTF32BE, 4);
                    break;
                case TLMDBOM.bomUTF32LE:
                    AStream.Write(CUTF32LE, 4);
                    break;
                case TLMDBOM.bomUTF16BE:
                    AStream.Write(CUTF16BE, 2);
                    break;
                case TLMDBOM.bomUTF16LE:
                    AStream.Write(CUTF16LE, 2);
                    break;
                case TLMDBOM.bomUTF8:
                    AStream.Write(CUTF8, 3);
                    break;
            }
        }
    }

    public static void _Initialization()
    {
    }
}
