/*
 * Paints the background of its owner form by handling the owner's window messages, and exposes
 * that background through the background interface. WndProc runs only while Enabled: on
 * erase-background it calls PaintClientArea, and if that returns true the default erase is
 * skipped. Size, scroll and palette messages invalidate the window and call BackUpdate. An image
 * list is tracked through a change link and a free notification, so list changes, index changes
 * and freeing the list all repaint the owner. FBack is an optional cached bitmap: it is freed on
 * every change signal, and BackDrawArea copies from it only while it exists.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORCustomFormFill
{
	using System.Runtime.CompilerServices;

	using Borland.Vcl.Classes;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Forms;
	using Borland.Vcl.Graphics;
	using Borland.Vcl.ImgList;
	using Borland.Vcl.Messages;
	using Borland.Vcl.Types;

	using SysUtils = Borland.Vcl.SysUtils;
	using Windows = Borland.Vcl.Windows;
	using Messages = Borland.Vcl.Messages;
	using Types = Borland.Vcl.Types;

    using ZALNETORBackGroundName = ZALNETOR.Vcl.intfZALNETORBackGround.Unit;
    using ZALNETORContName = ZALNETOR.Vcl.ZALNETORCont.Unit;
    using ZALNETORCustomFormFillName = ZALNETOR.Vcl.ZALNETORCustomFormFill.Unit;

	public class TLMDCustomFormFill: ZALNETOR.Vcl.ZALNETORWndProcComponent.TLMDWndProcComponent, ZALNETOR.Vcl.intfZALNETORBackGround.ILMDBackground
	{
		internal TCustomImageList FImageList;
		internal int FIndex;
		internal int FListIndex;
		internal TChangeLink FChangeLink;
		internal bool FDefaultFill;
		internal TLMDPaintMode FPaintMode;
		internal TLMDPaintEvent FOnPaint;
		internal bool FBuffered;
		protected internal bool FFlag;
		protected internal bool EraseBack;
		protected internal TBitmap FBack;

		/// <summary>
		/// Forces the unit's class constructor to run before the first instance is used.
		/// </summary>
		static TLMDCustomFormFill()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomFormFillName).TypeHandle);
		}

		public TLMDCustomFormFill(Component AOwner)
			: base(AOwner)
		{
			FPaintMode = TLMDPaintMode.pcControl;
			FDefaultFill = true;
			FFlag = false;
			EraseBack = false;
			// The change link sends every change in the attached image list to GetIMLChange, which
			// repaints the owner.
			FChangeLink = new TChangeLink();
			FChangeLink.OnChange = (TNotifyEvent)(GetIMLChange);
			FImageList = null;
			FIndex = 0;
			FListIndex = 0;
			FBuffered = false;
			FBack = null;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				// The callback is detached before the link is freed, so a late notification cannot
				// reach a half-disposed instance.
				FChangeLink.OnChange = null;

				{
					// FreeAndNil takes an object by ref, so the field goes through a local and
					// comes back as null.
					object changeLinkObj = FChangeLink;
					SysUtils.Unit.FreeAndNil(ref changeLinkObj);
					FChangeLink = changeLinkObj as TChangeLink;
				}

				DestroyBuffer();

				base.Dispose();

				Disposed_ = true;
			}
		}


		internal void SetImageList(TCustomImageList aValue)
		{
			// The link is unregistered from the old list first, so that list no longer notifies
			// this instance.
			if (FImageList != null)
			{
				FImageList.UnRegisterChanges(FChangeLink);
			}
			FImageList = aValue;
			if (FImageList != null)
			{
				FImageList.RegisterChanges(FChangeLink);
				// FreeNotification makes the list call Notification with opRemove when it is
				// freed; that path calls SetImageList(null) and leaves no dangling reference.
				FImageList.FreeNotification(this);
			}

			// Repaints after every assignment, including a change to null.
			GetIMLChange(null);
		}

		/// <summary>
		/// index 0 selects ImageIndex and 1 selects ListIndex. Negative or unchanged values return
		/// early with no repaint, so setting ImageIndex to -1 keeps FIndex as it was.
		/// </summary>
		internal void SetIndex(int index, int aValue)
		{
			switch (index)
			{
				case 0:
					if ((aValue == FIndex) || (aValue < 0))
					{
						return;
					}

					FIndex = aValue;
					break;
				case 1:
					if ((aValue == FListIndex) || (aValue < 0))
					{
						return;
					}

					FListIndex = aValue;
					break;
			}
			// Another index value changes no field but still repaints when a list is attached.
			if (FImageList != null)
			{
				GetIMLChange(null);
			}

		}

		/// <summary>
		/// Reads and writes the image list reference as a global identifier under the "Internal"
		/// property that DefineProperties registers.
		/// </summary>
		internal void ReadIdent(TReader Reader)
		{
			SetImageList(ZALNETORContName.ZALNETORReadGlobalIdent(Reader));
		}

		internal void WriteIdent(TWriter Writer)
		{
			ZALNETORContName.ZALNETORWriteGlobalIdent(Writer, FImageList);
		}

		internal bool CheckCont()
		{
			return ZALNETORContName.ZALNETORIsGlobalIdent(FImageList);
		}

		/// <summary>
		/// Used by stored_ImageList, so the list is streamed as an ordinary property only when its
		/// owner is not the shared container.
		/// </summary>
		internal bool HasControl()
		{
			return (FImageList != null) && (!Object.Equals(FImageList.Owner, ZALNETORContName.ZALNETORContainer));
		}

		internal void SetPaintMode(TLMDPaintMode aValue)
		{
			if (FPaintMode != aValue)
			{
				FPaintMode = aValue;
				GetChange(null);
			}
		}

		//* Protected area

		protected internal bool IMLEmpty()
		{
			// True when there is no list, or when the (ListIndex, ImageIndex) pair is not a valid
			// item in it.
			return !((FImageList != null) && (ZALNETORContName.LMDIMLIsValidItem(FImageList, FListIndex, ImageIndex)));
		}

		protected internal override void  GetChange(object Sender)
		{
			// Does nothing while disabled or at design time; otherwise it drops the cached buffer
			// and sets FFlag before repainting.
			if (Enabled && !((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == TComponentState.csDesigning))
			{
				DestroyBuffer();
				FFlag = true;
				Invalidate(true);
			}
		}

		protected internal virtual void  GetIMLChange(object Sender)
		{
			Invalidate(true);
		}

		protected internal override void  Init()
		{
			if (Enabled)
			{
				base.Init();
				// While the component is loading, the repaint waits until loading ends.
				if (!((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == TComponentState.csLoading))
					Invalidate(true);
			}
		}

		protected internal void  DestroyBuffer()
		{
			if (FBack != null)
			{
				object backObj = FBack;
				SysUtils.Unit.FreeAndNil(ref backObj);
				FBack = backObj as TBitmap;
			}
		}

		protected internal void  Invalidate(bool flag)
		{
			// The erase argument is true, so the repaint sends WM_ERASEBKGND, which WndProc routes
			// to PaintClientArea.
			if (!((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == TComponentState.csDestroying) && (WndHandle != 0))
			{
				Windows.Unit.InvalidateRect(WndHandle, unchecked(IntPtr.Zero), (LongBool)(-1));
			}
		}

		/// <summary>
		/// Returns true only when it painted, and that tells WndProc to suppress default erasing.
		/// It returns false while the component is loading or being destroyed, and for any paint
		/// mode other than pcOwnerDraw or when no handler is set.
		/// </summary>
		protected internal virtual bool PaintClientArea([Windows.HDC] uint DC)
		{
			TCanvas ownerCanvas;
			{
				TForm owner;
				bool result = false;
				if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csDestroying)) == 0)
				{
					switch (FPaintMode)
					{
						case TLMDPaintMode.pcOwnerDraw:
							if (FOnPaint != null)
							{
								ownerCanvas = new TCanvas();
								ownerCanvas.Handle = DC;
								try
								{
									// With DefaultFill set, the owner's Color is laid down first
									// and the handler draws on top of it.
									if (FDefaultFill)
									{
										owner = WndOwner;
										ownerCanvas.Brush.Color = owner.Color;
										ownerCanvas.FillRect(owner.ClientRect);
									}
									FOnPaint(this, ownerCanvas, Types.Unit.Rect(0, 0, WndOwner.ClientWidth, WndOwner.ClientHeight));
									result = true;
								}
								finally
								{
									// The handle is cleared before Free, so the temporary canvas
									// gives back the DC owned by the erase message.
									ownerCanvas.Handle = 0;
									ownerCanvas.Free();
								}
							}
							break;
					}
				}
				return result;
			}
		}

		protected internal override void RestoreState()
		{
			base.RestoreState();
			Invalidate(true);
		}

		protected internal override void WndProc(ref TMessage Message)
		{
			// While disabled, every message passes straight to the base procedure.
			if (!Enabled)
			{
				base.WndProc(ref Message);
				return;
			}
			switch (Message.Msg)
			{
				case (int)Messages.Unit.WM_ERASEBKGND:
					if (PaintClientArea((uint)new Messages.TWMEraseBkgnd(Message).DC))
					{
						// A nonzero result marks the background as erased, and returning here
						// skips the base procedure.
						Message.Result = (IntPtr)1;
						return;
					}
					break;
				case (int)Messages.Unit.WM_SIZE:
					FFlag = true;
					if (WndHandle != 0)
						Windows.Unit.InvalidateRect(WndHandle, unchecked(IntPtr.Zero), (LongBool)(EraseBack ? 1 : 0));
					BackUpdate();
					break;
				case (int)Messages.Unit.WM_HSCROLL:
				case (int)Messages.Unit.WM_VSCROLL:
					if (WndHandle != 0)
					{
						// Scrolling repaints without erasing.
						Windows.Unit.InvalidateRect(WndHandle, unchecked(IntPtr.Zero), (LongBool)0);
						BackUpdate();
					}
					break;
				case (int)Messages.Unit.WM_PALETTECHANGED:
					Invalidate(true);
					BackUpdate();
					break;
			}
			base.WndProc(ref Message);
		}


		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDPaintEvent get_OnPaint()
		{
			return FOnPaint;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnPaint(TLMDPaintEvent Value)
		{
			FOnPaint = Value;
		}
		
        /// <summary>
        /// Holds a single handler: add replaces any earlier one, and remove clears it only when the
        /// same delegate is passed.
        /// </summary>
        public event TLMDPaintEvent OnPaint
		{
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    add
		    {
		        this.set_OnPaint(value);
		    }
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    remove
		    {
		        if (this.get_OnPaint() == value) this.set_OnPaint(null);
		    }
		} 
    
    	protected internal bool Buffered
		{
			get
			{
				return FBuffered;
			}

			set
			{
				FBuffered = value;
			}
		}

		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			bool HasData = CheckCont();
			// The identifier is written only when CheckCont reports a global identifier.
			Filer.DefineProperty("Internal", new TReaderProc(ReadIdent), new TWriterProc(WriteIdent), HasData);
		}

		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if ((Operation == TOperation.opRemove) && (Object.Equals(AComponent, FImageList)))
				SetImageList(null);

		}

		public TBitmap BackBitmap()
		{
			return FBack;
		}

		public bool BackBitmapCheck()
		{
			return FBack != null;
		}

		/// <summary>
		/// Returns false without drawing when there is no buffer, so the caller must paint itself.
		/// Because BackMapPoint returns its input, src (10,20) with a 50x30 dest copies buffer rect
		/// (10,20)-(60,50).
		/// </summary>
		public bool BackDrawArea(TCanvas Canvas, [In] TRect dest, [In] TPoint src, ushort flags)
		{
			bool drawn = false;
			if (BackBitmapCheck())
			{
				drawn = true;
				TPoint p = BackMapPoint(src);
				Canvas.CopyRect(dest, FBack.Canvas, Types.Unit.Bounds(p.X, p.Y, dest.Right - dest.Left, dest.Bottom - dest.Top));
			}
			return drawn;
		}

		public bool isTransparentSet()
		{
			return false;
		}

		public TPoint BackMapPoint([In] TPoint aValue)
		{
			return aValue;
		}

		[return: Windows.HPALETTE]
		public uint BackBitmapPalette()
		{
			// Returns 0 when no buffer exists.
			uint result = 0;
			if (BackBitmapCheck())
				result = BackBitmap().Palette;
			return result;
		}

		public void BackUpdate()
		{
			ZALNETORBackGroundName.ZALNETORBackUpdate(this, WndOwner);
		}

		/// <summary>
		/// Children are enumerated from the owner form, not from this component.
		/// </summary>
		public TControl BackControl(int index)
		{
			return WndOwner.get_Controls(index);
		}

		public int BackControlCount()
		{
			return WndOwner.ControlCount;
		}

		[return: TLMDAboutVar]
		public string get_About()
		{
			return About;
		}

		public void set_About([TLMDAboutVar]string Value)
		{
			About = Value;
		}

		public bool stored_About()
		{
			return base.stored_About();
		}

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool DefaultFill
		{
			get
			{
				return FDefaultFill;
			}

			set
			{
				FDefaultFill = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool Enabled
		{
			get
			{
				return base.Enabled;
			}

			set
			{
				base.Enabled = value;
			}
		}

		public TCustomImageList get_ImageList()
		{
			return FImageList;
		}

		public void set_ImageList(TCustomImageList aValue)
		{
			SetImageList(aValue);
		}

		public bool stored_ImageList()
		{
			return HasControl();
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int ImageIndex
		{
			get
			{
				return FIndex;
			}

			set
			{
				SetIndex(0, value);
			}
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int ListIndex
		{
			get
			{
				return FListIndex;
			}

			set
			{
				SetIndex(1, value);
			}
		}

		[DefaultValue((short)1)]
		[Browsable(true)]
		public TLMDPaintMode PaintMode
		{
			get
			{
				return FPaintMode;
			}

			set
			{
				SetPaintMode(value);
			}
		}
	}
}
