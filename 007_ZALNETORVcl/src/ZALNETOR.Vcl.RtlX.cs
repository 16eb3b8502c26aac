/*
 * Declares a bitmap list component and its item type, where each item owns one bitmap and the list
 * exposes those bitmaps through the image-list drawing and query interface. An item fills its
 * bitmap lazily on first read of its Bitmap property: it asks its owning container where images
 * come from and loads from an application resource, a library or file, or a path-built file name.
 * Items stream their bitmap through a binary "Internal" property whose flag byte records the saved
 * pixel format and whether bitmap data follows. The list reads every item's bitmap through the
 * item's Bitmap property, so drawing or measuring an item can trigger that load.
 */
namespace ZALNETOR.Vcl {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Borland.Delphi;
    using Borland.Vcl;
    using ZALNETOR.Vcl.Units;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// One entry of a bitmap list; it holds a single bitmap plus the pixel format used when the
    /// bitmap is saved to a stream.
    /// </summary>
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBitmapList")]
    public class TLMDBitmapListItem : ZALNETOR.Vcl.TLMDListItem, System.IDisposable {
        
        /// <summary>
        /// Created in the constructor and recreated in FreeData, so it is not left null by
        /// FreeData; an empty bitmap here is what GetBitmap treats as not yet loaded.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap FBitmap;
        
        /// <summary>
        /// Chooses which flag bit WriteFlag sets and which colour-depth entry WriteData passes when
        /// saving.
        /// </summary>
        internal ZALNETOR.Vcl.TLMDSavePixelFormat FPixelFormat;
        
        /// <summary>
        /// Set after the first Dispose so a second call does nothing.
        /// </summary>
        protected internal bool Disposed_;
        
