using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
    ///<summary>Provides own image list that works with any image container.
    ///		TLMDCustomImageList do not alloc any images but instead provides an
    ///		interface to containers indexes.</summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomImageList")]
    public abstract partial class TLMDCustomImageList : TCustomImageList, ILMDComponent
    {
        #region TLMDCustomImageList
        internal string FAbout;
        protected internal bool FDefault;
        internal ushort FUpdateCount;
        protected internal TLMDPathPrefix FPrefix;
        protected internal TLMDContainerSource FSource;
        protected internal string FFileName;
        protected internal TList FList;
        protected internal TLMDListItemClassType FListType;
        protected internal int FIndex;
        protected internal TLMDSavePixelFormat FDefaultPixel;
        ///<summary>Creates  TBitmap canvas for a specified image.</summary>
        ///<param name="index">Description media index in image list.</param>
        ///<returns>A TCanvas instance. Returns nil if parameter index
        ///		specified cannot be selected among avalible image containers</returns>
        ///<remarks>Virtual TLMDCustomImageList descendants has to override
        ///		BmpCanvas method in accordance with specific backstore container
        ///		requirements.</remarks>
        public abstract TCanvas BmpCanvas(int index);
        /**
         * Retrieve picture or media rectangle.
         * 
         * @param   index   Description media index in image list.
         * @param   item    Only one picture per description index is
         *     avalible so item param is obsolete.
         * 
         * @return Picture or media rectangle.
         * 
         * @see  TLMDCustomImageList#IsValidItem
         * @see  TLMDCustomImageList#Dimensions
         * @see  TLMDCustomImageList#GetBitmapItem
         */
        public abstract TRect ItemRect(int index, int item);
        /**
         * Retrieve specified dimension of a media by media and
         * description index.
         * 
         * @param   index   Description media index in image list.
         * @param   tp  Dimension type. 0 for the width, 1 for the heigth.
         * 
         * @returns Width or height of the media in the backstore container
         *    container with indexes index and item.
         * 
         * @see  TLMDCustomImageList#IsValidItem
         * @see  TLMDCustomImageList#GetBitmapItem
         * @see  TLMDCustomImageList#ItemRect
         */
        public abstract int Dimensions(int index, byte tp);
        /**
         * Retrieve number of pictures in a description container index
         * 
         * @param   index   Description media index.
         * 
         * @returns Number of pictures avalible in a description
         *     index or 0 on error
         * 
         * @see  TLMDCustomImageList#IsValidItem
         */
        public abstract int ItemCount(int index);
        /**
         * IsValidItem() function validates item and description indexes and
         * verifies that they are within range avaliable.
         * 
         * @param   index   Description media index in image list.
         * @param   tem Defines item index of the image within collection
         *      located by description index.
         * 
         * @return True if both indexes values are corrected(greater
         *     than 0) are within avalible range.
         *
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#ItemCount
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#GetBitmapItem()
         */
        public abstract bool IsValidItem(int index, int item);
        /**
         * Retrieve image item
         * 
         * @param   index   Description media index in image list.
         * @param   item    Only one picture per description index is
         *     avalible so item param is obsolete.
         * @param   tb  Buffer to be filled with image data
         * 
         * @see  TLMDCustomImageList#IsValidItem
         * @see  TLMDCustomImageList#Dimensions
         * @see  TLMDCustomImageList#ItemRect
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#TLMDListItemClassType
         */
        public abstract void GetBitmapItem(int index, int item, TBitmap tb);
        /**
         * Retrieve mask status description index specified
         * 
         * @param   index   Description media index in image list.
         * 
         * @return  True if image item has pixel mask attached
         *
         * @see  TLMDCustomImageList#Palette
         */
        public abstract bool Masked(int index);
        /**
         * Retrieve image palette
         * 
         * @param   index   Description media index in image list.
         * 
         * @return  Image palette handle if avalible (!= 0)
         */
        [return: THandle]
        public abstract IntPtr Palette(int index);
        /**
         * Retrieve transparent color of an image media described
         * by description and media indexes.
         * 
         * @param   index   Description index of an image to be drawn
         * @param   item    Media index of an image to be drawn
         * 
         * @return  Transparent color
         *
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#IsValidItem()
         */
        public abstract TColor TransparentColor(int index, int item);
        /**
         * Retrieve color of a pixel at point
         * 
         * @param   aPoint  Point in image
         * @param   index   Description index of an image to be drawn
         * @param   item    Media index of an image to be drawn
         * 
         * @return  Color of the pixel at aPoint.x, aPoint.y
         */
        public abstract TColor GetColorAtPoint(TPoint aPoint, int index, int item);
        /**
         * Perform simple drawing of an image
         * 
         * @param   Canvas  Target canvas
         * @param   X   x-ccordinate of the target canvas
         * @param   Y   y-ccordinate of the target canvas
         * @param   ListIndex   Description index of an image to be drawn
         * @param   Index   Media index of an image to be drawn
         */
        public abstract void Draw(TCanvas Canvas, int X, int Y, int ListIndex, int Index);
        /**
         * Perform complex drawing using source image if specified
         * unsupported tfEraseBkGround flag.
         * 
         * @param   Canvas  Target canvas
         * @param target    Target drawing area
         * @param flags     Drawing flags
         * @param   ListIndex   Description index of an image to be drawn
         * @param   Index   Media index of an image to be drawn
         * 
         * @return  Target source rectangle used for drawing
         */
        public abstract TRect DrawExt(TCanvas Canvas, TRect target, ushort flags, int ListIndex, int Index);
        /**
         * Perform complex drawing using alpha channel of an image
         * attached with to a specified image index within image
         * description index
         * 
         * @param   Canvas  Target canvas
         * @param   target  Target drawing area
         * @param   flags   Drawing flags
         * @param   pos     Begining of the alpha channel
         * @param   transColor  Transparent color of the current channel
         * @param   ListIndex   Description index of an image to be drawn
         * @param   index   Media index of an image to be drawn
         */
        public abstract void ClipDraw(TCanvas Canvas, TRect target, ushort flags, int pos, TColor transColor, int ListIndex, int index);
        /// <summary>
        /// Linear search for the first item whose Description matches index exactly. Matching is
        /// case-sensitive. With duplicate descriptions, the earliest item wins. Returns null when
        /// nothing matches or the list is empty.
        /// </summary>
        internal TLMDListItem GetItemByName(string index)
        {
            int i;
            TLMDListItem Result = null;
            for (i = 0; i < FList.Count; i++)
            {
                if (System.String.Compare((FList[i] as TLMDListItem).Description, index) == 0)
                {
                    Result = FList[i] as TLMDListItem;
                    break;
                }
            }

            return Result;
        }
        /// <summary>
        /// Setting the current value does nothing. A value at or beyond FList.Count raises the list
        /// index error and leaves FIndex unchanged.
        /// </summary>
        internal void SetIndex(int aValue)
        {
            if (aValue != FIndex) {
                if (aValue < FList.Count) {
                    FIndex = aValue;
                } else {
                    ZALNETORCustomImageList.InvalidOperation(Borland.Vcl.RTLConsts.Unit.SListIndexError);
                }
            }
        }
        /// <summary>
        /// Outside of loading, every item drops its data before the source changes, so no item
        /// keeps content taken from the old source. During csLoading the items are being streamed
        /// in, so their data is kept. Change fires only when the source really differs.
        /// </summary>
        internal void SetSource(TLMDContainerSource aValue)
        {
            if (FSource != aValue) {
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
                {
                    // Counted loop from 0 to Count-1. An empty list skips the body.
                    int tmp0 = 0;
                    int tmp1 = FList.Count-1;
                    int tmp2 = tmp0;
                    if (tmp1 >= tmp2) {
                        tmp1++;
                        do
                        {
                            (FList[tmp2] as TLMDListItem).FreeData();
                            tmp2 ++;
                        } while (tmp2 != tmp1);
                    }
                }
                FSource = aValue;
                Change();
            }
        }
        /// <summary>
        /// Change fires only when the prefix actually differs.
        /// </summary>
        internal void SetPrefix(TLMDPathPrefix aValue)
        {
            if (aValue != FPrefix) {
                FPrefix = aValue;
                Change();
            }
        }
        /// <summary>
        /// DesignInfo packs the design-time position: Left in the low word and Top in the high
        /// word. For example, Left = 10 and Top = 20 give 20 * 65536 + 10 = 1310730.
        /// </summary>
        internal void ReadLeft(TReader Reader)
        {
            int tmp = TComponentHelper.get_DesignInfo(this);
            // Replaces the low word with the streamed Left and keeps Top in the high word.
            tmp = Windows.MakeLong((ushort)Reader.ReadInteger(), Windows.HiWord((uint)tmp));
            TComponentHelper.set_DesignInfo(this, tmp);
        }
        internal void ReadTop(TReader Reader)
        {
            int tmp = TComponentHelper.get_DesignInfo(this);
            // Keeps Left in the low word and puts the streamed Top in the high word.
            tmp = Windows.MakeLong((ushort)tmp, (ushort)Reader.ReadInteger());
            TComponentHelper.set_DesignInfo(this, tmp);
        }
        internal void WriteLeft(TWriter Writer)
        {
            // The ushort cast keeps only the low word, which is Left.
            Writer.WriteInteger((int)(ushort)TComponentHelper.get_DesignInfo(this));
        }
        internal void WriteTop(TWriter Writer)
        {
            Writer.WriteInteger((int)Windows.HiWord((uint)TComponentHelper.get_DesignInfo(this)));
        }
        /// <summary>
        /// Left and Top are stored as separate form properties. Each is written only when it
        /// differs from the ancestor's value. With no ancestor, each is written only when it
        /// differs from zero.
        /// </summary>
        protected internal override void DefineProperties(TFiler Filer)
        {
            int tmp = 0;
            Component tmp2 = Filer.Ancestor as System.ComponentModel.Component;
            if (tmp2 != null) {
                tmp = TComponentHelper.get_DesignInfo(tmp2);
            }
            Filer.DefineProperty("Left", new TReaderProc(ReadLeft), new TWriterProc(WriteLeft), ((ushort)TComponentHelper.get_DesignInfo(this) != (ushort)tmp));
            Filer.DefineProperty("Top", new TReaderProc(ReadTop), new TWriterProc(WriteTop), ((uint)Windows.HiWord((uint)TComponentHelper.get_DesignInfo(this)) != (uint)Windows.HiWord((uint)tmp)));
        }
        /// <summary>
        /// Hands every list item to the filer as a child, so items are written as subcomponents of
        /// this list.
        /// </summary>
        protected internal override void GetChildren(TGetChildProc Proc, Component Root)
        {
            int tmp0 = 0;
            int tmp1 = FList.Count-1;
            int tmp2 = tmp0;
            if (tmp1 >= tmp2) {
                tmp1++;
                do
                {
                    Proc(FList[tmp2] as TLMDListItem);
                    tmp2 ++;
                } while (tmp2 != tmp1);
            }
        }
        /// <summary>
        /// Items read back from a form stream are owned by this list.
        /// </summary>
        protected internal override Component GetChildOwner()
        {
            Component tmp = this;
            return tmp;
        }
        /// <summary>
        /// Notifications are suppressed while an update bracket is open or the component is being
        /// destroyed. EndUpdate issues the single deferred Change.
        /// </summary>
        protected internal override void Change()
        {
            if (FUpdateCount > 0 || (TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) != 0) {
        	} else {
                base.Change();
            }
        }
        protected internal virtual int GetCount()
        {
            int tmp = FList.Count;
            return tmp;
        }
        protected internal virtual bool GetEmpty()
        {
            bool tmp = FList.Count == 0;
            return tmp;
        }
        protected internal virtual TLMDListItem GetItem(int index)
        {
            TLMDListItem tmp = FList[index] as TLMDListItem;
            return tmp;
        }
        /// <summary>
        /// Empty overrides. The ancestor's image data is not read from or written to the form
        /// stream; items are streamed as children instead.
        /// </summary>
        protected internal override void ReadData(TStream Stream)
        {
        }
        protected internal override void WriteData(TStream Stream)
        {
        }
        /// <summary>
        /// Stream layout: a 4-byte item count, then, when flag is set, count 4-byte offsets, then
        /// each item's own data in order. The list is cleared first, and the update bracket makes
        /// the whole load raise one Change.
        /// </summary>
        protected internal virtual void ReadStream(TStream Stream, bool flag)
        {
            int tc = 0, i;
            BeginUpdate();
            try {
                Clear();
                Stream.Read(ref tc, 4);
                // The offset table is skipped, not read. For example, a count of 3 skips 3 << 2 =
                // 12 bytes.
                if (flag && tc > 0) {
                    Stream.Position += (tc << 2);
                }
                i = tc;
                // A count of zero or less leaves the list empty.
                if (i > 0) {
                    do
                    {
                        (FList[Add(null)] as TLMDListItem).LoadFromStream(Stream);
                        i --;
                    } while (i != 0);
                }
            } finally {
                EndUpdate(true);
            }
        }
        /// <summary>
        /// Writes the layout ReadStream expects. With flag set, space for an offset table is
        /// reserved after the count, the items are written, and the table is then filled in with
        /// each item's start position.
        /// </summary>
        protected internal virtual void WriteStream(TStream Stream, bool flag)
        {
            TList PosArr;
            int i, tc;
            tc = FList.Count;
            Stream.Write(tc, 4);
            if (flag) {
                if (tc > 0) {
                    PosArr = new TList();
                    try {
                        // For example, with 3 items and st = p, the table covers p to p+11 and the
                        // first item starts at p+12.
                        int st = (int)Stream.Position;
                        Stream.Position = st + (tc << 2);
                        int tmp2 = 0;
                        // tc is lowered here for the loop bound and raised again inside the loop,
                        // so after the loop it equals the item count again.
                        tc--;
                        int tmp1 = tmp2;
                        if (tc >= tmp1) {
                            tc++;
                            do
                            {
                                // Records where this item begins, before its data is written.
                                PosArr.Add((object)(int)Stream.Position);
                                (FList[tmp1] as TLMDListItem).SaveToStream(Stream);
                                tmp1 ++;
                            } while (tmp1 != tc);
                        }
                        // The end position is saved so the stream can be returned past the last
                        // item after the table is back-filled.
                        int ed = (int)Stream.Position;
                        Stream.Position = st;
                        int tmp4 = 0;
                        tc--;
                        int tmp3 = tmp4;
                        if (tc >= tmp3) {
                            tc++;
                            do
                            {
                                ZALNETORStreamUtils.stWriteInteger(Stream, (int)PosArr[tmp3]);
                                tmp3 ++;
                            } while (tmp3 != tc);
                        }
                        // Leaves the stream after the last item, so any further writes append
                        // rather than overwrite.
                        Stream.Position = ed;
                    } finally {
                        PosArr.Free();
                    }
                }
            } else {
                // Without flag, only the count and the items are written, with no table. This
                // matches ReadStream with flag unset.
                int tmp5 = 0;
                i = tc - 1;
                int tmp6 = tmp5;
                if (i >= tmp6) {
                    i++;
                    do
                    {
                        (FList[tmp6] as TLMDListItem).SaveToStream(Stream);
                        tmp6 ++;
                    } while (tmp6 != i);
                }
            }
        }
        /// <summary>
        /// Raises OnChange directly. This bypasses the update count and the destroying check
        /// applied by Change.
        /// </summary>
        protected internal void Update(object Sender)
        {
            TNotifyEvent tmp = get_OnChange();
            if (tmp != null) {
                tmp(Sender);
            }
        }
        /**
         * Component's constructor.
         * Because ZALNETORCustomImageList is a base class for a future
         * ZALNETORCustomImageList classes this constructor should never be
         * used directly.
         * 
         * @param       aOwner  Component's owner
         * @return      Reference to its own class.
         * 
         * @see TLMDCustomImageList#Destroy
         * @see TLMDCustomImageList#Assign
         */
        public TLMDCustomImageList(Component aOwner)
            : base(aOwner)
        {
            // The defaults are: not compressed, empty list, component source, no file name, and
            // the application path prefix.
            FDefault = false;
            FList = new TList();
            FSource = TLMDContainerSource.sdComponent;
            FFileName = "";
            FPrefix = TLMDPathPrefix.ppAppPathPreffix;
        }

        public override void Destroy()
        {
            // The Disposed_ guard makes repeated Destroy calls a no-op.
            if (!Disposed_) {
                FList.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }
        /**
         * Save list or duplicate content of another container.
         *  Source may be TLMDCustomImageList descendant. Unknown container
         *  types will be passed to the ancestor.
         * 
         * @param       Source  Source list to get data from.
         * 
         * @see TLMDCustomImageList#Destroy
         * @see TLMDCustomImageList#LoadFromStream
         * @see TLMDCustomImageList#LoadFromStream
         */
        public override void Assign(MarshalByRefObject Source)
        {
            // Accepts a TLMDCustomImageList source of this exact class, or of a class this class
            // inherits from. Any other source is passed to the ancestor.
            if (Source is TLMDCustomImageList &&
                (ClassType().InstanceType().IsInstanceOfType(Source) ||
                TObjectHelper.InheritsFrom(ClassType(), TObjectHelper.ClassType(Source))))
            {
                // Clear, the flag copy and AddList together raise a single Change when EndUpdate
                // runs.
                BeginUpdate();
                try {
                    Clear();
                    FDefault = (Source as TLMDCustomImageList).DefaultCompressed;
                    AddList(Source as TLMDCustomImageList);
                } finally {
                    EndUpdate(true);
                }
            } else {
                base.Assign(Source);
            }
        }
        /**
         * Adds item class to the collection.
         * 
         * @param       aValue  Item's class type
         * 
         * @returns     Index of added class item.
         *
         * @see TLMDCustomImageList#Insert
         * @see TLMDCustomImageList#Delete
         * @see TLMDCustomImageList#Move
         * @see TLMDCustomImageList#AddList
         */
        public int Add([DefaultParameterValue(null)] TLMDListItem aValue)
        {
            int Result;
            if (aValue == null) {
                // With no item supplied, a new item of the list's item class is created, owned by
                // this list. Returns the new item's index.
                Result = FList.Add((object)(FListClass.Create(this) as TLMDListItem));
            } else {
                Result = FList.Add(aValue);
            }
            Change();
            return Result;
        }
        /**
         * AddList() method adds list to the collection.
         * 
         * @param       aValue
         * 
         * @see TLMDCustomImageList#Add
         */
        public void AddList(TLMDCustomImageList aValue)
        {
            // Each source item is copied into a newly created item, so no item object is shared
            // between the two lists. Items go in through FList directly, so only one Change fires,
            // after the loop.
            int tmp2 = 0;
            int tmp3 = aValue.Count - 1;
            int tmp1 = tmp2;
            if (tmp3 >= tmp1) {
                tmp3++;
                do
                {
                    FList.Add((object)(FListClass.Create(this) as TLMDListItem));
                    (FList.Last() as TLMDListItem).Assign(aValue[tmp1]);
                    tmp1 ++;
                } while (tmp1 != tmp3);
            }
            Change();
        }
        /**
         * Clear() method removes all items from the collection.
         *
         * @see TLMDCustomImageList#Add
         * @see TLMDCustomImageList#Delete
         */
        public void Clear()
        {
            // Frees every item and nils its slot, then empties the list and raises one Change. An
            // empty list still raises Change.
            int tmp0 = 0;
            int tmp3 = FList.Count - 1;
            int tmp1 = tmp0;
            if (tmp3 >= tmp1) {
                tmp3++;
                do
                {
                    (FList[tmp1] as TLMDListItem).Free();
                    FList[tmp1] = null;
                    tmp1 ++;
                } while (tmp1 != tmp3);
            }
            FList.Clear();
            Change();
        }
        /**
         * Delete() method removed an item from the collection.
         *
         * @see TLMDCustomImageList#Add
         * @see TLMDCustomImageList#Move
         */
        public void Delete(int Index)
        {
            (FList[Index] as TLMDListItem).Free();
            // The item is freed before its slot is removed. An out-of-range Index raises from the
            // list before anything is freed.
            FList[Index] = null;
            FList.Delete(Index);
            Change();
        }
        /**
         * IndexOf() function returns index of item in list.
         * 
         * @param       aValue
         * 
         * @see TLMDCustomImageList#Add
         * @see TLMDCustomImageList#Delete
         */
        public int IndexOf(TLMDListItem aValue)
        {
            int Result = FList.IndexOf((object)aValue);
            return Result;
        }

        /**
         * Insert() inserts item in collection.
         * 
         * @param       aValue
         * 
         * @see TLMDCustomImageList#Add
         */
        public void Insert(int Index, [DefaultParameterValue(null)] TLMDListItem aValue)
        {
            // A null item inserts a new item of the list's item class at Index.
            if (aValue == null) {
                FList.Insert(Index, (object)(FListClass.Create(this) as TLMDListItem));
            } else {
                FList.Insert(Index, aValue);
            }
            Change();
        }
        /**
         * Move() moves item index.
         * 
         * @param       OldIndex
         * @param       NewIndex
         * 
         * @see TLMDCustomImageList#Add
         * @see TLMDCustomImageList#Delete
         */
        public void Move(int OldIndex, int NewIndex)
        {
            // Moving an item onto its own index raises no Change.
            if (OldIndex != NewIndex) {
                FList.Move(OldIndex, NewIndex);
                Change();
            }
        }
        /**
         * Load list from the specified file name.
         * 
         * @param       Filename    Input file name
         * 
         * @see TLMDCustomImageList#LoadFromStream
         * @see TLMDCustomImageList#LoadFromStream
         * @see TLMDCustomImageList#SaveToFile
         */
        public void LoadFromFile([In] string Filename)
        {
            // File layout: one byte giving the signature length, the signature bytes, then the
            // ReadStream format with its offset table.
            byte[] lc = null;
            TStream fsStream = new TFileStream(Filename, Borland.Vcl.SysUtils.Unit.fmOpenRead);
            try {
                int tc = ZALNETORStreamUtils.stReadByte(fsStream);
                // A negative result from the byte read is treated as an empty signature.
                if (tc < 0)
                    tc = 0;
                lc = new byte[tc];
                fsStream.Read(ref lc, lc.Length);
                // The signature must equal the one registered for this list's FListType, compared
                // as text in the default encoding. Otherwise the file is rejected with an open
                // error naming this type.
                if (System.String.Compare(System.Text.Encoding.Default.GetString(lc),
                    System.Text.Encoding.Default.GetString(ZALNETORCustomContainer.ZALNETOR_ICInfo[(int)FListType])) == 0)
                {
                    ReadStream(fsStream, true);
                }
                else
                {
                    throw new Exception(Borland.Vcl.SysUtils.Unit.Format("%s: %s", new object[]{ Borland.Vcl.RTLConsts.Unit.SFOpenError,
                         GetType().Name }));
                }
              }
        	finally {
                fsStream.Free();
            }
        }
        /**
         * Load list from the specified stream.
         * 
         * @param   Stream  Input stream object
         * 
         * @see TLMDCustomImageList#LoadFromFile
         * @see TLMDCustomImageList#LoadFromStream
         * @see TLMDCustomImageList#SaveToFile
         */
        public void LoadFromStream(TStream Stream)
        {
            ReadStream(Stream, false);
        }
        /**
         * Save list to the specified stream.
         * 
         * @param   Stream  Input stream object
         * 
         * @see TLMDCustomImageList#LoadFromFile
         * @see TLMDCustomImageList#LoadFromStream
         * @see TLMDCustomImageList#SaveToFile
         */
        public void SaveToStream(TStream Stream)
        {
            WriteStream(Stream, false);
        }

        /**
         * Save list to the specified file name.
         * 
         * @param   Filename    Input file name
         * 
         * @see TLMDCustomImageList#LoadFromFile
         * @see TLMDCustomImageList#LoadFromStream
         * @see TLMDCustomImageList#LoadFromStream
         */
        public void SaveToFile([In] string Filename)
        {
            // fmCreate creates the file, or overwrites an existing file.
            TStream fsStream = new TFileStream(Filename, Borland.Vcl.Classes.Unit.fmCreate);
            try {
                byte[] b;
                AnsiString tmpField_1 = new AnsiString(); tmpField_1.Data = ZALNETORCustomContainer.ZALNETOR_ICInfo[(int)FListType] ;
                b = Borland.Delphi.System.Unit.BytesOf(tmpField_1);
                // One length byte, then the signature bytes, mirroring what LoadFromFile expects.
                fsStream.Write(b != null ? b.Length : 0, 1);
                fsStream.Write(b, b != null ? b.Length : 0);
                // The offset table is included, as LoadFromFile requires.
                WriteStream(fsStream, true);
            } finally {
                fsStream.Free();
            }
        }
        /**
         * Deny component change until EndUpdate() is called.
         * 
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#IsUpdating
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#BeginUpdate
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#EndUpdate
         */
        public void BeginUpdate()
        {
            // Brackets nest. Each call must be matched by one EndUpdate before Change runs again.
            FUpdateCount++;
        }
        /**
         * Test that update process is on.
         * 
         * @returns True if ons
         *
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#IsUpdating
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#BeginUpdate
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#EndUpdate
         */
        public bool IsUpdating()
        {
            bool ret = FUpdateCount != 0;
            return ret;
        }
        /**
         * Restore changes after denying it with BeginUpdate().
         * 
         * @param   aValue  Indicate to the component that it should
         *      change assuming that control to a component is acquired
         *      either by a call to BeginUpdate() method or similar.
         *
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#IsUpdating
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#BeginUpdate
         * @see  ZALNETORCustomImageList.ZALNETORBase.TLMDCustomImageList#EndUpdate
         */
        public void EndUpdate([DefaultParameterValue(true)] bool aValue)
        {
            // Extra EndUpdate calls do not underflow the counter.
            if (FUpdateCount > 0) {
                FUpdateCount--;
            }
            // Change fires only when the outermost bracket closes and aValue is true. An EndUpdate
            // with the counter already at zero still fires Change.
            if (FUpdateCount == 0) {
                if (aValue){
                        Change();
                }
            }
        }
        public TLMDPackageID getZALNETORPackage()
        {
            TLMDPackageID result = TLMDPackageID.pidZALNETORSuite;

            return result;
        }//getZALNETORPackage()

        /// <summary>
        /// Default image index used for drawing. Assignment is bounds-checked by SetIndex.
        /// </summary>
        [Browsable(false)]
        ///<group>Properties</group>
        ///<summary>Set or determine the image indes of a description element
        ///		within the image list.</summary>
        ///<remarks>
        ///	Contains a default image index for PerfomDrawImage if no proper image
        ///	size is fit drawing area and no background is avalible.
        ///</remarks>
        public int Index 
        { 
			// property get...
			get { int tmp = FIndex; return tmp;  }
			// property set...
			set { SetIndex(value); }
		}

        [Browsable(false)]
        ///<summary>Query image format hint.</summary>
        ///<remarks>Hints the destination image class to convert image items to upon 
        ///    saving to a file or a stream.</remarks>
        public TLMDSavePixelFormat DefaultPixelFormat 
        { 
			// property get...
			get { TLMDSavePixelFormat tmp = FDefaultPixel; return tmp;  }
			// property set...
			set { FDefaultPixel = value; }
        }

        [Browsable(false)]
        ///<summary>Query the number of element in the image list.</summary>
        public int Count 
        { 
			get { int tmp = GetCount(); return tmp;  }
        }

        [Browsable(false)]
        ///<summary>Query for an emptiness of an image list.</summary>
        public bool Empty 
        { 
			// property get...
			get { bool tmp = GetEmpty(); return tmp;  }
        }

        [Browsable(false)]
        [IndexerName("Contents")]
        public TLMDListItem this[int index]
        { 
			// property get...
			get { TLMDListItem tmp = GetItem(index); return tmp;  }
		}

        /// <summary>
        /// Returns null when no item has this description.
        /// </summary>
        [SpecialName]
        public TLMDListItem get_ContentsByName(string index)
        {
            TLMDListItem tmp = GetItemByName(index);
            return tmp;
        }

        [Browsable(false)]
        ///<summary>Set whether pictures in an image list should be compressed.</summary>
        ///<remarks>Determines whether pictures in the image list should be
        ///		compressed in the memory(reduce user memory at the cost of
        ///		speed) or not(larger memory footprint with faster response).</remarks>
        public bool DefaultCompressed 
        { 
			// property get...
			get { bool tmp = FDefault; return tmp;  }
			// property set...
			set { FDefault = value; }
        }

        [Browsable(false)]
        ///<summary>Query the source type used in an image list.</summary>
        ///<remarks>Query the fact that an if input files shoul be joined, used or
        ///		packaged and source data is from a stream or file.</remarks>
        public TLMDContainerSource Source 
        { 
			// property get...
			get { TLMDContainerSource tmp = FSource; return tmp;  }
			// property set...
			set {SetSource(value);}
        }

        [Browsable(false)]
        [TFileName]
        ///<summary>Source file name.</summary>
        public string FileName 
        { 
			// property custom getter...
			[return: TFileName]
			get { string tmp = FFileName; return tmp;  }
			// property custom setter...
			[param: TFileName]
			set { FFileName = value; }
        }

        [Browsable(false)]
        ///<summary>Image list source file name constants.</summary>
        ///<remarks>This property determine how image list should locate
        ///	source images</remarks>
        public TLMDPathPrefix FilePrefix 
        { 
			// property get...
			get { TLMDPathPrefix tmp = FPrefix; return tmp;  }
			// property set...
			set { SetPrefix(value); }
        }

        [SpecialName]
        [return: TLMDAboutVar]
        public string get_About()
        {
            string tmp = FAbout;
            return tmp;
        }

        [SpecialName]
        public void set_About([TLMDAboutVar] string Value)
        {
            FAbout = Value;
        }

        /// <summary>
        /// About is never written to the form stream.
        /// </summary>
        public bool stored_About()
        {
            bool tmp = false;
            return tmp;
        }

        /**
         * Occurs whenever one of the items in the collection is changed.
         */
        ///<summary>Occurs whenever one of the items in the collection is changed.</summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnChange()
        {
            // Both OnChange accessors are synchronized on this instance, so reading and replacing
            // the handler do not interleave across threads.
            TNotifyEvent tmp = base.OnChange;
            return tmp;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnChange(TNotifyEvent Value)
        {
            base.OnChange = Value;
        }

        #endregion TLMDCustomImageList
    }

}
