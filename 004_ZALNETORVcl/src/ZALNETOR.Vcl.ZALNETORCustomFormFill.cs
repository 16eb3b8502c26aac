/*
 * A component that paints its owner form (WndOwner): in owner-draw mode it gives an OnPaint
 * handler a canvas on the form's DC, optionally filled first with the form colour. It follows an
 * optional image list through a change link and free notification, so list changes repaint the
 * form and removing the list clears the reference. Changes to paint mode, image indexes or the
 * list invalidate the form; GetChange also frees the cached background bitmap FBack. Background
 * consumers read FBack and the form's controls through the Back* methods. The image list is
 * streamed either as ImageList or through a custom "Internal" property, depending on the list's
 * owner.
 */
namespace ZALNETOR.Vcl {
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using ZALNETOR.Vcl.Units;
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORCustomFormFill")]
	public class TLMDCustomFormFill : TLMDWndProcComponent, ILMDBackground
	{
		internal Borland.Vcl.ImgList.TCustomImageList FImageList;
		internal int FIndex;
		internal int FListIndex;
		internal Borland.Vcl.ImgList.TChangeLink FChangeLink;
		internal bool FDefaultFill;
		internal TLMDPaintMode FPaintMode;
		internal TLMDPaintEvent FOnPaint;
		internal bool FBuffered;
		/// <summary>
		/// Set true by GetChange; nothing in this class resets it after the constructor.
		/// </summary>
		protected internal bool FFlag;
		protected internal bool EraseBack;
		protected internal Borland.Vcl.Graphics.TBitmap FBack;
		/// <summary>
		/// The old list's link is unregistered before the field is replaced, so the old list stops
		/// calling GetIMLChange. FreeNotification makes a later removal of the new list reach
		/// Notification, which calls back here with null. GetIMLChange runs even for null, so
		/// clearing the list still repaints.
		/// </summary>
		internal void SetImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			if (FImageList != null)
			{
				FImageList.UnRegisterChanges(FChangeLink);
			}
			FImageList = aValue;
			if (FImageList != null)
			{
				FImageList.RegisterChanges(FChangeLink);
				FImageList.FreeNotification(this);
			}
			GetIMLChange(null);
		}

		/// <summary>
		/// Selector 0 sets ImageIndex and 1 sets ListIndex. A negative or unchanged value returns
		/// early with no repaint. Example: ImageIndex 3 set to 3 or -1 returns; set to 5 stores 5,
		/// and the form repaints only if a list is assigned.
		/// </summary>
		internal void SetIndex(int index, int aValue)
		{
			switch (index)
			{
				case 0:
				{
					if (aValue == FIndex || aValue < 0)
					{
						return;
					}
					FIndex = aValue;
					break;
				}
				case 1:
				{
					if (aValue == FListIndex || aValue < 0)
					{
						return;
					}
					FListIndex = aValue;
					break;
				}
			}
			if (FImageList != null)
			{
				GetIMLChange(null);
			}
		}

		internal void ReadIdent(Borland.Vcl.Classes.TReader Reader)
		{
			SetImageList(Units.ZALNETORCont.ZALNETORReadGlobalIdent(Reader));
		}

		internal void WriteIdent(Borland.Vcl.Classes.TWriter Writer)
		{
			Units.ZALNETORCont.ZALNETORWriteGlobalIdent(Writer, FImageList);
		}

		/// <summary>
		/// Decides whether the "Internal" property is written: true only when the container unit
		/// treats the current list as a global ident.
		/// </summary>
		internal bool CheckCont()
		{
			bool Result;
			Result = Units.ZALNETORCont.ZALNETORIsGlobalIdent(FImageList);
			return Result;
		}

		internal bool HasControl()
		{
			bool Result;
			// Stored only when an image list is set and its owner is not the shared
			// ZALNETORContainer; a list owned by that container is saved through the "Internal"
			// property instead.
			Result = !(FImageList == null || Object.Equals(Borland.Vcl.Classes.TComponentHelper.get_Owner(FImageList), Units.ZALNETORCont.ZALNETORContainer));
			return Result;
		}

		internal void SetPaintMode(TLMDPaintMode aValue)
		{
			if (FPaintMode != aValue)
			{
				FPaintMode = aValue;
				GetChange(null);
			}
		}

		/// <summary>
		/// True when no list is set or when the ListIndex/ImageIndex pair is not a valid item
		/// according to LMDIMLIsValidItem.
		/// </summary>
		protected internal bool IMLEmpty()
		{
			bool Result;
			Result = !(FImageList != null && Units.ZALNETORCont.LMDIMLIsValidItem(FImageList, FListIndex, ImageIndex));
			return Result;
		}

