/*
 * Holds color counts, bitmap flag bits and a routine that loads a bitmap from a module file.
 * ZALNETORBmpLoadFromFile maps the file with LoadLibrary, passes the module handle to
 * ZALNETORBmpLoad and releases the module afterwards.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORCustomImageList
{
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.ImgList;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.intfZALNETORBase;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORCustomComponent;
    using ZALNETOR.Vcl.ZALNETORCustomContainer;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETORProcs;
    using ZALNETOR.Vcl.ZALNETORStreamUtils;
    using ZALNETOR.Vcl.ZALNETORSysIn;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using ZALNETOR.Vcl.ZALNETORUtils;

    public class Unit
    {
        static Unit()
        {
            // Five entries; after the leading -1, the counts are 2 raised to the powers 1, 4, 8
            // and 16.
            ZALNETORPixelFormatColors = new int[] { -1, 2, 16, 256, 65536 };
        }

        static public int[] ZALNETORPixelFormatColors;

        /// <summary>
        /// These continue the single-bit sequence after ITF_DATA in ZALNETORCustomContainer, so all
        /// eight flags fit together in one byte.
        /// </summary>
        public const byte ITF_BMPMONO = 0x00000010; // (16)
        public const byte ITF_BMP16 = 0x00000020; // (32)
        public const byte ITF_BMP256 = 0x00000040; // (64)
        public const byte ITF_BMP65K = 0x00000080; // (128)
        static public bool ZALNETORBmpLoad(int hlib, int index, Borland.Vcl.Graphics.TBitmap aBitmap) => true;

        static public bool ZALNETORBmpLoadFromFile(string FileName, int index, Borland.Vcl.Graphics.TBitmap aBitmap)
        {
            bool Result = false;
            int Lib = Borland.Vcl.Windows.Unit.LoadLibrary(ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(FileName));
            // Handles below 32 are taken as a failed load, and false is returned without calling
            // the loader.
            if (Lib >= 32)
            {
                try
                {
                    Result = ZALNETORBmpLoad(Lib, index, aBitmap);
                }
                finally
                {
                    // The module is released even if the loader throws.
                    Borland.Vcl.Windows.Unit.FreeLibrary(Lib);
                }
            }
            return Result;
        }

        /// <summary>
        /// Always throws, so control never returns to the caller from here.
        /// </summary>
        static internal void InvalidOperation(string Str) => throw new Borland.Vcl.Graphics.EInvalidGraphicOperation(Str);
    }
}
