using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using Borland.Delphi;
namespace ZALNETOR.Vcl.ZALNETORSplt
{
	using TLMDArrowJump = TLMDSplitterJump;
	/// <summary>
	/// The TLMDSplitterBarItem class represents one splitter bar
	/// </summary>
	/// <remarks>
	/// Use TLMDSplitterBarItem to provide a splitter bar within an component derived from <see cref="TLMDSplitter"/>
	/// <para>See also <see cref="TLMDSplitter"/></para>
	/// </remarks>
	public partial class TLMDSplitterBarItem: Borland.Vcl.Classes.TCollectionItem
	{
	#region Variables
		internal ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle FBorderStyle;
		internal int FMaxAbs;
		internal bool FMoved;
		internal bool FClosed;
		internal TLMDResizeButtonStyle FResizeBtn;
		internal bool FInvResizeBtn;
		internal bool FTransparent;
		internal bool FHorizontal;
		internal bool FLocked;
		internal bool FMoving;  // special option for move and resize on form
		internal int FPosition;
		//----------------------------------
		// special option for move and resize on form
		internal int FGhostPosition;
		//----------------------------------
		internal ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent FPosPercent;
		internal TLMDSplitterJump FSplitterJmp;
		internal int FOldPos;
		internal int FMin;
		internal int FMax;
		internal TColor FBtnColor;
		internal TColor FColor;
		internal int FWidth;
		internal TLMDSplitterPanel FSplitControl;
		internal bool FMouseBtn;  // Is cursor above resize button
		internal bool FSelect; // Is splitter bar selected at design-time
		internal TNotifyEvent FOnChange;
		internal TRect FBtnRect;
		internal void SetBorderStyle(ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle aValue)
		{
			if ( aValue != FBorderStyle ) {
				FBorderStyle = aValue;
				base.Changed(true);
			}
		}

		internal void SetInteger(int index, int aValue)
		{
			switch (index) {
				case 0:
					if ( aValue != FPosition )
					{
						FPosition = aValue;
						// The position is trimmed before OnChange fires, so handlers see the
						// clamped pixel value and the matching percent.
						TrimValues(false);
						if (FOnChange != null) 
							FOnChange(this);
						base.Changed(true);
						return;
					}
					break;
				
				case 1:
					if ( aValue == FMin )
						return;
					else
					{
						FMin = aValue;
					}
					break;
				
				case 2:
					if ( aValue == FMax )
						return;
					else
					{
						FMax = aValue;
					}
					break;
				
				case 3:
					if ( aValue == FWidth )
						return;
					else
					{
						FWidth = aValue;
					}
					break;
			}
			
			// Changes to Min, Max and Width fall through to here and re-trim the position without
			// raising OnChange.
			TrimValues(false);
			base.Changed(true);
		}
		
		internal void SetBoolean(int index, bool aValue)
		{
			switch (index) {
				case 1:
					if ( aValue != FTransparent )
					{
						FTransparent = aValue;
						if (FOnChange != null) 
							FOnChange(this);
						base.Changed(true);
					}
					break;
				
				case 5:
					if ( aValue != FMouseBtn )
					{
						FMouseBtn = aValue;
						base.Changed(true);
					}
					break;
			}
		}
		
		internal void SetLocked(bool aValue)
		{
			if ( aValue != FLocked ) {
				FLocked = aValue;
				// Passing false to Changed, unlike the other setters, reports the change as
				// applying to this item only.
				base.Changed(false);
			}
		}
		
		internal void SetPercent(ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent aValue)
		{
			if ( aValue != FPosPercent )
			{
				FPosPercent = aValue;
				// Passing true makes the percent the source, so the pixel position is recalculated
				// from it.
				TrimValues(true);
				if (FOnChange != null) 
					FOnChange(this);
				base.Changed(true);
			}
		}
		
