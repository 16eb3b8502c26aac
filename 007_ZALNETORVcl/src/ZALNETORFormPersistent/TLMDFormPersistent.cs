/*
 * Keeps a form's placement, size, state, colour and font in an ini control and raises events for
 * the form's window messages. At load time ReadState replaces the owner form's OnShow and
 * OnDestroy with its own handlers and keeps the old ones so it can chain to them; on destroy
 * WriteData saves through either the linked ini control or the application-wide one. Tracking
 * limits and the maximized rectangle are stored twice: as raw property values, where a negative
 * number means the desktop size divided by its absolute value, and as pixel rectangles that
 * SetInteger and SetRunTimeValues resolve from them. WndProc fires events for move, size, colour
 * and font changes and passes min/max, display-change and position-changing messages to
 * HandleMessage.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl.ZALNETORFormPersistent
{
	//
	//  TLMDFormPersistent
	//
	public partial class TLMDFormPersistent : ZALNETORWndProcComponent.TLMDWndProcComponent
	{
		
		/// <summary>
		/// Ini control used when IniUse is ioUseLink; Notification clears it when that control is
		/// removed and can fill it in automatically.
		/// </summary>
		internal ZALNETORIniCtrl.TLMDIniCtrl FIniLink;
		internal ZALNETORIniCtrl.TLMDIniUse FIniUse;
		internal string FSection ;
		internal string FKey ;
		internal TLMDFormIniSaveOptions FIniOptions;
		internal TLMDFormOptions FOptions;
		internal int FDesignPPI;
		/// <summary>
		/// Guard that lets AdaptResolution scale the form only once per instance.
		/// </summary>
		internal bool FInternal;
		internal bool FRestored;
		/// <summary>
		/// Resolved tracking limits in pixels: Left holds the maximum width, Top the maximum
		/// height, Right the minimum width and Bottom the minimum height. Zero means no limit is
		/// set.
		/// </summary>
		internal TRect FTrackInfo;
		/// <summary>
		/// Resolved maximized geometry: Left and Top are the position, Right and Bottom are the
		/// width and height, not corner coordinates.
		/// </summary>
		internal TRect FMaximized;
		/// <summary>
		/// Raw property values as the user entered them. A negative value is resolved against the
		/// desktop by GetRealValue, so -2 means half of the desktop.
		/// </summary>
		internal int FMaximizedHeight ;
		internal int FMaximizedWidth ;
		internal int FMaxHeight ;
		internal int FMaxWidth ;
		internal int FMinHeight ;
		internal int FMinWidth ;
		internal int FMaximizedPosX ;
		internal int FMaximizedPosY ;
		internal TLMDSizingChangeEvent FOnDisplayChange;
		internal TNotifyEvent FOnFontChange;
		internal TNotifyEvent FOnSysColorChange;
		internal TLMDMaxInfoEvent FOnMaximize;
		internal TNotifyEvent FOnMove;
		internal TLMDMovingEvent FOnMoving;
		internal TLMDSizingChangeEvent FOnSize;
		internal TLMDTrackInfoEvent FOnTrackInfoEvent;
		/// <summary>
		/// OnShow and OnDestroy handlers the owner form had before ReadState replaced them; they
		/// are called from this component's own handlers.
		/// </summary>
		internal TNotifyEvent FOwnerFormShow;
		internal TNotifyEvent FOwnerFormDestroy;
		internal TNotifyEvent FOnNoData;
		
		
		public   string About
		{
			[return: ZALNETORTypes.TLMDAboutVar]
			get
			{
				return base.About;
			} 
			[param: ZALNETORTypes.TLMDAboutVar]
			set
			{
				base.About=value;
			} 
		}
		public   bool stored_About()
		{
			return base.stored_About();
		} 
		[Browsable(true)]
		public   ZALNETORIniCtrl.TLMDIniCtrl IniLink
		{
			get
			{
				return FIniLink;
			} 
			set
			{
				this.SetIniLink(value);
			} 
		}
		[Browsable(true), DefaultValue((short)2)]
		public   ZALNETORIniCtrl.TLMDIniUse IniUse
		{
			get
			{
				return FIniUse;
			} 
			set
			{
				FIniUse=value;
			} 
		}
		[Browsable(true), DefaultValue((short)28)]
		public   TLMDFormIniSaveOptions IniSaveOptions
		{
			get
			{
				return FIniOptions;
			} 
			set
			{
				FIniOptions=value;
			} 
		}
		public   string Section
		{
			get
			{
				return FSection;
			} 
			set
			{
				FSection=value;
			} 
		}
		/// <summary>
		/// The section is streamed only when SaveSection finds it differs from the default.
		/// </summary>
		public   bool stored_Section()
		{
			return this.SaveSection();
		} 
		public   string IniKey
		{
			get
			{
				return FKey;
			} 
			set
			{
				FKey=value;
			} 
		}
		/// <summary>
		/// The key is streamed only when SaveKey finds it differs from the default, so a key
		/// derived from the form's class name is rebuilt by the constructor rather than stored.
		/// </summary>
		public   bool stored_IniKey()
		{
			return this.SaveKey();
		} 
		[Browsable(true), DefaultValue(96)]
		public   int DesignPPI
		{
			get
			{
				return FDesignPPI;
			} 
			set
			{
				FDesignPPI=value;
			} 
		}
		[Browsable(true), DefaultValue((short)2)]
		public   TLMDFormOptions Options
		{
			get
			{
				return FOptions;
			} 
			set
			{
				FOptions=value;
			} 
		}
		[Browsable(true), DefaultValue((short)(-1))]
		public   bool Enabled
		{
			get
			{
				return base.Enabled;
			} 
			set
			{
				base.Enabled=value;
			} 
		}
		/// <summary>
		/// The maximized and tracking setters all go through SetInteger with their own index, which
		/// resolves the value and updates the matching rectangle field.
		/// </summary>
		[Browsable(true), DefaultValue(0)]
		public   int MaximizedHeight
		{
			get
			{
				return FMaximizedHeight;
			} 
			set
			{
				this.SetInteger(4, value);
			} 
		}
		[Browsable(true), DefaultValue(0)]
		public   int MaximizedWidth
		{
			get
			{
				return FMaximizedWidth;
			} 
			set
			{
				this.SetInteger(5, value);
			} 
		}
		[Browsable(true), DefaultValue(0)]
		public   int MaximizedPosX
		{
			get
			{
				return FMaximizedPosX;
			} 
			set
			{
				this.SetInteger(6, value);
			} 
		}
		[Browsable(true), DefaultValue(0)]
		public   int MaximizedPosY
		{
			get
			{
				return FMaximizedPosY;
			} 
			set
			{
				this.SetInteger(7, value);
			} 
		}
		[Browsable(true), DefaultValue(0)]
		public   int TrackMaxHeight
		{
			get
			{
				return FMaxHeight;
			} 
			set
			{
				this.SetInteger(0, value);
			} 
		}
		[Browsable(true), DefaultValue(0)]
		public   int TrackMaxWidth
		{
			get
			{
				return FMaxWidth;
			} 
			set
			{
				this.SetInteger(1, value);
			} 
		}
		[Browsable(true), DefaultValue(0)]
		public   int TrackMinHeight
		{
			get
			{
				return FMinHeight;
			} 
			set
			{
				this.SetInteger(2, value);
			} 
		}
		[Browsable(true), DefaultValue(0)]
		public   int TrackMinWidth
		{
			get
			{
				return FMinWidth;
			} 
			set
			{
				this.SetInteger(3, value);
			} 
		}
		[Browsable(false)]
		public   TRect ScreenWorkArea
		{
			get
			{
				return this.GetWorkRect();
			} 
		}
		
		
		/// <summary>
		/// Each event holds only one handler: add replaces any existing handler, and remove clears
		/// it only when the handler passed in is the one stored.
		/// </summary>
		public event TNotifyEvent OnNoRestoreData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnNoRestoreData(value);
			} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnNoRestoreData() == value)
					set_OnNoRestoreData(null);
			} 
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   TNotifyEvent get_OnNoRestoreData()
		{
			return FOnNoData;
		} 
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   void set_OnNoRestoreData(TNotifyEvent Value)
		{
			FOnNoData=Value;
		} 
		
		
		public event TLMDSizingChangeEvent OnDisplayChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnDisplayChange(value);
			} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnDisplayChange() == value)
					set_OnDisplayChange(null);
			} 
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   TLMDSizingChangeEvent get_OnDisplayChange()
		{
			return FOnDisplayChange;
		} 
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   void set_OnDisplayChange(TLMDSizingChangeEvent Value)
		{
			FOnDisplayChange=Value;
		} 
		
		
		public event TNotifyEvent OnFontChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnFontChange(value);
			} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnFontChange() == value)
					set_OnFontChange(null);
			} 
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   TNotifyEvent get_OnFontChange()
		{
			return FOnFontChange;
		} 
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   void set_OnFontChange(TNotifyEvent Value)
		{
			FOnFontChange=Value;
		} 
		
		
		public event TNotifyEvent OnSysColorChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnSysColorChange(value);
			} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnSysColorChange() == value)
					set_OnSysColorChange(null);
			} 
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   TNotifyEvent get_OnSysColorChange()
		{
			return FOnSysColorChange;
		} 
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   void set_OnSysColorChange(TNotifyEvent Value)
		{
			FOnSysColorChange=Value;
		} 
		
		
		public event TLMDMaxInfoEvent OnMaximizeInfo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnMaximizeInfo(value);
			} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnMaximizeInfo() == value)
					set_OnMaximizeInfo(null);
			} 
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   TLMDMaxInfoEvent get_OnMaximizeInfo()
		{
			return FOnMaximize;
		} 
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   void set_OnMaximizeInfo(TLMDMaxInfoEvent Value)
		{
			FOnMaximize=Value;
		} 
		
		
		public event TNotifyEvent OnMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnMove(value);
			} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnMove() == value)
					set_OnMove(null);
			} 
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   TNotifyEvent get_OnMove()
		{
			return FOnMove;
		} 
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   void set_OnMove(TNotifyEvent Value)
		{
			FOnMove=Value;
		} 
		
		
		public event TLMDMovingEvent OnMoving
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnMoving(value);
			} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnMoving() == value)
					set_OnMoving(null);
			} 
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   TLMDMovingEvent get_OnMoving()
		{
			return FOnMoving;
		} 
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   void set_OnMoving(TLMDMovingEvent Value)
		{
			FOnMoving=Value;
		} 
		
		
		public event TLMDSizingChangeEvent OnSize
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnSize(value);
			} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnSize() == value)
					set_OnSize(null);
			} 
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   TLMDSizingChangeEvent get_OnSize()
		{
			return FOnSize;
		} 
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   void set_OnSize(TLMDSizingChangeEvent Value)
		{
			FOnSize=Value;
		} 
		
		
		public event TLMDTrackInfoEvent OnTrackInfo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnTrackInfo(value);
			} 
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnTrackInfo() == value)
					set_OnTrackInfo(null);
			} 
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   TLMDTrackInfoEvent get_OnTrackInfo()
		{
			return FOnTrackInfoEvent;
		} 
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public   void set_OnTrackInfo(TLMDTrackInfoEvent Value)
		{
			FOnTrackInfoEvent=Value;
		} 

		/// <summary>
		/// Runs the type initializer of Unit before this class is used, so Unit's static strings,
		/// such as IDS_FORMSAVE, are set up before the constructor reads them.
		/// </summary>
		static TLMDFormPersistent()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		/// <summary>
		/// Installed as the owner form's OnDestroy by ReadState. At run time it saves state when
		/// the component is enabled, then calls the form's previous OnDestroy handler.
		/// </summary>
		internal void OwnerFormDestroy(object Sender)
		{
			if (Enabled && ((((int)(TComponentHelper.get_ComponentState(this)))&((int)TComponentState.csDesigning)) == 0))
				WriteData();
			if (FOwnerFormDestroy!=null)
				FOwnerFormDestroy(Sender);
		}
		/// <summary>
		/// Turns a raw value into pixels. Zero and positive values pass through unchanged; a
		/// negative value divides the desktop height or width by its absolute value. The division
		/// is integer division, so a 1080-pixel desktop gives 540 for -2 and 154 for -7.
		/// </summary>
		internal int GetRealValue(int aValue, bool vertical)
		{
			int realValue = aValue;
			if (aValue < 0)
				if (vertical)
					realValue = (int)(System.Math.Round((double)(Borland.Vcl.Forms.Unit.Screen.DesktopHeight / System.Math.Abs(aValue))));
				else if (!vertical)
					realValue = (int)(System.Math.Round((double)(Borland.Vcl.Forms.Unit.Screen.DesktopWidth / System.Math.Abs(aValue))));
			return realValue;
		}
		/// <summary>
		/// Stores one raw geometry value selected by Index (0 to 3 for the tracking limits, 4 to 7
		/// for the maximized rectangle) and its resolved pixel value. Values below -100 are
		/// ignored, as are values equal to the current raw value.
		/// </summary>
		internal void SetInteger(int Index, int aValue)
		{
			int realValue = 0;
			if (aValue >= -100)
				switch (Index)
				{
				case 0:
					// A maximum is accepted only if it is zero or not below the current minimum.
					// For example, with a minimum height of 400, setting 600 is stored but setting
					// 300 is ignored.
					if (aValue != FMaxHeight)
					{
						realValue = GetRealValue(aValue, true);
						if ((realValue >= FTrackInfo.Bottom) || (realValue == 0))
						{
							FMaxHeight = aValue;
							FTrackInfo.Top = realValue;
						}
					}
					break;
				case 1:
					if (aValue != FMaxWidth)
					{
						realValue = GetRealValue(aValue, false);
						if ((realValue >= FTrackInfo.Right) || (realValue == 0))
						{
							FMaxWidth = aValue;
							FTrackInfo.Left = realValue;
						}
					}
					break;
				case 2:
					if (aValue != FMinHeight)
					{
						realValue = GetRealValue(aValue, true);
						// A minimum is accepted if it is zero, not above the maximum, or if no
						// maximum is set yet (Top is zero or less).
						if ((realValue <= FTrackInfo.Top) || (FTrackInfo.Top <= 0) || (realValue == 0))
						{
							FMinHeight = aValue;
							FTrackInfo.Bottom = realValue;
						}
					}
					break;
				case 3:
					if (aValue != FMinWidth)
					{
						realValue = GetRealValue(aValue, false);
						if ((realValue <= FTrackInfo.Left) || (FTrackInfo.Left <= 0) || (realValue == 0))
						{
							FMinWidth = aValue;
							FTrackInfo.Right = realValue;
						}
					}
					break;
				// Maximized values are not cross-checked; they are always stored once they pass
				// the -100 floor.
				case 4:
					if (aValue != FMaximizedHeight)
					{
						FMaximizedHeight = aValue;
						FMaximized.Bottom = GetRealValue(aValue, true);
					}
					break;
				case 5:
					if (aValue != FMaximizedWidth)
					{
						FMaximizedWidth = aValue;
						FMaximized.Right = GetRealValue(aValue, false);
					}
					break;
				case 6:
					if (aValue != FMaximizedPosX)
					{
						FMaximizedPosX = aValue;
						FMaximized.Left = GetRealValue(aValue, false);
					}
					break;
				case 7:
					if (aValue != FMaximizedPosY)
					{
						FMaximizedPosY = aValue;
						FMaximized.Top = GetRealValue(aValue, true);
					}
					break;
				}
		}
		/// <summary>
		/// Registers for free notification so that Notification clears FIniLink when the linked
		/// control is destroyed.
		/// </summary>
		internal void SetIniLink(ZALNETORIniCtrl.TLMDIniCtrl aValue)
		{
			FIniLink = aValue;
			if (FIniLink!=null)
				FIniLink.FreeNotification(this);
		}
		/// <summary>
		/// Returns true only for a non-empty key that differs from IDS_FORMSAVE; stored_IniKey uses
		/// this to decide whether to stream the key.
		/// </summary>
		internal bool SaveKey()
		{
			bool isCustomKey;
			if ((FKey == null) || (FKey == "") || (FKey == Unit.IDS_FORMSAVE))
				isCustomKey = false;
			else
				isCustomKey = true;
			return isCustomKey;
		}
		/// <summary>
		/// Same test for the section, compared against IDS_COMMON.
		/// </summary>
		internal bool SaveSection()
		{
			bool isCustomSection;
			if ((FSection == null) || (FSection == "") || (FSection == ZALNETORIniCtrl.Unit.IDS_COMMON))
				isCustomSection = false;
			else
				isCustomSection = true;
			return isCustomSection;
		}
		/// <summary>
		/// Starts from a default TRect and returns whatever SystemParametersInfo writes into it for
		/// action 48.
		/// </summary>
		internal TRect GetWorkRect()
		{
			TRect aRect = default(TRect);
			Borland.Vcl.Windows.Unit.SystemParametersInfo(48, 0, ref aRect, 0);
			return aRect;
		}
		/// <summary>
		/// When position or size is saved, the owner form is switched to poDesigned. The other VCL
		/// Position values place the form themselves and would override bounds restored from the
		/// ini.
		/// </summary>
		protected internal override void Loaded()
		{
			if ((IniUse != ZALNETORIniCtrl.TLMDIniUse.ioNone) && ((FIniOptions & (TLMDFormIniSaveOptions.soPos | TLMDFormIniSaveOptions.soSize)) != 0))
				if (WndOwner.Position != TPosition.poDesigned)
					WndOwner.Position = TPosition.poDesigned;
			base.Loaded();
		}
		/// <summary>
		/// Same poDesigned adjustment as Loaded, applied when base.Init runs.
		/// </summary>
		protected internal override void Init()
		{
			if ((IniUse != ZALNETORIniCtrl.TLMDIniUse.ioNone) && ((FIniOptions & (TLMDFormIniSaveOptions.soPos | TLMDFormIniSaveOptions.soSize)) != 0))
				if (WndOwner.Position != TPosition.poDesigned)
					WndOwner.Position = TPosition.poDesigned;
			base.Init();
		}
		protected internal override void Notification(Component AComponent, TOperation Operation)
		{
			int Index = 0;
			int i = 0;
			TForm aOwner;
			
			base.Notification(AComponent, Operation);
			// Drops the link when the linked ini control is removed.
			if ((Operation == TOperation.opRemove) && (object.Equals(AComponent, FIniLink)))
				FIniLink = null;
			if (Operation == TOperation.opInsert)
			{
				// In link mode, the first ini control inserted while no link is set becomes the
				// link.
				if ((FIniUse == ZALNETORIniCtrl.TLMDIniUse.ioUseLink) && (AComponent is ZALNETORIniCtrl.TLMDIniCtrl) && (FIniLink == null))
					FIniLink = (ZALNETORIniCtrl.TLMDIniCtrl)AComponent;
				// When this component is itself inserted into a form in link mode, it links to an
				// ini control on the owner only if there is exactly one; with none or several,
				// FIniLink is left unchanged.
				if ((TComponentHelper.get_Owner(this) is TCustomForm) && (object.Equals(AComponent, this)))
				{
					if (FIniUse == ZALNETORIniCtrl.TLMDIniUse.ioUseLink)
					{
						aOwner = TComponentHelper.get_Owner(this) as TForm;
						for (int componentIndex = 0; componentIndex <= TComponentHelper.get_ComponentCount(aOwner) - 1; componentIndex++)
						{
							if (TComponentHelper.get_Components(aOwner, componentIndex) is ZALNETORIniCtrl.TLMDIniCtrl)
							{
								Index = componentIndex;
								i = i + 1;
							}
						}
						if (i == 1)
							FIniLink = TComponentHelper.get_Components(aOwner, Index) as ZALNETORIniCtrl.TLMDIniCtrl;
					}
				}
			}
		}
		/// <summary>
		/// At run time, when enabled, the owner's OnShow and OnDestroy handlers are saved and
		/// replaced with this component's own. This assumes the owner is a TForm.
		/// </summary>
		protected internal override void ReadState(TReader Reader)
		{
			TForm aOwner;
			base.ReadState(Reader);
			if (((((int)(TComponentHelper.get_ComponentState(this)))&((int)TComponentState.csDesigning)) == 0) && Enabled)
			{
				aOwner = TComponentHelper.get_Owner(this) as TForm;
				FRestored = false;
				FOwnerFormShow = aOwner.OnShow;
				aOwner.OnShow = new TNotifyEvent(OwnerFormShow);
				FOwnerFormDestroy = aOwner.OnDestroy;
				aOwner.OnDestroy = new TNotifyEvent(OwnerFormDestroy);
			}
		}
		/// <summary>
		/// Resolves all raw limits into pixels against the current desktop. It also clamps the
		/// maximums to the desktop and keeps each nonzero maximum from falling below its minimum.
		/// </summary>
		protected internal void SetRunTimeValues()
		{
			FTrackInfo = Borland.Vcl.Types.Unit.Rect(GetRealValue(FMaxWidth, false), GetRealValue(FMaxHeight, true), GetRealValue(FMinWidth, false), GetRealValue(FMinHeight, true));
			if (FTrackInfo.Left > Borland.Vcl.Forms.Unit.Screen.DesktopWidth)
				FTrackInfo.Left = Borland.Vcl.Forms.Unit.Screen.DesktopWidth;
			if (FTrackInfo.Top > Borland.Vcl.Forms.Unit.Screen.DesktopHeight)
				FTrackInfo.Top = Borland.Vcl.Forms.Unit.Screen.DesktopHeight;
			// A minimum above a set maximum is lowered to it. For example, with a 1920-pixel
			// desktop, a maximum width of -2 gives 960, so a minimum width of 1200 becomes 960.
			if ((FTrackInfo.Right > FTrackInfo.Left) && (FTrackInfo.Left != 0))
				FTrackInfo.Right = FTrackInfo.Left;
			if ((FTrackInfo.Bottom > FTrackInfo.Top) && (FTrackInfo.Top != 0))
				FTrackInfo.Bottom = FTrackInfo.Top;
			// Builds the maximized rectangle in the layout FMaximized expects: position in Left
			// and Top, size in Right and Bottom.
			FMaximized = Borland.Vcl.Types.Unit.Rect(GetRealValue(FMaximizedPosX, false), GetRealValue(FMaximizedPosY, true), GetRealValue(FMaximizedWidth, false), GetRealValue(FMaximizedHeight, true));
		}
		/// <summary>
		/// When disabled, every message goes straight to the base class. When enabled, events and
		/// HandleMessage run before base.WndProc, so handlers see the message before default
		/// processing.
		/// </summary>
		protected internal override void WndProc(ref TMessage Message)
		{
			TWMSize WMMessage;
			
			if (!Enabled)
				base.WndProc(ref Message);
			else
			{
				int msg = Message.Msg;
				// Messages numbered below WM_GETMINMAXINFO are move, size, system colour and font
				// changes; each only raises its event if one is assigned.
				if (msg < Borland.Vcl.Messages.Unit.WM_GETMINMAXINFO)
				{
					if (msg == Borland.Vcl.Messages.Unit.WM_MOVE)
					{
						if (FOnMove!=null)
							FOnMove(this);
					}
					else if (msg == Borland.Vcl.Messages.Unit.WM_SIZE)
					{
						if (FOnSize!=null)
						{
							// TWMSize unpacks width, height and size type from the message
							// parameters for OnSize.
							WMMessage = new TWMSize(Message);
							FOnSize(this, WMMessage.Width, WMMessage.Height, (ushort)WMMessage.SizeType);
						}
					}
					else if (msg == Borland.Vcl.Messages.Unit.WM_SYSCOLORCHANGE)
					{
						if (FOnSysColorChange!=null)
							FOnSysColorChange(this);
					}
					else if (msg == Borland.Vcl.Messages.Unit.WM_FONTCHANGE)
					{
						if (FOnFontChange!=null)
							FOnFontChange(this);
					}
				}
				else if (msg != Borland.Vcl.Messages.Unit.WM_WINDOWPOSCHANGING)
				{
					// Min/max info and display changes always go to HandleMessage, while
					// WM_WINDOWPOSCHANGING goes there only when an OnMoving handler is assigned.
					switch (msg)
					{
					case Borland.Vcl.Messages.Unit.WM_GETMINMAXINFO: 
						HandleMessage(ref Message);
						break;
					case Borland.Vcl.Messages.Unit.WM_DISPLAYCHANGE: 
						HandleMessage(ref Message);
						break;
					}
				}
				else if (FOnMoving!=null)
					HandleMessage(ref Message);
				base.WndProc(ref Message);
			}
		}
		/// <summary>
		/// The key defaults to the owner's class name minus its first character, capped at 250
		/// characters, so an owner class named TMainForm gives MainForm. If the owner is not a
		/// form, or the name is one character or shorter, IDS_FORMSAVE or an empty string is used
		/// instead.
		/// </summary>
		public TLMDFormPersistent(Component AOwner) : base(AOwner)
		{
			string aClassName;
			FDesignPPI = 96;
			FInternal = false;
			FHandleMDI = true;
			FIniUse = ZALNETORIniCtrl.TLMDIniUse.ioNone;
			FIniOptions = TLMDFormIniSaveOptions.soPos | TLMDFormIniSaveOptions.soSize | TLMDFormIniSaveOptions.soState;
			FSection = ZALNETORIniCtrl.Unit.IDS_COMMON;
			if (!(TComponentHelper.get_Owner(this) is TForm))
				FKey = Unit.IDS_FORMSAVE;
			else
			{
				aClassName = Borland.Delphi.System.TObjectHelper.ClassName(TComponentHelper.get_Owner(this));
				FKey = (aClassName.Length > 1) ? aClassName.Substring(1, System.Math.Min(250, aClassName.Length - 1)) : "";
			}
			FOptions = TLMDFormOptions.foAutoShow;
			// At design time the constructor throws ELMDOneInstError when
			// ZALNETORCheckForSameClass reports a match for this owner and class.
			if ((((int)(TComponentHelper.get_ComponentState(this)))&((int)TComponentState.csDesigning)) != 0)
				if (ZALNETORClass.Unit.ZALNETORCheckForSameClass(AOwner, ClassType(), false))
					throw new ZALNETORClass.ELMDOneInstError(Borland.Delphi.System.TObjectHelper.ClassName(this), (byte)0);
		}
		/// <summary>
		/// The Disposed_ flag makes repeated Dispose calls run the base cleanup only once.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Maps rectangle fields the same way FMaximized does; each value passes through
		/// SetInteger, so the -100 floor applies.
		/// </summary>
		public void SetMaximizedRect(TRect aRect)
		{
			MaximizedHeight = aRect.Bottom;
			MaximizedWidth = aRect.Right;
			MaximizedPosX = aRect.Left;
			MaximizedPosY = aRect.Top;
		}
		/// <summary>
		/// Each component goes through SetInteger, so a maximum below the current minimum is
		/// ignored.
		/// </summary>
		public void SetTrackMaxValues(TPoint aValue)
		{
			TrackMaxHeight = aValue.Y;
			TrackMaxWidth = aValue.X;
		}
		public void SetTrackMinValues(TPoint aValue)
		{
			TrackMinHeight = aValue.Y;
			TrackMinWidth = aValue.X;
		}
		/// <summary>
		/// `FInternal` makes this run only once per instance, and only for scaled forms. Controls
		/// are scaled by actual PPI over design PPI. At 120 PPI with a design of 96, a left of 80
		/// becomes 100. Nothing changes when the screen PPI equals `DesignPPI`.
		/// </summary>
		public void AdaptResolution()
		{
			int aActualPPI;
			TForm aForm = WndOwner;
			if ((!FInternal) && (aForm.Scaled))
			{
				FInternal = true;
				// The form takes the screen's PPI before the comparison, so later checks and child
				// scaling use the live value.
				aForm.PixelsPerInch = Borland.Vcl.Forms.Unit.Screen.PixelsPerInch;
				if (aForm.PixelsPerInch != FDesignPPI)
				{
					aActualPPI = aForm.PixelsPerInch;
					// Only the form's direct controls are passed here; ScaleControl recurses into
					// nested containers.
					for (int i = 0; i <= aForm.ControlCount - 1; i++)
						ScaleControl(this, aActualPPI, aForm.get_Controls(i));
				}
			}
		}
		/// <summary>
		/// Does nothing for ioNone, or in link mode when no link is set; global mode reads from the
		/// application-wide ini.
		/// </summary>
		public void ReadData()
		{
			switch (FIniUse)
			{
			case ZALNETORIniCtrl.TLMDIniUse.ioUseLink: 
				if (FIniLink!=null)
					ReadFromLink(this, FIniLink, WndOwner);
				break;
			case ZALNETORIniCtrl.TLMDIniUse.ioUseGlobal: 
				ReadFromLink(this, ZALNETORClass.Unit.ZALNETORApplication.Ini, WndOwner);
				break;
			}
		}
		/// <summary>
		/// Chooses its target the same way ReadData chooses its source, so a form reads back from
		/// the place it wrote to.
		/// </summary>
		public void WriteData()
		{
			switch (FIniUse)
			{
			case ZALNETORIniCtrl.TLMDIniUse.ioUseLink: 
				if (FIniLink!=null)
					WriteToLink(this, FIniLink, WndOwner);
				break;
			case ZALNETORIniCtrl.TLMDIniUse.ioUseGlobal: 
				WriteToLink(this, ZALNETORClass.Unit.ZALNETORApplication.Ini, WndOwner);
				break;
			}
		}
		private static void ScaleControl(TLMDFormPersistent Self, int aActualPPI, TControl aControl)
		{
			// MulDiv multiplies before dividing and rounds, so at 120 PPI with a design of 96 a
			// width of 75 becomes 94 instead of being truncated.
			aControl.SetBounds(Borland.Vcl.Windows.Unit.MulDiv(aControl.Left, aActualPPI, Self.FDesignPPI), Borland.Vcl.Windows.Unit.MulDiv(aControl.Top, aActualPPI, Self.FDesignPPI), Borland.Vcl.Windows.Unit.MulDiv(aControl.Width, aActualPPI, Self.FDesignPPI), Borland.Vcl.Windows.Unit.MulDiv(aControl.Height, aActualPPI, Self.FDesignPPI));
			// Windowed controls hold children whose bounds are relative to them, so each child is
			// scaled as well.
			if (aControl is TWinControl)
			{
				TWinControl aWinControl = (TWinControl)aControl;
				for (int i = 0; i <= aWinControl.ControlCount - 1; i++)
					ScaleControl(Self, aActualPPI, aWinControl.get_Controls(i));
			}
		}
		private static void ReadFromLink(TLMDFormPersistent Self, ZALNETORIniCtrl.TLMDIniCtrl aLink, TForm aForm)
		{
			string aString;
			// The main value defaults to an empty string when the key is missing, and SetIniString
			// receives that string.
			Self.SetIniString(aLink.ReadString(Self.FSection, Self.FKey, ""));
			if ((Self.FIniOptions & TLMDFormIniSaveOptions.soColor) != 0)
			{
				aString = aLink.ReadString(Self.FSection, Self.FKey+"Color", "");
				// Colour and font are applied only when a stored value exists, so a missing key
				// leaves the form's design-time value in place.
				if ((aString != null) && (aString != ""))
					aForm.Color = Borland.Vcl.Graphics.Unit.StringToColor(aString);
			}
			if ((Self.FIniOptions & TLMDFormIniSaveOptions.soFont) != 0)
			{
				aString = aLink.ReadString(Self.FSection, Self.FKey+"Font", "");
				if ((aString != null) && (aString != ""))
					ZALNETORStrings.Unit.ZALNETORAnsiStringToFont(aString, aForm.Font);
			}
		}
		private static void WriteToLink(TLMDFormPersistent Self, ZALNETORIniCtrl.TLMDIniCtrl aLink, TForm aForm)
		{
			aLink.WriteString(Self.FSection, Self.FKey, Self.GetIniString());
			// When colour or font saving is turned off, the old key is deleted, so ReadFromLink
			// cannot later find a stale value under it.
			if ((Self.FIniOptions & TLMDFormIniSaveOptions.soColor) != 0)
				aLink.WriteString(Self.FSection, Self.FKey+"Color", Borland.Vcl.Graphics.Unit.ColorToString(aForm.Color));
			else
				aLink.DeleteKey(Self.FSection, Self.FKey+"Color");
			if ((Self.FIniOptions & TLMDFormIniSaveOptions.soFont) != 0)
				aLink.WriteString(Self.FSection, Self.FKey+"Font", ZALNETORStrings.Unit.ZALNETORAnsiFontToString(aForm.Font));
			else
				aLink.DeleteKey(Self.FSection, Self.FKey+"Font");
		}
	}
}
