/*
 * Exposes standard VCL image lists through the container's image-list interface. A connector owns
 * a collection whose items each reference one TCustomImageList and an optional name, and per-entry
 * queries are answered by indexing that collection and passing the call to the referenced list.
 * Each item hooks a change link into its image list, so edits there, edits to the item, and
 * reassigning the list all end in the connector's Change. Each item also asks for free
 * notification, so the connector's Notification clears every item that points to a list being
 * removed. Bitmap-based drawing copies the image into a temporary bitmap and frees it afterwards.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl
{
	[TUnitName(@"ZALNETOR.Vcl.ZALNETORImageListConnector")]
	public class TLMDBorImageListItem : TCollectionItem
	{
		static TLMDBorImageListItem()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORImageListConnector).TypeHandle);
		}

		/// <summary>
		/// The image list is only referenced, and the item never frees it.
		/// </summary>
		internal TCustomImageList FImageList;
		internal TChangeLink FChangeLink;
		internal string FName;
		/// <summary>
		/// The change link is detached from the old list before the new one is stored, so the old
		/// list stops calling ImageListChange. The final Change also runs when aValue is null.
		/// </summary>
		internal void SetImageList(TCustomImageList aValue)
		{
			if (FImageList != null)
			{
				FImageList.UnRegisterChanges(FChangeLink);
			}

			FImageList = aValue;
			if (FImageList != null)
			{
				FImageList.RegisterChanges(FChangeLink);
				FImageList.FreeNotification(Connector);
			}

			(GetConnector()).Change();
		}

		internal void SetName(string aValue)
		{
			// Null is compared as an empty string, so switching between null and "" counts as no
			// change and leaves DisplayName as it is.
			if (System.String.CompareOrdinal(aValue ?? "", FName ?? "") != 0)
			{
				FName = aValue;
				base.DisplayName = GetDisplayName();
			}

		}

		/// <summary>
		/// The collection's owner is the connector given to TLMDBorImageListItems, so this walks
		/// from item to collection to connector.
		/// </summary>
		internal TLMDImageListConnector GetConnector()
		{
			TLMDImageListConnector result = ((Collection as TLMDBorImageListItems).GetOwner() as TLMDImageListConnector);
			return result;
		}

		protected internal override string GetDisplayName()
		{
			string result;
			// The display name falls back in order: first the item's own name, then the image
			// list's Name, then the base display name.
			if (System.String.CompareOrdinal(FName ?? "", "") == 0)
			{
				if (FImageList != null)
				{
					result = FImageList.Name;
				}
				else
				{
					result = base.GetDisplayName();
				}

			}
			else
			{
				result = FName;
			}

			return result;
		}

		public TLMDBorImageListItem(TCollection Collection) : base(Collection)
		{
			// Routes change notices from the attached image list to the connector through
			// ImageListChange.
			FChangeLink = new TChangeLink();
			FChangeLink.OnChange = ImageListChange;
		}

		public override void Destroy()
		{
			if (! Disposed_)
			{
				// OnChange is cleared before Free, so no change event reaches an item that is
				// being destroyed.
				FChangeLink.OnChange = null;
				FChangeLink.Free();
				base.Destroy();
				Disposed_ = true;
			}

		}

		public override void Assign(MarshalByRefObject Source)
		{
			base.Assign(Source);
		}

		public void ImageListChange(object Sender)
		{
			(GetConnector()).Change();
		}

		[Browsable(false)]
		public TLMDImageListConnector Connector
		{
			get
			{
				TLMDImageListConnector result = GetConnector();
				return result;
			}
		}

		[Browsable(true)]
		public string Name
		{
			get
			{
				string result = FName;
				return result;
			}

			set
			{
				SetName(value);
			}
		}

		[Browsable(true)]
		public TCustomImageList ImageList
		{
			get
			{
				TCustomImageList result = FImageList;
				return result;
			}

			set
			{
				SetImageList(value);
			}
		}

		[Browsable(true)]
		public int Index
		{
			get
			{
				int result = base.Index;
				return result;
			}

			set
			{
				base.Index = value;
			}
		}

	}

	[TUnitName(@"ZALNETOR.Vcl.ZALNETORImageListConnector")]
	public class TLMDImageListConnector : TLMDCustomImageList
	{
		static TLMDImageListConnector()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORImageListConnector).TypeHandle);
		}

		[TIdentifier(@"CreateSize")]
		public TLMDImageListConnector(int AWidth, int AHeight, Borland.Vcl.ImgList.TCustomImageList.__nd949bbf04837c28ed2eea5b7 Dummy = default(Borland.Vcl.ImgList.TCustomImageList.__nd949bbf04837c28ed2eea5b7)) : base(AWidth, AHeight, Dummy)
		{
		}

		/// <summary>
		/// Owned by the connector, replaced only by copying in SetImageLists, and freed in Destroy.
		/// </summary>
		internal TLMDBorImageListItems FImageLists;
		/// <summary>
		/// A single item that is reused for every GetItem call.
		/// </summary>
		internal TLMDListItem FDummyItem;
		internal void SetImageLists(TLMDBorImageListItems aValue)
		{
			// Copies the items into the owned collection, so the connector keeps its own instance.
			FImageLists.Assign(aValue);
		}

		protected internal override int GetCount()
		{
			int result = FImageLists.Count;
			return result;
		}

		protected internal override bool GetEmpty()
		{
			bool result = FImageLists.Count == 0;
			return result;
		}

		/// <summary>
		/// Every call returns the same FDummyItem with its Description overwritten by that entry's
		/// Name. A reference kept from an earlier call therefore shows the most recently requested
		/// name.
		/// </summary>
		protected internal override TLMDListItem GetItem(int Index)
		{
			FDummyItem.Description = FImageLists[Index].Name;
			TLMDListItem result = FDummyItem;
			return result;
		}

		protected internal override void Notification(System.ComponentModel.Component aComponent, Borland.Vcl.Classes.TOperation Operation)
		{
			base.Notification(aComponent, Operation);
			var AsTCustomImageList = aComponent as TCustomImageList;
			// Only the removal of an image list matters here. Each item that references it is
			// cleared through the ImageList setter, which also detaches the change link and calls
			// Change. With 2 items, b becomes 1 and then 2, so a visits 0 and 1.
			if (Operation == TOperation.opRemove && AsTCustomImageList != null) 
			{
				int g = 0;
				int a;
				int b = FImageLists.Count - 1;
				a = g;
				if (b >= a)
				{
					b++;

					do 
					{
						if (object.Equals(FImageLists[a].ImageList, aComponent))
						{
							FImageLists[a].ImageList = null;
						}

						a++;
					}
					while (! (a == b));
				}

			}

		}

		public TLMDImageListConnector(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			FDummyItem = new TLMDListItem(this);
			FImageLists = new TLMDBorImageListItems(this);
		}

		public override void Destroy()
		{
			if (! Disposed_)
			{
				// Frees the dummy item and the collection, but not the image lists they reference.
				FDummyItem.Free();
				FImageLists.Free();
				base.Destroy();
				Disposed_ = true;
			}

		}

		public override Borland.Vcl.Graphics.TCanvas BmpCanvas(int index)
		{
			// Wrapped lists provide no canvas through this path, so null is returned.
			Borland.Vcl.Graphics.TCanvas result = null;
			return result;
		}

		public override Borland.Vcl.Types.TRect ItemRect(int index, int item)
		{
			// The rectangle is the list's image size placed at the origin, and it is the same for
			// every item. For example, a 16x16 list gives (0, 0, 16, 16).
			Borland.Vcl.Types.TRect result = Borland.Vcl.Types.Unit.Rect(0, 0, FImageLists[index].ImageList.Width, FImageLists[index].ImageList.Height);
			return result;
		}

		public override int Dimensions(int index, byte tp)
		{
			int result = 0;
			// An index past the end, or an entry with no image list assigned, yields 0 for both
			// width and height.
			if ((index < FImageLists.Count) && (FImageLists[index].ImageList != null))
			{
				switch (tp)
				{
					case 0:
					{
						result = FImageLists[index].ImageList.Width;
						break;
					}

					case 1:
					{
						result = FImageLists[index].ImageList.Height;
						break;
					}

				}
			}

			return result;
		}

		public override void GetBitmapItem(int index, int item, Borland.Vcl.Graphics.TBitmap tb)
		{
			if ((tb != null) && (FImageLists[index].ImageList != null))
			{
				FImageLists[index].ImageList.GetBitmap(item, tb);
			}

		}

		public override bool IsValidItem(int index, int item)
		{
			// Same range test as the plain image list, plus the entry must have an image list
			// assigned.
			bool result = ((index < FImageLists.Count) && ((FImageLists[index].ImageList != null) && ((item < FImageLists[index].ImageList.Count) && (item > -1)))) ? true : false;
			return result;
		}

		public override int ItemCount(int index)
		{
			int result;
			if (index < FImageLists.Count)
			{
				// 0 means the entry has no list, and -1 means the index is past the end.
				result = (FImageLists[index].ImageList != null) ? FImageLists[index].ImageList.Count : 0;
			}
			else
			{
				result = -1;
			}

			return result;
		}

		public override bool Masked(int index)
		{
			bool result = FImageLists[index].ImageList.Masked;
			return result;
		}

		public override IntPtr Palette(int index)
		{
			IntPtr result = System.IntPtr.Zero;
			return result;
		}

		public override Borland.Vcl.Graphics.TColor TransparentColor(int index, int item)
		{
			// Copies the image into a temporary bitmap to read its TransparentColor. The finally
			// block frees the bitmap even though the try block returns. If the entry has no list,
			// GetBitmapItem leaves the bitmap as it was created.
			Borland.Vcl.Graphics.TBitmap tb = new Borland.Vcl.Graphics.TBitmap();
			try 
			{
				GetBitmapItem(index, item, tb);
				return tb.TransparentColor;
			}
			finally 
			{
				tb.Free();
			}
		}

		public override Borland.Vcl.Graphics.TColor GetColorAtPoint(Borland.Vcl.Types.TPoint aPoint, int index, int item)
		{
			Borland.Vcl.Graphics.TColor result = (Borland.Vcl.Graphics.TColor)0x00FFFFFF;
			return result;
		}

		public override void Draw(Borland.Vcl.Graphics.TCanvas Canvas, int X, int Y, int ListIndex, int Index)
		{
			// Passes the call to the image list with its enabled argument set to true.
			FImageLists[ListIndex].ImageList.Draw(Canvas, X, Y, Index, true);
		}

		public override Borland.Vcl.Types.TRect DrawExt(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int ListIndex, int Index)
		{
			// Draws from a temporary copy of the image, keyed on that bitmap's own transparent
			// color, and frees the copy afterwards.
			Borland.Vcl.Graphics.TBitmap tb = new Borland.Vcl.Graphics.TBitmap();
			try 
			{
				GetBitmapItem(ListIndex, Index, tb);
				return ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpDraw(Canvas, target, tb, flags, tb.TransparentColor);
			}
			finally 
			{
				tb.Free();
			}
		}

		public override void ClipDraw(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int pos, Borland.Vcl.Graphics.TColor transColor, int ListIndex, int index)
		{
			// Unlike DrawExt, this uses the caller's transColor rather than the bitmap's own
			// transparent color.
			Borland.Vcl.Graphics.TBitmap tb = new Borland.Vcl.Graphics.TBitmap();
			try 
			{
				GetBitmapItem(ListIndex, index, tb);
				ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORBmpClipDraw(Canvas, target, tb, flags, pos, transColor);
			}
			finally 
			{
				tb.Free();
			}
		}

		[Browsable(false), IndexerName(@"Contents")]
		public new TLMDListItem this[int Index]
		{
			get
			{
				TLMDListItem result = GetItem(Index);
				return result;
			}
		}

		[Browsable(true)]
		public TLMDBorImageListItems ImageLists
		{
			get
			{
				TLMDBorImageListItems result = FImageLists;
				return result;
			}

			set
			{
				SetImageLists(value);
			}
		}

	}

	[TUnitName(@"ZALNETOR.Vcl.ZALNETORImageListConnector")]
	public class TLMDBorImageListItems : TCollection
	{
		static TLMDBorImageListItems()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORImageListConnector).TypeHandle);
		}

		internal TLMDImageListConnector FConnector;
		internal new TLMDBorImageListItem GetItem(int Index)
		{
			TLMDBorImageListItem result = base.GetItem(Index) as TLMDBorImageListItem;
			return result;
		}

		internal new void SetItem(int Index, TLMDBorImageListItem aValue)
		{
			base.SetItem(Index, aValue);
		}

		/// <summary>
		/// Reports the connector as owner, which GetConnector on each item relies on.
		/// </summary>
		protected internal override MarshalByRefObject GetOwner()
		{
			MarshalByRefObject result = FConnector;
			return result;
		}

		/// <summary>
		/// Any item change reported through the collection's Update becomes a connector Change.
		/// </summary>
		protected internal override void Update(TCollectionItem Item)
		{
			FConnector.Change();
		}

		/// <summary>
		/// Passing the item type makes Add create TLMDBorImageListItem instances.
		/// </summary>
		public TLMDBorImageListItems(TLMDImageListConnector Connector) : base(typeof(ZALNETOR.Vcl.TLMDBorImageListItem))
		{
			FConnector = Connector;
		}

		public override void Destroy()
		{
			if (! Disposed_)
			{
				base.Destroy();
				Disposed_ = true;
			}

		}

		public new TLMDBorImageListItem Add()
		{
			TLMDBorImageListItem result = base.Add() as TLMDBorImageListItem;
			return result;
		}

		[Browsable(false), IndexerName(@"Items")]
		public new TLMDBorImageListItem this[int Index]
		{
			get
			{
				TLMDBorImageListItem result = GetItem(Index);
				return result;
			}

			set
			{
				SetItem(Index, value);
			}
		}

	}
}
