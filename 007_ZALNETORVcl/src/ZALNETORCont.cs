/*
 * Keeps four shared resource lists (bitmaps, images, waves, strings), saves them with component
 * data, and blends fill images onto bitmaps. TLMDContainer owns the four lists and listens to
 * their change events; when bit 16 of its component state is set, it copies each changed list into
 * the global ZALNETORContainer. TLMDContainerCtrl either builds its own container or points at
 * that global one, and registers each non-empty list as a binary stream property. TLMDAlphaObject
 * follows one item of an image list through a change link, keeps the item's bitmap in its fill
 * object, and blends the fill onto a target bitmap at FStrength.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCont")]
	public class TLMDContainer : TLMDBaseController
	{
		#region variables
		/// <summary>
		/// The four lists are created in the constructor, and this container is their owner. The
		/// property setters copy content into them with Assign rather than replacing the objects.
		/// </summary>
		internal TLMDBitmapList FBitmapList;

		internal TLMDImageList FImageList;

		internal TLMDWaveList FWaveList;

		internal TLMDStringList FStringList;
		#endregion
		#region methods
		internal void SetBitmapList(TLMDBitmapList aValue)
		{
			// Assign copies the items into the existing list. The list's OnChange handler,
			// GetChange, stays attached.
			FBitmapList.Assign(aValue);
		}

		internal void SetImageList(TLMDImageList aValue)
		{
			this.FImageList.Assign(aValue);
		}

		internal void SetStringList(TLMDStringList aValue)
		{
			this.FStringList.Assign(aValue);
		}

		internal void SetWaveList(TLMDWaveList aValue)
		{
			this.FWaveList.Assign(aValue);
		}

		protected internal override void GetChange(Object Sender)
		{
			// Only when bit 16 of the component state is set, and only on a container other than
			// the shared ZALNETORContainer, each changed list is copied into the matching list of
			// the shared container. The base handler still runs in every case.
			if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) != 0 && !object.Equals(this, ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer))
			{
				if (object.Equals(Sender, this.FBitmapList))
				{
					ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer.BitmapList.Assign(this.FBitmapList);
				}
				if (object.Equals(Sender, this.FImageList))
				{
					ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer.ImageList.Assign(this.FImageList);
				}
				if (object.Equals(Sender, this.FWaveList))
				{
					ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer.WaveList.Assign(this.FWaveList);
				}
				if (object.Equals(Sender, this.FStringList))
				{
					ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer.StringList.Assign(this.FStringList);
				}
			}
			// The base handler runs last, after any copy into the global container is done.
			base.GetChange(Sender);
		}

		public TLMDContainer(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			// Each list reports its changes to GetChange. That is how a change here can reach the
			// global container.
			this.FBitmapList = new TLMDBitmapList(this);
			this.FBitmapList.OnChange = this.GetChange;
			this.FImageList = new TLMDImageList(this);
			this.FImageList.OnChange = this.GetChange;
			this.FStringList = new TLMDStringList(this);
			this.FStringList.OnChange = this.GetChange;
			this.FWaveList = new TLMDWaveList(this);
			this.FWaveList.OnChange = this.GetChange;
		}

		public override void  Dispose()
		{
			if (!Disposed_)
			{
				// The handlers are detached before the lists are freed, so no change event can
				// reach GetChange during teardown.
				this.FBitmapList.OnChange = null;
				this.FImageList.OnChange = null;
				this.FStringList.OnChange = null;
				this.FWaveList.OnChange = null;
				this.FBitmapList.Free();
				this.FImageList.Free();
				this.FWaveList.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion
		#region Properties
		[Browsable(false)]
		public TLMDBitmapList BitmapList
		{
			get
			{
				TLMDBitmapList result = this.FBitmapList;
				return result;
			}
			set
			{
				this.SetBitmapList(value);
			}
		}

		[Browsable(false)]
		public TLMDImageList ImageList
		{
			get
			{
				TLMDImageList result = this.FImageList;
				return result;
			}
			set
			{
				this.SetImageList(value);
			}
		}

		[Browsable(false)]
		public TLMDStringList StringList
		{
			get
			{
				TLMDStringList result = this.FStringList;
				return result;
			}
			set
			{
				this.SetStringList(value);
			}
		}

		[Browsable(false)]
		public TLMDWaveList WaveList
		{
			get
			{
				TLMDWaveList result = this.FWaveList;
				return result;
			}
			set
			{
				this.SetWaveList(value);
			}
		}
		#endregion
	}
}
namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCont")]
	public class TLMDContainerCtrl : TLMDCustomComponent, System.IDisposable
	{
		#region variables
		internal TLMDContainer FContainer;

		/// <summary>
		/// Selects which list ReadStream and WriteStream work on: 1 bitmap, 2 image, 3 wave, 4
		/// string list. Any other value makes them do nothing.
		/// </summary>
		internal byte FInternal;

		protected internal bool Disposed_;
		#endregion
		#region methods
		internal void ReadStream(Borland.Vcl.Classes.TStream Stream)
		{
			// The stream goes to the list chosen by whatever FInternal holds at the moment of the
			// call.
			switch (FInternal)
			{
				case 1  :
					FContainer.BitmapList.LoadFromStream(Stream);
					break;
				
				case 2  :
					FContainer.ImageList.LoadFromStream(Stream);
					break;
				
				case 3  :
					FContainer.WaveList.LoadFromStream(Stream);
					break;
				
				case 4  :
					FContainer.StringList.LoadFromStream(Stream);
					break;
				
				default:
					break;
				
			}
		}

		internal void WriteStream(Borland.Vcl.Classes.TStream Stream)
		{
			switch (FInternal)
			{
				case 1  :
					FContainer.BitmapList.SaveToStream(Stream);
					break;
				
				case 2  :
					FContainer.ImageList.SaveToStream(Stream);
					break;
				
				case 3  :
					FContainer.WaveList.SaveToStream(Stream);
					break;
				
				case 4  :
					FContainer.StringList.SaveToStream(Stream);
					break;
				
				default:
					break;
				
			}
		}

		// Class name without its four-letter prefix, at most 30 characters.
		internal static string GetStreamName(object aList)
		{
			// For example, a type named TLMDBitmapList gives "BitmapList". A name of four
			// characters or fewer gives an empty string.
			string name = aList.GetType().Name;
			if (name.Length <= 4)
			{
				return "";
			}
			return name.Substring(4, Math.Min(30, name.Length - 4));
		}

		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
			// FInternal is set to 1, 2, 3 and then 4, before the matching list's binary property
			// is registered. It is left at 4 afterwards.
			FInternal = 1;
			// The last argument tells the filer whether there is data to write, so an empty list
			// is not written.
			Filer.DefineBinaryProperty(GetStreamName(FContainer.BitmapList), new Borland.Vcl.Classes.TStreamProc(this.ReadStream), new Borland.Vcl.Classes.TStreamProc(this.WriteStream), !FContainer.BitmapList.Empty);
			FInternal = 2;
			Filer.DefineBinaryProperty(GetStreamName(FContainer.ImageList), new Borland.Vcl.Classes.TStreamProc(this.ReadStream), new Borland.Vcl.Classes.TStreamProc(this.WriteStream), !FContainer.ImageList.Empty);
			FInternal = 3;
			Filer.DefineBinaryProperty(GetStreamName(FContainer.WaveList), new Borland.Vcl.Classes.TStreamProc(this.ReadStream), new Borland.Vcl.Classes.TStreamProc(this.WriteStream), !FContainer.WaveList.Empty);
			FInternal = 4;
			Filer.DefineBinaryProperty(GetStreamName(FContainer.StringList), new Borland.Vcl.Classes.TStreamProc(this.ReadStream), new Borland.Vcl.Classes.TStreamProc(this.WriteStream), !FContainer.StringList.Empty);
		}

		protected internal override void Notification(System.ComponentModel.Component AComponent, Borland.Vcl.Classes.TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			// The clear runs only when this component is itself being removed, bit 16 of its state
			// is set and FInternal is not 255. All four lists of the global container are then
			// emptied.
			if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) != 0 && object.Equals(AComponent, this) && Operation == TOperation.opRemove && FInternal != 255)
			{
				ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer.BitmapList.Clear();
				ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer.ImageList.Clear();
				ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer.WaveList.Clear();
				ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer.StringList.Clear();
			}
		}

		public TLMDContainerCtrl(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FInternal = 0;
			// With bit 16 set, the control creates and owns its own container. Otherwise it uses
			// the global container and does not own it.
			if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) != 0)
			{
				FContainer = new TLMDContainer(this);
			}
			else
			{
				FContainer = ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer;
			}
		}
		#region IDisposable Members
		public virtual void  Dispose()
		{
			if (!Disposed_)
			{
				// The same bit as in the constructor decides ownership, so only a container this
				// control created is freed here.
				if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & 16) != 0)
				{
					FContainer.Free();
				}
				base.Dispose();
				Disposed_ = true;
			}
		}
		#endregion
		#endregion
		#region Properties
		[Browsable(false)]
		public TLMDContainer Container
		{
			get
			{
				TLMDContainer result = this.FContainer;
				return result;
			}
		}

		public string About
		{
			[return: TLMDAboutVar]
			get
			{
				string result = base.About;
				return result;
			}
			[param: TLMDAboutVar]
			set
			{
				base.About = value;
			}
		}

		public bool stored_About()
		{
			bool Result = base.stored_About();
			return Result;
		}
		#endregion
	}
}
namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORAlphaObject")]
	public class TLMDAlphaObject : TLMDObject, System.IDisposable
	{
		#region variables
		internal TCustomImageList FImageList;

		/// <summary>
		/// Blend strength handed to the bitmap blend. It starts at 0.6, and a value of exactly 1
		/// makes Enabled return false.
		/// </summary>
		internal System.Single FStrength;

		/// <summary>
		/// FImageIndex and FListIndex together pick one item in FImageList. IMLEmpty checks whether
		/// that item exists.
		/// </summary>
		internal Int32 FImageIndex;

		internal Int32 FListIndex;

		internal Boolean FTransparent;

		internal TLMDFillObject FFillObject;

		/// <summary>
		/// Subscribed to the current image list, so changes in that list call GetIMLChange.
		/// </summary>
		internal TChangeLink FChangeLink;

		protected internal bool Disposed_;
		#endregion
		#region methods
		internal void SetInteger(Int32 index, Int32 aValue)
		{
			switch (index)
			{
				case 0  :
					this.FImageIndex = aValue;
					break;
				case 1  :
					this.FListIndex = aValue;
					break;
				default:
					break;
			}
			// The bitmap is refreshed and a change is raised even when the value is unchanged or
			// the index is unknown. SetBoolean and SetSingle, by contrast, skip equal values.
			GetIMLChange(null);
		}

		internal void SetBoolean(Int32 index, Boolean aValue)
		{
			if (index == 0 && aValue != this.FTransparent)
			{
				this.FTransparent = aValue;
				GetChange(null);
			}
		}

		internal void SetSingle(System.Single aValue)
		{
			if (aValue != this.FStrength)
			{
				this.FStrength = aValue;
				GetChange(null);
			}
		}

		internal void SetFillObject(TLMDFillObject aValue)
		{
			this.FFillObject.Assign(aValue);
		}

		internal void SetImageList(TCustomImageList aValue)
		{
			// The change link moves from the old list to the new one, so only the current list
			// sends change notifications. A null list has no subscription.
			if (FImageList != null)
			{
				this.FImageList.UnRegisterChanges(this.FChangeLink);
			}
			this.FImageList = aValue;
			if (FImageList != null)
			{
				this.FImageList.RegisterChanges(this.FChangeLink);
			}
			GetIMLChange(null);
		}

		internal void GetIMLChange(Object Sender)
		{
			if (!IMLEmpty())
			{
				// The selected item's bitmap is written into the fill object's ListBitmap. When
				// the list is missing or the indexes are invalid, ListBitmap is cleared instead.
				ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLItemBitmap(this.ImageList, this.ListIndex, this.ImageIndex, this.FFillObject.ListBitmap);
			}
			else
			{
				this.FFillObject.ListBitmap = null;
			}
			// Every path ends here, so any change of list, index or list content raises this
			// object's change event.
			GetChange(this.FFillObject);
		}

		internal Boolean IMLEmpty()
		{
			Boolean Result;
			Result = !(FImageList != null && ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLIsValidItem(this.FImageList, this.FListIndex, this.FImageIndex));
			return Result;
		}

		protected internal override void GetChange(Object Sender)
		{
			// The sender is dropped, so listeners of this object always receive null.
			base.GetChange(null);
		}

		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
			// "Internal" is written only when CheckCont accepts the image list as a global
			// identifier. Reading it back resolves the identifier and attaches the list through
			// SetImageList.
			Filer.DefineProperty("Internal", new Borland.Vcl.Classes.TReaderProc(this.ReadIdent), new Borland.Vcl.Classes.TWriterProc(this.WriteIdent), CheckCont());
		}

		protected internal void ReadIdent(Borland.Vcl.Classes.TReader Reader)
		{
			SetImageList(ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORReadGlobalIdent(Reader));
		}

		protected internal void WriteIdent(Borland.Vcl.Classes.TWriter Writer)
		{
			ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORWriteGlobalIdent(Writer, FImageList);
		}

		protected internal Boolean CheckCont()
		{
			Boolean Result;
			Result = ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsGlobalIdent(this.FImageList);
			return Result;
		}

		protected internal Boolean HasControl()
		{
			Boolean Result;
			// True only for a list that is set and not owned by the global container.
			// stored_ImageList uses it, so a list owned by the global container is not stored as
			// ImageList.
			Result = this.FImageList != null && !object.Equals(Borland.Vcl.Classes.TComponentHelper.get_Owner(this.FImageList), ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer);
			return Result;
		}

		protected internal Boolean HasNonDefaultStrength()
		{
			Boolean Result;
			// The comparison is done in millionths against the constructor default of 0.6. A
			// strength of 0.6000001 rounds to 600000 and counts as default, while 0.61 gives
			// 610000 and is stored.
			Result = !((long)Math.Round(this.FStrength * 1e6) == 600000L);
			return Result;
		}

		protected internal Boolean Transparent
		{
			get
			{
				Boolean result = this.FTransparent;
				return result;
			}
			set
			{
				SetBoolean(0, value);
			}
		}

		public TLMDAlphaObject(MarshalByRefObject AOwner = null) : base(null)
		{
			this.FListIndex = 0;
			this.FImageIndex = 0;
			this.FImageList = null;
			this.FChangeLink = new TChangeLink();
			// The change link and the fill object are wired before anything can trigger a change.
			this.FChangeLink.OnChange = this.GetIMLChange;
			this.FFillObject = new TLMDFillObject(null);
			this.FFillObject.OnChange = this.GetChange;
			FImageIndex = 0;
			FListIndex = 0;
			FStrength = 0.6f;
			FTransparent = false;
		}
		#region IDisposable Members
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// Handlers are cleared before each object is freed, so freeing them does not call
				// back into this object.
				this.FChangeLink.OnChange = null;
				this.FChangeLink.Free();
				this.FFillObject.OnChange = null;
				this.FFillObject.Free();
				Disposed_ = true;
			}
		}
		#endregion

		public override void Assign(MarshalByRefObject Source)
		{
			if (!object.Equals(Source, this))
			{
				if (Source is TLMDAlphaObject)
				{
					TLMDAlphaObject V = Source as TLMDAlphaObject;
					// The fields are copied directly, without their setters. SetImageList runs
					// last, so the single bitmap refresh already sees the copied indexes.
					FFillObject.Assign(V.FillObject);
					FTransparent = V.Transparent;
					FStrength = V.Strength;
					FImageIndex = V.ImageIndex;
					FListIndex = V.ListIndex;
					SetImageList(V.ImageList);
				}
				else
				{
					base.Assign(Source);
				}
			}
		}

		public override string GetSetStr()
		{
			string Result = "";
			// For example, a brush fill at strength 0.6 gives "{Enabled (brush), strength:
			// 0.600}". A fill style of sfNone gives "{Disabled}".
			if (FFillObject.Style != TLMDFillStyle.sfNone)
			{
				Result = "{Enabled (";
				switch (FillObject.Style)
				{
					case TLMDFillStyle.sfBrush :
						Result = Result + "brush";
						break;
					case TLMDFillStyle.sfBitmap :
						Result = Result + "bmp";
						break;
					case TLMDFillStyle.sfImage :
						Result = Result + "bmp";
						break;
					default:
						// sfGradient adds "grad". Any other style adds nothing, which leaves
						// "Enabled ()".
						if (FillObject.Style == TLMDFillStyle.sfGradient) Result = Result + "grad";
						break;
				}
				Result = Result + "), strength: " + Borland.Vcl.SysUtils.Unit.FloatToStrF(FStrength, Borland.Vcl.SysUtils.TFloatFormat.ffFixed, 5, 3) + "}";
			}
			else
			{
				Result = "{Disabled}";
			}
			return Result;
		}

		public Boolean Enabled()
		{
			Boolean Result;
			// False when there is no fill or when the strength equals exactly 1.
			Result = !(FFillObject.Style == TLMDFillStyle.sfNone || FStrength == 1);
			return Result;
		}

		[return: Borland.Vcl.Windows.THandle]
		public System.IntPtr GetPalette()
		{
			System.IntPtr Result = (IntPtr.Zero);
			// With no fill, the result stays IntPtr.Zero.
			if (FFillObject.Style != TLMDFillStyle.sfNone)
			{
				Result = FFillObject.Palette;
			}
			return Result;
		}

		public void AlphaBlend(TBitmap Target)
		{
			if (FFillObject.Style != TLMDFillStyle.sfNone)
			{
				// The rectangle uses inclusive bounds. For a 100×50 target it is (0,0,99,49), and
				// the +1 below brings Temp back to 100×50.
				TRect Copy = Borland.Vcl.Types.Unit.Rect(0, 0, Target.Width - 1, Target.Height - 1);
				TBitmap Temp = new TBitmap();
				try
				{
					Temp.Width = Copy.Right - Copy.Left + 1;
					Temp.Height = Copy.Bottom - Copy.Top + 1;
					// Temp is filled over its full clip area with the fill object, using white as
					// the colour argument.
					FFillObject.FillCanvas(Temp.Canvas, Temp.Canvas.ClipRect, TColor.clWhite);
					Temp.TransparentColor = FFillObject.Bitmap.TransparentColor;
					// Both bitmaps are set to 24-bit, even when the target is empty and no blend
					// follows.
					Target.PixelFormat = TPixelFormat.pf24bit;
					Temp.PixelFormat = TPixelFormat.pf24bit;
					// The fill in Temp is blended into Target at FStrength, starting at the origin
					// of both bitmaps.
					if (!Target.Empty)
						ZALNETOR.Vcl.Units.ZALNETORBmp.ZALNETORBmpAlphaBlend(Target, Temp, Copy, Borland.Vcl.Types.Unit.Point(0, 0), Target, FStrength, Borland.Vcl.Types.Unit.Point(Copy.Left, Copy.Top));
				}
				finally
				{
					Temp.Free();
				}
			}
		}

		public void ControlBlend(TBitmap OriginalBack, TRect ControlsRect, TRect DestinationRect, TCanvas Target, TRect Src)
		{
			TBitmap Temp = new TBitmap();
			try
			{
				// Temp is sized to ControlsRect and filled with that part of OriginalBack. It is
				// then blended, and its Src region is drawn into DestinationRect on Target.
				Temp.Width = ControlsRect.Right - ControlsRect.Left;
				Temp.Height = ControlsRect.Bottom - ControlsRect.Top;
				Temp.Canvas.CopyRect(Temp.Canvas.ClipRect, OriginalBack.Canvas, ControlsRect);
				AlphaBlend(Temp);
				Target.CopyRect(DestinationRect, Temp.Canvas, Src);
			}
			finally
			{
				Temp.Free();
			}
		}
		#endregion
		#region Properties
		[Browsable(true)]
		public TCustomImageList ImageList
		{
			get
			{
				TCustomImageList Result = FImageList;
				return Result;
			}
			set
			{
				SetImageList(value);
			}
		}

		public bool stored_ImageList()
		{
			bool Result = HasControl();
			return Result;
		}
		[DefaultValue(0), Browsable(true)]
		public int ImageIndex
		{
			get
			{
				int result = this.FImageIndex;
				return result;
			}
			set
			{
				SetInteger(0, value);
			}
		}

		[DefaultValue(0), Browsable(true)]
		public int ListIndex
		{
			get
			{
				int result = this.FListIndex;
				return result;
			}
			set
			{
				SetInteger(1, value);
			}
		}

		public System.Single Strength
		{
			get
			{
				System.Single Result = FStrength;
				return Result;
			}
			set
			{
				SetSingle(value);
			}
		}

		public bool stored_Strength()
		{
			bool Result = HasNonDefaultStrength();
			return Result;
		}

		[Browsable(true)]
		public TLMDFillObject FillObject
		{
			get
			{
				TLMDFillObject result = this.FFillObject;
				return result;
			}
			set
			{
				// The fill settings are copied into the existing fill object, which keeps its
				// OnChange handler.
				SetFillObject(value);
			}
		}
		#endregion
	}
}
