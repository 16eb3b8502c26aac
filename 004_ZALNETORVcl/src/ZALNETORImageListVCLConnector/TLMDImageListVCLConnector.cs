/*
 * Presents one sublist of a TLMDImageList as an ordinary TCustomImageList, copying that sublist's
 * bitmaps into this list. A TChangeLink registered with the source calls ImageListChange whenever
 * the source changes, and that handler re-copies through CopyImages unless the component is still
 * loading; Loaded does the first copy once streaming ends. FreeNotification and Notification clear
 * the source reference when the source component is removed. BeginUpdate, EndUpdate and Change
 * share FUpdateCount, so a full copy raises a single change notice. DefineProperties streams Left
 * and Top packed into the two 16-bit halves of DesignInfo.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORCustomImageList;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORTypes;
using ParamArrayAttribute = System.ParamArrayAttribute;

namespace ZALNETOR.Vcl.ZALNETORImageListVCLConnector
{
	public partial class TLMDImageListVCLConnector : TCustomImageList, ILMDComponent
	{
		/// <summary>
		/// Bit masks tested against ComponentState cast to int: the first marks loading, the second
		/// destroying.
		/// </summary>
		internal const int ComponentStateLoading = 1;
		internal const int ComponentStateDestroying = 8;

		/// <summary>
		/// FAbout is only stored and returned; stored_About returns false, so it is never streamed.
		/// </summary>
		internal string FAbout;
		internal TLMDImageList FImageList;
		internal int FListIndex;
		/// <summary>
		/// Nesting depth of BeginUpdate calls; Change is held back while it is above zero.
		/// </summary>
		internal byte FUpdateCount;
		internal TChangeLink FChangeLink;
		internal bool FMasked;
		/// <summary>
		/// Set once Destroy has run, so a second call does nothing.
		/// </summary>
		protected internal bool Disposed_;

		/// <summary>
		/// Unregisters from the old source first so it stops calling back, then registers with the
		/// new one and asks for free notification. The final recopy runs even for null, which just
		/// clears this list.
		/// </summary>
		internal void SetImageList(TLMDImageList aValue)
		{
			if (FImageList != null)
				FImageList.UnRegisterChanges(FChangeLink);
			FImageList = aValue;
			if (FImageList != null)
			{
				FImageList.RegisterChanges(FChangeLink);
				FImageList.FreeNotification(this);
			}

			ImageListChange(null);
		}

		/// <summary>
		/// Recopies only when the index actually changes and a source is set. An index at or past
		/// the source's Count leaves this list empty, because CopyImages clears before it checks.
		/// </summary>
		internal void SetListIndex([In] int aValue)
		{
			if (aValue != FListIndex)
			{
				FListIndex = aValue;
				if (FImageList != null)
					ImageListChange(null);
			}
		}

		/// <summary>
		/// Keeps Top in the high word and swaps in the streamed Left as the low word: with Left 50
		/// and Top 20, reading 80 gives MakeLong(80, 20).
		/// </summary>
		internal void ReadLeft(TReader Reader)
		{
			int i = TComponentHelper.get_DesignInfo(this);
			i = Borland.Vcl.Windows.Unit.MakeLong((ushort)Reader.ReadInteger(), Borland.Vcl.Windows.Unit.HiWord((uint)i));
			TComponentHelper.set_DesignInfo(this, i);
		}
		/// <summary>
		/// Keeps Left in the low word and puts the streamed value in the high word.
		/// </summary>
		internal void ReadTop(TReader Reader)
		{
			int i = TComponentHelper.get_DesignInfo(this);
			i = Borland.Vcl.Windows.Unit.MakeLong((ushort)i, (ushort)Reader.ReadInteger());
			TComponentHelper.set_DesignInfo(this, i);
		}

		/// <summary>
		/// Each writer sends only its own 16-bit half of DesignInfo.
		/// </summary>
		internal void WriteLeft(TWriter Writer) { Writer.WriteInteger((int)((ushort)(TComponentHelper.get_DesignInfo(this)))); }
		internal void WriteTop(TWriter Writer) { Writer.WriteInteger((int)Borland.Vcl.Windows.Unit.HiWord((uint)(TComponentHelper.get_DesignInfo(this)))); }

		internal void SetMasked([In] bool Value)
		{
			if (Value != FMasked)
			{
				FMasked = Value;
				if (FImageList != null)
					ImageListChange(null);
			}
		}

		protected internal void BeginUpdate()
		{
			FUpdateCount++;
		}

		/// <summary>
		/// A notice is sent only when the outermost EndUpdate brings the count to zero and repaint
		/// is true; inner calls only decrement.
		/// </summary>
		protected internal void EndUpdate([DefaultParameterValue(false)] bool repaint /* = false */)
		{
			FUpdateCount--;

			if (FUpdateCount == 0)
			{
				if (repaint)
					Change();
			}
		}
		/// <summary>
		/// Skips the notice while updates are pending or the component is being destroyed.
		/// </summary>
		protected internal override void Change()
		{
			if (FUpdateCount <= 0 && ((int)TComponentHelper.get_ComponentState(this) & ComponentStateDestroying) == 0)
				base.Change();
		}
		/// <summary>
		/// Rebuilds this list from sublist aIndex, taking on its image size and reusing one bitmap
		/// for every image. If the sublist is masked, its mask bitmaps are copied. Otherwise Masked
		/// decides between AddMasked, which uses the bitmap's TransparentColor, and a plain Add.
		/// EndUpdate(true) in the finally sends one change notice even if copying throws.
		/// </summary>
		protected internal void CopyImages(TLMDImageList aList, int aIndex)
		{
			BeginUpdate();
			try
			{
				Clear();
				// A null list makes the comparison false, so the list is only cleared.
				if (aList?.Count > aIndex)
				{
					Width = aList[aIndex].Width;
					Height = aList[aIndex].Height;

					TBitmap Image = new TBitmap();
					try
					{
						Image.Height = Height;
						Image.Width = Width;

						if (aList[aIndex].Masked)
						{
							TBitmap Mask = new TBitmap();
							try
							{
								// The mask must be monochrome and the same size as the image
								// before GetMaskBitmap fills it.
								Mask.Monochrome = true;
								Mask.Height = Height;
								Mask.Width = Width;

								for (int i = 0, loopTo = aList.ItemCount(aIndex) - 1; i <= loopTo; i++)
								{
									aList[aIndex].GetBitmap(i, Image);
									aList[aIndex].GetMaskBitmap(i, Mask);
									Add(Image, Mask);
								}
							}
							finally
							{
								Mask.Free();
							}
						}
						else
						{
							if (FMasked)
							{
								for (int i = 0, loopTo1 = aList.ItemCount(aIndex) - 1; i <= loopTo1; i++)
								{
									aList[aIndex].GetBitmap(i, Image);
									AddMasked(Image, Image.TransparentColor);
								}
							}
							else
							{
								for (int i = 0, loopTo2 = aList.ItemCount(aIndex) - 1; i <= loopTo2; i++)
								{
									aList[aIndex].GetBitmap(i, Image);
									Add(Image, null);
								}
							}
						}
					}
					finally
					{
						Image.Free();
					}
				}
			}
			finally
			{
				EndUpdate(true);
			}
		}
		/// <summary>
		/// Writes Left or Top only when that 16-bit half differs from the ancestor's, or from zero
		/// when there is no ancestor component.
		/// </summary>
		protected internal override void DefineProperties(TFiler Filer)
		{
			int i = 0;
			var Component = Filer.Ancestor as System.ComponentModel.Component;
			if (Component != null)
				i = TComponentHelper.get_DesignInfo(Component);
			Filer.DefineProperty("Left", ReadLeft, WriteLeft, ((ushort)(TComponentHelper.get_DesignInfo(this))) != ((ushort)i));
			Filer.DefineProperty("Top", ReadTop, WriteTop, !(Borland.Vcl.Windows.Unit.HiWord((uint)(TComponentHelper.get_DesignInfo(this))) == Borland.Vcl.Windows.Unit.HiWord((uint)i)));
		}

		/// <summary>
		/// Skipped while loading, since Loaded does the copy once all properties, including
		/// ImageList and ListIndex, have been read.
		/// </summary>
		protected internal void ImageListChange(object Sender)
		{
			if (((int)TComponentHelper.get_ComponentState(this) & ComponentStateLoading) == 0)
				CopyImages(FImageList, FListIndex);
		}

		protected internal override void Loaded()
		{
			base.Loaded();
			CopyImages(FImageList, FListIndex);
		}
		/// <summary>
		/// Dropping the reference through SetImageList also clears the copied images.
		/// </summary>
		protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if (Operation == TOperation.opRemove && AComponent is TLMDImageList && Equals(AComponent, FImageList))
				SetImageList(null);
		}
		/// <summary>
		/// The change link is created and wired before any source can be assigned, because
		/// SetImageList registers it right away.
		/// </summary>
		public TLMDImageListVCLConnector(Component aOwner) : base(aOwner)
		{
			FListIndex = 0;
			FMasked = true;

			FImageList = null;
			FChangeLink = new TChangeLink();
			FChangeLink.OnChange = ImageListChange;
		}

		/// <summary>
		/// OnChange is detached before the link is freed so no callback reaches a half-destroyed
		/// object; Disposed_ makes repeat calls do nothing.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				FChangeLink.OnChange = null;
				FChangeLink.Free();
				base.Destroy();
				Disposed_ = true;
			}
		}
		public TLMDPackageID getZALNETORPackage()
		{
			return TLMDPackageID.pi_ZALNETOR_RTLX;
		}

		[return: TLMDAboutVar()]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string get_About()
		{
			return FAbout;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void set_About([TLMDAboutVar()] string Value)
		{
			FAbout = Value;
		}

		public bool stored_About()
		{
			return false;
		}

		[DefaultValue((short)-1)]
		[Browsable(true)]
		public bool Masked
		{
			get { return FMasked; }
			[param: In]
			set { SetMasked(value); }
		}

		[Browsable(true)]
		public TLMDImageList ImageList
		{
			get { return FImageList; }
			set { SetImageList(value); }
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int ListIndex
		{
			get { return FListIndex; }
			[param: In]
			set { SetListIndex(value); }
		}

		/// <summary>
		/// OnChange is exposed as a get_/set_ pair over the base's OnChange, locked on this object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnChange() { return base.OnChange; }
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public new void set_OnChange(TNotifyEvent Value) { base.OnChange = Value; }
	}
}
