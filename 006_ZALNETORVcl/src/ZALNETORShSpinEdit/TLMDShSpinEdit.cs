/*
 * Implements an integer spin edit that keeps its number only as the edit's text, with an optional
 * suffix after it. GetValue reads the number back out of the text, and SetValue writes it back
 * after CheckValue has clamped it to MinValue..MaxValue. A child TWinControl holds a
 * TLMDSpinButton, and the button's top and bottom clicks call UpClick and DownClick. The arrow
 * keys, the page keys and the mouse wheel take the same path through Value. On WM_SIZE and
 * CreateWnd, AdjustSizeZALNETOR keeps the button square at the right edge, and SetEditRect narrows
 * the text area so typed text does not run under the button.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;
using Borland.Vcl.Forms;
using Borland.Vcl.Menus;

namespace ZALNETOR.Vcl.ZALNETORShSpinEdit
{
	/// <summary>
	/// Implements a TLMDShSpinEdit component
	/// </summary>
public partial class TLMDShSpinEdit : TCustomEdit
	{
		
		internal TAlignment FAlignment;
		/// <summary>
		/// Inclusive bounds used by CheckValue. When they are equal, no clamping happens at all.
		/// </summary>
		internal int FMinValue;
		internal int FMaxValue;
		internal int FLineSize;
		internal int FPageSize;
		/// <summary>
		/// Triangle size for the spin button. It is copied into FButton.FTSize by SetSize and again
		/// by AdjustSizeZALNETOR.
		/// </summary>
		internal byte FSize;
		internal bool FEditorEnabled;
		/// <summary>
		/// Owned by this control and freed in Destroy. Its top and bottom clicks are wired to
		/// UpClick and DownClick in the constructor.
		/// </summary>
		internal TLMDSpinButton FButton; // TLMDSpinButton
		/// <summary>
		/// Text appended after the number. Null and empty are treated alike, so either one means
		/// there is no suffix.
		/// </summary>
		internal string FSuffix;
		/// <summary>
		/// Container window that holds FButton. It is placed at x = Width - Height so the button
		/// sits at the right edge of the edit.
		/// </summary>
		internal TWinControl FButtonWin;
		
		/// <summary>
		/// Sets TLMDShSpinEdit.EditRect
		/// </summary>
internal unsafe void SetEditRect()
		{
			TRect R;
			IntPtr p;

			// The right edge leaves room for the button plus 2 pixels. For example, ClientWidth
			// 100 with a button width of 18 gives a rectangle of (0, 0, 80, ClientHeight + 1).
			R = Borland.Vcl.Types.Unit.Rect(0, 0, ClientWidth - FButton.Width - 2, ClientHeight + 1);
				// SendMessage takes the rectangle as an int pointer, so the struct is copied into
				// unmanaged memory. The finally block releases that memory even if a call throws.
				p = Marshal.AllocHGlobal(sizeof(TRect));
			try
			{
				Marshal.StructureToPtr(R, p, false);

				// EM_SETRECTNP sets the formatting rectangle without redrawing. The edit control
				// honours it only because CreateParams adds ES_MULTILINE.
				Borland.Vcl.Windows.Unit.SendMessage(Handle, (uint)Borland.Vcl.Messages.Unit.EM_SETRECTNP, 0, (int)p);
				Borland.Vcl.Windows.Unit.SendMessage(Handle, (uint)Borland.Vcl.Messages.Unit.EM_GETRECT, 0, (int)p);
			}
			finally
			{
				Marshal.FreeHGlobal(p);
			}
		}

		/// <summary>
		/// Sets MaxValue, MinValue, LineSize or PageSize property
		/// </summary>
		/// <param name="Index">Index:0 sets MaxValue property, Index=1 sets MinValue</param>
		/// <param name="aValue">new value</param>
internal void SetInteger(int Index, int aValue)
		{
			// Index 0 is MaxValue, 1 is MinValue, 2 is LineSize and 3 is PageSize, matching the
			// property setters further down.
			switch (Index)
			{
				case 0:
					// A new maximum is taken only if it is strictly above the minimum, unless the
					// component is loading and the minimum may not be read yet. Otherwise it is
					// dropped silently; for example, with a minimum of 0, setting the maximum to 0
					// or -5 changes nothing.
					if (aValue != FMaxValue)
						if ((aValue > FMinValue) || ((int)(TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0))
						{
							FMaxValue = aValue;
							// Reading Value parses the text, and assigning Value rewrites the text
							// through SetValue. This clamps the shown number to the new bound.
							if (Value > FMaxValue)
								Value = FMaxValue;
						}

					break;
				case 1:
					// Mirror of case 0: a new minimum must be strictly below the maximum, except
					// while loading.
					if (aValue != FMinValue)
						if ((aValue < FMaxValue) || ((int)(TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0))
						{
							FMinValue = aValue;
							if (Value < FMinValue)
								Value = FMinValue;
						}

					break;
				// Line and page steps are stored unchecked. A negative step makes UpClick and
				// DownClick move in the opposite direction.
				case 2:
					FLineSize = aValue;
					break;
				case 3:
					FPageSize = aValue;
					break;
			}
		}


		/// Sets Interval property
		internal void SetInterval(ushort aValue)
		{
			// Writes straight into the button's field; nothing is re-validated here.
			FButton.FInterval = aValue;
		}

		internal void SetSize(byte aValue)
		{
			// The button's state images are rebuilt only once a window handle exists. Before that,
			// AdjustSizeZALNETOR copies FSize to the button later.
			if (aValue != FSize)
			{
				FSize = aValue;
				FButton.FTSize = FSize;
				if (this.HandleAllocated())
				{
					FButton.CreateStates();
					FButton.Invalidate();
				}
			}
		}

		/// <summary>
		/// Sets TLMDShSpinEdit.Suffix
		/// </summary>
		/// <param name="aValue">new text</param>
internal void SetSuffix(string aValue)
		{
			// Ordinal comparison with null mapped to empty, so changing null to "" does not
			// rewrite the text.
			if (String.CompareOrdinal(aValue ?? "", FSuffix ?? "") != 0)
			{
				FSuffix = aValue;
				// Value is parsed with the new suffix already stored, keeping only sign and digit
				// characters, and is then written back with that suffix. For example, the text "5
				// px" with the new suffix " pt" becomes "5 pt".
				SetValue(Value);
			}
		}

		internal void SetValue(int aValue)
		{
			// The number is clamped before formatting. A null Suffix concatenates as nothing.
			Text = Borland.Vcl.SysUtils.Unit.IntToStr(CheckValue(aValue)) + Suffix;
		}

		internal void SetAlignment(TAlignment aValue)
		{
			if (aValue != FAlignment)
			{
				FAlignment = aValue;
				// The text alignment is a window style applied only in CreateParams, so the window
				// must be recreated for the change to show.
				RecreateWnd();
			}
		}

		internal ushort GetInterval()
		{
			return (ushort)FButton.FInterval;
		}
		
		/// <summary>
		/// Gets minimal height of the control
		/// </summary>

internal int GetMinHeight()
		{
			int Result;
			tagTEXTMETRIC DC;
			uint OldFont;
			tagTEXTMETRIC SysInfo;
			uint W;
			int x;

			// Uses the screen DC. The font selected into it at first supplies the system metrics,
			// and the control's font is then selected in temporarily and the old one restored
			// before the DC is released.
			W = Borland.Vcl.Windows.Unit.GetDC(0);
			try
			{
				Borland.Vcl.Windows.Unit.GetTextMetrics(W, out SysInfo);
				OldFont = Borland.Vcl.Windows.Unit.SelectObject(W, this.Font.Handle);
				Borland.Vcl.Windows.Unit.GetTextMetrics(W, out DC);
				Borland.Vcl.Windows.Unit.SelectObject(W, OldFont);
			}
			finally
			{
				Borland.Vcl.Windows.Unit.ReleaseDC(0, W);
			}			

			// x is the smaller of the system font height and the control font height.
			x = SysInfo.tmHeight;
			if (x > DC.tmHeight)
				x = DC.tmHeight;

			// Height is the font height plus a quarter of x. For example, a font height of 16 and
			// a system height of 16 give 16 + 4 = 20.
			Result = DC.tmHeight + x / 4;
			// A single border adds four times SM_CYBORDER. With SM_CYBORDER at 1, the earlier 20
			// becomes 24.
			if (BorderStyle == TBorderStyle.bsSingle)
				Result = Result + (Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYBORDER) << 2);

			return Result;
		}

		/// <summary>
		/// Returns Value property.
		/// </summary>
internal int GetValue()
		{
			int Result;
			int I, T;
			string S;

			// Reading Value has side effects: it may rewrite the text to a normalised form or to
			// the minimum.
			if (String.IsNullOrEmpty(FSuffix))
			{
				// Empty text is replaced by the minimum before parsing, so it reads as FMinValue.
				if (String.IsNullOrEmpty(base.Text))
					base.Text = Borland.Vcl.SysUtils.Unit.IntToStr(FMinValue);
				
				try
				{
					// StrToInt raises on text that is not an integer, including numbers out of int
					// range. The catch then falls back to FMinValue and resets the text.
					Result = Borland.Vcl.SysUtils.Unit.StrToInt(base.Text);
				}
				catch (Exception) 
				{
					Result = FMinValue;
					base.Text = Borland.Vcl.SysUtils.Unit.IntToStr(FMinValue);
				}
			}
			else
			{
				// Keeps only '+', '-' and digits, in order, dropping everything else. For example,
				// "12 kg" gives "12", "-3a" gives "-3", and "1-2" gives "1-2", which then fails to
				// parse and yields the minimum.
				S = "";
				T = base.Text?.Length ?? 0;
				// The loop counts from 1, so characters are read at I-1.
				for (I = 1; I <= T; I++)
					switch (base.Text[I-1])
					{
						case '+':
						case '-':
						case '0':
						case '1':
						case '2':
						case '3':
						case '4':
						case '5':
						case '6':
						case '7':
						case '8':
						case '9':
							S = S + System.Convert.ToString(base.Text[I-1]);
							break;
					}

				// Text with no signs or digits at all falls back to the minimum.
				if (String.Compare(S, "") == 0)
					S = Borland.Vcl.SysUtils.Unit.IntToStr(FMinValue);
				
				try
				{
					Result = Borland.Vcl.SysUtils.Unit.StrToInt(S);
					// Rewrites the text as the cleaned number plus the suffix, so stray characters
					// typed by the user disappear on read.
					base.Text = S + FSuffix;
				}
				catch (Exception) 
				{
					Result = FMinValue;
					base.Text = Borland.Vcl.SysUtils.Unit.IntToStr(FMinValue) + FSuffix;
				}
			}

			return Result;
		}

		/// <summary>
		/// Adjusts size of edit and button according to border style and font height
		/// </summary>
internal void AdjustSizeZALNETOR()
		{
			int d;

			// When the control is shorter than the minimum, only the height is raised. Once a
			// window exists, the resize sends WM_SIZE, and WMSize calls this method again, which
			// then takes the else branch.
			d = GetMinHeight();
			FButton.FTSize = FSize;

			if (this.Height < d)
				this.Height = d; // change size of control and thus repaint it
			else
			{
				// With a 3D single border, the button square shrinks by four times SM_CYBORDER.
				// For example, Width 120, Height 24 and a border of 1 give bounds (96, 0, 20, 20);
				// otherwise they are (96, 0, 24, 24).
				if (Borland.Vcl.Controls.Unit.NewStyleControls && this.Ctl3D && BorderStyle == TBorderStyle.bsSingle)
				{
					d = Borland.Vcl.Windows.Unit.GetSystemMetrics(Borland.Vcl.Windows.Unit.SM_CYBORDER) << 2;
					FButtonWin.SetBounds(this.Width - this.Height, 0, this.Height - d, this.Height - d);
				}
				else
					FButtonWin.SetBounds(this.Width - this.Height, 0, this.Height, this.Height);
				
				// The button fills its container as a square whose side is the container's height.
				FButton.SetBounds(0, 0, FButtonWin.Height, FButtonWin.Height);
				// Must run after the button is sized, because SetEditRect subtracts FButton.Width.
				SetEditRect();
			}
		}

		/// <summary>
		/// Checks if aValue property is inside min and max range, if not aValue is changed to min/max
		/// </summary>
		/// <param name="aValue">new value for checking</param>
internal int CheckValue(int aValue)
		{
			int Result;

			Result = aValue;
			// Example with a range of 0..100: -5 becomes 0, 150 becomes 100 and 42 stays 42.
			if (FMaxValue != FMinValue)
			{
				if (aValue < FMinValue)
					Result = FMinValue;
				if (aValue > FMaxValue)
					Result = FMaxValue;
			}
			return Result;
		}

		#region Message handler
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
public virtual void CMEnabledChanged(ref TMessage Msg)
		{
			base.CMEnabledChanged(ref Msg);
			// Keeps the spin button's enabled state in step with the edit.
			FButton.Enabled = Enabled;
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_ENTER)]
public virtual void CMEnter(ref TWMNoParams Message)
		{
			// The text is selected only when focus arrives without the left mouse button held, so
			// a click can still place the caret.
			if (AutoSelect)
				if ((int)(ControlState & TControlState.csLButtonDown) == 0)
					SelectAll();
			base.CMEnter(ref Message);
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_EXIT)]
public virtual void CMExit(ref TWMNoParams Message)
		{
			base.CMExit(ref Message);
			// Text typed out of range is clamped when focus leaves. Reading Value here may already
			// have normalised the text.
			if (CheckValue(this.Value) != this.Value)
				SetValue(Value);
		}

		[MessageMethod(Borland.Vcl.Messages.Unit.WM_CUT)]
public virtual void WMCut(ref TWMNoParams Message)
		{
			// Cut and paste reach the default edit handling only when the editor is enabled and
			// not read-only; otherwise the message is swallowed. The message passes through an
			// object because DefaultHandler takes it by ref object.
			if (FEditorEnabled && !ReadOnly)
			{
				object Msg = Message;
				DefaultHandler(ref Msg);
				Message = Msg as TWMNoParams;
			}
		}

		// prevents from required clear of custom loader
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_TEXTCHANGED)]
public virtual void CMTextChanged(ref TMessage Msg)
		{
			// Change notifications are skipped while the component is loading.
			if ((int)(TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
				base.CMTextChanged(ref Msg);
		}

		[MessageMethod(Borland.Vcl.Messages.Unit.WM_PASTE)]
public virtual void WMPaste(ref TWMNoParams Message)
		{
			if (FEditorEnabled && !ReadOnly)
			{
				object Msg = Message;
				DefaultHandler(ref Msg);
				Message = Msg as TWMNoParams;
			}
		}

		[MessageMethod(Borland.Vcl.Messages.Unit.WM_SIZE)]
public virtual void WMSize(ref TWMSize Message)
		{
			base.WMSize(ref Message);
			// Re-lays out the button and the text rectangle after every size change.
			AdjustSizeZALNETOR();
		}

		#endregion Message handler

		protected internal override void CreateParams (ref TCreateParams Params)
		{
			base.CreateParams(ref Params);
			// ES_MULTILINE lets EM_SETRECTNP take effect, WS_CLIPCHILDREN keeps the edit from
			// painting over the button container, and the alignment style is looked up by
			// FAlignment's ordinal.
			Params.Style |= (int)((uint)Borland.Vcl.Windows.Unit.ES_MULTILINE | (uint)Borland.Vcl.Windows.Unit.WS_CLIPCHILDREN | (uint)ak.Alignments[(int)FAlignment]);
		}
		
		protected internal override void CreateWnd ()
		{
			base.CreateWnd();
			// The explicit SetEditRect covers the case where AdjustSizeZALNETOR only raised the
			// height and returned without setting the rectangle.
			AdjustSizeZALNETOR();
			SetEditRect();
		}
		
		/// <summary>
		/// Decreases value with step LineSize
		/// </summary>
		/// <param name="Sender">Sender of event (Button in our case)</param>
protected internal virtual void DownClick(object Sender)
		{
			// Read-only gives a beep instead of a change. Otherwise the value is read, decremented
			// and written back clamped; for example, 0 with a minimum of 0 stays 0.
			if (ReadOnly)
				Borland.Vcl.Windows.Unit.MessageBeep(0);
			else
				Value -= LineSize;
		}
		
		/// <summary>
		/// Handles keyboard strokes
		/// </summary>
		/// <param name="Key">Key pressed</param>
		/// <param name="Shift">Shift state</param>
protected internal override void KeyDown (ref ushort Key, TShiftState Shift)
		{
			// 38 is Up, 40 is Down, 33 is Page Up and 34 is Page Down. The page keys do nothing in
			// read-only mode, while the arrow keys beep through UpClick and DownClick. The
			// inherited handler still runs, so OnKeyDown sees every key.
			switch (Key)
			{
				case 38:
					UpClick(this);
					break;
				case 40:
					DownClick(this);
					break;
				case 33:
					if (!ReadOnly)
						Value += PageSize;
					break;
				case 34:
					if (!ReadOnly)
						Value -= PageSize;
					break;
			}
			base.KeyDown(ref Key, Shift);
		}
		
		protected internal override void KeyPress (ref char Key)
		{
			// A character rejected by IsValidChar becomes #0 with a beep, so nothing further
			// handles it.
			if (!IsValidChar(Key))
			{
				Key = Convert.ToChar(0);
				Borland.Vcl.Windows.Unit.MessageBeep(0);
			}

			if (Key != Convert.ToChar(0))
			{
				base.KeyPress(ref Key);
				// Enter and Escape are forwarded to the parent form as CM_DIALOGKEY. Enter is then
				// cleared so the multiline edit does not insert a line break.
				if (Key == '\r' || Key == '\x1b') // carriage return or escape
				{
					Borland.Vcl.Forms.Unit.GetParentForm(this, true).Perform((uint)Borland.Vcl.Controls.Unit.CM_DIALOGKEY, Key, 0);
					if (Key == '\r') // carriage return
						Key = Convert.ToChar(0);
				}
			}
		}

		protected internal override bool DoMouseWheelDown (TShiftState Shift, TPoint MousePos)
		{
			// The inherited result is ignored, and each wheel notification steps once by LineSize.
			// Returning true marks the wheel event as handled.
			base.DoMouseWheelDown(Shift, MousePos);
			DownClick(null);
			return true;
		}
		protected internal override bool DoMouseWheelUp (TShiftState Shift, TPoint MousePos)
		{
			base.DoMouseWheelUp(Shift, MousePos);
			UpClick(null);
			return true;
		}
		
		/// <summary>
		/// Increases value with step LineSize
		/// </summary>
		/// <param name="Sender">Sender of event (Button in our case)</param>
protected internal virtual void UpClick(object Sender)
		{
			if (ReadOnly)
				Borland.Vcl.Windows.Unit.MessageBeep(0);
			else
				Value += LineSize;
		}
		
		public TLMDShSpinEdit(Component AOwner): base(AOwner)
		{
			#region Instances
			// Clearing csSetCaption stops the component's Name from being copied into Text.
			base.ControlStyle &= ~TControlStyle.csSetCaption;
            
			// The initial square uses the current height. AdjustSizeZALNETOR moves it to the right
			// edge later.
			FButtonWin = new TWinControl(this);
			FButtonWin.Visible = true;
			FButtonWin.Parent = this;
			FButtonWin.SetBounds(0, 0, this.Height, this.Height);

			FAlignment = TAlignment.taLeftJustify;
			FSize = 3;

			// The button sits inside the container, not directly in the edit, and its clicks are
			// routed to UpClick and DownClick.
			FButton = new TLMDSpinButton(this);
			FButton.Parent = FButtonWin;
			FButton.OnTopClick = UpClick;
			FButton.OnBottomClick = DownClick;
			FButton.SetBounds(0, 0, FButtonWin.Width, FButtonWin.Height);
			#endregion Instances

			// The starting text and limits match the DefaultValue attributes on Value, LineSize,
			// PageSize, MinValue and MaxValue.
			base.Text = "0";
			FLineSize = 1;
			FPageSize = 10;
			FMinValue = 0;
			FMaxValue = 100;

			FEditorEnabled = true;
		}
		public override void Destroy ()
		{
			// Disposed_ guards against running the teardown twice. The button is freed before its
			// container.
			if (!this.Disposed_)
			{
				FButton.Free();
				FButtonWin.Free();
				base.Destroy();
				this.Disposed_ = true;
			}
		}

			/// <summary>
			/// Exposes the internal spin button typed as object.
			/// </summary>
			[Browsable(false)]
		public object Button { get { return FButton; } }
		
		/// <summary>
		/// Defines alignment of text in the edit
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public TAlignment Alignment { get { return FAlignment; } set { SetAlignment(value); } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool EditorEnabled { get { return FEditorEnabled; } set { FEditorEnabled = value; } }
		[DefaultValue((short)100)]
		[Browsable(true)]
		public ushort Interval { get { return GetInterval(); } set { SetInterval(value); } }
		[DefaultValue(1)]
		[Browsable(true)]
		public int LineSize { get { return FLineSize; } set { SetInteger(2, value); } }
		[DefaultValue(100)]
		[Browsable(true)]
		public int MaxValue { get { return FMaxValue; } set { SetInteger(0, value); } }
		[DefaultValue(0)]
		[Browsable(true)]
		public int MinValue { get { return FMinValue; } set { SetInteger(1, value); } }
		[DefaultValue(10)]
		[Browsable(true)]
		public int PageSize { get { return FPageSize; } set { SetInteger(3, value); } }
		[Browsable(true)]
		public string Suffix { get { return FSuffix; } set { SetSuffix(value); } }
		[DefaultValue((short)3)]
		[Browsable(true)]
		public byte TriangleSize { get { return FSize; } set { SetSize(value); } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool AutoSelect { get { return base.AutoSelect; } set { base.AutoSelect = value; } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; } }
		[DefaultValue((short)1)]
		[Browsable(true)]
		public new TBorderStyle BorderStyle { get { return base.BorderStyle; } set { base.BorderStyle = value; } }
		public new TColor Color { get { return base.Color; } set { base.Color = value; } }
		public new bool stored_Color() { return base.stored_Color(); }
		[DefaultValue((short)(-12))]
		[Browsable(true)]
		public new TCursor DragCursor { get { return base.DragCursor; } set { base.DragCursor = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TDragMode DragMode { get { return base.DragMode; } set { base.DragMode = value; } }
		public new bool Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
		public new bool stored_Enabled() { return base.stored_Enabled(); }
		public new TFont Font { get { return base.Font; } set { base.Font = value; } }
		public new bool stored_Font() { return base.stored_Font(); }
		[DefaultValue(0)]
		[Browsable(true)]
		public new int MaxLength { get { return base.MaxLength; } set { base.MaxLength = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool ParentColor { get { return base.ParentColor; } set { base.ParentColor = value; } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentFont { get { return base.ParentFont; } set { base.ParentFont = value; } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentShowHint { get { return base.ParentShowHint; } set { base.ParentShowHint = value; } }
		[Browsable(true)]
		public new TPopupMenu PopupMenu { get { return base.PopupMenu; } set { base.PopupMenu = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool ReadOnly { get { return base.ReadOnly; } set { base.ReadOnly = value; } }
		public new bool ShowHint { get { return base.ShowHint; } set { base.ShowHint = value; } }
		public new bool stored_ShowHint() { return base.stored_ShowHint(); }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new TTabOrder TabOrder { get { return base.TabOrder; } set { base.TabOrder = value; } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool TabStop { get { return base.TabStop; } set { base.TabStop = value; } }
		public new bool Visible { get { return base.Visible; } set { base.Visible = value; } }
		public new bool stored_Visible() { return base.stored_Visible(); }
		/// <summary>
		/// Has no backing field: reading parses the text through GetValue, and writing formats,
		/// clamps and sets the text through SetValue.
		/// </summary>
		[DefaultValue(0)]
		[Browsable(true)]
		public int Value { get { return GetValue(); } set { SetValue(value); } }

		/// <summary>
		/// The Synchronized accessors lock on this instance while reading or replacing the
		/// inherited handler.
		/// </summary>
		public new TNotifyEvent OnChange { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnChange; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnChange = value; } }
		
		public new TNotifyEvent OnClick { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnClick; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnClick = value; } }
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick() { return base.stored_OnClick(); }
		
		public new TNotifyEvent OnDblClick { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnDblClick; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnDblClick = value; } }
		
		public new TDragDropEvent OnDragDrop { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnDragDrop; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnDragDrop = value; } }
		
		public new TDragOverEvent OnDragOver { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnDragOver; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnDragOver = value; } }
		
		public new TEndDragEvent OnEndDrag { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnEndDrag; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnEndDrag = value; } }


		public new TNotifyEvent OnEnter { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnEnter; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnEnter = value; } }
		
		public new TNotifyEvent OnExit { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnExit; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnExit = value; } }
		
		public new TKeyEvent OnKeyDown { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnKeyDown; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnKeyDown = value; } }
		
		public new TKeyPressEvent OnKeyPress { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnKeyPress; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnKeyPress = value; } }


		public new TKeyEvent OnKeyUp { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnKeyUp; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnKeyUp = value; } }
		
		public new TMouseEvent OnMouseDown { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnMouseDown; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnMouseDown = value; } }
		
		public new TMouseMoveEvent OnMouseMove { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnMouseMove; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnMouseMove = value; } }
		
		public new TMouseEvent OnMouseUp { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnMouseUp; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnMouseUp = value; } }
		
		public new TStartDragEvent OnStartDrag { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnStartDrag; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnStartDrag = value; } }

		public new TAnchors Anchors { get { return base.Anchors; } set { base.Anchors = value; } }
		public new bool stored_Anchors() { return base.stored_Anchors(); }
		[Browsable(true)]
		public new TSizeConstraints Constraints { get { return base.Constraints; } set { base.Constraints = value; } }

		[Browsable(true)]
		[DefaultValue((short)0)]
		public new TDragKind DragKind { get { return base.DragKind; } set { base.DragKind = value; } }
		public new TBiDiMode BiDiMode { get { return base.BiDiMode; } set { base.BiDiMode = value; } }
		public new bool stored_BiDiMode() { return base.stored_BiDiMode(); }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentBiDiMode { get { return base.ParentBiDiMode; } set { base.ParentBiDiMode = value; } }

		public new TEndDragEvent OnEndDock { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnEndDock; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnEndDock = value; } }
		
		public new TStartDockEvent OnStartDock { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnStartDock; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnStartDock = value; } }
		
		public new TMouseWheelUpDownEvent OnMouseWheelDown { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnMouseWheelDown; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnMouseWheelDown = value; } }
		
		public new TMouseWheelUpDownEvent OnMouseWheelUp { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnMouseWheelUp; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnMouseWheelUp = value; } }
	}
}
