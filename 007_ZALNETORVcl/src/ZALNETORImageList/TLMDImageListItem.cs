/*
 * Keeps any number of equally sized images in one horizontal bitmap strip, with an optional
 * monochrome mask strip of the same layout, and draws, edits and streams them as one list item.
 * Each image is a cell FWidth pixels wide at the x offset held by its TLMDImageInfo entry in
 * FInfo. FUsed counts the strip's occupied pixels, and the strip keeps spare cells so that adding
 * an image need not resize it each time. Add, Insert, Delete and Move reserve or release space,
 * shift pixels with CopyRect and renumber offsets, while Replace writes pixels into an existing
 * cell. ReadData and WriteData store the settings and then the strip and mask bitmaps in one fixed
 * order.
 */
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORGraph;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORImageList
{
    /// <summary>
    /// <para>
    /// Class that
    /// represents an item whithin the TLMDImagelist collection.
    /// </para>
    /// </summary>
    public class TLMDImageListItem : TLMDListItem, IDisposable
    {
        /// <summary>Class reference of TLMDImageListItem, as the list registers it and creates its items.</summary>
        public class Meta : TLMDListItem.bp {
            /// <summary>
            /// Shared instance of the class reference, so callers need not build a new one.
            /// </summary>
            public static readonly Meta Instance = new Meta();
            public Meta() {
                FInstanceTypeHandle = typeof(TLMDImageListItem).TypeHandle;
            }
            /// <summary>
            /// Builds a new item for AOwner through the owner constructor, which starts it at 16 by
            /// 16 pixels.
            /// </summary>
            public override TLMDListItem Create(Component AOwner) {
                return new TLMDImageListItem(AOwner);
            }
        }

        /// <summary>
        /// Target position of one draw plus the info of the cell being drawn. DrawMasked takes it
        /// by ref, and Draw copies it with X and Y zeroed when it composes into a scratch bitmap.
        /// </summary>
        private struct DrawInfo
        {
            public int X;
            public int Y;
            public TLMDImageInfo Info;
        }

        public enum TLMDSizeTag
        {
            Default
        }

        /// <summary>
        /// Sentinel for no color. With it in FBlendColor, CreatePattern does nothing; with it in
        /// FBKColor, normal drawing goes straight to the target canvas instead of through a filled
        /// scratch bitmap.
        /// </summary>
        private static readonly TColor ColorNone = (TColor)0x1FFFFFFF;
        /// <summary>
        /// Fill used for mask cells that get no mask, and the transparent color passed for masked
        /// extended drawing.
        /// </summary>
        private static readonly TColor ColorBlack = (TColor)0;
        /// <summary>
        /// ORed into a pixel color read from the strip before that color is passed to
        /// ZALNETORBmpDrawExt as the transparent color of an unmasked cell.
        /// </summary>
        private const int PaletteRgbFlag = 0x02000000;

        /// <summary>
        /// Number of cells the strip grows by when PrepareSpace or Delete needs room;
        /// InitAttributes sets it to 4.
        /// </summary>
        internal int FAllocBy;
        internal int FHeight;
        /// <summary>
        /// Pixels of FImage occupied by images, kept equal to Count times FWidth; FImage.Width may
        /// be larger, the rest being spare capacity. Example: three 16 pixel images in a 64 pixel
        /// strip give FUsed 48.
        /// </summary>
        internal int FUsed;
        internal int FWidth;
        internal TLMDSavePixelFormat FPixelFormat;
        internal TColor FBKColor;
        internal TColor FBlendColor;
        internal TLMDDrawingStyle FDrawingStyle;
        
        /// <summary>
        /// <para>
        /// Internal image.
        /// </para>
        /// </summary>
        internal TBitmap FImage;
        
        /// <summary>
        /// <para>
        /// Internal mask.
        /// </para>
        /// </summary>
        internal TBitmap FMask;
        /// <summary>
        /// One TLMDImageInfo per image, in list order, whose Offset is the cell's x position in
        /// both FImage and FMask. Entries come from Unit.AllocImageInfo and are released with
        /// Unit.DisposeImageInfo, so they are removed through ClearImageInfoList or Delete rather
        /// than by clearing the list alone.
        /// </summary>
        internal TList FInfo;
        internal TLMDImageType FImageType;
        internal bool FMasked;
        internal bool FShareImages;
        
        /// <summary>
        /// Set by Dispose, so that a second call frees nothing twice.
        /// </summary>
        protected internal bool Disposed_;
        /// <summary>
        /// The image count comes from the info list, not from the strip width, which may include
        /// spare cells.
        /// </summary>
        internal int GetCount()
        {
            int result = 0;
            result = FInfo.Count;
            return result;
        }
        /// <summary>
        /// Index 0 sets the width and index 1 the height; a value equal to the current one, or not
        /// positive, changes nothing. Any accepted change, and any other index, runs Clear, so
        /// every stored image is dropped before Change is signalled.
        /// </summary>
        internal void SetInteger(int Index, int aValue)
        {
            switch (Index)
            {
                case 0:
                    if (aValue == FWidth || aValue <= 0)
                    {
                        return;
                    };
                    FWidth = aValue;
                    break;
                case 1:
                    if (aValue == FHeight || aValue <= 0)
                    {
                        return;
                    };
                    FHeight = aValue;
                    break;
            };
            Clear();
            Change();
        }
        /// <summary>
        /// Toggling keeps the image count but rebuilds every info entry so that its HasMask matches
        /// the new state; pixels in FImage are kept. Turning masking on sizes FMask to the strip
        /// and makes it monochrome without filling it; turning it off shrinks FMask to zero width
        /// and calls Dormant on it.
        /// </summary>
        internal void SetMaskedState(bool aValue)
        {
            int i;
            if (aValue != FMasked)
            {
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
                };
                // The count is taken before ClearImageInfoList empties the list, so BuildInfoList
                // can recreate the same number of entries.
                i = FInfo.Count;
                ClearImageInfoList();
                FMasked = aValue;
                BuildInfoList(i);
                Change();
            };
        }
        /// <summary>
        /// Appends aValue entries at offsets 0, FWidth, 2 times FWidth and so on. It does not clear
        /// the list first, so callers empty FInfo beforehand; zero or negative values add nothing.
        /// Example: FWidth 16 and aValue 3 give offsets 0, 16 and 32.
        /// </summary>
        internal void BuildInfoList(int aValue)
        {
            int i, stop;
            TLMDImageInfo Info;
            i = 0;
            stop = aValue - 1;
            if (stop >= i)
            {
                do
                {
                    Info = Unit.AllocImageInfo();
                    // The offset is narrowed to short; the 32768 pixel limit checked in
                    // PrepareSpace and AddImages keeps real offsets inside that range.
                    Info.Offset = (short)(i * FWidth);
                    Info.HasMask = FMasked;
                    FInfo.Add(Info);
                    i = i + 1;
                } while (i != stop + 1);
            };
        }
        /// <summary>
        /// Paints FBlendColor over aValue in a dot pattern, used for focused and selected drawing.
        /// A null or empty bitmap, or a blend color of ColorNone, leaves it untouched. Both loops
        /// run to Width and Height inclusive, one step past the last pixel.
        /// </summary>
        internal void CreatePattern(TBitmap aValue, byte aInt)
        {
            TCanvas C;
            int x, cc, y, ss;
            if (aValue != null && !aValue.Empty && FBlendColor != ColorNone)
            {
                C = aValue.Canvas;
                // Mode 0 paints every pixel where x or y is even, leaving only pixels with both
                // odd: (0,0), (1,0) and (0,1) are painted and (1,1) is not, so three of every four
                // pixels take the blend color.
                if (aInt == 0)
                {
                    x = 0;
                    cc = aValue.Width;
                    if (cc >= x)
                    {
                        do
                        {
                            y = 0;
                            ss = aValue.Height;
                            if (ss >= y)
                            {
                                do
                                {
                                    if ((x % 2 == 0) || (y % 2 == 0))
                                    {
                                        C.set_Pixels(x, y, FBlendColor);
                                    };
                                    y = y + 1;
                                } while (y != ss + 1);
                            };
                            x = x + 1;
                        } while (x != cc + 1);
                    };
                }
                else
                {
                    // Any other mode paints where exactly one of x and y is even, a checkerboard:
                    // (1,0) and (0,1) are painted, while (0,0) and (1,1) are not.
                    x = 0;
                    cc = aValue.Width;
                    if (cc >= x)
                    {
                        do
                        {
                            y = 0;
                            ss = aValue.Height;
                            if (ss >= y)
                            {
                                do
                                {
                                    if ((x % 2 == 0) ^ (y % 2 == 0))
                                    {
                                        C.set_Pixels(x, y, FBlendColor);
                                    };
                                    y = y + 1;
                                } while (y != ss + 1);
                            };
                            x = x + 1;
                        } while (x != cc + 1);
                    };
                };
            };
        }
        /// <summary>
        /// Reads the body that WriteStream produces: a four byte count, then the image strip and,
        /// only if FMasked is already set, the mask strip. Clear runs first and uses FHeight and
        /// FMasked, so ReadData sets those fields before calling this. FUsed takes the loaded strip
        /// width, and the info list is rebuilt with evenly spaced offsets for Count images. It also
        /// serves as the reader of the Bitmap property.
        /// </summary>
        internal void ReadStream(TStream Stream)
        {
            int Count = 0;
            Clear();
            Stream.ReadBuffer(ref Count, 4);
            if (Count > 0)
            {
                ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadBitmap(Stream, FImage, FCompressed);
                if (FMasked)
                {
                    ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadBitmap(Stream, FMask, FCompressed);
                }
                else
                {
                    FMask.Width = 0;
                };
            };
            FUsed = FImage.Width;
            BuildInfoList(Count);
        }
        /// <summary>
        /// Writes the count and then the strips; a zero count writes no bitmaps, which matches the
        /// check in ReadStream.
        /// </summary>
        internal void WriteStream(TStream Stream)
        {
            int Count;
            Count = this.Count;
            Stream.Write(Count, 4);
            if (Count > 0)
            {
                // Trims the strip to exactly Count cells so that spare capacity is not saved, and
                // FUsed follows; the next add grows the strip again. Example: three 16 pixel
                // images in a 64 pixel strip are written as a 48 pixel strip.
                FImage.Width = Count * FWidth;
                FUsed = FImage.Width;
                // The image is saved in the color depth that FPixelFormat selects from the table,
                // and the mask always with entry 1 of the same table.
                ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteBitmap(Stream, FImage, FCompressed, ZALNETOR.Vcl.ZALNETORCustomImageList.Unit.ZALNETORPixelFormatColors[(int)FPixelFormat]);
                if (FMasked)
                {
                    ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteBitmap(Stream, FMask, FCompressed, ZALNETOR.Vcl.ZALNETORCustomImageList.Unit.ZALNETORPixelFormatColors[1]);
                };
            };
        }
        /// <summary>
        /// Disposes each entry through Unit before clearing the list; a null list, as before
        /// InitAttributes has run, is skipped.
        /// </summary>
        internal void ClearImageInfoList()
        {
            int i, stop;
            if (FInfo != null)
            {
                i = 0;
                stop = FInfo.Count - 1;
                if (stop >= i)
                {
                    do
                    {
                        Unit.DisposeImageInfo(FInfo.get_Items(i) as TLMDImageInfo);
                        i = i + 1;
                    } while (i != stop + 1);
                };
                FInfo.Clear();
            };
        }
        /// <summary>
        /// Accepts a bitmap exactly FHeight tall whose width is a whole multiple of FWidth, so a
        /// strip of several cells also passes. Null returns false without a message; a wrong size
        /// calls InvalidOperation with SInvalidImageSize and then returns false if that call
        /// returns.
        /// </summary>
        protected internal bool CheckImage(TBitmap aValue)
        {
            bool result = false;
            result = false;
            if (aValue != null)
            {
                if ((aValue.Height == FHeight) && ((aValue.Width % FWidth) == 0))
                {
                    result = true;
                }
                else
                {
                    Unit.InvalidOperation(Borland.Delphi.System.Unit.Translate(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SInvalidImageSize"));
                };
            };
            return result;
        }
        /// <summary>
        /// Replaces the whole content with aValue cut into Count cells of equal width. Example: a
        /// 64 by 16 bitmap with Count 4 gives 16 by 16 cells at offsets 0, 16, 32 and 48. When
        /// Masked is set, ZALNETORBmpCreateMasks splits the bitmap by its TransparentColor; its
        /// third output becomes the strip and its second the mask. Both temporary bitmaps are freed
        /// after Assign has copied them.
        /// </summary>
        protected internal void ConvertBmpToIML(TBitmap aValue, int Count, bool Masked)
        {
            TBitmap Src, Bck;
            // Clear runs before FHeight, FWidth and FMasked change, so it resets the strips under
            // the old settings; the Assign calls below then give them their new size.
            Clear();
            FHeight = aValue.Height;
            FWidth = aValue.Width / Count;
            FMasked = Masked;
            if (Masked)
            {
                Src = new TBitmap();
                try
                {
                    Bck = new TBitmap();
                    try
                    {
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateMasks(aValue, Bck, Src, aValue.TransparentColor);
                        FImage.Assign(Src);
                        FMask.Assign(Bck);
                    }
                    finally
                    {
                        Bck.Free();
                    };
                }
                finally
                {
                    Src.Free();
                };
            }
            else
            {
                FImage.Assign(aValue);
                FMask.Width = 0;
            };
            FUsed = FImage.Width;
            BuildInfoList(Count);
            Change();
        }
        /// <summary>
        /// Bitmap has a reader but no writer, so it is loaded when a stream holds it and never
        /// written; Internal carries the settings and strips through ReadData and WriteData.
        /// </summary>
        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
            Filer.DefineBinaryProperty("Bitmap", ReadStream, (TStreamProc)null, false);
            Filer.DefineBinaryProperty("Internal", ReadData, WriteData, true);
        }
        /// <summary>
        /// The item counts as empty when it has no info entries, even if the strip still has width.
        /// </summary>
        protected internal override bool GetEmpty()
        {
            bool result = false;
            result = FInfo.Count == 0;
            return result;
        }
        /// <summary>
        /// Reserves one cell at the end and returns its index, appending an info entry whose offset
        /// is that index times FWidth; no pixels are touched. The strip grows by AllocBy cells only
        /// when the new FUsed exceeds its width. Example: FWidth 16, AllocBy 4 and an empty strip:
        /// FUsed becomes 16, the strip becomes 64 wide, and index 0 at offset 0 is returned; the
        /// next call gives FUsed 32, no growth, and index 1 at offset 16.
        /// </summary>
        protected internal int PrepareSpace()
        {
            int result = 0;
            TLMDImageInfo Src;
            FUsed = FUsed + FWidth;
            if (FUsed > FImage.Width)
            {
                result = FImage.Width + FAllocBy * FWidth;
                // A width past 32768 calls InvalidOperation with STooManyImages, which keeps
                // offsets within the range of the short cast applied to them.
                if (result > 32768)
                {
                    Unit.InvalidOperation(Borland.Delphi.System.Unit.Translate(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:STooManyImages"));
                };
                FImage.Width = result;
                if (FMasked)
                {
                    // The mask grows with the strip so that both keep the same cell layout.
                    FMask.Width = FImage.Width;
                };
            };
            // result is reused here: from this point it holds the new index, which equals the
            // count before the append.
            result = FInfo.Count;
            Src = Unit.AllocImageInfo();
            Src.Offset = (short)(FWidth * result);
            FInfo.Add(Src);
            return result;
        }
        /// <summary>
        /// Reads what WriteData writes, in the same order: the flag byte from ReadStd, then height,
        /// width, AllocBy, a masked byte and the ReadStream body. Height and the masked state must
        /// be set before ReadStream, because its Clear call and its mask read depend on them.
        /// </summary>
        protected internal override void ReadData(TStream Stream)
        {
            byte Flag;
            Flag = base.ReadStd(Stream);
            // The pixel format bits are tested from 16 upward and the first set bit wins; with
            // none set the format is spfDefault. WriteFlag sets at most one of these bits.
            if ((Flag & 16) == 16)
            {
                FPixelFormat = TLMDSavePixelFormat.spfMono;
            }
            else if ((Flag & 32) == 32)
            {
                FPixelFormat = TLMDSavePixelFormat.spf4bit;
            }
            else if ((Flag & 64) == 64)
            {
                FPixelFormat = TLMDSavePixelFormat.spf8bit;
            }
            else if ((Flag & 128) == 128)
            {
                FPixelFormat = TLMDSavePixelFormat.spf16bit;
            }
            else
            {
                FPixelFormat = TLMDSavePixelFormat.spfDefault;
            };
            FHeight = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger(Stream);
            FWidth = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger(Stream);
            FAllocBy = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger(Stream);
            FMasked = ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadByte(Stream) != 0;
            ReadStream(Stream);
        }
        /// <summary>
        /// After the base state has been read, the item adds itself to its parent when that parent
        /// is a TLMDImageList; any other parent makes no call.
        /// </summary>
        protected internal override void ReadState(TReader Reader)
        {
            base.ReadState(Reader);
            if (Reader.Parent is TLMDImageList)
            {
                (Reader.Parent as TLMDImageList).Add(this);
            };
        }
        protected internal override void WriteData(TStream Stream)
        {
            base.WriteStd(Stream);
            ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger(Stream, FHeight);
            ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger(Stream, FWidth);
            ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger(Stream, FAllocBy);
            // The masked flag is written as a single byte, 1 or 0, which ReadData treats as true
            // when it is nonzero.
            ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteByte(Stream, Convert.ToByte(Convert.ToInt32(FMasked)));
            WriteStream(Stream);
        }
        /// <summary>
        /// Adds one bit for the pixel format to the base flag: 16 for mono, 32 for four bit, 64 for
        /// eight bit and 128 for sixteen bit. spfDefault and any other format add nothing.
        /// </summary>
        protected internal override byte WriteFlag()
        {
            byte result = 0;
            result = base.WriteFlag();
            switch (FPixelFormat)
            {
                case TLMDSavePixelFormat.spfMono:
                    {
                        result = (byte)(result | 16);
                    }
                    break;
                case TLMDSavePixelFormat.spf4bit:
                    {
                        result = (byte)(result | 32);
                    }
                    break;
                case TLMDSavePixelFormat.spf8bit:
                    {
                        result = (byte)(result | 64);
                    }
                    break;
                case TLMDSavePixelFormat.spf16bit:
                    {
                        result = (byte)(result | 128);
                    }
                    break;
                default:
                    break;
            };
            return result;
        }
        /// <summary>
        /// Creates the info list and both bitmaps and sets the defaults: AllocBy 4, no background
        /// or blend color, normal drawing, image type, not shared and not masked. Both strips start
        /// zero wide and FHeight tall. Sizes are not checked here; the sized constructor checks
        /// them afterward.
        /// </summary>
        protected internal void InitAttributes([Optional, DefaultParameterValue(16)] int aWidth, [Optional, DefaultParameterValue(16)] int aHeight)
        {
            FInfo = new TList();
            FImage = new TBitmap();
            FMask = new TBitmap();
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
        protected internal bool ShareImages
        {
            get { return FShareImages;}
            set { FShareImages = value; }
        }
        /// <summary>
        /// An item made for an owner starts with 16 by 16 cells.
        /// </summary>
        public TLMDImageListItem(Component aOwner) : base(aOwner)
        {
            InitAttributes(16, 16);
        }
        /// <summary>
        /// Copies the settings of another item, including Width, Height and Masked. Clear then
        /// resets the strips under those settings before AddImages copies the pixels and the info
        /// entries; AddImages requires equal sizes, so the sizes must be copied first. Any other
        /// source goes to the base class.
        /// </summary>
        public override void Assign(MarshalByRefObject Source)
        {
            TLMDImageListItem Src;
            if (Source is TLMDImageListItem)
            {
                Src = Source as TLMDImageListItem;
                this.FCompressed = Src.Compressed;
                this.FDescription = Src.Description;
                this.FPixelFormat = Src.PixelFormat;
                this.FIdent = Src.Ident;
                FAllocBy = Src.AllocBy;
                FBKColor = Src.BKColor;
                FBlendColor = Src.BlendColor;
                FDrawingStyle = Src.DrawingStyle;
                FHeight = Src.Height;
                FImageType = Src.ImageType;
                FMasked = Src.Masked;
                FShareImages = Src.ShareImages;
                FWidth = Src.Width;
                Clear();
                AddImages(Src);
            }
            else
            {
                base.Assign(Source);
            };
        }
        /// <summary>
        /// Builds an item without an owner. InitAttributes creates the fields first; a width or
        /// height below 1 then calls InvalidOperation with SInvalidImageSize.
        /// </summary>
        public TLMDImageListItem(int AWidth, int AHeight, [In, Optional, DefaultParameterValue(TLMDSizeTag.Default)] TLMDSizeTag Tag) : base(null)
        {
            InitAttributes(AWidth, AHeight);
            if ((AHeight < 1) || (AWidth < 1))
            {
                Unit.InvalidOperation(Borland.Delphi.System.Unit.Translate(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SInvalidImageSize"));
            };
        }
        /// <summary>
        /// Frees the info entries, the list and both bitmaps, then runs the base Dispose; the
        /// Disposed_ flag makes later calls do nothing.
        /// </summary>
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                ClearImageInfoList();
                FInfo.Free();
                FImage.Free();
                FMask.Free();
                base.Dispose();
                this.Disposed_ = true;
            };
        }
        /// <summary>
        /// Freeing the data drops every image but keeps the settings.
        /// </summary>
        public override void FreeData()
        {
            Clear();
        }
        /// <summary>
        /// Loads a bitmap file and splits it into Count cells through ConvertBmpToIML, naming the
        /// item after the file name without its path. An empty bitmap, or one whose width is not
        /// divisible by Count, throws an exception carrying the open error text and the file name.
        /// Returns true on success, and the loaded bitmap is freed in every case.
        /// </summary>
        public bool LoadFromBitmap([In] string FileName, int Count, bool Masked)
        {
            bool result = false;
            TBitmap Img;
            result = false;
            Img = new TBitmap();
            try
            {
                Img.LoadFromFile(FileName);
                if (!Img.Empty && ((Img.Width % Count) == 0))
                {
                    ConvertBmpToIML(Img, Count, Masked);
                    Description = Borland.Vcl.SysUtils.Unit.ExtractFileName(FileName);
                }
                else
                {
                    throw new Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new Object[] { Borland.Delphi.System.Unit.Translate(typeof(Borland.Vcl.RTLConsts.Unit), "Borland.Vcl.RTLConsts:SFOpenError"), FileName }));
                };
                result = true;
            }
            finally
            {
                Img.Free();
            };
            return result;
        }
        /// <summary>
        /// Resizes Image to one cell and copies cell Index into it; a null Image does nothing.
        /// Index goes straight to the list lookup.
        /// </summary>
        public void GetBitmap(int Index, TBitmap Image)
        {
            TLMDImageInfo Info;
            if (Image != null)
            {
                Image.Width = FWidth;
                Image.Height = FHeight;
                Info = FInfo.get_Items(Index) as TLMDImageInfo;
                Image.Canvas.CopyRect(new TRect(0, 0, FWidth, FHeight), FImage.Canvas, new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight));
            };
        }
        /// <summary>
        /// Copies mask cell Index into MaskBmp; when the item is not masked, MaskBmp is left as it
        /// was.
        /// </summary>
        public void GetMaskBitmap(int Index, TBitmap MaskBmp)
        {
            TLMDImageInfo Info;
            if (FMasked && (FMask != null))
            {
                MaskBmp.Width = FWidth;
                MaskBmp.Height = FHeight;
                Info = FInfo.get_Items(Index) as TLMDImageInfo;
                MaskBmp.Canvas.CopyRect(new TRect(0, 0, FWidth, FHeight), FMask.Canvas, new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight));
            };
        }
        /// <summary>
        /// Returns the strip itself, so drawing on it changes the stored images; its width may
        /// exceed Count times Width by the spare cells.
        /// </summary>
        public TBitmap GetImageBitmap()
        {
            TBitmap result = null;
            result = FImage;
            return result;
        }
        /// <summary>
        /// Returns the mask strip itself, which is zero wide when the item is not masked.
        /// </summary>
        public TBitmap GetImageMaskBitmap()
        {
            TBitmap result = null;
            result = FMask;
            return result;
        }
        /// <summary>
        /// Rectangle of cell Index within the strip. Example: Width 16, Height 16 and offset 32
        /// give (32, 0, 48, 16).
        /// </summary>
        public TRect GetImageRect(int Index)
        {
            TRect result = default(TRect);
            TLMDImageInfo Info;
            Info = FInfo.get_Items(Index) as TLMDImageInfo;
            result = new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight);
            return result;
        }
        /// <summary>
        /// Appends an image and returns its index, or -1 when the image, or a given mask, fails
        /// CheckImage. Passing null for both reserves a blank cell. The mask is checked only when
        /// the item is masked and a mask is given; Replace fills the cell's mask black when none is
        /// given.
        /// </summary>
        public int Add(TBitmap Image, TBitmap Mask)
        {
            int result = 0;
            result = -1;
            if ((Image == null) && (Mask == null))
            {
                result = PrepareSpace();
            }
            else
            {
                if (CheckImage(Image))
                {
                    if (!FMasked || (Mask == null) || CheckImage(Mask))
                    {
                        result = PrepareSpace();
                        Replace(result, Image, Mask);
                    };
                };
            };
            return result;
        }
        /// <summary>
        /// Appends an image whose mask ReplaceMasked derives from MaskColor, and returns -1 if the
        /// image fails CheckImage.
        /// </summary>
        public int AddMasked(TBitmap Image, TColor MaskColor)
        {
            int result = 0;
            result = -1;
            if (CheckImage(Image))
            {
                result = PrepareSpace();
                ReplaceMasked(result, Image, MaskColor);
            };
            return result;
        }
        /// <summary>
        /// Appends every image of aValue with one block copy and extends the info list to match.
        /// The sizes must match, which is checked through InvalidOperation. Mask pixels are copied
        /// only when both items are masked. Change notifications are grouped between BeginUpdate
        /// and EndUpdate.
        /// </summary>
        public void AddImages(TLMDImageListItem aValue)
        {
            int i, ss;
            TLMDImageInfo Src, Dest;
            int stop;
            if ((FWidth != aValue.Width) || (FHeight != aValue.Height))
            {
                Unit.InvalidOperation(Borland.Delphi.System.Unit.Translate(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SInvalidImageSize"));
            };
            if (aValue.Count != 0)
            {
                BeginUpdate();
                // i is the occupied width after the copy. Example: FUsed 32, three source images
                // and Width 16 give 80. The strip then grows to exactly this width, not by AllocBy
                // cells.
                i = FUsed + aValue.Count * FWidth;
                if (i > 32768)
                {
                    Unit.InvalidOperation(Borland.Delphi.System.Unit.Translate(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:STooManyImages"));
                };
                if (FImage.Width < i)
                {
                    FImage.Width = i;
                    if (FMasked)
                    {
                        FMask.Width = FImage.Width;
                    };
                };
                // Only the source's first Count cells are copied, so its spare capacity is left
                // out.
                FImage.Canvas.CopyRect(new TRect(FUsed, 0, FUsed + aValue.Count * FWidth, FHeight), aValue.GetImageBitmap().Canvas, new TRect(0, 0, aValue.Count * FWidth, FHeight));
                if (FMasked && aValue.Masked)
                {
                    FMask.Canvas.CopyRect(new TRect(FUsed, 0, FUsed + aValue.Count * FWidth, FHeight), aValue.GetImageMaskBitmap().Canvas, new TRect(0, 0, aValue.Count * FWidth, FHeight));
                };
                ss = 0;
                stop = aValue.Count - 1;
                if (stop >= ss)
                {
                    do
                    {
                        Src = aValue.Info.get_Items(ss) as TLMDImageInfo;
                        Dest = Unit.AllocImageInfo();
                        Dest.HasMask = Src.HasMask;
                        Dest.Reserved = Src.Reserved;
                        // The new offsets continue from the current count, so they rely on FUsed
                        // equalling Count times Width before the copy; HasMask and Reserved are
                        // taken from the source entry.
                        Dest.Offset = (short)(FInfo.Count * FWidth);
                        FInfo.Add(Dest);
                        ss = ss + 1;
                    } while (ss != stop + 1);
                };
                FUsed = i;
                EndUpdate(true);
            };
        }
        /// <summary>
        /// Empties the item: the info entries are disposed, FUsed drops to zero, and both strips
        /// become zero wide and FHeight tall. The mask stays monochrome only while the item is
        /// masked; otherwise it is made dormant. The work is bracketed by BeginUpdate and
        /// EndUpdate(false).
        /// </summary>
        public void Clear()
        {
            BeginUpdate();
            FImage.ReleaseHandle();
            FImage.Width = 0;
            FImage.Height = FHeight;
            FImage.Monochrome = false;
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
            };
            FUsed = 0;
            ClearImageInfoList();
            EndUpdate(false);
        }
        /// <summary>
        /// Removes image Index by shifting all later pixels one cell left in the strip and the
        /// mask, then lowering each later offset by FWidth. An Index past the last image does
        /// nothing. Example: three 16 pixel images at 0, 16 and 32; deleting image 0 moves the
        /// pixels from 16 onward to 0, the remaining offsets become 0 and 16, and FUsed falls from
        /// 48 to 32.
        /// </summary>
        public void Delete(int Index)
        {
            TLMDImageInfo Info;
            int i, stop;
            if (Index <= FInfo.Count - 1)
            {
                Info = FInfo.get_Items(Index) as TLMDImageInfo;
                // When no spare cell remains, the strip, and the mask if masked, grows by AllocBy
                // cells before the shift copy.
                if (FUsed == FImage.Width)
                {
                    FImage.Width = FImage.Width + FAllocBy * FWidth;
                    if (FMasked)
                    {
                        FMask.Width = FImage.Width;
                    };
                };
                FUsed = FUsed - FWidth;
                FImage.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(Info.Offset, 0, FUsed + FWidth, FHeight), FImage.Canvas, Borland.Vcl.Types.Unit.Bounds(Info.Offset + FWidth, 0, FUsed + FWidth, FHeight));
                if (FMasked)
                {
                    FMask.Canvas.CopyRect(Borland.Vcl.Types.Unit.Bounds(Info.Offset, 0, FUsed + FWidth, FHeight), FMask.Canvas, Borland.Vcl.Types.Unit.Bounds(Info.Offset + FWidth, 0, FUsed + FWidth, FHeight));
                };
                if (FInfo.Count > 1)
                {
                    i = Index + 1;
                    stop = FInfo.Count - 1;
                    if (stop >= i)
                    {
                        do
                        {
                            Info = FInfo.get_Items(i) as TLMDImageInfo;
                            Info.Offset = (short)(Info.Offset - FWidth);
                            FInfo.set_Items(i, Info);
                            i = i + 1;
                        } while (i != stop + 1);
                    };
                };
                // The removed entry is disposed through Unit before it leaves the list.
                Unit.DisposeImageInfo(FInfo.get_Items(Index) as TLMDImageInfo);
                FInfo.Delete(Index);
                Change();
            };
        }
        /// <summary>
        /// Inserts an image in front of position Index; an Index at or past the end appends through
        /// Add instead. The image and mask are checked as in Add before anything moves.
        /// </summary>
        public void Insert(int Index, TBitmap Image, TBitmap Mask)
        {
            TLMDImageInfo Info;
            int i, stop;
            if (Index >= FInfo.Count)
            {
                Add(Image, Mask);
            }
            else
            {
                if (CheckImage(Image))
                {
                    if (!FMasked || (Mask == null) || CheckImage(Mask))
                    {
                        // PrepareSpace appends a blank cell and entry; the pixels from Index
                        // onward are then copied one cell to the right.
                        PrepareSpace();
                        Info = FInfo.get_Items(Index) as TLMDImageInfo;
                        FImage.Canvas.CopyRect(new TRect(Info.Offset + FWidth, 0, Info.Offset + FWidth + FUsed, FHeight), FImage.Canvas, new TRect(Info.Offset, 0, Info.Offset + FUsed, FHeight));
                        if (FMasked)
                        {
                            FMask.Canvas.CopyRect(new TRect(Info.Offset + FWidth, 0, Info.Offset + FWidth + FUsed, FHeight), FMask.Canvas, new TRect(Info.Offset, 0, Info.Offset + FUsed, FHeight));
                        };
                        // The new entry is swapped into Index, and the offsets from the last entry
                        // back to Index are reset to position times FWidth, so each entry again
                        // points at its own cell. Example: Width 16, three images, insert at 1:
                        // entries 1, 2 and 3 get offsets 16, 32 and 48.
                        FInfo.Exchange(FInfo.Count - 1, Index);
                        i = FInfo.Count - 1;
                        stop = Index;
                        if (stop <= i)
                        {
                            do
                            {
                                Info = FInfo.get_Items(i) as TLMDImageInfo;
                                Info.Offset = (short)(i * FWidth);
                                FInfo.set_Items(i, Info);
                                i = i - 1;
                            } while (i != stop - 1);
                        };
                        // Replace fills the opened cell at Index with the new image and mask.
                        Replace(Index, Image, Mask);
                    };
                };
            };
        }
        /// <summary>
        /// Inserts all images of aValue in front of Index; the sizes must match. The images go in
        /// from last to first at the same Index, so they keep their order: for source images A and
        /// B, B is inserted first and then A in front of it. B and M are reused for every cell and
        /// are freed at the end.
        /// </summary>
        public void InsertImages(int Index, TLMDImageListItem aValue)
        {
            int i;
            TBitmap B, M;
            if ((FWidth != aValue.Width) || (FHeight != aValue.Height))
            {
                Unit.InvalidOperation(Borland.Delphi.System.Unit.Translate(typeof(Borland.Vcl.Consts.Unit), "Borland.Vcl.Consts:SInvalidImageSize"));
            };
            if (aValue.Count != 0)
            {
                B = new TBitmap();
                if (FMasked)
                {
                    M = new TBitmap();
                }
                else
                {
                    M = null;
                };
                BeginUpdate();
                try
                {
                    i = aValue.Count - 1;
                    if (i >= 0)
                    {
                        do
                        {
                            aValue.GetBitmap(i, B);
                            if (FMasked)
                            {
                                if (aValue.Masked)
                                {
                                    aValue.GetMaskBitmap(i, M);
                                    Insert(Index, B, M);
                                }
                                else
                                {
                                    // A masked item receiving an unmasked source derives each mask
                                    // from the cell bitmap's TransparentColor.
                                    InsertMasked(Index, B, B.TransparentColor);
                                };
                            }
                            else
                            {
                                Insert(Index, B, M);
                            };
                            i = i - 1;
                        } while (i != -1);
                    };
                }
                finally
                {
                    B.Free();
                    if (M != null)
                    {
                        M.Free();
                    };
                    EndUpdate(true);
                };
            };
        }
        /// <summary>
        /// Inserts Image with a mask built from MaskColor; an unmasked item inserts the image
        /// without a mask. The outputs of ZALNETORBmpCreateMasks go to Insert in the same roles as
        /// in ConvertBmpToIML: the third as the image and the second as the mask.
        /// </summary>
        public void InsertMasked(int Index, TBitmap Image, TColor MaskColor)
        {
            TBitmap Image1, Mask;
            if (CheckImage(Image))
            {
                if (!FMasked)
                {
                    Insert(Index, Image, null);
                }
                else
                {
                    Mask = new TBitmap();
                    try
                    {
                        Image1 = new TBitmap();
                        try
                        {
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateMasks(Image, Image1, Mask, MaskColor);
                            Insert(Index, Mask, Image1);
                        }
                        finally
                        {
                            Image1.Free();
                        };
                    }
                    finally
                    {
                        Mask.Free();
                    };
                };
            };
        }
        /// <summary>
        /// Moves an image by copying its cell, deleting it and inserting the copy at NewIndex,
        /// which counts positions after the deletion. Example: with A, B and C, moving 0 to 2
        /// deletes A to leave B and C, and index 2 now equals the count, so A is appended, giving
        /// B, C, A. Equal indexes do nothing.
        /// </summary>
        public void Move(int OldIndex, int NewIndex)
        {
            TBitmap Img, Msk;
            TLMDImageInfo Info;
            if (OldIndex != NewIndex)
            {
                Info = FInfo.get_Items(OldIndex) as TLMDImageInfo;
                Img = new TBitmap();
                if (FMasked)
                {
                    Msk = new TBitmap();
                }
                else
                {
                    Msk = null;
                };
                try
                {
                    Img.Width = FWidth;
                    Img.Height = FHeight;
                    Img.Canvas.CopyRect(new TRect(0, 0, FWidth, FHeight), FImage.Canvas, new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight));
                    if (FMasked)
                    {
                        Msk.Width = FWidth;
                        Msk.Height = FHeight;
                        Msk.Monochrome = true;
                        Msk.Canvas.CopyRect(new TRect(0, 0, FWidth, FHeight), FMask.Canvas, new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight));
                    };
                    BeginUpdate();
                    Delete(OldIndex);
                    Insert(NewIndex, Img, Msk);
                    EndUpdate(true);
                }
                finally
                {
                    Msk.Free();
                    Img.Free();
                };
            };
        }
        /// <summary>
        /// Copies the top left Width by Height area of Image into cell Index. When the item is
        /// masked, the cell's mask is copied from Mask, or filled black when Mask is null, and
        /// HasMask records which of the two happened. Change is signalled afterward, and nothing
        /// happens if a check fails.
        /// </summary>
        public void Replace(int Index, TBitmap Image, TBitmap Mask)
        {
            TLMDImageInfo Info;
            if (CheckImage(Image))
            {
                if (!FMasked || (Mask == null) || CheckImage(Mask))
                {
                    Info = FInfo.get_Items(Index) as TLMDImageInfo;
                    FImage.Canvas.CopyRect(new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight), Image.Canvas, new TRect(0, 0, FWidth, FHeight));
                    if (FMasked)
                    {
                        Info.HasMask = Mask != null;
                        if (Info.HasMask)
                        {
                            FMask.Monochrome = true;
                            FMask.Canvas.CopyRect(new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight), Mask.Canvas, new TRect(0, 0, FWidth, FHeight));
                        }
                        else
                        {
                            FMask.Canvas.Brush.Color = ColorBlack;
                            FMask.Canvas.FillRect(new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight));
                        };
                    };
                    // The entry object is stored back at its own index.
                    FInfo.set_Items(Index, Info);
                    Change();
                };
            };
        }
        /// <summary>
        /// Works like Replace, but a masked item derives its mask from Image and MaskColor, and an
        /// unmasked item copies the image alone.
        /// </summary>
        public void ReplaceMasked(int Index, TBitmap Image, TColor MaskColor)
        {
            TBitmap Src, Bck;
            if (CheckImage(Image))
            {
                if (!FMasked)
                {
                    Replace(Index, Image, null);
                }
                else
                {
                    Src = new TBitmap();
                    try
                    {
                        Bck = new TBitmap();
                        try
                        {
                            ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateMasks(Image, Bck, Src, MaskColor);
                            Replace(Index, Src, Bck);
                        }
                        finally
                        {
                            Bck.Free();
                        };
                    }
                    finally
                    {
                        Src.Free();
                    };
                };
            };
        }
        /// <summary>
        /// Accepts a file only when the 8 bytes after its length byte match the first ZALNETOR_ICInfo
        /// entry. The size and the integer that follow are read and skipped, and anything else
        /// raises an open error naming the type.
        /// </summary>
        public void LoadFromFile([In] string Filename)
        {
            TStream Stream;
            byte[] ST;
            int ICSize = 0;
            Stream = new TFileStream(Filename, 32);
            try
            {
                ST = new byte[8];
                ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadByte(Stream);
                Stream.Read(ref ST, 8);
                if (Borland.Delphi.System.Unit.CompareStr(Borland.Delphi.System.Unit.StringOf(ST), Borland.Delphi.System.Unit.ShortStringToString(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICInfo[0])) == 0)
                {
                    // ICSize and the integer after it are read only to move past them;
                    // LoadFromStream then reads from the current position.
                    Stream.Read(ref ICSize, 4);
                    ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stReadInteger(Stream);
                    LoadFromStream(Stream);
                }
                else
                {
                    throw new Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new Object[] { Borland.Delphi.System.Unit.Translate(typeof(Borland.Vcl.RTLConsts.Unit), "Borland.Vcl.RTLConsts:SFOpenError"), GetType().Name }));
                };
            }
            finally
            {
                Stream.Free();
            };
        }
        /// <summary>
        /// Writes the header that LoadFromFile expects: a length byte, the bytes of the first
        /// ZALNETOR_ICInfo entry, a four byte Ident of 1, and an integer holding the stream
        /// position plus 4. SaveToStream output follows. LoadFromFile compares exactly 8 header
        /// bytes and skips the last two values.
        /// </summary>
        public void SaveToFile([In] string Filename)
        {
            TStream Stream;
            int Ident;
            byte[] Header;
            Stream = new TFileStream(Filename, 65535);
            try
            {
                Ident = 1;
                Header = Borland.Delphi.System.Unit.BytesOf(Borland.Delphi.System.Unit.ShortStringToString(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit.ZALNETOR_ICInfo[0]));
                Stream.Write(Header != null ? Header.Length : 0, 1);
                Stream.Write(Header, Header != null ? Header.Length : 0);
                Stream.Write(Ident, 4);
                ZALNETOR.Vcl.ZALNETORStreamUtils.Unit.stWriteInteger(Stream, (int)(Stream.Position + 4L));
                SaveToStream(Stream);
            }
            finally
            {
                Stream.Free();
            };
        }
        /// <summary>
        /// Draws cell Index at X, Y. A masked item not set to itMask draws according to
        /// DrawingStyle, and a masked item set to itMask copies the mask cell itself. An unmasked
        /// item copies the image cell with no transparency. With masking on, styles other than the
        /// four handled ones draw nothing.
        /// </summary>
        public void Draw(TCanvas Canvas, int X, int Y, int Index)
        {
            DrawInfo Frame = default(DrawInfo);
            Frame.Y = Y;
            Frame.X = X;
            Frame.Info = FInfo.get_Items(Index) as TLMDImageInfo;
            if (FMasked && (FImageType != TLMDImageType.itMask))
            {
                switch (FDrawingStyle)
                {
                    // Focus and selected build a scratch cell filled with FBKColor and draw the
                    // masked image into it at 0, 0. They then lay the blend pattern over it, mode
                    // 0 for focus and the checkerboard mode 1 for selected, and copy the result to
                    // the target.
                    case TLMDDrawingStyle.dsFocus:
                    case TLMDDrawingStyle.dsSelected:
                        {
                            TBitmap Bmp;
                            TCanvas Src;
                            Bmp = new TBitmap();
                            Src = Bmp.Canvas;
                            try
                            {
                                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateFromRect(Bmp, new TRect(0, 0, FWidth, FHeight), FBKColor);
                                DrawInfo Cell = Frame;
                                Cell.X = 0;
                                Cell.Y = 0;
                                DrawMasked(this, ref Cell, Bmp.Canvas, null);
                                if (FDrawingStyle == TLMDDrawingStyle.dsSelected)
                                {
                                    CreatePattern(Bmp, 1);
                                }
                                else
                                {
                                    CreatePattern(Bmp, 0);
                                };
                                Canvas.CopyRect(new TRect(Frame.X, Frame.Y, Frame.X + FWidth, Frame.Y + FHeight), Bmp.Canvas, new TRect(0, 0, FWidth, FHeight));
                            }
                            finally
                            {
                                Bmp.Free();
                            };
                        }
                        break;
                    case TLMDDrawingStyle.dsNormal:
                        {
                            // Without a background color the masked image is drawn straight onto
                            // the canvas. With one, it is first composed on a scratch cell filled
                            // with that color, and the finished cell is copied to the target.
                            if (FBKColor == ColorNone)
                            {
                                DrawMasked(this, ref Frame, Canvas, null);
                            }
                            else
                            {
                                TBitmap Bmp = new TBitmap();
                                try
                                {
                                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateFromRect(Bmp, new TRect(0, 0, FWidth, FHeight), FBKColor);
                                    DrawInfo Cell = Frame;
                                    Cell.X = 0;
                                    Cell.Y = 0;
                                    DrawMasked(this, ref Cell, Bmp.Canvas, null);
                                    Canvas.CopyRect(new TRect(Frame.X, Frame.Y, Frame.X + FWidth, Frame.Y + FHeight), Bmp.Canvas, new TRect(0, 0, FWidth, FHeight));
                                }
                                finally
                                {
                                    Bmp.Free();
                                };
                            };
                        }
                        break;
                    // Transparent drawing ignores FBKColor and draws the masked image directly.
                    case TLMDDrawingStyle.dsTransparent:
                        {
                            DrawMasked(this, ref Frame, Canvas, null);
                        }
                        break;
                    default:
                        break;
                };
            }
            else if (FMasked)
            {
                Canvas.CopyRect(new TRect(Frame.X, Frame.Y, Frame.X + FWidth, Frame.Y + FHeight), FMask.Canvas, new TRect(Frame.Info.Offset, 0, Frame.Info.Offset + FWidth, FHeight));
            }
            else
            {
                Canvas.CopyRect(new TRect(Frame.X, Frame.Y, Frame.X + FWidth, Frame.Y + FHeight), FImage.Canvas, new TRect(Frame.Info.Offset, 0, Frame.Info.Offset + FWidth, FHeight));
            };
        }
        /// <summary>
        /// Draws cell Index into target through ZALNETORBmpDrawExt and returns the rectangle that
        /// call reports, which starts empty. A masked item adds bit 256 to flags and passes black
        /// with the mask canvas. An unmasked item passes the cell's bottom left pixel, with
        /// PaletteRgbFlag ORed in, as the transparent color.
        /// </summary>
        public TRect DrawExt(TCanvas Canvas, TRect target, ushort flags, int Index)
        {
            TRect result = default(TRect);
            TLMDImageInfo Info;
            Borland.Vcl.Windows.Unit.SetRectEmpty(out result);
            Info = FInfo.get_Items(Index) as TLMDImageInfo;
            if (FMasked)
            {
                flags = (ushort)(flags | 256);
                result = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(Canvas, target, FImage.Canvas, new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight), flags, ColorBlack, 0, FMask.Canvas);
            }
            else
            {
                result = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(Canvas, target, FImage.Canvas, new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight), flags, (TColor)((int)FImage.Canvas.get_Pixels(Info.Offset, FHeight - 1) | PaletteRgbFlag), 0, null);
            };
            return result;
        }
        /// <summary>
        /// Works like DrawExt with the extra pos argument, but returns nothing, and an unmasked
        /// item uses the caller's transColor instead of a pixel from the cell.
        /// </summary>
        public void ClipDraw(TCanvas Canvas, TRect target, ushort flags, int pos, TColor transColor, int index)
        {
            TLMDImageInfo Info;
            Info = FInfo.get_Items(index) as TLMDImageInfo;
            if (FMasked)
            {
                flags = (ushort)(flags | 256);
                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpClipDrawExt(Canvas, target, FImage.Canvas, new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight), flags, pos, ColorBlack, FMask.Canvas);
            }
            else
            {
                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpClipDrawExt(Canvas, target, FImage.Canvas, new TRect(Info.Offset, 0, Info.Offset + FWidth, FHeight), flags, pos, transColor, null);
            };
        }
        /// <summary>
        /// Returns the bottom left pixel of the cell, the same pixel DrawExt uses as the
        /// transparent color for unmasked items.
        /// </summary>
        public TColor TransparentColor(int Index)
        {
            TColor result;
            TLMDImageInfo Info;
            Info = FInfo.get_Items(Index) as TLMDImageInfo;
            result = FImage.Canvas.get_Pixels(Info.Offset, FHeight - 1);
            return result;
        }
        /// <summary>
        /// aPoint is relative to the cell: X is added to the cell offset and Y is used as is.
        /// Example: offset 32 and point (3, 5) read strip pixel (35, 5).
        /// </summary>
        public TColor GetColorAtPoint(TPoint aPoint, int Index)
        {
            TColor result;
            TLMDImageInfo Info;
            Info = FInfo.get_Items(Index) as TLMDImageInfo;
            result = FImage.Canvas.get_Pixels(Info.Offset + aPoint.X, aPoint.Y);
            return result;
        }
        [Browsable((false))]
        public int Count
        {
            get { return GetCount(); }
        }
        [Browsable((false))]
        public TList Info
        {
            // Returns the live info list itself; AddImages reads another item's entries through
            // it.
            get { return FInfo; }
        }
        [Browsable((false))]
        public TColor BKColor
        {
            get { return FBKColor;}
            set { FBKColor = value; }
        }
        [Browsable((false))]
        public TColor BlendColor
        {
            get { return FBlendColor;}
            set { FBlendColor = value; }
        }
        [Browsable((false))]
        public TLMDDrawingStyle DrawingStyle
        {
            get { return FDrawingStyle;}
            set { FDrawingStyle = value; }
        }
        [Browsable((false))]
        public TLMDImageType ImageType
        {
            get { return FImageType;}
            set { FImageType = value; }
        }
        [Browsable((false))]
        public TLMDSavePixelFormat PixelFormat
        {
            get { return FPixelFormat;}
            set { FPixelFormat = value; }
        }
        [Browsable((false))]
        public new bool Compressed
        {
            get { return base.Compressed;}
            set { base.Compressed = value; }
        }
        [Browsable((true))]
        [DefaultValue(4)]
        public int AllocBy
        {
            // The value is stored as given; PrepareSpace and Delete read it only when the strip
            // has to grow.
            get { return FAllocBy;}
            set { FAllocBy = value; }
        }
        [Browsable((true))]
        public new string Description
        {
            get { return base.Description;}
            set { base.Description = value; }
        }
        [DefaultValue((short)0)]
        [Browsable((true))]
        public bool Masked
        {
            get { return FMasked;}
            // Setting goes through SetMaskedState, which rebuilds the info list for the new state.
            set { SetMaskedState(value); }
        }
        [DefaultValue(16)]
        [Browsable((true))]
        public int Height
        {
            get { return FHeight;}
            // Setting a new positive height clears every stored image.
            set { SetInteger(1, value); }
        }
        [DefaultValue(16)]
        [Browsable((true))]
        public int Width
        {
            get { return FWidth;}
            // Setting a new positive width clears every stored image.
            set { SetInteger(0, value); }
        }
        static TLMDImageListItem()
        {
            // Forces the static constructor of ZALNETORImageList.Unit to run before this type is
            // used.
            RuntimeHelpers.RunClassConstructor((typeof(ZALNETOR.Vcl.ZALNETORImageList.Unit)).TypeHandle);
        }
        /// <summary>
        /// Composes a masked cell onto aCanvas in two copies: first the mask cell with one copy
        /// mode, then the image cell, or aBmp when it is given, with another. The canvas's own copy
        /// mode is saved first and restored at the end, so callers see it unchanged. b is only
        /// read.
        /// </summary>
        private static void DrawMasked([In] TLMDImageListItem Self, [In] ref DrawInfo b, TCanvas aCanvas, TBitmap aBmp)
        {
            int mdSave;
            mdSave = aCanvas.CopyMode;
            aCanvas.CopyMode = 8913094;
            aCanvas.CopyRect(new TRect(b.X, b.Y, b.X + Self.FWidth, b.Y + Self.FHeight), Self.FMask.Canvas, new TRect(b.Info.Offset, 0, b.Info.Offset + Self.FWidth, Self.FHeight));
            aCanvas.CopyMode = 15597702;
            if (aBmp != null)
            {
                aCanvas.CopyRect(new TRect(b.X, b.Y, b.X + Self.FWidth, b.Y + Self.FHeight), aBmp.Canvas, new TRect(0, 0, Self.FWidth, Self.FHeight));
            }
            else
            {
                aCanvas.CopyRect(new TRect(b.X, b.Y, b.X + Self.FWidth, b.Y + Self.FHeight), Self.FImage.Canvas, new TRect(b.Info.Offset, 0, b.Info.Offset + Self.FWidth, Self.FHeight));
            };
            aCanvas.CopyMode = mdSave;
        }
    }
}
