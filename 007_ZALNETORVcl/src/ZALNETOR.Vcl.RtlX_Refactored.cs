/*
 * Keeps a set of equally sized images side by side in one wide bitmap, FImage, with an optional
 * parallel monochrome mask bitmap, FMask, and a list of per-image records whose Offset gives each
 * image's x position in that strip. Adding, inserting, deleting and moving images shift pixel
 * columns in the strip and renumber the offsets. FUsed counts the occupied columns, while
 * FImage.Width may be larger because the strip grows in steps of FAllocBy images. Drawing cuts an
 * image's rectangle out of the strip and, when masked, combines it with the mask in two copy
 * passes. Persistence runs through DefineProperties: WriteData writes a flag byte, the sizes,
 * AllocBy and the masked flag, then WriteStream writes the count and bitmaps, and ReadData reads
 * them back in the same order.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Holds a strip of equally sized images with optional masks.
    /// </summary>
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORImageList")]
    public class TLMDImageListItem : TLMDListItem, System.IDisposable
    {
        /// <summary>
        /// Mode values handed to TFileStream, the first by LoadFromFile and the second by
        /// SaveToFile.
        /// </summary>
        private const ushort FileModeOpenRead = 32;
        private const ushort FileModeCreate = 65535;
        /// <summary>
        /// ColorNone acts as a sentinel: while FBKColor holds it, the normal draw style skips the
        /// background fill, and while FBlendColor holds it, CreatePattern paints nothing.
        /// </summary>
        private const Borland.Vcl.Graphics.TColor ColorNone = (Borland.Vcl.Graphics.TColor)536870911;
        /// <summary>
        /// ColorBlack fills a mask cell in Replace when no mask is given, and it is passed as the
        /// transparent color to the extended draw routines when the list is masked.
        /// </summary>
        private const Borland.Vcl.Graphics.TColor ColorBlack = (Borland.Vcl.Graphics.TColor)0;

        /// <summary>
        /// Number of images by which the strip widens when it runs out of room, used by
        /// PrepareSpace and Delete; InitAttributes sets it to 4.
        /// </summary>
        internal int FAllocBy;
        internal int FHeight;
        /// <summary>
        /// Pixel columns occupied at the left of FImage; FImage.Width can exceed it by spare
        /// capacity, so the bitmap width is not the image count.
        /// </summary>
        internal int FUsed;
        internal int FWidth;
        internal TLMDSavePixelFormat FPixelFormat;
        internal Borland.Vcl.Graphics.TColor FBKColor;
        internal Borland.Vcl.Graphics.TColor FBlendColor;
        internal TLMDDrawingStyle FDrawingStyle;
        /// <summary>
        /// One bitmap of height FHeight that holds every image, the image at position i normally
        /// starting at column i*FWidth.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap FImage;
        /// <summary>
        /// Mask strip with the same column layout as FImage while masking is on; while it is off,
        /// Clear and SetMaskedState keep it at width 0.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap FMask;
        /// <summary>
        /// Per-image records of type p in image order; the Offset of each one is the image's left
        /// column in FImage and FMask.
        /// </summary>
        internal Borland.Vcl.Classes.TList FInfo;
        internal TLMDImageType FImageType;
        internal bool FMasked;
        internal bool FShareImages;
        /// <summary>
        /// Set at the end of Dispose so that a second call frees nothing.
        /// </summary>
        protected internal bool Disposed_;

        /// <summary>
        /// Gets the count of images.
        /// </summary>
        internal int GetCount()
        {
            // The count comes from the records, not from the bitmap width, so spare columns
            // reserved by PrepareSpace or Delete never count as images.
            int result = FInfo.Count;
            return result;
        }

        /// <summary>
        /// Sets the integer value for width or height and clears the image list if needed.
        /// </summary>
        internal void SetInteger(int index, int value)
        {
            // Index 0 sets the width and index 1 the height; any other index does nothing. Zero,
            // negative and unchanged values are ignored. Any accepted change clears every image,
            // because the old strip no longer divides into the new cell size; for example, setting
            // the width from 16 to 24 while three images are held leaves none.
            switch (index)
            {
                case 0:
                    if (value != FWidth && value > 0)
                    {
                        FWidth = value;
                        // Clear runs before Change, so anything notified by Change already sees
                        // the emptied list.
                        Clear();
                        Change();
                    }
                    break;
                case 1:
                    if (value != FHeight && value > 0)
                    {
                        FHeight = value;
                        Clear();
                        Change();
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the masked state and updates the image and mask bitmaps.
        /// </summary>
        internal void SetMaskedState(bool value)
        {
            if (value != FMasked)
            {
                // Turning masking off shrinks the mask to width 0 and makes it dormant. Turning it
                // on sizes the mask to the current strip and makes it monochrome so existing
                // images have mask columns; their mask pixels are not filled here.
                if (FMasked)
                {
                    FMask.Width = 0;
                    FMask.Dormant();
                }
                else
                {
                    FMask.Width = FImage.Width;
                    FMask.Height = FHeight;
                    FMask.Monochrome = true;
                }
                // The count is saved first because ClearImageInfoList empties FInfo. The records
                // are then rebuilt instead of edited, so each one's HasMask matches the new state.
                int count = FInfo.Count;
                ClearImageInfoList();
                // FMasked must change before BuildInfoList, because BuildInfoList copies FMasked
                // into every new record.
                FMasked = value;
                BuildInfoList(count);
                Change();
            }
        }

        /// <summary>
        /// Builds the image info list based on count.
        /// </summary>
        internal void BuildInfoList(int count)
        {
            // Appends count fresh records with offsets counted from 0, so it assumes FInfo is
            // empty when called; with count 3 and FWidth 16 the offsets are 0, 16 and 32. The
            // bitmaps are not touched.
            int start = 0;
            for (int i = start; i < count; i++)
            {
                var info = ZALNETOR.Vcl.Units.ZALNETORImageList.AllocImageInfo();
                info.Offset = (short)(i * FWidth);
                info.HasMask = FMasked;
                FInfo.Add(info);
            }
        }

        /// <summary>
        /// Creates a pattern on the bitmap based on the parity of the indices.
        /// </summary>
        internal void CreatePattern(Borland.Vcl.Graphics.TBitmap value, byte pattern)
        {
            // Overlays a dither of FBlendColor on the whole bitmap. It returns at once when there
            // is no bitmap, the bitmap is empty, or the blend color is ColorNone.
            if (value == null || value.Empty || FBlendColor == ColorNone)
                return;

            var canvas = value.Canvas;
            // Pattern 0 paints each pixel where x or y is even, which is three of every 2x2 block.
            // Any other value paints where exactly one of x and y is even, which is two per block
            // in a checkerboard. For example, (0,0) is painted only by pattern 0, (1,0) by both,
            // and (1,1) by neither.
            if (pattern == 0)
            {
                for (int x = 0; x <= value.Width; x++)
                {
                    for (int y = 0; y <= value.Height; y++)
                    {
                        if (x % 2 == 0 || y % 2 == 0)
                            canvas.set_Pixels(x, y, FBlendColor);
                    }
                }
            }
            else
            {
                for (int x = 0; x <= value.Width; x++)
                {
                    for (int y = 0; y <= value.Height; y++)
                    {
                        if ((x % 2 == 0) ^ (y % 2 == 0))
                            canvas.set_Pixels(x, y, FBlendColor);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the stream data and builds the image info list.
        /// </summary>
        internal void ReadStream(Borland.Vcl.Classes.TStream Stream)
        {
            // Everything is cleared first, so the loaded data replaces the current images instead
            // of being appended to them.
            Clear();
            int count = 0;
            // A 4-byte image count comes first. The bitmaps follow only when the count is
            // positive, so an empty list stores nothing more.
            Stream.ReadBuffer(ref count, 4);
            if (count > 0)
            {
                ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stReadBitmap(Stream, FImage, FCompressed);
                // The mask is read only when FMasked is already set, so the stream layout depends
                // on the masked flag that ReadData reads earlier; a caller must set FMasked before
                // calling this.
                if (FMasked)
                    ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stReadBitmap(Stream, FMask, FCompressed);
                else
                    FMask.Width = 0;
            }
            // The loaded strip has no spare capacity, so FUsed takes its full width; with a count
            // of 0 it stays at the width Clear left.
            FUsed = FImage.Width;
            // Offsets are rebuilt from the count and the current FWidth, so the stream is read
            // using whatever cell width is set at this point.
            BuildInfoList(count);
        }

        /// <summary>
        /// Writes the images and mask bitmaps to the stream.
        /// </summary>
        internal void WriteStream(Borland.Vcl.Classes.TStream Stream)
        {
            // Mirrors ReadStream: a 4-byte count, then the image bitmap, then the mask when
            // masked.
            int count = Count;
            Stream.Write(count, 4);
            if (count > 0)
            {
                // The strip is trimmed to exactly count*FWidth before saving, so spare columns are
                // not written and FUsed matches what ReadStream will restore.
                FImage.Width = count * FWidth;
                FUsed = FImage.Width;
                // The image uses the table entry chosen by FPixelFormat, while the mask below
                // always uses entry 1 of the same table, whatever the pixel format.
                ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stWriteBitmap(Stream, FImage, FCompressed, ZALNETOR.Vcl.Units.ZALNETORCustomImageList.ZALNETORPixelFormatColors[(byte)FPixelFormat]);
                if (FMasked)
                    ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stWriteBitmap(Stream, FMask, FCompressed, ZALNETOR.Vcl.Units.ZALNETORCustomImageList.ZALNETORPixelFormatColors[1]);
            }
        }

        /// <summary>
        /// Clears the image info list.
        /// </summary>
        internal void ClearImageInfoList()
        {
            // Each record is handed to DisposeImageInfo before the list is emptied. The null check
            // lets this run before FInfo has been created, and the bitmaps are left alone.
            if (FInfo != null)
            {
                for (int i = 0; i < FInfo.Count; i++)
                {
                    ZALNETOR.Vcl.Units.ZALNETORImageList.DisposeImageInfo(FInfo.get_Items(i) as p);
                }
                FInfo.Clear();
            }
        }

        /// <summary>
        /// Checks the provided image against the expected dimensions.
        /// </summary>
        protected internal bool CheckImage(Borland.Vcl.Graphics.TBitmap value)
        {
            // Accepts a bitmap whose height equals FHeight and whose width is a whole multiple of
            // FWidth; with 16x16 cells, 48x16 passes and 40x16 does not. A null bitmap just
            // returns false, while any other mismatch goes to InvalidOperation.
            bool result = false;
            if (value != null)
            {
                if (value.Height == FHeight && (value.Width % FWidth) == 0)
                    result = true;
                else
                    ZALNETOR.Vcl.Units.ZALNETORImageList.InvalidOperation(Borland.Vcl.Consts.Unit.SInvalidImageSize);
            }
            return result;
        }

        /// <summary>
        /// Converts a bitmap into an IML image list.
        /// </summary>
        protected internal void ConvertBmpToIML(Borland.Vcl.Graphics.TBitmap value, int count, bool masked)
        {
            // Replaces all content with the cells of one bitmap. The cell width comes from integer
            // division, so a 64-pixel-wide bitmap with count 4 gives 16; the caller must pass a
            // count above 0 that divides the width, which LoadFromBitmap checks.
            Clear();
            FHeight = value.Height;
            FWidth = value.Width / count;
            FMasked = masked;
            // In masked mode, ZALNETORBmpCreateMasks splits the source into an image and a mask
            // using the source's TransparentColor. Both results are copied in with Assign before
            // the temporary bitmaps are freed in the finally blocks.
            if (masked)
            {
                Borland.Vcl.Graphics.TBitmap tempBitmap = new Borland.Vcl.Graphics.TBitmap();
                try
                {
                    Borland.Vcl.Graphics.TBitmap tempMask = new Borland.Vcl.Graphics.TBitmap();
                    try
                    {
                        ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpCreateMasks(value, tempMask, tempBitmap, value.TransparentColor);
                        FImage.Assign(tempBitmap);
                        FMask.Assign(tempMask);
                    }
                    finally
                    {
                        tempMask.Free();
                    }
                }
                finally
                {
                    tempBitmap.Free();
                }
            }
            else
            {
                FImage.Assign(value);
                FMask.Width = 0;
            }
            // Like ReadStream, the converted strip has no spare room, so FUsed equals its full
            // width.
            FUsed = FImage.Width;
            BuildInfoList(count);
            Change();
        }

        /// <summary>
        /// Defines properties for custom filer.
        /// </summary>
        protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
        {
            base.DefineProperties(Filer);
            // "Bitmap" has a reader but no writer, so it is only ever read. "Internal" is both
            // read and written through ReadData and WriteData, and its last argument, true, marks
            // it as having data to store.
            Filer.DefineBinaryProperty("Bitmap", new Borland.Vcl.Classes.TStreamProc(ReadStream), null, false);
            Filer.DefineBinaryProperty("Internal", new Borland.Vcl.Classes.TStreamProc(ReadData), new Borland.Vcl.Classes.TStreamProc(WriteData), true);
        }

        /// <summary>
        /// Gets whether the image list is empty.
        /// </summary>
        protected internal override bool GetEmpty()
        {
            // Emptiness is judged by the records, which matches GetCount.
            bool result = FInfo.Count == 0;
            return result;
        }

        /// <summary>
        /// Allocates space for a new image.
        /// </summary>
        protected internal int PrepareSpace()
        {
            // Reserves one cell at the end. FUsed advances by one cell, and when it passes the
            // bitmap width the strip grows by FAllocBy cells; with FWidth 16, AllocBy 4 and a full
            // 64-pixel strip, FUsed becomes 80 and the width becomes 128.
            FUsed += FWidth;
            if (FUsed > FImage.Width)
            {
                int newWidth = FImage.Width + FAllocBy * FWidth;
                // The 32768-pixel cap is checked before the new width is applied; the mask grows
                // with the image only while masking is on.
                if (newWidth > 32768)
                    ZALNETOR.Vcl.Units.ZALNETORImageList.InvalidOperation(Borland.Vcl.Consts.Unit.STooManyImages);
                FImage.Width = newWidth;
                if (FMasked)
                    FMask.Width = FImage.Width;
            }
            // The new record's index is the old count, and its offset is index*FWidth. HasMask and
            // the cell's pixels are left as they are, so callers such as Add and Insert write the
            // cell through Replace afterwards.
            int index = FInfo.Count;
            var info = ZALNETOR.Vcl.Units.ZALNETORImageList.AllocImageInfo();
            info.Offset = (short)(FWidth * index);
            FInfo.Add(info);
            return index;
        }

        /// <summary>
        /// Reads additional data from the stream.
        /// </summary>
        protected internal override void ReadData(Borland.Vcl.Classes.TStream Stream)
        {
            // The pixel-format bits are tested in the order 16, 32, 64, 128, and the first set bit
            // wins; with none set the format is spfDefault. This mirrors WriteFlag.
            byte flag = ReadStd(Stream);
            if ((flag & 16) == 16)
                FPixelFormat = TLMDSavePixelFormat.spfMono;
            else if ((flag & 32) == 32)
                FPixelFormat = TLMDSavePixelFormat.spf4bit;
            else if ((flag & 64) == 64)
                FPixelFormat = TLMDSavePixelFormat.spf8bit;
            else if ((flag & 128) == 128)
                FPixelFormat = TLMDSavePixelFormat.spf16bit;
            else
                FPixelFormat = TLMDSavePixelFormat.spfDefault;

            // Height, width, AllocBy and the masked byte are read in the order WriteData writes
            // them.
            FHeight = ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stReadInteger(Stream);
            FWidth = ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stReadInteger(Stream);
            FAllocBy = ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stReadInteger(Stream);
            // FMasked is set directly rather than through SetMaskedState, so no Clear, no Change
            // and no record rebuild happen here; ReadStream, called next, loads the mask according
            // to this flag.
            FMasked = ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stReadByte(Stream) != 0;
            ReadStream(Stream);
        }

        /// <summary>
        /// Reads state from the reader.
        /// </summary>
        protected internal override void ReadState(Borland.Vcl.Classes.TReader Reader)
        {
            // After the base class reads its state, the item adds itself to the image list it is
            // being read into, when that parent is a TLMDImageList.
            base.ReadState(Reader);
            if (Reader.Parent is TLMDImageList)
            {
                (Reader.Parent as TLMDImageList).Add(this);
            }
        }

        /// <summary>
        /// Writes additional data to the stream.
        /// </summary>
        protected internal override void WriteData(Borland.Vcl.Classes.TStream Stream)
        {
            // Writes the same fields in the order ReadData expects to read them: the standard
            // header, then height, width, AllocBy, the masked flag as one byte of 0 or 1, and
            // finally the bitmaps.
            WriteStd(Stream);
            ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stWriteInteger(Stream, FHeight);
            ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stWriteInteger(Stream, FWidth);
            ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stWriteInteger(Stream, FAllocBy);
            ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stWriteByte(Stream, (byte)(FMasked ? 1 : 0));
            WriteStream(Stream);
        }

        /// <summary>
        /// Determines the flag byte based on the pixel format.
        /// </summary>
        protected internal override byte WriteFlag()
        {
            // ORs one bit per pixel format into the base flag: 16 for mono, 32 for 4-bit, 64 for
            // 8-bit and 128 for 16-bit, while any other format adds nothing. For example, a base
            // flag of 1 with spf8bit gives 65.
            byte result = base.WriteFlag();
            switch (FPixelFormat)
            {
                case TLMDSavePixelFormat.spfMono:
                    result = (byte)(result | 16);
                    break;
                case TLMDSavePixelFormat.spf4bit:
                    result = (byte)(result | 32);
                    break;
                case TLMDSavePixelFormat.spf8bit:
                    result = (byte)(result | 64);
                    break;
                case TLMDSavePixelFormat.spf16bit:
                    result = (byte)(result | 128);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Initializes attributes of the class.
        /// </summary>
        protected internal void InitAttributes(int aWidth = 16, int aHeight = 16)
        {
            // Creates the record list and both bitmaps and sets the defaults. Both bitmaps get
            // their height now but keep width 0 until images are added. The sizes are not
            // validated here.
            FInfo = new Borland.Vcl.Classes.TList();
            FImage = new Borland.Vcl.Graphics.TBitmap();
            FMask = new Borland.Vcl.Graphics.TBitmap();
            FUsed = 0;
            FAllocBy = 4;
            FBlendColor = ColorNone;
            FBKColor = ColorNone;
            FDrawingStyle = TLMDDrawingStyle.dsNormal;
            FHeight = aHeight;
            FImageType = TLMDImageType.itImage;
            FShareImages = false;
            FWidth = aWidth;
            FImage.Height = FHeight;
            FMask.Height = FHeight;
            FMasked = false;
        }

        /// <summary>
        /// Gets or sets whether the images are shared.
        /// </summary>
        protected internal bool ShareImages
        {
            get { return FShareImages; }
            set { FShareImages = value; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TLMDImageListItem(System.ComponentModel.Component aOwner)
            : base(aOwner)
        {
            // A component created this way starts with 16x16 cells.
            InitAttributes(16, 16);
        }

        /// <summary>
        /// Assigns properties from another image list item.
        /// </summary>
        public override void Assign(System.MarshalByRefObject Source)
        {
            // The settings fields are copied first, so that Clear uses the new height and masked
            // state and AddImages finds matching cell sizes. The pixels and records then come over
            // through AddImages. Any other source goes to the base class.
            if (Source is TLMDImageListItem)
            {
                var src = Source as TLMDImageListItem;
                FCompressed = src.Compressed;
                FDescription = src.Description;
                FPixelFormat = src.PixelFormat;
                FIdent = src.Ident;
                FAllocBy = src.AllocBy;
                FBKColor = src.BKColor;
                FBlendColor = src.BlendColor;
                FDrawingStyle = src.DrawingStyle;
                FHeight = src.Height;
                FImageType = src.ImageType;
                FMasked = src.Masked;
                FShareImages = src.ShareImages;
                FWidth = src.Width;
                Clear();
                AddImages(src);
            }
            else
            {
                base.Assign(Source);
            }
        }

        /// <summary>
        /// Alternative constructor with specified size.
        /// </summary>
        [Borland.Delphi.System.TIdentifierAttribute("CreateSize")]
        public TLMDImageListItem(int AWidth, int AHeight, TLMDImageListItem.gs arg = TLMDImageListItem.gs.re)
            : base(null)
        {
            // The attributes are set up before the size check, so the object is fully initialised
            // whichever way the check goes. The gs argument carries no data and only tells this
            // constructor apart from the other one.
            InitAttributes(AWidth, AHeight);
            if (AHeight < 1 || AWidth < 1)
                ZALNETOR.Vcl.Units.ZALNETORImageList.InvalidOperation(Borland.Vcl.Consts.Unit.SInvalidImageSize);
        }

        /// <summary>
        /// Disposes the image list item.
        /// </summary>
        public virtual void Dispose()
        {
            // Records are disposed before the list that holds them is freed, then both bitmaps,
            // then the component itself. The flag is set last.
            if (!Disposed_)
            {
                ClearImageInfoList();
                FInfo.Free();
                FImage.Free();
                FMask.Free();
                ((System.ComponentModel.Component)this).Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Releases the image data by clearing the list.
        /// </summary>
        public override void FreeData()
        {
            // Releasing the data here means removing every image through Clear, keeping the cell
            // size and settings.
            Clear();
        }

        /// <summary>
        /// Loads an IML image from a Windows bitmap (BMP).
        /// </summary>
        public bool LoadFromBitmap(string FileName, int Count, bool Masked)
        {
            // The bitmap is accepted only when it is non-empty and its width divides evenly by
            // Count; otherwise an exception is thrown carrying SFOpenError and the file name.
            // Because of the &&, a Count of 0 reaches the % operator only for a non-empty bitmap,
            // where integer division by zero throws.
            bool result = false;
            Borland.Vcl.Graphics.TBitmap tempBitmap = new Borland.Vcl.Graphics.TBitmap();
            try
            {
                tempBitmap.LoadFromFile(FileName);
                if (!tempBitmap.Empty && (tempBitmap.Width % Count) == 0)
                {
                    ConvertBmpToIML(tempBitmap, Count, Masked);
                    // Only the file name, without its directory, becomes the Description.
                    Description = Borland.Vcl.SysUtils.Unit.ExtractFileName(FileName);
                }
                else
                {
                    throw new System.Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new object[] { Borland.Vcl.RTLConsts.Unit.SFOpenError, FileName }));
                }
                // This is reached only when nothing was thrown, so the method either returns true
                // or throws; the temporary bitmap is freed in either case.
                result = true;
            }
            finally
            {
                tempBitmap.Free();
            }
            return result;
        }

        /// <summary>
        /// Copies a bitmap from the image list.
        /// </summary>
        public void GetBitmap(int Index, Borland.Vcl.Graphics.TBitmap Image)
        {
            // Resizes Image to one cell and copies the cell found at the record's Offset. A null
            // target is ignored, and Index is looked up directly in FInfo.
            if (Image != null)
            {
                Image.Width = FWidth;
                Image.Height = FHeight;
                var info = FInfo.get_Items(Index) as p;
                Image.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight), FImage.Canvas,
                    Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight));
            }
        }

        /// <summary>
        /// Copies a bitmap mask from the image list.
        /// </summary>
        public void GetMaskBitmap(int Index, Borland.Vcl.Graphics.TBitmap MaskBmp)
        {
            // Nothing happens when masking is off. Otherwise the mask cell is copied the same way
            // as in GetBitmap.
            if (!FMasked || FMask == null)
                return;
            MaskBmp.Width = FWidth;
            MaskBmp.Height = FHeight;
            var info = FInfo.get_Items(Index) as p;
            MaskBmp.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight), FMask.Canvas,
                Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight));
        }

        /// <summary>
        /// Returns the source image bitmap.
        /// </summary>
        public Borland.Vcl.Graphics.TBitmap GetImageBitmap()
        {
            // Returns the live strip, not a copy, including any spare columns beyond FUsed;
            // AddImages reads a source list's pixels through this.
            return FImage;
        }

        /// <summary>
        /// Returns the mask bitmap of the image list.
        /// </summary>
        public Borland.Vcl.Graphics.TBitmap GetImageMaskBitmap()
        {
            return FMask;
        }

        /// <summary>
        /// Returns the bounding rectangle for a given image index.
        /// </summary>
        public Borland.Vcl.Types.TRect GetImageRect(int Index)
        {
            // The rectangle is in strip coordinates: with 16x16 cells, index 2 gives left 32, top
            // 0, right 48, bottom 16.
            var info = FInfo.get_Items(Index) as p;
            Borland.Vcl.Types.TRect rect = Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight);
            return rect;
        }

        /// <summary>
        /// Adds an image to the image list.
        /// </summary>
        public int Add(Borland.Vcl.Graphics.TBitmap Image, Borland.Vcl.Graphics.TBitmap Mask)
        {
            // When both arguments are null, an empty cell is reserved and its index returned
            // without copying pixels. Otherwise the image must pass CheckImage, and the mask is
            // checked only when masking is on and a mask is given. The result is -1 when the input
            // is rejected, including a null image with a non-null mask.
            int result = -1;
            if (Image == null && Mask == null)
            {
                result = PrepareSpace();
            }
            else if (CheckImage(Image))
            {
                if (!FMasked || (Mask == null || CheckImage(Mask)))
                {
                    result = PrepareSpace();
                    Replace(result, Image, Mask);
                }
            }
            return result;
        }

        /// <summary>
        /// Adds a masked image based on a given mask color.
        /// </summary>
        public int AddMasked(Borland.Vcl.Graphics.TBitmap Image, Borland.Vcl.Graphics.TColor MaskColor)
        {
            // As Add, but the mask is derived from MaskColor through ReplaceMasked after the cell
            // is reserved; -1 means the image failed CheckImage.
            int result = -1;
            if (CheckImage(Image))
            {
                result = PrepareSpace();
                ReplaceMasked(result, Image, MaskColor);
            }
            return result;
        }

        /// <summary>
        /// Adds all images from another image list item.
        /// </summary>
        public void AddImages(TLMDImageListItem aValue)
        {
            // Both lists must have the same cell size.
            if (FWidth != aValue.Width || FHeight != aValue.Height)
                ZALNETOR.Vcl.Units.ZALNETORImageList.InvalidOperation(Borland.Vcl.Consts.Unit.SInvalidImageSize);
            if (aValue.Count > 0)
            {
                BeginUpdate();
                // The new used width is computed up front; for example, FUsed 32 plus three
                // 16-pixel images gives 80. The strip grows to exactly that width, without
                // rounding up by AllocBy.
                int requiredWidth = FUsed + aValue.Count * FWidth;
                if (requiredWidth > 32768)
                    ZALNETOR.Vcl.Units.ZALNETORImageList.InvalidOperation(Borland.Vcl.Consts.Unit.STooManyImages);
                if (FImage.Width < requiredWidth)
                {
                    FImage.Width = requiredWidth;
                    if (FMasked)
                        FMask.Width = FImage.Width;
                }
                // The source's first Count*FWidth columns are copied in one block to column FUsed,
                // which relies on the source's images being packed from column 0 in order.
                FImage.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(FUsed, 0, aValue.Count * FWidth, FHeight),
                    aValue.GetImageBitmap().Canvas,
                    Borland.Vcl.Types.Unit.Rect(0, 0, aValue.Count * FWidth, FHeight));
                // Mask columns are copied only when both lists are masked; when only this list is
                // masked, the mask columns for the new images keep whatever they held before.
                if (FMasked && aValue.Masked)
                {
                    FMask.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(FUsed, 0, aValue.Count * FWidth, FHeight),
                        aValue.GetImageMaskBitmap().Canvas,
                        Borland.Vcl.Types.Unit.Rect(0, 0, aValue.Count * FWidth, FHeight));
                }
                // Each new record copies HasMask and Reserved from its source record but gets an
                // offset continuing from this list's current count.
                for (int i = 0; i < aValue.Count; i++)
                {
                    var source = aValue.Info.get_Items(i) as p;
                    var info = ZALNETOR.Vcl.Units.ZALNETORImageList.AllocImageInfo();
                    info.HasMask = source.HasMask;
                    info.Reserved = source.Reserved;
                    info.Offset = (short)(FInfo.Count * FWidth);
                    FInfo.Add(info);
                }
                // FUsed is updated only after the loop, because the loop does not depend on it.
                FUsed = requiredWidth;
                EndUpdate(true);
            }
        }

        /// <summary>
        /// Clears the image list.
        /// </summary>
        public void Clear()
        {
            // ReleaseHandle comes before the resize. The height is reset to FHeight so that later
            // growth only has to change the width.
            BeginUpdate();
            FImage.ReleaseHandle();
            FImage.Width = 0;
            FImage.Height = FHeight;
            FImage.Monochrome = false;
            // A masked list keeps a monochrome mask ready to grow; an unmasked one keeps its mask
            // at width 0 and dormant, matching SetMaskedState.
            if (FMasked)
            {
                FMask.Width = 0;
                FMask.Height = FHeight;
                FMask.Monochrome = true;
            }
            else
            {
                FMask.Width = 0;
                FMask.Dormant();
            }
            FUsed = 0;
            ClearImageInfoList();
            EndUpdate(false);
        }

        /// <summary>
        /// Deletes an image from the image list.
        /// </summary>
        public void Delete(int Index)
        {
            // An index above the last one is ignored.
            if (Index <= FInfo.Count - 1)
            {
                var info = FInfo.get_Items(Index) as p;
                // When the strip is full, it first grows by AllocBy cells, so the shifted region
                // lies inside the bitmap.
                if (FUsed == FImage.Width)
                {
                    FImage.Width = FImage.Width + FAllocBy * FWidth;
                    if (FMasked)
                        FMask.Width = FImage.Width;
                }
                // The columns to the right of the deleted cell are copied left by one cell to
                // close the gap; with 16-pixel cells, deleting index 1 of four moves the columns
                // from 32 onward to 16.
                FUsed = FUsed - FWidth;
                FImage.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FUsed + FWidth, FHeight),
                    FImage.Canvas,
                    Borland.Vcl.Types.Unit.Bounds(info.Offset + FWidth, 0, FUsed + FWidth, FHeight));
                if (FMasked)
                {
                    FMask.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FUsed + FWidth, FHeight),
                        FMask.Canvas,
                        Borland.Vcl.Types.Unit.Bounds(info.Offset + FWidth, 0, FUsed + FWidth, FHeight));
                }
                // Every later record's offset drops by one cell width so it follows the shifted
                // pixels.
                if (FInfo.Count > 1)
                {
                    for (int i = Index + 1; i < FInfo.Count; i++)
                    {
                        info = FInfo.get_Items(i) as p;
                        info.Offset = (short)(info.Offset - FWidth);
                        FInfo.set_Items(i, info);
                    }
                }
                // The record at Index is fetched again because the info variable was reused inside
                // the loop; it is then disposed and removed.
                ZALNETOR.Vcl.Units.ZALNETORImageList.DisposeImageInfo(FInfo.get_Items(Index) as p);
                FInfo.Delete(Index);
                Change();
            }
        }

        /// <summary>
        /// Inserts an image at the given index.
        /// </summary>
        public void Insert(int Index, Borland.Vcl.Graphics.TBitmap Image, Borland.Vcl.Graphics.TBitmap Mask)
        {
            // An index at or past the end becomes an append through Add.
            if (Index >= FInfo.Count)
            {
                Add(Image, Mask);
            }
            else if (CheckImage(Image))
            {
                if (!FMasked || Mask == null || CheckImage(Mask))
                {
                    // PrepareSpace appends a record and grows the strip when needed; its returned
                    // index is not used here.
                    PrepareSpace();
                    var info = FInfo.get_Items(Index) as p;
                    // Columns from the target cell's offset onward are copied one cell to the
                    // right to open a gap. The mask gets the same shift while masking is on.
                    FImage.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(info.Offset + FWidth, 0, FUsed, FHeight),
                        FImage.Canvas,
                        Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FUsed, FHeight));
                    if (FMasked)
                    {
                        FMask.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(info.Offset + FWidth, 0, FUsed, FHeight),
                            FMask.Canvas,
                            Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FUsed, FHeight));
                    }
                    // The record appended by PrepareSpace is swapped into slot Index, and then
                    // each record from the end down to Index gets offset i*FWidth. For example,
                    // inserting at 1 into three 16-pixel images gives offsets 16, 32 and 48 for
                    // slots 1 to 3.
                    FInfo.Exchange(FInfo.Count - 1, Index);
                    for (int i = FInfo.Count - 1; i >= Index; i--)
                    {
                        info = FInfo.get_Items(i) as p;
                        info.Offset = (short)(i * FWidth);
                        FInfo.set_Items(i, info);
                    }
                    // Replace writes the new pixels, and the mask or a black mask cell, into the
                    // opened cell.
                    Replace(Index, Image, Mask);
                }
            }
        }

        /// <summary>
        /// Inserts all images from another image list item at the specified index.
        /// </summary>
        public void InsertImages(int Index, TLMDImageListItem aValue)
        {
            // The cell sizes must match, as in AddImages.
            if (FWidth != aValue.Width || FHeight != aValue.Height)
                ZALNETOR.Vcl.Units.ZALNETORImageList.InvalidOperation(Borland.Vcl.Consts.Unit.SInvalidImageSize);
            if (aValue.Count > 0)
            {
                Borland.Vcl.Graphics.TBitmap bmp = new Borland.Vcl.Graphics.TBitmap();
                Borland.Vcl.Graphics.TBitmap maskBmp = null;
                if (FMasked)
                    maskBmp = new Borland.Vcl.Graphics.TBitmap();
                BeginUpdate();
                try
                {
                    // Source images are inserted from last to first at the same Index, so they end
                    // up in their original order; inserting [X,Y] at 2 places Y at 2 first, then X
                    // at 2 pushes Y to 3.
                    for (int i = aValue.Count - 1; i >= 0; i--)
                    {
                        aValue.GetBitmap(i, bmp);
                        // A masked list takes the source's mask when the source has one. Otherwise
                        // it derives a mask from the copied bitmap's TransparentColor through
                        // InsertMasked. An unmasked list inserts without any mask.
                        if (FMasked)
                        {
                            if (aValue.Masked)
                            {
                                aValue.GetMaskBitmap(i, maskBmp);
                                Insert(Index, bmp, maskBmp);
                            }
                            else
                            {
                                InsertMasked(Index, bmp, bmp.TransparentColor);
                            }
                        }
                        else
                        {
                            Insert(Index, bmp, null);
                        }
                    }
                }
                finally
                {
                    // One pair of temporary bitmaps is reused for every image and freed here
                    // together with the EndUpdate call, even if an insert fails.
                    bmp.Free();
                    maskBmp?.Free();
                    EndUpdate(true);
                }
            }
        }

        /// <summary>
        /// Inserts a masked image at the given index using a specific transparent color.
        /// </summary>
        public void InsertMasked(int Index, Borland.Vcl.Graphics.TBitmap Image, Borland.Vcl.Graphics.TColor MaskColor)
        {
            // Without masking, this is a plain Insert. With masking, ZALNETORBmpCreateMasks splits
            // Image into an image and a mask using MaskColor, and both are inserted before the
            // temporaries are freed.
            if (CheckImage(Image))
            {
                if (!FMasked)
                {
                    Insert(Index, Image, null);
                }
                else
                {
                    Borland.Vcl.Graphics.TBitmap bmp = new Borland.Vcl.Graphics.TBitmap();
                    try
                    {
                        Borland.Vcl.Graphics.TBitmap mask = new Borland.Vcl.Graphics.TBitmap();
                        try
                        {
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpCreateMasks(Image, mask, bmp, MaskColor);
                            Insert(Index, bmp, mask);
                        }
                        finally
                        {
                            mask.Free();
                        }
                    }
                    finally
                    {
                        bmp.Free();
                    }
                }
            }
        }

        /// <summary>
        /// Moves an image from one index to another.
        /// </summary>
        public void Move(int OldIndex, int NewIndex)
        {
            // Equal indices do nothing.
            if (OldIndex != NewIndex)
            {
                var info = FInfo.get_Items(OldIndex) as p;
                Borland.Vcl.Graphics.TBitmap bmp = new Borland.Vcl.Graphics.TBitmap();
                Borland.Vcl.Graphics.TBitmap maskBmp = null;
                if (FMasked)
                    maskBmp = new Borland.Vcl.Graphics.TBitmap();
                try
                {
                    // The cell, and its mask cell as monochrome when masked, is copied out before
                    // Delete, because Delete overwrites those columns.
                    bmp.Width = FWidth;
                    bmp.Height = FHeight;
                    bmp.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight), FImage.Canvas,
                        Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight));
                    if (FMasked)
                    {
                        maskBmp.Width = FWidth;
                        maskBmp.Height = FHeight;
                        maskBmp.Monochrome = true;
                        maskBmp.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight), FMask.Canvas,
                            Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight));
                    }
                    BeginUpdate();
                    // NewIndex refers to positions after the deletion; moving 0 to 2 in [A,B,C,D]
                    // gives [B,C] and then [B,C,A,D].
                    Delete(OldIndex);
                    Insert(NewIndex, bmp, maskBmp);
                    EndUpdate(true);
                }
                finally
                {
                    maskBmp?.Free();
                    bmp.Free();
                }
            }
        }

        /// <summary>
        /// Replaces an image at the specified index.
        /// </summary>
        public void Replace(int Index, Borland.Vcl.Graphics.TBitmap Image, Borland.Vcl.Graphics.TBitmap Mask)
        {
            // Only the first FWidth columns of Image are copied, into the cell at the record's
            // offset; a wider image that passes CheckImage contributes only that first cell.
            if (CheckImage(Image))
            {
                if (!FMasked || Mask == null || CheckImage(Mask))
                {
                    var info = FInfo.get_Items(Index) as p;
                    FImage.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight),
                        Image.Canvas,
                        Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight));
                    // With masking on, a given mask is copied in and HasMask becomes true; without
                    // a mask, the cell is filled black and HasMask becomes false. With masking
                    // off, any mask argument is ignored.
                    if (FMasked)
                    {
                        info.HasMask = (Mask != null);
                        if (info.HasMask)
                        {
                            FMask.Monochrome = true;
                            FMask.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight),
                                Mask.Canvas,
                                Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight));
                        }
                        else
                        {
                            FMask.Canvas.Brush.Color = ColorBlack;
                            FMask.Canvas.FillRect(Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight));
                        }
                    }
                    // The updated record is written back before Change notifies.
                    FInfo.set_Items(Index, info);
                    Change();
                }
            }
        }

        /// <summary>
        /// Replaces an image at the given index using a transparent color to create a mask.
        /// </summary>
        public void ReplaceMasked(int Index, Borland.Vcl.Graphics.TBitmap Image, Borland.Vcl.Graphics.TColor MaskColor)
        {
            // Works like InsertMasked, but overwrites an existing cell through Replace instead of
            // inserting a new one.
            if (CheckImage(Image))
            {
                if (!FMasked)
                {
                    Replace(Index, Image, null);
                }
                else
                {
                    Borland.Vcl.Graphics.TBitmap bmp = new Borland.Vcl.Graphics.TBitmap();
                    try
                    {
                        Borland.Vcl.Graphics.TBitmap mask = new Borland.Vcl.Graphics.TBitmap();
                        try
                        {
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpCreateMasks(Image, mask, bmp, MaskColor);
                            Replace(Index, bmp, mask);
                        }
                        finally
                        {
                            mask.Free();
                        }
                    }
                    finally
                    {
                        bmp.Free();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the image list from a file.
        /// </summary>
        public void LoadFromFile(string Filename)
        {
            // Eight bytes are always read. The first byte gives the header length, and at most
            // seven following bytes are decoded with Encoding.Default and compared ordinally with
            // ZALNETOR_ICInfo[0].
            Borland.Vcl.Classes.TStream stream = new Borland.Vcl.Classes.TFileStream(Filename, FileModeOpenRead);
            try
            {
                int version = 0;
                byte[] bArray = new byte[8];
                stream.Read(ref bArray, 8);
                string header = System.Text.Encoding.Default.GetString(bArray, 1, System.Math.Min((int)bArray[0], bArray.Length - 1));
                if (string.CompareOrdinal(header, ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICInfo[0]) == 0)
                {
                    // After a matching header come a 4-byte version and an integer that is read
                    // and discarded, and then LoadFromStream reads the content. A mismatch throws
                    // with SFOpenError and the type name.
                    stream.Read(ref version, 4);
                    ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stReadInteger(stream);
                    LoadFromStream(stream);
                }
                else
                {
                    throw new System.Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new object[] { Borland.Vcl.RTLConsts.Unit.SFOpenError, GetType().Name }));
                }
            }
            finally
            {
                stream.Free();
            }
        }

        /// <summary>
        /// Saves the image list to a file.
        /// </summary>
        public void SaveToFile(string Filename)
        {
            // Writes the header length byte, the header bytes and a 4-byte version of 1, then an
            // integer holding the position just after itself, where SaveToStream begins. For
            // example, a 7-byte header puts the stream at 12, so the stored value is 16.
            Borland.Vcl.Classes.TStream stream = new Borland.Vcl.Classes.TFileStream(Filename, FileModeCreate);
            try
            {
                int iOne = 1;
                byte[] byteHeader = System.Text.Encoding.Default.GetBytes(ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICInfo[0]);
                stream.Write(byteHeader.Length, 1);
                stream.Write(byteHeader, byteHeader.Length);
                stream.Write(iOne, 4);
                ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stWriteInteger(stream, (int)(stream.Position + 4L));
                SaveToStream(stream);
            }
            finally
            {
                stream.Free();
            }
        }

        /// <summary>
        /// Draws the specified image from the list onto the given canvas.
        /// </summary>
        public void Draw(Borland.Vcl.Graphics.TCanvas Canvas, int X, int Y, int Index)
        {
            // The frame holds the destination point and the image's record. The style switch
            // applies only when the list is masked and ImageType is not itMask.
            DrawFrame local;
            local.Y = Y;
            local.X = X;
            local.Info = FInfo.get_Items(Index) as p;
            if (FMasked && FImageType != TLMDImageType.itMask)
            {
                switch (FDrawingStyle)
                {
                    case TLMDDrawingStyle.dsNormal:
                        // With no background color, the image is drawn through its mask straight
                        // onto Canvas, so whatever is already on the canvas shows where the mask
                        // is transparent.
                        if (FBKColor == ColorNone)
                        {
                            DrawMasked(this, ref local, Canvas, null);
                        }
                        else
                        {
                            // With a background color, the image is composed onto a temporary cell
                            // filled with FBKColor. The frame for that has X and Y left at 0, and
                            // the result is copied as one opaque block to (X,Y).
                            Borland.Vcl.Graphics.TBitmap bmp = new Borland.Vcl.Graphics.TBitmap();
                            try
                            {
                                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpCreateFromRect(bmp, Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight), FBKColor);
                                var origin = new DrawFrame { Info = local.Info };
                                DrawMasked(this, ref origin, bmp.Canvas, null);
                                Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(local.X, local.Y, FWidth, FHeight),
                                    bmp.Canvas,
                                    Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight));
                            }
                            finally
                            {
                                bmp.Free();
                            }
                        }
                        break;
                    // Selected and focused cells are composed on an FBKColor background like the
                    // normal style, then dithered with BlendColor: pattern 1 for selected and 0
                    // for focused. No dither is added when BlendColor is ColorNone.
                    case TLMDDrawingStyle.dsSelected:
                    case TLMDDrawingStyle.dsFocused:
                        Borland.Vcl.Graphics.TBitmap bmpDSF = new Borland.Vcl.Graphics.TBitmap();
                        var canvasDSF = bmpDSF.Canvas;
                        try
                        {
                            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpCreateFromRect(bmpDSF, Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight), FBKColor);
                            var originDSF = new DrawFrame { Info = local.Info };
                            DrawMasked(this, ref originDSF, bmpDSF.Canvas, null);
                            if (FDrawingStyle == TLMDDrawingStyle.dsSelected)
                                CreatePattern(bmpDSF, 1);
                            else
                                CreatePattern(bmpDSF, 0);
                            Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(local.X, local.Y, FWidth, FHeight),
                                bmpDSF.Canvas,
                                Borland.Vcl.Types.Unit.Rect(0, 0, FWidth, FHeight));
                        }
                        finally
                        {
                            bmpDSF.Free();
                        }
                        break;
                    // Transparent draws exactly as the normal style does without a background
                    // color; any other style value draws nothing.
                    case TLMDDrawingStyle.dsTransparent:
                        DrawMasked(this, ref local, Canvas, null);
                        break;
                }
            }
            else if (FMasked)
            {
                // A masked list with ImageType itMask shows the mask cell itself. An unmasked list
                // always copies the image cell, whatever the style or type.
                Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(local.X, local.Y, FWidth, FHeight), FMask.Canvas,
                    Borland.Vcl.Types.Unit.Bounds(local.Info.Offset, 0, FWidth, FHeight));
            }
            else
            {
                Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(local.X, local.Y, FWidth, FHeight), FImage.Canvas,
                    Borland.Vcl.Types.Unit.Bounds(local.Info.Offset, 0, FWidth, FHeight));
            }
        }

        /// <summary>
        /// Draws an image with extended drawing options.
        /// </summary>
        public Borland.Vcl.Types.TRect DrawExt(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, System.UInt16 flags, int Index)
        {
            // The result starts as an empty rectangle and becomes whatever ZALNETORBmpDrawExt
            // returns.
            Borland.Vcl.Types.TRect result;
            Borland.Vcl.Units.Windows.SetRectEmpty(out result);
            var info = FInfo.get_Items(Index) as p;
            // A masked list adds bit 256 to the flags and passes the mask canvas with black. An
            // unmasked list passes no mask and instead uses the cell's bottom-left pixel, ORed
            // with 33554432, as the transparent color.
            if (FMasked)
            {
                flags = (System.UInt16)(flags | 256);
                result = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDrawExt(Canvas, target, FImage.Canvas,
                    Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight), flags, ColorBlack,
                    System.IntPtr.Zero, FMask.Canvas);
            }
            else
            {
                result = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDrawExt(Canvas, target, FImage.Canvas,
                    Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight), flags,
                    (Borland.Vcl.Graphics.TColor)((int)FImage.Canvas.get_Pixels(info.Offset, FHeight - 1) | 33554432),
                    System.IntPtr.Zero, null);
            }
            return result;
        }

        /// <summary>
        /// Draws an image with clipping and extended options.
        /// </summary>
        public void ClipDraw(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, System.UInt16 flags, int pos,
            Borland.Vcl.Graphics.TColor transColor, int index)
        {
            // Works like DrawExt, but with a clip position. The caller's transColor is used only
            // when the list is unmasked; a masked list passes black and the mask canvas.
            var info = FInfo.get_Items(index) as p;
            if (FMasked)
            {
                flags = (System.UInt16)(flags | 256);
                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpClipDrawExt(Canvas, target, FImage.Canvas,
                    Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight), flags, pos,
                    ColorBlack, FMask.Canvas);
            }
            else
            {
                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpClipDrawExt(Canvas, target, FImage.Canvas,
                    Borland.Vcl.Types.Unit.Bounds(info.Offset, 0, FWidth, FHeight), flags, pos,
                    transColor, null);
            }
        }

        /// <summary>
        /// Returns the transparent color for a given image.
        /// </summary>
        public Borland.Vcl.Graphics.TColor TransparentColor(int Index)
        {
            // The transparent color is the bottom-left pixel of the cell; for index 2 with 16x16
            // cells that is pixel (32,15).
            var info = FInfo.get_Items(Index) as p;
            Borland.Vcl.Graphics.TColor result = FImage.Canvas.get_Pixels(info.Offset, FHeight - 1);
            return result;
        }

        /// <summary>
        /// Returns the color at a specific point in an image.
        /// </summary>
        public Borland.Vcl.Graphics.TColor GetColorAtPoint(Borland.Vcl.Types.TPoint aPoint, int Index)
        {
            // The point is relative to the cell: X is added to the offset and Y is used as is, so
            // (3,5) in index 1 with 16-pixel cells reads (19,5).
            var info = FInfo.get_Items(Index) as p;
            Borland.Vcl.Graphics.TColor result = FImage.Canvas.get_Pixels(info.Offset + aPoint.X, aPoint.Y);
            return result;
        }

        /// <summary>
        /// Gets number of images in the list.
        /// </summary>
        [Browsable(false)]
        public int Count
        {
            get
            {
                int result = GetCount();
                return result;
            }
        }

        /// <summary>
        /// Gets the image list info container.
        /// </summary>
        [Browsable(false)]
        public Borland.Vcl.Classes.TList Info
        {
            // Exposes the live record list; AddImages reads a source list's records through it.
            get { return FInfo; }
        }

        /// <summary>
        /// Gets or sets the background color for drawing.
        /// </summary>
        [Browsable(false)]
        public Borland.Vcl.Graphics.TColor BKColor
        {
            get { return FBKColor; }
            set { FBKColor = value; }
        }

        /// <summary>
        /// Gets or sets the blend color for patterns.
        /// </summary>
        [Browsable(false)]
        public Borland.Vcl.Graphics.TColor BlendColor
        {
            get { return FBlendColor; }
            set { FBlendColor = value; }
        }

        /// <summary>
        /// Gets or sets the drawing style (normal, transparent, selected, focused).
        /// </summary>
        [Browsable(false)]
        public TLMDDrawingStyle DrawingStyle
        {
            get { return FDrawingStyle; }
            set { FDrawingStyle = value; }
        }

        /// <summary>
        /// Gets or sets the image type.
        /// </summary>
        [Browsable(false)]
        public TLMDImageType ImageType
        {
            get { return FImageType; }
            set { FImageType = value; }
        }

        /// <summary>
        /// Gets or sets the pixel format.
        /// </summary>
        [Browsable(false)]
        public TLMDSavePixelFormat PixelFormat
        {
            get { return FPixelFormat; }
            set { FPixelFormat = value; }
        }

        /// <summary>
        /// Gets or sets whether the image(s) are compressed.
        /// </summary>
        [Browsable(false)]
        public bool Compressed
        {
            // Forwards to the base class, whose compression field is the one ReadStream and
            // WriteStream use.
            get { return base.Compressed; }
            set { base.Compressed = value; }
        }

        /// <summary>
        /// Gets or sets the number of images allocated at a time.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(4)]
        public int AllocBy
        {
            get { return FAllocBy; }
            // Stored without any check; it only takes effect the next time PrepareSpace or Delete
            // grows the strip.
            set { FAllocBy = value; }
        }

        /// <summary>
        /// Gets or sets the description of the image list.
        /// </summary>
        [Browsable(true)]
        public string Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        /// <summary>
        /// Gets or sets whether any images will use masking.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool Masked
        {
            get { return FMasked; }
            // Goes through SetMaskedState, so toggling it resizes the mask and rebuilds the
            // records, while setting the current value does nothing.
            set { SetMaskedState(value); }
        }

        /// <summary>
        /// Gets or sets the height of the images.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(16)]
        public int Height
        {
            get { return FHeight; }
            // Goes through SetInteger, so a real change clears every image.
            set { SetInteger(1, value); }
        }

        /// <summary>
        /// Gets or sets the width of the images.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(16)]
        public int Width
        {
            get { return FWidth; }
            // Goes through SetInteger, so a real change clears every image.
            set { SetInteger(0, value); }
        }

        // Ensures the unit's initialization has run before this type is used.
        static TLMDImageListItem()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORImageList).TypeHandle);
        }

        /// <summary>
        /// Position and image info shared between Draw and DrawMasked.
        /// </summary>
        private struct DrawFrame
        {
            /// <summary>
            /// Destination point for DrawMasked; Draw leaves both at 0 when it draws into a
            /// temporary cell.
            /// </summary>
            public int X;
            public int Y;
            public p Info;
        }

        // Draws an image through its mask onto the canvas, optionally taking the image from aBmp.
        private static void DrawMasked(TLMDImageListItem Self, ref DrawFrame frame, Borland.Vcl.Graphics.TCanvas aCanvas, Borland.Vcl.Graphics.TBitmap aBmp)
        {
            // The caller's copy mode is saved here and restored at the end, so the canvas comes
            // back unchanged. In between, the mask cell and then the image cell are copied to the
            // same destination rectangle with two different copy modes; the order matters because
            // the second pass combines with what the first left.
            int origCopyMode = aCanvas.CopyMode;
            aCanvas.CopyMode = 8913094;
            aCanvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(frame.X, frame.Y, Self.FWidth, Self.FHeight),
                Self.FMask.Canvas,
                Borland.Vcl.Types.Unit.Bounds(frame.Info.Offset, 0, Self.FWidth, Self.FHeight));
            aCanvas.CopyMode = 15597702;
            // When aBmp is given, its first cell replaces the strip cell in the second pass; every
            // call in this class passes null.
            if (aBmp != null)
            {
                aCanvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(frame.X, frame.Y, Self.FWidth, Self.FHeight),
                    aBmp.Canvas,
                    Borland.Vcl.Types.Unit.Rect(0, 0, Self.FWidth, Self.FHeight));
            }
            else
            {
                aCanvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(frame.X, frame.Y, Self.FWidth, Self.FHeight),
                    Self.FImage.Canvas,
                    Borland.Vcl.Types.Unit.Bounds(frame.Info.Offset, 0, Self.FWidth, Self.FHeight));
            }
            aCanvas.CopyMode = origCopyMode;
        }

        /// <summary>
        /// Distinguishes the constructor that takes an explicit image size.
        /// </summary>
        public enum gs : byte
        {
            /// <summary>
            /// The only value, used as the default argument of the sized constructor.
            /// </summary>
            re = 0
        }
    }
}
