/*
 * Holds the settings of one splitter bar in a collection: pixel position, percentage position,
 * limits, colours, width and resize button. TrimValues keeps Position and PosPercent in step
 * against the total extent FMaxAbs, so setting either one recomputes the other once FMaxAbs is
 * nonzero. Setters go through small indexed helpers that ignore unchanged values. Position,
 * percent and transparency changes raise the single OnChange handler, and the setters call the
 * collection's Changed. DoClick switches between a position saved in FOldPos and a jump to an
 * edge, and Minimize and Restore are guarded entry points to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Dockside;
using ZALNETOR.Vcl.Tools;
using ZALNETOR.Vcl.Units;
using Microsoft.Win32;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORSplt")]
	public class TLMDSplitterBarItem : TCollectionItem
	{
		internal TLMDBorderStyle FBorderStyle;

		/// <summary>
		/// Total extent the bar moves in. While it is 0, TrimValues does nothing, so Position and
		/// PosPercent are not reconciled.
		/// </summary>
		internal int FMaxAbs;

		internal bool FMoved;

		internal bool FClosed;

		internal TLMDResizeButtonStyle FResizeBtn;

		internal bool FInvResizeBtn;

		internal bool FTransparent;

		internal bool FHorizontal;

		internal bool FLocked;

		/// <summary>
		/// While this is true, TrimValues derives the percent from the pixel position instead of
		/// the other way round.
		/// </summary>
		internal bool FMoving;

		/// <summary>
		/// A value of -1 means there is no pixel position yet, and TrimValues then computes one
		/// from PosPercent.
		/// </summary>
		internal int FPosition;

		internal int FGhostPosition;

		internal TLMDPercent FPosPercent;

		internal TLMDSplitterJump FSplitterJmp;

		/// <summary>
		/// Position saved by DoClick before it jumps to an edge. A value of -1 means nothing is
		/// saved, and DoClick, Minimize and Restore use this to tell the collapsed state.
		/// </summary>
		internal int FOldPos;

		internal int FMin;

		internal int FMax;

		internal TColor FBtnColor;

		internal TColor FColor;

		internal int FWidth;

		internal TLMDSplitterPanel FSplitControl;

		internal bool FMouseBtn;

		internal bool FSelect;

		internal TNotifyEvent FOnChange;

		internal TRect FBtnRect;

		[Browsable(false)]
		public bool Selected
		{
			get
			{
				bool result = FSelect;
				return result;
			}
			set
			{
				FSelect = value;
			}
		}

		[Browsable(false)]
		public bool Horizontal
		{
			get
			{
				bool result = FHorizontal;
				return result;
			}
		}

		[Browsable(false)]
		public bool MouseAboveBtn
		{
			get
			{
				bool result = FMouseBtn;
				return result;
			}
			set
			{
				SetBoolean(5, value);
			}
		}

		[Browsable(false)]
		public bool ResizeButton
		{
			get
			{
				bool result = GetResizeBtn();
				return result;
			}
		}

		[Browsable(true)]
		public int OldPosition
		{
			get
			{
				int result = FOldPos;
				return result;
			}
			set
			{
				FOldPos = value;
			}
		}

		[DefaultValue((short)0), Browsable(true)]
		public TLMDBorderStyle BorderStyle
		{
			get
			{
				TLMDBorderStyle result = FBorderStyle;
				return result;
			}
			set
			{
				SetBorderStyle(value);
			}
		}

		[Browsable(true)]
		public int Position
		{
			get
			{
				int result = FPosition;
				return result;
			}
			set
			{
				SetInteger(0, value);
			}
		}

		[DefaultValue((short)50), Browsable(true)]
		public TLMDPercent PosPercent
		{
			get
			{
				TLMDPercent result = FPosPercent;
				return result;
			}
			set
			{
				SetPercent(value);
			}
		}

		[DefaultValue(0), Browsable(true)]
		public int Min
		{
			get
			{
				int result = FMin;
				return result;
			}
			set
			{
				SetInteger(1, value);
			}
		}

		[Browsable(true), DefaultValue(0)]
		public int Max
		{
			get
			{
				int result = FMax;
				return result;
			}
			set
			{
				SetInteger(2, value);
			}
		}

		[Browsable(true), DefaultValue((short)0)]
		public bool Locked
		{
			get
			{
				bool result = FLocked;
				return result;
			}
			set
			{
				SetLocked(value);
			}
		}

		[DefaultValue(-16777201), Browsable(true)]
		public TColor Color
		{
			get
			{
				TColor result = FColor;
				return result;
			}
			set
			{
				SetColor(0, value);
			}
		}

		[DefaultValue((short)0), Browsable(true)]
		public TLMDResizeButtonStyle ResizeButtonStyle
		{
			get
			{
				TLMDResizeButtonStyle result = FResizeBtn;
				return result;
			}
			set
			{
				SetResizeBtn(value);
			}
		}

		[Browsable(true), DefaultValue((short)0)]
		public TLMDSplitterJump ResizeDirection
		{
			get
			{
				TLMDSplitterJump result = FSplitterJmp;
				return result;
			}
			set
			{
				SetJumpDir(value);
			}
		}

		[Browsable(true), DefaultValue(-16777201)]
		public TColor ResizeColor
		{
			get
			{
				TColor result = FBtnColor;
				return result;
			}
			set
			{
				SetColor(1, value);
			}
		}

		[Browsable(true), DefaultValue((short)0)]
		public bool Transparent
		{
			get
			{
				bool result = FTransparent;
				return result;
			}
			set
			{
				SetBoolean(1, value);
			}
		}

		[DefaultValue(3), Browsable(true)]
		public int Width
		{
			get
			{
				int result = FWidth;
				return result;
			}
			set
			{
				SetInteger(3, value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			TNotifyEvent result = FOnChange;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(TNotifyEvent Value)
		{
			FOnChange = Value;
		}

		/// <summary>
		/// Holds one handler only. Adding replaces any earlier handler, and removing clears it only
		/// if the given handler is the current one.
		/// </summary>
		public event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (FOnChange == value)
				{
					set_OnChange(null);
				}
			}
		}

		internal void SetBorderStyle(TLMDBorderStyle aValue)
		{
			if (aValue != FBorderStyle)
			{
				FBorderStyle = aValue;
				Changed(true);
			}
		}

		/// <summary>
		/// Index 0 is Position, 1 is Min, 2 is Max and 3 is Width. Any other index skips the switch
		/// but still trims and signals Changed. Only a Position change raises OnChange.
		/// </summary>
		internal void SetInteger(int index, int aValue)
		{
			switch (index)
			{
				case 0:
				{
					if (aValue == FPosition)
					{
						break;
					}
					FPosition = aValue;
					// Recomputes PosPercent from the new position before listeners are told.
					TrimValues(false);
					if (FOnChange != null)
					{
						FOnChange(this);
					}
					Changed(true);
					return;
				}
				case 1:
				{
					if (aValue == FMin)
					{
						return;
					}
					FMin = aValue;
					break;
				}
				case 2:
				{
					if (aValue == FMax)
					{
						return;
					}
					FMax = aValue;
					break;
				}
				case 3:
				{
					if (aValue == FWidth)
					{
						return;
					}
					FWidth = aValue;
					break;
				}
			}

			TrimValues(false);
			Changed(true);
		}

		/// <summary>
		/// Index 1 is Transparent and index 5 is MouseAboveBtn; other indexes change nothing. Only
		/// the transparency change raises OnChange.
		/// </summary>
		internal void SetBoolean(int index, bool aValue)
		{
			switch (index)
			{
				case 1:
				{
					if (aValue == FTransparent)
					{
						break;
					}
					FTransparent = aValue;
					if (FOnChange != null)
					{
						FOnChange(this);
					}
					Changed(true);
					break;
				}
				case 5:
				{
					if (aValue != FMouseBtn)
					{
						FMouseBtn = aValue;
						Changed(true);
					}
					break;
				}
			}
		}

		internal void SetLocked(bool aValue)
		{
			if (aValue != FLocked)
			{
				FLocked = aValue;
				// Changed(false) reports only this item, whereas most setters pass true to report
				// all items.
				Changed(false);
			}
		}

		internal void SetPercent(TLMDPercent aValue)
		{
			if (aValue != FPosPercent)
			{
				FPosPercent = aValue;
				// Passing true makes TrimValues rebuild the pixel position from the new percent;
				// for example, 25 percent of an extent of 400 gives 100.
				TrimValues(true);
				if (FOnChange != null)
				{
					FOnChange(this);
				}
				Changed(true);
			}
		}

		internal void SetColor(int index, TColor aValue)
		{
			switch (index)
			{
				case 0:
				{
					if (aValue != FColor)
					{
						FColor = aValue;
						Changed(false);
					}
					break;
				}
				case 1:
				{
					if (aValue != FBtnColor)
					{
						FBtnColor = aValue;
						Changed(true);
					}
					break;
				}
			}
		}

		internal void SetJumpDir(TLMDSplitterJump aValue)
		{
			if (aValue != FSplitterJmp)
			{
				FSplitterJmp = aValue;
				Changed(true);
			}
		}

		internal void SetResizeBtn(TLMDResizeButtonStyle aValue)
		{
			if (FResizeBtn != aValue)
			{
				FResizeBtn = aValue;
				Changed(true);
			}
		}

		/// <summary>
		/// With nothing saved, stores the current position and jumps to 0 percent for sjUpLeft or
		/// to 100 percent otherwise. With a saved position, moves back there and clears the saved
		/// value.
		/// </summary>
		internal void DoClick(object Sender)
		{
			if (FOldPos == -1)
			{
				// Captured first, because setting PosPercent recomputes FPosition through
				// TrimValues.
				int oldPos = FPosition;
				if (FSplitterJmp == TLMDSplitterJump.sjUpLeft)
				{
					PosPercent = (TLMDPercent)0;
				}
				else
				{
					PosPercent = (TLMDPercent)100;
				}
				// Set after the jump so that the saved value is the position from before it.
				FOldPos = oldPos;
			}
			else
			{
				// Goes through the Position setter, so the percent is recomputed and OnChange
				// fires.
				Position = FOldPos;
				FOldPos = -1;
			}
		}

		/// <summary>
		/// Reads the boolean ResizeButton stream value: true selects rbsFlatGripWithArrows, and
		/// false leaves the current style unchanged.
		/// </summary>
		internal void ReadBoolean(TReader Reader)
		{
			if (Reader.ReadBoolean())
			{
				FResizeBtn = TLMDResizeButtonStyle.rbsFlatGripWithArrows;
			}
		}

		internal bool GetResizeBtn()
		{
			bool result = FResizeBtn != TLMDResizeButtonStyle.rbsNoButton;
			return result;
		}

		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			// Registered with a reader and no writer, so ResizeButton is accepted from streams but
			// never written back.
			Filer.DefineProperty("ResizeButton", new TReaderProc(ReadBoolean), (TWriterProc)null, false);
		}

		public TLMDSplitterBarItem(TCollection Collection)
			: base(Collection)
		{
			// Starts with no pixel position (-1) at 50 percent, so the first TrimValues with a
			// nonzero extent places the bar in the middle, clamped to the limits.
			FResizeBtn = TLMDResizeButtonStyle.rbsNoButton;
			FPosition = -1;
			FMin = 0;
			FMax = 0;
			FPosPercent = (TLMDPercent)50;
			FTransparent = false;
			FColor = unchecked((TColor)(-16777201));
			FWidth = 3;
			FLocked = false;
			FMoving = false;
			FBorderStyle = TLMDBorderStyle.lsNone;
			FSplitterJmp = TLMDSplitterJump.sjUpLeft;
			// Nothing is saved, so the first DoClick collapses the bar.
			FOldPos = -1;
			FBtnRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			FBtnColor = unchecked((TColor)(-16777201));
			FMouseBtn = false;
			FMoved = false;
			FClosed = false;
			FSplitControl = null;
		}

		public override void Destroy()
		{
			// Prevents a second call from running the base destructor again.
			if (!Disposed_)
			{
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Copies position, limits, percent, colour, width, extent, orientation, lock, owning panel
		/// and transparency straight into the fields, so neither OnChange nor Changed is raised.
		/// Assigning an item to itself does nothing, and a source of another type goes to the base
		/// Assign.
		/// </summary>
		public override void Assign(MarshalByRefObject Source)
		{
			if (!object.Equals(Source, this))
			{
				TLMDSplitterBarItem source = Source as TLMDSplitterBarItem;
				if (source != null)
				{
					FPosition = (Source as TLMDSplitterBarItem).Position;
					FMin = (Source as TLMDSplitterBarItem).Min;
					FMax = (Source as TLMDSplitterBarItem).Max;
					FPosPercent = (Source as TLMDSplitterBarItem).PosPercent;
					FColor = (Source as TLMDSplitterBarItem).Color;
					FWidth = (Source as TLMDSplitterBarItem).Width;
					FMaxAbs = (Source as TLMDSplitterBarItem).FMaxAbs;
					FHorizontal = (Source as TLMDSplitterBarItem).FHorizontal;
					FLocked = (Source as TLMDSplitterBarItem).FLocked;
					FSplitControl = (Source as TLMDSplitterBarItem).FSplitControl;
					FTransparent = (Source as TLMDSplitterBarItem).Transparent;
				}
				else
				{
					base.Assign(Source);
				}
			}
		}

		/// <summary>
		/// While moving, the percent follows the position. When aValue is true or there is no
		/// position, the position is rebuilt from the percent and clamped to FMin and FMaxAbs -
		/// FMax, so Max acts as a margin from the far end. Otherwise the percent follows the
		/// position.
		/// </summary>
		public void TrimValues(bool aValue)
		{
			if (FMaxAbs == 0)
			{
				return;
			}
			if (FMoving)
			{
				// A drag that changes the percent discards the saved collapse position, so a later
				// DoClick collapses again instead of restoring.
				if (FOldPos != -1 && (int)FPosPercent != (long)Math.Round((double)FPosition / (double)FMaxAbs * 100.0))
				{
					FOldPos = -1;
				}
				FPosPercent = (TLMDPercent)(byte)(long)Math.Round((double)FPosition / (double)FMaxAbs * 100.0);
			}
			else if (aValue || FPosition == -1)
			{
				// Uses integer arithmetic; for example, 100 percent of 400 is 400, and with FMax
				// at 50 it is then cut to 350.
				FPosition = (int)FPosPercent * FMaxAbs / 100;
				if (FPosition < FMin)
				{
					FPosition = FMin;
				}
				if (FPosition > FMaxAbs - FMax)
				{
					FPosition = FMaxAbs - FMax;
				}
			}
			else
			{
				// Rounded to the nearest percent; for example, position 100 of 300 gives 33.
				FPosPercent = (TLMDPercent)(byte)(long)Math.Round((double)FPosition / (double)FMaxAbs * 100.0);
			}
		}

		public void Minimize()
		{
			// Collapses only when nothing is saved, so repeated calls do nothing.
			if (FOldPos == -1)
			{
				DoClick(this);
			}
		}

		public void Restore()
		{
			// Restores only when a position is saved.
			if (FOldPos != -1)
			{
				DoClick(this);
			}
		}

		static TLMDSplitterBarItem()
		{
			// Runs the ZALNETORSplt unit's class constructor before this class is first used.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSplt).TypeHandle);
		}
	}
}