		internal void SetColor(int index, TColor aValue)
		{
			switch (index) {
				case 0:
					if ( aValue != FColor )
					{
						FColor = aValue;
						// The bar color is likewise reported as an item-only change, while the
						// button color uses true.
						base.Changed(false);
					}
					else
						return;
					break;
				
				case 1:
					if ( aValue != FBtnColor )
					{
						FBtnColor = aValue;
						base.Changed(true);
					}
					break;
			}
		}
		
		internal void SetJumpDir(TLMDSplitterJump aValue)
		{
			if ( aValue != FSplitterJmp ) {
				FSplitterJmp = aValue;
				base.Changed(true);
			}
		}
		
		internal void SetResizeBtn(TLMDResizeButtonStyle aValue)
		{
			if (FResizeBtn != aValue) {
				FResizeBtn = aValue;
				base.Changed(true);
			}
		}
		
		internal void DoClick(object Sender)
		{
			// FOldPos is -1 when the panel is open. Collapsing saves the current pixel position
			// and jumps to 0 or 100 percent. Restoring goes back to the saved position and marks
			// it open again.
			if (FOldPos == -1)
			{
				int Temp;
				Temp = FPosition;
				if ( FSplitterJmp == TLMDSplitterJump.sjUpLeft )
					PosPercent = 0;
				else
					PosPercent = (ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent)100;
				// The saved position is written after PosPercent is set, because setting the
				// percent runs TrimValues, which may reset FOldPos to -1.
				FOldPos = Temp;
			}
			else
			{
				
				// This assignment runs TrimValues before FOldPos is cleared below, so the restored
				// position is trimmed while FOldPos still holds the saved value.
				Position = FOldPos;
				FOldPos = -1;
				
			}
		}
		
		internal void ReadBoolean (TReader Reader)
		{
			// Reads the older boolean ResizeButton property from stored data: true maps to the
			// flat grip with arrows, false keeps the current style.
			if(Reader.ReadBoolean())
				FResizeBtn = TLMDResizeButtonStyle.rbsFlatGripWithArrows;
		}
		
		internal bool GetResizeBtn()
		{ 
			return FResizeBtn != TLMDResizeButtonStyle.rbsNoButton;
		}
		
		protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
		{
			base.DefineProperties(Filer);
			// The property is read-only (no writer), so stored data is only ever written in the
			// newer ResizeButtonStyle form.
			Filer.DefineProperty("ResizeButton", new TReaderProc(this.ReadBoolean), null, false);
		}
	#endregion
	#region Initialization
		/// <exclude />
		public TLMDSplitterBarItem(Borland.Vcl.Classes.TCollection Collection)
			: base(Collection)
		{
			 FResizeBtn = TLMDResizeButtonStyle.rbsNoButton;
			// -1 means no pixel position yet; the first trim derives it from the 50 percent
			// default.
			FPosition = -1;
			FMin = 0;
			FMax = 0;
			FPosPercent = (ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent)50;
			FTransparent = false;
			FColor = Borland.Vcl.Graphics.Unit.clBtnFace;
			FWidth = 3;
			FLocked = false;
			FMoving = false;
			
			FBorderStyle = ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle.lsNone;
			
			FSplitterJmp = TLMDSplitterJump.sjUpLeft;
			// -1 marks the panel as open (not collapsed by the resize button).
			FOldPos = -1;
			FBtnRect = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			FBtnColor = Borland.Vcl.Graphics.Unit.clBtnFace;
			FMouseBtn = false;
			FMoved = false;
			
			FClosed = false;
			FSplitControl = null;
		}

		/// <exclude />
		public override void Destroy()
		{
			if (Disposed_) return;
			base.Destroy();Disposed_ = true;
		}
		
