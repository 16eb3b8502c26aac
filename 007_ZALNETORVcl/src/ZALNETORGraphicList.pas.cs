using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using Borland.Delphi.System;


namespace ZALNETOR.Vcl
{
    /// <summary>
    /// TLMDGraphicListItem glues TGraphic and TCollectionItem.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORGraphicList")]
    public class TLMDGraphicListItem : TCollectionItem
    {
        #region TLMDGraphicListItem
        internal TPicture FPicture;
        internal string FName;
        /// <summary>
        /// Copies the content into the picture this item owns. The caller keeps its own picture
        /// object.
        /// </summary>
        internal void SetPicture(TPicture aValue)
        {
            FPicture.Assign(aValue);
        }
        internal void SetName(string aValue)
        {
            // DisplayName is refreshed only when the name actually changes.
            if (System.String.Compare(aValue, FName) != 0) {
                FName = aValue;
                base.DisplayName = GetDisplayName();
            }
        }
        /// <summary>
        /// Relies on the owning collection being a TLMDGraphicListItems, whose owner is the list.
        /// </summary>
        internal TLMDGraphicList GetConnector()
        {
            TLMDGraphicList tmp = ((Collection as TLMDGraphicListItems).GetOwner()) as TLMDGraphicList;
            return tmp;
        }
        protected internal override string GetDisplayName()
        {
            string tmp;
            // An empty name falls back to the collection's default display name.
            if (String.Compare(FName, "") == 0) {
                tmp = base.GetDisplayName();
            } else {
                tmp = FName;
            }
            return tmp;
        }
        /**
         * Component's constructor.
         * Because of the real purpose of the TLMDGraphicList class, 
         * this constructor should never be used directly.
         * 
         * @param   Collection  Component's collection owner
         * 
         * @return  Reference to its own class.
         * 
         * @see TLMDGraphicListItem#destroy
         */
        public TLMDGraphicListItem(TCollection Collection)
            : base(Collection)
        {
            FPicture = new TPicture();
            // Edits to the picture are reported through the owning list's Change.
            FPicture.OnChange = this.ImageListChange;
        }

