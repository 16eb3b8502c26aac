/*
 * Wraps the Win32 system caret for an owning custom control. Style, size, bitmap and blink-rate
 * settings are only stored until BuildCaret turns them into a real caret. Enable builds the caret
 * on its first call only, then applies the blink rate and shows it; Disable hides it and restores
 * the blink time read from the system at construction. The caret bitmap comes from Bitmap or,
 * through GetIMLChange, from an image list. In tile and stretch modes it is redrawn into FHBmp at
 * Width×Height.
 */
namespace ZALNETOR.Vcl.ZALNETORCaret
{
	using System.ComponentModel;
	using Borland.Vcl;
	using Borland.Vcl.Classes;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.ImgList;
	using ZALNETOR.Vcl.ZALNETORClass;
	using Borland.Vcl.Types;
	using ZALNETOR.Vcl.ZALNETORCustomControl;
	using Borland.Vcl.Forms;
	using Borland.Vcl.SysUtils;
	using ZALNETOR.Vcl.ZALNETORCont;
	using ZALNETOR.Vcl.ZALNETORGraphUtils;
	using ZALNETOR.Vcl.ZALNETORGraph;
	using Borland.Vcl.Windows;
	using ZALNETOR.Vcl.ZALNETORObject;

	public partial class TLMDCaret :
		TLMDObject, System.IDisposable
	{
		/// <summary>
		/// Row is stored in Y and Col in X; SetCaretPos takes its coordinates as arguments instead
		/// of reading this.
		/// </summary>
		internal TPoint FPos;

		/// <summary>
		/// Working bitmap built by BuildCaret for tile and stretch modes; it is owned here and
		/// freed on rebuild and in Dispose.
		/// </summary>
		internal TBitmap FHBmp;

		internal TBitmap FBitmap;

		internal TCustomImageList FImageList;
		
		internal ushort FFontHeight;
		
		/// <summary>
		/// System blink time captured in the constructor and restored by Disable, DestroyCaret and
		/// Dispose.
		/// </summary>
		internal ushort FOldBlinkRate;
		
		internal ushort FWidth;
		
		internal ushort FHeight;
		
		internal ushort FImageIndex;
		
		internal ushort FListIndex;
		
		internal ushort FBlinkRate;

		internal TLMDCaretStyles FStyle;
		internal TLMDCustomControl FOwner;
		internal bool FCanEnable;
		/// <summary>
		/// Set on the first Enable so BuildCaret runs only once; later style or size changes are
		/// not rebuilt through Enable.
		/// </summary>
		internal bool FCreated;
		internal bool FEnabled;

		internal TLMDCaretBitmap FCaretBmp;

		protected internal bool Disposed_;

		/// <summary>
		/// Index 0 reads Y (Row), 1 reads X (Col), and any other index returns 0.
		/// </summary>
		internal int GetPos(int Index)
		{
			switch (Index)
			{
				case 0:
					return FPos.Y;
				case 1:
					return FPos.X;
			}
			return 0;
		}
		
		internal void SetPos(int Index, int aValue)
		{
			switch (Index)
			{
				case 0:
					FPos.Y = aValue;
					break;
				case 1:
					FPos.X = aValue;
					break;
			}
		}

		internal void SetStyle(TLMDCaretStyles aValue)
		{
			FStyle = aValue;
		}

		/// <summary>
		/// Index 0 sets Width, 1 Height, 2 ImageIndex, 3 ListIndex and 4 FontHeight; other indexes
		/// are ignored. Values are only stored, and an existing caret is not rebuilt.
		/// </summary>
		internal void SetWord(int Index, ushort aValue)
		{
			switch (Index)
			{
				case 0:
					if (FWidth != aValue)
					{
						FWidth = aValue;
					}
					break;
				case 1:
					if (FHeight != aValue)
					{
						FHeight = aValue;
					}
					break;
				case 2:
					FImageIndex = aValue;
					break;
				case 3:
					FListIndex = aValue;
					break;
				case 4:
					FFontHeight = aValue;
					break;
			}
		}

		internal void SetImageList(TCustomImageList aValue)
		{
			FImageList = aValue;
		}

		/// <summary>
		/// Copies the source into the caret's own bitmap, creating one first if none exists.
		/// </summary>
		internal void SetBitmap(TBitmap aValue)
		{
			if (FBitmap == null) FBitmap = new TBitmap();
			FBitmap.Assign(aValue);
		}

		/// <summary>
		/// Defaults to a 2×10 caret in bitmap-size mode and records the current system blink time
		/// for later restoring.
		/// </summary>
		public TLMDCaret(TLMDCustomControl Owner, CaretFlags flags = default(CaretFlags))
			: base(null)
		{
			FOwner = Owner;
			FWidth = 2;
			FHeight = 10;
			FBitmap = null;
			FCreated = false;
			FOldBlinkRate = (ushort)(Borland.Vcl.Windows.Unit.GetCaretBlinkTime());
			FBlinkRate = FOldBlinkRate;
			FEnabled = false;
			FCaretBmp = TLMDCaretBitmap.cbBmpSize;
			FCanEnable = true;
			FBitmap = new TBitmap();
			FHBmp = null;
		}

		/// <summary>
		/// Leaves the caret fields at their type defaults: no owner, no bitmap, and zero width and
		/// height.
		/// </summary>
		public TLMDCaret(System.MarshalByRefObject Owner = null)
			: base(Owner)
		{
		}

		/// <summary>
		/// Size depends on style; with the defaults, csBlock gives a 2×10 caret, csOver and csUnder
		/// are Width wide and 1 high, and csDefault is 1 wide and FontHeight high. A bitmap caret
		/// passes 0×0 because Win32 takes the size from the bitmap.
		/// </summary>
		public void BuildCaret()
		{
			switch (FStyle)
			{
				case TLMDCaretStyles.csDefault:
					Borland.Vcl.Windows.Unit.CreateCaret(FOwner.Handle, 0, 1, (int)FFontHeight);
					break;
				case TLMDCaretStyles.csBlock:
					Borland.Vcl.Windows.Unit.CreateCaret(FOwner.Handle, 0, (int)FWidth, (int)FHeight);
					break;
				case TLMDCaretStyles.csOver:
					Borland.Vcl.Windows.Unit.CreateCaret(FOwner.Handle, 0, (int)FWidth, 1);
					break;
				case TLMDCaretStyles.csUnder:
					Borland.Vcl.Windows.Unit.CreateCaret(FOwner.Handle, 0, (int)FWidth, 1);
					break;
				case TLMDCaretStyles.csUnderBlock:
					Borland.Vcl.Windows.Unit.CreateCaret(FOwner.Handle, 0, (int)FWidth, (int)FHeight);
					break;
				case TLMDCaretStyles.csBitmap:
					switch (FCaretBmp)
					{
						case TLMDCaretBitmap.cbBmpSize:
							Borland.Vcl.Windows.Unit.CreateCaret(FOwner.Handle, FBitmap.Handle, 0, 0);
							break;
						case TLMDCaretBitmap.cbTile:
							// Tile and stretch destroy the current caret, then rebuild FHBmp at
							// Width×Height; they differ only in the flag passed to
							// ZALNETORBmpDraw.
							DestroyCaret();
							if (FHBmp != null)
							{
								FHBmp.Free();
								FHBmp = null;
							}
							FHBmp = new TBitmap();
							FHBmp.Height = (int)FHeight;
							FHBmp.Width = (int)FWidth;
							ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw(FHBmp.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, (int)FWidth, (int)FHeight), FBitmap, (ushort)32, 0);
							Borland.Vcl.Windows.Unit.CreateCaret(FOwner.Handle, FHBmp.Handle, 0, 0);
							break;
						case TLMDCaretBitmap.cbStretch:
							DestroyCaret();
							if (FHBmp != null)
								FHBmp.Free();
							FHBmp = new TBitmap();
							FHBmp.Height = (int)FHeight;
							FHBmp.Width = (int)FWidth;
							ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDraw(FHBmp.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, (int)FWidth, (int)FHeight), FBitmap, (ushort)16, 0);
							Borland.Vcl.Windows.Unit.CreateCaret(FOwner.Handle, FHBmp.Handle, 0, 0);
							break;
					}
					break;
			}
			// The blink rate is applied after the caret exists.
			Borland.Vcl.Windows.Unit.SetCaretBlinkTime((uint)FBlinkRate);
		}

		public void DestroyCaret()
		{
			// Acts only when the owner has a window handle, and restores the saved blink time
			// before destroying the caret.
			if (FOwner != null && FOwner.HandleAllocated())
			{
				Borland.Vcl.Windows.Unit.SetCaretBlinkTime((uint)FOldBlinkRate);
				Borland.Vcl.Windows.Unit.DestroyCaret();
			}
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				DestroyCaret();
				Borland.Vcl.Windows.Unit.SetCaretBlinkTime((uint)FOldBlinkRate);
				if (FHBmp != null)
					FHBmp.Free();
				if (FBitmap != null)
					FBitmap.Free();
	
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Copies only blink rate, size and style. Bitmap, image settings, font height and bitmap
		/// mode are kept, and a self-assign or a source of another type changes nothing.
		/// </summary>
		public override void Assign(System.MarshalByRefObject Source)
		{
			if (!System.Object.Equals(Source, this))
			{
				if (Source is TLMDCaret)
				{
					TLMDCaret P = (TLMDCaret)(Source);
					FBlinkRate = P.BlinkRate;
					FWidth = P.Width;
					FHeight = P.Height;
					FStyle = P.Style;
				}
			}
		}

		/// <summary>
		/// Reloads FBitmap from the image list item at ListIndex/ImageIndex; a caret that is
		/// already built keeps its old image.
		/// </summary>
		public void GetIMLChange(object Sender)
		{
			if (FBitmap == null) FBitmap = new TBitmap();
			ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap(FImageList, (int)FListIndex, (int)FImageIndex, FBitmap);
		}

		public void Enable()
		{
			// Does nothing when bit 16 of the owner's component state is set or when CanEnable is
			// false.
			if (((int)TComponentHelper.get_ComponentState(FOwner) & 16) == 0)
			{
				if (FCanEnable)
				{
					FEnabled = true;
					if (!FCreated)
					{
						FCreated = true;
						BuildCaret();
					}
					Borland.Vcl.Windows.Unit.SetCaretBlinkTime(FBlinkRate);
					Borland.Vcl.Windows.Unit.ShowCaret(FOwner.Handle);
				}
			}
		}

		/// <summary>
		/// Hides the caret but does not destroy it, so a later Enable shows the same caret again.
		/// </summary>
		public void Disable()
		{
			FEnabled = false;
			Borland.Vcl.Windows.Unit.HideCaret(FOwner.Handle);
			Borland.Vcl.Windows.Unit.SetCaretBlinkTime(FOldBlinkRate);
		}

		public void SetCaretPos(int X, int Y)
		{
			// Moves the system caret only while the owner has focus; otherwise the call is
			// dropped.
			if (FOwner.Focused())
				Borland.Vcl.Windows.Unit.SetCaretPos(X, Y);
		}

		[BrowsableAttribute(false)]
		public ushort FontHeight
		{
			get
			{
				return FFontHeight;
			}
			
			set
			{
				SetWord(4, value);
			}
		}

		[BrowsableAttribute(false)]
		public bool Enabled
		{
			get
			{
				return FEnabled;
			}
		}

		[BrowsableAttribute(false)]
		public bool CanEnable
		{
			get
			{
				return FCanEnable;
			}
			
			set
			{
				FCanEnable = value;
			}
		}

		[BrowsableAttribute(false)]
		public int Row
		{
			get
			{
				return GetPos(0);
			}
			
			set
			{
				SetPos(0, value);
			}
		}

		[BrowsableAttribute(false)]
		public int Col
		{
			get
			{
				return GetPos(1);
			}
			
			set
			{
				SetPos(1, value);
			}
		}

		[BrowsableAttribute(true)]
		public ushort BlinkRate
		{
			get
			{
				return FBlinkRate;
			}
			
			set
			{
				// Only stored; it takes effect at the next Enable or BuildCaret.
				FBlinkRate = (ushort)(value);
			}
		}

		[DefaultValueAttribute((short)0)]
		[BrowsableAttribute(true)]
		public TLMDCaretStyles Style
		{
			get
			{
				return FStyle;
			}
			
			set
			{
				SetStyle(value);
			}
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)2)]
		public ushort Width
		{
			get
			{
				return FWidth;
			}
			
			set
			{
				SetWord(0, value);
			}
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)10)]
		public ushort Height
		{
			get
			{
				return FHeight;
			}
			
			set
			{
				SetWord(1, value);
			}
		}

		[BrowsableAttribute(true)]
		public TCustomImageList ImageList
		{
			get
			{
				return FImageList;
			}
			
			set
			{
				SetImageList(value);
			}
		}

		[DefaultValueAttribute((short)0)]
		[BrowsableAttribute(true)]
		public ushort ImageIndex 
		{
			get
			{
				return FImageIndex;
			}
			
			set
			{
				SetWord(2, value);
			}
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public ushort ListIndex
		{
			get
			{
					return FListIndex;
			}
			
			set
			{
				SetWord(3, value);
			}
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public TLMDCaretBitmap CaretBmpMode
		{
			get
			{
				return FCaretBmp;
			}
			
			set
			{
				FCaretBmp = value;
			}
		}

		[BrowsableAttribute(true)]
		public TBitmap Bitmap
		{
			get
			{
				return FBitmap;
			}
			
			set
			{
				SetBitmap(value);
			}
		}
	}
}
