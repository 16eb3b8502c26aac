/*
 * Drives the Win32 system caret for an owner control from stored settings: shape, size, blink rate
 * and a bitmap source. BuildCaret turns those settings into a CreateCaret call. Enable builds the
 * caret on first use and shows it, and Disable hides it. The system-wide blink time is read once
 * at construction into FOldBlinkRate and restored by Disable, DestroyCaret and Dispose. Property
 * setters only store values, so a caret that is already built keeps its shape until BuildCaret
 * runs again. GetIMLChange fills FBitmap from an image list, and the bitmap style either uses
 * FBitmap directly or draws it into FHBmp.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCaret")]
	public partial class TLMDCaret: TLMDObject, IDisposable
	{
		/// <summary>
		/// Row is stored in Y and Col in X.
		/// </summary>
		internal TPoint FPos;

		/// <summary>
		/// Working bitmap for the tile and stretch modes, sized Width by Height; FBitmap is the
		/// source drawn into it.
		/// </summary>
		internal TBitmap FHBmp;

		internal TBitmap FBitmap;

		internal TCustomImageList FImageList;

		internal ushort FFontHeight;

		/// <summary>
		/// Blink time captured at construction; it is written back whenever the caret is hidden or
		/// destroyed.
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
		/// Set by the first Enable that passes its checks, so later calls to Enable only show the
		/// caret.
		/// </summary>
		internal bool FCreated;

		internal bool FEnabled;

		internal TLMDCaretBitmap FCaretBmp;

		protected internal bool Disposed_;

		/// <summary>
		/// Index 0 returns Y (Row) and index 1 returns X (Col); any other index returns 0.
		/// </summary>
		internal int GetPos(int Index) {
			int Result = default(int);
			switch (Index) {
			case 0:
				Result = this.FPos.Y;
				break;
			case 1:
				Result = this.FPos.X;
				break;
			}

			return Result;
		}

		internal void SetPos(int Index, int aValue) {
			switch (Index) {
			case 0:
				this.FPos.Y = aValue;
				break;
			case 1:
				this.FPos.X = aValue;
				break;
			}
		}

		internal void SetStyle(TLMDCaretStyles aValue) {
			this.FStyle = aValue;
		}

		/// <summary>
		/// Index 0 sets Width, 1 Height, 2 ImageIndex, 3 ListIndex and 4 FontHeight. Values are
		/// stored only; the caret is not rebuilt.
		/// </summary>
		internal void SetWord(int Index, ushort aValue) {
			switch (Index) {
			case 0:
				if (this.FWidth != aValue) {
					this.FWidth = aValue;
				}

				break;
			case 1:
				if (this.FHeight != aValue) {
					this.FHeight = aValue;
				}

				break;
			case 2:
				this.FImageIndex = (ushort) (int) aValue;
				break;
			case 3:
				this.FListIndex = (ushort) (int) aValue;
				break;
			case 4:
				this.FFontHeight = aValue;
				break;
			}
		}

		internal void SetImageList(TCustomImageList aValue) {
			this.FImageList = aValue;
		}

		/// <summary>
		/// Creates FBitmap if needed, then copies the contents of aValue into it.
		/// </summary>
		internal void SetBitmap(TBitmap aValue) {
			if (this.FBitmap == null) {
				this.FBitmap = new TBitmap();
			}

			this.FBitmap.Assign((MarshalByRefObject) aValue);
		}

		/// <summary>
		/// Starts at 2 by 10 pixels with the current system blink rate and bitmap-size mode, and
		/// creates an empty FBitmap.
		/// </summary>
		[TIdentifier("CreateExt")]public TLMDCaret(TLMDCustomControl Owner,[In][DefaultParameterValue(TCreateKind.Default)]TCreateKind Kind)
			: base((MarshalByRefObject) null) {
			this.FOwner = Owner;
			this.FWidth = 2;
			this.FHeight = 10;
			this.FBitmap = null;
			this.FCreated = false;
			this.FOldBlinkRate = (ushort) Windows.GetCaretBlinkTime();
			this.FBlinkRate = this.FOldBlinkRate;
			this.FEnabled = false;
			this.FCaretBmp = TLMDCaretBitmap.cbBmpSize;
			this.FCanEnable = true;
			this.FBitmap = new TBitmap();
			this.FHBmp = null;
		}

		/// <summary>
		/// Needs the owner's window handle. csDefault gives a caret 1 pixel wide and FontHeight
		/// tall; csBlock and csUnderBlock give Width by Height; csOver and csUnder give Width by 1.
		/// For example, csBlock with the defaults gives a 2 by 10 caret.
		/// </summary>
		public void BuildCaret() {
			switch (this.FStyle) {
			case TLMDCaretStyles.csDefault:
				Windows.CreateCaret(this.FOwner.Handle, (IntPtr) 0, 1, this.FFontHeight);
				break;
			case TLMDCaretStyles.csBlock:
				Windows.CreateCaret(this.FOwner.Handle, (IntPtr) 0, (int) this.FWidth, (int) this.FHeight);
				break;
			case TLMDCaretStyles.csOver:
				Windows.CreateCaret(this.FOwner.Handle, (IntPtr) 0, (int) this.FWidth, 1);
				break;
			case TLMDCaretStyles.csUnder:
				Windows.CreateCaret(this.FOwner.Handle, (IntPtr) 0, (int) this.FWidth, 1);
				break;
			case TLMDCaretStyles.csUnderBlock:
				Windows.CreateCaret(this.FOwner.Handle, (IntPtr) 0, (int) this.FWidth, (int) this.FHeight);
				break;
			case TLMDCaretStyles.csBitmap:
				switch (this.FCaretBmp) {
				case TLMDCaretBitmap.cbBmpSize:
					// When a bitmap handle is passed, CreateCaret takes the caret size from the
					// bitmap, so the zeros do not matter.
					Windows.CreateCaret(this.FOwner.Handle, this.FBitmap.Handle, 0, 0);
					break;
				// Destroys the current caret, replaces FHBmp with a fresh Width by Height bitmap,
				// draws FBitmap into it using flag 32 (the stretch branch uses 16), and builds the
				// caret from FHBmp.
				case TLMDCaretBitmap.cbTile:
					this.DestroyCaret();
					if (this.FHBmp != null) {
						this.FHBmp.Free();
						this.FHBmp = null;
					}

					this.FHBmp = new TBitmap();
					this.FHBmp.Height = (int) this.FHeight;
					this.FHBmp.Width = (int) this.FWidth;
					ZALNETORGraphUtils.ZALNETORBmpDraw(this.FHBmp.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, (int) this.FWidth, (int) this.FHeight),
						this.FBitmap, (ushort) 32, (TColor) 0);
					Windows.CreateCaret(this.FOwner.Handle, this.FHBmp.Handle, 0, 0);
					break;
				case TLMDCaretBitmap.cbStretch:
					this.DestroyCaret();
					if (this.FHBmp != null) {
						this.FHBmp.Free();
					}

					this.FHBmp = new TBitmap();
					this.FHBmp.Height = (int) this.FHeight;
					this.FHBmp.Width = (int) this.FWidth;
					ZALNETORGraphUtils.ZALNETORBmpDraw(this.FHBmp.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, (int) this.FWidth, (int) this.FHeight),
						this.FBitmap, (ushort) 16, (TColor) 0);
					Windows.CreateCaret(this.FOwner.Handle, this.FHBmp.Handle, 0, 0);
					break;
				}

				break;
			}

			// Sets the system-wide blink time for every style, not just for this owner.
			Windows.SetCaretBlinkTime(this.FBlinkRate);
		}

		/// <summary>
		/// Acts only when the owner has a window handle; the saved blink time is restored before
		/// the caret is destroyed.
		/// </summary>
		public void DestroyCaret() {
			if (this.FOwner != null && (this.FOwner.HandleAllocated())) {
				Windows.SetCaretBlinkTime(this.FOldBlinkRate);
				Windows.DestroyCaret();
			}
		}

		/// <summary>
		/// Guarded by Disposed_. It restores the blink time a second time because DestroyCaret
		/// skips that step when the owner has no handle.
		/// </summary>
		public virtual void Dispose() {
			if (!this.Disposed_) {
				this.DestroyCaret();
				Windows.SetCaretBlinkTime(this.FOldBlinkRate);
				if (this.FHBmp != null) {
					this.FHBmp.Free();
				}

				if (this.FBitmap != null) {
					this.FBitmap.Free();
				}

				this.Disposed_ = true;
			}
		}

		/// <summary>
		/// Copies only blink rate, size and style; bitmap, image-list settings, bitmap mode and
		/// position stay unchanged. Non-caret sources and self-assignment do nothing.
		/// </summary>
		public override void Assign(MarshalByRefObject Source) {
			if ((Source != this) && (Source is TLMDCaret)) {
				TLMDCaret SrcObj = ((TLMDCaret) Source);
				this.FBlinkRate = SrcObj.BlinkRate;
				this.FWidth = SrcObj.Width;
				this.FHeight = SrcObj.Height;
				this.FStyle = SrcObj.Style;
			}
		}

		/// <summary>
		/// Copies the image at ListIndex and ImageIndex of FImageList into FBitmap, creating
		/// FBitmap if needed; the caret uses it on the next BuildCaret.
		/// </summary>
		public void GetIMLChange(object Sender) {
			if (this.FBitmap == null) {
				this.FBitmap = new TBitmap();
			}

			ZALNETORCont.LMDIMLItemBitmap(this.FImageList, this.FListIndex, this.FImageIndex, this.FBitmap);
		}

		/// <summary>
		/// Does nothing when bit 16 of the owner's component state is set or CanEnable is false.
		/// </summary>
		public void Enable() {
			if (((int) TComponentHelper.get_ComponentState(this.FOwner) & 16) == 0 && this.FCanEnable) {
				this.FEnabled = true;
				if (!this.FCreated) {
					this.FCreated = true;
					this.BuildCaret();
				}

				Windows.SetCaretBlinkTime((int) this.FBlinkRate);
				Windows.ShowCaret(this.FOwner.Handle);
			}
		}

		/// <summary>
		/// Hides the caret but leaves FCreated set, so the next Enable shows the existing caret
		/// without rebuilding it.
		/// </summary>
		public void Disable() {
			this.FEnabled = false;
			Windows.HideCaret(this.FOwner.Handle);
			Windows.SetCaretBlinkTime(this.FOldBlinkRate);
		}

		/// <summary>
		/// Moves the caret only while the owner has focus; it does not update Row or Col.
		/// </summary>
		public void SetCaretPos(int X, int Y) {
			if (this.FOwner.Focused()) {
				Windows.SetCaretPos(X, Y);
			}
		}

		[Browsable(false)]public ushort FontHeight
		{
			get {
				ushort Result = this.FFontHeight;
				return Result;
			}

			set { this.SetWord(4, value); }
		}

		/// <summary>
		/// Read-only; reflects the last call to Enable or Disable that changed it.
		/// </summary>
		[Browsable(false)]public bool Enabled
		{
			get {
				bool Result = this.FEnabled;
				return Result;
			}
		}

		[Browsable(false)]public bool CanEnable
		{
			get {
				bool Result = this.FCanEnable;
				return Result;
			}

			set { this.FCanEnable = value; }
		}

		[Browsable(false)]public int Row
		{
			get {
				int Result = this.GetPos(0);
				return Result;
			}

			set { this.SetPos(0, value); }
		}

		[Browsable(false)]public int Col
		{
			get {
				int Result = this.GetPos(1);
				return Result;
			}

			set { this.SetPos(1, value); }
		}

		[Browsable(true)]public ushort BlinkRate
		{
			get {
				ushort Result = this.FBlinkRate;
				return Result;
			}

			set { this.FBlinkRate = value; }
		}

		[DefaultValue((short) 0)]
		[Browsable(true)]
		public TLMDCaretStyles Style
		{
			get {
				TLMDCaretStyles Result = this.FStyle;
				return Result;
			}

			set { this.SetStyle(value); }
		}

		[Browsable(true)]
		[DefaultValue((short) 2)]
		public ushort Width
		{
			get {
				ushort Result = this.FWidth;
				return Result;
			}

			set { this.SetWord(0, value); }
		}

		[Browsable(true)]
		[DefaultValue((short) 10)]
		public ushort Height
		{
			get {
				ushort Result = this.FHeight;
				return Result;
			}

			set { this.SetWord(1, value); }
		}

		[Browsable(true)]public TCustomImageList ImageList
		{
			get {
				TCustomImageList Result = this.FImageList;
				return Result;
			}

			set { this.SetImageList(value); }
		}

		[DefaultValue((short) 0)]
		[Browsable(true)]
		public ushort ImageIndex
		{
			get {
				ushort Result = this.FImageIndex;
				return Result;
			}

			set { this.SetWord(2, value); }
		}

		[DefaultValue((short) 0)]
		[Browsable(true)]
		public ushort ListIndex
		{
			get {
				ushort Result = this.FListIndex;
				return Result;
			}

			set { this.SetWord(3, value); }
		}

		[DefaultValue((short) 0)]
		[Browsable(true)]
		public TLMDCaretBitmap CaretBmpMode
		{
			get {
				TLMDCaretBitmap Result = this.FCaretBmp;
				return Result;
			}

			set { this.FCaretBmp = value; }
		}

		[Browsable(true)]public TBitmap Bitmap
		{
			get {
				TBitmap Result = this.FBitmap;
				return Result;
			}

			set { this.SetBitmap(value); }
		}

		/// <summary>
		/// Forces the static initialiser of the ZALNETORCaret unit class to run before this type is
		/// used.
		/// </summary>
		static TLMDCaret() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(ZALNETOR.Vcl.Units.ZALNETORCaret).TypeHandle);
		}

		public enum TCreateKind: byte
		{
			Default = 0
		}

		/// <summary>
		/// Passes Owner to the base class and sets none of the defaults that CreateExt sets,
		/// including FOwner, which Enable, Disable and SetCaretPos use.
		/// </summary>
		public TLMDCaret([DefaultParameterValue(null)]MarshalByRefObject Owner)
			: base(Owner) {
		}
	}
}