		/// <summary>
		/// Does nothing at design time or while disabled. Otherwise FBack is freed so the next
		/// paint rebuilds it, FFlag records the change and the form is invalidated.
		/// </summary>
		protected internal override void GetChange(System.Object Sender)
		{
			if (Enabled && ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (int)Borland.Vcl.Classes.TComponentState.csDesigning) == 0)
			{
				DestroyBuffer();
				FFlag = true;
				Invalidate(true);
			}
		}

		protected internal virtual void GetIMLChange(System.Object Sender)
		{
			Invalidate(true);
		}

		/// <summary>
		/// Only an enabled component initialises; while csLoading is set the repaint is left out.
		/// </summary>
		protected internal override void Init()
		{
			if (Enabled)
			{
				base.Init();
				if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (int)Borland.Vcl.Classes.TComponentState.csLoading) == 0)
				{
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// FreeAndNil takes a ref object, so the bitmap passes through a local and the nulled value
		/// is written back. FBack then reads as absent to BackBitmapCheck, and a second call does
		/// nothing.
		/// </summary>
		protected internal void DestroyBuffer()
		{
			if (!Object.Equals(FBack, null))
			{
				System.Object a = FBack;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref a);
				FBack = (Borland.Vcl.Graphics.TBitmap)a;
			}
		}

		/// <summary>
		/// Returns true only in pcOwnerDraw mode with a handler assigned and neither loading nor
		/// destroying. The temporary canvas wraps the caller's DC, and its handle is reset to zero
		/// in finally before Free. The handler receives the client rect, e.g. (0,0,400,300) for a
		/// 400×300 client area.
		/// </summary>
		protected internal virtual bool PaintClientArea([Borland.Vcl.Windows.THandle] IntPtr DC)
		{
			bool Result = false;
			TCanvas c = null;
			if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (int)(Borland.Vcl.Classes.TComponentState.csLoading | Borland.Vcl.Classes.TComponentState.csDestroying)) == 0)
			{
				TLMDPaintMode a;
				TForm b;
				a = FPaintMode;
				if (a == TLMDPaintMode.pcOwnerDraw && FOnPaint != null)
				{
					c = new Borland.Vcl.Graphics.TCanvas();
					c.Handle = DC;
					try
					{
						if (FDefaultFill)
						{
							b = WndOwner;
							c.Brush.Color = b.Color;
							c.FillRect(b.ClientRect);
						}
						FOnPaint(this, c, Borland.Vcl.Types.Unit.Rect(0, 0, WndOwner.ClientWidth, WndOwner.ClientHeight));
						Result = true;
					}
					finally
					{
						c.Handle = IntPtr.Zero;
						c.Free();
					}
				}
			}
			return Result;
		}

		protected internal override void RestoreState()
		{
			base.RestoreState();
			Invalidate(true);
		}

		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
			// ReadIdent passes the resolved list to SetImageList, so it gets the same link
			// registration and free notification as a normal assignment.
			Filer.DefineProperty("Internal", new Borland.Vcl.Classes.TReaderProc(ReadIdent), new Borland.Vcl.Classes.TWriterProc(WriteIdent), CheckCont());
		}

		/// <summary>
		/// Removal of the held list goes through SetImageList(null), which unregisters the change
		/// link and repaints.
		/// </summary>
		protected internal override void Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if (Operation == Borland.Vcl.Classes.TOperation.opRemove && Object.Equals(AComponent, FImageList))
			{
				SetImageList(null);
			}
		}

		/// <summary>
		/// Only stores the flag; no code in this class reads FBuffered.
		/// </summary>
		protected internal bool Buffered
		{
			get
			{
				bool Result;
				Result = FBuffered;
				return Result;
			}
			set
			{
				FBuffered = value;
			}
		}

		/// <summary>
		/// The change link is created here and wired to GetIMLChange before any list can be
		/// assigned. Defaults are pcControl painting with DefaultFill on.
		/// </summary>
		public TLMDCustomFormFill(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FPaintMode = TLMDPaintMode.pcControl;
			FDefaultFill = true;
			FFlag = false;
			EraseBack = false;
			FChangeLink = new Borland.Vcl.ImgList.TChangeLink();
			FChangeLink.OnChange = GetIMLChange;
			FImageList = null;
			FIndex = 0;
			FListIndex = 0;
			FBuffered = false;
			FBack = null;
		}

		//in lieu of a destructor...
		public override void Destroy()
		{
			// The Disposed_ guard turns repeat calls into no-ops. OnChange is cleared before the
			// link is freed, and the buffer is released before base teardown.
			if (!Disposed_)
			{
				FChangeLink.OnChange = null;
				System.Object a = FChangeLink;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref a);
				FChangeLink = (Borland.Vcl.ImgList.TChangeLink)a;
				DestroyBuffer();
				base.Destroy();
				Disposed_ = true;
			}
		}

		public Borland.Vcl.Graphics.TBitmap BackBitmap()
		{
			Borland.Vcl.Graphics.TBitmap Result;
			Result = FBack;
			return Result;
		}

		public bool BackBitmapCheck()
		{
			bool Result;
			Result = !Object.Equals(FBack, null);
			return Result;
		}

		/// <summary>
		/// Copies a dest-sized block from FBack, starting at BackMapPoint(src), which returns src
		/// unchanged. Example: dest (10,10,60,40) with src (5,5) copies Bounds(5,5,50,30). Without
		/// a buffer it draws nothing and returns false.
		/// </summary>
		public bool BackDrawArea(Borland.Vcl.Graphics.TCanvas Canvas, [In] Borland.Vcl.Types.TRect dest, [In] Borland.Vcl.Types.TPoint src, UInt16 flags)
		{
			bool Result = false;
			Borland.Vcl.Types.TPoint a = default(Borland.Vcl.Types.TPoint);
			if (this.BackBitmapCheck())
			{
				Result = true;
				a = this.BackMapPoint(src);
				Canvas.CopyRect(dest, this.FBack.Canvas, Borland.Vcl.Types.Unit.Bounds(a.X, a.Y, dest.Right - dest.Left, dest.Bottom - dest.Top));
			}
			return Result;
		}

		public bool isTransparentSet()
		{
			bool Result = false;
			return Result;
		}

		public Borland.Vcl.Types.TPoint BackMapPoint([In] Borland.Vcl.Types.TPoint aValue)
		{
			Borland.Vcl.Types.TPoint Result;
			Result = aValue;
			return Result;
		}

		/// <summary>
		/// Zero when there is no buffer; otherwise the cached bitmap's palette.
		/// </summary>
		[return: Borland.Vcl.Windows.THandle]
		public IntPtr BackBitmapPalette()
		{
			IntPtr Result;
			Result = IntPtr.Zero;
			if (this.BackBitmapCheck())
			{
				Result = this.BackBitmap().Palette;
			}
			return Result;
		}

		public void BackUpdate()
		{
			Units.intfZALNETORBackGround.ZALNETORBackUpdate(this, WndOwner);
		}

		/// <summary>
		/// Indexes straight into the owner form's Controls, with no range check here.
		/// </summary>
		public Borland.Vcl.Controls.TControl BackControl(int index)
		{
			Borland.Vcl.Controls.TControl Result;
			Result = WndOwner.get_Controls(index);
			return Result;
		}

		public int BackControlCount()
		{
			return WndOwner.ControlCount;
		}

		[return: TLMDAboutVar()]
		public string get_About()
		{
			string Result;
			Result = base.About;
			return Result;
		}

		public void set_About([TLMDAboutVar()] string Value)
		{
			base.About = Value;
		}

		public System.Boolean stored_About()
		{
			bool Result;
			Result = base.stored_About();
			return Result;
		}

		/// <summary>
		/// Read only by PaintClientArea in owner-draw mode; setting it does not repaint.
		/// </summary>
		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public bool DefaultFill
		{
			get
			{
				bool Result;
				Result = FDefaultFill;
				return Result;
			}
			set
			{
				FDefaultFill = value;
			}
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue((short)(-1))]
		public new bool Enabled
		{
			get
			{
				bool Result;
				Result = base.Enabled;
				return Result;
			}
			set
			{
				base.Enabled = value;
			}
		}

		public Borland.Vcl.ImgList.TCustomImageList get_ImageList()
		{
			Borland.Vcl.ImgList.TCustomImageList Result;
			Result = FImageList;
			return Result;
		}

		public void set_ImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
		{
			SetImageList(aValue);
		}

		/// <summary>
		/// Delegates to HasControl, so a list owned by the shared container is left to the
		/// "Internal" property.
		/// </summary>
		public bool stored_ImageList()
		{
			bool Result;
			Result = HasControl();
			return Result;
		}

		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Browsable(true)]
		public int ImageIndex
		{
			get
			{
				int Result;
				Result = FIndex;
				return Result;
			}
			set
			{
				SetIndex(0, value);
			}
		}

		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Browsable(true)]
		public int ListIndex
		{
			get
			{
				int Result;
				Result = FListIndex;
				return Result;
			}
			set
			{
				SetIndex(1, value);
			}
		}

		[System.ComponentModel.DefaultValue((short)1)]
		[System.ComponentModel.Browsable(true)]
		public TLMDPaintMode PaintMode
		{
			get
			{
				TLMDPaintMode Result;
				Result = FPaintMode;
				return Result;
			}
			set
			{
				SetPaintMode(value);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TLMDPaintEvent get_OnPaint()
		{
			TLMDPaintEvent Result;
			Result = FOnPaint;
			return Result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnPaint(TLMDPaintEvent Value)
		{
			FOnPaint = Value;
		}

		/// <summary>
		/// Holds a single handler. add replaces any current one, and remove clears it only when the
		/// given delegate equals the held one.
		/// </summary>
		public event TLMDPaintEvent OnPaint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				set_OnPaint(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				if (FOnPaint == value)
				{
					set_OnPaint(null);
				}
			}
		}
	}
}
