/*
 * Implements an image container whose entries are image-list items held in the inherited FList. It
 * answers the container's per-entry queries (size, item count, bitmap, transparency, drawing) by
 * indexing FList and passing the call to the item at that position. Construction sets the item
 * class and list type, and registers the item class once per list type through a shared flag
 * array. Assign replaces the contents inside an update bracket and resets the current index.
 * Several queries return a fallback (0, -1, a zero handle or 0x00FFFFFF) when the index is past
 * the end of FList.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName(@"ZALNETOR.Vcl.ZALNETORImageList")]
	public class TLMDImageList : TLMDCustomImageList
	{
		/// <summary>
		/// Forces the unit class's static constructor to run before this type is first used.
		/// </summary>
		static TLMDImageList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORImageList).TypeHandle);
		}

		[TIdentifier(@"CreateSize")]
		public TLMDImageList(int AWidth, int AHeight, Borland.Vcl.ImgList.TCustomImageList.__nd949bbf04837c28ed2eea5b7 Dummy = default(Borland.Vcl.ImgList.TCustomImageList.__nd949bbf04837c28ed2eea5b7)) : base(AWidth, AHeight, Dummy)
		{
		}

		/// <summary>
		/// Returns the entry at the current index FIndex, or null when that entry is not an
		/// image-list item.
		/// </summary>
		internal TLMDImageListItem GetList()
		{
			TLMDImageListItem result = FList[FIndex] as TLMDImageListItem;
			return result;
		}

		internal TLMDImageListItem GetArrayItem(int Index)
		{
			TLMDImageListItem result = FList[Index] as TLMDImageListItem;
			return result;
		}

		internal TLMDImageListItem GetArrayNameItem(string Index)
		{
			TLMDImageListItem result = get_ContentsByName(Index) as TLMDImageListItem;
			return result;
		}

		protected internal override void GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, System.ComponentModel.Component Root)
		{
			// Hands each entry to Proc in order so they can be streamed as children, and an empty
			// list skips the loop. For example, Count 3 gives a = 2, which is raised to 3, so b
			// visits 0, 1 and 2.
			int g = 0;
			int a = FList.Count - 1;
			int b = g;
			if (a >= b)
			{
				a++;

				do 
				{
					Proc.Invoke(FList[b] as TLMDImageListItem);
					b++;
				}
				while (! (b == a));
			}

		}

		/// <summary>
		/// Returns the list itself, so children read back from a stream are owned by this list.
		/// </summary>
		protected internal override System.ComponentModel.Component GetChildOwner()
		{
			System.ComponentModel.Component result = this;
			return result;
		}

		public override void Assign(MarshalByRefObject Source)
		{
			// Another list of this type is copied entry by entry, and any other source goes to the
			// base class.
			if (Source is TLMDImageList)
			{
				// EndUpdate sits in finally, so an exception in Clear or AddList still closes the
				// update bracket.
				BeginUpdate();

				try 
				{
					// Clearing first makes the copy replace the current entries instead of
					// appending to them.
					Clear();
					AddList(Source as TLMDImageList);
					FDefault = (Source as TLMDImageList).DefaultCompressed;
					FDefaultPixel = (Source as TLMDImageList).DefaultPixelFormat;
					FIndex = 0;
				}
				finally {EndUpdate(true);}

			}
			else
			{
				base.Assign(Source);
			}

		}

		public TLMDImageList(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			FListClass = typeof(ZALNETOR.Vcl.TLMDImageListItem);
			FListType = TLMDListItemClassType.icImageList;
			FIndex = 0;
			// ZALNETOR_ICRegistered is shared by all containers and indexed by list type, so
			// RegisterClass runs only for the first instance of each list type.
			if (! ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICRegistered[(int)(byte)FListType])
			{
				ZALNETOR.Vcl.Units.ZALNETORCustomContainer.ZALNETOR_ICRegistered[(int)(byte)FListType] = true;
				Borland.Vcl.Classes.Unit.RegisterClass(typeof(ZALNETOR.Vcl.TLMDImageListItem));
			}

		}

		public override void Destroy()
		{
			// The Disposed_ guard makes repeated Destroy calls do nothing.
			if (!Disposed_)
			{
				base.Destroy();
				Disposed_ = true;
			}

		}

		public override Borland.Vcl.Graphics.TCanvas BmpCanvas(int index)
		{
			Borland.Vcl.Graphics.TCanvas result = (FList[index] as TLMDImageListItem).GetImageBitmap().Canvas;
			return result;
		}

		public override Borland.Vcl.Types.TRect ItemRect(int index, int item)
		{
			Borland.Vcl.Types.TRect result = (FList[index] as TLMDImageListItem).GetImageRect(item);
			return result;
		}

		public override int Dimensions(int index, byte tp)
		{
			int result = 0;
			// tp 0 selects width and tp 1 selects height. Any other tp, or an index past the end,
			// leaves the result at 0.
			if (index < FList.Count)
			{
				switch (tp)
				{
					case 0:
					{
						result = this[index].Width;
						break;
					}

					case 1:
					{
						result = this[index].Height;
						break;
					}

				}
			}

			return result;
		}

		public override void GetBitmapItem(int index, int item, Borland.Vcl.Graphics.TBitmap tb)
		{
			// A null bitmap means nothing is copied.
			if (tb != null)
			{
				(FList[index] as TLMDImageListItem).GetBitmap(item, tb);
			}

		}

		public override bool IsValidItem(int index, int item)
		{
			// True only when index is below the entry count and item lies within that entry's
			// range. For example, an entry with 4 images accepts items 0 to 3.
			bool result = ((index < FList.Count) && ((item < (FList[index] as TLMDImageListItem).Count) && (item > -1))) ? true : false;
			return result;
		}

		public override int ItemCount(int index)
		{
			int result;
			// Returns -1 for an index past the end, so callers can tell a missing entry from one
			// whose count is 0.
			if (index < FList.Count)
			{
				result = this[index].Count;
			}
			else
			{
				result = -1;
			}

			return result;
		}

		public override bool Masked(int index)
		{
			bool result = this[index].Masked;
			return result;
		}

		public override IntPtr Palette(int index)
		{
			IntPtr result = System.IntPtr.Zero;
			if (index < FList.Count)
			{
				result = this[index].GetImageBitmap().Palette;
			}

			return result;
		}

		public override Borland.Vcl.Graphics.TColor TransparentColor(int index, int item)
		{
			// 0x00FFFFFF is the result when index is past the end.
			Borland.Vcl.Graphics.TColor result = (Borland.Vcl.Graphics.TColor)0x00FFFFFF;
			if (index < FList.Count)
			{
				result = this[index].TransparentColor(item);
			}

			return result;
		}

		public override Borland.Vcl.Graphics.TColor GetColorAtPoint(Borland.Vcl.Types.TPoint aPoint, int index, int item)
		{
			Borland.Vcl.Graphics.TColor result = (Borland.Vcl.Graphics.TColor)0x00FFFFFF;
			if (index < FList.Count)
			{
				result = this[index].GetColorAtPoint(aPoint, item);
			}

			return result;
		}

		public override void Draw(Borland.Vcl.Graphics.TCanvas Canvas, int X, int Y, int ListIndex, int Index)
		{
			(FList[ListIndex] as TLMDImageListItem).Draw(Canvas, X, Y, Index);
		}

		public override Borland.Vcl.Types.TRect DrawExt(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int ListIndex, int Index)
		{
			Borland.Vcl.Types.TRect result = (FList[ListIndex] as TLMDImageListItem).DrawExt(Canvas, target, flags, Index);
			return result;
		}

		public override void ClipDraw(Borland.Vcl.Graphics.TCanvas Canvas, Borland.Vcl.Types.TRect target, ushort flags, int pos, Borland.Vcl.Graphics.TColor transColor, int ListIndex, int index)
		{
			(FList[ListIndex] as TLMDImageListItem).ClipDraw(Canvas, target, flags, pos, transColor, index);
		}

		[Browsable(false)]
		public TLMDImageListItem Item
		{
			get
			{
				TLMDImageListItem result = GetList();
				return result;
			}
		}

		[Browsable(false), IndexerName(@"Items")]
		public TLMDImageListItem this[int Index]
		{
			get
			{
				TLMDImageListItem result = GetArrayItem(Index);
				return result;
			}
		}

		public TLMDImageListItem get_ItemByName(string Index)
		{
			TLMDImageListItem result = GetArrayNameItem(Index);
			return result;
		}

		[DefaultValue((short)0), Browsable(true)]
		public bool DefaultCompressed
		{
			get
			{
				bool result = base.DefaultCompressed;
				return result;
			}

			set
			{
				base.DefaultCompressed = value;
			}
		}

		[DefaultValue((short)0), Browsable(true)]
		public new TLMDSavePixelFormat DefaultPixelFormat
		{
			get
			{
				TLMDSavePixelFormat result = base.DefaultPixelFormat;
				return result;
			}

			set
			{
				base.DefaultPixelFormat = value;
			}
		}

	}
}
