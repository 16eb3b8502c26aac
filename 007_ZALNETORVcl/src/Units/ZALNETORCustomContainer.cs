/*
 * Reads list files made of a length-prefixed signature string, a 32-bit item count, then that many
 * 32-bit offsets, with each item stored at its offset. ZALNETORListGetFileType matches the
 * signature against ZALNETOR_ICInfo to pick the item type and fills a TList with the offsets.
 * ZALNETORListGetItemFromStream seeks to one offset and has the item load itself, and
 * ZALNETORListGetItemFromFile chains the two, so the offset list must exist before any item is
 * read. The tables are indexed by the numeric value of TLMDListItemClassType, so their row order
 * has to follow the enum. The remaining methods map an item type to suffixes and type names.
 */
namespace ZALNETOR.Vcl.Units {
    using System;
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    
    
    // ZALNETOR.Vcl.ZALNETORCustomContainer
    
    // ZALNETOR.Vcl.TLMDListItem
    
    // ZALNETOR.Vcl.TLMDContainerSource
    
    // ZALNETOR.Vcl.TLMDCustomContainer
    public sealed class ZALNETORCustomContainer {
        
        /// <summary>
        /// Holds one file suffix per type, stored as a length byte followed by that many ASCII
        /// bytes, which is how LMDICGetSuffix reads it. The seventh row has length 0 and yields an
        /// empty suffix.
        /// </summary>
        public static byte[][] LMDICEXTENSION;
        
        /// <summary>
        /// Holds the signature expected at the start of a list file for each type, in the same
        /// length-prefixed layout. Only the bytes counted by the first byte are compared, so any
        /// later bytes in a row are ignored. The seventh row has length 0.
        /// </summary>
        public static byte[][] ZALNETOR_ICInfo;
        
        /// <summary>
        /// The ITF_ values are distinct single bits (1, 2, 4, 8), so several can be OR-ed into one
        /// flag byte and tested with AND.
        /// </summary>
        public const System.Byte ITF_COMPRESSED = 1;
        
        public const System.Byte ITF_DESCRIPTION = 2;
        
        public const System.Byte ITF_IDENT = 4;
        
        public const System.Byte ITF_DATA = 8;
        
        /// <summary>
        /// Holds one flag per table row, seven in all to match the two tables; every flag starts
        /// false.
        /// </summary>
        public static System.Boolean[] ZALNETOR_ICRegistered;
        
        static ZALNETORCustomContainer() {
            LMDICEXTENSION = new byte[][] {
                        new byte[] {
                                3,
                                0x69,
                                0x6D,
                                0x6C},
                        new byte[] {
                                3,
                                0x62,
                                0x6D,
                                0x6C},
                        new byte[] {
                                3,
                                0x77,
                                0x76,
                                0x6C},
                        new byte[] {
                                3,
                                0x73,
                                0x6C,
                                0x6C},
                        new byte[] {
                                3,
                                0x67,
                                0x6C,
                                0x6C},
                        new byte[] {
                                3,
                                0x69,
                                0x6D,
                                0x6C},
                        new byte[] {
                                0,
                                0,
                                0,
                                0}};
            ZALNETOR_ICInfo = new byte[][] {
                        new byte[] {
                                8,
                                0x4C,
                                0x4D,
                                0x44,
                                0x49,
                                0x4D,
                                0x4C,
                                0x33,
                                0x30},
                        new byte[] {
                                8,
                                0x4C,
                                0x4D,
                                0x44,
                                0x42,
                                0x4D,
                                0x4C,
                                0x33,
                                0x30},
                        new byte[] {
                                8,
                                0x4C,
                                0x4D,
                                0x44,
                                0x57,
                                0x56,
                                0x4C,
                                0x33,
                                0x30},
                        new byte[] {
                                8,
                                0x4C,
                                0x4D,
                                0x44,
                                0x53,
                                0x4C,
                                0x4C,
                                0x33,
                                0x30},
                        new byte[] {
                                8,
                                0x4C,
                                0x4D,
                                0x44,
                                0x47,
                                0x4C,
                                0x4C,
                                0x35,
                                0x30},
                        new byte[] {
                                8,
                                0x4C,
                                0x4D,
                                0x44,
                                0x49,
                                0x4D,
                                0x4C,
                                0x33,
                                0x30},
                        new byte[] {
                                0,
                                0,
                                0,
                                0,
                                0x1C,
                                4,
                                0,
                                0,
                                0}};
            ZALNETOR_ICRegistered = new System.Boolean[7];
        }
        
