/*
 * Reads indexed list files laid out as a length-prefixed header text, an integer item count and
 * that many integer offsets, with each item stored at its offset. ZALNETORListGetFileType matches
 * the header against ZALNETOR_ICInfo to pick a TLMDListItemClassType, and it can collect the
 * offsets into a TList. ZALNETORListGetItemFromFile builds that list or reuses the caller's list,
 * then ZALNETORListGetItemFromStream seeks to one offset and lets the item load itself. Two tables
 * indexed by the enum's byte value supply header texts and container suffixes, and switch helpers
 * map each type to item extensions and type names.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORCustomContainer
{
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.RTLConsts;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETORBaseController;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORCustomComponent;
    using ZALNETOR.Vcl.ZALNETORProcs;
    using ZALNETOR.Vcl.ZALNETORStreamUtils;
    using ZALNETOR.Vcl.ZALNETORSysIn;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using ZALNETOR.Vcl.ZALNETORUtils;

    public class Unit
    {
        static Unit()
        {
            // Both tables hold length-prefixed strings read by ShortStringToString and are indexed
            // by the byte value of TLMDListItemClassType, so each row's position must match its
            // enum member; each table has seven rows.
            LMDICEXTENSION = new byte[][] {
					new byte[]{ 0x03, 0x69, 0x6d, 0x6c },
					new byte[]{ 0x03, 0x62, 0x6d, 0x6c },
					new byte[]{ 0x03, 0x77, 0x76, 0x6c },
					new byte[]{ 0x03, 0x73, 0x6c, 0x6c },
					new byte[]{ 0x03, 0x67, 0x6c, 0x6c },
					new byte[]{ 0x03, 0x69, 0x6d, 0x6c },
					new byte[]{ 0x00, 0x00, 0x00, 0x00 },
            };
            ZALNETOR_ICInfo = new byte[][] {
					new byte[]{ 0x08, 0x4c, 0x4d, 0x44, 0x49, 0x4d, 0x4c, 0x33, 0x30 },
					new byte[]{ 0x08, 0x4c, 0x4d, 0x44, 0x42, 0x4d, 0x4c, 0x33, 0x30 },
					new byte[]{ 0x08, 0x4c, 0x4d, 0x44, 0x57, 0x56, 0x4c, 0x33, 0x30 },
					new byte[]{ 0x08, 0x4c, 0x4d, 0x44, 0x53, 0x4c, 0x4c, 0x33, 0x30 },
					new byte[]{ 0x08, 0x4c, 0x4d, 0x44, 0x47, 0x4c, 0x4c, 0x35, 0x30 },
					new byte[]{ 0x08, 0x4c, 0x4d, 0x44, 0x49, 0x4d, 0x4c, 0x33, 0x30 },
					new byte[]{ 0x00, 0x00, 0x00, 0x00, 0x1a, 0x04, 0x00, 0x00, 0x00 },
            };
            // Seven flags, one per table row, all starting false.
            ZALNETOR_ICRegistered = new bool[7];

        }
        static public byte[][] LMDICEXTENSION;
        static public byte[][] ZALNETOR_ICInfo;

        /// <summary>
        /// Each flag is a distinct single bit, so flags combine with OR and are tested with AND;
        /// the ITF_BMP flags in ZALNETORCustomImageList continue the sequence from 16.
        /// </summary>
        public const byte ITF_COMPRESSED = 0x00000001;
        public const byte ITF_DESCRIPTION = 0x00000002;
        public const byte ITF_IDENT = 0x00000004;
        public const byte ITF_DATA = 0x00000008;

        static public bool[] ZALNETOR_ICRegistered;

        /// <summary>
        /// Combined with OR to give 0x0020, which opens a file read-only while refusing other
        /// writers; ZALNETORListGetItemFromFile later opens with fmOpenRead alone.
        /// </summary>
        private const ushort fmOpenRead = 0x0000;
        private const ushort fmShareDenyWrite = 0x0020;

        // Converts a length-prefixed (short) string to a string.
        static private string ShortStringToString(byte[] Value)
        {
            if ((Value == null) || (Value.Length == 0)) return "";
            // Clamps the length byte to the bytes that are actually present: for {5, x, y} the
            // length is Min(5, 2) = 2, so no read runs past the array.
            int Len = System.Math.Min((int)Value[0], Value.Length - 1);
            return System.Text.Encoding.Default.GetString(Value, 1, Len);
        }

        static public string LMDICGetSuffix(TLMDListItemClassType aValue, bool AddPoint)
        {
            string Result = ShortStringToString(LMDICEXTENSION[(byte)aValue]);
            // The dot is added only to a non-empty suffix, so an empty table entry yields ""
            // rather than ".".
            if (AddPoint && ("" != Result)) Result = "." + Result;
            return Result;
        }

        static public string LMDICGetItemSuffix(TLMDListItemClassType aValue, bool AddPoint)
        {
            string Result = "";
            // Item extensions differ from the container suffix; icBitmap and icImageListItem both
            // map to "bmp", and any value not listed yields "" with no dot.
            switch (aValue)
            {
                case TLMDListItemClassType.icImageList: Result = "iml"; break;
                case TLMDListItemClassType.icBitmap: Result = "bmp"; break;
                case TLMDListItemClassType.icStringList: Result = "txt"; break;
                case TLMDListItemClassType.icGeneric: Result = "*"; break;
                case TLMDListItemClassType.icWave: Result = "wav"; break;
                case TLMDListItemClassType.icImageListItem: Result = "bmp"; break;
            }
            if (AddPoint && ("" != Result)) Result = "." + Result;
            return Result;
        }
        static public string ZALNETORListGetTypeName(TLMDListItemClassType typ)
        {
            string Result = "";
            // Any type not listed, such as icInvalid, yields an empty name.
            switch (typ)
            {
                case TLMDListItemClassType.icImageList: Result = "TLMDImageList"; break;
                case TLMDListItemClassType.icImageListItem: Result = "TLMDImageListItem"; break;
                case TLMDListItemClassType.icBitmap: Result = "TLMDBitmapList"; break;
                case TLMDListItemClassType.icStringList: Result = "TLMDStringList"; break;
                case TLMDListItemClassType.icGeneric: Result = "TLMDGenericList"; break;
                case TLMDListItemClassType.icWave: Result = "TLMDWaveList"; break;
            }
            return Result;
        }

        static public TLMDListItemClassType ZALNETORListGetFileType(string FileName, ref int aCount, Borland.Vcl.Classes.TList aList)
        {
            TLMDListItemClassType Result = TLMDListItemClassType.icInvalid;
            // Set before the file is opened, so the caller sees -1 if reading stops before the
            // count.
            aCount = -1;
            Borland.Vcl.Classes.TStream Stream = new Borland.Vcl.Classes.TFileStream(FileName, (ushort)(fmOpenRead | fmShareDenyWrite));
            try
            {
                int Len = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadByte(Stream);
                // A negative length byte is treated as an empty header rather than a negative
                // array size.
                byte[] Header = new byte[Len < 0 ? 0 : Len];
                Stream.Read(ref Header, Header.Length);
                string HeaderText = Borland.Delphi.System.Unit.StringOf(Header);
                // Tries every enum value from icImageList up to but not including icInvalid, so
                // enum order decides the candidates; if two rows held the same text, the lower
                // value would win.
                for (TLMDListItemClassType b = TLMDListItemClassType.icImageList; b != TLMDListItemClassType.icInvalid; b++)
                {
                    if (HeaderText == ShortStringToString(ZALNETOR_ICInfo[(byte)b]))
                    {
                        Result = b;
                        break;
                    }
                }
                // The count is read even for an unknown header, so aCount is returned in every
                // case that reaches this line.
                aCount = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger(Stream);
                // With no list, only the type and count are reported and the offsets stay unread.
                if ((Result == TLMDListItemClassType.icInvalid) || (aList == null))
                    return Result;
                // Multiplying in long avoids int overflow; each offset takes 4 bytes, so a count
                // of 10 with 30 bytes left gives 40 > 30 and the file is rejected, leaving aList
                // untouched.
                if ((aCount < 0) || ((long)aCount * 4 > (long)(Stream.Size - Stream.Position)))
                    return TLMDListItemClassType.icInvalid;
                // Capacity is set up front so the list does not regrow while filling.
                aList.Clear();
                aList.Capacity = aCount;
                // The counter only counts down and is not used in the body, so offsets are added
                // in file order and index 0 is the first offset read.
                for (int sh = aCount - 1; sh >= 0; sh--)
                    aList.Add(ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger(Stream));
            }
            finally
            {
                // Runs on every early return as well, so the file handle is always released.
                Stream.Free();
            }
            return Result;
        }

        static public bool ZALNETORListGetItemFromStream(Borland.Vcl.Classes.TStream Stream, Borland.Vcl.Classes.TList aList, int Index, TLMDListItem aItem)
        {
            bool Result = false;
            // Without a list there are no offsets, so the stream is not touched and false comes
            // back.
            if (aList != null)
            {
                // Jumps to the item's stored offset; the item then reads its own data from that
                // position.
                Stream.Position = (int)aList[Index];
                aItem.LoadFromStream(Stream);
                Result = true;
            }
            return Result;
        }

        static public bool ZALNETORListGetItemFromFile(string FileName, TLMDListItemClassType aType, Borland.Vcl.Classes.TList aList, int Index, TLMDListItem aItem)
        {
            Borland.Vcl.Classes.TList List;
            int i = 0;
            // A caller-supplied list is used as is and the header is not read again, so many items
            // can be fetched after one ZALNETORListGetFileType call.
            if (aList != null)
                List = aList;
            else
            {
                List = new Borland.Vcl.Classes.TList();
                // Any mismatch, including a header that ZALNETORListGetFileType rejected as
                // icInvalid, ends the load.
                if (ZALNETORListGetFileType(FileName, ref i, List) != aType)
                {
                    List.Free();
                    // The temporary list is freed before throwing, because the finally block below
                    // is not reached from here; the message joins the open-error text and the file
                    // name with "%s: %s".
                    throw new System.Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new object[] { Borland.Vcl.RTLConsts.Unit.SFOpenError, FileName }));
                }
            }
            Borland.Vcl.Classes.TStream Stream = new Borland.Vcl.Classes.TFileStream(FileName, fmOpenRead);
            try
            {
                return ZALNETORListGetItemFromStream(Stream, List, Index, aItem);
            }
            finally
            {
                Stream.Free();
                // Only the list created here is freed; a list passed in stays owned by the caller.
                if (aList == null)
                    List.Free();
            }
        }
    }
}