	#endregion
	#region Assignment handling
		/// <exclude />
		public override void Assign(MarshalByRefObject Source)
		{
			// Assigning an item to itself does nothing.
			if (!object.Equals(Source,this)) {
				if (Source is TLMDSplitterBarItem) {
					// Fields are copied directly, so no OnChange or Changed notification is
					// raised. The jump state, button style and border style are not copied.
					FPosition = ((TLMDSplitterBarItem)Source).Position;
					FMin = ((TLMDSplitterBarItem)Source).Min;
					FMax = ((TLMDSplitterBarItem)Source).Max;
					FPosPercent = ((TLMDSplitterBarItem)Source).PosPercent;
					FColor = ((TLMDSplitterBarItem)Source).Color;
					FWidth = ((TLMDSplitterBarItem)Source).Width;
					FMaxAbs = ((TLMDSplitterBarItem)Source).FMaxAbs;
					FHorizontal = ((TLMDSplitterBarItem)Source).FHorizontal;
					FLocked = ((TLMDSplitterBarItem)Source).FLocked;
					FSplitControl = ((TLMDSplitterBarItem)Source).FSplitControl;
					FTransparent = ((TLMDSplitterBarItem)Source).Transparent;
				}
				else
					base.Assign(Source);
			}
		}
		
	#endregion
	#region Public Methods
		/// <summary>
		/// Trims position and percent values
		/// </summary>
		public void TrimValues(bool aValue)
		{
			
			// With no known container size (FMaxAbs is 0) nothing is trimmed, so position and
			// percent can disagree until the size is set.
			if (FMaxAbs != 0) {
				if (FMoving) {
					// While dragging, the pixel position is the source and the percent follows it;
					// a drag that changes the rounded percent clears the saved jump position, so
					// the collapse button goes back to collapsing instead of restoring.
					if ( FOldPos != -1 && (int)FPosPercent != System.Convert.ToInt64(Math.Round(FPosition/(double)FMaxAbs*100))) {
						FOldPos = -1;
					}
					FPosPercent = (ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent)System.Convert.ToInt64(Math.Round(FPosition/(double)FMaxAbs*100));
				}
				else if ( aValue || FPosition == -1 ) {
					// When the percent is the source, or no pixel position is set yet (-1), the
					// pixel position is rebuilt from it, e.g. 25 percent of 400 gives 100, then
					// clamped to at least Min and at most FMaxAbs minus Max.
					FPosition = (int)FPosPercent * FMaxAbs / 100;
					if ( FPosition < FMin )
						FPosition = FMin;
					
					if ( FPosition > FMaxAbs-FMax )
						FPosition = FMaxAbs-FMax;
				}
				else
					FPosPercent = (ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent)System.Convert.ToInt64(Math.Round(FPosition/(double)FMaxAbs*100));
			}
		}
		
		/// <summary>
		/// Minimize
		/// </summary>
		public void Minimize()
		{
			
			// Collapses only when not already collapsed, so repeated calls do not overwrite the
			// saved position.
			if (FOldPos == -1) DoClick(this);
			
		}
		
		/// <summary>
		/// Restore
		/// </summary>
		public void Restore()
		{
			// Restores only when a saved position exists.
			if (FOldPos != -1)
				DoClick(this);
		}
		
	#endregion
	#region Properties
		/// <summary>
		/// Keeps if the item is currently selected
		/// </summary>
		[
		Browsable(false)
		]
		public bool Selected
		{
			get { return FSelect; }
			set { FSelect = value; }
		}
		
		/// <exclude />
		[Browsable(false)]
		public bool Horizontal
		{
			get { return FHorizontal; }
		}
		
		/// <summary>
		/// Keeps if the mouse is above button
		/// </summary>
		[Browsable(false)]
		public bool MouseAboveBtn
		{
			get {
				return FMouseBtn;
			}
			set { SetBoolean(5, value); }
		}
		
		/// <summary>
		/// Keeps value indicating if the item is currently resizable by button
		/// </summary>
		[Browsable(false)]
		public bool ResizeButton
		{ get { return GetResizeBtn(); } }
		
