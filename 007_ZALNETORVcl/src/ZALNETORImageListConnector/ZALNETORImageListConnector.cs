/*
 * Presents a set of standard VCL image lists through the TLMDCustomImageList interface, so each
 * collection entry acts as one list whose images are reached by item index. TLMDBorImageListItems
 * is a TCollection owned by the connector and holds TLMDBorImageListItem entries, each pointing at
 * one TCustomImageList and carrying a TChangeLink. Changes flow upward: a change inside a linked
 * image list, a new image list on an entry, or a collection update each end in the connector's
 * Change. Free notification from each linked list reaches the connector's Notification, which
 * clears entries pointing at a removed list. Drawing and color queries either call the image list
 * directly or first copy the image into a temporary bitmap.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.ZALNETORGraphUtils;

namespace ZALNETOR.Vcl.ZALNETORImageListConnector {
    /// <summary>
    /// One entry in the connector's collection: an optionally named reference to an image list,
    /// plus a change link that forwards that list's changes to the connector.
    /// </summary>
    public class TLMDBorImageListItem : TCollectionItem {
        internal bool Disposed_;

        #region Properties

        [Browsable(false)]
        public TLMDImageListConnector Connector { get { return GetConnector(); } }

        [Browsable(true)]
        public string Name {
            get { return FName; }
            set { SetName(value); }
        }

        [Browsable(true)]
        public TCustomImageList ImageList {
            get { return FImageList; }
            set { SetImageList(value); }
        }

        [Browsable(true)]
        public int Index {
            get { return base.Index; }
            set { base.Index = value; }
        }

        #endregion
        internal TCustomImageList FImageList;
        internal TChangeLink FChangeLink;
        internal string FName;

        /// <summary>
        /// Unregistering from the old list comes first, so that list stops calling this entry's
        /// change link after the swap. FreeNotification lets the connector hear when the new list
        /// is destroyed. Change runs even when the new value is null.
        /// </summary>
        internal void SetImageList(TCustomImageList aValue) {
            if ((Object)FImageList != null) FImageList.UnRegisterChanges(FChangeLink);
            FImageList = aValue;
            if ((Object)FImageList != null) {
                FImageList.RegisterChanges(FChangeLink);
                FImageList.FreeNotification(Connector);
            }
            GetConnector().Change();
        }

        /// <summary>
        /// The ordinal comparison treats null as empty, so setting null over an empty name, or the
        /// same text again, changes nothing; otherwise DisplayName is refreshed from the new name.
        /// </summary>
        internal void SetName(string aValue) {
            if (System.String.CompareOrdinal(aValue ?? "", FName ?? "") != 0) {
                FName = aValue;
                base.DisplayName = GetDisplayName();
            }
        }

        /// <summary>
        /// The entry must sit in a TLMDBorImageListItems owned by a connector, since the path runs
        /// Collection, then GetOwner, and both casts use as.
        /// </summary>
        internal TLMDImageListConnector GetConnector() {
            return ((base.Collection as TLMDBorImageListItems).GetOwner() as TLMDImageListConnector);
        }

        /// <summary>
        /// An empty Name falls back to the linked image list's Name, and then to the collection
        /// default when no list is linked.
        /// </summary>
        protected internal override string GetDisplayName() {
            if (System.String.CompareOrdinal(FName ?? "", "") == 0) {
                if ((Object)FImageList != null) return FImageList.Name;
                return base.GetDisplayName();
            } else return FName;
        }

        public TLMDBorImageListItem(TCollection Collection)
            : base(Collection) {
            // ImageListChange is attached here and detached in Destroy before the link is freed.
            FChangeLink = new TChangeLink();
            FChangeLink.OnChange = ImageListChange;
        }

        /// <summary>
        /// OnChange is cleared before Free, so the link no longer calls back into this entry;
        /// Disposed_ keeps a second call from repeating this.
        /// </summary>
        public override void Destroy() {
            if (!Disposed_) {
                FChangeLink.OnChange = null;
                FChangeLink.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        public override void Assign(MarshalByRefObject Source) {
            base.Assign(Source);
        }

        /// <summary>
        /// Handler for the change link: any change in the linked image list becomes a Change of the
        /// whole connector.
        /// </summary>
        public void ImageListChange(Object Sender) {
            GetConnector().Change();
        }
    }

    public partial class TLMDImageListConnector : TLMDCustomImageList {

        #region Properties

        /// <summary>
        /// Hides the base indexer and answers through GetItem, so it returns the shared placeholder
        /// item.
        /// </summary>
        [IndexerName("Contents")]
        [Browsable(false)]
        public new TLMDListItem this[int Index] { get { return GetItem(Index); } }

        [Browsable(true)]
        public TLMDBorImageListItems ImageLists {
            get { return FImageLists; }
            set { SetImageLists(value); }
        }

        #endregion
        /// <summary>
        /// FImageLists holds the entries, and FDummyItem is the single TLMDListItem reused by
        /// GetItem.
        /// </summary>
        internal TLMDBorImageListItems FImageLists;
        internal TLMDListItem FDummyItem;

        /// <summary>
        /// Copies the given collection's entries into the owned one; the connector keeps its own
        /// collection object.
        /// </summary>
        internal void SetImageLists(TLMDBorImageListItems aValue) {
            FImageLists.Assign(aValue);
        }

        /// <summary>
        /// Count and Empty follow the number of collection entries, whether or not each entry has
        /// an image list linked.
        /// </summary>
        protected internal override int GetCount() {
            return FImageLists.Count;
        }

        protected internal override bool GetEmpty() {
            return FImageLists.Count == 0;
        }

        /// <summary>
        /// Every call rewrites the one shared FDummyItem with the entry's Name and returns it. A
        /// reference kept from an earlier call therefore shows the Description of the latest index
        /// asked for.
        /// </summary>
        protected internal override TLMDListItem GetItem(int Index) {
            FDummyItem.Description = FImageLists[Index].Name;
            return FDummyItem;
        }

        /// <summary>
        /// When a TCustomImageList is removed, each entry still pointing at it is set to null
        /// through the property, which also unregisters its change link and calls Change. With
        /// Count 0, toIndex is -1 and the loop body is skipped.
        /// </summary>
        protected internal override void Notification(Component aComponent, TOperation Operation) {
            base.Notification(aComponent, Operation);
            if (Operation == TOperation.opRemove && aComponent is TCustomImageList) {
                int i = 0;
                int toIndex = FImageLists.Count - 1;
                if (i <= toIndex) {
                    toIndex++;
                    do {
                        if (Object.Equals(FImageLists[i].ImageList, aComponent)) FImageLists[i].ImageList = null;
                        i++;
                    } while (i != toIndex);
                }
            }
        }

        /// <summary>
        /// FDummyItem is created before the collection with the connector as its owner; both are
        /// freed in Destroy.
        /// </summary>
        public TLMDImageListConnector(Component aOwner)
            : base(aOwner) {
            FDummyItem = new TLMDListItem(this);
            FImageLists = new TLMDBorImageListItems(this);
        }

        /// <summary>
        /// Size overload with no owner; Dummy is not read.
        /// </summary>
        public TLMDImageListConnector(int AWidth, int AHeight, [In] Borland.Vcl.ImgList.TCreateSize Dummy = 0)
            : this((Component)null) {
            Width = AWidth;
            Height = AHeight;
        }

        /// <summary>
        /// Frees the placeholder and the collection before base.Destroy, guarded by Disposed_ so a
        /// repeat call does nothing.
        /// </summary>
        public override void Destroy() {
            if (!Disposed_) {
                FDummyItem.Free();
                FImageLists.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// There is no single canvas behind linked image lists, so null is returned.
        /// </summary>
        public override TCanvas BmpCanvas(int index) {
            return null;
        }

        /// <summary>
        /// The rectangle is the linked list's full image size at the origin; a 16x16 list gives (0,
        /// 0, 16, 16). The entry must have an image list.
        /// </summary>
        public override Borland.Vcl.Types.TRect ItemRect(int index, int item) {
            return Borland.Vcl.Types.Unit.Rect(0, 0, FImageLists[index].ImageList.Width, FImageLists[index].ImageList.Height);
        }

        /// <summary>
        /// tp 0 yields width and tp 1 yields height; other values, an index at or past Count, or
        /// an entry with no image list yield 0.
        /// </summary>
        public override int Dimensions(int index, byte tp) {
            int size = 0;
            if (index < FImageLists.Count && (Object)FImageLists[index].ImageList != null) {
                switch (tp) {
                    case 0:
                        size = FImageLists[index].ImageList.Width;
                        break;
                    case 1:
                        size = FImageLists[index].ImageList.Height;
                        break;
                }
            }
            return size;
        }

        /// <summary>
        /// Copies the image into tb only when both tb and a linked list exist; otherwise tb is left
        /// as it was.
        /// </summary>
        public override void GetBitmapItem(int index, int item, TBitmap tb) {
            if (tb != null && (Object)FImageLists[index].ImageList != null) FImageLists[index].ImageList.GetBitmap(item, tb);
        }

        /// <summary>
        /// False for an index at or past Count, an entry without an image list, or an item outside
        /// 0..Count-1 of that list.
        /// </summary>
        public override bool IsValidItem(int index, int item) {
            return !(index >= FImageLists.Count || (Object)FImageLists[index].ImageList == null || item >= FImageLists[index].ImageList.Count || item <= -1);
        }

        /// <summary>
        /// An entry with no image list counts as 0 images, while an index at or past Count gives
        /// -1.
        /// </summary>
        public override int ItemCount(int index) {
            if (index < FImageLists.Count) {
                return (Object)FImageLists[index].ImageList != null ? FImageLists[index].ImageList.Count : 0;
            }
            return -1;
        }

        public override bool Masked(int index) {
            return FImageLists[index].ImageList.Masked;
        }

        /// <summary>
        /// No palette is taken from linked lists; the handle is always 0.
        /// </summary>
        [return: Borland.Vcl.Windows.HPALETTE]
        public override uint Palette(int index) {
            unchecked {
                return 0;
            }
        }

        /// <summary>
        /// Copies the item into a temporary bitmap and reports that bitmap's TransparentColor;
        /// finally frees the bitmap whether or not the copy throws. With no list linked, the bitmap
        /// stays as created.
        /// </summary>
        public override TColor TransparentColor(int index, int item) {
            TBitmap bmp = new TBitmap();
            try {
                GetBitmapItem(index, item, bmp);
                return bmp.TransparentColor;
            } finally { bmp.Free(); }
        }

        /// <summary>
        /// Returns one fixed color for every point, because no pixel lookup is done for linked
        /// lists.
        /// </summary>
        public override TColor GetColorAtPoint(Borland.Vcl.Types.TPoint aPoint, int index, int item) {
            return ((TColor)16777215);
        }

        /// <summary>
        /// Draws straight from the linked list with the last argument true; the entry at ListIndex
        /// needs an image list.
        /// </summary>
        public override void Draw(TCanvas Canvas, int X, int Y, int ListIndex, int Index) {
            FImageLists[ListIndex].ImageList.Draw(Canvas, X, Y, Index, true);
        }

        /// <summary>
        /// The image is copied into a temporary bitmap and drawn with ZALNETORBmpDraw using that
        /// bitmap's own transparent color; the rectangle that call returns is passed back.
        /// </summary>
        public override Borland.Vcl.Types.TRect DrawExt(TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int ListIndex, int Index) {
            TBitmap bmp = new TBitmap();
            try {
                GetBitmapItem(ListIndex, Index, bmp);
                return ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw(Canvas, target, bmp, flags, bmp.TransparentColor);
            } finally { bmp.Free(); }
        }

        /// <summary>
        /// Same temporary-bitmap pattern as DrawExt, but it uses the caller's transColor and clip
        /// position and returns nothing.
        /// </summary>
        public override void ClipDraw(TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int pos, Borland.Vcl.Graphics.TColor transColor, int ListIndex, int index) {
            TBitmap bmp = new TBitmap();
            try {
                GetBitmapItem(ListIndex, index, bmp);
                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpClipDraw(Canvas, target, bmp, flags, pos, transColor);
            } finally { bmp.Free(); }
        }
    }

    /// <summary>
    /// Collection of connector entries; the entry type goes to the base constructor, and the
    /// connector is kept as the owner.
    /// </summary>
    public class TLMDBorImageListItems : TCollection {
        internal bool Disposed_;
        internal TLMDImageListConnector FConnector;

        internal TLMDBorImageListItem GetItem(int Index) {
            return base.GetItem(Index) as TLMDBorImageListItem;
        }

        internal void SetItem(int Index, TLMDBorImageListItem aValue) {
            base.SetItem(Index, aValue);
        }

        /// <summary>
        /// Owner lookup used by each entry's GetConnector.
        /// </summary>
        protected internal override MarshalByRefObject GetOwner() {
            return FConnector;
        }

        /// <summary>
        /// Any entry update in the collection is reported as a change of the whole connector.
        /// </summary>
        protected internal override void Update(TCollectionItem Item) {
            FConnector.Change();
        }

        public TLMDBorImageListItems(TLMDImageListConnector Connector)
            : base(typeof(TLMDBorImageListItem)) {
            FConnector = Connector;
        }

        public override void Destroy() {
            if (!Disposed_) {
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Typed Add creates an entry through the base collection and returns it as
        /// TLMDBorImageListItem.
        /// </summary>
        public TLMDBorImageListItem Add() {
            return base.Add() as TLMDBorImageListItem;
        }

        #region Properties

        [IndexerName("Items")]
        [Browsable(false)]
        public TLMDBorImageListItem this[int Index] { get { return GetItem(Index); } set { SetItem(Index, value); } }

        #endregion 
    }
}
