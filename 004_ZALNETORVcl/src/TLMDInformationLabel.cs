/*
 * A label control that shows a prefix followed by a system value chosen by Info, rebuilt from
 * scratch on each layout and paint. The prefix is either the Caption or the text
 * ZALNETORSysIn.LMDSIInfoToString gives for Info. After it come optional tabs and a colon, then
 * the value from ZALNETORSysIn.GetSystemInfoString, optionally passed through a number format.
 * Property setters store the new value and call GetChange, which resizes through CorrectBounds and
 * then invalidates; Paint calls ReturnCaption again and draws the result inside the bevel. For a
 * few Info kinds a timer ticks; GetTimer sets timerinv so that ReturnCaption compares the fresh
 * value with FKeySet, and the control is refreshed only when the value differs.
 */
using Borland.Delphi;
using ZALNETOR.Vcl.Units;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl
{
	//
	// TLMDInformationLabel 
	//
	[TUnitName("ZALNETOR.Vcl.ZALNETORInformationLabel")]
	public class TLMDInformationLabel : TLMDBaseLabel
	{
		/// <summary>
		/// Win32 DrawText flag values that Paint ORs into the format it passes to
		/// ZALNETORDrawTextExt.
		/// </summary>
		internal const ushort DT_WORDBREAK = 16;
		internal const ushort DT_SINGLELINE = 32;
		internal const ushort DT_EXPANDTABS = 64;
		internal const ushort DT_NOPREFIX = 2048;

		/// <summary>
		/// Selects the value shown; SetInfo uses it to start or stop the timer, the format setters
		/// use it to decide whether to refresh, and ReturnCaption uses it to choose its formatting.
		/// </summary>
		internal TLMDInfoType FInfo;
		internal TLMD3DCaption FFont3D;
		/// <summary>
		/// Passed unchanged to GetSystemInfoString together with Info and the date format.
		/// </summary>
		internal int FDivide;
		internal string FDateTimeFormat;
		internal string FNumberFormat;
		/// <summary>
		/// Last value string seen during a timer tick; starts empty, so the first tick that yields
		/// a non-empty value counts as a change.
		/// </summary>
		internal string FKeySet;
		/// <summary>
		/// True only between GetTimer setting it and ReturnCaption clearing it, so the change check
		/// against FKeySet runs only for timer ticks.
		/// </summary>
		internal bool timerinv;
		internal bool FStandartCaption;
		internal TLMDBevel FBevel;
		/// <summary>
		/// Colon position: 0 puts the colon right after the prefix, i in 1..FTabs puts it after the
		/// i-th tab, and any other value, including the default -1, adds none.
		/// </summary>
		internal sbyte FDB;
		/// <summary>
		/// Number of tabs between prefix and value; ReturnCaption reads it through a byte cast, so
		/// a negative value such as -1 gives 255 tabs.
		/// </summary>
		internal sbyte FTabs;
		internal ushort FIntervall;
		/// <summary>
		/// Owned timer, created in the constructor with GetTimer as handler and freed in Destroy.
		/// </summary>
		internal TLMDTimer FTimerID;
		internal bool FUseGlobalTimer;

		/// <summary>
		/// Ordinal comparison where null counts as an empty string, so null and "" compare equal
		/// (result 0).
		/// </summary>
		private static int CompareStr(string s1, string s2)
		{
			return string.CompareOrdinal(s1 ?? "", s2 ?? "");
		}

		/// <summary>
		/// Copies the settings into the owned object through Assign instead of replacing the
		/// reference, so the OnChange hook set in the constructor stays attached.
		/// </summary>
		internal void SetFont3D(TLMD3DCaption aValue)
		{
			FFont3D.Assign(aValue);
		}

		/// <summary>
		/// Does nothing if the kind is unchanged. Kinds 30–32 tick every 250 ms and kind 33 every
		/// 1000 ms; every other kind stops the timer. The control is then resized and repainted for
		/// the new kind.
		/// </summary>
		internal void SetInfo(TLMDInfoType aValue)
		{
			if (aValue != FInfo)
			{
				FInfo = aValue;
				switch (FInfo)
				{
					case (TLMDInfoType)(30):
					case (TLMDInfoType)(31):
					case (TLMDInfoType)(32):
						FTimerID.Interval = 250;
						FTimerID.Enabled = true;
						break;
					case (TLMDInfoType)(33):
						FTimerID.Interval = 1000;
						FTimerID.Enabled = true;
						break;
					default:
						FTimerID.Enabled = false;
						break;
				}
				// At design time the timer stays off whatever kind was chosen above.
				if (0 != (TComponentHelper.get_ComponentState(this) & TComponentState_.csDesigning))
				{
					FTimerID.Enabled = false;
				}
				GetChange(null);
			}
		}

		internal void SetTabs(sbyte aValue)
		{
			if (aValue != FTabs)
			{
				FTabs = aValue;
				GetChange(null);
			}
		}

		internal void SetDB(sbyte aValue)
		{
			if (aValue != FDB)
			{
				FDB = aValue;
				GetChange(null);
			}
		}

		internal void SetDevide(int aValue)
		{
			if (aValue != FDivide)
			{
				FDivide = aValue;
				GetChange(null);
			}
		}

		/// <summary>
		/// Null and empty count as the same format; only kind 33 is refreshed at once, and for
		/// other kinds the new format is just stored for the next build of the caption.
		/// </summary>
		internal void SetDateTimeFormat([TLMDDateTimeFormat] string aValue)
		{
			if (0 != CompareStr(aValue, FDateTimeFormat))
			{
				FDateTimeFormat = aValue;
				switch (FInfo)
				{
					case (TLMDInfoType)(33):
						GetChange(null);
						break;
				}
			}
		}

		/// <summary>
		/// Refreshes only for the kinds listed here. ReturnCaption also formats kind 44, so for
		/// that kind a new format shows at the next repaint.
		/// </summary>
		internal void SetNumberFormat(string aValue)
		{
			if (0 != CompareStr(aValue, FNumberFormat))
			{
				FNumberFormat = aValue;
				switch (FInfo)
				{
					case (TLMDInfoType)(3):
					case (TLMDInfoType)(4):
					case (TLMDInfoType)(8):
					case (TLMDInfoType)(9):
					case (TLMDInfoType)(10):
					case (TLMDInfoType)(11):
					case (TLMDInfoType)(12):
					case (TLMDInfoType)(13):
					case (TLMDInfoType)(14):
					case (TLMDInfoType)(16):
					case (TLMDInfoType)(17):
					case (TLMDInfoType)(18):
					case (TLMDInfoType)(19):
					case (TLMDInfoType)(20):
					case (TLMDInfoType)(21):
					case (TLMDInfoType)(22):
					case (TLMDInfoType)(23):
					case (TLMDInfoType)(24):
					case (TLMDInfoType)(26):
					case (TLMDInfoType)(29):
						GetChange(null);
						break;
				}
			}
		}

		internal void SetStandartCaption(bool aValue)
		{
			if (aValue != FStandartCaption)
			{
				FStandartCaption = aValue;
				GetChange(null);
			}
		}

		internal void SetBevel(TLMDBevel aValue)
		{
			FBevel.Assign(aValue);
		}

		/// <summary>
		/// Switches the timer between global and own mode, with 500 ms for global and 1000 ms
		/// otherwise; a later SetInfo call sets the interval again for its kinds.
		/// </summary>
		internal void SetUseGlobalTimer([In] bool Value)
		{
			if (FUseGlobalTimer != Value)
			{
				FUseGlobalTimer = Value;
				FTimerID.GlobalMode = FUseGlobalTimer;
				if (FUseGlobalTimer)
				{
					FTimerID.Interval = 500;
				}
				else
				{
					FTimerID.Interval = 1000;
				}
			}
		}

		/// <summary>
		/// Tick handler. Setting timerinv makes ReturnCaption return false when the value equals
		/// FKeySet, so an unchanged value causes no resize or repaint; the built string is dropped,
		/// because Paint builds it again.
		/// </summary>
		internal void GetTimer(object Sender)
		{
			string s = default(string);
			if (FTimerID.Enabled)
			{
				timerinv = true;
				if (ReturnCaption(ref s))
				{
					GetChange(null);
				}
			}
		}

		/// <summary>
		/// Defaults are one tab, no colon (-1), the SysUtils short date format and the standard
		/// caption. A Font3D change goes to FontChange and a bevel change to GetChange. The timer
		/// is created with a 1000 ms interval but only runs once SetInfo enables it.
		/// </summary>
		public TLMDInformationLabel(Component aOwner) : base(aOwner)
		{
			timerinv = false;
			FKeySet = "";
			FIntervall = 1;
			FTabs = 1;
			FDB = -1;
			FDivide = 0;
			FDateTimeFormat = Borland.Vcl.SysUtils.Unit.ShortDateFormat;
			FStandartCaption = true;
			FFont3D = new TLMD3DCaption(null);
			FFont3D.OnChange = FontChange;
			FBevel = new TLMDBevel(null);
			FBevel.OnChange = GetChange;
			FTimerID = new TLMDTimer((ushort)1000, GetTimer, false, false);
		}

		/// <summary>
		/// Disposed_ makes a second call do nothing. The timer is freed first, before the objects a
		/// tick's refresh reads, and each OnChange handler is cleared before its object is freed so
		/// freeing cannot call back into this control.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				object timer;
				timer = FTimerID;
				// FreeAndNil takes an object reference, so the field goes through a local and the
				// nil result is cast back into the typed field.
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref timer);
				FTimerID = timer as TLMDTimer;
				FFont3D.OnChange = null;
				object font3D;
				font3D = FFont3D;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref font3D);
				FFont3D = font3D as TLMD3DCaption;
				FBevel.OnChange = null;
				object bevel;
				bevel = FBevel;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref bevel);
				FBevel = bevel as TLMDBevel;
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Common change path, also hooked to Bevel.OnChange; bounds are corrected first so that
		/// the repaint uses the new size.
		/// </summary>
		protected internal override void GetChange(object Sender)
		{
			CorrectBounds();
			Invalidate();
		}

		/// <summary>
		/// Runs only when the control is unaligned, AutoSize is on and the component is not being
		/// read from a stream. The text is measured into R, starting from the client rect, and
		/// R.Right and R.Bottom become the new width and height, while Left and Top are kept.
		/// </summary>
		public override void CorrectBounds()
		{
			int Flags = default(int);
			TRect R = default(TRect);
			string s = default(string);
			if (TAlign.alNone == Align && AutoSize && 0 == (TComponentHelper.get_ComponentState(this) & TComponentState_.csReading))
			{
				R = GetClientRect();
				// timerinv is false here, so the result is ignored and FKeySet is left alone.
				ReturnCaption(ref s);
				Flags = GetOptionsFlag();
				Flags |= DrawTextBiDiModeFlags(Flags);
				ZALNETORGraphUtils.ZALNETORDrawTextCalcExt(Canvas, s, FFont3D, ref R, Font, MultiLine, ShowAccelChar, FBevel.BevelExtend, Flags);
				if (Parent is TLMDCustomStatusBar)
				{
					// Adds the status bar gap to the width, matching Paint, which shifts the left
					// edge by the same gap.
					R.Right = R.Right + ((TLMDCustomStatusBar)Parent).GetControlGap();
				}
				SetBounds(Left, Top, R.Right, R.Bottom);
			}
		}

		/// <summary>
		/// The properties declared with new below pass get and set straight to the base members, in
		/// several cases re-declaring them to attach Browsable and DefaultValue attributes.
		/// </summary>
		public new string About
		{
			[return: TLMDAboutVar]
			get
			{
				string About_ = default(string);
				About_ = base.About;
				return About_;
			}
			[param: TLMDAboutVar]
			set
			{
				base.About = value;
			}
		}

		public new bool stored_About()
		{
			bool stored_About_ = default(bool);
			stored_About_ = base.stored_About();
			return stored_About_;
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TAlign Align
		{
			get
			{
				TAlign Align_ = default(TAlign);
				Align_ = base.Align;
				return Align_;
			}
			set
			{
				base.Align = value;
			}
		}

		[Browsable(true)]
		public TLMDInfoType Info
		{
			get
			{
				TLMDInfoType Info_ = default(TLMDInfoType);
				Info_ = FInfo;
				return Info_;
			}
			set
			{
				SetInfo(value);
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool AutoSize
		{
			get
			{
				bool AutoSize_ = default(bool);
				AutoSize_ = base.AutoSize;
				return AutoSize_;
			}
			set
			{
				base.AutoSize = value;
			}
		}

		[Browsable(true)]
		public TLMD3DCaption Font3D
		{
			get
			{
				TLMD3DCaption Font3D_ = default(TLMD3DCaption);
				Font3D_ = FFont3D;
				return Font3D_;
			}
			set
			{
				SetFont3D(value);
			}
		}

		public new TFont Font
		{
			get
			{
				TFont Font_ = default(TFont);
				Font_ = base.Font;
				return Font_;
			}
			set
			{
				base.Font = value;
			}
		}

		public new bool stored_Font()
		{
			bool stored_Font_ = default(bool);
			stored_Font_ = base.stored_Font();
			return stored_Font_;
		}

		/// <summary>
		/// Setting goes through SetTabs, which resizes and repaints only on a real change.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)1)]
		public sbyte InsertTabs
		{
			get
			{
				sbyte InsertTabs_ = default(sbyte);
				InsertTabs_ = FTabs;
				return InsertTabs_;
			}
			set
			{
				SetTabs(value);
			}
		}

		[Browsable(true)]
		[DefaultValue(0)]
		public int DividerValue
		{
			get
			{
				int DividerValue_ = default(int);
				DividerValue_ = FDivide;
				return DividerValue_;
			}
			set
			{
				SetDevide(value);
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool UseStandardCaption
		{
			get
			{
				bool UseStandardCaption_ = default(bool);
				UseStandardCaption_ = FStandartCaption;
				return UseStandardCaption_;
			}
			set
			{
				SetStandartCaption(value);
			}
		}

		/// <summary>
		/// See FDB for how the value places the colon.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)255)]
		public sbyte InsertColon
		{
			get
			{
				sbyte InsertColon_ = default(sbyte);
				InsertColon_ = FDB;
				return InsertColon_;
			}
			set
			{
				SetDB(value);
			}
		}

		[Browsable(true)]
		public TLMDBevel Bevel
		{
			get
			{
				TLMDBevel Bevel_ = default(TLMDBevel);
				Bevel_ = FBevel;
				return Bevel_;
			}
			set
			{
				SetBevel(value);
			}
		}

		[Browsable(true)]
		[TLMDDateTimeFormat]
		public string DateTimeFormat
		{
			[return: TLMDDateTimeFormat]
			get
			{
				string DateTimeFormat_ = default(string);
				DateTimeFormat_ = FDateTimeFormat;
				return DateTimeFormat_;
			}
			[param: TLMDDateTimeFormat]
			set
			{
				SetDateTimeFormat(value);
			}
		}

		[Browsable(true)]
		public string NumberFormat
		{
			get
			{
				string NumberFormat_ = default(string);
				NumberFormat_ = FNumberFormat;
				return NumberFormat_;
			}
			set
			{
				SetNumberFormat(value);
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TLMDAlignment Alignment
		{
			get
			{
				TLMDAlignment Alignment_ = default(TLMDAlignment);
				Alignment_ = base.Alignment;
				return Alignment_;
			}
			set
			{
				base.Alignment = value;
			}
		}

		public new string Caption
		{
			[return: TCaption]
			get
			{
				string Caption_ = default(string);
				Caption_ = base.Caption;
				return Caption_;
			}
			[param: In, TCaption]
			set
			{
				base.Caption = value;
			}
		}

		public new bool stored_Caption()
		{
			bool stored_Caption_ = default(bool);
			stored_Caption_ = base.stored_Caption();
			return stored_Caption_;
		}

		public new TColor Color
		{
			get
			{
				TColor Color_ = default(TColor);
				Color_ = base.Color;
				return Color_;
			}
			set
			{
				base.Color = value;
			}
		}

		public new bool stored_Color()
		{
			bool stored_Color_ = default(bool);
			stored_Color_ = base.stored_Color();
			return stored_Color_;
		}

		public new bool Enabled
		{
			get
			{
				bool Enabled_ = default(bool);
				Enabled_ = base.Enabled;
				return Enabled_;
			}
			set
			{
				base.Enabled = value;
			}
		}

		public new bool stored_Enabled()
		{
			bool stored_Enabled_ = default(bool);
			stored_Enabled_ = base.stored_Enabled();
			return stored_Enabled_;
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool Transparent
		{
			get
			{
				bool Transparent_ = default(bool);
				Transparent_ = base.Transparent;
				return Transparent_;
			}
			set
			{
				base.Transparent = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentFont
		{
			get
			{
				bool ParentFont_ = default(bool);
				ParentFont_ = base.ParentFont;
				return ParentFont_;
			}
			set
			{
				base.ParentFont = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentColor
		{
			get
			{
				bool ParentColor_ = default(bool);
				ParentColor_ = base.ParentColor;
				return ParentColor_;
			}
			set
			{
				base.ParentColor = value;
			}
		}

		public new string Hint
		{
			get
			{
				string Hint_ = default(string);
				Hint_ = base.Hint;
				return Hint_;
			}
			set
			{
				base.Hint = value;
			}
		}

		public new bool stored_Hint()
		{
			bool stored_Hint_ = default(bool);
			stored_Hint_ = base.stored_Hint();
			return stored_Hint_;
		}

		public new bool ShowHint
		{
			get
			{
				bool ShowHint_ = default(bool);
				ShowHint_ = base.ShowHint;
				return ShowHint_;
			}
			set
			{
				base.ShowHint = value;
			}
		}

		public new bool stored_ShowHint()
		{
			bool stored_ShowHint_ = default(bool);
			stored_ShowHint_ = base.stored_ShowHint();
			return stored_ShowHint_;
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentShowHint
		{
			get
			{
				bool ParentShowHint_ = default(bool);
				ParentShowHint_ = base.ParentShowHint;
				return ParentShowHint_;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ShowAccelChar
		{
			get
			{
				bool ShowAccelChar_ = default(bool);
				ShowAccelChar_ = base.ShowAccelChar;
				return ShowAccelChar_;
			}
			set
			{
				base.ShowAccelChar = value;
			}
		}

		/// <summary>
		/// Setting changes the timer's mode and interval through SetUseGlobalTimer.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool UseGlobalTimer
		{
			get
			{
				bool UseGlobalTimer_ = default(bool);
				UseGlobalTimer_ = FUseGlobalTimer;
				return UseGlobalTimer_;
			}
			[param: In]
			set
			{
				SetUseGlobalTimer(value);
			}
		}

		public new bool Visible
		{
			get
			{
				bool Visible_ = default(bool);
				Visible_ = base.Visible;
				return Visible_;
			}
			set
			{
				base.Visible = value;
			}
		}

		public new bool stored_Visible()
		{
			bool stored_Visible_ = default(bool);
			stored_Visible_ = base.stored_Visible();
			return stored_Visible_;
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TCursor Cursor
		{
			get
			{
				TCursor Cursor_ = default(TCursor);
				Cursor_ = base.Cursor;
				return Cursor_;
			}
			set
			{
				base.Cursor = value;
			}
		}

		/// <summary>
		/// The event accessors are marked Synchronized, so each get and set takes a lock on this
		/// instance.
		/// </summary>
		public new TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TNotifyEvent OnClick_ = default(TNotifyEvent);
				OnClick_ = base.OnClick;
				return OnClick_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnClick = value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			bool stored_OnClick_ = default(bool);
			stored_OnClick_ = base.stored_OnClick();
			return stored_OnClick_;
		}

		public new TNotifyEvent OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TNotifyEvent OnDblClick_ = default(TNotifyEvent);
				OnDblClick_ = base.OnDblClick;
				return OnDblClick_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDblClick = value;
			}
		}

		public new TDragDropEvent OnDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TDragDropEvent OnDragDrop_ = default(TDragDropEvent);
				OnDragDrop_ = base.OnDragDrop;
				return OnDragDrop_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDragDrop = value;
			}
		}

		public new TDragOverEvent OnDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TDragOverEvent OnDragOver_ = default(TDragOverEvent);
				OnDragOver_ = base.OnDragOver;
				return OnDragOver_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDragOver = value;
			}
		}

		public new TEndDragEvent OnEndDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TEndDragEvent OnEndDrag_ = default(TEndDragEvent);
				OnEndDrag_ = base.OnEndDrag;
				return OnEndDrag_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEndDrag = value;
			}
		}

		public new TMouseEvent OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TMouseEvent OnMouseDown_ = default(TMouseEvent);
				OnMouseDown_ = base.OnMouseDown;
				return OnMouseDown_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseDown = value;
			}
		}

		public new TNotifyEvent OnMouseEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TNotifyEvent OnMouseEnter_ = default(TNotifyEvent);
				OnMouseEnter_ = base.OnMouseEnter;
				return OnMouseEnter_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseEnter = value;
			}
		}

		public new TNotifyEvent OnMouseExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TNotifyEvent OnMouseExit_ = default(TNotifyEvent);
				OnMouseExit_ = base.OnMouseExit;
				return OnMouseExit_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseExit = value;
			}
		}

		public new TMouseMoveEvent OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TMouseMoveEvent OnMouseMove_ = default(TMouseMoveEvent);
				OnMouseMove_ = base.OnMouseMove;
				return OnMouseMove_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseMove = value;
			}
		}

		public new TMouseEvent OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TMouseEvent OnMouseUp_ = default(TMouseEvent);
				OnMouseUp_ = base.OnMouseUp;
				return OnMouseUp_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseUp = value;
			}
		}

		public new TStartDragEvent OnStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TStartDragEvent OnStartDrag_ = default(TStartDragEvent);
				OnStartDrag_ = base.OnStartDrag;
				return OnStartDrag_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnStartDrag = value;
			}
		}

		public new TEndDragEvent OnEndDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TEndDragEvent OnEndDock_ = default(TEndDragEvent);
				OnEndDock_ = base.OnEndDock;
				return OnEndDock_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEndDock = value;
			}
		}

		public new TStartDockEvent OnStartDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TStartDockEvent OnStartDock_ = default(TStartDockEvent);
				OnStartDock_ = base.OnStartDock;
				return OnStartDock_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnStartDock = value;
			}
		}

		public new TContextPopupEvent OnContextPopup
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TContextPopupEvent OnContextPopup_ = default(TContextPopupEvent);
				OnContextPopup_ = base.OnContextPopup;
				return OnContextPopup_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnContextPopup = value;
			}
		}

		public new TMouseActivateEvent OnMouseActivate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TMouseActivateEvent OnMouseActivate_ = default(TMouseActivateEvent);
				OnMouseActivate_ = base.OnMouseActivate;
				return OnMouseActivate_;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseActivate = value;
			}
		}

		public new TAnchors Anchors
		{
			get
			{
				TAnchors Anchors_ = default(TAnchors);
				Anchors_ = base.Anchors;
				return Anchors_;
			}
			set
			{
				base.Anchors = value;
			}
		}

		public new bool stored_Anchors()
		{
			bool stored_Anchors_ = default(bool);
			stored_Anchors_ = base.stored_Anchors();
			return stored_Anchors_;
		}

		[Browsable(true)]
		public new TSizeConstraints Constraints
		{
			get
			{
				TSizeConstraints Constraints_ = default(TSizeConstraints);
				Constraints_ = base.Constraints;
				return Constraints_;
			}
			[param: In]
			set
			{
				base.Constraints = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TDragKind DragKind
		{
			get
			{
				TDragKind DragKind_ = default(TDragKind);
				DragKind_ = base.DragKind;
				return DragKind_;
			}
			set
			{
				base.DragKind = value;
			}
		}

		public new TBiDiMode BiDiMode
		{
			get
			{
				TBiDiMode BiDiMode_ = default(TBiDiMode);
				BiDiMode_ = base.BiDiMode;
				return BiDiMode_;
			}
			set
			{
				base.BiDiMode = value;
			}
		}

		public new bool stored_BiDiMode()
		{
			bool stored_BiDiMode_ = default(bool);
			stored_BiDiMode_ = base.stored_BiDiMode();
			return stored_BiDiMode_;
		}

		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public new bool ParentBiDiMode
		{
			get
			{
				bool ParentBiDiMode_ = default(bool);
				ParentBiDiMode_ = base.ParentBiDiMode;
				return ParentBiDiMode_;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		}

		/// <summary>
		/// Makes sure the class constructor of the ZALNETORInformationLabel unit type has run
		/// before this class is used.
		/// </summary>
		static TLMDInformationLabel()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORInformationLabel).TypeHandle);
		}

		/// <summary>
		/// Reports true to the base class unconditionally.
		/// </summary>
		protected internal override bool GetStatusControl()
		{
			bool GetStatusControl_ = default(bool);
			GetStatusControl_ = true;
			return GetStatusControl_;
		}

		/// <summary>
		/// Builds the prefix, then padding, then the value. Example: standard caption off, Caption
		/// "Free", FTabs 2, FDB 1 gives "Free\t:\t" + value; with FDB 0 it gives "Free:\t\t" +
		/// value. Returns false only for a timer tick whose value is unchanged.
		/// </summary>
		protected internal bool ReturnCaption(ref string s)
		{
			bool ReturnCaption_ = default(bool);
			int i = default(int);
			int m = default(int);
			string t = default(string);
			ReturnCaption_ = true;
			s = "";
			if (!FStandartCaption)
			{
				s = Caption;
			}
			else
			{
				s = ZALNETORSysIn.LMDSIInfoToString(FInfo);
			}
			if (FDB == 0)
			{
				s = s + ":";
			}
			for (i = 1, m = (int)(byte)FTabs; i <= m; i++)
			{
				s = s + "\t";
				if (FDB == (sbyte)i)
				{
					s = s + ":";
				}
			}
			// With no tabs, a space separates prefix and value; the test looks at Caption even
			// when the standard caption is in use.
			if (FTabs == 0 && 0 != CompareStr(Caption, ""))
			{
				s = s + " ";
			}
			// The value is fetched fresh on every call, whether from a tick, a layout or a paint.
			t = ZALNETORSysIn.GetSystemInfoString(FInfo, FDivide, FDateTimeFormat);
			// Timer kinds only: on a tick, a new value is stored in FKeySet and a repeated one
			// makes the result false.
			switch (FInfo)
			{
				case (TLMDInfoType)(30):
				case (TLMDInfoType)(31):
				case (TLMDInfoType)(32):
				case (TLMDInfoType)(33):
					if (timerinv)
					{
						if (0 != CompareStr(t, FKeySet))
						{
							FKeySet = t;
						}
						else
						{
							ReturnCaption_ = false;
						}
					}
					break;
			}
			// An empty NumberFormat leaves the raw value string; otherwise the listed kinds,
			// including 44, are passed through ZALNETORFormatNumber.
			switch (FInfo)
			{
				case (TLMDInfoType)(3):
				case (TLMDInfoType)(4):
				case (TLMDInfoType)(8):
				case (TLMDInfoType)(9):
				case (TLMDInfoType)(10):
				case (TLMDInfoType)(11):
				case (TLMDInfoType)(12):
				case (TLMDInfoType)(13):
				case (TLMDInfoType)(14):
				case (TLMDInfoType)(16):
				case (TLMDInfoType)(17):
				case (TLMDInfoType)(18):
				case (TLMDInfoType)(19):
				case (TLMDInfoType)(20):
				case (TLMDInfoType)(21):
				case (TLMDInfoType)(22):
				case (TLMDInfoType)(23):
				case (TLMDInfoType)(24):
				case (TLMDInfoType)(26):
				case (TLMDInfoType)(29):
				case (TLMDInfoType)(44):
					if (0 != CompareStr(FNumberFormat, ""))
					{
						t = ZALNETORInformationLabel.ZALNETORFormatNumber(t, FNumberFormat);
					}
					break;
			}
			s = s + t;
			// Cleared here so that later calls from Paint or CorrectBounds neither run the change
			// check nor update FKeySet.
			timerinv = false;
			return ReturnCaption_;
		}

		/// <summary>
		/// Skipped while the component is loading. The background is filled unless the control is
		/// Transparent, the rect is shifted right by the status bar gap, and PaintBevel draws the
		/// bevel and returns the inner rect used for the text.
		/// </summary>
		protected internal override void Paint()
		{
			ushort Flags = default(ushort);
			TRect R = default(TRect);
			string s = default(string);
			try
			{
				if (0 == (TComponentHelper.get_ComponentState(this) & TComponentState_.csLoading) && ReturnCaption(ref s))
				{
					if (!Transparent)
					{
						FillControl();
					}
					R = ClientRect;
					if (Parent is TLMDCustomStatusBar)
					{
						R.Left = R.Left + ((TLMDCustomStatusBar)Parent).GetControlGap();
					}
					R = FBevel.PaintBevel(Canvas, R, Transparent);
					Flags = 0;
					Flags = (ushort)DrawTextBiDiModeFlags(Flags);
					// Single-line text gets DT_SINGLELINE; multi-line text aligned at laCenter or
					// later in enum order gets its rect computed by ZALNETORAlignTextRect before
					// the flags are completed.
					if (!MultiLine)
					{
						Flags = (ushort)(Flags | DT_SINGLELINE);
					}
					else
					{
						if (Alignment >= TLMDAlignment.laCenter)
						{
							R = ZALNETORGraphUtils.ZALNETORAlignTextRect(Alignment, s, FFont3D, R, Font, MultiLine, ShowAccelChar, Flags);
						}
					}
					// DT_EXPANDTABS makes the tabs inserted by ReturnCaption render as spacing;
					// the alignment flags come from the TLMDALIGNFLAGS table indexed by Alignment.
					Flags = (ushort)(Flags | DT_EXPANDTABS | DT_WORDBREAK | ZALNETORGraph.TLMDALIGNFLAGS[(int)Alignment] | GetOptionsFlag());
					if (!ShowAccelChar)
					{
						Flags = (ushort)(Flags | DT_NOPREFIX);
					}
					Canvas.Brush.Color = Color;
					Canvas.Font.Color = Font.Color;
					// The style value is 1 << 1 = 2 when the control is enabled and 1 << 0 = 1
					// when it is disabled.
					ZALNETORGraphUtils.ZALNETORDrawTextExt(Canvas, s, FFont3D, R, Flags, (TLMDDrawTextStyles)(ushort)(1 << (Enabled ? 1 : 0)), IntPtr.Zero);
				}
			}
			finally
			{
			}
		}
	}
}
