/*
 * Implements an image list in which each item holds exactly one bitmap. An item fills its bitmap
 * on first read from the owning container's source (a file, an application or library resource, or
 * a folder path), and only at run time while the bitmap is still empty. Items persist their bitmap
 * through a binary "Internal" property; its flag byte carries a pixel-format bit and a bit that
 * says a bitmap follows. The list answers the image-list queries for size, validity, count,
 * palette, colours and drawing by indexing its items and reading their Bitmap property, so any of
 * these calls can trigger the on-demand load.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORBmp;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORGraph;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORBitmapList
{
    /// <summary>
    /// An item stores one bitmap plus the pixel format to use when it is saved, and it owns and
    /// frees that bitmap.
    /// </summary>
    public class TLMDBitmapListItem : TLMDListItem, IDisposable
    {
        /// <summary>Class reference of TLMDBitmapListItem, as the list registers it and creates its items.</summary>
        public class MetaTLMDBitmapListItem : TLMDListItem.bp {
            /// <summary>
            /// The list uses this shared instance both to create its items and to register the item
            /// class.
            /// </summary>
            public static readonly MetaTLMDBitmapListItem Instance = new MetaTLMDBitmapListItem();
            public MetaTLMDBitmapListItem() {
                FInstanceTypeHandle = typeof(TLMDBitmapListItem).TypeHandle;
            }
            public override TLMDListItem Create(Component AOwner) {
                return new TLMDBitmapListItem(AOwner);
            }
        }

        /// <summary>
        /// <para>
        /// Bitmap holds the bitmap for the item.
        /// </para>
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap FBitmap;
        internal TLMDSavePixelFormat FPixelFormat;
        /// <summary>
        /// <para>
        /// Specifies whether the item is finally disposed.
        /// </para>
        /// </summary>
        protected internal bool Disposed_;

        /// <summary>
        /// <para>
        /// This function is used to retrieve the bitmap image, loading it on demand from the source of the owning container.
        /// </para>
        /// </summary>
        /// <returns></returns>
        internal Borland.Vcl.Graphics.TBitmap GetBitmap()
        {
            TLMDCustomContainer container;
            // The load runs only outside design and streaming and only while FBitmap is empty, so
            // a loaded or assigned bitmap is never reloaded, while a source that yields nothing is
            // tried again on every read.
            if (!((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csDesigning) == Borland.Vcl.Classes.TComponentState.csDesigning) && !((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & Borland.Vcl.Classes.TComponentState.csLoading) == Borland.Vcl.Classes.TComponentState.csLoading) && FBitmap.Empty)
            {
                try
                {
                    // BeginUpdate sits inside the try, so EndUpdate in the finally block also runs
                    // on the early return below.
                    BeginUpdate();
                    // When the owner is not a container there is no source, and the bitmap is
                    // returned unchanged, which usually means empty.
                    if (!(TLMDListItem.get_Owner(this) is TLMDCustomContainer))
                        return FBitmap;
                    container = TLMDListItem.get_Owner(this) as TLMDCustomContainer;
                    switch (container.Source)
                    {
                        // For a component source there is nothing to fetch, and the bitmap keeps
                        // whatever was streamed or assigned.
                        case TLMDContainerSource.sdComponent:
                            break;
                        case TLMDContainerSource.sdFile:
                            // The item's Ident selects the entry inside the file named by the
                            // container's prefix and FileName.
                            Unit.LMDBMLGetItem(ZALNETORProcs.Unit.ZALNETORCreatePathPrefix(container.FilePrefix, true) + container.FileName, Ident, FBitmap);
                            break;
                        case TLMDContainerSource.sdAppResource:
                            // Ident serves as the resource ID, looked up in the running module's
                            // instance.
                            FBitmap.LoadFromResourceID(Borland.Vcl.WinUtils.Unit.HInstance(), Ident);
                            break;
                        case TLMDContainerSource.sdLibResource:

                            string Path_;
                            string Name_;
                            switch (container.FilePrefix)
                            {
                                case ZALNETORProcs.TLMDPathPrefix.ppWindows:
                                case ZALNETORProcs.TLMDPathPrefix.ppSystem:
                                    // For the Windows and System prefixes the container's FileName
                                    // is passed on unchanged, together with Ident.
                                    ZALNETORCustomImageList.Unit.ZALNETORBmpLoadFromFile(container.FileName, Ident, FBitmap);
                                    break;
                                default:
                                    // With ppProgram the folder comes from FileName itself; with
                                    // other prefixes the folder comes from the prefix.
                                    if (container.FilePrefix == ZALNETORProcs.TLMDPathPrefix.ppProgram)
                                        Path_ = ZALNETORStrings.Unit.ZALNETORAnsiSlashAdd(Borland.Vcl.SysUtils.Unit.ExtractFilePath(container.FileName));
                                    else
                                        Path_ = ZALNETORProcs.Unit.ZALNETORCreatePathPrefix(container.FilePrefix, true);
                                    Name_ = Borland.Vcl.SysUtils.Unit.ExtractFileName(container.FileName);
                                    // The name is the first three characters of the file name,
                                    // then Ident, then the bitmap suffix. For example,
                                    // "C:\img\pictures.lib" with Ident 12 under ppProgram gives
                                    // "C:\img\pic12" plus the suffix. A name shorter than three
                                    // characters is used whole.
                                    Path_ = Path_ + Name_.Substring(0, Math.Min(3, Name_.Length)) + Borland.Vcl.SysUtils.Unit.IntToStr(Ident) + ZALNETORCustomContainer.Unit.LMDICGetItemSuffix(TLMDListItemClassType.icBitmap, true);
                                    ZALNETORCustomImageList.Unit.ZALNETORBmpLoadFromFile(Path_, Ident, FBitmap);
                                    break;
                            }
                            break;
                        // The sdPath branch still sees Path_ and Name_ because a C# switch block
                        // shares one declaration space; it assigns both again before using them.
                        case TLMDContainerSource.sdPath:


                            // This builds the same per-item file name as the library-resource
                            // branch, but loads it as a plain bitmap file with no Ident argument.
                            if (container.FilePrefix == ZALNETORProcs.TLMDPathPrefix.ppProgram)
                                Path_ = ZALNETORStrings.Unit.ZALNETORAnsiSlashAdd(Borland.Vcl.SysUtils.Unit.ExtractFilePath(container.FileName));
                            else
                                Path_ = ZALNETORProcs.Unit.ZALNETORCreatePathPrefix(container.FilePrefix, true);
                            Name_ = Borland.Vcl.SysUtils.Unit.ExtractFileName(container.FileName);
                            Path_ = Path_ + Name_.Substring(0, Math.Min(3, Name_.Length)) + Borland.Vcl.SysUtils.Unit.IntToStr(Ident) + ZALNETORCustomContainer.Unit.LMDICGetItemSuffix(TLMDListItemClassType.icBitmap, true);
                            FBitmap.LoadFromFile(Path_);

                            break;
                    }
                }
                finally
                {
                    EndUpdate(false);
                }
            }
            return FBitmap;
        }
        /// <summary>
        /// <para>
        /// This procedure is used to assign the bitmap contents of the item.
        /// </para>
        /// </summary>
        /// <param name="aValue"></param>
        internal void SetBitmap(Borland.Vcl.Graphics.TBitmap aValue)
        {
            // Assign copies aValue's image into the item's own FBitmap instead of keeping the
            // reference, so the caller still owns aValue.
            FBitmap.Assign(aValue);
        }

        /// <summary>
        /// <para>
        /// This function is used to determine if the item does contain any graphical data.
        /// </para>
        /// </summary>
        /// <returns></returns>
        protected internal override bool GetEmpty()
        {
            // Reads the field and not the Bitmap property, so asking whether an item is empty
            // never triggers a load from the container source.
            return FBitmap.Empty;
        }

        protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
        {
            base.DefineProperties(Filer);
            // With HasData set to true the "Internal" block is always written, even for an empty
            // bitmap; stored_Bitmap returns false, so this block is the only route by which the
            // bitmap is saved.
            Filer.DefineBinaryProperty("Internal", ReadData, WriteData, true);
        }

        protected internal override void ReadData(Borland.Vcl.Classes.TStream Stream)
        {
            // The flag byte uses the layout WriteFlag produces: one high bit gives the pixel
            // format and bit 8 says bitmap data follows.
            byte c = ReadStd(Stream);

            // The bits are tested from lowest to highest, so if several were set, the mono format
            // would win. With no format bit the format is spfDefault. For example, c = 0x48 gives
            // spf8bit and a bitmap read.
            if ((c & 0x10) == 0x10)
                FPixelFormat = TLMDSavePixelFormat.spfMono;
            else if ((c & 0x20) == 0x20)
                FPixelFormat = TLMDSavePixelFormat.spf4bit;
            else if ((c & 0x40) == 0x40)
                FPixelFormat = TLMDSavePixelFormat.spf8bit;
            else if ((c & 0x80) == 0x80)
                FPixelFormat = TLMDSavePixelFormat.spf16bit;
            else
                FPixelFormat = TLMDSavePixelFormat.spfDefault;

            // The bitmap is read only when the presence bit is set; otherwise FBitmap stays as it
            // was.
            if ((c & 8) == 8)
                ZALNETORStreamUtils.Unit.stReadBitmap(Stream, FBitmap, FCompressed);
        }

        protected internal override void WriteData(Borland.Vcl.Classes.TStream Stream)
        {
            WriteStd(Stream);
            // Bitmap data is written only for a non-empty bitmap, matching the bit 8 that
            // WriteFlag sets under the same condition.
            if (!FBitmap.Empty)
                ZALNETORStreamUtils.Unit.stWriteBitmap(Stream, FBitmap, FCompressed, ZALNETORCustomImageList.Unit.ZALNETORPixelFormatColors[(int)FPixelFormat]);
        }

        protected internal override byte WriteFlag()
        {
            // The base flags are kept, and this method adds at most one format bit plus the
            // presence bit. For example, spf4bit with a bitmap gives base | 0x28, while spfDefault
            // adds no format bit.
            byte result = base.WriteFlag();
            switch (FPixelFormat)
            {
                case TLMDSavePixelFormat.spfMono:
                    result |= 0x10;
                    break;
                case TLMDSavePixelFormat.spf4bit:
                    result |= 0x20;
                    break;
                case TLMDSavePixelFormat.spf8bit:
                    result |= 0x40;
                    break;
                case TLMDSavePixelFormat.spf16bit:
                    result |= 0x80;
                    break;
            }
            if (!(FBitmap.Empty))
                result |= 8;

            return result;
        }

        protected internal override void ReadState(Borland.Vcl.Classes.TReader Reader)
        {
            base.ReadState(Reader);
            // An item read from a stream whose parent is a bitmap list adds itself to that list,
            // which is how streamed items end up attached.
            if (Reader.Parent is TLMDBitmapList)
                (Reader.Parent as TLMDBitmapList).Add(this);
        }

        public TLMDBitmapListItem(Component aOwner)
            : base(aOwner)
        {
            // Every item starts with its own empty bitmap, which Dispose frees and FreeData
            // replaces.
            FBitmap = new Borland.Vcl.Graphics.TBitmap();
        }


        public virtual void Dispose()
        {
            // Disposed_ makes repeat calls harmless, so the bitmap is never freed twice; the
            // bitmap is released before the base class is disposed.
            if (!(Disposed_))
            {
                FBitmap.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        public override void Assign(MarshalByRefObject Source)
        {
            if (Source is TLMDBitmapListItem)
            {
                AssignStd(Source);
                // This reads the source item through its Bitmap property, so the copy can trigger
                // the source item's own on-demand load first.
                FBitmap.Assign((Source as TLMDBitmapListItem).Bitmap);
                FPixelFormat = (Source as TLMDBitmapListItem).PixelFormat;
            }
            else
                base.Assign(Source);
        }

        public override void FreeData()
        {
            FBitmap.Free();
            // A fresh empty bitmap takes the place of the freed one, so FBitmap is never left
            // pointing at a freed object; the next read of Bitmap can load it again from the
            // source.
            FBitmap = new Borland.Vcl.Graphics.TBitmap();
        }



        [Browsable(true), DefaultValue((short)0)]
        public new bool Compressed
        {
            get
            {
                return base.Compressed;
            }
            set
            {
                base.Compressed = value;
            }
        }
        
        public new ushort Ident
        {
            get
            {
                return base.Ident;
            }
            set
            {
                base.Ident = value;
            }
        }

        /// <summary>
        /// Returning false keeps Ident out of ordinary property streaming.
        /// </summary>
        public bool stored_Ident()
        {
            return false;
        }

        public new string Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }

        /// <summary>
        /// Returning false keeps Description out of ordinary property streaming.
        /// </summary>
        public bool stored_Description()
        {
            return false;
        }

        public Borland.Vcl.Graphics.TBitmap Bitmap
        {
            get
            {
                // Reading goes through GetBitmap, so the first read at run time may load the
                // bitmap from the container source.
                return GetBitmap();
            }
            set
            {
                SetBitmap(value);
            }
        }

        public bool stored_Bitmap()
        {
            return false;
        }

        /// <summary>
        /// <para>
        /// Use PixelFormat to specify the pixel-format in which the bitmap should be saved.
        /// </para>
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDSavePixelFormat PixelFormat
        {
            get
            {
                return FPixelFormat;
            }
            set
            {
                // Setting the format does not convert the bitmap; it only changes the flag bit and
                // the colour setting that WriteFlag and WriteData use when saving.
                FPixelFormat = value;
            }
        }
    }

    public partial class TLMDBitmapList : TLMDCustomImageList
    {
        /// <summary>
        /// <para>
        /// BaseName holds a base name to save-/load items. 
        /// </para>
        /// </summary>
        internal string FBaseName;

        internal TLMDBitmapListItem GetArrayItem(int Index)
        {
            // The as cast gives null for any entry that is not a TLMDBitmapListItem.
            return FList[Index] as TLMDBitmapListItem;
        }

        internal TLMDBitmapListItem GetArrayNameItem(string Index)
        {
            // The result is null when the entry found by name is not a bitmap item.
            return get_ContentsByName(Index) as TLMDBitmapListItem;
        }

        internal Borland.Vcl.Graphics.TBitmap GetBitmap()
        {
            // Returns the bitmap of the current item at FIndex, which the constructor sets to 0;
            // reading it may trigger that item's load.
            return (FList[FIndex] as TLMDBitmapListItem).Bitmap;
        }

        public TLMDBitmapList(Component aOwner) :
            base(aOwner)
        {

            // Apply Default Properties
            FListClass = TLMDBitmapListItem.MetaTLMDBitmapListItem.Instance;
            // FListClass tells the base list which item class to create, and FListType selects the
            // slot in the shared registration table.
            FListType = TLMDListItemClassType.icBitmap;
            FIndex = 0;

            // Register bitmap item class...
            if (!ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(int)FListType])
            {
                ZALNETORCustomContainer.Unit.ZALNETOR_ICRegistered[(int)FListType] = true;
                // The shared flag per list type makes the class register only once, however many
                // lists are built.
                global::Borland.Vcl.Classes.Unit.RegisterClass(TLMDBitmapListItem.MetaTLMDBitmapListItem.Instance);
           }
        }

        public override void Destroy()
        {
            // The Disposed_ guard makes a second Destroy call do nothing.
            if (!Disposed_)
            {
                base.Destroy();
                Disposed_ = true;
            }
        }


        /// <summary>
        /// Each item holds a single bitmap, so the item argument is ignored here and in the other
        /// per-item methods.
        /// </summary>
        public override Borland.Vcl.Graphics.TCanvas BmpCanvas(int index)
        {
            return this[index].Bitmap.Canvas;
        }

        public override Borland.Vcl.Types.TRect ItemRect(int index, int item)
        {
            // The rectangle sits at the origin with the bitmap's size; for example, a 32×16 bitmap
            // gives (0, 0, 32, 16).
            return Borland.Vcl.Types.Unit.Rect(0, 0, this[index].Bitmap.Width, this[index].Bitmap.Height);
        }

        public override int Dimensions(int index, byte tp)
        {
            // tp 0 asks for the width and tp 1 for the height. Any other tp, or an index at or
            // beyond the count, yields 0.
            int result = 0;
            if (index < FList.Count)
            {
                switch (tp)
                {
                    case 0:
                        result = this[index].Bitmap.Width;
                        break;
                    case 1:
                        result = this[index].Bitmap.Height;
                        break;
                }
            }
            return result;
        }

        public override bool IsValidItem(int index, int item)
        {
            // Short-circuit evaluation checks the bound before indexing, so an index past the end
            // returns false without touching an item.
            return ((index < FList.Count) && (!this[index].Empty));
        }

        public override void GetBitmapItem(int index, int item, Borland.Vcl.Graphics.TBitmap tb)
        {
            if (tb != null)
                tb.Assign(this[index].Bitmap);
        }

        /// <summary>
        /// An item holds at most one image, so the count is 1 for a non-empty item and 0 otherwise.
        /// </summary>
        public override int ItemCount(int index)
        {
            int result = 0;
            if ((index < FList.Count) && !this[index].Empty)
                result = 1;
            return result;
        }

        public override bool Masked(int index)
        {
            return false;
        }

        // Note:
        // This function should return the palette handle used by the image list.
        [return: Borland.Vcl.Windows.HPALETTE]
        public override uint Palette(int index)
        {
            // An index at or beyond the count gives 0 instead of a palette handle.
            uint result = 0;
            if (index < FList.Count)
                result = this[index].Bitmap.Palette;
            return result;
        }

        // Note:
        // This method should return the transparent color used by the image list...
        public override Borland.Vcl.Graphics.TColor TransparentColor(int index, int item)
        {
            // An index at or beyond the count falls back to clWhite.
            Borland.Vcl.Graphics.TColor Result = Borland.Vcl.Graphics.TColor.clWhite;
            if (index < FList.Count)
                Result = this[index].Bitmap.TransparentColor;
            return Result;
        }

        public override Borland.Vcl.Graphics.TColor GetColorAtPoint(Borland.Vcl.Types.TPoint aPoint, int index, int item)
        {
            Borland.Vcl.Graphics.TColor Result = Borland.Vcl.Graphics.TColor.clWhite;
            // The pixel is read from the bitmap's canvas at aPoint, with no check that the point
            // lies inside the bitmap.
            if (index < FList.Count)
                Result = this[index].Bitmap.Canvas.get_Pixels(aPoint.X, aPoint.Y);
            return Result;
        }

        public override void Draw(Borland.Vcl.Graphics.TCanvas Canvas, int X, int Y, int ListIndex, int Index)
        {
            // Draws the whole bitmap at its own size with its top-left corner at (X, Y); Index is
            // not used.
            ZALNETORGraphUtils.Unit.ZALNETORBmpDraw(Canvas, Borland.Vcl.Types.Unit.Bounds(X, Y, this[ListIndex].Bitmap.Width, this[ListIndex].Bitmap.Height), this[ListIndex].Bitmap, 0, 0);
        }

        public override Borland.Vcl.Types.TRect DrawExt(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int ListIndex, int Index)
        {
            // Unlike Draw, this passes the caller's flags and the bitmap's own transparent colour,
            // and returns the rectangle that ZALNETORBmpDraw reports.
            return ZALNETORGraphUtils.Unit.ZALNETORBmpDraw(Canvas, target, this[ListIndex].Bitmap, flags, this[ListIndex].Bitmap.TransparentColor);
        }

        public override void ClipDraw(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int pos, Borland.Vcl.Graphics.TColor transColor, int ListIndex, int index)
        {
            // Here the caller supplies the transparent colour and the clip position instead of
            // taking them from the bitmap.
            ZALNETORGraphUtils.Unit.ZALNETORBmpClipDraw(Canvas, target, this[ListIndex].Bitmap, flags, pos, transColor);
        }

        [Browsable(false)]
        public Borland.Vcl.Graphics.TBitmap Item
        {
            get
            {
                return GetBitmap();
            }
        }

        [Browsable(false)]
        [IndexerNameAttribute("Items")]
        public new TLMDBitmapListItem this[int Index]
        {
            get
            {
                return GetArrayItem(Index);
            }
        }

        /// <summary>
        /// <para>
        /// ItemByName returns the first item which has the specified identifier.
        /// </para>
        /// </summary>
        /// <param name="Index"></param>
        public new TLMDBitmapListItem get_ItemByName(string Index)
        {
            return GetArrayNameItem(Index);
        }

        /// <summary>
        /// <para>
        /// BaseName holds a base name to save-/load items. 
        /// </para>
        /// </summary>
        [Browsable(true)]
        public string BaseName
        {
            get
            {
                return FBaseName;
            }
            set
            {
                FBaseName = value;
            }
        }

        /// <summary>
        /// <para>
        /// DefaultCompressed determines the default storage mode of the items. 
        /// </para>
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new bool DefaultCompressed
        {
            get
            {
                return base.DefaultCompressed;
            }
            set
            {
                base.DefaultCompressed = value;
            }
        }

        /// <summary>
        /// <para>
        /// DefaultPixelFormat determines the default storage pixel-format of the items. 
        /// </para>
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new ZALNETORGraph.TLMDSavePixelFormat DefaultPixelFormat
        {
            get
            {
                return base.DefaultPixelFormat;
            }
            set
            {
                base.DefaultPixelFormat = value;
            }
        }


        public TLMDBitmapList(int AWidth, int AHeight, [In, DefaultParameterValue((Borland.Vcl.ImgList.TImageType.itImage))]  Borland.Vcl.ImgList.TImageType ImageType)
            : this((Component)null)
        {
            Width = AWidth;
            Height = AHeight;
            this.ImageType = ImageType;
        }

    }
}