        public static string LMDICGetSuffix(ZALNETOR.Vcl.TLMDListItemClassType aValue, bool AddPoint) {
            string Result;
            // The cast to byte picks the table row, and that row's first byte gives how many
            // following bytes form the suffix. A value past the seventh row raises
            // IndexOutOfRangeException.
            Result = System.Text.Encoding.ASCII.GetString(LMDICEXTENSION[((System.Byte)(aValue))], 1, LMDICEXTENSION[((System.Byte)(aValue))][0]);
            // A zero-length row gives an empty string, so no lone dot is returned for it.
            if (AddPoint && (Result != "")) {
                Result = ("." + Result);
            }
            return Result;
        }

        public static string LMDICGetItemSuffix(ZALNETOR.Vcl.TLMDListItemClassType aValue, bool AddPoint) {
            string Result;
            Result = "";
            // Types without a case here, such as icInvalid, keep the empty result, and AddPoint
            // then adds nothing.
            switch (aValue) {
                case ZALNETOR.Vcl.TLMDListItemClassType.icBitmap:
                case ZALNETOR.Vcl.TLMDListItemClassType.icImageListItem:
                    Result = "bmp";
                    break;
                case ZALNETOR.Vcl.TLMDListItemClassType.icStringList:
                    Result = "txt";
                    break;
                case ZALNETOR.Vcl.TLMDListItemClassType.icImageList:
                    Result = "iml";
                    break;
                case ZALNETOR.Vcl.TLMDListItemClassType.icWave:
                    Result = "wav";
                    break;
                case ZALNETOR.Vcl.TLMDListItemClassType.icGeneric:
                    // With AddPoint this becomes ".*", which in a file mask matches any extension.
                    Result = "*";
                    break;
            }
            if (AddPoint && (Result != "")) {
                Result = ("." + Result);
            }
            return Result;
        }