		/// <summary>
		/// Old position is used to preserve the position after jump
		/// </summary>
		[Browsable(true)]
		public int OldPosition
		{
			get { return FOldPos; }
			set { FOldPos = value;
			}
		}
		
		/// <summary>
		/// Keeps value indicating whether the item border should be displayed as bordered
		/// </summary>
		[
		DefaultValue((short)0),
		Browsable(true)
		]
		public ZALNETOR.Vcl.ZALNETORGraph.TLMDBorderStyle BorderStyle
		{
			get { return FBorderStyle; }
			set { SetBorderStyle(value); }
		}
		
		/// <summary>
		/// The position of the splitter
		/// </summary>
		[Browsable(true)]
		public int Position
		{
			get { return FPosition; }
			set { SetInteger(0, value);
			}
		}
		
		/// <summary>
		/// The position of the splitter in percents from size of the container
		/// </summary>
		[
		DefaultValue((short)50),
		Browsable(true)
		]
		public ZALNETOR.Vcl.ZALNETORTypes.TLMDPercent PosPercent
		{
			get { return FPosPercent; }
			set { SetPercent(value);
			}
		}
		
		/// <summary>
		/// The minimum position of the splitter
		/// </summary>
		[
		DefaultValue(0),
		Browsable(true)
		]
		public int Min
		{
			get { return FMin; }
			set { SetInteger(1, value);
			}
		}
		
		/// <summary>
		/// The maximum distance of the splitter from the edge of the container
		/// </summary>
		[
		DefaultValue(0),
		Browsable(true)
		]
		public int Max
		{
			get { return FMax; }
			set { SetInteger(2, value);
			}
		}
		
		/// <summary>
		/// Indicates whether the item is locked
		/// </summary>
		[
		DefaultValue((short)0),
		Browsable(true)
		]
		public bool Locked
		{
			get { return FLocked; }
			set { SetLocked(value);
			}
		}
		
		/// <summary>
		/// The color of the splitter bar
		/// </summary>
		[
		DefaultValue(-16777201),
		Browsable(true)
		]
		public TColor Color
		{
			get { return FColor; }
			set { SetColor(0, value);
			}
		}
		
		/// <summary>
		/// Indicates whether the item should contain resize button and what type should it be
		/// </summary>
		[
		DefaultValue((short)0),
		Browsable(true)
		]
		public TLMDResizeButtonStyle ResizeButtonStyle
		{
			get { return FResizeBtn; }
			set { SetResizeBtn(value); }
		}
		
		/// <summary>
		/// The direction of the jump caused by clicking on the resize button
		/// </summary>
		[
		DefaultValue((short)0),
		Browsable(true)
		]
		public TLMDSplitterJump ResizeDirection
		{
			get { return FSplitterJmp; }
			set { SetJumpDir(value);
			}
		}
		
		/// <summary>
		/// The color of the resize button
		/// </summary>
		[
		DefaultValue(-16777201),
		Browsable(true)
		]
		public TColor ResizeColor
		{
			get { return FBtnColor; }
			set { SetColor(1, value);
			}
		}
		
		/// <summary>
		/// Indicates whether the item is transparent
		/// </summary>
		[
		DefaultValue((short)0),
		Browsable(true)
		]
		public bool Transparent
		{
			get { return FTransparent; }
			set { SetBoolean(1, value);
			}
		}
		
		/// <summary>
		/// Width of the item
		/// </summary>
		[
		DefaultValue(3),
		Browsable(true)
		]
		public int Width
		{
			get { return FWidth; }
			set { SetInteger(3, value);
			}
		}
		
		/// <summary>
		/// Occurs when a state change has been made on the item.
		/// </summary>
		public event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { FOnChange = value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove  {
				// Removing clears the handler only if it is the one currently set.
				if (FOnChange == value)
					FOnChange = null;
			}
		}
	#endregion
	}
}