        /// <summary>
        /// Returns FBitmap itself, filling it first when it is empty, so the loads below change the
        /// object that is returned. Example: FileName "C:\img\icons.bmp", prefix pfProgram, Ident 5
        /// on sdPath builds "C:\img\" + "ico" + "5" + the bitmap item suffix and loads that file.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap GetBitmap() {
            ZALNETOR.Vcl.TLMDCustomContainer lCont;
            string aFileString;
            Borland.Vcl.Graphics.TBitmap Result = FBitmap;
            // While designing or loading, the bitmap is returned as it is, without trying to load
            // anything.
            if ((((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) 
                        & Borland.Vcl.Classes.TComponentState.csDesigning) 
                        != 0) 
                        || ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) 
                        & Borland.Vcl.Classes.TComponentState.csLoading) 
                        != 0))) {
                return Result;
            }
            if ((FBitmap.Empty == true)) {
                try {
                    // Paired with EndUpdate in the finally block, so the update count is restored
                    // even when a load throws.
                    this.BeginUpdate();
                    if ((ZALNETOR.Vcl.TLMDListItem.get_Owner(this) is ZALNETOR.Vcl.TLMDCustomContainer)) {
                        lCont = (ZALNETOR.Vcl.TLMDCustomContainer)(ZALNETOR.Vcl.TLMDListItem.get_Owner(this));
                    }
                    else {
                        // Only a container owner knows the source and file name; with any other
                        // owner the bitmap stays empty and is returned unchanged.
                        return Result;
                    }
                    switch (lCont.Source) {
                        case ZALNETOR.Vcl.TLMDContainerSource.sdAppResource:
                            // Ident is used as the resource ID in the running module.
                            FBitmap.LoadFromResourceID(Borland.Vcl.WinUtils.Unit.HInstance(), ((int)(this.Ident)));
                            break;
                        case ZALNETOR.Vcl.TLMDContainerSource.sdComponent:
                            // For this source the bitmap is not loaded here; it stays as it was,
                            // for example as filled by ReadData.
                            Result = FBitmap;
                            break;
                        case ZALNETOR.Vcl.TLMDContainerSource.sdLibResource:
                            // The first two prefix values load the item by Ident straight from the
                            // container's own file name.
                            if ((((byte)(lCont.FilePrefix)) <= 1)) {
                                ZALNETOR.Vcl.Units.ZALNETORCustomImageList.ZALNETORBmpLoadFromFile(lCont.FileName, this.Ident, FBitmap);
                            }
                            else {
                                // Other prefixes take their directory from the prefix, while
                                // pfProgram uses the folder of the container's file name with a
                                // trailing slash added.
                                if ((lCont.FilePrefix != ZALNETOR.Vcl.TLMDPathPrefix.pfProgram)) {
                                    aFileString = ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORCreatePathPrefix(lCont.FilePrefix, true);
                                }
                                else {
                                    aFileString = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiSlashAdd(Borland.Vcl.SysUtils.Unit.ExtractFilePath(lCont.FileName));
                                }
                                // The file name is the directory, the first three characters of
                                // the container's file name, the decimal Ident and the bitmap item
                                // suffix.
                                aFileString = string.Concat(aFileString, Borland.Delphi.System.Unit.Copy(Borland.Vcl.SysUtils.Unit.ExtractFileName(lCont.FileName), 1, 3), Borland.Vcl.SysUtils.Unit.IntToStr(((int)(this.Ident))), ZALNETOR.Vcl.Units.ZALNETORCustomContainer.LMDICGetItemSuffix(ZALNETOR.Vcl.TLMDListItemClassType.icBitmap, true));
                                ZALNETOR.Vcl.Units.ZALNETORCustomImageList.ZALNETORBmpLoadFromFile(aFileString, this.Ident, FBitmap);
                            }
                            break;
                        case ZALNETOR.Vcl.TLMDContainerSource.sdFile:
                            // Passes the prefix path joined to the file name, together with Ident,
                            // so that the item is fetched from that file.
                            ZALNETOR.Vcl.Units.ZALNETORBitmapList.LMDBMLGetItem(ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORCreatePathPrefix(lCont.FilePrefix, true) + lCont.FileName, this.Ident, FBitmap);
                            break;
                        case ZALNETOR.Vcl.TLMDContainerSource.sdPath:
                            if ((lCont.FilePrefix != ZALNETOR.Vcl.TLMDPathPrefix.pfProgram)) {
                                aFileString = ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORCreatePathPrefix(lCont.FilePrefix, true);
                            }
                            else {
                                aFileString = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiSlashAdd(Borland.Vcl.SysUtils.Unit.ExtractFilePath(lCont.FileName));
                            }
                            // Builds the same directory, three-character, Ident and suffix name as
                            // the library branch, but loads it as a plain bitmap file.
                            aFileString = string.Concat(aFileString, Borland.Delphi.System.Unit.Copy(Borland.Vcl.SysUtils.Unit.ExtractFileName(lCont.FileName), 1, 3), Borland.Vcl.SysUtils.Unit.IntToStr(((int)(this.Ident))), ZALNETOR.Vcl.Units.ZALNETORCustomContainer.LMDICGetItemSuffix(ZALNETOR.Vcl.TLMDListItemClassType.icBitmap, true));
                            FBitmap.LoadFromFile(aFileString);
                            break;
                    }
                }
                finally {
                    this.EndUpdate(false);
                }
            }
            return Result;
        }
        
        internal void SetBitmap(Borland.Vcl.Graphics.TBitmap aValue) {
            // Copies the given bitmap's contents into the owned bitmap; the caller keeps ownership
            // of aValue.
            FBitmap.Assign(aValue);
        }
        
        protected internal override bool GetEmpty() {
            // Reads FBitmap directly, not through Bitmap, so asking whether the item is empty
            // never starts a load.
            bool Result = FBitmap.Empty;
            return Result;
        }
        
        protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer) {
            base.DefineProperties(Filer);
            // The bitmap and the pixel format are streamed together as one binary property named
            // "Internal", written by WriteData and read by ReadData.
            Filer.DefineBinaryProperty("Internal", this.ReadData, this.WriteData, true);
        }
        
        protected internal override void ReadData(Borland.Vcl.Classes.TStream Stream) {
            // ReadStd reads the shared item fields and returns the flag byte that WriteFlag built.
            byte aFlag = this.ReadStd(Stream);
            // The format bits are tested in the order 16, 32, 64, 128, so the lowest set bit wins;
            // with none of them set the format is spfDefault.
            if ((((int)(aFlag)) 
                        & 16) 
                        == ((int)(16))) {
                FPixelFormat = ZALNETOR.Vcl.TLMDSavePixelFormat.spfMono;
            }
            else {
                if ((((int)(aFlag)) 
                            & 32) 
                            == ((int)(32))) {
                    FPixelFormat = ZALNETOR.Vcl.TLMDSavePixelFormat.spf4bit;
                }
                else {
                    if ((((int)(aFlag)) 
                                & 64) 
                                == ((int)(64))) {
                        FPixelFormat = ZALNETOR.Vcl.TLMDSavePixelFormat.spf8bit;
                    }
                    else {
                        if ((((int)(aFlag)) 
                                    & 128) 
                                    == ((int)(128))) {
                            FPixelFormat = ZALNETOR.Vcl.TLMDSavePixelFormat.spf16bit;
                        }
                        else {
                            FPixelFormat = ZALNETOR.Vcl.TLMDSavePixelFormat.spfDefault;
                        }
                    }
                }
            }
            // Bit 8 means bitmap data follows; without it the stream holds no bitmap and FBitmap
            // is left as it is.
            if ((((int)(aFlag)) 
                        & 8) 
                        == ((int)(8))) {
                ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stReadBitmap(Stream, FBitmap, FCompressed);
            }
        }
        
        protected internal override void WriteData(Borland.Vcl.Classes.TStream Stream) {
            this.WriteStd(Stream);
            // Bitmap data is written only when the bitmap is non-empty, the same test WriteFlag
            // uses for bit 8, so ReadData expects bitmap data exactly when it was written.
            if ((FBitmap.Empty == false)) {
                // The pixel format's ordinal selects the colour-depth entry used when the bitmap
                // is written.
                ZALNETOR.Vcl.Units.ZALNETORStreamUtils.stWriteBitmap(Stream, FBitmap, FCompressed, ZALNETOR.Vcl.Units.ZALNETORCustomImageList.ZALNETORPixelFormatColors[((byte)(FPixelFormat))]);
            }
        }
        
        /// <summary>
        /// Adds the pixel format bit and the data-present bit to the base flag byte; spfDefault
        /// adds no format bit.
        /// </summary>
        protected internal override byte WriteFlag() {
            byte Result = base.WriteFlag();
            switch (FPixelFormat) {
                case ZALNETOR.Vcl.TLMDSavePixelFormat.spfMono:
                    Result = ((byte)((((int)(Result)) 
                                | 16)));
                    break;
                case ZALNETOR.Vcl.TLMDSavePixelFormat.spf4bit:
                    Result = ((byte)((((int)(Result)) 
                                | 32)));
                    break;
                case ZALNETOR.Vcl.TLMDSavePixelFormat.spf8bit:
                    Result = ((byte)((((int)(Result)) 
                                | 64)));
                    break;
                case ZALNETOR.Vcl.TLMDSavePixelFormat.spf16bit:
                    Result = ((byte)((((int)(Result)) 
                                | 128)));
                    break;
            }
            if ((FBitmap.Empty == false)) {
                Result = ((byte)((((int)(Result)) 
                            | 8)));
            }
            return Result;
        }
        
        protected internal override void ReadState(Borland.Vcl.Classes.TReader Reader) {
            base.ReadState(Reader);
            // An item read as a child of a bitmap list adds itself to that list.
            if ((Reader.Parent is TLMDBitmapList)) {
                ((TLMDBitmapList)(Reader.Parent)).Add(this);
            }
        }
        
        public TLMDBitmapListItem(System.ComponentModel.Component aOwner) : 
                base(aOwner) {
            // Every item starts with its own empty bitmap, which later triggers a load through
            // GetBitmap.
            FBitmap = new Borland.Vcl.Graphics.TBitmap();
        }
        
        public virtual void Dispose() {
            if ((Disposed_ == false)) {
                // Frees the owned bitmap before disposing the component.
                FBitmap.Free();
                ((System.ComponentModel.Component)(this)).Dispose();
                Disposed_ = true;
            }
        }
        
        /// <summary>
        /// Copying between bitmap items also copies the shared fields, the bitmap contents and the
        /// pixel format; other sources go to the base class.
        /// </summary>
        public override void Assign(System.MarshalByRefObject Source) {
            if ((Source is TLMDBitmapListItem)) {
                this.AssignStd(Source);
                // Reading Source.Bitmap runs the source's GetBitmap, so a source that has not
                // loaded yet may load first.
                FBitmap.Assign(((TLMDBitmapListItem)(Source)).Bitmap);
                FPixelFormat = ((TLMDBitmapListItem)(Source)).PixelFormat;
            }
            else {
                base.Assign(Source);
            }
        }
        
        public override void FreeData() {
            // Replaces the bitmap with a new empty one, so FBitmap is not left freed and the next
            // read of Bitmap loads again.
            FBitmap.Free();
            FBitmap = new Borland.Vcl.Graphics.TBitmap();
        }
        
        public Borland.Vcl.Graphics.TBitmap Bitmap {
            get {
                Borland.Vcl.Graphics.TBitmap Result = this.GetBitmap();
                return Result;
            }
            set {
                this.SetBitmap(value);
            }
        }
        
        /// <summary>
        /// Returns false, so Bitmap is not saved as an ordinary published property; its data goes
        /// through the "Internal" binary property instead.
        /// </summary>
        public bool stored_Bitmap() {
            bool Result = false;
            return Result;
        }
        
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(((short)(0)))]
        public bool Compressed {
            get {
                bool Result = base.Compressed;
                return Result;
            }
            set {
                base.Compressed = value;
            }
        }
        
        public new ushort Ident {
            get {
                ushort Result = base.Ident;
                return Result;
            }
            set {
                base.Ident = value;
            }
        }
        
        /// <summary>
        /// Returns false, so Ident is not written as a separate published property.
        /// </summary>
        public new bool stored_Ident() {
            bool Result = false;
            return Result;
        }
        
        public new string Description {
            get {
                string Result = base.Description;
                return Result;
            }
            set {
                base.Description = value;
            }
        }
        
        /// <summary>
        /// Returns false, so Description is not written as a separate published property.
        /// </summary>
        public new bool stored_Description() {
            bool Result = false;
            return Result;
        }
        
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(((short)(0)))]
        public ZALNETOR.Vcl.TLMDSavePixelFormat PixelFormat {
            get {
                ZALNETOR.Vcl.TLMDSavePixelFormat Result = FPixelFormat;
                return Result;
            }
            set {
                FPixelFormat = value;
            }
        }
        
        /// <summary>
        /// Forces the static constructor of the ZALNETORBitmapList unit to run before this type is
        /// used.
        /// </summary>
        static TLMDBitmapListItem() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBitmapList).TypeHandle);
        }
    }
    
    /// <summary>
    /// Image list whose entries are TLMDBitmapListItem objects, each contributing exactly one
    /// image.
    /// </summary>
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBitmapList")]
    public class TLMDBitmapList : ZALNETOR.Vcl.TLMDCustomImageList {
        
        /// <summary>
        /// Backing field for BaseName; it is only stored and returned here.
        /// </summary>
        internal string FBaseName;
        
        /// <summary>
        /// Returns null when the entry at Index is not a TLMDBitmapListItem.
        /// </summary>
        internal ZALNETOR.Vcl.TLMDBitmapListItem GetArrayItem(int Index) {
            ZALNETOR.Vcl.TLMDBitmapListItem Result = FList[Index] as ZALNETOR.Vcl.TLMDBitmapListItem;
            return Result;
        }
        
        internal ZALNETOR.Vcl.TLMDBitmapListItem GetArrayNameItem(string Index) {
            ZALNETOR.Vcl.TLMDBitmapListItem Result = this.get_ContentsByName(Index) as ZALNETOR.Vcl.TLMDBitmapListItem;
            return Result;
        }
        
        /// <summary>
        /// Returns the bitmap of the current entry chosen by FIndex, loading it if needed.
        /// </summary>
        internal Borland.Vcl.Graphics.TBitmap GetBitmap() {
            Borland.Vcl.Graphics.TBitmap Result = (FList[FIndex] as ZALNETOR.Vcl.TLMDBitmapListItem).Bitmap;
            return Result;
        }
        
        public TLMDBitmapList(System.ComponentModel.Component aOwner) : 
                base(aOwner) {
            // Sets the item class and type the base list uses when it creates entries.
            FListClass = typeof(ZALNETOR.Vcl.TLMDBitmapListItem);
            FListType = ZALNETOR.Vcl.TLMDListItemClassType.icBitmap;
            FIndex = 0;
            // The shared registered-flags array makes the item class register only once for each
            // list type, however many lists are created.
            if ((ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICRegistered[((byte)(FListType))] == false)) {
                ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICRegistered[((byte)(FListType))] = true;
                Borland.Vcl.Classes.Unit.RegisterClass(typeof(ZALNETOR.Vcl.TLMDBitmapListItem));
            }
        }
        
        public override void Destroy() {
            if ((Disposed_ == false)) {
                base.Destroy();
                Disposed_ = true;
            }
        }
        
        /// <summary>
        /// Indexes the list directly, so index must be a valid entry; reading Bitmap may load it.
        /// </summary>
        public override Borland.Vcl.Graphics.TCanvas BmpCanvas(int index) {
            Borland.Vcl.Graphics.TCanvas Result = this[index].Bitmap.Canvas;
            return Result;
        }
        
        /// <summary>
        /// Reports the whole bitmap at the origin, for example 0,0,32,16 for a 32 by 16 bitmap; the
        /// item argument is ignored.
        /// </summary>
        public override Borland.Vcl.Types.TRect ItemRect(int index, int item) {
            Borland.Vcl.Types.TRect Result = Borland.Vcl.Types.Unit.Rect(0, 0, this[index].Bitmap.Width, this[index].Bitmap.Height);
            return Result;
        }
        
        /// <summary>
        /// tp 0 gives the width and tp 1 gives the height; any other tp, or an index at or past
        /// Count, gives 0.
        /// </summary>
        public override int Dimensions(int index, byte tp) {
            int Result = 0;
            if ((index < FList.Count)) {
                switch (tp) {
                    case 0:
                        Result = this[index].Bitmap.Width;
                        break;
                    case 1:
                        Result = this[index].Bitmap.Height;
                        break;
                }
            }
            return Result;
        }
        
        /// <summary>
        /// An entry is valid only when it exists and its bitmap is non-empty; because Empty does
        /// not load, an entry whose bitmap is still unloaded counts as invalid.
        /// </summary>
        public override bool IsValidItem(int index, int item) {
            bool Result;
            if (((index >= FList.Count) 
                        || (this[index].Empty == true))) {
                Result = false;
            }
            else {
                Result = true;
            }
            return Result;
        }
        
        /// <summary>
        /// Copies the entry's bitmap into tb and ignores item; a null tb is skipped.
        /// </summary>
        public override void GetBitmapItem(int index, int item, Borland.Vcl.Graphics.TBitmap tb) {
            if ((tb != null)) {
                tb.Assign(this[index].Bitmap);
            }
        }
        
        /// <summary>
        /// A non-empty entry holds one image, so the result is either 0 or 1.
        /// </summary>
        public override int ItemCount(int index) {
            int Result = 0;
            if (((index < FList.Count) 
                        && (this[index].Empty == false))) {
                Result = 1;
            }
            return Result;
        }
        
        /// <summary>
        /// Returns false for every entry.
        /// </summary>
        public override bool Masked(int index) {
            bool Result = false;
            return Result;
        }
        
        [return: Borland.Vcl.Windows.THandle]
        public override System.IntPtr Palette(int index) {
            // An index at or past Count gives IntPtr.Zero.
            System.IntPtr Result = System.IntPtr.Zero;
            if ((index < FList.Count)) {
                Result = this[index].Bitmap.Palette;
            }
            return Result;
        }
        
        public override Borland.Vcl.Graphics.TColor TransparentColor(int index, int item) {
            // The fallback value 16777215 is returned for an index at or past Count.
            Borland.Vcl.Graphics.TColor Result = ((Borland.Vcl.Graphics.TColor)(16777215));
            if ((index < FList.Count)) {
                Result = this[index].Bitmap.TransparentColor;
            }
            return Result;
        }
        
        public override Borland.Vcl.Graphics.TColor GetColorAtPoint(Borland.Vcl.Types.TPoint aPoint, int index, int item) {
            // Reads one pixel from the entry's bitmap canvas; an index at or past Count returns
            // the same fallback value as TransparentColor.
            Borland.Vcl.Graphics.TColor Result = ((Borland.Vcl.Graphics.TColor)(16777215));
            if ((index < FList.Count)) {
                Result = this[index].Bitmap.Canvas.get_Pixels(aPoint.X, aPoint.Y);
            }
            return Result;
        }
        
        public override void Draw(Borland.Vcl.Graphics.TCanvas Canvas, int X, int Y, int ListIndex, int Index) {
            // Draws at the bitmap's natural size at X, Y, with zero flags and colour 0; Index is
            // ignored.
            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDraw(Canvas, Borland.Vcl.Types.Unit.Bounds(X, Y, this[ListIndex].Bitmap.Width, this[ListIndex].Bitmap.Height), this[ListIndex].Bitmap, ((ushort)(0)), ((Borland.Vcl.Graphics.TColor)(0)));
        }
        
        public override Borland.Vcl.Types.TRect DrawExt(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int ListIndex, int Index) {
            // Draws into target using the caller's flags and the bitmap's own transparent colour,
            // then returns the rectangle that ZALNETORBmpDraw reports.
            Borland.Vcl.Types.TRect Result = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDraw(Canvas, target, this[ListIndex].Bitmap, flags, this[ListIndex].Bitmap.TransparentColor);
            return Result;
        }
        
        public override void ClipDraw(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int pos, Borland.Vcl.Graphics.TColor transColor, int ListIndex, int index) {
            // Unlike DrawExt, uses the caller's transColor and passes pos to the clipped draw.
            ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpClipDraw(Canvas, target, this[ListIndex].Bitmap, flags, pos, transColor);
        }
        
        [System.ComponentModel.Browsable(false)]
        public new Borland.Vcl.Graphics.TBitmap Item {
            get {
                Borland.Vcl.Graphics.TBitmap Result = this.GetBitmap();
                return Result;
            }
        }
        
        [System.Runtime.CompilerServices.IndexerName("Items")]
        [System.ComponentModel.Browsable(false)]
        public new ZALNETOR.Vcl.TLMDBitmapListItem this[int Index] {
            get {
                ZALNETOR.Vcl.TLMDBitmapListItem Result = this.GetArrayItem(Index);
                return Result;
            }
        }
        
        /// <summary>
        /// Looks up an entry by name; the result is null when the match is not a bitmap item.
        /// </summary>
        public new ZALNETOR.Vcl.TLMDBitmapListItem get_ItemByName(string Index) {
            ZALNETOR.Vcl.TLMDBitmapListItem Result = this.GetArrayNameItem(Index);
            return Result;
        }
        
        [System.ComponentModel.Browsable(true)]
        public new string BaseName {
            get {
                string Result = FBaseName;
                return Result;
            }
            set {
                FBaseName = value;
            }
        }
        
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(((short)(0)))]
        public new bool DefaultCompressed {
            get {
                bool Result = base.DefaultCompressed;
                return Result;
            }
            set {
                base.DefaultCompressed = value;
            }
        }
        
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(((short)(0)))]
        public new ZALNETOR.Vcl.TLMDSavePixelFormat DefaultPixelFormat {
            get {
                ZALNETOR.Vcl.TLMDSavePixelFormat Result = base.DefaultPixelFormat;
                return Result;
            }
            set {
                base.DefaultPixelFormat = value;
            }
        }
        
        /// <summary>
        /// Runs the same unit static constructor as the item class, whichever of the two types is
        /// used first.
        /// </summary>
        static TLMDBitmapList() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBitmapList).TypeHandle);
        }
    }
}
