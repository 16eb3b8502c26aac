/*
 * Keeps shared image lists of button glyph frames and draws a glyph with its caption for a given
 * button state. TLMDGlyph cuts its source bitmap horizontally into NumGlyphs frames. It builds the
 * image for a state only when that state is first requested and stores it in a TLMDXGlyphList.
 * That list comes from the shared cache Unit.ZALNETORGlyphCache, keyed by frame width and height.
 * Lists reuse freed slots through a bit set, so the indexes of other glyphs stay stable. Changing
 * the bitmap, the frame count or the style calls Init, which releases this glyph's slots and
 * offers its list back to the cache.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl;
using Borland.Vcl.ImgList;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORImageList;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
namespace ZALNETOR.Vcl.ZALNETORGlyph
{
	/// <summary>
	/// Owns the shared TLMDXGlyphList objects in FList; GetList creates at most one list per width
	/// and height pair.
	/// </summary>
	public class TLMDXGlyphCache : System.IDisposable
	{
		internal TList FList;
		protected internal bool Disposed_;
		public TLMDXGlyphCache() : base()
		{
			FList = new TList();
		}
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				FList.Free();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Searches linearly for a list with exactly this width and height, and creates and stores
		/// a masked one if none exists, so two glyphs with 16x16 frames share a single list.
		/// </summary>
		public TLMDXGlyphList GetList(int aWidth, int aHeight)
		{
			TLMDXGlyphList Result = null;
			for (int i = 0; i < FList.Count; i++)
			{
				Result = (TLMDXGlyphList) FList.get_Items(i);
				if ((aWidth == Result.Width) && (aHeight == Result.Height))
					return Result;
			}
			Result = new TLMDXGlyphList(aWidth, aHeight);
			Result.Masked = true;
			FList.Add(Result);
			return Result;
		}
		/// <summary>
		/// Frees the list only when none of its slots is in use; a list still holding other glyphs'
		/// images stays in the cache, and null is ignored.
		/// </summary>
		public void FreeList(TLMDXGlyphList aList)
		{
			if ((aList != null) && (aList.Count == 0))
			{
				FList.Remove(aList);
				aList.Free();
			}
		}
		public bool Empty()
		{
			return FList.Count == 0;
		}
		public void Free()
		{
#pragma warning disable
			Dispose();
#pragma warning restore
		}
		static TLMDXGlyphCache()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
	}
	/// <summary>
	/// FCount counts occupied slots and FUsedBA marks which image indexes are taken, so Delete only
	/// clears a bit and a later Add writes into the freed slot through Replace instead of moving
	/// other indexes.
	/// </summary>
	public class TLMDXGlyphList : TLMDImageListItem
	{
		internal int FCount;
		internal TBits FUsedBA;
		/// <summary>
		/// OpenBit yields the first clear bit; when it is at or past Size, every slot is taken, so
		/// an empty image is appended with base.Add and the bit set grows to that index plus one.
		/// </summary>
		internal int AllocateIndex()
		{
			int Result = 0;
			Result = FUsedBA.OpenBit();
			if (Result >= FUsedBA.Size)
			{
				Result = base.Add(null, null);
				FUsedBA.Size = Result + 1;
			}
			FUsedBA.set_Bits(Result, true);
			return Result;
		}
		/// <summary>
		/// The b argument is not passed on; the base always receives the default size tag.
		/// </summary>
		public TLMDXGlyphList(int aWidth, int aHeight, TLMDSizeTag b = 0) : base(aWidth, aHeight, default(TLMDSizeTag))
		{
			FCount = 0;
			FUsedBA = new TBits();
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				FUsedBA.Free();
				FUsedBA = null;
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// A slot is reserved before the image is written into it, so indexes already handed to
		/// other glyphs never change.
		/// </summary>
		public int Add(TBitmap Image, TBitmap Mask)
		{
			int Result = 0;
			Result = AllocateIndex();
			Replace(Result, Image, Mask);
			FCount++;
			return Result;
		}
		public int AddMasked(TBitmap Image, TColor MaskColor)
		{
			int Result = 0;
			Result = AllocateIndex();
			ReplaceMasked(Result, Image, MaskColor);
			FCount++;
			return Result;
		}
		/// <summary>
		/// Only a slot that is marked used is cleared and counted down, so deleting the same index
		/// twice lowers Count once; the image data stays until the slot is reused.
		/// </summary>
		public void Delete(int Index)
		{
			if (FUsedBA.get_Bits(Index))
			{
				FCount--;
				FUsedBA.set_Bits(Index, false);
			}
		}
		/// <summary>
		/// Occupied slots only, not the number of images in the base list; the cache uses this to
		/// decide whether a list can be freed.
		/// </summary>
		[Browsable(false)]
		public int Count => FCount;
		static TLMDXGlyphList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		public TLMDXGlyphList(Component aOwner)
			: base(aOwner)
		{
		}
	}
	public class TLMDGlyph : System.IDisposable
	{
		internal TBitmap FBitmap;
		/// <summary>
		/// Nine entries indexed by button state value, each holding a slot in FGlyphList, or -1
		/// while that state's image has not been built.
		/// </summary>
		internal int[] FIndexs;
		internal TLMDXGlyphList FGlyphList;
		internal TLMDNumGlyphs FNumGlyphs;
		internal TNotifyEvent FOnChange;
		internal TLMDGlyphStyle FStyle;
		internal TColor FTransparentColor;
		protected internal bool Disposed_;
		/// <summary>
		/// Init drops all cached frames first. If the height is above 0 and the width is an exact
		/// multiple of it, the ratio becomes the frame count: 64x16 gives 4, while 112x16 gives 7,
		/// which is above 5 and falls back to 1. A width that is not a multiple keeps the current
		/// count.
		/// </summary>
		internal void SetGlyph(TBitmap aValue)
		{
			Init();
			FBitmap.Assign(aValue);
			if ((aValue?.Height) > 0)
			{
				FTransparentColor = FBitmap.TransparentColor;
				if (aValue.Width % aValue.Height == 0)
				{
					int i = aValue.Width / aValue.Height;
					if ((i) > (5))
						i = 1;
					SetNumGlyphs((TLMDNumGlyphs) i);
				}
			}
		}
		/// <summary>
		/// A zero value or an unchanged value is ignored, so cached frames are not rebuilt without
		/// need.
		/// </summary>
		internal void SetNumGlyphs(TLMDNumGlyphs aValue)
		{
			if ((aValue != FNumGlyphs) && ((byte) aValue) > 0)
			{
				Init();
				FNumGlyphs = aValue;
			}
		}
		internal void SetStyle(TLMDGlyphStyle aValue)
		{
			if (aValue != FStyle)
			{
				Init();
				FStyle = aValue;
			}
		}
		/// <summary>
		/// Handler for the bitmap's OnChange; it takes a new transparent color, drops all built
		/// frames and then notifies this glyph's own OnChange.
		/// </summary>
		internal void GetGlyphChange(object Sender)
		{
			if (object.Equals(Sender, FBitmap))
			{
				FTransparentColor = FBitmap.TransparentColor;
				Init();
				if (FOnChange != null)
					FOnChange(this);
			}
		}
		/// <summary>
		/// Deletes every built slot and resets it to -1, then offers the list back to the cache,
		/// which frees it only if it is now empty. The field is cleared either way, so the next
		/// GetButtonGlyph fetches a list for the current frame size.
		/// </summary>
		internal void Init()
		{
			for (int it = 0; it < FIndexs.Length; it++)
			{
				if (FIndexs[it] != -1)
				{
					FGlyphList.Delete(FIndexs[it]);
					FIndexs[it] = -1;
				}
			}
			Unit.ZALNETORGlyphCache?.FreeList(FGlyphList);
			FGlyphList = null;
		}
		public TLMDGlyph()
		{
			FIndexs = new int[9];
			FBitmap = new TBitmap();
			FBitmap.OnChange = GetGlyphChange;
			FStyle = TLMDGlyphStyle.gsStandard;
			FNumGlyphs = (TLMDNumGlyphs) 1;
			for (int it = 0; it < FIndexs.Length; it++)
				FIndexs[it] = -1;
			if (Unit.ZALNETORGlyphCache == null)
				Unit.ZALNETORGlyphCache = new TLMDXGlyphCache();
		}
		/// <summary>
		/// OnChange is detached before the bitmap is freed so GetGlyphChange cannot run on a dying
		/// glyph; the shared cache is freed once no list remains.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				FBitmap.OnChange = null;
				FBitmap.Free();
				Init();
				if (Unit.ZALNETORGlyphCache != null && Unit.ZALNETORGlyphCache.Empty())
				{
					Unit.ZALNETORGlyphCache.Free();
					Unit.ZALNETORGlyphCache = null;
				}
				Disposed_ = true;
			}
		}
		/// <summary>
		/// When the state resolves to a slot, the list's image and mask canvases are passed with
		/// that slot's rectangle; otherwise only the text is drawn, with null canvases and an empty
		/// rectangle.
		/// </summary>
		public void DrawButtonGlyphAndText(TCanvas aCanvas, string aString, TLMD3DCaption Effects, TRect aDest, TLMDButtonState State, TLMDGlyphTextLayout aLayout, TLMDDrawTextStyles ExtFlags, bool MultiLine, int flags)
		{
			int i = GetButtonGlyph(State);
			TRect mlgDefault = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			if (i != -1) {
				mlgDefault = FGlyphList.GetImageRect(i);
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyphExt(aCanvas, aString, Effects, aDest, FGlyphList.GetImageBitmap().Canvas, ref mlgDefault, FGlyphList.GetImageMaskBitmap().Canvas, FGlyphList.TransparentColor(i), aLayout, MultiLine, true, true, ExtFlags, flags);
			}
			else
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyphExt(aCanvas, aString, Effects, aDest, null, ref mlgDefault, null, FTransparentColor, aLayout, MultiLine, true, true, ExtFlags, flags);
		}
		public int GetButtonGlyph(TLMDButtonState State)
		{
			// Both disabled states share the bsDisabledUp image. A state with no frame of its own
			// becomes bsUp in standard style; in Explorer style bsDropDownOpen becomes bsDown and
			// any other such state becomes bsMouseOver.
			if ((State == TLMDButtonState.bsDisabledUp) || (State == TLMDButtonState.bsDisabledDown))
			{
				if (State == TLMDButtonState.bsDisabledDown)
					State = TLMDButtonState.bsDisabledUp;
			}
			else if ((sbyte) State > (byte) FNumGlyphs - 1)
			{
				if (FStyle != TLMDGlyphStyle.gsExplorer)
					State = TLMDButtonState.bsUp;
				else if (State == TLMDButtonState.bsDropDownOpen)
					State = TLMDButtonState.bsDown;
				else
					State = TLMDButtonState.bsMouseOver;
			}
			TBitmap bmpTmpClr;
			int i;
			// A frame is built only when the slot is -1 and the bitmap has content; frame width is
			// bitmap width divided by frame count, so 64 wide with 4 frames gives 16.
			int Result = FIndexs[(byte) State];
			if ((Result == -1) && !FBitmap.Empty)
			{
				var BmpW = FBitmap.Width / (byte) FNumGlyphs;
				var BmpH = FBitmap.Height;
				// The cache may have been freed by another glyph's Dispose, so it is recreated
				// here if needed.
				if (FGlyphList == null)
				{
					if (Unit.ZALNETORGlyphCache == null)
						Unit.ZALNETORGlyphCache = new TLMDXGlyphCache();
					FGlyphList = Unit.ZALNETORGlyphCache.GetList(BmpW, BmpH);
				}
				bmpTmpClr = new TBitmap();
				try
				{
					bmpTmpClr.Width = BmpW;
					bmpTmpClr.Height = BmpH;
					TRect aSrc;
					TRect aDest;
					var SrcRct = Borland.Vcl.Types.Unit.Rect(0, 0, BmpW, BmpH);
					i = (sbyte) State;
					// A state with its own frame copies columns i*BmpW to (i+1)*BmpW; in Explorer
					// style, state value 0 goes to the switch instead.
					if ((i < (byte) FNumGlyphs) && ((FStyle != TLMDGlyphStyle.gsExplorer) || (i != 0)))
					{
						aSrc = Borland.Vcl.Types.Unit.Rect(i*BmpW, 0, (i + 1)*BmpW, BmpH);
						bmpTmpClr.Canvas.CopyRect(SrcRct, FBitmap.Canvas, aSrc);
						FIndexs[(byte) State] = FGlyphList.AddMasked(bmpTmpClr, FTransparentColor);
					}
					else
					{
						aSrc = Borland.Vcl.Types.Unit.Rect(0, 0, BmpW, BmpH);
						switch (State)
						{
							// In Explorer style the up image is stored as a grayscale copy of the
							// first frame.
							case TLMDButtonState.bsUp:
							{
								FBitmap.Canvas.get_Pixels(1, 1);
								bmpTmpClr.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, bmpTmpClr.Width, bmpTmpClr.Height), FBitmap.Canvas, Borland.Vcl.Types.Unit.Bounds(aSrc.Left, aSrc.Top, bmpTmpClr.Width, bmpTmpClr.Height));
								if (FStyle != TLMDGlyphStyle.gsExplorer)
									break;
								var bmpTmpGray = new TBitmap();
								try
								{
									ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpCreateGrayscale(bmpTmpGray, bmpTmpClr);
									FIndexs[(byte) State] = FGlyphList.AddMasked(bmpTmpGray, FTransparentColor);
								}
								finally
								{
									bmpTmpGray.Free();
								}
								break;
							}
							// Disabled images are drawn by ZALNETORBmpDrawDisabledState from the
							// first frame onto a bitmap of the same size.
							case TLMDButtonState.bsDisabledUp:
							case TLMDButtonState.bsDisabledDown:
							{
								aDest = Borland.Vcl.Types.Unit.Rect(0, 0, BmpW, BmpH);
								bmpTmpClr.Canvas.CopyRect(SrcRct, FBitmap.Canvas, aDest);
								var bmpTmpDis = new TBitmap();
								try
								{
									bmpTmpDis.Width = BmpW;
									bmpTmpDis.Height = BmpH;
									ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawDisabledState(bmpTmpDis, bmpTmpClr, 0, 0);
									FIndexs[(byte) State] = FGlyphList.AddMasked(bmpTmpDis, FTransparentColor);
								}
								finally
								{
									bmpTmpDis.Free();
								}
								break;
							}
							default:
							{
								// States with values 2 to 4 that lack their own frame reuse the
								// first frame unchanged; other states leave the slot at -1.
								if (((byte) State >= 2) && ((byte) State <= 4))
								{
									FBitmap.Canvas.get_Pixels(1, 1);
									bmpTmpClr.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, bmpTmpClr.Width, bmpTmpClr.Height), FBitmap.Canvas, Borland.Vcl.Types.Unit.Bounds(aSrc.Left, aSrc.Top, bmpTmpClr.Width, bmpTmpClr.Height));
									FIndexs[(byte) State] = FGlyphList.AddMasked(bmpTmpClr, FTransparentColor);
								}
								break;
							}
						}
					}
				}
				finally
				{
					bmpTmpClr.Free();
				}
				// Re-read so the result stays -1 when no branch stored an image.
				Result = FIndexs[(byte) State];
			}
			return Result;
		}
		/// <summary>
		/// Copies the state's frame out of the list's shared bitmap after resizing bmp to the frame
		/// size; the rectangle is moved to the origin first. bmp is left untouched when no frame
		/// exists.
		/// </summary>
		public void GetStateBitmap(TLMDButtonState State, TBitmap bmp)
		{
			int i = GetButtonGlyph(State);
			if (i != -1)
			{
				TRect dRct;
				TRect gRct = FGlyphList.GetImageRect(i);
				dRct = gRct;
				Borland.Vcl.Types.Unit.OffsetRect(ref dRct, -dRct.Left, -dRct.Top);
				bmp.Width = dRct.Right;
				bmp.Height = dRct.Bottom;
				bmp.Canvas.CopyRect(dRct, FGlyphList.GetImageBitmap().Canvas, gRct);
			}
		}
		[Browsable(false)]
		public TBitmap Glyph {get => FBitmap; set => SetGlyph(value); }
		[Browsable(false)]
		public TLMDNumGlyphs NumGlyphs {get => FNumGlyphs; set => SetNumGlyphs(value); }
		[Browsable(false)]
		public TLMDGlyphStyle Style {get => FStyle; set => SetStyle(value); }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			return FOnChange;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnChange(TNotifyEvent Value)
		{
			FOnChange = Value;
		}
		/// <summary>
		/// Holds a single handler: add replaces any earlier one, and remove clears it only when the
		/// same handler is passed.
		/// </summary>
		[Browsable(false)]
		public event TNotifyEvent OnChange
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { set_OnChange(value); }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (object.Equals(get_OnChange(), value))
					set_OnChange(null);
			}
		}
		public void Free()
		{
#pragma warning disable
			Dispose();
#pragma warning restore
		}
		static TLMDGlyph()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
	}
}
