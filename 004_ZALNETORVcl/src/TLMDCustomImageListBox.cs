/*
 * Image list box whose items pair text with an image from an attached image list. An item's image
 * index comes from its position when lboImageListOrder is set, otherwise from the text after
 * FDelimiter, with FDefaultItem as fallback. The image list is linked through a TChangeLink and
 * FreeNotification, and layout changes, list changes and setter changes all funnel into
 * GetIMLChange, which recreates the window and, in ImagesOnly mode, regenerates one blank item per
 * image. MeasureItem and GetHorzExtent size items from text extent plus image size. DrawItem loads
 * the resolved bitmap and, when GlyphNumber > 1, draws only the GlyphColumn slice computed by
 * GetGlyphRect.
 */
using System;
using System.Linq;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomImageListBox")]
	public class TLMDCustomImageListBox : TLMDCustomListBox
	{
#pragma warning disable 169, 67, 0660, 0661
		/// <summary>
		/// Win32 DrawText format flags, combined into the ms mask and the measuring flags passed to
		/// the ZALNETORGraphUtils helpers.
		/// </summary>
		private const int DT_WORDBREAK = 0x10;
		private const int DT_EXPANDTABS = 0x40;
		private const int DT_NOPREFIX = 0x800;
		private const int DT_PATH_ELLIPSIS = 0x4000;
		private const int DT_END_ELLIPSIS = 0x8000;

		internal TCustomImageList FImageList;
		/// <summary>
		/// Passed with FImageList to the LMDIML helpers; SetIndex refuses negative values.
		/// </summary>
		internal int FListIndex;
		internal TChangeLink FChangeLink;
		/// <summary>
		/// -1 means no fallback image for items whose text has no index part.
		/// </summary>
		internal int FDefaultItem;
		internal TLMDImageBoxOptions FOptions;
		internal TLMDGlyphTextLayout FLayout;
		internal char FDelimiter;
		/// <summary>
		/// When true the item strings are generated blanks, one per image, and are not streamed
		/// (StoreItems).
		/// </summary>
		internal bool FImagesOnly;
		/// <summary>
		/// Number of glyph columns packed side by side in each bitmap; SetGlyphNumber rejects 0,
		/// and FGlyphColumn is kept below this value.
		/// </summary>
		internal byte FGlyphNumber;
		internal byte FGlyphColumn;
		/// <summary>
		/// Turning the mode off clears all items rather than restoring earlier text.
		/// </summary>
		internal void SetImagesOnly(bool aValue)
		{
			if (FImagesOnly != aValue)
			{
				FImagesOnly = aValue;
				if (FImagesOnly)
					this.UpdateEmptyList();
				else
					this.Items.Clear();
			}
		}

		/// <summary>
		/// Skipped while the component is loading; Loaded repeats the call once streaming is done.
		/// Clear and the Add calls run between BeginUpdate and a finally-guarded EndUpdate.
		/// </summary>
		internal void UpdateEmptyList()
		{
			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0)
				return;
			if (FImagesOnly)
			{
				try
				{
					this.Items.BeginUpdate();
					this.Items.Clear();
					// For example, if LMDIMLCount reports 4 for FListIndex, four empty strings are
					// added at positions 0 to 3.
					if (this.IMLEmpty() == false)
						for (int i = 0, last = ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLCount(FImageList, FListIndex) - 1; i <= last; i++)
							this.Items.Add("");
				}
				finally
				{
					this.Items.EndUpdate();
				}
			}
		}

		internal bool StoreItems()
		{
			bool result = default(bool);
			result = !(FImagesOnly);
			return result;
		}

		internal void SetDefaultItem(int aValue)
		{
			if (FDefaultItem != aValue)
			{
				FDefaultItem = aValue;
				this.Invalidate();
			}
		}

		internal void SetDelimiter(char aValue)
		{
			if (aValue != FDelimiter)
			{
				FDelimiter = aValue;
				this.Invalidate();
			}
		}

		/// <summary>
		/// The old list is unregistered before the field is replaced so it stops calling
		/// GetIMLChange. FreeNotification lets Notification drop the reference when the new list is
		/// removed. The final GetIMLChange(null) takes its recreate-and-refill branch.
		/// </summary>
		internal void SetImageList(TCustomImageList aValue)
		{
			if (FImageList != null)
				FImageList.UnRegisterChanges(this.FChangeLink);
			FImageList = aValue;
			if (FImageList != null)
			{
				FImageList.RegisterChanges(this.FChangeLink);
				FImageList.FreeNotification(this);
			}

			this.GetIMLChange(null);
		}

		/// <summary>
		/// Rebuilds the item text as the ZALNETORAnsiGetFirstString part of the current text, then
		/// the delimiter, then the decimal value; with '|' and value 5 the text ends in "|5".
		/// Indexes outside the item range are ignored, and a repaint happens only once a window
		/// handle exists.
		/// </summary>
		internal void SetImageIndex(int Index, int aValue)
		{
			if (Index < this.Items.Count && Index > -1)
			{
				this.Items[Index] = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiGetFirstString(this.Items[Index], FDelimiter) + FDelimiter.ToString() + Borland.Vcl.SysUtils.Unit.IntToStr(aValue);
				if (this.HandleAllocated())
					this.Repaint();
			}
		}

		internal void SetIndex(int aValue)
		{
			if (aValue == FListIndex || aValue < 0)
				return;
			FListIndex = aValue;
			if (FImageList != null)
				this.GetIMLChange(null);
		}

		internal void SetLayout(TLMDGlyphTextLayout aValue)
		{
			FLayout.Assign(aValue);
		}

		/// <summary>
		/// lboCalcHeight drives ItemAutoHeight. The window is recreated so the new options apply,
		/// except during loading.
		/// </summary>
		internal void SetOptions(TLMDImageBoxOptions aValue)
		{
			if (aValue != FOptions)
			{
				FOptions = aValue;
				if ((FOptions & TLMDImageBoxOptions.lboCalcHeight) != 0)
					this.ItemAutoHeight = true;
				else
					this.ItemAutoHeight = false;
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0)
					return;
				base.RecreateWnd();
			}
		}

		/// <summary>
		/// Returns -1 when no images are available. In lboImageListOrder mode the item position
		/// itself is the index, provided it is below both the item count and LMDIMLCount. For
		/// example, with 5 items and 3 images, item 2 gives 2 and item 4 gives -1. Otherwise the
		/// part after the delimiter is parsed with StrToInt; when that part equals the whole text,
		/// FDefaultItem is used unless it is -1. A parse or index exception is swallowed and leaves
		/// -1.
		/// </summary>
		internal int GetImageIndex(int aValue)
		{
			int result = default(int);
			string s = null;
			result = -1;
			if (this.IMLEmpty() == false)
			{
				if ((FOptions & TLMDImageBoxOptions.lboImageListOrder) != 0)
				{
					if (aValue < this.Items.Count && aValue < ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLCount(FImageList, FListIndex))
						result = aValue;
					else
						result = -1;
				}
				else
				{
					try
					{
						s = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiGetSecondString(this.Items[aValue], FDelimiter);
						if ((s ?? "") != (this.Items[aValue] ?? ""))
							result = Borland.Vcl.SysUtils.Unit.StrToInt(s);
						else
						{
							if (FDefaultItem != -1)
								result = FDefaultItem;
						}
					}
					catch (Exception)
					{
						// ignore
					}
				}

			}

			return result;
		}

		/// <summary>
		/// Handlers for the "Internal" stream entry. Reading routes through SetImageList, so
		/// linking and refresh happen as for a normal assignment.
		/// </summary>
		internal void ReadIdent(TReader Reader)
		{
			this.SetImageList(ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORReadGlobalIdent(Reader));
		}

		internal void WriteIdent(TWriter Writer)
		{
			ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORWriteGlobalIdent(Writer, FImageList);
		}

		internal bool CheckCont()
		{
			bool result = default(bool);
			result = ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsGlobalIdent(FImageList);

			return result;
		}

		/// <summary>
		/// Backs stored_ImageList: the ImageList property is not stored when it is null or owned by
		/// ZALNETORContainer.
		/// </summary>
		internal bool HasControl()
		{
			bool result = default(bool);
			if (FImageList == null || object.Equals(TComponentHelper.get_Owner(FImageList), ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer) == true)
				result = false;
			else
				result = true;
			return result;
		}

		/// <summary>
		/// Zero is rejected because GetImageWidth and GetGlyphRect divide by this value. The column
		/// is clamped: going from 4 glyphs to 2 while column 3 is selected moves the column to 1.
		/// </summary>
		internal void SetGlyphNumber(byte Value)
		{
			if (Value != FGlyphNumber && Value > 0)
			{
				FGlyphNumber = Value;
				if (FGlyphColumn >= FGlyphNumber)
					FGlyphColumn = (byte)(FGlyphNumber - 1);
				if (FImageList != null)
					this.GetIMLChange(null);
			}
		}

		/// <summary>
		/// Only columns below GlyphNumber are accepted; with one glyph only column 0 is valid.
		/// </summary>
		internal void SetGlyphColumn(byte Value)
		{
			if (Value != FGlyphColumn && Value < FGlyphNumber)
			{
				FGlyphColumn = Value;
				if (FImageList != null)
					this.GetIMLChange(null);
			}
		}

		/// <summary>
		/// Indexes at or past the item count give an empty string.
		/// </summary>
		protected internal override string GetStringValue(int aValue)
		{
			string result = default(string);
			result = "";
			if (aValue < this.Items.Count)
				result = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiGetFirstString(this.Items[aValue], FDelimiter);
			return result;
		}

		/// <summary>
		/// Width is the measured text width plus 2 and Layout.OffsetX. Image width and spacing are
		/// added only for arrangements other than taLeft, taRight, taAbove and taBelow.
		/// </summary>
		protected internal override int GetHorzExtent(int index)
		{
			int result = default(int);
			TRect r = default(TRect);
			ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextCalcExt(this.Canvas, this.Items[index], this.Font3D, ref r, Font, false, false, 0, DT_EXPANDTABS);
			result = r.Right - r.Left + 2 + Layout.OffsetX;
			if (this.IMLEmpty() == false)
			{
				switch (FLayout.AlignText2Glyph)
				{
					case TLMDTextArrange.taLeft:
					case TLMDTextArrange.taRight:
					case TLMDTextArrange.taAbove:
					case TLMDTextArrange.taBelow:
						break;
					default:
						result = result + this.GetImageWidth(index) + Layout.Spacing;
						break;
				}
			}

			return result;
		}

		/// <summary>
		/// Lists for which ZALNETORIsSingleItemImageList holds are queried with the item's own
		/// resolved image index; others with FListIndex. The result is 0 without images.
		/// </summary>
		protected internal virtual int GetImageHeight(int aValue)
		{
			int result = default(int);
			result = 0;
			if (this.IMLEmpty() == false)
			{
				if (ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsSingleItemImageList(FImageList) == true)
					result = ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLItemHeight(FImageList, this.GetImageIndex(aValue));
				else
					result = ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLItemHeight(FImageList, FListIndex);
			}

			return result;
		}

		/// <summary>
		/// When bitmaps hold several glyph columns the width of one column is returned, for example
		/// 64 / 4 = 16.
		/// </summary>
		protected internal virtual int GetImageWidth(int aValue)
		{
			int result = default(int);
			result = 0;
			if (this.IMLEmpty() == false)
			{
				if (ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsSingleItemImageList(FImageList) == true)
					result = ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLItemWidth(FImageList, this.GetImageIndex(aValue));
				else
					result = ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLItemWidth(FImageList, FListIndex);
				if (FGlyphNumber > 1)
					result = result / FGlyphNumber;
			}

			return result;
		}

		/// <summary>
		/// In-place editing is refused in ImagesOnly and VirtualMode, where item text is generated.
		/// </summary>
		protected internal override bool CanEdit()
		{
			bool result = default(bool);
			if (ImagesOnly == true || VirtualMode == true)
				result = false;
			else
				result = true;
			return result;
		}

		protected internal override TRect GetEditRect(int index)
		{
			TRect result = default(TRect);
			result = this.ItemRect(index);

			return result;
		}

		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			Filer.DefineProperty("Internal", this.ReadIdent, this.WriteIdent, this.CheckCont());
		}

		/// <summary>
		/// The rect shrinks by Margin on both sides and by 1 at the bottom. ts starts with bit 1
		/// set when enabled and bit 0 when disabled.
		/// </summary>
		protected internal override void DrawItem(int Index, TRect aRect, TOwnerDrawState State)
		{
			aRect.Right = aRect.Right - Margin;
			aRect.Left = aRect.Left + Margin;
			aRect.Bottom = aRect.Bottom - 1;
			int ms = 0;
			int i = 0;
			TLMDDrawTextStyles ts = (TLMDDrawTextStyles)(1 << (Enabled == true ? 1 : 0));
			if (MultiLine == true)
				ts |= TLMDDrawTextStyles.LDRAW_TEXT_WORDBREAK;
			ms = DT_NOPREFIX;
			ms |= this.DrawTextBiDiModeFlags(ms);
			string s = null;
			TRect r = default(TRect);
			TLMDListBoxLargeTextOptions options = LargeTextOptions;
			// Depends on the enum order: members from lbltEndEllipsis up to, but not including,
			// lbltHorzScrollBar force word break and may add an ellipsis flag.
			if (options >= TLMDListBoxLargeTextOptions.lbltEndEllipsis && options < TLMDListBoxLargeTextOptions.lbltHorzScrollBar)
			{
				ts |= TLMDDrawTextStyles.LDRAW_TEXT_WORDBREAK;
				switch (LargeTextOptions)
				{
					case TLMDListBoxLargeTextOptions.lbltEndEllipsis:
						ms |= DT_END_ELLIPSIS;
						break;
					case TLMDListBoxLargeTextOptions.lbltPathEllipsis:
						ms |= DT_PATH_ELLIPSIS;
						break;
				}

			}

			// With lboCheckImageNr the text from GetStringValue is split again at the delimiter.
			// Without it, the raw item text, including any index part, is drawn.
			if ((FOptions & TLMDImageBoxOptions.lboCheckImageNr) != 0)
				s = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiGetFirstString(this.GetStringValue(Index), FDelimiter);
			else
				s = this.Items[Index];
			// Resolved through the indexer, that is GetImageIndex. -1 leads to the text-only
			// branch below.
			i = this[Index];
			r = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			if (i > -1)
			{
				// Temporary bitmap filled by LMDIMLItemBitmap and freed in the finally block.
				TBitmap b = new TBitmap();
				try
				{
					// Single-item lists are addressed as (i, 0) and others as (FListIndex, i); the
					// transparent color lookups below use the same pairing.
					if (ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsSingleItemImageList(FImageList) == true)
						ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLItemBitmap(FImageList, i, 0, b);
					else
						ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLItemBitmap(FImageList, FListIndex, i, b);
					// r starts as the whole bitmap and GetGlyphRect narrows it to the selected
					// column, which the Ext drawer takes as its source rect.
					if (FGlyphNumber > 1)
					{
						r = Borland.Vcl.Types.Unit.Rect(0, 0, b.Width, b.Height);
						r = GetGlyphRect(this, r);
						if (ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsSingleItemImageList(FImageList) == true)
							ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(this.Canvas, s, this.Font3D, aRect, b.Canvas, ref r, null, ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLTransparentColor(FImageList, i, 0), FLayout, MultiLine, false, (FOptions & TLMDImageBoxOptions.lboTransparentImages) != 0, ts, ms);
						else
							ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(this.Canvas, s, this.Font3D, aRect, b.Canvas, ref r, null, ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLTransparentColor(FImageList, FListIndex, i), FLayout, MultiLine, false, (FOptions & TLMDImageBoxOptions.lboTransparentImages) != 0, ts, ms);
					}
					else
						ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextAndGlyph(this.Canvas, s, this.Font3D, aRect, b, null, FLayout, MultiLine, false, (FOptions & TLMDImageBoxOptions.lboTransparentImages) != 0, ts, ms);
				}
				finally
				{
					b.Free();
				}
			}
			else
			{
				// No bitmap: r is still the zero rect, transparency is off, and ts is rebuilt
				// without the ellipsis or multiline bits added above.
				ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(this.Canvas, s, this.Font3D, aRect, null, ref r, null, 0, FLayout, MultiLine, false, false, (TLMDDrawTextStyles)(1 << (Enabled == true ? 1 : 0)), ms);
			}

		}

		/// <summary>
		/// Font3D or FLayout as Sender means a layout change: the horizontal extent is refreshed in
		/// scrollbar mode and the window is recreated only if it has a handle. Any other sender,
		/// including null from the setters and the change link, recreates unconditionally and
		/// refills blank items in ImagesOnly mode.
		/// </summary>
		protected internal virtual void GetIMLChange(object Sender)
		{
			if (object.Equals(Sender, this.Font3D) == true || object.Equals(Sender, FLayout) == true)
			{
				if (LargeTextOptions == TLMDListBoxLargeTextOptions.lbltHorzScrollBar)
					this.InitHorzExtent();
				if (this.HandleAllocated())
					base.RecreateWnd();
			}
			else
			{
				base.RecreateWnd();
				if (FImagesOnly)
					this.UpdateEmptyList();
			}
		}

		/// <summary>
		/// Checks LMDIMLCount at index 0, not at FListIndex.
		/// </summary>
		protected internal bool IMLEmpty()
		{
			bool result = default(bool);
			if (FImageList != null && ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLCount(FImageList, 0) != 0)
				result = false;
			else
				result = true;
			return result;
		}

		protected internal override void Loaded()
		{
			base.Loaded();
			if (FImagesOnly)
				this.UpdateEmptyList();
		}

		/// <summary>
		/// Index -1 is left to the base class. For example, image height 16 with Spacing 2 and
		/// OffsetY 1 gives minInc 16+2+2+1 = 21. Text 13 high with taLeft then gives 21+13 = 34,
		/// while other arrangements take max(16, 13) = 16. A result above the incoming Height
		/// replaces it; otherwise Height is reset to ItemHeight.
		/// </summary>
		protected internal override void MeasureItem(int Index, ref int Height)
		{
			if (Index == -1)
			{
				base.MeasureItem(Index, ref Height);
				return;
			}
			int scale = default(int);
			int minInc = default(int);
			scale = -1;
			minInc = 0;
			if (this.GetImageHeight(Index) > 0)
			{
				scale = this.GetImageHeight(Index);
				minInc = scale + FLayout.Spacing + 2 + FLayout.OffsetY;
			}

			string txt = null;
			TRect r = default(TRect);
			if ((FOptions & TLMDImageBoxOptions.lboCheckImageNr) != 0)
				txt = ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiGetFirstString(this.Items[Index], FDelimiter);
			else
				txt = this.Items[Index];
			if (!string.IsNullOrEmpty(txt))
			{
				if (MultiLine == true)
				{
					// Wrapping width leaves room for the glyph plus 4 pixels, so the wrapped text
					// height matches what DrawItem lays out.
					r = Borland.Vcl.Types.Unit.Rect(0, 0, ClientWidth - this.GetImageWidth(Index) - 4, 0);
					ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextCalc(txt, this.Font3D, ref r, Font, MultiLine, false, 0, DT_EXPANDTABS | DT_WORDBREAK);
				}
				else
				{
					r = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
					ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextCalc(txt, this.Font3D, ref r, Font, MultiLine, false, 0, DT_EXPANDTABS);
				}

				switch (FLayout.AlignText2Glyph)
				{
					case TLMDTextArrange.taLeft:
					case TLMDTextArrange.taRight:
					case TLMDTextArrange.taAbove:
					case TLMDTextArrange.taBelow:
						scale = minInc + r.Bottom;
						break;
					default:
						if (r.Bottom > scale)
							scale = r.Bottom;
						break;
				}

			}

			if (scale > Height)
				Height = scale;
			else
				Height = ItemHeight;
		}

		/// <summary>
		/// Clearing through SetImageList also unregisters the change link and refreshes the
		/// control.
		/// </summary>
		protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if (Operation == TOperation.opRemove && object.Equals(AComponent, FImageList) == true)
				this.SetImageList(null);
		}

		[System.ComponentModel.Browsable(false)]
		public TCanvas Canvas
		{
			get
			{
				TCanvas result = default(TCanvas);
				result = base.Canvas;
				return result;
			}

		}

		[System.ComponentModel.Browsable(false)]
		[TCaption]
		public string Text
		{
			[return: TCaption]
			get
			{
				string result = default(string);
				result = base.Text;
				return result;
			}

			set
			{
				base.Text = value;
			}
		}

		/// <summary>
		/// Reading resolves the item's image index; writing rewrites the item text through
		/// SetImageIndex.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("ImageIndexValue")]
		[System.ComponentModel.Browsable(false)]
		public int this[int aValue]
		{
			get
			{
				int result = default(int);
				result = this.GetImageIndex(aValue);
				return result;
			}

			set
			{
				this.SetImageIndex(aValue, value);
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public TStrings get_Items()
		{
			TStrings result = default(TStrings);
			result = base.Items;

			return result;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void set_Items(TStrings Value)
		{
			base.Items = Value;
		}

		public bool stored_Items()
		{
			bool result = default(bool);
			result = this.StoreItems();

			return result;
		}

		[System.ComponentModel.Browsable(false)]
		public TLMDGlyphTextLayout Layout
		{
			get
			{
				TLMDGlyphTextLayout result = default(TLMDGlyphTextLayout);
				result = FLayout;
				return result;
			}

			set
			{
				this.SetLayout(value);
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public TCustomImageList get_ImageList()
		{
			TCustomImageList result = default(TCustomImageList);
			result = FImageList;
			return result;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void set_ImageList(TCustomImageList aValue)
		{
			this.SetImageList(aValue);
		}

		public bool stored_ImageList()
		{
			bool result = default(bool);
			result = this.HasControl();

			return result;
		}

		[System.ComponentModel.Browsable(false)]
		public int ListIndex
		{
			get
			{
				int result = default(int);
				result = FListIndex;
				return result;
			}

			set
			{
				this.SetIndex(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool ImagesOnly
		{
			get
			{
				bool result = default(bool);
				result = FImagesOnly;
				return result;
			}

			set
			{
				this.SetImagesOnly(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public byte GlyphNumber
		{
			get
			{
				byte result = default(byte);
				result = FGlyphNumber;
				return result;
			}

			set
			{
				this.SetGlyphNumber(value);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public byte GlyphColumn
		{
			get
			{
				byte result = default(byte);
				result = FGlyphColumn;
				return result;
			}

			set
			{
				this.SetGlyphColumn(value);
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public bool CtlXP
		{
			get
			{
				bool result = default(bool);
				result = base.CtlXP;
				return result;
			}

			set
			{
				base.CtlXP = value;
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		public bool get_Ctl3D()
		{
			bool result = default(bool);
			result = base.Ctl3D;
			return result;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void set_Ctl3D(bool Value)
		{
			base.Ctl3D = Value;
		}

		public bool stored_Ctl3D()
		{
			bool result = default(bool);
			result = base.stored_Ctl3D();

			return result;
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue('|')]
		public char Delimiter
		{
			get
			{
				char result = default(char);
				result = FDelimiter;
				return result;
			}

			set
			{
				this.SetDelimiter(value);
			}
		}

		[System.ComponentModel.DefaultValue((short)3)]
		[System.ComponentModel.Browsable(true)]
		public TLMDImageBoxOptions Options
		{
			get
			{
				TLMDImageBoxOptions result = default(TLMDImageBoxOptions);
				result = FOptions;
				return result;
			}

			set
			{
				this.SetOptions(value);
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(-1)]
		public int DefaultItem
		{
			get
			{
				int result = default(int);
				result = FDefaultItem;
				return result;
			}

			set
			{
				this.SetDefaultItem(value);
			}
		}

		/// <summary>
		/// The change link and layout both report to GetIMLChange. GlyphNumber starts at 1, so no
		/// column slicing or width division applies until it is raised.
		/// </summary>
		public TLMDCustomImageListBox(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FListIndex = 0;
			FImageList = null;
			FChangeLink = new TChangeLink();
			FChangeLink.OnChange = this.GetIMLChange;
			FDefaultItem = -1;
			FDelimiter = '|';
			FOptions = TLMDImageBoxOptions.lboImageListOrder | TLMDImageBoxOptions.lboCheckImageNr;
			FGlyphColumn = 0;
			FGlyphNumber = 1;
			FLayout = new TLMDGlyphTextLayout(null);
			FLayout.OnChange = this.GetIMLChange;
		}

		/// <summary>
		/// Disposed_ guards against a second call. The handlers are detached before the layout and
		/// link are freed so no change notification reaches a half-destroyed control.
		/// </summary>
		public override void Destroy()
		{
			if (Disposed_)
				return;
			FChangeLink.OnChange = null;
			FLayout.OnChange = null;
			FLayout.Free();
			FChangeLink.Free();
			base.Destroy();

			Disposed_ = true;
		}

		/// <summary>
		/// For example, width 64 with GlyphNumber 4 and column 2 gives a slice width of 16 and the
		/// span Left+32 to Left+48. If the slice falls outside Value, the whole rect is used
		/// instead.
		/// </summary>
		private static TRect GetGlyphRect([System.Runtime.InteropServices.In] TLMDCustomImageListBox Self, [System.Runtime.InteropServices.In] TRect Value)
		{
			int ms = (Value.Right - Value.Left) / Self.FGlyphNumber;
			TRect r = Borland.Vcl.Types.Unit.Rect(Value.Left + Self.FGlyphColumn * ms, Value.Top, Value.Left + (Self.FGlyphColumn + 1) * ms, Value.Bottom);
			if (r.Left < Value.Left || r.Right > Value.Right)
				r = Value;
			return r;
		}

	}

#pragma warning restore 169, 67, 0660, 0661
}
