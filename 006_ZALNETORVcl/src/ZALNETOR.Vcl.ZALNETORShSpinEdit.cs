using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// A range restricted spinedit.
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORShSpinEdit")]
	public partial class TLMDShSpinEdit : TCustomEdit
	{
		internal TAlignment FAlignment;
		internal int FMinValue;
		internal int FMaxValue;
		internal int FLineSize;
		internal int FPageSize;
		internal byte FSize;
		internal bool FEditorEnabled;
		internal object FButton;
		internal string FSuffix;
		internal TWinControl FButtonWin;
		/// <summary>
		/// Shrinks the edit's formatting rectangle so typed text stops short of the button area on
		/// the right. Both messages get the same unmanaged buffer, so it has to stay allocated
		/// until the second SendMessage returns.
		/// </summary>
		internal void SetEditRect()
		{
			// The width leaves out the button host's width plus 2 pixels. For example, a
			// ClientWidth of 80 and a button 20 wide give a text area 58 wide. The height is one
			// pixel more than the client height.
			TRect aValue = new TRect(0, 0, ClientWidth - (FButton as GraphicControlHost).Width - 2, ClientHeight + 1);
			IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TRect)));
			try
			{
				Marshal.StructureToPtr(aValue, buffer, false);
				Windows.SendMessage(Handle, 180, IntPtr.Zero, (IntPtr)buffer);
				Windows.SendMessage(Handle, 178, IntPtr.Zero, (IntPtr)buffer);
			}
			finally
			{
				// Frees the buffer in finally, so it is released even when a SendMessage call
				// throws.
				Marshal.FreeHGlobal(buffer);
			}
		}

		/// <summary>
		/// Setting the range properties
		/// </summary>
		internal void SetInteger(int Index, int aValue)
		{
			// Indexes 0 to 3 map to MaxValue, MinValue, LineSize and PageSize, as the property
			// setters pass them. Any other index does nothing.
			switch (Index)
			{
				case 0:
					if (aValue != FMaxValue)
					{
						// A new maximum is accepted only if it stays above the current minimum,
						// unless component state bit 1 is set. Then the ordering check is skipped,
						// so the bounds can be assigned in either order. A rejected value is
						// dropped without notice.
						if ((aValue > FMinValue) || (((int)TComponentHelper.get_ComponentState(this) & 1) != 0))
						{
							FMaxValue = aValue;
							// Reading Value parses the current text. Writing it clamps, so a lower
							// maximum pulls the shown number down to the new bound.
							if (Value > FMaxValue)
								Value = FMaxValue;
						}
					}
					break;
				case 1:
					if (aValue != FMinValue)
					{
						// This mirrors the MaxValue case: the minimum must stay below the maximum
						// unless component state bit 1 is set.
						if ((aValue < FMaxValue) || (((int)TComponentHelper.get_ComponentState(this) & 1) != 0))
						{
							FMinValue = aValue;
							if (Value < FMinValue)
								Value = FMinValue;
						}
					}
					break;
				case 2:
					// LineSize and PageSize are stored with no range check. Zero makes stepping do
					// nothing, and a negative value reverses the direction.
					FLineSize = aValue;
					break;
				case 3:
					FPageSize = aValue;
					break;
			}
		}

		internal void SetInterval(ushort aValue)
		{
			(FButton as GraphicControlHost).FInterval = aValue;
		}

		/// <summary>
		/// Changing the size of the triangles
		/// </summary>
		internal void SetSize(byte aValue)
		{
			// The button is only rebuilt and repainted once a window handle exists. Before that,
			// the new size is just stored on the button.
			if (aValue != FSize)
			{
				FSize = aValue;
				(FButton as GraphicControlHost).FTSize = FSize;
				if (HandleAllocated())
				{
					(FButton as GraphicControlHost).CreateStates();
					(FButton as GraphicControlHost).Invalidate();
				}
			}
		}

		/// <summary>
		/// Setting the suffix
		/// </summary>
		internal void SetSuffix(string aValue)
		{
			// Null and empty are treated as equal, so switching between them does not rewrite the
			// text.
			if (string.CompareOrdinal(aValue ?? "", FSuffix ?? "") != 0)
			{
				int aNumber = Value;
				FSuffix = aValue;
				// Rewrites the text with the current number and the new suffix. Value is parsed
				// before FSuffix changes, so the old suffix is still stripped correctly.
				SetValue(aNumber);
			}
		}

		/// <summary>
		/// Set values
		/// </summary>
		internal void SetValue(int aValue)
		{
			// Every write goes through CheckValue, so the displayed number is always clamped when
			// the range is non-empty. The suffix is appended directly, with no separator.
			Text = Borland.Vcl.SysUtils.Unit.IntToStr(CheckValue(aValue)) + Suffix;
		}

		/// <summary>
		/// Alignment
		/// </summary>
		internal void SetAlignment(TAlignment aValue)
		{
			if (aValue != FAlignment)
			{
				FAlignment = aValue;
				// The alignment is part of the window style set in CreateParams, so the window has
				// to be recreated for the change to apply.
				RecreateWnd();
			}
		}

		/// <summary>
		/// Getting the interval of the spin buttons
		/// </summary>
		internal ushort GetInterval()
		{
			 ushort ret = (FButton as GraphicControlHost).FInterval;
			return ret;
		}

		/// <summary>
		/// The minimum height of the edit
		/// </summary>
		internal int GetMinHeight()
		{
			 // Computes the smallest height that fits the current font. The smaller of the
			 // screen-font height and the control-font height is used as the padding base, and a
			 // quarter of it is added to the control-font height. For example, heights of 16 and
			 // 20 give 20 + 16/4 = 24. With a single border, four times system metric 6 is added
			 // on top, so a metric of 1 gives 28.
			 int ret;
			int NormalHeight; int ScaledHeight;
			IntPtr DC = Windows.GetDC((IntPtr)0);
			IntPtr SaveFont;
			tagTEXTMETRIC NormalTM, ScaledTM;
			try
			{
				Windows.GetTextMetrics(DC, out NormalTM);
				SaveFont = Windows.SelectObject(DC, Font.Handle);
				Windows.GetTextMetrics(DC, out ScaledTM);
				// Restores the previous font before the DC is released, so the screen DC is handed
				// back unchanged.
				Windows.SelectObject(DC, SaveFont);
			}
			finally
			{
				Windows.ReleaseDC((IntPtr)0, DC);
			}
			NormalHeight = (int)NormalTM.tmHeight;
			if (NormalHeight > ScaledTM.tmHeight) NormalHeight = ScaledTM.tmHeight;
			ScaledHeight = ScaledTM.tmHeight + NormalHeight / 4;
			if (BorderStyle == TBorderStyle.bsSingle) ScaledHeight += Windows.GetSystemMetrics(6) << 2;
			ret = ScaledHeight;
			return ret;
		}

		/// <summary>
		/// Getting the numbers
		/// </summary>
		internal int GetValue()
		{
			 // Reading Value also writes Text: empty or unparsable text is replaced with MinValue.
			 // A getter therefore has side effects and can fire change handling. The result is not
			 // clamped to the range.
			 int ret;
			if (string.IsNullOrEmpty(FSuffix))
			{
				if (string.IsNullOrEmpty(Text)) Text = Borland.Vcl.SysUtils.Unit.IntToStr(FMinValue);
				try
				{
					ret = Borland.Vcl.SysUtils.Unit.StrToInt(Text);
				}
				catch (Exception)
				{
					ret = FMinValue;
					Text = Borland.Vcl.SysUtils.Unit.IntToStr(FMinValue);
				}
			}
			else
			{
				// With a suffix, only sign characters and ASCII digits are kept, so "42 px" with
				// the suffix " px" yields "42". Signs are kept wherever they appear, so text like
				// "4-2" fails to parse and falls back to MinValue.
				string aText = "";
				string text = Text;
				int length = text == null ? 0 : text.Length;
				for (int i = 0; i < length; i++)
				{
					// Casting to byte keeps only the low 8 bits of each character before the digit
					// and sign test.
					byte ch = (byte)text[i];
					if (ch == '+' || ch == '-' || (ch >= '0' && ch <= '9'))
						aText += text[i];
				}
				if (aText == "") aText = Borland.Vcl.SysUtils.Unit.IntToStr(FMinValue);
				try
				{
					ret = Borland.Vcl.SysUtils.Unit.StrToInt(aText);
					// Normalizes the text to the parsed digits plus the suffix, which removes any
					// other characters the user typed.
					Text = aText + FSuffix;
				}
				catch (Exception)
				{
					ret = FMinValue;
					Text = Borland.Vcl.SysUtils.Unit.IntToStr(FMinValue) + FSuffix;
				}
			}
			return ret;
		}

		/// <summary>
		/// Adjusting the size
		/// </summary>
		internal void AdjustSizeZALNETOR()
		{
			// If the control is too short, it grows to the minimum height and stops here. The
			// Height change is expected to bring another resize pass, which then lays out the
			// button.
			int aSize = GetMinHeight();
			(FButton as GraphicControlHost).FTSize = FSize;
			if (Height < aSize)
				Height = aSize;
			else
			{
				if (Borland.Vcl.Controls.Unit.NewStyleControls && Ctl3D && (BorderStyle == TBorderStyle.bsSingle))
				{
					// With a 3D single border, the button area is square, sized to the height
					// minus four times system metric 6. It sits at the right edge, starting Height
					// pixels from the right. For example, a height of 24 and a metric of 1 give a
					// 20 by 20 button.
					aSize = Windows.GetSystemMetrics(6) << 2;
					FButtonWin.SetBounds(Width - Height, 0, Height - aSize, Height - aSize);
				}
				else
					FButtonWin.SetBounds(Width - Height, 0, Height, Height);

				(FButton as GraphicControlHost).SetBounds(0, 0, FButtonWin.Height, FButtonWin.Height);
				// The edit rectangle depends on the button width just set, so it must be updated
				// after SetBounds.
				SetEditRect();
			}
		}

		/// <summary>
		/// Checks if the value is a range
		/// </summary>
		internal int CheckValue(int aValue)
		{
			// Clamps to [MinValue, MaxValue]. When the two are equal the value is passed through
			// unchanged. With 0 and 100, 150 becomes 100 and -5 becomes 0, but with both set to 5,
			// 150 stays 150.
			int ret = aValue;
			if (FMaxValue != FMinValue)
			{
				if (aValue < FMinValue) ret = FMinValue;
				if (aValue > FMaxValue) ret = FMaxValue;
			}
			return ret;
		}

		[MessageMethod(45068)]
		public virtual void CMEnabledChanged(ref TMessage Msg)
		{
			// Keeps the spin buttons' enabled state in step with the edit.
			base.CMEnabledChanged(ref Msg);

			(FButton as GraphicControlHost).Enabled = Enabled;
		}

		/// <summary>
		/// Select all on enter
		/// </summary>
		[MessageMethod(45082)]
		public virtual void CMEnter(ref TWMNoParams Message)
		{
			// Selects all only when control state bit 1 is clear. The base handler runs
			// afterwards.
			if (AutoSelect && ((int)ControlState & 1) == 0) SelectAll();

			base.CMEnter(ref Message);
		}

		/// <summary>
		/// Corrects the value when leaving the control
		/// </summary>
		[MessageMethod(45083)]
		public virtual void CMExit(ref TWMNoParams Message)
		{
			base.CMExit(ref Message);
			// Typing is not clamped while focused. Leaving the control rewrites an out-of-range
			// number to its nearest bound.
			if (CheckValue(Value) != Value) SetValue(Value);
		}

		[MessageMethod(768)]
		public virtual void WMCut(ref TWMNoParams Message)
		{
			// Cut is ignored while editing is disabled or the control is read-only. Otherwise the
			// message goes to the default edit handling.
			if (!FEditorEnabled || ReadOnly)
				return;

			object msg = Message;
			DefaultHandler(ref msg);
			Message = msg as TWMNoParams;
		}

		[MessageMethod(45074)]
		public virtual void CMTextChanged(ref TMessage Msg)
		{
			// The base change notification is suppressed while component state bit 1 is set, so
			// the text assignments made during that state raise no change event.
			if (((int)TComponentHelper.get_ComponentState(this) & 1) == 0)
				base.CMTextChanged(ref Msg);
		}

		[MessageMethod(770)]
		public virtual void WMPaste(ref TWMNoParams Message)
		{
			// Paste follows the same rule as cut: it is dropped when editing is disabled or the
			// control is read-only.
			if (!FEditorEnabled || ReadOnly)
				return;

			object msg = Message;
			DefaultHandler(ref msg);
			Message = msg as TWMNoParams;
		}

		[MessageMethod(5)]
		public virtual void WMSize(ref TWMSize Message)
		{
			base.WMSize(ref Message);
			// Every resize re-lays the button and the edit rectangle.
			AdjustSizeZALNETOR();
		}

		protected internal override void CreateParams(ref TCreateParams Params)
		{
			base.CreateParams(ref Params);
			// Adds extra style bits and the alignment style to whatever the base class sets, so
			// the alignment takes effect when the window is created.
			Params.Style = (uint)(Params.Style | 4 | 33554432 | AlignmentMap.Alignments[(int)FAlignment]);
		}

		protected internal override void CreateWnd()
		{
			base.CreateWnd();
			// Layout needs a valid handle for SendMessage, so it runs after the base creates the
			// window.
			AdjustSizeZALNETOR();
			SetEditRect();
		}

		protected internal virtual void DownClick(object Sender)
		{
			if (ReadOnly)
			{
				Windows.MessageBeep(0);
			}
			else
			{
				// Goes through Value, which parses, subtracts and then clamps via SetValue. The
				// step therefore stops at MinValue.
				Value -= FLineSize;
			}
		}

		protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
		{
			// The arrow keys step by LineSize, with the read-only beep, and the page keys step by
			// PageSize. Page keys are silent when read-only. The key is still passed to the base
			// handler afterwards.
			switch (Key)
			{
				case 38:
					UpClick(this);
					break;
				case 40:
					DownClick(this);
					break;
				case 33:
					if (!ReadOnly) Value += FPageSize;
					break;
				case 34:
					if (!ReadOnly) Value -= FPageSize;
					break;
			}
			base.KeyDown(ref Key, Shift);
		}

		protected internal override void KeyPress(ref char Key)
		{
			// Invalid characters are zeroed and beep, so the base handler and the OnKeyPress
			// handlers never see them.
			if (!IsValidChar(Key))
			{
				Key = (char)0;
				Windows.MessageBeep(0);
			}
			if ((int)Key != 0)
			{
				base.KeyPress(ref Key);
				if (Key == '\r' || Key == 27)
				{
					// Enter and Escape are forwarded to the parent form. Enter is then cleared so
					// the edit itself does not act on it, while Escape keeps its value.
					Borland.Vcl.Forms.Unit.GetParentForm(this, true).Perform(45061, (IntPtr)(byte)Key, IntPtr.Zero);
					if (Key == '\r')
						Key = (char)0;
				}
			}
		}

		protected internal override bool DoMouseWheelDown(TShiftState Shift, TPoint MousePos)
		{
			// The base result is ignored and true is returned, so the wheel always counts as
			// handled and steps the value once per notch.
			base.DoMouseWheelDown(Shift, MousePos);
			DownClick(null);
			return true;
		}

		protected internal override bool DoMouseWheelUp(TShiftState Shift, TPoint MousePos)
		{
			base.DoMouseWheelUp(Shift, MousePos);
			UpClick(null);
			return true;
		}

		protected internal virtual void UpClick(object Sender)
		{
			if (ReadOnly)
			{
				Windows.MessageBeep(0);
			}
			else
			{
				Value += FLineSize;
			}
		}
		
		public TLMDShSpinEdit(Component AOwner) : base(AOwner)
		{
			// Clearing csSetCaption keeps the component name from being copied into Text. Text is
			// set to "0" further down.
			ControlStyle &= ~TControlStyle.csSetCaption;
			FButtonWin = new TWinControl(this);
			FButtonWin.Visible = true;
			FButtonWin.Parent = this;
			// The button host is created at Height by Height. Its final position comes later from
			// AdjustSizeZALNETOR once a handle exists.
			FButtonWin.SetBounds(0, 0, Height, Height);
			FAlignment = TAlignment.taLeftJustify;
			FSize = 3;
			// The button is owned by this control but parented to FButtonWin, so it is laid out
			// inside that host.
			FButton = new GraphicControlHost(this);
			GraphicControlHost Button = FButton as GraphicControlHost;
			Button.Parent = FButtonWin;
			Button.set_OnTopClick(UpClick);
			Button.set_OnBottomClick(DownClick);
			Button.SetBounds(0, 0, FButtonWin.Width, FButtonWin.Height);
			Text = "0";
			FLineSize = 1;
			FPageSize = 10;
			// The bounds are written to the fields directly. This avoids the ordering checks and
			// clamping in SetInteger while the control is being constructed.
			FMinValue = 0;
			FMaxValue = 100;
			FEditorEnabled = true;
		}

		public override void Destroy()
		{
				// Guards against a second Destroy call. The flag is set only after the base
				// teardown completes.
				if (Disposed_) return;

				(FButton as GraphicControlHost).Free();
				// The button is freed before its parent host window.
				FButtonWin.Free();
				// The children are freed first, so the base destroy does not tear them down again.
				base.Destroy();
                Disposed_ = true;
		}

		[Browsable(false)]
		public object Button
		{
			get
			{
				object ret = FButton;
				return ret;
			}
		}

		/// <summary>
		/// The range and step properties all route through SetInteger. Setting MaxValue at or below
		/// MinValue, or MinValue at or above MaxValue, is ignored, apart from the state-bit case
		/// described there.
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public TAlignment Alignment
		{
			get
			{
				TAlignment ret = FAlignment;
				return ret;
			}
			set
			{
				SetAlignment(value);
			}
		}

		/// <summary>
		/// Enabling the user to edit the control
		/// </summary>
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool EditorEnabled
		{
			get
			{
				bool ret = FEditorEnabled;
				return ret;
			}
			set
			{
				FEditorEnabled = value;
			}
		}

		/// <summary>
		/// The interval of the spin buttons
		/// </summary>
		[DefaultValue((short)100)]
		[Browsable(true)]
		public ushort Interval
		{
			get
			{
				ushort ret = GetInterval();
				return ret;
			}
			set
			{
				SetInterval(value);
			}
		}

		/// <summary>
		/// Decreasing or increasing on click
		/// </summary>
		[DefaultValue(1)]
		[Browsable(true)]
		public int LineSize
		{
			get
			{
				int ret = FLineSize;
				return ret;
			}
			set
			{
				SetInteger(2, value);
			}
		}

		/// <summary>
		/// The maximum value for the spin edit
		/// </summary>
		[DefaultValue(100)]
		[Browsable(true)]
		public int MaxValue
		{
			get
			{
				int ret = FMaxValue;
				return ret;
			}
			set
			{
				SetInteger(0, value);
			}
		}

		/// <summary>
		/// The minimum value for the spin edit
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		public int MinValue
		{
			get
			{
				int ret = FMinValue;
				return ret;
			}
			set
			{
				SetInteger(1, value);
			}
		}

		/// <summary>
		/// Decreasing or increasing spin editor.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(10)]
		public int PageSize
		{
			get
			{
				int ret = FPageSize;
				return ret;
			}
			set
			{
				SetInteger(3, value);
			}
		}

		/// <summary>
		/// The character(s) displayed after the value
		/// </summary>
		[Browsable(true)]
		public string Suffix
		{
			get
			{
				string ret = FSuffix;
				return ret;
			}
			set
			{
				SetSuffix(value);
			}
		}

		/// <summary>
		/// The size of the triangle
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)3)]
		public byte TriangleSize
		{
			get
			{
				byte ret = FSize;
				return ret;
			}
			set
			{
				SetSize(value);
			}
		}

		/// <summary>
		/// Automatically to select the content of the edit on focus
		/// </summary>
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool AutoSelect
		{
			get
			{
				bool ret = base.AutoSelect;
				return ret;
			}
			set
			{
				base.AutoSelect = value;
			}
		}

		/// <summary>
		/// AutoSize
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool AutoSize
		{
			get
			{
				bool ret = base.AutoSize;
				return ret;
			}
			set
			{
				base.AutoSize = value;
			}
		}

		/// <summary>
		/// Border style
		/// </summary>
		[DefaultValue((short)1)]
		[Browsable(true)]
		public TBorderStyle BorderStyle
		{
			get
			{
				TBorderStyle ret = base.BorderStyle;
				return ret;
			}
			set
			{
				base.BorderStyle = value;
			}
		}

		/// <summary>
		/// Color
		/// </summary>
		public TColor Color
		{
			get
			{
				TColor ret = base.Color;
				return ret;
			}
			set
			{
				base.Color = value;
			}
		}

		public bool stored_Color()
		{
			bool ret = base.stored_Color();
			return ret;
		}

		/// <summary>
		/// The drag cursor
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-12))]
		public TCursor DragCursor
		{
			get
			{
				TCursor ret = base.DragCursor;
				return ret;
			}
			set
			{
				base.DragCursor = value;
			}
		}

		/// <summary>
		/// The drag mode
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)0)]
		public TDragMode DragMode
		{
			get
			{
				TDragMode ret = base.DragMode;
				return ret;
			}
			set
			{
				base.DragMode = value;
			}
		}

		/// <summary>
		/// Determines whether a control can respond to mouse/keyboard events
		/// </summary>
		public bool Enabled
		{
			get
			{
				bool ret = base.Enabled;
				return ret;
			}
			set
			{
				base.Enabled = value;
			}
		}

		public bool stored_Enabled()
		{
			bool ret = base.stored_Enabled();
			return ret;
		}

		/// <summary>
		/// Determines the font of the spinedit
		/// </summary>
		public TFont Font
		{
			get
			{
				TFont ret = base.Font;
				return ret;
			}
			set
			{
				base.Font = value;
			}
		}

		public bool stored_Font()
		{
			bool ret = base.stored_Font();
			return ret;
		}

		/// <summary>
		/// Set the max length of the edit
		/// </summary>
		[DefaultValue(0)]
		[Browsable(true)]
		public int MaxLength
		{
			get
			{
				int ret = base.MaxLength;
				return ret;
			}
			set
			{
				base.MaxLength = value;
			}
		}

		/// <summary>
		/// Determines whether the control uses the parent's color
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool ParentColor
		{
			get
			{
				bool ret = base.ParentColor;
				return ret;
			}
			set
			{
				base.ParentColor = value;
			}
		}

		/// <summary>
		/// Determines whether the control uses the parent's font
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool ParentFont
		{
			get
			{
				bool ret = base.ParentFont;
				return ret;
			}
			set
			{
				base.ParentFont = value;
			}
		}

		/// <summary>
		/// Determines whether the control inherits the parent's Hint property
		/// </summary>
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool ParentShowHint
		{
			get
			{
				bool ret = base.ParentShowHint;
				return ret;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}

		/// <summary>
		/// The popup, which is to be used with this component
		/// </summary>
		[Browsable(true)]
		public TPopupMenu PopupMenu
		{
			get
			{
				TPopupMenu ret = base.PopupMenu;
				return ret;
			}
			set
			{
				base.PopupMenu = value;
			}
		}

		/// <summary>
		/// Determines whether the user can make changes to a control
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public bool ReadOnly
		{
			get
			{
				bool ret = base.ReadOnly;
				return ret;
			}
			set
			{
				base.ReadOnly = value;
			}
		}

		/// <summary>
		/// Determines whether a tool tip is displayed for a control
		/// </summary>
		public bool ShowHint
		{
			get
			{
				bool ret = base.ShowHint;
				return ret;
			}
			set
			{
				base.ShowHint = value;
			}
		}

		public bool stored_ShowHint()
		{
			bool ret = base.stored_ShowHint();
			return ret;
		}

		/// <summary>
		/// Determines the position of a control in the tab order of a parent form
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public TTabOrder TabOrder
		{
			get
			{
				TTabOrder ret = base.TabOrder;
				return ret;
			}
			set
			{
				base.TabOrder = value;
			}
		}

		/// <summary>
		/// Determines whether the user can select an edit
		/// </summary>
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool TabStop
		{
			get
			{
				bool ret = base.TabStop;
				return ret;
			}
			set
			{
				base.TabStop = value;
			}
		}

		/// <summary>
		/// Determines whether the control appears visible
		/// </summary>
		public bool Visible
		{
			get
			{
				bool ret = base.Visible;
				return ret;
			}
			set
			{
				base.Visible = value;
			}
		}

		public bool stored_Visible()
		{
			bool ret = base.stored_Visible();
			return ret;
		}

		/// <summary>
		/// Returns the value of the edit
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		public int Value
		{
			// Every read parses Text, which can itself rewrite Text. Avoid reading Value in a
			// tight loop or from inside change handlers.
			get
			{
				int ret = GetValue();
				return ret;
			}
			set
			{
				SetValue(value);
			}
		}

		/// <summary>
		/// Fired only when the used changes the text in the control
		/// </summary>

		public TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TNotifyEvent ret = base.OnChange;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnChange = value;
			}
		}

		/// <summary>
		/// Occurs when the user clicks the control
		/// </summary>

		public TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TNotifyEvent ret = base.OnClick;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnClick = value;
			}
		}

		/// <returns>A Boolean value.</returns>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public bool stored_OnClick()
		{
			bool ret = base.stored_OnClick();
			return ret;
		}

		/// <summary>
		/// Occurs when the user double-clicks a control
		/// </summary>

		public TNotifyEvent OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TNotifyEvent ret = base.OnDblClick;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDblClick = value;
			}
		}

		/// <summary>
		/// Occurs when the user drops a control being dragged
		/// </summary>

		public TDragDropEvent OnDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TDragDropEvent ret = base.OnDragDrop;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDragDrop = value;
			}
		}

		/// <summary>
		/// Occurs when a drag-and-drop operation dragges one object over another object
		/// </summary>

		public TDragOverEvent OnDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TDragOverEvent ret = base.OnDragOver;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnDragOver = value;
			}
		}

		/// <summary>
		/// Occurs at the drop if the drag-and-drop operation is not cancelled
		/// </summary>

		public TEndDragEvent OnEndDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TEndDragEvent ret = base.OnEndDrag;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEndDrag = value;
			}
		}

		/// <summary>
		/// Occurs when the control receives the input focus
		/// </summary>

		public TNotifyEvent OnEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TNotifyEvent ret = base.OnEnter;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEnter = value;
			}
		}

		/// <summary>
		/// Occurs when the input focus leaves the control
		/// </summary>

		public TNotifyEvent OnExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TNotifyEvent ret = base.OnExit;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnExit = value;
			}
		}

		/// <summary>
		/// Occurs when the user presses a key while a control has the focus
		/// </summary>

		public TKeyEvent OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TKeyEvent ret = base.OnKeyDown;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnKeyDown = value;
			}
		}

		/// <summary>
		/// Occurs when the user presses a key while a control has the focus
		/// </summary>

		public TKeyPressEvent OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TKeyPressEvent ret = base.OnKeyPress;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnKeyPress = value;
			}
		}

		/// <summary>
		/// Occurs when the user releases a key while a control has the focus
		/// </summary>

		public TKeyEvent OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TKeyEvent ret = base.OnKeyUp;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnKeyUp = value;
			}
		}

		/// <summary>
		/// Fires when the user presses the mouse button while the curso r is over the control
		/// </summary>

		public TMouseEvent OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TMouseEvent ret = base.OnMouseDown;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseDown = value;
			}
		}

		/// <summary>
		/// Occurs when the user moves the mouse
		/// </summary>

		public TMouseMoveEvent OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TMouseMoveEvent ret = base.OnMouseMove;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseMove = value;
			}
		}

		/// <summary>
		/// Occurs when the user releases the mouse button
		/// </summary>

		public TMouseEvent OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TMouseEvent ret = base.OnMouseUp;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseUp = value;
			}
		}

		/// <summary>
		/// Occurs when dragging begins
		/// </summary>

		public TStartDragEvent OnStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TStartDragEvent ret = base.OnStartDrag;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnStartDrag = value;
			}
		}

		public TAnchors Anchors
		{
			get
			{
				TAnchors ret = base.Anchors;
				return ret;
			}
			set
			{
				base.Anchors = value;
			}
		}

		public bool stored_Anchors()
		{
			bool ret = base.stored_Anchors();
			return ret;
		}

		[Browsable(true)]
		public new TSizeConstraints Constraints
		{
			get
			{
				TSizeConstraints ret = base.Constraints;
				return ret;
			}
			[param: In()]
			set
			{
				base.Constraints = value;
			}
		}

		/// <summary>
		/// Determines whether the component is in drag-and-drop or drag-and-dock mode
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public TDragKind DragKind
		{
			get
			{
				TDragKind ret = base.DragKind;
				return ret;
			}
			set
			{
				base.DragKind = value;
			}
		}

		public TBiDiMode BiDiMode
		{
			get
			{
				TBiDiMode ret = base.BiDiMode;
				return ret;
			}
			set
			{
				base.BiDiMode = value;
			}
		}

		public bool stored_BiDiMode()
		{
			bool ret = base.stored_BiDiMode();
			return ret;
		}

		/// <summary>
		/// ParentBiDiMode property
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-1))]
		public bool ParentBiDiMode
		{
			get
			{
				bool ret = base.ParentBiDiMode;
				return ret;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		}

		/// <summary>
		/// Called when a drag-and-dock operation is complete and the panel is docked to another control or ends in the clientarea of the application
		/// </summary>

		public TEndDragEvent OnEndDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TEndDragEvent ret = base.OnEndDock;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnEndDock = value;
			}
		}

		/// <summary>
		/// Called when a drag-and-dock operation begins
		/// </summary>

		public TStartDockEvent OnStartDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TStartDockEvent ret = base.OnStartDock;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnStartDock = value;
			}
		}

		/// <summary>
		/// Called when the user rolls the mousewheel down
		/// </summary>

		public TMouseWheelUpDownEvent OnMouseWheelDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TMouseWheelUpDownEvent ret = base.OnMouseWheelDown;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseWheelDown = value;
			}
		}

		/// <summary>
		/// Called when the user rolls the mousewheel up
		/// </summary>

		public TMouseWheelUpDownEvent OnMouseWheelUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				TMouseWheelUpDownEvent ret = base.OnMouseWheelUp;
				return ret;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				base.OnMouseWheelUp = value;
			}
		}

	}

}
