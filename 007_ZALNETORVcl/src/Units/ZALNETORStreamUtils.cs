/*
 * Writes integers, words, bytes, short strings, string lists, waves and bitmaps to a VCL stream,
 * and reads them back in the same order. Integers, words and bytes go out as raw 4-, 2- and 1-byte
 * values. Strings get a one-byte length prefix, while uncompressed string lists and DIB bitmaps
 * get a 4-byte length prefix. Compressed variants first render into a temporary memory stream and
 * pass it to the shared compression helper. Readers decompress into a temporary stream before
 * loading, so each reader must be called with the same Compressed flag the writer used.
 */
using System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.Units
{
    public sealed partial class ZALNETORStreamUtils
    {
        /// <summary>
        /// Fills the header from the bitmap, then derives the header size. 24-bit images have no
        /// color table, while other depths add one RGBQUAD per possible color: 8 bits gives 40 +
        /// 4*256 = 1064 bytes. Colors is used only to initialize the header.
        /// </summary>
        internal static void ZALNETORBmpGetDIBInfo([Borland.Vcl.Windows.THandle] System.IntPtr Bitmap,ref int InfoHeaderSize,ref int ImageSize,int Colors)
        {
            Borland.Vcl.Windows.tagBITMAPINFOHEADER bm = default(Borland.Vcl.Windows.tagBITMAPINFOHEADER);
            ZALNETORBmpInitInfoHeader(Bitmap,ref bm,Colors);

            if (bm.biBitCount==24)
             {
            InfoHeaderSize=Marshal.SizeOf(typeof(tagBITMAPINFOHEADER));
           }

          else
            InfoHeaderSize=Marshal.SizeOf(typeof(tagBITMAPINFOHEADER))+Marshal.SizeOf(typeof(tagRGBQUAD))*(1<<bm.biBitCount);
            // ImageSize comes straight from biSizeImage as filled in by the header initialization.
            ImageSize=(int)bm.biSizeImage;
       }

        /// <summary>
        /// Gets the DIB bytes and their length from the conversion helper, then writes exactly that
        /// many bytes, optionally preceded by the length as a 4-byte value.
        /// </summary>
        internal static void ZALNETORBitmapToDIBStream(Borland.Vcl.Classes.TStream Stream,[Borland.Vcl.Windows.THandle] System.IntPtr Bitmap,[Borland.Vcl.Windows.THandle] System.IntPtr Pal,bool WriteLength,int Colors)
        {
            byte[] v=null;

            int size = 0;
            v=ZALNETORBmpDIBFromBitmap(Bitmap,Pal,Colors,ref size);

            try {
            if (WriteLength)
             {
            // This prefix is the size stReadBitmap reads back in its uncompressed path.
            Stream.Write(size,4);
           }

            Stream.Write(v,size);
         }

          finally
            {
            v=new byte[0];
         }
       }

        public static void ZALNETORBmpSaveDIBStream(Borland.Vcl.Classes.TStream Stream, Borland.Vcl.Graphics.TBitmap Bitmap, int Colors)
        {
            if (Bitmap.Monochrome)
             {
            // Monochrome bitmaps override the caller's Colors with 2.
            Colors=2;
           }

            ZALNETORBitmapToDIBStream(Stream,Bitmap.Handle,Bitmap.Palette,false,Colors);
            // Rewinds to the start after writing, so the stream is left positioned for reading the
            // DIB rather than after it.
            Stream.Seek(0L,TSeekOrigin.soBeginning);
       }

        public static void stWriteInteger(Borland.Vcl.Classes.TStream Stream,int aValue)
        {
            int v=aValue;
            Stream.Write(v,4);
       }

        public static void stWriteString(Borland.Vcl.Classes.TStream Stream, [System.Runtime.InteropServices.In] string aValue)
        {
            int len = aValue!=null ? aValue.Length : 0;
            byte[] s=null;

            // The length is capped to fit the single prefix byte: a 300-character string stores
            // 255 and writes only 255 bytes of its byte form.
            if (len>255)
             {
            len=255;
           }

            byte v=(byte)len;

            Stream.Write(v,1);

          s=Borland.Delphi.System.Unit.BytesOf(aValue);

            // Only v bytes are written, matching the count that stReadString consumes.
            Stream.Write(s,(int)v);
       }

        public static void stWriteStringList(Borland.Vcl.Classes.TStream Stream,Borland.Vcl.Classes.TStrings aValue,bool Compressed)
        {
            if (Compressed)
             {
            Borland.Vcl.Classes.TMemoryStream TempStream = new Borland.Vcl.Classes.TMemoryStream();

            try {
            aValue.SaveToStream(TempStream);
            TempStream.Position=0;
            // The compression helper receives the whole temporary stream, starting from position
            // 0.
            ZALNETORProcs.ZALNETORSaveCompressedStream(TempStream,Stream,(int)TempStream.Size);
         }

          finally
            {
            TempStream.Free();
         }
       }

          else
            {
            int p=(int)Stream.Position;
            int v = 0;

            // Skips a 4-byte placeholder, saves the list, then seeks back and fills the
            // placeholder with the byte count written. Starting at offset 10 and ending at 50
            // stores 36 at offset 10.
            Stream.Position=(long)(p+4);

            aValue.SaveToStream(Stream);
            v=(int)Stream.Position;
            Stream.Position=(long)p;
            p=v-(p+4);

            Stream.Write(p,4);

          // Restores the position to the end of the list data so later writes follow it.
          Stream.Position=(long)v;
         }
       }

        public static void stWriteByte(Borland.Vcl.Classes.TStream Stream,byte aValue)
        {
            byte v=aValue;
            Stream.Write(v,1);
       }

        public static void stWriteWord(Borland.Vcl.Classes.TStream Stream,ushort aValue)
        {
            ushort v=aValue;
            Stream.Write(v,2);
       }

        public static void stWriteWave(Borland.Vcl.Classes.TStream Stream,TLMDWave aValue,bool Compressed)
        {
            if (Compressed)
             {
            aValue.SaveCompressedToStream(Stream);
           }

          else
            aValue.SaveToStreamEx(Stream);
       }

        public static void stWriteBitmap(Borland.Vcl.Classes.TStream Stream,Borland.Vcl.Graphics.TBitmap aValue,bool Compressed,int Colors)
        {
            if (Compressed)
             {
            Borland.Vcl.Classes.TMemoryStream TempStream = new Borland.Vcl.Classes.TMemoryStream();

            try {
            // Colors of -1 selects the bitmap's own stream format; any other value writes a DIB at
            // that color setting.
            if (Colors==-1)
             {
            aValue.SaveToStream(TempStream);
           }

            else
                ZALNETORBmpSaveDIBStream(TempStream,aValue,Colors);

          // Rewinds the temporary stream so compression reads the bitmap data from its beginning.
          TempStream.Position=0;
          ZALNETORProcs.ZALNETORSaveCompressedStream(TempStream,Stream,(int)TempStream.Size);
         }

          finally
            {
            TempStream.Free();
         }
       }

          else if (Colors==-1)
             {
            object[] args=null;
            args=new object[]{Stream};

            // In the uncompressed native format, the bitmap's WriteData method is called by name
            // through the invoke helper and given the target stream.
            ZALNETORProcs.ZALNETORInvokeMethod(aValue,"WriteData",args);
           }

          else
            ZALNETORBitmapToDIBStream(Stream,aValue.Handle,aValue.Palette,true,Colors);
       }

        public static int stReadInteger(Borland.Vcl.Classes.TStream Stream)
        {
            int Result=0;
            Stream.Read(ref Result,4);
            return Result;
        }

        public static string stReadString(Borland.Vcl.Classes.TStream Stream)
        {
            string Result=null;
            byte size = 0;
            // The first byte gives how many string bytes follow, from 0 to 255.
            Stream.Read(ref size,1);

            byte[] buffer = new byte[size];

            Stream.Read(ref buffer,(int)size);
            Result=Borland.Delphi.System.Unit.StringOf(buffer);
            return Result;
        }

        public static void stReadStringList(Borland.Vcl.Classes.TStream Stream,Borland.Vcl.Classes.TStrings aValue,bool Compressed)
        {
            Borland.Vcl.Classes.TMemoryStream TempStream = new Borland.Vcl.Classes.TMemoryStream();
            int size = 0;

            try {
            if (Compressed)
             {
            ZALNETORProcs.ZALNETORLoadCompressedStream(Stream,TempStream);
           }

            else
              {
            // Uncompressed input starts with the 4-byte length written by stWriteStringList. A
            // zero or negative length copies nothing, so the list loads from an empty stream.
            Stream.Read(ref size,4);
            if (size>0)
              TempStream.CopyFrom(Stream,size);
           }

            // Rewinds the temporary stream so LoadFromStream sees the data from its start.
            TempStream.Position=0;
            aValue.LoadFromStream(TempStream);
         }

          finally
            {
            TempStream.Free();
         }
       }

        public static byte stReadByte(Borland.Vcl.Classes.TStream Stream)
        {
            byte Result=0;
            Stream.Read(ref Result,1);
            return Result;
        }

        public static ushort stReadWord(Borland.Vcl.Classes.TStream Stream)
        {
            ushort Result=0;
            Stream.Read(ref Result,2);
            return Result;
        }

        public static void stReadWave(Borland.Vcl.Classes.TStream Stream,TLMDWave aValue,bool Compressed)
        {
            if (Compressed)
             {
            aValue.LoadCompressedFromStream(Stream);
           }

          else
            aValue.LoadFromStreamEx(Stream);
       }

        public static void stReadBitmap(Borland.Vcl.Classes.TStream Stream,Borland.Vcl.Graphics.TBitmap aValue,bool Compressed)
        {
            Borland.Vcl.Classes.TMemoryStream TempStream = new Borland.Vcl.Classes.TMemoryStream();
            int size = 0;

            try {
            if (Compressed)
             {
            ZALNETORProcs.ZALNETORLoadCompressedStream(Stream,TempStream);
           }

            else
              {
            // Reads the 4-byte size written by ZALNETORBitmapToDIBStream, presizes the temporary
            // stream, then copies exactly that many bytes.
            Stream.Read(ref size,4);
            TempStream.Size=size;
            TempStream.CopyFrom(Stream,size);
           }

            TempStream.Position=0;
            aValue.LoadFromStream(TempStream);
         }

          finally
            {
            TempStream.Free();
         }
       }
    }
}