        public static string ZALNETORListGetTypeName(ZALNETOR.Vcl.TLMDListItemClassType typ) {
            string Result;
            // Unlisted types, icInvalid among them, return an empty name.
            Result = "";
            switch (typ) {
                case ZALNETOR.Vcl.TLMDListItemClassType.icBitmap:
                    Result = "TLMDBitmapList";
                    break;
                case ZALNETOR.Vcl.TLMDListItemClassType.icImageListItem:
                    Result = "TLMDImageListItem";
                    break;
                case ZALNETOR.Vcl.TLMDListItemClassType.icStringList:
                    Result = "TLMDStringList";
                    break;
                case ZALNETOR.Vcl.TLMDListItemClassType.icImageList:
                    Result = "TLMDImageList";
                    break;
                case ZALNETOR.Vcl.TLMDListItemClassType.icWave:
                    Result = "TLMDWaveList";
                    break;
                case ZALNETOR.Vcl.TLMDListItemClassType.icGeneric:
                    Result = "TLMDGenericList";
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Returns the list type named by the file's signature, or icInvalid. aCount receives the
        /// stored item count, or -1, and aList is refilled with the item offsets only when the
        /// header is valid. Example: the signature equals the icWave row and the count is 3 with 12
        /// bytes left, so 3 is not above 12/4; icWave is returned, aCount is 3 and aList holds
        /// three offsets.
        /// </summary>
        public static ZALNETOR.Vcl.TLMDListItemClassType ZALNETORListGetFileType([In()] string FileName, ref int aCount, TList aList) {
            ZALNETOR.Vcl.TLMDListItemClassType Result;
            byte[] Arr;
            ZALNETOR.Vcl.TLMDListItemClassType typ;
            TStream st;
            typ = ZALNETOR.Vcl.TLMDListItemClassType.icInvalid;
            // This is set before the file is opened, so if TFileStream raises, the caller's aCount
            // is already -1.
            aCount = -1;
            // The file is opened read-only with deny-write sharing, so other writers are blocked
            // while the header is parsed. A missing or locked file raises from this constructor.
            st = new TFileStream(FileName, ((System.UInt16)(Borland.Vcl.SysUtils.Unit.fmOpenRead | Borland.Vcl.SysUtils.Unit.fmShareDenyWrite)));
            try {
                // The first byte read gives the signature length and sizes the buffer.
                Arr = new byte[ZALNETORStreamUtils.stReadByte(st)];
                st.Read(ref Arr, ((System.Int32)(Arr.Length)));
                // The loop scans from icImageList up to, but not including, icInvalid, and the
                // first matching row wins. If two rows hold the same signature, only the type this
                // loop reaches first can be returned.
                for (ZALNETOR.Vcl.TLMDListItemClassType i = ZALNETOR.Vcl.TLMDListItemClassType.icImageList; (i < ZALNETOR.Vcl.TLMDListItemClassType.icInvalid); i++) {
                    // Arr is decoded whole, so it matches only if its length equals the row's
                    // length as well as its bytes.
                    if (System.Text.Encoding.ASCII.GetString(Arr) == System.Text.Encoding.ASCII.GetString(ZALNETOR_ICInfo[((System.Byte)(i))], 1, ZALNETOR_ICInfo[((System.Byte)(i))][0])) {
                        typ = i;
                        break;
                    }
                }
                // The count is read even when no signature matched.
                aCount = ZALNETORStreamUtils.stReadInteger(st);
                // Each offset takes 4 bytes, so the count cannot exceed the remaining bytes
                // divided by 4. With 20 bytes left, a count of 5 is accepted and 6 marks the file
                // invalid; a negative count is rejected too.
                if ((aCount < 0) || (((System.Int64)(aCount)) > ((st.Size - st.Position) / 4))) {
                    typ = ZALNETOR.Vcl.TLMDListItemClassType.icInvalid;
                    aCount = -1;
                }
                // On an invalid header the caller's list is left unchanged.
                if ((typ != ZALNETOR.Vcl.TLMDListItemClassType.icInvalid) && (aList != null)) {
                    aList.Clear();
                    // Capacity is set up front so the Add calls below do not regrow the list.
                    aList.Capacity = aCount;
                    for (int i = 0; (i <= (aCount - 1)); i++) {
                        aList.Add(ZALNETORStreamUtils.stReadInteger(st));
                    }
                }
            }
            finally {
                // The stream is released even when a read raises, and the exception still
                // propagates.
                st.Free();
            }
            Result = typ;
            return Result;
        }

        /// <summary>
        /// Looks up the offset stored at Index, seeks there and lets the item read itself. It
        /// returns false when there is no list or the offset lies outside 0 to Size-1; for example,
        /// offset 100 in a 100-byte stream is refused. The stream position is left wherever
        /// LoadFromStream stops.
        /// </summary>
        public static bool ZALNETORListGetItemFromStream(TStream Stream, TList aList, int Index, ZALNETOR.Vcl.TLMDListItem aItem) {
            bool Result;
            Result = false;
            if (aList != null) {
                // The list holds the offsets as objects, so each is cast to Int32 before being
                // widened to a 64-bit position.
                System.Int64 offset = ((System.Int64)((System.Int32)(aList[Index])));
                if ((offset >= 0) && (offset < Stream.Size)) {
                    Stream.Position = offset;
                    aItem.LoadFromStream(Stream);
                    Result = true;
                }
            }
            return Result;
        }

        /// <summary>
        /// Loads the item at Index from FileName. A caller-supplied aList is used as it is, without
        /// re-reading or checking the header; otherwise a temporary offset list is built from the
        /// header, and the file must be of type aType.
        /// </summary>
        public static bool ZALNETORListGetItemFromFile([In()] string FileName, ZALNETOR.Vcl.TLMDListItemClassType aType, TList aList, int Index, ZALNETOR.Vcl.TLMDListItem aItem) {
            bool Result;
            TList l;
            TStream st;
            int count = 0;
            if (aList != null) {
                l = aList;
            }
            else {
                l = new TList();
                // Any mismatch, including a signature that matched no row and came back as
                // icInvalid, frees the temporary list and then raises an open-error exception
                // naming the file.
                if (ZALNETORListGetFileType(FileName, ref count, l) != aType) {
                    l.Free();
                    throw new System.Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new object[] {
                                    Borland.Vcl.RTLConsts.Unit.SFOpenError,
                                    FileName}));
                }
            }
            // The file is opened a second time, with mode 0, for the item read; this stream is
            // separate from the one used for the header.
            st = new TFileStream(FileName, 0);
            try {
                Result = ZALNETORListGetItemFromStream(st, l, Index, aItem);
            }
            finally {
                st.Free();
                // Only a list created here is freed; a list passed in stays owned by the caller.
                if (aList == null) {
                    l.Free();
                }
            }
            return Result;
        }
    }
}