        public override void Destroy()
        {
            if (!Disposed_) {
                // The handler is detached before the picture is freed, so freeing the picture
                // cannot call back into the list.
                FPicture.OnChange = null;
                FPicture.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        public override void Assign(MarshalByRefObject Source)
        {
            // Copies the picture content and the name. Sources of any other type are ignored.
            if (Source is TLMDGraphicListItem) {
                FPicture.Assign((Source as TLMDGraphicListItem).Picture);
                FName = (Source as TLMDGraphicListItem).Name;
            }
        }

        /// <summary>
        /// Goes through Change, so the notification is held back during updates and destruction.
        /// </summary>
        public void ImageListChange(object Sender)
        {
        	(GraphicList as TLMDCustomImageList).Change();
        }

        [Browsable(false)]
        /// <summary>
        /// Query a owner component.
        /// </summary>
        public TLMDGraphicList GraphicList
        {
            // property get...
            get	    {
		            TLMDGraphicList tmp = GetConnector();
                    return tmp;
	            }
        }

        [Browsable(true)]
        ///<summary>Access to the image name.</summary>
        ///<remarks>Every item is a collection is an image. Name helps to index
        ///    images in the TLMDGraphicList container instead of an image index.</remarks>
        public string Name
        {
            // property get...
            get {
                    string tmp = FName;
                    return tmp;
                }
            // property set...
            set {
                    SetName(value);
                }
        }

        [Browsable(true)]
        ///<summary>Access the image stored within a collection item.</summary>
        public TPicture Picture
        {
            // property get...
            get {
                    TPicture tmp = FPicture;
                    return tmp;
                }
            // property set...
            set {
                    SetPicture(value);
                }
        }

        [Browsable(true)]
        ///<summary>Index the image within collection.</summary>
        public int Index
        {
            // property get...
            get {
                    int tmp = base.Index;
                    return tmp;
                }
            // property set...
            set {
                    base.Index = value;
                }
        }
        #endregion TLMDGraphicListItem
    }

    ///<summary>
    ///Provides a collection of images. Connector for TLMDGraphicListAttr
    ///required attribute processing.
    ///</summary>
    ///<remarks>TLMDGraphicList class provides a glueing to TImageList and
    ///	simplifies design process. TLMDGraphicList do not hold any pictures in
    ///	internal collection. Instead, an item index coresponds to image index
    ///	supplied with TLMDGraphicListItems collection.</remarks>
    [TUnitName("ZALNETOR.Vcl.ZALNETORGraphicList")]
    public class TLMDGraphicList : TLMDCustomImageList
    {
        #region TLMDGraphicList
        internal TLMDGraphicListItems FImageList;
        /// <summary>
        /// One shared item returned by every indexer call.
        /// </summary>
        internal TLMDListItem FDummyItem;
        internal void SetImageList(TLMDGraphicListItems aValue)
        {
            FImageList.Assign(aValue);
        }
        protected internal override int GetCount()
        {
            int tmp = FImageList.Count;
            return tmp;
        }
        protected internal override bool GetEmpty()
        {
            bool tmp = FImageList.Count == 0;
            return tmp;
        }
        /// <summary>
        /// The same dummy item is returned for every index, with its Description overwritten each
        /// time. For example, after reading this[0] and then this[1], both references show item 1's
        /// name.
        /// </summary>
        protected internal override TLMDListItem GetItem(int Index)
        {
            FDummyItem.Description = FImageList[Index].Name;
            TLMDListItem tmp = FDummyItem;
            return tmp;
        }
        protected internal override void Notification(Component aComponent, TOperation Operation)
        {
            base.Notification(aComponent, Operation);
        }
        /**
         * Component's constructor.
         *
         * @param   AOwner  Component's owner
         *
         * @return  Reference to its own class.
         *
         * @see TLMDGraphicList#destroy
         * @see TLMDGraphicList#assign
         */
        public TLMDGraphicList(Component aOwner)
            : base(aOwner)
        {
            // The dummy item and the collection are both created here and freed in Destroy, before
            // the base list.
            FDummyItem = new TLMDListItem(this);
            FImageList = new TLMDGraphicListItems(this);
        }

        public override void Destroy()
        {
            if (!Disposed_) {
                FDummyItem.Free();
                FImageList.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }
        //Required RTL Methods
        public override TCanvas BmpCanvas(int index)
        {
            // No backing bitmap canvas is kept, so this is always null.
            TCanvas tmp = null;
            return tmp;
        }
        /// <summary>
        /// Returns an empty rectangle for an invalid index. Otherwise returns the graphic's own
        /// size at the origin; item is not used.
        /// </summary>
        public override TRect ItemRect(int index, int item)
        {
            TRect result;
            Windows.SetRectEmpty(out result);
			if (IsValidItem(index, 0)) {
				result = Borland.Vcl.Types.Unit.Rect(0, 0, FImageList[index].Picture.Graphic.Width, FImageList[index].Picture.Graphic.Height);
            }
            return result;
        }
        public override int Dimensions(int index, byte tp)
        {
            int Result = 0;
            // tp values other than 0 and 1 return 0, as does an invalid index.
            if (index < FImageList.Count && IsValidItem(index, 0)) {
                switch (tp) {
                case 0:
                    Result = FImageList[index].Picture.Width;
                    break;
                case 1:
                    Result = FImageList[index].Picture.Height;
                    break;
                }
            }

            return Result;
        }
        /// <summary>
        /// An invalid index leaves tb untouched. A bitmap is copied as is. Any other graphic is
        /// drawn at the origin onto tb, which is sized to the graphic and filled with white first.
        /// </summary>
        public override void GetBitmapItem(int index, int item, TBitmap tb)
        {
			if (IsValidItem(index, 0)) {
                if (FImageList[index].Picture.Graphic is TBitmap) {
                    tb.Assign(FImageList[index].Picture.Bitmap);
                } else {
                    ZALNETORGraphUtils.ZALNETORBmpCreateFromRect(tb, ItemRect(index, 0), Borland.Vcl.Graphics.Unit.clWhite);
                    tb.Canvas.Draw(0, 0, FImageList[index].Picture.Graphic);
                }
            }
        }
        public override bool IsValidItem(int index, int item)
        {
			// True only when index is within the count and the picture holds a graphic. item is not
			// examined.
			bool ret = (index >= 0) && (index < FImageList.Count) && (FImageList[index].Picture.Graphic != null);
            return ret;
        }
        public override int ItemCount(int index)
        {
            int Result = 0;
		    // Each entry holds at most one picture, so the result is 0 or 1.
		    if (IsValidItem(index, 0)) {
			    Result = 1;
            }
            return Result;
        }
        /// <summary>
        /// Always reports no mask.
        /// </summary>
        public override bool Masked(int index)
        {
            bool Result = false;
            return Result;
        }
        [return: THandle]
        public override IntPtr Palette(int index)
        {
            IntPtr Result = IntPtr.Zero;
            // Only bitmaps yield a palette. Other graphics, and invalid indexes, return zero.
            if (IsValidItem(index, 0) && FImageList[index].Picture.Graphic is TBitmap) {
                Result = FImageList[index].Picture.Bitmap.Palette;
            }
            return Result;
        }
        public override TColor TransparentColor(int index, int item)
        {
            // clNone for an invalid index.
            TColor Result = Borland.Vcl.Graphics.Unit.clNone;
			if (IsValidItem(index, 0)) {
                if (FImageList[index].Picture.Graphic is TBitmap) {
                    Result = FImageList[index].Picture.Bitmap.TransparentColor;
                } else {
                    // A non-bitmap graphic is first rendered onto a white-filled temporary bitmap,
                    // and the color is taken from that bitmap.
                    TBitmap bmp = new TBitmap();
                    try {
                        GetBitmapItem(index, item, bmp);
                        Result = bmp.TransparentColor;
                    } finally {
                        bmp.Free();
                    }
                }
            }
            return Result;
        }
        public override TColor GetColorAtPoint(TPoint aPoint, int index, int item)
        {
            // Always white, whatever the point or indexes.
            TColor Result = Borland.Vcl.Graphics.Unit.clWhite;
            return Result;
        }
        /**
         * Needs some explanation here:
         * Because of the only traits this component provide is a stock method
         * mapping input indexes from a image list to TGraphicList,
         * the ClipDraw and DrawExt methods is a stubs implemented only for
         * compatibility purposes. 
         * 
         * As a compatibility implementation, those methods provide simple
         * BmpDraw that converts an image to TBitmap and draw it as a TBitmap on
         * a canvas. This may cause unnecessary and unwanted overhead using this
         * methods trying to produce a "fast and solid" result.
         *
         * @see TGraphicList#clipDraw
         * @see TGraphicList#drawExt
         * @see TLMDImageList#drawImage
         * @see TLMDImageEx#drawImage
         */
        public override void Draw(TCanvas Canvas, int X, int Y, int ListIndex, int Index)
        {	
			// ListIndex alone selects the graphic. Index is ignored, and ListIndex is not
			// validated.
			Canvas.Draw(X, Y, FImageList[ListIndex].Picture.Graphic);
        }
        public override TRect DrawExt(TCanvas Canvas, TRect target, ushort flags, int ListIndex, int Index)
        {
            // A temporary bitmap is built on every call. If the index is invalid, it is drawn
            // while still empty.
            TBitmap bmp = new TBitmap();
            try {
                GetBitmapItem(ListIndex, Index, bmp);
                // The bitmap's own transparent color is used for this draw.
                return ZALNETORGraphUtils.ZALNETORBmpDraw(Canvas, target, bmp, flags, bmp.TransparentColor);
            } finally {
                bmp.Free();
            }
        }
        public override void ClipDraw(TCanvas Canvas, TRect target, ushort flags, int pos, TColor transColor, int ListIndex, int index)
        {
            TBitmap bmp = new TBitmap();
            try {
                GetBitmapItem(ListIndex, index, bmp);
                // The caller's transColor is used here, not the bitmap's own transparent color.
                ZALNETORGraphUtils.ZALNETORBmpClipDraw(Canvas, target, bmp, flags, pos, transColor);
            } finally {
                bmp.Free();
            }
        }

        [Browsable(false)]
        [IndexerName("Contents")]
        public TLMDListItem this[int Index]
        {
            // property get...
            get {
                    TLMDListItem tmp = GetItem(Index);
                    return tmp;
            }
        }

        [Browsable(true)]
        ///<summary>Set the collection of graphic items.</summary>
        public TLMDGraphicListItems Graphics
        {
            // property get...
            get {
                    TLMDGraphicListItems tmp = FImageList;
                    return tmp;
                }
            // property set...
            set {
                    // Assigning copies the given collection into the list's own collection. The
                    // collection object itself is kept.
                    SetImageList(value);
                }
        }
        #endregion TLMDGraphicList
    }
}
